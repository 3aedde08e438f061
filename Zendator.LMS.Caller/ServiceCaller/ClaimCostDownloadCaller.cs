/*
 * Gives the BaseWCFService<ClaimCostDownloadInfo> base a WCF channel for IClaimCostDownloadService
 * through the CreateClient override. The constructor fixes the configuration file path and
 * endpoint name, and CreateSubClient reads both each time it builds a channel, so they must be set
 * first and stay consistent with each other. Changing either field afterwards affects only
 * channels built later, since no channel or factory is kept between requests.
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
    public class ClaimCostDownloadCaller : BaseWCFService<ClaimCostDownloadInfo>, IClaimCostDownloadService
    {
        /// <summary>
        /// ClaimCostDownloadCaller 构造函数
        /// </summary>
        public ClaimCostDownloadCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IClaimCostDownloadService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<ClaimCostDownloadInfo> CreateClient()
        {
            // Returns the IClaimCostDownloadService channel as
            // IBaseService<ClaimCostDownloadInfo>, which relies on the specific contract
            // converting implicitly to the generic one.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IClaimCostDownloadService CreateSubClient()
        {
            // A new CustomClientChannel is constructed from the constructor-set endpoint name and
            // path on every call, with nothing kept in a field.
            CustomClientChannel<IClaimCostDownloadService> cf = new CustomClientChannel<IClaimCostDownloadService>(endpointConfigurationName, configurationPath);
            // The proxy is handed back unmanaged; closing or aborting it falls to the caller.
            return cf.CreateChannel();
            
        }
        public string CreateClaimCostDown(Dictionary<string, string> dict, FreightClaimDirectsInfo evenInfo, ClaimCostDownloadInfo objInfo, System.Data.DataTable dt, System.Data.DataTable dtC)
        {
            return "0";
        }
    }
    #endregion
}
