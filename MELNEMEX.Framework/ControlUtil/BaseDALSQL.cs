/*
 * Builds T-SQL text for one table, runs it through the Enterprise Library Database held in Db, and
 * maps result rows to entities by reflection. Writes take an entity through GetHashByEntity, build
 * a parameterised insert or update, run it, and then call Log, which raises OnOperationLog. Reads
 * return entity lists through ExecuteList and DataReaderToEntity, or DataTables through SqlTable,
 * which tags them with UpperFieldNames. Every public method takes an optional DbTransaction that
 * is passed down to each Execute call. Conditions, field lists and sort text are pasted into the
 * SQL as given, while values travel as parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 单表数据访问基类：通过企业库数据访问接口执行 T-SQL（连接来自 App.config 的 dataConfiguration 默认数据库）。
    /// 值一律以参数（@名称）传入；传入的事务（DbTransaction）被沿用。
    /// </summary>
    public abstract class BaseDALSQL<T> : IBaseDAL<T> where T : BaseEntity, new()
    {
        private const string KeyParameter = "@KeyValue__";
        /// <summary>
        /// Alias of the ROW_NUMBER column added by PageSql. The DataTable pager removes it, and the
        /// entity mapper ignores it unless T has a property with that name.
        /// </summary>
        private const string RowNumberColumn = "RowNumber__";

        /// <summary>
        /// These names are pasted into SQL unchanged. The constructor sets sortField to the key, so
        /// GetAll and the entity pager order by the key, descending, until a subclass changes these
        /// fields.
        /// </summary>
        protected string tableName;
        protected string primaryKey;
        protected string sortField;
        protected bool isDescending = true;
        /// <summary>
        /// Created on the first access to Db and reused by this instance afterwards.
        /// </summary>
        private Database db;

        /// <summary>
        /// Log raises this after writes, passing the user id, the table name, the operation type, a
        /// text description and the transaction argument.
        /// </summary>
        public event OperationLogEventHandler OnOperationLog;

        protected BaseDALSQL(string tableName, string primaryKey)
        {
            this.tableName = tableName;
            this.primaryKey = primaryKey;
            this.sortField = primaryKey;
        }

        /// <summary>
        /// 默认数据库（每个数据访问对象第一次使用时按配置创建）
        /// </summary>
        protected Database Db
        {
            // With no name, CreateDatabase returns the configured default database. The ??
            // assignment stores it on first use.
            get { return db ?? (db = DatabaseFactory.CreateDatabase()); }
        }

        #region 可重写：实体与数据的映射

        /// <summary>
        /// Computed once per closed generic type. It holds the public instance properties of T,
        /// leaving out indexers and properties declared on BaseEntity itself, so those are never
        /// mapped to columns.
        /// </summary>
        private static readonly PropertyInfo[] EntityProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.DeclaringType != typeof(BaseEntity) && p.GetIndexParameters().Length == 0).ToArray();

        /// <summary>
        /// 把当前行转换为实体；默认按公有属性名（不区分大小写）对应列名
        /// </summary>
        protected virtual T DataReaderToEntity(IDataReader dataReader)
        {
            T entity = new T();
            // Result columns are matched by name, ignoring case, against writable properties. A
            // column with no match, or a NULL value, is skipped, and the property keeps the value
            // new T() gave it; for example, column STATE fills property State.
            for (int i = 0; i < dataReader.FieldCount; i++)
            {
                string name = dataReader.GetName(i);
                PropertyInfo p = EntityProperties.FirstOrDefault(x => x.CanWrite && string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (p == null) continue;
                object value = dataReader.GetValue(i);
                if (value == DBNull.Value) continue;
                // ConvertTo bridges differences between the column type and the property type,
                // such as an int column into an enum or 1 into a bool.
                p.SetValue(entity, ConvertTo(value, p.PropertyType), null);
            }
            return entity;
        }

        /// <summary>
        /// 实体转换为 列名→值 的哈希表（不含主键）；默认取公有属性
        /// </summary>
        protected virtual Hashtable GetHashByEntity(T obj)
        {
            Hashtable ht = new Hashtable();
            // Keys are property names as declared, and null values stay in the table:
            // InsertCommand skips them, while Update writes them as NULL. The property named like
            // primaryKey, ignoring case, is left out.
            foreach (PropertyInfo p in EntityProperties)
            {
                if (!p.CanRead || string.Equals(p.Name, primaryKey, StringComparison.OrdinalIgnoreCase)) continue;
                ht[p.Name] = p.GetValue(obj, null);
            }
            return ht;
        }

        /// <summary>
        /// 列名称与列说明（中文标题）
        /// </summary>
        public virtual Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// 列名称与 .NET 类型全名（如 System.DateTime），供高级查询判断字段类型
        /// </summary>
        public virtual Dictionary<string, string> GetFieldTypeList()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // The condition 1=2 matches no row, so the query returns the column schema with no
            // data. DataType is the .NET type ADO.NET chose for each column.
            foreach (DataColumn col in SqlTable("select * from " + tableName + " where 1=2").Columns)
            {
                dict[col.ColumnName] = col.DataType.FullName;
            }
            return dict;
        }

        private static object ConvertTo(object value, Type type)
        {
            // A nullable property converts to its underlying type. For an int? property, a blank
            // string therefore becomes 0 through the blank-string step below, not null.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            // A value already of the target type is returned as is, before any of the special
            // cases run.
            if (target.IsInstanceOfType(value)) return value;
            // A DateTime going into a string property gets a fixed yyyy-MM-dd HH:mm:ss format;
            // other values use Convert.ToString.
            if (target == typeof(string)) return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
            if (target == typeof(bool))
            {
                string s = value.ToString().Trim();
                // After trimming, only "1" and "true" in any letter case give true, so "0", "yes"
                // and "Y" give false.
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            // Enums go through Convert.ToInt32, so the column must hold a number, not a member
            // name.
            if (target.IsEnum) return Enum.ToObject(target, Convert.ToInt32(value));
            // A blank string becomes the type's default value, such as 0, false or
            // DateTime.MinValue, for value types, and null for other types. Convert.ChangeType
            // would otherwise be handed the blank text.
            if (value is string && ((string)value).Trim() == "") return target.IsValueType ? Activator.CreateInstance(target) : null;
            // Any other value goes through Convert.ChangeType, which throws if it cannot convert,
            // for example "abc" into an int.
            return Convert.ChangeType(value, target);
        }

        #endregion

        #region 命令执行

        protected DbCommand SqlCommand(string sql)
        {
            return Db.GetSqlStringCommand(sql);
        }

        /// <summary>
        /// 加入参数：null、DateTime.MinValue 写成 NULL
        /// </summary>
        protected void AddParameter(DbCommand cmd, string name, object value)
        {
            // DateTime.MinValue is treated like null, so an unset DateTime property stores NULL
            // instead of that date.
            if (value == null || (value is DateTime && (DateTime)value == DateTime.MinValue)) value = DBNull.Value;
            // Types not listed below, such as Guid, char or DBNull, are sent as DbType.String.
            // Enums are changed to their int value first.
            DbType type = DbType.String;
            if (value is int) type = DbType.Int32;
            else if (value is long) type = DbType.Int64;
            else if (value is short) type = DbType.Int16;
            else if (value is decimal) type = DbType.Decimal;
            else if (value is double) type = DbType.Double;
            else if (value is float) type = DbType.Single;
            else if (value is bool) type = DbType.Boolean;
            else if (value is DateTime) type = DbType.DateTime;
            else if (value is byte[]) type = DbType.Binary;
            else if (value is Enum) { value = Convert.ToInt32(value); type = DbType.Int32; }
            Db.AddInParameter(cmd, name, type, value);
        }

        protected int ExecuteNonQuery(DbCommand cmd, DbTransaction trans)
        {
            // Without a transaction, the Database runs the command on a connection it opens and
            // closes itself; with one, the command runs on the transaction's connection.
            return trans == null ? Db.ExecuteNonQuery(cmd) : Db.ExecuteNonQuery(cmd, trans);
        }

        protected object ExecuteScalar(DbCommand cmd, DbTransaction trans)
        {
            return trans == null ? Db.ExecuteScalar(cmd) : Db.ExecuteScalar(cmd, trans);
        }

        protected DataTable ExecuteTable(DbCommand cmd, DbTransaction trans)
        {
            DataSet ds = trans == null ? Db.ExecuteDataSet(cmd) : Db.ExecuteDataSet(cmd, trans);
            // A statement that returns no result set gives an empty DataTable instead of an index
            // error.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        protected List<T> ExecuteList(DbCommand cmd, DbTransaction trans)
        {
            List<T> list = new List<T>();
            // The using block disposes the reader once all rows are read, so the returned list
            // holds no reader open.
            using (IDataReader reader = trans == null ? Db.ExecuteReader(cmd) : Db.ExecuteReader(cmd, trans))
            {
                while (reader.Read())
                {
                    // Every row goes through the virtual DataReaderToEntity, so an override
                    // changes all list-returning queries at once.
                    list.Add(DataReaderToEntity(reader));
                }
            }
            return list;
        }

        private static string Where(string condition)
        {
            // A null or blank condition adds no where clause, so the statement covers the whole
            // table.
            return string.IsNullOrWhiteSpace(condition) ? "" : " where " + condition;
        }

        private static string OrderBy(string orderBy)
        {
            if (string.IsNullOrWhiteSpace(orderBy)) return "";
            string text = orderBy.Trim();
            // Accepts a bare list or one that already starts with "order ". "Name desc" becomes "
            // order by Name desc", and "order by Id" becomes " order by Id".
            return text.StartsWith("order ", StringComparison.OrdinalIgnoreCase) ? " " + text : " order by " + text;
        }

        private static string Column(string name)
        {
            // "Name" becomes "[Name]", and "[Name]" is left as it is.
            return name.StartsWith("[") ? name : "[" + name + "]";
        }

        private void Log(string userId, string operationType, string note, DbTransaction trans)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // test and the call cannot cause a NullReferenceException.
            OperationLogEventHandler handler = OnOperationLog;
            if (handler != null) handler(userId, tableName, operationType, note, trans);
        }

        private static string Describe(Hashtable ht)
        {
            StringBuilder sb = new StringBuilder();
            // Produces text like "Name=Tom; Age=3; " in the hashtable's enumeration order, which
            // need not follow property order.
            foreach (DictionaryEntry e in ht)
            {
                sb.Append(e.Key).Append('=').Append(e.Value).Append("; ");
            }
            return sb.ToString();
        }

        #endregion

        #region SQL 语句与事务

        /// <summary>
        /// 打开一个连接并开始事务；由调用者提交或回滚
        /// </summary>
        public DbTransaction CreateTransaction()
        {
            // The connection is kept nowhere but in the returned transaction, so closing
            // transaction.Connection after commit or rollback falls to the caller.
            DbConnection conn = Db.CreateConnection();
            conn.Open();
            return conn.BeginTransaction();
        }

        public int SqlExecute(string sql, DbTransaction trans = null)
        {
            return ExecuteNonQuery(SqlCommand(sql), trans);
        }

        /// <summary>
        /// 表格（WinGridView）按大写字段名显示 SqlTable 一类方法的结果（窗体按 "STATE" 取列）；FindBySQLString、分页查询的结果保持查询中的写法
        /// </summary>
        public const string UpperFieldNames = "UpperFieldNames";

        public DataTable SqlTable(string sql, DbTransaction trans = null)
        {
            DataTable dt = ExecuteTable(SqlCommand(sql), trans);
            // Every result that comes through SqlTable carries this flag, including those of
            // FindToDataTable, FindByView, GetSpecialFieldsData and GetFieldList.
            dt.ExtendedProperties[UpperFieldNames] = true;
            return dt;
        }

        /// <summary>
        /// 带参数的语句：values 依次绑定为 @p0、@p1…
        /// </summary>
        public int SqlExecuteByValues(string sql, object[] values, DbTransaction trans = null)
        {
            return ExecuteNonQuery(SqlCommand(sql, values), trans);
        }

        public DataTable SqlTableByValues(string sql, object[] values, DbTransaction trans = null)
        {
            return ExecuteTable(SqlCommand(sql, values), trans);
        }

        private DbCommand SqlCommand(string sql, object[] values)
        {
            DbCommand cmd = SqlCommand(sql);
            // Parameters are named by position, so the SQL must refer to @p0, @p1 and so on in the
            // order of values. A null array throws when Length is read.
            for (int i = 0; i < values.Length; i++)
            {
                AddParameter(cmd, "@p" + i, values[i]);
            }
            return cmd;
        }

        /// <summary>
        /// 第一列的值用逗号连接（每个值后带一个逗号）
        /// </summary>
        public string SqlValueList(string sql, DbTransaction trans = null)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in SqlTable(sql, trans).Rows)
            {
                // Rows 3, 5 and 8 give "3,5,8,", and no rows give an empty string.
                sb.Append(row[0]).Append(',');
            }
            return sb.ToString();
        }

        public DataSet StoreProcExecute2(string procName, DbParameter[] parameters, DbTransaction trans = null)
        {
            // The parameters are added exactly as the caller built them, so they should come from
            // the same provider as Db. All result sets are returned in the DataSet.
            DbCommand cmd = Db.GetStoredProcCommand(procName);
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    cmd.Parameters.Add(p);
                }
            }
            return trans == null ? Db.ExecuteDataSet(cmd) : Db.ExecuteDataSet(cmd, trans);
        }

        #endregion

        #region 增删改

        private DbCommand InsertCommand(Hashtable ht)
        {
            List<string> cols = new List<string>(), pars = new List<string>();
            // The command starts empty so parameters can be added while the column list is built;
            // its text is set at the end.
            DbCommand cmd = SqlCommand("");
            foreach (DictionaryEntry e in ht)
            {
                if (e.Value == null) continue; // a value not set leaves the column to its default (OperTime, AddTime ...)
                string name = e.Key.ToString();
                cols.Add(Column(name));
                // Brackets are trimmed for the parameter name, so the key "[Name]" gives column
                // [Name] and parameter @Name.
                pars.Add("@" + name.Trim('[', ']'));
                AddParameter(cmd, "@" + name.Trim('[', ']'), e.Value);
            }
            // Example: {Name=Tom, Age=3, Memo=null} gives insert into T ([Name],[Age]) values
            // (@Name,@Age), with the columns in hashtable order.
            cmd.CommandText = "insert into " + tableName + " (" + string.Join(",", cols) + ") values (" + string.Join(",", pars) + ")";
            return cmd;
        }

        public bool Insert(T obj, DbTransaction trans = null)
        {
            Hashtable ht = GetHashByEntity(obj);
            // Log is called only when at least one row was inserted. It receives trans so the
            // handler can take part in the same transaction.
            bool ok = ExecuteNonQuery(InsertCommand(ht), trans) > 0;
            if (ok) Log(obj.CurrentLoginUserId, "增加", Describe(ht), trans);
            return ok;
        }

        /// <summary>
        /// 插入并返回新记录的自增ID（同一连接上 select @@identity）
        /// </summary>
        public int Insert2(T obj, DbTransaction trans = null)
        {
            Hashtable ht = GetHashByEntity(obj);
            DbConnection conn = null;
            // @@identity belongs to the connection, so without a caller transaction this opens its
            // own connection and transaction. That keeps the insert and the select on one
            // connection.
            DbTransaction useTrans = trans;
            try
            {
                if (useTrans == null)
                {
                    conn = Db.CreateConnection();
                    conn.Open();
                    useTrans = conn.BeginTransaction();
                }
                ExecuteNonQuery(InsertCommand(ht), useTrans);
                // SQL Server returns @@identity as a numeric value; an identity of 42 comes back
                // as 42 and is converted to int below, and NULL gives 0.
                object id = ExecuteScalar(SqlCommand("select @@identity"), useTrans);
                // A caller's transaction is left open for the caller to commit.
                if (trans == null) useTrans.Commit();
                // Log receives the caller's trans, which is null when the private transaction was
                // used and has already been committed.
                Log(obj.CurrentLoginUserId, "增加", Describe(ht), trans);
                return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }
            catch
            {
                // Only a transaction opened here is rolled back; with a caller's transaction, the
                // exception is rethrown and the caller decides.
                if (trans == null && useTrans != null) useTrans.Rollback();
                throw;
            }
            finally
            {
                // Closes the private connection on both the success and failure paths; a caller's
                // connection is left open.
                if (conn != null) conn.Close();
            }
        }

        public bool Update(T obj, object primaryKeyValue, DbTransaction trans = null)
        {
            Hashtable ht = GetHashByEntity(obj);
            DbCommand cmd = SqlCommand("");
            List<string> sets = new List<string>();
            foreach (DictionaryEntry e in ht)
            {
                string name = e.Key.ToString().Trim('[', ']');
                // The key is skipped here too, so an override of GetHashByEntity that includes the
                // key still cannot put it in the set list.
                if (string.Equals(name, primaryKey, StringComparison.OrdinalIgnoreCase)) continue;
                sets.Add(Column(name) + "=@" + name);
                // Unlike InsertCommand, null values are bound here, so a null property sets its
                // column to NULL.
                AddParameter(cmd, "@" + name, e.Value);
            }
            AddParameter(cmd, KeyParameter, primaryKeyValue);
            // Example: table Users with key ID and properties Name and Age gives update Users set
            // [Name]=@Name,[Age]=@Age where [ID]=@KeyValue__.
            cmd.CommandText = "update " + tableName + " set " + string.Join(",", sets) + " where " + Column(primaryKey) + "=" + KeyParameter;
            bool ok = ExecuteNonQuery(cmd, trans) > 0;
            if (ok) Log(obj.CurrentLoginUserId, "修改", primaryKey + "=" + primaryKeyValue + "; " + Describe(ht), trans);
            return ok;
        }

        /// <summary>
        /// 执行一条 SQL，有行受影响时返回 true
        /// </summary>
        public bool Update(CommandType commandType, string sql, DbTransaction trans = null)
        {
            // For CommandType.StoredProcedure, sql is the procedure name; no parameters are added.
            DbCommand cmd = commandType == CommandType.StoredProcedure ? Db.GetStoredProcCommand(sql) : SqlCommand(sql);
            return ExecuteNonQuery(cmd, trans) > 0;
        }

        public bool InsertOrUpdate(T obj, object primaryKeyValue, DbTransaction trans = null)
        {
            // A separate select checks whether the row exists before writing. A null or empty key,
            // or a key with no matching row, falls through to Insert, whose hash leaves out the
            // key column.
            if (primaryKeyValue != null && primaryKeyValue.ToString() != "" && FindByID(primaryKeyValue, trans) != null)
            {
                return Update(obj, primaryKeyValue, trans);
            }
            return Insert(obj, trans);
        }

        public bool Delete(object key, DbTransaction trans = null, string userId = null)
        {
            // userId is used only for the log and may be null.
            DbCommand cmd = SqlCommand("delete from " + tableName + " where " + Column(primaryKey) + "=" + KeyParameter);
            AddParameter(cmd, KeyParameter, key);
            bool ok = ExecuteNonQuery(cmd, trans) > 0;
            if (ok) Log(userId, "删除", primaryKey + "=" + key, trans);
            return ok;
        }

        public bool DeleteByCondition(string condition, DbTransaction trans = null, string userId = null)
        {
            // A blank condition produces delete without a where clause, which affects every row in
            // the table.
            bool ok = ExecuteNonQuery(SqlCommand("delete from " + tableName + Where(condition)), trans) > 0;
            if (ok) Log(userId, "删除", condition, trans);
            return ok;
        }

        #endregion

        #region 查询

        public T FindByID(object key, DbTransaction trans = null)
        {
            DbCommand cmd = SqlCommand("select * from " + tableName + " where " + Column(primaryKey) + "=" + KeyParameter);
            AddParameter(cmd, KeyParameter, key);
            // Only the first row is used, and a key with no row returns null.
            return ExecuteList(cmd, trans).FirstOrDefault();
        }

        public T FindSingle(string condition, DbTransaction trans = null)
        {
            return FindSingle(condition, null, trans);
        }

        public T FindSingle(string condition, string orderBy, DbTransaction trans = null)
        {
            // top 1 with the order clause picks the first row in that order; without an order,
            // which row comes first is up to the server.
            return ExecuteList(SqlCommand("select top 1 * from " + tableName + Where(condition) + OrderBy(orderBy)), trans).FirstOrDefault();
        }

        /// <summary>
        /// 带参数的条件：values 依次绑定为 @p0、@p1…（FindByValues、FindToDataTableByValues、FindToDataTableWithPagerFByValues 同）
        /// </summary>
        public T FindSingleByValues(string condition, object[] values, DbTransaction trans = null)
        {
            return ExecuteList(SqlCommand("select top 1 * from " + tableName + Where(condition), values), trans).FirstOrDefault();
        }

        public T FindFirst(DbTransaction trans = null)
        {
            // Orders on the bracketed key, so FindFirst gets the lowest key and FindLast the
            // highest.
            return FindSingle(null, Column(primaryKey) + " asc", trans);
        }

        public T FindLast(DbTransaction trans = null)
        {
            return FindSingle(null, Column(primaryKey) + " desc", trans);
        }

        public List<T> Find(string condition, DbTransaction trans = null)
        {
            return Find(condition, null, trans);
        }

        public List<T> Find(string condition, string orderBy, DbTransaction trans = null)
        {
            return ExecuteList(SqlCommand("select * from " + tableName + Where(condition) + OrderBy(orderBy)), trans);
        }

        public List<T> FindByValues(string condition, object[] values, DbTransaction trans = null)
        {
            return ExecuteList(SqlCommand("select * from " + tableName + Where(condition), values), trans);
        }

        public List<T> GetAll(DbTransaction trans = null)
        {
            // With the constructor defaults, this orders by [ID] desc for a key named ID.
            return Find(null, Column(sortField) + (isDescending ? " desc" : " asc"), trans);
        }

        public DataTable FindToDataTable(string condition, DbTransaction trans = null)
        {
            return SqlTable("select * from " + tableName + Where(condition), trans);
        }

        public DataTable FindToDataTableByValues(string condition, object[] values, DbTransaction trans = null)
        {
            DataTable dt = SqlTableByValues("select * from " + tableName + Where(condition), values, trans);
            // SqlTableByValues does not set the grid flag itself, so it is added here to match
            // FindToDataTable.
            dt.ExtendedProperties[UpperFieldNames] = true;
            return dt;
        }

        public DataTable FindByView(string viewName, string condition, DbTransaction trans = null)
        {
            return SqlTable("select * from " + viewName + Where(condition), trans);
        }

        public DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true, DbTransaction trans = null)
        {
            // OrderBy supplies the order by keyword and the direction is appended after it, so
            // sortField "Name" gives order by Name desc.
            return SqlTable("select * from " + viewName + Where(condition) + OrderBy(sortField) + (isDescending ? " desc" : " asc"), trans);
        }

        /// <summary>
        /// sql 为完整的 select 语句（不含 where），后接条件与排序
        /// </summary>
        public DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending, DbTransaction trans = null)
        {
            // Example: sql "select a,b from T", condition "a>1", sortField "b", ascending gives
            // select a,b from T where a>1 order by b asc.
            string order = string.IsNullOrWhiteSpace(sortField) ? "" : OrderBy(sortField) + (isDescending ? " desc" : " asc");
            DataTable dt = SqlTable(sql + Where(condition) + order, trans);
            dt.ExtendedProperties.Remove(UpperFieldNames);
            return dt;
        }

        public DataTable GetSpecialFieldsData(string fields, string condition, DbTransaction trans = null)
        {
            // fields is inserted unchanged, so it can hold expressions and aliases.
            return SqlTable("select " + fields + " from " + tableName + Where(condition), trans);
        }

        /// <summary>
        /// 某列的不重复非空值（按值排序）
        /// </summary>
        public List<string> GetFieldList(string fieldName, DbTransaction trans = null)
        {
            string column = Column(fieldName);
            List<string> list = new List<string>();
            // NULL and empty-string values are filtered out in SQL, and distinct removes
            // duplicates. The sort uses the column's own type, so numbers sort numerically before
            // they are turned into strings.
            foreach (DataRow row in SqlTable("select distinct " + column + " from " + tableName + " where " + column + " is not null and " + column + "<>'' order by " + column, trans).Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        public bool IsExistRecord(string condition, DbTransaction trans = null)
        {
            return GetRecordCount(condition, trans) > 0;
        }

        public bool IsExistKey(string fieldName, object value, DbTransaction trans = null)
        {
            DbCommand cmd = SqlCommand("select count(*) from " + tableName + " where " + Column(fieldName) + "=@FieldValue__");
            AddParameter(cmd, "@FieldValue__", value);
            // count(*) always returns one row, so the scalar is never null here.
            return Convert.ToInt32(ExecuteScalar(cmd, trans)) > 0;
        }

        public int GetRecordCount(string condition = null, DbTransaction trans = null)
        {
            return Convert.ToInt32(ExecuteScalar(SqlCommand("select count(*) from " + tableName + Where(condition)), trans));
        }

        #endregion

        #region 分页

        private string PageSql(string fields, string from, string condition, PagerInfo info, string sortField, bool isDescending)
        {
            // Example: page 3 with PageSize 20 gives rows 41 to 60. Page indexes start at 1; index
            // 0 gives rows -19 to 0, which match no row.
            int start = (info.CurrentPageIndex - 1) * info.PageSize + 1;
            int end = info.CurrentPageIndex * info.PageSize;
            // A blank sort falls back to the bracketed key. A given sortField is used raw with the
            // direction appended, so it should be one expression with no asc or desc of its own.
            string order = string.IsNullOrWhiteSpace(sortField) ? Column(primaryKey) : sortField;
            // ROW_NUMBER numbers the filtered rows in the inner query. The outer query keeps the
            // page's range and sorts by that number, so the page keeps the chosen order. from may
            // be a join, because it is pasted as given.
            return "select * from (select ROW_NUMBER() OVER (order by " + order + (isDescending ? " desc" : " asc") + ") as " + RowNumberColumn + ", "
                + fields + " from " + from + Where(condition) + ") T__ where " + RowNumberColumn + " between " + start + " and " + end
                + " order by " + RowNumberColumn;
        }

        private int PageCount(string from, string condition, object[] values, DbTransaction trans)
        {
            // Counts with the same from, condition and values as the page query, so RecordCount
            // matches the rows paging walks through.
            return Convert.ToInt32(ExecuteScalar(SqlCommand("select count(*) from " + from + Where(condition), values), trans));
        }

        public List<T> FindWithPager(string condition, ref PagerInfo info, DbTransaction trans = null)
        {
            // A null info is replaced by a new PagerInfo; because info is ref, the caller receives
            // it with RecordCount filled in.
            if (info == null) info = new PagerInfo();
            // An empty array binds no parameters, so condition must not refer to @p0 and the like.
            info.RecordCount = PageCount(tableName, condition, new object[0], trans);
            // Uses the class sortField and isDescending, and selects only the table's own columns
            // plus the row number.
            return ExecuteList(SqlCommand(PageSql(tableName + ".*", tableName, condition, info, sortField, isDescending)), trans);
        }

        public DataTable FindToDataTableWithPager(string condition, ref PagerInfo info, DbTransaction trans = null)
        {
            // The table's own columns with the class sort settings, passed to the general pager.
            return FindToDataTableWithPagerF(tableName + ".*", tableName, condition, ref info, sortField, isDescending, trans);
        }

        public DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true, DbTransaction trans = null)
        {
            return FindToDataTableWithPagerFByValues(fields, from, condition, ref info, sortField, isDescending, new object[0], trans);
        }

        public DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, object[] values, DbTransaction trans = null)
        {
            if (info == null) info = new PagerInfo();
            info.RecordCount = PageCount(from, condition, values, trans);
            // MariaDB 不接受 "表达式, *"，单独的 * 写成 表名.*
            if (string.IsNullOrWhiteSpace(fields) || fields.Trim() == "*") fields = from.Trim() + ".*";
            // values is bound again for the page query, since the count above used a separate
            // command.
            DataTable dt = SqlTableByValues(PageSql(fields, from, condition, info, sortField, isDescending), values, trans);
            // The row-number column exists only for paging, so it is dropped. The grid flag is not
            // set here, so column names keep the query's spelling.
            if (dt.Columns.Contains(RowNumberColumn)) dt.Columns.Remove(RowNumberColumn);
            return dt;
        }

        #endregion
    }
}
