/*
 * Carries one member's interest record through DataContractSerializer: the calculation date,
 * remaining principal, interest amount, and a clearing flag with its time. Every property is a
 * virtual get/set over a private field with no checks, so values are stored exactly as assigned.
 */
using System;
			using System.Runtime.Serialization;
			namespace Zendator.LMS.Entity
			{
				/// <summary>
		/// Interestinfo object for mapped table 'Interest'.
		/// </summary>
		[DataContract]
		public class InterestInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
		{
		 		 
	    	#region Member Variables
	    
	    	private int m_ID =0;
			private string m_MemberID;
			/// <summary>
			/// Nullable, so a new record has no calculation date until one is assigned.
			/// </summary>
			private DateTime? m_InterestDate;
			/// <summary>
			/// Decimal keeps amounts in base ten, so a value like 0.01 is held exactly; both
			/// amounts start at zero.
			/// </summary>
			private decimal m_Principal =0;
			private decimal m_Interest =0;
			/// <summary>
			/// Starts as "0", the uncleared state; any string is accepted, and nothing here links
			/// it to MemoryTime.
			/// </summary>
			private string m_HadMemory ="0";
			private DateTime? m_MemoryTime;
			#endregion
			
	    	#region Public Properties
	    	/// <summary>
		    /// ID.
		    /// </summary>
			[DataMember]
			public virtual int ID
			{
				get { return m_ID; }
				set { m_ID = value;}
			}
	    	/// <summary>
		    /// 会员编码.
		    /// </summary>
			[DataMember]
			public virtual string MemberID
			{
				get { return m_MemberID; }
				set { m_MemberID = value;}
			}
	    	/// <summary>
		    /// 利息计算日期.
		    /// </summary>
			[DataMember]
			public virtual DateTime? InterestDate
			{
				get { return m_InterestDate; }
				set { m_InterestDate = value;}
			}
	    	/// <summary>
		    /// 剩余本金.
		    /// </summary>
			[DataMember]
			public virtual decimal Principal
			{
				get { return m_Principal; }
				set { m_Principal = value;}
			}
	    	/// <summary>
		    /// 利息.
		    /// </summary>
			[DataMember]
			public virtual decimal Interest
			{
				get { return m_Interest; }
				set { m_Interest = value;}
			}
	    	/// <summary>
		    /// 是否已清账:0,未清账;1,已清账.
		    /// </summary>
			[DataMember]
			public virtual string HadMemory
			{
				get { return m_HadMemory; }
				set { m_HadMemory = value;}
			}
	    	/// <summary>
		    /// 清账日期.
		    /// </summary>
			[DataMember]
			public virtual DateTime? MemoryTime
			{
				get { return m_MemoryTime; }
				set { m_MemoryTime = value;}
			}
	   		#endregion
    	} // end class Interestinfo
} // end namespace Zendator.LMS.Entity
