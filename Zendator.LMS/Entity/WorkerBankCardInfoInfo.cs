/*
 * Holds one worker's bank card record: WorkerName and LinkPhone, BankName, CardName and BankCard,
 * the OperName and OperTime of the operation, and a Status string. It has no logic: virtual
 * properties over private fields, each a DataMember, so values are stored and serialized as given.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    ///  WorkerBankCardInfo 的 Model 
    /// </summary>

     [DataContractAttribute]
    public class WorkerBankCardInfoInfo : BaseEntity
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


        private string m_WorkerName;
        /// <summary>
        /// WorkerName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  WorkerName
        {
            get { return m_WorkerName; }
            set {  m_WorkerName  = value; }
        }

        /// <summary>
        /// Text, so prefixes and leading zeros are kept; no format check is made.
        /// </summary>
        private string m_LinkPhone;
        /// <summary>
        /// LinkPhone
        /// </summary>
        [DataMemberAttribute()]
        public virtual string LinkPhone
        {
            get { return m_LinkPhone; }
            set { m_LinkPhone = value; }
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
        /// Independent of WorkerName; the two are never compared here.
        /// </summary>
        private string m_CardName;
        /// <summary>
        /// CardName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  CardName
        {
            get { return m_CardName; }
            set {  m_CardName  = value; }
        }


        /// <summary>
        /// Kept as text, so leading zeros survive and the length is not limited by a numeric type;
        /// an all-digit value longer than 19 digits would not fit in a long.
        /// </summary>
        private string m_BankCard;
        /// <summary>
        /// BankCard
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  BankCard
        {
            get { return m_BankCard; }
            set {  m_BankCard  = value; }
        }


        /// <summary>
        /// No initializer, so DateTime.MinValue until assigned.
        /// </summary>
        private DateTime m_OperTime;
        /// <summary>
        /// OperTime
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime OperTime
        {
            get { return m_OperTime; }
            set {  m_OperTime  = value; }
        }


        private string m_OperName;
        /// <summary>
        /// OperName
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  OperName
        {
            get { return m_OperName; }
            set {  m_OperName  = value; }
        }


        /// <summary>
        /// Free text; any value, including null, is accepted.
        /// </summary>
        private string m_Status;
        /// <summary>
        /// Status
        /// </summary>
        [DataMemberAttribute()]
        public virtual string  Status
        {
            get { return m_Status; }
            set {  m_Status  = value; }
        }


        #region Model

        #endregion

    }
}
