/*
 * Implements IClaimsService for ClaimsInfo records. The constructor passes the Claims object from
 * BLLFactory to the BaseLocalService base, then casts baseBLL back to Claims. Every claim method
 * below forwards its arguments in the same order to the same-named method on that object and
 * returns its result unchanged. None of them adds checks or logic of its own.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÀíÅâµ¥
    /// </summary>
    public class ClaimsCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<ClaimsInfo>, IClaimsService
    {
        /// <summary>
        /// Typed reference to the Claims object that the base class also holds. All forwarding
        /// methods depend on it being set in the constructor.
        /// </summary>
        private Claims bll = null;
        public ClaimsCaller()
            : base(BLLFactory<Claims>.Instance)
        {
            // The `as` cast yields null instead of throwing when baseBLL is not a Claims. In that
            // case, every method below would fail with NullReferenceException.
            bll = baseBLL as Claims;
        }

        /// <summary>
        /// Ìí¼Ó¼øÑé½á¹û
        /// </summary>
        public bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo)
        {
            // Passes type, info, ClaimId, the detail list and the directs info straight through.
            return bll.AddSurveyResult(type,info,ClaimId,list, directsinfo);
        }

        /// <summary>
        /// Ôö¼ÓÀíÅâÉêÇë
        /// </summary>
        public bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            return bll.InsertClaim(info, directsinfo);
        }

        /// <summary>
        /// ¸üÐÂÀíÅâÉêÇë  Êý¾Ý²åÈëÊÂ¼þ
        /// </summary>
        public bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo,string billID)
        {
            // Note the argument order here: billID comes after directsinfo, matching the Claims
            // method.
            return bll.UpdateClaim(info, directsinfo, billID);
        }

        /// <summary>
        ///  ÈÏÕæÀíÅâÉêÇë
        /// </summary>
        public bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo)
        {
            return bll.ConfirmClaim(info, type, opername, directsinfo);
        }

        /// <summary>
        /// ²Æ¼àÏÂ·¢ÀíÅâ½ð¶î
        /// </summary>
        public bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo)
        {
            return bll.FinecePutoutClaim(info, directsinfo);
        }

        /// <summary>
        /// ½áÕË  ÀíÅâµ¥CLÏà¹ØÓï¾äÖ´ÐÐ
        /// </summary>
        public string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo, bool dowithFinance, bool dcover = false, bool overruled = false)
        {
            // dcover and overruled default to false. Each is passed explicitly, so the object
            // receives either the caller's value or false.
            return bll.CLClaim(info, list, directsinfo, dowithFinance, dcover, overruled);
        }
        /// <summary>
        /// ´´½¨¿ì²îÀíÅâÉêÇë
        /// </summary>
        public bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return bll.CreateQuickClaim(info, directsinfo, billID);
        }
        
        /// <summary>
        /// ´´½¨ÀíÅâ
        /// </summary>
        public bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return bll.CreateClaim(info, directsinfo, billID);
        }

        /// <summary>
        /// Same parameters as CreateClaim and CreateQuickClaim. Only the method name decides which
        /// Claims operation runs.
        /// </summary>
        public bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID)
        {
            return bll.XDClaim(info, directsinfo, billID);
        }

        /// <summary>
        /// ³·ÏúÀíÅâ
        /// </summary>
        public bool CZClaim(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            // Takes a string dictionary rather than a ClaimsInfo, as does AuditClaimPic below.
            return bll.CZClaim(dict, directsinfo);
        }

        /// <summary>
        /// ÉóºËÍ¼Æ¬
        /// </summary>
        public bool AuditClaimPic(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo)
        {
            return bll.AuditClaimPic(dict, directsinfo);
        }
    }
}
