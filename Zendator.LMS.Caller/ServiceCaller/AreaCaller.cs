/*
 * Supplies the WCF channel for the IAreaService contract through the CreateClient override of
 * BaseWCFService<AreaInfo>. The constructor sets the configuration file path and endpoint name,
 * and CreateSubClient reads both when it builds the channel, so they must be set before any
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
    public class AreaCaller : BaseWCFService<AreaInfo>, IAreaService
    {
        /// <summary>
        /// AreaCaller 构造函数
        /// </summary>
        public AreaCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IAreaService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<AreaInfo> CreateClient()
        {
            // Hands back the typed IAreaService channel as IBaseService<AreaInfo>; this compiles
            // only because IAreaService converts implicitly to that generic base interface.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IAreaService CreateSubClient()
        {
            // A new CustomClientChannel is built on every call from the endpoint name and path set
            // in the constructor, so nothing is cached between calls.
            CustomClientChannel<IAreaService> cf = new CustomClientChannel<IAreaService>(endpointConfigurationName, configurationPath);
            // This method neither opens nor closes the proxy; its lifetime is left to the caller.
            return cf.CreateChannel();
        }
    }
    #endregion
}
