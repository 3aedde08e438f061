/*
 * Holds one record of a start station, an end station, a corporate station ID and many decimal
 * ratio and rate values, along with an operator name and date. It is a plain data carrier that
 * other code fills and reads. Each value sits in a private field behind a virtual get/set property
 * that stores and returns it unchanged, with no validation, computation or cross-field checks.
 * Marking the class as a data contract and every property as a data member lets a
 * DataContractSerializer write and read all of these properties, while the unmarked fields stay
 * out of the serialized form.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Under DataContract rules only members marked DataMember are serialized, so a new property
    /// left without that attribute silently drops out of the serialized data.
    /// </summary>
    [DataContract]
    public class CorpRatio2022Info : BaseEntity
    {
        /// <summary>
        /// Starts at zero, so an instance that was never loaded or assigned carries ID 0.
        /// </summary>
        private int m_ID = 0;
        /// <summary>
        /// The station strings start as null, not empty, so readers must allow for null until a
        /// value is set.
        /// </summary>
        private string m_StartStation = null;
        private string m_EndStation = null;
        private decimal m_SRatio = 0;
        private decimal m_ERatio = 0;
        private decimal m_CorpRatio = 0;
        private string m_CorpStationID = null;
        private string m_OperName = null;
        /// <summary>
        /// With no initializer this holds default(DateTime), which is DateTime.MinValue, until
        /// OperDate is assigned, so a serialized record with no date set carries that minimum date.
        /// </summary>
        private DateTime m_OperDate;
        /// <summary>
        /// From here the decimal fields come in groups of four: a base value, then three values
        /// with the same prefix ending in SRate, CRate and ERate, matching the S, Corp and E
        /// pattern of the three ratios above. Nothing in this class links the members of a group or
        /// requires them to add up.
        /// </summary>
        private decimal m_UnloadFeeRate = 0;
        private decimal m_UF_SRate = 0;
        private decimal m_UF_CRate = 0;
        private decimal m_UF_ERate = 0;
        private decimal m_TransferFeeRate = 0;
        private decimal m_TF_SRate = 0;
        private decimal m_TF_CRate = 0;
        private decimal m_TF_ERate = 0;
        private decimal m_LoadFeeRate = 0;
        private decimal m_LF_SRate = 0;
        private decimal m_LF_CRate = 0;
        private decimal m_LF_ERate = 0;
        /// <summary>
        /// Like the fee groups, this group and the two after it pair a base value with SRate, CRate
        /// and ERate values, all starting at zero.
        /// </summary>
        private decimal m_YTSStation = 0;
        private decimal m_YTS_SRate = 0;
        private decimal m_YTS_CRate = 0;
        private decimal m_YTS_ERate = 0;
        private decimal m_YTCorp = 0;
        private decimal m_YTC_SRate = 0;
        private decimal m_YTC_CRate = 0;
        private decimal m_YTC_ERate = 0;
        private decimal m_YTEStation = 0;
        private decimal m_YTE_SRate = 0;
        private decimal m_YTE_CRate = 0;
        private decimal m_YTE_ERate = 0;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CorpRatio2022Info()
        {
        }

        #region Persistent Properties

        /// <summary>
        /// Each property is virtual, so a derived type can override its get or set, and the setter
        /// stores any value as given.
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string StartStation
        {
            get { return m_StartStation; }
            set { m_StartStation = value; }
        }

        [DataMember]
        public virtual string EndStation
        {
            get { return m_EndStation; }
            set { m_EndStation = value; }
        }

        /// <summary>
        /// Decimal setters accept any value, including negative or zero, so any range rule for the
        /// ratios has to be enforced by callers.
        /// </summary>
        [DataMember]
        public virtual decimal SRatio
        {
            get { return m_SRatio; }
            set { m_SRatio = value; }
        }

        [DataMember]
        public virtual decimal ERatio
        {
            get { return m_ERatio; }
            set { m_ERatio = value; }
        }

        [DataMember]
        public virtual decimal CorpRatio
        {
            get { return m_CorpRatio; }
            set { m_CorpRatio = value; }
        }

        [DataMember]
        public virtual string CorpStationID
        {
            get { return m_CorpStationID; }
            set { m_CorpStationID = value; }
        }

        [DataMember]
        public virtual string OperName
        {
            get { return m_OperName; }
            set { m_OperName = value; }
        }

        /// <summary>
        /// Returns the stored value directly; DateTime is a value type, so callers get a copy and
        /// cannot alter this record through it.
        /// </summary>
        [DataMember]
        public virtual DateTime OperDate
        {
            get { return m_OperDate; }
            set { m_OperDate = value; }
        }

        /// <summary>
        /// Zero by default, so an absent fee rate and an explicit rate of zero look the same to any
        /// reader.
        /// </summary>
        [DataMember]
        public virtual decimal UnloadFeeRate
        {
            get { return m_UnloadFeeRate; }
            set { m_UnloadFeeRate = value; }
        }

        [DataMember]
        public virtual decimal UF_SRate
        {
            get { return m_UF_SRate; }
            set { m_UF_SRate = value; }
        }

        [DataMember]
        public virtual decimal UF_CRate
        {
            get { return m_UF_CRate; }
            set { m_UF_CRate = value; }
        }

        [DataMember]
        public virtual decimal UF_ERate
        {
            get { return m_UF_ERate; }
            set { m_UF_ERate = value; }
        }

        [DataMember]
        public virtual decimal TransferFeeRate
        {
            get { return m_TransferFeeRate; }
            set { m_TransferFeeRate = value; }
        }

        [DataMember]
        public virtual decimal TF_SRate
        {
            get { return m_TF_SRate; }
            set { m_TF_SRate = value; }
        }

        [DataMember]
        public virtual decimal TF_CRate
        {
            get { return m_TF_CRate; }
            set { m_TF_CRate = value; }
        }

        [DataMember]
        public virtual decimal TF_ERate
        {
            get { return m_TF_ERate; }
            set { m_TF_ERate = value; }
        }

        [DataMember]
        public virtual decimal LoadFeeRate
        {
            get { return m_LoadFeeRate; }
            set { m_LoadFeeRate = value; }
        }

        [DataMember]
        public virtual decimal LF_SRate
        {
            get { return m_LF_SRate; }
            set { m_LF_SRate = value; }
        }

        [DataMember]
        public virtual decimal LF_CRate
        {
            get { return m_LF_CRate; }
            set { m_LF_CRate = value; }
        }

        [DataMember]
        public virtual decimal LF_ERate
        {
            get { return m_LF_ERate; }
            set { m_LF_ERate = value; }
        }

        [DataMember]
        public virtual decimal YTSStation
        {
            get { return m_YTSStation; }
            set { m_YTSStation = value; }
        }

        [DataMember]
        public virtual decimal YTS_SRate
        {
            get { return m_YTS_SRate; }
            set { m_YTS_SRate = value; }
        }

        [DataMember]
        public virtual decimal YTS_CRate
        {
            get { return m_YTS_CRate; }
            set { m_YTS_CRate = value; }
        }

        [DataMember]
        public virtual decimal YTS_ERate
        {
            get { return m_YTS_ERate; }
            set { m_YTS_ERate = value; }
        }

        [DataMember]
        public virtual decimal YTCorp
        {
            get { return m_YTCorp; }
            set { m_YTCorp = value; }
        }

        [DataMember]
        public virtual decimal YTC_SRate
        {
            get { return m_YTC_SRate; }
            set { m_YTC_SRate = value; }
        }

        [DataMember]
        public virtual decimal YTC_CRate
        {
            get { return m_YTC_CRate; }
            set { m_YTC_CRate = value; }
        }

        [DataMember]
        public virtual decimal YTC_ERate
        {
            get { return m_YTC_ERate; }
            set { m_YTC_ERate = value; }
        }

        [DataMember]
        public virtual decimal YTEStation
        {
            get { return m_YTEStation; }
            set { m_YTEStation = value; }
        }

        [DataMember]
        public virtual decimal YTE_SRate
        {
            get { return m_YTE_SRate; }
            set { m_YTE_SRate = value; }
        }

        [DataMember]
        public virtual decimal YTE_CRate
        {
            get { return m_YTE_CRate; }
            set { m_YTE_CRate = value; }
        }

        /// <summary>
        /// The last member of the contract; a property added after it also needs DataMember to be
        /// serialized with the rest.
        /// </summary>
        [DataMember]
        public virtual decimal YTE_ERate
        {
            get { return m_YTE_ERate; }
            set { m_YTE_ERate = value; }
        }

        #endregion
    }
}
