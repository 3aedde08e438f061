/*
 * Supplies the WCF channel for ICommisionFreezeNameService to the
 * BaseWCFService<CommisionFreezeNameInfo> base by overriding CreateClient. The constructor sets
 * the configuration path and endpoint name, and CreateSubClient passes both to CustomClientChannel
 * on each request, so they must be set before the first channel is built.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.ServiceCaller
{
    #region
    /// <summary>
    /// Zendator.LMS.ServiceCaller 的摘要说明。
    /// </summary>
    public class CommisionFreezeNameCaller : BaseWCFService<CommisionFreezeNameInfo>, ICommisionFreezeNameService
    {
        /// <summary>
        /// CommisionFreezeNameCaller 构造函数
        /// </summary>
        public CommisionFreezeNameCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICommisionFreezeNameService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CommisionFreezeNameInfo> CreateClient()
        {
            // Returns the ICommisionFreezeNameService channel as
            // IBaseService<CommisionFreezeNameInfo>, relying on the implicit conversion between
            // the two contracts.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICommisionFreezeNameService CreateSubClient()
        {
            // Every call constructs its own CustomClientChannel from the two constructor-set
            // fields, so no factory is reused.
            CustomClientChannel<ICommisionFreezeNameService> cf = new CustomClientChannel<ICommisionFreezeNameService>(endpointConfigurationName, configurationPath);
            // The proxy goes back as is; the caller must close or abort it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
