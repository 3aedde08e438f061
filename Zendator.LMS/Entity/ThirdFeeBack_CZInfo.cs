/*
 * Holds one record as a serializable data contract. Every property is a virtual get/set pair over
 * a private field, with no validation, computation or links between members. Amounts are decimals
 * starting at 0M, identifiers are ints starting at 0, and text fields start null. Non-nullable
 * DateTime fields start at DateTime.MinValue, so an unset time reads as that value rather than
 * null. The class is marked [DataContract] and each property [DataMember], so a data-contract
 * serializer includes all of them.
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
	/// 传真快件收费退领表实体类
	/// </summary>
    [DataContract]
    public class ThirdFeeBack_CZInfo : BaseEntity
	{
		#region Model

		/// <summary>
		/// Defaults to 0 until a caller or the serializer assigns it; nothing here generates it or
		/// checks that it is unique.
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
		/// Plain int link to another record; nothing here checks that the referenced row exists,
		/// and 0 is its unset value.
		/// </summary>
		private int m_OldID = 0;
        /// <summary>
        /// 传真快件收费退领主表ID
        /// </summary>
        [DataMember]
        public virtual int OldID
		{
			set{ m_OldID=value;}
			get{return m_OldID;}
		}
		
		private int m_BillPkid = 0;
        /// <summary>
        /// 订单流水号
        /// </summary>
        [DataMember]
        public virtual int BillPkid
		{
			set{ m_BillPkid=value;}
			get{return m_BillPkid;}
		}
		
		/// <summary>
		/// Strings in this class have no initializer, so they are null, not empty, until assigned;
		/// callers comparing them should allow for null.
		/// </summary>
		private string m_EndStation  ;
        /// <summary>
        /// 目的站
        /// </summary>
        [DataMember]
        public virtual string EndStation
		{
			set{ m_EndStation=value;}
			get{return m_EndStation;}
		}
		
		private string m_Payment  ;
        /// <summary>
        /// 支付方式
        /// </summary>
        [DataMember]
        public virtual string Payment
		{
			set{ m_Payment=value;}
			get{return m_Payment;}
		}
		
		/// <summary>
		/// The total is stored as given: it is not computed from ZZCarriage, DZMoney, DSMoney or
		/// the fees below, so changing one of those amounts leaves it unchanged.
		/// </summary>
		private decimal m_AllCarriage = 0M;
        /// <summary>
        /// 总运费
        /// </summary>
        [DataMember]
        public virtual decimal AllCarriage
		{
			set{ m_AllCarriage=value;}
			get{return m_AllCarriage;}
		}
		
		private decimal m_ZZCarriage = 0M;
        /// <summary>
        /// 直转运费
        /// </summary>
        [DataMember]
        public virtual decimal ZZCarriage
		{
			set{ m_ZZCarriage=value;}
			get{return m_ZZCarriage;}
		}
		
		private decimal m_DZMoney = 0M;
        /// <summary>
        /// 代收款
        /// </summary>
        [DataMember]
        public virtual decimal DZMoney
		{
			set{ m_DZMoney=value;}
			get{return m_DZMoney;}
		}
		
		private decimal m_DSMoney = 0M;
        /// <summary>
        /// 到付金额
        /// </summary>
        [DataMember]
        public virtual decimal DSMoney
		{
			set{ m_DSMoney=value;}
			get{return m_DSMoney;}
		}
		
		private decimal m_Zzshf = 0M;
        /// <summary>
        /// 直转手续费
        /// </summary>
        [DataMember]
        public virtual decimal Zzshf
		{
			set{ m_Zzshf=value;}
			get{return m_Zzshf;}
		}
		
		/// <summary>
		/// Decimal with no sign check, so a negative value is kept exactly as set.
		/// </summary>
		private decimal m_Tfbf = 0M;
        /// <summary>
        /// 退费补费
        /// </summary>
        [DataMember]
        public virtual decimal Tfbf
		{
			set{ m_Tfbf=value;}
			get{return m_Tfbf;}
		}
		
		/// <summary>
		/// The state, time and operator for this refund are three independent properties; setting
		/// the state does not stamp YFBackTime or YFBackOper, so the caller must set all three
		/// together.
		/// </summary>
		private string m_YFBackState  ;
        /// <summary>
        /// 运费退款状态
        /// </summary>
        [DataMember]
        public virtual string YFBackState
		{
			set{ m_YFBackState=value;}
			get{return m_YFBackState;}
		}
		
		/// <summary>
		/// Non-nullable, so an instance with no recorded refund still returns DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime m_YFBackTime  ;
        /// <summary>
        /// 运费退款时间
        /// </summary>
        [DataMember]
        public virtual DateTime YFBackTime
		{
			set{ m_YFBackTime=value;}
			get{return m_YFBackTime;}
		}
		
		private string m_YFBackOper  ;
        /// <summary>
        /// 运费退款人
        /// </summary>
        [DataMember]
        public virtual string YFBackOper
		{
			set{ m_YFBackOper=value;}
			get{return m_YFBackOper;}
		}
		
		private decimal m_DSCommision = 0M;
        /// <summary>
        /// 代收手续费
        /// </summary>
        [DataMember]
        public virtual decimal DSCommision
		{
			set{ m_DSCommision=value;}
			get{return m_DSCommision;}
		}
		
		/// <summary>
		/// HKBackState, HKBackTime and HKBackOper follow the same pattern as the freight refund
		/// trio above: each is set separately and nothing keeps them in step.
		/// </summary>
		private string m_HKBackState  ;
        /// <summary>
        /// 代收款退款状态
        /// </summary>
        [DataMember]
        public virtual string HKBackState
		{
			set{ m_HKBackState=value;}
			get{return m_HKBackState;}
		}
		
		private DateTime m_HKBackTime  ;
        /// <summary>
        /// 代收款退款时间
        /// </summary>
        [DataMember]
        public virtual DateTime HKBackTime
		{
			set{ m_HKBackTime=value;}
			get{return m_HKBackTime;}
		}
		
		private string m_HKBackOper  ;
        /// <summary>
        /// 代收款退款人
        /// </summary>
        [DataMember]
        public virtual string HKBackOper
		{
			set{ m_HKBackOper=value;}
			get{return m_HKBackOper;}
		}
		
		private string m_IsYD  ;
        /// <summary>
        /// 是否已打
        /// </summary>
        [DataMember]
        public virtual string IsYD
		{
			set{ m_IsYD=value;}
			get{return m_IsYD;}
		}
		
		/// <summary>
		/// GSJSState and GSJSTime follow the same pattern, with no operator field alongside them.
		/// </summary>
		private string m_GSJSState  ;
        /// <summary>
        /// 公司结算状态
        /// </summary>
        [DataMember]
        public virtual string GSJSState
		{
			set{ m_GSJSState=value;}
			get{return m_GSJSState;}
		}
		
		private DateTime m_GSJSTime  ;
        /// <summary>
        /// 公司结算时间
        /// </summary>
        [DataMember]
        public virtual DateTime GSJSTime
		{
			set{ m_GSJSTime=value;}
			get{return m_GSJSTime;}
		}
		
		private string m_Zzgsmc  ;
        /// <summary>
        /// 中转公司名称
        /// </summary>
        [DataMember]
        public virtual string Zzgsmc
		{
			set{ m_Zzgsmc=value;}
			get{return m_Zzgsmc;}
		}
		
		private string m_Zzgsdh  ;
        /// <summary>
        /// 中转公司单号
        /// </summary>
        [DataMember]
        public virtual string Zzgsdh
		{
			set{ m_Zzgsdh=value;}
			get{return m_Zzgsdh;}
		}
		
		/// <summary>
		/// ZZDate and SHFJSTime are also non-nullable and read DateTime.MinValue until set.
		/// </summary>
		private DateTime m_ZZDate  ;
        /// <summary>
        /// 中转日期
        /// </summary>
        [DataMember]
        public virtual DateTime ZZDate
		{
			set{ m_ZZDate=value;}
			get{return m_ZZDate;}
		}
		
		private string m_Zzgsph  ;
        /// <summary>
        /// 中转公司联系方式
        /// </summary>
        [DataMember]
        public virtual string Zzgsph
		{
			set{ m_Zzgsph=value;}
			get{return m_Zzgsph;}
		}
		
		private DateTime m_SHFJSTime  ;
        /// <summary>
        /// 手续费结算时间
        /// </summary>
        [DataMember]
        public virtual DateTime SHFJSTime
		{
			set{ m_SHFJSTime=value;}
			get{return m_SHFJSTime;}
		}
		
		/// <summary>
		/// Free-form string; no set of allowed values is enforced here.
		/// </summary>
		private string m_CZType  ;
        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public virtual string CZType
		{
			set{ m_CZType=value;}
			get{return m_CZType;}
		}
		#endregion Model

	}
}
