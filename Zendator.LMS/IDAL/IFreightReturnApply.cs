/*
 * Declares the data-access contract for FreightReturnApplyInfo records, with an update, an
 * approve-or-refuse handler and an HWFZ operation. BackApplyDeal has the same parameter list as
 * IFreightBackApply.BackApplyDeal except that it takes a FreightReturnApplyInfo.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightReturnApply 的摘要说明
    /// </summary>
    public interface IFreightReturnApply : IBaseDAL<FreightReturnApplyInfo>
    {
        #region 业务方法
        int FreightReturnApplyUpdate(FreightReturnApplyInfo info);

        /// <summary>
        /// 退货申请处理
        /// </summary>
        /// <param name="dict">备用字段</param>
        /// <param name="evenInfo">事件</param>
        /// <param name="info">退货申请</param>
        /// <param name="type">0同意 1 拒绝</param>
        int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info, string type);

        /// <summary>
        /// Takes a billids string with both an event and a directs record, and returns a string
        /// rather than a count.
        /// </summary>
        string HWFZ(string billids, FreightEventInfo eventinfo, FreightDirectsInfo directs, Dictionary<string, string> dict);

        #endregion

    }
}
