/*
 * Holds one truck record as a data contract: stations, LDate, truck and driver details, fee
 * totals, string flags IsSend, IsSign and IsBalance with their operator and date fields, and a
 * block of Sign-prefixed amounts and counts. Every property is a virtual pass-through to its
 * field, so totals such as FeeTotal or SignCarriage are never recomputed here and stay as assigned
 * until a caller overwrites them. Because the properties are virtual, a subclass can intercept any
 * get or set. DataMember sits on each property, so serialized names are the property names.
 */
using System;
using System.Xml.Serialization;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// Only the DataMember-marked properties are serialized. A new field added without a matching
	/// marked property is not transferred.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class StationTruckInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
	{
		private int m_ID = 0;
		private string m_TruckNum;
		private string m_SendStation;
		private string m_ArriveStation;
		/// <summary>
		/// LDate, OperDate and LastUpdateDate each call DateTime.Now separately at construction, so
		/// the three can differ by a few ticks. No setter refreshes LastUpdateDate, so callers must
		/// set it when they change the record.
		/// </summary>
		private System.DateTime m_LDate = System.DateTime.Now;
		private string m_TruckCard;
		private string m_Driver;
		private string m_DriverPhone;
		/// <summary>
		/// FeeTotal and Total are plain stored values. Nothing in this class computes them from
		/// other members, so whoever changes the figures they summarize must also update them.
		/// </summary>
		private decimal m_FeeTotal = 0m;
		private int m_Total = 0;
		private decimal m_TruckFee = 0m;
		private string m_BalanceType;
		private string m_Remark;
		private string m_OperName;
		private System.DateTime m_OperDate = System.DateTime.Now;
		/// <summary>
		/// IsSend, IsSign and IsBalance are strings defaulting to "0", not booleans. Their setters
		/// accept any string, so code testing them should compare the exact text rather than assume
		/// only two values exist.
		/// </summary>
		private string m_IsSend = "0";
		private string m_IsSign = "0";
		private string m_Signer;
		/// <summary>
		/// SignDate and BalanceDate stay DateTime.MinValue until set. No setter links them to
		/// IsSign or IsBalance, so a flag and its date can disagree if only one of them is written.
		/// </summary>
		private System.DateTime m_SignDate;
		private string m_WorkgroupID;
		private string m_IsBalance = "0";
		private decimal m_BalanceTruckFee = 0m;
		private string m_BalanceOperName;
		private System.DateTime m_BalanceDate;
		/// <summary>
		/// ArrangeID defaults to 0 and is a plain integer. Nothing here checks it against any other
		/// record.
		/// </summary>
		private int m_ArrangeID = 0;
		private decimal m_FactUnloadFee = 0m;
		private string m_Mac;
		private System.DateTime m_LastUpdateDate = System.DateTime.Now;
		private string m_WorkersName;
		/// <summary>
		/// WorkerNum is a short, so it cannot hold values above 32767. Assigning a larger int needs
		/// an explicit cast, which wraps in an unchecked context: for example, (short)40000 becomes
		/// -25536.
		/// </summary>
		private short m_WorkerNum = 0;
		private string m_UnloadType;
		private decimal m_BalanceCarriage = 0m;
		private string m_WorkerCode;
		/// <summary>
		/// DriverRoyalty, like the other decimal amounts, starts at 0m, which equals the type
		/// default, so a deserialized payload that omits it also reads 0.
		/// </summary>
		private decimal m_DriverRoyalty = 0m;
		/// <summary>
		/// The Sign-prefixed amounts from SignCarriage through SignCZ are stored independently of
		/// the unprefixed values and of each other. For example, setting SignCarriage changes
		/// neither BalanceCarriage nor SignBalanceCarriage.
		/// </summary>
		private decimal m_SignCarriage = 0m;
		private decimal m_SignCommision = 0m;
		private decimal m_SignSHFValue = 0m;
		private decimal m_SignBFValue = 0m;
		private decimal m_SignCheckCarriage = 0m;
		private decimal m_SignBalanceCarriage = 0m;
		private decimal m_SignFF = 0m;
		private decimal m_SignTF = 0m;
		private decimal m_SignYJ = 0m;
		private decimal m_SignHDF = 0m;
		private decimal m_SignDK = 0m;
		private decimal m_SignCZ = 0m;
		/// <summary>
		/// SignNum and SignBillCount are separate counters, and no check ties them to Total or to
		/// each other.
		/// </summary>
		private int m_SignNum = 0;
		private int m_SignBillCount = 0;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int ID{
			get {return m_ID;}
			set {m_ID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string TruckNum{
			get {return m_TruckNum;}
			set {m_TruckNum = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SendStation{
			get {return m_SendStation;}
			set {m_SendStation = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string ArriveStation{
			get {return m_ArriveStation;}
			set {m_ArriveStation = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime LDate{
			get {return m_LDate;}
			set {m_LDate =value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string TruckCard{
			get {return m_TruckCard;}
			set {m_TruckCard = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Driver{
			get {return m_Driver;}
			set {m_Driver = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string DriverPhone{
			get {return m_DriverPhone;}
			set {m_DriverPhone = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal FeeTotal{
			get {return m_FeeTotal;}
			set {m_FeeTotal = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int Total{
			get {return m_Total;}
			set {m_Total = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal TruckFee{
			get {return m_TruckFee;}
			set {m_TruckFee = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string BalanceType{
			get {return m_BalanceType;}
			set {m_BalanceType = value;}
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
		public virtual string IsSend{
			get {return m_IsSend;}
			set {m_IsSend = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string IsSign{
			get {return m_IsSign;}
			set {m_IsSign = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Signer{
			get {return m_Signer;}
			set {m_Signer = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime SignDate{
			get {return m_SignDate;}
			set {m_SignDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string WorkgroupID{
			get {return m_WorkgroupID;}
			set {m_WorkgroupID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string IsBalance{
			get {return m_IsBalance;}
			set {m_IsBalance = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal BalanceTruckFee{
			get {return m_BalanceTruckFee;}
			set {m_BalanceTruckFee = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string BalanceOperName{
			get {return m_BalanceOperName;}
			set {m_BalanceOperName = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime BalanceDate{
			get {return m_BalanceDate;}
			set {m_BalanceDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int ArrangeID{
			get {return m_ArrangeID;}
			set {m_ArrangeID = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal FactUnloadFee{
			get {return m_FactUnloadFee;}
			set {m_FactUnloadFee = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Mac{
			get {return m_Mac;}
			set {m_Mac = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime LastUpdateDate{
			get {return m_LastUpdateDate;}
			set {m_LastUpdateDate = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string WorkersName{
			get {return m_WorkersName;}
			set {m_WorkersName = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual short WorkerNum{
			get {return m_WorkerNum;}
			set {m_WorkerNum = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string UnloadType{
			get {return m_UnloadType;}
			set {m_UnloadType = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal BalanceCarriage{
			get {return m_BalanceCarriage;}
			set {m_BalanceCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string WorkerCode{
			get {return m_WorkerCode;}
			set {m_WorkerCode = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal DriverRoyalty{
			get {return m_DriverRoyalty;}
			set {m_DriverRoyalty = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignCarriage{
			get {return m_SignCarriage;}
			set {m_SignCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignCommision{
			get {return m_SignCommision;}
			set {m_SignCommision = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignSHFValue{
			get {return m_SignSHFValue;}
			set {m_SignSHFValue = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignBFValue{
			get {return m_SignBFValue;}
			set {m_SignBFValue = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignCheckCarriage{
			get {return m_SignCheckCarriage;}
			set {m_SignCheckCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignBalanceCarriage{
			get {return m_SignBalanceCarriage;}
			set {m_SignBalanceCarriage = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignFF{
			get {return m_SignFF;}
			set {m_SignFF = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignTF{
			get {return m_SignTF;}
			set {m_SignTF = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignYJ{
			get {return m_SignYJ;}
			set {m_SignYJ = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignHDF{
			get {return m_SignHDF;}
			set {m_SignHDF = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignDK{
			get {return m_SignDK;}
			set {m_SignDK = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual decimal SignCZ{
			get {return m_SignCZ;}
			set {m_SignCZ = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int SignNum{
			get {return m_SignNum;}
			set {m_SignNum = value;}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual int SignBillCount{
			get {return m_SignBillCount;}
			set {m_SignBillCount = value;}
		}
	}
}
