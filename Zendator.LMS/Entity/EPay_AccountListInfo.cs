/*
 * Holds one reconciliation line as a serializable entity: an order identifier, trade type, trade
 * amount, fee, remark and time, plus the settled account amount, account date and bank name. Each
 * property is a plain get/set pair over a private field with no validation, and every one is a
 * DataMember; because none gives a Name or Order, the property names are the serialized names and
 * members are written after any base-class members in alphabetical order, so renaming a property
 * changes the contract.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    #region 实体类EPay_AccountListInfo
    [DataContract]
    public class EPay_AccountListInfo : BaseEntity
    {
        #region Private Fields
        private int m_ID = 0;
        /// <summary>
        /// Each constructed instance starts with its own random 36-character GUID string in both
        /// Orderid and TradeType; DataContractSerializer does not run field initializers when
        /// deserializing, so a deserialized object holds only what the payload supplied, or null.
        /// </summary>
        private string m_Orderid = System.Guid.NewGuid().ToString();
        private string m_TradeType = System.Guid.NewGuid().ToString();
        private decimal m_TradeAmount = 0M;
        private decimal m_TradeFee = 0M;
        private string m_TradeRemark;
        /// <summary>
        /// TradeTime and AccountDate have no initializer and stay DateTime.MinValue until set.
        /// </summary>
        private DateTime m_TradeTime;
        private decimal m_AccountAmount = 0M;
        private DateTime m_AccountDate;
        private string m_BankName;
        #endregion
        #region return private fields
        #endregion
        #region Public Property
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set
            {
                m_ID = value;

            }
        }
        [DataMember]
        public virtual string Orderid
        {
            get { return m_Orderid; }
            set
            {
                m_Orderid = value;

            }
        }
        [DataMember]
        public virtual string TradeType
        {
            get { return m_TradeType; }
            set
            {
                m_TradeType = value;

            }
        }
        [DataMember]
        public virtual decimal TradeAmount
        {
            get { return m_TradeAmount; }
            set
            {
                m_TradeAmount = value;

            }
        }
        [DataMember]
        public virtual decimal TradeFee
        {
            get { return m_TradeFee; }
            set
            {
                m_TradeFee = value;

            }
        }
        [DataMember]
        public virtual string TradeRemark
        {
            get { return m_TradeRemark; }
            set
            {
                m_TradeRemark = value;

            }
        }
        [DataMember]
        public virtual DateTime TradeTime
        {
            get { return m_TradeTime; }
            set
            {
                m_TradeTime = value;

            }
        }
        [DataMember]
        public virtual decimal AccountAmount
        {
            get { return m_AccountAmount; }
            set
            {
                m_AccountAmount = value;

            }
        }
        [DataMember]
        public virtual DateTime AccountDate
        {
            get { return m_AccountDate; }
            set
            {
                m_AccountDate = value;

            }
        }
        [DataMember]
        public virtual string BankName
        {
            get { return m_BankName; }
            set
            {
                m_BankName = value;

            }
        }
        #endregion
    }
    #endregion
}
