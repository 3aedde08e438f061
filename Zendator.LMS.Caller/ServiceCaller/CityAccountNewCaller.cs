/*
 * Supplies the WCF channel for ICityAccountNewService to the BaseWCFService<CityAccountNewInfo>
 * base through the CreateClient override. The constructor fixes the configuration file path and
 * endpoint name, and CreateSubClient reads both each time a channel is needed, so those two fields
 * must be set before any request and stay consistent with each other afterwards.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;
namespace Zendator.LMS.ServiceCaller
{
    #region
    /// <summary>
    /// Zendator.LMS.ServiceCaller 的摘要说明。
    /// </summary>
    public class CityAccountNewCaller : BaseWCFService<CityAccountNewInfo>, ICityAccountNewService
    {
        /// <summary>
        /// CityAccountNewCaller 构造函数
        /// </summary>
        public CityAccountNewCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_ICityAccountNewService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<CityAccountNewInfo> CreateClient()
        {
            // The specific ICityAccountNewService channel is returned as
            // IBaseService<CityAccountNewInfo>, which works only because the specific contract
            // converts implicitly to the generic one.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private ICityAccountNewService CreateSubClient()
        {
            // A separate CustomClientChannel is constructed on each call from the constructor-set
            // endpoint name and path; no factory is kept in a field.
            CustomClientChannel<ICityAccountNewService> cf = new CustomClientChannel<ICityAccountNewService>(endpointConfigurationName, configurationPath);
            // The new proxy is handed back as is; opening, closing and faults are left to the
            // caller.
            return cf.CreateChannel();
        }
        public bool UpdateAudit(System.Data.DataTable dt, Dictionary<string, string> dict)
        {
            return true;
        }
    }
    #endregion
}
