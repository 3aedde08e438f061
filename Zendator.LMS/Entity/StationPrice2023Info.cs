/*
 * Holds one station's pricing record as a plain data object. Every value sits in a private field
 * behind a virtual get/set property tagged [DataMember], so the [DataContract] class serializes
 * exactly those properties under their own names. Besides a few identifying and operator fields,
 * it carries several parallel tiers of price text: twenty paired WeightPrice members, the SHqm,
 * EHqm and E_CorpR sets of eleven members each, and ten BulkPrice members. It also holds four
 * decimal HQ...KG members and a cost-audit state with its own date and operator. No member reads
 * or updates another, so keeping the tiers consistent and keeping the audit fields in step with
 * the state is left to callers. Defaults come from field initializers, which
 * DataContractSerializer bypasses on deserialization.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
//*********************************************************************************
//文件名：StationPrice2023Info.cs
//文件功能描述：对象 StationPrice2023Info 的实体类。
//*********************************************************************************
namespace Zendator.LMS.Entity
{
	[DataContract]
	public class StationPrice2023Info : BaseEntity
	{	
		#region 构造函数
		
		public StationPrice2023Info()
		{
		}
		#endregion
		#region 属性
		
		/// <summary>
		/// Explicit 0, equal to int's default, so it reads 0 until assigned whether the object was
		/// constructed or deserialized.
		/// </summary>
		private int m_ID = 0;
		/// <summary>
		/// 【自增】
		/// </summary>
		[DataMember]
		public virtual int ID
		{
			 get { return m_ID; }
			 set { this.m_ID = value; } 
		}
		/// <summary>
		/// EndStation and SubCityName are independent strings; nothing here requires SubCityName to
		/// belong to EndStation, or either to be non-null.
		/// </summary>
		private string m_EndStation;
		/// <summary>
		/// 基点城市
		/// </summary>
		[DataMember]
		public virtual string EndStation
		{
			 get { return m_EndStation; }
			 set { this.m_EndStation = value; } 
		}
		private string m_SubCityName;
		/// <summary>
		/// 子城市
		/// </summary>
		[DataMember]
		public virtual string SubCityName
		{
			 get { return m_SubCityName; }
			 set { this.m_SubCityName = value; } 
		}
		/// <summary>
		/// Free text with no default, so a new instance has null here.
		/// </summary>
		private string m_StationType;
		/// <summary>
		/// 站点类型
		/// </summary>
		[DataMember]
		public virtual string StationType
		{
			 get { return m_StationType; }
			 set { this.m_StationType = value; } 
		}
		/// <summary>
		/// An int with default 0, so fractional amounts cannot be stored, unlike the decimal XJcost
		/// and FreightNumPrice beside it.
		/// </summary>
		private int m_StartPrice = 0;
		/// <summary>
		/// 起步价
		/// </summary>
		[DataMember]
		public virtual int StartPrice
		{
			 get { return m_StartPrice; }
			 set { this.m_StartPrice = value; } 
		}
		/// <summary>
		/// Decimal paired with the int XJNumber below; the two are separate values, and neither is
		/// computed from the other here.
		/// </summary>
		private decimal m_XJcost = 0M;
		/// <summary>
		/// 续重成本
		/// </summary>
		[DataMember]
		public virtual decimal XJcost
		{
			 get { return m_XJcost; }
			 set { this.m_XJcost = value; } 
		}
		/// <summary>
		/// An int, so only whole counts fit; a value like 0.5 cannot be represented, and 0 is the
		/// starting value.
		/// </summary>
		private int m_XJNumber = 0;
		/// <summary>
		/// 续重成本KG数
		/// </summary>
		[DataMember]
		public virtual int XJNumber
		{
			 get { return m_XJNumber; }
			 set { this.m_XJNumber = value; } 
		}
		/// <summary>
		/// Decimal starting at 0M, so money arithmetic on it avoids binary floating-point rounding.
		/// </summary>
		private decimal m_FreightNumPrice = 0M;
		/// <summary>
		/// 每票运费
		/// </summary>
		[DataMember]
		public virtual decimal FreightNumPrice
		{
			 get { return m_FreightNumPrice; }
			 set { this.m_FreightNumPrice = value; } 
		}
		/// <summary>
		/// A free string, null until assigned; no time is stamped when it is set, so OperDate must
		/// be assigned alongside it.
		/// </summary>
		private string m_OperName;
		/// <summary>
		/// 操作人
		/// </summary>
		[DataMember]
		public virtual string OperName
		{
			 get { return m_OperName; }
			 set { this.m_OperName = value; } 
		}
		/// <summary>
		/// No initializer, so this reads DateTime.MinValue until assigned; HQOperDate and
		/// AuditCostDate below behave the same way.
		/// </summary>
		private DateTime m_OperDate;
		/// <summary>
		/// 录入日期
		/// </summary>
		[DataMember]
		public virtual DateTime OperDate
		{
			 get { return m_OperDate; }
			 set { this.m_OperDate = value; } 
		}
		/// <summary>
		/// The WeightPrice set here comes in pairs, each _N00 followed by _N01, from _100/_101 up
		/// to _1000/_1001, twenty strings in all. This class has _101 through _901, which
		/// StationFillManPrice2023Info lacks, so mapping between the two by property name leaves
		/// those nine without a counterpart.
		/// </summary>
		private string m_WeightPrice_100;
		/// <summary>
		/// 超重价格0
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_100
		{
			 get { return m_WeightPrice_100; }
			 set { this.m_WeightPrice_100 = value; } 
		}
		/// <summary>
		/// Each string here starts null and accepts any text; a reader converting a value such as
		/// "8.5" with decimal.Parse gets a FormatException on empty or non-numeric text and an
		/// ArgumentNullException on null.
		/// </summary>
		private string m_WeightPrice_101;
		/// <summary>
		/// 超重价格10以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_101
		{
			 get { return m_WeightPrice_101; }
			 set { this.m_WeightPrice_101 = value; } 
		}
		private string m_WeightPrice_200;
		/// <summary>
		/// 超重价格20以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_200
		{
			 get { return m_WeightPrice_200; }
			 set { this.m_WeightPrice_200 = value; } 
		}
		private string m_WeightPrice_201;
		/// <summary>
		/// 超重价格21以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_201
		{
			 get { return m_WeightPrice_201; }
			 set { this.m_WeightPrice_201 = value; } 
		}
		private string m_WeightPrice_300;
		/// <summary>
		/// 超重价格30以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_300
		{
			 get { return m_WeightPrice_300; }
			 set { this.m_WeightPrice_300 = value; } 
		}
		private string m_WeightPrice_301;
		/// <summary>
		/// 超重价格31以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_301
		{
			 get { return m_WeightPrice_301; }
			 set { this.m_WeightPrice_301 = value; } 
		}
		private string m_WeightPrice_400;
		/// <summary>
		/// 超重价格40以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_400
		{
			 get { return m_WeightPrice_400; }
			 set { this.m_WeightPrice_400 = value; } 
		}
		private string m_WeightPrice_401;
		/// <summary>
		/// 超重价格41以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_401
		{
			 get { return m_WeightPrice_401; }
			 set { this.m_WeightPrice_401 = value; } 
		}
		private string m_WeightPrice_500;
		/// <summary>
		/// 超重价格50以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_500
		{
			 get { return m_WeightPrice_500; }
			 set { this.m_WeightPrice_500 = value; } 
		}
		private string m_WeightPrice_501;
		/// <summary>
		/// 超重价格51以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_501
		{
			 get { return m_WeightPrice_501; }
			 set { this.m_WeightPrice_501 = value; } 
		}
		/// <summary>
		/// Values in a pair are independent; setting _600 does not fill _601.
		/// </summary>
		private string m_WeightPrice_600;
		/// <summary>
		/// 超重价格60以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_600
		{
			 get { return m_WeightPrice_600; }
			 set { this.m_WeightPrice_600 = value; } 
		}
		private string m_WeightPrice_601;
		/// <summary>
		/// 超重价格61以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_601
		{
			 get { return m_WeightPrice_601; }
			 set { this.m_WeightPrice_601 = value; } 
		}
		private string m_WeightPrice_700;
		/// <summary>
		/// 超重价格70以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_700
		{
			 get { return m_WeightPrice_700; }
			 set { this.m_WeightPrice_700 = value; } 
		}
		private string m_WeightPrice_701;
		/// <summary>
		/// 超重价格71
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_701
		{
			 get { return m_WeightPrice_701; }
			 set { this.m_WeightPrice_701 = value; } 
		}
		private string m_WeightPrice_800;
		/// <summary>
		/// 超重价格80以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_800
		{
			 get { return m_WeightPrice_800; }
			 set { this.m_WeightPrice_800 = value; } 
		}
		private string m_WeightPrice_801;
		/// <summary>
		/// 超重价格81以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_801
		{
			 get { return m_WeightPrice_801; }
			 set { this.m_WeightPrice_801 = value; } 
		}
		private string m_WeightPrice_900;
		/// <summary>
		/// 超重价格90以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_900
		{
			 get { return m_WeightPrice_900; }
			 set { this.m_WeightPrice_900 = value; } 
		}
		private string m_WeightPrice_901;
		/// <summary>
		/// 超重价格91以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_901
		{
			 get { return m_WeightPrice_901; }
			 set { this.m_WeightPrice_901 = value; } 
		}
		private string m_WeightPrice_1000;
		/// <summary>
		/// 超重价格100以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_1000
		{
			 get { return m_WeightPrice_1000; }
			 set { this.m_WeightPrice_1000 = value; } 
		}
		/// <summary>
		/// Closes the paired set; _1001 follows the same _N01 pattern as the nine pairs before it.
		/// </summary>
		private string m_WeightPrice_1001;
		/// <summary>
		/// 超重价格101以上
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_1001
		{
			 get { return m_WeightPrice_1001; }
			 set { this.m_WeightPrice_1001 = value; } 
		}
		/// <summary>
		/// Kept as a string like the price members, with no default, so it is null until assigned.
		/// </summary>
		private string m_WBRatio;
		/// <summary>
		/// WBRatio_备用
		/// </summary>
		[DataMember]
		public virtual string WBRatio
		{
			 get { return m_WBRatio; }
			 set { this.m_WBRatio = value; } 
		}
		/// <summary>
		/// HQOperName and HQOperDate are separate from OperName and OperDate above; setting one
		/// pair leaves the other untouched.
		/// </summary>
		private string m_HQOperName;
		/// <summary>
		/// 总部操作人
		/// </summary>
		[DataMember]
		public virtual string HQOperName
		{
			 get { return m_HQOperName; }
			 set { this.m_HQOperName = value; } 
		}
		private DateTime m_HQOperDate;
		/// <summary>
		/// 总部操作日期
		/// </summary>
		[DataMember]
		public virtual DateTime HQOperDate
		{
			 get { return m_HQOperDate; }
			 set { this.m_HQOperDate = value; } 
		}
		/// <summary>
		/// First of eleven SHqm strings, with suffix 0 and then 100 through 1000 in steps of 100.
		/// EHqm and E_CorpR below use the same eleven suffixes, so the three sets line up suffix
		/// for suffix.
		/// </summary>
		private string m_SHqm0;
		/// <summary>
		/// 超重价格0
		/// </summary>
		[DataMember]
		public virtual string SHqm0
		{
			 get { return m_SHqm0; }
			 set { this.m_SHqm0 = value; } 
		}
		private string m_SHqm100;
		/// <summary>
		/// 超重价格10以上
		/// </summary>
		[DataMember]
		public virtual string SHqm100
		{
			 get { return m_SHqm100; }
			 set { this.m_SHqm100 = value; } 
		}
		private string m_SHqm200;
		/// <summary>
		/// 超重价格20以上
		/// </summary>
		[DataMember]
		public virtual string SHqm200
		{
			 get { return m_SHqm200; }
			 set { this.m_SHqm200 = value; } 
		}
		private string m_SHqm300;
		/// <summary>
		/// 超重价格30以上
		/// </summary>
		[DataMember]
		public virtual string SHqm300
		{
			 get { return m_SHqm300; }
			 set { this.m_SHqm300 = value; } 
		}
		private string m_SHqm400;
		/// <summary>
		/// 超重价格40以上
		/// </summary>
		[DataMember]
		public virtual string SHqm400
		{
			 get { return m_SHqm400; }
			 set { this.m_SHqm400 = value; } 
		}
		private string m_SHqm500;
		/// <summary>
		/// 超重价格50以上
		/// </summary>
		[DataMember]
		public virtual string SHqm500
		{
			 get { return m_SHqm500; }
			 set { this.m_SHqm500 = value; } 
		}
		private string m_SHqm600;
		/// <summary>
		/// 超重价格60以上
		/// </summary>
		[DataMember]
		public virtual string SHqm600
		{
			 get { return m_SHqm600; }
			 set { this.m_SHqm600 = value; } 
		}
		private string m_SHqm700;
		/// <summary>
		/// 超重价格70以上
		/// </summary>
		[DataMember]
		public virtual string SHqm700
		{
			 get { return m_SHqm700; }
			 set { this.m_SHqm700 = value; } 
		}
		private string m_SHqm800;
		/// <summary>
		/// 超重价格80以上
		/// </summary>
		[DataMember]
		public virtual string SHqm800
		{
			 get { return m_SHqm800; }
			 set { this.m_SHqm800 = value; } 
		}
		private string m_SHqm900;
		/// <summary>
		/// 超重价格90以上
		/// </summary>
		[DataMember]
		public virtual string SHqm900
		{
			 get { return m_SHqm900; }
			 set { this.m_SHqm900 = value; } 
		}
		/// <summary>
		/// The top SHqm suffix is 1000; unlike the WeightPrice set, there is no _1001 counterpart
		/// here.
		/// </summary>
		private string m_SHqm1000;
		/// <summary>
		/// 超重价格100以上
		/// </summary>
		[DataMember]
		public virtual string SHqm1000
		{
			 get { return m_SHqm1000; }
			 set { this.m_SHqm1000 = value; } 
		}
		/// <summary>
		/// Second eleven-member set with suffixes matching SHqm; the two are independent, so
		/// changing an SHqm value never updates its EHqm counterpart.
		/// </summary>
		private string m_EHqm0;
		/// <summary>
		/// 超重价格0
		/// </summary>
		[DataMember]
		public virtual string EHqm0
		{
			 get { return m_EHqm0; }
			 set { this.m_EHqm0 = value; } 
		}
		private string m_EHqm100;
		/// <summary>
		/// 超重价格10以上
		/// </summary>
		[DataMember]
		public virtual string EHqm100
		{
			 get { return m_EHqm100; }
			 set { this.m_EHqm100 = value; } 
		}
		private string m_EHqm200;
		/// <summary>
		/// 超重价格20以上
		/// </summary>
		[DataMember]
		public virtual string EHqm200
		{
			 get { return m_EHqm200; }
			 set { this.m_EHqm200 = value; } 
		}
		private string m_EHqm300;
		/// <summary>
		/// 超重价格30以上
		/// </summary>
		[DataMember]
		public virtual string EHqm300
		{
			 get { return m_EHqm300; }
			 set { this.m_EHqm300 = value; } 
		}
		private string m_EHqm400;
		/// <summary>
		/// 超重价格40以上
		/// </summary>
		[DataMember]
		public virtual string EHqm400
		{
			 get { return m_EHqm400; }
			 set { this.m_EHqm400 = value; } 
		}
		private string m_EHqm500;
		/// <summary>
		/// 超重价格50以上
		/// </summary>
		[DataMember]
		public virtual string EHqm500
		{
			 get { return m_EHqm500; }
			 set { this.m_EHqm500 = value; } 
		}
		private string m_EHqm600;
		/// <summary>
		/// 超重价格60以上
		/// </summary>
		[DataMember]
		public virtual string EHqm600
		{
			 get { return m_EHqm600; }
			 set { this.m_EHqm600 = value; } 
		}
		private string m_EHqm700;
		/// <summary>
		/// 超重价格70以上
		/// </summary>
		[DataMember]
		public virtual string EHqm700
		{
			 get { return m_EHqm700; }
			 set { this.m_EHqm700 = value; } 
		}
		private string m_EHqm800;
		/// <summary>
		/// 超重价格80以上
		/// </summary>
		[DataMember]
		public virtual string EHqm800
		{
			 get { return m_EHqm800; }
			 set { this.m_EHqm800 = value; } 
		}
		private string m_EHqm900;
		/// <summary>
		/// 超重价格90以上
		/// </summary>
		[DataMember]
		public virtual string EHqm900
		{
			 get { return m_EHqm900; }
			 set { this.m_EHqm900 = value; } 
		}
		/// <summary>
		/// Last EHqm member; like all price strings in this class, it starts null.
		/// </summary>
		private string m_EHqm1000;
		/// <summary>
		/// 超重价格100以上
		/// </summary>
		[DataMember]
		public virtual string EHqm1000
		{
			 get { return m_EHqm1000; }
			 set { this.m_EHqm1000 = value; } 
		}
		/// <summary>
		/// Third set on the same suffixes. As strings, these values are never compared with the
		/// EHqm or SHqm members, so nothing here checks any ordering between a value and its
		/// counterparts in the other two sets.
		/// </summary>
		private string m_E_CorpR_0;
		/// <summary>
		/// 超重成本价格0
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_0
		{
			 get { return m_E_CorpR_0; }
			 set { this.m_E_CorpR_0 = value; } 
		}
		private string m_E_CorpR_100;
		/// <summary>
		/// 超重成本价格10以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_100
		{
			 get { return m_E_CorpR_100; }
			 set { this.m_E_CorpR_100 = value; } 
		}
		private string m_E_CorpR_200;
		/// <summary>
		/// 超重成本价格20以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_200
		{
			 get { return m_E_CorpR_200; }
			 set { this.m_E_CorpR_200 = value; } 
		}
		private string m_E_CorpR_300;
		/// <summary>
		/// 超重成本价格30以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_300
		{
			 get { return m_E_CorpR_300; }
			 set { this.m_E_CorpR_300 = value; } 
		}
		private string m_E_CorpR_400;
		/// <summary>
		/// 超重成本价格40以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_400
		{
			 get { return m_E_CorpR_400; }
			 set { this.m_E_CorpR_400 = value; } 
		}
		private string m_E_CorpR_500;
		/// <summary>
		/// 超重成本价格50以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_500
		{
			 get { return m_E_CorpR_500; }
			 set { this.m_E_CorpR_500 = value; } 
		}
		private string m_E_CorpR_600;
		/// <summary>
		/// 超重成本价格60以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_600
		{
			 get { return m_E_CorpR_600; }
			 set { this.m_E_CorpR_600 = value; } 
		}
		private string m_E_CorpR_700;
		/// <summary>
		/// 超重成本价格70以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_700
		{
			 get { return m_E_CorpR_700; }
			 set { this.m_E_CorpR_700 = value; } 
		}
		private string m_E_CorpR_800;
		/// <summary>
		/// 超重成本价格80以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_800
		{
			 get { return m_E_CorpR_800; }
			 set { this.m_E_CorpR_800 = value; } 
		}
		private string m_E_CorpR_900;
		/// <summary>
		/// 超重成本价格90以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_900
		{
			 get { return m_E_CorpR_900; }
			 set { this.m_E_CorpR_900 = value; } 
		}
		private string m_E_CorpR_1000;
		/// <summary>
		/// 超重成本价格100以上
		/// </summary>
		[DataMember]
		public virtual string E_CorpR_1000
		{
			 get { return m_E_CorpR_1000; }
			 set { this.m_E_CorpR_1000 = value; } 
		}
		/// <summary>
		/// The four HQ...KG members are decimals defaulting to 0M, unlike the string price tiers,
		/// so they need no parsing; the SPrice and Fee member of each pair are independent values.
		/// </summary>
		private decimal m_HQUnloadSPriceKG = 0M;
		/// <summary>
		/// HQ卸车操作价格(售价)
		/// </summary>
		[DataMember]
		public virtual decimal HQUnloadSPriceKG
		{
			 get { return m_HQUnloadSPriceKG; }
			 set { this.m_HQUnloadSPriceKG = value; } 
		}
		private decimal m_HQUnloadFeeKG = 0M;
		/// <summary>
		/// HQ卸车操作价格(成本)
		/// </summary>
		[DataMember]
		public virtual decimal HQUnloadFeeKG
		{
			 get { return m_HQUnloadFeeKG; }
			 set { this.m_HQUnloadFeeKG = value; } 
		}
		/// <summary>
		/// The load pair mirrors the unload pair above; each of the four can be set without the
		/// others.
		/// </summary>
		private decimal m_HQLoadSPriceKG = 0M;
		/// <summary>
		/// HQ装车操作价格(售价)
		/// </summary>
		[DataMember]
		public virtual decimal HQLoadSPriceKG
		{
			 get { return m_HQLoadSPriceKG; }
			 set { this.m_HQLoadSPriceKG = value; } 
		}
		/// <summary>
		/// Last of the four decimals; 0M is also what DataContractSerializer leaves when this
		/// member is missing, so an explicit zero and an absent value look the same.
		/// </summary>
		private decimal m_HQLoadFeeKG = 0M;
		/// <summary>
		/// HQ装车操作价格(成本)
		/// </summary>
		[DataMember]
		public virtual decimal HQLoadFeeKG
		{
			 get { return m_HQLoadFeeKG; }
			 set { this.m_HQLoadFeeKG = value; } 
		}
		/// <summary>
		/// Starts at -1 from its initializer, but DataContractSerializer skips initializers, so a
		/// deserialized record missing this member reads 0 instead. The int accepts any value;
		/// nothing here limits it to -1 or 1.
		/// </summary>
		private int m_HQCostAuditState = -1;
		/// <summary>
		/// HQ审核成本状态(-1未审核，1已审核)
		/// </summary>
		[DataMember]
		public virtual int HQCostAuditState
		{
			 get { return m_HQCostAuditState; }
			 set { this.m_HQCostAuditState = value; } 
		}
		/// <summary>
		/// AuditCostDate and AuditCostOper are set independently of HQCostAuditState; nothing here
		/// fills them when the state changes.
		/// </summary>
		private DateTime m_AuditCostDate;
		/// <summary>
		/// 审核成本日期
		/// </summary>
		[DataMember]
		public virtual DateTime AuditCostDate
		{
			 get { return m_AuditCostDate; }
			 set { this.m_AuditCostDate = value; } 
		}
		private string m_AuditCostOper;
		/// <summary>
		/// 审核成本人
		/// </summary>
		[DataMember]
		public virtual string AuditCostOper
		{
			 get { return m_AuditCostOper; }
			 set { this.m_AuditCostOper = value; } 
		}
		/// <summary>
		/// First of ten string BulkPrice members numbered _1 to _10. They carry the same names as
		/// in StationFillManPrice2023Info, so a mapping by property name pairs them directly; all
		/// start null.
		/// </summary>
		private string m_BulkPrice_1;
		/// <summary>
		/// 重量价格0
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_1
		{
			 get { return m_BulkPrice_1; }
			 set { this.m_BulkPrice_1 = value; } 
		}
		private string m_BulkPrice_2;
		/// <summary>
		/// 重量价格10以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_2
		{
			 get { return m_BulkPrice_2; }
			 set { this.m_BulkPrice_2 = value; } 
		}
		private string m_BulkPrice_3;
		/// <summary>
		/// 重量价格20以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_3
		{
			 get { return m_BulkPrice_3; }
			 set { this.m_BulkPrice_3 = value; } 
		}
		private string m_BulkPrice_4;
		/// <summary>
		/// 重量价格30以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_4
		{
			 get { return m_BulkPrice_4; }
			 set { this.m_BulkPrice_4 = value; } 
		}
		private string m_BulkPrice_5;
		/// <summary>
		/// 重量价格40以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_5
		{
			 get { return m_BulkPrice_5; }
			 set { this.m_BulkPrice_5 = value; } 
		}
		private string m_BulkPrice_6;
		/// <summary>
		/// 重量价格50以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_6
		{
			 get { return m_BulkPrice_6; }
			 set { this.m_BulkPrice_6 = value; } 
		}
		private string m_BulkPrice_7;
		/// <summary>
		/// 重量价格60以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_7
		{
			 get { return m_BulkPrice_7; }
			 set { this.m_BulkPrice_7 = value; } 
		}
		private string m_BulkPrice_8;
		/// <summary>
		/// 重量价格70以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_8
		{
			 get { return m_BulkPrice_8; }
			 set { this.m_BulkPrice_8 = value; } 
		}
		private string m_BulkPrice_9;
		/// <summary>
		/// 重量价格80以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_9
		{
			 get { return m_BulkPrice_9; }
			 set { this.m_BulkPrice_9 = value; } 
		}
		/// <summary>
		/// Last member of the class; a new tier needs its own field, property and [DataMember] tag,
		/// because no member is generated from a list.
		/// </summary>
		private string m_BulkPrice_10;
		/// <summary>
		/// 重量价格90以上
		/// </summary>
		[DataMember]
		public virtual string BulkPrice_10
		{
			 get { return m_BulkPrice_10; }
			 set { this.m_BulkPrice_10 = value; } 
		}
		#endregion
	}
}
