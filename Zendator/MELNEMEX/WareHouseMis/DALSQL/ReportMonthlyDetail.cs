/*
 * Data access for monthly report detail rows and the running totals that fill them. Every
 * Get…Count and Get…Money method goes through OutSum, which sums Quantity or Amount of the out
 * lines in PurchaseSql.DetailView where one column equals a value, limited to the period in
 * valueType. GetPartMonthlyCost instead takes a year-and-month window from
 * PurchaseSql.OutMoneySql. Counts are converted with Convert.ToInt32 and money with
 * Convert.ToDecimal.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using System.Data;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 月报明细（WM_ReportMonthlyDetail）数据访问类；累计个数 / 金额按出库单据统计
    /// </summary>
    public class ReportMonthlyDetail : WareHouseDALSQL<ReportMonthlyDetailInfo>, IReportMonthlyDetail
    {
        public ReportMonthlyDetail()
            : base("WM_ReportMonthlyDetail", "ID")
        {
        }

        public void DeleteByHeaderID(int headerID)
        {
            Execute("delete from WM_ReportMonthlyDetail where Header_ID=@Header_ID", "@Header_ID", headerID);
        }

        public DataTable GetReportDetail(string headerID)
        {
            // headerID is bound as the string it arrives as. Rows come back ordered by warehouse,
            // then by item number.
            return QueryTable("select * from WM_ReportMonthlyDetail where Header_ID=@Header_ID order by WareHouse,ItemNo", "@Header_ID", headerID);
        }

        /// <summary>
        /// 出库明细中 column=value 的数量（Quantity）或金额（Amount）合计，时间范围由 valueType 定
        /// </summary>
        private object OutSum(string sumColumn, StatisticValueType valueType, string column, string value)
        {
            // 本月 starts at the first day of the current month and 本年 at the first of January. Any
            // other value keeps MinValue, which means no start filter, so the sum covers all
            // dates. No end date is ever applied.
            DateTime start = DateTime.MinValue;
            if (valueType == StatisticValueType.本月) start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            else if (valueType == StatisticValueType.本年) start = new DateTime(DateTime.Today.Year, 1, 1);
            // sumColumn and column are placed into the SQL text, and callers only pass the fixed
            // names Quantity, Amount, Dept, WareHouse, ItemType and ItemBigType. The compared
            // value is bound as @Value.
            string sql = "select isnull(sum(" + sumColumn + "),0) from " + PurchaseSql.DetailView + " where OperationType=@OperationType and " + column + "=@Value";
            if (start == DateTime.MinValue)
            {
                return QueryScalar(sql, "@OperationType", PurchaseSql.OutType, "@Value", value);
            }
            return QueryScalar(sql + " and CreateDate>=@StartDate", "@OperationType", PurchaseSql.OutType, "@Value", value, "@StartDate", start);
        }

        public int GetDeptCount(StatisticValueType valueType, string deptName)
        {
            return Convert.ToInt32(OutSum("Quantity", valueType, "Dept", deptName));
        }

        public decimal GetDeptMoney(StatisticValueType valueType, string deptName)
        {
            return Convert.ToDecimal(OutSum("Amount", valueType, "Dept", deptName));
        }

        public int GetEachWareCount(StatisticValueType valueType, string wareHouseName)
        {
            return Convert.ToInt32(OutSum("Quantity", valueType, "WareHouse", wareHouseName));
        }

        public decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName)
        {
            return Convert.ToDecimal(OutSum("Amount", valueType, "WareHouse", wareHouseName));
        }

        public int GetWareItemTypeCount(StatisticValueType valueType, string itemType)
        {
            return Convert.ToInt32(OutSum("Quantity", valueType, "ItemType", itemType));
        }

        public decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType)
        {
            return Convert.ToDecimal(OutSum("Amount", valueType, "ItemType", itemType));
        }

        public int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType)
        {
            return Convert.ToInt32(OutSum("Quantity", valueType, "ItemBigType", itemBigType));
        }

        public decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType)
        {
            return Convert.ToDecimal(OutSum("Amount", valueType, "ItemBigType", itemBigType));
        }

        /// <summary>
        /// 车间（部门）某年某月领用某类物品的出库金额
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            DateTime start, end;
            // Dept and ItemType values are bound as @Dept and @ItemType, together with the window
            // that OutMoneySql writes into start and end.
            string sql = PurchaseSql.OutMoneySql(year, month, out start, out end, "Dept", "ItemType");
            return Convert.ToDecimal(QueryScalar(sql, "@OperationType", PurchaseSql.OutType, "@StartDate", start, "@EndDate", end, "@Dept", deptName, "@ItemType", itemType));
        }
    }
}
