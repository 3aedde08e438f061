/*
 * Records one claim payout line: the bill it refers to, a claim id and claimant type, a station, a
 * decimal TClaimCost, who produced it and when, signing details, and the bank account involved.
 * Every member is a virtual data-contract property over a private field with no validation. The
 * three dates are non-nullable DateTime without initializers, so on a new object DownDate,
 * SignDate and AccountDate all hold DateTime.MinValue rather than null.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 索赔打单 实体类型
    /// </summary>
    [DataContract]
    public partial class ClaimCostDownloadDetailInfo:BaseEntity
    {
        #region inner variables

        private int m_ID = 0;
        private string m_DownBillCode ;
        /// <summary>
        /// BillPkid is an int reference to a bill, starting at 0; ClaimId, by contrast, is kept as
        /// a string.
        /// </summary>
        private int m_BillPkid = 0;
        private string m_ClaimId ;
        private string m_ClaimantType ;
        private string m_PutStation ;
        /// <summary>
        /// TClaimCost starts at 0 and accepts any decimal, negatives included. Nothing here sums it
        /// from other records.
        /// </summary>
        private decimal m_TClaimCost = 0;
        private string m_DownPerson ;
        /// <summary>
        /// DownDate has no initializer, so until set it reads 0001-01-01 00:00:00. Code testing
        /// whether it was assigned has to compare against DateTime.MinValue, because null is
        /// impossible.
        /// </summary>
        private DateTime m_DownDate ;
        private string m_Signer ;
        private DateTime m_SignDate ;
        /// <summary>
        /// SignState is a free string with no default, so a fresh record holds null rather than any
        /// status value.
        /// </summary>
        private string m_SignState ;
        private string m_BankName ;
        /// <summary>
        /// Account and AccountName are ordinary data members, so they are included in every
        /// serialized copy of this object.
        /// </summary>
        private string m_Account ;
        private string m_AccountName ;
        /// <summary>
        /// AccountDate also stays DateTime.MinValue until assigned. A record with SignDate set but
        /// AccountDate never assigned shows MinValue here, not null.
        /// </summary>
        private DateTime m_AccountDate ;


        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [DataMember]
		public virtual string DownBillCode
        {
            get { return m_DownBillCode; }
            set { m_DownBillCode = value; }
         }
        [DataMember]
		public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
         }
        [DataMember]
		public virtual string ClaimId
        {
            get { return m_ClaimId; }
            set { m_ClaimId = value; }
         }
        [DataMember]
		public virtual string ClaimantType
        {
            get { return m_ClaimantType; }
            set { m_ClaimantType = value; }
         }
        [DataMember]
		public virtual string PutStation
        {
            get { return m_PutStation; }
            set { m_PutStation = value; }
         }
        [DataMember]
		public virtual decimal TClaimCost
        {
            get { return m_TClaimCost; }
            set { m_TClaimCost = value; }
         }
        [DataMember]
		public virtual string DownPerson
        {
            get { return m_DownPerson; }
            set { m_DownPerson = value; }
         }
        [DataMember]
		public virtual DateTime DownDate
        {
            get { return m_DownDate; }
            set { m_DownDate = value; }
         }
        [DataMember]
		public virtual string Signer
        {
            get { return m_Signer; }
            set { m_Signer = value; }
         }
        [DataMember]
		public virtual DateTime SignDate
        {
            get { return m_SignDate; }
            set { m_SignDate = value; }
         }
        [DataMember]
		public virtual string SignState
        {
            get { return m_SignState; }
            set { m_SignState = value; }
         }
        [DataMember]
		public virtual string BankName
        {
            get { return m_BankName; }
            set { m_BankName = value; }
         }
        [DataMember]
		public virtual string Account
        {
            get { return m_Account; }
            set { m_Account = value; }
         }
        [DataMember]
		public virtual string AccountName
        {
            get { return m_AccountName; }
            set { m_AccountName = value; }
         }
        [DataMember]
		public virtual DateTime AccountDate
        {
			get { return m_AccountDate; }
			set { m_AccountDate = value; }
        }

		#endregion
    }
}
