/*
 * Carries one bill's allocation data between tiers: identifiers, station codes, a long run of fee
 * and profit amounts, several dates, voucher numbers and text flags. Each value sits in a private
 * field behind a virtual get/set property marked as a data member, so the serializer and callers
 * read and write the same storage. No member computes, checks or links one value to another, so
 * any totals or consistency rules must be kept by the code that fills the object.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// Serialized by DataContractSerializer. Every property below is a DataMember with no Name or
	/// Order, so the property names are the wire names and are sent in alphabetical order. Renaming
	/// a property changes the contract for the other side; moving declarations around does not.
	/// </summary>
	[DataContract]
	public class PreAllocationDataInfo:BaseEntity
	{
		/// <summary>
		/// DataContractSerializer does not run field initializers, so a member missing from the
		/// payload stays 0, null or DateTime.MinValue rather than taking the defaults set here.
		/// </summary>
		private int m_ID = 0;
		/// <summary>
		/// BillPkid and BillID are stored separately, and setting one leaves the other unchanged; a
		/// caller that changes the bill must set both.
		/// </summary>
		private int m_BillPkid = 0;
		private string m_BillID;
		/// <summary>
		/// These DateTime fields are not nullable, so an unset date reads as DateTime.MinValue,
		/// never null; test for that value instead of null.
		/// </summary>
		private DateTime m_SendDate;
		/// <summary>
		/// These station and customer references are plain strings that start null for a new
		/// instance, and nothing here checks them against each other.
		/// </summary>
		private string m_StartStation;
		private string m_EndStation;
		private string m_TakeStation;
		private string m_CustomID;
		/// <summary>
		/// Carriage and the fees after it are independent; setting Carriage to 100 and SFee to 20
		/// leaves BalanceCarriage at its last assigned value, 0 on a new instance, because nothing
		/// derives it.
		/// </summary>
		private decimal m_Carriage = 0;
		private string m_Payment;
		private decimal m_SHFValue = 0;
		private decimal m_XXFValue = 0;
		private decimal m_BFValue = 0;
		private decimal m_BalanceCarriage = 0;
        /// <summary>
        /// TaxValue is likewise only stored, not calculated from Carriage or any fee.
        /// </summary>
        private decimal m_TaxValue = 0;
		private string m_FreightType;
		private decimal m_SFee = 0;
		private decimal m_EFee = 0;
		private decimal m_CorpFee = 0;
		private decimal m_CorpFee2 = 0;
		private decimal m_LoadFee = 0;
		private decimal m_UnloadFee = 0;
		/// <summary>
		/// Both flags are strings, not booleans. A new instance starts with IfAllocation "0" and
		/// IsValid "1", and comparisons must match these text values.
		/// </summary>
		private string m_IfAllocation = "0";
		private string m_IsValid = "1";
		/// <summary>
		/// S_YSDate and E_YSDate are set separately, and no code here keeps the first at or before
		/// the second.
		/// </summary>
		private DateTime m_S_YSDate;
		private DateTime m_E_YSDate;
		/// <summary>
		/// Voucher IDs start at 0 for a new instance, the same value a payload without the member
		/// produces, so the two cases read alike.
		/// </summary>
		private int m_YF_VoucherID = 0;
		private DateTime m_FP_Date;
		private int m_FP_VoucherID = 0;
		private string m_RedWordType;
		/// <summary>
		/// Read from the local clock when the object is constructed, not when it is saved; a
		/// deserialized object carries the sent value instead.
		/// </summary>
		private DateTime m_AddTime = System.DateTime.Now;
		/// <summary>
		/// CheckCarriage is a separate amount from Carriage, and changing one does not update the
		/// other.
		/// </summary>
		private decimal m_CheckCarriage = 0;
		private decimal m_OutSideFee = 0;
		private decimal m_OutSideFeeZB = 0;
        private decimal m_ZZCostValue = 0;
        private decimal m_HQMFeeValue = 0;
		private string m_SWXXFPay;
		private decimal m_BackSFee = 0;
		private decimal m_SWXXF = 0;
		private DateTime m_FCInHQDate;
		/// <summary>
		/// Each station ID is paired with the profit field after it, but the pair is set
		/// independently, so a profit can be present with a null station.
		/// </summary>
		private string m_FHPStationID;
		private decimal m_FHPProfit = 0;
		private string m_DHPStationID;
		private decimal m_DHPProfit = 0;
		private decimal m_ZBXXFValue = 0;
		private decimal m_YKUnloadFee = 0;
		private string m_PreFPType;
		private decimal m_HYXXFValue = 0;
		private decimal m_PSFee = 0;
        private decimal m_YDCommision = 0;
		/// <summary>
		/// This is an int, unlike the decimal fee fields around it, so it holds whole numbers only.
		/// </summary>
		private int m_CXPSFee = 0;
		/// <summary>
		/// Assigning a decimal fee to CXPSFee needs an explicit cast, which truncates toward zero:
		/// (int)12.75m stores 12.
		/// </summary>
		private string m_CXPSStation;
		private decimal m_TransferFee = 0;

		/// <summary>
		/// Every getter returns its field as is and every setter stores the value given without
		/// checks, so negative amounts, null strings and MinValue dates all pass through.
		/// </summary>
		[DataMember]
        public virtual decimal ZZCostValue
        {
            get { return m_ZZCostValue; }
            set { m_ZZCostValue = value; }
        }
        [DataMember]
        public virtual decimal HQMFeeValue
        {
            get { return m_HQMFeeValue; }
            set { m_HQMFeeValue = value; }
        }
        [DataMember]
        public virtual int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		[DataMember]
		public virtual string BillID
		{
			get{ return m_BillID; }
			set{ m_BillID = value; }
		}
		[DataMember]
		public virtual int BillPkid
		{
			get{ return m_BillPkid; }
			set{ m_BillPkid = value; }
		}
		/// <summary>
		/// SendDate is stored exactly as given, with no rounding to a day or conversion of time
		/// zone.
		/// </summary>
		[DataMember]
		public virtual DateTime SendDate
		{
			get{ return m_SendDate; }
			set{ m_SendDate = value; }
		}
		[DataMember]
		public virtual string StartStation
		{
			get{ return m_StartStation; }
			set{ m_StartStation = value; }
		}
		[DataMember]
		public virtual string EndStation
		{
			get{ return m_EndStation; }
			set{ m_EndStation = value; }
		}
		[DataMember]
		public virtual string TakeStation
		{
			get{ return m_TakeStation; }
			set{ m_TakeStation = value; }
		}
		[DataMember]
		public virtual string CustomID
		{
			get{ return m_CustomID; }
			set{ m_CustomID = value; }
		}
		[DataMember]
		public virtual decimal Carriage
		{
			get{ return m_Carriage; }
			set{ m_Carriage = value; }
		}
		[DataMember]
		public virtual string Payment
		{
			get{ return m_Payment; }
			set{ m_Payment = value; }
		}
		[DataMember]
		public virtual decimal SHFValue
		{
			get{ return m_SHFValue; }
			set{ m_SHFValue = value; }
		}
		[DataMember]
		public virtual decimal XXFValue
		{
			get{ return m_XXFValue; }
			set{ m_XXFValue = value; }
		}
		[DataMember]
		public virtual decimal BFValue
		{
			get{ return m_BFValue; }
			set{ m_BFValue = value; }
		}
		[DataMember]
		public virtual decimal BalanceCarriage
		{
			get{ return m_BalanceCarriage; }
			set{ m_BalanceCarriage = value; }
		}
		[DataMember]
		public virtual decimal TaxValue
		{
			get{ return m_TaxValue; }
			set{ m_TaxValue = value; }
		}
		[DataMember]
		public virtual string FreightType
		{
			get{ return m_FreightType; }
			set{ m_FreightType = value; }
		}
		[DataMember]
		public virtual decimal SFee
		{
			get{ return m_SFee; }
			set{ m_SFee = value; }
		}
		[DataMember]
		public virtual decimal EFee
		{
			get{ return m_EFee; }
			set{ m_EFee = value; }
		}
		[DataMember]
		public virtual decimal CorpFee
		{
			get{ return m_CorpFee; }
			set{ m_CorpFee = value; }
		}
		[DataMember]
		public virtual decimal CorpFee2
		{
			get{ return m_CorpFee2; }
			set{ m_CorpFee2 = value; }
		}
		[DataMember]
		public virtual decimal LoadFee
		{
			get{ return m_LoadFee; }
			set{ m_LoadFee = value; }
		}
		[DataMember]
		public virtual decimal UnloadFee
		{
			get{ return m_UnloadFee; }
			set{ m_UnloadFee = value; }
		}
		/// <summary>
		/// Any string is accepted here, so a value such as "Y" or null is kept as is; code
		/// comparing with "0" or "1" will treat it as neither.
		/// </summary>
		[DataMember]
		public virtual string IfAllocation
		{
			get{ return m_IfAllocation; }
			set{ m_IfAllocation = value; }
		}
		[DataMember]
		public virtual string IsValid
		{
			get{ return m_IsValid; }
			set{ m_IsValid = value; }
		}
		[DataMember]
		public virtual DateTime S_YSDate
		{
			get{ return m_S_YSDate; }
			set{ m_S_YSDate = value; }
		}
		[DataMember]
		public virtual DateTime E_YSDate
		{
			get{ return m_E_YSDate; }
			set{ m_E_YSDate = value; }
		}
		[DataMember]
		public virtual int YF_VoucherID
		{
			get{ return m_YF_VoucherID; }
			set{ m_YF_VoucherID = value; }
		}
		[DataMember]
		public virtual DateTime FP_Date
		{
			get{ return m_FP_Date; }
			set{ m_FP_Date = value; }
		}
		[DataMember]
		public virtual int FP_VoucherID
		{
			get{ return m_FP_VoucherID; }
			set{ m_FP_VoucherID = value; }
		}
		[DataMember]
		public virtual string RedWordType
		{
			get{ return m_RedWordType; }
			set{ m_RedWordType = value; }
		}
		/// <summary>
		/// Assigning AddTime replaces the construction-time value, so the field holds the clock
		/// reading only until something sets it.
		/// </summary>
		[DataMember]
		public virtual DateTime AddTime
		{
			get{ return m_AddTime; }
			set{ m_AddTime = value; }
		}
		[DataMember]
		public virtual decimal CheckCarriage
		{
			get{ return m_CheckCarriage; }
			set{ m_CheckCarriage = value; }
		}
		[DataMember]
		public virtual decimal OutSideFee
		{
			get{ return m_OutSideFee; }
			set{ m_OutSideFee = value; }
		}
		[DataMember]
		public virtual decimal OutSideFeeZB
		{
			get{ return m_OutSideFeeZB; }
			set{ m_OutSideFeeZB = value; }
		}
		[DataMember]
		public virtual string SWXXFPay
		{
			get{ return m_SWXXFPay; }
			set{ m_SWXXFPay = value; }
		}
		[DataMember]
		public virtual decimal BackSFee
		{
			get{ return m_BackSFee; }
			set{ m_BackSFee = value; }
		}
		[DataMember]
		public virtual decimal SWXXF
		{
			get{ return m_SWXXF; }
			set{ m_SWXXF = value; }
		}
		[DataMember]
		public virtual DateTime FCInHQDate
		{
			get{ return m_FCInHQDate; }
			set{ m_FCInHQDate = value; }
		}
		[DataMember]
		public virtual string FHPStationID
		{
			get{ return m_FHPStationID; }
			set{ m_FHPStationID = value; }
		}
		[DataMember]
		public virtual decimal FHPProfit
		{
			get{ return m_FHPProfit; }
			set{ m_FHPProfit = value; }
		}
		[DataMember]
		public virtual string DHPStationID
		{
			get{ return m_DHPStationID; }
			set{ m_DHPStationID = value; }
		}
		[DataMember]
		public virtual decimal DHPProfit
		{
			get{ return m_DHPProfit; }
			set{ m_DHPProfit = value; }
		}
		[DataMember]
		public virtual decimal ZBXXFValue
		{
			get{ return m_ZBXXFValue; }
			set{ m_ZBXXFValue = value; }
		}
		[DataMember]
		public virtual decimal YKUnloadFee
		{
			get{ return m_YKUnloadFee; }
			set{ m_YKUnloadFee = value; }
		}
		[DataMember]
		public virtual string PreFPType
		{
			get{ return m_PreFPType; }
			set{ m_PreFPType = value; }
		}
		[DataMember]
		public virtual decimal HYXXFValue
		{
			get{ return m_HYXXFValue; }
			set{ m_HYXXFValue = value; }
		}
		[DataMember]
		public virtual decimal PSFee
		{
			get{ return m_PSFee; }
			set{ m_PSFee = value; }
		}
		/// <summary>
		/// The property is an int like its field, so callers reading it alongside the decimal fees
		/// get a whole number that widens to decimal without loss.
		/// </summary>
		[DataMember]
		public virtual int CXPSFee
		{
			get{ return m_CXPSFee; }
			set{ m_CXPSFee = value; }
		}
		[DataMember]
		public virtual string CXPSStation
		{
			get{ return m_CXPSStation; }
			set{ m_CXPSStation = value; }
		}
		/// <summary>
		/// TransferFee starts at 0 and, like the other amounts, is never summed into any total by
		/// this class.
		/// </summary>
		[DataMember]
		public virtual decimal TransferFee
		{
			get{ return m_TransferFee; }
			set{ m_TransferFee = value; }
		}
	}
}
