/*
 * Declares the IP list entry and the enum whose value it stores as an int.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// IP 名单类型
    /// </summary>
    public enum AuthrizeType
    {
        /// <summary>
        /// These explicit numbers are what AuthorizeType holds, so renumbering the members would
        /// change the meaning of stored rows.
        /// </summary>
        黑名单 = 0,
        白名单 = 1
    }

    /// <summary>
    /// IP 黑白名单（T_ACL_BlackIP），用户关联在 T_ACL_BlackIP_User
    /// </summary>
    [Serializable]
    [DataContract]
    public class BlackIPInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>AuthrizeType：0 黑名单，1 白名单</summary>
        [DataMember] public int AuthorizeType { get; set; }
        /// <summary>1 = 停用</summary>
        [DataMember] public int Forbid { get; set; }
        /// <summary>
        /// The range bounds are plain strings, and this type enforces no address format.
        /// </summary>
        [DataMember] public string IPStart { get; set; }
        [DataMember] public string IPEnd { get; set; }
        [DataMember] public string Note { get; set; }
    }
}
