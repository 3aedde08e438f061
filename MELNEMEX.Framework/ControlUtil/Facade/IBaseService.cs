/*
 * Declares the common data operations that every service contract inherits and that both the
 * in-process caller and the WCF caller implement. Code holding an IBaseService<T> therefore does
 * not know which transport serves it. It mirrors IBaseDAL without the transaction parameters, so a
 * transaction never crosses this boundary. It also leaves out several DAL members, such as GetAll,
 * InsertOrUpdate and stored procedure calls.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 通用服务契约：每个 I*Service 都继承它；本地调用类（BaseLocalService）与 WCF 调用类（BaseWCFService）都实现它。
    /// 作为 WCF 契约，操作名不重复（不用重载）。
    /// </summary>
    [ServiceContract]
    public interface IBaseService<T> where T : BaseEntity
    {
        /// <summary>
        /// Runs the sql as given, so any values must already be part of the text, unlike in the
        /// ByValues variants.
        /// </summary>
        [OperationContract] DataTable SqlTable(string sql);
        /// <summary>带参数的语句：values 依次绑定为 @p0、@p1…</summary>
        [OperationContract] int SqlExecuteByValues(string sql, params object[] values);
        [OperationContract] DataTable SqlTableByValues(string sql, params object[] values);
        [OperationContract] string SqlValueList(string sql);
        [OperationContract] bool Insert(T obj);
        [OperationContract] int Insert2(T obj);
        [OperationContract] bool Update(T obj, object primaryKeyValue);
        [OperationContract] bool Delete(object key);
        [OperationContract] bool DeleteByCondition(string condition);
        [OperationContract] T FindByID(object key);
        [OperationContract] T FindSingle(string condition);
        [OperationContract] T FindSingle2(string condition, string orderBy);
        /// <summary>带参数的条件：values 依次绑定为 @p0、@p1…（FindByValues、FindToDataTableByValues、FindToDataTableWithPagerFByValues 同）</summary>
        [OperationContract] T FindSingleByValues(string condition, params object[] values);
        [OperationContract] List<T> Find(string condition);
        [OperationContract] List<T> Find2(string condition, string orderBy);
        [OperationContract] List<T> FindByValues(string condition, params object[] values);
        /// <summary>
        /// info carries page settings in and comes back as the server's copy. Over WCF the caller
        /// receives a new PagerInfo built from the reply.
        /// </summary>
        [OperationContract] List<T> FindWithPager(string condition, ref PagerInfo info);
        [OperationContract] DataTable FindToDataTable(string condition);
        [OperationContract] DataTable FindToDataTableByValues(string condition, params object[] values);
        [OperationContract] DataTable FindToDataTableWithPager(string condition, ref PagerInfo info);
        /// <summary>
        /// isDescending defaults to true when a caller omits it.
        /// </summary>
        [OperationContract] DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true);
        [OperationContract] DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, params object[] values);
        [OperationContract] DataTable FindByView(string viewName, string condition);
        [OperationContract] DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true);
        [OperationContract] DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending);
        [OperationContract] DataTable GetSpecialFieldsData(string fields, string condition);
        [OperationContract] List<string> GetFieldList(string fieldName);
        /// <summary>
        /// info is passed by value, so over WCF nothing written to it on the server comes back.
        /// BaseWCFService therefore implements this through FindToDataTableWithPagerF.
        /// </summary>
        [OperationContract] DataTable FindByViewWithPager2(string fields, string from, string condition, string sortField, bool isDescending, PagerInfo info);
        [OperationContract] bool IsExistRecord(string condition);
        [OperationContract] bool IsExistKey(string fieldName, object value);
        [OperationContract] int GetRecordCount();
        /// <summary>
        /// Gives the same count as GetRecordCount, restricted by condition.
        /// </summary>
        [OperationContract] int GetRecordCount2(string condition);
        [OperationContract] Dictionary<string, string> GetColumnNameAlias();
        [OperationContract] Dictionary<string, string> GetFieldTypeList();
    }
}
