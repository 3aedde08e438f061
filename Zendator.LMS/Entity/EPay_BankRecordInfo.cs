/*
 * Stores one per-bank, per-day settlement record as a serializable entity: paid, fee and credited
 * amounts, per-channel sums, the matching Should* amounts, FactAccountMoney, the three arrearage
 * values, audit stamps and a remark. All members are plain get/set pairs over private fields with
 * no computation or cross-checks, so nothing here keeps AliPaySum and WxPaySum consistent with
 * BankSum, or Arrearage consistent with the other totals. Whoever fills the record owns those
 * relations. Every property is a DataMember under its own name, so the property names form the
 * serialized contract.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    #region 实体类EPay_BankRecordInfo
    [DataContract]
    public class EPay_BankRecordInfo : BaseEntity
    {
        #region Private Fields
        /// <summary>
        /// ID defaults to 0 and keeps that value until a caller assigns one.
        /// </summary>
        private int m_ID = 0;
        private string m_BankName;
        /// <summary>
        /// TradeDate, AccountDate and AddTime have no initializer, so a new record holds
        /// DateTime.MinValue in each until they are set; unlike EPay_RecordInfo and EmployeeInfo,
        /// AddTime here is not stamped at construction.
        /// </summary>
        private DateTime m_TradeDate;
        /// <summary>
        /// All decimal amounts start at 0M explicitly, which equals decimal's default; decimal
        /// keeps base-10 fractions exactly, so adding 0.10 and 0.20 gives exactly 0.30.
        /// </summary>
        private decimal m_PayMoney = 0M;
        private decimal m_PayPoundage = 0M;
        private decimal m_AccountMoney = 0M;
        private decimal m_BankSum = 0M;
        private decimal m_AliPaySum = 0M;
        private decimal m_WxPaySum = 0M;
        /// <summary>
        /// The Should* fields are stored independently of PayMoney, PayPoundage and AccountMoney;
        /// any comparison between the two sets is left to the code that reads them.
        /// </summary>
        private decimal m_ShouldPayMoney = 0M;
        private decimal m_ShouldPayPoundage = 0M;
        private decimal m_ShouldAccountMoney = 0M;
        private DateTime m_AccountDate;
        private DateTime m_AddTime;
        /// <summary>
        /// AddOper and Remark are null until assigned.
        /// </summary>
        private string m_AddOper;
        private decimal m_FactAccountMoney = 0M;
        /// <summary>
        /// The three arrearage fields are stored independently; no property derives TodayArrearage
        /// or Arrearage from YesterdayArrearage or from the money fields, so any such arithmetic
        /// happens in the code that sets them.
        /// </summary>
        private decimal m_YesterdayArrearage = 0M;
        private decimal m_TodayArrearage = 0M;
        private decimal m_Arrearage = 0M;
        private string m_Remark;
        #endregion
        #region return private fields
        #endregion
        #region Public Property
        /// <summary>
        /// A DataMember without a Name keeps the property name on the wire, and because no member
        /// sets Order, members are emitted after any base-class members in alphabetical order
        /// rather than in declaration order.
        /// </summary>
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
        public virtual string BankName
        {
            get { return m_BankName; }
            set
            {
                m_BankName = value;

            }
        }
        [DataMember]
        public virtual DateTime TradeDate
        {
            get { return m_TradeDate; }
            set
            {
                m_TradeDate = value;

            }
        }
        [DataMember]
        public virtual decimal PayMoney
        {
            get { return m_PayMoney; }
            set
            {
                m_PayMoney = value;

            }
        }
        [DataMember]
        public virtual decimal PayPoundage
        {
            get { return m_PayPoundage; }
            set
            {
                m_PayPoundage = value;

            }
        }
        [DataMember]
        public virtual decimal AccountMoney
        {
            get { return m_AccountMoney; }
            set
            {
                m_AccountMoney = value;

            }
        }
        [DataMember]
        public virtual decimal BankSum
        {
            get { return m_BankSum; }
            set
            {
                m_BankSum = value;

            }
        }
        [DataMember]
        public virtual decimal AliPaySum
        {
            get { return m_AliPaySum; }
            set
            {
                m_AliPaySum = value;

            }
        }
        [DataMember]
        public virtual decimal WxPaySum
        {
            get { return m_WxPaySum; }
            set
            {
                m_WxPaySum = value;

            }
        }
        [DataMember]
        public virtual decimal ShouldPayMoney
        {
            get { return m_ShouldPayMoney; }
            set
            {
                m_ShouldPayMoney = value;

            }
        }
        [DataMember]
        public virtual decimal ShouldPayPoundage
        {
            get { return m_ShouldPayPoundage; }
            set
            {
                m_ShouldPayPoundage = value;

            }
        }
        [DataMember]
        public virtual decimal ShouldAccountMoney
        {
            get { return m_ShouldAccountMoney; }
            set
            {
                m_ShouldAccountMoney = value;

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
        public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set
            {
                m_AddTime = value;

            }
        }
        [DataMember]
        public virtual string AddOper
        {
            get { return m_AddOper; }
            set
            {
                m_AddOper = value;

            }
        }
        [DataMember]
        public virtual decimal FactAccountMoney
        {
            get { return m_FactAccountMoney; }
            set
            {
                m_FactAccountMoney = value;

            }
        }
        [DataMember]
        public virtual decimal YesterdayArrearage
        {
            get { return m_YesterdayArrearage; }
            set
            {
                m_YesterdayArrearage = value;

            }
        }
        [DataMember]
        public virtual decimal TodayArrearage
        {
            get { return m_TodayArrearage; }
            set
            {
                m_TodayArrearage = value;

            }
        }
        [DataMember]
        public virtual decimal Arrearage
        {
            get { return m_Arrearage; }
            set
            {
                m_Arrearage = value;

            }
        }
        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set
            {
                m_Remark = value;

            }
        }
        #endregion
    }
    #endregion
}
