/*
 * Holds one ticket record as a serializable data contract, adding only these values to BaseEntity.
 * Private fields store each value, and public virtual properties expose them with no checks or
 * conversion. Only the properties carry DataMember, so a DataContractSerializer reads and writes
 * the record through them, and a subclass may override any accessor.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity 
{
    [DataContract]
	public class TicketInfo : BaseEntity
    {
		#region Model
		/// <summary>
		/// ID and TicketMoney start at 0 explicitly, the same as the int default, so an instance
		/// that was never filled reports 0 rather than a missing value.
		/// </summary>
		private int m_ID=0;
		/// <summary>
		/// String fields start as null and stay null until assigned; nothing here trims, validates
		/// or limits their length.
		/// </summary>
		private string m_TicketNo;
		private string m_Status;
		private string m_TicketType;
		private string m_TicketItem;
		private string m_StationID;
		private string m_StationName;
		private string m_BillID;
		/// <summary>
		/// TicketMoney is an int, so only whole amounts can be stored; a value such as 12.5 cannot
		/// be held here.
		/// </summary>
		private int m_TicketMoney=0;
		private string m_Reason;
		/// <summary>
		/// DateTime is a value type, so every date field left unset reads as DateTime.MinValue
		/// rather than null; code that checks whether a date such as FactDealDate was filled must
		/// compare against that value.
		/// </summary>
		private DateTime m_PlanDealDate;
		private DateTime m_FactDealDate;
		private string m_AddOper;
		private DateTime m_AddTime;
		private string m_AuditOper;
		private DateTime m_AuditTime;
		private string m_RemoveStatus;
		private string m_RemoveOper;
		private DateTime m_RemoveTime;
		private string m_OriTicketNo;
		private string m_ComplainStatus;
		private string m_ComplainContent;
		private DateTime m_ComplainDate;
		private DateTime m_RejectDate;

		/// <summary>
		/// DataMember sits on the properties, not the backing fields, so serialization goes through
		/// these accessors and through any override of them.
		/// </summary>
		[DataMember]
		public virtual int ID{
			get{return m_ID;}
			set{ m_ID=value;}
		}

		[DataMember]
		public virtual string TicketNo
		{
			get{return m_TicketNo;}
			set{ m_TicketNo = value;}
		}

		[DataMember]
		public virtual string Status
		{
			get{return m_Status;}
			set{ m_Status = value;}
		}

		[DataMember]
		public virtual string TicketType
		{
			get{return m_TicketType;}
			set{ m_TicketType = value;}
		}

		[DataMember]
		public virtual string TicketItem
		{
			get{return m_TicketItem;}
			set{ m_TicketItem = value;}
		}

		[DataMember]
		public virtual string StationID
		{
			get{return m_StationID;}
			set{ m_StationID = value;}
		}

		[DataMember]
		public virtual string StationName
		{
			get{return m_StationName;}
			set{ m_StationName = value;}
		}

		[DataMember]
		public virtual string BillID
		{
			get{return m_BillID;}
			set{ m_BillID = value;}
		}

		[DataMember]
		public virtual int TicketMoney{
			get{return m_TicketMoney;}
			set{ m_TicketMoney=value;}
		}

		[DataMember]
		public virtual string Reason
		{
			get{return m_Reason;}
			set{ m_Reason = value;}
		}

		[DataMember]
		public virtual DateTime PlanDealDate
		{
			get{return m_PlanDealDate;}
			set{ m_PlanDealDate = value;}
		}

		[DataMember]
		public virtual DateTime FactDealDate
		{
			get{return m_FactDealDate;}
			set{ m_FactDealDate = value;}
		}

		[DataMember]
		public virtual string AddOper
		{
			get{return m_AddOper;}
			set{ m_AddOper = value;}
		}

		[DataMember]
		public virtual DateTime AddTime
		{
			get{return m_AddTime;}
			set{ m_AddTime = value;}
		}

		[DataMember]
		public virtual string AuditOper
		{
			get{return m_AuditOper;}
			set{ m_AuditOper = value;}
		}

		[DataMember]
		public virtual DateTime AuditTime
		{
			get{return m_AuditTime;}
			set{ m_AuditTime = value;}
		}

		[DataMember]
		public virtual string RemoveStatus
		{
			get{return m_RemoveStatus;}
			set{ m_RemoveStatus = value;}
		}

		[DataMember]
		public virtual string RemoveOper
		{
			get{return m_RemoveOper;}
			set{ m_RemoveOper = value;}
		}

		[DataMember]
		public virtual DateTime RemoveTime
		{
			get{return m_RemoveTime;}
			set{ m_RemoveTime = value;}
		}

		[DataMember]
		public virtual string OriTicketNo
		{
			get{return m_OriTicketNo;}
			set{ m_OriTicketNo = value;}
		}

		[DataMember]
		public virtual string ComplainStatus
		{
			get{return m_ComplainStatus;}
			set{ m_ComplainStatus = value;}
		}

		[DataMember]
		public virtual string ComplainContent
		{
			get{return m_ComplainContent;}
			set{ m_ComplainContent = value;}
		}

		[DataMember]
		public virtual DateTime ComplainDate
		{
			get{return m_ComplainDate;}
			set{ m_ComplainDate = value;}
		}

		/// <summary>
		/// RejectDate follows the same rule as the other dates: if it is never assigned, it reads
		/// as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public virtual DateTime RejectDate
		{
			get{return m_RejectDate;}
			set{ m_RejectDate = value;}
		}
		#endregion Model
	}
}
