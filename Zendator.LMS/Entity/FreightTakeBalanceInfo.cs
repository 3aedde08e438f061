/*
 * Holds one freight bill's pickup and settlement record: when, where and by whom the goods were
 * taken, the identity paper shown, the payment split between POS and cash, and several settlement
 * state codes. Every member is a get/set pair over a private field, marked [DataMember] so
 * DataContractSerializer carries it. No member checks, derives or updates another, so callers must
 * keep the flags and amounts consistent. Field initializers run only when the object is
 * constructed, not when DataContractSerializer rebuilds it.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;




namespace Zendator.LMS.Entity
{
	[DataContract]
	public class FreightTakeBalanceInfo : BaseEntity
	{
					
		/// <summary>
		/// Starts at 0 and is never assigned inside this class, so any identifier comes from
		/// outside.
		/// </summary>
		private	int	m_ID = 0;
		[DataMember]
		public virtual int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}		
				
		/// <summary>
		/// Starts at 0 and is not checked against any bill here. The same field name also appears
		/// in the transfer, stock and truck detail entities.
		/// </summary>
		private	int	m_BillPkid = 0;
		[DataMember]
		public virtual int BillPkid
		{
			get{return m_BillPkid;}
			set{m_BillPkid = value;}
		}		
				
		/// <summary>
		/// Nullable, so a pickup date never set stays null. The plain DateTime fields further down
		/// read DateTime.MinValue when unset instead.
		/// </summary>
		private	DateTime?	m_TakeDate ;
		[DataMember]
		public virtual DateTime? TakeDate
		{
			get{return m_TakeDate;}
			set{m_TakeDate = value;}
		}		
				
		private	string	m_TakeStation ;
		[DataMember]
		public virtual string TakeStation
		{
			get{return m_TakeStation;}
			set{m_TakeStation = value;}
		}		
				
		private	string	m_TakeUName ;
		[DataMember]
		public virtual string TakeUName
		{
			get{return m_TakeUName;}
			set{m_TakeUName = value;}
		}		
				
		private	string	m_PaperType ;
		[DataMember]
		public virtual string PaperType
		{
			get{return m_PaperType;}
			set{m_PaperType = value;}
		}		
				
		private	string	m_PaperCode ;
		[DataMember]
		public virtual string PaperCode
		{
			get{return m_PaperCode;}
			set{m_PaperCode = value;}
		}		
				
		/// <summary>
		/// PayTye and PaymentType further down are separate fields, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private	string	m_PayTye ;
		[DataMember]
		public virtual string PayTye
		{
			get{return m_PayTye;}
			set{m_PayTye = value;}
		}		
				
		private	string	m_Memo ;
		[DataMember]
		public virtual string Memo
		{
			get{return m_Memo;}
			set{m_Memo = value;}
		}		
				
		private	DateTime?	m_ReportDate ;
		[DataMember]
		public virtual DateTime? ReportDate
		{
			get{return m_ReportDate;}
			set{m_ReportDate = value;}
		}		
				
		private	string	m_AgentIdCard;
		[DataMember]
		public virtual string AgentIdCard
		{
			get{return m_AgentIdCard;}
			set{m_AgentIdCard = value;}
		}		
				
		/// <summary>
		/// Defaults to the string "0", not null, so a new instance already carries a value here
		/// even when no phone number was supplied.
		/// </summary>
		private	string	m_AgentTel = "0";
		[DataMember]
		public virtual string AgentTel
		{
			get{return m_AgentTel;}
			set{m_AgentTel = value;}
		}		
				
		private	string	m_SendPerson;
		[DataMember]
		public virtual string SendPerson
		{
			get{return m_SendPerson;}
			set{m_SendPerson = value;}
		}		
				
		private	DateTime?	m_DeliverDate ;
		[DataMember]
		public virtual DateTime? DeliverDate
		{
			get{return m_DeliverDate;}
			set{m_DeliverDate = value;}
		}		
				
		/// <summary>
		/// The decimal amounts in this class start at 0 rather than null, so an unset amount and a
		/// real zero cannot be told apart.
		/// </summary>
		private	decimal	m_StationPoundage = 0;
		[DataMember]
		public virtual decimal StationPoundage
		{
			get{return m_StationPoundage;}
			set{m_StationPoundage = value;}
		}		
				
		/// <summary>
		/// Starts as the string "0". IsTakeBack below is a different member with its own field that
		/// starts null, and this class never keeps the two in step.
		/// </summary>
		private	string	m_IsTakeback = "0";
		[DataMember]
		public virtual string IsTakeback
		{
			get{return m_IsTakeback;}
			set{m_IsTakeback = value;}
		}		
				
		private	string	m_Recorder;
		[DataMember]
		public virtual string Recorder
		{
			get{return m_Recorder;}
			set{m_Recorder = value;}
		}		
				
		private	decimal	m_CustomPOS = 0;
		[DataMember]
		public virtual decimal CustomPOS
		{
			get{return m_CustomPOS;}
			set{m_CustomPOS = value;}
		}		
				
		private	decimal	m_CompanyPOS = 0;
		[DataMember]
		public virtual decimal CompanyPOS
		{
			get{return m_CompanyPOS;}
			set{m_CompanyPOS = value;}
		}		
				
		private	decimal	m_Cash = 0;
		[DataMember]
		public virtual decimal Cash
		{
			get{return m_Cash;}
			set{m_Cash = value;}
		}		
				
		/// <summary>
		/// Held as int, unlike the decimal amounts around it, so it cannot store fractions.
		/// Assigning a decimal needs an explicit cast, which drops the fraction.
		/// </summary>
		private	int	m_WarehouseFee = 0;
		[DataMember]
		public virtual int WarehouseFee
		{
			get{return m_WarehouseFee;}
			set{m_WarehouseFee = value;}
		}		
				
		private	string	m_CommisionState;
		/// <summary>
		/// 是否领了提请书:0、未签收；1、签收
		/// </summary>
		[DataMember]
		public virtual string CommisionState
		{
			get{return m_CommisionState;}
			set{m_CommisionState = value;}
		}		
				
		private	string	m_SendOrderID;
		[DataMember]
		public virtual string SendOrderID
		{
			get{return m_SendOrderID;}
			set{m_SendOrderID = value;}
		}		
				
		private	string	m_SendTel;
		[DataMember]
		public virtual string SendTel
		{
			get{return m_SendTel;}
			set{m_SendTel = value;}
		}		
				
		/// <summary>
		/// Starts as "0"; the class places no limit on which strings may be assigned later.
		/// </summary>
		private	string	m_TransState = "0";
		[DataMember]
		public virtual string TransState
		{
			get{return m_TransState;}
			set{m_TransState = value;}
		}		
				
		/// <summary>
		/// Stamped with the local clock when the object is constructed, not when it is saved. A
		/// deserialized copy takes the value from the incoming data instead, and reads
		/// DateTime.MinValue if the member is absent.
		/// </summary>
		private	DateTime	m_AddTime = DateTime.Now;
		[DataMember]
		public virtual DateTime AddTime
		{
			get{return m_AddTime;}
			set{m_AddTime = value;}
		}		
				
		private	string	m_PaymentType;
		[DataMember]
		public virtual string PaymentType
		{
			get{return m_PaymentType;}
			set{m_PaymentType = value;}
		}		
				
		private	string	m_TakeNo;
		[DataMember]
		public virtual string TakeNo
		{
			get{return m_TakeNo;}
			set{m_TakeNo = value;}
		}		
				
		/// <summary>
		/// Plain DateTime, so an unset value is DateTime.MinValue rather than null, and a test for
		/// a missing date must compare against that.
		/// </summary>
		private	DateTime	m_ThirdOutStockDate ;
		[DataMember]
		public virtual DateTime ThirdOutStockDate
		{
			get{return m_ThirdOutStockDate;}
			set{m_ThirdOutStockDate = value;}
		}		
				
		private	string	m_ThirdOutStockPSY;
		[DataMember]
		public virtual string ThirdOutStockPSY
		{
			get{return m_ThirdOutStockPSY;}
			set{m_ThirdOutStockPSY = value;}
		}		
				
		private	string	m_ThirdPSYTel;
		[DataMember]
		public virtual string ThirdPSYTel
		{
			get{return m_ThirdPSYTel;}
			set{m_ThirdPSYTel = value;}
		}		
				
		/// <summary>
		/// Differs from IsTakeback only in letter case. DataContractSerializer matches member names
		/// case-sensitively, so the two travel as distinct members.
		/// </summary>
		private	string	m_IsTakeBack;
		[DataMember]
		public virtual string IsTakeBack
		{
			get{return m_IsTakeBack;}
			set{m_IsTakeBack = value;}
		}		
				
		/// <summary>
		/// Same rule as ThirdOutStockDate: reads DateTime.MinValue until assigned.
		/// </summary>
		private	DateTime	m_TFSHFBackDate;
		[DataMember]
		public virtual DateTime TFSHFBackDate
		{
			get{return m_TFSHFBackDate;}
			set{m_TFSHFBackDate = value;}
		}		
				
		/// <summary>
		/// Null is itself one of the codes listed above, so replacing null with an empty string or
		/// "0" changes the meaning.
		/// </summary>
		private	string	m_YFJZState;
		/// <summary>
		/// 原单售付清标志,null:原单未售付款,0:未付清,1:已付清,9:不需要付款
		/// </summary>
		[DataMember]
		public virtual string YFJZState
		{
			get{return m_YFJZState;}
			set{m_YFJZState = value;}
		}		
				
		private	string	m_HKJZState;
		/// <summary>
		/// 0:未结款；1:已结款
		/// </summary>
		[DataMember]
		public virtual string HKJZState
		{
			get{return m_HKJZState;}
			set{m_HKJZState = value;}
		}		
				
		/// <summary>
		/// Non-nullable with no initializer, so it reads DateTime.MinValue until assigned.
		/// </summary>
		private	DateTime	m_YFJZTime ;
		/// <summary>
		/// 将运费结转给总务 将总务那边记账2010/8/6
		/// </summary>
		[DataMember]
		public virtual DateTime YFJZTime
		{
			get{return m_YFJZTime;}
			set{m_YFJZTime = value;}
		}		
		}
}
