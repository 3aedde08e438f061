/*
 * Manages organisation units: user membership rows, role links, a tree of undeleted units, and
 * lookups by category or name. Category is compared with the literal values 集团 and 公司. Trees come
 * from All or GetGroupCompany, which order by SortCode before TreeHelper.Build links each unit to
 * its PID. Units are removed by setting Deleted, and every query here filters on Deleted=0.
 */
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 机构业务类（T_ACL_OU；机构-用户 T_ACL_OU_User，机构-角色 T_ACL_OU_Role）
    /// </summary>
    public class OU : SecurityBLL<OUInfo>
    {
        public void AddUser(int userID, int ouID)
        {
            // Deleting first leaves at most one row per unit and user, so calling AddUser twice
            // does not duplicate the link.
            RemoveUser(userID, ouID);
            Dal.Execute("insert into T_ACL_OU_User (OU_ID, User_ID) values (@p0, @p1)", ouID, userID);
        }

        public void RemoveUser(int userID, int ouID)
        {
            Dal.Execute("delete from T_ACL_OU_User where OU_ID=@p0 and User_ID=@p1", ouID, userID);
        }

        public List<OUInfo> GetOUsByRole(int roleID)
        {
            return Dal.QueryList("select a.* from T_ACL_OU a inner join T_ACL_OU_Role b on a.ID=b.OU_ID where b.Role_ID=@p0 and a.Deleted=0 order by a.SortCode", roleID);
        }

        public List<OUInfo> GetOUsByUser(int userID)
        {
            return Dal.QueryList("select a.* from T_ACL_OU a inner join T_ACL_OU_User b on a.ID=b.OU_ID where b.User_ID=@p0 and a.Deleted=0 order by a.SortCode", userID);
        }

        public bool OUInRole(int ouID, string roleName)
        {
            // The count comes back as the first cell, and any non-zero count means the unit holds
            // a role with that name.
            return Dal.Query("select count(*) from T_ACL_OU_Role a inner join T_ACL_Role b on a.Role_ID=b.ID where a.OU_ID=@p0 and b.Name=@p1", ouID, roleName).Rows[0][0].ToString() != "0";
        }

        private List<OUNodeInfo> Tree(List<OUInfo> list)
        {
            List<OUNodeInfo> nodes = list.Select(TreeHelper.ToNode<OUInfo, OUNodeInfo>).ToList();
            return TreeHelper.Build(nodes, n => n.ID, n => n.PID, n => n.Children);
        }

        private List<OUInfo> All()
        {
            return Dal.FindWhere("Deleted=0", "SortCode", new object[0]);
        }

        public List<OUNodeInfo> GetTree()
        {
            return Tree(All());
        }

        /// <summary>
        /// 指定机构的下级机构树
        /// </summary>
        public List<OUNodeInfo> GetTreeByID(int mainOUID)
        {
            // Builds the whole tree and searches it depth first; an unknown or deleted ID gives an
            // empty list.
            OUNodeInfo node = TreeHelper.Find(GetTree(), n => n.ID == mainOUID, n => n.Children);
            return node == null ? new List<OUNodeInfo>() : node.Children;
        }

        public OUInfo GetTopGroup()
        {
            // Falls back to the first root of the full tree when no 集团 unit exists; with no units
            // at all the result is null.
            return Dal.FindWhere("Category=@p0 and Deleted=0", "SortCode", "集团").FirstOrDefault()
                ?? Tree(All()).Cast<OUInfo>().FirstOrDefault();
        }

        public List<OUInfo> GetAllCompany()
        {
            return Dal.FindWhere("Category=@p0 and Deleted=0", "SortCode", "公司");
        }

        public List<OUInfo> GetGroupCompany()
        {
            return Dal.FindWhere("(Category=@p0 or Category=@p1) and Deleted=0", "SortCode", "集团", "公司");
        }

        public List<OUNodeInfo> GetGroupCompanyTree()
        {
            return Tree(GetGroupCompany());
        }

        public OUInfo FindByName(string name)
        {
            return Dal.FindWhere("Name=@p0 and Deleted=0", null, name).FirstOrDefault();
        }

        public bool SetDeletedFlag(object id)
        {
            // True only when a row changed; calling it again on a unit that is already deleted
            // still matches the row and returns true.
            return Dal.Execute("update T_ACL_OU set Deleted=1 where ID=@p0", id) > 0;
        }

        /// <summary>
        /// 指定机构下的全部下级机构（各层）
        /// </summary>
        public List<OUInfo> GetAllOUsByParent(int parentId)
        {
            List<OUNodeInfo> result = new List<OUNodeInfo>();
            // Includes every level below parentId but not the parent itself, in depth-first order.
            TreeHelper.Flatten(GetTreeByID(parentId), n => n.Children, result);
            return result.Cast<OUInfo>().ToList();
        }

        public string GetName(int id)
        {
            // Returns "" instead of null when the ID is not found.
            OUInfo info = FindByID(id);
            return info == null ? "" : info.Name;
        }
    }
}
