/*
 * Builds the WCF channel for IClaimsDetailService and hands it to the
 * BaseWCFService<ClaimsDetailInfo> base through CreateClient. The endpoint name and config file
 * path are set in the constructor and read on every channel request, so both must hold values
 * before the first one.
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
    public class ClaimsDetailCaller : BaseWCFService<ClaimsDetailInfo>, IClaimsDetailService
    {
        /// <summary>
        /// ClaimsDetailCaller 构造函数
        /// </summary>
        public ClaimsDetailCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IClaimsDetailService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<ClaimsDetailInfo> CreateClient()
        {
            // The specific IClaimsDetailService channel is returned via its implicit conversion to
            // IBaseService<ClaimsDetailInfo>.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IClaimsDetailService CreateSubClient()
        {
            // Each call creates a separate CustomClientChannel from the constructor-set fields;
            // nothing is cached between calls.
            CustomClientChannel<IClaimsDetailService> cf = new CustomClientChannel<IClaimsDetailService>(endpointConfigurationName, configurationPath);
            // The proxy is returned without being opened or closed here, so its caller manages it.
            return cf.CreateChannel();
        }
    }
    #endregion
}
