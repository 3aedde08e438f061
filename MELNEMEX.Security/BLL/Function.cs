/*
 * Answers permission questions over functions linked to roles and, through roles, to users, and
 * returns either flat lists or trees. Query values are collected in one list in the same order as
 * their @p placeholders, and TypeFilter appends the optional system-type condition as the next
 * index. The tree methods copy rows into FunctionNodeInfo nodes and pass them to TreeHelper.Build,
 * so every call rebuilds its tree from a fresh query.
 */
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 功能（权限）业务类（T_ACL_Function；角色-功能 T_ACL_Role_Function，用户-角色 T_ACL_User_Role）
    /// </summary>
    public class Function : SecurityBLL<FunctionInfo>
    {
        /// <summary>
        /// Adds typeID to values and names it by its index, so it must run after every other value
        /// is already in the list; an empty or null typeID adds nothing and returns an empty
        /// string.
        /// </summary>
        private static string TypeFilter(string typeID, List<object> values)
        {
            if (string.IsNullOrEmpty(typeID)) return "";
            values.Add(typeID);
            return " and a.SystemType_ID=@p" + (values.Count - 1);
        }

        /// <summary>
        /// 多个角色（逗号分隔的ID）拥有的功能
        /// </summary>
        public List<FunctionInfo> GetFunctions(string roleIDs, string typeID)
        {
            List<object> values = new List<object>();
            // For roleIDs "2,x,5" this gives values [2,5] and placeholders "@p0,@p1", so a later
            // typeID becomes @p2.
            string ids = IdParameters(roleIDs, 0, values);
            // With no parsable ID the query would contain "in ()", so the query is skipped and an
            // empty list is returned.
            if (ids == "") return new List<FunctionInfo>();
            // distinct keeps a function that is granted by several roles from appearing twice.
            string sql = "select distinct a.* from T_ACL_Function a inner join T_ACL_Role_Function b on a.ID=b.Function_ID where b.Role_ID in (" + ids + ")";
            sql += TypeFilter(typeID, values);
            return Dal.QueryList(sql, values.ToArray());
        }

        public List<FunctionInfo> GetFunctionsByRole(int roleID)
        {
            return GetFunctions(roleID.ToString(), null);
        }

        /// <summary>
        /// 用户通过其角色拥有的功能
        /// </summary>
        public List<FunctionInfo> GetFunctionsByUser(int userID, string typeID)
        {
            // The user ID already takes @p0, so TypeFilter names the type @p1.
            List<object> values = new List<object> { userID };
            string sql = "select distinct a.* from T_ACL_Function a inner join T_ACL_Role_Function b on a.ID=b.Function_ID"
                + " inner join T_ACL_User_Role c on b.Role_ID=c.Role_ID where c.User_ID=@p0";
            sql += TypeFilter(typeID, values);
            return Dal.QueryList(sql, values.ToArray());
        }

        private static List<FunctionNodeInfo> Tree(IEnumerable<FunctionInfo> list)
        {
            // SortCode is a string, so "10" sorts before "9"; siblings keep this order because
            // Build adds children in input order.
            List<FunctionNodeInfo> nodes = list.OrderBy(f => f.SortCode).Select(TreeHelper.ToNode<FunctionInfo, FunctionNodeInfo>).ToList();
            return TreeHelper.Build(nodes, n => n.ID, n => n.PID, n => n.Children);
        }

        public List<FunctionNodeInfo> GetTree(string systemType)
        {
            return Tree(string.IsNullOrEmpty(systemType) ? GetAll() : Dal.FindWhere("SystemType_ID=@p0", null, systemType));
        }

        /// <summary>
        /// 指定功能的下级功能树
        /// </summary>
        public List<FunctionNodeInfo> GetTreeByID(string mainID)
        {
            // Matches on the text of the ID, so " 7 " finds 7 but "007" finds nothing; the whole
            // table is loaded and built before the search.
            FunctionNodeInfo node = TreeHelper.Find(Tree(GetAll()), n => n.ID.ToString() == (mainID ?? "").Trim(), n => n.Children);
            return node == null ? new List<FunctionNodeInfo>() : node.Children;
        }

        public List<FunctionNodeInfo> GetFunctionNodes(string roleIDs, string typeID)
        {
            return Tree(GetFunctions(roleIDs, typeID));
        }

        public List<FunctionNodeInfo> GetFunctionNodesByUser(int userID, string typeID)
        {
            return Tree(GetFunctionsByUser(userID, typeID));
        }
    }
}
