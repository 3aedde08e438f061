/*
 * Holds one pay bill for a load fee as a data contract: a PayBillCode, a LoadFeeMoney and a
 * FackLoadFeeMoney amount, two dated steps each with the person who did it, a Status and a Memo.
 * Each virtual [DataMember] property stores and returns its private field without validation, so
 * the class does not tie Status to which steps are filled.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.Entity
{
    /// <summary> 
    /// LoadFeePayBillInfo 
    /// </summary>
    [DataContract]
    public class LoadFeePayBillInfo : BaseEntity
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
        /// PayBillCode:string
        /// </summary>
        private string m_PayBillCode;

        [DataMember]
        public virtual string PayBillCode
        {
            get { return m_PayBillCode; }
            set {  m_PayBillCode = value;  }
        }


        /// <summary>
        /// LoadFeeMoney:decimal
        /// </summary>
        private decimal m_LoadFeeMoney = 0;

        [DataMember]
        public virtual decimal LoadFeeMoney
        {
            get { return m_LoadFeeMoney; }
            set {  m_LoadFeeMoney = value;  }
        }


        /// <summary>
        /// FackLoadFeeMoney:decimal
        /// </summary>
        private decimal m_FackLoadFeeMoney = 0;

        /// <summary>
        /// LoadFeeMoney and FackLoadFeeMoney both start at 0 and are set separately; nothing here
        /// compares them or derives one from the other.
        /// </summary>
        [DataMember]
        public virtual decimal FackLoadFeeMoney
        {
            get { return m_FackLoadFeeMoney; }
            set {  m_FackLoadFeeMoney = value;  }
        }


        /// <summary>
        /// FaKuanDate:DateTime
        /// </summary>
        private System.DateTime m_FaKuanDate;

        /// <summary>
        /// FaKuanDate and FuHeDate are non-nullable, so a step not yet done still reads as
        /// DateTime.MinValue rather than null, and callers must test for that value.
        /// </summary>
        [DataMember]
        public virtual System.DateTime FaKuanDate
        {
            get { return m_FaKuanDate; }
            set {  m_FaKuanDate = value;  }
        }


        /// <summary>
        /// FaKuanRen:string
        /// </summary>
        private string m_FaKuanRen;

        [DataMember]
        public virtual string FaKuanRen
        {
            get { return m_FaKuanRen; }
            set {  m_FaKuanRen = value;  }
        }


        /// <summary>
        /// FuHeDate:DateTime
        /// </summary>
        private System.DateTime m_FuHeDate;

        [DataMember]
        public virtual System.DateTime FuHeDate
        {
            get { return m_FuHeDate; }
            set {  m_FuHeDate = value;  }
        }


        /// <summary>
        /// FuHeRen:string
        /// </summary>
        private string m_FuHeRen;

        /// <summary>
        /// FuHeRen and FaKuanRen are plain strings with no check that they match their dates being
        /// set.
        /// </summary>
        [DataMember]
        public virtual string FuHeRen
        {
            get { return m_FuHeRen; }
            set {  m_FuHeRen = value;  }
        }


        /// <summary>
        /// Status:string
        /// </summary>
        private string m_Status = "0";

        /// <summary>
        /// Status starts as the string "0" when constructed; a data contract deserializer does not
        /// run that initializer, so an incoming payload without Status leaves it null.
        /// </summary>
        [DataMember]
        public virtual string Status
        {
            get { return m_Status; }
            set {  m_Status = value;  }
        }


        /// <summary>
        /// Memo:string
        /// </summary>
        private string m_Memo;

        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set {  m_Memo = value;  }
        }
    }
}
