/*
 * Declares the organisation unit and the tree node type that OU builds from undeleted rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 机构（T_ACL_OU）：集团 / 公司 / 部门
    /// </summary>
    [Serializable]
    [DataContract]
    public class OUInfo : BaseEntity
    {
        /// <summary>
        /// The key that PID values and the OU membership tables refer to.
        /// </summary>
        [DataMember] public int ID { get; set; }
        /// <summary>上级机构ID（顶级为 -1）</summary>
        [DataMember] public int PID { get; set; }
        /// <summary>机构编码（下级编码以上级编码开头）</summary>
        [DataMember] public string HandNo { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>类别：集团、公司、部门</summary>
        [DataMember] public string Category { get; set; }
        /// <summary>
        /// GetTree and the category lookups sort by this column in SQL, which sets sibling order in
        /// the tree.
        /// </summary>
        [DataMember] public string SortCode { get; set; }
        [DataMember] public int Enabled { get; set; }
        /// <summary>
        /// The OU queries read only rows with 0 here; SetDeletedFlag sets it to 1.
        /// </summary>
        [DataMember] public int Deleted { get; set; }
    }

    /// <summary>
    /// 机构树节点
    /// </summary>
    [Serializable]
    [DataContract]
    public class OUNodeInfo : OUInfo
    {
        /// <summary>
        /// Starts empty so TreeHelper.Build can append children; ToNode copies only OUInfo
        /// properties.
        /// </summary>
        [DataMember] public List<OUNodeInfo> Children { get; set; } = new List<OUNodeInfo>();
    }
}
