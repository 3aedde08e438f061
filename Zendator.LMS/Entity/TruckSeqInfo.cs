/*
 * Stores an integer SeqNo alongside a TruckType, a StationID and an ID, as a data contract of
 * plain virtual properties. Nothing here increments SeqNo or keeps the TruckType and StationID
 * combination unique, so callers that read, bump and write the number back must coordinate among
 * themselves.
 */
using System.Xml.Serialization;

namespace Zendator.LMS.Entity
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TruckSeqInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		private int m_ID = 0;
		private string m_TruckType;
		private string m_StationID;
		/// <summary>
		/// SeqNo starts at 0 for a new object, and its setter accepts any int, including negative
		/// values.
		/// </summary>
		private int m_SeqNo = 0;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int ID{
			get {return m_ID;}
			set {m_ID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string TruckType{
			get {return m_TruckType;}
			set {m_TruckType = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StationID{
			get {return m_StationID;}
			set {m_StationID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int SeqNo{
			get {return m_SeqNo;}
			set {m_SeqNo = value;}
		}
	}
}
