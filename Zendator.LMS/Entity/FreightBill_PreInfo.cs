/*
 * Holds one pre-accepted freight bill as a plain data record. Every value sits in a private field
 * behind a virtual get/set property marked [DataMember], so DataContractSerializer writes and
 * reads it under the property name. No accessor validates, converts or recomputes anything, so
 * fees, rates, counts and status flags stay exactly as the caller or the serializer set them.
 * Yes/no and status flags are strings, many starting at "0". FillDate is stamped with the local
 * time when the object is constructed.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 预受理运单表实体类
	/// </summary>
	[DataContract]
	public class FreightBill_PreInfo : BaseEntity
	{
		#region Model
        
		/// <summary>
		/// A new instance has ID 0, the int default. The setter takes any int, including negatives
		/// or a value already used elsewhere, since nothing here checks it. Because the property is
		/// virtual, a subclass may override the accessor, so reading m_ID directly can differ from
		/// reading ID.
		/// </summary>
		private int m_ID = 0;
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
        
		/// <summary>
		/// BillID, BillCode and ExtBillID are three separate strings, all null until assigned. The
		/// class does not keep them in step with each other, so changing one leaves the others
		/// untouched.
		/// </summary>
		private string m_BillID;
		/// <summary>
		/// 运单ID
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			get { return this.m_BillID; }
			set { this.m_BillID = value; }
		}
        
		private string m_BillCode;
		/// <summary>
		/// 运单号
		/// </summary>
		[DataMember]
		public virtual string BillCode
		{
			get { return this.m_BillCode; }
			set { this.m_BillCode = value; }
		}
        
		private string m_ExtBillID;
		/// <summary>
		/// 外部订单编号
		/// </summary>
		[DataMember]
		public virtual string ExtBillID
		{
			get { return this.m_ExtBillID; }
			set { this.m_ExtBillID = value; }
		}
        
		/// <summary>
		/// SendDate has no initializer, so an instance that never had it set holds
		/// DateTime.MinValue. FillDate differs, because it is stamped at construction.
		/// </summary>
		private DateTime m_SendDate;
		/// <summary>
		/// 发货日期
		/// </summary>
		[DataMember]
		public virtual DateTime SendDate
		{
			get { return this.m_SendDate; }
			set { this.m_SendDate = value; }
		}
        
		/// <summary>
		/// The station and city fields are free strings with no lookup or format check. They start
		/// as null, and null or an empty string is accepted.
		/// </summary>
		private string m_StartStation;
		/// <summary>
		/// 始发站
		/// </summary>
		[DataMember]
		public virtual string StartStation
		{
			get { return this.m_StartStation; }
			set { this.m_StartStation = value; }
		}
        
		private string m_EndStation;
		/// <summary>
		/// 到达站
		/// </summary>
		[DataMember]
		public virtual string EndStation
		{
			get { return this.m_EndStation; }
			set { this.m_EndStation = value; }
		}
        
		private string m_SubCity;
		/// <summary>
		/// 到达市/县
		/// </summary>
		[DataMember]
		public virtual string SubCity
		{
			get { return this.m_SubCity; }
			set { this.m_SubCity = value; }
		}
        
		/// <summary>
		/// TransType is free text. The land and air choice in its summary is not enforced here, and
		/// any string, including null, is stored as given.
		/// </summary>
		private string m_TransType;
		/// <summary>
		/// 陆运或空运
		/// </summary>
		[DataMember]
		public virtual string TransType
		{
			get { return this.m_TransType; }
			set { this.m_TransType = value; }
		}
        
		/// <summary>
		/// The sender's identity number is kept as a string, which preserves leading zeros and any
		/// letters that an integer type could not hold.
		/// </summary>
		private string m_SCardNum;
		/// <summary>
		/// 发件人身份证号
		/// </summary>
		[DataMember]
		public virtual string SCardNum
		{
			get { return this.m_SCardNum; }
			set { this.m_SCardNum = value; }
		}
        
		/// <summary>
		/// Flags like this one are strings rather than bool. They start at "0" so a fresh bill
		/// reads as unset. The setter takes any text, so callers comparing against "1" get false
		/// for "Y", "true" or null.
		/// </summary>
		private string m_ISBackTicket = "0";
		/// <summary>
		/// 是否有回单
		/// </summary>
		[DataMember]
		public virtual string ISBackTicket
		{
			get { return this.m_ISBackTicket; }
			set { this.m_ISBackTicket = value; }
		}
        
		private string m_ISWaitInform = "0";
		/// <summary>
		/// 到达站是否需要代通知
		/// </summary>
		[DataMember]
		public virtual string ISWaitInform
		{
			get { return this.m_ISWaitInform; }
			set { this.m_ISWaitInform = value; }
		}
        
		/// <summary>
		/// The sender and receiver names and phones are unvalidated strings. Phones stay as text so
		/// that symbols, spaces and leading zeros survive.
		/// </summary>
		private string m_SName;
		/// <summary>
		/// 发件人姓名
		/// </summary>
		[DataMember]
		public virtual string SName
		{
			get { return this.m_SName; }
			set { this.m_SName = value; }
		}
        
		private string m_SPhone;
		/// <summary>
		/// 发件人电话
		/// </summary>
		[DataMember]
		public virtual string SPhone
		{
			get { return this.m_SPhone; }
			set { this.m_SPhone = value; }
		}
        
		private string m_EName;
		/// <summary>
		/// 收件人姓名
		/// </summary>
		[DataMember]
		public virtual string EName
		{
			get { return this.m_EName; }
			set { this.m_EName = value; }
		}
        
		private string m_EPhone;
		/// <summary>
		/// 收件人电话
		/// </summary>
		[DataMember]
		public virtual string EPhone
		{
			get { return this.m_EPhone; }
			set { this.m_EPhone = value; }
		}

        private string m_FreightName;
        /// <summary>
        /// 货物名称
        /// </summary>
        [DataMember]
        public virtual string FreightName
        {
            get { return this.m_FreightName; }
            set { this.m_FreightName = value; }
        }

        private string m_Pack;
        /// <summary>
        /// 包装
        /// </summary>
        [DataMember]
        public virtual string Pack
        {
            get { return this.m_Pack; }
            set { this.m_Pack = value; }
        }
        
		/// <summary>
		/// The piece count is an int starting at 0. Zero and negative values are not rejected here.
		/// </summary>
		private int m_FreightNum = 0;
		/// <summary>
		/// 件数
		/// </summary>
		[DataMember]
		public virtual int FreightNum
		{
			get { return this.m_FreightNum; }
			set { this.m_FreightNum = value; }
		}
        
		/// <summary>
		/// Weight and volume are decimal, so fractional input keeps exact decimal digits. For
		/// example, 12.35 stays 12.35 instead of becoming a binary approximation as it would in a
		/// double.
		/// </summary>
		private decimal m_Weight = 0;
		/// <summary>
		/// 重量
		/// </summary>
		[DataMember]
		public virtual decimal Weight
		{
			get { return this.m_Weight; }
			set { this.m_Weight = value; }
		}
        
		/// <summary>
		/// The backing field is named m_Bulk, but the property, and therefore the serialized member
		/// name, is FreightBulk. Code that touches the field directly must use m_Bulk.
		/// </summary>
		private decimal m_Bulk = 0;
		/// <summary>
		/// 体积
		/// </summary>
		[DataMember]
		public virtual decimal FreightBulk
		{
			get { return this.m_Bulk; }
			set { this.m_Bulk = value; }
		}
        
		private string m_GoodsType;
		/// <summary>
		/// 货物类别
		/// </summary>
		[DataMember]
		public virtual string GoodsType
		{
			get { return this.m_GoodsType; }
			set { this.m_GoodsType = value; }
		}
        
		private string m_Memo;
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public virtual string Memo
		{
			get { return this.m_Memo; }
			set { this.m_Memo = value; }
		}
        
		/// <summary>
		/// State has no initializer, so a new instance holds null and not "0", even though its
		/// summary lists 0 as the first status. A test for "0" does not match a freshly built
		/// object until State is set.
		/// </summary>
		private string m_State;
		/// <summary>
		/// 状态:0待审核,1已受理
		/// </summary>
		[DataMember]
		public virtual string State
		{
			get { return this.m_State; }
			set { this.m_State = value; }
		}
        
		/// <summary>
		/// PrintTimes is a plain int. Nothing in this class increments it, so whoever prints must
		/// store the new count explicitly, for example setting 2 after a second print.
		/// </summary>
		private int m_PrintTimes = 0;
		/// <summary>
		/// 打印次数
		/// </summary>
		[DataMember]
		public virtual int PrintTimes
		{
			get { return this.m_PrintTimes; }
			set { this.m_PrintTimes = value; }
		}
        
		private string m_BillType;
		/// <summary>
		/// 单据类型:普通单、集包单等
		/// </summary>
		[DataMember]
		public virtual string BillType
		{
			get { return this.m_BillType; }
			set { this.m_BillType = value; }
		}
        
		/// <summary>
		/// RelationBillID holds only an identifier string. The class keeps no reference to the
		/// related bill object and does not check that it exists.
		/// </summary>
		private string m_RelationBillID;
		/// <summary>
		/// 关联单据ID
		/// </summary>
		[DataMember]
		public virtual string RelationBillID
		{
			get { return this.m_RelationBillID; }
			set { this.m_RelationBillID = value; }
		}
        
		private string m_BillProperty;
		/// <summary>
		/// 单据性质:普通单、作废单等
		/// </summary>
		[DataMember]
		public virtual string BillProperty
		{
			get { return this.m_BillProperty; }
			set { this.m_BillProperty = value; }
		}
        
		/// <summary>
		/// Carriage and BalanceCarriage are separate decimals starting at 0. Setting one never
		/// changes the other.
		/// </summary>
		private decimal m_Carriage = 0;
		/// <summary>
		/// 运费
		/// </summary>
		[DataMember]
		public virtual decimal Carriage
		{
			get { return this.m_Carriage; }
			set { this.m_Carriage = value; }
		}
        
		private decimal m_BalanceCarriage = 0;
		/// <summary>
		/// 结算运费
		/// </summary>
		[DataMember]
		public virtual decimal BalanceCarriage
		{
			get { return this.m_BalanceCarriage; }
			set { this.m_BalanceCarriage = value; }
		}
        
		/// <summary>
		/// The payment methods for carriage and delivery fee are separate strings, each null until
		/// set, and are not restricted to the options named in the summaries.
		/// </summary>
		private string m_Payment;
		/// <summary>
		/// 运费支付方式:现金、提付等
		/// </summary>
		[DataMember]
		public virtual string Payment
		{
			get { return this.m_Payment; }
			set { this.m_Payment = value; }
		}
        
		private decimal m_SHFValue = 0;
		/// <summary>
		/// 送货费
		/// </summary>
		[DataMember]
		public virtual decimal SHFValue
		{
			get { return this.m_SHFValue; }
			set { this.m_SHFValue = value; }
		}
        
		private string m_SHFPay;
		/// <summary>
		/// 送货费支付方式:现金、提付等
		/// </summary>
		[DataMember]
		public virtual string SHFPay
		{
			get { return this.m_SHFPay; }
			set { this.m_SHFPay = value; }
		}
        
		private string m_DeliverType;
		/// <summary>
		/// 送货方式
		/// </summary>
		[DataMember]
		public virtual string DeliverType
		{
			get { return this.m_DeliverType; }
			set { this.m_DeliverType = value; }
		}
        
		/// <summary>
		/// FreightValue, BFRate and BFValue are three independent decimals. No setter derives one
		/// from the others, so code that expects them to agree has to set each one itself.
		/// </summary>
		private decimal m_FreightValue = 0;
		/// <summary>
		/// 货价
		/// </summary>
		[DataMember]
		public virtual decimal FreightValue
		{
			get { return this.m_FreightValue; }
			set { this.m_FreightValue = value; }
		}
        
		private decimal m_BFRate = 0;
		/// <summary>
		/// 保价费率
		/// </summary>
		[DataMember]
		public virtual decimal BFRate
		{
			get { return this.m_BFRate; }
			set { this.m_BFRate = value; }
		}
        
		private decimal m_BFValue = 0;
		/// <summary>
		/// 保价费
		/// </summary>
		[DataMember]
		public virtual decimal BFValue
		{
			get { return this.m_BFValue; }
			set { this.m_BFValue = value; }
		}
        
		/// <summary>
		/// Commision keeps this spelling in the property name, which is also the serialized member
		/// name, so any data exchanged with this contract must use it exactly.
		/// </summary>
		private decimal m_Commision = 0;
		/// <summary>
		/// 总提成
		/// </summary>
		[DataMember]
		public virtual decimal Commision
		{
			get { return this.m_Commision; }
			set { this.m_Commision = value; }
		}
        
		private decimal m_XXFValue = 0;
		/// <summary>
		/// 信息费
		/// </summary>
		[DataMember]
		public virtual decimal XXFValue
		{
			get { return this.m_XXFValue; }
			set { this.m_XXFValue = value; }
		}
        
		/// <summary>
		/// XXFIsPutout is a string flag starting at "0", while XXFValue is the decimal amount.
		/// Changing one does not touch the other.
		/// </summary>
		private string m_XXFIsPutout = "0";
		/// <summary>
		/// 信息费是否出账
		/// </summary>
		[DataMember]
		public virtual string XXFIsPutout
		{
			get { return this.m_XXFIsPutout; }
			set { this.m_XXFIsPutout = value; }
		}
        
		private string m_TaxType;
		/// <summary>
		/// 返点发票类型名称
		/// </summary>
		[DataMember]
		public virtual string TaxType
		{
			get { return this.m_TaxType; }
			set { this.m_TaxType = value; }
		}
        
		/// <summary>
		/// TaxRate and TaxValue are stored independently. TaxValue is not computed from TaxRate and
		/// any amount here, so both must be assigned when either changes.
		/// </summary>
		private decimal m_TaxRate = 0;
		/// <summary>
		/// 返点比率
		/// </summary>
		[DataMember]
		public virtual decimal TaxRate
		{
			get { return this.m_TaxRate; }
			set { this.m_TaxRate = value; }
		}
        
		private decimal m_TaxValue = 0;
		/// <summary>
		/// 返点值
		/// </summary>
		[DataMember]
		public virtual decimal TaxValue
		{
			get { return this.m_TaxValue; }
			set { this.m_TaxValue = value; }
		}
        
		private string m_FillName;
		/// <summary>
		/// 单据填制人
		/// </summary>
		[DataMember]
		public virtual string FillName
		{
			get { return this.m_FillName; }
			set { this.m_FillName = value; }
		}
        
		/// <summary>
		/// Initialized from DateTime.Now when the object is constructed, so it records local
		/// machine time with Kind Local. The setter replaces it. DataContractSerializer does not
		/// run field initializers when it creates an instance, so a payload without FillDate leaves
		/// DateTime.MinValue instead.
		/// </summary>
		private DateTime m_FillDate = DateTime.Now;
		/// <summary>
		/// 填制日期
		/// </summary>
		[DataMember]
		public virtual DateTime FillDate
		{
			get { return this.m_FillDate; }
			set { this.m_FillDate = value; }
		}
        
		private string m_PrivateCode;
		/// <summary>
		/// 客户手机号
		/// </summary>
		[DataMember]
		public virtual string PrivateCode
		{
			get { return this.m_PrivateCode; }
			set { this.m_PrivateCode = value; }
		}
        
		/// <summary>
		/// FillCorp, FillDept and FillStation are separate strings. A station code and its name are
		/// not checked against each other here.
		/// </summary>
		private string m_FillCorp;
		/// <summary>
		/// 网点编号
		/// </summary>
		[DataMember]
		public virtual string FillCorp
		{
			get { return this.m_FillCorp; }
			set { this.m_FillCorp = value; }
		}
        
		private string m_FillDept;
		/// <summary>
		/// 部门编号
		/// </summary>
		[DataMember]
		public virtual string FillDept
		{
			get { return this.m_FillDept; }
			set { this.m_FillDept = value; }
		}
        
		private string m_FillStation;
		/// <summary>
		/// 网点名称
		/// </summary>
		[DataMember]
		public virtual string FillStation
		{
			get { return this.m_FillStation; }
			set { this.m_FillStation = value; }
		}
        
		/// <summary>
		/// SmsInform and TelInform are ints, unlike the string flags around them, so comparisons
		/// use numbers rather than text. Both start at 0.
		/// </summary>
		private int m_SmsInform = 0;
		/// <summary>
		/// 微信通知
		/// </summary>
		[DataMember]
		public virtual int SmsInform
		{
			get { return this.m_SmsInform; }
			set { this.m_SmsInform = value; }
		}
        
		private int m_TelInform = 0;
		/// <summary>
		/// 电话通知
		/// </summary>
		[DataMember]
		public virtual int TelInform
		{
			get { return this.m_TelInform; }
			set { this.m_TelInform = value; }
		}
        
		/// <summary>
		/// The freeze, commission-payout and review-state fields below are string flags that start
		/// at "0". None of their setters changes any amount field.
		/// </summary>
		private string m_CommisionFreezeState = "0";
		/// <summary>
		/// 免单冻结提成状态
		/// </summary>
		[DataMember]
		public virtual string CommisionFreezeState
		{
			get { return this.m_CommisionFreezeState; }
			set { this.m_CommisionFreezeState = value; }
		}
        
		/// <summary>
		/// LostState has no initializer, so it starts null rather than "0", unlike most
		/// neighbouring flags.
		/// </summary>
		private string m_LostState;
		/// <summary>
		/// 遗失状态
		/// </summary>
		[DataMember]
		public virtual string LostState
		{
			get { return this.m_LostState; }
			set { this.m_LostState = value; }
		}
        
		private string m_PutCommsionType = "0";
		/// <summary>
		/// 提成出账状态
		/// </summary>
		[DataMember]
		public virtual string PutCommsionType
		{
			get { return this.m_PutCommsionType; }
			set { this.m_PutCommsionType = value; }
		}
        
		private string m_WhiteAuditState = "0";
		/// <summary>
		/// 运费尾款审核状态
		/// </summary>
		[DataMember]
		public virtual string WhiteAuditState
		{
			get { return this.m_WhiteAuditState; }
			set { this.m_WhiteAuditState = value; }
		}
        
		private string m_FinanceMemo;
		/// <summary>
		/// 财务备注
		/// </summary>
		[DataMember]
		public virtual string FinanceMemo
		{
			get { return this.m_FinanceMemo; }
			set { this.m_FinanceMemo = value; }
		}
        
		private string m_FreightType;
		/// <summary>
		/// 货物类型
		/// </summary>
		[DataMember]
		public virtual string FreightType
		{
			get { return this.m_FreightType; }
			set { this.m_FreightType = value; }
		}
        
		/// <summary>
		/// CarriageTotal is a separate decimal from Carriage and BalanceCarriage. Nothing here sums
		/// other fees into it.
		/// </summary>
		private decimal m_CarriageTotal = 0;
		/// <summary>
		/// 运费总值（文件转寄才有，用于传真返回）
		/// </summary>
		[DataMember]
		public virtual decimal CarriageTotal
		{
			get { return this.m_CarriageTotal; }
			set { this.m_CarriageTotal = value; }
		}
        
		private string m_IsBTWF = "0";
		/// <summary>
		/// 文件转寄运单标记:0、普通运单1、文件转寄(投递)
		/// </summary>
		[DataMember]
		public virtual string IsBTWF
		{
			get { return this.m_IsBTWF; }
			set { this.m_IsBTWF = value; }
		}

        private string m_BackState = "0";
        /// <summary>
        /// 返单生成运单状态
        /// </summary>
        [DataMember]
        public virtual string BackState
        {
            get { return m_BackState; }
            set { m_BackState = value; }
        }

        /// <summary>
        /// SignedNum and EndStationSignedNum are independent counters. Neither setter increments or
        /// checks the other.
        /// </summary>
        private int m_SignedNum = 0;
        /// <summary>
        /// 签收次数
        /// </summary>
        [DataMember]
        public virtual int SignedNum
        {
            get { return this.m_SignedNum; }
            set { this.m_SignedNum = value; }
        }
        /// <summary>
        /// BalanceDate stays DateTime.MinValue until set, and assigning BalancePerson does not
        /// stamp it.
        /// </summary>
        private DateTime m_BalanceDate;
        /// <summary>
        /// 运费清算日期
        /// </summary>
        [DataMember]
        public virtual DateTime BalanceDate
        {
            get { return this.m_BalanceDate; }
            set { this.m_BalanceDate = value; }
        }

        private string m_BalancePerson;
        /// <summary>
        /// 运费清算员
        /// </summary>
        [DataMember]
        public virtual string BalancePerson
        {
            get { return this.m_BalancePerson; }
            set { this.m_BalancePerson = value; }
        }

        /// <summary>
        /// RawSHFValue is kept apart from SHFValue, so changing the current delivery fee leaves
        /// this stored value as it was.
        /// </summary>
        private decimal m_RawSHFValue = 0;
        /// <summary>
        /// 原送货费
        /// </summary>
        [DataMember]
        public virtual decimal RawSHFValue
        {
            get { return this.m_RawSHFValue; }
            set { this.m_RawSHFValue = value; }
        }
        private string m_Reviewed = "0";
        /// <summary>
        /// 复核状态:0未复核,1已复核
        /// </summary>
        [DataMember]
        public virtual string Reviewed
        {
            get { return this.m_Reviewed; }
            set { this.m_Reviewed = value; }
        }
        private string m_MemberComCancel = "0";
        /// <summary>
        /// 协议免单总冻结状态
        /// </summary>
        [DataMember]
        public virtual string MemberComCancel
        {
            get { return this.m_MemberComCancel; }
            set { this.m_MemberComCancel = value; }
        }

        private string m_IsHCTH = "0";
        /// <summary>
        /// 是否回仓打单
        /// </summary>
        [DataMember]
        public virtual string IsHCTH
        {
            get { return this.m_IsHCTH; }
            set { this.m_IsHCTH = value; }
        }
        private decimal m_CheckCarriage = 0;
        /// <summary>
        /// 稽核运费
        /// </summary>
        [DataMember]
        public virtual decimal CheckCarriage
        {
            get { return this.m_CheckCarriage; }
            set { this.m_CheckCarriage = value; }
        }
        private string m_TelInMemo;
        /// <summary>
        /// 电话新增备注
        /// </summary>
        [DataMember]
        public virtual string TelInMemo
        {
            get { return this.m_TelInMemo; }
            set { this.m_TelInMemo = value; }
        }
        
        /// <summary>
        /// These fields have no initializer, but decimal fields default to 0 anyway, so TFSHF and
        /// XXFZB start at 0 like the explicitly initialized amounts.
        /// </summary>
        private decimal m_Tfshf;
        /// <summary>
        /// 提货费(不计入提成)
        /// </summary>
        [DataMember]
        public virtual decimal TFSHF
        {
            get { return this.m_Tfshf; }
            set { this.m_Tfshf = value; }
        }
        /// <summary>
        /// XXFZB is a decimal, so any yes/no meaning is carried numerically, not as the "0"/"1"
        /// strings used by XXFIsPutout.
        /// </summary>
        private decimal m_Xxfzb;
        /// <summary>
        /// 是否出账
        /// </summary>
        [DataMember]
        public virtual decimal XXFZB
        {
            get { return this.m_Xxfzb; }
            set { this.m_Xxfzb = value; }
        }

        /// <summary>
        /// The field is m_Receiverid, but the property and serialized name is ReceiverId.
        /// DataContractSerializer matches member names case-sensitively, so incoming data must use
        /// that exact casing.
        /// </summary>
        private string m_Receiverid;
        /// <summary>
        /// 收件员
        /// </summary>
        [DataMember]
        public virtual string ReceiverId
        {
            get { return this.m_Receiverid; }
            set { this.m_Receiverid = value; }
        }

        private string m_IsCreateTruckBill = "0";
        /// <summary>
        /// 是否来自运输管理能自动生成车次单
        /// </summary>
        [DataMember]
        public virtual string IsCreateTruckBill
        {
            get { return this.m_IsCreateTruckBill; }
            set { this.m_IsCreateTruckBill = value; }
        }

        private decimal m_OutSideFee = 0;
        /// <summary>
        /// 外发费
        /// </summary>
        [DataMember]
        public virtual decimal OutSideFee
        {
            get { return this.m_OutSideFee; }
            set { this.m_OutSideFee = value; }
        }

        /// <summary>
        /// Setting HasUploadPolice does not stamp UploadPoliceDate. The date stays
        /// DateTime.MinValue until assigned separately.
        /// </summary>
        private string m_HasUploadPolice = "0";
        /// <summary>
        /// 是否已经上传公安
        /// </summary>
        [DataMember]
        public virtual string HasUploadPolice
        {
            get { return this.m_HasUploadPolice; }
            set { this.m_HasUploadPolice = value; }
        }
        private DateTime m_UploadPoliceDate;
        /// <summary>
        /// 上传公安日期
        /// </summary>
        [DataMember]
        public virtual DateTime UploadPoliceDate
        {
            get { return this.m_UploadPoliceDate; }
            set { this.m_UploadPoliceDate = value; }
        }

        
        /// <summary>
        /// FP_Type starts at "1", unlike the other string flags here that start at "0" or null. A
        /// new bill therefore carries "1" unless a caller overwrites it.
        /// </summary>
        private string m_FP_Type = "1";
        /// <summary>
        /// 返点发票类型
        /// </summary>
        [DataMember]
        public virtual string FP_Type
        {
            get { return this.m_FP_Type; }
            set { this.m_FP_Type = value; }
        }

        private decimal m_HQMFeeValue = 0;
        /// <summary>
        /// 回签单费
        /// </summary>
        [DataMember]
        public virtual decimal HQMFeeValue
        {
            get { return this.m_HQMFeeValue; }
            set { this.m_HQMFeeValue = value; }
        }

        /// <summary>
        /// The default "0" is the first of the two values the summary lists. The setter accepts
        /// other strings without complaint.
        /// </summary>
        private string m_IsSpecialGoods = "0";
        /// <summary>
        /// 标记是否收取操作费：0、是，1、否(不计提成、收操作费)
        /// </summary>
        [DataMember]
        public virtual string IsSpecialGoods
        {
            get { return this.m_IsSpecialGoods; }
            set { this.m_IsSpecialGoods = value; }
        }

        private decimal m_ZZCostValue = 0;
        /// <summary>
        /// 始发站操作费
        /// </summary>
        [DataMember]
        public virtual decimal ZZCostValue
        {
            get { return this.m_ZZCostValue; }
            set { this.m_ZZCostValue = value; }
        }

        private int m_EndStationSignedNum = 0;
        /// <summary>
        /// 到站签收次数
        /// </summary>
        [DataMember]
        public virtual int EndStationSignedNum
        {
            get { return this.m_EndStationSignedNum; }
            set { this.m_EndStationSignedNum = value; }
        }

        /// <summary>
        /// EndStationSignedType is free text. The two sign-for modes named in the summary are not
        /// enforced.
        /// </summary>
        private string m_EndStationSignedType;
        /// <summary>
        /// 到达站签收方式:包裹签收,包裹+货品签收
        /// </summary>
        [DataMember]
        public virtual string EndStationSignedType
        {
            get { return this.m_EndStationSignedType; }
            set { this.m_EndStationSignedType = value; }
        }

        private string m_SHRAddress;
        /// <summary>
        /// 物流商的收货人地址
        /// </summary>
        [DataMember]
        public virtual string SHRAddress
        {
            get { return this.m_SHRAddress; }
            set { this.m_SHRAddress = value; }
        }

        private string m_TransferType;
        /// <summary>
        /// 是否是中转
        /// </summary>
        [DataMember]
        public virtual string TransferType
        {
            get { return this.m_TransferType; }
            set { this.m_TransferType = value; }
        }

        /// <summary>
        /// No initializer, so OverPriceFee starts at the decimal default of 0.
        /// </summary>
        private decimal m_OverPriceFee;   
        /// <summary>
        /// 超价费
        /// </summary>
        [DataMember]
        public virtual decimal OverPriceFee
        {
            get { return this.m_OverPriceFee; }
            set { this.m_OverPriceFee = value; }
        }

        private string m_IsThreePassPlus = "0";
        /// <summary>
        /// 是否三通达附加运输
        /// </summary>
        [DataMember]
        public virtual string IsThreePassPlus
        {
            get { return this.m_IsThreePassPlus; }
            set { this.m_IsThreePassPlus = value; }
        }

        private string m_IsBreakablePlus = "0";
        /// <summary>
        /// 是否物品易碎
        /// </summary>
        [DataMember]
        public virtual string IsBreakablePlus
        {
            get { return this.m_IsBreakablePlus; }
            set { this.m_IsBreakablePlus = value; }
        }

        /// <summary>
        /// SYj and EYj are stored as given. Nothing here derives them from the carriage or fee
        /// fields.
        /// </summary>
        private decimal m_SYj = 0;
        /// <summary>
        /// 发货站预计提成
        /// </summary>
        [DataMember]
        public virtual decimal SYj
        {
            get { return this.m_SYj; }
            set { this.m_SYj = value; }
        }             

        private decimal m_EYj = 0;
        /// <summary>
        /// 到货站预计提成
        /// </summary>
        [DataMember]
        public virtual decimal EYj
        {
            get { return this.m_EYj; }
            set { this.m_EYj = value; }
        }

        private string m_YJMemo;
        /// <summary>
        /// 邮件备注
        /// </summary>
        [DataMember]
        public virtual string YJMemo
        {
            get { return this.m_YJMemo; }
            set { this.m_YJMemo = value; }
        }

        private string m_YJPhone;
        /// <summary>
        /// 邮件跨区规定电话
        /// </summary>
        [DataMember]
        public virtual string YJPhone
        {
            get { return this.m_YJPhone; }
            set { this.m_YJPhone = value; }
        }

        /// <summary>
        /// PreBillState starts at "0" while State starts null. They are separate fields, and
        /// nothing in the class keeps them in step.
        /// </summary>
        private string m_PreBillState = "0";
        /// <summary>
        /// 预受理状态
        /// </summary>
        [DataMember]
        public virtual string PreBillState
        {
            get { return this.m_PreBillState; }
            set { this.m_PreBillState = value; }
        }

        /// <summary>
        /// The apply, audit and reject groups, each a station or person plus a date, are
        /// independent. Every date stays DateTime.MinValue until its own setter runs, and no person
        /// field fills a date.
        /// </summary>
        private string m_ApplyStation;
        /// <summary>
        /// 申请网点
        /// </summary>
        [DataMember]
        public virtual string ApplyStation
        {
            get { return this.m_ApplyStation; }
            set { this.m_ApplyStation = value; }
        }

        private string m_ApplyMan;
        /// <summary>
        /// 申请人
        /// </summary>
        [DataMember]
        public virtual string ApplyMan
        {
            get { return this.m_ApplyMan; }
            set { m_ApplyMan = value; }
        }

        private DateTime m_ApplyDate;
        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public virtual DateTime ApplyDate
        {
            get { return this.m_ApplyDate; }
            set { this.m_ApplyDate = value; }
        }

        private string m_AuditStation;
        /// <summary>
        /// 审核网点
        /// </summary>
        [DataMember]
        public virtual string AuditStation
        {
            get { return this.m_AuditStation; }
            set { this.m_AuditStation = value; }
        }

        private string m_AuditMan;
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public virtual string AuditMan
        {
            get { return this.m_AuditMan; }
            set { this.m_AuditMan = value; }
        }

        private DateTime m_AuditDate;
        /// <summary>
        /// 审核日期
        /// </summary>
        [DataMember]
        public virtual DateTime AuditDate
        {
            get { return this.m_AuditDate; }
            set { this.m_AuditDate = value; }
        }

        private string m_RejectMan;
        /// <summary>
        /// 驳回人
        /// </summary>
        [DataMember]
        public virtual string RejectMan
        {
            get { return this.m_RejectMan; }
            set { this.m_RejectMan = value; }
        }

        private DateTime m_RejectDate;
        /// <summary>
        /// 驳回日期
        /// </summary>
        [DataMember]
        public virtual DateTime RejectDate
        {
            get { return this.m_RejectDate; }
            set { this.m_RejectDate = value; }
        }

        /// <summary>
        /// OrgSFee and OrgEFee are stored independently of SYj and EYj and of each other.
        /// </summary>
        private decimal m_OrgSFee = 0;
        /// <summary>
        /// 发货站预计业务费
        /// </summary>
        [DataMember]
        public virtual decimal OrgSFee
        {
            get { return this.m_OrgSFee; }
            set { this.m_OrgSFee = value; }
        }

        private decimal m_OrgEFee = 0;
        /// <summary>
        /// 到货站预计业务费
        /// </summary>
        [DataMember]
        public virtual decimal OrgEFee
        {
            get { return this.m_OrgEFee; }
            set { this.m_OrgEFee = value; }
        }

        private decimal m_SWXXF = 0;
        /// <summary>
        /// 外网下单寄件人备料费
        /// </summary>
        [DataMember]
        public virtual decimal SWXXF
        {
            get { return this.m_SWXXF; }
            set { this.m_SWXXF = value; }
        }

        /// <summary>
        /// SWXXFPay is a free string for the payment method and is not checked against the SWXXF
        /// amount.
        /// </summary>
        private string m_SWXXFPay;
        /// <summary>
        /// 外网下单寄件人备料费其他费用支付方式
        /// </summary>
        [DataMember]
        public virtual string SWXXFPay
        {
            get { return this.m_SWXXFPay; }
            set { this.m_SWXXFPay = value; }
        }

        /// <summary>
        /// An int code whose meanings are listed in its summary. There is no range check, so an
        /// out-of-list value such as 3 is stored as given.
        /// </summary>
        private int m_BackSFeeState = 0;
        /// <summary>
        /// 发货站业务费返审状态(0:正常;1:当月返审;2:跨月返审)
        /// </summary>
        [DataMember]
        public virtual int BackSFeeState
        {
            get { return this.m_BackSFeeState; }
            set { this.m_BackSFeeState = value; }
        }

        /// <summary>
        /// Held as int, unlike the decimal Weight. A caller converting a decimal must cast
        /// explicitly, and (int)12.7m gives 12 because the cast truncates toward zero.
        /// </summary>
        private int m_BalanceWeight = 0;
        /// <summary>
        /// 清算重量（即稽核重量）
        /// </summary>
        [DataMember]
        public virtual int BalanceWeight
        {
            get { return this.m_BalanceWeight; }
            set { this.m_BalanceWeight = value; }
        }

        /// <summary>
        /// SpecialGoodsType is a plain string, separate from the IsSpecialGoods flag. Setting one
        /// does not change the other.
        /// </summary>
        private string m_SpecialGoodsType;
        /// <summary>
        /// 特殊几个的类型
        /// </summary>
        [DataMember]
        public virtual string SpecialGoodsType
        {
            get { return this.m_SpecialGoodsType; }
            set { this.m_SpecialGoodsType = value; }
        }
		#endregion
	}
}
