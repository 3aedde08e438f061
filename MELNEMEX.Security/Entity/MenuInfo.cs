/*
 * Declares the menu record and the tree node type that Menu builds from visible, undeleted rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 菜单（T_ACL_Menu）：每个菜单项指向一个窗体类
    /// </summary>
    [Serializable]
    [DataContract]
    public class MenuInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        /// <summary>
        /// The parent menu's ID; if the parent is not in the query result, this item becomes a
        /// root.
        /// </summary>
        [DataMember] public int PID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Icon { get; set; }
        /// <summary>
        /// Sets sibling order in every Menu query.
        /// </summary>
        [DataMember] public int Seq { get; set; }
        /// <summary>需要的功能键（T_ACL_Function.ControlID），空为不限</summary>
        [DataMember] public string FunctionId { get; set; }
        /// <summary>窗体类全名（主窗体按它反射打开）</summary>
        [DataMember] public string WinformType { get; set; }
        /// <summary>
        /// Menu queries return only rows with Visible 1 and Deleted 0, so any other value hides the
        /// item.
        /// </summary>
        [DataMember] public int Visible { get; set; }
        [DataMember] public string SystemType_ID { get; set; }
        [DataMember] public int Deleted { get; set; }
    }

    /// <summary>
    /// 菜单树节点
    /// </summary>
    [Serializable]
    [DataContract]
    public class MenuNodeInfo : MenuInfo
    {
        /// <summary>
        /// Starts empty so TreeHelper.Build can append children; ToNode does not copy it.
        /// </summary>
        [DataMember] public List<MenuNodeInfo> Children { get; set; } = new List<MenuNodeInfo>();
    }
}
