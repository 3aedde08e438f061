/*
 * Defines the stored payment record entity and a set of plain reply objects that each start with a
 * success flag and a message: QR-code, order query, refund, refund query and reconciliation
 * replies. EPay_RecordInfo is the only DataContract type here. The reply classes carry no
 * serialization attributes, so a serializer maps their public read/write properties by their
 * lowercase names, and a name-matching deserializer fills them only from keys spelled the same
 * way. EPay_AccountObject wraps an array of EPay_AccountListObject rows; these rows share the
 * amount and order fields of EPay_AccountListInfo, but their times stay strings and they have no
 * ID or BankName. No class validates, converts or computes anything, and every member is a
 * field-backed get/set pair.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    #region 实体类EPay_RecordInfo
    /// <summary>
    /// Each instance is one payment record: AddTime, OrderID and TradeType are filled at
    /// construction, and every other member keeps its type default (0, 0M, null or
    /// DateTime.MinValue) until set.
    /// </summary>
    [DataContract]
    public class EPay_RecordInfo : BaseEntity
    {
        #region Private Fields
        private int m_ID = 0;
        /// <summary>
        /// AddTime takes DateTime.Now, local time with Kind Local, at the moment the object is
        /// constructed, not when it is stored; a deserialized instance skips initializers, so its
        /// AddTime comes from the payload or stays DateTime.MinValue.
        /// </summary>
        private DateTime m_AddTime = System.DateTime.Now;
        private string m_EPayType;
        private string m_DeviceType;
        private string m_PayStatonID;
        /// <summary>
        /// TimeOut has no initializer, so it is DateTime.MinValue until set; compared with the
        /// current time, an unset value is earlier than any real time.
        /// </summary>
        private DateTime m_TimeOut;
        private string m_OperName;
        /// <summary>
        /// OrderID and TradeType each receive a separate new GUID string per instance, so fresh
        /// records get distinct default OrderID values until these are overwritten.
        /// </summary>
        private string m_OrderID = System.Guid.NewGuid().ToString();
        private string m_TradeType = System.Guid.NewGuid().ToString();
        private decimal m_PayMoney = 0M;
        /// <summary>
        /// PdRate, Poundage and FactPayMoney sit beside PayMoney, but nothing here computes one
        /// from the others; for example, setting PayMoney to 100 and PdRate to 0.006 leaves
        /// Poundage at 0 until it is assigned 0.6 directly.
        /// </summary>
        private decimal m_PdRate = 0M;
        private decimal m_Poundage = 0M;
        private decimal m_FactPayMoney = 0M;
        private string m_PayChannel;
        /// <summary>
        /// PayTime and SysTime default to DateTime.MinValue, so the only way to tell a never-set
        /// value is to compare it with that constant.
        /// </summary>
        private DateTime m_PayTime;
        private DateTime m_SysTime;
        /// <summary>
        /// SysSumMoney and SysSumPoundage are independent decimals with no link inside this class
        /// to PayMoney or Poundage.
        /// </summary>
        private decimal m_SysSumMoney = 0M;
        private decimal m_SysSumPoundage = 0M;
        /// <summary>
        /// PayState is free text, and no set of allowed values is enforced here.
        /// </summary>
        private string m_PayState;
        private string m_BankName;
        #endregion
        #region return private fields
        #endregion
        #region Public Property
        /// <summary>
        /// Members are DataMembers named after their properties and are emitted after base-class
        /// members in alphabetical order; spellings such as PayStatonID are part of the contract,
        /// so renaming one changes the serialized name.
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
        public virtual string EPayType
        {
            get { return m_EPayType; }
            set
            {
                m_EPayType = value;

            }
        }
        [DataMember]
        public virtual string DeviceType
        {
            get { return m_DeviceType; }
            set
            {
                m_DeviceType = value;

            }
        }
        [DataMember]
        public virtual string PayStatonID
        {
            get { return m_PayStatonID; }
            set
            {
                m_PayStatonID = value;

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
        public virtual DateTime TimeOut
        {
            get { return m_TimeOut; }
            set
            {
                m_TimeOut = value;

            }
        }
        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set
            {
                m_OperName = value;

            }
        }
        [DataMember]
        public virtual string OrderID
        {
            get { return m_OrderID; }
            set
            {
                m_OrderID = value;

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
        public virtual decimal PayMoney
        {
            get { return m_PayMoney; }
            set
            {
                m_PayMoney = value;

            }
        }
        [DataMember]
        public virtual decimal PdRate
        {
            get { return m_PdRate; }
            set
            {
                m_PdRate = value;

            }
        }
        [DataMember]
        public virtual decimal Poundage
        {
            get { return m_Poundage; }
            set
            {
                m_Poundage = value;

            }
        }
        [DataMember]
        public virtual decimal FactPayMoney
        {
            get { return m_FactPayMoney; }
            set
            {
                m_FactPayMoney = value;

            }
        }
        [DataMember]
        public virtual string PayChannel
        {
            get { return m_PayChannel; }
            set
            {
                m_PayChannel = value;

            }
        }
        [DataMember]
        public virtual DateTime PayTime
        {
            get { return m_PayTime; }
            set
            {
                m_PayTime = value;

            }
        }
        [DataMember]
        public virtual DateTime SysTime
        {
            get { return m_SysTime; }
            set
            {
                m_SysTime = value;

            }
        }
        [DataMember]
        public virtual decimal SysSumMoney
        {
            get { return m_SysSumMoney; }
            set
            {
                m_SysSumMoney = value;

            }
        }
        [DataMember]
        public virtual decimal SysSumPoundage
        {
            get { return m_SysSumPoundage; }
            set
            {
                m_SysSumPoundage = value;

            }
        }
        [DataMember]
        public virtual string PayState
        {
            get { return m_PayState; }
            set
            {
                m_PayState = value;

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

    /// <summary>
    /// 签名返回的 二维码对象
    /// </summary>
    public class EPay_QRCodeObject
    {
        /// <summary>
        /// message is typed object, so it keeps whatever a deserializer produced (a string, a
        /// number or a nested structure), and callers must check its runtime type before casting;
        /// success reads false until set.
        /// </summary>
        private bool m_success;

        private object m_message;

        /// <summary>
        /// qrcode is stored as plain text with no rendering or validation here, and it stays null
        /// until set.
        /// </summary>
        private string m_qrcode;

        public bool success
        {
            get
            {
                return this.m_success;
            }
            set
            {
                this.m_success = value;
            }
        }
        public object message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }
        public string qrcode
        {
            get
            {
                return this.m_qrcode;
            }
            set
            {
                this.m_qrcode = value;
            }
        }
    }

    /// <summary>
    /// EPay_QueryObject
    /// </summary>
    public class EPay_QueryObject
    {
        /// <summary>
        /// Every member of this query reply starts at its type default (false, null, 0 or 0f) until
        /// a deserializer or caller sets it.
        /// </summary>
        private bool m_success;

        private object m_message;

        private string m_orderid;

        private string m_accNo;

        private string m_accName;

        /// <summary>
        /// payAmount and refundAmount are float, unlike the decimal amounts on the entities; a
        /// float holds about seven significant digits in binary, so a value such as 0.1 is stored
        /// only approximately, and converting it to decimal rounds it.
        /// </summary>
        private float m_payAmount;

        private float m_refundAmount;

        private string m_remark;

        /// <summary>
        /// status is an int that defaults to 0, so a reply that never sets it reads as 0 rather
        /// than as an absent value.
        /// </summary>
        private int m_status;

        private string m_payMode;

        /// <summary>
        /// tradeTime and accountDate stay strings in whatever format they were given, and no
        /// parsing to DateTime happens in this class.
        /// </summary>
        private string m_tradeTime;

        private string m_accountDate;

        public bool success
        {
            get
            {
                return this.m_success;
            }
            set
            {
                this.m_success = value;
            }
        }

        public object message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }

        public string orderid
        {
            get
            {
                return this.m_orderid;
            }
            set
            {
                this.m_orderid = value;
            }
        }

        public string accNo
        {
            get
            {
                return this.m_accNo;
            }
            set
            {
                this.m_accNo = value;
            }
        }

        public string accName
        {
            get
            {
                return this.m_accName;
            }
            set
            {
                this.m_accName = value;
            }
        }

        public float payAmount
        {
            get
            {
                return this.m_payAmount;
            }
            set
            {
                this.m_payAmount = value;
            }
        }

        public float refundAmount
        {
            get
            {
                return this.m_refundAmount;
            }
            set
            {
                this.m_refundAmount = value;
            }
        }

        public string remark
        {
            get
            {
                return this.m_remark;
            }
            set
            {
                this.m_remark = value;
            }
        }

        public int status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }

        public string payMode
        {
            get
            {
                return this.m_payMode;
            }
            set
            {
                this.m_payMode = value;
            }
        }

        public string tradeTime
        {
            get
            {
                return this.m_tradeTime;
            }
            set
            {
                this.m_tradeTime = value;
            }
        }

        public string accountDate
        {
            get
            {
                return this.m_accountDate;
            }
            set
            {
                this.m_accountDate = value;
            }
        }
    }

    /// <summary>
    /// 订单退款条目
    /// </summary>
    public class EPay_RefundObject
    {
        /// <summary>
        /// This refund reply uses the same float amount fields as EPay_QueryObject, so the same
        /// seven-digit precision limit applies when the values are converted.
        /// </summary>
        private bool m_success;

        private object m_message;

        private string m_orderid;

        private float m_payAmount;

        private float m_refundAmount;

        public bool success
        {
            get
            {
                return this.m_success;
            }
            set
            {
                this.m_success = value;
            }
        }
        public object message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }
        public string orderid
        {
            get
            {
                return this.m_orderid;
            }
            set
            {
                this.m_orderid = value;
            }
        }
        public float payAmount
        {
            get
            {
                return this.m_payAmount;
            }
            set
            {
                this.m_payAmount = value;
            }
        }
        public float refundAmount
        {
            get
            {
                return this.m_refundAmount;
            }
            set
            {
                this.m_refundAmount = value;
            }
        }
    }

    /// <summary>
    /// 退货查询接口返回的对象
    /// </summary>
    public class EPay_QueryRefundObject
    {
        /// <summary>
        /// Every payload member here except status is typed object, so values are untyped: orderid
        /// or payAmount may hold a string or a number depending on the deserializer, and code
        /// reading them needs Convert or a type check rather than a direct cast.
        /// </summary>
        private bool m_success;

        private object m_message;

        private object m_orderid;

        private object m_refundAccount;

        private object m_payAmount;

        private object m_refundAmount;

        /// <summary>
        /// status is the only strongly typed payload field in this class and reads 0 when unset.
        /// </summary>
        private int m_status;

        private object m_refundid;

        private object m_remark;

        private object m_payMode;

        public bool success
        {
            get
            {
                return this.m_success;
            }
            set
            {
                this.m_success = value;
            }
        }
        public object message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }
        public object orderid
        {
            get
            {
                return this.m_orderid;
            }
            set
            {
                this.m_orderid = value;
            }
        }
        public object refundAccount
        {
            get
            {
                return this.m_refundAccount;
            }
            set
            {
                this.m_refundAccount = value;
            }
        }
        public object payAmount
        {
            get
            {
                return this.m_payAmount;
            }
            set
            {
                this.m_payAmount = value;
            }
        }
        public object refundAmount
        {
            get
            {
                return this.m_refundAmount;
            }
            set
            {
                this.m_refundAmount = value;
            }
        }
        public int status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }
        public object refundid
        {
            get
            {
                return this.m_refundid;
            }
            set
            {
                this.m_refundid = value;
            }
        }
        public object remark
        {
            get
            {
                return this.m_remark;
            }
            set
            {
                this.m_remark = value;
            }
        }
        public object payMode
        {
            get
            {
                return this.m_payMode;
            }
            set
            {
                this.m_payMode = value;
            }
        }
    }

    /// <summary>
    /// 对账查询返回的对象
    /// </summary>
    public class EPay_AccountObject
    {
        private bool m_success;

        private object m_message;

        /// <summary>
        /// list has no initializer, so it is null until assigned; a reply with zero rows may yield
        /// either null or an empty array depending on the deserializer, and code that iterates it
        /// has to handle both.
        /// </summary>
        private EPay_AccountListObject[] m_list;

        public bool success
        {
            get
            {
                return this.m_success;
            }
            set
            {
                this.m_success = value;
            }
        }
        public object message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }
        /// <summary>
        /// Arrays have a fixed length, so rows cannot be appended through this property; replacing
        /// the whole array is the only way to change the set of rows.
        /// </summary>
        public  EPay_AccountListObject[] list
        {
            get
            {
                return this.m_list;
            }
            set
            {
                this.m_list = value;
            }
        }
    }

    /// <summary>
    /// 对账查询必要的内容
    /// </summary>
    public class EPay_AccountListObject
    {
        /// <summary>
        /// The amounts here are decimal, unlike the float amounts on the query and refund replies,
        /// so they copy into the decimal fields of EPay_AccountListInfo without conversion.
        /// </summary>
        private string m_orderid;

        private string m_tradeType;

        /// <summary>
        /// tradeAmount, tradeFee and accountAmount are stored independently, and nothing here
        /// relates one to the others.
        /// </summary>
        private decimal m_tradeAmount;

        private decimal m_tradeFee;

        private string m_tradeRemark;

        /// <summary>
        /// tradeTime and accountDate hold text, while the matching EPay_AccountListInfo members are
        /// DateTime, so copying them needs a parse whose format matches that text.
        /// </summary>
        private string m_tradeTime;

        private decimal m_accountAmount;

        private string m_accountDate;

        public string orderid
        {
            get
            {
                return this.m_orderid;
            }
            set
            {
                this.m_orderid = value;
            }
        }
        public string tradeType
        {
            get
            {
                return this.m_tradeType;
            }
            set
            {
                this.m_tradeType = value;
            }
        }
        public decimal tradeAmount
        {
            get
            {
                return this.m_tradeAmount;
            }
            set
            {
                this.m_tradeAmount = value;
            }
        }
        public decimal tradeFee
        {
            get
            {
                return this.m_tradeFee;
            }
            set
            {
                this.m_tradeFee = value;
            }
        }
        public string tradeRemark
        {
            get
            {
                return this.m_tradeRemark;
            }
            set
            {
                this.m_tradeRemark = value;
            }
        }
        public string tradeTime
        {
            get
            {
                return this.m_tradeTime;
            }
            set
            {
                this.m_tradeTime = value;
            }
        }
        public decimal accountAmount
        {
            get
            {
                return this.m_accountAmount;
            }
            set
            {
                this.m_accountAmount = value;
            }
        }
        public string accountDate
        {
            get
            {
                return this.m_accountDate;
            }
            set
            {
                this.m_accountDate = value;
            }
        }
    }
}
