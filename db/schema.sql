-- Schema of the Zendator LMS database for MariaDB 10.11 (lower_case_table_names=1, non-strict sql_mode).
-- Tables: every table the code names - the DAL tables (Zendator.LMS/DALSQL: base("Table","Key"),
-- columns from DataReaderToEntity/GetHashByEntity, types from the entities), the tables named only in
-- SQL text (columns as the SQL uses them), and the security tables T_ACL_* - then the views.
-- An int key named ID is AUTO_INCREMENT (the framework never writes it); columns default to NULL, and
-- to the current time / initial state where the code inserts rows without them.
-- Re-runnable: every object is dropped and created again.
SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

DROP TABLE IF EXISTS `DJ_FreightBill`;
CREATE TABLE `DJ_FreightBill` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `TimeStamp` datetime DEFAULT NULL,
  `HasSynState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `DJ_PopMessage`;
CREATE TABLE `DJ_PopMessage` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MPKID` varchar(100) DEFAULT NULL,
  `EVENTTYPE` varchar(100) DEFAULT NULL,
  `EVENTNAME` varchar(100) DEFAULT NULL,
  `LINKFORM` varchar(100) DEFAULT NULL,
  `TITLE` varchar(200) DEFAULT NULL,
  `CONTENT` text DEFAULT NULL,
  `DOTYPE` varchar(100) DEFAULT NULL,
  `Abstract` text DEFAULT NULL,
  `UserID` varchar(100) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `TimeStamp` datetime DEFAULT NULL,
  `HasSynState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `DJ_PreAllocationData`;
CREATE TABLE `DJ_PreAllocationData` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HasSynState` decimal(18,2) DEFAULT NULL,
  `TimeStamp` datetime DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `CorpFee` decimal(18,2) DEFAULT NULL,
  `CorpFee2` decimal(18,2) DEFAULT NULL,
  `CustomID` varchar(100) DEFAULT NULL,
  `DHPProfit` decimal(18,2) DEFAULT NULL,
  `DHPStationID` varchar(100) DEFAULT NULL,
  `E_YSDate` datetime DEFAULT NULL,
  `EFee` decimal(18,2) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `FCInHQDate` datetime DEFAULT NULL,
  `FFLJZDate` datetime DEFAULT NULL,
  `FHPProfit` decimal(18,2) DEFAULT NULL,
  `FHPStationID` varchar(100) DEFAULT NULL,
  `FP_Date` datetime DEFAULT NULL,
  `FP_VoucherID` int DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `HYXXFValue` decimal(18,2) DEFAULT NULL,
  `IfAllocation` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `LoadFee` decimal(18,2) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `OutSideFeeZB` decimal(18,4) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `PreFPType` varchar(100) DEFAULT NULL,
  `PSFee` decimal(18,2) DEFAULT NULL,
  `RedWordType` varchar(100) DEFAULT NULL,
  `S_YSDate` datetime DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `SFee` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `TakeStation` varchar(100) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `UnloadFee` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `YF_VoucherID` int DEFAULT NULL,
  `YKUnloadFee` decimal(18,2) DEFAULT NULL,
  `ZBXXFValue` decimal(18,2) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `DJ_PreCommisionData`;
CREATE TABLE `DJ_PreCommisionData` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `YS_Station` varchar(100) DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `DSKValue` decimal(18,2) DEFAULT NULL,
  `YS_Date` datetime DEFAULT NULL,
  `RedWordType` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `TimeStamp` datetime DEFAULT NULL,
  `HasSynState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `DJ_PreCommisionDataFin`;
CREATE TABLE `DJ_PreCommisionDataFin` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `YS_Station` varchar(100) DEFAULT NULL,
  `DSKValue` decimal(18,2) DEFAULT NULL,
  `YS_Date` datetime DEFAULT NULL,
  `RedWordType` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `TimeStamp` datetime DEFAULT NULL,
  `HasSynState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `DJ_ThirdModifyHK`;
CREATE TABLE `DJ_ThirdModifyHK` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `TimeStamp` datetime DEFAULT NULL,
  `HasSynState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `EPay_AccountList`;
CREATE TABLE `EPay_AccountList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `orderid` varchar(100) DEFAULT NULL,
  `tradeType` varchar(100) DEFAULT NULL,
  `tradeAmount` decimal(18,2) DEFAULT NULL,
  `tradeFee` decimal(18,2) DEFAULT NULL,
  `tradeRemark` text DEFAULT NULL,
  `tradeTime` datetime DEFAULT NULL,
  `accountAmount` decimal(18,2) DEFAULT NULL,
  `accountDate` datetime DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `EPay_BankRecord`;
CREATE TABLE `EPay_BankRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BankName` varchar(200) DEFAULT NULL,
  `TradeDate` datetime DEFAULT NULL,
  `PayMoney` decimal(18,2) DEFAULT NULL,
  `PayPoundage` decimal(18,2) DEFAULT NULL,
  `AccountMoney` decimal(18,2) DEFAULT NULL,
  `BankSum` decimal(18,2) DEFAULT NULL,
  `AliPaySum` decimal(18,2) DEFAULT NULL,
  `WxPaySum` decimal(18,2) DEFAULT NULL,
  `ShouldPayMoney` decimal(18,2) DEFAULT NULL,
  `ShouldPayPoundage` decimal(18,2) DEFAULT NULL,
  `ShouldAccountMoney` decimal(18,2) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `FactAccountMoney` decimal(18,2) DEFAULT NULL,
  `YesterdayArrearage` decimal(18,2) DEFAULT NULL,
  `TodayArrearage` decimal(18,2) DEFAULT NULL,
  `Arrearage` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `EPay_PdRate`;
CREATE TABLE `EPay_PdRate` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ChannelCode` varchar(100) DEFAULT NULL,
  `PayChannel` varchar(100) DEFAULT NULL,
  `PosName` varchar(100) DEFAULT NULL,
  `PdRate` decimal(18,4) DEFAULT NULL,
  `IsValid` varchar(50) DEFAULT NULL,
  `SeqNo` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `EPay_Record`;
CREATE TABLE `EPay_Record` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EPayType` varchar(100) DEFAULT NULL,
  `DeviceType` varchar(100) DEFAULT NULL,
  `PayStatonID` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `TimeOut` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OrderID` varchar(100) DEFAULT NULL,
  `TradeType` varchar(100) DEFAULT NULL,
  `PayMoney` decimal(18,2) DEFAULT NULL,
  `PdRate` decimal(18,4) DEFAULT NULL,
  `Poundage` decimal(18,2) DEFAULT NULL,
  `FactPayMoney` decimal(18,2) DEFAULT NULL,
  `PayChannel` varchar(100) DEFAULT NULL,
  `PayTime` datetime DEFAULT NULL,
  `SysTime` datetime DEFAULT NULL,
  `SysSumMoney` decimal(18,2) DEFAULT NULL,
  `SysSumPoundage` decimal(18,2) DEFAULT NULL,
  `PayState` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `PZ_PayLoadFee`;
CREATE TABLE `PZ_PayLoadFee` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `billid` varchar(100) DEFAULT NULL,
  `LoadFee` decimal(18,2) DEFAULT NULL,
  `UnloadFee` decimal(18,2) DEFAULT NULL,
  `YKUnloadFee` decimal(18,2) DEFAULT NULL,
  `OperType` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `PZ_Result`;
CREATE TABLE `PZ_Result` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportDate` datetime DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `YSMoney` decimal(18,2) DEFAULT NULL,
  `TFCarriage` decimal(18,2) DEFAULT NULL,
  `TFBFValue` decimal(18,2) DEFAULT NULL,
  `TFCXPSfee` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `YDMoney` decimal(18,2) DEFAULT NULL,
  `PZ` decimal(18,2) DEFAULT NULL,
  `DHFFL` decimal(18,2) DEFAULT NULL,
  `DHTF` decimal(18,2) DEFAULT NULL,
  `DHSH` decimal(18,2) DEFAULT NULL,
  `DHSHF` decimal(18,2) DEFAULT NULL,
  `FHFFL` decimal(18,2) DEFAULT NULL,
  `FHTF` decimal(18,2) DEFAULT NULL,
  `FHSH` decimal(18,2) DEFAULT NULL,
  `FHSHF` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `Syn_CityList`;
CREATE TABLE `Syn_CityList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `branchId` varchar(100) DEFAULT NULL,
  `branchName` varchar(200) DEFAULT NULL,
  `provinceId` varchar(100) DEFAULT NULL,
  `cityId` varchar(100) DEFAULT NULL,
  `areaId` varchar(100) DEFAULT NULL,
  `address` varchar(200) DEFAULT NULL,
  `constactsName` varchar(200) DEFAULT NULL,
  `constactsTel` varchar(100) DEFAULT NULL,
  `constactsPhone` varchar(100) DEFAULT NULL,
  `subCompanyId` varchar(200) DEFAULT NULL,
  `postalCode` varchar(100) DEFAULT NULL,
  `remark` text DEFAULT NULL,
  `SynType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_BlackIP`;
CREATE TABLE `T_ACL_BlackIP` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Name` varchar(100) DEFAULT NULL,
  `AuthorizeType` int DEFAULT NULL,
  `Forbid` int DEFAULT 0,
  `IPStart` varchar(50) DEFAULT NULL,
  `IPEnd` varchar(50) DEFAULT NULL,
  `Note` varchar(500) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_BlackIP_User`;
CREATE TABLE `T_ACL_BlackIP_User` (
  `BlackIP_ID` int DEFAULT NULL,
  `User_ID` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_ExtSys`;
CREATE TABLE `T_ACL_ExtSys` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SysID` varchar(50) DEFAULT NULL,
  `SysName` varchar(200) DEFAULT NULL,
  `InterfaceBaseURL` varchar(200) DEFAULT NULL,
  `IsUse` varchar(50) DEFAULT '1',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_Function`;
CREATE TABLE `T_ACL_Function` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PID` int DEFAULT NULL,
  `Name` varchar(100) DEFAULT NULL,
  `ControlID` varchar(100) DEFAULT NULL,
  `SystemType_ID` varchar(50) DEFAULT NULL,
  `SortCode` varchar(20) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_LoginLog`;
CREATE TABLE `T_ACL_LoginLog` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `User_ID` varchar(50) DEFAULT NULL,
  `LoginName` varchar(50) DEFAULT NULL,
  `FullName` varchar(50) DEFAULT NULL,
  `SystemType_ID` varchar(50) DEFAULT NULL,
  `IPAddress` varchar(50) DEFAULT NULL,
  `MacAddress` varchar(50) DEFAULT NULL,
  `Note` varchar(500) DEFAULT NULL,
  `LastUpdated` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_Menu`;
CREATE TABLE `T_ACL_Menu` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PID` int DEFAULT NULL,
  `Name` varchar(100) DEFAULT NULL,
  `Icon` varchar(100) DEFAULT NULL,
  `Seq` int DEFAULT NULL,
  `FunctionId` varchar(100) DEFAULT NULL,
  `WinformType` varchar(200) DEFAULT NULL,
  `Visible` int DEFAULT 1,
  `SystemType_ID` varchar(50) DEFAULT NULL,
  `Deleted` int DEFAULT 0,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_OperationLog`;
CREATE TABLE `T_ACL_OperationLog` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `User_ID` varchar(50) DEFAULT NULL,
  `TableName` varchar(100) DEFAULT NULL,
  `OperationType` varchar(20) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_OperationLogSetting`;
CREATE TABLE `T_ACL_OperationLogSetting` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TableName` varchar(100) DEFAULT NULL,
  `InsertLog` int DEFAULT 0,
  `UpdateLog` int DEFAULT 0,
  `DeleteLog` int DEFAULT 0,
  `Forbid` int DEFAULT 0,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_OU`;
CREATE TABLE `T_ACL_OU` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PID` int DEFAULT NULL,
  `HandNo` varchar(50) DEFAULT NULL,
  `Name` varchar(100) DEFAULT NULL,
  `Category` varchar(20) DEFAULT NULL,
  `SortCode` varchar(20) DEFAULT NULL,
  `Enabled` int DEFAULT 1,
  `Deleted` int DEFAULT 0,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_OU_Role`;
