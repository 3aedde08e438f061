/*
 * Provides the WCF channel for ICityCategroyService to the BaseWCFService<CityCategroyInfo> base
 * by overriding CreateClient. The configuration path and endpoint name come from the constructor,
 * and CreateSubClient passes both to CustomClientChannel each time, so the fields must be set
 * before the first channel request and changes only affect later channels.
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
    public class CityCategroyCaller : BaseWCFService<CityCategroyInfo>, ICityCategroyService
    {
        /// <summary>
        /// CityCategroyCaller 构造函数
        /// </summary>
        public CityCategroyCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityCategroyService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityCategroyInfo> CreateClient()
        {
            // ICityCategroyService converts implicitly to IBaseService<CityCategroyInfo>, which is
            // what lets the specific channel be returned here.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityCategroyService CreateSubClient()
        {
            // Every call builds a new CustomClientChannel from the endpoint name and configuration
            // path, so no factory is shared between calls.
            CustomClientChannel<ICityCategroyService> cf = new CustomClientChannel<ICityCategroyService>(endpointConfigurationName, configurationPath);
            // The proxy is returned without being opened or closed here; its caller manages its
            // lifetime.
            return cf.CreateChannel();
        }
        public string GetCateCode(string station, string classType, string type)
        {
            return  "";
        }
    }
    #endregion
}
