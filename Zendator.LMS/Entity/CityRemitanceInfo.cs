/*
 * Holds one record of station values as a serializable data contract: each field sits behind a
 * virtual get/set property that only stores and returns it. There is no validation or calculation,
 * so callers must keep the decimal amounts consistent with each other. Every property carries
 * DataMember, so a DataContractSerializer writes each one under its property name, and renaming a
 * property changes the contract the other side reads.
 */
using System;
using System.Xml.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// With no Name or Namespace arguments, the contract name is the class name. With no Order set
	/// on the members, they are serialized alphabetically rather than in declaration order.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class CityRemitanceInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		private int m_ID = 0;
		private string m_StationID;
		/// <summary>
		/// CreateDate and AuditDate have no initializer, so a new instance holds DateTime.MinValue
		/// until they are set. Code checking whether one was filled in must compare against that
		/// value, since these dates cannot be null.
		/// </summary>
		private System.DateTime m_CreateDate;
		private string m_RType;
		private decimal m_RCommision = 0m;
		private decimal m_RCarriage = 0m;
		private string m_Remark;
		private string m_OperName;
		/// <summary>
		/// OperDate is stamped from the local clock when the object is constructed, not when it is
		/// stored. DataContractSerializer does not run field initializers when deserializing, so a
		/// payload without OperDate yields DateTime.MinValue rather than the current time.
		/// </summary>
		private System.DateTime m_OperDate = System.DateTime.Now;
		/// <summary>
		/// State starts as the string "0" only for constructed objects. The setter accepts any
		/// string, including null, without checking it.
		/// </summary>
		private string m_State = "0";
		private string m_Auditer;
		private System.DateTime m_AuditDate;
		private string m_Type;
		private string m_Card;
		private string m_PosCard;
		private string m_Number;
		/// <summary>
		/// The four decimal amounts from here down are independent fields. Nothing in this class
		/// derives ClearMoney from TradingMoney and the two poundage values, so setting one never
		/// updates another.
		/// </summary>
		private decimal m_TradingMoney = 0m;
		private decimal m_BankPoundage = 0m;
		private decimal m_ClearMoney = 0m;
		private decimal m_CorpPoundage = 0m;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int ID{
			get {return m_ID;}
			set {m_ID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string StationID{
			get {return m_StationID;}
			set {m_StationID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime CreateDate{
			get {return m_CreateDate;}
			set {m_CreateDate =value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string RType{
			get {return m_RType;}
			set {m_RType = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal RCommision{
			get {return m_RCommision;}
			set {m_RCommision = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal RCarriage{
			get {return m_RCarriage;}
			set {m_RCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Remark{
			get {return m_Remark;}
			set {m_Remark = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string OperName{
			get {return m_OperName;}
			set {m_OperName = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime OperDate{
			get {return m_OperDate;}
			set {m_OperDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string State{
			get {return m_State;}
			set {m_State = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Auditer{
			get {return m_Auditer;}
			set {m_Auditer = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime AuditDate{
			get {return m_AuditDate;}
			set {m_AuditDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Type{
			get {return m_Type;}
			set {m_Type = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Card{
			get {return m_Card;}
			set {m_Card = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string PosCard{
			get {return m_PosCard;}
			set {m_PosCard = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Number{
			get {return m_Number;}
			set {m_Number = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal TradingMoney{
			get {return m_TradingMoney;}
			set {m_TradingMoney = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal BankPoundage{
			get {return m_BankPoundage;}
			set {m_BankPoundage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal ClearMoney{
			get {return m_ClearMoney;}
			set {m_ClearMoney = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal CorpPoundage{
			get {return m_CorpPoundage;}
			set {m_CorpPoundage = value;}
		}
	}
}
