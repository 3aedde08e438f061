/*
 * Holds the header of one truck run: stations, arrival time, vehicle and driver, freight totals,
 * status flags for sending, loading, signing and balancing, and the amounts recorded at signing
 * and at balancing. Each member is an unchecked get/set pair over a private field marked for
 * DataContract serialization. The status flags start as the string "0", the money fields are
 * decimals starting at 0, and every date field is non-nullable, so an unset date reads
 * DateTime.MinValue. Totals such as FeeTotal, Total, LeftBillCount and LeftCarriageSum are stored
 * values that this class never computes, so whoever changes the underlying data must update them.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;




namespace Zendator.LMS.Entity
{
	[DataContract]
	public class HQTruckInfo : BaseEntity
	{
					
		/// <summary>
		/// Starts at 0 and is not generated here.
		/// </summary>
		private	int	m_ID = 0;
		[DataMember]
		public virtual int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}		
				
		private	string	m_TruckNum ;
		[DataMember]
		public virtual string TruckNum
		{
			get{return m_TruckNum;}
			set{m_TruckNum = value;}
		}		
				
		private	string	m_SendStation;
		[DataMember]
		public virtual string SendStation
		{
			get{return m_SendStation;}
			set{m_SendStation = value;}
		}		
				
		private	string	m_ArriveStation;
		[DataMember]
		public virtual string ArriveStation
		{
			get{return m_ArriveStation;}
			set{m_ArriveStation = value;}
		}		
				
		private	string	m_ArriveType;
		[DataMember]
		public virtual string ArriveType
		{
			get{return m_ArriveType;}
			set{m_ArriveType = value;}
		}		
				
		/// <summary>
		/// Not nullable and has no initializer, so an unset arrival time is DateTime.MinValue; test
		/// against that value rather than null.
		/// </summary>
		private	DateTime	m_LDate;
		/// <summary>
		/// 到达时间
		/// </summary>
		[DataMember]
		public virtual DateTime LDate
		{
			get{return m_LDate;}
			set{m_LDate = value;}
		}		
				
		private	string	m_TruckCard ;
		[DataMember]
		public virtual string TruckCard
		{
			get{return m_TruckCard;}
			set{m_TruckCard = value;}
		}		
				
		private	string	m_Driver ;
		[DataMember]
		public virtual string Driver
		{
			get{return m_Driver;}
			set{m_Driver = value;}
		}		
				
		private	string	m_DriverPhone ;
		[DataMember]
		public virtual string DriverPhone
		{
			get{return m_DriverPhone;}
			set{m_DriverPhone = value;}
		}		
				
		private	decimal	m_FeeTotal = 0;
		/// <summary>
		/// 总运费
		/// </summary>
		[DataMember]
		public virtual decimal FeeTotal
		{
			get{return m_FeeTotal;}
			set{m_FeeTotal = value;}
		}		
				
		/// <summary>
		/// An int count kept beside the decimal FeeTotal; neither is recalculated when the other
		/// changes.
		/// </summary>
		private	int	m_Total = 0;
		[DataMember]
		public virtual int Total
		{
			get{return m_Total;}
			set{m_Total = value;}
		}		
				
		private	decimal	m_TruckFee = 0;
		/// <summary>
		/// 车板费
		/// </summary>
		[DataMember]
		public virtual decimal TruckFee
		{
			get{return m_TruckFee;}
			set{m_TruckFee = value;}
		}		
				
		private	string	m_BalanceType ;
		[DataMember]
		public virtual string BalanceType
		{
			get{return m_BalanceType;}
			set{m_BalanceType = value;}
		}		
				
		private	string	m_Remark ;
		[DataMember]
		public virtual string Remark
		{
			get{return m_Remark;}
			set{m_Remark = value;}
		}		
				
		private	string	m_OperName ;
		[DataMember]
		public virtual string OperName
		{
			get{return m_OperName;}
			set{m_OperName = value;}
		}		
				
		/// <summary>
		/// Set to the local DateTime.Now at construction, so a fresh instance already holds its
		/// creation time. Deserialization does not rerun this initializer and keeps the incoming
		/// value.
		/// </summary>
		private	DateTime	m_OperDate = DateTime.Now;
		[DataMember]
		public virtual DateTime OperDate
		{
			get{return m_OperDate;}
			set{m_OperDate = value;}
		}		
				
		private	string	m_IsSend = "0";
		/// <summary>
		/// 0:在制；1:已发车
		/// </summary>
		[DataMember]
		public virtual string IsSend
		{
			get{return m_IsSend;}
			set{m_IsSend = value;}
		}		
				
		/// <summary>
		/// Like IsSend, a string flag starting at "0", with no restriction on the values assigned
		/// later.
		/// </summary>
		private	string	m_IsFinishLoad = "0";
		[DataMember]
		public virtual string IsFinishLoad
		{
			get{return m_IsFinishLoad;}
			set{m_IsFinishLoad = value;}
		}		
				
		private	string	m_WorkgroupID ;
		[DataMember]
		public virtual string WorkgroupID
		{
			get{return m_WorkgroupID;}
			set{m_WorkgroupID = value;}
		}		
				
		private	string	m_IsSign = "0";
		[DataMember]
		public virtual string IsSign
		{
			get{return m_IsSign;}
			set{m_IsSign = value;}
		}		
				
		/// <summary>
		/// Starts as the string "0" rather than null, so a fresh instance holds a non-empty value
		/// here before one is assigned.
		/// </summary>
		private	string	m_Signer = "0";
		[DataMember]
		public virtual string Signer
		{
			get{return m_Signer;}
			set{m_Signer = value;}
		}		
				
		/// <summary>
		/// Unlike Signer it gets no default, so it reads DateTime.MinValue until set.
		/// </summary>
		private	DateTime	m_SignDate;
		[DataMember]
		public virtual DateTime SignDate
		{
			get{return m_SignDate;}
			set{m_SignDate = value;}
		}		
				
		/// <summary>
		/// Setting this flag does not fill BalanceTruckFee, BalanceOperName or BalanceDate; each
		/// must be assigned on its own.
		/// </summary>
		private	string	m_IsBalance = "0";
		[DataMember]
		public virtual string IsBalance
		{
			get{return m_IsBalance;}
			set{m_IsBalance = value;}
		}		
				
		private	decimal	m_BalanceTruckFee = 0;
		[DataMember]
		public virtual decimal BalanceTruckFee
		{
			get{return m_BalanceTruckFee;}
			set{m_BalanceTruckFee = value;}
		}		
				
		private	string	m_BalanceOperName ;
		[DataMember]
		public virtual string BalanceOperName
		{
			get{return m_BalanceOperName;}
			set{m_BalanceOperName = value;}
		}		
				
		private	DateTime	m_BalanceDate ;
		[DataMember]
		public virtual DateTime BalanceDate
		{
			get{return m_BalanceDate;}
			set{m_BalanceDate = value;}
		}		
				
		/// <summary>
		/// Starts at 0 and is not checked against any other record here.
		/// </summary>
		private	int	m_ArrangeID = 0;
		[DataMember]
		public virtual int ArrangeID
		{
			get{return m_ArrangeID;}
			set{m_ArrangeID = value;}
		}		
				
		private	decimal	m_FactLoadFee = 0;
		/// <summary>
		/// 装车实发装卸费。
		/// </summary>
		[DataMember]
		public virtual decimal FactLoadFee
		{
			get{return m_FactLoadFee;}
			set{m_FactLoadFee = value;}
		}		
				
		private	string	m_Mac;
		[DataMember]
		public virtual string Mac
		{
			get{return m_Mac;}
			set{m_Mac = value;}
		}		
				
		/// <summary>
		/// No setter in this class writes it, so the caller must set it; otherwise it reads
		/// DateTime.MinValue.
		/// </summary>
		private	DateTime	m_LastUpdateDate;
		[DataMember]
		public virtual DateTime LastUpdateDate
		{
			get{return m_LastUpdateDate;}
			set{m_LastUpdateDate = value;}
		}		
				
		private	string	m_WorkersName;
		[DataMember]
		public virtual string WorkersName
		{
			get{return m_WorkersName;}
			set{m_WorkersName = value;}
		}		
				
		/// <summary>
		/// A short, so it holds at most 32767. Assigning a larger int needs an explicit cast, which
		/// wraps around in an unchecked context.
		/// </summary>
		private	short	m_WorkerNum = 0;
		[DataMember]
		public virtual short WorkerNum
		{
			get{return m_WorkerNum;}
			set{m_WorkerNum = value;}
		}		
				
		private	string	m_LoadType;
		[DataMember]
		public virtual string LoadType
		{
			get{return m_LoadType;}
			set{m_LoadType = value;}
		}		
				
		private	string	m_Operator ;
		[DataMember]
		public virtual string Operator
		{
			get{return m_Operator;}
			set{m_Operator = value;}
		}		
				
		private	decimal	m_BalanceCarriage = 0;
		[DataMember]
		public virtual decimal BalanceCarriage
		{
			get{return m_BalanceCarriage;}
			set{m_BalanceCarriage = value;}
		}		
				
		private	string	m_WorkerCode;
		[DataMember]
		public virtual string WorkerCode
		{
			get{return m_WorkerCode;}
			set{m_WorkerCode = value;}
		}		
				
		/// <summary>
		/// The Sign amounts are independent decimals starting at 0; this class keeps no sum of them
		/// and does not tie them to FeeTotal.
		/// </summary>
		private	decimal	m_SignCommision = 0;
		[DataMember]
		public virtual decimal SignCommision
		{
			get{return m_SignCommision;}
			set{m_SignCommision = value;}
		}		
				
		private	decimal	m_SignSHFValue = 0;
		[DataMember]
		public virtual decimal SignSHFValue
		{
			get{return m_SignSHFValue;}
			set{m_SignSHFValue = value;}
		}		
				
		private	decimal	m_SignBFValue = 0;
		[DataMember]
		public virtual decimal SignBFValue
		{
			get{return m_SignBFValue;}
			set{m_SignBFValue = value;}
		}		
				
		private	decimal	m_SignCheckCarriage = 0;
		[DataMember]
		public virtual decimal SignCheckCarriage
		{
			get{return m_SignCheckCarriage;}
			set{m_SignCheckCarriage = value;}
		}		
				
		private	decimal	m_SignFF = 0;
		[DataMember]
		public virtual decimal SignFF
		{
			get{return m_SignFF;}
			set{m_SignFF = value;}
		}		
				
		private	decimal	m_SignTF = 0;
		[DataMember]
		public virtual decimal SignTF
		{
			get{return m_SignTF;}
			set{m_SignTF = value;}
		}		
				
		private	decimal	m_SignYJ = 0;
		[DataMember]
		public virtual decimal SignYJ
		{
			get{return m_SignYJ;}
			set{m_SignYJ = value;}
		}		
				
		private	decimal	m_SignHDF = 0;
		[DataMember]
		public virtual decimal SignHDF
		{
			get{return m_SignHDF;}
			set{m_SignHDF = value;}
		}		
				
		private	decimal	m_SignDK = 0;
		[DataMember]
		public virtual decimal SignDK
		{
			get{return m_SignDK;}
			set{m_SignDK = value;}
		}		
				
		private	decimal	m_SignCZ = 0;
		[DataMember]
		public virtual decimal SignCZ
		{
			get{return m_SignCZ;}
			set{m_SignCZ = value;}
		}		
				
		/// <summary>
		/// LeftBillCount and LeftCarriageSum are stored counters, not derived from other members,
		/// so they change only when assigned.
		/// </summary>
		private	int	m_LeftBillCount = 0;
		[DataMember]
		public virtual int LeftBillCount
		{
			get{return m_LeftBillCount;}
			set{m_LeftBillCount = value;}
		}		
				
		private	decimal	m_LeftCarriageSum = 0;
		[DataMember]
		public virtual decimal LeftCarriageSum
		{
			get{return m_LeftCarriageSum;}
			set{m_LeftCarriageSum = value;}
		}		
		}
}
