/*
 * Data access for annual report headers, one per ReportYear. GetAnnualReport lists the headers
 * that match a condition, newest year first, and InsertOrUpdate saves a header keyed by its year.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System.Data;
    using System.Linq;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 年报单据头（WM_ReportAnnualCostHeader）数据访问类
    /// </summary>
    public class ReportAnnualCostHeader : WareHouseDALSQL<ReportAnnualCostHeaderInfo>, IReportAnnualCostHeader
    {
        public ReportAnnualCostHeader()
            : base("WM_ReportAnnualCostHeader", "ID")
        {
        }

        public DataTable GetAnnualReport(string condition)
        {
            return SqlTable("select * from WM_ReportAnnualCostHeader" + WhereText(condition) + " order by ReportYear desc");
        }

        public int InsertOrUpdate(ReportAnnualCostHeaderInfo info)
        {
            // If a header for that year exists, it is overwritten in place and its ID is returned,
            // so saving a year twice keeps a single header. Otherwise the ID returned by Insert2
            // is returned.
            ReportAnnualCostHeaderInfo old = QueryList("select top 1 * from WM_ReportAnnualCostHeader where ReportYear=@ReportYear", "@ReportYear", info.ReportYear).FirstOrDefault();
            if (old == null)
            {
                return Insert2(info);
            }
            Update(info, old.ID);
            return old.ID;
        }
    }
}
