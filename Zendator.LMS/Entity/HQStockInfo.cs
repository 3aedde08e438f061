/*
 * Pairs a bill key with a station identifier under its own ID. The numeric fields start at 0 and
 * the station stays null until set. It is a plain DataContract record with no logic.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;




namespace Zendator.LMS.Entity
{
	[DataContract]
	public class HQStockInfo : BaseEntity
	{
					
		private	int	m_ID = 0;
		[DataMember]
		public virtual int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}		
				
		private	string	m_StationID;
		[DataMember]
		public virtual string StationID
		{
			get{return m_StationID;}
			set{m_StationID = value;}
		}		
				
		private	int	m_BillPkid = 0;
		[DataMember]
		public virtual int BillPkid
		{
			get{return m_BillPkid;}
			set{m_BillPkid = value;}
		}		
		}
}
