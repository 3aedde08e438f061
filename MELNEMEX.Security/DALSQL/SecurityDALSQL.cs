/*
 * Adds positional parameters on top of the framework's base data access class and binds one
 * concrete data class to each security table. Every public query goes through Command, which names
 * the i-th value @pi, so SQL text must use placeholders that match the order of the values.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.DALSQL
{
    /// <summary>
    /// 权限模块数据访问基类：在 BaseDALSQL 之上加带参数的查询（值依次为 @p0、@p1 …）。
    /// 实体与列按属性名对应（BaseDALSQL 的默认映射）。
    /// </summary>
    public abstract class SecurityDALSQL<T> : BaseDALSQL<T> where T : BaseEntity, new()
    {
        protected SecurityDALSQL(string tableName, string primaryKey) : base(tableName, primaryKey) { }

        private DbCommand Command(string sql, object[] values)
        {
            DbCommand cmd = SqlCommand(sql);
            // values must not be null, because its Length is read; callers with no values pass an
            // empty array.
            for (int i = 0; i < values.Length; i++)
            {
                AddParameter(cmd, "@p" + i, values[i]);
            }
            return cmd;
        }

        /// <summary>
        /// select * from 本表 where condition [orderBy]
        /// </summary>
        public List<T> FindWhere(string condition, string orderBy, params object[] values)
        {
            // condition and orderBy are spliced into the SQL text and must be fixed text; only
            // values are sent as parameters. For example, FindWhere("PID=@p0", "Seq", 5) runs
            // select * from the table where PID=@p0 order by Seq, with @p0 = 5.
            return ExecuteList(Command("select * from " + tableName + " where " + condition + (string.IsNullOrEmpty(orderBy) ? "" : " order by " + orderBy), values), null);
        }

        public List<T> QueryList(string sql, params object[] values)
        {
            return ExecuteList(Command(sql, values), null);
        }

        public DataTable Query(string sql, params object[] values)
        {
            return ExecuteTable(Command(sql, values), null);
        }

        public int Execute(string sql, params object[] values)
        {
            return ExecuteNonQuery(Command(sql, values), null);
        }
    }

    /// <summary>
    /// Each data class only sets its table name and the ID key; its class name matches the business
    /// class that uses it.
    /// </summary>
    public class User : SecurityDALSQL<UserInfo> { public User() : base("T_ACL_User", "ID") { } }
    public class OU : SecurityDALSQL<OUInfo> { public OU() : base("T_ACL_OU", "ID") { } }
    public class Function : SecurityDALSQL<FunctionInfo> { public Function() : base("T_ACL_Function", "ID") { } }
    public class Menu : SecurityDALSQL<MenuInfo> { public Menu() : base("T_ACL_Menu", "ID") { } }
    public class LoginLog : SecurityDALSQL<LoginLogInfo> { public LoginLog() : base("T_ACL_LoginLog", "ID") { } }
    public class OperationLog : SecurityDALSQL<OperationLogInfo> { public OperationLog() : base("T_ACL_OperationLog", "ID") { } }
    public class OperationLogSetting : SecurityDALSQL<OperationLogSettingInfo> { public OperationLogSetting() : base("T_ACL_OperationLogSetting", "ID") { } }
    public class BlackIP : SecurityDALSQL<BlackIPInfo> { public BlackIP() : base("T_ACL_BlackIP", "ID") { } }
}
