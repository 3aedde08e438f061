/*
 * Holds sender details tied to a MemberID as a data contract: the sender's name and phone, the
 * last date, freight name and pack, and the operator and time of the entry. Each virtual
 * [DataMember] property stores and returns its private field without checks; the only behaviour is
 * LastDate's start value.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// MemberSNameInfo 
    /// </summary>
    [DataContract]
    public class MemberSNameInfo : BaseEntity
    {

        /// <summary>
        /// ID:int
        /// </summary>
        private int m_ID = 0; 

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }


        /// <summary>
        /// MemberID:string
        /// </summary>
        private string m_MemberID;

        [DataMember]
        public virtual string MemberID
        {
            get { return m_MemberID; }
            set {  m_MemberID = value;  }
        }


        /// <summary>
        /// SendName:string
        /// </summary>
        private string m_SendName;

        /// <summary>
        /// SendName is free text; like SendPhone it gets no format or null check.
        /// </summary>
        [DataMember]
        public virtual string SendName
        {
            get { return m_SendName; }
            set {  m_SendName = value;  }
        }


        /// <summary>
        /// SendPhone:string
        /// </summary>
        private string m_SendPhone;

        [DataMember]
        public virtual string SendPhone
        {
            get { return m_SendPhone; }
            set {  m_SendPhone = value;  }
        }


        /// <summary>
        /// LastDate:DateTime
        /// </summary>
        private System.DateTime m_LastDate = DateTime.Now;

        /// <summary>
        /// LastDate takes DateTime.Now when the object is constructed, so a new instance carries
        /// its local creation time; it is not updated when other fields such as LastFreightName or
        /// LastPack change.
        /// </summary>
        [DataMember]
        public virtual System.DateTime LastDate
        {
            get { return m_LastDate; }
            set {  m_LastDate = value;  }
        }


        /// <summary>
        /// LastFreightName:string
        /// </summary>
        private string m_LastFreightName;

        /// <summary>
        /// LastFreightName and LastPack are plain strings, null until set, with no link to LastDate
        /// enforced.
        /// </summary>
        [DataMember]
        public virtual string LastFreightName
        {
            get { return m_LastFreightName; }
            set {  m_LastFreightName = value;  }
        }


        /// <summary>
        /// LastPack:string
        /// </summary>
        private string m_LastPack;

        [DataMember]
        public virtual string LastPack
        {
            get { return m_LastPack; }
            set {  m_LastPack = value;  }
        }


        /// <summary>
        /// OperName:string
        /// </summary>
        private string m_OperName;

        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set {  m_OperName = value;  }
        }


        /// <summary>
        /// OperTime:DateTime
        /// </summary>
        private System.DateTime m_OperTime;

        /// <summary>
        /// OperTime, unlike LastDate, has no initializer, so a new instance reads DateTime.MinValue
        /// here until it is assigned.
        /// </summary>
        [DataMember]
        public virtual System.DateTime OperTime
        {
            get { return m_OperTime; }
            set {  m_OperTime = value;  }
        }
    }
}
