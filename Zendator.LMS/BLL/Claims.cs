/*
 * Business-logic class for ClaimsInfo records that sets itself up through the base Init and then
 * exposes eleven claim operations. Each method casts baseDal to IClaims and forwards its arguments
 * unchanged, so the database work happens behind that interface. Every operation also passes a
 * FreightClaimDirectsInfo with the claim data. Ten of them return the data layer's bool, while
 * CLClaim returns a string.
 */
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class Claims : BaseBLL<ClaimsInfo>
    {
        public Claims()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 验货理赔添加
        /// </summary>
        public bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo)
        {
            // The as-cast is repeated in each method; if baseDal is not an IClaims it yields null
            // and the following call throws NullReferenceException.
            IClaims dal = baseDal as IClaims;
            // ClaimId and the detail list travel with the header info, and the type string is
            // passed through without being interpreted here.
            return dal.AddSurveyResult(type, info, ClaimId, list, directsinfo);
        }
        /// <summary>
        /// 插入理赔单
        /// </summary>
        public bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            IClaims dal = baseDal as IClaims;
            return dal.InsertClaim(info, directsinfo);
        }
        /// <summary>
        /// 更新理赔单
        /// </summary>
        public bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            IClaims dal = baseDal as IClaims;
            // billID is forwarded as the third argument; this layer does not compare it with
            // anything in info.
            return dal.UpdateClaim(info, directsinfo, billID);
        }
        /// <summary>
        /// 市部长审核
        /// </summary>
        public bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo)
        {
            IClaims dal = baseDal as IClaims;
            // type and opername reach the data layer as given, with no null or empty check at this
            // level.
            return dal.ConfirmClaim(info, type, opername, directsinfo);
        }
        /// <summary>
        /// 财务理赔赔付
        /// </summary>
        public bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            IClaims dal = baseDal as IClaims;
            return dal.FinecePutoutClaim(info, directsinfo);
        }
        /// <summary>
        /// 市部代录理赔
        /// </summary>
        public string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo, bool dowithFinance, bool dcover = false, bool overruled = false)
        {
            IClaims dal = baseDal as IClaims;
            // dcover and overruled default to false when callers omit them, while dowithFinance
            // has no default and must always be supplied.
            return dal.CLClaim(info, list, directsinfo, dowithFinance, dcover, overruled);
        }
        /// <summary> 
        /// 理赔速创快审
        /// </summary>
        public bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            IClaims dal = baseDal as IClaims;
            // CreateQuickClaim, CreateClaim and XDClaim share the same (info, directsinfo, billID)
            // signature and differ only in which IClaims method they reach.
            return dal.CreateQuickClaim(info, directsinfo, billID);
        }
        /// <summary> 
        /// 创建理赔
        /// </summary>
        public bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            IClaims dal = baseDal as IClaims;
            return dal.CreateClaim(info, directsinfo, billID);
        }
        /// <summary> 
        /// 协单单创建理赔
        /// </summary>
        public bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            IClaims dal = baseDal as IClaims;
            return dal.XDClaim(info, directsinfo, billID);
        }
        /// <summary>
        /// 调整(理赔)状态
        /// </summary>
        public bool CZClaim(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            IClaims dal = baseDal as IClaims;
            // CZClaim and AuditClaimPic take their changes as a string dictionary instead of a
            // ClaimsInfo, and no keys are checked here.
            return dal.CZClaim(dict, directsinfo);
        }
        /// <summary>
        /// 理赔修改图片
        /// </summary>
        public bool AuditClaimPic(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            IClaims dal = baseDal as IClaims;
            return dal.AuditClaimPic(dict, directsinfo);
        }
    }
}
