/*
 * Holds one down-bill record: HQStation, DownBillCode, DownPerson and DownDate, BankType, IsSigned
 * with Signer and SignDate, bill counts with amounts (SumBill and SumPutOut, PassBill and
 * PassPutOut), AccountDate, BankState and RepeatTimes. Three fields start with non-default values,
 * DownDate at DateTime.Now, IsSigned at "0" and BankState at 9, so an object created with new
 * already carries them; objects made by deserialization skip those initializers. The totals are
 * plain stored values: nothing here sums other rows or relates PassBill to SumBill.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  WorkerFeeDown 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class WorkerFeeDownInfo : BaseEntity
    {
        private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [DataMemberAttribute()]
        public virtual int ID
        {
            get { return m_ID; }
            set {  m_ID  = value; }
         } 


        private string m_HQStation;
        /// <summary>
        /// HQStation
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  HQStation
        {
            get { return m_HQStation; }
            set {  m_HQStation  = value; }
        }


        /// <summary>
        /// Text code, null until set; no uniqueness check is made.
        /// </summary>
        private string m_DownBillCode;
        /// <summary>
        /// DownBillCode
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  DownBillCode
        {
            get { return m_DownBillCode; }
            set {  m_DownBillCode  = value; }
        }


        private string m_DownPerson;
        /// <summary>
        /// DownPerson
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  DownPerson
        {
            get { return m_DownPerson; }
            set {  m_DownPerson  = value; }
        }


        /// <summary>
        /// DateTime.Now is taken when the instance is constructed with new, in local time, so an
        /// object created long before it is saved keeps its creation time; a deserialized object
        /// gets the payload's value instead.
        /// </summary>
        private DateTime m_DownDate = DateTime.Now;
        /// <summary>
        /// DownDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime DownDate
        {
            get { return m_DownDate; }
            set {  m_DownDate  = value; }
        }


        private string m_BankType;
        /// <summary>
        /// BankType
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BankType
        {
            get { return m_BankType; }
            set {  m_BankType  = value; }
        }


        /// <summary>
        /// A string, not a bool or int, so it must be compared with "0" as text; a new instance
        /// starts with "0", but a deserialized one whose payload lacks the member is left null
        /// because initializers do not run.
        /// </summary>
        private string m_IsSigned = "0";
        /// <summary>
        /// IsSigned
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  IsSigned
        {
            get { return m_IsSigned; }
            set {  m_IsSigned  = value; }
        }


        /// <summary>
        /// Null until assigned; not cleared or set when IsSigned changes.
        /// </summary>
        private string m_Signer;
        /// <summary>
        /// Signer
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Signer
        {
            get { return m_Signer; }
            set {  m_Signer  = value; }
        }


        private DateTime m_SignDate;
        /// <summary>
        /// SignDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime SignDate
        {
            get { return m_SignDate; }
            set {  m_SignDate  = value; }
        }


        /// <summary>
        /// Count of bills as an int, while SumPutOut holds the money as a decimal; each is set
        /// separately.
        /// </summary>
        private int m_SumBill = 0;
        /// <summary>
        /// SumBill
        /// </summary>
        [DataMemberAttribute()]
        public virtual int SumBill
        {
            get { return m_SumBill; }
            set {  m_SumBill  = value; }
        }


        private decimal m_SumPutOut = 0;
        /// <summary>
        /// SumPutOut
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal SumPutOut
        {
            get { return m_SumPutOut; }
            set {  m_SumPutOut  = value; }
        }


        /// <summary>
        /// Stored independently of SumBill; nothing stops it from being larger.
        /// </summary>
        private int m_PassBill = 0;
        /// <summary>
        /// PassBill
        /// </summary>
        [DataMemberAttribute()]
        public virtual int PassBill
        {
            get { return m_PassBill; }
            set {  m_PassBill  = value; }
        }


        private decimal m_PassPutOut = 0;
        /// <summary>
        /// PassPutOut
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal PassPutOut
        {
            get { return m_PassPutOut; }
            set {  m_PassPutOut  = value; }
        }


        private DateTime m_AccountDate;
        /// <summary>
        /// AccountDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime AccountDate
        {
            get { return m_AccountDate; }
            set {  m_AccountDate  = value; }
        }


        /// <summary>
        /// A new instance starts at 9 rather than 0; like IsSigned, this initializer does not run
        /// during deserialization, so a missing member leaves 0.
        /// </summary>
        private int m_BankState = 9;
        /// <summary>
        /// BankState
        /// </summary>
        [DataMemberAttribute()]
        public virtual int BankState
        {
            get { return m_BankState; }
            set {  m_BankState  = value; }
        }


        /// <summary>
        /// Starts at 0 and changes only when a caller assigns it.
        /// </summary>
        private int m_RepeatTimes = 0;
        /// <summary>
        /// RepeatTimes
        /// </summary>
        [DataMemberAttribute()]
        public virtual int RepeatTimes
        {
            get { return m_RepeatTimes; }
            set {  m_RepeatTimes  = value; }
        }


        #region Model

        #endregion

    }
}
