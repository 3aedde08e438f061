/*
 * Provides the WCF channel for IFreightPicGUIDService to the BaseWCFService<FreightPicGUIDInfo>
 * base by overriding CreateClient. The endpoint name and configuration file path come from the
 * constructor and are read again on every channel request, so both must be set first and a change
 * to either affects only later channels.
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
    public class FreightPicGUIDCaller : BaseWCFService<FreightPicGUIDInfo>, IFreightPicGUIDService
    {
        /// <summary>
        /// FreightPicGUIDCaller 构造函数
        /// </summary>
        public FreightPicGUIDCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IFreightPicGUIDService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<FreightPicGUIDInfo> CreateClient()
        {
            // Returns the IFreightPicGUIDService channel through its implicit conversion to
            // IBaseService<FreightPicGUIDInfo>.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IFreightPicGUIDService CreateSubClient()
        {
            // Each call makes a new CustomClientChannel from the two constructor-set fields, with
            // nothing cached in between.
            CustomClientChannel<IFreightPicGUIDService> cf = new CustomClientChannel<IFreightPicGUIDService>(endpointConfigurationName, configurationPath);
            // The proxy is handed back without being opened or closed here; its lifetime belongs
            // to the caller.
            return cf.CreateChannel();
        }
    }
    #endregion
}
