/*
 * Holds one worker's master data for a group: identity and contact strings, group and worker
 * codes, leader and validity flags, and several wage and bonus amounts. It also carries sign-in
 * and group-scope flags and an operator name and date. Every value is a private field behind a
 * virtual [DataMember] property with no logic, so the flags and amounts are stored exactly as
 * given and every rule about them lives with the callers.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类WorkersInfo。
    /// </summary>
    [DataContract]
    public class WorkersInfo : BaseEntity
    {
        /// <summary>
        /// Empty body; a new worker gets IsLeader "0" and IsValid "1" from the field initializers,
        /// wages of 0 and every other string null.
        /// </summary>
        public WorkersInfo() { }


        #region Model
        private int m_ID = 0;
        private string m_GroupCode;
        private string m_WorkerName;
        private string m_HomeAddr;
        private string m_IDCard;
        /// <summary>
        /// Flags are strings, so "0" and the number 0 differ and a caller comparing against a
        /// number or bool will not match; IsLeader starts as "0", which its property comment gives
        /// as an ordinary worker.
        /// </summary>
        private string m_IsLeader="0";
        /// <summary>
        /// OtherBonus, PostWage and AgeWage are separate decimals starting at 0; no total wage is
        /// computed in this class.
        /// </summary>
        private decimal m_OtherBonus=0;
        private string m_PDAPsw;
        private decimal m_PostWage=0;
        private string m_Sex;
        private string m_Telphone;
        private string m_WorderCode;
        private decimal m_AgeWage=0;
        private string m_Memo;
        /// <summary>
        /// Starts as "1" rather than null, so new records carry that value until a caller changes
        /// it.
        /// </summary>
        private string m_IsValid="1";
        /// <summary>
        /// IsSign and IsOnlyGroup have no initializer, so they read null on a new instance rather
        /// than any of the codes listed in their property comments.
        /// </summary>
        private string m_IsSign;
        private string m_IsOnlyGroup;
        /// <summary>
        /// EntryDate is a string while OperDate is a DateTime, so date comparisons on EntryDate
        /// need parsing, and its format is set by whoever writes it.
        /// </summary>
        private string m_EntryDate;
        /// <summary>
        /// No initializer, so OperDate is DateTime.MinValue until the operator and time are
        /// recorded.
        /// </summary>
        private DateTime m_OperDate;
        private string m_OperName;
        /// <summary>
        /// 自增长列
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 菜鸟班组code
        /// </summary>
        [DataMember]
        public virtual string GroupCode
        {
            get { return m_GroupCode; }
            set { m_GroupCode = value; }
        }
        [DataMember]
        public virtual string WorkerName
        {
            get { return m_WorkerName; }
            set { m_WorkerName = value; }
        }
        [DataMember]
        public virtual string HomeAddr
        {
            get { return m_HomeAddr; }
            set { m_HomeAddr = value; }
        }
        [DataMember]
        public virtual string IDCard
        {
            get { return m_IDCard; }
            set { m_IDCard = value; }
        }
        /// <summary>
        /// 0：普通工人 空以外需要写明原因且不影响工资
        /// </summary>
        [DataMember]
        public virtual string IsLeader
        {
            get { return m_IsLeader; }
            set { m_IsLeader = value; }
        }
        [DataMember]
        public virtual string IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }
        /// <summary>
        /// Default both (QC表中IsLeaveOrClockUp字段为0的取班长的值)
        /// </summary>
        [DataMember]
        public virtual decimal OtherBonus
        {
            get { return m_OtherBonus; }
            set { m_OtherBonus = value; }
        }
        [DataMember]
        public virtual string PDAPsw
        {
            get { return m_PDAPsw; }
            set { m_PDAPsw = value; }
        }
        /// <summary>
        /// 由于浙江和北上司机无法转发，故增加此列来维护含有保底的工人岗位费。而分拨系统的岗位费只含固定费用，不含保底逻辑
        /// </summary>
        [DataMember]
        public virtual decimal PostWage
        {
            get { return m_PostWage; }
            set { m_PostWage = value; }
        }
        [DataMember]
        public virtual string Sex
        {
            get { return m_Sex; }
            set { m_Sex = value; }
        }
        [DataMember]
        public virtual string Telphone
        {
            get { return m_Telphone; }
            set { m_Telphone = value; }
        }
        [DataMember]
        public virtual string WorderCode
        {
            get { return m_WorderCode; }
            set { m_WorderCode = value; }
        }
        /// <summary>
        /// 工龄工资
        /// </summary>
        [DataMember]
        public virtual decimal AgeWage
        {
            get { return m_AgeWage; }
            set { m_AgeWage = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set { m_Memo = value; }
        }
        /// <summary>
        /// 0：未签到   1：已签到
        /// </summary>
        [DataMember]
        public virtual string IsSign
        {
            get { return m_IsSign; }
            set { m_IsSign = value; }
        }
        /// <summary>
        /// 1：仅此班组     2：可跨班组
        /// </summary>
        [DataMember]
        public virtual string IsOnlyGroup
        {
            get { return m_IsOnlyGroup; }
            set { m_IsOnlyGroup = value; }
        }
        [DataMember]
        public virtual string EntryDate
        {
            get { return m_EntryDate; }
            set { m_EntryDate = value; }
        }
        [DataMember]
        public virtual DateTime OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }
        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }
        #endregion Model

    }
}
