/*
 * Holds reconciliation data for one bill, referenced by BillPkid. This covers the freight and
 * goods-money amounts, forwarding and refund amounts, and the details of the forwarding company.
 * Two checks, one for payables and one for goods money, each carry their own state, time and
 * operator. Further state and time pairs sit alongside them. Nothing is computed here, so the code
 * that fills the amounts must keep them consistent.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// ThirdFeeBack.
	/// 第三方对账回款实体.
	/// </summary>
    [DataContract]
    public class ThirdFeeBackInfo : BaseEntity
	{
        public ThirdFeeBackInfo()
        { }

		#region Model
		private int m_ID = 0;
		private int m_BillPkid = 0;
		private string m_EndStation;
		/// <summary>
		/// Payment is free text, and its comment lists both words and numbers. Code reading it must
		/// match the exact stored strings.
		/// </summary>
		private string m_Payment;
		/// <summary>
		/// All amounts are decimals starting at 0, so unset amounts read as zero and differences
		/// between them stay exact.
		/// </summary>
		private decimal m_AllCarriage = 0;
		private decimal m_ZZCarriage = 0;
		private decimal m_DZMoney = 0;
		private decimal m_DSMoney = 0;
		private decimal m_Zzshf = 0;
		private decimal m_Tfbf = 0;
		/// <summary>
		/// The check states are strings with no default, so a new instance holds null. Null matches
		/// neither the "0" nor the "1" value in the property comments and needs its own handling in
		/// comparisons.
		/// </summary>
		private string m_YFBackState;
		/// <summary>
		/// Each check time is non-nullable, so a check that has not happened reads as
		/// DateTime.MinValue rather than null. The same holds for GSJSTime, ZZDate and SHFJSTime.
		/// </summary>
		private DateTime m_YFBackTime;
		private string m_YFBackOper;
		private decimal m_DSCommision = 0;
		private string m_HKBackState;
		private DateTime m_HKBackTime;
		private string m_HKBackOper;
		/// <summary>
		/// IsYD is a string here, while ThirdAllocationInfo holds a member of the same name as an
		/// int. Values moved between the two need conversion.
		/// </summary>
		private string m_IsYD;
		private string m_GSJSState;
		private DateTime m_GSJSTime;
		private string m_Zzgsmc;
		private string m_Zzgsdh;
		private DateTime m_ZZDate;
		/// <summary>
		/// Zzgsph is kept as text, so leading zeros and letters in the number survive.
		/// </summary>
		private string m_Zzgsph;
		private DateTime m_SHFJSTime;


        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}
		/// <summary>
		/// 运单表主键
		/// </summary>
        [DataMember]
        public virtual int BillPkid
		{
			set{ m_BillPkid=value;}
			get{return m_BillPkid;}
		}

		/// <summary>
		/// 实际终到部门
		/// </summary>
        [DataMember]
        public virtual string EndStation
		{
			set{ m_EndStation=value;}
			get{return m_EndStation;}
		}

		/// <summary>
		/// 付款方式：现返，到付，20，月结，40
		/// </summary>
        [DataMember]
        public virtual string Payment
		{
			set{ m_Payment=value;}
			get{return m_Payment;}
		}

		/// <summary>
		/// 实际总运费
		/// </summary>
        [DataMember]
        public virtual decimal AllCarriage
		{
			set{ m_AllCarriage=value;}
			get{return m_AllCarriage;}
		}

		/// <summary>
		/// 指转部分
		/// </summary>
        [DataMember]
        public virtual decimal ZZCarriage
		{
			set{ m_ZZCarriage=value;}
			get{return m_ZZCarriage;}
		}

		/// <summary>
		/// 到站应收货款
		/// </summary>
        [DataMember]
        public virtual decimal DZMoney
		{
			set{ m_DZMoney=value;}
			get{return m_DZMoney;}
		}

		/// <summary>
		/// 代收货款
		/// </summary>
        [DataMember]
        public virtual decimal DSMoney
		{
			set{ m_DSMoney=value;}
			get{return m_DSMoney;}
		}

		/// <summary>
		/// 指转上收付款
		/// </summary>
        [DataMember]
        public virtual decimal Zzshf
		{
			set{ m_Zzshf=value;}
			get{return m_Zzshf;}
		}

		/// <summary>
		/// 退返保费
		/// </summary>
        [DataMember]
        public virtual decimal Tfbf
		{
			set{ m_Tfbf=value;}
			get{return m_Tfbf;}
		}

		/// <summary>
		/// 应付核对状态 0 未核对 1已核对
		/// </summary>
        [DataMember]
        public virtual string YFBackState
		{
			set{ m_YFBackState=value;}
			get{return m_YFBackState;}
		}

		/// <summary>
		/// 应付核对时间
		/// </summary>
        [DataMember]
        public virtual DateTime YFBackTime
		{
			set{ m_YFBackTime=value;}
			get{return m_YFBackTime;}
		}

		/// <summary>
		/// 应付核对人
		/// </summary>
        [DataMember]
        public virtual string YFBackOper
		{
			set{ m_YFBackOper=value;}
			get{return m_YFBackOper;}
		}

		/// <summary>
		/// 代收手续费应收
		/// </summary>
        [DataMember]
        public virtual decimal DSCommision
		{
			set{ m_DSCommision=value;}
			get{return m_DSCommision;}
		}

		/// <summary>
		/// 货款核对状态 0 未核对 1已核对
		/// </summary>
        [DataMember]
        public virtual string HKBackState
		{
			set{ m_HKBackState=value;}
			get{return m_HKBackState;}
		}

		/// <summary>
		/// 货款核对时间
		/// </summary>
        [DataMember]
        public virtual DateTime HKBackTime
		{
			set{ m_HKBackTime=value;}
			get{return m_HKBackTime;}
		}

		/// <summary>
		/// 货款核对人
		/// </summary>
        [DataMember]
        public virtual string HKBackOper
		{
			set{ m_HKBackOper=value;}
			get{return m_HKBackOper;}
		}

        [DataMember]
        public virtual string IsYD
		{
			set{ m_IsYD=value;}
			get{return m_IsYD;}
		}

        /// <summary>
        /// GSJSState pairs with GSJSTime as a string state and a non-nullable time, in the same
        /// shape as the two check groups above.
        /// </summary>
        [DataMember]
        public virtual string GSJSState
		{
			set{ m_GSJSState=value;}
			get{return m_GSJSState;}
		}

        [DataMember]
        public virtual DateTime GSJSTime
		{
			set{ m_GSJSTime=value;}
			get{return m_GSJSTime;}
		}

		/// <summary>
		/// 指转公司名称
		/// </summary>
        [DataMember]
        public virtual string Zzgsmc
		{
			set{ m_Zzgsmc=value;}
			get{return m_Zzgsmc;}
		}

		/// <summary>
		/// 指转公司电话
		/// </summary>
        [DataMember]
        public virtual string Zzgsdh
		{
			set{ m_Zzgsdh=value;}
			get{return m_Zzgsdh;}
		}

		/// <summary>
		/// 指转到达日期
		/// </summary>
        [DataMember]
        public virtual DateTime ZZDate
		{
			set{ m_ZZDate=value;}
			get{return m_ZZDate;}
		}

		/// <summary>
		/// 指转公司运单号
		/// </summary>
        [DataMember]
        public virtual string Zzgsph
		{
			set{ m_Zzgsph=value;}
			get{return m_Zzgsph;}
		}

		/// <summary>
		/// 上收付款结算日期
		/// </summary>
        [DataMember]
        public virtual DateTime SHFJSTime
		{
			set{ m_SHFJSTime=value;}
			get{return m_SHFJSTime;}
		}

		#endregion Model

    }
}
