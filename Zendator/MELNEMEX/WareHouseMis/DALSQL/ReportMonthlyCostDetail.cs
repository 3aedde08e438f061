/*
 * Data access for monthly workshop cost detail rows. It deletes the rows of one header and sums
 * the stored TotalMoney for a department, item type, year and month.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 月报车间成本明细（WM_ReportMonthlyCostDetail）数据访问类
    /// </summary>
    public class ReportMonthlyCostDetail : WareHouseDALSQL<ReportMonthlyCostDetailInfo>, IReportMonthlyCostDetail
    {
        public ReportMonthlyCostDetail()
            : base("WM_ReportMonthlyCostDetail", "ID")
        {
        }

        public void DeleteByHeaderID(int headerID)
        {
            Execute("delete from WM_ReportMonthlyCostDetail where Header_ID=@Header_ID", "@Header_ID", headerID);
        }

        /// <summary>
        /// 已生成的车间成本月报中，该车间该类物品某年某月的金额
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            // Reads amounts already saved in the report rows instead of recomputing them from out
            // documents. isnull yields 0 when no row matches.
            return Convert.ToDecimal(QueryScalar("select isnull(sum(TotalMoney),0) from WM_ReportMonthlyCostDetail where Dept=@Dept and ItemType=@ItemType and ReportYear=@ReportYear and ReportMonth=@ReportMonth",
                "@Dept", deptName, "@ItemType", itemType, "@ReportYear", year, "@ReportMonth", month));
        }
    }
}
