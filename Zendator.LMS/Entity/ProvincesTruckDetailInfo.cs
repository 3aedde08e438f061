/*
 * Carries one detail line with an ID, integer fields Mpkid and BillPkid, decimal amounts, a count
 * and a receive state, as a data contract whose virtual properties only store and return their
 * fields. It has the same member names as the first eleven members of StationTruckDetailInfo, but
 * here OperDate is nullable and ReciveState has no default.
 */
using System;
using System.Xml.Serialization;

namespace Zendator.LMS.Entity
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ProvincesTruckDetailInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		private int m_ID = 0;
		/// <summary>
		/// Mpkid and BillPkid default to 0, so 0 is what an unset value reads as. Nothing here
		/// checks them against any other record.
		/// </summary>
		private int m_Mpkid = 0;
		private int m_BillPkid = 0;
		private string m_EAddress;
		private string m_Payment;
		private decimal m_Carriage = 0m;
		private decimal m_Commision = 0m;
		private decimal m_Deliver = 0m;
		private int m_FreightNum = 0;
		/// <summary>
		/// ReciveState starts as null here, unlike the "N" default in StationTruckDetailInfo, so
		/// code comparing states across the two classes must handle null.
		/// </summary>
		private string m_ReciveState;
		/// <summary>
		/// OperDate is nullable, so an unset date is null rather than DateTime.MinValue. Copying it
		/// into the non-nullable StationTruckDetailInfo.OperDate requires choosing a value for the
		/// null case.
		/// </summary>
		private System.DateTime? m_OperDate;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int ID{
			get {return m_ID;}
			set {m_ID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int Mpkid{
			get {return m_Mpkid;}
			set {m_Mpkid = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int BillPkid{
			get {return m_BillPkid;}
			set {m_BillPkid = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string EAddress{
			get {return m_EAddress;}
			set {m_EAddress = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Payment{
			get {return m_Payment;}
			set {m_Payment = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal Carriage{
			get {return m_Carriage;}
			set {m_Carriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal Commision{
			get {return m_Commision;}
			set {m_Commision = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal Deliver{
			get {return m_Deliver;}
			set {m_Deliver = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int FreightNum{
			get {return m_FreightNum;}
			set {m_FreightNum = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string ReciveState{
			get {return m_ReciveState;}
			set {m_ReciveState = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime? OperDate{
			get {return m_OperDate;}
			set {m_OperDate = value;}
		}
	}
}
