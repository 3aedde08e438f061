/*
 * Holds one detail line as a data contract of plain virtual properties. It has the members of
 * ProvincesTruckDetailInfo plus SignedNum, SignedMemo, PlatCode, LineName, CheckCarriage and BF.
 * No member computes or validates anything, so amounts, counts and states are exactly what callers
 * assign, and each DataMember property is serialized under its own name.
 */
using System;
using System.Xml.Serialization;

namespace Zendator.LMS.Entity
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class StationTruckDetailInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		private int m_ID = 0;
		/// <summary>
		/// Mpkid and BillPkid start at 0, which is also the value an int gets when it is absent
		/// from a deserialized payload, so the two cases cannot be told apart.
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
		/// ReciveState defaults to "N" only for objects built through the constructor.
		/// DataContractSerializer skips field initializers, so a payload lacking this member leaves
		/// it null.
		/// </summary>
		private string m_ReciveState = "N";
		/// <summary>
		/// OperDate has no initializer and is not nullable, so unset it reads as DateTime.MinValue;
		/// there is no null to mark it as missing.
		/// </summary>
		private System.DateTime m_OperDate;
		/// <summary>
		/// SignedNum is a separate count from FreightNum, and no rule here keeps it at or below
		/// FreightNum.
		/// </summary>
		private int m_SignedNum = 0;
		private string m_SignedMemo;
		private string m_PlatCode;
		private string m_LineName;
		/// <summary>
		/// CheckCarriage and BF default to 0m and are not derived from Carriage or any other field,
		/// so each must be assigned on its own.
		/// </summary>
		private decimal m_CheckCarriage = 0m;
		private decimal m_BF = 0m;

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
		public virtual System.DateTime OperDate{
			get {return m_OperDate;}
			set {m_OperDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int SignedNum{
			get {return m_SignedNum;}
			set {m_SignedNum = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SignedMemo{
			get {return m_SignedMemo;}
			set {m_SignedMemo = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string PlatCode{
			get {return m_PlatCode;}
			set {m_PlatCode = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string LineName{
			get {return m_LineName;}
			set {m_LineName = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal CheckCarriage{
			get {return m_CheckCarriage;}
			set {m_CheckCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal BF{
			get {return m_BF;}
			set {m_BF = value;}
		}
	}
}
