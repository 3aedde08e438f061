/*
 * Holds the logged-in user's account fields and the fields of the user's station as one flat
 * object with no behaviour. The class is marked both [Serializable] and [DataContract], and every
 * property carries [DataMember], so it can go through either kind of serialization. A new property
 * without [DataMember] would be left out of the data-contract form.
 */
using System;
using System.Runtime.Serialization;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 登录用户信息：用户（T_ACL_User）及其所属网点（TM_CityList）的字段，登录时填写，界面只读取
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginUserInfo
    {
        /// <summary>用户ID</summary>
        [DataMember] public int ID { get; set; }
        /// <summary>登录账号</summary>
        [DataMember] public string Name { get; set; }
        /// <summary>姓名</summary>
        [DataMember] public string FullName { get; set; }
        /// <summary>所在部门ID（T_ACL_OU.ID）</summary>
        [DataMember] public string DeptId { get; set; }
        /// <summary>
        /// Carries the department name beside DeptId; nothing in this class keeps the two in step.
        /// </summary>
        [DataMember] public string DeptName { get; set; }
        [DataMember] public string CompanyName { get; set; }
        /// <summary>数据库（分支）名称</summary>
        [DataMember] public string DataBase { get; set; }
        /// <summary>只能录单：'1'</summary>
        [DataMember] public string IsOnlyFillBill { get; set; }
        /// <summary>关联网点ID，逗号分隔</summary>
        [DataMember] public string RelationStationIDs { get; set; }
        [DataMember] public string RelationStationIDs2 { get; set; }
        /// <summary>工作组编码</summary>
        [DataMember] public string WorkerGroup { get; set; }

        // 以下为用户所属网点的字段
        [DataMember] public string StationID { get; set; }
        [DataMember] public string StationName { get; set; }
        /// <summary>网点类型：-1 总部，0/1/2/3 各类网点</summary>
        [DataMember] public int SType { get; set; }
        [DataMember] public string StationTel { get; set; }
        [DataMember] public string BelongHQ { get; set; }
        [DataMember] public string BelongHQName { get; set; }
        [DataMember] public string IsOutSide { get; set; }
        /// <summary>
        /// Unlike the string flag fields around it, MustBF is a bool, just as SType is an int.
        /// Compare it directly, not against a string such as "1".
        /// </summary>
        [DataMember] public bool MustBF { get; set; }
        [DataMember] public string OnlySendSCard { get; set; }
        [DataMember] public string TransType { get; set; }
        [DataMember] public string DefDeliver { get; set; }
        [DataMember] public string FPType { get; set; }
        [DataMember] public string SIsSupportPS { get; set; }
        [DataMember] public string SSupportFastest { get; set; }
        [DataMember] public string IsAutoComplete { get; set; }
        [DataMember] public string IsNoFHDS { get; set; }
        [DataMember] public string IsDisplayCost { get; set; }
        [DataMember] public string ZFStations { get; set; }
        [DataMember] public string ArriveStations { get; set; }
        [DataMember] public string CannotOutSide { get; set; }
        [DataMember] public string ZZHEnableHX { get; set; }
        [DataMember] public string BillCorpName { get; set; }
    }
}
