/*
 * Builds the WCF channel for IComplaintsService and gives it to the BaseWCFService<ComplaintsInfo>
 * base through CreateClient. The constructor stores the config file path and endpoint name, and
 * each channel request reads them again, so both must be set before the first request.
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
    public class ComplaintsCaller : BaseWCFService<ComplaintsInfo>, IComplaintsService
    {
        /// <summary>
        /// ComplaintsCaller 构造函数
        /// </summary>
        public ComplaintsCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IComplaintsService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<ComplaintsInfo> CreateClient()
        {
            // IComplaintsService converts implicitly to IBaseService<ComplaintsInfo>, so the
            // specific channel satisfies the override's return type.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IComplaintsService CreateSubClient()
        {
            // A separate CustomClientChannel is created from the constructor-set fields on every
            // call; no factory is kept.
            CustomClientChannel<IComplaintsService> cf = new CustomClientChannel<IComplaintsService>(endpointConfigurationName, configurationPath);
            // This method does not open, close or dispose the proxy; that falls to the caller.
            return cf.CreateChannel();
        }
    }
    #endregion
}
