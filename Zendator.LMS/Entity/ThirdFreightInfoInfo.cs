/*
 * Holds one record as a serializable data contract, with each [DataMember] property a virtual
 * get/set pair over a private field and no logic between them. TranDate and AddTime are DateTime?,
 * so they read null when unset. BackTicketDate is a plain DateTime, as are the date fields of the
 * other two classes in this document, so it reads DateTime.MinValue when unset. Decimals start at
 * 0M and ints at 0. Strings start at null, except IsBackTicket, which starts as "0".
 */
using System;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
using System.Web.Security;
using System.Security.Cryptography;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// 微信_对方快递账单
	/// </summary>
    [DataContract]
    public class ThirdFreightInfoInfo : BaseEntity
	{
		#region Model

		/// <summary>
		/// 0 until assigned; nothing here generates it or checks it.
		/// </summary>
		private int m_ID = 0;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		
		/// <summary>
		/// Plain int reference with no check that the referenced record exists; 0 is the unset
		/// value.
		/// </summary>
		private int m_BillPkid = 0;
        /// <summary>
        /// 账单ID
        /// </summary>
        [DataMember]
        public virtual int BillPkid
		{
			set{ m_BillPkid=value;}
			get{return m_BillPkid;}
		}
		
		private string m_TransStation  ;
        /// <summary>
        /// 中转站代码
        /// </summary>
        [DataMember]
        public virtual string TransStation
		{
			set{ m_TransStation=value;}
			get{return m_TransStation;}
		}
		
		/// <summary>
		/// Nullable, so callers must handle null before using the date, for example
		/// TranDate.HasValue ? TranDate.Value : a fallback; reading .Value on an unset instance
		/// throws InvalidOperationException.
		/// </summary>
		private DateTime? m_TranDate  ;
        /// <summary>
        /// 中转入库日期
        /// </summary>
        [DataMember]
        public virtual DateTime? TranDate
		{
			set{ m_TranDate=value;}
			get{return m_TranDate;}
		}
		
		private string m_EnterpriseName  ;
        /// <summary>
        /// 快递公司名称
        /// </summary>
        [DataMember]
        public virtual string EnterpriseName
		{
			set{ m_EnterpriseName=value;}
			get{return m_EnterpriseName;}
		}
		
		private string m_CompanyCode  ;
        /// <summary>
        /// 快递公司公司代码
        /// </summary>
        [DataMember]
        public virtual string CompanyCode
		{
			set{ m_CompanyCode=value;}
			get{return m_CompanyCode;}
		}
		
		private string m_CompanyBillId  ;
        /// <summary>
        /// 快递公司录单ID
        /// </summary>
        [DataMember]
        public virtual string CompanyBillId
		{
			set{ m_CompanyBillId=value;}
			get{return m_CompanyBillId;}
		}
		
		/// <summary>
		/// Free-form payment text; nothing here restricts it to a fixed set of values or relates it
		/// to BillPayment or SHFPay.
		/// </summary>
		private string m_ZZPayment  ;
        /// <summary>
        /// 中转付款方式
        /// </summary>
        [DataMember]
        public virtual string ZZPayment
		{
			set{ m_ZZPayment=value;}
			get{return m_ZZPayment;}
		}
		
		/// <summary>
		/// ZZCarriage, ZZDeliver and ZZCommision are independent amounts: they are not summed or
		/// checked here, and negative values are stored as given.
		/// </summary>
		private decimal m_ZZCarriage = 0M;
        /// <summary>
        /// 中转运费
        /// </summary>
        [DataMember]
        public virtual decimal ZZCarriage
		{
			set{ m_ZZCarriage=value;}
			get{return m_ZZCarriage;}
		}
		
		private decimal m_ZZDeliver = 0M;
        /// <summary>
        /// 中转提货费
        /// </summary>
        [DataMember]
        public virtual decimal ZZDeliver
		{
			set{ m_ZZDeliver=value;}
			get{return m_ZZDeliver;}
		}
		
		private string m_ISZZBackTicket  ;
        /// <summary>
        /// 中转回执单返回
        /// </summary>
        [DataMember]
        public virtual string ISZZBackTicket
		{
			set{ m_ISZZBackTicket=value;}
			get{return m_ISZZBackTicket;}
		}
		
		private string m_OperName  ;
        /// <summary>
        /// 录入人
        /// </summary>
        [DataMember]
        public virtual string OperName
		{
			set{ m_OperName=value;}
			get{return m_OperName;}
		}
		
		/// <summary>
		/// Nullable like TranDate and not filled in automatically, so a new instance has no entry
		/// time until the caller sets one.
		/// </summary>
		private DateTime? m_AddTime  ;
        /// <summary>
        /// 录入时间
        /// </summary>
        [DataMember]
        public virtual DateTime? AddTime
		{
			set{ m_AddTime=value;}
			get{return m_AddTime;}
		}
		
		private decimal m_ZZCommision = 0M;
        /// <summary>
        /// 中转手续费
        /// </summary>
        [DataMember]
        public virtual decimal ZZCommision
		{
			set{ m_ZZCommision=value;}
			get{return m_ZZCommision;}
		}
		
		/// <summary>
		/// Text flag with no initializer, so it is null until set; nothing here maps it to a
		/// boolean.
		/// </summary>
		private string m_IsValid  ;
        /// <summary>
        /// 是否作废
        /// </summary>
        [DataMember]
        public virtual string IsValid
		{
			set{ m_IsValid=value;}
			get{return m_IsValid;}
		}
		
		private string m_BillPayment  ;
        /// <summary>
        /// 传真快件收费退领方式
        /// </summary>
        [DataMember]
        public virtual string BillPayment
		{
			set{ m_BillPayment=value;}
			get{return m_BillPayment;}
		}
		
		/// <summary>
		/// Stored as given; the total described in the summary is not computed from other
		/// properties here.
		/// </summary>
		private decimal m_BillTransferFee = 0M;
        /// <summary>
        /// 快件费(代收货款+代收返款手续费后的总额)
        /// </summary>
        [DataMember]
        public virtual decimal BillTransferFee
		{
			set{ m_BillTransferFee=value;}
			get{return m_BillTransferFee;}
		}
		
		private decimal m_BillFFLSHFValue = 0M;
        /// <summary>
        /// 快件退领返还手续费
        /// </summary>
        [DataMember]
        public virtual decimal BillFFLSHFValue
		{
			set{ m_BillFFLSHFValue=value;}
			get{return m_BillFFLSHFValue;}
		}
		
		private string m_ZZPhone  ;
        /// <summary>
        /// 中转公司电话
        /// </summary>
        [DataMember]
        public virtual string ZZPhone
		{
			set{ m_ZZPhone=value;}
			get{return m_ZZPhone;}
		}
		
		private string m_ZZStationAddr  ;
        /// <summary>
        /// 中转公司地址
        /// </summary>
        [DataMember]
        public virtual string ZZStationAddr
		{
			set{ m_ZZStationAddr=value;}
			get{return m_ZZStationAddr;}
		}
		
		private string m_ZZMemo  ;
        /// <summary>
        /// 中转公司账号及账户名
        /// </summary>
        [DataMember]
        public virtual string ZZMemo
		{
			set{ m_ZZMemo=value;}
			get{return m_ZZMemo;}
		}
		
		private string m_SHFPay  ;
        /// <summary>
        /// 客户公司真实支付方式
        /// </summary>
        [DataMember]
        public virtual string SHFPay
		{
			set{ m_SHFPay=value;}
			get{return m_SHFPay;}
		}
		
		/// <summary>
		/// Non-nullable, unlike TranDate and AddTime, so it reads DateTime.MinValue until the
		/// return is recorded; the class does not keep IsBackTicket and this date in step.
		/// </summary>
		private DateTime m_BackTicketDate  ;
        /// <summary>
        /// 回单返还信息录入日期
        /// </summary>
        [DataMember]
        public virtual DateTime BackTicketDate
		{
			set{ m_BackTicketDate=value;}
			get{return m_BackTicketDate;}
		}
		
		/// <summary>
		/// Starts as "0" when the object is constructed with new. A data-contract serializer builds
		/// objects without running field initializers, so a deserialized instance whose payload
		/// omits this member holds null instead.
		/// </summary>
		private string m_IsBackTicket = "0";
        /// <summary>
        /// 回单返还
        /// </summary>
        [DataMember]
        public virtual string IsBackTicket
		{
			set{ m_IsBackTicket=value;}
			get{return m_IsBackTicket;}
		}
		
		/// <summary>
		/// ReasonType and Reason are separate strings; neither is required, and neither is checked
		/// against the other.
		/// </summary>
		private string m_ReasonType  ;
        /// <summary>
        /// 退货原因
        /// </summary>
        [DataMember]
        public virtual string ReasonType
		{
			set{ m_ReasonType=value;}
			get{return m_ReasonType;}
		}
		
		private string m_Reason  ;
        /// <summary>
        /// 退货原因备注
        /// </summary>
        [DataMember]
        public virtual string Reason
		{
			set{ m_Reason=value;}
			get{return m_Reason;}
		}
		#endregion Model

	}
}
