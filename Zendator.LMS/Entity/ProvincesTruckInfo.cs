/*
 * Holds one out-of-province truck dispatch record as a plain data object: the dispatch number, the
 * stations, the truck and driver, the fees, and the departure, sign-off and settlement status.
 * Each private field backs one public virtual property, and each property carries [DataMember] so
 * the class's [DataContract] serializer includes it. The accessors only read or write their field,
 * so the class has no logic, and fields and properties can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

 namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 实体类 省外派车 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[DataContract]
	public  class ProvincesTruckInfo : BaseEntity
	{
        #region Model
        /// <summary>
        /// Starts at 0, so a record whose ID was never assigned serializes with ID 0.
        /// </summary>
        private int m_ID=0;
		private string m_TruckNum;
		private string m_SendStation;
		private string m_ArriveStation;
		/// <summary>
		/// Nullable dates: null means no date was recorded, and it serializes as null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? m_LDate;
		private string m_TruckCard;
		private string m_Driver;
		private string m_DriverPhone;
		/// <summary>
		/// Money and count fields start at 0, so a new record has zero amounts without any setup.
		/// </summary>
		private decimal m_FeeTotal=0;
		private int m_Total=0;
		private decimal m_TruckFee=0;
		private string m_BalanceType;
		private string m_Remark;
		private string m_OperName;
		private DateTime? m_OperDate;
		/// <summary>
		/// Status flags are strings that start as "0", not bools, so any other string can be stored
		/// because the setters do not check values.
		/// </summary>
		private string m_IsSend="0";
		private string m_LoadWorkgroup;
		private string m_UnloadWorkgroup;
		private string m_IsSign="0";
		/// <summary>
		/// Starts as "0" like the flags, so a record with no signer set reads "0" rather than null.
		/// </summary>
		private string m_Signer="0";
		private DateTime? m_SignDate;
		private string m_IsBalance="0";
		/// <summary>
		/// Kept apart from m_TruckFee, so the fee charged at settlement can differ from the fee
		/// recorded at departure.
		/// </summary>
		private decimal m_BalanceTruckFee=0;
		private string m_BalanceOperName;
		private DateTime? m_BalanceDate;
		/// <summary>
		/// Has no initializer, so the language sets it to 0. It backs the ArrangeID property.
		/// </summary>
		private int m_ArriangeId;
		/// <summary>
		/// ID，派车单后台市局的id,其它Sequence的是前端自已生成的id。
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			// Stores the value exactly as given. No validation, copying or change notification
			// happens in any setter of this class.
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 派车单号。
		/// </summary>
		[DataMember]
		public virtual string TruckNum
		{
			set{ m_TruckNum=value;}
			get{return m_TruckNum;}
		}
		/// <summary>
		/// 发站。
		/// </summary>
		[DataMember]
		public virtual string SendStation
		{
			set{ m_SendStation=value;}
			get{return m_SendStation;}
		}
		/// <summary>
		/// 到站。
		/// </summary>
		[DataMember]
		public virtual string ArriveStation
		{
			set{ m_ArriveStation=value;}
			get{return m_ArriveStation;}
		}
		/// <summary>
		/// 出车日期。
		/// </summary>
		[DataMember]
		public virtual DateTime? LDate
		{
			// A null here is kept as null, because the property type is DateTime?.
			set{ m_LDate=value;}
			get{return m_LDate;}
		}
		/// <summary>
		/// 车牌号。
		/// </summary>
		[DataMember]
		public virtual string TruckCard
		{
			set{ m_TruckCard=value;}
			get{return m_TruckCard;}
		}
		/// <summary>
		/// 司机姓名。
		/// </summary>
		[DataMember]
		public virtual string Driver
		{
			set{ m_Driver=value;}
			get{return m_Driver;}
		}
		/// <summary>
		/// 司机电话。
		/// </summary>
		[DataMember]
		public virtual string DriverPhone
		{
			set{ m_DriverPhone=value;}
			get{return m_DriverPhone;}
		}
		/// <summary>
		/// 运费总金额。
		/// </summary>
		[DataMember]
		public virtual decimal FeeTotal
		{
			set{ m_FeeTotal=value;}
			get{return m_FeeTotal;}
		}
		/// <summary>
		/// 派车单下运单总数。
		/// </summary>
		[DataMember]
		public virtual int Total
		{
			set{ m_Total=value;}
			get{return m_Total;}
		}
		/// <summary>
		/// 出发时的运费。
		/// </summary>
		[DataMember]
		public virtual decimal TruckFee
		{
			set{ m_TruckFee=value;}
			get{return m_TruckFee;}
		}
		/// <summary>
		/// 结算方式。现金、网银、省调度、省平台网银。
		/// </summary>
		[DataMember]
		public virtual string BalanceType
		{
			set{ m_BalanceType=value;}
			get{return m_BalanceType;}
		}
		/// <summary>
		/// 备注。
		/// </summary>
		[DataMember]
		public virtual string Remark
		{
			set{ m_Remark=value;}
			get{return m_Remark;}
		}
		/// <summary>
		/// 操作员。
		/// </summary>
		[DataMember]
		public virtual string OperName
		{
			set{ m_OperName=value;}
			get{return m_OperName;}
		}
		/// <summary>
		/// 操作日期。
		/// </summary>
		[DataMember]
		public virtual DateTime? OperDate
		{
			set{ m_OperDate=value;}
			get{return m_OperDate;}
		}
		/// <summary>
		/// 是否已发车。
		/// </summary>
		[DataMember]
		public virtual string IsSend
		{
			// Compare against string values such as "0". A null assigned here replaces the "0"
			// default.
			set{ m_IsSend=value;}
			get{return m_IsSend;}
		}
		/// <summary>
		/// 装车班组。
		/// </summary>
		[DataMember]
		public virtual string LoadWorkgroup
		{
			set{ m_LoadWorkgroup=value;}
			get{return m_LoadWorkgroup;}
		}
		/// <summary>
		/// 卸车班组。
		/// </summary>
		[DataMember]
		public virtual string UnloadWorkgroup
		{
			set{ m_UnloadWorkgroup=value;}
			get{return m_UnloadWorkgroup;}
		}
		/// <summary>
		/// 是否到站签收。
		/// </summary>
		[DataMember]
		public virtual string IsSign
		{
			set{ m_IsSign=value;}
			get{return m_IsSign;}
		}
		/// <summary>
		/// 签收人。
		/// </summary>
		[DataMember]
		public virtual string Signer
		{
			set{ m_Signer=value;}
			get{return m_Signer;}
		}
		/// <summary>
		/// 签收时间。
		/// </summary>
		[DataMember]
		public virtual DateTime? SignDate
		{
			set{ m_SignDate=value;}
			get{return m_SignDate;}
		}
		/// <summary>
		/// 是否已结算。
		/// </summary>
		[DataMember]
		public virtual string IsBalance
		{
			set{ m_IsBalance=value;}
			get{return m_IsBalance;}
		}
		/// <summary>
		/// 结算时实际运费。
		/// </summary>
		[DataMember]
		public virtual decimal BalanceTruckFee
		{
			// Like TruckFee, this holds whatever value was set, because the class computes no fee
			// totals.
			set{ m_BalanceTruckFee=value;}
			get{return m_BalanceTruckFee;}
		}
		/// <summary>
		/// 运费结算人。
		/// </summary>
		[DataMember]
		public virtual string BalanceOperName
		{
			set{ m_BalanceOperName=value;}
			get{return m_BalanceOperName;}
		}
		/// <summary>
		/// 结算时间。
		/// </summary>
		[DataMember]
		public virtual DateTime? BalanceDate
		{
			set{ m_BalanceDate=value;}
			get{return m_BalanceDate;}
		}
		/// <summary>
		/// ArrangeId。
		/// </summary>
		[DataMember]
		public virtual int ArrangeID
		{
			// The DataMember has no Name, so the serialized member is named after the property,
			// ArrangeID, not the field.
			set{ m_ArriangeId=value;}
			get{return m_ArriangeId;}
		}
		#endregion Model


	}
}
