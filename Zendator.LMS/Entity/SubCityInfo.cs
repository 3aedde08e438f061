/*
 * Holds the full settings of one sub-city station in a single DataContract record: identity and
 * region links, bank details, display and permission flags, a StartPrice with three weight/bulk
 * price pairs in a plain and an _A variant, and a block of _Sub fields with their own operators
 * and dates. Every property is a bare get/set over a private field with no validation, so pricing
 * rules and flag meanings live in callers. The Is* flags are strings rather than bools.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
/// <summary>
/// 实体类SubCityInfo 。(属性说明自动提取数据库字段的描述信息)
/// </summary>
[DataContract]
public class SubCityInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
{
/// <summary>
/// Empty; defaults come from the field initializers below, which DataContractSerializer does not
/// run when it builds an instance, so a deserialized object lacking a member gets null or 0 rather
/// than these defaults.
/// </summary>
public SubCityInfo()
{ }
#region Model
private int m_ID = 0;
private string m_StationID;
private string m_SubCityName;
private int m_Stype = 0;
private string m_Principal;
private string m_ProvinceID;
private string m_AreaName;
private string m_BelongStationID;
private string m_BelongHQ;
private string m_BankName;
private string m_BankCard;
private string m_AccountName;
private string m_CardRemark;
/// <summary>
/// IsValid defaults to "1" and IsDHDS to "0"; because the flags are text, new objects start with
/// these strings while a deserialized one missing the member gets null.
/// </summary>
private string m_IsValid = "1";
private string m_IsDHDS = "0";
private string m_DiscountType;
/// <summary>
/// Decimal money and rate fields start at 0, so an unset price contributes 0 to any sum a caller
/// forms from them.
/// </summary>
private decimal m_DiscountPrice = 0;
private decimal m_DiscountRate = 0;
private decimal m_Distance = 0;
private string m_AreaCode;
private string m_Tel;
private string m_Phone;
private string m_Address;
private string m_StationMemo;
private string m_IsCommisionPut = "0";
/// <summary>
/// DeliverPolyPoints is one string; any point list it holds is packed and parsed by callers, not
/// here.
/// </summary>
private string m_DeliverPolyPoints;
private string m_IsDisplay = "1";
private string m_IsBackBill = "0";
/// <summary>
/// StartPrice with the three WeightPrice/BulkPrice pairs forms one price table; the _A fields
/// further down repeat the same shape as a second table, and the two are independent.
/// </summary>
private decimal m_StartPrice = 0;
private decimal m_WeightPrice1 = 0;
private decimal m_BulkPrice1 = 0;
private decimal m_WeightPrice2 = 0;
private decimal m_BulkPrice2 = 0;
private decimal m_WeightPrice3 = 0;
private decimal m_BulkPrice3 = 0;
private string m_CityAreaName;
private int m_SecondPoundage = 0;
private string m_IsCitySend;
private string m_SubCityType;
private string m_TipInfo;
private decimal m_ZZFRatio = 0;
/// <summary>
/// TimeLimitTransTake is an int, so it holds whole units only and fractional values cannot be
/// stored.
/// </summary>
private int m_TimeLimitTransTake = 0;
private decimal m_XJcost = 0;
/// <summary>
/// The XJ count fields are ints and the XJ cost fields decimals, each with a separate _A twin.
/// </summary>
private int m_XJNumber_A = 0;
private int m_XJNumber = 0;
private decimal m_XJcost_A = 0;
private decimal m_StartPrice_A = 0;
private decimal m_WeightPrice1_A = 0;
private decimal m_BulkPrice1_A = 0;
private decimal m_WeightPrice2_A = 0;
private decimal m_BulkPrice2_A = 0;
private decimal m_WeightPrice3_A = 0;
private decimal m_BulkPrice3_A = 0;
private string m_IsDisableTFPay;
/// <summary>
/// The _Sub block starts at 0 and is independent of the price tables above; setting one of these
/// never touches another field.
/// </summary>
private decimal m_HQMFee_Sub = 0;
private decimal m_HQStartPrice_Sub = 0;
private decimal m_HQWeightPrice_Sub = 0;
private decimal m_HQUnloadSPriceKG_Sub = 0;
private decimal m_HQUnloadFeeKG_Sub = 0;
private decimal m_HQUnloadFeeM3_Sub = 0;
private decimal m_HQLoadSPriceKG_Sub = 0;
private decimal m_HQLoadFeeKG_Sub = 0;
private decimal m_HQLoadFeeM3_Sub = 0;
private decimal m_ECentRatio_Sub = 0;
/// <summary>
/// HQCostAuditState_Sub starts at 0, the first state its summary lists.
/// </summary>
private int m_HQCostAuditState_Sub = 0;
/// <summary>
/// AddOper_Sub and AuditCostOper_Sub start as empty strings, not null, on objects built with new.
/// </summary>
private string m_AddOper_Sub = "";
/// <summary>
/// Both _Sub dates take DateTime.Now when the object is constructed, so an object made at 10:05
/// shows 10:05 as both add and audit date until real values are assigned; the values are local time
/// and never null.
/// </summary>
private DateTime m_AddDate_Sub = DateTime.Now;
private string m_AuditCostOper_Sub = "";
private DateTime m_AuditCostDate_Sub = DateTime.Now;
private string m_YJ_EPhone;
private string m_IsAllowBackTicket;
/// <summary>
/// AllowWaitInform starts as an empty string, while IsValid and IsDisplay start at "1", several
/// flags at "0" and the rest at null; a check for "1" fails on every one of them except those two.
/// </summary>
private string m_AllowWaitInform = "";
private decimal m_HQBulkPrice_Sub = 0;
private decimal m_LimitCommision = 0;
private decimal m_ZZFBaseline = 0;
/// <summary>
/// SWBasePriceRatio is the only decimal here that starts at 1 instead of 0, the value its summary
/// equates with 100%.
/// </summary>
private decimal m_SWBasePriceRatio = 1;
private decimal m_FreightNumPrice = 0;
/// <summary>
/// CXPSStartPrice is an int while CXPSRatio is decimal; assigning a decimal to it needs an explicit
/// cast, which drops the fraction, e.g. 12.9 becomes 12.
/// </summary>
private int m_CXPSStartPrice = 0;
private decimal m_CXPSRatio = 0;
/// <summary>
/// Every property carries DataMember with no Name or Order, so it serializes under its own name;
/// renaming a property changes the serialized contract.
/// </summary>
[DataMember()]
public virtual int ID
{
set { m_ID = value;}
get{return m_ID;}
}
[DataMember()]
public virtual string StationID
{
set{ m_StationID=value;}
get{return m_StationID;}
}
[DataMember()]
public virtual string SubCityName
{
set{ m_SubCityName=value;}
get{return m_SubCityName;}
}
[DataMember()]
public virtual int Stype
{
set{ m_Stype=value;}
get{return m_Stype;}
}
[DataMember()]
public virtual string Principal
{
set{ m_Principal=value;}
get{return m_Principal;}
}
[DataMember()]
public virtual string ProvinceID
{
set{ m_ProvinceID=value;}
get{return m_ProvinceID;}
}
[DataMember()]
public virtual string AreaName
{
set{ m_AreaName=value;}
get{return m_AreaName;}
}
[DataMember()]
public virtual string BelongStationID
{
set{ m_BelongStationID=value;}
get{return m_BelongStationID;}
}
[DataMember()]
public virtual string BelongHQ
{
set{ m_BelongHQ=value;}
get{return m_BelongHQ;}
}
[DataMember()]
public virtual string BankName
{
set{ m_BankName=value;}
get{return m_BankName;}
}
[DataMember()]
public virtual string BankCard
{
set{ m_BankCard=value;}
get{return m_BankCard;}
}
[DataMember()]
public virtual string AccountName
{
set{ m_AccountName=value;}
get{return m_AccountName;}
}
[DataMember()]
public virtual string CardRemark
{
set{ m_CardRemark=value;}
get{return m_CardRemark;}
}
[DataMember()]
public virtual string IsValid
{
// The setter takes any string, including null, so nothing here keeps the flag to "1" or "0".
set{ m_IsValid=value;}
get{return m_IsValid;}
}
[DataMember()]
public virtual string IsDHDS
{
set{ m_IsDHDS=value;}
get{return m_IsDHDS;}
}
[DataMember()]
public virtual string DiscountType
{
set{ m_DiscountType=value;}
get{return m_DiscountType;}
}
/// <summary>
/// DiscountType is a string next to two decimal amounts, DiscountPrice and DiscountRate; this class
/// stores all three separately and never chooses between them.
/// </summary>
[DataMember()]
public virtual decimal DiscountPrice
{
set{ m_DiscountPrice=value;}
get{return m_DiscountPrice;}
}
[DataMember()]
public virtual decimal DiscountRate
{
set{ m_DiscountRate=value;}
get{return m_DiscountRate;}
}
/// <summary>
/// Distance starts at 0, so an unset distance cannot be told apart from a real zero.
/// </summary>
[DataMember()]
public virtual decimal Distance
{
set{ m_Distance=value;}
get{return m_Distance;}
}
[DataMember()]
public virtual string AreaCode
{
set{ m_AreaCode=value;}
get{return m_AreaCode;}
}
[DataMember()]
public virtual string Tel
{
set{ m_Tel=value;}
get{return m_Tel;}
}
[DataMember()]
public virtual string Phone
{
set{ m_Phone=value;}
get{return m_Phone;}
}
[DataMember()]
public virtual string Address
{
set{ m_Address=value;}
get{return m_Address;}
}
[DataMember()]
public virtual string StationMemo
{
set{ m_StationMemo=value;}
get{return m_StationMemo;}
}
[DataMember()]
public virtual string IsCommisionPut
{
set{ m_IsCommisionPut=value;}
get{return m_IsCommisionPut;}
}
[DataMember()]
public virtual string DeliverPolyPoints
{
set{ m_DeliverPolyPoints=value;}
get{return m_DeliverPolyPoints;}
}
[DataMember()]
public virtual string IsDisplay
{
set{ m_IsDisplay=value;}
get{return m_IsDisplay;}
}
[DataMember()]
public virtual string IsBackBill
{
set{ m_IsBackBill=value;}
get{return m_IsBackBill;}
}
[DataMember()]
public virtual decimal StartPrice
{
set{ m_StartPrice=value;}
get{return m_StartPrice;}
}
[DataMember()]
public virtual decimal WeightPrice1
{
set{ m_WeightPrice1=value;}
get{return m_WeightPrice1;}
}
[DataMember()]
public virtual decimal BulkPrice1
{
set{ m_BulkPrice1=value;}
get{return m_BulkPrice1;}
}
[DataMember()]
public virtual decimal WeightPrice2
{
set{ m_WeightPrice2=value;}
get{return m_WeightPrice2;}
}
[DataMember()]
public virtual decimal BulkPrice2
{
set{ m_BulkPrice2=value;}
get{return m_BulkPrice2;}
}
[DataMember()]
public virtual decimal WeightPrice3
{
set{ m_WeightPrice3=value;}
get{return m_WeightPrice3;}
}
[DataMember()]
public virtual decimal BulkPrice3
{
set{ m_BulkPrice3=value;}
get{return m_BulkPrice3;}
}
[DataMember()]
public virtual string CityAreaName
{
set{ m_CityAreaName=value;}
get{return m_CityAreaName;}
}
[DataMember()]
public virtual string IsCitySend
{
set{ m_IsCitySend=value;}
get{return m_IsCitySend;}
}
[DataMember()]
public virtual string SubCityType
{
set{ m_SubCityType=value;}
get{return m_SubCityType;}
}
[DataMember()]
public virtual string TipInfo
{
set{ m_TipInfo=value;}
get{return m_TipInfo;}
}
/// <summary>
/// 中转费比例%
/// </summary>
[DataMember()]
public virtual decimal ZZFRatio
{
// Stored as given with no range check; negative or above-100 values pass through.
set{ m_ZZFRatio=value;}
get{return m_ZZFRatio;}
}
/// <summary>
/// 限时分销时长(用于标记是否异常)
/// </summary>
[DataMember()]
public virtual int TimeLimitTransTake
{
set{ m_TimeLimitTransTake=value;}
get{return m_TimeLimitTransTake;}
}
/// <summary>
/// 现金费
/// </summary>
[DataMember()]
public virtual decimal XJcost
{
set{ m_XJcost=value;}
get{return m_XJcost;}
}
[DataMember()]
public virtual decimal XJcost_A
{
set{ m_XJcost_A=value;}
get{return m_XJcost_A;}
}
[DataMember()]
public virtual int XJNumber
{
set{ m_XJNumber=value;}
get{return m_XJNumber;}
}
[DataMember()]
public virtual int XJNumber_A
{
set{ m_XJNumber_A=value;}
get{return m_XJNumber_A;}
}
/// <summary>
/// First of the _A price table; it mirrors StartPrice through BulkPrice3 field for field.
/// </summary>
[DataMember()]
public virtual decimal StartPrice_A
{
set{ m_StartPrice_A=value;}
get{return m_StartPrice_A;}
}
[DataMember()]
public virtual decimal WeightPrice1_A
{
set{ m_WeightPrice1_A=value;}
get{return m_WeightPrice1_A;}
}
[DataMember()]
public virtual decimal BulkPrice1_A
{
set{ m_BulkPrice1_A=value;}
get{return m_BulkPrice1_A;}
}
[DataMember()]
public virtual decimal WeightPrice2_A
{
set{ m_WeightPrice2_A=value;}
get{return m_WeightPrice2_A;}
}
[DataMember()]
public virtual decimal BulkPrice2_A
{
set{ m_BulkPrice2_A=value;}
get{return m_BulkPrice2_A;}
}
[DataMember()]
public virtual decimal WeightPrice3_A
{
set{ m_WeightPrice3_A=value;}
get{return m_WeightPrice3_A;}
}
[DataMember()]
public virtual decimal BulkPrice3_A
{
set{ m_BulkPrice3_A=value;}
get{return m_BulkPrice3_A;}
}
[DataMember()]
public virtual string IsDisableTFPay
{
set{ m_IsDisableTFPay=value;}
get{return m_IsDisableTFPay;}
}
/// <summary>
/// 总部独立计费发货手续费
/// </summary>
[DataMember()]
public virtual decimal HQMFee_Sub
{
// The HQ*_Sub amounts, ECentRatio_Sub and HQBulkPrice_Sub accept any decimal, negatives included;
// no setter here checks or rounds.
set{ m_HQMFee_Sub=value;}
get{return m_HQMFee_Sub;}
}
/// <summary>
/// 总部独立计费首重价格
/// </summary>
[DataMember()]
public virtual decimal HQStartPrice_Sub
{
set{ m_HQStartPrice_Sub=value;}
get{return m_HQStartPrice_Sub;}
}
/// <summary>
/// 总部独立计费续重价格
/// </summary>
[DataMember()]
public virtual decimal HQWeightPrice_Sub
{
set{ m_HQWeightPrice_Sub=value;}
get{return m_HQWeightPrice_Sub;}
}
/// <summary>
/// 总部独立计费卸货加收标准/公斤
/// </summary>
[DataMember()]
public virtual decimal HQUnloadSPriceKG_Sub
{
set{ m_HQUnloadSPriceKG_Sub=value;}
get{return m_HQUnloadSPriceKG_Sub;}
}
/// <summary>
/// 总部独立计费卸货手续费/公斤
/// </summary>
[DataMember()]
public virtual decimal HQUnloadFeeKG_Sub
{
set{ m_HQUnloadFeeKG_Sub=value;}
get{return m_HQUnloadFeeKG_Sub;}
}
/// <summary>
/// 总部独立计费卸货手续费/立方
/// </summary>
[DataMember()]
public virtual decimal HQUnloadFeeM3_Sub
{
set{ m_HQUnloadFeeM3_Sub=value;}
get{return m_HQUnloadFeeM3_Sub;}
}
/// <summary>
/// 总部独立计费装货加收标准/公斤
/// </summary>
[DataMember()]
public virtual decimal HQLoadSPriceKG_Sub
{
set{ m_HQLoadSPriceKG_Sub=value;}
get{return m_HQLoadSPriceKG_Sub;}
}
/// <summary>
/// 总部独立计费装货手续费/公斤
/// </summary>
[DataMember()]
public virtual decimal HQLoadFeeKG_Sub
{
set{ m_HQLoadFeeKG_Sub=value;}
get{return m_HQLoadFeeKG_Sub;}
}
/// <summary>
/// 总部独立计费装货手续费/立方
/// </summary>
[DataMember()]
public virtual decimal HQLoadFeeM3_Sub
{
set{ m_HQLoadFeeM3_Sub=value;}
get{return m_HQLoadFeeM3_Sub;}
}
/// <summary>
/// 总部独立计费精诚价保费比例
/// </summary>
[DataMember()]
public virtual decimal ECentRatio_Sub
{
set{ m_ECentRatio_Sub=value;}
get{return m_ECentRatio_Sub;}
}
/// <summary>
/// 总部独立计费大客户计费
/// </summary>
[DataMember()]
public virtual decimal HQBulkPrice_Sub
{
set{ m_HQBulkPrice_Sub=value;}
get{return m_HQBulkPrice_Sub;}
}
/// <summary>
/// 0=未授权计费 1=授权试用计费 2=完全授权计费
/// </summary>
[DataMember()]
public virtual int HQCostAuditState_Sub
{
// The int setter accepts any value, so states beyond the three its summary lists can be stored.
set{ m_HQCostAuditState_Sub=value;}
get{return m_HQCostAuditState_Sub;}
}
/// <summary>
/// 添加计费的操作人
/// </summary>
[DataMember()]
public virtual string AddOper_Sub
{
set{ m_AddOper_Sub=value;}
get{return m_AddOper_Sub;}
}
/// <summary>
/// 添加时间
/// </summary>
[DataMember()]
public virtual DateTime AddDate_Sub
{
// Assigning replaces the construction-time default; without an assignment the value stays the time
// the object was built.
set{ m_AddDate_Sub=value;}
get{return m_AddDate_Sub;}
}
/// <summary>
/// 审核计费的操作人
/// </summary>
[DataMember()]
public virtual string AuditCostOper_Sub
{
set{ m_AuditCostOper_Sub=value;}
get{return m_AuditCostOper_Sub;}
}
/// <summary>
/// 审核时间
/// </summary>
[DataMember()]
public virtual DateTime AuditCostDate_Sub
{
// Independent of AddDate_Sub and HQCostAuditState_Sub; changing the state does not stamp this
// date.
set{ m_AuditCostDate_Sub=value;}
get{return m_AuditCostDate_Sub;}
}
[DataMember()]
public virtual string IsAllowBackTicket
{
set{ m_IsAllowBackTicket=value;}
get{return m_IsAllowBackTicket;}
}
[DataMember()]
public virtual string YJ_EPhone
{
set{ m_YJ_EPhone=value;}
get{return m_YJ_EPhone;}
}
/// <summary>
/// 允许在微信上查看未入库的单
/// </summary>
[DataMember()]
public virtual string AllowWaitInform
{
set{ m_AllowWaitInform=value;}
get{return m_AllowWaitInform;}
}
/// <summary>
/// 限额提成
/// </summary>
[DataMember()]
public virtual decimal LimitCommision
{
set{ m_LimitCommision=value;}
get{return m_LimitCommision;}
}
/// <summary>
/// 中转费基线(低于此金额值中转费=0)
/// </summary>
[DataMember()]
public virtual decimal ZZFBaseline
{
// Stored only; applying the threshold its summary describes is left to callers, and it starts at
// 0.
set{ m_ZZFBaseline=value;}
get{return m_ZZFBaseline;}
}
/// <summary>
/// 首单价加价比例(1=100%)
/// </summary>
[DataMember()]
public virtual decimal SWBasePriceRatio
{
// A new object keeps 1 here, so a price scaled by it stays unchanged, e.g. 20 × 1 = 20; a
// deserialized object lacking the member gets 0 instead.
set{ m_SWBasePriceRatio=value;}
get{return m_SWBasePriceRatio;}
}
/// <summary>
/// 送货手续费
/// </summary>
[DataMember()]
public virtual decimal FreightNumPrice
{
set{ m_FreightNumPrice=value;}
get{return m_FreightNumPrice;}
}
/// <summary>
/// 初始配送费(小于此值按初始配送费收)
/// </summary>
[DataMember()]
public virtual int CXPSStartPrice
{
set{ m_CXPSStartPrice=value;}
get{return m_CXPSStartPrice;}
}
/// <summary>
/// 承运配送终端费点
/// </summary>
[DataMember()]
public virtual decimal CXPSRatio
{
// Starts at 0 and is not tied to CXPSStartPrice by any code here.
set{ m_CXPSRatio=value;}
get{return m_CXPSRatio;}
}

#endregion Model

}
}
