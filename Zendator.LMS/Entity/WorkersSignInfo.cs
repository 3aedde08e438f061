/*
 * Records one sign-in report for a group: when it was published, the group name and code, expected
 * and total head counts, a worker code, the pay and count of outside workers, and who entered it
 * and when. All values sit in private fields behind virtual [DataMember] properties with no checks
 * or derived values.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 类WorkersSignInfo。
    /// </summary>
    [DataContract]
    public class WorkersSignInfo : BaseEntity
    {
        /// <summary>
        /// Empty body; construction only runs the initializers, so ReportDate takes the local time
        /// and RecordTime stays DateTime.MinValue.
        /// </summary>
        public WorkersSignInfo() { }


        #region Model
        private int m_ID = 0;
        private string m_ReportName;
        /// <summary>
        /// Captured once when the object is built; it does not move to the time the report is saved
        /// or published unless ReportDate is set again.
        /// </summary>
        private DateTime m_ReportDate = DateTime.Now;
        private string m_SignName;
        /// <summary>
        /// SignNum and GroupNum are set independently, so nothing stops SignNum from exceeding
        /// GroupNum, for example 12 against 10; callers must check that relation.
        /// </summary>
        private int m_SignNum = 0;
        private int m_GroupNum = 0;
        private string m_Memo;
        /// <summary>
        /// The class carries both a group name in SignName and a group code here, and does not keep
        /// them matched.
        /// </summary>
        private string m_GroupCode;
        private string m_SignWorkCode;
        /// <summary>
        /// OutWorkerSalary and OutWorkerNum are separate values starting at 0. No per-person rate
        /// is derived, so 300 for 3 people is stored as just those two numbers.
        /// </summary>
        private decimal m_OutWorkerSalary = 0;
        private string m_RecordOper;
        /// <summary>
        /// No initializer, unlike ReportDate, so RecordTime reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime m_RecordTime;
        private int m_OutWorkerNum = 0;
        /// <summary>
        /// 自增长列
        /// </summary>
        [DataMember]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 记录名称
        /// </summary>
        [DataMember]
        public virtual string ReportName
        {
            get { return m_ReportName; }
            set { m_ReportName = value; }
        }
        /// <summary>
        /// 公布时间
        /// </summary>
        [DataMember]
        public virtual DateTime ReportDate
        {
            get { return m_ReportDate; }
            set { m_ReportDate = value; }
        }
        /// <summary>
        /// 签到班组
        /// </summary>
        [DataMember]
        public virtual string SignName
        {
            get { return m_SignName; }
            set { m_SignName = value; }
        }
        /// <summary>
        /// 应签到人数
        /// </summary>
        [DataMember]
        public virtual int SignNum
        {
            get { return m_SignNum; }
            set { m_SignNum = value; }
        }
        /// <summary>
        /// 当日班组总人数
        /// </summary>
        [DataMember]
        public virtual int GroupNum
        {
            get { return m_GroupNum; }
            set { m_GroupNum = value; }
        }
        /// <summary>
        /// 签到备注
        /// </summary>
        [DataMember]
        public virtual string Memo
        {
            get { return m_Memo; }
            set { m_Memo = value; }
        }
        /// <summary>
        /// 班组代码
        /// </summary>
        [DataMember]
        public virtual string GroupCode
        {
            get { return m_GroupCode; }
            set { m_GroupCode = value; }
        }
        /// <summary>
        /// 工号
        /// </summary>
        [DataMember]
        public virtual string SignWorkCode
        {
            get { return m_SignWorkCode; }
            set { m_SignWorkCode = value; }
        }
        /// <summary>
        /// 兼工工资
        /// </summary>
        [DataMember]
        public virtual decimal OutWorkerSalary
        {
            get { return m_OutWorkerSalary; }
            set { m_OutWorkerSalary = value; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public virtual string RecordOper
        {
            get { return m_RecordOper; }
            set { m_RecordOper = value; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        [DataMember]
        public virtual DateTime RecordTime
        {
            get { return m_RecordTime; }
            set { m_RecordTime = value; }
        }
        /// <summary>
        /// 兼工工作人数
        /// </summary>
        [DataMember]
        public virtual int OutWorkerNum
        {
            get { return m_OutWorkerNum; }
            set { m_OutWorkerNum = value; }
        }
        #endregion Model

    }
}
