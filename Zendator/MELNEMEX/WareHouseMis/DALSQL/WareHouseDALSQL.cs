/*
 * Lets the warehouse data access classes run SQL with values bound as parameters. Command turns
 * alternating name/value arguments into one command, and the four Query/Execute helpers hand it to
 * the inherited executors, always passing null as the second argument. PurchaseSql joins purchase
 * detail rows with their headers. OutMoneySql builds a summed outbound amount over a half-open
 * date range from that join.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 仓库模块数据访问类的基类：SQL 的值以参数给出（"@名称", 值 成对）
    /// </summary>
    public abstract class WareHouseDALSQL<T> : BaseDALSQL<T> where T : BaseEntity, new()
    {
        protected WareHouseDALSQL(string tableName, string primaryKey)
            : base(tableName, primaryKey)
        {
        }

        protected DbCommand Command(string sql, params object[] nameValues)
        {
            DbCommand cmd = SqlCommand(sql);
            // Arguments are read in pairs, so ("@A", 1, "@B", "x") adds two parameters. An odd
            // trailing item is ignored, and a name that is not a string throws
            // InvalidCastException.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                AddParameter(cmd, (string)nameValues[i], nameValues[i + 1]);
            }
            return cmd;
        }

        protected List<T> QueryList(string sql, params object[] nameValues)
        {
            return ExecuteList(Command(sql, nameValues), null);
        }

        protected DataTable QueryTable(string sql, params object[] nameValues)
        {
            return ExecuteTable(Command(sql, nameValues), null);
        }

        protected object QueryScalar(string sql, params object[] nameValues)
        {
            return ExecuteScalar(Command(sql, nameValues), null);
        }

        protected int Execute(string sql, params object[] nameValues)
        {
            return ExecuteNonQuery(Command(sql, nameValues), null);
        }

        /// <summary>
        /// 调用者给出的条件文本（可为空）拼成 " where 条件"
        /// </summary>
        protected static string WhereText(string condition)
        {
            // Null or whitespace gives an empty string, so callers can append the result without
            // checking. The leading space keeps it apart from the table text before it.
            return string.IsNullOrWhiteSpace(condition) ? "" : " where " + condition;
        }
    }

    /// <summary>
    /// 出入库单据的共同 SQL
    /// </summary>
    internal static class PurchaseSql
    {
        public const string InType = "入库";
        public const string OutType = "出库";

        /// <summary>
        /// 明细行连同其单据头的字段（别名 T），调用者的条件可直接用 HandNo、OperationType、CreateDate、WareHouse、Dept 等列名
        /// </summary>
        public const string DetailView = "(select d.ID,d.PurchaseHead_ID,d.ItemNo,d.ItemName,d.MapNo,d.Specification,d.Material,d.ItemBigType,d.ItemType,d.Unit,d.Price,d.Quantity,d.Amount,d.Source,d.StoragePos,d.UsagePos,d.WareHouse,d.Dept,"
            + "h.HandNo,h.OperationType,h.Manufacture,h.CostCenter,h.PickingPeople,h.CreateDate,h.Creator from WM_PurchaseDetail d inner join WM_PurchaseHeader h on d.PurchaseHead_ID=h.ID) T";

        /// <summary>
        /// 某年某月（month 小于1时为全年）的出库金额的 SQL；columns 中每个列名加一个条件 列名=@列名，其值由调用者作参数给出
        /// </summary>
        public static string OutMoneySql(int year, int month, out System.DateTime start, out System.DateTime end, params string[] columns)
        {
            // A month below 1 means the whole year. Month 12 gives a start on the first of
            // December and an end on the first of January of the next year. A month above 12
            // throws.
            start = month < 1 ? new System.DateTime(year, 1, 1) : new System.DateTime(year, month, 1);
            end = month < 1 ? start.AddYears(1) : start.AddMonths(1);
            // isnull turns an empty sum into 0. The exclusive end bound counts times late on the
            // last day once and leaves out the next period.
            string sql = "select isnull(sum(Amount),0) from " + DetailView + " where OperationType=@OperationType and CreateDate>=@StartDate and CreateDate<@EndDate";
            foreach (string column in columns)
            {
                sql += " and " + column + "=@" + column;
            }
            return sql;
        }
    }
}
