/*
 * Holds one row of configured amounts, made up of three numbered WeightPrice/BulkPrice pairs plus
 * an HQ-prefixed set, together with a validity code and add/delete stamps. These are independent
 * properties over private fields, and no value is computed from another.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 分公司到站点线路配置 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class RouterZDStationInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_SStation;
        private string m_EStation;
        /// <summary>
        /// IsValid is a string rather than a bool, so null, "" and any code value are all accepted,
        /// and comparisons must match the exact stored text, case included.
        /// </summary>
        private string m_IsValid;
        private decimal m_StartPrice = 0M;
        /// <summary>
        /// The numbered pairs are separate fields: nothing ties WeightPrice1 to BulkPrice1 or
        /// requires the 1, 2 and 3 values to rise or fall, and each stays 0M until set.
        /// </summary>
        private decimal m_WeightPrice1 = 0M;
        private decimal m_BulkPrice1 = 0M;
        private decimal m_WeightPrice2 = 0M;
        private decimal m_BulkPrice2 = 0M;
        private decimal m_WeightPrice3 = 0M;
        private decimal m_BulkPrice3 = 0M;
        /// <summary>
        /// The HQ-prefixed amounts are their own fields, so setting StartPrice leaves HQStartPrice
        /// untouched, and no member here is derived from another.
        /// </summary>
        private decimal m_HQMFee = 0M;
        private decimal m_HQStartPrice = 0M;
        private decimal m_HQWeightPrice = 0M;
        private decimal m_HQBulkPrice = 0M;
        private string m_AddOper;
        private DateTime m_AddTime;
        private string m_DelOper;
        /// <summary>
        /// DelTime is non-nullable, so a row with no delete time still reports DateTime.MinValue. A
        /// null check on DelOper gives the same answer only if callers write both members together.
        /// </summary>
        private DateTime m_DelTime;

        #endregion

		#region 属性
		/// <summary>
		/// Every property is virtual, so a subclass can override any getter or setter. When a
		/// derived type is in use, reading a value back need not return exactly what was set.
		/// </summary>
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
		public virtual string IsValid
		{
			get
			{
				return m_IsValid;
			}
			set
			{
				this.m_IsValid=value;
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
		public virtual decimal WeightPrice1
		{
			get
			{
				return m_WeightPrice1;
			}
			set
			{
				this.m_WeightPrice1=value;
			}
		}

		[DataMember]
		public virtual decimal BulkPrice1
		{
			get
			{
				return m_BulkPrice1;
			}
			set
			{
				this.m_BulkPrice1=value;
			}
		}

		[DataMember]
		public virtual decimal WeightPrice2
		{
			get
			{
				return m_WeightPrice2;
			}
			set
			{
				this.m_WeightPrice2=value;
			}
		}

		[DataMember]
		public virtual decimal BulkPrice2
		{
			get
			{
				return m_BulkPrice2;
			}
			set
			{
				this.m_BulkPrice2=value;
			}
		}

		[DataMember]
		public virtual decimal WeightPrice3
		{
			get
			{
				return m_WeightPrice3;
			}
			set
			{
				this.m_WeightPrice3=value;
			}
		}

		[DataMember]
		public virtual decimal BulkPrice3
		{
			get
			{
				return m_BulkPrice3;
			}
			set
			{
				this.m_BulkPrice3=value;
			}
		}

		[DataMember]
		public virtual decimal HQMFee
		{
			get
			{
				return m_HQMFee;
			}
			set
			{
				this.m_HQMFee=value;
			}
		}

		[DataMember]
		public virtual decimal HQStartPrice
		{
			get
			{
				return m_HQStartPrice;
			}
			set
			{
				this.m_HQStartPrice=value;
			}
		}

		[DataMember]
		public virtual decimal HQWeightPrice
		{
			get
			{
				return m_HQWeightPrice;
			}
			set
			{
				this.m_HQWeightPrice=value;
			}
		}

		[DataMember]
		public virtual decimal HQBulkPrice
		{
			get
			{
				return m_HQBulkPrice;
			}
			set
			{
				this.m_HQBulkPrice=value;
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

		#endregion
    }
}
