/*
 * Records a principal and interest amount for one station, with a type string, an optional date, a
 * flag that starts at "0" and an optional time. All members are virtual [DataMember] properties
 * that store values unchanged, so any checks or calculations happen outside this class.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	[DataContract]
	public class CityInterestInfo:BaseEntity
	{
		private int m_ID = 0;
		private string m_StationID;
		private string m_Type;
		/// <summary>
		/// Null when no interest date has been set.
		/// </summary>
		private DateTime? m_InterestDate;
		/// <summary>
		/// Principal and Interest are separate decimals that default to 0, and no total is derived
		/// from them here.
		/// </summary>
		private decimal m_Principal = 0;
		private decimal m_Interest = 0;
		/// <summary>
		/// Starts as the string "0", and the class never sets this flag or MemoryTime from the
		/// other, so the two can disagree unless callers keep them in step.
		/// </summary>
		private string m_HadMemory = "0";
		private DateTime? m_MemoryTime;

		[DataMember]
		public virtual int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		[DataMember]
		public virtual string StationID
		{
			get{ return m_StationID; }
			set{ m_StationID = value; }
		}
		[DataMember]
		public virtual string Type
		{
			get{ return m_Type; }
			set{ m_Type = value; }
		}
		[DataMember]
		public virtual DateTime? InterestDate
		{
			get{ return m_InterestDate; }
			set{ m_InterestDate = value; }
		}
		[DataMember]
		public virtual decimal Principal
		{
			get{ return m_Principal; }
			set{ m_Principal = value; }
		}
		[DataMember]
		public virtual decimal Interest
		{
			get{ return m_Interest; }
			set{ m_Interest = value; }
		}
		[DataMember]
		public virtual string HadMemory
		{
			get{ return m_HadMemory; }
			set{ m_HadMemory = value; }
		}
		[DataMember]
		public virtual DateTime? MemoryTime
		{
			get{ return m_MemoryTime; }
			set{ m_MemoryTime = value; }
		}
	}
}
