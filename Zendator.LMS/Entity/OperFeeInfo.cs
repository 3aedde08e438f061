/*
 * Holds one fee record with a type string, an operation time, two station ids, a decimal fee, a
 * remark, a bill id and three name strings, all as DataMember pass-through properties. The names
 * are stored next to the ids rather than looked up from them, so they can drift apart if only one
 * side is updated.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// Model:操作费结算
    /// </summary>
    [DataContract]
    public class OperFeeInfo : BaseEntity
    {
        #region 变量声明

        private int m_ID = 0;
        private string m_OperFeeType;
        /// <summary>
        /// OperTime defaults to the local time at construction. A deserialized instance skips this
        /// and holds DateTime.MinValue if the payload omits the field.
        /// </summary>
        private System.DateTime m_OperTime = System.DateTime.Now;
        /// <summary>
        /// KCStationID and FKStationID are independent strings. Nothing requires them to differ or
        /// to be set at all.
        /// </summary>
        private string m_KCStationID;
        private string m_FKStationID;
        /// <summary>
        /// OperFee starts at 0M and accepts any decimal, including negatives.
        /// </summary>
        private decimal m_OperFee = 0M;
        private string m_Remark;
        private string m_FreightBillID;
        /// <summary>
        /// SStationName, EStationName and SubCityName are free strings. Changing a station id
        /// leaves these names untouched.
        /// </summary>
        private string m_SStationName;
        private string m_EStationName;
        private string m_SubCityName;
        #endregion

        #region 属性

        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        [DataMember]
        public virtual string OperFeeType
        {
            get { return m_OperFeeType; }
            set { m_OperFeeType = value; }
        }

        [DataMember]
        public virtual System.DateTime OperTime
        {
            get { return m_OperTime; }
            set { m_OperTime = value; }
        }

        [DataMember]
        public virtual string KCStationID
        {
            get { return m_KCStationID; }
            set { m_KCStationID = value; }
        }

        [DataMember]
        public virtual string FKStationID
        {
            get { return m_FKStationID; }
            set { m_FKStationID = value; }
        }

        [DataMember]
        public virtual decimal OperFee
        {
            get { return m_OperFee; }
            set { m_OperFee = value; }
        }

        [DataMember]
        public virtual string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }

        [DataMember]
        public virtual string FreightBillID
        {
            get { return m_FreightBillID; }
            set { m_FreightBillID = value; }
        }

        [DataMember]
        public virtual string SStationName
        {
            get { return m_SStationName; }
            set { m_SStationName = value; }
        }

        [DataMember]
        public virtual string EStationName
        {
            get { return m_EStationName; }
            set { m_EStationName = value; }
        }

        [DataMember]
        public virtual string SubCityName
        {
            get { return m_SubCityName; }
            set { m_SubCityName = value; }
        }
        #endregion
    }
}
