/*
 * Holds one record as a set of values: each public property reads and writes one private field
 * without checks, so callers can set and read members in any order.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 问题件登记 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class QuestionBillInfo : BaseEntity
    { 

        #region 字段

        /// <summary>
        /// The explicit 0 equals the int default, so both a new instance and a data-contract
        /// payload that omits ID report 0, and 0 alone cannot show whether ID was ever assigned.
        /// </summary>
        private int m_ID = 0 ;
        private string m_QuestionBill;
        private string m_Status;
        /// <summary>
        /// Not nullable, so an AddTime that was never set reads as DateTime.MinValue rather than
        /// null; code looking for "no time" has to compare against that value.
        /// </summary>
        private DateTime m_AddTime;
        private string m_AddStation;
        private string m_AddStationName;
        private string m_AddOperName;
        private string m_BillID;
        private string m_ReportSource;
        private string m_ReportEventType;
        private string m_EventDescription;

        #endregion

		#region 属性
		/// <summary>
		/// [DataMember] sits on the properties, so the data-contract serializer uses the name ID,
		/// while field-based formatters enabled by [Serializable] use m_ID; renaming either one
		/// changes a different serialized form.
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
		public virtual string QuestionBill
		{
			get
			{
				return m_QuestionBill;
			}
			set
			{
				this.m_QuestionBill=value;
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
		public virtual string AddStation
		{
			get
			{
				return m_AddStation;
			}
			set
			{
				this.m_AddStation=value;
			}
		}

		[DataMember]
		public virtual string AddStationName
		{
			get
			{
				return m_AddStationName;
			}
			set
			{
				this.m_AddStationName=value;
			}
		}

		[DataMember]
		public virtual string AddOperName
		{
			get
			{
				return m_AddOperName;
			}
			set
			{
				this.m_AddOperName=value;
			}
		}

		[DataMember]
		public virtual string BillID
		{
			get
			{
				return m_BillID;
			}
			set
			{
				this.m_BillID=value;
			}
		}

		[DataMember]
		public virtual string ReportSource
		{
			get
			{
				return m_ReportSource;
			}
			set
			{
				this.m_ReportSource=value;
			}
		}

		[DataMember]
		public virtual string ReportEventType
		{
			get
			{
				return m_ReportEventType;
			}
			set
			{
				this.m_ReportEventType=value;
			}
		}

		[DataMember]
		public virtual string EventDescription
		{
			get
			{
				return m_EventDescription;
			}
			set
			{
				this.m_EventDescription=value;
			}
		}

		#endregion
    }
}
