/*
 * Carries one finance row for a bill, keyed both by the bill's number string and by its integer
 * primary key. The row also holds an account station, a decimal amount, a stock-in date, a
 * creation time and a reversal-type string, all in fields behind virtual [DataMember] properties
 * with no logic.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类PreCommisionDataFinInfo。
    /// </summary>
    [DataContract]
    public class PreCommisionDataFinInfo : BaseEntity
    {
        public PreCommisionDataFinInfo() { }

        #region Model
        private int m_ID = 0;
        private string m_BillID;
        /// <summary>
        /// BillID and BillPkid are set separately; nothing here checks that they refer to the same
        /// bill.
        /// </summary>
        private int m_BillPkid = 0;
        private string m_YS_Station;
        /// <summary>
        /// A decimal amount defaulting to 0; its sign is not restricted, so negative values pass
        /// through unchanged.
        /// </summary>
        private decimal m_DSKValue = 0;
        /// <summary>
        /// No initializer, so YS_Date stays DateTime.MinValue until set, whereas AddTime below
        /// takes the local time at construction.
        /// </summary>
        private DateTime m_YS_Date;
        private DateTime m_AddTime = DateTime.Now;
        /// <summary>
        /// Null until assigned; no allowed type values are defined here.
        /// </summary>
        private string m_RedWordType;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 业务单单号
        /// </summary>
        [DataMember]
        public virtual string BillID
        {
            get { return m_BillID; }
            set { m_BillID = value; }
        }
        /// <summary>
        /// 业务单主键
        /// </summary>
        [DataMember]
        public virtual int BillPkid
        {
            get { return m_BillPkid; }
            set { m_BillPkid = value; }
        }
        /// <summary>
        /// 运费应收账号
        /// </summary>
        [DataMember]
        public virtual string YS_Station
        {
            get { return m_YS_Station; }
            set { m_YS_Station = value; }
        }
        /// <summary>
        /// 单收款值
        /// </summary>
        [DataMember]
        public virtual decimal DSKValue
        {
            get { return m_DSKValue; }
            set { m_DSKValue = value; }
        }
        /// <summary>
        /// 入库日期
        /// </summary>
        [DataMember]
        public virtual DateTime YS_Date
        {
            get { return m_YS_Date; }
            set { m_YS_Date = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime AddTime
        {
            get { return m_AddTime; }
            set { m_AddTime = value; }
        }
        /// <summary>
        /// 红冲单类型
        /// </summary>
        [DataMember]
        public virtual string RedWordType
        {
            get { return m_RedWordType; }
            set { m_RedWordType = value; }
        }
        #endregion Model

    }
}
