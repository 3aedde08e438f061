/*
 * Gives the BaseWCFService<CityAccountInfo> base a WCF channel for ICityAccountService through its
 * CreateClient override. The constructor stores the config file path and endpoint name, and
 * CreateSubClient passes both to CustomClientChannel, so both fields must hold their values before
 * the first channel is built.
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
    public class CityAccountCaller : BaseWCFService<CityAccountInfo>, ICityAccountService
    {
        /// <summary>
        /// CityAccountCaller 构造函数
        /// </summary>
        public CityAccountCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityAccountService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityAccountInfo> CreateClient()
        {
            // Returns the ICityAccountService channel through its IBaseService<CityAccountInfo>
            // base interface, an implicit conversion the compiler requires here.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityAccountService CreateSubClient()
        {
            // Built fresh on every call from endpointConfigurationName and configurationPath, so
            // no channel factory outlives a single request.
            CustomClientChannel<ICityAccountService> cf = new CustomClientChannel<ICityAccountService>(endpointConfigurationName, configurationPath);
            // Nothing here opens, closes or disposes the proxy; the caller owns it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
