/*
 * Holds one row of decimal prices, ratios and thresholds with operator names and time stamps as a
 * flat set of properties over private fields. Values are only stored and returned, and no member
 * depends on another, so properties may be set in any order.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 总部线路价格表 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class RouteHQPriceInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_SStation;
        private string m_EStation;
        /// <summary>
        /// Status starts as "0" only for objects built with new. Data-contract deserialization
        /// skips field initializers, so a payload that omits Status leaves it null, not "0".
        /// </summary>
        private string m_Status = "0";
        /// <summary>
        /// Every decimal field starts at 0M, the decimal default, so an omitted amount deserializes
        /// to the same 0 a new object has. decimal keeps base-10 values such as 0.1 exact, with no
        /// binary rounding.
        /// </summary>
        private decimal m_MFee = 0M;
        private decimal m_StartPrice = 0M;
        private decimal m_WeightPrice = 0M;
        private decimal m_BulkPrice = 0M;
        private string m_AddOper;
        private DateTime m_AddTime;
        private string m_DelOper;
        /// <summary>
        /// DelTime and AuditTime are non-nullable, so "not deleted" or "not audited" can only
        /// appear as DateTime.MinValue, unlike the nullable dates in SCardDownloadDetailInfo.
        /// </summary>
        private DateTime m_DelTime;
        private decimal m_UnloadStartPrice = 0M;
        private decimal m_UnloadWeightPrice = 0M;
        /// <summary>
        /// ECorpRatio and SCorpRatio are stored without range checks, so a negative or above-one
        /// value is kept exactly as given.
        /// </summary>
        private decimal m_ECorpRatio = 0M;
        /// <summary>
        /// IsSubCityAllNoAudit is a string, not a bool, so it holds whatever code the caller
        /// writes, and no set of allowed values is enforced here.
        /// </summary>
        private string m_IsSubCityAllNoAudit;
        private string m_AuditOper;
        private DateTime m_AuditTime;
        private decimal m_SCorpRatio = 0M;
        private decimal m_StartWeight = 0M;
        private decimal m_StartBulk = 0M;

        #endregion

		#region 属性
		[DataMember]
		public virtual int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				this.m_ID=value;
			}
		}

		[DataMember]
		public virtual string SStation
		{
			get
			{
				return m_SStation;
			}
			set
			{
				this.m_SStation=value;
			}
		}

		[DataMember]
		public virtual string EStation
		{
			get
			{
				return m_EStation;
			}
			set
			{
				this.m_EStation=value;
			}
		}

		[DataMember]
		public virtual string Status
		{
			get
			{
				return m_Status;
			}
			set
			{
				this.m_Status=value;
			}
		}

		[DataMember]
		public virtual decimal MFee
		{
			get
			{
				return m_MFee;
			}
			set
			{
				this.m_MFee=value;
			}
		}

		[DataMember]
		public virtual decimal StartPrice
		{
			get
			{
				return m_StartPrice;
			}
			set
			{
				this.m_StartPrice=value;
			}
		}

		[DataMember]
		public virtual decimal WeightPrice
		{
			get
			{
				return m_WeightPrice;
			}
			set
			{
				this.m_WeightPrice=value;
			}
		}

		[DataMember]
		public virtual decimal BulkPrice
		{
			get
			{
				return m_BulkPrice;
			}
			set
			{
				this.m_BulkPrice=value;
			}
		}

		[DataMember]
		public virtual string AddOper
		{
			get
			{
				return m_AddOper;
			}
			set
			{
				this.m_AddOper=value;
			}
		}

		[DataMember]
		public virtual DateTime AddTime
		{
			get
			{
				return m_AddTime;
			}
			set
			{
				this.m_AddTime=value;
			}
		}

		[DataMember]
		public virtual string DelOper
		{
			get
			{
				return m_DelOper;
			}
			set
			{
				this.m_DelOper=value;
			}
		}

		[DataMember]
		public virtual DateTime DelTime
		{
			get
			{
				return m_DelTime;
			}
			set
			{
				this.m_DelTime=value;
			}
		}

		[DataMember]
		public virtual decimal UnloadStartPrice
		{
			get
			{
				return m_UnloadStartPrice;
			}
			set
			{
				this.m_UnloadStartPrice=value;
			}
		}

		[DataMember]
		public virtual decimal UnloadWeightPrice
		{
			get
			{
				return m_UnloadWeightPrice;
			}
			set
			{
				this.m_UnloadWeightPrice=value;
			}
		}

		[DataMember]
		public virtual decimal ECorpRatio
		{
			get
			{
				return m_ECorpRatio;
			}
			set
			{
				this.m_ECorpRatio=value;
			}
		}

		[DataMember]
		public virtual string IsSubCityAllNoAudit
		{
			get
			{
				return m_IsSubCityAllNoAudit;
			}
			set
			{
				this.m_IsSubCityAllNoAudit=value;
			}
		}

		[DataMember]
		public virtual string AuditOper
		{
			get
			{
				return m_AuditOper;
			}
			set
			{
				this.m_AuditOper=value;
			}
		}

		[DataMember]
		public virtual DateTime AuditTime
		{
			get
			{
				return m_AuditTime;
			}
			set
			{
				this.m_AuditTime=value;
			}
		}

		[DataMember]
		public virtual decimal SCorpRatio
		{
			get
			{
				return m_SCorpRatio;
			}
			set
			{
				this.m_SCorpRatio=value;
			}
		}

		[DataMember]
		public virtual decimal StartWeight
		{
			get
			{
				return m_StartWeight;
			}
			set
			{
				this.m_StartWeight=value;
			}
		}

		[DataMember]
		public virtual decimal StartBulk
		{
			get
			{
				return m_StartBulk;
			}
			set
			{
				this.m_StartBulk=value;
			}
		}

		#endregion
    }
}
