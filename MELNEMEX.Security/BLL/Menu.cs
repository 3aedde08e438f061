/*
 * Reads visible, undeleted menu items, optionally for one system type, and returns them as a tree,
 * as the top level, as a depth-first list or as the children of one item. Every path starts from
 * Visible, which orders by Seq, so sibling order in every result follows Seq.
 */
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 菜单业务类（T_ACL_Menu）
    /// </summary>
    public class Menu : SecurityBLL<MenuInfo>
    {
        private List<MenuInfo> Visible(string systemType)
        {
            // An empty systemType means all system types; an explicit empty array is passed
            // because FindWhere reads the length of its values array.
            return string.IsNullOrEmpty(systemType)
                ? Dal.FindWhere("Deleted=0 and Visible=1", "Seq", new object[0])
                : Dal.FindWhere("Deleted=0 and Visible=1 and SystemType_ID=@p0", "Seq", systemType);
        }

        private static List<MenuNodeInfo> Tree(List<MenuInfo> list)
        {
            List<MenuNodeInfo> nodes = list.Select(TreeHelper.ToNode<MenuInfo, MenuNodeInfo>).ToList();
            return TreeHelper.Build(nodes, n => n.ID, n => n.PID, n => n.Children);
        }

        public List<MenuNodeInfo> GetTree(string systemType)
        {
            return Tree(Visible(systemType));
        }

        /// <summary>
        /// 菜单树按深度优先展开的列表
        /// </summary>
        public List<MenuInfo> GetAllTree(string systemType)
        {
            List<MenuNodeInfo> result = new List<MenuNodeInfo>();
            TreeHelper.Flatten(GetTree(systemType), n => n.Children, result);
            // Nodes derive from MenuInfo, so the cast keeps the node objects along with their
            // Children lists.
            return result.Cast<MenuInfo>().ToList();
        }

        public List<MenuInfo> GetTopMenu(string systemType)
        {
            return GetTree(systemType).Cast<MenuInfo>().ToList();
        }

        /// <summary>
        /// 指定菜单的下级菜单树
        /// </summary>
        public List<MenuNodeInfo> GetTreeByID(string mainMenuID)
        {
            // Always searches the menus of every system type and matches the ID as text after
            // trimming.
            MenuNodeInfo node = TreeHelper.Find(Tree(Visible(null)), n => n.ID.ToString() == (mainMenuID ?? "").Trim(), n => n.Children);
            return node == null ? new List<MenuNodeInfo>() : node.Children;
        }

        public List<MenuInfo> GetMenuByID(string pid)
        {
            // Returns only the direct children of pid, not deeper levels, ordered by Seq.
            return Dal.FindWhere("PID=@p0 and Deleted=0 and Visible=1", "Seq", pid);
        }
    }
}
