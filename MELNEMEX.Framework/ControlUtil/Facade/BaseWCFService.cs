/*
 * Runs each common IBaseService operation on a remote service. Every call asks the subclass's
 * CreateClient for a fresh channel, invokes the same operation on it through Call, and then closes
 * the channel, or aborts it and rethrows if anything fails. No channel outlives one operation, and
 * no state is shared between calls. Paging operations copy the PagerInfo into a local, let the
 * channel replace it with the reply's copy, and hand that back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// WCF 调用：每个通用操作从 CreateClient() 取一个通道，调用后关闭
    /// </summary>
    public abstract class BaseWCFService<T> : IBaseService<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// 客户端配置文件名（如 WcfConfig.config）
        /// </summary>
        protected string configurationPath;

        /// <summary>
        /// 终结点配置名（如 WSHttpBinding_IArrangeService）
        /// </summary>
        protected string endpointConfigurationName;

        /// <summary>
        /// Must return a new channel on every call, because Call closes it after a single operation
        /// and a closed channel cannot be used again.
        /// </summary>
        protected abstract IBaseService<T> CreateClient();

        /// <summary>
        /// The result is captured through the closure because Using takes an Action. If the
        /// operation or Close throws, the exception propagates and the default value is never
        /// returned.
        /// </summary>
        private TResult Call<TResult>(Func<IBaseService<T>, TResult> call)
        {
            IBaseService<T> client = CreateClient();
            TResult result = default(TResult);
            ((ICommunicationObject)client).Using(c => { result = call(client); });
            return result;
        }

        /// <summary>
        /// Every one-line operation here goes through Call, so each opens and closes its own
        /// channel and two calls in a row never share a connection.
        /// </summary>
        public virtual DataTable SqlTable(string sql) { return Call(c => c.SqlTable(sql)); }
        public virtual int SqlExecuteByValues(string sql, params object[] values) { return Call(c => c.SqlExecuteByValues(sql, values)); }
        public virtual DataTable SqlTableByValues(string sql, params object[] values) { return Call(c => c.SqlTableByValues(sql, values)); }
        public virtual string SqlValueList(string sql) { return Call(c => c.SqlValueList(sql)); }
        public virtual bool Insert(T obj) { return Call(c => c.Insert(obj)); }
        public virtual int Insert2(T obj) { return Call(c => c.Insert2(obj)); }
        public virtual bool Update(T obj, object primaryKeyValue) { return Call(c => c.Update(obj, primaryKeyValue)); }
        public virtual bool Delete(object key) { return Call(c => c.Delete(key)); }
        public virtual bool DeleteByCondition(string condition) { return Call(c => c.DeleteByCondition(condition)); }
        public virtual T FindByID(object key) { return Call(c => c.FindByID(key)); }
        public virtual T FindSingle(string condition) { return Call(c => c.FindSingle(condition)); }
        public virtual T FindSingle2(string condition, string orderBy) { return Call(c => c.FindSingle2(condition, orderBy)); }
        public virtual T FindSingleByValues(string condition, params object[] values) { return Call(c => c.FindSingleByValues(condition, values)); }
        public virtual List<T> Find(string condition) { return Call(c => c.Find(condition)); }
        public virtual List<T> Find2(string condition, string orderBy) { return Call(c => c.Find2(condition, orderBy)); }
        public virtual List<T> FindByValues(string condition, params object[] values) { return Call(c => c.FindByValues(condition, values)); }
        public virtual DataTable FindToDataTable(string condition) { return Call(c => c.FindToDataTable(condition)); }
        public virtual DataTable FindToDataTableByValues(string condition, params object[] values) { return Call(c => c.FindToDataTableByValues(condition, values)); }
        public virtual DataTable FindByView(string viewName, string condition) { return Call(c => c.FindByView(viewName, condition)); }
        public virtual DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true) { return Call(c => c.FindByView2(viewName, condition, sortField, isDescending)); }
        public virtual DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending) { return Call(c => c.FindBySQLString(sql, condition, sortField, isDescending)); }
        public virtual DataTable GetSpecialFieldsData(string fields, string condition) { return Call(c => c.GetSpecialFieldsData(fields, condition)); }
        public virtual List<string> GetFieldList(string fieldName) { return Call(c => c.GetFieldList(fieldName)); }
        public virtual bool IsExistRecord(string condition) { return Call(c => c.IsExistRecord(condition)); }
        public virtual bool IsExistKey(string fieldName, object value) { return Call(c => c.IsExistKey(fieldName, value)); }
        public virtual int GetRecordCount() { return Call(c => c.GetRecordCount()); }
        public virtual int GetRecordCount2(string condition) { return Call(c => c.GetRecordCount2(condition)); }
        public virtual Dictionary<string, string> GetColumnNameAlias() { return Call(c => c.GetColumnNameAlias()); }
        public virtual Dictionary<string, string> GetFieldTypeList() { return Call(c => c.GetFieldTypeList()); }

        /// <summary>
        /// A ref parameter cannot be captured by a lambda, so info is copied to pager, passed by
        /// ref to the channel and copied back. Over WCF the returned pager is a new object built
        /// from the reply, not the one the caller passed in.
        /// </summary>
        public virtual List<T> FindWithPager(string condition, ref PagerInfo info)
        {
            PagerInfo pager = info;
            List<T> result = Call(c => c.FindWithPager(condition, ref pager));
            info = pager;
            return result;
        }

        /// <summary>
        /// Uses the same copy-in, copy-out through a local as FindWithPager.
        /// </summary>
        public virtual DataTable FindToDataTableWithPager(string condition, ref PagerInfo info)
        {
            PagerInfo pager = info;
            DataTable result = Call(c => c.FindToDataTableWithPager(condition, ref pager));
            info = pager;
            return result;
        }

        /// <summary>
        /// The contract passes info here without ref, so the server's page results could not come
        /// back through it. This method calls the ref operation FindToDataTableWithPagerF instead
        /// and copies only RecordCount onto the caller's object, which it cannot replace. Example:
        /// a reply with RecordCount 57 sets info.RecordCount to 57 and leaves the caller's other
        /// page settings as they were.
        /// </summary>
        public virtual DataTable FindByViewWithPager2(string fields, string from, string condition, string sortField, bool isDescending, PagerInfo info)
        {
            PagerInfo pager = info;
            DataTable result = Call(c => c.FindToDataTableWithPagerF(fields, from, condition, ref pager, sortField, isDescending));
            // Either side may be null: the caller may pass no pager, and the reply may carry none
            // back.
            if (info != null && pager != null) info.RecordCount = pager.RecordCount;
            return result;
        }

        public virtual DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true)
        {
            PagerInfo pager = info;
            DataTable result = Call(c => c.FindToDataTableWithPagerF(fields, from, condition, ref pager, sortField, isDescending));
            info = pager;
            return result;
        }

        public virtual DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, params object[] values)
        {
            PagerInfo pager = info;
            DataTable result = Call(c => c.FindToDataTableWithPagerFByValues(fields, from, condition, ref pager, sortField, isDescending, values));
            info = pager;
            return result;
        }
    }
}
