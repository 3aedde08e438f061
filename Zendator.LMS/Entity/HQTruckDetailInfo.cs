/*
 * Describes one bill line under a parent record reached through Mpkid: destination, payment mode,
 * carriage, commission and delivery amounts, piece count, receive state and an operation date. All
 * members are unchecked get/set pairs over private fields serialized through DataContract, so the
 * calling code must keep amounts and states consistent.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;




namespace Zendator.LMS.Entity
{
	[DataContract]
	public class HQTruckDetailInfo : BaseEntity
	{
					
		private	int	m_ID = 0;
		[DataMember]
		public virtual int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}		
				
		private	int	m_Mpkid = 0;
		/// <summary>
		/// 主表编号
		/// </summary>
		[DataMember]
		public virtual int Mpkid
		{
			get{return m_Mpkid;}
			set{m_Mpkid = value;}
		}		
				
		private	int	m_BillPkid = 0;
		[DataMember]
		public virtual int BillPkid
		{
			get{return m_BillPkid;}
			set{m_BillPkid = value;}
		}		
				
		private	string	m_EAddress;
		[DataMember]
		public virtual string EAddress
		{
			get{return m_EAddress;}
			set{m_EAddress = value;}
		}		
				
		private	string	m_Payment;
		[DataMember]
		public virtual string Payment
		{
			get{return m_Payment;}
			set{m_Payment = value;}
		}		
				
		/// <summary>
		/// Carriage and CheckCarriage are independent decimals that both start at 0; nothing here
		/// compares them or copies one into the other.
		/// </summary>
		private	decimal	m_Carriage = 0;
		[DataMember]
		public virtual decimal Carriage
		{
			get{return m_Carriage;}
			set{m_Carriage = value;}
		}		
				
		private	decimal	m_Commision = 0;
		[DataMember]
		public virtual decimal Commision
		{
			get{return m_Commision;}
			set{m_Commision = value;}
		}		
				
		private	decimal	m_Deliver = 0;
		[DataMember]
		public virtual decimal Deliver
		{
			get{return m_Deliver;}
			set{m_Deliver = value;}
		}		
				
		/// <summary>
		/// An int starting at 0, with no lower bound enforced.
		/// </summary>
		private	int	m_FreightNum = 0;
		[DataMember]
		public virtual int FreightNum
		{
			get{return m_FreightNum;}
			set{m_FreightNum = value;}
		}		
				
		private	string	m_IsHadDowith = "O";
		[DataMember]
		public virtual string IsHadDowith
		{
			get{return m_IsHadDowith;}
			set{m_IsHadDowith = value;}
		}		
				
		private	string	m_ReciveState;
		[DataMember]
		public virtual string ReciveState
		{
			get{return m_ReciveState;}
			set{m_ReciveState = value;}
		}		
				
		/// <summary>
		/// Nullable and left null until a caller sets it. HQTruckInfo.OperDate, by contrast, is
		/// filled with the construction time.
		/// </summary>
		private	DateTime?	m_OperDate ;
		[DataMember]
		public virtual DateTime? OperDate
		{
			get{return m_OperDate;}
			set{m_OperDate = value;}
		}		
				
		private	string	m_LoadMemo;
		[DataMember]
		public virtual string LoadMemo
		{
			get{return m_LoadMemo;}
			set{m_LoadMemo = value;}
		}		
				
		private	decimal	m_CheckCarriage = 0;
		[DataMember]
		public virtual decimal CheckCarriage
		{
			get{return m_CheckCarriage;}
			set{m_CheckCarriage = value;}
		}		
		}
}
