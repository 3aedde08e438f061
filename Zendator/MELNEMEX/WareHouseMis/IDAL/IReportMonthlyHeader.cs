/*
 * Declares monthly report header access on top of the generic data access: a report table filtered
 * by condition text the caller builds, and a save returning the ID.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报单据头（WM_ReportMonthlyHeader）数据访问接口
    /// </summary>
    public interface IReportMonthlyHeader : IBaseDAL<ReportMonthlyHeaderInfo>
    {
        DataTable GetMonthlyReport(string condition);

        /// <summary>
        /// 同年、同月、同类型的月报已有则更新，否则插入；返回月报ID
        /// </summary>
        int InsertOrUpdate(ReportMonthlyHeaderInfo info);
    }
}
