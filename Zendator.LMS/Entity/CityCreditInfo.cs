/*
 * Carries per-station money figures (a credit limit, an accrual amount, a credit amount and a cash
 * balance) as a serializable data contract. Its virtual properties pass values straight through to
 * their fields.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	[DataContract]
	public class CityCreditInfo:BaseEntity
	{
		private int m_ID = 0;
		/// <summary>
		/// A single station ID, unlike the multi-station StationIDs string in ActivityPrinceInfo.
		/// </summary>
		private string m_StationID;
		/// <summary>
		/// Every amount starts at 0, so a new record reports zero for each figure until it is set,
		/// and no setter rejects negative values.
		/// </summary>
		private decimal m_CreditLimit = 0;
		private decimal m_CreditLimitAccrual = 0;
		private decimal m_HaveCredit = 0;
		private decimal m_CashAccount = 0;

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
		public virtual decimal CreditLimit
		{
			get{ return m_CreditLimit; }
			set{ m_CreditLimit = value; }
		}
		[DataMember]
		public virtual decimal CreditLimitAccrual
		{
			get{ return m_CreditLimitAccrual; }
			set{ m_CreditLimitAccrual = value; }
		}
		[DataMember]
		public virtual decimal HaveCredit
		{
			get{ return m_HaveCredit; }
			set{ m_HaveCredit = value; }
		}
		[DataMember]
		public virtual decimal CashAccount
		{
			get{ return m_CashAccount; }
			set{ m_CashAccount = value; }
		}
	}
}
