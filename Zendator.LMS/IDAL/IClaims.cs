using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：Claims操作接口
    /// 编写日期:2013-3-1 18:59:32
	/// </summary>
	public interface IClaims : IBaseDAL<ClaimsInfo>
    {
        /// <summary>
        /// 功能：登记调查结果
        /// </summary>
        /// <param name="type">地址(act/task)</param>
        /// <param name="info"></param>
        /// <param name="ClaimId"></param>
        /// <param name="list"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool AddSurveyResult(string type, ClaimsInfo info, string ClaimId, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo);

        /// <summary>
        /// 功能：处理单条理赔
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool InsertClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo);

        /// <summary>
        /// 功能：单个理赔修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        bool UpdateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo,string billID);

        /// <summary>
        ///功能：核批
        /// </summary>
        /// <param name="info"></param>
        /// <param name="type">approval</param>
        /// <param name="opername"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool ConfirmClaim(ClaimsInfo info, string type, string opername, FreightClaimDirectsInfo directsinfo);
        /// <summary>
        /// 功能：确认理赔，进入财务确认
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool FinecePutoutClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo);

        /// <summary>
        /// 功能：财务处理
        /// </summary>
        /// <param name="info">登记信息</param>
        /// <param name="list">列表信息</param>
        /// <param name="directsinfo">明细</param>
        /// <param name="dowithFinance">是否要财务单付款</param>
        /// <param name="dcover">true为防止拆包成功了但后来出现问题财务资金就出问题了</param>
        ///  <param name="overruled">是否驳回</param>
        /// <returns></returns>
        string CLClaim(ClaimsInfo info, List<ClaimsDetailInfo> list, FreightClaimDirectsInfo directsinfo,
            bool dowithFinance,bool dcover=false,bool overruled=false);
        /// <summary>
        /// 功能：新增单个理赔，审核自动通过,并付款
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        bool CreateQuickClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo,string billID);

        /// <summary>
        /// 功能：新增单个理赔
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        bool CreateClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);

        /// <summary>
        /// 功能：续打
        /// </summary>
        /// <param name="info"></param>
        /// <param name="directsinfo"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        bool XDClaim(ClaimsInfo info, FreightClaimDirectsInfo directsinfo, string billID);

        /// <summary>
        /// 功能：撤销
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool CZClaim(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo);


        /// <summary>
        /// 功能：审核照片
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="directsinfo"></param>
        /// <returns></returns>
        bool AuditClaimPic(Dictionary<string, string> dict, FreightClaimDirectsInfo directsinfo);
	} 
}
