/*
 * Holds one operation entry against a bill, with its type, time, three money amounts and an audit
 * state, as a data contract. Each virtual [DataMember] property stores and returns its private
 * field without checks; the only behaviour lies in the initial values of OperTime and AuditState.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// JZ_TakeRecordInfo 
    /// </summary>
    [DataContract]
    public class JZTakeRecordInfo : BaseEntity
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
        /// StationID:string
        /// </summary>
        private string m_StationID;

        [DataMember]
        public virtual string StationID
        {
            get { return m_StationID; }
            set {  m_StationID = value;  }
        }


        /// <summary>
        /// OperType:string
        /// </summary>
        private string m_OperType;

        [DataMember]
        public virtual string OperType
        {
            get { return m_OperType; }
            set {  m_OperType = value;  }
        }


        /// <summary>
        /// OperTime:DateTime
        /// </summary>
        private System.DateTime m_OperTime = DateTime.Now;

        /// <summary>
        /// OperTime is set from DateTime.Now when the object is constructed, so a new entry carries
        /// its local creation time unless overwritten; the data contract serializer does not run
        /// constructors, so a deserialized entry holds the incoming value or DateTime.MinValue
        /// instead.
        /// </summary>
        [DataMember]
        public virtual System.DateTime OperTime
        {
            get { return m_OperTime; }
            set {  m_OperTime = value;  }
        }


        /// <summary>
        /// BillPkid:int
        /// </summary>
        private int m_BillPkid = 0;

        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set {  m_BillPkid = value;  }
        }


        /// <summary>
        /// TFCarriage:decimal
        /// </summary>
        private decimal m_TFCarriage = 0;

        /// <summary>
        /// TFCarriage, Tfbf and Commision start at 0 and accept any decimal, negative included;
        /// nothing here sums them or relates one to another.
        /// </summary>
        [DataMember]
        public virtual decimal TFCarriage
        {
            get { return m_TFCarriage; }
            set {  m_TFCarriage = value;  }
        }


        /// <summary>
        /// Tfbf:decimal
        /// </summary>
        private decimal m_Tfbf = 0;

        [DataMember]
        public virtual decimal Tfbf
        {
            get { return m_Tfbf; }
            set {  m_Tfbf = value;  }
        }


        /// <summary>
        /// Commision:decimal
        /// </summary>
        private decimal m_Commision = 0;

        [DataMember]
        public virtual decimal Commision
        {
            get { return m_Commision; }
            set {  m_Commision = value;  }
        }


        /// <summary>
        /// AuditState:string
        /// </summary>
        private string m_AuditState = "0";

        /// <summary>
        /// AuditState starts as the string "0" on construction rather than null, so a fresh entry
        /// already has a state; deserialization without constructors does not apply this default.
        /// </summary>
        [DataMember]
        public virtual string AuditState
        {
            get { return m_AuditState; }
            set {  m_AuditState = value;  }
        }
    }
}
