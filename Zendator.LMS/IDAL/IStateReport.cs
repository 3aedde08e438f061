/*
 * Declares the data-access contract for StateReportInfo records, adding a DataTable report
 * filtered by belong, type, station and a date range passed as strings.
 */
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStateReport 的摘要说明
    /// </summary>
    public interface IStateReport : IBaseDAL<StateReportInfo>
    {
        #region 业务方法

        DataTable GetNetGoodState(string belong, string stype, string station, string sdate, string edate, int type);

        #endregion

    }
}
