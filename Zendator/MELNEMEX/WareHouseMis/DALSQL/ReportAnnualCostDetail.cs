/*
 * Data access for annual cost detail rows, plus three sums of outbound money whose SQL comes from
 * PurchaseSql.OutMoneySql. Each sum passes the out operation type and the start and end dates that
 * OutMoneySql returns through its out parameters. It also passes one value for each column it
 * named, under a parameter called @ followed by that column name.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 年报费用汇总明细（WM_ReportAnnualCostDetail）数据访问类；金额按出库单据统计（month 小于1时为全年）
    /// </summary>
    public class ReportAnnualCostDetail : WareHouseDALSQL<ReportAnnualCostDetailInfo>, IReportAnnualCostDetail
    {
        public ReportAnnualCostDetail()
            : base("WM_ReportAnnualCostDetail", "ID")
        {
        }

        public void DeleteByHeaderID(int headerID)
        {
            // Removes every detail row whose Header_ID matches. A header with no rows deletes
            // nothing.
            Execute("delete from WM_ReportAnnualCostDetail where Header_ID=@Header_ID", "@Header_ID", headerID);
        }

        public decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month)
        {
            DateTime start, end;
            // start and end are filled by OutMoneySql from year and month, and are then bound as
            // @StartDate and @EndDate.
            string sql = PurchaseSql.OutMoneySql(year, month, out start, out end, "ItemType", "CostCenter");
            return Convert.ToDecimal(QueryScalar(sql, "@OperationType", PurchaseSql.OutType, "@StartDate", start, "@EndDate", end, "@ItemType", itemType, "@CostCenter", costCenter));
        }

        public decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month)
        {
            DateTime start, end;
            string sql = PurchaseSql.OutMoneySql(year, month, out start, out end, "ItemType", "Dept");
            return Convert.ToDecimal(QueryScalar(sql, "@OperationType", PurchaseSql.OutType, "@StartDate", start, "@EndDate", end, "@ItemType", itemType, "@Dept", dept));
        }

        public decimal GetDeptSumMoney(string dept, int year, int month)
        {
            DateTime start, end;
            string sql = PurchaseSql.OutMoneySql(year, month, out start, out end, "Dept");
            return Convert.ToDecimal(QueryScalar(sql, "@OperationType", PurchaseSql.OutType, "@StartDate", start, "@EndDate", end, "@Dept", dept));
        }
    }
}
