/*
 * Summary:  CityList数据层实现类。
 * Version: 1.0.0.0
 * DateTime:2014/4/21 15:11:06
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CityList数据访问实现类。
    /// </summary>
    public class CityList:BaseDALSQL<CityListInfo>, ICityList
    {
        /// <summary>
        /// Each read of Instance returns a newly constructed CityList rather than a cached one. Two
        /// reads give two distinct objects. The shown methods keep no per-call state in the object,
        /// so they call Instance freely and share work only through the transaction they pass
        /// along.
        /// </summary>
        public static CityList Instance
        {
            get
            {
                return new CityList();
            }
        }

        /// <summary>
        /// Binds this class to table TM_CityList with ID as its key column. The Update(info,
        /// info.ID, trans) calls below pass that ID, and GetHashByEntity leaves ID out, so the
        /// written values never include it.
        /// </summary>
        public CityList():base("TM_CityList", "ID")
        {
        }

        /// <summary>
        /// Builds one CityListInfo from the reader's current row by fetching each column by name.
        /// These names must match the table's columns. Renaming or removing a column therefore
        /// means changing this method, GetHashByEntity and the alias list together.
        /// </summary>
        protected override CityListInfo DataReaderToEntity(IDataReader dataReader)
        {
            var model = new CityListInfo();
            // Wraps the raw reader so each value is fetched by column name through a typed getter.
            // How a missing column or a DBNull value is handled is decided inside SmartDataReader,
            // not here.
            var reader = new SmartDataReader(dataReader);
            // ID is only ever read. GetHashByEntity has no ID entry, so the value always comes
            // from the database.
            model.ID = reader.GetInt32("ID");
            model.StationID = reader.GetString("StationID");
            model.StationName = reader.GetString("StationName");
            model.FinCode = reader.GetString("FinCode");
            // SType is an Int32 code; the alias list labels its values as 0, 1, 2 and -1.
            model.SType = reader.GetInt32("SType");
            model.Principal = reader.GetString("Principal");
            // This column is spelled provinceID with a lower-case p, the same as the key in
            // GetHashByEntity, while the alias list uses ProvinceID.
            model.ProvinceID = reader.GetString("provinceID");
            model.AreaName = reader.GetString("AreaName");
            model.BelongHQ = reader.GetString("BelongHQ");
            model.LineID = reader.GetInt32("LineID");
            model.BankName = reader.GetString("BankName");
            model.BankCard = reader.GetString("BankCard");
            model.AccountName = reader.GetString("AccountName");
            model.CardRemark = reader.GetString("CardRemark");
            model.POSCode = reader.GetString("POSCode");
            // Flags such as IsValid and IsDisplay are read as strings, not booleans. EditCityList
            // compares and writes such flags as quoted text, for example IsValid='1'.
            model.IsValid = reader.GetString("IsValid");
            model.IsDisplay = reader.GetString("IsDisplay");
            model.IsBackBill = reader.GetString("IsBackBill");
            model.IsSupport = reader.GetString("IsSupport");
            model.IsDHDS = reader.GetString("IsDHDS");
            model.BackToStation = reader.GetString("BackToStation");
            model.IfDiscount = reader.GetString("IfDiscount");
            model.DiscountType = reader.GetString("DiscountType");
            // Prices, rates, deposits and money limits are decimals. Counts and time limits such
            // as CommisionRate, MinTakeDays and the TimeLimit values read as Int32 are whole
            // numbers.
            model.DiscountPrice = reader.GetDecimal("DiscountPrice");
            model.DiscountRate = reader.GetDecimal("DiscountRate");
            model.Distance = reader.GetDecimal("Distance");
            model.StationTruckRatio = reader.GetDecimal("StationTruckRatio");
            model.HQTruckRatio = reader.GetDecimal("HQTruckRatio");
            model.IsWorkgrooupUnload = reader.GetString("IsWorkgrooupUnload");
            model.UnloadGroupCode = reader.GetString("UnloadGroupCode");
            model.LoadTruckType = reader.GetString("LoadTruckType");
            model.LoadGroupCode = reader.GetString("LoadGroupCode");
            model.AreaCode = reader.GetString("AreaCode");
            model.Tel = reader.GetString("Tel");
            model.Phone = reader.GetString("Phone");
            model.TransType = reader.GetString("TransType");
            model.CommisionRate = reader.GetInt32("CommisionRate");
            model.Address = reader.GetString("Address");
            model.StationMemo = reader.GetString("StationMemo");
            model.Spell = reader.GetString("Spell");
            model.StartCZLF = reader.GetString("StartCZLF");
            model.EndCZLF = reader.GetString("EndCZLF");
            model.CommisionRateSW = reader.GetInt32("CommisionRateSW");
            model.RoyaltyRate = reader.GetDecimal("RoyaltyRate");
            model.JDRatio = reader.GetDecimal("JDRatio");
            model.IsCommisionPut = reader.GetString("IsCommisionPut");
            model.CommisionStation = reader.GetString("CommisionStation");
            model.StationJoinFee = reader.GetDecimal("StationJoinFee");
            model.StationDeposit = reader.GetDecimal("StationDeposit");
            model.POSDeposit = reader.GetDecimal("POSDeposit");
            model.BillDeposit = reader.GetDecimal("BillDeposit");
            model.AlterMoney = reader.GetDecimal("AlterMoney");
            model.CloseMoney = reader.GetDecimal("CloseMoney");
            model.FeeCard = reader.GetString("FeeCard");
            model.FeeName = reader.GetString("FeeName");
            model.FeeBankName = reader.GetString("FeeBankName");
            // LastUpdateTime, LastStationTime, AddDate, AuditCostDate and OpenTime are the five
            // DateTime columns read here. UpdateCityHQCost sets AuditCostDate to null, so reading
            // that column depends on how SmartDataReader treats DBNull.
            model.LastUpdateTime = reader.GetDateTime("LastUpdateTime");
            model.LastUpdatePerson = reader.GetString("LastUpdatePerson");
            model.LastStationTime = reader.GetDateTime("LastStationTime");
            model.LastStationPerson = reader.GetString("LastStationPerson");
            model.PDAPassWord = reader.GetString("PDAPassWord");
            model.DiscountMoneyType = reader.GetString("DiscountMoneyType");
            model.AddressShort = reader.GetString("AddressShort");
            model.IsTag = reader.GetString("IsTag");
            model.LenovoInput = reader.GetString("LenovoInput");
            model.MinTakeDays = reader.GetInt32("MinTakeDays");
            model.IsOutSide = reader.GetString("IsOutSide");
            model.IsVirtual = reader.GetString("IsVirtual");
            model.AdminRemark = reader.GetString("AdminRemark");
            model.OutSideRate = reader.GetDecimal("OutSideRate");
            model.DiscountPriceRate = reader.GetDecimal("DiscountPriceRate");
            model.IsOutSideReport = reader.GetString("IsOutSideReport");
            model.Property1 = reader.GetString("Property1");
            model.Property2 = reader.GetString("Property2");
            model.Property3 = reader.GetString("Property3");
            model.Property4 = reader.GetString("Property4");
            model.IsAllowMdfCarriage = reader.GetString("IsAllowMdfCarriage");
            model.IsScanSignSMS = reader.GetString("IsScanSignSMS");
            model.IsPoliceReg = reader.GetString("IsPoliceReg");
            model.PoliceSiteCode = reader.GetString("PoliceSiteCode");
            model.IsCyryReg = reader.GetString("IsCyryReg");
            model.PrincipalIDCard = reader.GetString("PrincipalIDCard");
            model.CyryName = reader.GetString("CyryName");
            model.IsAllowAddPrintFee = reader.GetString("IsAllowAddPrintFee");
            model.ServiceTel = reader.GetString("ServiceTel");
            model.TipDeliver = reader.GetString("TipDeliver");
            model.ScardDownFirst = reader.GetString("ScardDownFirst");
            model.IsAutoComplete = reader.GetString("IsAutoComplete");
            model.AreaCode2 = reader.GetString("AreaCode2");
            model.Tel2 = reader.GetString("Tel2");
            model.EarthPosition = reader.GetString("EarthPosition");
            model.IsDisplayCost = reader.GetString("IsDisplayCost");
            model.StartPrice = reader.GetDecimal("StartPrice");
            model.WeightPrice1 = reader.GetDecimal("WeightPrice1");
            model.BulkPrice1 = reader.GetDecimal("BulkPrice1");
            model.WeightPrice2 = reader.GetDecimal("WeightPrice2");
            model.BulkPrice2 = reader.GetDecimal("BulkPrice2");
            model.WeightPrice3 = reader.GetDecimal("WeightPrice3");
            model.BulkPrice3 = reader.GetDecimal("BulkPrice3");
            model.HQCostAuditState = reader.GetInt32("HQCostAuditState");
            model.HQMFee = reader.GetDecimal("HQMFee");
            model.HQStartPrice = reader.GetDecimal("HQStartPrice");
            model.HQWeightPrice = reader.GetDecimal("HQWeightPrice");
            model.HQBulkPrice = reader.GetDecimal("HQBulkPrice");
            model.HQUnloadFeeKG = reader.GetDecimal("HQUnloadFeeKG");
            model.HQUnloadFeeM3 = reader.GetDecimal("HQUnloadFeeM3");
            model.HQUnloadSPriceKG = reader.GetDecimal("HQUnloadSPriceKG");
            model.HQLoadFeeKG = reader.GetDecimal("HQLoadFeeKG");
            model.HQLoadFeeM3 = reader.GetDecimal("HQLoadFeeM3");
            model.HQLoadSPriceKG = reader.GetDecimal("HQLoadSPriceKG");
            model.AddOper = reader.GetString("AddOper");
            model.AddDate = reader.GetDateTime("AddDate");
            model.AuditCostOper = reader.GetString("AuditCostOper");
            model.AuditCostDate = reader.GetDateTime("AuditCostDate");
            model.IsDisableAddBill = reader.GetString("IsDisableAddBill");
            model.IsSecondSendCar = reader.GetString("IsSecondSendCar");
            model.TimeLimitFirst = reader.GetInt32("TimeLimitFirst");
            model.TimeLimitSecond = reader.GetInt32("TimeLimitSecond");
            model.TimeLimitReach = reader.GetInt32("TimeLimitReach");
            model.TimeLimitTake = reader.GetInt32("TimeLimitTake");
            model.TimeLimitTrans = reader.GetInt32("TimeLimitTrans");
            model.TimeLimitDYDay = reader.GetInt32("TimeLimitDYDay");
            model.TimeLimitRemit = reader.GetString("TimeLimitRemit");
            model.TimeLimitZZTH = reader.GetString("TimeLimitZZTH");
            model.TimeLimitLeftGoods = reader.GetString("TimeLimitLeftGoods");
            model.PHCWeightPrice = reader.GetDecimal("PHCWeightPrice");
            model.SJWeightPrice = reader.GetDecimal("SJWeightPrice");
            // The column name JDDWeightPrcie, like IsWorkgrooupUnload above, appears with exactly
            // this spelling here, in GetHashByEntity and in the alias list. All three places must
            // match the table.
            model.JDDWeightPrcie = reader.GetDecimal("JDDWeightPrcie");
            model.JDDBulkPrice = reader.GetDecimal("JDDBulkPrice");
            model.CityAreaName = reader.GetString("CityAreaName");
            model.IsUnloadFeeBelong = reader.GetString("IsUnloadFeeBelong");
            model.CommisionRateSWZZ = reader.GetInt32("CommisionRateSWZZ");
            model.IsMerge = reader.GetString("IsMerge");
            model.ParkNo = reader.GetString("ParkNo");
            model.IsClosed = reader.GetString("IsClosed");
            model.OpenOperName = reader.GetString("OpenOperName");
            model.OpenTime = reader.GetDateTime("OpenTime");
            model.CostFPType = reader.GetString("CostFPType");
            model.ECentRatio = reader.GetDecimal("ECentRatio");
            model.WXInformMemo = reader.GetString("WXInformMemo");
            model.IsYJDFYJ = reader.GetString("IsYJDFYJ");
            model.AllowWaitInform = reader.GetString("AllowWaitInform");
            model.BelongSWStation = reader.GetString("BelongSWStation");
            model.PStationID = reader.GetString("PStationID");
            model.ZZHEnableHX = reader.GetString("ZZHEnableHX");
            model.ZZHDeadlineTake = reader.GetString("ZZHDeadlineTake");
            model.YHKHTimeNode = reader.GetString("YHKHTimeNode");
            model.Claimer = reader.GetString("Claimer");
            model.JCYName = reader.GetString("JCYName");
            model.CloseAddBillMoney = reader.GetDecimal("CloseAddBillMoney");
            model.IsAllowFCChgStation = reader.GetString("IsAllowFCChgStation");
            model.IsKOfficeCost = reader.GetString("IsKOfficeCost");
            model.KCarriageInsuranceRatio = reader.GetDecimal("KCarriageInsuranceRatio");
            model.PSFeeRatio = reader.GetDecimal("PSFeeRatio");
            model.EIsSupportPS = reader.GetString("EIsSupportPS");
            model.ZFStations = reader.GetString("ZFStations");
            model.ZKStations = reader.GetString("ZKStations");
            model.LeftGoodsKHType = reader.GetString("LeftGoodsKHType");
            model.SWCostType = reader.GetString("SWCostType");
            model.IsNoFHDS = reader.GetString("IsNoFHDS");
            model.IsDefaultJF = reader.GetString("IsDefaultJF");
            model.ShortNo = reader.GetString("ShortNo");
            model.OnlySendSCard = reader.GetString("OnlySendSCard");
            model.IsControlArea = reader.GetString("IsControlArea");
            model.IsFYMain = reader.GetString("IsFYMain");
            model.FYStationID = reader.GetString("FYStationID");
            // SupportEndDate is read as a string, not through GetDateTime.
            model.SupportEndDate = reader.GetString("SupportEndDate");
            model.ArriveStations = reader.GetString("ArriveStations");
            model.Manager = reader.GetString("Manager");
            model.DiscountPriceNew = reader.GetDecimal("DiscountPriceNew");
            model.DiscountRateNew = reader.GetDecimal("DiscountRateNew");
            model.ExtSysID = reader.GetString("ExtSysID");
            model.SSupportFastest = reader.GetString("SSupportFastest");
            model.ESupportFastest = reader.GetString("ESupportFastest");
            model.YJPhone = reader.GetString("YJPhone");
            model.BillCorpName = reader.GetString("BillCorpName");
            model.SIsSupportPS = reader.GetString("SIsSupportPS");
            model.DefDeliver = reader.GetString("DefDeliver");
            model.FJLeaderPick = reader.GetDecimal("FJLeaderPick");
            model.PSFeeStartPrice = reader.GetDecimal("PSFeeStartPrice");
            model.EMustPSF = reader.GetString("EMustPSF");
            model.PSFeeRatioZZ = reader.GetDecimal("PSFeeRatioZZ");
            model.DeliverPolyPoints = reader.GetString("DeliverPolyPoints");
            model.EMustTFPSF = reader.GetString("EMustTFPSF");
            return model;
        }

        /// <summary>
        /// Produces the column-to-value map for writing a CityListInfo. Each key is a TM_CityList
        /// column name and each value is the entity's property as it stands.
        /// </summary>
        protected override Hashtable GetHashByEntity(CityListInfo obj)
        {
            var info = obj;
            // Hashtable.Add throws ArgumentException on a repeated key, so each column may appear
            // only once. A new column needs one Add here and a matching read in
            // DataReaderToEntity.
            Hashtable ht = new Hashtable();
            // There is no ID entry; the map starts at StationID, so the key column is never among
            // the written values.
            ht.Add("StationID",info.StationID);
            ht.Add("StationName",info.StationName);
            ht.Add("FinCode",info.FinCode);
            ht.Add("SType",info.SType);
            ht.Add("Principal",info.Principal);
            // This uses the same lower-case provinceID key as the read side, so the two stay
            // aligned.
            ht.Add("provinceID",info.ProvinceID);
            ht.Add("AreaName",info.AreaName);
            ht.Add("BelongHQ",info.BelongHQ);
            ht.Add("LineID",info.LineID);
            ht.Add("BankName",info.BankName);
            ht.Add("BankCard",info.BankCard);
            ht.Add("AccountName",info.AccountName);
            ht.Add("CardRemark",info.CardRemark);
            ht.Add("POSCode",info.POSCode);
            ht.Add("IsValid",info.IsValid);
            ht.Add("IsDisplay",info.IsDisplay);
            ht.Add("IsBackBill",info.IsBackBill);
            ht.Add("IsSupport",info.IsSupport);
            ht.Add("IsDHDS",info.IsDHDS);
            ht.Add("BackToStation",info.BackToStation);
            ht.Add("IfDiscount",info.IfDiscount);
            ht.Add("DiscountType",info.DiscountType);
            ht.Add("DiscountPrice",info.DiscountPrice);
            ht.Add("DiscountRate",info.DiscountRate);
            ht.Add("Distance",info.Distance);
            ht.Add("StationTruckRatio",info.StationTruckRatio);
            ht.Add("HQTruckRatio",info.HQTruckRatio);
            ht.Add("IsWorkgrooupUnload",info.IsWorkgrooupUnload);
            ht.Add("UnloadGroupCode",info.UnloadGroupCode);
            ht.Add("LoadTruckType",info.LoadTruckType);
            ht.Add("LoadGroupCode",info.LoadGroupCode);
            ht.Add("AreaCode",info.AreaCode);
            ht.Add("Tel",info.Tel);
            ht.Add("Phone",info.Phone);
            ht.Add("TransType",info.TransType);
            ht.Add("CommisionRate",info.CommisionRate);
            ht.Add("Address",info.Address);
            ht.Add("StationMemo",info.StationMemo);
            ht.Add("Spell",info.Spell);
            ht.Add("StartCZLF",info.StartCZLF);
            ht.Add("EndCZLF",info.EndCZLF);
            ht.Add("CommisionRateSW",info.CommisionRateSW);
            ht.Add("RoyaltyRate",info.RoyaltyRate);
            ht.Add("JDRatio",info.JDRatio);
            ht.Add("IsCommisionPut",info.IsCommisionPut);
            ht.Add("CommisionStation",info.CommisionStation);
            ht.Add("StationJoinFee",info.StationJoinFee);
            ht.Add("StationDeposit",info.StationDeposit);
            ht.Add("POSDeposit",info.POSDeposit);
            ht.Add("BillDeposit",info.BillDeposit);
            ht.Add("AlterMoney",info.AlterMoney);
            ht.Add("CloseMoney",info.CloseMoney);
            ht.Add("FeeCard",info.FeeCard);
            ht.Add("FeeName",info.FeeName);
            ht.Add("FeeBankName",info.FeeBankName);
            // Date properties are written as the entity holds them. Whatever the caller left in
            // LastUpdateTime, LastStationTime, AddDate, AuditCostDate and OpenTime goes to the
            // table unchanged.
            ht.Add("LastUpdateTime",info.LastUpdateTime);
            ht.Add("LastUpdatePerson",info.LastUpdatePerson);
            ht.Add("LastStationTime",info.LastStationTime);
            ht.Add("LastStationPerson",info.LastStationPerson);
            ht.Add("PDAPassWord",info.PDAPassWord);
            ht.Add("DiscountMoneyType",info.DiscountMoneyType);
            ht.Add("AddressShort",info.AddressShort);
            ht.Add("IsTag",info.IsTag);
            ht.Add("LenovoInput",info.LenovoInput);
            ht.Add("MinTakeDays",info.MinTakeDays);
            ht.Add("IsOutSide",info.IsOutSide);
            ht.Add("IsVirtual",info.IsVirtual);
            ht.Add("AdminRemark",info.AdminRemark);
            ht.Add("OutSideRate",info.OutSideRate);
            ht.Add("DiscountPriceRate",info.DiscountPriceRate);
            ht.Add("IsOutSideReport",info.IsOutSideReport);
            ht.Add("Property1",info.Property1);
            ht.Add("Property2",info.Property2);
            ht.Add("Property3",info.Property3);
            ht.Add("Property4",info.Property4);
            ht.Add("IsAllowMdfCarriage",info.IsAllowMdfCarriage);
            ht.Add("IsScanSignSMS",info.IsScanSignSMS);
            ht.Add("IsPoliceReg",info.IsPoliceReg);
            ht.Add("PoliceSiteCode",info.PoliceSiteCode);
            ht.Add("IsCyryReg",info.IsCyryReg);
            ht.Add("PrincipalIDCard",info.PrincipalIDCard);
            ht.Add("CyryName",info.CyryName);
            ht.Add("IsAllowAddPrintFee",info.IsAllowAddPrintFee);
            ht.Add("ServiceTel",info.ServiceTel);
            ht.Add("TipDeliver",info.TipDeliver);
            ht.Add("ScardDownFirst",info.ScardDownFirst);
            ht.Add("IsAutoComplete",info.IsAutoComplete);
            ht.Add("AreaCode2",info.AreaCode2);
            ht.Add("Tel2",info.Tel2);
            ht.Add("EarthPosition",info.EarthPosition);
            ht.Add("IsDisplayCost",info.IsDisplayCost);
            ht.Add("StartPrice",info.StartPrice);
            ht.Add("WeightPrice1",info.WeightPrice1);
            ht.Add("BulkPrice1",info.BulkPrice1);
            ht.Add("WeightPrice2",info.WeightPrice2);
            ht.Add("BulkPrice2",info.BulkPrice2);
            ht.Add("WeightPrice3",info.WeightPrice3);
            ht.Add("BulkPrice3",info.BulkPrice3);
            ht.Add("HQCostAuditState",info.HQCostAuditState);
            ht.Add("HQMFee",info.HQMFee);
            ht.Add("HQStartPrice",info.HQStartPrice);
            ht.Add("HQWeightPrice",info.HQWeightPrice);
            ht.Add("HQBulkPrice",info.HQBulkPrice);
            ht.Add("HQUnloadFeeKG",info.HQUnloadFeeKG);
            ht.Add("HQUnloadFeeM3",info.HQUnloadFeeM3);
            ht.Add("HQUnloadSPriceKG",info.HQUnloadSPriceKG);
            ht.Add("HQLoadFeeKG",info.HQLoadFeeKG);
            ht.Add("HQLoadFeeM3",info.HQLoadFeeM3);
            ht.Add("HQLoadSPriceKG",info.HQLoadSPriceKG);
            ht.Add("AddOper",info.AddOper);
            ht.Add("AddDate",info.AddDate);
            ht.Add("AuditCostOper",info.AuditCostOper);
            ht.Add("AuditCostDate",info.AuditCostDate);
            ht.Add("IsDisableAddBill",info.IsDisableAddBill);
            ht.Add("IsSecondSendCar",info.IsSecondSendCar);
            ht.Add("TimeLimitFirst",info.TimeLimitFirst);
            ht.Add("TimeLimitSecond",info.TimeLimitSecond);
            ht.Add("TimeLimitReach",info.TimeLimitReach);
            ht.Add("TimeLimitTake",info.TimeLimitTake);
            ht.Add("TimeLimitTrans",info.TimeLimitTrans);
            ht.Add("TimeLimitDYDay",info.TimeLimitDYDay);
            ht.Add("TimeLimitRemit",info.TimeLimitRemit);
            ht.Add("TimeLimitZZTH",info.TimeLimitZZTH);
            ht.Add("TimeLimitLeftGoods",info.TimeLimitLeftGoods);
            ht.Add("PHCWeightPrice",info.PHCWeightPrice);
            ht.Add("SJWeightPrice",info.SJWeightPrice);
            ht.Add("JDDWeightPrcie",info.JDDWeightPrcie);
            ht.Add("JDDBulkPrice",info.JDDBulkPrice);
            ht.Add("CityAreaName",info.CityAreaName);
            ht.Add("IsUnloadFeeBelong",info.IsUnloadFeeBelong);
            ht.Add("CommisionRateSWZZ",info.CommisionRateSWZZ);
            ht.Add("IsMerge",info.IsMerge);
            ht.Add("ParkNo",info.ParkNo);
            ht.Add("IsClosed",info.IsClosed);
            ht.Add("OpenOperName",info.OpenOperName);
            ht.Add("OpenTime",info.OpenTime);
            ht.Add("CostFPType",info.CostFPType);
            ht.Add("ECentRatio",info.ECentRatio);
            ht.Add("WXInformMemo",info.WXInformMemo);
            ht.Add("IsYJDFYJ",info.IsYJDFYJ);
            ht.Add("AllowWaitInform",info.AllowWaitInform);
            ht.Add("BelongSWStation",info.BelongSWStation);
            ht.Add("PStationID",info.PStationID);
            ht.Add("ZZHEnableHX",info.ZZHEnableHX);
            ht.Add("ZZHDeadlineTake",info.ZZHDeadlineTake);
            ht.Add("YHKHTimeNode",info.YHKHTimeNode);
            ht.Add("Claimer",info.Claimer);
            ht.Add("JCYName",info.JCYName);
            ht.Add("CloseAddBillMoney",info.CloseAddBillMoney);
            ht.Add("IsAllowFCChgStation",info.IsAllowFCChgStation);
            ht.Add("IsKOfficeCost",info.IsKOfficeCost);
            ht.Add("KCarriageInsuranceRatio",info.KCarriageInsuranceRatio);
            ht.Add("PSFeeRatio",info.PSFeeRatio);
            ht.Add("EIsSupportPS",info.EIsSupportPS);
            ht.Add("ZFStations",info.ZFStations);
            ht.Add("ZKStations",info.ZKStations);
            ht.Add("LeftGoodsKHType",info.LeftGoodsKHType);
            ht.Add("SWCostType",info.SWCostType);
            ht.Add("IsNoFHDS",info.IsNoFHDS);
            ht.Add("IsDefaultJF",info.IsDefaultJF);
            ht.Add("ShortNo",info.ShortNo);
            ht.Add("OnlySendSCard",info.OnlySendSCard);
            ht.Add("IsControlArea",info.IsControlArea);
            ht.Add("IsFYMain",info.IsFYMain);
            ht.Add("FYStationID",info.FYStationID);
            ht.Add("SupportEndDate",info.SupportEndDate);
            ht.Add("ArriveStations",info.ArriveStations);
            ht.Add("Manager",info.Manager);
            ht.Add("DiscountPriceNew",info.DiscountPriceNew);
            ht.Add("DiscountRateNew",info.DiscountRateNew);
            ht.Add("ExtSysID",info.ExtSysID);
            ht.Add("SSupportFastest",info.SSupportFastest);
            ht.Add("ESupportFastest",info.ESupportFastest);
            ht.Add("YJPhone",info.YJPhone);
            ht.Add("BillCorpName",info.BillCorpName);
            ht.Add("SIsSupportPS",info.SIsSupportPS);
            ht.Add("DefDeliver",info.DefDeliver);
            ht.Add("FJLeaderPick",info.FJLeaderPick);
            ht.Add("PSFeeStartPrice",info.PSFeeStartPrice);
            ht.Add("EMustPSF",info.EMustPSF);
            ht.Add("PSFeeRatioZZ",info.PSFeeRatioZZ);
            ht.Add("DeliverPolyPoints",info.DeliverPolyPoints);
            ht.Add("EMustTFPSF",info.EMustTFPSF);
            return ht;
        }
        /// <summary>
        /// Maps property names to display labels. The province entry is keyed ProvinceID here, not
        /// provinceID. ID has no entry, and neither do several columns that are read and written
        /// above, among them IsTag, LenovoInput, MinTakeDays, IsOutSide, OutSideRate and
        /// DiscountPriceRate.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // A new dictionary is built on every call, so a caller can change the result without
            // affecting later calls. Dictionary.Add throws on a duplicate key, so each name may be
            // added once.
            var dict = new Dictionary<string, string>();
            dict.Add("StationID", "网点编码");
            dict.Add("StationName", "网点名称");
            dict.Add("FinCode", "财务编码");
            // Some labels spell out a column's code values. SType's label lists 0, 1, 2 and -1 as
            // station kinds. HQCostAuditState's label lists -1, 0 and 1, and the 0 written by
            // UpdateCityHQCost is one of those.
            dict.Add("SType", "网点类型,0分理处，1分公司，2返货处,-1分拣中心");
            dict.Add("Principal", "负责人");
            dict.Add("ProvinceID", "所属省份");
            dict.Add("AreaName", "地区");
            dict.Add("BelongHQ", "所属分拣中心");
            dict.Add("LineID", "线路ID");
            dict.Add("BankName", "开户行");
            dict.Add("BankCard", "银行卡号");
            dict.Add("AccountName", "户名");
            dict.Add("CardRemark", "卡备注");
            dict.Add("POSCode", "POS机号");
            dict.Add("IsValid", "是否有效");
            dict.Add("IsDisplay", "是否可被查询");
            dict.Add("IsBackBill", "是否收到货");
            dict.Add("IsSupport", "是否支持快运");
            dict.Add("IsDHDS", "支持到货代收");
            dict.Add("BackToStation", "退货返至站点");
            dict.Add("IfDiscount", "是否有回扣(短途费)");
            dict.Add("DiscountType", "回扣方式(1按件，2随意,3百分比)");
            dict.Add("DiscountPrice", "回扣单价");
            dict.Add("DiscountRate", "回扣比率");
            dict.Add("Distance", "里程");
            dict.Add("StationTruckRatio", "盘货费率");
            dict.Add("HQTruckRatio", "大车费率");
            // The labels of IsWorkgrooupUnload and LoadTruckType list their numeric codes.
            // EditCityList copies these two, plus LoadGroupCode, down to child stations.
            dict.Add("IsWorkgrooupUnload", "卸货方式(0返程库，1起运站卸，2自卸，3集中分拣) ");
            dict.Add("UnloadGroupCode", "卸货班组");
            dict.Add("LoadTruckType", "装车方式(0分拣,1自装，2线路) ");
            dict.Add("LoadGroupCode", "装车班组");
            dict.Add("AreaCode", "电话区号");
            dict.Add("Tel", "网点电话");
            dict.Add("Phone", "负责人手机");
            dict.Add("TransType", "默认运输类别");
            dict.Add("CommisionRate", "手续费率");
            dict.Add("Address", "详细地址");
            dict.Add("StationMemo", "网点描述");
            dict.Add("Spell", "网点拼音");
            dict.Add("StartCZLF", "起运站称重量方");
            dict.Add("EndCZLF", "到达站称重量方");
            dict.Add("CommisionRateSW", "省外手续费率");
            dict.Add("RoyaltyRate", "司机提成比例");
            dict.Add("JDRatio", "机动提成比例");
            dict.Add("IsCommisionPut", "是否可以货款发放");
            dict.Add("CommisionStation", "货款发放新网点");
            dict.Add("StationJoinFee", "网点加盟费");
            dict.Add("StationDeposit", "网点押金");
            dict.Add("POSDeposit", "pos押金");
            dict.Add("BillDeposit", "关闭到货限额");
            dict.Add("AlterMoney", "警戒金额");
            dict.Add("CloseMoney", "关闭金额");
            dict.Add("FeeCard", "分成卡号");
            dict.Add("FeeName", "分成卡户名");
            dict.Add("FeeBankName", "分成卡开户行");
            dict.Add("LastUpdateTime", "最后修改时间");
            dict.Add("LastUpdatePerson", "最后修改人");
            dict.Add("LastStationTime", "网点设置修改时间");
            dict.Add("LastStationPerson", "网点设置修改人");
            dict.Add("PDAPassWord", "PDA修改密码");
            dict.Add("DiscountMoneyType", "回扣领款类型");
            dict.Add("AddressShort", "简写地址");
            dict.Add("IsVirtual", "专线运输到达站");
            dict.Add("AdminRemark", "管理员备注");
            dict.Add("IsOutSideReport", "省外线报表");
            dict.Add("Property1", "自定义1");
            dict.Add("Property2", "自定义2");
            dict.Add("Property3", "自定义3");
            dict.Add("Property4", "自定义4");
            dict.Add("IsAllowMdfCarriage", "开单时允许修改运费框内值");
            dict.Add("IsScanSignSMS", "扫描签收货物时发送到货通知短信");
            dict.Add("IsPoliceReg", "是否公安注册网点");
            dict.Add("PoliceSiteCode", "公安注册网点编码");
            dict.Add("IsCyryReg", "是否公安注册从业人员");
            dict.Add("PrincipalIDCard", "负责人身份证号");
            dict.Add("CyryName", "从业人员");
            dict.Add("IsAllowAddPrintFee", "允许打印提货单时增加运费");
            dict.Add("ServiceTel", "网点客服电话");
            dict.Add("TipDeliver", "本网点发出货物提示到达站送货");
            dict.Add("ScardDownFirst", "优先有卡下载代收款");
            dict.Add("IsAutoComplete", "是否自动填充货名");
            dict.Add("AreaCode2", "电话区号2");
            dict.Add("Tel2", "网点电话2");
            dict.Add("EarthPosition", "坐标");
            dict.Add("IsDisplayCost", "开票显示成本价");
            dict.Add("StartPrice", "网点增加起步价");
            dict.Add("WeightPrice1", "网点增加重量1阶");
            dict.Add("BulkPrice1", "网点增加体积1阶");
            dict.Add("WeightPrice2", "网点增加重量2阶");
            dict.Add("BulkPrice2", "网点增加体积2阶");
            dict.Add("WeightPrice3", "网点增加重量3阶");
            dict.Add("BulkPrice3", "网点增加体积3阶");
            dict.Add("HQCostAuditState", "分拨成本审核状态(-1未录入，0未审核，1已审核)");
            dict.Add("HQMFee", "分拨管理费");
            dict.Add("HQStartPrice", "分拨起步价");
            dict.Add("HQWeightPrice", "分拨重量单价");
            dict.Add("HQBulkPrice", "分拨体积单价");
            dict.Add("HQUnloadFeeKG", "分拨卸车费重量成本单价");
            dict.Add("HQUnloadFeeM3", "分拨卸车费体积成本单价");
            dict.Add("HQUnloadSPriceKG", "分拨卸车费起步价");
            dict.Add("HQLoadFeeKG", "分拨装车费重量成本单价");
            dict.Add("HQLoadFeeM3", "分拨装车费体积成本单价");
            dict.Add("HQLoadSPriceKG", "分拨装车费起步价");
            dict.Add("AddOper", "成本添加人");
            dict.Add("AddDate", "成本添加日期");
            dict.Add("AuditCostOper", "成本审核人");
            dict.Add("AuditCostDate", "成本审核日期");
            dict.Add("IsDisableAddBill", "是否禁止开单");
            dict.Add("IsSecondSendCar", "是否第二场地进行发车");
            dict.Add("TimeLimitFirst", "第一场地时效");
            dict.Add("TimeLimitSecond", "第二场地时效");
            dict.Add("TimeLimitReach", "到车时效");
            dict.Add("TimeLimitTake", "客户提货时效");
            dict.Add("TimeLimitTrans", "中转时效");
            dict.Add("TimeLimitDYDay", "待运货物未发天数");
            // TimeLimitRemit and TimeLimitZZTH are string columns whose labels give 0 and 1 as
            // their values. UpdateTimeLimitSet writes them as escaped quoted strings.
            dict.Add("TimeLimitRemit", "启用汇款超时控制(0否，1是)");
            dict.Add("TimeLimitZZTH", "启用中转提货控制(0否，1是)");
            dict.Add("TimeLimitLeftGoods", "中心余货考核出库时间点（xx:xx)");
            dict.Add("PHCWeightPrice", "盘货车重量单价");
            dict.Add("SJWeightPrice", "司机重量单价");
            dict.Add("JDDWeightPrcie", "机动队重量单价");
            dict.Add("JDDBulkPrice", "机动队体积单价");
            dict.Add("CityAreaName", "所属区域名称");
            dict.Add("IsUnloadFeeBelong", "做为起运站落货时卸车成本费归分拨");
            dict.Add("CommisionRateSWZZ", "省际中转手续费");
            dict.Add("IsMerge", "到站利润与中转费合并显示");
            dict.Add("ParkNo", "园区");
            dict.Add("IsClosed", "是否关闭");
            dict.Add("OpenOperName", "解锁人");
            dict.Add("OpenTime", "解锁时间");
            dict.Add("CostFPType", "分配类型");
            dict.Add("ECentRatio", "总部提网点分成");
            dict.Add("WXInformMemo", "微信到货通知备注");
            dict.Add("IsYJDFYJ", "网点开单必须保价");
            dict.Add("AllowWaitInform", "支持等通知放货");
            dict.Add("BelongSWStation", "只允许该网点往本网点开票");
            dict.Add("PStationID", "所属上级三级网点");
            dict.Add("ZZHEnableHX", "省外中转走核销流程");
            dict.Add("ZZHDeadlineTake", "中转货限期30天提货或原返入库");
            dict.Add("YHKHTimeNode", "余货考核时间节点");
            dict.Add("Claimer", "理赔员");
            dict.Add("JCYName", "监察员");
            dict.Add("CloseAddBillMoney", "关闭开单限额");
            dict.Add("IsAllowFCChgStation", "允许发车改网点(货台功能使用)");
            dict.Add("IsKOfficeCost", "是否扣办公费");
            dict.Add("KCarriageInsuranceRatio", "扣运费险费率");
            dict.Add("PSFeeRatio", "起运站开单配送费提取比率（只对省内模式）");
            dict.Add("EIsSupportPS", "到本网点货物支持配送（只对省内模式）");
            dict.Add("ZFStations", "可以直发以下网点");
            dict.Add("ZKStations", "开单时状态直接为[在郑州分拣]");
            dict.Add("LeftGoodsKHType", "余货考核类型");
            dict.Add("SWCostType", "省外纯分成类型(A/B/C/D)全局参数设置");
            dict.Add("IsNoFHDS", "不支持发货代收");
            dict.Add("IsDefaultJF", "默认急发");
            dict.Add("ShortNo", "短号");
            dict.Add("OnlySendSCard", "锁定发货会员卡");
            dict.Add("IsControlArea", "管控地区");
            dict.Add("IsFYMain", "省外线走方圆系统");
            dict.Add("FYStationID", "方圆省外线编码");
            dict.Add("SupportEndDate", "");
            dict.Add("ArriveStations", "只发往以下网点");
            dict.Add("Manager", "网点经理");
            dict.Add("DiscountPriceNew", "");
            dict.Add("DiscountRateNew", "");
            dict.Add("ExtSysID", "外部系统ID");
            dict.Add("SSupportFastest", "起运站支持重点单品");
            dict.Add("ESupportFastest", "到达网点支持重点单品");
            dict.Add("YJPhone", "议价电话");
            dict.Add("BillCorpName", "发货站打印公司抬头");
            dict.Add("SIsSupportPS", "本网点发出货物参加有偿配送（只对省内模式）");
            dict.Add("DefDeliver", "默认交货方式");
            dict.Add("FJLeaderPick", "分拣承包提取");
            dict.Add("PSFeeStartPrice", "配送费起步价（只对省内模式）");
            dict.Add("EMustPSF", "到站强制配送费（只对省内模式）");
            dict.Add("PSFeeRatioZZ", "分公司到分公司配送费提取比率（只对省内模式）");
            dict.Add("DeliverPolyPoints", "派送区域坐标");
            dict.Add("EMustTFPSF", "提付必须区域派送");
            return dict;
        }

        #region 扩展方法

        /// <summary>
        /// 创建网点
        /// </summary>
        /// <returns></returns>
        public string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo)
        {
            // Inserts, in this order and inside one transaction, the station row, its payment
            // rows, a zero-valued credit row and a sync row. A failure at any step rolls all of
            // them back. The result is "OK" on success or the exception's message otherwise, so
            // callers must compare with "OK". CreateTransaction sits outside the try, so an
            // exception there reaches the caller instead of being returned.
            var trans = CreateTransaction();
            try
            {
                //验证是否重复短号
                var tempinfo = Instance.FindSingle("ShortNo='" + SqlEscape(info.ShortNo) + "'", trans);
                // The ShortNo lookup just above runs inside trans, so it also sees rows written
                // earlier in the same transaction. On a match the number is raised once by one and
                // left-padded to four digits: "0012" gives 12 + 1 = 13, then "0013". The raised
                // value is not looked up again.
                if (tempinfo != null)
                {
                    // Adding the int 1 to the short promotes the sum to int, so 32767 becomes
                    // 32768 without overflow. PadLeft only adds zeros and never trims, so a
                    // five-digit result keeps all five digits.
                    info.ShortNo = (info.ShortNo.ToInt16(0) + 1).ToString().PadLeft(4, '0');
                }

                // The station row goes in first, because the credit row below is keyed by
                // info.StationID. A false result is turned into an exception so the catch block
                // handles it like any other failure.
                bool returnvalue = Insert(info, trans);
                if (!returnvalue)
                {
                    // A parameterless Exception is thrown only to reach the rollback; its default
                    // message becomes the method's return value.
                    throw new Exception();
                }
                // Payments are inserted exactly as passed, without setting a StationID on them
                // here, so the caller must fill it in. An empty list inserts nothing and the
                // method still succeeds. A null list makes foreach throw NullReferenceException,
                // which the catch turns into a rollback and a returned message.
                foreach (var payment in list)
                {
                    returnvalue = CityPayment.Instance.Insert(payment,trans);
                    if (!returnvalue)
                    {
                        throw new Exception();
                    }
                }
                //新建网点赠送0元授信
                var creditInfo = new CityCreditInfo()
                {
                    StationID = info.StationID,
                    CreditLimit = decimal.Zero,
                    CreditLimitAccrual = decimal.Zero,
                    HaveCredit = decimal.Zero,
                    CashAccount = decimal.Zero
                };
                // The credit row built above starts every amount at decimal.Zero and carries only
                // the StationID. It is always created, whatever the caller passed.
                returnvalue = CityCredit.Instance.Insert(creditInfo,trans);
                if (!returnvalue)
                {
                    throw new Exception();
                }

                //同步信息加入到消息队列里面
                returnvalue = Syn_CityList.Instance.Insert(syninfo, trans);
                if (!returnvalue)
                {
                    throw new Exception();
                }

                // Commit is reached only after every insert above returned true. Nothing else is
                // written by this method.
                trans.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                // Rollback undoes every row written through trans. A raised ShortNo stays in the
                // passed info object, because that change was made in memory, not in the database.
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                // Dispose runs after either Commit or Rollback, so the transaction is released on
                // both paths.
                if (trans != null)
                    trans.Dispose();
            }

        }

        /// <summary>
        /// 修改网点
        /// </summary>
        /// <returns></returns>
        public string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername, Syn_CityListInfo syninfo = null)
        {
            // Edits a station inside one transaction. It copies the old values to TM_CityList_Bak,
            // updates the row, replaces its payment rows, optionally adds a sync row, sets
            // matching TM_SubCity rows invalid, and pushes three loading fields down to child
            // stations. Like AddCityList, it returns "OK" or the exception's message.
            var trans = CreateTransaction();
            try
            {
                //插入备份表
                string sql = @"INSERT INTO TM_CityList_Bak
           (StationID,StationName,FinCode,SType,LineID,IsValid,IsDHDS,IsWorkgrooupUnload,UnloadGroupCode,LoadTruckType,LoadGroupCode,KCarriageInsuranceRatio
,CloseMoney,CostFPType,BankName,BankCard,AccountName,CardRemark,POSCode,FeeCard,FeeName,FeeBankName,DiscountType,DiscountPrice,DiscountRate
,DiscountMoneyType,DiscountPriceRate,DiscountPriceNew,DiscountRateNew,Updatetime,UpdateOper)
   select StationID,StationName,FinCode,SType,LineID,IsValid,IsDHDS,IsWorkgrooupUnload,UnloadGroupCode,LoadTruckType,LoadGroupCode,KCarriageInsuranceRatio
,CloseMoney,CostFPType,BankName,BankCard,AccountName,CardRemark,POSCode,FeeCard,FeeName,FeeBankName,DiscountType,DiscountPrice,DiscountRate
,DiscountMoneyType,DiscountPriceRate,DiscountPriceNew,DiscountRateNew,getdate(),'" + SqlEscape(opername) + "' from tm_citylist where StationID='" + SqlEscape(info.StationID) + "'";
                // The snapshot must run before the Update below; run afterwards it would copy the
                // new values. It copies only the listed columns, plus server time from getdate()
                // and opername as the editing operator. If no row has this StationID, the INSERT
                // ... SELECT adds nothing, and its result is not checked.
                SqlExecute(sql, trans);


                // The station row is found by info.ID, while the backup, payments, sub-city rows
                // and children are found by info.StationID. Both must therefore describe the same
                // station.
                bool returnvalue = Update(info,info.ID,trans);
                if (!returnvalue)
                {
                    throw new Exception();
                }

                // Payment rows are replaced as a whole: every row for this StationID is deleted,
                // then the new list is inserted. The delete's result is stored but not checked, so
                // a station with no earlier payments continues normally. An empty list leaves the
                // station with no payments.
                returnvalue = CityPayment.Instance.DeleteByCondition("StationID='" + SqlEscape(info.StationID) + "'", trans);

                foreach (var payment in list)
                {
                    // A false result from any payment insert aborts the whole edit, including the
                    // backup row and the station update already made.
                    returnvalue = CityPayment.Instance.Insert(payment, trans);
                    if (!returnvalue)
                    {
                        throw new Exception();
                    }
                }

                //加入消息队列
                if (syninfo != null)
                {
                    // The sync row is optional here; a null syninfo skips it, whereas AddCityList
                    // always inserts one.
                    returnvalue = Syn_CityList.Instance.Insert(syninfo, trans);
                    if (!returnvalue)
                    {
                        throw new Exception();
                    }
                }

                //如果修改的是三级网点的话，同时要更改三级网点的日常管理里面的提取和装车方式等相关信息
                if (info.PStationID != "")
                {
                    // A null PStationID also differs from "" and so enters this branch. The
                    // statement sets IsValid='0' on every TM_SubCity row under this station that
                    // currently has IsValid='1'. Its result is not checked.
                    SubCity.Instance.Update(CommandType.Text, "update TM_SubCity set IsValid='0' where BelongStationID='" + SqlEscape(info.StationID) + "' and IsValid='1'", trans);
                }


                //修改本网点后同时要把下级三级网点也修改
                var querys = Instance.Find("PStationID='" + SqlEscape(info.StationID) + "'", trans);
                // Child stations are the rows whose PStationID equals this StationID. Each child
                // gets IsWorkgrooupUnload, LoadTruckType and LoadGroupCode copied from info. A
                // station with no children skips the loop.
                foreach (var citylist in querys)
                {
                    citylist.IsWorkgrooupUnload = info.IsWorkgrooupUnload;
                    citylist.LoadTruckType = info.LoadTruckType;
                    citylist.LoadGroupCode = info.LoadGroupCode;
                    // Each child is written back whole by its own ID, so every other field keeps
                    // the value just read. The result is not checked, so a false return does not
                    // stop the commit.
                    Instance.Update(citylist, citylist.ID, trans);
                }

                trans.Commit();
                return "OK";
            }
            catch (Exception ex)
            {
                // Any exception from the snapshot onward rolls back every step, the backup row
                // included, and returns the message.
                trans.Rollback();
                return ex.Message;
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
            }
        }


        /// <summary>
        /// 修改网点自己维护的信息
        /// </summary>
        /// <returns></returns>
        public bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo)
        {
            // Saves the fields a station maintains itself and reports success as a bool. ret
            // changes only from the affected-row count below.
            bool ret = false;
            var trans = CreateTransaction();
            try
            {
                // The sync row goes in first, in the same transaction as the update. If that
                // insert fails, the exception rolls back, the method returns false, and the update
                // never runs.
                if (syninfo != null)
                {
                    var synInserted = Syn_CityList.Instance.Insert(syninfo, trans);
                    if (!synInserted)
                    {
                        throw new Exception();
                    }
                }

                string sqltext = "";
                // The statement is built by concatenation. Text fields are quoted after SqlEscape
                // doubles their quotes. The two int commission rates are quoted without escaping,
                // and the decimal prices below are inlined bare. For example, CommisionRate 3
                // gives ",CommisionRate='3'" while StartPrice 12.5 gives ",StartPrice=12.5".
                sqltext =
                    "update Tm_Citylist set "
                    + " AreaCode='" + SqlEscape(info.AreaCode) + "'"
                    + ",Tel='" + SqlEscape(info.Tel) + "'"
                    + ",Phone='" + SqlEscape(info.Phone) + "'"
                    + ",CommisionRate='" + info.CommisionRate + "'"
                    + ",CommisionRateSW='" + info.CommisionRateSW + "'"
                    + ",Address='" + SqlEscape(info.Address) + "'"
                    + ",AddressShort='" + SqlEscape(info.AddressShort) + "'"
                    + ",PDAPassWord='" + SqlEscape(info.PDAPassWord) + "'"
                    + ",LenovoInput='" + SqlEscape(info.LenovoInput) + "'"
                    + ",PrincipalIDCard='" + SqlEscape(info.PrincipalIDCard) + "'"
                    + ",IsAutoComplete='" + SqlEscape(info.IsAutoComplete) + "' "
                    ;
                sqltext += ",AreaCode2='" + SqlEscape(info.AreaCode2) + "'"
                    + ",Tel2='" + SqlEscape(info.Tel2) + "'"
                    + ",EarthPosition='" + SqlEscape(info.EarthPosition) + "'"
                    + ",IsDisplayCost='" + SqlEscape(info.IsDisplayCost) + "'"
                    + ",IsCyryReg='" + SqlEscape(info.IsCyryReg) + "'"
                    + ",CyryName='" + SqlEscape(info.CyryName) + "'";
                // The WHERE clause is appended last, so every SET fragment before it must start
                // with a comma and none may come after it.
                sqltext += ",StartPrice=" + info.StartPrice
                + ",WeightPrice1=" + info.WeightPrice1
                 + ",BulkPrice1=" + info.BulkPrice1
                  + ",WeightPrice2=" + info.WeightPrice2
                   + ",BulkPrice2=" + info.BulkPrice2
                   + ",WeightPrice3=" + info.WeightPrice3
                   + ",BulkPrice3=" + info.BulkPrice3
                     + ",CommisionRateSWZZ=" + info.CommisionRateSWZZ
                       + ",ZZHEnableHX='" + SqlEscape(info.ZZHEnableHX) + "'"
                        + ",DefDeliver='" + SqlEscape(info.DefDeliver) + "'"
                    + " where StationId='" + SqlEscape(info.StationID) + "'";
                // The update runs through Instance with trans, so it joins the transaction that
                // holds the sync insert.
                var returnvalue = Instance.SqlExecute(sqltext, trans);
                // The result is true only when at least one row matched the StationID; an unknown
                // station gives false.
                if (returnvalue > 0)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                // Commit runs even when no row was updated, so a sync row inserted above is kept
                // although the method then returns false.
                trans.Commit();

                return ret;
            }
            catch (Exception)

            {
                // Any exception, including one from the sync insert, rolls back and returns false.
                // The exception message is discarded, unlike AddCityList and EditCityList, which
                // return it.
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }


        /// <summary>
        /// 分拨审核时修改网点费率
        /// </summary>
        /// <returns></returns>
        public bool UpdateCityHQCost(CityListInfo info)
        {
            // Writes a station's hub cost figures and puts the cost record back into review.
            // AddDate takes the server time, the auditor and audit date are cleared to null, and
            // HQCostAuditState becomes 0. No transaction is passed, so this runs as a single
            // statement on its own.
            string sqltext = "";
            // Every cost value is written as a quoted literal, so HQMFee 12.5 gives HQMFee='12.5'.
            // Only AddOper and StationID go through SqlEscape.
            sqltext = "update Tm_Citylist set "
                + " HQMFee='" + info.HQMFee + "'"
                + ",HQStartPrice='" + info.HQStartPrice + "'"
                + ",HQWeightPrice='" + info.HQWeightPrice + "'"
                + ",HQBulkPrice='" + info.HQBulkPrice + "'";

            sqltext += ",HQUnloadFeeKG='" + info.HQUnloadFeeKG + "'"
                + ",HQUnloadFeeM3='" + info.HQUnloadFeeM3 + "'"
                + ",HQUnloadSPriceKG='" + info.HQUnloadSPriceKG + "'";

            sqltext += ",HQLoadFeeKG='" + info.HQLoadFeeKG + "'"
                + ",HQLoadFeeM3='" + info.HQLoadFeeM3 + "'"
                + ",HQLoadSPriceKG='" + info.HQLoadSPriceKG + "'";
            // ECentRatio is saved with the cost figures, so changing it also sends the record back
            // to review.
            sqltext += ",ECentRatio='" + info.ECentRatio + "'";
            // Because the audit fields are cleared on every save, each call starts a new review,
            // even when the figures are unchanged.
            sqltext += ",AddOper='" + SqlEscape(info.AddOper) + "'"
                + ",AddDate=getdate(),AuditCostOper=null,AuditCostDate=null,HQCostAuditState=0 where StationId='" + SqlEscape(info.StationID) + "'";

            // The result is true when at least one row had this StationID; zero affected rows
            // gives false.
            int ret = Instance.SqlExecute(sqltext);
            if (ret > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// 修改网点超时设置
        /// </summary>
        /// <returns></returns>
        public bool UpdateTimeLimitSet(CityListInfo info)
        {
            #region 修改的SQL
            // Saves one station's timeout settings in a single statement, with no transaction
            // passed. Int limits are quoted like text: TimeLimitFirst 24 gives
            // TimeLimitFirst='24'. String fields are escaped first.
            string sqltext = "";

            sqltext = "update Tm_Citylist set "
                + " TimeLimitRemit='" + SqlEscape(info.TimeLimitRemit) + "'"
                + ",TimeLimitZZTH='" + SqlEscape(info.TimeLimitZZTH) + "'"
                + ",TimeLimitFirst='" + info.TimeLimitFirst + "'"
                + ",TimeLimitSecond='" + info.TimeLimitSecond + "' ";
            // TimeLimitLeftGoods, YHKHTimeNode, LeftGoodsKHType and IsTag are saved together with
            // the limits. Any caller of this method therefore also overwrites these four with
            // whatever info holds.
            sqltext += ",TimeLimitReach='" + info.TimeLimitReach + "'"
                + ",TimeLimitTake='" + info.TimeLimitTake + "'"
                + ",TimeLimitTrans='" + info.TimeLimitTrans + "'"
                + ",TimeLimitDYDay='" + info.TimeLimitDYDay + "'"
                + ",TimeLimitLeftGoods='" + SqlEscape(info.TimeLimitLeftGoods) + "'"
                + ",YHKHTimeNode='" + SqlEscape(info.YHKHTimeNode) + "'"
                + ",LeftGoodsKHType='" + SqlEscape(info.LeftGoodsKHType) + "'"
                + ",IsTag='" + SqlEscape(info.IsTag) + "'"
            + " where StationId='" + SqlEscape(info.StationID) + "'";
            #endregion
            // The result is true only if a row with this StationID was updated.
            int ret = Instance.SqlExecute(sqltext);
            if (ret > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改网点理赔员设置
        /// </summary>
        /// <returns></returns>
        public bool UpdateClaimerSet(CityListInfo info)
        {
            #region 修改的SQL
            // Claimer and ServiceTel are always written together. A caller changing only one must
            // still supply the current value of the other, or it will be overwritten.
            string sqltext = "";

            sqltext = "update TM_Citylist set "
                + " Claimer='" + SqlEscape(info.Claimer) + "'"
                 + ",ServiceTel='" + SqlEscape(info.ServiceTel) + "'"
            + " where StationId='" + SqlEscape(info.StationID) + "'";
            #endregion
            // The result is true when the StationID matched at least one row, false otherwise.
            int ret = Instance.SqlExecute(sqltext);
            if (ret > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改网点监察员设置
        /// </summary>
        /// <returns></returns>
        public bool UpdateJCYSet(CityListInfo info)
        {
            #region 修改的SQL
            // Only JCYName is written, matched on the escaped StationID.
            string sqltext = "";

            sqltext = "update TM_Citylist set "
                + " JCYName='" + SqlEscape(info.JCYName) + "'"
            + " where StationId='" + SqlEscape(info.StationID) + "'";
            #endregion
            // The result is true when at least one row was updated; an unknown StationID gives
            // false.
            int ret = Instance.SqlExecute(sqltext);
            if (ret > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal; for
            // example, it's becomes it''s. Null comes back as null, and string concatenation turns
            // a null into nothing, so a null field ends up as '' in the statement. No other
            // character is changed.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
