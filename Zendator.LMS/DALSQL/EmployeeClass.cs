/*
 * Maps TO_EmployeeClass rows to EmployeeClassInfo for the base data-access class and builds the
 * employee class hierarchy as a tree. GetTree loads every valid class once and takes those whose
 * ParentCode is -1 as roots. GetNode then walks down by matching ParentCode to Code in that
 * in-memory table, while fetching each node's own entity from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Linq;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 人力资源-员工类型
    /// </summary>
    public class EmployeeClass : BaseDALSQL<EmployeeClassInfo>, IEmployeeClass
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static EmployeeClass Instance
        {
            get { return new EmployeeClass(); }
        }

        public EmployeeClass() : base("TO_EmployeeClass", "ID")
        {

        }

        protected override EmployeeClassInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new EmployeeClassInfo();
            var reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.Code = reader.GetString("Code");
            info.Name = reader.GetString("Name");
            info.ParentCode = reader.GetString("ParentCode");
            info.Remark = reader.GetString("Remark");
            info.IsValid = reader.GetString("IsValid");
            return info;
        }

        protected override Hashtable GetHashByEntity(EmployeeClassInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            table.Add("Code", info.Code);
            table.Add("Name", info.Name);
            table.Add("ParentCode", info.ParentCode);
            table.Add("Remark", info.Remark);
            table.Add("IsValid", info.IsValid);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            map.Add("Code", "类别编码");
            map.Add("Name", "类别名称");
            map.Add("ParentCode", "父类别编码");
            map.Add("Remark", "说明");
            map.Add("IsValid", "是否有效");
            return map;
        }

        /// <summary>
        /// Returns one node per root class, each with its full subtree of valid classes, or an
        /// empty list when no valid root exists.
        /// </summary>
        public List<EmployeeClassNodeInfo> GetTree()
        {
            var list = new List<EmployeeClassNodeInfo>();

            var dt = SqlTable("select * from TO_EmployeeClass where IsValid='1'");

            // Formats to the filter ParentCode = '-1', so roots are marked by the string -1.
            var ds = dt.Select(string.Format(" ParentCode = '{0}' ", -1));

            for (int i = 0; i < ds.Length; i++)
            {
                var id = ds[i]["Code"].ToString();
                var node = GetNode(id, dt);
                list.Add(node);
            }

            return list;
        }

        private EmployeeClassNodeInfo GetNode(string id, DataTable dt)
        {
            // Quotes are doubled, so O'B becomes O''B, because the code goes into both an SQL
            // where clause and a DataTable filter, which both read '' as one quote.
            var safeId = id.Replace("'", "''");
            // Each node issues its own query, and this lookup does not filter on IsValid, unlike
            // the preloaded table the children come from.
            var model = FindSingle("code='" + safeId + "'");
            var node = new EmployeeClassNodeInfo(model);

            // Children come only from the preloaded valid rows, and recursion stops at a code with
            // no child rows, so Code and ParentCode must form a tree with no cycle.
            var childrenRow = dt.Select(string.Format(" ParentCode='{0}' ", safeId));

            for (int i = 0; i < childrenRow.Length; i++)
            {
                var checkCode = childrenRow[i]["code"].ToString();
                var childrenNode = GetNode(checkCode, dt);
                node.Children.Add(childrenNode);
            }

            return node;
        }
    }
}
