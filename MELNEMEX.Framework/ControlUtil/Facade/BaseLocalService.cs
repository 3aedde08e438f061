/*
 * Serves every common IBaseService operation inside the process by passing it straight to the
 * BaseBLL given to the constructor. A caller picked by CallerFactory in local mode therefore works
 * against the same contract as the WCF caller. Nothing is serialized: arguments, returned entities
 * and PagerInfo objects pass through as they are. ref parameters are forwarded as ref, so the
 * BLL's paging results land in the caller's own variable. The BLL reference is the only state
 * kept, and every member is virtual so a subclass can replace single operations.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 本地（进程内）调用：所有通用操作直接转给业务类
    /// </summary>
    public class BaseLocalService<T> : IBaseService<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// Set once by the constructor and used by every operation. A null bll therefore shows up
        /// only as a NullReferenceException on the first call.
        /// </summary>
        protected BaseBLL<T> baseBLL;

        /// <summary>
        /// CallerFactory only picks classes with a public parameterless constructor. A derived
        /// caller must therefore supply the BLL itself from such a constructor.
        /// </summary>
        public BaseLocalService(BaseBLL<T> bll)
        {
            baseBLL = bll;
        }

        public virtual DataTable SqlTable(string sql) { return baseBLL.SqlTable(sql); }
        public virtual int SqlExecuteByValues(string sql, params object[] values) { return baseBLL.SqlExecuteByValues(sql, values); }
        public virtual DataTable SqlTableByValues(string sql, params object[] values) { return baseBLL.SqlTableByValues(sql, values); }
        public virtual string SqlValueList(string sql) { return baseBLL.SqlValueList(sql); }
        public virtual bool Insert(T obj) { return baseBLL.Insert(obj); }
        public virtual int Insert2(T obj) { return baseBLL.Insert2(obj); }
        public virtual bool Update(T obj, object primaryKeyValue) { return baseBLL.Update(obj, primaryKeyValue); }
        public virtual bool Delete(object key) { return baseBLL.Delete(key); }
        public virtual bool DeleteByCondition(string condition) { return baseBLL.DeleteByCondition(condition); }
        public virtual T FindByID(object key) { return baseBLL.FindByID(key); }
        public virtual T FindSingle(string condition) { return baseBLL.FindSingle(condition); }
        public virtual T FindSingle2(string condition, string orderBy) { return baseBLL.FindSingle2(condition, orderBy); }
        public virtual T FindSingleByValues(string condition, params object[] values) { return baseBLL.FindSingleByValues(condition, values); }
        public virtual List<T> Find(string condition) { return baseBLL.Find(condition); }
        public virtual List<T> Find2(string condition, string orderBy) { return baseBLL.Find2(condition, orderBy); }
        public virtual List<T> FindByValues(string condition, params object[] values) { return baseBLL.FindByValues(condition, values); }
        /// <summary>
        /// info is forwarded by ref, so page settings go in and whatever the BLL writes back, such
        /// as a record count, reaches the caller's variable.
        /// </summary>
        public virtual List<T> FindWithPager(string condition, ref PagerInfo info) { return baseBLL.FindWithPager(condition, ref info); }
        public virtual DataTable FindToDataTable(string condition) { return baseBLL.FindToDataTable(condition); }
        public virtual DataTable FindToDataTableByValues(string condition, params object[] values) { return baseBLL.FindToDataTableByValues(condition, values); }
        public virtual DataTable FindToDataTableWithPager(string condition, ref PagerInfo info) { return baseBLL.FindToDataTableWithPager(condition, ref info); }
        public virtual DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true) { return baseBLL.FindToDataTableWithPagerF(fields, from, condition, ref info, sortField, isDescending); }
        public virtual DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, params object[] values) { return baseBLL.FindToDataTableWithPagerFByValues(fields, from, condition, ref info, sortField, isDescending, values); }
        public virtual DataTable FindByView(string viewName, string condition) { return baseBLL.FindByView(viewName, condition); }
        public virtual DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true) { return baseBLL.FindByView2(viewName, condition, sortField, isDescending); }
        public virtual DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending) { return baseBLL.FindBySQLString(sql, condition, sortField, isDescending); }
        public virtual DataTable GetSpecialFieldsData(string fields, string condition) { return baseBLL.GetSpecialFieldsData(fields, condition); }
        public virtual List<string> GetFieldList(string fieldName) { return baseBLL.GetFieldList(fieldName); }
        /// <summary>
        /// The contract gives this operation no ref, so the BLL works on the local parameter. A
        /// PagerInfo it replaces stays here, and only changes it makes on the passed object itself
        /// reach the caller.
        /// </summary>
        public virtual DataTable FindByViewWithPager2(string fields, string from, string condition, string sortField, bool isDescending, PagerInfo info) { return baseBLL.FindToDataTableWithPagerF(fields, from, condition, ref info, sortField, isDescending); }
        public virtual bool IsExistRecord(string condition) { return baseBLL.IsExistRecord(condition); }
        public virtual bool IsExistKey(string fieldName, object value) { return baseBLL.IsExistKey(fieldName, value); }
        public virtual int GetRecordCount() { return baseBLL.GetRecordCount(); }
        /// <summary>
        /// Maps onto the condition form of the BLL's GetRecordCount, while GetRecordCount above
        /// calls the form without arguments.
        /// </summary>
        public virtual int GetRecordCount2(string condition) { return baseBLL.GetRecordCount(condition); }
        public virtual Dictionary<string, string> GetColumnNameAlias() { return baseBLL.GetColumnNameAlias(); }
        public virtual Dictionary<string, string> GetFieldTypeList() { return baseBLL.GetFieldTypeList(); }
    }
}
