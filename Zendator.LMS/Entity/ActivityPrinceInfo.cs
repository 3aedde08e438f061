/*
 * Holds one record of a begin and end date, a set of station IDs, a discount rate, a confirmation
 * flag and a remark as a serializable data contract. Each [DataMember] property reads and writes
 * its own backing field with no checks, and all are virtual so a subclass can override them.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	[DataContract]
	public class ActivityPrinceInfo:BaseEntity
	{
		private int m_ID = 0;
		/// <summary>
		/// Nullable, so either date may stay unset, and the setters accept any pair of dates in any
		/// order.
		/// </summary>
		private DateTime? m_BeginDate;
		private DateTime? m_EndDate;
		/// <summary>
		/// Several station IDs are held in one string, and any separator format is left to the code
		/// that reads or writes it.
		/// </summary>
		private string m_StationIDs;
		private decimal m_DiscountRate = 0;
		/// <summary>
		/// Flag kept as a string that starts at "0" rather than a bool.
		/// </summary>
		private string m_IsConfirm = "0";
		private string m_Remark;

		[DataMember]
		public virtual int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		[DataMember]
		public virtual DateTime? BeginDate
		{
			get{ return m_BeginDate; }
			set{ m_BeginDate = value; }
		}
		[DataMember]
		public virtual DateTime? EndDate
		{
			get{ return m_EndDate; }
			set{ m_EndDate = value; }
		}
		[DataMember]
		public virtual string StationIDs
		{
			get{ return m_StationIDs; }
			set{ m_StationIDs = value; }
		}
		[DataMember]
		public virtual decimal DiscountRate
		{
			get{ return m_DiscountRate; }
			set{ m_DiscountRate = value; }
		}
		[DataMember]
		public virtual string IsConfirm
		{
			get{ return m_IsConfirm; }
			set{ m_IsConfirm = value; }
		}
		[DataMember]
		public virtual string Remark
		{
			get{ return m_Remark; }
			set{ m_Remark = value; }
		}
	}
}
