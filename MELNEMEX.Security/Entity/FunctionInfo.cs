/*
 * Declares the function record and the tree node type that the Function business class builds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 功能（权限）（T_ACL_Function）
    /// </summary>
    [Serializable]
    [DataContract]
    public class FunctionInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        /// <summary>
        /// Refers to the parent's ID; if the parent is missing from a query result, this function
        /// becomes a root in the built tree.
        /// </summary>
        [DataMember] public int PID { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>功能键，如 "FrmTicket/btnAudit"（界面 HasFunction 查它）</summary>
        [DataMember] public string ControlID { get; set; }
        /// <summary>系统类型</summary>
        [DataMember] public string SystemType_ID { get; set; }
        /// <summary>
        /// Function.Tree orders this value as text, so "10" sorts before "9".
        /// </summary>
        [DataMember] public string SortCode { get; set; }
    }

    /// <summary>
    /// 功能树节点
    /// </summary>
    [Serializable]
    [DataContract]
    public class FunctionNodeInfo : FunctionInfo
    {
        /// <summary>
        /// Starts as an empty list so TreeHelper.Build can add children without a null check;
        /// ToNode leaves it untouched.
        /// </summary>
        [DataMember] public List<FunctionNodeInfo> Children { get; set; } = new List<FunctionNodeInfo>();
    }
}
