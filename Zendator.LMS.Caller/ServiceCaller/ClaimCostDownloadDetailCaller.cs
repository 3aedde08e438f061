/*
 * Provides the WCF channel for IClaimCostDownloadDetailService to the
 * BaseWCFService<ClaimCostDownloadDetailInfo> base through CreateClient. The configuration path
 * and endpoint name come from the constructor, and each channel request reads them again, so both
 * must be set before the first request.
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
    public class ClaimCostDownloadDetailCaller : BaseWCFService<ClaimCostDownloadDetailInfo>, IClaimCostDownloadDetailService
    {
        /// <summary>
        /// ClaimCostDownloadDetailCaller 构造函数
        /// </summary>
        public ClaimCostDownloadDetailCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IClaimCostDownloadDetailService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<ClaimCostDownloadDetailInfo> CreateClient()
        {
            // IClaimCostDownloadDetailService converts implicitly to
            // IBaseService<ClaimCostDownloadDetailInfo>, which lets this override return the
            // specific channel.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IClaimCostDownloadDetailService CreateSubClient()
        {
            // Each call builds its own CustomClientChannel from the two constructor-set fields, so
            // no factory is shared between requests.
            CustomClientChannel<IClaimCostDownloadDetailService> cf = new CustomClientChannel<IClaimCostDownloadDetailService>(endpointConfigurationName, configurationPath);
            // This method does not open, close or dispose the proxy; the caller owns its lifetime.
            return cf.CreateChannel();
        }
    }
    #endregion
}
