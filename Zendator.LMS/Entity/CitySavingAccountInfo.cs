/*
 * Holds one record as a serializable data-contract entity. Each private field backs one public
 * virtual property marked as a data member. No property validates, converts or depends on another,
 * so a value read back is exactly the value last set.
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
    public class CitySavingAccountInfo : BaseEntity
    {
        #region 变量定义

        private int m_ID = 0;
        private string m_StationID;
        /// <summary>
        /// Nullable, so null rather than a sentinel date marks a date that was never set.
        /// m_AuditDate below works the same way.
        /// </summary>
        private DateTime? m_OperDate;
        private string m_OType;
        private decimal m_OMoney = 0;
        private string m_Remark;
        private string m_OperName;
        /// <summary>
        /// State starts as the string "0", not null. DataContractSerializer skips field
        /// initializers when it builds an instance, so a payload that omits State leaves it null
        /// instead of "0".
        /// </summary>
        private string m_State = "0";
        private string m_Auditer;
        private DateTime? m_AuditDate;

        #endregion 变量定义

        #region 公共属性

        /// <summary>
        /// Under DataContract only members marked DataMember are serialized. The backing fields are
        /// not marked, so values go in and out through these properties. Each property is virtual,
        /// so a derived type can override its getter and setter.
        /// </summary>
        [DataMember]
        public virtual Int32 ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        [DataMember]
        public virtual String StationID
        {
            set { m_StationID = value; }
            get { return m_StationID; }
        }

        [DataMember]
        public virtual DateTime? OperDate
        {
            set { m_OperDate = value; }
            get { return m_OperDate; }
        }

        [DataMember]
        public virtual String OType
        {
            set { m_OType = value; }
            get { return m_OType; }
        }

        [DataMember]
        public virtual decimal OMoney
        {
            set { m_OMoney = value; }
            get { return m_OMoney; }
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

        #endregion 公共属性
    }

}
