/*
 * Declares the login log, operation log and logging-setting records. LoginLog fills LoginLogInfo,
 * OperationLog.OnOperationLog fills OperationLogInfo, and OperationLogSettingInfo decides for each
 * table which operation types produce an OperationLogInfo row.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 登录日志（T_ACL_LoginLog）
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginLogInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        /// <summary>
        /// Held as text: AddLoginLog stores the user's ID as a string, or "" when no user is given,
        /// and GetLastLoginInfo matches it as text.
        /// </summary>
        [DataMember] public string User_ID { get; set; }
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string FullName { get; set; }
        [DataMember] public string SystemType_ID { get; set; }
        [DataMember] public string IPAddress { get; set; }
        [DataMember] public string MacAddress { get; set; }
        [DataMember] public string Note { get; set; }
        /// <summary>
        /// Set to local time when the row is written; GetList and DeleteMonthLog both compare
        /// against it.
        /// </summary>
        [DataMember] public DateTime LastUpdated { get; set; }
    }

    /// <summary>
    /// 操作日志（T_ACL_OperationLog）
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperationLogInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        /// <summary>操作用户（实体的 CurrentLoginUserId：用户ID或账号）</summary>
        [DataMember] public string User_ID { get; set; }
        [DataMember] public string TableName { get; set; }
        /// <summary>增加 / 修改 / 删除</summary>
        [DataMember] public string OperationType { get; set; }
        [DataMember] public string Note { get; set; }
        /// <summary>
        /// The local time at which OnOperationLog built the row.
        /// </summary>
        [DataMember] public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// 操作日志设置（T_ACL_OperationLogSetting）：哪些表的哪些操作要记日志
    /// </summary>
    [Serializable]
    [DataContract]
    public class OperationLogSettingInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string TableName { get; set; }
        /// <summary>
        /// Each flag turns on logging for one operation type, and only when it is exactly 1 and
        /// Forbid is not 1.
        /// </summary>
        [DataMember] public int InsertLog { get; set; }
        [DataMember] public int UpdateLog { get; set; }
        [DataMember] public int DeleteLog { get; set; }
        /// <summary>1 = 停用这条设置</summary>
        [DataMember] public int Forbid { get; set; }
    }
}
