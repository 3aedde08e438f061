/*
 * Holds one registration record with a bill id string and an int bill key, a station string, a
 * type string, a decimal amount, a date and an int voucher id, as DataMember pass-through
 * properties. The explicit parameterless constructor does nothing beyond what the field
 * initializers already set.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;


namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:代收款登记表
    /// </summary>
    [DataContract]
    public class PreCommisionDataInfo : BaseEntity
    {
        #region 变量声明
        /// <summary>
        /// The field initializers run before this empty body. DataContractSerializer never calls
        /// the constructor, so deserialized instances get neither.
        /// </summary>
        public PreCommisionDataInfo() { }
        private int m_ID = 0;
        private string m_BillID;
        /// <summary>
        /// BillPkid is an int stored next to the BillID string. Neither is derived from the other,
        /// so both must be set to match.
        /// </summary>
        private int m_BillPkid = 0;
        private string m_YS_Station;
        private string m_FreightType;
        /// <summary>
        /// DSKValue starts at 0M and accepts any decimal without rounding.
        /// </summary>
        private decimal m_DSKValue = 0M;
        /// <summary>
        /// YS_Date is not nullable, so an unset date reads DateTime.MinValue.
        /// </summary>
        private System.DateTime m_YS_Date;
        /// <summary>
        /// HK_VoucherID starts at 0, so an instance with no voucher id assigned reads 0.
        /// </summary>
        private int m_HK_VoucherID = 0;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
        }

        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
        }

        [DataMember]
        public virtual string YS_Station
        {
            get { return m_YS_Station; }
            set { m_YS_Station = value; }
        }

        [DataMember]
        public virtual string FreightType
        {
            get { return m_FreightType; }
            set { m_FreightType = value; }
        }

        [DataMember]
        public virtual decimal DSKValue
        {
            get { return m_DSKValue; }
            set { m_DSKValue = value; }
        }

        [DataMember]
        public virtual System.DateTime YS_Date
        {
            get { return m_YS_Date; }
            set { m_YS_Date = value; }
        }

        [DataMember]
        public virtual int HK_VoucherID
        {
            get { return m_HK_VoucherID; }
            set { m_HK_VoucherID = value; }
        }
        #endregion
    }
}
