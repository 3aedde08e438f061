/*
 * Serializable record of a bill's fee and return-payment settlement: the bill key and end station,
 * payment method, money amounts, and the YF and HK return states with their time and operator. It
 * also holds the company settlement state, the transfer company's details and a SynID link to a
 * remote return record. Each value is a private field behind a virtual property marked DataMember
 * inside a DataContract class, so DataContractSerializer writes the properties and not the fields.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	[DataContract]
	public class ThirdFeeBackNewInfo : BaseEntity
	{
		#region  属性定义

		/// <summary>
		/// ID and BillPkid start at 0, so an unset key reads as 0 rather than null; EndStation
		/// starts as null.
		/// </summary>
		private int m_ID=0;
		private int m_BillPkid=0;
		private string m_EndStation;
		[DataMember]
		public virtual int ID{
            get{return m_ID;}
            set{ m_ID = value;}
		}
		[DataMember]
		public virtual int BillPkid{
            get{return m_BillPkid;}
            set{ m_BillPkid = value;}
		}
		[DataMember]
		public virtual string EndStation{
            get{return m_EndStation;}
            set{ m_EndStation = value;}
		}
		/// <summary>
		/// Fields with no access modifier, such as m_Payment, are private by C# default, the same
		/// as the ones marked private.
		/// </summary>
		string m_Payment;
		///<summary>
        ///支付方式
        ///</summary>
		[DataMember]
		public virtual string Payment{
            get{return m_Payment;}
            set{ m_Payment = value;}
		}

        /// <summary>
        /// Every decimal amount from here through Tfbf, and DSCommision further down, starts at 0,
        /// so an unset amount adds nothing to a sum.
        /// </summary>
        private decimal m_AllCarriage=0;
		///<summary>
		///合计运费
		///</summary>
		[DataMember]
		public virtual decimal AllCarriage{
            get{return m_AllCarriage;}
            set{ m_AllCarriage = value;}
		}

        private decimal m_ZZCarriage=0;
		///<summary>
		///直招运费
		///</summary>
		[DataMember]
		public virtual decimal ZZCarriage{
            get{return m_ZZCarriage;}
            set{ m_ZZCarriage = value;}
		}

        private decimal m_DZMoney=0;
		///<summary>
		///调整扣款
		///</summary>
		[DataMember]
		public virtual decimal DZMoney{
            get{return m_DZMoney;}
            set{ m_DZMoney = value;}
		}

        private decimal m_DSMoney=0;
		///<summary>
		///代收金额
		///</summary>
		[DataMember]
		public virtual decimal DSMoney{
            get{return m_DSMoney;}
            set{ m_DSMoney = value;}
		}

        private decimal m_Zzshf=0;
		///<summary>
		///直招送货费
		///</summary>
		[DataMember]
		public virtual decimal Zzshf{
            get{return m_Zzshf;}
            set{ m_Zzshf = value;}
		}

        private decimal m_Tfbf=0;
		///<summary>
		///退返包费
		///</summary>
		[DataMember]
		public virtual decimal Tfbf{
            get{return m_Tfbf;}
            set{ m_Tfbf = value;}
		}
		/// <summary>
		/// YFBackState, YFBackTime and YFBackOper form one group, mirrored by HKBackState,
		/// HKBackTime and HKBackOper below; the two time properties share one summary, so only the
		/// property name tells them apart.
		/// </summary>
		string m_YFBackState;
		///<summary>
        ///始发代收状态
        ///</summary>
		[DataMember]
		public virtual string YFBackState{
            get{return m_YFBackState;}
            set{ m_YFBackState = value;}
		}
        /// <summary>
        /// An unset DateTime here reads as DateTime.MinValue, not null, because the type is not
        /// nullable; the same holds for HKBackTime, GSJSTime, ZZDate and SHFJSTime.
        /// </summary>
        private DateTime m_YFBackTime;
		///<summary>
        ///返款到达时间
        ///</summary>
		[DataMember]
		public virtual DateTime YFBackTime{
            get{return m_YFBackTime;}
            set{ m_YFBackTime = value;}
		}
		string m_YFBackOper;
		[DataMember]
		public virtual string YFBackOper{
            get{return m_YFBackOper;}
            set{ m_YFBackOper = value;}
		}

        /// <summary>
        /// The DataMember attributes carry no Name, so each serialized name is the property name;
        /// renaming DSCommision or any other property changes the data contract.
        /// </summary>
        private decimal m_DSCommision=0;
		///<summary>
		///到付代收佣金
		///</summary>
		[DataMember]
		public virtual decimal DSCommision{
            get{return m_DSCommision;}
            set{ m_DSCommision = value;}
		}
		string m_HKBackState;
		///<summary>
        ///中转返款状态
        ///</summary>
		[DataMember]
		public virtual string HKBackState{
            get{return m_HKBackState;}
            set{ m_HKBackState = value;}
		}
        private DateTime m_HKBackTime;
		///<summary>
        ///返款到达时间
        ///</summary>
		[DataMember]
		public virtual DateTime HKBackTime{
            get{return m_HKBackTime;}
            set{ m_HKBackTime = value;}
		}
		string m_HKBackOper;
		[DataMember]
		public virtual string HKBackOper{
            get{return m_HKBackOper;}
            set{ m_HKBackOper = value;}
		}
		string m_IsYD;
		///<summary>
        ///是否异地返款
        ///</summary>
		[DataMember]
		public virtual string IsYD{
            get{return m_IsYD;}
            set{ m_IsYD = value;}
		}
		/// <summary>
		/// GSJSState pairs with GSJSTime just below as the company settlement state and its time.
		/// </summary>
		string m_GSJSState;
		///<summary>
        ///公司结算
        ///</summary>
		[DataMember]
		public virtual string GSJSState{
            get{return m_GSJSState;}
            set{ m_GSJSState = value;}
		}
        private DateTime m_GSJSTime;
		///<summary>
        ///结算时间
        ///</summary>
		[DataMember]
		public virtual DateTime GSJSTime{
            get{return m_GSJSTime;}
            set{ m_GSJSTime = value;}
		}
		/// <summary>
		/// Zzgsmc, Zzgsdh, ZZDate and Zzgsph together describe the transfer company; Zzgsph has no
		/// summary.
		/// </summary>
		string m_Zzgsmc;
		///<summary>
        ///转送公司名称
        ///</summary>
		[DataMember]
		public virtual string Zzgsmc{
            get{return m_Zzgsmc;}
            set{ m_Zzgsmc = value;}
		}
		string m_Zzgsdh;
		///<summary>
        ///转送公司电话
        ///</summary>
		[DataMember]
		public virtual string Zzgsdh{
            get{return m_Zzgsdh;}
            set{ m_Zzgsdh = value;}
		}
        private DateTime m_ZZDate;
		///<summary>
		///转送发车时间
		///</summary>
		[DataMember]
		public virtual DateTime ZZDate{
            get{return m_ZZDate;}
            set{ m_ZZDate = value;}
		}
		string m_Zzgsph;
		[DataMember]
		public virtual string Zzgsph{
            get{return m_Zzgsph;}
            set{ m_Zzgsph = value;}
		}
        private DateTime m_SHFJSTime;
		///<summary>
		///送货费结算日期
		///</summary>
		[DataMember]
		public virtual DateTime SHFJSTime{
            get{return m_SHFJSTime;}
            set{ m_SHFJSTime = value;}
		}

        /// <summary>
        /// SynID stays 0 while no remote return record is linked.
        /// </summary>
        private int m_SynID=0;
		///<summary>
		///异地返款单ID
		///</summary>
		[DataMember]
		public virtual int SynID{
            get{return m_SynID;}
            set{ m_SynID = value;}
		}


		#endregion  属性定义
	}
}
