/*
 * Builds the WCF channel for IWX_App_UserService and hands it to the
 * BaseWCFService<WX_App_UserInfo> base through the CreateClient override. The endpoint name and
 * configuration file path are fixed in the constructor and read again on each channel request, so
 * both must be set first.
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
    public class WX_App_UserCaller : BaseWCFService<WX_App_UserInfo>, IWX_App_UserService
    {
        /// <summary>
        /// WX_App_UserCaller 构造函数
        /// </summary>
        public WX_App_UserCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IWX_App_UserService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<WX_App_UserInfo> CreateClient()
        {
            // IWX_App_UserService converts implicitly to IBaseService<WX_App_UserInfo>, so the
            // specific channel satisfies the override's return type.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IWX_App_UserService CreateSubClient()
        {
            // A new CustomClientChannel is created from the two constructor-set fields on every
            // call, so no factory outlives one request.
            CustomClientChannel<IWX_App_UserService> cf = new CustomClientChannel<IWX_App_UserService>(endpointConfigurationName, configurationPath);
            // The proxy is returned without being opened or closed here; managing it is left to
            // the caller.
            return cf.CreateChannel();
        }
    }
    #endregion
}
