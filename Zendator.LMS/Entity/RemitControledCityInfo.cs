/*
 * Holds one record of values through plain property wrappers over private fields, so it can be
 * serialized both by data contract and by field-based formatters.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 父包接口电文受控站点 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class RemitControledCityInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_StationID;
        /// <summary>
        /// BeginDate and EndDate are independent non-nullable values; nothing here keeps BeginDate
        /// before EndDate, and either one left unset reads as DateTime.MinValue.
        /// </summary>
        private DateTime m_BeginDate;
        private DateTime m_EndDate;
        private string m_Status;
        private string m_OperName;
        private DateTime m_AddTime;
        private string m_Remark;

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
		public virtual string StationID
		{
			get
			{
				return m_StationID;
			}
			// Setters store whatever is passed, null and empty strings included, with no trimming
			// or length check, so any validation must happen before assignment.
			set
			{
				this.m_StationID=value;
			}
		}

		[DataMember]
		public virtual DateTime BeginDate
		{
			get
			{
				return m_BeginDate;
			}
			set
			{
				this.m_BeginDate=value;
			}
		}

		[DataMember]
		public virtual DateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				this.m_EndDate=value;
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
		public virtual string OperName
		{
			get
			{
				return m_OperName;
			}
			set
			{
				this.m_OperName=value;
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
		public virtual string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				this.m_Remark=value;
			}
		}

		#endregion
    }
}
