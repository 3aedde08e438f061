/*
 * Declares the data access operations for one entity type that the business layer builds on. Every
 * member accepts an optional DbTransaction, so several calls can run in one transaction obtained
 * from CreateTransaction. Unlike the service contract, it uses overloads and optional parameters,
 * which the service layer turns into separately named operations.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 数据访问层通用接口（BaseDALSQL 实现）
    /// </summary>
    public interface IBaseDAL<T> where T : BaseEntity
    {
        event OperationLogEventHandler OnOperationLog;

        /// <summary>
        /// Pass the returned transaction as trans to each call that must commit or roll back
        /// together.
        /// </summary>
        DbTransaction CreateTransaction();
        int SqlExecute(string sql, DbTransaction trans = null);
        DataTable SqlTable(string sql, DbTransaction trans = null);
        int SqlExecuteByValues(string sql, object[] values, DbTransaction trans = null);
        DataTable SqlTableByValues(string sql, object[] values, DbTransaction trans = null);
        string SqlValueList(string sql, DbTransaction trans = null);
        DataSet StoreProcExecute2(string procName, DbParameter[] parameters, DbTransaction trans = null);

        bool Insert(T obj, DbTransaction trans = null);
        int Insert2(T obj, DbTransaction trans = null);
        bool Update(T obj, object primaryKeyValue, DbTransaction trans = null);
        /// <summary>
        /// This overload runs a command of the given type instead of updating from an entity.
        /// </summary>
        bool Update(CommandType commandType, string sql, DbTransaction trans = null);
        bool InsertOrUpdate(T obj, object primaryKeyValue, DbTransaction trans = null);
        /// <summary>
        /// Insert and Update receive an entity that carries CurrentLoginUserId. Delete and
        /// DeleteByCondition get only a key or a condition, so the user id comes as a separate
        /// optional argument.
        /// </summary>
        bool Delete(object key, DbTransaction trans = null, string userId = null);
        bool DeleteByCondition(string condition, DbTransaction trans = null, string userId = null);

        T FindByID(object key, DbTransaction trans = null);
        T FindSingle(string condition, DbTransaction trans = null);
        /// <summary>
        /// The service contract exposes this overload as FindSingle2, and Find with orderBy as
        /// Find2.
        /// </summary>
        T FindSingle(string condition, string orderBy, DbTransaction trans = null);
        T FindSingleByValues(string condition, object[] values, DbTransaction trans = null);
        T FindFirst(DbTransaction trans = null);
        T FindLast(DbTransaction trans = null);
        List<T> Find(string condition, DbTransaction trans = null);
        List<T> Find(string condition, string orderBy, DbTransaction trans = null);
        List<T> FindByValues(string condition, object[] values, DbTransaction trans = null);
        List<T> GetAll(DbTransaction trans = null);
        /// <summary>
        /// info is ref so the implementation can return paging results in it. The same holds for
        /// the WithPager DataTable methods.
        /// </summary>
        List<T> FindWithPager(string condition, ref PagerInfo info, DbTransaction trans = null);

        DataTable FindToDataTable(string condition, DbTransaction trans = null);
        DataTable FindToDataTableByValues(string condition, object[] values, DbTransaction trans = null);
        DataTable FindToDataTableWithPager(string condition, ref PagerInfo info, DbTransaction trans = null);
        DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true, DbTransaction trans = null);
        DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, object[] values, DbTransaction trans = null);
        DataTable FindByView(string viewName, string condition, DbTransaction trans = null);
        DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true, DbTransaction trans = null);
        DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending, DbTransaction trans = null);
        DataTable GetSpecialFieldsData(string fields, string condition, DbTransaction trans = null);
        List<string> GetFieldList(string fieldName, DbTransaction trans = null);

        bool IsExistRecord(string condition, DbTransaction trans = null);
        bool IsExistKey(string fieldName, object value, DbTransaction trans = null);
        /// <summary>
        /// The service contract splits this one method into GetRecordCount and GetRecordCount2.
        /// </summary>
        int GetRecordCount(string condition = null, DbTransaction trans = null);

        Dictionary<string, string> GetColumnNameAlias();
        Dictionary<string, string> GetFieldTypeList();
    }
}
