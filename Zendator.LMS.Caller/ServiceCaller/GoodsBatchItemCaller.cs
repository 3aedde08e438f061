/*
 * Gives the BaseWCFService<GoodsBatchItemInfo> base a WCF channel for IGoodsBatchItemService
 * through the CreateClient override. The constructor fixes the configuration path and endpoint
 * name, and CreateSubClient reads both each time it builds a channel, so they must be set before
 * any channel is requested.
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
    public class GoodsBatchItemCaller : BaseWCFService<GoodsBatchItemInfo>, IGoodsBatchItemService
    {
        /// <summary>
        /// GoodsBatchItemCaller 构造函数
        /// </summary>
        public GoodsBatchItemCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IGoodsBatchItemService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<GoodsBatchItemInfo> CreateClient()
        {
            // IGoodsBatchItemService converts implicitly to IBaseService<GoodsBatchItemInfo>,
            // which lets this override return the specific channel.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IGoodsBatchItemService CreateSubClient()
        {
            // A fresh CustomClientChannel comes from endpointConfigurationName and
            // configurationPath on every call, so no factory is shared between requests.
            CustomClientChannel<IGoodsBatchItemService> cf = new CustomClientChannel<IGoodsBatchItemService>(endpointConfigurationName, configurationPath);
            // The created proxy is returned as is, and the caller must close or abort it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
