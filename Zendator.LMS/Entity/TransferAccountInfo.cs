/*
 * Holds one station fee entry as a data-contract object: eleven private fields behind virtual
 * DataMember properties that store and return values without checks. Field initializers give ID
 * and CostFee zero, State "0" and OperDate the local time of construction. These initializers run
 * for new instances but not for ones that DataContractSerializer creates, which take their values
 * from the payload or stay null and zero.
 */
using System;
using System.Runtime.Serialization;

namespace Zendator.LMS.Entity
{
    [DataContractAttribute]
    public class TransferAccountInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        public TransferAccountInfo()
        { }
        #region Model
        private int m_ID = 0;
        private string m_StationID;
        private decimal m_CostFee = 0;
        private string m_Remark;
        private string m_OperName;
        /// <summary>
        /// OperDate is read from the clock once, when the object is built, and does not change when
        /// other members are set later.
        /// </summary>
        private DateTime m_OperDate = DateTime.Now;
        private string m_State = "0";
        private string m_Auditer;
        /// <summary>
        /// AuditDate is non-nullable, so an entry that was never audited reads DateTime.MinValue
        /// here rather than null.
        /// </summary>
        private DateTime m_AuditDate;
        private string m_TransferAccountReport;
        private string m_TransferAccountType;

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>
        /// 哪个站的费用需要入帐(出错站或计费站)
        /// </summary>
        [DataMember]
        public virtual string StationID
        {
            set { m_StationID = value; }
            get { return m_StationID; }
        }
        /// <summary>
        /// 入帐费用(正数为站的收入,负数为站的支出)
        /// </summary>
        [DataMember]
        public virtual decimal CostFee
        {
            // The setter takes any decimal, whether positive, negative or zero; for example, -50
            // and 50 are both stored as given, with no sign check or rounding.
            set { m_CostFee = value; }
            get { return m_CostFee; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Remark
        {
            set { m_Remark = value; }
            get { return m_Remark; }
        }
        /// <summary>
        /// 操作者
        /// </summary>
        [DataMember]
        public virtual string OperName
        {
            set { m_OperName = value; }
            get { return m_OperName; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public virtual DateTime OperDate
        {
            set { m_OperDate = value; }
            get { return m_OperDate; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public virtual string State
        {
            // State is text with no validation; the "0" from the initializer is the only value
            // this class sets.
            set { m_State = value; }
            get { return m_State; }
        }
        /// <summary>
        /// 审核员
        /// </summary>
        [DataMember]
        public virtual string Auditer
        {
            set { m_Auditer = value; }
            get { return m_Auditer; }
        }
        /// <summary>
        /// 审核日期
        /// </summary>
        [DataMember]
        public virtual DateTime AuditDate
        {
            set { m_AuditDate = value; }
            get { return m_AuditDate; }
        }
        /// <summary>
        /// 站点汇报的原票号
        /// </summary>
        [DataMember]
        public virtual string TransferAccountReport
        {
            set { m_TransferAccountReport = value; }
            get { return m_TransferAccountReport; }
        }
        /// <summary>
        /// 差错费用类型
        /// </summary>
        [DataMember]
        public virtual string TransferAccountType
        {
            set { m_TransferAccountType = value; }
            get { return m_TransferAccountType; }
        }
        #endregion Model

    }
}
