/*
 * Holds one settings row of a month key and money values as plain properties over private fields,
 * with no arithmetic between them.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 标准设定 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class StandardSetInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_StandardType;
        /// <summary>
        /// StandardMonth is a string, so its format is whatever callers write, and sorting compares
        /// text; for example, "10" sorts before "9".
        /// </summary>
        private string m_StandardMonth;
        private decimal m_StandardMoney = 0M;
        private int m_MonthDays = 0;
        /// <summary>
        /// DayStandard is stored, not derived, so setting StandardMoney or MonthDays does not
        /// recompute it. A caller that divides StandardMoney by a MonthDays left at 0 gets
        /// DivideByZeroException.
        /// </summary>
        private decimal m_DayStandard = 0M;
        private decimal m_MoneyMultiple = 0M;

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
		public virtual string StandardType
		{
			get
			{
				return m_StandardType;
			}
			set
			{
				this.m_StandardType=value;
			}
		}

		[DataMember]
		public virtual string StandardMonth
		{
			get
			{
				return m_StandardMonth;
			}
			set
			{
				this.m_StandardMonth=value;
			}
		}

		[DataMember]
		public virtual decimal StandardMoney
		{
			get
			{
				return m_StandardMoney;
			}
			set
			{
				this.m_StandardMoney=value;
			}
		}

		[DataMember]
		public virtual int MonthDays
		{
			get
			{
				return m_MonthDays;
			}
			set
			{
				this.m_MonthDays=value;
			}
		}

		[DataMember]
		public virtual decimal DayStandard
		{
			get
			{
				return m_DayStandard;
			}
			set
			{
				this.m_DayStandard=value;
			}
		}

		[DataMember]
		public virtual decimal MoneyMultiple
		{
			get
			{
				return m_MoneyMultiple;
			}
			set
			{
				this.m_MoneyMultiple=value;
			}
		}

		#endregion
    }
}
