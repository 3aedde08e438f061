/*
 * Holds one station or city record as a flat set of values and adds no behaviour beyond storage.
 * Each value lives in a protected m_ field, and most fields are exposed through a virtual property
 * whose getter and setter only read and write that field. Nothing validates, converts, trims or
 * cross-checks values, so null strings, negative amounts and unexpected flag text are stored
 * exactly as given. The class is marked [DataContract] and each property [DataMember], so
 * DataContractSerializer reads and writes data through the properties, not the fields. Many yes/no
 * settings are strings such as "0" or "1" rather than bool, and the field initializers supply the
 * defaults a newly constructed object starts with.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity 
{
    ///  <summary>
    /// 城市管理 CityListInfo,
    ///  </summary>
		[DataContract]    
    public class CityListInfo:BaseEntity
    {
        #region Member Variables
        /// <summary>
        /// Field initializers run only when the public constructor runs. DataContractSerializer
        /// builds instances without calling any constructor, so no initializer runs during
        /// deserialization. Any member missing from the incoming data then keeps its type default
        /// (null for strings, 0 for numbers, DateTime.MinValue for dates) rather than the value
        /// written here. For example, a payload without IsValid yields IsValid == null, not "1".
        /// </summary>
        protected int m_ID = 0;
        /// <summary>
        /// Strings with no initializer, such as this one and StationName, start as null. Strings
        /// initialized to "" start empty. A reader of a new object has to handle both null and ""
        /// depending on the field.
        /// </summary>
        protected string m_StationID;
        protected string m_StationName;
        protected string m_FinCode;
        /// <summary>
        /// The explicit "= 0" on int and decimal fields matches the C# default. Removing it changes
        /// nothing, while changing it changes the start value of new objects only, not deserialized
        /// ones.
        /// </summary>
        protected int m_SType = 0;
        protected int m_LineID = 0;
        protected string m_Principal;
        protected string m_ProvinceID;
        protected string m_AreaName;
        protected string m_CityAreaName;
        protected string m_BelongHQ;
        protected string m_BankName;
        protected string m_BankCard;
        protected string m_AccountName;
        protected string m_CardRemark;
        protected string m_POSCode;
        /// <summary>
        /// Flag-like settings are held as text, not bool. These four start as "1" on a new object
        /// and the next ones as "0". Nothing here limits them to "0" or "1", so "Y", "", or null
        /// can also be stored and later compared by callers.
        /// </summary>
        protected string m_IsValid = "1";
        protected string m_IsDisplay = "1";
        protected string m_IsBackBill = "1";
        protected string m_IsSupport = "0";
        protected string m_IsDHDS = "0";
        protected string m_BackToStation;
        protected string m_IfDiscount = "0";
        protected string m_DiscountType = "0";
        /// <summary>
        /// Money, ratio and distance values use decimal, which keeps base-ten digits exactly. For
        /// example, 0.1 + 0.2 gives exactly 0.3, where double would not. Both discount fields start
        /// at 0 and are independent of the IfDiscount and DiscountType flags, because no code here
        /// links them.
        /// </summary>
        protected decimal m_DiscountPrice = 0;
        protected decimal m_DiscountRate = 0;
        protected decimal m_Distance = 0;
        protected decimal m_StationTruckRatio = 0;
        protected decimal m_HQTruckRatio = 0;
        /// <summary>
        /// The field keeps the spelling Workgrooup, and so does its property. The property name is
        /// also the serialized element name, so correcting the spelling in one place only breaks
        /// the match with stored or transmitted data.
        /// </summary>
        protected string m_IsWorkgrooupUnload = "0";
        protected string m_UnloadGroupCode;
        protected string m_LoadTruckType;
        protected string m_LoadGroupCode;
        protected string m_AreaCode;
        protected string m_Tel;
        protected string m_Phone;
        protected string m_TransType;
        /// <summary>
        /// CommisionRate and its SW and SWZZ variants are int, unlike the decimal RoyaltyRate and
        /// JDRatio. A fractional value such as 2.5 cannot be held, and a caller must convert
        /// explicitly, which truncates or rounds as the caller chooses.
        /// </summary>
        protected int m_CommisionRate = 0;
        protected string m_Address;
        protected string m_StationMemo;
        protected string m_Spell;
        protected string m_StartCZLF;
        protected string m_EndCZLF;
        protected int m_CommisionRateSW = 0;
        protected decimal m_RoyaltyRate = 0;
        protected decimal m_JDRatio = 0;
        protected string m_IsCommisionPut;
        protected string m_CommisionStation;
        /// <summary>
        /// These decimals have no initializer but still start at 0, since decimal is a value type.
        /// They can never be null, so a stored 0 cannot be told apart from a value that was never
        /// set.
        /// </summary>
        protected decimal m_StationJoinFee;
        protected decimal m_StationDeposit;
        protected decimal m_POSDeposit;
        protected decimal m_BillDeposit;
        protected decimal m_AlterMoney;
        protected decimal m_CloseMoney;
        protected string m_FeeCard;
        protected string m_FeeName;
        protected string m_FeeBankName;
        /// <summary>
        /// DateTime is a struct, so these fields are never null. Without an initializer they start
        /// as DateTime.MinValue, and code that needs to know whether a time was ever set must treat
        /// MinValue as the unset marker.
        /// </summary>
        protected DateTime m_LastUpdateTime;
        protected string m_LastUpdatePerson;
        protected DateTime m_LastStationTime;
        protected string m_LastStationPerson;
        protected string m_PDAPassWord;
        protected string m_DiscountMoneyType;
        protected string m_AddressShort;
        protected string m_IsTag;
        protected string m_LenovoInput;
        /// <summary>
        /// MinTakeDays has no initializer and starts at 0. No lower or upper bound is enforced, so
        /// negative day counts are accepted.
        /// </summary>
        protected int m_MinTakeDays;
        protected string m_IsOutSide = "0";
        protected string m_IsVirtual = "0";
        protected string m_AdminRemark = "";
        protected decimal m_OutSideRate = 0;
        protected decimal m_DiscountPriceRate = 0;
        /// <summary>
        /// This field backs the IsOutSideReport property even though its own spelling differs. A
        /// text search for the property name will not find it, and any rename must keep the getter
        /// and setter pointing here.
        /// </summary>
        protected string m_IsOutSideReprot = "0";
        /// <summary>
        /// The four generic Property slots start as "" rather than null, so string methods can be
        /// called on them on a new object. This is not so after deserialization when the member is
        /// absent.
        /// </summary>
        protected string m_Property1 = "";
        protected string m_Property2 = "";
        protected string m_Property3 = "";
        protected string m_Property4 = "";
        protected string m_IsAllowMdfCarriage = "0";
        protected string m_IsScanSignSMS = "0";
        protected string m_IsPoliceReg = "0";
        /// <summary>
        /// PoliceSiteCode starts as the text "0" like the flags around it, although it is exposed
        /// as a plain string with no format check.
        /// </summary>
        protected string m_PoliceSiteCode = "0";
        protected string m_IsCyryReg = "0";
        protected string m_PrincipalIDCard = "";
        protected string m_CyryName = "";
        protected string m_IsAllowAddPrintFee = "0";
        protected string m_ServiceTel = "";
        protected string m_TipDeliver = "";
        protected string m_ScardDownFirst = "";
        /// <summary>
        /// IsAutoComplete starts as "" rather than "0". A check such as value == "0" is false on a
        /// new object, and so is value == "1".
        /// </summary>
        protected string m_IsAutoComplete = "";
        protected string m_AreaCode2;
        protected string m_Tel2;
        protected string m_EarthPosition;
        protected string m_IsDisplayCost = "0";
        protected string m_IsSecondSendCar;
        /// <summary>
        /// The base price and the three weight and bulk price tiers are independent decimals
        /// starting at 0. No ordering between tiers is enforced, so WeightPrice2 may be less than
        /// WeightPrice1.
        /// </summary>
        protected decimal m_StartPrice = 0;
        protected decimal m_WeightPrice1 = 0;
        protected decimal m_BulkPrice1 = 0;
        protected decimal m_WeightPrice2 = 0;
        protected decimal m_BulkPrice2 = 0;
        protected decimal m_WeightPrice3 = 0;
        protected decimal m_BulkPrice3 = 0;
        /// <summary>
        /// HQCostAuditState starts at -1 rather than 0, so a newly constructed object differs from
        /// any record whose state is 0. A deserialized object missing this member gets 0 instead,
        /// since initializers do not run then.
        /// </summary>
        protected int m_HQCostAuditState = -1;
        /// <summary>
        /// The HQ fee and price fields that follow are all decimals starting at 0, with separate
        /// per-kilogram and per-cubic-metre values for loading and unloading.
        /// </summary>
        protected decimal m_HQMFee = 0; 
        protected decimal m_HQStartPrice = 0;
        protected decimal m_HQWeightPrice = 0;
        protected decimal m_HQBulkPrice = 0;
        protected decimal m_HQUnloadFeeKG = 0;
        protected decimal m_HQUnloadFeeM3 = 0;
        protected decimal m_HQUnloadSPriceKG = 0;
        protected decimal m_HQLoadFeeKG = 0;
        protected decimal m_HQLoadFeeM3 = 0;
        protected decimal m_HQLoadSPriceKG = 0;
        /// <summary>
        /// AddOper and AddDate are plain storage. Nothing here fills them when the object is
        /// created, so AddDate stays DateTime.MinValue until a caller assigns it.
        /// </summary>
        protected string m_AddOper;
        protected DateTime m_AddDate;
        protected string m_AuditCostOper;
        protected DateTime m_AuditCostDate;
        protected string m_IsDisableAddBill;
        /// <summary>
        /// The time-limit values are int counts starting at 0, but TimeLimitRemit, TimeLimitZZTH
        /// and TimeLimitLeftGoods are strings. Numeric use of those three needs parsing by the
        /// caller, and failures there are not handled here.
        /// </summary>
        protected int m_TimeLimitFirst = 0;
        protected int m_TimeLimitSecond = 0;
        protected int m_TimeLimitReach = 0;
        protected int m_TimeLimitTake = 0;
        protected int m_TimeLimitTrans = 0;
        protected int m_TimeLimitDYDay = 0;
        protected string m_TimeLimitRemit = "0";
        protected string m_TimeLimitZZTH;
        protected string m_TimeLimitLeftGoods;
        protected decimal m_PHCWeightPrice = 0;
        protected decimal m_PHCBulkPrice = 0;
        protected decimal m_SJWeightPrice = 0;
        protected decimal m_SJBulkPrice = 0;
        /// <summary>
        /// The field and its property share the spelling Prcie, so they match each other. The
        /// serialized element is also named JDDWeightPrcie, which must stay as is to keep data
        /// written with that name readable.
        /// </summary>
        protected decimal m_JDDWeightPrcie = 0;
        protected decimal m_JDDBulkPrice = 0;
        protected string m_IsUnloadFeeBelong;
        protected int m_CommisionRateSWZZ = 0;
        protected string m_IsMerge = "0";
        /// <summary>
        /// ParkNo starts as the text "A", not as a "0"/"1" flag.
        /// </summary>
        protected string m_ParkNo = "A";
        protected string m_IsClosed = "0";
        protected string m_OpenOperName = "";
        /// <summary>
        /// OpenTime has no initializer and is DateTime.MinValue until set, while OpenOperName
        /// starts as "".
        /// </summary>
        protected DateTime m_OpenTime;
        protected string m_CostFPType = "";
        protected decimal m_ECentRatio = 0;
        protected string m_WXInformMemo = "";
        protected string m_IsYJDFYJ = "";
        protected string m_AllowWaitInform = "";
        protected string m_BelongSWStation = "";
        protected string m_PStationID = "";
        protected string m_ZZHEnableHX = "";
        /// <summary>
        /// ZZHDeadlineTake is a string starting as "0". Any numeric meaning is applied by callers,
        /// since this class neither parses nor range-checks it.
        /// </summary>
        protected string m_ZZHDeadlineTake = "0";
        protected string m_YHKHTimeNode = "";
        protected string m_Claimer = "";
        protected string m_JCYName = "";
        protected decimal m_CloseAddBillMoney = 0;
        protected string m_IsAllowFCChgStation = "";
        /// <summary>
        /// IsKOfficeCost starts as "1", while most Is flags start as "0". Swapping these defaults
        /// changes the behaviour of every newly constructed record.
        /// </summary>
        protected string m_IsKOfficeCost = "1"; 
        protected decimal m_KCarriageInsuranceRatio = 0;
        protected decimal m_PSFeeRatio = 0;
        protected string m_EIsSupportPS = "1";
        protected string m_ZFStations;
        protected string m_ZKStations;
        protected string m_LeftGoodsKHType;
        protected string m_SWCostType;
        protected string m_IsNoFHDS;
        protected string m_IsDefaultJF = "0"; 
        protected string m_ShortNo;
        protected string m_OnlySendSCard;
        protected string m_IsControlArea = "0";
        protected string m_IsFYMain = "0";
        protected string m_FYStationID;
        /// <summary>
        /// SupportEndDate is a string, not a DateTime. Any text, including an empty or malformed
        /// date, is stored unchanged, and parsing and format rules belong to whoever reads it.
        /// </summary>
        protected string m_SupportEndDate;
        protected string m_ArriveStations;
        protected string m_Manager;
        protected decimal m_DiscountPriceNew = 0;
        protected decimal m_DiscountRateNew = 0;
        protected string m_ExtSysID;
        /// <summary>
        /// SSupportFastest/ESupportFastest and SIsSupportPS/EIsSupportPS come in S/E pairs that are
        /// set independently. The fastest pair starts as "0" and the PS pair as "1".
        /// </summary>
        protected string m_SSupportFastest = "0";
        protected string m_ESupportFastest = "0";
        protected string m_YJPhone;
        protected string m_BillCorpName;
        protected string m_SIsSupportPS = "1";
        /// <summary>
        /// DefDeliver starts as a fixed text label rather than a "0"/"1" flag, so comparisons
        /// against it must use that exact text.
        /// </summary>
        protected string m_DefDeliver = "自提";
        protected decimal m_FJLeaderPick = 0;
        protected decimal m_PSFeeStartPrice = 0;
        protected string m_EMustPSF ="0";
        protected decimal m_PSFeeRatioZZ = 0;
        protected string m_DeliverPolyPoints;
        /// <summary>
        /// EMustPSF and EMustTFPSF start as "0". They are unrelated to the PSFeeRatio and
        /// PSFeeStartPrice amounts as far as this class is concerned.
        /// </summary>
        protected string m_EMustTFPSF = "0";
        #endregion  
        #region Constructor
        /// <summary>
        /// The parameterless constructor does nothing itself, but calling it applies all field
        /// initializers above. Object-initializer syntax sets properties after those defaults are
        /// in place.
        /// </summary>
        public CityListInfo() { }
        #endregion
        #region virtual Properties
        /// <summary>
        /// Each property has this shape: a virtual get/set pair that returns or assigns its m_
        /// field directly. Because the members are virtual, a subclass may override an accessor,
        /// and the serializer then calls the override, so overrides change serialized values too.
        /// </summary>
        [DataMember]    
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// [DataMember] is given no Name or Order, so the element name is the property name.
        /// DataContractSerializer writes a base class's members first, then this class's members in
        /// alphabetical order, so renaming a property changes the contract for existing data.
        /// </summary>
        [DataMember]    
        public virtual System.String StationID
        {
            get { return m_StationID; }
            set { m_StationID = value; }
        }
        [DataMember]    
        public virtual System.String StationName
        {
            get { return m_StationName; }
            set { m_StationName = value; }
        }
        [DataMember]    
        public virtual System.String FinCode
        {
            get { return m_FinCode; }
            set { m_FinCode = value; }
        }
        /// <summary>
        /// SType is an int starting at 0, with no range check. Any int value is accepted.
        /// </summary>
        [DataMember]    
        public virtual System.Int32 SType
        {
            get { return m_SType; }
            set { m_SType = value; }
        }
        [DataMember]    
        public virtual System.String Principal
        {
            get { return m_Principal; }
            set { m_Principal = value; }
        }
        [DataMember]    
        public virtual System.String ProvinceID
        {
            get { return m_ProvinceID; }
            set { m_ProvinceID = value; }
        }
        [DataMember]    
        public virtual System.String AreaName
        {
            get { return m_AreaName; }
            set { m_AreaName = value; }
        }
        [DataMember]    
        public virtual System.String CityAreaName
        {
            get { return m_CityAreaName; }
            set { m_CityAreaName = value; }
        }
        [DataMember]    
        public virtual System.String BelongHQ
        {
            get { return m_BelongHQ; }
            set { m_BelongHQ = value; }
        }
        /// <summary>
        /// LineID is declared here, away from its field, but declaration order does not affect
        /// serialization, which sorts members alphabetically.
        /// </summary>
        [DataMember]    
        public virtual System.Int32 LineID
        {
            get { return m_LineID; }
            set { m_LineID = value; }
        }
        [DataMember]    
        public virtual System.String BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
        }
        [DataMember]    
        public virtual System.String BankCard
        {
            get { return m_BankCard; }
            set { m_BankCard = value; }
        }
        [DataMember]    
        public virtual System.String AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
        }
        [DataMember]    
        public virtual System.String CardRemark
        {
            get { return m_CardRemark; }
            set { m_CardRemark = value; }
        }
        [DataMember]    
        public virtual System.String POSCode
        {
            get { return m_POSCode; }
            set { m_POSCode = value; }
        }
        /// <summary>
        /// On a new object IsValid returns "1". On a deserialized object missing this member it
        /// returns null, so callers comparing against "1" treat those two cases differently.
        /// </summary>
        [DataMember]    
        public virtual System.String IsValid
        {
            get { return m_IsValid; }
            set { m_IsValid = value; }
        }
        [DataMember]    
        public virtual System.String IsDisplay
        {
            get { return m_IsDisplay; }
            set { m_IsDisplay = value; }
        }
        [DataMember]    
        public virtual System.String IsBackBill
        {
            get { return m_IsBackBill; }
            set { m_IsBackBill = value; }
        }
        [DataMember]    
        public virtual System.String IsSupport
        {
            get { return m_IsSupport; }
            set { m_IsSupport = value; }
        }
        [DataMember]    
        public virtual System.String IsDHDS
        {
            get { return m_IsDHDS; }
            set { m_IsDHDS = value; }
        }
        [DataMember]    
        public virtual System.String BackToStation
        {
            get { return m_BackToStation; }
            set { m_BackToStation = value; }
        }
        [DataMember]    
        public virtual System.String IfDiscount
        {
            get { return m_IfDiscount; }
            set { m_IfDiscount = value; }
        }
        [DataMember]    
        public virtual System.String DiscountType
        {
            get { return m_DiscountType; }
            set { m_DiscountType = value; }
        }
        /// <summary>
        /// DiscountPrice and DiscountRate are separate from DiscountPriceNew and DiscountRateNew
        /// further down. Setting one pair leaves the other pair unchanged.
        /// </summary>
        [DataMember]    
        public virtual System.Decimal DiscountPrice
        {
            get { return m_DiscountPrice; }
            set { m_DiscountPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal DiscountRate
        {
            get { return m_DiscountRate; }
            set { m_DiscountRate = value; }
        }
        [DataMember]    
        public virtual System.Decimal Distance
        {
            get { return m_Distance; }
            set { m_Distance = value; }
        }
        [DataMember]    
        public virtual System.Decimal StationTruckRatio
        {
            get { return m_StationTruckRatio; }
            set { m_StationTruckRatio = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQTruckRatio
        {
            get { return m_HQTruckRatio; }
            set { m_HQTruckRatio = value; }
        }
        [DataMember]    
        public virtual System.String IsWorkgrooupUnload
        {
            get { return m_IsWorkgrooupUnload; }
            set { m_IsWorkgrooupUnload = value; }
        }
        [DataMember]    
        public virtual System.String UnloadGroupCode
        {
            get { return m_UnloadGroupCode; }
            set { m_UnloadGroupCode = value; }
        }
        [DataMember]    
        public virtual System.String LoadTruckType
        {
            get { return m_LoadTruckType; }
            set { m_LoadTruckType = value; }
        }
        [DataMember]    
        public virtual System.String LoadGroupCode
        {
            get { return m_LoadGroupCode; }
            set { m_LoadGroupCode = value; }
        }
        [DataMember]    
        public virtual System.String AreaCode
        {
            get { return m_AreaCode; }
            set { m_AreaCode = value; }
        }
        [DataMember]    
        public virtual System.String Tel
        {
            get { return m_Tel; }
            set { m_Tel = value; }
        }
        [DataMember]    
        public virtual System.String Phone
        {
            get { return m_Phone; }
            set { m_Phone = value; }
        }
        [DataMember]    
        public virtual System.String TransType
        {
            get { return m_TransType; }
            set { m_TransType = value; }
        }
        /// <summary>
        /// The setter stores the int as given. A percentage-like value of 5 and a fraction like 0
        /// are both legal, and no conversion between them happens here.
        /// </summary>
        [DataMember]    
        public virtual System.Int32 CommisionRate
        {
            get { return m_CommisionRate; }
            set { m_CommisionRate = value; }
        }
        [DataMember]    
        public virtual System.String Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
        [DataMember]    
        public virtual System.String StationMemo
        {
            get { return m_StationMemo; }
            set { m_StationMemo = value; }
        }
        [DataMember]    
        public virtual System.String Spell
        {
            get { return m_Spell; }
            set { m_Spell = value; }
        }
        [DataMember]    
        public virtual System.String StartCZLF
        {
            get { return m_StartCZLF; }
            set { m_StartCZLF = value; }
        }
        [DataMember]    
        public virtual System.String EndCZLF
        {
            get { return m_EndCZLF; }
            set { m_EndCZLF = value; }
        }
        [DataMember]    
        public virtual System.Int32 CommisionRateSW
        {
            get { return m_CommisionRateSW; }
            set { m_CommisionRateSW = value; }
        }
        [DataMember]    
        public virtual System.Decimal RoyaltyRate
        {
            get { return m_RoyaltyRate; }
            set { m_RoyaltyRate = value; }
        }
        [DataMember]    
        public virtual System.Decimal JDRatio
        {
            get { return m_JDRatio; }
            set { m_JDRatio = value; }
        }
        [DataMember]    
        public virtual System.String IsCommisionPut
        {
            get { return m_IsCommisionPut; }
            set { m_IsCommisionPut = value; }
        }
        [DataMember]    
        public virtual System.String CommisionStation
        {
            get { return m_CommisionStation; }
            set { m_CommisionStation = value; }
        }
        [DataMember]    
        public virtual System.Decimal StationJoinFee
        {
            get { return m_StationJoinFee; }
            set { m_StationJoinFee = value; }
        }
        [DataMember]    
        public virtual System.Decimal StationDeposit
        {
            get { return m_StationDeposit; }
            set { m_StationDeposit = value; }
        }
        [DataMember]    
        public virtual System.Decimal POSDeposit
        {
            get { return m_POSDeposit; }
            set { m_POSDeposit = value; }
        }
        [DataMember]    
        public virtual System.Decimal BillDeposit
        {
            get { return m_BillDeposit; }
            set { m_BillDeposit = value; }
        }
        [DataMember]    
        public virtual System.Decimal AlterMoney
        {
            get { return m_AlterMoney; }
            set { m_AlterMoney = value; }
        }
        [DataMember]    
        public virtual System.Decimal CloseMoney
        {
            get { return m_CloseMoney; }
            set { m_CloseMoney = value; }
        }
        [DataMember]    
        public virtual System.String FeeCard
        {
            get { return m_FeeCard; }
            set { m_FeeCard = value; }
        }
        [DataMember]    
        public virtual System.String FeeName
        {
            get { return m_FeeName; }
            set { m_FeeName = value; }
        }
        [DataMember]    
        public virtual System.String FeeBankName
        {
            get { return m_FeeBankName; }
            set { m_FeeBankName = value; }
        }
        /// <summary>
        /// LastUpdateTime is not stamped automatically. Setting any other property leaves it
        /// unchanged, so callers must assign it themselves when recording a change.
        /// </summary>
        [DataMember]    
        public virtual System.DateTime LastUpdateTime
        {
            get { return m_LastUpdateTime; }
            set { m_LastUpdateTime = value; }
        }
        [DataMember]    
        public virtual System.String LastUpdatePerson
        {
            get { return m_LastUpdatePerson; }
            set { m_LastUpdatePerson = value; }
        }
        [DataMember]    
        public virtual System.DateTime LastStationTime
        {
            get { return m_LastStationTime; }
            set { m_LastStationTime = value; }
        }
        [DataMember]    
        public virtual System.String LastStationPerson
        {
            get { return m_LastStationPerson; }
            set { m_LastStationPerson = value; }
        }
        [DataMember]    
        public virtual System.String PDAPassWord
        {
            get { return m_PDAPassWord; }
            set { m_PDAPassWord = value; }
        }
        [DataMember]    
        public virtual System.String DiscountMoneyType
        {
            get { return m_DiscountMoneyType; }
            set { m_DiscountMoneyType = value; }
        }
        [DataMember]    
        public virtual System.String AddressShort
        {
            get { return m_AddressShort; }
            set { m_AddressShort = value; }
        }
        [DataMember]    
        public virtual System.String IsTag
        {
            get { return m_IsTag; }
            set { m_IsTag = value; }
        }
        [DataMember]    
        public virtual System.String LenovoInput
        {
            get { return m_LenovoInput; }
            set { m_LenovoInput = value; }
        }
        /// <summary>
        /// MinTakeDays accepts any int, including zero and negative values.
        /// </summary>
        [DataMember]    
        public virtual System.Int32 MinTakeDays
        {
            get { return m_MinTakeDays; }
            set { m_MinTakeDays = value; }
        }
        [DataMember]    
        public virtual System.String IsOutSide
        {
            get { return m_IsOutSide; }
            set { m_IsOutSide = value; }
        }
        [DataMember]    
        public virtual System.String IsVirtual
        {
            get { return m_IsVirtual; }
            set { m_IsVirtual = value; }
        }
        [DataMember]    
        public virtual System.String AdminRemark
        {
            get { return m_AdminRemark; }
            set { m_AdminRemark = value; }
        }
        [DataMember]    
        public virtual System.Decimal OutSideRate
        {
            get { return m_OutSideRate; }
            set { m_OutSideRate = value; }
        }
        [DataMember]    
        public virtual System.Decimal DiscountPriceRate
        {
            get { return m_DiscountPriceRate; }
            set { m_DiscountPriceRate = value; }
        }
        /// <summary>
        /// IsOutSideReport is serialized under this property name, while its value is kept in
        /// m_IsOutSideReprot.
        /// </summary>
        [DataMember]    
        public virtual System.String IsOutSideReport
        {
            // The getter reads the differently spelled field. Pointing it elsewhere would make the
            // property and any code that uses the field disagree.
            get { return m_IsOutSideReprot; }
            set { m_IsOutSideReprot = value; }
        }
        [DataMember]    
        public virtual System.String Property1
        {
            get { return m_Property1; }
            set { m_Property1 = value; }
        }
        [DataMember]    
        public virtual System.String Property2
        {
            get { return m_Property2; }
            set { m_Property2 = value; }
        }
        [DataMember]    
        public virtual System.String Property3
        {
            get { return m_Property3; }
            set { m_Property3 = value; }
        }
        [DataMember]    
        public virtual System.String Property4
        {
            get { return m_Property4; }
            set { m_Property4 = value; }
        }
        [DataMember]    
        public virtual System.String IsAllowMdfCarriage
        {
            get { return m_IsAllowMdfCarriage; }
            set { m_IsAllowMdfCarriage = value; }
        }
        [DataMember]    
        public virtual System.String IsScanSignSMS
        {
            get { return m_IsScanSignSMS; }
            set { m_IsScanSignSMS = value; }
        }
        [DataMember]    
        public virtual System.String IsPoliceReg
        {
            get { return m_IsPoliceReg; }
            set { m_IsPoliceReg = value; }
        }
        [DataMember]    
        public virtual System.String PoliceSiteCode
        {
            get { return m_PoliceSiteCode; }
            set { m_PoliceSiteCode = value; }
        }
        [DataMember]    
        public virtual System.String IsCyryReg
        {
            get { return m_IsCyryReg; }
            set { m_IsCyryReg = value; }
        }
        [DataMember]    
        public virtual System.String PrincipalIDCard
        {
            get { return m_PrincipalIDCard; }
            set { m_PrincipalIDCard = value; }
        }
        [DataMember]    
        public virtual System.String CyryName
        {
            get { return m_CyryName; }
            set { m_CyryName = value; }
        }
        [DataMember]    
        public virtual System.String IsAllowAddPrintFee
        {
            get { return m_IsAllowAddPrintFee; }
            set { m_IsAllowAddPrintFee = value; }
        }
        /// <summary>
        /// The extra space before System.String has no effect. The property behaves like its
        /// neighbours.
        /// </summary>
        [DataMember]    
        public virtual  System.String ServiceTel
        {
            get { return m_ServiceTel; }
            set { m_ServiceTel = value; }
        }
        [DataMember]    
        public virtual System.String TipDeliver
        {
            get { return m_TipDeliver; }
            set { m_TipDeliver = value; }
        }
        [DataMember]    
        public virtual System.String ScardDownFirst
        {
            get { return m_ScardDownFirst; }
            set { m_ScardDownFirst = value; }
        }
        /// <summary>
        /// IsAutoComplete returns "" on a new object, not "0", because of its field initializer.
        /// </summary>
        [DataMember]    
        public virtual System.String IsAutoComplete
        {
            get { return m_IsAutoComplete; }
            set { m_IsAutoComplete = value; }
        }
        [DataMember]    
        public virtual System.String AreaCode2
        {
            get { return m_AreaCode2; }
            set { m_AreaCode2 = value; }
        }
        [DataMember]    
        public virtual System.String Tel2
        {
            get { return m_Tel2; }
            set { m_Tel2 = value; }
        }
        [DataMember]    
        public virtual System.String EarthPosition
        {
            get { return m_EarthPosition; }
            set { m_EarthPosition = value; }
        }
        [DataMember]    
        public virtual System.String IsDisplayCost
        {
            get { return m_IsDisplayCost; }
            set { m_IsDisplayCost = value; }
        }
        [DataMember]    
        public virtual System.String IsSecondSendCar
        {
            get { return m_IsSecondSendCar; }
            set { m_IsSecondSendCar = value; }
        }
        [DataMember]    
        public virtual System.Decimal StartPrice
        {
            get { return m_StartPrice; }
            set { m_StartPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal WeightPrice1
        {
            get { return m_WeightPrice1; }
            set { m_WeightPrice1 = value; }
        }
        [DataMember]    
        public virtual System.Decimal BulkPrice1
        {
            get { return m_BulkPrice1; }
            set { m_BulkPrice1 = value; }
        }
        [DataMember]    
        public virtual System.Decimal WeightPrice2
        {
            get { return m_WeightPrice2; }
            set { m_WeightPrice2 = value; }
        }
        [DataMember]    
        public virtual System.Decimal BulkPrice2
        {
            get { return m_BulkPrice2; }
            set { m_BulkPrice2 = value; }
        }
        [DataMember]    
        public virtual System.Decimal WeightPrice3
        {
            get { return m_WeightPrice3; }
            set { m_WeightPrice3 = value; }
        }
        [DataMember]    
        public virtual System.Decimal BulkPrice3
        {
            get { return m_BulkPrice3; }
            set { m_BulkPrice3 = value; }
        }
        /// <summary>
        /// The getter returns -1 for a new object and 0 for a deserialized one lacking this member,
        /// since the -1 comes only from the field initializer.
        /// </summary>
        [DataMember]    
        public virtual System.Int32 HQCostAuditState
        {
            get { return m_HQCostAuditState; }
            set { m_HQCostAuditState = value; }
        }
        /// <summary>
        /// HQMFee and the HQ load and unload properties below pass decimals through unchanged.
        /// Negative amounts are accepted because no sign check exists.
        /// </summary>
        [DataMember]    
        public virtual System.Decimal HQMFee
        { 
            get { return m_HQMFee; }
            set { m_HQMFee = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQStartPrice
        {
            get { return m_HQStartPrice; }
            set { m_HQStartPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQWeightPrice
        {
            get { return m_HQWeightPrice; }
            set { m_HQWeightPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQBulkPrice
        {
            get { return m_HQBulkPrice; }
            set { m_HQBulkPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQUnloadFeeKG
        {
            get { return m_HQUnloadFeeKG; }
            set { m_HQUnloadFeeKG = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQUnloadFeeM3
        {
            get { return m_HQUnloadFeeM3; }
            set { m_HQUnloadFeeM3 = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQUnloadSPriceKG
        {
            get { return m_HQUnloadSPriceKG; }
            set { m_HQUnloadSPriceKG = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQLoadFeeKG
        {
            get { return m_HQLoadFeeKG; }
            set { m_HQLoadFeeKG = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQLoadFeeM3
        {
            get { return m_HQLoadFeeM3; }
            set { m_HQLoadFeeM3 = value; }
        }
        [DataMember]    
        public virtual System.Decimal HQLoadSPriceKG
        {
            get { return m_HQLoadSPriceKG; }
            set { m_HQLoadSPriceKG = value; }
        }
        [DataMember]    
        public virtual System.String AddOper
        {
            get { return m_AddOper; }
            set { m_AddOper = value; }
        }
        /// <summary>
        /// AddDate returns DateTime.MinValue until assigned, because DateTime cannot be null and no
        /// initializer sets it.
        /// </summary>
        [DataMember]    
        public virtual System.DateTime AddDate
        {
            get { return m_AddDate; }
            set { m_AddDate = value; }
        }
        [DataMember]    
        public virtual System.String AuditCostOper
        {
            get { return m_AuditCostOper; }
            set { m_AuditCostOper = value; }
        }
        [DataMember]    
        public virtual System.DateTime AuditCostDate
        {
            get { return m_AuditCostDate; }
            set { m_AuditCostDate = value; }
        }
        [DataMember]    
        public virtual System.String IsDisableAddBill
        {
            get { return m_IsDisableAddBill; }
            set { m_IsDisableAddBill = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitFirst
        {
            get { return m_TimeLimitFirst; }
            set { m_TimeLimitFirst = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitSecond
        {
            get { return m_TimeLimitSecond; }
            set { m_TimeLimitSecond = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitReach
        {
            get { return m_TimeLimitReach; }
            set { m_TimeLimitReach = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitTake
        {
            get { return m_TimeLimitTake; }
            set { m_TimeLimitTake = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitTrans
        {
            get { return m_TimeLimitTrans; }
            set { m_TimeLimitTrans = value; }
        }
        [DataMember]    
        public virtual System.Int32 TimeLimitDYDay
        {
            get { return m_TimeLimitDYDay; }
            set { m_TimeLimitDYDay = value; }
        }
        /// <summary>
        /// TimeLimitRemit is the only TimeLimit property typed as string, so callers mixing it with
        /// the int limits must parse it first.
        /// </summary>
        [DataMember]    
        public virtual System.String TimeLimitRemit
        {
            get { return m_TimeLimitRemit; }
            set { m_TimeLimitRemit = value; }
        }
        [DataMember]    
        public virtual System.String TimeLimitZZTH
        {
            get { return m_TimeLimitZZTH; }
            set { m_TimeLimitZZTH = value; }
        }
        [DataMember]    
        public virtual System.String TimeLimitLeftGoods
        {
            get { return m_TimeLimitLeftGoods; }
            set { m_TimeLimitLeftGoods = value; }
        }
        [DataMember]    
        public virtual System.Decimal PHCWeightPrice
        {
            get { return m_PHCWeightPrice; }
            set { m_PHCWeightPrice = value; }
        }
        [DataMember]    
        public virtual System.Decimal SJWeightPrice
        {
            get { return m_SJWeightPrice; }
            set { m_SJWeightPrice = value; }
        }
        /// <summary>
        /// The property name keeps the spelling Prcie and is the name used in serialized data.
        /// </summary>
        [DataMember]    
        public virtual System.Decimal JDDWeightPrcie
        {
            get { return m_JDDWeightPrcie; }
            set { m_JDDWeightPrcie = value; }
        }
        [DataMember]    
        public virtual System.Decimal JDDBulkPrice
        {
            get { return m_JDDBulkPrice; }
            set { m_JDDBulkPrice = value; }
        }
        [DataMember]    
        public virtual System.String IsUnloadFeeBelong
        {
            get { return m_IsUnloadFeeBelong; }
            set { m_IsUnloadFeeBelong = value; }
        }
        [DataMember]    
        public virtual System.Int32 CommisionRateSWZZ
        {
            get { return m_CommisionRateSWZZ; }
            set { m_CommisionRateSWZZ = value; }
        }
        [DataMember]    
        public virtual System.String IsMerge
        {
            get { return m_IsMerge; }
            set { m_IsMerge = value; }
        }
        /// <summary>
        /// ParkNo returns "A" on a new object and null after deserialization when the member is
        /// absent.
        /// </summary>
        [DataMember]    
        public virtual System.String ParkNo
        {
            get { return m_ParkNo; }
            set { m_ParkNo = value; }
        }
        [DataMember]    
        public virtual System.String IsClosed
        {
            get { return m_IsClosed; }
            set { m_IsClosed = value; }
        }
        [DataMember]    
        public virtual System.String OpenOperName
        {
            get { return m_OpenOperName; }
            set { m_OpenOperName = value; }
        }
        /// <summary>
        /// OpenTime returns DateTime.MinValue until an opening time is assigned.
        /// </summary>
        [DataMember]    
        public virtual System.DateTime OpenTime
        {
            get { return m_OpenTime; }
            set { m_OpenTime = value; }
        }
        [DataMember]    
        public virtual System.String CostFPType
        {
            get { return m_CostFPType; }
            set { m_CostFPType = value; }
        }
        [DataMember]    
        public virtual System.Decimal ECentRatio
        {
            get { return m_ECentRatio; }
            set { m_ECentRatio = value; }
        }
        [DataMember]    
        public virtual System.String WXInformMemo
        {
            get { return m_WXInformMemo; }
            set { m_WXInformMemo = value; }
        }
        [DataMember]    
        public virtual System.String IsYJDFYJ
        {
            get { return m_IsYJDFYJ; }
            set { m_IsYJDFYJ = value; }
        }
        [DataMember]    
        public virtual System.String AllowWaitInform
        {
            get { return m_AllowWaitInform; }
            set { m_AllowWaitInform = value; }
        }
        [DataMember]    
        public virtual System.String BelongSWStation
        {
            get { return m_BelongSWStation; }
            set { m_BelongSWStation = value; }
        }
        [DataMember]    
        public virtual System.String PStationID
        {
            get { return m_PStationID; }
            set { m_PStationID = value; }
        }
        [DataMember]    
        public virtual System.String ZZHEnableHX
        {
            get { return m_ZZHEnableHX; }
            set { m_ZZHEnableHX = value; }
        }
        [DataMember]    
        public virtual System.String ZZHDeadlineTake
        {
            get { return m_ZZHDeadlineTake; }
            set { m_ZZHDeadlineTake = value; }
        }
        [DataMember]    
        public virtual System.String YHKHTimeNode
        {
            get { return m_YHKHTimeNode; }
            set { m_YHKHTimeNode = value; }
        }
        [DataMember]    
        public virtual System.String Claimer
        {
            get { return m_Claimer; }
            set { m_Claimer = value; }
        }
        [DataMember]    
        public virtual System.String JCYName
        {
            get { return m_JCYName; }
            set { m_JCYName = value; }
        }
        [DataMember]    
        public virtual System.Decimal CloseAddBillMoney
        {
            get { return m_CloseAddBillMoney; }
            set { m_CloseAddBillMoney = value; }
        }
        [DataMember]    
        public virtual System.String IsAllowFCChgStation
        {
            get { return m_IsAllowFCChgStation; }
            set { m_IsAllowFCChgStation = value; }
        }
        /// <summary>
        /// IsKOfficeCost returns "1" on a new object, unlike most flags here, which start at "0".
        /// </summary>
        [DataMember]    
        public virtual System.String IsKOfficeCost
        {
            get { return m_IsKOfficeCost; }
            set { m_IsKOfficeCost = value; }
        }
        [DataMember]    
        public virtual System.Decimal KCarriageInsuranceRatio
        {
            get { return m_KCarriageInsuranceRatio; }
            set { m_KCarriageInsuranceRatio = value; }
        }
        [DataMember]    
        public virtual System.Decimal PSFeeRatio
        {
            get { return m_PSFeeRatio; }
            set { m_PSFeeRatio = value; }
        }
        [DataMember]    
        public virtual System.String EIsSupportPS
        {
            get { return m_EIsSupportPS; }
            set { m_EIsSupportPS = value; }
        }
        [DataMember]    
        public virtual System.String ZFStations
        {
            get { return m_ZFStations; }
            set { m_ZFStations = value; }
        }
        [DataMember]    
        public virtual System.String ZKStations
        {
            get { return m_ZKStations; }
            set { m_ZKStations = value; }
        }
        [DataMember]    
        public virtual System.String LeftGoodsKHType
        {
            get { return m_LeftGoodsKHType; }
            set { m_LeftGoodsKHType = value; }
        }
        [DataMember]    
        public virtual System.String SWCostType
        {
            get { return m_SWCostType; }
            set { m_SWCostType = value; }
        }
        [DataMember]    
        public virtual System.String IsNoFHDS
        {
            get { return m_IsNoFHDS; }
            set { m_IsNoFHDS = value; }
        }
        [DataMember]    
        public virtual System.String IsDefaultJF
        {
            get { return m_IsDefaultJF; }
            set { m_IsDefaultJF = value; }
        }
        [DataMember]    
        public virtual System.String ShortNo
        {
            get { return m_ShortNo; }
            set { m_ShortNo = value; }
        }
        [DataMember]    
        public virtual System.String OnlySendSCard
        {
            get { return m_OnlySendSCard; }
            set { m_OnlySendSCard = value; }
        }
        [DataMember]    
        public virtual System.String IsControlArea
        {
            get { return m_IsControlArea; }
            set { m_IsControlArea = value; }
        }
        [DataMember]    
        public virtual System.String IsFYMain
        {
            get { return m_IsFYMain; }
            set { m_IsFYMain = value; }
        }
        [DataMember]    
        public virtual System.String FYStationID
        {
            get { return m_FYStationID; }
            set { m_FYStationID = value; }
        }
        /// <summary>
        /// SupportEndDate returns whatever text was stored. Date comparison needs parsing by the
        /// caller.
        /// </summary>
        [DataMember]    
        public virtual System.String SupportEndDate
        {
            get { return m_SupportEndDate; }
            set { m_SupportEndDate = value; }
        }
        [DataMember]    
        public virtual System.String ArriveStations
        {
            get { return m_ArriveStations; }
            set { m_ArriveStations = value; }
        }
        [DataMember]    
        public virtual System.String Manager
        {
            get { return m_Manager; }
            set { m_Manager = value; }
        }
        /// <summary>
        /// DiscountPriceNew and DiscountRateNew start at 0 and are stored independently of the
        /// older discount pair.
        /// </summary>
        [DataMember]    
        public virtual System.Decimal DiscountPriceNew
        {
            get { return m_DiscountPriceNew; }
            set { m_DiscountPriceNew = value; }
        }
        [DataMember]    
        public virtual System.Decimal DiscountRateNew
        {
            get { return m_DiscountRateNew; }
            set { m_DiscountRateNew = value; }
        }
        [DataMember]    
        public virtual System.String ExtSysID
        {
            get { return m_ExtSysID; }
            set { m_ExtSysID = value; }
        }
        [DataMember]    
        public virtual System.String SSupportFastest
        {
            get { return m_SSupportFastest; }
            set { m_SSupportFastest = value; }
        }
        [DataMember]    
        public virtual System.String ESupportFastest
        {
            get { return m_ESupportFastest; }
            set { m_ESupportFastest = value; }
        }
        [DataMember]    
        public virtual System.String YJPhone
        {
            get { return m_YJPhone; }
            set { m_YJPhone = value; }
        }
        [DataMember]    
        public virtual System.String BillCorpName
        {
            get { return m_BillCorpName; }
            set { m_BillCorpName = value; }
        }
        [DataMember]    
        public virtual System.String SIsSupportPS
        {
            get { return m_SIsSupportPS; }
            set { m_SIsSupportPS = value; }
        }
        /// <summary>
        /// DefDeliver returns its fixed default text on a new object, but null after
        /// deserialization without the member.
        /// </summary>
        [DataMember]    
        public virtual System.String DefDeliver
        {
            get { return m_DefDeliver; }
            set { m_DefDeliver = value; }
        }
        [DataMember]    
        public virtual System.Decimal FJLeaderPick
        {
            get { return m_FJLeaderPick; }
            set { m_FJLeaderPick = value; }
        }
        [DataMember]    
        public virtual System.Decimal PSFeeStartPrice
        {
            get { return m_PSFeeStartPrice; }
            set { m_PSFeeStartPrice = value; }
        }
        [DataMember]    
        public virtual System.String EMustPSF
        {
            get { return m_EMustPSF; }
            set { m_EMustPSF = value; }
        }
        [DataMember]    
        public virtual System.Decimal PSFeeRatioZZ
        {
            get { return m_PSFeeRatioZZ; }
            set { m_PSFeeRatioZZ = value; }
        }
         /// <summary>
         /// DeliverPolyPoints is a plain string. Any point list format is defined by its writers
         /// and readers, not checked here.
         /// </summary>
         [DataMember]    
        public virtual System.String DeliverPolyPoints
        {
            get { return m_DeliverPolyPoints; }
            set { m_DeliverPolyPoints = value; }
        }
        /// <summary>
        /// EMustTFPSF, like the other flags, starts as "0" and accepts any string value.
        /// </summary>
        [DataMember]    
        public virtual System.String EMustTFPSF
        {
            get { return m_EMustTFPSF; }
            set { m_EMustTFPSF = value; }
        }
        #endregion 
    }
}
