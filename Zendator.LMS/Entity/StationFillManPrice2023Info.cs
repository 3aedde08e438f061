/*
 * Holds one pricing record for a user account as a plain data object. Each value lives in a
 * private field behind a virtual get/set property tagged [DataMember], so the [DataContract] class
 * serializes exactly those properties under their own names. Besides the account, operator and two
 * switch fields, it carries eleven WeightPrice members and ten BulkPrice members, all kept as
 * strings. Nothing here parses, orders or cross-checks these tiers; it stores what callers set.
 * Defaults come from field initializers, which DataContractSerializer bypasses on deserialization,
 * whereas Json.NET, also imported, runs the parameterless constructor first.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
//*********************************************************************************
//文件名：StationFillManPrice2023Info.cs
//文件功能描述：对象 StationFillManPrice2023Info 的实体类。
//*********************************************************************************
namespace Zendator.LMS.Entity
{
	[DataContract]
	public class StationFillManPrice2023Info : BaseEntity
	{	
		#region 构造函数
		
		public StationFillManPrice2023Info()
		{
		}
		#endregion
		#region 属性
		
		/// <summary>
		/// Set to 0 explicitly, the same as int's default, so an unsaved instance and one
		/// deserialized without this member both read 0.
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
		private string m_UserID;
		/// <summary>
		/// 用户id
		/// </summary>
		[DataMember]
		public virtual string UserID
		{
			 get { return m_UserID; }
			 set { this.m_UserID = value; } 
		}
		/// <summary>
		/// Kept as free text; the property accepts any string, so the allowed codes are not
		/// enforced here.
		/// </summary>
		private string m_AccountType;
		/// <summary>
		/// 用户帐号类型（站点,3=加盟站点,4=合作区域）
		/// </summary>
		[DataMember]
		public virtual string AccountType
		{
			 get { return m_AccountType; }
			 set { this.m_AccountType = value; } 
		}
		/// <summary>
		/// An int, unlike the decimal FreightNumPrice below, so it cannot hold a fractional amount
		/// such as 12.5; assigning one needs an explicit conversion that drops or rounds the
		/// fraction depending on the conversion used.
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
		/// Decimal with a 0M default, so money arithmetic on it avoids binary floating-point
		/// rounding.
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
		/// Both switches here are strings defaulting to "1" rather than bools, so a new instance
		/// starts at "1" for each; "0", null or any other text is stored unchecked, and readers
		/// must compare strings.
		/// </summary>
		private string m_IsPriceLimit = "1";
		/// <summary>
		/// 计价限制(1=启用,0=未启用)
		/// </summary>
		[DataMember]
		public virtual string IsPriceLimit
		{
			 get { return m_IsPriceLimit; }
			 set { this.m_IsPriceLimit = value; } 
		}
		private string m_IsEnableCost = "1";
		/// <summary>
		/// 成本审核（1=启用,0=未启用）
		/// </summary>
		[DataMember]
		public virtual string IsEnableCost
		{
			 get { return m_IsEnableCost; }
			 set { this.m_IsEnableCost = value; } 
		}
		/// <summary>
		/// First of eleven string-typed WeightPrice members running from _100 to _1000 in steps of
		/// 100 and then _1001. Each starts null, and a value such as "3.5" stays text, so any
		/// reader converting it must handle null, empty or non-numeric input, on which
		/// decimal.Parse throws.
		/// </summary>
		private string m_WeightPrice_100;
		/// <summary>
		/// 重量价格1
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_100
		{
			 get { return m_WeightPrice_100; }
			 set { this.m_WeightPrice_100 = value; } 
		}
		private string m_WeightPrice_200;
		/// <summary>
		/// 重量价格2
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_200
		{
			 get { return m_WeightPrice_200; }
			 set { this.m_WeightPrice_200 = value; } 
		}
		private string m_WeightPrice_300;
		/// <summary>
		/// 重量价格3
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_300
		{
			 get { return m_WeightPrice_300; }
			 set { this.m_WeightPrice_300 = value; } 
		}
		private string m_WeightPrice_400;
		/// <summary>
		/// 重量价格4
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_400
		{
			 get { return m_WeightPrice_400; }
			 set { this.m_WeightPrice_400 = value; } 
		}
		private string m_WeightPrice_500;
		/// <summary>
		/// 重量价格5
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_500
		{
			 get { return m_WeightPrice_500; }
			 set { this.m_WeightPrice_500 = value; } 
		}
		private string m_WeightPrice_600;
		/// <summary>
		/// 重量价格6
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_600
		{
			 get { return m_WeightPrice_600; }
			 set { this.m_WeightPrice_600 = value; } 
		}
		private string m_WeightPrice_700;
		/// <summary>
		/// 重量价格7
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_700
		{
			 get { return m_WeightPrice_700; }
			 set { this.m_WeightPrice_700 = value; } 
		}
		private string m_WeightPrice_800;
		/// <summary>
		/// 重量价格8
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_800
		{
			 get { return m_WeightPrice_800; }
			 set { this.m_WeightPrice_800 = value; } 
		}
		private string m_WeightPrice_900;
		/// <summary>
		/// 重量价格9
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_900
		{
			 get { return m_WeightPrice_900; }
			 set { this.m_WeightPrice_900 = value; } 
		}
		private string m_WeightPrice_1000;
		/// <summary>
		/// 重量价格10
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_1000
		{
			 get { return m_WeightPrice_1000; }
			 set { this.m_WeightPrice_1000 = value; } 
		}
		/// <summary>
		/// The _1001 suffix breaks the step of 100 used by the previous ten names. Because
		/// [DataMember] has no Name, the property name itself is the serialized key, so renaming
		/// any of these changes the contract.
		/// </summary>
		private string m_WeightPrice_1001;
		/// <summary>
		/// 重量价格大于10
		/// </summary>
		[DataMember]
		public virtual string WeightPrice_1001
		{
			 get { return m_WeightPrice_1001; }
			 set { this.m_WeightPrice_1001 = value; } 
		}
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
		/// No initializer, so until assigned this reads DateTime.MinValue rather than the time of
		/// creation.
		/// </summary>
		private DateTime m_OperDate;
		/// <summary>
		/// 录入日期（修改日期）
		/// </summary>
		[DataMember]
		public virtual DateTime OperDate
		{
			 get { return m_OperDate; }
			 set { this.m_OperDate = value; } 
		}
		/// <summary>
		/// First of ten string BulkPrice members numbered _1 to _10, separate from the WeightPrice
		/// set and equally unvalidated; all start null.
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
		/// Last member; adding a price tier needs a new field, property and [DataMember] tag, since
		/// nothing builds these members from a list.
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
