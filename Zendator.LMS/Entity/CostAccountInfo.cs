/*
 * Carries one record as a data-contract entity. Every property is a virtual pass-through to its
 * private field and is serialized as a data member. The only logic lives in the field
 * initializers, which set ID, CostFee and State to fixed starting values and stamp OperDate with
 * the creation time. No member computes or checks anything, so any consistency between the fee,
 * state and audit fields is up to the code that fills them.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Service;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 实体类  属性定义
    /// </summary>
    [DataContract]
    public class CostAccountInfo : BaseEntity
    {
        #region 变量定义

        private int m_ID = 0;
        private string m_DeptType;
        private string m_StationID;
        private string m_Code;
        private decimal m_CostFee = 0;
        private string m_Remark;
        private string m_OperName;
        /// <summary>
        /// Starts as DateTime.Now in local time, read once when the instance is constructed. Two
        /// instances made a second apart carry different stamps. Deserialization through
        /// DataContractSerializer skips this initializer, so a payload without OperDate yields
        /// null. Assigning null later clears the stamp.
        /// </summary>
        private DateTime? m_OperDate = DateTime.Now;
        /// <summary>
        /// State defaults to the string "0". The setter accepts any string, including null; nothing
        /// here restricts it to a fixed set of values.
        /// </summary>
        private string m_State = "0";
        private string m_Auditer;
        /// <summary>
        /// Nullable, so an unset audit date reads null, unlike OperDate, which is filled at
        /// construction.
        /// </summary>
        private DateTime? m_AuditDate;
        /// <summary>
        /// No initializer, but an int field still starts at 0. Code reading BusinessID cannot tell
        /// an unset value from an explicit 0.
        /// </summary>
        private int m_BusinessID;
        private string m_FeeType;
        private string m_KMCode;

        #endregion 变量定义

        #region 公共属性

        [DataMember]
        public virtual Int32 ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        [DataMember]
        public virtual String DeptType
        {
            set { m_DeptType = value; }
            get { return m_DeptType; }
        }

        [DataMember]
        public virtual String StationID
        {
            set { m_StationID = value; }
            get { return m_StationID; }
        }

        [DataMember]
        public virtual String Code
        {
            set { m_Code = value; }
            get { return m_Code; }
        }

        [DataMember]
        public virtual decimal CostFee
        {
            set { m_CostFee = value; }
            get { return m_CostFee; }
        }

        [DataMember]
        public virtual String Remark
        {
            set { m_Remark = value; }
            get { return m_Remark; }
        }

        [DataMember]
        public virtual String OperName
        {
            set { m_OperName = value; }
            get { return m_OperName; }
        }

        [DataMember]
        public virtual DateTime? OperDate
        {
            set { m_OperDate = value; }
            get { return m_OperDate; }
        }

        [DataMember]
        public virtual String State
        {
            set { m_State = value; }
            get { return m_State; }
        }

        [DataMember]
        public virtual String Auditer
        {
            set { m_Auditer = value; }
            get { return m_Auditer; }
        }

        [DataMember]
        public virtual DateTime? AuditDate
        {
            set { m_AuditDate = value; }
            get { return m_AuditDate; }
        }

        /// <summary>
        /// Serialized like the other members. A missing value arrives as 0, since int cannot be
        /// null.
        /// </summary>
        [DataMember]
        public virtual Int32 BusinessID
        {
            set { m_BusinessID = value; }
            get { return m_BusinessID; }
        }

        [DataMember]
        public virtual String FeeType
        {
            set { m_FeeType = value; }
            get { return m_FeeType; }
        }

        [DataMember]
        public virtual String KMCode
        {
            set { m_KMCode = value; }
            get { return m_KMCode; }
        }
        #endregion 公共属性
    }

}
