/*
 * Reads the per-table logging settings and lists the database's base tables, so that settings can
 * be chosen table by table.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 操作日志设置业务类（T_ACL_OperationLogSetting）
    /// </summary>
    public class OperationLogSetting : SecurityBLL<OperationLogSettingInfo>
    {
        public bool IsTableNeedtoLog(string tablename)
        {
            OperationLogSettingInfo info = FindByTableName(tablename);
            // True only when Forbid is 0 and at least one of the three operation flags is exactly
            // 1.
            return info != null && info.Forbid == 0 && (info.InsertLog == 1 || info.UpdateLog == 1 || info.DeleteLog == 1);
        }

        public OperationLogSettingInfo FindByTableName(string tablename)
        {
            // A null name is searched as ""; if one table has several rows, the first row returned
            // is used.
            return Dal.FindWhere("TableName=@p0", null, tablename ?? "").FirstOrDefault();
        }

        /// <summary>
        /// 数据库中的用户表名
        /// </summary>
        public List<string> GetTableNames()
        {
            // Leaves out the listed system schemas and returns the names in alphabetical order.
            DataTable dt = Dal.Query("select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_TYPE='BASE TABLE'"
                + " and TABLE_SCHEMA not in ('mysql','information_schema','performance_schema','sys') order by TABLE_NAME");
            return dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }
    }
}
