/*
 * Declares the data-access contract for MonthDownInfo records, adding three operations that each
 * take event records. DownYJ takes a header with a list of MonthDownDetailInfo, and HQYJ takes two
 * event records.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IMonthDown 的摘要说明
    /// </summary>
    public interface IMonthDown : IBaseDAL<MonthDownInfo>
    {
        #region 业务方法

        string DownYJ(MonthDownInfo info, List<MonthDownDetailInfo> list, FreightEventInfo eventinfo);

        bool HQYJ(Dictionary<string, string> dict, FreightEventInfo eventinfo, FreightEventInfo eventinfo2);

        bool PutYJ(DataTable dt, FreightEventInfo eventinfo);

        #endregion

    }
}
