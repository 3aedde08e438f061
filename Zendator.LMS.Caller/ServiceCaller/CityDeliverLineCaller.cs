/*
 * Supplies the WCF channel for ICityDeliverLineService to the BaseWCFService<CityDeliverLineInfo>
 * base by overriding CreateClient. The constructor stores the configuration path and endpoint
 * name, and CreateSubClient hands both to CustomClientChannel on each request, so the two fields
 * must be set before the first channel is built.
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
    public class CityDeliverLineCaller : BaseWCFService<CityDeliverLineInfo>, ICityDeliverLineService
    {
        /// <summary>
        /// CityDeliverLineCaller 构造函数
        /// </summary>
        public CityDeliverLineCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityDeliverLineService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityDeliverLineInfo> CreateClient()
        {
            // ICityDeliverLineService converts implicitly to IBaseService<CityDeliverLineInfo>, so
            // the specific channel can serve as the generic one.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityDeliverLineService CreateSubClient()
        {
            // Built anew on every call from endpointConfigurationName and configurationPath, so no
            // channel factory is reused across calls.
            CustomClientChannel<ICityDeliverLineService> cf = new CustomClientChannel<ICityDeliverLineService>(endpointConfigurationName, configurationPath);
            // This method leaves opening, closing and disposing the proxy to whoever receives it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
