/*
 * Holds one freight bill as a flat record: each private field keeps one value, and a matching
 * public virtual property reads and writes it with no checks, conversion or side effects. The
 * class is a data contract and every property carries DataMember, so DataContractSerializer moves
 * the record through the properties, and the private fields are not contract members themselves.
 * Defaults come only from field initializers, which run when code calls new: several flag-like
 * strings start as "0" and the fill date is stamped at construction. No member derives one amount
 * from another, so totals, rates, taxes and fees hold exactly what callers assign.
 */
using System;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// FreightBillInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[DataContract]
	public class FreightBillInfo:MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		/// <summary>
		/// Does no work itself; the field initializers below run before its empty body.
		/// DataContractSerializer creates instances without calling it or running those
		/// initializers, so a deserialized bill holds CLR defaults (null strings, zero numbers,
		/// DateTime.MinValue) for any member the incoming message omits, not the "0" or timestamp
		/// defaults set here.
		/// </summary>
		public FreightBillInfo()
		{}
		#region Model
		/// <summary>
		/// Numeric initializers like this one repeat the CLR default of zero, so constructed and
		/// deserialized objects agree on these fields even when a value is missing.
		/// </summary>
		private int m_ID=0;
		private string m_BillID;
		private string m_BillCode;
		private string m_ExtBillID;
		/// <summary>
		/// SendDate has no initializer and is not nullable, so a bill whose send date was never
		/// assigned reports DateTime.MinValue rather than null.
		/// </summary>
		private DateTime m_SendDate;
		private string m_StartStation;
		private string m_EndStation;
		/// <summary>
		/// SubCity starts as an empty string instead of null, but only on objects created with new.
		/// </summary>
		private string m_SubCity="";
		private string m_TransType;
		private string m_SCardNum;
		/// <summary>
		/// Flag-like fields such as this one are strings seeded with the text "0", so tests against
		/// them are string comparisons; a deserialized bill that lacked the member holds null here,
		/// which equals neither "0" nor any other text.
		/// </summary>
		private string m_ISBackTicket="0";
		private string m_ISWaitInform="0";
		private string m_SName;
		private string m_SPhone;
		private string m_EName;
		private string m_EPhone;
		private string m_FreightName;
		private string m_Pack;
		private int m_FreightNum=0;
		/// <summary>
		/// Weight and Bulk are decimals with no range enforced; zero or negative values are stored
		/// as given.
		/// </summary>
		private decimal m_Weight=0M;
		private decimal m_Bulk=0M;
		private string m_GoodsType;
		private string m_Memo;
		private string m_State;
		private int m_PrintTimes=0;
		private string m_BillType;
		private string m_RelationBillID;
		private string m_BillProperty;
		/// <summary>
		/// Carriage, BalanceCarriage, CarriageTotal and CheckCarriage are four independent
		/// decimals; changing one leaves the others untouched, so any sum involving them is
		/// computed outside this class.
		/// </summary>
		private decimal m_Carriage=0M;
		private decimal m_BalanceCarriage=0M;
		private string m_Payment;
		private decimal m_SHFValue=0M;
		/// <summary>
		/// SHFPay starts as the fixed text shown, not "0" like the flags; it is only the value a
		/// new bill carries until a caller assigns another.
		/// </summary>
		private string m_SHFPay="发付";
		private string m_DeliverType;
		private decimal m_FreightValue=0M;
		/// <summary>
		/// BFRate and BFValue, like TaxRate and TaxValue below, sit side by side with no formula
		/// between them: setting a rate of 0.01 on a bill whose value is 1000 leaves BFValue at 0
		/// until a caller assigns 10 or whatever amount applies.
		/// </summary>
		private decimal m_BFRate=0M;
		private decimal m_BFValue=0M;
		private decimal m_Commision=0M;
		private decimal m_XXFValue=0M;
		private string m_XXFIsPutout="0";
		private string m_TaxType;
		private decimal m_TaxRate=0M;
		private decimal m_TaxValue=0M;
		private string m_FillName;
		/// <summary>
		/// Stamped with local DateTime.Now when the object is constructed, not when it is saved or
		/// sent, so a bill built earlier keeps that earlier moment until FillDate is set.
		/// </summary>
		private DateTime m_FillDate=DateTime.Now;
		private string m_PrivateCode;
		private string m_FillCorp;
		private string m_FillDept;
		private string m_FillStation;
		/// <summary>
		/// SmsInform and TelInform are ints starting at 0, unlike the neighbouring string flags, so
		/// checks on them are numeric and any integer is accepted.
		/// </summary>
		private int m_SmsInform=0;
		private int m_TelInform=0;
		private string m_CommisionFreezeState="0";
		private string m_LostState;
		private string m_PutCommsionType="0";
		private string m_WhiteAuditState="0";
		private string m_FinanceMemo;
		private string m_FreightType;
		private decimal m_CarriageTotal=0M;
		private string m_IsBTWF="0";
		private string m_BackState="0";
		private int m_SignedNum=0;
		/// <summary>
		/// BalanceDate, like SendDate, has no initializer and reads DateTime.MinValue until
		/// assigned.
		/// </summary>
		private DateTime m_BalanceDate;
		private string m_BalancePerson;
		private decimal m_RawSHFValue=0M;
		private string m_Reviewed="0";
		private string m_MemberComCancel="0";
		private string m_IsHCTH;
		private decimal m_CheckCarriage=0M;
		private string m_ISUpdCustom="0";
		private string m_TelInMemo;
		private decimal m_TFSHF=0M;
		private decimal m_XXFZB=0M;
		/// <summary>
		/// The lower-case field backs the ReceiverId property; DataMember sits on the property, so
		/// the serialized name is ReceiverId and renaming this field alone leaves the contract
		/// unchanged.
		/// </summary>
		private string m_receiverid;
		private decimal m_OutSideFee=0M;
		private decimal m_ZZCostValue=0M;
		private decimal m_HQMFeeValue=0M;
		private string m_FP_Type;
		private string m_IsSpecialGoods;
		private string m_TransferType;
		private string m_SHRAddress;
		private decimal m_OverPriceFee=0M;
		private string m_IsThreePassPlus;
		private string m_IsBreakablePlus;
		private string m_IsPreBill;
		private decimal m_SWXXF=0M;
		private string m_SWXXFPay;
		/// <summary>
		/// BackSFeeState is an int state kept apart from the decimal BackSFee amount; setting one
		/// does not alter the other.
		/// </summary>
		private int m_BackSFeeState=0;
		private decimal m_BackSFee=0M;
		private string m_RawState;
		private decimal m_FUnloadFee=0M;
		private decimal m_FLoadFee=0M;
		private decimal m_FYKUnloadFee=0M;
		private decimal m_Xxfhy=0M;
		private decimal m_PSFeeRatio=0M;
		private decimal m_PSFee=0M;
		private string m_IsQuickSend="0";
		/// <summary>
		/// CXPSFee and BalanceWeight are ints, so unlike the decimal fees and weights they hold
		/// whole numbers only.
		/// </summary>
		private int m_CXPSFee=0;
		private int m_BalanceWeight=0;
		private string m_SpecialGoodsType;
		private string m_CostPriceType;
		private string m_PLocation;
		/// <summary>
		/// SHFIsPutout starts as "0" like XXFIsPutout, and the two flags are independent fields.
		/// </summary>
		private string m_SHFIsPutout="0";
		/// <summary>
		/// 编号
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			// Every property in this class follows this pattern: the setter stores the value and
			// the getter returns it, with no validation, so null strings, negative amounts and
			// zero counts are all kept as given. The properties are virtual, so a derived type can
			// override either accessor.
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 运单号
		/// </summary>
		[DataMember]
		public virtual string BillID
		{
			// BillID, BillCode, ExtBillID and RelationBillID are independent strings; nothing here
			// checks that they are filled, distinct or related.
			set{ m_BillID=value;}
			get{return m_BillID;}
		}
		/// <summary>
		/// 原单号
		/// </summary>
		[DataMember]
		public virtual string BillCode
		{
			set{ m_BillCode=value;}
			get{return m_BillCode;}
		}
		/// <summary>
		/// 电商ERP编号
		/// </summary>
		[DataMember]
		public virtual string ExtBillID
		{
			set{ m_ExtBillID=value;}
			get{return m_ExtBillID;}
		}
		/// <summary>
		/// 大头货日期
		/// </summary>
		[DataMember]
		public virtual DateTime SendDate
		{
			set{ m_SendDate=value;}
			get{return m_SendDate;}
		}
		/// <summary>
		/// 发站
		/// </summary>
		[DataMember]
		public virtual string StartStation
		{
			set{ m_StartStation=value;}
			get{return m_StartStation;}
		}
		/// <summary>
		/// 到站
		/// </summary>
		[DataMember]
		public virtual string EndStation
		{
			set{ m_EndStation=value;}
			get{return m_EndStation;}
		}
		/// <summary>
		/// 派送网点
		/// </summary>
		[DataMember]
		public virtual string SubCity
		{
			set{ m_SubCity=value;}
			get{return m_SubCity;}
		}
		/// <summary>
		/// 运输方式
		/// </summary>
		[DataMember]
		public virtual string TransType
		{
			set{ m_TransType=value;}
			get{return m_TransType;}
		}
		/// <summary>
		/// 拉货司机(送货司机)
		/// </summary>
		[DataMember]
		public virtual string SCardNum
		{
			set{ m_SCardNum=value;}
			get{return m_SCardNum;}
		}
		/// <summary>
		/// 是否需要回单
		/// </summary>
		[DataMember]
		public virtual string ISBackTicket
		{
			set{ m_ISBackTicket=value;}
			get{return m_ISBackTicket;}
		}
		/// <summary>
		/// 是否待核实
		/// </summary>
		[DataMember]
		public virtual string ISWaitInform
		{
			set{ m_ISWaitInform=value;}
			get{return m_ISWaitInform;}
		}
		/// <summary>
		/// 发货人
		/// </summary>
		[DataMember]
		public virtual string SName
		{
			set{ m_SName=value;}
			get{return m_SName;}
		}
		/// <summary>
		/// 发货电话
		/// </summary>
		[DataMember]
		public virtual string SPhone
		{
			set{ m_SPhone=value;}
			get{return m_SPhone;}
		}
		/// <summary>
		/// 收货人
		/// </summary>
		[DataMember]
		public virtual string EName
		{
			set{ m_EName=value;}
			get{return m_EName;}
		}
		/// <summary>
		/// 收货电话
		/// </summary>
		[DataMember]
		public virtual string EPhone
		{
			set{ m_EPhone=value;}
			get{return m_EPhone;}
		}
		/// <summary>
		/// 物品名称
		/// </summary>
		[DataMember]
		public virtual string FreightName
		{
			set{ m_FreightName=value;}
			get{return m_FreightName;}
		}
		/// <summary>
		/// 包装形式
		/// </summary>
		[DataMember]
		public virtual string Pack
		{
			set{ m_Pack=value;}
			get{return m_Pack;}
		}
		/// <summary>
		/// 包装数量
		/// </summary>
		[DataMember]
		public virtual int FreightNum
		{
			set{ m_FreightNum=value;}
			get{return m_FreightNum;}
		}
		/// <summary>
		/// 重量
		/// </summary>
		[DataMember]
		public virtual decimal Weight
		{
			set{ m_Weight=value;}
			get{return m_Weight;}
		}
		/// <summary>
		/// 体积
		/// </summary>
		[DataMember]
		public virtual decimal Bulk
		{
			set{ m_Bulk=value;}
			get{return m_Bulk;}
		}
		/// <summary>
		/// 货物类型
		/// </summary>
		[DataMember]
		public virtual string GoodsType
		{
			set{ m_GoodsType=value;}
			get{return m_GoodsType;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		public virtual string Memo
		{
			set{ m_Memo=value;}
			get{return m_Memo;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		[DataMember]
		public virtual string State
		{
			// State is free text; the class enforces no set of allowed values or transitions, and
			// RawState further down is a separate field that does not change when this one does.
			set{ m_State=value;}
			get{return m_State;}
		}
		/// <summary>
		/// 打印次数
		/// </summary>
		[DataMember]
		public virtual int PrintTimes
		{
			// PrintTimes has no increment helper, so the count changes only when a caller reads it
			// and writes back a new value.
			set{ m_PrintTimes=value;}
			get{return m_PrintTimes;}
		}
		/// <summary>
		/// 运单类型
		/// </summary>
		[DataMember]
		public virtual string BillType
		{
			set{ m_BillType=value;}
			get{return m_BillType;}
		}
		/// <summary>
		/// 关联单号
		/// </summary>
		[DataMember]
		public virtual string RelationBillID
		{
			set{ m_RelationBillID=value;}
			get{return m_RelationBillID;}
		}
		/// <summary>
		/// 单据性质
		/// </summary>
		[DataMember]
		public virtual string BillProperty
		{
			set{ m_BillProperty=value;}
			get{return m_BillProperty;}
		}
		/// <summary>
		/// 总运费
		/// </summary>
		[DataMember]
		public virtual decimal Carriage
		{
			set{ m_Carriage=value;}
			get{return m_Carriage;}
		}
		/// <summary>
		/// 结算总运费
		/// </summary>
		[DataMember]
		public virtual decimal BalanceCarriage
		{
			set{ m_BalanceCarriage=value;}
			get{return m_BalanceCarriage;}
		}
		/// <summary>
		/// 运费付款方式
		/// </summary>
		[DataMember]
		public virtual string Payment
		{
			set{ m_Payment=value;}
			get{return m_Payment;}
		}
		/// <summary>
		/// 送货费
		/// </summary>
		[DataMember]
		public virtual decimal SHFValue
		{
			set{ m_SHFValue=value;}
			get{return m_SHFValue;}
		}
		/// <summary>
		/// 送货费付款方式
		/// </summary>
		[DataMember]
		public virtual string SHFPay
		{
			set{ m_SHFPay=value;}
			get{return m_SHFPay;}
		}
		/// <summary>
		/// 送货方式
		/// </summary>
		[DataMember]
		public virtual string DeliverType
		{
			set{ m_DeliverType=value;}
			get{return m_DeliverType;}
		}
		/// <summary>
		/// 运费
		/// </summary>
		[DataMember]
		public virtual decimal FreightValue
		{
			set{ m_FreightValue=value;}
			get{return m_FreightValue;}
		}
		/// <summary>
		/// Members with no summary still serialize. No DataMember here sets Order, so
		/// DataContractSerializer writes members in alphabetical name order after any base-class
		/// members, not in the order they appear in this file.
		/// </summary>
		[DataMember]
		public virtual decimal BFRate
		{
			set{ m_BFRate=value;}
			get{return m_BFRate;}
		}
		/// <summary>
		/// 报价费用
		/// </summary>
		[DataMember]
		public virtual decimal BFValue
		{
			set{ m_BFValue=value;}
			get{return m_BFValue;}
		}
		/// <summary>
		/// 提成费用
		/// </summary>
		[DataMember]
		public virtual decimal Commision
		{
			set{ m_Commision=value;}
			get{return m_Commision;}
		}
		/// <summary>
		/// 信息费
		/// </summary>
		[DataMember]
		public virtual decimal XXFValue
		{
			set{ m_XXFValue=value;}
			get{return m_XXFValue;}
		}
		/// <summary>
		/// 信息费派送
		/// </summary>
		[DataMember]
		public virtual string XXFIsPutout
		{
			set{ m_XXFIsPutout=value;}
			get{return m_XXFIsPutout;}
		}
		/// <summary>
		/// 开票类型
		/// </summary>
		[DataMember]
		public virtual string TaxType
		{
			set{ m_TaxType=value;}
			get{return m_TaxType;}
		}
		/// <summary>
		/// 开票税率
		/// </summary>
		[DataMember]
		public virtual decimal TaxRate
		{
			set{ m_TaxRate=value;}
			get{return m_TaxRate;}
		}
		/// <summary>
		/// 开票金额
		/// </summary>
		[DataMember]
		public virtual decimal TaxValue
		{
			set{ m_TaxValue=value;}
			get{return m_TaxValue;}
		}
		/// <summary>
		/// 发货单填写人
		/// </summary>
		[DataMember]
		public virtual string FillName
		{
			set{ m_FillName=value;}
			get{return m_FillName;}
		}
		/// <summary>
		/// 发货单填写时间
		/// </summary>
		[DataMember]
		public virtual DateTime FillDate
		{
			// Assigning here replaces the construction-time stamp; the value is stored as given,
			// whatever its DateTimeKind.
			set{ m_FillDate=value;}
			get{return m_FillDate;}
		}
		/// <summary>
		/// 会员密级权限
		/// </summary>
		[DataMember]
		public virtual string PrivateCode
		{
			set{ m_PrivateCode=value;}
			get{return m_PrivateCode;}
		}
		/// <summary>
		/// 开单公司
		/// </summary>
		[DataMember]
		public virtual string FillCorp
		{
			set{ m_FillCorp=value;}
			get{return m_FillCorp;}
		}
		/// <summary>
		/// 开单部门
		/// </summary>
		[DataMember]
		public virtual string FillDept
		{
			set{ m_FillDept=value;}
			get{return m_FillDept;}
		}
		/// <summary>
		/// 开单网点
		/// </summary>
		[DataMember]
		public virtual string FillStation
		{
			set{ m_FillStation=value;}
			get{return m_FillStation;}
		}
		/// <summary>
		/// 短信提醒
		/// </summary>
		[DataMember]
		public virtual int SmsInform
		{
			set{ m_SmsInform=value;}
			get{return m_SmsInform;}
		}
		/// <summary>
		/// 电话提醒
		/// </summary>
		[DataMember]
		public virtual int TelInform
		{
			set{ m_TelInform=value;}
			get{return m_TelInform;}
		}
		/// <summary>
		/// 提成冻结
		/// </summary>
		[DataMember]
		public virtual string CommisionFreezeState
		{
			set{ m_CommisionFreezeState=value;}
			get{return m_CommisionFreezeState;}
		}
		/// <summary>
		/// 运单丢失
		/// </summary>
		[DataMember]
		public virtual string LostState
		{
			set{ m_LostState=value;}
			get{return m_LostState;}
		}
		/// <summary>
		/// 支出提成类型
		/// </summary>
		[DataMember]
		public virtual string PutCommsionType
		{
			set{ m_PutCommsionType=value;}
			get{return m_PutCommsionType;}
		}
		/// <summary>
		/// 白名单账单状态
		/// </summary>
		[DataMember]
		public virtual string WhiteAuditState
		{
			set{ m_WhiteAuditState=value;}
			get{return m_WhiteAuditState;}
		}
		/// <summary>
		/// 财务备注
		/// </summary>
		[DataMember]
		public virtual string FinanceMemo
		{
			set{ m_FinanceMemo=value;}
			get{return m_FinanceMemo;}
		}
		/// <summary>
		/// 付款类型
		/// </summary>
		[DataMember]
		public virtual string FreightType
		{
			set{ m_FreightType=value;}
			get{return m_FreightType;}
		}
		/// <summary>
		/// 总运费
		/// </summary>
		[DataMember]
		public virtual decimal CarriageTotal
		{
			set{ m_CarriageTotal=value;}
			get{return m_CarriageTotal;}
		}
		/// <summary>
		/// 是否标签外发
		/// </summary>
		[DataMember]
		public virtual string IsBTWF
		{
			set{ m_IsBTWF=value;}
			get{return m_IsBTWF;}
		}
		/// <summary>
		/// 回单状态
		/// </summary>
		[DataMember]
		public virtual string BackState
		{
			set{ m_BackState=value;}
			get{return m_BackState;}
		}
		/// <summary>
		/// 签收次数
		/// </summary>
		[DataMember]
		public virtual int SignedNum
		{
			// SignedNum is a plain int; nothing here increments it or bounds it by FreightNum.
			set{ m_SignedNum=value;}
			get{return m_SignedNum;}
		}
		/// <summary>
		/// 对帐时间
		/// </summary>
		[DataMember]
		public virtual DateTime BalanceDate
		{
			set{ m_BalanceDate=value;}
			get{return m_BalanceDate;}
		}
		/// <summary>
		/// 对帐人
		/// </summary>
		[DataMember]
		public virtual string BalancePerson
		{
			set{ m_BalancePerson=value;}
			get{return m_BalancePerson;}
		}
		/// <summary>
		/// 分拣时的送货费
		/// </summary>
		[DataMember]
		public virtual decimal RawSHFValue
		{
			// RawSHFValue and SHFValue are separate decimals; setting SHFValue does not copy its
			// old value here, so keeping the earlier fee is left to the caller.
			set{ m_RawSHFValue=value;}
			get{return m_RawSHFValue;}
		}
		/// <summary>
		/// 是否复核
		/// </summary>
		[DataMember]
		public virtual string Reviewed
		{
			set{ m_Reviewed=value;}
			get{return m_Reviewed;}
		}
		/// <summary>
		/// 会员撤销个人
		/// </summary>
		[DataMember]
		public virtual string MemberComCancel
		{
			set{ m_MemberComCancel=value;}
			get{return m_MemberComCancel;}
		}
		/// <summary>
		/// 是否回程退货
		/// </summary>
		[DataMember]
		public virtual string IsHCTH
		{
			set{ m_IsHCTH=value;}
			get{return m_IsHCTH;}
		}
		/// <summary>
		/// 应收金额
		/// </summary>
		[DataMember]
		public virtual decimal CheckCarriage
		{
			set{ m_CheckCarriage=value;}
			get{return m_CheckCarriage;}
		}
		/// <summary>
		/// 是否更新客户资料
		/// </summary>
		[DataMember]
		public virtual string ISUpdCustom
		{
			set{ m_ISUpdCustom=value;}
			get{return m_ISUpdCustom;}
		}
		/// <summary>
		/// 电话通知备注
		/// </summary>
		[DataMember]
		public virtual string TelInMemo
		{
			set{ m_TelInMemo=value;}
			get{return m_TelInMemo;}
		}
		/// <summary>
		/// 到付送货费
		/// </summary>
		[DataMember]
		public virtual decimal TFSHF
		{
			set{ m_TFSHF=value;}
			get{return m_TFSHF;}
		}
		/// <summary>
		/// 信息费占比
		/// </summary>
		[DataMember]
		public virtual decimal XXFZB
		{
			// XXFZB accepts any decimal; no range such as 0 to 1 is enforced, and the same holds
			// for PSFeeRatio.
			set{ m_XXFZB=value;}
			get{return m_XXFZB;}
		}
		/// <summary>
		/// 收发会员ID
		/// </summary>
		[DataMember]
		public virtual string ReceiverId
		{
			set{ m_receiverid=value;}
			get{return m_receiverid;}
		}
		/// <summary>
		/// 涉外费
		/// </summary>
		[DataMember]
		public virtual decimal OutSideFee
		{
			set{ m_OutSideFee=value;}
			get{return m_OutSideFee;}
		}
		/// <summary>
		/// 转寄成本
		/// </summary>
		[DataMember]
		public virtual decimal ZZCostValue
		{
			set{ m_ZZCostValue=value;}
			get{return m_ZZCostValue;}
		}
		/// <summary>
		/// 航空公司费
		/// </summary>
		[DataMember]
		public virtual decimal HQMFeeValue
		{
			set{ m_HQMFeeValue=value;}
			get{return m_HQMFeeValue;}
		}
		/// <summary>
		/// 计费重量类型
		/// </summary>
		[DataMember]
		public virtual string FP_Type
		{
			set{ m_FP_Type=value;}
			get{return m_FP_Type;}
		}
		[DataMember]
		public virtual string IsSpecialGoods
		{
			set{ m_IsSpecialGoods=value;}
			get{return m_IsSpecialGoods;}
		}
		/// <summary>
		/// 转寄类型
		/// </summary>
		[DataMember]
		public virtual string TransferType
		{
			set{ m_TransferType=value;}
			get{return m_TransferType;}
		}
		[DataMember]
		public virtual string SHRAddress
		{
			set{ m_SHRAddress=value;}
			get{return m_SHRAddress;}
		}
		/// <summary>
		/// 包装费
		/// </summary>
		[DataMember]
		public virtual decimal OverPriceFee
		{
			set{ m_OverPriceFee=value;}
			get{return m_OverPriceFee;}
		}
		[DataMember]
		public virtual string IsThreePassPlus
		{
			set{ m_IsThreePassPlus=value;}
			get{return m_IsThreePassPlus;}
		}
		/// <summary>
		/// 是否防破损
		/// </summary>
		[DataMember]
		public virtual string IsBreakablePlus
		{
			set{ m_IsBreakablePlus=value;}
			get{return m_IsBreakablePlus;}
		}
		[DataMember]
		public virtual string IsPreBill
		{
			set{ m_IsPreBill=value;}
			get{return m_IsPreBill;}
		}
		[DataMember]
		public virtual decimal SWXXF
		{
			set{ m_SWXXF=value;}
			get{return m_SWXXF;}
		}
		[DataMember]
		public virtual string SWXXFPay
		{
			set{ m_SWXXFPay=value;}
			get{return m_SWXXFPay;}
		}
		[DataMember]
		public virtual int BackSFeeState
		{
			set{ m_BackSFeeState=value;}
			get{return m_BackSFeeState;}
		}
		/// <summary>
		/// BackSFee carries the DataMember attribute, so it is part of the data contract. Its value
		/// is sent and received over the service like the other members.
		/// </summary>
		[DataMember]
		public virtual decimal BackSFee
		{
			set{ m_BackSFee=value;}
			get{return m_BackSFee;}
		}
		[DataMember]
		public virtual string RawState
		{
			set{ m_RawState=value;}
			get{return m_RawState;}
		}
		[DataMember]
		public virtual decimal FUnloadFee
		{
			set{ m_FUnloadFee=value;}
			get{return m_FUnloadFee;}
		}
		[DataMember]
		public virtual decimal FLoadFee
		{
			set{ m_FLoadFee=value;}
			get{return m_FLoadFee;}
		}
		[DataMember]
		public virtual decimal FYKUnloadFee
		{
			set{ m_FYKUnloadFee=value;}
			get{return m_FYKUnloadFee;}
		}
		[DataMember]
		public virtual decimal Xxfhy
		{
			set{ m_Xxfhy=value;}
			get{return m_Xxfhy;}
		}
		[DataMember]
		public virtual decimal PSFeeRatio
		{
			// PSFee is not derived from PSFeeRatio; both are stored as assigned.
			set{ m_PSFeeRatio=value;}
			get{return m_PSFeeRatio;}
		}
		[DataMember]
		public virtual decimal PSFee
		{
			set{ m_PSFee=value;}
			get{return m_PSFee;}
		}
		[DataMember]
		public virtual string IsQuickSend
		{
			set{ m_IsQuickSend=value;}
			get{return m_IsQuickSend;}
		}
		[DataMember]
		public virtual int CXPSFee
		{
			set{ m_CXPSFee=value;}
			get{return m_CXPSFee;}
		}
		[DataMember]
		public virtual int BalanceWeight
		{
			// Because BalanceWeight is an int, storing a decimal weight needs an explicit cast,
			// which truncates toward zero: 12.7 becomes 12 and -0.5 becomes 0.
			set{ m_BalanceWeight=value;}
			get{return m_BalanceWeight;}
		}
		[DataMember]
		public virtual string SpecialGoodsType
		{
			set{ m_SpecialGoodsType=value;}
			get{return m_SpecialGoodsType;}
		}
		[DataMember]
		public virtual string CostPriceType
		{
			set{ m_CostPriceType=value;}
			get{return m_CostPriceType;}
		}
		[DataMember]
		public virtual string PLocation
		{
			set{ m_PLocation=value;}
			get{return m_PLocation;}
		}
		[DataMember]
		public virtual string SHFIsPutout
		{
			// Fields alone are not serialized under DataContract, so adding a value to this
			// contract takes both a backing field and a DataMember property like this one.
			set{ m_SHFIsPutout=value;}
			get{return m_SHFIsPutout;}
		}
		#endregion Model

	}
}
