/*
 * Data access for monthly report headers, one per year, month and report type. GetMonthlyReport
 * lists the headers that match a condition, newest first and then by type. InsertOrUpdate saves a
 * header keyed on those three values.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System.Data;
    using System.Linq;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 月报单据头（WM_ReportMonthlyHeader）数据访问类
    /// </summary>
    public class ReportMonthlyHeader : WareHouseDALSQL<ReportMonthlyHeaderInfo>, IReportMonthlyHeader
    {
        public ReportMonthlyHeader()
            : base("WM_ReportMonthlyHeader", "ID")
        {
        }

        public DataTable GetMonthlyReport(string condition)
        {
            return SqlTable("select * from WM_ReportMonthlyHeader" + WhereText(condition) + " order by ReportYear desc,ReportMonth desc,ReportType");
        }

        public int InsertOrUpdate(ReportMonthlyHeaderInfo info)
        {
            // An existing header with the same year, month and type is updated in place and keeps
            // its ID. Otherwise the value returned by Insert2 is the new ID.
            ReportMonthlyHeaderInfo old = QueryList("select top 1 * from WM_ReportMonthlyHeader where ReportYear=@ReportYear and ReportMonth=@ReportMonth and ReportType=@ReportType",
                "@ReportYear", info.ReportYear, "@ReportMonth", info.ReportMonth, "@ReportType", info.ReportType).FirstOrDefault();
            if (old == null)
            {
                return Insert2(info);
            }
            Update(info, old.ID);
            return old.ID;
        }
    }
}
