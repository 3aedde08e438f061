/*
 * Describes one sub-carrier company: its identifying code, address and contacts, the station it is
 * linked to, bank account details, city and region. Two string flags, for validity and for
 * collection, complete it. There are no date or computed members; each property is a [DataMember]
 * over a private field. The class's only behaviour is the default values given to the two flags.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
	/// <summary>
	/// SubCompanyInfo.
	/// 子转运商实体.
	/// </summary>
    [DataContract]
    public class SubTransferCompanyInfo : BaseEntity
	{
        public SubTransferCompanyInfo()
        { }

		#region Model
		private int m_ID = 0;
        /// <summary>
        /// Starts as "1", the valid value per the IsValid comment, so a freshly built company
        /// counts as valid until set to "0". The flag is a string, so compare text values.
        /// </summary>
        private string m_IsValid = "1";
		private string m_EnterpriseCode;
		private string m_Address;
		private string m_Principal;
		private string m_Phone;
		private string m_Tel;
		/// <summary>
		/// Holds the station number as a string, so comparing it with numeric station identifiers
		/// needs a conversion or a text comparison.
		/// </summary>
		private string m_BelongStationID;
		private string m_BankName;
		/// <summary>
		/// Bank details are plain strings with no format check here. Leading zeros in an account
		/// number survive because nothing turns them into a number.
		/// </summary>
		private string m_BankCard;
		private string m_AccountName;
		private string m_CardRemark;
        private string m_SubCity;
        private string m_BelongHQ;
        /// <summary>
        /// Also defaults to "1", the collecting value per the IsDHDS comment. Field initializers
        /// run only through the constructor, so a DataContractSerializer payload that omits the
        /// member leaves it null.
        /// </summary>
        private string m_IsDHDS = "1";


        [DataMember]
        public virtual int ID
		{
			set{ m_ID=value;}
			get{return m_ID;}
		}

		/// <summary>
		/// 企业编码
		/// </summary>
        [DataMember]
        public virtual string EnterpriseCode
		{
			set{ m_EnterpriseCode=value;}
			get{return m_EnterpriseCode;}
		}


		/// <summary>
		/// 企业地址
		/// </summary>
        [DataMember]
        public virtual string Address
		{
			set{ m_Address=value;}
			get{return m_Address;}
		}

		/// <summary>
		/// 负责人
		/// </summary>
        [DataMember]
        public virtual string Principal
		{
			set{ m_Principal=value;}
			get{return m_Principal;}
		}

        [DataMember]
        public virtual string Phone
		{
			set{ m_Phone=value;}
			get{return m_Phone;}
		}

        [DataMember]
        public virtual string Tel
		{
			set{ m_Tel=value;}
			get{return m_Tel;}
		}


		/// <summary>
		/// 关联网点编号
		/// </summary>
        [DataMember]
        public virtual string BelongStationID
		{
			set{ m_BelongStationID=value;}
			get{return m_BelongStationID;}
		}

		/// <summary>
		/// 银行名称
		/// </summary>
        [DataMember]
        public virtual string BankName
		{
			set{ m_BankName=value;}
			get{return m_BankName;}
		}

		/// <summary>
		/// 银行账号
		/// </summary>
        [DataMember]
        public virtual string BankCard
		{
			set{ m_BankCard=value;}
			get{return m_BankCard;}
		}

		/// <summary>
		/// 银行账户名
		/// </summary>
        [DataMember]
        public virtual string AccountName
		{
			set{ m_AccountName=value;}
			get{return m_AccountName;}
		}

		/// <summary>
		/// 备注
		/// </summary>
        [DataMember]
        public virtual string CardRemark
		{
			set{ m_CardRemark=value;}
			get{return m_CardRemark;}
		}

		/// <summary>
		/// 是否有效：1有效，0无效
		/// </summary>
        [DataMember]
        public virtual string IsValid
		{
			set{ m_IsValid=value;}
			get{return m_IsValid;}
		}

		/// <summary>
		/// 市
		/// </summary>
        [DataMember]
        public virtual string SubCity
        {
            set { m_SubCity = value; }
            get { return m_SubCity; }
        }

        /// <summary>
        /// 所属片区
        /// </summary>
        [DataMember]
        public virtual string BelongHQ
        {
            set { m_BelongHQ = value; }
            get { return m_BelongHQ; }
        }
        /// <summary>
        /// 是否代收 1代收 0不代收
        /// </summary>
        [DataMember]
        public virtual string IsDHDS
        {
            set { m_IsDHDS = value; }
            get { return m_IsDHDS; }
        }

        #endregion Model

    }
}