CREATE TABLE `T_ACL_OU_Role` (
  `OU_ID` int DEFAULT NULL,
  `Role_ID` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_OU_User`;
CREATE TABLE `T_ACL_OU_User` (
  `OU_ID` int DEFAULT NULL,
  `User_ID` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_Role`;
CREATE TABLE `T_ACL_Role` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Name` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_Role_Function`;
CREATE TABLE `T_ACL_Role_Function` (
  `Role_ID` int DEFAULT NULL,
  `Function_ID` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_User`;
CREATE TABLE `T_ACL_User` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Name` varchar(50) DEFAULT NULL,
  `FullName` varchar(50) DEFAULT NULL,
  `Password` varchar(100) DEFAULT NULL,
  `Dept_ID` int DEFAULT NULL,
  `Company_ID` int DEFAULT NULL,
  `StationID` varchar(50) DEFAULT NULL,
  `WorkerGroup` varchar(50) DEFAULT NULL,
  `IsOnlyFillBill` int DEFAULT 0,
  `IsExpire` int DEFAULT 0,
  `Deleted` int DEFAULT 0,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_User_Role`;
CREATE TABLE `T_ACL_User_Role` (
  `User_ID` int DEFAULT NULL,
  `Role_ID` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_ACL_UserStationRelation`;
CREATE TABLE `T_ACL_UserStationRelation` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `CStationID` varchar(100) DEFAULT NULL,
  `RType` varchar(100) DEFAULT NULL,
  `UserName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_KH_CityDayStat`;
CREATE TABLE `T_KH_CityDayStat` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `ReportDate` datetime DEFAULT NULL,
  `FCCarriage` decimal(18,2) DEFAULT NULL,
  `CBCarriage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_KH_CityStandard`;
CREATE TABLE `T_KH_CityStandard` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `SType` varchar(100) DEFAULT NULL,
  `IsOutside` varchar(100) DEFAULT NULL,
  `Year` int DEFAULT NULL,
  `Month1Task` decimal(18,2) DEFAULT NULL,
  `Month2Task` decimal(18,2) DEFAULT NULL,
  `Month3Task` decimal(18,2) DEFAULT NULL,
  `Month4Task` decimal(18,2) DEFAULT NULL,
  `Month5Task` decimal(18,2) DEFAULT NULL,
  `Month6Task` decimal(18,2) DEFAULT NULL,
  `Month7Task` decimal(18,2) DEFAULT NULL,
  `Month8Task` decimal(18,2) DEFAULT NULL,
  `Month9Task` decimal(18,2) DEFAULT NULL,
  `Month10Task` decimal(18,2) DEFAULT NULL,
  `Month11Task` decimal(18,2) DEFAULT NULL,
  `Month12Task` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_WX_App_User`;
CREATE TABLE `T_WX_App_User` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `UserName` varchar(200) DEFAULT NULL,
  `Password` varchar(100) DEFAULT NULL,
  `OpenID` varchar(100) DEFAULT NULL,
  `IDNumber` varchar(100) DEFAULT NULL,
  `Mobile` varchar(100) DEFAULT NULL,
  `IsDel` int DEFAULT NULL,
  `ImgUrl` text DEFAULT NULL,
  `NickName` varchar(200) DEFAULT NULL,
  `Sex` varchar(100) DEFAULT NULL,
  `Province` varchar(100) DEFAULT NULL,
  `City` varchar(100) DEFAULT NULL,
  `County` varchar(100) DEFAULT NULL,
  `DefaultStationID` varchar(100) DEFAULT NULL,
  `DefaultStationName` varchar(200) DEFAULT NULL,
  `LastLogin` datetime DEFAULT NULL,
  `OpenIDLoginTimes` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_WX_Order`;
CREATE TABLE `T_WX_Order` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `UserID` int DEFAULT NULL,
  `OrderNo` varchar(100) DEFAULT NULL,
  `ExtBillID` varchar(100) DEFAULT NULL,
  `wxOperID` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `StartStationName` varchar(200) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `EndStationName` varchar(200) DEFAULT NULL,
  `EndStationIDT` varchar(100) DEFAULT NULL,
  `EndStationNameT` varchar(200) DEFAULT NULL,
  `SendUserName` varchar(200) DEFAULT NULL,
  `SendUserPhone` varchar(100) DEFAULT NULL,
  `SendAddress` varchar(200) DEFAULT NULL,
  `ReceiveUserName` varchar(200) DEFAULT NULL,
  `ReceiveUserPhone` varchar(100) DEFAULT NULL,
  `ReceiveAddress` varchar(200) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  `PackType` varchar(100) DEFAULT NULL,
  `GoodsNum` int DEFAULT NULL,
  `GoodsWeight` decimal(18,4) DEFAULT NULL,
  `GoodsVolume` decimal(18,2) DEFAULT NULL,
  `PayType` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `FreightValue` decimal(18,2) DEFAULT NULL,
  `BFRate` decimal(18,4) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `DeliverType` varchar(100) DEFAULT NULL,
  `IsBTWF` varchar(100) DEFAULT NULL,
  `IsKongHuo` varchar(100) DEFAULT NULL,
  `ISBackTicket` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Status` int DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OrderSource` int DEFAULT NULL,
  `TotalFee` decimal(18,2) DEFAULT NULL,
  `IsDel` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `T_WX_User`;
CREATE TABLE `T_WX_User` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OpenID` varchar(100) DEFAULT NULL,
  `Mobile` varchar(100) DEFAULT NULL,
  `IDNumber` varchar(100) DEFAULT NULL,
  `scardnum` varchar(100) DEFAULT NULL,
  `NickName` varchar(200) DEFAULT NULL,
  `IsDel` int DEFAULT 0,
  `AddTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TB_DictData`;
CREATE TABLE `TB_DictData` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DictType_ID` int DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `Value` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Seq` varchar(50) DEFAULT NULL,
  `Editor` varchar(100) DEFAULT NULL,
  `LastUpdated` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TB_DictType`;
CREATE TABLE `TB_DictType` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PID` int DEFAULT -1,
  `Name` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Seq` varchar(50) DEFAULT NULL,
  `Editor` varchar(100) DEFAULT NULL,
  `LastUpdated` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TB_FileUpload`;
CREATE TABLE `TB_FileUpload` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Owner_ID` varchar(100) DEFAULT NULL,
  `AttachmentGUID` varchar(100) DEFAULT NULL,
  `FileName` varchar(200) DEFAULT NULL,
  `BasePath` varchar(200) DEFAULT NULL,
  `SavePath` text DEFAULT NULL,
  `Category` varchar(100) DEFAULT NULL,
  `FileSize` int DEFAULT NULL,
  `FileExtend` varchar(50) DEFAULT NULL,
  `Editor` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `DeleteFlag` int DEFAULT 0,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_Claims`;
CREATE TABLE `TC_Claims` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillId` varchar(100) DEFAULT NULL,
  `ClaimId` varchar(100) DEFAULT NULL,
  `ReportPerson` varchar(100) DEFAULT NULL,
  `ReportTime` datetime DEFAULT NULL,
  `ReportContent` text DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `State` int DEFAULT NULL,
  `OverruledPerson` varchar(100) DEFAULT NULL,
  `OverruledTime` datetime DEFAULT NULL,
  `SurveyPerson` varchar(100) DEFAULT NULL,
  `SurveyResult` text DEFAULT NULL,
  `SurveyTime` datetime DEFAULT NULL,
  `ClaimType` varchar(100) DEFAULT NULL,
  `ClaimPlace` varchar(100) DEFAULT NULL,
  `ClaimCost` decimal(18,2) DEFAULT NULL,
  `ReverseStation` varchar(100) DEFAULT NULL,
  `ReverseMoney` decimal(18,2) DEFAULT NULL,
  `CliamReason` text DEFAULT NULL,
  `ClaimPerson` varchar(100) DEFAULT NULL,
  `ClaimTime` datetime DEFAULT NULL,
  `AuditPerson` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `PayeePerson` varchar(100) DEFAULT NULL,
  `PayeeTime` datetime DEFAULT NULL,
  `PayeePaper` varchar(100) DEFAULT NULL,
  `PayeeMemo` text DEFAULT NULL,
  `PutOutPerson` varchar(100) DEFAULT NULL,
  `CancelPerson` varchar(100) DEFAULT NULL,
  `CancelTime` datetime DEFAULT NULL,
  `CancelRemark` text DEFAULT NULL,
  `AttachGUID` varchar(200) DEFAULT NULL,
  `DeclareMoney` decimal(18,2) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `Scard` varchar(200) DEFAULT NULL,
  `DName` varchar(200) DEFAULT NULL,
  `Dcard` varchar(200) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `YKState` varchar(100) DEFAULT NULL,
  `DCOverTime` datetime DEFAULT NULL,
  `STel` varchar(100) DEFAULT NULL,
  `DTel` varchar(100) DEFAULT NULL,
  `SourceType` varchar(100) DEFAULT NULL,
  `PayBank` varchar(200) DEFAULT NULL,
  `PayCardName` varchar(200) DEFAULT NULL,
  `PayBankCard` varchar(200) DEFAULT NULL,
  `ClaimantType` varchar(100) DEFAULT NULL,
  `GoodsAttahGUID` varchar(200) DEFAULT NULL,
  `AuditStateRecord` text DEFAULT NULL,
  `AuditStatePic` varchar(100) DEFAULT NULL,
  `TransState` varchar(100) DEFAULT NULL,
  `RegionFZR` varchar(100) DEFAULT NULL,
  `ReportDept` varchar(100) DEFAULT NULL,
  `HYCard` varchar(200) DEFAULT NULL,
  `IsQuickClaims` varchar(100) DEFAULT NULL,
  `GoodsClass` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_ClaimsDetail`;
CREATE TABLE `TC_ClaimsDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `CliamsId` int DEFAULT NULL,
  `DutyType` varchar(100) DEFAULT NULL,
  `DutyId` varchar(100) DEFAULT NULL,
  `DutyName` varchar(200) DEFAULT NULL,
  `DutyCost` decimal(18,2) DEFAULT NULL,
  `SortCenter` varchar(100) DEFAULT NULL,
  `DutyPerson` varchar(100) DEFAULT NULL,
  `SortCenterName` varchar(200) DEFAULT NULL,
  `DutyPersonName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_ClaimsDetail_Tmp`;
CREATE TABLE `TC_ClaimsDetail_Tmp` (
  `ID` int DEFAULT NULL,
  `CliamsId` int DEFAULT NULL,
  `DutyType` varchar(100) DEFAULT NULL,
  `DutyId` varchar(100) DEFAULT NULL,
  `DutyName` varchar(200) DEFAULT NULL,
  `DutyCost` decimal(18,2) DEFAULT NULL,
  `SortCenter` varchar(100) DEFAULT NULL,
  `DutyPerson` varchar(100) DEFAULT NULL,
  `SortCenterName` varchar(200) DEFAULT NULL,
  `DutyPersonName` varchar(200) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_ClaimsDetailYK`;
CREATE TABLE `TC_ClaimsDetailYK` (
  `CliamsId` int DEFAULT NULL,
  `DutyType` varchar(100) DEFAULT NULL,
  `DutyId` varchar(100) DEFAULT NULL,
  `DutyPerson` varchar(100) DEFAULT NULL,
  `DutyCost` decimal(18,2) DEFAULT NULL,
  `DutyDate` datetime DEFAULT NULL,
  `DutyState` varchar(50) DEFAULT NULL,
  `DutyName` varchar(200) DEFAULT NULL,
  `DutyPersonName` varchar(200) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_Complaints`;
CREATE TABLE `TC_Complaints` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `AddTime` datetime DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `ComplaintsMan` varchar(100) DEFAULT NULL,
  `ComplaintsObject` varchar(100) DEFAULT NULL,
  `ComplaintsName` varchar(200) DEFAULT NULL,
  `ComplaintsType` varchar(100) DEFAULT NULL,
  `Description` text DEFAULT NULL,
  `DowithResult` text DEFAULT NULL,
  `LastTime` datetime DEFAULT NULL,
  `LastOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_ConsumeList`;
CREATE TABLE `TC_ConsumeList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `ConsumeType` varchar(100) DEFAULT NULL,
  `ConsumeDate` datetime DEFAULT NULL,
  `Cash` decimal(18,2) DEFAULT NULL,
  `ConsumeFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Balance` decimal(18,2) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_Interest`;
CREATE TABLE `TC_Interest` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `InterestDate` datetime DEFAULT NULL,
  `Principal` decimal(18,2) DEFAULT NULL,
  `Interest` decimal(18,2) DEFAULT NULL,
  `HadMemory` text DEFAULT NULL,
  `MemoryTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MarketGoods`;
CREATE TABLE `TC_MarketGoods` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `GoodsID` varchar(200) DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MarketSurvey`;
CREATE TABLE `TC_MarketSurvey` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationName` varchar(200) DEFAULT NULL,
  `SuveyPerson` varchar(100) DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  `LinkPhone` varchar(100) DEFAULT NULL,
  `LogisticsCorp` varchar(100) DEFAULT NULL,
  `IsVip` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MemberLevel`;
CREATE TABLE `TC_MemberLevel` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `BaseLine` int DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MemberPointList`;
CREATE TABLE `TC_MemberPointList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberId` varchar(100) DEFAULT NULL,
  `LastPoints` int DEFAULT NULL,
  `Points` int DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `BillId` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MemberRelation`;
CREATE TABLE `TC_MemberRelation` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `Sphone` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MemberS`;
CREATE TABLE `TC_MemberS` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OpeningStation` varchar(100) DEFAULT NULL,
  `MemberID` varchar(100) DEFAULT NULL,
  `MemberName` varchar(200) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `OpeningBank` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `CardName` varchar(200) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `SumBalance` decimal(18,2) DEFAULT NULL,
  `Savings` decimal(18,2) DEFAULT NULL,
  `SumCarriage` decimal(18,2) DEFAULT NULL,
  `LevelCode` varchar(100) DEFAULT NULL,
  `SumPoints` int DEFAULT NULL,
  `IsBlackList` text DEFAULT NULL,
  `LastMDate` datetime DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `OldMemberID` varchar(100) DEFAULT NULL,
  `Birthday` datetime DEFAULT NULL,
  `Sex` varchar(100) DEFAULT NULL,
  `Company` varchar(200) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `MDate` datetime DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `PayType` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `TaxType` varchar(100) DEFAULT NULL,
  `BalanceStation` varchar(100) DEFAULT NULL,
  `IsBack` varchar(100) DEFAULT NULL,
  `IsSMSSend` varchar(100) DEFAULT NULL,
  `LastSendDate` datetime DEFAULT NULL,
  `IsVIP` varchar(100) DEFAULT NULL,
  `SumLineGoodsName` varchar(200) DEFAULT NULL,
  `IfDiscount` varchar(100) DEFAULT NULL,
  `DiscountType` varchar(100) DEFAULT NULL,
  `DiscountPrice` decimal(18,4) DEFAULT NULL,
  `DiscountRate` decimal(18,4) DEFAULT NULL,
  `IsOnline` varchar(100) DEFAULT NULL,
  `TransLB` varchar(100) DEFAULT NULL,
  `MemberTakeDays` int DEFAULT NULL,
  `AllowInform` varchar(100) DEFAULT NULL,
  `DiscountStationIDs` text DEFAULT NULL,
  `HKBankName` varchar(200) DEFAULT NULL,
  `HKBankCard` varchar(200) DEFAULT NULL,
  `HKCardName` varchar(200) DEFAULT NULL,
  `IsSupportFastest` varchar(100) DEFAULT NULL,
  `SupportFastestStationIDs` text DEFAULT NULL,
  `MustBF` varchar(100) DEFAULT NULL,
  `PoundageLimit` int DEFAULT NULL,
  `LastMOper` varchar(100) DEFAULT NULL,
  `YF_YPJS` decimal(18,2) DEFAULT NULL,
  `YF_XPJS` decimal(18,2) DEFAULT NULL,
  `YF_AddGoods` decimal(18,2) DEFAULT NULL,
  `QJ_YPYF` decimal(18,2) DEFAULT NULL,
  `QJ_XPJS` decimal(18,2) DEFAULT NULL,
  `QJ_AddGoods` decimal(18,2) DEFAULT NULL,
  `HH_YPJS` decimal(18,2) DEFAULT NULL,
  `HH_XPJS` decimal(18,2) DEFAULT NULL,
  `HH_AddGoods` decimal(18,2) DEFAULT NULL,
  `MLastFreightName` varchar(200) DEFAULT NULL,
  `MLastPack` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_MemberSName`;
CREATE TABLE `TC_MemberSName` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `SendName` varchar(200) DEFAULT NULL,
  `SendPhone` varchar(100) DEFAULT NULL,
  `LastFreightName` varchar(200) DEFAULT NULL,
  `LastPack` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_Receiver`;
CREATE TABLE `TC_Receiver` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EndStation` varchar(100) DEFAULT NULL,
  `Reveiver` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `IsSendSMS` varchar(100) DEFAULT NULL,
  `ReceiveUnit` varchar(200) DEFAULT NULL,
  `LastDate` datetime DEFAULT NULL,
  `ReceiverType` varchar(100) DEFAULT NULL,
  `ReceiverID` varchar(100) DEFAULT NULL,
  `R_payment` varchar(100) DEFAULT NULL,
  `R_ISBackTicket` varchar(100) DEFAULT NULL,
  `R_TransType` varchar(100) DEFAULT NULL,
  `R_AddPerson` varchar(100) DEFAULT NULL,
  `R_AddDate` datetime DEFAULT NULL,
  `R_AddStation` varchar(100) DEFAULT NULL,
  `R_LastStation` varchar(100) DEFAULT NULL,
  `R_LastPerson` varchar(100) DEFAULT NULL,
  `R_LastSendDate` datetime DEFAULT NULL,
  `IDNumber` varchar(100) DEFAULT NULL,
  `IsBlackList` text DEFAULT NULL,
  `IsCommision` varchar(100) DEFAULT NULL,
  `IsBFValue` varchar(100) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `LastFreightName` varchar(200) DEFAULT NULL,
  `LastPack` varchar(100) DEFAULT NULL,
  `PLocation` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_SavingsChg`;
CREATE TABLE `TC_SavingsChg` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `InCash` decimal(18,2) DEFAULT NULL,
  `OutCash` decimal(18,2) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `Balance` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TC_WorkerInfo`;
CREATE TABLE `TC_WorkerInfo` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `WorkerName` varchar(200) DEFAULT NULL,
  `WorkerNumber` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `WorkerState` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Birthday` datetime DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `Adresse` varchar(100) DEFAULT NULL,
  `JoinDate` datetime DEFAULT NULL,
  `LeaveDate` datetime DEFAULT NULL,
  `OtherName` varchar(200) DEFAULT NULL,
  `OtheTel` varchar(100) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `AddName` varchar(200) DEFAULT NULL,
  `AddDate` datetime DEFAULT NULL,
  `UpName` varchar(200) DEFAULT NULL,
  `UpDates` datetime DEFAULT NULL,
  `IsDelete` varchar(100) DEFAULT NULL,
  `Nubers` int DEFAULT NULL,
  `WxAppPsw` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `tempFC`;
CREATE TABLE `tempFC` (
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SAddress` varchar(200) DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `CorpRatio` decimal(18,4) DEFAULT NULL,
  `LoadFeeRate` decimal(18,4) DEFAULT NULL,
  `TransferFeeRate` decimal(18,4) DEFAULT NULL,
  `UnLoadFeeRate` decimal(18,4) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `tempFC2022`;
CREATE TABLE `tempFC2022` (
  `EndStation` varchar(100) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `eaddress` varchar(200) DEFAULT NULL,
  `saddress` varchar(200) DEFAULT NULL,
  `CorpRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `LF_CRate` decimal(18,4) DEFAULT NULL,
  `LF_ERate` decimal(18,4) DEFAULT NULL,
  `LF_SRate` decimal(18,4) DEFAULT NULL,
  `LoadFeeRate` decimal(18,4) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `TF_CRate` decimal(18,4) DEFAULT NULL,
  `TF_ERate` decimal(18,4) DEFAULT NULL,
  `TF_SRate` decimal(18,4) DEFAULT NULL,
  `TransferFeeRate` decimal(18,4) DEFAULT NULL,
  `UF_CRate` decimal(18,4) DEFAULT NULL,
  `UF_ERate` decimal(18,4) DEFAULT NULL,
  `UF_SRate` decimal(18,4) DEFAULT NULL,
  `UnloadFeeRate` decimal(18,4) DEFAULT NULL,
  `YTC_CRate` decimal(18,4) DEFAULT NULL,
  `YTC_ERate` decimal(18,4) DEFAULT NULL,
  `YTC_SRate` decimal(18,4) DEFAULT NULL,
  `YTCorp` decimal(18,2) DEFAULT NULL,
  `YTE_CRate` decimal(18,4) DEFAULT NULL,
  `YTE_ERate` decimal(18,4) DEFAULT NULL,
  `YTE_SRate` decimal(18,4) DEFAULT NULL,
  `YTEStation` decimal(18,2) DEFAULT NULL,
  `YTS_CRate` decimal(18,4) DEFAULT NULL,
  `YTS_ERate` decimal(18,4) DEFAULT NULL,
  `YTS_SRate` decimal(18,4) DEFAULT NULL,
  `YTSStation` decimal(18,2) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `tempSWFC`;
CREATE TABLE `tempSWFC` (
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SAddress` varchar(200) DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `SCentRatio` decimal(18,4) DEFAULT NULL,
  `ECentRatio` decimal(18,4) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_Arrange`;
CREATE TABLE `TF_Arrange` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ArrangeType` varchar(100) DEFAULT NULL,
  `ArrangeDate` datetime DEFAULT NULL,
  `TruckID` int DEFAULT NULL,
  `TruckCode` varchar(100) DEFAULT NULL,
  `CrossStations` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `BalanceType` varchar(100) DEFAULT NULL,
  `TruckFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `LeaveDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `IsBalance` varchar(100) DEFAULT NULL,
  `BalanceTruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceOperName` varchar(200) DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_BackTicketBalance`;
CREATE TABLE `TF_BackTicketBalance` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPKID` int DEFAULT NULL,
  `BackticketState` varchar(50) DEFAULT NULL,
  `StationOper` varchar(100) DEFAULT NULL,
  `StationDate` datetime DEFAULT NULL,
  `MoneyOper` varchar(100) DEFAULT NULL,
  `MoneyDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_BillDetail`;
CREATE TABLE `TF_BillDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `RowNO` int DEFAULT NULL,
  `GoodsID` int DEFAULT NULL,
  `GoodsNum` int DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  `BalanceUnitPrice` decimal(18,4) DEFAULT NULL,
  `Weight` decimal(18,4) DEFAULT NULL,
  `Bulk` decimal(18,4) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `GoodsCode` varchar(200) DEFAULT NULL,
  `BalancePrice` decimal(18,4) DEFAULT NULL,
  `BalanceDeliver` decimal(18,2) DEFAULT NULL,
  `Pack` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_CommisionFreezeList`;
CREATE TABLE `TF_CommisionFreezeList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `FreezeDate` datetime DEFAULT NULL,
  `FreezeUnit` varchar(200) DEFAULT NULL,
  `FreezeDepartment` varchar(100) DEFAULT NULL,
  `FreezeOper` varchar(100) DEFAULT NULL,
  `FreezeMemo` text DEFAULT NULL,
  `UnFreezeDate` datetime DEFAULT NULL,
  `UnFreezeUnit` varchar(200) DEFAULT NULL,
  `UnFreezeDepartment` varchar(100) DEFAULT NULL,
  `UnFreezeOper` varchar(100) DEFAULT NULL,
  `UnFreezeMemo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `FreezeUnitId` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_CommisionFreezeName`;
CREATE TABLE `TF_CommisionFreezeName` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MemberID` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `CloaseTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightAddMemo`;
CREATE TABLE `TF_FreightAddMemo` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `MemoType` text DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `AddDate` datetime DEFAULT NULL,
  `AddUserName` varchar(200) DEFAULT NULL,
  `OperStation` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBackApply`;
CREATE TABLE `TF_FreightBackApply` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkId` int DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `ApplyPerson` varchar(100) DEFAULT NULL,
  `ApplyDate` datetime DEFAULT NULL,
  `ApplyReason` text DEFAULT NULL,
  `DealPerson` varchar(100) DEFAULT NULL,
  `DealDate` datetime DEFAULT NULL,
  `DealResult` text DEFAULT NULL,
  `DealState` varchar(100) DEFAULT NULL,
  `StartState` varchar(100) DEFAULT NULL,
  `EndState` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBackCenter`;
CREATE TABLE `TF_FreightBackCenter` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `BackDate` datetime DEFAULT NULL,
  `BackOperator` varchar(100) DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `OutDate` datetime DEFAULT NULL,
  `OutOperator` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Receiver` varchar(100) DEFAULT NULL,
  `ReceiverDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBill`;
CREATE TABLE `TF_FreightBill` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillCode` varchar(100) DEFAULT NULL,
  `ExtBillID` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCity` varchar(100) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `ISBackTicket` varchar(100) DEFAULT NULL,
  `ISWaitInform` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  `FreightName` varchar(200) DEFAULT NULL,
  `Pack` varchar(100) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `Weight` decimal(18,4) DEFAULT NULL,
  `Bulk` decimal(18,4) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `PrintTimes` int DEFAULT NULL,
  `BillType` varchar(100) DEFAULT NULL,
  `RelationBillID` varchar(100) DEFAULT NULL,
  `BillProperty` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `DeliverType` varchar(100) DEFAULT NULL,
  `FreightValue` decimal(18,2) DEFAULT NULL,
  `BFRate` decimal(18,4) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `XXFIsPutout` varchar(100) DEFAULT NULL,
  `TaxType` varchar(100) DEFAULT NULL,
  `TaxRate` decimal(18,4) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `FillName` varchar(200) DEFAULT NULL,
  `FillDate` datetime DEFAULT NULL,
  `PrivateCode` varchar(100) DEFAULT NULL,
  `FillCorp` varchar(100) DEFAULT NULL,
  `FillDept` varchar(100) DEFAULT NULL,
  `FillStation` varchar(100) DEFAULT NULL,
  `SmsInform` int DEFAULT NULL,
  `TelInform` int DEFAULT NULL,
  `CommisionFreezeState` varchar(100) DEFAULT NULL,
  `LostState` varchar(100) DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `WhiteAuditState` varchar(100) DEFAULT NULL,
  `FinanceMemo` text DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `CarriageTotal` decimal(18,2) DEFAULT NULL,
  `IsBTWF` varchar(100) DEFAULT NULL,
  `BackState` varchar(100) DEFAULT NULL,
  `SignedNum` int DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `BalancePerson` varchar(100) DEFAULT NULL,
  `RawSHFValue` decimal(18,2) DEFAULT NULL,
  `Reviewed` varchar(100) DEFAULT NULL,
  `MemberComCancel` varchar(100) DEFAULT NULL,
  `IsHCTH` varchar(100) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `TelInMemo` text DEFAULT NULL,
  `TFSHF` decimal(18,2) DEFAULT NULL,
  `XXFZB` decimal(18,4) DEFAULT NULL,
  `ReceiverId` varchar(100) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `FP_Type` varchar(100) DEFAULT NULL,
  `IsSpecialGoods` varchar(200) DEFAULT NULL,
  `TransferType` varchar(100) DEFAULT NULL,
  `SHRAddress` varchar(200) DEFAULT NULL,
  `OverPriceFee` decimal(18,4) DEFAULT NULL,
  `IsThreePassPlus` varchar(100) DEFAULT NULL,
  `IsBreakablePlus` varchar(100) DEFAULT NULL,
  `IsPreBill` varchar(100) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `BackSFeeState` int DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `RawState` varchar(100) DEFAULT NULL,
  `FUnloadFee` decimal(18,2) DEFAULT NULL,
  `FLoadFee` decimal(18,2) DEFAULT NULL,
  `FYKUnloadFee` decimal(18,2) DEFAULT NULL,
  `XXFHY` decimal(18,2) DEFAULT NULL,
  `PSFeeRatio` decimal(18,4) DEFAULT NULL,
  `PSFee` decimal(18,2) DEFAULT NULL,
  `IsQuickSend` varchar(100) DEFAULT NULL,
  `CXPSFee` int DEFAULT NULL,
  `BalanceWeight` int DEFAULT NULL,
  `SpecialGoodsType` varchar(200) DEFAULT NULL,
  `CostPriceType` varchar(100) DEFAULT NULL,
  `SHFIsPutout` varchar(100) DEFAULT NULL,
  `BackSFeePutDate` datetime DEFAULT NULL,
  `HDBalanceState` varchar(100) DEFAULT NULL,
  `IsCreateTruckBill` varchar(100) DEFAULT NULL,
  `WXInform` decimal(18,2) DEFAULT NULL,
  `HDBalanceDate` datetime DEFAULT NULL,
  `EndStationSignedType` varchar(100) DEFAULT NULL,
  `HasUploadPolice` varchar(100) DEFAULT NULL,
  `UploadPoliceDate` datetime DEFAULT NULL,
  `HDBalanceIDCard` varchar(200) DEFAULT NULL,
  `HDBalancePerson` varchar(100) DEFAULT NULL,
  `EndStationSignedNum` int DEFAULT NULL,
  `BackSFeePutName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBill_Bak`;
CREATE TABLE `TF_FreightBill_Bak` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillCode` varchar(100) DEFAULT NULL,
  `ExtBillID` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCity` varchar(100) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `ISBackTicket` varchar(100) DEFAULT NULL,
  `ISWaitInform` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  `FreightName` varchar(200) DEFAULT NULL,
  `Pack` varchar(100) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `Weight` decimal(18,4) DEFAULT NULL,
  `Bulk` decimal(18,4) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `PrintTimes` int DEFAULT NULL,
  `BillType` varchar(100) DEFAULT NULL,
  `RelationBillID` varchar(100) DEFAULT NULL,
  `BillProperty` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `DeliverType` varchar(100) DEFAULT NULL,
  `FreightValue` decimal(18,2) DEFAULT NULL,
  `BFRate` decimal(18,4) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `XXFIsPutout` varchar(100) DEFAULT NULL,
  `TaxType` varchar(100) DEFAULT NULL,
  `TaxRate` decimal(18,4) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `FillName` varchar(200) DEFAULT NULL,
  `FillDate` datetime DEFAULT NULL,
  `PrivateCode` varchar(100) DEFAULT NULL,
  `FillCorp` varchar(100) DEFAULT NULL,
  `FillDept` varchar(100) DEFAULT NULL,
  `FillStation` varchar(100) DEFAULT NULL,
  `SmsInform` int DEFAULT NULL,
  `TelInform` int DEFAULT NULL,
  `CommisionFreezeState` varchar(100) DEFAULT NULL,
  `LostState` varchar(100) DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `WhiteAuditState` varchar(100) DEFAULT NULL,
  `FinanceMemo` text DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `CarriageTotal` decimal(18,2) DEFAULT NULL,
  `IsBTWF` varchar(100) DEFAULT NULL,
  `BackState` varchar(100) DEFAULT NULL,
  `SignedNum` int DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `BalancePerson` varchar(100) DEFAULT NULL,
  `RawSHFValue` decimal(18,2) DEFAULT NULL,
  `Reviewed` varchar(100) DEFAULT NULL,
  `MemberComCancel` varchar(100) DEFAULT NULL,
  `IsHCTH` varchar(100) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `TelInMemo` text DEFAULT NULL,
  `TFSHF` decimal(18,2) DEFAULT NULL,
  `XXFZB` decimal(18,4) DEFAULT NULL,
  `ReceiverId` varchar(100) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `FP_Type` varchar(100) DEFAULT NULL,
  `IsSpecialGoods` varchar(200) DEFAULT NULL,
  `TransferType` varchar(100) DEFAULT NULL,
  `SHRAddress` varchar(200) DEFAULT NULL,
  `OverPriceFee` decimal(18,4) DEFAULT NULL,
  `IsThreePassPlus` varchar(100) DEFAULT NULL,
  `IsBreakablePlus` varchar(100) DEFAULT NULL,
  `IsPreBill` varchar(100) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `BackSFeeState` int DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `RawState` varchar(100) DEFAULT NULL,
  `FUnloadFee` decimal(18,2) DEFAULT NULL,
  `FLoadFee` decimal(18,2) DEFAULT NULL,
  `FYKUnloadFee` decimal(18,2) DEFAULT NULL,
  `XXFHY` decimal(18,2) DEFAULT NULL,
  `PSFeeRatio` decimal(18,4) DEFAULT NULL,
  `PSFee` decimal(18,2) DEFAULT NULL,
  `IsQuickSend` varchar(100) DEFAULT NULL,
  `CXPSFee` int DEFAULT NULL,
  `BalanceWeight` int DEFAULT NULL,
  `SpecialGoodsType` varchar(200) DEFAULT NULL,
  `CostPriceType` varchar(100) DEFAULT NULL,
  `SHFIsPutout` varchar(100) DEFAULT NULL,
  `BackSFeePutDate` datetime DEFAULT NULL,
  `HDBalanceState` varchar(100) DEFAULT NULL,
  `IsCreateTruckBill` varchar(100) DEFAULT NULL,
  `WXInform` decimal(18,2) DEFAULT NULL,
  `HDBalanceDate` datetime DEFAULT NULL,
  `EndStationSignedType` varchar(100) DEFAULT NULL,
  `HasUploadPolice` varchar(100) DEFAULT NULL,
  `UploadPoliceDate` datetime DEFAULT NULL,
  `HDBalanceIDCard` varchar(200) DEFAULT NULL,
  `HDBalancePerson` varchar(100) DEFAULT NULL,
  `EndStationSignedNum` int DEFAULT NULL,
  `BackSFeePutName` varchar(200) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBill_Pre`;
CREATE TABLE `TF_FreightBill_Pre` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillCode` varchar(100) DEFAULT NULL,
  `ExtBillID` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCity` varchar(100) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `ISBackTicket` varchar(100) DEFAULT NULL,
  `ISWaitInform` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  `FreightName` varchar(200) DEFAULT NULL,
  `Pack` varchar(100) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `Weight` decimal(18,4) DEFAULT NULL,
  `FreightBulk` decimal(18,4) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `PrintTimes` int DEFAULT NULL,
  `BillType` varchar(100) DEFAULT NULL,
  `RelationBillID` varchar(100) DEFAULT NULL,
  `BillProperty` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `DeliverType` varchar(100) DEFAULT NULL,
  `FreightValue` decimal(18,2) DEFAULT NULL,
  `BFRate` decimal(18,4) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `XXFIsPutout` varchar(100) DEFAULT NULL,
  `TaxType` varchar(100) DEFAULT NULL,
  `TaxRate` decimal(18,4) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `FillName` varchar(200) DEFAULT NULL,
  `FillDate` datetime DEFAULT NULL,
  `PrivateCode` varchar(100) DEFAULT NULL,
  `FillCorp` varchar(100) DEFAULT NULL,
  `FillDept` varchar(100) DEFAULT NULL,
  `FillStation` varchar(100) DEFAULT NULL,
  `SmsInform` int DEFAULT NULL,
  `TelInform` int DEFAULT NULL,
  `CommisionFreezeState` varchar(100) DEFAULT NULL,
  `LostState` varchar(100) DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `WhiteAuditState` varchar(100) DEFAULT NULL,
  `FinanceMemo` text DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `CarriageTotal` decimal(18,2) DEFAULT NULL,
  `IsBTWF` varchar(100) DEFAULT NULL,
  `BackState` varchar(100) DEFAULT NULL,
  `SignedNum` int DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `BalancePerson` varchar(100) DEFAULT NULL,
  `RawSHFValue` decimal(18,2) DEFAULT NULL,
  `Reviewed` varchar(100) DEFAULT NULL,
  `MemberComCancel` varchar(100) DEFAULT NULL,
  `IsHCTH` varchar(100) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `TelInMemo` text DEFAULT NULL,
  `TFSHF` decimal(18,2) DEFAULT NULL,
  `XXFZB` decimal(18,4) DEFAULT NULL,
  `ReceiverId` varchar(100) DEFAULT NULL,
  `IsCreateTruckBill` varchar(100) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `HasUploadPolice` varchar(100) DEFAULT NULL,
  `UploadPoliceDate` datetime DEFAULT NULL,
  `FP_Type` varchar(100) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `IsSpecialGoods` varchar(200) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  `EndStationSignedNum` int DEFAULT NULL,
  `EndStationSignedType` varchar(100) DEFAULT NULL,
  `SHRAddress` varchar(200) DEFAULT NULL,
  `TransferType` varchar(100) DEFAULT NULL,
  `OverPriceFee` decimal(18,4) DEFAULT NULL,
  `IsThreePassPlus` varchar(100) DEFAULT NULL,
  `IsBreakablePlus` varchar(100) DEFAULT NULL,
  `S_YJ` decimal(18,2) DEFAULT NULL,
  `E_YJ` decimal(18,2) DEFAULT NULL,
  `YJMemo` text DEFAULT NULL,
  `YJPhone` varchar(100) DEFAULT NULL,
  `PreBillState` varchar(100) DEFAULT NULL,
  `ApplyStation` varchar(100) DEFAULT NULL,
  `ApplyMan` varchar(100) DEFAULT NULL,
  `ApplyDate` datetime DEFAULT NULL,
  `AuditStation` varchar(100) DEFAULT NULL,
  `AuditMan` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `RejectMan` varchar(100) DEFAULT NULL,
  `RejectDate` datetime DEFAULT NULL,
  `OrgSFee` decimal(18,2) DEFAULT NULL,
  `OrgEFee` decimal(18,2) DEFAULT NULL,
  `BalanceWeight` int DEFAULT NULL,
  `SpecialGoodsType` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightBill_UpError`;
CREATE TABLE `TF_FreightBill_UpError` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillCode` varchar(100) DEFAULT NULL,
  `ExtBillID` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCity` varchar(100) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `ISBackTicket` varchar(100) DEFAULT NULL,
  `ISWaitInform` varchar(100) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  `FreightName` varchar(200) DEFAULT NULL,
  `Pack` varchar(100) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `Weight` decimal(18,4) DEFAULT NULL,
  `Bulk` decimal(18,4) DEFAULT NULL,
  `GoodsType` varchar(200) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `PrintTimes` int DEFAULT NULL,
  `BillType` varchar(100) DEFAULT NULL,
  `RelationBillID` varchar(100) DEFAULT NULL,
  `BillProperty` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `DeliverType` varchar(100) DEFAULT NULL,
  `FreightValue` decimal(18,2) DEFAULT NULL,
  `BFRate` decimal(18,4) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `XXFIsPutout` varchar(100) DEFAULT NULL,
  `TaxType` varchar(100) DEFAULT NULL,
  `TaxRate` decimal(18,4) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `FillName` varchar(200) DEFAULT NULL,
  `FillDate` datetime DEFAULT NULL,
  `PrivateCode` varchar(100) DEFAULT NULL,
  `FillCorp` varchar(100) DEFAULT NULL,
  `FillDept` varchar(100) DEFAULT NULL,
  `FillStation` varchar(100) DEFAULT NULL,
  `SmsInform` int DEFAULT NULL,
  `TelInform` int DEFAULT NULL,
  `CommisionFreezeState` varchar(100) DEFAULT NULL,
  `LostState` varchar(100) DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `WhiteAuditState` varchar(100) DEFAULT NULL,
  `FinanceMemo` text DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `CarriageTotal` decimal(18,2) DEFAULT NULL,
  `IsBTWF` varchar(100) DEFAULT NULL,
  `BackState` varchar(100) DEFAULT NULL,
  `SignedNum` int DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `BalancePerson` varchar(100) DEFAULT NULL,
  `RawSHFValue` decimal(18,2) DEFAULT NULL,
  `Reviewed` varchar(100) DEFAULT NULL,
  `MemberComCancel` varchar(100) DEFAULT NULL,
  `IsHCTH` varchar(100) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `TelInMemo` text DEFAULT NULL,
  `TFSHF` decimal(18,2) DEFAULT NULL,
  `XXFZB` decimal(18,4) DEFAULT NULL,
  `ReceiverId` varchar(100) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `FP_Type` varchar(100) DEFAULT NULL,
  `IsSpecialGoods` varchar(200) DEFAULT NULL,
  `TransferType` varchar(100) DEFAULT NULL,
  `SHRAddress` varchar(200) DEFAULT NULL,
  `OverPriceFee` decimal(18,4) DEFAULT NULL,
  `IsThreePassPlus` varchar(100) DEFAULT NULL,
  `IsBreakablePlus` varchar(100) DEFAULT NULL,
  `IsPreBill` varchar(100) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `BackSFeeState` int DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `RawState` varchar(100) DEFAULT NULL,
  `FUnloadFee` decimal(18,2) DEFAULT NULL,
  `FLoadFee` decimal(18,2) DEFAULT NULL,
  `FYKUnloadFee` decimal(18,2) DEFAULT NULL,
  `XXFHY` decimal(18,2) DEFAULT NULL,
  `PSFeeRatio` decimal(18,4) DEFAULT NULL,
  `PSFee` decimal(18,2) DEFAULT NULL,
  `IsQuickSend` varchar(100) DEFAULT NULL,
  `CXPSFee` int DEFAULT NULL,
  `BalanceWeight` int DEFAULT NULL,
  `SpecialGoodsType` varchar(200) DEFAULT NULL,
  `CostPriceType` varchar(100) DEFAULT NULL,
  `SHFIsPutout` varchar(100) DEFAULT NULL,
  `BackSFeePutDate` datetime DEFAULT NULL,
  `HDBalanceState` varchar(100) DEFAULT NULL,
  `IsCreateTruckBill` varchar(100) DEFAULT NULL,
  `WXInform` decimal(18,2) DEFAULT NULL,
  `HDBalanceDate` datetime DEFAULT NULL,
  `EndStationSignedType` varchar(100) DEFAULT NULL,
  `HasUploadPolice` varchar(100) DEFAULT NULL,
  `UploadPoliceDate` datetime DEFAULT NULL,
  `HDBalanceIDCard` varchar(200) DEFAULT NULL,
  `HDBalancePerson` varchar(100) DEFAULT NULL,
  `EndStationSignedNum` int DEFAULT NULL,
  `BackSFeePutName` varchar(200) DEFAULT NULL,
  `UpError` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightClaimDirects`;
CREATE TABLE `TF_FreightClaimDirects` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `OperFullName` varchar(200) DEFAULT NULL,
  `OperStation` varchar(100) DEFAULT NULL,
  `DirectName` varchar(200) DEFAULT NULL,
  `Description` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightDifference`;
CREATE TABLE `TF_FreightDifference` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckType` varchar(100) DEFAULT NULL,
  `TruckNum` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `UnloadNum` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightDirects`;
CREATE TABLE `TF_FreightDirects` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `OperFullName` varchar(200) DEFAULT NULL,
  `OperStation` varchar(100) DEFAULT NULL,
  `DirectName` varchar(200) DEFAULT NULL,
  `Description` text DEFAULT NULL,
  `OperType` varchar(100) DEFAULT NULL,
  `IfPublic` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightEvent`;
CREATE TABLE `TF_FreightEvent` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `OperFullName` varchar(200) DEFAULT NULL,
  `OperStation` varchar(100) DEFAULT NULL,
  `DirectName` varchar(200) DEFAULT NULL,
  `Description` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightPicGUID`;
CREATE TABLE `TF_FreightPicGUID` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `KFAttahGUID` varchar(200) DEFAULT NULL,
  `StartAttachGUID` varchar(200) DEFAULT NULL,
  `EndAttachGUID` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightReturnApply`;
CREATE TABLE `TF_FreightReturnApply` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkId` int DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `ApplyPerson` varchar(100) DEFAULT NULL,
  `ApplyDate` datetime DEFAULT CURRENT_TIMESTAMP,
  `ApplyReason` text DEFAULT NULL,
  `DealPerson` varchar(100) DEFAULT NULL,
  `DealDate` datetime DEFAULT NULL,
  `DealResult` text DEFAULT NULL,
  `DealState` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightScanning`;
CREATE TABLE `TF_FreightScanning` (
  `id` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `ScanDate` datetime DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `state` varchar(50) DEFAULT NULL,
  `cfmoney` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightScanningDetail`;
CREATE TABLE `TF_FreightScanningDetail` (
  `id` int NOT NULL AUTO_INCREMENT,
  `scid` int DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `endstation` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  `FreightName` varchar(200) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `payment` varchar(100) DEFAULT NULL,
  `carriage` decimal(18,2) DEFAULT NULL,
  `commision` decimal(18,2) DEFAULT NULL,
  `state` varchar(100) DEFAULT NULL,
  `scstate` varchar(50) DEFAULT NULL,
  `uploadstate` varchar(50) DEFAULT NULL,
  `cfstate` varchar(50) DEFAULT NULL,
  `memo` text DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightTakeBalance`;
CREATE TABLE `TF_FreightTakeBalance` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `TakeDate` datetime DEFAULT NULL,
  `TakeStation` varchar(100) DEFAULT NULL,
  `TakeUName` varchar(200) DEFAULT NULL,
  `PaperType` varchar(100) DEFAULT NULL,
  `PaperCode` varchar(100) DEFAULT NULL,
  `PayTye` varchar(100) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `CommisionState` varchar(100) DEFAULT NULL,
  `ReportDate` datetime DEFAULT NULL,
  `AgentIdCard` varchar(200) DEFAULT NULL,
  `AgentTel` varchar(100) DEFAULT NULL,
  `SendPerson` varchar(100) DEFAULT NULL,
  `DeliverDate` datetime DEFAULT NULL,
  `WarehouseFee` int DEFAULT NULL,
  `SendOrderID` varchar(100) DEFAULT NULL,
  `SendTel` varchar(100) DEFAULT NULL,
  `TransState` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `PaymentType` varchar(100) DEFAULT NULL,
  `TakeNo` varchar(100) DEFAULT NULL,
  `ThirdOutStockDate` datetime DEFAULT NULL,
  `ThirdOutStockPSY` varchar(100) DEFAULT NULL,
  `ThirdPSYTel` varchar(100) DEFAULT NULL,
  `TFSHFBackDate` datetime DEFAULT NULL,
  `YFJZTime` datetime DEFAULT NULL,
  `IsTakeback` varchar(100) DEFAULT NULL,
  `YFJZState` varchar(100) DEFAULT NULL,
  `HKJZState` varchar(100) DEFAULT NULL,
  `CommisionHXDate` datetime DEFAULT NULL,
  `Cash` decimal(18,2) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CustomPOS` decimal(18,2) DEFAULT NULL,
  `CompanyPOS` decimal(18,2) DEFAULT NULL,
  `ExpectTransTakeDate` datetime DEFAULT NULL,
  `PhoneAttachGUID` varchar(200) DEFAULT NULL,
  `SignAttachGUID` varchar(200) DEFAULT NULL,
  `ExpectOutDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_FreightTransfer`;
CREATE TABLE `TF_FreightTransfer` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `StationOutDate` datetime DEFAULT NULL,
  `HQInDate` datetime DEFAULT NULL,
  `HQUnloadWork` varchar(100) DEFAULT NULL,
  `HQOutDate` datetime DEFAULT NULL,
  `HQLoadWork` varchar(100) DEFAULT NULL,
  `StationInDate` datetime DEFAULT NULL,
  `ProvinceOutDate` datetime DEFAULT NULL,
  `PLoadWork` varchar(100) DEFAULT NULL,
  `ProvinceInDate` datetime DEFAULT NULL,
  `PUnloadWork` varchar(100) DEFAULT NULL,
  `SortingDate` datetime DEFAULT NULL,
  `ExpectOutHQDate` datetime DEFAULT NULL,
  `SendToSecDate` datetime DEFAULT NULL,
  `ReachSecDate` datetime DEFAULT NULL,
  -- who scanned the goods at sorting (next to SortingDate: the stock screens name both unqualified beside TF_HQStock / TF_HQSortingStock)
  `SortingScanner` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQRemarklModel`;
CREATE TABLE `TF_HQRemarklModel` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `MemoType` text DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQSecStock`;
CREATE TABLE `TF_HQSecStock` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `InDate` datetime DEFAULT NULL,
  `ExpectOutDate` datetime DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQSortingStock`;
CREATE TABLE `TF_HQSortingStock` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQStock`;
CREATE TABLE `TF_HQStock` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `NoTicketTime` datetime DEFAULT NULL,
  `IsQuick` varchar(100) DEFAULT NULL,
  `ExpectOutDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQStockCancel`;
CREATE TABLE `TF_HQStockCancel` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `ApplyDate` datetime DEFAULT NULL,
  `ApplyMan` varchar(100) DEFAULT NULL,
  `Reason` text DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQStockFreeze`;
CREATE TABLE `TF_HQStockFreeze` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `FreezeDate` datetime DEFAULT NULL,
  `FreezeOper` varchar(100) DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `UnfreezeDate` datetime DEFAULT NULL,
  `UnfreezeOper` varchar(100) DEFAULT NULL,
  `FreezeMemo` text DEFAULT NULL,
  `UnfreezeMemo` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQTruck`;
CREATE TABLE `TF_HQTruck` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckNum` varchar(100) DEFAULT NULL,
  `SendStation` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `ArriveType` varchar(100) DEFAULT NULL,
  `LDate` datetime DEFAULT NULL,
  `TruckCard` varchar(200) DEFAULT NULL,
  `Driver` varchar(100) DEFAULT NULL,
  `DriverPhone` varchar(100) DEFAULT NULL,
  `FeeTotal` decimal(18,2) DEFAULT NULL,
  `Total` int DEFAULT NULL,
  `TruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceType` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT CURRENT_TIMESTAMP,
  `IsSend` varchar(100) DEFAULT NULL,
  `IsFinishLoad` varchar(100) DEFAULT '0',  -- a truck run is open until loading is finished (HQRemainder inserts it without the column)
  `WorkgroupID` varchar(100) DEFAULT NULL,
  `IsSign` varchar(100) DEFAULT '0',
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `IsBalance` varchar(100) DEFAULT NULL,
  `BalanceTruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceOperName` varchar(200) DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `ArrangeID` int DEFAULT NULL,
  `FactLoadFee` decimal(18,2) DEFAULT NULL,
  `MAC` varchar(100) DEFAULT NULL,
  `LastUpdateDate` datetime DEFAULT NULL,
  `WorkersName` varchar(200) DEFAULT NULL,
  `WorkerNum` smallint DEFAULT NULL,
  `LoadType` varchar(100) DEFAULT NULL,
  `Operator` varchar(100) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `WorkerCode` varchar(100) DEFAULT NULL,
  `SignCommision` decimal(18,2) DEFAULT NULL,
  `SignSHFValue` decimal(18,2) DEFAULT NULL,
  `SignBFValue` decimal(18,2) DEFAULT NULL,
  `SignCheckCarriage` decimal(18,2) DEFAULT NULL,
  `SignFF` decimal(18,2) DEFAULT NULL,
  `SignTF` decimal(18,2) DEFAULT NULL,
  `SignYJ` decimal(18,2) DEFAULT NULL,
  `SignHDF` decimal(18,2) DEFAULT NULL,
  `SignDK` decimal(18,2) DEFAULT NULL,
  `SignCZ` decimal(18,2) DEFAULT NULL,
  `LeftBillCount` int DEFAULT NULL,
  `LeftCarriageSum` decimal(18,2) DEFAULT NULL,
  `OutSideFeeTotal` decimal(18,2) DEFAULT NULL,
  `DelayStatus` varchar(100) DEFAULT NULL,
  `LingKuanState` varchar(100) DEFAULT NULL,
  `AllowDelayRemark` text DEFAULT NULL,
  `DelayHours` decimal(18,2) DEFAULT NULL,
  `FactLoadFee2` decimal(18,2) DEFAULT NULL,
  `LingKuanDate` datetime DEFAULT NULL,
  `StationNames` text DEFAULT NULL,
  `TruckNums` text DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `FaKuanRen` varchar(100) DEFAULT NULL,
  `Sfzm` varchar(100) DEFAULT NULL,
  `SumBulk` decimal(18,4) DEFAULT NULL,
  `SumWeight` decimal(18,4) DEFAULT NULL,
  `TruckFeeIsPutout` varchar(100) DEFAULT NULL,
  `DelayApplyContent` text DEFAULT NULL,
  `ExpectSignDate_Arrive` datetime DEFAULT NULL,
  `FuHeDate` datetime DEFAULT NULL,
  `AuditPerson` varchar(100) DEFAULT NULL,
  `IsPayCash` varchar(100) DEFAULT NULL,
  `LingKuanRen` varchar(100) DEFAULT NULL,
  `FuHeRen` varchar(100) DEFAULT NULL,
  `PayBillCode` varchar(100) DEFAULT NULL,
  `KCarriageInsurance` decimal(18,2) DEFAULT NULL,
  `KHDate` datetime DEFAULT NULL,
  `FactMinusTruckFee` decimal(18,2) DEFAULT NULL,
  `PutOutPerson` varchar(100) DEFAULT NULL,
  `PutOutDate` datetime DEFAULT NULL,
  `PutOutMemo` text DEFAULT NULL,
  -- read by FrmArriveCarList (到货 list of hub trucks): the truck's in-province carriage, out-of-province loading fee,
  -- arrival-station fee, sub-station profit and transfer cost, the line type and whether it left from the second hub
  `SNSumCarriage` decimal(18,2) DEFAULT NULL,
  `SWSumLoadFee` decimal(18,2) DEFAULT NULL,
  `LoadLineType` varchar(100) DEFAULT NULL,
  `SumEFee` decimal(18,2) DEFAULT NULL,
  `SumDHPProfit` decimal(18,2) DEFAULT NULL,
  `SumZZCostValue` decimal(18,2) DEFAULT NULL,
  `IsSendFromSec` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQTruck_temp`;
CREATE TABLE `TF_HQTruck_temp` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckID` int DEFAULT NULL,
  `BillPkId` int DEFAULT NULL,
  `BillId` varchar(100) DEFAULT NULL,
  `LoadMemo` text DEFAULT NULL,
  `Eaddress` varchar(200) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Deliver` decimal(18,2) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_HQTruckDetail`;
CREATE TABLE `TF_HQTruckDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `mpkid` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Deliver` decimal(18,2) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `ReciveState` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT CURRENT_TIMESTAMP,
  `IsHadDowith` varchar(100) DEFAULT NULL,
  `LoadMemo` text DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `LoadFee2` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `SCanDate` datetime DEFAULT NULL,
  `WorksSignID` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_JZTakeRecord`;
CREATE TABLE `TF_JZTakeRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `OperType` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `TFCarriage` decimal(18,2) DEFAULT NULL,
  `TFBF` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `AuditState` varchar(100) DEFAULT NULL,
  `AuditTime` datetime DEFAULT NULL,
  `AuditOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_LeftGood`;
CREATE TABLE `TF_LeftGood` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `CreateTime` datetime DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Eaddress` varchar(200) DEFAULT NULL,
  `PlatCode` varchar(100) DEFAULT NULL,
  `LineID` int DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `LeftBill` int DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_LeftGoodMorning`;
CREATE TABLE `TF_LeftGoodMorning` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `CreateTime` datetime DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Eaddress` varchar(200) DEFAULT NULL,
  `PlatCode` varchar(100) DEFAULT NULL,
  `LineID` int DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `LeftBill` int DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_LostList`;
CREATE TABLE `TF_LostList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `LostDate` datetime DEFAULT NULL,
  `Loster` varchar(100) DEFAULT NULL,
  `Oper` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `LostBillState` varchar(100) DEFAULT NULL,
  `SNameID` varchar(200) DEFAULT NULL,
  `LostID` varchar(100) DEFAULT NULL,
  `LostType` varchar(100) DEFAULT NULL,
  `PayType` varchar(100) DEFAULT NULL,
  `PayMoney` smallint DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_MonthDown`;
CREATE TABLE `TF_MonthDown` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MonthID` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SignPerson` varchar(100) DEFAULT NULL,
  `MonthState` varchar(100) DEFAULT NULL,
  `BillCount` int DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `YSValue` decimal(18,2) DEFAULT NULL,
  `HQCount` int DEFAULT NULL,
  `SSValue` decimal(18,2) DEFAULT NULL,
  `CECount` int DEFAULT NULL,
  `CECarriage` decimal(18,2) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `DownStation` varchar(100) DEFAULT NULL,
  `SignStation` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_MonthDownDetail`;
CREATE TABLE `TF_MonthDownDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DPkid` int DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `BillCode` varchar(100) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `DownState` varchar(100) DEFAULT NULL,
  `DownMemo` text DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_PDAScanRecord`;
CREATE TABLE `TF_PDAScanRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `WorkGroupCode` varchar(100) DEFAULT NULL,
  `WorkGroupName` varchar(200) DEFAULT NULL,
  `WorkCode` varchar(100) DEFAULT NULL,
  `WorkName` varchar(200) DEFAULT NULL,
  `ScanTime` datetime DEFAULT NULL,
  `Description` text DEFAULT NULL,
  `EAddressName` varchar(200) DEFAULT NULL,
  `IsScan` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_PreCode`;
CREATE TABLE `TF_PreCode` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EndStation` varchar(100) DEFAULT NULL,
  `PreCode` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `Status` varchar(50) DEFAULT NULL,
  `FreightBillID` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_ProvincesTruck`;
CREATE TABLE `TF_ProvincesTruck` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckNum` varchar(100) DEFAULT NULL,
  `SendStation` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `LDate` datetime DEFAULT NULL,
  `TruckCard` varchar(200) DEFAULT NULL,
  `Driver` varchar(100) DEFAULT NULL,
  `DriverPhone` varchar(100) DEFAULT NULL,
  `FeeTotal` decimal(18,2) DEFAULT NULL,
  `Total` int DEFAULT NULL,
  `TruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceType` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `IsSend` varchar(100) DEFAULT NULL,
  `LoadWorkgroup` varchar(100) DEFAULT NULL,
  `UnloadWorkgroup` varchar(100) DEFAULT NULL,
  `IsSign` varchar(100) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `IsBalance` varchar(100) DEFAULT NULL,
  `BalanceTruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceOperName` varchar(200) DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `ArrangeID` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_ProvincesTruckDetail`;
CREATE TABLE `TF_ProvincesTruckDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `mpkid` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Deliver` decimal(18,2) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `ReciveState` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_QuestionBill`;
CREATE TABLE `TF_QuestionBill` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `QuestionBill` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `AddStation` varchar(100) DEFAULT NULL,
  `AddStationName` varchar(200) DEFAULT NULL,
  `AddOperName` varchar(200) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `ReportSource` varchar(100) DEFAULT NULL,
  `ReportEventType` varchar(100) DEFAULT NULL,
  `EventDescription` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_SecHQTruck`;
CREATE TABLE `TF_SecHQTruck` (
  `id` int NOT NULL AUTO_INCREMENT,
  `TruckNum` varchar(100) DEFAULT NULL,
  `SendStation` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `Ldate` datetime DEFAULT NULL,
  `TruckCard` varchar(100) DEFAULT NULL,
  `Driver` varchar(100) DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `IsSend` varchar(50) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `FinishHours` int DEFAULT NULL,
  `DriverTC` decimal(18,2) DEFAULT NULL,
  `FactLoadFee` decimal(18,2) DEFAULT NULL,
  `SignCarriage` decimal(18,2) DEFAULT NULL,
  `SignCommision` decimal(18,2) DEFAULT NULL,
  `SignSHFValue` decimal(18,2) DEFAULT NULL,
  `SignBFValue` decimal(18,2) DEFAULT NULL,
  `SignWeight` decimal(18,4) DEFAULT NULL,
  `SignBulk` decimal(18,4) DEFAULT NULL,
  `SignNum` int DEFAULT NULL,
  `SignBillCount` int DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_SecHQTruckDetail`;
CREATE TABLE `TF_SecHQTruckDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `mpkid` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Deliver` decimal(18,2) DEFAULT NULL,
  `Insurance` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `ReciveState` varchar(50) DEFAULT NULL,
  `SignedNum` int DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_SHFPutOut`;
CREATE TABLE `TF_SHFPutOut` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `PutoutStation` varchar(100) DEFAULT NULL,
  `PutoutMan` varchar(100) DEFAULT NULL,
  `PutoutDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_StationTruck`;
CREATE TABLE `TF_StationTruck` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckNum` varchar(100) DEFAULT NULL,
  `SendStation` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `LDate` datetime DEFAULT NULL,
  `TruckCard` varchar(200) DEFAULT NULL,
  `Driver` varchar(100) DEFAULT NULL,
  `DriverPhone` varchar(100) DEFAULT NULL,
  `FeeTotal` decimal(18,2) DEFAULT NULL,
  `Total` int DEFAULT NULL,
  `TruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceType` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `IsSend` varchar(100) DEFAULT NULL,
  `IsSign` varchar(100) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `WorkgroupID` varchar(100) DEFAULT NULL,
  `IsBalance` varchar(100) DEFAULT NULL,
  `BalanceTruckFee` decimal(18,2) DEFAULT NULL,
  `BalanceOperName` varchar(200) DEFAULT NULL,
  `BalanceDate` datetime DEFAULT NULL,
  `ArrangeID` int DEFAULT NULL,
  `FactUnloadFee` decimal(18,2) DEFAULT NULL,
  `MAC` varchar(100) DEFAULT NULL,
  `LastUpdateDate` datetime DEFAULT NULL,
  `WorkersName` varchar(200) DEFAULT NULL,
  `WorkerNum` smallint DEFAULT NULL,
  `UnloadType` varchar(100) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `WorkerCode` varchar(100) DEFAULT NULL,
  `DriverRoyalty` decimal(18,2) DEFAULT NULL,
  `SignCarriage` decimal(18,2) DEFAULT NULL,
  `SignCommision` decimal(18,2) DEFAULT NULL,
  `SignSHFValue` decimal(18,2) DEFAULT NULL,
  `SignBFValue` decimal(18,2) DEFAULT NULL,
  `SignCheckCarriage` decimal(18,2) DEFAULT NULL,
  `SignBalanceCarriage` decimal(18,2) DEFAULT NULL,
  `SignFF` decimal(18,2) DEFAULT NULL,
  `SignTF` decimal(18,2) DEFAULT NULL,
  `SignYJ` decimal(18,2) DEFAULT NULL,
  `SignHDF` decimal(18,2) DEFAULT NULL,
  `SignDK` decimal(18,2) DEFAULT NULL,
  `SignCZ` decimal(18,2) DEFAULT NULL,
  `SignNum` int DEFAULT NULL,
  `SignBillCount` int DEFAULT NULL,
  `OutSideFeeTotal` decimal(18,2) DEFAULT NULL,
  `DriverFeeState` varchar(100) DEFAULT NULL,
  `UnloadFeeState` varchar(100) DEFAULT NULL,
  `LingKuanState` varchar(100) DEFAULT NULL,
  `FactUnloadFee2` decimal(18,2) DEFAULT NULL,
  `FaKuanRen` varchar(100) DEFAULT NULL,
  `IsPayCash` varchar(100) DEFAULT NULL,
  `LingKuanDate` datetime DEFAULT NULL,
  `LingKuanRen` varchar(100) DEFAULT NULL,
  `PayBillCode` varchar(100) DEFAULT NULL,
  `DriverFeeAuditDate` datetime DEFAULT NULL,
  `DriverFeeAuditer` varchar(100) DEFAULT NULL,
  `IsAllSend` varchar(100) DEFAULT NULL,
  `FJLeader` varchar(100) DEFAULT NULL,
  `FuHeDate` datetime DEFAULT NULL,
  `FuHeRen` varchar(100) DEFAULT NULL,
  `SumSWCarriage` decimal(18,2) DEFAULT NULL,
  `UnloadFeeAuditDate` datetime DEFAULT NULL,
  `UnloadFeeAuditer` varchar(100) DEFAULT NULL,
  `SignWeight` decimal(18,4) DEFAULT NULL,
  `SignBulk` decimal(18,4) DEFAULT NULL,
  `SumSNCarriage` decimal(18,2) DEFAULT NULL,
  `SumSFee` decimal(18,2) DEFAULT NULL,
  `SumFHPProfit` decimal(18,2) DEFAULT NULL,
  `BGXCF` decimal(18,2) DEFAULT NULL,
  `BGXCFPutDate` datetime DEFAULT NULL,
  `BGXCFPutOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_StationTruckDetail`;
CREATE TABLE `TF_StationTruckDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `mpkid` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Deliver` decimal(18,2) DEFAULT NULL,
  `FreightNum` int DEFAULT NULL,
  `ReciveState` varchar(100) DEFAULT 'N',
  `OperDate` datetime DEFAULT CURRENT_TIMESTAMP,
  `SignedNum` int DEFAULT NULL,
  `SignedMemo` text DEFAULT NULL,
  `PlatCode` varchar(100) DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `BF` decimal(18,2) DEFAULT NULL,
  `ReturnsType` varchar(100) DEFAULT NULL,
  `ReturnsMoney` decimal(18,2) DEFAULT NULL,
  `ReturnsObject` varchar(100) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `PreReturnsObject` varchar(100) DEFAULT NULL,
  `PreReturnsType` varchar(100) DEFAULT NULL,
  `IsPDA` varchar(100) DEFAULT NULL,
  `LoadBulk` decimal(18,4) DEFAULT NULL,
  `LoadWeight` decimal(18,4) DEFAULT NULL,
  `Scanner` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_ThirdFreightInfo`;
CREATE TABLE `TF_ThirdFreightInfo` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `TransStation` varchar(100) DEFAULT NULL,
  `TranDate` datetime DEFAULT NULL,
  `EnterpriseName` varchar(200) DEFAULT NULL,
  `CompanyCode` varchar(200) DEFAULT NULL,
  `CompanyBillId` varchar(200) DEFAULT NULL,
  `ZZPayment` varchar(100) DEFAULT NULL,
  `ZZCarriage` decimal(18,2) DEFAULT NULL,
  `ZZDeliver` decimal(18,2) DEFAULT NULL,
  `ISZZBackTicket` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `ZZCommision` decimal(18,2) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `BillPayment` varchar(100) DEFAULT NULL,
  `BillTransferFee` decimal(18,2) DEFAULT NULL,
  `BillFFLSHFValue` decimal(18,2) DEFAULT NULL,
  `ZZPhone` varchar(100) DEFAULT NULL,
  `ZZStationAddr` varchar(200) DEFAULT NULL,
  `ZZMemo` text DEFAULT NULL,
  `SHFPay` varchar(100) DEFAULT NULL,
  `BackTicketDate` datetime DEFAULT NULL,
  `IsBackTicket` varchar(100) DEFAULT NULL,
  `ReasonType` text DEFAULT NULL,
  `Reason` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_TmpEName`;
CREATE TABLE `TF_TmpEName` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_TmpHQInStock`;
CREATE TABLE `TF_TmpHQInStock` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `TruckNum` varchar(100) DEFAULT NULL,
  `MarkDate` datetime DEFAULT NULL,
  `MarkOper` varchar(100) DEFAULT NULL,
  `Worker` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_TransferError`;
CREATE TABLE `TF_TransferError` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `ErrorStation` varchar(100) DEFAULT NULL,
  `ErrorLDate` datetime DEFAULT NULL,
  `ErrorTruckNum` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `AddStation` varchar(100) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `PlanBackTime` datetime DEFAULT NULL,
  `ErrorMemo` text DEFAULT NULL,
  `RecordState` varchar(100) DEFAULT NULL,
  `DealTimes` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_TruckSeq`;
CREATE TABLE `TF_TruckSeq` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckType` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `SeqNo` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_WaitInform`;
CREATE TABLE `TF_WaitInform` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `EName` varchar(200) DEFAULT NULL,
  `EPhone` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_XXFPutout`;
CREATE TABLE `TF_XXFPutout` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `PutoutStation` varchar(100) DEFAULT NULL,
  `PutoutMan` varchar(100) DEFAULT NULL,
  `PutoutDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TF_ZXTHSign`;
CREATE TABLE `TF_ZXTHSign` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `Payee` varchar(100) DEFAULT NULL,
  `PayDate` datetime DEFAULT NULL,
  `VoucherDate` datetime DEFAULT NULL,
  `VoucherID` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_BfFundPool`;
CREATE TABLE `TFin_BfFundPool` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SumFund` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_BfFundRecord`;
CREATE TABLE `TFin_BfFundRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `AddTime` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `ClaimBill` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityAccount`;
CREATE TABLE `TFin_CityAccount` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `CostFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `ClassType` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `ModifyName` varchar(200) DEFAULT NULL,
  `ModifyDate` datetime DEFAULT NULL,
  `HandlerName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityAccountNew`;
CREATE TABLE `TFin_CityAccountNew` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `ModifyName` varchar(200) DEFAULT NULL,
  `ModifyDate` datetime DEFAULT NULL,
  `HandlerName` varchar(200) DEFAULT NULL,
  `Number` varchar(100) DEFAULT NULL,
  `Disburse` decimal(18,2) DEFAULT NULL,
  `Income` decimal(18,2) DEFAULT NULL,
  `CostRemark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityCategroy`;
CREATE TABLE `TFin_CityCategroy` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `ClassType` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `PCode` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityCategroyNew`;
CREATE TABLE `TFin_CityCategroyNew` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `ClassType` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `PCode` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `ZJM` varchar(100) DEFAULT NULL,
  `Remarks` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityCredit`;
CREATE TABLE `TFin_CityCredit` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `CreditLimit` decimal(18,2) DEFAULT NULL,
  `CreditLimitAccrual` decimal(18,2) DEFAULT NULL,
  `HaveCredit` decimal(18,2) DEFAULT NULL,
  `CashAccount` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CityRemitance`;
CREATE TABLE `TFin_CityRemitance` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `CreateDate` datetime DEFAULT NULL,
  `RType` varchar(100) DEFAULT NULL,
  `RCommision` decimal(18,2) DEFAULT NULL,
  `RCarriage` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `Type` varchar(100) DEFAULT NULL,
  `Card` varchar(200) DEFAULT NULL,
  `PosCard` varchar(200) DEFAULT NULL,
  `Number` varchar(100) DEFAULT NULL,
  `TradingMoney` decimal(18,2) DEFAULT NULL,
  `BankPoundage` decimal(18,2) DEFAULT NULL,
  `ClearMoney` decimal(18,2) DEFAULT NULL,
  `CorpPoundage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CitySavingAccount`;
CREATE TABLE `TFin_CitySavingAccount` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OType` varchar(100) DEFAULT NULL,
  `OMoney` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ClaimCostDownload`;
CREATE TABLE `TFin_ClaimCostDownload` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStation` varchar(100) DEFAULT NULL,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `BankType` varchar(200) DEFAULT NULL,
  `IsSigned` varchar(100) DEFAULT '0',
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SumBill` int DEFAULT NULL,
  `PassBill` int DEFAULT NULL,
  `SumClaimCost` decimal(18,2) DEFAULT NULL,
  `PassClaimCost` decimal(18,2) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ClaimCostDownloadDetail`;
CREATE TABLE `TFin_ClaimCostDownloadDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `ClaimId` varchar(100) DEFAULT NULL,
  `ClaimantType` varchar(100) DEFAULT NULL,
  `PutStation` varchar(100) DEFAULT NULL,
  `TClaimCost` decimal(18,2) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SignState` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `Account` varchar(100) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CorpRatio`;
CREATE TABLE `TFin_CorpRatio` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `CorpStationID` varchar(100) DEFAULT NULL,
  `CorpRatio` decimal(18,4) DEFAULT NULL,
  `CorpStationID2` varchar(100) DEFAULT NULL,
  `CorpRatio2` decimal(18,4) DEFAULT NULL,
  `LoadFeeRate` decimal(18,4) DEFAULT NULL,
  `UnloadFeeRate` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT CURRENT_TIMESTAMP,
  `TransferFeeRate` decimal(18,4) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CorpRatio2022`;
CREATE TABLE `TFin_CorpRatio2022` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `CorpRatio` decimal(18,4) DEFAULT NULL,
  `CorpStationID` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `UnloadFeeRate` decimal(18,4) DEFAULT NULL,
  `UF_SRate` decimal(18,4) DEFAULT NULL,
  `UF_CRate` decimal(18,4) DEFAULT NULL,
  `UF_ERate` decimal(18,4) DEFAULT NULL,
  `TransferFeeRate` decimal(18,4) DEFAULT NULL,
  `TF_SRate` decimal(18,4) DEFAULT NULL,
  `TF_CRate` decimal(18,4) DEFAULT NULL,
  `TF_ERate` decimal(18,4) DEFAULT NULL,
  `LoadFeeRate` decimal(18,4) DEFAULT NULL,
  `LF_SRate` decimal(18,4) DEFAULT NULL,
  `LF_CRate` decimal(18,4) DEFAULT NULL,
  `LF_ERate` decimal(18,4) DEFAULT NULL,
  `YTSStation` decimal(18,2) DEFAULT NULL,
  `YTS_SRate` decimal(18,4) DEFAULT NULL,
  `YTS_CRate` decimal(18,4) DEFAULT NULL,
  `YTS_ERate` decimal(18,4) DEFAULT NULL,
  `YTCorp` decimal(18,2) DEFAULT NULL,
  `YTC_SRate` decimal(18,4) DEFAULT NULL,
  `YTC_CRate` decimal(18,4) DEFAULT NULL,
  `YTC_ERate` decimal(18,4) DEFAULT NULL,
  `YTEStation` decimal(18,2) DEFAULT NULL,
  `YTE_SRate` decimal(18,4) DEFAULT NULL,
  `YTE_CRate` decimal(18,4) DEFAULT NULL,
  `YTE_ERate` decimal(18,4) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CostAccount`;
CREATE TABLE `TFin_CostAccount` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DeptType` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `CostFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `BusinessID` int DEFAULT NULL,
  `FeeType` varchar(100) DEFAULT NULL,
  `KMCode` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CostAccountSet`;
CREATE TABLE `TFin_CostAccountSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Type` varchar(100) DEFAULT NULL,
  `Cost` decimal(18,2) DEFAULT NULL,
  `Object` varchar(100) DEFAULT NULL,
  `StationList` text DEFAULT NULL,
  `StationListName` text DEFAULT NULL,
  `StartTime` datetime DEFAULT NULL,
  `EndTime` datetime DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `KMcode` varchar(100) DEFAULT NULL,
  `FeeType` varchar(100) DEFAULT NULL,
  `CostType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_CostCategroy`;
CREATE TABLE `TFin_CostCategroy` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStationID` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `PCode` varchar(100) DEFAULT NULL,
  `IsFixed` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_DailyReport`;
CREATE TABLE `TFin_DailyReport` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportDate` datetime DEFAULT NULL,
  `StationId` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `ArriveMoney` decimal(18,2) DEFAULT NULL,
  `BackCXF` decimal(18,2) DEFAULT NULL,
  `BackDHBF` decimal(18,2) DEFAULT NULL,
  `BackDHYT` decimal(18,2) DEFAULT NULL,
  `BackDkCarriage` decimal(18,2) DEFAULT NULL,
  `BackFHBF` decimal(18,2) DEFAULT NULL,
  `BackFHYT` decimal(18,2) DEFAULT NULL,
  `BackPoundage` decimal(18,2) DEFAULT NULL,
  `BackPSFee` decimal(18,2) DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `BackUnloadFee` decimal(18,2) DEFAULT NULL,
  `BackZFPoundage` decimal(18,2) DEFAULT NULL,
  `BackZZFF` decimal(18,2) DEFAULT NULL,
  `BackZZFFSHF` decimal(18,2) DEFAULT NULL,
  `BackZZTF` decimal(18,2) DEFAULT NULL,
  `CarCost` decimal(18,2) DEFAULT NULL,
  `FinancialCost` decimal(18,2) DEFAULT NULL,
  `KCarriageInsurance` decimal(18,2) DEFAULT NULL,
  `KCXF` decimal(18,2) DEFAULT NULL,
  `KDHPSF` decimal(18,2) DEFAULT NULL,
  `KDHTAX` decimal(18,2) DEFAULT NULL,
  `KDHXCF` decimal(18,2) DEFAULT NULL,
  `KDHXXF` decimal(18,2) DEFAULT NULL,
  `KDHYTE` decimal(18,2) DEFAULT NULL,
  `KDHYTS` decimal(18,2) DEFAULT NULL,
  `KDHZBYT` decimal(18,2) DEFAULT NULL,
  `KDHZCF` decimal(18,2) DEFAULT NULL,
  `KDHZYF` decimal(18,2) DEFAULT NULL,
  `KFHPSF` decimal(18,2) DEFAULT NULL,
  `KFHTAX` decimal(18,2) DEFAULT NULL,
  `KFHXCF` decimal(18,2) DEFAULT NULL,
  `KFHXXF` decimal(18,2) DEFAULT NULL,
  `KFHYTE` decimal(18,2) DEFAULT NULL,
  `KFHYTS` decimal(18,2) DEFAULT NULL,
  `KFHZBYT` decimal(18,2) DEFAULT NULL,
  `KFHZCF` decimal(18,2) DEFAULT NULL,
  `KFHZYF` decimal(18,2) DEFAULT NULL,
  `KLeafProfit` decimal(18,2) DEFAULT NULL,
  `KThirdPoundage` decimal(18,2) DEFAULT NULL,
  `KTimeLimitFee` decimal(18,2) DEFAULT NULL,
  `MaterialCost` decimal(18,2) DEFAULT NULL,
  `OfficeCost` decimal(18,2) DEFAULT NULL,
  `OffsetThirdPoundage` decimal(18,2) DEFAULT NULL,
  `OilCost` decimal(18,2) DEFAULT NULL,
  `OperFee` decimal(18,2) DEFAULT NULL,
  `OutSideFeeArriveDFL` decimal(18,2) DEFAULT NULL,
  `OutSideFeeSendTF` decimal(18,2) DEFAULT NULL,
  `PayCost` decimal(18,2) DEFAULT NULL,
  `SendMoney` decimal(18,2) DEFAULT NULL,
  `SHFArrive` decimal(18,2) DEFAULT NULL,
  `ShortCarCost` decimal(18,2) DEFAULT NULL,
  `SMSFee` decimal(18,2) DEFAULT NULL,
  `SWQFXXF` decimal(18,2) DEFAULT NULL,
  `SWXFXXF` decimal(18,2) DEFAULT NULL,
  `SWZZF` decimal(18,2) DEFAULT NULL,
  `TLeafProfit` decimal(18,2) DEFAULT NULL,
  `YKCost` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_DailyStationReport`;
CREATE TABLE `TFin_DailyStationReport` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportDate` datetime DEFAULT NULL,
  `STATIONID` varchar(100) DEFAULT NULL,
  `BackCXPSFee` decimal(18,2) DEFAULT NULL,
  `BackSWYJ` decimal(18,2) DEFAULT NULL,
  `BackTransferSHF` decimal(18,2) DEFAULT NULL,
  `BackTransferSHFNew` decimal(18,2) DEFAULT NULL,
  `BackZZFF` decimal(18,2) DEFAULT NULL,
  `BackZZFFSHF` decimal(18,2) DEFAULT NULL,
  `BackZZTF` decimal(18,2) DEFAULT NULL,
  `BehoveCommision` decimal(18,2) DEFAULT NULL,
  `BFDK` decimal(18,2) DEFAULT NULL,
  `BFHD` decimal(18,2) DEFAULT NULL,
  `BFSend` decimal(18,2) DEFAULT NULL,
  `BFYJ` decimal(18,2) DEFAULT NULL,
  `CarriageArrive` decimal(18,2) DEFAULT NULL,
  `CarriageDK` decimal(18,2) DEFAULT NULL,
  `CarriageHD` decimal(18,2) DEFAULT NULL,
  `CarriageSend` decimal(18,2) DEFAULT NULL,
  `CarriageYJ` decimal(18,2) DEFAULT NULL,
  `ChangeMoney` decimal(18,2) DEFAULT NULL,
  `CommisionPutOut` decimal(18,2) DEFAULT NULL,
  `ContactsMoney` decimal(18,2) DEFAULT NULL,
  `CXPSFDK` decimal(18,2) DEFAULT NULL,
  `CXPSFFF` decimal(18,2) DEFAULT NULL,
  `CXPSFHD` decimal(18,2) DEFAULT NULL,
  `CXPSFTF` decimal(18,2) DEFAULT NULL,
  `CXPSFYJ` decimal(18,2) DEFAULT NULL,
  `EndTFBF` decimal(18,2) DEFAULT NULL,
  `LastMoney` decimal(18,2) DEFAULT NULL,
  `LeftMoney` decimal(18,2) DEFAULT NULL,
  `OffsetClaimFee` decimal(18,2) DEFAULT NULL,
  `OffsetThirdPoundage` decimal(18,2) DEFAULT NULL,
  `OutSideFeeArrive` decimal(18,2) DEFAULT NULL,
  `OutSideFeeSend` decimal(18,2) DEFAULT NULL,
  `PSFDK` decimal(18,2) DEFAULT NULL,
  `PSFFF` decimal(18,2) DEFAULT NULL,
  `PSFHD` decimal(18,2) DEFAULT NULL,
  `PSFYJ` decimal(18,2) DEFAULT NULL,
  `RawSHF` decimal(18,2) DEFAULT NULL,
  `SHFDK` decimal(18,2) DEFAULT NULL,
  `SHFHD` decimal(18,2) DEFAULT NULL,
  `SHFSend` decimal(18,2) DEFAULT NULL,
  `SHFYJ` decimal(18,2) DEFAULT NULL,
  `TakeMoney` decimal(18,2) DEFAULT NULL,
  `TakeMoneyNew` decimal(18,2) DEFAULT NULL,
  `TFZZYF` decimal(18,2) DEFAULT NULL,
  `TransferAccountFee` decimal(18,2) DEFAULT NULL,
  `TransferMoney` decimal(18,2) DEFAULT NULL,
  `TSWQK` decimal(18,2) DEFAULT NULL,
  `YSCost` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_DailyStationReportFact`;
CREATE TABLE `TFin_DailyStationReportFact` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportDate` datetime DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `LeftMoney` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_DeductFeeRecord`;
CREATE TABLE `TFin_DeductFeeRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `FeeType` varchar(100) DEFAULT NULL,
  `HappenTime` datetime DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `BackStation` varchar(100) DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `SStation` varchar(100) DEFAULT NULL,
  `STake` decimal(18,2) DEFAULT NULL,
  `CStation` varchar(100) DEFAULT NULL,
  `CTake` decimal(18,2) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `ETake` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_DeductLabourCostRecord`;
CREATE TABLE `TFin_DeductLabourCostRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `FeeType` varchar(100) DEFAULT NULL,
  `HappenTime` datetime DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `SStation` varchar(100) DEFAULT NULL,
  `STake` decimal(18,2) DEFAULT NULL,
  `CStation` varchar(100) DEFAULT NULL,
  `CTake` decimal(18,2) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `ETake` decimal(18,2) DEFAULT NULL,
  `TruckNum` varchar(100) DEFAULT NULL,
  `WorkGroupID` varchar(100) DEFAULT NULL,
  `WorkerNames` text DEFAULT NULL,
  `WorkerCodes` text DEFAULT NULL,
  `WorkerNum` int DEFAULT NULL,
  `AvgMoney` decimal(18,2) DEFAULT NULL,
  `ZXType` varchar(100) DEFAULT NULL,
  `WagesTime` datetime DEFAULT NULL,
  `FJZWages` decimal(18,2) DEFAULT NULL,
  `LeaderPick` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_FeeModifyDetails`;
CREATE TABLE `TFin_FeeModifyDetails` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `FeeType` varchar(100) DEFAULT NULL,
  `ModifyDate` datetime DEFAULT NULL,
  `OldFee` decimal(18,2) DEFAULT NULL,
  `NewFee` decimal(18,2) DEFAULT NULL,
  `ChangeFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_FeeModifyDetailsDGF`;
CREATE TABLE `TFin_FeeModifyDetailsDGF` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `StartStationName` varchar(200) DEFAULT NULL,
  `OldPayment` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `ModifyDate` datetime DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `tfin_FreightTakeMoney`;
CREATE TABLE `tfin_FreightTakeMoney` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `AddDate` datetime DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `PayType` varchar(100) DEFAULT NULL,
  `Cash` decimal(18,2) DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_GlobalDiscountSet`;
CREATE TABLE `TFin_GlobalDiscountSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DiscountRatio` decimal(18,4) DEFAULT NULL,
  `DisBeginDate` datetime DEFAULT NULL,
  `DisEndDate` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `AuditState` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_JSDCommisionReport`;
CREATE TABLE `TFin_JSDCommisionReport` (
  `id` int NOT NULL AUTO_INCREMENT,
  `StartDate` datetime DEFAULT NULL,
  `EndDate` datetime DEFAULT NULL,
  `ReportDate` datetime DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `LeftMoney` decimal(18,2) DEFAULT NULL,
  `ContactsMoney` decimal(18,2) DEFAULT NULL,
  `BehoveCommision` decimal(18,2) DEFAULT NULL,
  `CommisionPutOut` decimal(18,2) DEFAULT NULL,
  `CarriageArrive` decimal(18,2) DEFAULT NULL,
  `CarriageSend` decimal(18,2) DEFAULT NULL,
  `SHFSend` decimal(18,2) DEFAULT NULL,
  `BFSend` decimal(18,2) DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `JBName` varchar(100) DEFAULT NULL,
  `WTMoney` decimal(18,2) DEFAULT NULL,
  `SQMoney` decimal(18,2) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `FHRName` varchar(100) DEFAULT NULL,
  `FHDate` datetime DEFAULT NULL,
  `state` varchar(50) DEFAULT NULL,
  `LeftMoneyDX` varchar(200) DEFAULT NULL,
  `Principal` varchar(100) DEFAULT NULL,
  `ZHCE` decimal(18,2) DEFAULT NULL,
  `EndHKMemo` varchar(200) DEFAULT NULL,
  `ChangeMoney` decimal(18,2) DEFAULT NULL,
  `YSCost` decimal(18,2) DEFAULT NULL,
  `OutSideFeeArrive` decimal(18,2) DEFAULT NULL,
  `OutSideFeeSend` decimal(18,2) DEFAULT NULL,
  `BackZZTF` decimal(18,2) DEFAULT NULL,
  `BackZZFF` decimal(18,2) DEFAULT NULL,
  `BackZZFFSHF` decimal(18,2) DEFAULT NULL,
  `OffsetThirdPoundage` decimal(18,2) DEFAULT NULL,
  `OffsetClaimFee` decimal(18,2) DEFAULT NULL,
  `EndTFBF` decimal(18,2) DEFAULT NULL,
  `RawSHF` decimal(18,2) DEFAULT NULL,
  `TransferMoney` decimal(18,2) DEFAULT NULL,
  `TakeMoney` decimal(18,2) DEFAULT NULL,
  `BackSWYJ` decimal(18,2) DEFAULT NULL,
  `TSWQK` decimal(18,2) DEFAULT NULL,
  `BackTransferSHF` decimal(18,2) DEFAULT NULL,
  `TFZZYF` decimal(18,2) DEFAULT NULL,
  `TransferAccountFee` decimal(18,2) DEFAULT NULL,
  `CarriageDK` decimal(18,2) DEFAULT NULL,
  `SHFDK` decimal(18,2) DEFAULT NULL,
  `BFDK` decimal(18,2) DEFAULT NULL,
  `CarriageYJ` decimal(18,2) DEFAULT NULL,
  `SHFYJ` decimal(18,2) DEFAULT NULL,
  `BFYJ` decimal(18,2) DEFAULT NULL,
  `CarriageHD` decimal(18,2) DEFAULT NULL,
  `SHFHD` decimal(18,2) DEFAULT NULL,
  `BFHD` decimal(18,2) DEFAULT NULL,
  `WTMinus` decimal(18,2) DEFAULT NULL,
  `FFLCXPSF` decimal(18,2) DEFAULT NULL,
  `TFCXPSF` decimal(18,2) DEFAULT NULL,
  `BackCXPSFee` decimal(18,2) DEFAULT NULL,
  `FFLPSF` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_JSDStationReport`;
CREATE TABLE `TFin_JSDStationReport` (
  `id` int NOT NULL AUTO_INCREMENT,
  `Name` varchar(200) DEFAULT NULL,
  `StationId` varchar(100) DEFAULT NULL,
  `STATIONNAME` varchar(200) DEFAULT NULL,
  `StartDate` datetime DEFAULT NULL,
  `EndDate` datetime DEFAULT NULL,
  `LeftMoney` decimal(18,2) DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `PutMoney` decimal(18,2) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `state` varchar(50) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `AuditName` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `DownName` varchar(100) DEFAULT NULL,
  `DownID` varchar(100) DEFAULT NULL,
  `DownMemo` text DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SignName` varchar(100) DEFAULT NULL,
  `SignMemo` text DEFAULT NULL,
  `FeeCard` varchar(100) DEFAULT NULL,
  `FeeName` varchar(200) DEFAULT NULL,
  `FeeBankName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_KFOperFee`;
CREATE TABLE `TFin_KFOperFee` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OperFeeType` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `OperStation` varchar(100) DEFAULT NULL,
  `OperDept` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OldFee` varchar(100) DEFAULT NULL,
  `NewFee` varchar(100) DEFAULT NULL,
  `ChangeFee` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `KCStationID` varchar(100) DEFAULT NULL,
  `OperFee` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_LeafStationSet`;
CREATE TABLE `TFin_LeafStationSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PStationID` varchar(100) DEFAULT NULL,
  `CStationID` varchar(100) DEFAULT NULL,
  `DHProfitRatio` decimal(18,4) DEFAULT NULL,
  `FHProfitRatio` decimal(18,4) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `XJcost` decimal(18,2) DEFAULT NULL,
  `XJNumber` int DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_LoadFeePayBill`;
CREATE TABLE `TFin_LoadFeePayBill` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PayBillCode` varchar(100) DEFAULT NULL,
  `LoadFeeMoney` decimal(18,2) DEFAULT NULL,
  `FackLoadFeeMoney` decimal(18,2) DEFAULT NULL,
  `FaKuanDate` datetime DEFAULT NULL,
  `FaKuanRen` varchar(100) DEFAULT NULL,
  `FuHeDate` datetime DEFAULT NULL,
  `FuHeRen` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_Office`;
CREATE TABLE `TFin_Office` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Type` varchar(100) DEFAULT NULL,
  `Cost` decimal(18,2) DEFAULT NULL,
  `Object` varchar(100) DEFAULT NULL,
  `StartTime` datetime DEFAULT NULL,
  `EndTime` datetime DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_OfficeDetail`;
CREATE TABLE `TFin_OfficeDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationId` varchar(100) DEFAULT NULL,
  `OfficeName` varchar(200) DEFAULT NULL,
  `Cost` decimal(18,2) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_OilType`;
CREATE TABLE `TFin_OilType` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OilType` varchar(100) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `State` varchar(50) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_OperFee`;
CREATE TABLE `TFin_OperFee` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OperFeeType` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `KCStationID` varchar(100) DEFAULT NULL,
  `FKStationID` varchar(100) DEFAULT NULL,
  `OperFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `FreightBillID` varchar(100) DEFAULT NULL,
  `SStationName` varchar(200) DEFAULT NULL,
  `EStationName` varchar(200) DEFAULT NULL,
  `SubCityName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_PreAllocationData`;
CREATE TABLE `TFin_PreAllocationData` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `TakeStation` varchar(100) DEFAULT NULL,
  `CustomID` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `XXFValue` decimal(18,2) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `BalanceCarriage` decimal(18,2) DEFAULT NULL,
  `TaxValue` decimal(18,2) DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `SFee` decimal(18,2) DEFAULT NULL,
  `EFee` decimal(18,2) DEFAULT NULL,
  `CorpFee` decimal(18,2) DEFAULT NULL,
  `CorpFee2` decimal(18,2) DEFAULT NULL,
  `LoadFee` decimal(18,2) DEFAULT NULL,
  `UnloadFee` decimal(18,2) DEFAULT NULL,
  `IfAllocation` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `S_YSDate` datetime DEFAULT NULL,
  `E_YSDate` datetime DEFAULT NULL,
  `YF_VoucherID` int DEFAULT NULL,
  `FP_Date` datetime DEFAULT NULL,
  `FP_VoucherID` int DEFAULT NULL,
  `RedWordType` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `CheckCarriage` decimal(18,2) DEFAULT NULL,
  `OutSideFee` decimal(18,2) DEFAULT NULL,
  `OutSideFeeZB` decimal(18,4) DEFAULT NULL,
  `ZZCostValue` decimal(18,2) DEFAULT NULL,
  `HQMFeeValue` decimal(18,2) DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `BackSFee` decimal(18,2) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  `FHPStationID` varchar(100) DEFAULT NULL,
  `FHPProfit` decimal(18,2) DEFAULT NULL,
  `DHPStationID` varchar(100) DEFAULT NULL,
  `DHPProfit` decimal(18,2) DEFAULT NULL,
  `ZBXXFValue` decimal(18,2) DEFAULT NULL,
  `YKUnloadFee` decimal(18,2) DEFAULT NULL,
  `PreFPType` varchar(100) DEFAULT NULL,
  `HYXXFValue` decimal(18,2) DEFAULT NULL,
  `PSFee` decimal(18,2) DEFAULT NULL,
  `CXPSFee` int DEFAULT NULL,
  `CXPSStation` varchar(100) DEFAULT NULL,
  `TransferFee` decimal(18,2) DEFAULT NULL,
  `FCInHQDate` datetime DEFAULT NULL,
  `PutCXPSFDate` datetime DEFAULT NULL,
  `FFLJZDate` datetime DEFAULT NULL,
  `EBF` decimal(18,2) DEFAULT NULL,
  `SBF` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_PreCommisionData`;
CREATE TABLE `TFin_PreCommisionData` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `YS_Station` varchar(100) DEFAULT NULL,
  `FreightType` varchar(100) DEFAULT NULL,
  `DSKValue` decimal(18,2) DEFAULT NULL,
  `YS_Date` datetime DEFAULT NULL,
  `HK_VoucherID` int DEFAULT NULL,
  `RedWordType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_PreCommisionDataFin`;
CREATE TABLE `TFin_PreCommisionDataFin` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `YS_Station` varchar(100) DEFAULT NULL,
  `DSKValue` decimal(18,2) DEFAULT NULL,
  `YS_Date` datetime DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  `RedWordType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_PreThirdPoundage`;
CREATE TABLE `TFin_PreThirdPoundage` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillID` varchar(100) DEFAULT NULL,
  `TakeDate` datetime DEFAULT NULL,
  `PayStation` varchar(100) DEFAULT NULL,
  `BackStation` varchar(100) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `PayPoundage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_PutSWYJRecord`;
CREATE TABLE `TFin_PutSWYJRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PutStation` varchar(100) DEFAULT NULL,
  `PutDate` datetime DEFAULT NULL,
  `SWXXFPay` varchar(100) DEFAULT NULL,
  `SWXXF` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_RemitControledCity`;
CREATE TABLE `TFin_RemitControledCity` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `BeginDate` datetime DEFAULT NULL,
  `EndDate` datetime DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_RouteHQPrice`;
CREATE TABLE `TFin_RouteHQPrice` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SStation` varchar(100) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `MFee` decimal(18,2) DEFAULT NULL,
  `StartPrice` decimal(18,4) DEFAULT NULL,
  `WeightPrice` decimal(18,4) DEFAULT NULL,
  `BulkPrice` decimal(18,4) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `DelOper` varchar(100) DEFAULT NULL,
  `DelTime` datetime DEFAULT NULL,
  `UnloadStartPrice` decimal(18,4) DEFAULT NULL,
  `UnloadWeightPrice` decimal(18,4) DEFAULT NULL,
  `ECorpRatio` decimal(18,4) DEFAULT NULL,
  `IsSubCityAllNoAudit` varchar(100) DEFAULT NULL,
  `AuditOper` varchar(100) DEFAULT NULL,
  `AuditTime` datetime DEFAULT NULL,
  `SCorpRatio` decimal(18,4) DEFAULT NULL,
  `StartWeight` decimal(18,4) DEFAULT NULL,
  `StartBulk` decimal(18,4) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_RouterSiteToSite`;
CREATE TABLE `TFin_RouterSiteToSite` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SStation` varchar(100) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `ZDFPType` varchar(100) DEFAULT NULL,
  `ZZFPType` varchar(100) DEFAULT NULL,
  `IsAllowYJ` varchar(100) DEFAULT NULL,
  `Oper` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_RouterZDStation`;
CREATE TABLE `TFin_RouterZDStation` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SStation` varchar(100) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `StartPrice` decimal(18,4) DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `HQMFee` decimal(18,2) DEFAULT NULL,
  `HQStartPrice` decimal(18,4) DEFAULT NULL,
  `HQWeightPrice` decimal(18,4) DEFAULT NULL,
  `HQBulkPrice` decimal(18,4) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `DelOper` varchar(100) DEFAULT NULL,
  `DelTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SCardDown`;
CREATE TABLE `TFin_SCardDown` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `billpkid` int DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `SAddress` varchar(200) DEFAULT NULL,
  `EAddress` varchar(200) DEFAULT NULL,
  `SubCity` varchar(200) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `TakeDate` datetime DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SPhone` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Poundage` decimal(18,2) DEFAULT NULL,
  `StationPoundage` decimal(18,2) DEFAULT NULL,
  `CenterPoundage` decimal(18,2) DEFAULT NULL,
  `ThirdPoundage` decimal(18,2) DEFAULT NULL,
  `MinusPoundage` decimal(18,2) DEFAULT NULL,
  `PLimit` decimal(18,2) DEFAULT NULL,
  `PutCommision` decimal(18,2) DEFAULT NULL,
  `SCardNum` varchar(100) DEFAULT NULL,
  `MemberName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `SType` varchar(100) DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `ScardDownFirst` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SCardDownload`;
CREATE TABLE `TFin_SCardDownload` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStation` varchar(100) DEFAULT NULL,
  `DownBillType` varchar(100) DEFAULT NULL,
  `DownBillStation` varchar(100) DEFAULT NULL,
  `CommisonObject` varchar(100) DEFAULT NULL,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `PutCommsionType` varchar(100) DEFAULT NULL,
  `BankType` varchar(200) DEFAULT NULL,
  `IsSigned` varchar(100) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SumBill` int DEFAULT NULL,
  `SumCommision` decimal(18,2) DEFAULT NULL,
  `SumPoundage` decimal(18,2) DEFAULT NULL,
  `SumDKCarriage` decimal(18,2) DEFAULT NULL,
  `SumPutOut` decimal(18,2) DEFAULT NULL,
  `PassBill` int DEFAULT NULL,
  `PassCommision` decimal(18,2) DEFAULT NULL,
  `PassPoundage` decimal(18,2) DEFAULT NULL,
  `PassStationPoundage` decimal(18,2) DEFAULT NULL,
  `PassDKCarriage` decimal(18,2) DEFAULT NULL,
  `PassPutOut` decimal(18,2) DEFAULT NULL,
  `BankState` varchar(200) DEFAULT NULL,
  `SumThirdPoundage` decimal(18,2) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  `PassThirdPoundage` decimal(18,2) DEFAULT NULL,
  `RepeatTimes` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SCardDownloadDetail`;
CREATE TABLE `TFin_SCardDownloadDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `PutStation` varchar(100) DEFAULT NULL,
  `OldCommision` decimal(18,2) DEFAULT NULL,
  `DKCarriage` decimal(18,2) DEFAULT NULL,
  `TCommison` decimal(18,2) DEFAULT NULL,
  `TPoundage` decimal(18,2) DEFAULT NULL,
  `StationPoundage` decimal(18,2) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SignState` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `Account` varchar(100) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `HPState` varchar(100) DEFAULT NULL,
  `HPPerson` varchar(100) DEFAULT NULL,
  `HPDate` datetime DEFAULT NULL,
  `TThirdPoundage` decimal(18,2) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  `DKInsurance` varchar(100) DEFAULT NULL,
  `TagDate` datetime DEFAULT NULL,
  `DKDeliver` varchar(100) DEFAULT NULL,
  `TransBillID` int DEFAULT NULL,
  `DKCXPSFee` decimal(18,2) DEFAULT NULL,
  `TransBillCode` varchar(100) DEFAULT NULL,
  `MinusPoundage` decimal(18,2) DEFAULT NULL,
  `PLimit` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationFillManPrice`;
CREATE TABLE `TFin_StationFillManPrice` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `UserID` varchar(100) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `IsPriceLimit` varchar(100) DEFAULT NULL,
  `AccountType` varchar(100) DEFAULT NULL,
  `IsEnableCost` varchar(100) DEFAULT NULL,
  `KDXJNum` int DEFAULT NULL,
  `KDXJCost` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationFillManPrice2023`;
CREATE TABLE `TFin_StationFillManPrice2023` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `AccountType` varchar(100) DEFAULT NULL,
  `UserID` varchar(100) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `FreightNumPrice` decimal(18,2) DEFAULT NULL,
  `WeightPrice_100` varchar(50) DEFAULT NULL,
  `WeightPrice_200` varchar(50) DEFAULT NULL,
  `WeightPrice_300` varchar(50) DEFAULT NULL,
  `WeightPrice_400` varchar(50) DEFAULT NULL,
  `WeightPrice_500` varchar(50) DEFAULT NULL,
  `WeightPrice_600` varchar(50) DEFAULT NULL,
  `WeightPrice_700` varchar(50) DEFAULT NULL,
  `WeightPrice_800` varchar(50) DEFAULT NULL,
  `WeightPrice_900` varchar(50) DEFAULT NULL,
  `WeightPrice_1000` varchar(50) DEFAULT NULL,
  `WeightPrice_1001` varchar(50) DEFAULT NULL,
  `BulkPrice_1` varchar(50) DEFAULT NULL,
  `BulkPrice_2` varchar(50) DEFAULT NULL,
  `BulkPrice_3` varchar(50) DEFAULT NULL,
  `BulkPrice_4` varchar(50) DEFAULT NULL,
  `BulkPrice_5` varchar(50) DEFAULT NULL,
  `BulkPrice_6` varchar(50) DEFAULT NULL,
  `BulkPrice_7` varchar(50) DEFAULT NULL,
  `BulkPrice_8` varchar(50) DEFAULT NULL,
  `BulkPrice_9` varchar(50) DEFAULT NULL,
  `BulkPrice_10` varchar(50) DEFAULT NULL,
  `IsPriceLimit` varchar(50) DEFAULT NULL,
  `IsEnableCost` varchar(50) DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationPrice`;
CREATE TABLE `TFin_StationPrice` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EndStation` varchar(100) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `StartPrice_A` int DEFAULT NULL,
  `WeightPrice1_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice1_A` decimal(18,4) DEFAULT NULL,
  `WeightPrice2_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice2_A` decimal(18,4) DEFAULT NULL,
  `WeightPrice3_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice3_A` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `PriorityItem` varchar(100) DEFAULT NULL,
  `YJ_Weight` int DEFAULT NULL,
  `YJ_Bulk` int DEFAULT NULL,
  `YJ_EPhone` varchar(100) DEFAULT NULL,
  `XJNumber` int DEFAULT NULL,
  `XJNumber_A` int DEFAULT NULL,
  `XJcost_A` decimal(18,2) DEFAULT NULL,
  `XJcost` decimal(18,2) DEFAULT NULL,
  `SWBasePriceRatio` decimal(18,4) DEFAULT NULL,
  `FreightNumPrice` decimal(18,4) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationPrice2023`;
CREATE TABLE `TFin_StationPrice2023` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCityName` varchar(200) DEFAULT NULL,
  `StationType` varchar(100) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `XJcost` decimal(18,2) DEFAULT NULL,
  `XJNumber` int DEFAULT NULL,
  `FreightNumPrice` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `WeightPrice_100` varchar(100) DEFAULT NULL,
  `WeightPrice_101` varchar(100) DEFAULT NULL,
  `WeightPrice_200` varchar(100) DEFAULT NULL,
  `WeightPrice_201` varchar(100) DEFAULT NULL,
  `WeightPrice_300` varchar(100) DEFAULT NULL,
  `WeightPrice_301` varchar(100) DEFAULT NULL,
  `WeightPrice_400` varchar(100) DEFAULT NULL,
  `WeightPrice_401` varchar(100) DEFAULT NULL,
  `WeightPrice_500` varchar(100) DEFAULT NULL,
  `WeightPrice_501` varchar(100) DEFAULT NULL,
  `WeightPrice_600` varchar(100) DEFAULT NULL,
  `WeightPrice_601` varchar(100) DEFAULT NULL,
  `WeightPrice_700` varchar(100) DEFAULT NULL,
  `WeightPrice_701` varchar(100) DEFAULT NULL,
  `WeightPrice_800` varchar(100) DEFAULT NULL,
  `WeightPrice_801` varchar(100) DEFAULT NULL,
  `WeightPrice_900` varchar(100) DEFAULT NULL,
  `WeightPrice_901` varchar(100) DEFAULT NULL,
  `WeightPrice_1000` varchar(100) DEFAULT NULL,
  `WeightPrice_1001` varchar(100) DEFAULT NULL,
  `WBRatio` varchar(100) DEFAULT NULL,
  `HQOperName` varchar(200) DEFAULT NULL,
  `HQOperDate` datetime DEFAULT NULL,
  `S_HQM_0` varchar(100) DEFAULT NULL,
  `S_HQM_100` varchar(100) DEFAULT NULL,
  `S_HQM_200` varchar(100) DEFAULT NULL,
  `S_HQM_300` varchar(100) DEFAULT NULL,
  `S_HQM_400` varchar(100) DEFAULT NULL,
  `S_HQM_500` varchar(100) DEFAULT NULL,
  `S_HQM_600` varchar(100) DEFAULT NULL,
  `S_HQM_700` varchar(100) DEFAULT NULL,
  `S_HQM_800` varchar(100) DEFAULT NULL,
  `S_HQM_900` varchar(100) DEFAULT NULL,
  `S_HQM_1000` varchar(100) DEFAULT NULL,
  `E_HQM_0` varchar(100) DEFAULT NULL,
  `E_HQM_100` varchar(100) DEFAULT NULL,
  `E_HQM_200` varchar(100) DEFAULT NULL,
  `E_HQM_300` varchar(100) DEFAULT NULL,
  `E_HQM_400` varchar(100) DEFAULT NULL,
  `E_HQM_500` varchar(100) DEFAULT NULL,
  `E_HQM_600` varchar(100) DEFAULT NULL,
  `E_HQM_700` varchar(100) DEFAULT NULL,
  `E_HQM_800` varchar(100) DEFAULT NULL,
  `E_HQM_900` varchar(100) DEFAULT NULL,
  `E_HQM_1000` varchar(100) DEFAULT NULL,
  `E_CorpR_0` varchar(100) DEFAULT NULL,
  `E_CorpR_100` varchar(100) DEFAULT NULL,
  `E_CorpR_200` varchar(100) DEFAULT NULL,
  `E_CorpR_300` varchar(100) DEFAULT NULL,
  `E_CorpR_400` varchar(100) DEFAULT NULL,
  `E_CorpR_500` varchar(100) DEFAULT NULL,
  `E_CorpR_600` varchar(100) DEFAULT NULL,
  `E_CorpR_700` varchar(100) DEFAULT NULL,
  `E_CorpR_800` varchar(100) DEFAULT NULL,
  `E_CorpR_900` varchar(100) DEFAULT NULL,
  `E_CorpR_1000` varchar(100) DEFAULT NULL,
  `HQUnloadSPriceKG` decimal(18,4) DEFAULT NULL,
  `HQUnloadFeeKG` decimal(18,2) DEFAULT NULL,
  `HQLoadSPriceKG` decimal(18,4) DEFAULT NULL,
  `HQLoadFeeKG` decimal(18,2) DEFAULT NULL,
  `HQCostAuditState` int DEFAULT NULL,
  `AuditCostDate` datetime DEFAULT NULL,
  `AuditCostOper` varchar(100) DEFAULT NULL,
  `BulkPrice_1` varchar(100) DEFAULT NULL,
  `BulkPrice_2` varchar(100) DEFAULT NULL,
  `BulkPrice_3` varchar(100) DEFAULT NULL,
  `BulkPrice_4` varchar(100) DEFAULT NULL,
  `BulkPrice_5` varchar(100) DEFAULT NULL,
  `BulkPrice_6` varchar(100) DEFAULT NULL,
  `BulkPrice_7` varchar(100) DEFAULT NULL,
  `BulkPrice_8` varchar(100) DEFAULT NULL,
  `BulkPrice_9` varchar(100) DEFAULT NULL,
  `BulkPrice_10` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationPriceDiscountSet`;
CREATE TABLE `TFin_StationPriceDiscountSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ObjType` varchar(100) DEFAULT NULL,
  `ObjID` varchar(100) DEFAULT NULL,
  `DiscountRatio` decimal(18,4) DEFAULT NULL,
  `DisBeginDate` datetime DEFAULT NULL,
  `DisEndDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `DiscountStation` varchar(100) DEFAULT NULL,
  `AuditState` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationPriceRouter2023`;
CREATE TABLE `TFin_StationPriceRouter2023` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SubCityName` varchar(200) DEFAULT NULL,
  `StationType` varchar(100) DEFAULT NULL,
  `StartPrice` int DEFAULT NULL,
  `XJcost` decimal(18,2) DEFAULT NULL,
  `XJNumber` int DEFAULT NULL,
  `FreightNumPrice` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `WeightPrice_100` varchar(100) DEFAULT NULL,
  `WeightPrice_101` varchar(100) DEFAULT NULL,
  `WeightPrice_200` varchar(100) DEFAULT NULL,
  `WeightPrice_201` varchar(100) DEFAULT NULL,
  `WeightPrice_300` varchar(100) DEFAULT NULL,
  `WeightPrice_301` varchar(100) DEFAULT NULL,
  `WeightPrice_400` varchar(100) DEFAULT NULL,
  `WeightPrice_401` varchar(100) DEFAULT NULL,
  `WeightPrice_500` varchar(100) DEFAULT NULL,
  `WeightPrice_501` varchar(100) DEFAULT NULL,
  `WeightPrice_600` varchar(100) DEFAULT NULL,
  `WeightPrice_601` varchar(100) DEFAULT NULL,
  `WeightPrice_700` varchar(100) DEFAULT NULL,
  `WeightPrice_701` varchar(100) DEFAULT NULL,
  `WeightPrice_800` varchar(100) DEFAULT NULL,
  `WeightPrice_801` varchar(100) DEFAULT NULL,
  `WeightPrice_900` varchar(100) DEFAULT NULL,
  `WeightPrice_901` varchar(100) DEFAULT NULL,
  `WeightPrice_1000` varchar(100) DEFAULT NULL,
  `WeightPrice_1001` varchar(100) DEFAULT NULL,
  `WBRatio` varchar(100) DEFAULT NULL,
  `BulkPrice_1` varchar(100) DEFAULT NULL,
  `BulkPrice_2` varchar(100) DEFAULT NULL,
  `BulkPrice_3` varchar(100) DEFAULT NULL,
  `BulkPrice_4` varchar(100) DEFAULT NULL,
  `BulkPrice_5` varchar(100) DEFAULT NULL,
  `BulkPrice_6` varchar(100) DEFAULT NULL,
  `BulkPrice_7` varchar(100) DEFAULT NULL,
  `BulkPrice_8` varchar(100) DEFAULT NULL,
  `BulkPrice_9` varchar(100) DEFAULT NULL,
  `BulkPrice_10` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_StationTruckScanFee`;
CREATE TABLE `TFin_StationTruckScanFee` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckNum` varchar(100) DEFAULT NULL,
  `SendStation` varchar(100) DEFAULT NULL,
  `ArriveStation` varchar(100) DEFAULT NULL,
  `LDate` datetime DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `FeeType` varchar(50) DEFAULT NULL,
  `WorkgroupID` varchar(100) DEFAULT NULL,
  `WorkerNum` int DEFAULT NULL,
  `WorkerCode` varchar(200) DEFAULT NULL,
  `WorkersName` varchar(200) DEFAULT NULL,
  `SumUnloadFee` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SWCorpRatio`;
CREATE TABLE `TFin_SWCorpRatio` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StartStation` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `SRatio` decimal(18,4) DEFAULT NULL,
  `ERatio` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `ECentRatio` decimal(18,4) DEFAULT NULL,
  `SCentRatio` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SWSpecialBasePriceRatio`;
CREATE TABLE `TFin_SWSpecialBasePriceRatio` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SStation` varchar(100) DEFAULT NULL,
  `EStation` varchar(100) DEFAULT NULL,
  `SWBasePriceRatio` decimal(18,4) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `DelOper` varchar(100) DEFAULT NULL,
  `DelTime` datetime DEFAULT NULL,
  `AuditOper` varchar(100) DEFAULT NULL,
  `AuditTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SWSStationRatio`;
CREATE TABLE `TFin_SWSStationRatio` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SWCostType` varchar(100) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `ZDRatio` decimal(18,4) DEFAULT NULL,
  `ZZRatio` decimal(18,4) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `ZDCorpRatio` decimal(18,4) DEFAULT NULL,
  `ZDUnload` decimal(18,2) DEFAULT NULL,
  `ZZCorpRatio` decimal(18,4) DEFAULT NULL,
  `ZZUnload` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_SWYJSet`;
CREATE TABLE `TFin_SWYJSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EStation` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `MFee` decimal(18,2) DEFAULT NULL,
  `SCorpRatio` decimal(18,4) DEFAULT NULL,
  `ECorpRatio` decimal(18,4) DEFAULT NULL,
  `UnloadStartPrice` decimal(18,4) DEFAULT NULL,
  `UnloadWeightPrice` decimal(18,4) DEFAULT NULL,
  `StartPrice` decimal(18,4) DEFAULT NULL,
  `WeightPrice` decimal(18,4) DEFAULT NULL,
  `StartWeight` decimal(18,4) DEFAULT NULL,
  `StartBulk` decimal(18,4) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `DelOper` varchar(100) DEFAULT NULL,
  `DelTime` datetime DEFAULT NULL,
  `AuditOper` varchar(100) DEFAULT NULL,
  `AuditTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdAllocation`;
CREATE TABLE `TFin_ThirdAllocation` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MpkID` int DEFAULT NULL,
  `ThirdBillCode` varchar(100) DEFAULT NULL,
  `TransferDate` datetime DEFAULT NULL,
  `TransferCost` decimal(18,2) DEFAULT NULL,
  `TransferMoney` decimal(18,2) DEFAULT NULL,
  `TakeMoney` decimal(18,2) DEFAULT NULL,
  `TransferSHF` decimal(18,2) DEFAULT NULL,
  `JSDate` datetime DEFAULT NULL,
  `ThirdName` varchar(200) DEFAULT NULL,
  `IsValid` int DEFAULT NULL,
  `IsYD` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdFeeBack`;
CREATE TABLE `TFin_ThirdFeeBack` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `AllCarriage` decimal(18,2) DEFAULT NULL,
  `ZZCarriage` decimal(18,2) DEFAULT NULL,
  `DZMoney` decimal(18,2) DEFAULT NULL,
  `DSMoney` decimal(18,2) DEFAULT NULL,
  `ZZSHF` decimal(18,2) DEFAULT NULL,
  `TFBF` decimal(18,2) DEFAULT NULL,
  `YFBackState` varchar(100) DEFAULT NULL,
  `YFBackTime` datetime DEFAULT NULL,
  `YFBackOper` varchar(100) DEFAULT NULL,
  `DSCommision` decimal(18,2) DEFAULT NULL,
  `HKBackState` varchar(100) DEFAULT NULL,
  `HKBackTime` datetime DEFAULT NULL,
  `HKBackOper` varchar(100) DEFAULT NULL,
  `IsYD` varchar(100) DEFAULT NULL,
  `GSJSState` varchar(100) DEFAULT NULL,
  `GSJSTime` datetime DEFAULT NULL,
  `ZZGSMC` varchar(100) DEFAULT NULL,
  `ZZGSDH` varchar(100) DEFAULT NULL,
  `ZZDate` datetime DEFAULT NULL,
  `ZZGSPH` varchar(100) DEFAULT NULL,
  `SHFJSTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdFeeBack_CZ`;
CREATE TABLE `TFin_ThirdFeeBack_CZ` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OldID` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `AllCarriage` decimal(18,2) DEFAULT NULL,
  `ZZCarriage` decimal(18,2) DEFAULT NULL,
  `DZMoney` decimal(18,2) DEFAULT NULL,
  `DSMoney` decimal(18,2) DEFAULT NULL,
  `ZZSHF` decimal(18,2) DEFAULT NULL,
  `TFBF` decimal(18,2) DEFAULT NULL,
  `YFBackState` varchar(100) DEFAULT NULL,
  `YFBackTime` datetime DEFAULT NULL,
  `YFBackOper` varchar(100) DEFAULT NULL,
  `DSCommision` decimal(18,2) DEFAULT NULL,
  `HKBackState` varchar(100) DEFAULT NULL,
  `HKBackTime` datetime DEFAULT NULL,
  `HKBackOper` varchar(100) DEFAULT NULL,
  `IsYD` varchar(100) DEFAULT NULL,
  `GSJSState` varchar(100) DEFAULT NULL,
  `GSJSTime` datetime DEFAULT NULL,
  `ZZGSMC` varchar(100) DEFAULT NULL,
  `ZZGSDH` varchar(100) DEFAULT NULL,
  `ZZDate` datetime DEFAULT NULL,
  `ZZGSPH` varchar(100) DEFAULT NULL,
  `SHFJSTime` datetime DEFAULT NULL,
  `CZType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdFeeBackNew`;
CREATE TABLE `TFin_ThirdFeeBackNew` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `AllCarriage` decimal(18,2) DEFAULT NULL,
  `ZZCarriage` decimal(18,2) DEFAULT NULL,
  `DZMoney` decimal(18,2) DEFAULT NULL,
  `DSMoney` decimal(18,2) DEFAULT NULL,
  `ZZSHF` decimal(18,2) DEFAULT NULL,
  `TFBF` decimal(18,2) DEFAULT NULL,
  `YFBackState` varchar(100) DEFAULT NULL,
  `YFBackTime` datetime DEFAULT NULL,
  `YFBackOper` varchar(100) DEFAULT NULL,
  `DSCommision` decimal(18,2) DEFAULT NULL,
  `HKBackState` varchar(100) DEFAULT NULL,
  `HKBackTime` datetime DEFAULT NULL,
  `HKBackOper` varchar(100) DEFAULT NULL,
  `IsYD` varchar(100) DEFAULT NULL,
  `GSJSState` varchar(100) DEFAULT NULL,
  `GSJSTime` datetime DEFAULT NULL,
  `ZZGSMC` varchar(100) DEFAULT NULL,
  `ZZGSDH` varchar(100) DEFAULT NULL,
  `ZZDate` datetime DEFAULT NULL,
  `ZZGSPH` varchar(100) DEFAULT NULL,
  `SHFJSTime` datetime DEFAULT NULL,
  `SynID` int DEFAULT NULL,
  `HKSecBackState` varchar(100) DEFAULT NULL,
  `HKSecBackTime` datetime DEFAULT NULL,
  `HKSecBackOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdFeeBackNew_CZ`;
CREATE TABLE `TFin_ThirdFeeBackNew_CZ` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OldID` int DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `AllCarriage` decimal(18,2) DEFAULT NULL,
  `ZZCarriage` decimal(18,2) DEFAULT NULL,
  `DZMoney` decimal(18,2) DEFAULT NULL,
  `DSMoney` decimal(18,2) DEFAULT NULL,
  `ZZSHF` decimal(18,2) DEFAULT NULL,
  `TFBF` decimal(18,2) DEFAULT NULL,
  `YFBackState` varchar(100) DEFAULT NULL,
  `YFBackTime` datetime DEFAULT NULL,
  `YFBackOper` varchar(100) DEFAULT NULL,
  `DSCommision` decimal(18,2) DEFAULT NULL,
  `HKBackState` varchar(100) DEFAULT NULL,
  `HKBackTime` datetime DEFAULT NULL,
  `HKBackOper` varchar(100) DEFAULT NULL,
  `IsYD` varchar(100) DEFAULT NULL,
  `GSJSState` varchar(100) DEFAULT NULL,
  `GSJSTime` datetime DEFAULT NULL,
  `ZZGSMC` varchar(100) DEFAULT NULL,
  `ZZGSDH` varchar(100) DEFAULT NULL,
  `ZZDate` datetime DEFAULT NULL,
  `ZZGSPH` varchar(100) DEFAULT NULL,
  `SHFJSTime` datetime DEFAULT NULL,
  `CZType` varchar(100) DEFAULT NULL,
  `SynID` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_ThirdModifyHK`;
CREATE TABLE `TFin_ThirdModifyHK` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BillPkid` int DEFAULT NULL,
  `OldCommision` decimal(18,2) DEFAULT NULL,
  `NewCommision` decimal(18,2) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `ApplyStation` varchar(100) DEFAULT NULL,
  `ApplyState` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_Ticket`;
CREATE TABLE `TFin_Ticket` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TicketNo` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `TicketType` varchar(100) DEFAULT NULL,
  `TicketItem` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `TicketMoney` int DEFAULT NULL,
  `Reason` text DEFAULT NULL,
  `PlanDealDate` datetime DEFAULT NULL,
  `FactDealDate` datetime DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `AuditOper` varchar(100) DEFAULT NULL,
  `AuditTime` datetime DEFAULT NULL,
  `RemoveStatus` varchar(100) DEFAULT NULL,
  `RemoveOper` varchar(100) DEFAULT NULL,
  `RemoveTime` datetime DEFAULT NULL,
  `OriTicketNo` varchar(100) DEFAULT NULL,
  `ComplainStatus` varchar(100) DEFAULT NULL,
  `ComplainContent` text DEFAULT NULL,
  `ComplainDate` datetime DEFAULT NULL,
  `RejectDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_TicketHQLeftDetail`;
CREATE TABLE `TFin_TicketHQLeftDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TicketTime` datetime DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `Carriage` decimal(18,2) DEFAULT NULL,
  `TicketMoney` decimal(18,2) DEFAULT NULL,
  `SortingDate` datetime DEFAULT NULL,
  `HQInDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_TransAcountDetail`;
CREATE TABLE `TFin_TransAcountDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TransBillID` int DEFAULT NULL,
  `TransBillCode` varchar(100) DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `BillPkid` int DEFAULT NULL,
  `StartStation` varchar(100) DEFAULT NULL,
  `Saddress` varchar(200) DEFAULT NULL,
  `EndStation` varchar(100) DEFAULT NULL,
  `Eaddress` varchar(200) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `TakeDate` datetime DEFAULT NULL,
  `SName` varchar(200) DEFAULT NULL,
  `SMobile` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `DKCarriage` decimal(18,2) DEFAULT NULL,
  `BFValue` decimal(18,2) DEFAULT NULL,
  `SHFValue` decimal(18,2) DEFAULT NULL,
  `Commision` decimal(18,2) DEFAULT NULL,
  `Poundage` decimal(18,2) DEFAULT NULL,
  `StationPoundage` decimal(18,2) DEFAULT NULL,
  `CenterPoundage` decimal(18,2) DEFAULT NULL,
  `FactHitMoney` decimal(18,2) DEFAULT NULL,
  `SCardNum` varchar(200) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `TransState` varchar(100) DEFAULT NULL,
  `LostState` varchar(100) DEFAULT NULL,
  `ThirdPoundage` decimal(18,2) DEFAULT NULL,
  `SumPoundage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_TransAcountNoCard`;
CREATE TABLE `TFin_TransAcountNoCard` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStation` varchar(100) DEFAULT NULL,
  `CommisonObject` varchar(100) DEFAULT NULL,
  `TransBillStation` varchar(100) DEFAULT NULL,
  `TransBillCode` varchar(100) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `BankType` varchar(200) DEFAULT NULL,
  `BankCardNo` varchar(200) DEFAULT NULL,
  `BankCardName` varchar(200) DEFAULT NULL,
  `TransPerson` varchar(100) DEFAULT NULL,
  `TransDate` datetime DEFAULT NULL,
  `BillState` varchar(100) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SumBill` int DEFAULT NULL,
  `SumCommision` decimal(18,2) DEFAULT NULL,
  `SumPoundage` decimal(18,2) DEFAULT NULL,
  `SumDKCarriage` decimal(18,2) DEFAULT NULL,
  `SumPutOut` decimal(18,2) DEFAULT NULL,
  `SignMemo` text DEFAULT NULL,
  `Downer` varchar(100) DEFAULT NULL,
  `DownTime` datetime DEFAULT NULL,
  `DownBillCode` decimal(18,2) DEFAULT NULL,
  `Passer` varchar(100) DEFAULT NULL,
  `PassTime` datetime DEFAULT NULL,
  `FailedMemo` text DEFAULT NULL,
  `TransSuccededDate` datetime DEFAULT NULL,
  `Modifier` varchar(100) DEFAULT NULL,
  `ModifyTime` datetime DEFAULT NULL,
  `ModifyMemo` text DEFAULT NULL,
  `OldBankType` varchar(200) DEFAULT NULL,
  `OldBankCardNo` varchar(200) DEFAULT NULL,
  `ThirdPoundage` decimal(18,2) DEFAULT NULL,
  `Poundage` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_TransferAccount`;
CREATE TABLE `TFin_TransferAccount` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `CostFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `TransferAccountReport` varchar(100) DEFAULT NULL,
  `TransferAccountType` varchar(100) DEFAULT NULL,
  `Code` varchar(100) DEFAULT NULL,
  `FeeType` varchar(100) DEFAULT NULL,
  `DeptType` varchar(100) DEFAULT NULL,
  `KMCode` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_WorkerBankCardInfo`;
CREATE TABLE `TFin_WorkerBankCardInfo` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `WorkerName` varchar(200) DEFAULT NULL,
  `LinkPhone` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `CardName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_WorkerBankCardInfo_Bak`;
CREATE TABLE `TFin_WorkerBankCardInfo_Bak` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `WorkerID` varchar(100) DEFAULT NULL,
  `WorkerName` varchar(200) DEFAULT NULL,
  `LinkPhone` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `CardName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(100) DEFAULT NULL,
  `Status` varchar(50) DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_WorkerDownDetail`;
CREATE TABLE `TFin_WorkerDownDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `WorkerFeeRID` int DEFAULT NULL,
  `FactMoney` decimal(18,2) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SignState` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `Account` varchar(100) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  `BankState` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_WorkerFeeDown`;
CREATE TABLE `TFin_WorkerFeeDown` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStation` varchar(100) DEFAULT NULL,
  `DownBillCode` varchar(100) DEFAULT NULL,
  `DownPerson` varchar(100) DEFAULT NULL,
  `DownDate` datetime DEFAULT NULL,
  `BankType` varchar(200) DEFAULT NULL,
  `IsSigned` varchar(100) DEFAULT NULL,
  `Signer` varchar(100) DEFAULT NULL,
  `SignDate` datetime DEFAULT NULL,
  `SumBill` int DEFAULT NULL,
  `SumPutOut` decimal(18,2) DEFAULT NULL,
  `PassBill` int DEFAULT NULL,
  `PassPutOut` decimal(18,2) DEFAULT NULL,
  `AccountDate` datetime DEFAULT NULL,
  `BankState` int DEFAULT NULL,
  `RepeatTimes` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TFin_WorkerFeeRecord`;
CREATE TABLE `TFin_WorkerFeeRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `FeeType` varchar(100) DEFAULT NULL,
  `TruckNum` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `FactMoney` decimal(18,2) DEFAULT NULL,
  `WorkerID` int DEFAULT NULL,
  `WorkerName` varchar(200) DEFAULT NULL,
  `PutState` varchar(100) DEFAULT NULL,
  `PutTime` datetime DEFAULT NULL,
  `PutOper` varchar(100) DEFAULT NULL,
  `DownTime` datetime DEFAULT NULL,
  `DownOper` varchar(100) DEFAULT NULL,
  `SignTime` datetime DEFAULT NULL,
  `SginOper` varchar(100) DEFAULT NULL,
  `SginMemo` text DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `CardName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_ActivityPrince`;
CREATE TABLE `TM_ActivityPrince` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BeginDate` datetime DEFAULT NULL,
  `EndDate` datetime DEFAULT NULL,
  `StationIDs` text DEFAULT NULL,
  `DiscountRate` decimal(18,4) DEFAULT NULL,
  `IsConfirm` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_Area`;
CREATE TABLE `TM_Area` (
  `id` int NOT NULL AUTO_INCREMENT,
  `cityID` varchar(100) DEFAULT NULL,
  `city` varchar(100) DEFAULT NULL,
  `father` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_BillIDSeq`;
CREATE TABLE `TM_BillIDSeq` (
  `StationShort` varchar(100) DEFAULT NULL,
  `YearShort` varchar(50) DEFAULT NULL,
  `SeqNo` int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityArea`;
CREATE TABLE `TM_CityArea` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `citycode` varchar(100) DEFAULT NULL,
  `AreaCode` varchar(100) DEFAULT NULL,
  `AreaName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityCustomer`;
CREATE TABLE `TM_CityCustomer` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationId` varchar(100) DEFAULT NULL,
  `CustomerCode` varchar(100) DEFAULT NULL,
  `CustomerName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityDeliverLine`;
CREATE TABLE `TM_CityDeliverLine` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationId` varchar(100) DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityInterest`;
CREATE TABLE `TM_CityInterest` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `Type` varchar(100) DEFAULT NULL,
  `InterestDate` datetime DEFAULT NULL,
  `Principal` decimal(18,2) DEFAULT NULL,
  `Interest` decimal(18,2) DEFAULT NULL,
  `HadMemory` text DEFAULT NULL,
  `MemoryTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityList`;
CREATE TABLE `TM_CityList` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `FinCode` varchar(100) DEFAULT NULL,
  `SType` int DEFAULT NULL,
  `Principal` varchar(100) DEFAULT NULL,
  `provinceID` varchar(100) DEFAULT NULL,
  `AreaName` varchar(200) DEFAULT NULL,
  `BelongHQ` varchar(100) DEFAULT NULL,
  `LineID` int DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `CardRemark` text DEFAULT NULL,
  `POSCode` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `IsDisplay` varchar(100) DEFAULT NULL,
  `IsBackBill` varchar(100) DEFAULT NULL,
  `IsSupport` varchar(100) DEFAULT NULL,
  `IsDHDS` varchar(100) DEFAULT NULL,
  `BackToStation` varchar(100) DEFAULT NULL,
  `IfDiscount` varchar(100) DEFAULT NULL,
  `DiscountType` varchar(100) DEFAULT NULL,
  `DiscountPrice` decimal(18,4) DEFAULT NULL,
  `DiscountRate` decimal(18,4) DEFAULT NULL,
  `Distance` decimal(18,2) DEFAULT NULL,
  `StationTruckRatio` decimal(18,4) DEFAULT NULL,
  `HQTruckRatio` decimal(18,4) DEFAULT NULL,
  `IsWorkgrooupUnload` varchar(100) DEFAULT NULL,
  `UnloadGroupCode` varchar(100) DEFAULT NULL,
  `LoadTruckType` varchar(100) DEFAULT NULL,
  `LoadGroupCode` varchar(100) DEFAULT NULL,
  `AreaCode` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Phone` varchar(100) DEFAULT NULL,
  `TransType` varchar(100) DEFAULT NULL,
  `CommisionRate` int DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `StationMemo` text DEFAULT NULL,
  `Spell` varchar(200) DEFAULT NULL,
  `StartCZLF` varchar(100) DEFAULT NULL,
  `EndCZLF` varchar(100) DEFAULT NULL,
  `CommisionRateSW` int DEFAULT NULL,
  `RoyaltyRate` decimal(18,4) DEFAULT NULL,
  `JDRatio` decimal(18,4) DEFAULT NULL,
  `IsCommisionPut` varchar(100) DEFAULT NULL,
  `CommisionStation` varchar(100) DEFAULT NULL,
  `StationJoinFee` decimal(18,2) DEFAULT NULL,
  `StationDeposit` decimal(18,2) DEFAULT NULL,
  `POSDeposit` decimal(18,2) DEFAULT NULL,
  `BillDeposit` decimal(18,2) DEFAULT NULL,
  `AlterMoney` decimal(18,2) DEFAULT NULL,
  `CloseMoney` decimal(18,2) DEFAULT NULL,
  `FeeCard` varchar(200) DEFAULT NULL,
  `FeeName` varchar(200) DEFAULT NULL,
  `FeeBankName` varchar(200) DEFAULT NULL,
  `LastUpdateTime` datetime DEFAULT NULL,
  `LastUpdatePerson` varchar(100) DEFAULT NULL,
  `LastStationTime` datetime DEFAULT NULL,
  `LastStationPerson` varchar(100) DEFAULT NULL,
  `PDAPassWord` varchar(100) DEFAULT NULL,
  `DiscountMoneyType` varchar(100) DEFAULT NULL,
  `AddressShort` varchar(200) DEFAULT NULL,
  `IsTag` varchar(100) DEFAULT NULL,
  `LenovoInput` varchar(200) DEFAULT NULL,
  `MinTakeDays` int DEFAULT NULL,
  `IsOutSide` varchar(100) DEFAULT NULL,
  `IsVirtual` varchar(100) DEFAULT NULL,
  `AdminRemark` text DEFAULT NULL,
  `OutSideRate` decimal(18,4) DEFAULT NULL,
  `DiscountPriceRate` decimal(18,4) DEFAULT NULL,
  `IsOutSideReport` varchar(100) DEFAULT NULL,
  `Property1` varchar(100) DEFAULT NULL,
  `Property2` varchar(100) DEFAULT NULL,
  `Property3` varchar(100) DEFAULT NULL,
  `Property4` varchar(100) DEFAULT NULL,
  `IsAllowMdfCarriage` varchar(100) DEFAULT NULL,
  `IsScanSignSMS` varchar(100) DEFAULT NULL,
  `IsPoliceReg` varchar(100) DEFAULT NULL,
  `PoliceSiteCode` varchar(100) DEFAULT NULL,
  `IsCyryReg` varchar(100) DEFAULT NULL,
  `PrincipalIDCard` varchar(200) DEFAULT NULL,
  `CyryName` varchar(200) DEFAULT NULL,
  `IsAllowAddPrintFee` varchar(100) DEFAULT NULL,
  `ServiceTel` varchar(100) DEFAULT NULL,
  `TipDeliver` text DEFAULT NULL,
  `ScardDownFirst` varchar(200) DEFAULT NULL,
  `IsAutoComplete` varchar(100) DEFAULT NULL,
  `AreaCode2` varchar(100) DEFAULT NULL,
  `Tel2` varchar(100) DEFAULT NULL,
  `EarthPosition` text DEFAULT NULL,
  `IsDisplayCost` varchar(100) DEFAULT NULL,
  `StartPrice` decimal(18,4) DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `HQCostAuditState` int DEFAULT NULL,
  `HQMFee` decimal(18,2) DEFAULT NULL,
  `HQStartPrice` decimal(18,4) DEFAULT NULL,
  `HQWeightPrice` decimal(18,4) DEFAULT NULL,
  `HQBulkPrice` decimal(18,4) DEFAULT NULL,
  `HQUnloadFeeKG` decimal(18,2) DEFAULT NULL,
  `HQUnloadFeeM3` decimal(18,2) DEFAULT NULL,
  `HQUnloadSPriceKG` decimal(18,4) DEFAULT NULL,
  `HQLoadFeeKG` decimal(18,2) DEFAULT NULL,
  `HQLoadFeeM3` decimal(18,2) DEFAULT NULL,
  `HQLoadSPriceKG` decimal(18,4) DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `AddDate` datetime DEFAULT NULL,
  `AuditCostOper` varchar(100) DEFAULT NULL,
  `AuditCostDate` datetime DEFAULT NULL,
  `IsDisableAddBill` varchar(100) DEFAULT NULL,
  `IsSecondSendCar` varchar(100) DEFAULT NULL,
  `TimeLimitFirst` int DEFAULT NULL,
  `TimeLimitSecond` int DEFAULT NULL,
  `TimeLimitReach` int DEFAULT NULL,
  `TimeLimitTake` int DEFAULT NULL,
  `TimeLimitTrans` int DEFAULT NULL,
  `TimeLimitDYDay` int DEFAULT NULL,
  `TimeLimitRemit` varchar(100) DEFAULT NULL,
  `TimeLimitZZTH` varchar(100) DEFAULT NULL,
  `TimeLimitLeftGoods` varchar(200) DEFAULT NULL,
  `PHCWeightPrice` decimal(18,4) DEFAULT NULL,
  `SJWeightPrice` decimal(18,4) DEFAULT NULL,
  `JDDWeightPrcie` decimal(18,4) DEFAULT NULL,
  `JDDBulkPrice` decimal(18,4) DEFAULT NULL,
  `CityAreaName` varchar(200) DEFAULT NULL,
  `IsUnloadFeeBelong` varchar(100) DEFAULT NULL,
  `CommisionRateSWZZ` int DEFAULT NULL,
  `IsMerge` varchar(100) DEFAULT NULL,
  `ParkNo` varchar(100) DEFAULT NULL,
  `IsClosed` varchar(100) DEFAULT NULL,
  `OpenOperName` varchar(200) DEFAULT NULL,
  `OpenTime` datetime DEFAULT NULL,
  `CostFPType` varchar(100) DEFAULT NULL,
  `ECentRatio` decimal(18,4) DEFAULT NULL,
  `WXInformMemo` text DEFAULT NULL,
  `IsYJDFYJ` varchar(100) DEFAULT NULL,
  `AllowWaitInform` varchar(100) DEFAULT NULL,
  `BelongSWStation` varchar(100) DEFAULT NULL,
  `PStationID` varchar(100) DEFAULT NULL,
  `ZZHEnableHX` varchar(100) DEFAULT NULL,
  `ZZHDeadlineTake` varchar(100) DEFAULT NULL,
  `YHKHTimeNode` varchar(100) DEFAULT NULL,
  `Claimer` varchar(100) DEFAULT NULL,
  `JCYName` varchar(200) DEFAULT NULL,
  `CloseAddBillMoney` decimal(18,2) DEFAULT NULL,
  `IsAllowFCChgStation` varchar(100) DEFAULT NULL,
  `IsKOfficeCost` varchar(100) DEFAULT NULL,
  `KCarriageInsuranceRatio` decimal(18,4) DEFAULT NULL,
  `PSFeeRatio` decimal(18,4) DEFAULT NULL,
  `EIsSupportPS` varchar(100) DEFAULT NULL,
  `ZFStations` text DEFAULT NULL,
  `ZKStations` text DEFAULT NULL,
  `LeftGoodsKHType` varchar(200) DEFAULT NULL,
  `SWCostType` varchar(100) DEFAULT NULL,
  `IsNoFHDS` varchar(100) DEFAULT NULL,
  `IsDefaultJF` varchar(100) DEFAULT NULL,
  `ShortNo` varchar(100) DEFAULT NULL,
  `OnlySendSCard` varchar(200) DEFAULT NULL,
  `IsControlArea` varchar(100) DEFAULT NULL,
  `IsFYMain` varchar(100) DEFAULT NULL,
  `FYStationID` varchar(100) DEFAULT NULL,
  `SupportEndDate` varchar(100) DEFAULT NULL,
  `ArriveStations` text DEFAULT NULL,
  `Manager` varchar(100) DEFAULT NULL,
  `DiscountPriceNew` decimal(18,4) DEFAULT NULL,
  `DiscountRateNew` decimal(18,4) DEFAULT NULL,
  `ExtSysID` varchar(100) DEFAULT NULL,
  `SSupportFastest` varchar(100) DEFAULT NULL,
  `ESupportFastest` varchar(100) DEFAULT NULL,
  `YJPhone` varchar(100) DEFAULT NULL,
  `BillCorpName` varchar(200) DEFAULT NULL,
  `SIsSupportPS` varchar(100) DEFAULT NULL,
  `DefDeliver` varchar(100) DEFAULT NULL,
  `FJLeaderPick` decimal(18,2) DEFAULT NULL,
  `PSFeeStartPrice` decimal(18,4) DEFAULT NULL,
  `EMustPSF` varchar(100) DEFAULT NULL,
  `PSFeeRatioZZ` decimal(18,4) DEFAULT NULL,
  `DeliverPolyPoints` text DEFAULT NULL,
  `EMustTFPSF` varchar(100) DEFAULT NULL,
  `BackBillOperName` varchar(200) DEFAULT NULL,
  `BackBillOperTime` datetime DEFAULT NULL,
  `CloseAddBillOperName` varchar(200) DEFAULT NULL,
  `CloseAddBillOperTime` datetime DEFAULT NULL,
  `CloseDSTime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityList_Bak`;
CREATE TABLE `TM_CityList_Bak` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `AccountName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `CardRemark` text DEFAULT NULL,
  `CloseMoney` decimal(18,2) DEFAULT NULL,
  `CostFPType` varchar(100) DEFAULT NULL,
  `DiscountMoneyType` varchar(100) DEFAULT NULL,
  `DiscountPrice` decimal(18,4) DEFAULT NULL,
  `DiscountPriceNew` decimal(18,2) DEFAULT NULL,
  `DiscountPriceRate` decimal(18,4) DEFAULT NULL,
  `DiscountRate` decimal(18,4) DEFAULT NULL,
  `DiscountRateNew` decimal(18,4) DEFAULT NULL,
  `DiscountType` varchar(100) DEFAULT NULL,
  `FeeBankName` varchar(200) DEFAULT NULL,
  `FeeCard` varchar(200) DEFAULT NULL,
  `FeeName` varchar(200) DEFAULT NULL,
  `FinCode` varchar(100) DEFAULT NULL,
  `IsDHDS` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `IsWorkgrooupUnload` varchar(100) DEFAULT NULL,
  `KCarriageInsuranceRatio` decimal(18,4) DEFAULT NULL,
  `LineID` int DEFAULT NULL,
  `LoadGroupCode` varchar(100) DEFAULT NULL,
  `LoadTruckType` varchar(100) DEFAULT NULL,
  `POSCode` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `StationName` varchar(200) DEFAULT NULL,
  `SType` int DEFAULT NULL,
  `UnloadGroupCode` varchar(100) DEFAULT NULL,
  `UpdateOper` varchar(100) DEFAULT NULL,
  `Updatetime` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityListOperRecord`;
CREATE TABLE `TM_CityListOperRecord` (
  `id` int NOT NULL AUTO_INCREMENT,
  `OperName` varchar(100) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `OperDescription` text DEFAULT NULL,
  `OpStation` varchar(100) DEFAULT NULL,
  `OpType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityMember`;
CREATE TABLE `TM_CityMember` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `MembersID` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CityPayment`;
CREATE TABLE `TM_CityPayment` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `Payment` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_CommonFunction`;
CREATE TABLE `TM_CommonFunction` (
  `ID` int NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_LogisticsEnterprise`;
CREATE TABLE `TM_LogisticsEnterprise` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `BelongHQ` varchar(100) DEFAULT NULL,
  `BelongStationID` varchar(100) DEFAULT NULL,
  `EnterpriseCode` varchar(100) DEFAULT NULL,
  `EnterpriseName` varchar(200) DEFAULT NULL,
  `ServicePhone` varchar(100) DEFAULT NULL,
  `ComplainPhone` varchar(100) DEFAULT NULL,
  `AskFreightPhone` varchar(100) DEFAULT NULL,
  `AskCommisionPhone` varchar(100) DEFAULT NULL,
  `EnterpriseAddress` varchar(200) DEFAULT NULL,
  `Remarks` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_OutsidePersonPower`;
CREATE TABLE `TM_OutsidePersonPower` (
  `UserAccount` varchar(100) DEFAULT NULL,
  `StationList` text DEFAULT NULL,
  `UserDept` varchar(100) DEFAULT NULL,
  `date` datetime DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_Province`;
CREATE TABLE `TM_Province` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `provinceID` varchar(100) DEFAULT NULL,
  `province` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SavingAccountChg`;
CREATE TABLE `TM_SavingAccountChg` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `InCash` decimal(18,2) DEFAULT NULL,
  `OutCash` decimal(18,2) DEFAULT NULL,
  `OperTime` datetime DEFAULT NULL,
  `Balance` decimal(18,2) DEFAULT NULL,
  `OperType` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Record` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SMS`;
CREATE TABLE `TM_SMS` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SendStation` varchar(100) DEFAULT NULL,
  `SendDate` datetime DEFAULT NULL,
  `BillID` varchar(100) DEFAULT NULL,
  `Phone` varchar(100) DEFAULT NULL,
  `Msg` text DEFAULT NULL,
  `SMSType` varchar(100) DEFAULT NULL,
  `State` int DEFAULT NULL,
  `ModelType` int DEFAULT NULL,
  `RetMsg` text DEFAULT NULL,
  `DXFee` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SMSConfig`;
CREATE TABLE `TM_SMSConfig` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `DemoContent` text DEFAULT NULL,
  `UserName` varchar(200) DEFAULT NULL,
  `ModifyTime` datetime DEFAULT NULL,
  `TypeMemo` text DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_StationRelation`;
CREATE TABLE `TM_StationRelation` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PStationID` varchar(100) DEFAULT NULL,
  `CStationID` varchar(100) DEFAULT NULL,
  `RType` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SubCity`;
CREATE TABLE `TM_SubCity` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  `SubCityName` varchar(200) DEFAULT NULL,
  `Stype` int DEFAULT NULL,
  `Principal` varchar(100) DEFAULT NULL,
  `provinceID` varchar(100) DEFAULT NULL,
  `AreaName` varchar(200) DEFAULT NULL,
  `BelongStationID` varchar(100) DEFAULT NULL,
  `BelongHQ` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `CardRemark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `IsDHDS` varchar(100) DEFAULT NULL,
  `DiscountType` varchar(100) DEFAULT NULL,
  `DiscountPrice` decimal(18,4) DEFAULT NULL,
  `DiscountRate` decimal(18,4) DEFAULT NULL,
  `Distance` decimal(18,2) DEFAULT NULL,
  `AreaCode` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Phone` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `StationMemo` text DEFAULT NULL,
  `IsCommisionPut` varchar(100) DEFAULT NULL,
  `DeliverPolyPoints` text DEFAULT NULL,
  `IsDisplay` varchar(100) DEFAULT NULL,
  `IsBackBill` varchar(100) DEFAULT NULL,
  `StartPrice` decimal(18,4) DEFAULT NULL,
  `WeightPrice1` decimal(18,4) DEFAULT NULL,
  `BulkPrice1` decimal(18,4) DEFAULT NULL,
  `WeightPrice2` decimal(18,4) DEFAULT NULL,
  `BulkPrice2` decimal(18,4) DEFAULT NULL,
  `WeightPrice3` decimal(18,4) DEFAULT NULL,
  `BulkPrice3` decimal(18,4) DEFAULT NULL,
  `XJcost` decimal(18,2) DEFAULT NULL,
  `XJcost_A` decimal(18,2) DEFAULT NULL,
  `StartPrice_A` decimal(18,4) DEFAULT NULL,
  `WeightPrice1_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice1_A` decimal(18,4) DEFAULT NULL,
  `WeightPrice2_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice2_A` decimal(18,4) DEFAULT NULL,
  `WeightPrice3_A` decimal(18,4) DEFAULT NULL,
  `BulkPrice3_A` decimal(18,4) DEFAULT NULL,
  `XJNumber` int DEFAULT NULL,
  `XJNumber_A` int DEFAULT NULL,
  `CityAreaName` varchar(200) DEFAULT NULL,
  `IsCitySend` varchar(100) DEFAULT NULL,
  `SubCityType` varchar(100) DEFAULT NULL,
  `TipInfo` text DEFAULT NULL,
  `ZZFRatio` decimal(18,4) DEFAULT NULL,
  `TimeLimitTransTake` int DEFAULT NULL,
  `IsDisableTFPay` varchar(100) DEFAULT NULL,
  `HQMFee_Sub` decimal(18,2) DEFAULT NULL,
  `HQStartPrice_Sub` decimal(18,4) DEFAULT NULL,
  `HQWeightPrice_Sub` decimal(18,4) DEFAULT NULL,
  `HQBulkPrice_Sub` decimal(18,4) DEFAULT NULL,
  `HQUnloadSPriceKG_Sub` decimal(18,4) DEFAULT NULL,
  `HQUnloadFeeKG_Sub` decimal(18,2) DEFAULT NULL,
  `HQUnloadFeeM3_Sub` decimal(18,2) DEFAULT NULL,
  `HQLoadSPriceKG_Sub` decimal(18,4) DEFAULT NULL,
  `HQLoadFeeKG_Sub` decimal(18,2) DEFAULT NULL,
  `ECentRatio_Sub` decimal(18,4) DEFAULT NULL,
  `HQCostAuditState_Sub` int DEFAULT NULL,
  `AddOper_Sub` varchar(100) DEFAULT NULL,
  `AddDate_Sub` datetime DEFAULT NULL,
  `AuditCostOper_Sub` varchar(100) DEFAULT NULL,
  `AuditCostDate_Sub` datetime DEFAULT NULL,
  `IsAllowBackTicket` varchar(100) DEFAULT NULL,
  `AllowWaitInform` varchar(100) DEFAULT NULL,
  `LimitCommision` decimal(18,2) DEFAULT NULL,
  `ZZFBaseline` decimal(18,2) DEFAULT NULL,
  `SWBasePriceRatio` decimal(18,4) DEFAULT NULL,
  `FreightNumPrice` decimal(18,4) DEFAULT NULL,
  `CXPSStartPrice` int DEFAULT NULL,
  `CXPSRatio` decimal(18,4) DEFAULT NULL,
  `YJ_EPhone` varchar(100) DEFAULT NULL,
  `HQLoadFeeM3_sub` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SubTransferCompany`;
CREATE TABLE `TM_SubTransferCompany` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `EnterpriseCode` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `Principal` varchar(100) DEFAULT NULL,
  `Phone` varchar(100) DEFAULT NULL,
  `TEL` varchar(100) DEFAULT NULL,
  `BelongStationID` varchar(100) DEFAULT NULL,
  `BankName` varchar(200) DEFAULT NULL,
  `BankCard` varchar(200) DEFAULT NULL,
  `AccountName` varchar(200) DEFAULT NULL,
  `CardRemark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `SubCity` varchar(100) DEFAULT NULL,
  `BelongHQ` varchar(100) DEFAULT NULL,
  `IsDHDS` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SysConfig`;
CREATE TABLE `TM_SysConfig` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ConName` varchar(200) DEFAULT NULL,
  `ConValue` text DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `IsUse` varchar(100) DEFAULT NULL,
  `Default` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Description` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_SysSeq`;
CREATE TABLE `TM_SysSeq` (
  `SeqType` varchar(100) NOT NULL,
  `SeqDate` datetime DEFAULT NULL,
  `SeqValue` varchar(100) DEFAULT NULL,
  `StrLength` int DEFAULT NULL,
  PRIMARY KEY (`SeqType`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TM_UserPower`;
CREATE TABLE `TM_UserPower` (
  `Useraccount` varchar(100) DEFAULT NULL,
  `stationlist` text DEFAULT NULL,
  `UserDept` varchar(100) DEFAULT NULL,
  `date` datetime DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_Employee`;
CREATE TABLE `TO_Employee` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TopClass` int DEFAULT NULL,
  `ClassID` int DEFAULT NULL,
  `EmployeeName` varchar(200) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `IDExpireDate` datetime DEFAULT NULL,
  `Sex` varchar(100) DEFAULT NULL,
  `Nation` varchar(100) DEFAULT NULL,
  `Birthday` datetime DEFAULT NULL,
  `NativePlace` varchar(100) DEFAULT NULL,
  `Telphone` varchar(100) DEFAULT NULL,
  `Educational` varchar(100) DEFAULT NULL,
  `BelongOU` varchar(100) DEFAULT NULL,
  `JobDuty` varchar(100) DEFAULT NULL,
  `EntryDate` datetime DEFAULT NULL,
  `LeaveDate` datetime DEFAULT NULL,
  `Introducer` varchar(100) DEFAULT NULL,
  `IntroducerTel` varchar(100) DEFAULT NULL,
  `Status` varchar(100) DEFAULT NULL,
  `LinkMan` varchar(100) DEFAULT NULL,
  `LinkPhone` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT NULL,
  `AddOper` varchar(100) DEFAULT NULL,
  `LastTime` datetime DEFAULT NULL,
  `LastOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_EmployeeClass`;
CREATE TABLE `TO_EmployeeClass` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `ParentCode` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_GoodsBatchItem`;
CREATE TABLE `TO_GoodsBatchItem` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `GoodsID` int DEFAULT NULL,
  `BatchNo` varchar(100) DEFAULT NULL,
  `Amount` int DEFAULT NULL,
  `RKPrice` decimal(18,4) DEFAULT NULL,
  `LockAmount` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_GoodsClass`;
CREATE TABLE `TO_GoodsClass` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Code` varchar(100) DEFAULT NULL,
  `Name` varchar(200) DEFAULT NULL,
  `ParentCode` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_GoodsItem`;
CREATE TABLE `TO_GoodsItem` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ClassCode` varchar(100) DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  `Spec` varchar(100) DEFAULT NULL,
  `Unit` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `StockNum` int DEFAULT NULL,
  `RKPrice` decimal(18,4) DEFAULT NULL,
  `CKPrice` decimal(18,4) DEFAULT NULL,
  `Brand` varchar(100) DEFAULT NULL,
  `Model` varchar(100) DEFAULT NULL,
  `SQStockNum` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_Notice`;
CREATE TABLE `TO_Notice` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Title` varchar(200) DEFAULT NULL,
  `Content` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OrderID` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_PopMessage`;
CREATE TABLE `TO_PopMessage` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `MPKID` varchar(100) DEFAULT NULL,
  `EVENTTYPE` varchar(100) DEFAULT NULL,
  `EVENTNAME` varchar(200) DEFAULT NULL,
  `LINKFORM` varchar(100) DEFAULT NULL,
  `TITLE` varchar(200) DEFAULT NULL,
  `CONTENT` text DEFAULT NULL,
  `DOTYPE` varchar(100) DEFAULT NULL,
  `UserID` varchar(100) DEFAULT NULL,
  `Abstract` text DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_StockBill`;
CREATE TABLE `TO_StockBill` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OperateType` varchar(100) DEFAULT NULL,
  `HandNo` varchar(100) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `SumMoney` decimal(18,2) DEFAULT NULL,
  `AuditState` varchar(100) DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `UseDeptType` varchar(100) DEFAULT NULL,
  `UseDeptCode` varchar(100) DEFAULT NULL,
  `CostCategroy` varchar(100) DEFAULT NULL,
  `ProcurementPerson` varchar(100) DEFAULT NULL,
  `ProcurementUnit` varchar(200) DEFAULT NULL,
  `UnitPhone` varchar(200) DEFAULT NULL,
  `ShelfLife` varchar(100) DEFAULT NULL,
  `ProcurementUnitPerson` varchar(200) DEFAULT NULL,
  `UserDeptName` varchar(200) DEFAULT NULL,
  `UserDeptMoney` varchar(100) DEFAULT NULL,
  `TruckCode` varchar(100) DEFAULT NULL,
  `SumCostMoney` decimal(18,2) DEFAULT NULL,
  `CZDate` datetime DEFAULT NULL,
  `CZOper` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_StockBillDetail`;
CREATE TABLE `TO_StockBillDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OperateType` varchar(100) DEFAULT NULL,
  `StockBillID` int DEFAULT NULL,
  `GoodsID` int DEFAULT NULL,
  `Amount` int DEFAULT NULL,
  `RKPrice` decimal(18,4) DEFAULT NULL,
  `CKPrice` decimal(18,4) DEFAULT NULL,
  `BatchNo` varchar(100) DEFAULT NULL,
  `BatchID` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_Stocktaking`;
CREATE TABLE `TO_Stocktaking` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `SNum` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  `AuditState` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `AuditName` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TO_StocktakingDetail`;
CREATE TABLE `TO_StocktakingDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `mpkid` int DEFAULT NULL,
  `ClassCode` varchar(100) DEFAULT NULL,
  `GoodsName` varchar(200) DEFAULT NULL,
  `Spec` varchar(100) DEFAULT NULL,
  `Unit` varchar(200) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `StockNum` int DEFAULT NULL,
  `RKPrice` decimal(18,4) DEFAULT NULL,
  `CKPrice` decimal(18,4) DEFAULT NULL,
  `Brand` varchar(100) DEFAULT NULL,
  `Model` varchar(100) DEFAULT NULL,
  `takingNum` int DEFAULT NULL,
  `takingstate` varchar(100) DEFAULT NULL,
  `takinglost` int DEFAULT NULL,
  `takingwin` int DEFAULT NULL,
  `GoodsID` int DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TSTD_StandardSet`;
CREATE TABLE `TSTD_StandardSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StandardType` varchar(100) DEFAULT NULL,
  `StandardMonth` varchar(100) DEFAULT NULL,
  `StandardMoney` decimal(18,2) DEFAULT NULL,
  `MonthDays` int DEFAULT NULL,
  `DayStandard` decimal(18,2) DEFAULT NULL,
  `MoneyMultiple` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_HQDriver`;
CREATE TABLE `TT_HQDriver` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStationID` varchar(100) DEFAULT NULL,
  `DriverCode` varchar(100) DEFAULT NULL,
  `DriverName` varchar(200) DEFAULT NULL,
  `Telphone` varchar(100) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `DriverLicense` varchar(100) DEFAULT NULL,
  `InCorp` datetime DEFAULT NULL,
  `BasePay` decimal(18,2) DEFAULT NULL,
  `RoyaltyRate` decimal(18,4) DEFAULT NULL,
  `State` varchar(100) DEFAULT NULL,
  `OutCorp` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_LineMain`;
CREATE TABLE `TT_LineMain` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStationID` varchar(100) DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `PlatCode` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilCard`;
CREATE TABLE `TT_OilCard` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationId` varchar(100) DEFAULT NULL,
  `OilCard` varchar(200) DEFAULT NULL,
  `TruckCard` varchar(200) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `State` int DEFAULT NULL,
  `Cost` decimal(18,2) DEFAULT NULL,
  `StopPerson` varchar(100) DEFAULT NULL,
  `StopTime` datetime DEFAULT NULL,
  `StopRemark` text DEFAULT NULL,
  `IsMileage` int DEFAULT NULL,
  `OilCardID` varchar(200) DEFAULT NULL,
  `CardType` varchar(200) DEFAULT NULL,
  `OilCardBalance` decimal(18,2) DEFAULT NULL,
  `Integral` decimal(18,2) DEFAULT NULL,
  `IsIntegral` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilCardConsume`;
CREATE TABLE `TT_OilCardConsume` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OilCard` varchar(200) DEFAULT NULL,
  `ConsumeType` varchar(100) DEFAULT NULL,
  `ConsumeDate` datetime DEFAULT NULL,
  `Cash` decimal(18,2) DEFAULT NULL,
  `ConsumeFee` decimal(18,2) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Balance` decimal(18,2) DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilCardDetail`;
CREATE TABLE `TT_OilCardDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OilCard` varchar(200) DEFAULT NULL,
  `StationId` varchar(100) DEFAULT NULL,
  `CarCode` varchar(100) DEFAULT NULL,
  `OilType` varchar(100) DEFAULT NULL,
  `Cost` decimal(18,2) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT NULL,
  `Amount` decimal(18,2) DEFAULT NULL,
  `State` int DEFAULT NULL,
  `Mileage` int DEFAULT NULL,
  `CardType` varchar(200) DEFAULT NULL,
  `CardBalance` decimal(18,2) DEFAULT NULL,
  `Theintegral` decimal(18,2) DEFAULT NULL,
  `integral` decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilIntegralRecord`;
CREATE TABLE `TT_OilIntegralRecord` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OilCard` varchar(100) DEFAULT NULL,
  `GoodsID` int DEFAULT NULL,
  `GoodsNum` int DEFAULT NULL,
  `Integral` decimal(18,2) DEFAULT NULL,
  `OperName` varchar(100) DEFAULT NULL,
  `AddTime` datetime DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilTask`;
CREATE TABLE `TT_OilTask` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `stationid` varchar(100) DEFAULT NULL,
  `Lnumber` int DEFAULT NULL,
  `MonthDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_OilType`;
CREATE TABLE `TT_OilType` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `OilType` varchar(100) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `CreateTime` datetime DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `State` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_TruckDriver`;
CREATE TABLE `TT_TruckDriver` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckID` int DEFAULT NULL,
  `Driver` varchar(100) DEFAULT NULL,
  `Tel` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `Age` int DEFAULT NULL,
  `DriverNum` varchar(100) DEFAULT NULL,
  `DriveAge` varchar(100) DEFAULT NULL,
  `Guarantor` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_TruckInfo`;
CREATE TABLE `TT_TruckInfo` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStationID` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `TruckType` varchar(100) DEFAULT NULL,
  `Brand` varchar(100) DEFAULT NULL,
  `TruckModel` varchar(100) DEFAULT NULL,
  `TruckCode` varchar(100) DEFAULT NULL,
  `TruckLength` varchar(100) DEFAULT NULL,
  `Squares` decimal(18,2) DEFAULT NULL,
  `Load` decimal(18,2) DEFAULT NULL,
  `EnqineNum` varchar(100) DEFAULT NULL,
  `FrameNum` varchar(100) DEFAULT NULL,
  `YYZCode` varchar(100) DEFAULT NULL,
  `BuyDate` datetime DEFAULT NULL,
  `Owner` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `JQXDate` datetime DEFAULT NULL,
  `JDCLXDate` datetime DEFAULT NULL,
  `NSDate` datetime DEFAULT NULL,
  `YYZDate` datetime DEFAULT NULL,
  `EJWHDate` datetime DEFAULT NULL,
  `JSPDDate` datetime DEFAULT NULL,
  `HYXDate` datetime DEFAULT NULL,
  `DriverPhone` varchar(100) DEFAULT NULL,
  `TruckState` varchar(100) DEFAULT NULL,
  `CarOwner` varchar(100) DEFAULT NULL,
  `OwnerPhone` varchar(100) DEFAULT NULL,
  `CarType` varchar(100) DEFAULT NULL,
  `IsRemind` varchar(100) DEFAULT NULL,
  `LastUpdateOper` varchar(100) DEFAULT NULL,
  `LastUpdateDate` datetime DEFAULT NULL,
  `TBankName` varchar(200) DEFAULT NULL,
  `TBankCard` varchar(200) DEFAULT NULL,
  `TCardName` varchar(200) DEFAULT NULL,
  `FinCode` varchar(100) DEFAULT NULL,
  `IsUse` varchar(100) DEFAULT NULL,
  `ETC` varchar(100) DEFAULT NULL,
  `HYZGZBH` varchar(100) DEFAULT NULL,
  `JSZCLDate` datetime DEFAULT NULL,
  `SJJTZZ` varchar(100) DEFAULT NULL,
  `PFBZ` varchar(100) DEFAULT NULL,
  `IsRemind2` varchar(100) DEFAULT NULL,
  `IsRemind3` varchar(100) DEFAULT NULL,
  `IsRemind4` varchar(100) DEFAULT NULL,
  `IsRemind5` varchar(100) DEFAULT NULL,
  `IsRemind6` varchar(100) DEFAULT NULL,
  `IsRemind7` varchar(100) DEFAULT NULL,
  `LastUseTime` datetime DEFAULT NULL,
  `IsHQTruck` varchar(100) DEFAULT NULL,
  `IsForegift` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_TruckRepair`;
CREATE TABLE `TT_TruckRepair` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `TruckCode` varchar(100) DEFAULT NULL,
  `StationID` varchar(100) DEFAULT NULL,
  `RepairType` varchar(100) DEFAULT NULL,
  `RepairDate` datetime DEFAULT NULL,
  `Fee` decimal(18,2) DEFAULT NULL,
  `Manager` varchar(100) DEFAULT NULL,
  `Remark` text DEFAULT NULL,
  `Recorder` varchar(100) DEFAULT NULL,
  `RecordDate` datetime DEFAULT NULL,
  `Auditer` varchar(100) DEFAULT NULL,
  `AuditDate` datetime DEFAULT NULL,
  `UseDeptCode` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_Workers`;
CREATE TABLE `TT_Workers` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `GroupCode` varchar(100) DEFAULT NULL,
  `WorkerName` varchar(200) DEFAULT NULL,
  `HomeAddr` varchar(200) DEFAULT NULL,
  `IDCard` varchar(200) DEFAULT NULL,
  `IsLeader` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `OtherBonus` decimal(18,2) DEFAULT NULL,
  `PDAPsw` varchar(100) DEFAULT NULL,
  `PostWage` decimal(18,2) DEFAULT NULL,
  `Sex` varchar(100) DEFAULT NULL,
  `Telphone` varchar(100) DEFAULT NULL,
  `WorderCode` varchar(100) DEFAULT NULL,
  `AgeWage` decimal(18,2) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `IsSign` varchar(100) DEFAULT NULL,
  `IsOnlyGroup` varchar(100) DEFAULT NULL,
  `EntryDate` varchar(100) DEFAULT NULL,
  `OperDate` datetime DEFAULT NULL,
  `OperName` varchar(200) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_WorkersSign`;
CREATE TABLE `TT_WorkersSign` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportName` varchar(200) DEFAULT NULL,
  `ReportDate` datetime DEFAULT NULL,
  `SignName` varchar(200) DEFAULT NULL,
  `SignNum` int DEFAULT NULL,
  `GroupNum` int DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `GroupCode` varchar(100) DEFAULT NULL,
  `SignWorkCode` varchar(100) DEFAULT NULL,
  `OutWorkerSalary` decimal(18,2) DEFAULT NULL,
  `RecordOper` varchar(100) DEFAULT NULL,
  `RecordTime` datetime DEFAULT NULL,
  `OutWorkerNum` int DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TT_Workgroup`;
CREATE TABLE `TT_Workgroup` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HQStationID` varchar(100) DEFAULT NULL,
  `GroupCode` varchar(100) DEFAULT NULL,
  `Memo` text DEFAULT NULL,
  `GroupName` varchar(200) DEFAULT NULL,
  `GroupType` varchar(100) DEFAULT NULL,
  `IsValid` varchar(100) DEFAULT NULL,
  `WorkerName` varchar(200) DEFAULT NULL,
  `Telphone` varchar(100) DEFAULT NULL,
  `LineID` text DEFAULT NULL,
  `LoadLineID` text DEFAULT NULL,
  `IsDisplayLeftGoods` varchar(200) DEFAULT NULL,
  `IsAllowSendCar` varchar(100) DEFAULT NULL,
  `IsAllowCloseCar` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TV_StationSet`;
CREATE TABLE `TV_StationSet` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `StationID` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TV_StationVoteResult`;
CREATE TABLE `TV_StationVoteResult` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `VoteMonth` varchar(100) DEFAULT NULL,
  `VoteStationID` varchar(100) DEFAULT NULL,
  `VoteStationName` varchar(200) DEFAULT NULL,
  `LineName` varchar(200) DEFAULT NULL,
  `VoteResult` text DEFAULT NULL,
  `Reason` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `TW_WXOrder`;
CREATE TABLE `TW_WXOrder` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `WXO_OrderNo` varchar(100) DEFAULT NULL,
  `WXO_State` varchar(50) DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- WareHouseMis tables: the warehouse module's entities (Zendator/MELNEMEX/WareHouseMis/Entity),
-- one table per DALSQL class (base("WM_X", "ID")), columns = the entity's properties.
-- Replaces the WM_PurchaseDetail / WM_PurchaseHeader tables already in db/schema.sql (same columns plus more).
-- OperationType of WM_PurchaseHeader: '入库' or '出库'. ReportType of WM_ReportMonthlyHeader: MonthlyReportType (int).

DROP TABLE IF EXISTS `WM_WareHouse`;
CREATE TABLE `WM_WareHouse` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Name` varchar(100) DEFAULT NULL,
  `Manager` varchar(100) DEFAULT NULL,
  `Phone` varchar(100) DEFAULT NULL,
  `Address` varchar(200) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  `Creator` varchar(100) DEFAULT NULL,
  `CreateDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ItemDetail`;
CREATE TABLE `WM_ItemDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ItemNo` varchar(100) DEFAULT NULL,
  `ItemName` varchar(200) DEFAULT NULL,
  `Manufacture` varchar(200) DEFAULT NULL,
  `MapNo` varchar(100) DEFAULT NULL,
  `Specification` varchar(200) DEFAULT NULL,
  `Material` varchar(100) DEFAULT NULL,
  `ItemBigType` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `Unit` varchar(50) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT 0,
  `Source` varchar(100) DEFAULT NULL,
  `StoragePos` varchar(100) DEFAULT NULL,
  `UsagePos` varchar(100) DEFAULT NULL,
  `WareHouse` varchar(100) DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  `Creator` varchar(100) DEFAULT NULL,
  `CreateDate` datetime DEFAULT NULL,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_ItemDetail_ItemNo` (`ItemNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_Stock`;
CREATE TABLE `WM_Stock` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ItemNo` varchar(100) DEFAULT NULL,
  `ItemName` varchar(200) DEFAULT NULL,
  `ItemBigType` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `Unit` varchar(50) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT 0,
  `StockQuantity` int DEFAULT 0,
  `LowWarning` int DEFAULT 0,
  `HighWarning` int DEFAULT 0,
  `WareHouse` varchar(100) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_Stock_ItemNo` (`ItemNo`, `WareHouse`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_PurchaseHeader`;
CREATE TABLE `WM_PurchaseHeader` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `HandNo` varchar(100) DEFAULT NULL,
  `OperationType` varchar(20) DEFAULT NULL,
  `Manufacture` varchar(200) DEFAULT NULL,
  `WareHouse` varchar(100) DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  `CostCenter` varchar(100) DEFAULT NULL,
  `PickingPeople` varchar(100) DEFAULT NULL,
  `CreateDate` datetime DEFAULT NULL,
  `Creator` varchar(100) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_PurchaseHeader_HandNo` (`HandNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_PurchaseDetail`;
CREATE TABLE `WM_PurchaseDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `PurchaseHead_ID` int DEFAULT NULL,
  `ItemNo` varchar(100) DEFAULT NULL,
  `ItemName` varchar(200) DEFAULT NULL,
  `MapNo` varchar(100) DEFAULT NULL,
  `Specification` varchar(200) DEFAULT NULL,
  `Material` varchar(100) DEFAULT NULL,
  `ItemBigType` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `Unit` varchar(50) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT 0,
  `Quantity` int DEFAULT 0,
  `Amount` decimal(18,2) DEFAULT 0,
  `Source` varchar(100) DEFAULT NULL,
  `StoragePos` varchar(100) DEFAULT NULL,
  `UsagePos` varchar(100) DEFAULT NULL,
  `WareHouse` varchar(100) DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_PurchaseDetail_Head` (`PurchaseHead_ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ReportMonthlyHeader`;
CREATE TABLE `WM_ReportMonthlyHeader` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportYear` int DEFAULT NULL,
  `ReportMonth` int DEFAULT NULL,
  `ReportType` int DEFAULT NULL,
  `ReportTitle` varchar(200) DEFAULT NULL,
  `TotalMoney` decimal(18,2) DEFAULT 0,
  `ReportDate` datetime DEFAULT NULL,
  `Creator` varchar(100) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ReportMonthlyDetail`;
CREATE TABLE `WM_ReportMonthlyDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Header_ID` int DEFAULT NULL,
  `ReportYear` int DEFAULT NULL,
  `ReportMonth` int DEFAULT NULL,
  `ItemNo` varchar(100) DEFAULT NULL,
  `ItemName` varchar(200) DEFAULT NULL,
  `ItemBigType` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `Unit` varchar(50) DEFAULT NULL,
  `Price` decimal(18,4) DEFAULT 0,
  `WareHouse` varchar(100) DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  `LastCount` int DEFAULT 0,
  `LastMoney` decimal(18,2) DEFAULT 0,
  `CurrentInCount` int DEFAULT 0,
  `CurrentInMoney` decimal(18,2) DEFAULT 0,
  `CurrentOutCount` int DEFAULT 0,
  `CurrentOutMoney` decimal(18,2) DEFAULT 0,
  `CurrentCount` int DEFAULT 0,
  `CurrentMoney` decimal(18,2) DEFAULT 0,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_ReportMonthlyDetail_Header` (`Header_ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ReportMonthlyCostDetail`;
CREATE TABLE `WM_ReportMonthlyCostDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Header_ID` int DEFAULT NULL,
  `ReportYear` int DEFAULT NULL,
  `ReportMonth` int DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `TotalMoney` decimal(18,2) DEFAULT 0,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_ReportMonthlyCostDetail_Header` (`Header_ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ReportAnnualCostHeader`;
CREATE TABLE `WM_ReportAnnualCostHeader` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `ReportYear` int DEFAULT NULL,
  `ReportTitle` varchar(200) DEFAULT NULL,
  `TotalMoney` decimal(18,2) DEFAULT 0,
  `ReportDate` datetime DEFAULT NULL,
  `Creator` varchar(100) DEFAULT NULL,
  `Note` text DEFAULT NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

DROP TABLE IF EXISTS `WM_ReportAnnualCostDetail`;
CREATE TABLE `WM_ReportAnnualCostDetail` (
  `ID` int NOT NULL AUTO_INCREMENT,
  `Header_ID` int DEFAULT NULL,
  `ReportYear` int DEFAULT NULL,
  `ReportMonth` int DEFAULT NULL,
  `Dept` varchar(100) DEFAULT NULL,
  `CostCenter` varchar(100) DEFAULT NULL,
  `ItemType` varchar(100) DEFAULT NULL,
  `TotalMoney` decimal(18,2) DEFAULT 0,
  PRIMARY KEY (`ID`),
  KEY `IX_WM_ReportAnnualCostDetail_Header` (`Header_ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Views: the columns the code selects from them, over the tables their names imply.
-- SAddress/EAddress are the station names of a bill's start/end station (TM_CityList.StationName).
-- ---------------------------------------------------------------------------------------------

-- A bill (its long-standing columns, the ones the bill backup copies) with its station names, take/COD state
-- and HQ out date. Not HQMFeeValue: FrmPreAllocationData selects it unqualified next to TFin_PreAllocationData's.
CREATE OR REPLACE VIEW `V_FreightInfo` AS
SELECT
       a.ID, a.BillID, a.BillCode, a.ExtBillID, a.SendDate, a.StartStation, a.EndStation, a.SubCity, a.TransType,
       a.SCardNum, a.ISBackTicket, a.ISWaitInform, a.SName, a.SPhone, a.EName, a.EPhone, a.FreightName, a.Pack,
       a.FreightNum, a.Weight, a.Bulk, a.GoodsType, a.Memo, a.State, a.PrintTimes, a.BillType, a.RelationBillID,
       a.BillProperty, a.Carriage, a.BalanceCarriage, a.Payment, a.SHFValue, a.SHFPay, a.DeliverType, a.FreightValue,
       a.BFRate, a.BFValue, a.Commision, a.XXFValue, a.XXFIsPutout, a.TaxType, a.TaxRate, a.TaxValue, a.FillName,
       a.FillDate, a.PrivateCode, a.FillCorp, a.FillDept, a.FillStation, a.SmsInform, a.TelInform,
       a.CommisionFreezeState, a.LostState, a.PutCommsionType, a.WhiteAuditState, a.FinanceMemo, a.FreightType,
       a.CarriageTotal, a.IsBTWF, a.BackState, a.SignedNum, a.BalanceDate, a.BalancePerson, a.RawSHFValue,
       a.Reviewed, a.MemberComCancel, a.IsHCTH, a.CheckCarriage, a.TelInMemo, a.TFSHF, a.XXFZB, a.ZZCostValue,
       a.FP_Type, a.IsSpecialGoods, a.SHRAddress, a.CXPSFee, a.SpecialGoodsType, a.HDBalanceDate,
       a.BackSFee, a.IsQuickSend, a.OutSideFee, a.PSFee,
       s.StationName AS SAddress, e.StationName AS EAddress, s.SType AS SType, e.SType AS EType, s.MinTakeDays AS MinTakeDays,
       s.IsCommisionPut AS IsCommisionPut, k.TakeDate AS TakeDate, k.CommisionState AS CommisionState,
       k.CommisionHXDate AS CommisionHXDate, r.HQOutDate AS HQOutDate
FROM TF_FreightBill a
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID
LEFT JOIN TF_FreightTakeBalance k ON k.BillPkid = a.ID
LEFT JOIN TF_FreightTransfer r ON r.BillPkid = a.ID;

-- A bill with the names and phone numbers of its two stations (printing, claims).
CREATE OR REPLACE VIEW `V_FreightBillInfo` AS
SELECT
       a.ID, a.BillID, a.BillCode, a.ExtBillID, a.SendDate, a.StartStation, a.EndStation, a.SubCity, a.TransType,
       a.SCardNum, a.ISBackTicket, a.ISWaitInform, a.SName, a.SPhone, a.EName, a.EPhone, a.FreightName, a.Pack,
       a.FreightNum, a.Weight, a.Bulk, a.GoodsType, a.Memo, a.State, a.PrintTimes, a.BillType, a.RelationBillID,
       a.BillProperty, a.Carriage, a.BalanceCarriage, a.Payment, a.SHFValue, a.SHFPay, a.DeliverType, a.FreightValue,
       a.BFRate, a.BFValue, a.Commision, a.XXFValue, a.XXFIsPutout, a.TaxType, a.TaxRate, a.TaxValue, a.FillName,
       a.FillDate, a.PrivateCode, a.FillCorp, a.FillDept, a.FillStation, a.SmsInform, a.TelInform,
       a.CommisionFreezeState, a.LostState, a.PutCommsionType, a.WhiteAuditState, a.FinanceMemo, a.FreightType,
       a.CarriageTotal, a.IsBTWF, a.BackState, a.SignedNum, a.BalanceDate, a.BalancePerson, a.RawSHFValue,
       a.Reviewed, a.MemberComCancel, a.IsHCTH, a.CheckCarriage, a.TelInMemo, a.TFSHF, a.XXFZB, a.ZZCostValue,
       a.HQMFeeValue, a.FP_Type, a.IsSpecialGoods, a.SHRAddress, a.CXPSFee, a.SWXXF, a.SWXXFPay, a.BackSFee,
       a.SpecialGoodsType, a.IsThreePassPlus, a.IsBreakablePlus,
       s.StationName AS SAddress,
       CASE WHEN IFNULL(s.AreaCode,'') <> '' THEN CONCAT(s.AreaCode,'-',IFNULL(s.Tel,'')) ELSE s.Tel END AS STel,
       e.StationName AS EAddress,
       CASE WHEN IFNULL(e.AreaCode,'') <> '' THEN CONCAT(e.AreaCode,'-',IFNULL(e.Tel,'')) ELSE e.Tel END AS ETel
FROM TF_FreightBill a
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID;

-- The short bill view (ID is TF_FreightBill.ID).
CREATE OR REPLACE VIEW `V_Freight` AS
SELECT a.ID, a.BillID, a.BillCode, a.SendDate, a.State, a.StartStation, a.EndStation, a.SubCity, a.FreightNum,
       a.BillProperty, a.Payment, a.Carriage, s.StationName AS Saddress, e.StationName AS Eaddress
FROM TF_FreightBill a
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID;

-- Money per bill, used to refresh the lines of an HQ truck.
CREATE OR REPLACE VIEW `V_FreightInfoNew` AS
SELECT a.ID, a.BillID, a.Payment, a.Carriage, a.Commision, a.BalanceCarriage, a.CheckCarriage, a.OutSideFee,
       a.SHFValue AS Shfvalue, a.FreightNum, e.StationName AS Eaddress
FROM TF_FreightBill a
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID;

-- Third-party transfer (中转) detail per bill. QSTime_R = arrival at the end station (the transfer screens
-- send bills that arrived before TM_SysConfig NewFeeBackBeginDate to the old screens, later ones to the new).
CREATE OR REPLACE VIEW `V_ThirdFreightDetail` AS
SELECT a.ID, a.BillID, a.BillCode, a.State, a.SendDate AS Senddate, a.StartStation, a.EndStation, a.SubCity AS SubCityName,
       a.SName, a.SPhone AS Sphone, a.EName, a.EPhone AS Ephone, a.FreightName, a.Pack, a.Weight, a.Bulk, a.FreightNum,
       a.Payment, a.Carriage, a.SHFPay, a.SHFValue, a.BFValue, a.Commision, a.ISBackTicket, a.ISWaitInform, a.TelInMemo,
       a.SHRAddress, a.Memo, a.RawSHFValue, a.IsBTWF, a.BillProperty, a.TransferType, a.TFSHF, a.FillName, a.BalanceCarriage,
       a.DeliverType, a.BalanceWeight, a.SpecialGoodsType, a.SWXXFPay, a.SWXXF, a.FreightValue, a.RelationBillID,
       s.StationName AS SAddress, e.StationName AS StationName, s.AreaCode AS AreaCode, s.Tel AS StartTel, s.Phone AS StartPhone,
       t.EnterpriseName, t.CompanyCode, t.CompanyBillId, t.ZZPayment, t.ZZCarriage, t.ZZDeliver, t.ISZZBackTicket, t.ZZCommision,
       t.ZZPhone, t.ZZStationAddr, t.ZZMemo, t.TranDate, t.OperName, t.ReasonType, t.Reason, r.StationInDate AS QSTime_R,
       r.StationInDate, r.ExpectOutHQDate AS ExpectOutDate, k.TakeDate, k.TakeStation, k.Recorder,
       (SELECT p.TransferFee FROM TFin_PreAllocationData p WHERE p.BillPkid = a.ID AND p.IsValid = '1' LIMIT 1) AS TransferFee,
       (SELECT SUM(x.TakeMoney) FROM TFin_ThirdAllocation x WHERE x.MpkID = a.ID AND x.IsValid = 1) AS TakeMoney,
       (SELECT SUM(x.TransferMoney) FROM TFin_ThirdAllocation x WHERE x.MpkID = a.ID AND x.IsValid = 1) AS TransferMoney,
       (SELECT SUM(x.TakeMoney) FROM TFin_ThirdAllocation x WHERE x.MpkID = a.ID AND x.IsValid = 1) AS BDYS,
       CASE WHEN IFNULL(a.Carriage,0) <> 0 THEN CAST(IFNULL(t.ZZCarriage,0) / a.Carriage AS DECIMAL(18,4)) ELSE 0 END AS ZCZB
FROM TF_FreightBill a
LEFT JOIN TF_ThirdFreightInfo t ON t.BillPkid = a.ID AND t.IsValid = '1'
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID
LEFT JOIN TF_FreightTransfer r ON r.BillPkid = a.ID
LEFT JOIN TF_FreightTakeBalance k ON k.BillPkid = a.ID;

-- The same with the reconciliation states and third-party out-stock data (2023 screens).
CREATE OR REPLACE VIEW `V_ThirdFreightDetailNew` AS
SELECT v.*, k.YFJZState, k.HKJZState, k.ExpectTransTakeDate, k.ThirdOutStockDate, k.ThirdOutStockPSY, k.ThirdPSYTel
FROM V_ThirdFreightDetail v
LEFT JOIN TF_FreightTakeBalance k ON k.BillPkid = v.ID;

-- One row per bill on an HQ truck.
CREATE OR REPLACE VIEW `V_HQTruckPrint` AS
SELECT h.ID AS TruckID, h.TruckNum, h.LDate AS ldate, h.SendStation, h.ArriveStation, h.BalanceType, h.Driver, h.DriverPhone,
       h.ExpectSignDate_Arrive, h.IsSend, h.IsSign, h.Remark, h.SignDate, h.TruckCard, h.TruckFee,
       c.StationName AS Eaddress, a.ID AS BillPkid, a.BillID AS billid, a.BillCode, a.SendDate, a.StartStation, a.EndStation, a.SubCity,
       a.FreightName, a.Pack, a.FreightNum, a.Weight, a.Bulk, a.Payment, d.Carriage, d.Commision, d.Deliver, d.LoadMemo,
       p.EFee, p.PSFee
FROM TF_HQTruck h
JOIN TF_HQTruckDetail d ON d.mpkid = h.ID
JOIN TF_FreightBill a ON a.ID = d.billpkid
LEFT JOIN TM_CityList c ON h.ArriveStation = c.StationID
LEFT JOIN TFin_PreAllocationData p ON p.BillPkid = a.ID AND p.IsValid = '1';

-- HQ trucks for the load confirmation screens.
CREATE OR REPLACE VIEW `V_HqTruckAudit` AS
SELECT h.ID, h.TruckNum, h.SendStation, h.ArriveStation, h.LDate, c.StationName, c.SType, h.IsfinishLoad AS IsFinishLoad,
       h.FeeTotal, h.Total, h.SignCheckCarriage, h.IsSend, h.TruckCard, h.Driver, h.DriverPhone, h.BalanceType, h.TruckFee
FROM TF_HQTruck h
LEFT JOIN TM_CityList c ON h.ArriveStation = c.StationID;

-- One row per bill on a station truck (分公司 loading list).
CREATE OR REPLACE VIEW `V_StationTruck_FGS` AS
SELECT t.ID AS TruckID, t.TruckNum, t.SendStation, t.ArriveStation, t.LDate, t.TruckCard, t.Driver, t.DriverPhone,
       a.ID AS BillPkid, a.BillID, a.BillCode, a.SendDate, a.StartStation, a.EndStation AS endstation, a.SubCity,
       s.StationName AS SAddress, e.StationName AS EAddress, a.FreightName, a.Pack, a.FreightNum, a.SName, a.SPhone, a.EName, a.EPhone,
       d.Payment, d.Carriage, d.Commision, d.Deliver, d.BF AS BFValue, a.FreightType, a.FP_Type,
       l.PlatCode AS platcode, l.LineName AS lineName
FROM TF_StationTruck t
JOIN TF_StationTruckDetail d ON d.mpkid = t.ID
JOIN TF_FreightBill a ON a.ID = d.BillPkid
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID
LEFT JOIN TT_LineMain l ON e.LineID = l.ID;

-- Members with their level and every sender name registered on the card.
CREATE OR REPLACE VIEW `V_Members` AS
SELECT m.*, l.Name AS LevelName, IFNULL(n.SendName, m.MemberName) AS SendName, IFNULL(n.SendPhone, m.Tel) AS SendPhone,
       IFNULL(n.LastFreightName, m.MLastFreightName) AS LastFreightName, IFNULL(n.LastPack, m.MLastPack) AS LastPack
FROM TC_MemberS m
LEFT JOIN TC_MemberLevel l ON m.LevelCode = l.Code
LEFT JOIN TC_MemberSName n ON n.MemberID = m.MemberID;

-- A claim with each liability line and its bill.
CREATE OR REPLACE VIEW `V_Claims` AS
SELECT c.*, d.DutyType, d.DutyId, d.DutyName, d.DutyCost, d.DutyPerson, d.DutyPersonName, d.SortCenter, d.SortCenterName,
       CASE WHEN IFNULL(d.DutyPerson,'') = '' THEN '' WHEN w.IsValid = '1' THEN '在职' ELSE '离职' END AS WorkerState,
       a.SendDate, a.StartStation AS StartStation, a.EndStation AS EndStation, a.SubCity AS subcity, a.SPhone, a.EName, a.EPhone,
       a.FreightName, a.FreightNum, a.FreightValue, a.Pack, a.Payment AS payment, a.Carriage AS carriage, a.Commision AS commision,
       s.StationName AS saddress, e.StationName AS eaddress
FROM TC_Claims c
LEFT JOIN TC_ClaimsDetail d ON d.CliamsId = c.ID
LEFT JOIN TT_Workers w ON w.WorderCode = d.DutyPerson
LEFT JOIN TF_FreightBill a ON a.BillID = c.billid
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID;

-- Liability per claim and party.
CREATE OR REPLACE VIEW `V_ClaimsDutyCost` AS
SELECT CliamsId, DutyName, SUM(DutyCost) AS DutyCost
FROM TC_ClaimsDetail
GROUP BY CliamsId, DutyName;

-- One row per liability line with its bill (daily report of a station).
CREATE OR REPLACE VIEW `V_BillClaimsDetail` AS
SELECT c.ID AS ClaimPkid, c.ClaimId, c.state, c.AuditDate, c.ClaimType, d.DutyType, d.DutyId, d.DutyName, d.DutyCost AS dutycost,
       a.BillID, a.SendDate, a.StartStation, a.EndStation, a.SName, a.SPhone, a.EName, a.EPhone, a.FreightName, a.Payment
FROM TC_Claims c
JOIN TC_ClaimsDetail d ON d.CliamsId = c.ID
LEFT JOIN TF_FreightBill a ON a.BillID = c.billid;

-- COD payout print: a bill, its take and the payout line.
CREATE OR REPLACE VIEW `V_CommisionPut` AS
SELECT a.ID, a.BillID, a.BillCode, a.SendDate, s.StationName AS SAddress, e.StationName AS EAddress, a.SubCity, a.SCardNum,
       a.SName, a.SPhone, a.Payment, a.Carriage, a.Commision, k.TakeDate, d.DownBillCode, d.TPoundage AS Poundage,
       d.StationPoundage, d.DKCarriage, d.DownDate, d.SignDate, d.BankName, d.Account, d.AccountName
FROM TF_FreightBill a
LEFT JOIN TM_CityList s ON a.StartStation = s.StationID
LEFT JOIN TM_CityList e ON a.EndStation = e.StationID
LEFT JOIN TF_FreightTakeBalance k ON k.BillPkid = a.ID
LEFT JOIN TFin_SCardDownloadDetail d ON d.BillPkid = a.ID AND d.SignState <> 'B';

-- Stock bill lines with the item name.
CREATE OR REPLACE VIEW `V_StockBillDetail` AS
SELECT d.ID AS id, d.StockBillID, d.OperateType, d.GoodsID, g.GoodsName, g.Spec, g.Unit, g.ClassCode, d.BatchNo, d.BatchID,
       d.Amount, d.RKPrice, d.CKPrice, b.HandNo
FROM TO_StockBillDetail d
LEFT JOIN TO_GoodsItem g ON d.GoodsID = g.ID
LEFT JOIN TO_StockBill b ON d.StockBillID = b.ID;

-- Workers with their group.
CREATE OR REPLACE VIEW `V_Workers` AS
SELECT w.*, g.GroupName, g.HQStationID
FROM TT_Workers w
LEFT JOIN TT_Workgroup g ON w.GroupCode = g.GroupCode;

-- Load fees of HQ trucks (装车费) and unload fees of station trucks (卸车费) paid in cash.
CREATE OR REPLACE VIEW `v_zxf_fxj` AS
SELECT h.ID, '装车费' AS FeeType, h.TruckNum, h.SendStation, h.ArriveStation, h.LDate, h.SignDate, h.SignDate AS CanPutDate,
       h.FeeTotal AS SignCarriage, h.FeeTotal AS SumSNCarriage, h.FactLoadFee AS SNUnloadFee, h.SumWeight AS SignWeight,
       h.SumBulk AS SignBulk, CAST(0 AS DECIMAL(18,2)) AS SWSumUnLoadFee, CAST(IFNULL(h.FactLoadFee2, h.FactLoadFee) AS DECIMAL(18,2)) AS FactUnloadFee2,
       h.LingKuanRen, h.LingKuanDate, h.FaKuanRen, h.FuHeDate, h.FuHeRen, h.TruckCard, h.IsPayCash, h.LingKuanState
FROM TF_HQTruck h
UNION ALL
SELECT t.ID, '卸车费', t.TruckNum, t.SendStation, t.ArriveStation, t.LDate, t.SignDate, t.SignDate,
       t.SignCarriage, IFNULL(t.SignCarriage,0) - IFNULL(t.SumSWCarriage,0), t.FactUnloadFee,
       (SELECT SUM(d.LoadWeight) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID),
       (SELECT SUM(d.LoadBulk) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID),
       CAST(0 AS DECIMAL(18,2)), IFNULL(t.FactUnloadFee2, t.FactUnloadFee),
       t.LingKuanRen, t.LingKuanDate, t.FaKuanRen, t.FuHeDate, t.FuHeRen, t.TruckCard, t.IsPayCash, t.LingKuanState
FROM TF_StationTruck t;
