/*
 * Holds one shipping order: user and order identifiers, sender and receiver stations and contacts,
 * goods description and measures, payment modes, each fee amount, delivery flags, status, source
 * and a delete marker. Each field is a private value behind a virtual [DataMember] property, which
 * is what a DataContractSerializer reads and writes. No property computes, validates or links
 * values. Totals, rates and status codes are stored exactly as a caller sets them, so keeping them
 * consistent is the caller's job.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类WX_OrderInfo。
    /// </summary>
    [DataContract]
    public class WX_OrderInfo : BaseEntity
    {
        /// <summary>
        /// Empty body; initial state comes only from the field initializers: numeric fields 0,
        /// strings null, and CreateTime DateTime.MinValue since it has no initializer.
        /// </summary>
        public WX_OrderInfo() { }

        #region Model
        /// <summary>
        /// ID and UserID are separate integer keys, both 0 on a fresh instance, so 0 is what an
        /// unset key reads as.
        /// </summary>
        private int m_ID = 0;
        private int m_UserID = 0;
        /// <summary>
        /// OrderNo and ExtBillID are independent strings; no uniqueness or format is enforced here.
        /// </summary>
        private string m_OrderNo;
        private string m_ExtBillID;
        private string m_WxOperID;
        private string m_SCardNum;
        /// <summary>
        /// Each station is kept as an ID and a name in separate fields; setting one never updates
        /// the other, so callers must set both.
        /// </summary>
        private string m_StartStation;
        private string m_StartStationName;
        private string m_EndStation;
        private string m_EndStationName;
        /// <summary>
        /// This pair holds the ID and name of the transfer department described in its property
        /// comments, stored apart from EndStation and EndStationName.
        /// </summary>
        private string m_EndStationIDT;
        private string m_EndStationNameT;
        /// <summary>
        /// Sender and receiver contact data, phone numbers included, are plain strings with no
        /// format check.
        /// </summary>
        private string m_SendUserName;
        private string m_SendUserPhone;
        private string m_SendAddress;
        private string m_ReceiveUserName;
        private string m_ReceiveUserPhone;
        private string m_ReceiveAddress;
        /// <summary>
        /// GoodsType, GoodsName and PackType are free strings; no list of allowed values is kept in
        /// this class.
        /// </summary>
        private string m_GoodsType;
        private string m_GoodsName;
        private string m_PackType;
        /// <summary>
        /// The piece count is an int while weight and volume are decimals; all three default to 0
        /// and accept negatives, since the setters do no checks.
        /// </summary>
        private int m_GoodsNum = 0;
        private decimal m_GoodsWeight=0;
        private decimal m_GoodsVolume=0;
        /// <summary>
        /// Payment holds an amount as a string, while the fee fields below are decimals, so code
        /// that sums fees must parse it first.
        /// </summary>
        private string m_PayType;
        private string m_Payment;
        /// <summary>
        /// Carriage, SHFValue, FreightValue, BFRate, BFValue, Commision and TotalFee are stored
        /// independently. Nothing here derives BFValue from BFRate and FreightValue, or TotalFee
        /// from the fees, so each must be set by the caller.
        /// </summary>
        private decimal m_Carriage=0;
        private decimal m_SHFValue=0;
        /// <summary>
        /// SHFPay is the payment mode for SHFValue alone, kept apart from PayType; both are free
        /// strings with no allowed values defined here.
        /// </summary>
        private string m_SHFPay;
        private decimal m_FreightValue=0;
        /// <summary>
        /// BFRate is a bare decimal; this class fixes neither its scale nor whether it is a
        /// fraction or a percentage.
        /// </summary>
        private decimal m_BFRate=0;
        private decimal m_BFValue=0;
        private decimal m_Commision=0;
        /// <summary>
        /// The yes/no flags IsBTWF, IsKongHuo and ISBackTicket are strings, not bools, so callers
        /// set their true and false spellings and compare them as text.
        /// </summary>
        private string m_DeliverType;
        private string m_IsBTWF;
        private string m_IsKongHuo;
        private string m_ISBackTicket;
        /// <summary>
        /// No initializer, so CreateTime reads DateTime.MinValue until assigned, unlike the
        /// entities that stamp a date at construction.
        /// </summary>
        private DateTime m_CreateTime;
        /// <summary>
        /// Starts at 0, the first code in the Status comment; the setter accepts any int, so codes
        /// outside the listed three are stored unchanged.
        /// </summary>
        private int m_Status=0;
        /// <summary>
        /// Optional free text; it stays null unless set.
        /// </summary>
        private string m_Remark;
        /// <summary>
        /// Starts at 0, the first source in the OrderSource comment, so an order that never sets it
        /// reads as that source.
        /// </summary>
        private int m_OrderSource=0;
        private decimal m_TotalFee=0;
        /// <summary>
        /// An int flag starting at 0 and separate from Status. Both its property comment and Status
        /// code 2 describe deletion, and nothing here keeps the two in step.
        /// </summary>
        private int m_IsDel=0;
        /// <summary>
        /// 自增长列
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public virtual int UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        [DataMember]
        public virtual string OrderNo
        {
            get { return m_OrderNo; }
            set { m_OrderNo = value; }
        }
        /// <summary>
        /// 外部单号
        /// </summary>
        [DataMember]
        public virtual string ExtBillID
        {
            get { return m_ExtBillID; }
            set { m_ExtBillID = value; }
        }
        /// <summary>
        /// 微信ID
        /// </summary>
        [DataMember]
        public virtual string WxOperID
        {
            get { return m_WxOperID; }
            set { m_WxOperID = value; }
        }
        /// <summary>
        /// 短信卡号
        /// </summary>
        [DataMember]
        public virtual string SCardNum
        {
            get { return m_SCardNum; }
            set { m_SCardNum = value; }
        }
        /// <summary>
        /// 寄件部门ID
        /// </summary>
        [DataMember]
        public virtual string StartStation
        {
            get { return m_StartStation; }
            set { m_StartStation = value; }
        }
        /// <summary>
        /// 寄件部门名称
        /// </summary>
        [DataMember]
        public virtual string StartStationName
        {
            get { return m_StartStationName; }
            set { m_StartStationName = value; }
        }
        /// <summary>
        /// 到件部门ID
        /// </summary>
        [DataMember]
        public virtual string EndStation
        {
            get { return m_EndStation; }
            set { m_EndStation = value; }
        }
        /// <summary>
        /// 到件部门名称
        /// </summary>
        [DataMember]
        public virtual string EndStationName
        {
            get { return m_EndStationName; }
            set { m_EndStationName = value; }
        }
        /// <summary>
        /// 对方转货内部部门ID
        /// </summary>
        [DataMember]
        public virtual string EndStationIDT
        {
            get { return m_EndStationIDT; }
            set { m_EndStationIDT = value; }
        }
        /// <summary>
        /// 对方转货内部部门名称
        /// </summary>
        [DataMember]
        public virtual string EndStationNameT
        {
            get { return m_EndStationNameT; }
            set { m_EndStationNameT = value; }
        }
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        [DataMember]
        public virtual string SendUserName
        {
            get { return m_SendUserName; }
            set { m_SendUserName = value; }
        }
        /// <summary>
        /// 寄件人联系电话
        /// </summary>
        [DataMember]
        public virtual string SendUserPhone
        {
            get { return m_SendUserPhone; }
            set { m_SendUserPhone = value; }
        }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        [DataMember]
        public virtual string SendAddress
        {
            get { return m_SendAddress; }
            set { m_SendAddress = value; }
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        [DataMember]
        public virtual string ReceiveUserName
        {
            get { return m_ReceiveUserName; }
            set { m_ReceiveUserName = value; }
        }
        /// <summary>
        /// 收件人联系电话
        /// </summary>
        [DataMember]
        public virtual string ReceiveUserPhone
        {
            get { return m_ReceiveUserPhone; }
            set { m_ReceiveUserPhone = value; }
        }
        /// <summary>
        /// 收件人地址
        /// </summary>
        [DataMember]
        public virtual string ReceiveAddress
        {
            get { return m_ReceiveAddress; }
            set { m_ReceiveAddress = value; }
        }
        /// <summary>
        /// 货物性质
        /// </summary>
        [DataMember]
        public virtual string GoodsType
        {
            get { return m_GoodsType; }
            set { m_GoodsType = value; }
        }
        /// <summary>
        /// 货物品名
        /// </summary>
        [DataMember]
        public virtual string GoodsName
        {
            get { return m_GoodsName; }
            set { m_GoodsName = value; }
        }
        /// <summary>
        /// 包装形式
        /// </summary>
        [DataMember]
        public virtual string PackType
        {
            get { return m_PackType; }
            set { m_PackType = value; }
        }
        /// <summary>
        /// 货物总件数
        /// </summary>
        [DataMember]
        public virtual int GoodsNum
        {
            get { return m_GoodsNum; }
            set { m_GoodsNum = value; }
        }
        /// <summary>
        /// 货物总重量
        /// </summary>
        [DataMember]
        public virtual decimal GoodsWeight
        {
            get { return m_GoodsWeight; }
            set { m_GoodsWeight = value; }
        }
        /// <summary>
        /// 货物体积
        /// </summary>
        [DataMember]
        public virtual decimal GoodsVolume
        {
            get { return m_GoodsVolume; }
            set { m_GoodsVolume = value; }
        }
        /// <summary>
        /// 运费付款方式
        /// </summary>
        [DataMember]
        public virtual string PayType
        {
            get { return m_PayType; }
            set { m_PayType = value; }
        }
        /// <summary>
        /// 代付款金额
        /// </summary>
        [DataMember]
        public virtual string Payment
        {
            get { return m_Payment; }
            set { m_Payment = value; }
        }
        /// <summary>
        /// 运费
        /// </summary>
        [DataMember]
        public virtual decimal Carriage
        {
            get { return m_Carriage; }
            set { m_Carriage = value; }
        }
        /// <summary>
        /// 送货费
        /// </summary>
        [DataMember]
        public virtual decimal SHFValue
        {
            get { return m_SHFValue; }
            set { m_SHFValue = value; }
        }
        /// <summary>
        /// 送货费付款方式
        /// </summary>
        [DataMember]
        public virtual string SHFPay
        {
            get { return m_SHFPay; }
            set { m_SHFPay = value; }
        }
        /// <summary>
        /// 声明价值
        /// </summary>
        [DataMember]
        public virtual decimal FreightValue
        {
            get { return m_FreightValue; }
            set { m_FreightValue = value; }
        }
        /// <summary>
        /// 保费费率
        /// </summary>
        [DataMember]
        public virtual decimal BFRate
        {
            get { return m_BFRate; }
            set { m_BFRate = value; }
        }
        /// <summary>
        /// 保费金额
        /// </summary>
        [DataMember]
        public virtual decimal BFValue
        {
            get { return m_BFValue; }
            set { m_BFValue = value; }
        }
        /// <summary>
        /// 代收转账
        /// </summary>
        [DataMember]
        public virtual decimal Commision
        {
            get { return m_Commision; }
            set { m_Commision = value; }
        }
        /// <summary>
        /// 配送方式
        /// </summary>
        [DataMember]
        public virtual string DeliverType
        {
            get { return m_DeliverType; }
            set { m_DeliverType = value; }
        }
        /// <summary>
        /// 帮提货物
        /// </summary>
        [DataMember]
        public virtual string IsBTWF
        {
            get { return m_IsBTWF; }
            set { m_IsBTWF = value; }
        }
        /// <summary>
        /// 是否散货
        /// </summary>
        [DataMember]
        public virtual string IsKongHuo
        {
            get { return m_IsKongHuo; }
            set { m_IsKongHuo = value; }
        }
        /// <summary>
        /// 是否需要返回单
        /// </summary>
        [DataMember]
        public virtual string ISBackTicket
        {
            get { return m_ISBackTicket; }
            set { m_ISBackTicket = value; }
        }
        [DataMember]
        public virtual DateTime CreateTime
        {
            get { return m_CreateTime; }
            set { m_CreateTime = value; }
        }
        /// <summary>
        /// 单据状态(0-未处理1-已下单2-删除)
        /// </summary>
        [DataMember]
        public virtual int Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
        /// <summary>
        /// 订单来源（0-柜台 1-微信）
        /// </summary>
        [DataMember]
        public virtual int OrderSource
        {
            get { return m_OrderSource; }
            set { m_OrderSource = value; }
        }
        /// <summary>
        /// 总费用
        /// </summary>
        [DataMember]
        public virtual decimal TotalFee
        {
            // Returns the stored figure as set; it is never recomputed on read.
            get { return m_TotalFee; }
            set { m_TotalFee = value; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember]
        public virtual int IsDel
        {
            get { return m_IsDel; }
            set { m_IsDel = value; }
        }
        #endregion Model

    }
}
