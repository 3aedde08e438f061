/*
 * WCF contract over ClaimsInfo for claim handling. Nearly every operation takes the ClaimsInfo
 * together with a FreightClaimDirectsInfo. The operations that act on a bill also take billID.
 * AddSurveyResult and CLClaim add a list of ClaimsDetailInfo lines. CZClaim and AuditClaimPic take
 * string pairs instead of the ClaimsInfo. Only CLClaim returns a string; the rest report success
 * as a bool.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;


namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IClaimsService : IBaseService<ClaimsInfo>
    {
        [OperationContract]
        bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo);
        [OperationContract]
        bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo);
        [OperationContract]
        bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);
        [OperationContract]
        bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo);
        [OperationContract]
        bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo);
        /// <summary>
        /// dcover and overruled are false when omitted, and those defaults are fixed at each call
        /// site, so a changed default here does not reach callers that are already built.
        /// </summary>
        [OperationContract]
       string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo, bool dowithFinance,bool dcover=false,bool overruled=false);//处理赔案
        [OperationContract]
        bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);
        [OperationContract]
       bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);
        [OperationContract]
        bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);
        [OperationContract]
        bool CZClaim(Dictionary<string,string> dict, FreightClaimDirectsInfo directsinfo);
        [OperationContract]
        bool AuditClaimPic(Dictionary<string,string> dict, FreightClaimDirectsInfo directsinfo);
    }
}
