/*
 * Data access and reports over in and out document headers in WM_PurchaseHeader. It issues the
 * next hand number for the day and sums quantities and amounts per item from
 * PurchaseSql.DetailView, split by the in and out operation types. It also lists the years in
 * which a date column has values, and totals the quantity of in or out lines that match a
 * condition. condition and fieldName go into the SQL text, while operation types and prefixes are
 * bound as parameters.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 出入库单据头（WM_PurchaseHeader）数据访问类
    /// </summary>
    public class PurchaseHeader : WareHouseDALSQL<PurchaseHeaderInfo>, IPurchaseHeader
    {
        public PurchaseHeader()
            : base("WM_PurchaseHeader", "ID")
        {
        }

        public string GetHandNumber(bool isPurchase)
        {
            string prefix = (isPurchase ? "RK" : "CK") + DateTime.Now.ToString("yyyyMMdd");
            object max = QueryScalar("select max(HandNo) from WM_PurchaseHeader where HandNo like @Prefix", "@Prefix", prefix + "%");
            int seq = 0;
            if (max != null && max != DBNull.Value)
            {
                // The digits after the prefix are the day's sequence. With prefix P and a highest
                // HandNo of P0007, seq is 7 and the result is P0008. With no number yet, or a
                // suffix that does not parse, seq stays 0 and the result ends in 0001.
                int.TryParse(max.ToString().Substring(prefix.Length), out seq);
            }
            return prefix + (seq + 1).ToString("0000");
        }

        public DataTable GetPurchaseReport(string condition)
        {
            string sql = "select WareHouse,ItemNo,ItemName,ItemBigType,ItemType,Unit,"
                + "sum(case when OperationType=@InType then Quantity else 0 end) as InQuantity,"
                + "sum(case when OperationType=@InType then Amount else 0 end) as InAmount,"
                + "sum(case when OperationType=@OutType then Quantity else 0 end) as OutQuantity,"
                + "sum(case when OperationType=@OutType then Amount else 0 end) as OutAmount"
                + " from " + PurchaseSql.DetailView + WhereText(condition)
                + " group by WareHouse,ItemNo,ItemName,ItemBigType,ItemType,Unit order by WareHouse,ItemNo";
            return QueryTable(sql, "@InType", PurchaseSql.InType, "@OutType", PurchaseSql.OutType);
        }

        /// <summary>
        /// 日期字段 fieldName 出现过的年份，新的在前
        /// </summary>
        public List<string> GetYearList(string fieldName)
        {
            List<string> list = new List<string>();
            string column = "[" + fieldName + "]";
            // Years come back newest first. The column name is bracketed, and null dates are
            // excluded, so no empty year appears.
            DataTable dt = SqlTable("select distinct year(" + column + ") as Y from WM_PurchaseHeader where " + column + " is not null order by Y desc");
            foreach (DataRow row in dt.Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        /// <summary>
        /// 满足条件的入库（isIn）或出库明细的数量合计
        /// </summary>
        public int GetPurchaseQuantity(string condition, bool isIn)
        {
            string sql = "select isnull(sum(Quantity),0) from " + PurchaseSql.DetailView + " where OperationType=@OperationType"
                + (string.IsNullOrWhiteSpace(condition) ? "" : " and (" + condition + ")");
            return Convert.ToInt32(QueryScalar(sql, "@OperationType", isIn ? PurchaseSql.InType : PurchaseSql.OutType));
        }
    }
}
