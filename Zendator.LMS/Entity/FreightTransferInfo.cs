/*
 * Holds, for one bill, a nullable out date and in date for each handling stage (station, HQ and
 * province), plus free-text loading and unloading work entries for the HQ and province stages.
 * Each member is a [DataMember] get/set pair over a private field. Nothing ties the stages
 * together, so nothing enforces that one stage's date comes after another's.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;




namespace Zendator.LMS.Entity
{
	[DataContract]
	public class FreightTransferInfo : BaseEntity
	{
					
		/// <summary>
		/// ID and BillPkid start at 0 and have no range check, so negative values are accepted.
		/// </summary>
		private	int	m_ID = 0;
		[DataMember]
		public virtual int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}		
				
		private	int	m_BillPkid = 0;
		[DataMember]
		public virtual int BillPkid
		{
			get{return m_BillPkid;}
			set{m_BillPkid = value;}
		}		
				
		/// <summary>
		/// Every date in this class is nullable, so a date that was never set stays null instead of
		/// reading DateTime.MinValue.
		/// </summary>
		private	DateTime?	m_StationOutDate ;
		[DataMember]
		public virtual DateTime? StationOutDate
		{
			get{return m_StationOutDate;}
			set{m_StationOutDate = value;}
		}		
				
		private	DateTime?	m_HQInDate ;
		[DataMember]
		public virtual DateTime? HQInDate
		{
			get{return m_HQInDate;}
			set{m_HQInDate = value;}
		}		
				
		/// <summary>
		/// Free text; no format or length is enforced here or on the other work entries.
		/// </summary>
		private	string	m_HQUnloadWork ;
		[DataMember]
		public virtual string HQUnloadWork
		{
			get{return m_HQUnloadWork;}
			set{m_HQUnloadWork = value;}
		}		
				
		private	DateTime?	m_HQOutDate ;
		[DataMember]
		public virtual DateTime? HQOutDate
		{
			get{return m_HQOutDate;}
			set{m_HQOutDate = value;}
		}		
				
		private	string	m_HQLoadWork ;
		[DataMember]
		public virtual string HQLoadWork
		{
			get{return m_HQLoadWork;}
			set{m_HQLoadWork = value;}
		}		
				
		private	DateTime?	m_StationInDate ;
		[DataMember]
		public virtual DateTime? StationInDate
		{
			get{return m_StationInDate;}
			set{m_StationInDate = value;}
		}		
				
		private	DateTime?	m_ProvinceOutDate ;
		[DataMember]
		public virtual DateTime? ProvinceOutDate
		{
			get{return m_ProvinceOutDate;}
			set{m_ProvinceOutDate = value;}
		}		
				
		private	string	m_PLoadWork ;
		[DataMember]
		public virtual string PLoadWork
		{
			get{return m_PLoadWork;}
			set{m_PLoadWork = value;}
		}		
				
		private	DateTime?	m_ProvinceInDate ;
		[DataMember]
		public virtual DateTime? ProvinceInDate
		{
			get{return m_ProvinceInDate;}
			set{m_ProvinceInDate = value;}
		}		
				
		private	string	m_PUnloadWork ;
		[DataMember]
		public virtual string PUnloadWork
		{
			get{return m_PUnloadWork;}
			set{m_PUnloadWork = value;}
		}		
		}
}
