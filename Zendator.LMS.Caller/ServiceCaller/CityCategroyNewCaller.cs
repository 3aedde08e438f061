/*
 * Hands the BaseWCFService<CityCategroyNewInfo> base a WCF channel for ICityCategroyNewService
 * through the CreateClient override. The constructor sets the configuration file path and endpoint
 * name, and CreateSubClient reads both to build each channel, so both must hold values before any
 * channel is requested.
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
    public class CityCategroyNewCaller : BaseWCFService<CityCategroyNewInfo>, ICityCategroyNewService
    {
        /// <summary>
        /// CityCategroyNewCaller 构造函数
        /// </summary>
        public CityCategroyNewCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityCategroyNewService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityCategroyNewInfo> CreateClient()
        {
            // Returns the ICityCategroyNewService channel as IBaseService<CityCategroyNewInfo>;
            // that implicit conversion is what the override signature requires.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityCategroyNewService CreateSubClient()
        {
            // A fresh CustomClientChannel comes from the two constructor-set fields on each call,
            // with nothing cached in between.
            CustomClientChannel<ICityCategroyNewService> cf = new CustomClientChannel<ICityCategroyNewService>(endpointConfigurationName, configurationPath);
            // This method does not open, close or dispose the proxy; that is left to the code
            // receiving it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
