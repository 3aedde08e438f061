using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IFreightBackApply 的摘要说明
    /// </summary>
    public interface IFreightBackApply : IBaseDAL<FreightBackApplyInfo>
    {
        #region 业务方法
        /// <summary>
        /// Returns an int count or status rather than a bool.
        /// </summary>
        int FreightBackApplyUpdate(FreightBackApplyInfo info);

        /// <summary>
        /// 退货申请处理
        /// </summary>
        /// <param name="dict">备用字段</param>
        /// <param name="evenInfo">事件</param>
        /// <param name="info">退货申请</param>
        /// <param name="type">0同意 1 拒绝</param>
        int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightBackApplyInfo info, string type);

        #endregion

    }
}
