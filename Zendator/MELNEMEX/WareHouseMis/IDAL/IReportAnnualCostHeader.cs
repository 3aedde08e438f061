/*
 * Declares annual report header access on top of the generic data access: a report table filtered
 * by condition text the caller builds, and a save returning the ID.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 年报单据头（WM_ReportAnnualCostHeader）数据访问接口
    /// </summary>
    public interface IReportAnnualCostHeader : IBaseDAL<ReportAnnualCostHeaderInfo>
    {
        DataTable GetAnnualReport(string condition);

        /// <summary>
        /// 同年的年报已有则更新，否则插入；返回年报ID
        /// </summary>
        int InsertOrUpdate(ReportAnnualCostHeaderInfo info);
    }
}
