/*
 * Holds one header record: identifying codes, sign and bank status, and two groups of counts and
 * totals, one prefixed Sum and one prefixed Pass. Everything is stored as set, and no total is
 * computed from detail rows in this type, so callers must fill the totals and keep them
 * consistent.
 */
using System; 
using System.Data.SqlClient;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 卡下载回收单 实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class SCardDownloadInfo : BaseEntity
    { 

        #region 字段

        private int m_ID = 0 ;
        private string m_HQStation;
        private string m_DownBillType;
        private string m_DownBillStation;
        private string m_CommisonObject;
        private string m_DownBillCode;
        private string m_DownPerson;
        /// <summary>
        /// DateTime.Now is read when each instance is constructed and gives local time, so an
        /// object built well before it is saved keeps that earlier moment. Data-contract
        /// deserialization skips the initializer, so a payload without DownDate comes back as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime m_DownDate = DateTime.Now;
        /// <summary>
        /// "0" is the construction default for both PutCommsionType and IsSigned. Like the other
        /// initializers it is skipped on data-contract deserialization, so either one can arrive
        /// null.
        /// </summary>
        private string m_PutCommsionType = "0";
        private string m_BankType;
        private string m_IsSigned = "0";
        private string m_Signer;
        /// <summary>
        /// SignDate is non-nullable while AccountDate is nullable, so an unsigned record reports
        /// DateTime.MinValue for SignDate but null for AccountDate.
        /// </summary>
        private DateTime m_SignDate;
        /// <summary>
        /// SumBill and PassBill are int counts and the rest are decimals. Nothing stops a Pass
        /// value from exceeding its Sum counterpart; for example, PassBill 5 with SumBill 3 is
        /// stored unchanged.
        /// </summary>
        private int m_SumBill = 0;
        private decimal m_SumCommision = 0M;
        private decimal m_SumPoundage = 0M;
        private decimal m_SumDKCarriage = 0M;
        private decimal m_SumPutOut = 0M;
        private int m_PassBill = 0;
        private decimal m_PassCommision = 0M;
        private decimal m_PassPoundage = 0M;
        private decimal m_PassStationPoundage = 0M;
        private decimal m_PassDKCarriage = 0M;
        private decimal m_PassPutOut = 0M;
        private DateTime? m_AccountDate;
        private string m_BankState;
        private decimal m_SumThirdPoundage = 0M;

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
		public virtual string HQStation
		{
			get
			{
				return m_HQStation;
			}
			set
			{
				this.m_HQStation=value;
			}
		}

		/// <summary>
		/// BankState is declared out of field order, which has no effect on output: data-contract
		/// members without an Order are written alphabetically, so moving fields or properties does
		/// not change the serialized layout.
		/// </summary>
		[DataMember]
		public virtual string BankState
		{
			get
			{
				return m_BankState;
			}
			set
			{
				this.m_BankState=value;
			}
		}

		[DataMember]
		public virtual string DownBillType
		{
			get
			{
				return m_DownBillType;
			}
			set
			{
				this.m_DownBillType=value;
			}
		}

		[DataMember]
		public virtual string DownBillStation
		{
			get
			{
				return m_DownBillStation;
			}
			set
			{
				this.m_DownBillStation=value;
			}
		}

		[DataMember]
		public virtual string CommisonObject
		{
			get
			{
				return m_CommisonObject;
			}
			set
			{
				this.m_CommisonObject=value;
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
		public virtual DateTime DownDate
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
		public virtual string PutCommsionType
		{
			get
			{
				return m_PutCommsionType;
			}
			set
			{
				this.m_PutCommsionType=value;
			}
		}

		[DataMember]
		public virtual string BankType
		{
			get
			{
				return m_BankType;
			}
			set
			{
				this.m_BankType=value;
			}
		}

		/// <summary>
		/// IsSigned is a string flag, so "0", "1", "" and null are four distinct values, and code
		/// testing it must compare text.
		/// </summary>
		[DataMember]
		public virtual string IsSigned
		{
			get
			{
				return m_IsSigned;
			}
			set
			{
				this.m_IsSigned=value;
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
		public virtual DateTime SignDate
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
		public virtual int SumBill
		{
			get
			{
				return m_SumBill;
			}
			set
			{
				this.m_SumBill=value;
			}
		}

		[DataMember]
		public virtual decimal SumCommision
		{
			get
			{
				return m_SumCommision;
			}
			set
			{
				this.m_SumCommision=value;
			}
		}

		[DataMember]
		public virtual decimal SumPoundage
		{
			get
			{
				return m_SumPoundage;
			}
			set
			{
				this.m_SumPoundage=value;
			}
		}

		[DataMember]
		public virtual decimal SumDKCarriage
		{
			get
			{
				return m_SumDKCarriage;
			}
			set
			{
				this.m_SumDKCarriage=value;
			}
		}

		[DataMember]
		public virtual decimal SumPutOut
		{
			get
			{
				return m_SumPutOut;
			}
			set
			{
				this.m_SumPutOut=value;
			}
		}

		[DataMember]
		public virtual int PassBill
		{
			get
			{
				return m_PassBill;
			}
			set
			{
				this.m_PassBill=value;
			}
		}

		[DataMember]
		public virtual decimal PassCommision
		{
			get
			{
				return m_PassCommision;
			}
			set
			{
				this.m_PassCommision=value;
			}
		}

		[DataMember]
		public virtual decimal PassPoundage
		{
			get
			{
				return m_PassPoundage;
			}
			set
			{
				this.m_PassPoundage=value;
			}
		}

		[DataMember]
		public virtual decimal PassStationPoundage
		{
			get
			{
				return m_PassStationPoundage;
			}
			set
			{
				this.m_PassStationPoundage=value;
			}
		}

		[DataMember]
		public virtual decimal PassDKCarriage
		{
			get
			{
				return m_PassDKCarriage;
			}
			set
			{
				this.m_PassDKCarriage=value;
			}
		}

		[DataMember]
		public virtual decimal PassPutOut
		{
			get
			{
				return m_PassPutOut;
			}
			set
			{
				this.m_PassPutOut=value;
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

		[DataMember]
		public virtual decimal SumThirdPoundage
		{
			get
			{
				return m_SumThirdPoundage;
			}
			set
			{
				this.m_SumThirdPoundage=value;
			}
		}

		#endregion
    }
}
