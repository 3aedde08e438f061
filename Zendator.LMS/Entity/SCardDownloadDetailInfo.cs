/*
 * Holds one detail row of amounts, bank fields, and state/date pairs as plain properties over
 * private fields, with no calculations. All four of its date fields are nullable, so an event that
 * has not happened shows as null rather than as a sentinel DateTime.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// ATM卡下载单 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class SCardDownloadDetailInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_DownBillCode;
        /// <summary>
        /// 0 is the value both for a new object and for a payload without BillPkid, so it cannot by
        /// itself show that the member was ever set.
        /// </summary>
        private int m_BillPkid = 0;
        private string m_StartStation;
        private string m_PutStation;
        /// <summary>
        /// Each amount is its own decimal with no derived member, so changing one does not
        /// recompute the others, and any totals over these rows must be summed by the caller.
        /// </summary>
        private decimal m_OldCommision = 0M;
        private decimal m_DKCarriage = 0M;
        private decimal m_TCommison = 0M;
        private decimal m_TPoundage = 0M;
        private decimal m_StationPoundage = 0M;
        private string m_DownPerson;
        /// <summary>
        /// DownDate is DateTime?, so an unset value is null, and reading .Value on it throws
        /// InvalidOperationException; check HasValue or use GetValueOrDefault first.
        /// </summary>
        private DateTime? m_DownDate;
        private string m_Signer;
        private DateTime? m_SignDate;
        /// <summary>
        /// SignState and HPState sit beside SignDate and HPDate, but no code here keeps them in
        /// step, so a state can be set while its date stays null.
        /// </summary>
        private string m_SignState;
        private string m_BankName;
        /// <summary>
        /// Account and AccountName are plain strings, so leading zeros survive that an int or long
        /// field would drop; for example "0012" stays "0012".
        /// </summary>
        private string m_Account;
        private string m_AccountName;
        private string m_HPState;
        private string m_HPPerson;
        private DateTime? m_HPDate;
        /// <summary>
        /// AccountDate is nullable here and in SCardDownloadInfo, so both types represent a missing
        /// AccountDate the same way, as null.
        /// </summary>
        private DateTime? m_AccountDate;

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
		public virtual string DownBillCode
		{
			get
			{
				return m_DownBillCode;
			}
			set
			{
				this.m_DownBillCode=value;
			}
		}

		[DataMember]
		public virtual int BillPkid
		{
			get
			{
				return m_BillPkid;
			}
			set
			{
				this.m_BillPkid=value;
			}
		}

		[DataMember]
		public virtual string StartStation
		{
			get
			{
				return m_StartStation;
			}
			set
			{
				this.m_StartStation=value;
			}
		}

		[DataMember]
		public virtual string PutStation
		{
			get
			{
				return m_PutStation;
			}
			set
			{
				this.m_PutStation=value;
			}
		}

		[DataMember]
		public virtual decimal OldCommision
		{
			get
			{
				return m_OldCommision;
			}
			set
			{
				this.m_OldCommision=value;
			}
		}

		[DataMember]
		public virtual decimal DKCarriage
		{
			get
			{
				return m_DKCarriage;
			}
			set
			{
				this.m_DKCarriage=value;
			}
		}

		[DataMember]
		public virtual decimal TCommison
		{
			get
			{
				return m_TCommison;
			}
			set
			{
				this.m_TCommison=value;
			}
		}

		[DataMember]
		public virtual decimal TPoundage
		{
			get
			{
				return m_TPoundage;
			}
			set
			{
				this.m_TPoundage=value;
			}
		}

		[DataMember]
		public virtual decimal StationPoundage
		{
			get
			{
				return m_StationPoundage;
			}
			set
			{
				this.m_StationPoundage=value;
			}
		}

		[DataMember]
		public virtual string DownPerson
		{
			get
			{
				return m_DownPerson;
			}
			set
			{
				this.m_DownPerson=value;
			}
		}

		[DataMember]
		public virtual DateTime? DownDate
		{
			get
			{
				return m_DownDate;
			}
			set
			{
				this.m_DownDate=value;
			}
		}

		[DataMember]
		public virtual string Signer
		{
			get
			{
				return m_Signer;
			}
			set
			{
				this.m_Signer=value;
			}
		}

		[DataMember]
		public virtual DateTime? SignDate
		{
			get
			{
				return m_SignDate;
			}
			set
			{
				this.m_SignDate=value;
			}
		}

		[DataMember]
		public virtual string SignState
		{
			get
			{
				return m_SignState;
			}
			set
			{
				this.m_SignState=value;
			}
		}

		[DataMember]
		public virtual string BankName
		{
			get
			{
				return m_BankName;
			}
			set
			{
				this.m_BankName=value;
			}
		}

		[DataMember]
		public virtual string Account
		{
			get
			{
				return m_Account;
			}
			set
			{
				this.m_Account=value;
			}
		}

		[DataMember]
		public virtual string AccountName
		{
			get
			{
				return m_AccountName;
			}
			set
			{
				this.m_AccountName=value;
			}
		}

		[DataMember]
		public virtual string HPState
		{
			get
			{
				return m_HPState;
			}
			set
			{
				this.m_HPState=value;
			}
		}

		[DataMember]
		public virtual string HPPerson
		{
			get
			{
				return m_HPPerson;
			}
			set
			{
				this.m_HPPerson=value;
			}
		}

		[DataMember]
		public virtual DateTime? HPDate
		{
			get
			{
				return m_HPDate;
			}
			set
			{
				this.m_HPDate=value;
			}
		}

		[DataMember]
		public virtual DateTime? AccountDate
		{
			get
			{
				return m_AccountDate;
			}
			set
			{
				this.m_AccountDate=value;
			}
		}

		#endregion
    }
}
