using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    #region WorkerInfoInfo
    /// <summary>
    /// WorkerInfo实体类
    /// 版本：1.0
    /// 生成日期：31/10/2019 1:36:55
    /// 修改日期：31/10/2019 1:36:55
    /// </summary>
    [DataContract]
    public class WorkerInfoInfo : BaseEntity
    {
        /// <summary>
        /// The constructor sets nothing. Every string property starts as null, and every DateTime
        /// property starts as DateTime.MinValue until a caller assigns it.
        /// </summary>
        public WorkerInfoInfo()
        {
        }
        #region 公共属性
        /// <summary>
        /// Id
        /// </summary> 
        private int m_ID=0;
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            // ID starts at 0 because of its initializer. A record that has not been given an ID
            // yet reads as 0.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary> 
        private string m_WorkerName;
        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public virtual string WorkerName
        {
            // Every property is virtual, so a subclass or a runtime proxy can override these
            // accessors. Removing virtual would stop that.
            get { return m_WorkerName; }
            set { m_WorkerName = value; }
        }
        /// <summary>
        /// 员工号
        /// </summary> 
        private string m_WorkerNumber;
        /// <summary>
        /// 员工号
        /// </summary>
        [DataMember]
        public virtual string WorkerNumber
        {
            get { return m_WorkerNumber; }
            set { m_WorkerNumber = value; }
        }
        /// <summary>
        /// 部门
        /// </summary> 
        private string m_StationID;
        /// <summary>
        /// 部门
        /// </summary>
        [DataMember]
        public virtual string StationID
        {
            // StationID holds the department, as its summary says. Renaming it, or any other
            // [DataMember] property, changes the serialized member name, and peers built on the
            // old name would no longer fill the field.
            get { return m_StationID; }
            set { m_StationID = value; }
        }
        /// <summary>
        /// 职位
        /// </summary> 
        private string m_WorkerState;
        /// <summary>
        /// 职位
        /// </summary>
        [DataMember]
        public virtual string WorkerState
        {
            get { return m_WorkerState; }
            set { m_WorkerState = value; }
        }
        /// <summary>
        /// 电话号码
        /// </summary> 
        private string m_Tel;
        /// <summary>
        /// 电话号码
        /// </summary>
        [DataMember]
        public virtual string Tel
        {
            get { return m_Tel; }
            set { m_Tel = value; }
        }
        /// <summary>
        /// 生日
        /// </summary> 
        private DateTime m_Birthday;
        /// <summary>
        /// 生日
        /// </summary>
        [DataMember]
        public virtual DateTime Birthday
        {
            // Birthday, JoinDate, AddDate and UpDates are non-nullable DateTime values. A missing
            // value cannot be told apart from DateTime.MinValue unless the caller sets a default.
            get { return m_Birthday; }
            set { m_Birthday = value; }
        }
        /// <summary>
        /// 身份证
        /// </summary> 
        private string m_IDCard;
        /// <summary>
        /// 身份证
        /// </summary>
        [DataMember]
        public virtual string IDCard
        {
            get { return m_IDCard; }
            set { m_IDCard = value; }
        }
        /// <summary>
        /// 地址
        /// </summary> 
        private string m_Adresse;
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public virtual string Adresse
        {
            get { return m_Adresse; }
            set { m_Adresse = value; }
        }
        /// <summary>
        /// 入职日期
        /// </summary> 
        private DateTime m_JoinDate;
        /// <summary>
        /// 入职日期
        /// </summary>
        [DataMember]
        public virtual DateTime JoinDate
        {
            get { return m_JoinDate; }
            set { m_JoinDate = value; }
        }
        /// <summary>
        /// 离职日期
        /// </summary> 
        private DateTime m_LeaveDate;
        /// <summary>
        /// 离职日期
        /// </summary>
        [DataMember]
        public virtual DateTime LeaveDate
        {
            // A LeaveDate that was never set reads as DateTime.MinValue, not null. Code that asks
            // whether the worker has left must treat that value as "not set".
            get { return m_LeaveDate; }
            set { m_LeaveDate = value; }
        }
        /// <summary>
        /// 紧急联系人姓名
        /// </summary> 
        private string m_OtherName;
        /// <summary>
        /// 紧急联系人姓名
        /// </summary>
        [DataMember]
        public virtual string OtherName
        {
            get { return m_OtherName; }
            set { m_OtherName = value; }
        }
        /// <summary>
        /// 紧急联系人电话
        /// </summary> 
        private string m_OtheTel;
        /// <summary>
        /// 紧急联系人电话
        /// </summary>
        [DataMember]
        public virtual string OtheTel
        {
            get { return m_OtheTel; }
            set { m_OtheTel = value; }
        }
        /// <summary>
        /// 备注
        /// </summary> 
        private string m_Memo;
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
        /// 状态
        /// </summary> 
        private string m_State;
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public virtual string State
        {
            // State is a free string with no validation here. Its allowed values are defined by
            // whatever code reads and writes it.
            get { return m_State; }
            set { m_State = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary> 
        private string m_AddName;
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public virtual string AddName
        {
            get { return m_AddName; }
            set { m_AddName = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary> 
        private DateTime m_AddDate;
        /// <summary>
        /// 创建日期
        /// </summary>
        [DataMember]
        public virtual DateTime AddDate
        {
            // AddDate and UpDates are not filled automatically. The caller must set the audit
            // fields on create and on update.
            get { return m_AddDate; }
            set { m_AddDate = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary> 
        private string m_UpName;
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public virtual string UpName
        {
            get { return m_UpName; }
            set { m_UpName = value; }
        }
        /// <summary>
        /// 修改日期
        /// </summary> 
        private DateTime m_UpDates;
        /// <summary>
        /// 修改日期
        /// </summary>
        [DataMember]
        public virtual DateTime UpDates
        {
            get { return m_UpDates; }
            set { m_UpDates = value; }
        }
        /// <summary>
		/// 是否删除
        /// </summary> 
        private string m_IsDelete;
        /// <summary>
		/// 是否删除
        /// </summary>
        [DataMember]
        public virtual string IsDelete
        {
            // The deletion flag is a string, not a bool, so its accepted values depend on the code
            // that writes it. Null is possible when it is never assigned.
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }
        /// <summary>
		/// 工号
        /// </summary> 
        private int m_Nubers=0;
        /// <summary>
		/// 工号
        /// </summary>
        [DataMember]
        public virtual int Nubers
        {
            // Nubers starts at 0 because of its initializer. A zero means the work number was
            // never assigned. It is separate from the string WorkerNumber.
            get { return m_Nubers; }
            set { m_Nubers = value; }
        }
        /// <summary>
		/// 员工App密码
        /// </summary> 
        private string m_WxAppPsw;
        /// <summary>
		/// 员工App密码
        /// </summary>
        [DataMember]
        public virtual string WxAppPsw
        {
            // WxAppPsw is marked [DataMember], so it goes out with every serialized copy of this
            // record, like the other fields.
            get { return m_WxAppPsw; }
            set { m_WxAppPsw = value; }
        }
        #endregion
    }
    #endregion


}
