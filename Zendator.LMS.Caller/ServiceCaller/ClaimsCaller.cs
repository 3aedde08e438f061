/*
 * Supplies the WCF channel for IClaimsService to the BaseWCFService<ClaimsInfo> base by overriding
 * CreateClient. The constructor stores the configuration file path and endpoint name, and
 * CreateSubClient reads both whenever a channel is needed, so the fields must be set before the
 * first request and must stay consistent with each other. Since no channel or factory is kept
 * between calls, a change to either field only affects channels built afterwards.
 */
using System.Collections.Generic;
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
    public class ClaimsCaller : BaseWCFService<ClaimsInfo>, IClaimsService
    {
        /// <summary>
        /// ClaimsCaller 构造函数
        /// </summary>
        public ClaimsCaller()
        {
            //设置配置路径
            this.configurationPath = "WcfConfig.config";
            //设置节点名称
            this.endpointConfigurationName = "WSHttpBinding_IClaimsService";
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        protected override IBaseService<ClaimsInfo> CreateClient()
        {
            // Returns the IClaimsService channel through its implicit conversion to
            // IBaseService<ClaimsInfo>, which the override signature requires.
            return CreateSubClient();
        }

        /// <summary>
        /// 创建服务代理
        /// </summary>
        /// <returns>服务代理</returns>
        private IClaimsService CreateSubClient()
        {
            // A new CustomClientChannel is made on each call from endpointConfigurationName and
            // configurationPath, so repeated calls never share a factory.
            CustomClientChannel<IClaimsService> cf = new CustomClientChannel<IClaimsService>(endpointConfigurationName, configurationPath);
            // The proxy comes back as created; opening, closing and handling a faulted channel are
            // left to the caller.
            return cf.CreateChannel();
        }

        public bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
        public bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
        public bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return true;
        }
        public bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
        public bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
        public string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo, bool dowithFinance, bool dcover = false, bool overruled = false)
        {
            return "";
        }
        public bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return true;
        }
        public bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return true;
        }
        public bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return true;
        }
        public bool CZClaim(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
        public bool AuditClaimPic(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            return true;
        }
    }
    #endregion
}
