/*
 * Records one freight-return application against a bill key: start and end stations, who applied,
 * when and why, and the reviewer's name, date, opinion and state. Values are stored in plain
 * fields behind virtual [DataMember] properties with no logic between them. The split between the
 * applying half and the review half is kept only by whoever fills them in.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类FreightReturnApply。
    /// </summary>
    [DataContract]
    public class FreightReturnApplyInfo : BaseEntity
    {
        public FreightReturnApplyInfo() { }

        #region Model
        private int m_ID = 0;
        /// <summary>
        /// Zero by default, so an instance that was never linked to a bill carries key 0.
        /// </summary>
        private int m_BillPkId = 0;
        private string m_StartStation;
        private string m_EndStation;
        private string m_ApplyPerson;
        /// <summary>
        /// Set to the local clock when the object is constructed, not when the application is
        /// saved; an instance held for a while keeps its construction time unless ApplyDate is
        /// reassigned.
        /// </summary>
        private DateTime m_ApplyDate=DateTime.Now;
        private string m_ApplyReason;
        private string m_DealPerson;
        /// <summary>
        /// Nullable, unlike ApplyDate, so a record can carry no review date at all; readers must
        /// handle null before using the value.
        /// </summary>
        private DateTime? m_DealDate;
        private string m_DealResult;
        /// <summary>
        /// A free string; no set of allowed states is defined or checked in this class.
        /// </summary>
        private string m_DealState;
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 订单ID
        /// </summary>
        [DataMember]
        public virtual int BillPkId
        {
            get { return m_BillPkId; }
            set { m_BillPkId = value; }
        }
        /// <summary>
        /// 始发网
        /// </summary>
        [DataMember]
        public virtual string StartStation
        {
            get { return m_StartStation; }
            set { m_StartStation = value; }
        }
        /// <summary>
        /// 到达网
        /// </summary>
        [DataMember]
        public virtual string EndStation
        {
            get { return m_EndStation; }
            set { m_EndStation = value; }
        }
        /// <summary>
        /// 申请人
        /// </summary>
        [DataMember]
        public virtual string ApplyPerson
        {
            get { return m_ApplyPerson; }
            set { m_ApplyPerson = value; }
        }
        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public virtual DateTime ApplyDate
        {
            get { return m_ApplyDate; }
            set { m_ApplyDate = value; }
        }
        /// <summary>
        /// 申请原因
        /// </summary>
        [DataMember]
        public virtual string ApplyReason
        {
            get { return m_ApplyReason; }
            set { m_ApplyReason = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public virtual string DealPerson
        {
            get { return m_DealPerson; }
            set { m_DealPerson = value; }
        }
        /// <summary>
        /// 审核日期
        /// </summary>
        [DataMember]
        public virtual DateTime? DealDate
        {
            get { return m_DealDate; }
            set { m_DealDate = value; }
        }
        /// <summary>
        /// 处理意见
        /// </summary>
        [DataMember]
        public virtual string DealResult
        {
            get { return m_DealResult; }
            set { m_DealResult = value; }
        }
        /// <summary>
        /// 处理状态
        /// </summary>
        [DataMember]
        public virtual string DealState
        {
            get { return m_DealState; }
            set { m_DealState = value; }
        }      
        #endregion Model

    }
}
