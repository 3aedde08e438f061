/*
 * Declares the full user record and a reduced type with only ID, account and name. Password holds
 * the value that EncryptHelper.CheckPassword compares against, and VerifyUser reads Name, IsExpire
 * and Deleted.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 用户（T_ACL_User）
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserInfo : BaseEntity
    {
        /// <summary>
        /// AddLoginLog records this ID as text in the login log.
        /// </summary>
        [DataMember] public int ID { get; set; }
        /// <summary>登录账号</summary>
        [DataMember] public string Name { get; set; }
        /// <summary>姓名</summary>
        [DataMember] public string FullName { get; set; }
        /// <summary>密码：MD5 标记 + MD5 十六进制，或明文（见 EncryptHelper.CheckPassword）</summary>
        [DataMember] public string Password { get; set; }
        /// <summary>部门（T_ACL_OU.ID）</summary>
        [DataMember] public int Dept_ID { get; set; }
        /// <summary>公司（T_ACL_OU.ID）</summary>
        [DataMember] public int Company_ID { get; set; }
        /// <summary>所属网点（TM_CityList.StationID）</summary>
        [DataMember] public string StationID { get; set; }
        /// <summary>工作组编码（TT_WorkGroup.GroupCode）</summary>
        [DataMember] public string WorkerGroup { get; set; }
        [DataMember] public int IsOnlyFillBill { get; set; }
        /// <summary>
        /// VerifyUser rejects the user only when this value is exactly 1.
        /// </summary>
        [DataMember] public int IsExpire { get; set; }
        /// <summary>
        /// VerifyUser finds only users whose value here is 0.
        /// </summary>
        [DataMember] public int Deleted { get; set; }
    }

    /// <summary>
    /// 用户简要信息（ID、账号、姓名）
    /// </summary>
    [Serializable]
    [DataContract]
    public class SimpleUserInfo : BaseEntity
    {
        /// <summary>
        /// Carries only the fields needed to list users, such as the users returned by
        /// GetSimpleUserByBlackIP.
        /// </summary>
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string FullName { get; set; }
    }
}
