/*
 * Describes one line tied to a DownBillCode: an int WorkerFeeRID, the FactMoney amount, the
 * DownPerson and DownDate, signing details (Signer, SignDate, SignState), the bank account
 * (BankName, Account, AccountName, AccountDate) and a numeric BankState. It has only plain virtual
 * properties over fields, all serialized as DataMembers; it shares member names with
 * WorkerFeeDownInfo and WorkerFeeRecordInfo, but nothing here checks that such values match.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  WorkerDownDetail 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class WorkerDownDetailInfo : BaseEntity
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


        /// <summary>
        /// Text code, null until set; the same name appears on WorkerFeeDownInfo, but the two
        /// objects hold separate values.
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


        /// <summary>
        /// Int default 0 until assigned; no lookup is made when it is set.
        /// </summary>
        private int m_WorkerFeeRID = 0;
        /// <summary>
        /// WorkerFeeRID
        /// </summary>
        [DataMemberAttribute()]
        public virtual int WorkerFeeRID
        {
            get { return m_WorkerFeeRID; }
            set {  m_WorkerFeeRID  = value; }
        }


        /// <summary>
        /// Decimal default 0, stored as given with no sign or range check.
        /// </summary>
        private decimal m_FactMoney = 0;
        /// <summary>
        /// FactMoney
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal FactMoney
        {
            get { return m_FactMoney; }
            set {  m_FactMoney  = value; }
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
        /// No initializer here, so DateTime.MinValue until set, whereas WorkerFeeDownInfo starts
        /// its DownDate at DateTime.Now.
        /// </summary>
        private DateTime m_DownDate;
        /// <summary>
        /// DownDate
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime DownDate
        {
            get { return m_DownDate; }
            set {  m_DownDate  = value; }
        }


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


        /// <summary>
        /// DateTime.MinValue until assigned; nothing ties it to SignState.
        /// </summary>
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
        /// A string state, kept apart from Signer and SignDate, so all three must be updated
        /// together by the caller.
        /// </summary>
        private string m_SignState;
        /// <summary>
        /// SignState
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  SignState
        {
            get { return m_SignState; }
            set {  m_SignState  = value; }
        }


        private string m_BankName;
        /// <summary>
        /// BankName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BankName
        {
            get { return m_BankName; }
            set {  m_BankName  = value; }
        }


        /// <summary>
        /// Text, so leading zeros and separators in account numbers are kept.
        /// </summary>
        private string m_Account;
        /// <summary>
        /// Account
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Account
        {
            get { return m_Account; }
            set {  m_Account  = value; }
        }


        private string m_AccountName;
        /// <summary>
        /// AccountName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  AccountName
        {
            get { return m_AccountName; }
            set {  m_AccountName  = value; }
        }


        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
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
        /// Starts at 0 here, while WorkerFeeDownInfo starts its BankState at 9; a new detail and a
        /// new header therefore begin with different values.
        /// </summary>
        private int m_BankState = 0;
        /// <summary>
        /// BankState
        /// </summary>
        [DataMemberAttribute()]
        public virtual int BankState
        {
            get { return m_BankState; }
            set {  m_BankState  = value; }
        }


        #region Model

        #endregion

    }
}
