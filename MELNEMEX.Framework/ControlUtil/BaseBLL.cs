/*
 * Gives a business class the full set of data operations by forwarding each call to a data-access
 * object chosen by naming convention. A subclass calls Init with its own full type name and the
 * name of the DAL assembly; Init derives the DAL type name, creates that type and keeps the
 * instance in baseDal. Every other member passes its arguments straight to baseDal and returns the
 * result unchanged. Init must therefore run before any of them, or baseDal is still null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 业务逻辑基类：Init 按命名规则反射创建对应的数据访问类，通用操作转给它
    /// </summary>
    public class BaseBLL<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// 数据访问对象（业务类可转换为具体的 IDAL 接口）
        /// </summary>
        protected IBaseDAL<T> baseDal;

        /// <summary>
        /// 例：bllFullName = "Zendator.LMS.BLL.Arrange"，bllPrefix = "BLL." → 在程序集 dalAssemblyName 中
        /// 创建 "Zendator.LMS.DALSQL.Arrange"
        /// </summary>
        protected void Init(string bllFullName, string dalAssemblyName, string bllPrefix = "BLL.")
        {
            // Replace swaps every occurrence of bllPrefix, not only the first, so "A.BLL.X.BLL.Y"
            // becomes "A.DALSQL.X.DALSQL.Y". If the prefix is absent, the name stays the same and
            // the lookup searches the DAL assembly for the business class's own name.
            string dalTypeName = bllFullName.Replace(bllPrefix, "DALSQL.");
            // Assembly.Load takes an assembly name, not a file path, and throws if the assembly
            // cannot be resolved.
            Assembly assembly = Assembly.Load(dalAssemblyName);
            // GetType returns null instead of throwing for an unknown name, and the check below
            // turns that into a descriptive exception.
            Type type = assembly.GetType(dalTypeName);
            if (type == null)
            {
                throw new InvalidOperationException("数据访问类 " + dalTypeName + " 在程序集 " + dalAssemblyName + " 中不存在");
            }
            // CreateInstance needs a public parameterless constructor on the DAL type. The as-cast
            // gives null when the object does not implement IBaseDAL<T>, so a wrong type fails
            // during Init rather than on first use.
            baseDal = Activator.CreateInstance(type) as IBaseDAL<T>;
            if (baseDal == null)
            {
                throw new InvalidOperationException(dalTypeName + " 没有实现 IBaseDAL<" + typeof(T).Name + ">");
            }
        }

        /// <summary>
        /// Every member from here on forwards to baseDal; a NullReferenceException in any of them
        /// means Init was never called. They are virtual so a business class can wrap a single
        /// operation with its own checks.
        /// </summary>
        public virtual DataTable SqlTable(string sql) { return baseDal.SqlTable(sql); }
        public virtual int SqlExecute(string sql) { return baseDal.SqlExecute(sql); }
        public virtual int SqlExecuteByValues(string sql, object[] values) { return baseDal.SqlExecuteByValues(sql, values); }
        public virtual DataTable SqlTableByValues(string sql, object[] values) { return baseDal.SqlTableByValues(sql, values); }
        public virtual string SqlValueList(string sql) { return baseDal.SqlValueList(sql); }
        public virtual bool Insert(T obj) { return baseDal.Insert(obj); }
        public virtual int Insert2(T obj) { return baseDal.Insert2(obj); }
        public virtual bool Update(T obj, object primaryKeyValue) { return baseDal.Update(obj, primaryKeyValue); }
        public virtual bool InsertOrUpdate(T obj, object primaryKeyValue) { return baseDal.InsertOrUpdate(obj, primaryKeyValue); }
        public virtual bool Delete(object key) { return baseDal.Delete(key); }
        public virtual bool DeleteByCondition(string condition) { return baseDal.DeleteByCondition(condition); }
        public virtual T FindByID(object key) { return baseDal.FindByID(key); }
        public virtual T FindSingle(string condition) { return baseDal.FindSingle(condition); }
        /// <summary>
        /// FindSingle2 and Find2 map onto the two-argument FindSingle and Find of the data layer,
        /// which take an order clause after the condition.
        /// </summary>
        public virtual T FindSingle2(string condition, string orderBy) { return baseDal.FindSingle(condition, orderBy); }
        public virtual T FindSingleByValues(string condition, object[] values) { return baseDal.FindSingleByValues(condition, values); }
        public virtual List<T> Find(string condition) { return baseDal.Find(condition); }
        public virtual List<T> Find2(string condition, string orderBy) { return baseDal.Find(condition, orderBy); }
        public virtual List<T> FindByValues(string condition, object[] values) { return baseDal.FindByValues(condition, values); }
        public virtual List<T> GetAll() { return baseDal.GetAll(); }
        /// <summary>
        /// info is passed by reference because the data layer may replace it and fills in its
        /// record count, and the caller sees both changes.
        /// </summary>
        public virtual List<T> FindWithPager(string condition, ref PagerInfo info) { return baseDal.FindWithPager(condition, ref info); }
        public virtual DataTable FindToDataTable(string condition) { return baseDal.FindToDataTable(condition); }
        public virtual DataTable FindToDataTableByValues(string condition, object[] values) { return baseDal.FindToDataTableByValues(condition, values); }
        public virtual DataTable FindToDataTableWithPager(string condition, ref PagerInfo info) { return baseDal.FindToDataTableWithPager(condition, ref info); }
        /// <summary>
        /// isDescending defaults to true here, but the ByValues variant below must state it
        /// explicitly because values follows it.
        /// </summary>
        public virtual DataTable FindToDataTableWithPagerF(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending = true) { return baseDal.FindToDataTableWithPagerF(fields, from, condition, ref info, sortField, isDescending); }
        public virtual DataTable FindToDataTableWithPagerFByValues(string fields, string from, string condition, ref PagerInfo info, string sortField, bool isDescending, object[] values) { return baseDal.FindToDataTableWithPagerFByValues(fields, from, condition, ref info, sortField, isDescending, values); }
        public virtual DataTable FindByView(string viewName, string condition) { return baseDal.FindByView(viewName, condition); }
        public virtual DataTable FindByView2(string viewName, string condition, string sortField, bool isDescending = true) { return baseDal.FindByView2(viewName, condition, sortField, isDescending); }
        public virtual DataTable FindBySQLString(string sql, string condition, string sortField, bool isDescending) { return baseDal.FindBySQLString(sql, condition, sortField, isDescending); }
        public virtual DataTable GetSpecialFieldsData(string fields, string condition) { return baseDal.GetSpecialFieldsData(fields, condition); }
        public virtual List<string> GetFieldList(string fieldName) { return baseDal.GetFieldList(fieldName); }
        public virtual bool IsExistRecord(string condition) { return baseDal.IsExistRecord(condition); }
        public virtual bool IsExistKey(string fieldName, object value) { return baseDal.IsExistKey(fieldName, value); }
        public virtual int GetRecordCount(string condition = null) { return baseDal.GetRecordCount(condition); }
        public virtual Dictionary<string, string> GetColumnNameAlias() { return baseDal.GetColumnNameAlias(); }
        public virtual Dictionary<string, string> GetFieldTypeList() { return baseDal.GetFieldTypeList(); }
    }
}
