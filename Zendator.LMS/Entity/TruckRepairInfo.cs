/*
 * Holds one vehicle repair record as a data-contract object of thirteen private fields, each
 * behind a virtual DataMember property that stores and returns its value unchecked. Unlike the
 * DateTime members of the other entities, the repair, record and audit dates are nullable, so an
 * unset date is null rather than DateTime.MinValue. ID and Fee start at zero through field
 * initializers. Those initializers run for new instances but not for ones that
 * DataContractSerializer creates.
 */
using System;
using System.Xml.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Runtime.Serialization;


namespace Zendator.LMS.Entity
{
    //filename: TruckRepairInfo.cs 
    /// <summary>
    /// 数据传输对象 TruckRepairInfo 实体
    /// 2006-11-21
    /// </summary>
    [DataContractAttribute]
    public class TruckRepairInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {

        public TruckRepairInfo()
        {}
        #region Model
        private int m_ID=0;
        private string m_TruckCode;
        private string m_StationID;
        private string m_RepairType;
        /// <summary>
        /// Because RepairDate is DateTime?, reading .Value on an unset record throws
        /// InvalidOperationException; use HasValue or GetValueOrDefault when the date may be
        /// missing.
        /// </summary>
        private DateTime? m_RepairDate;
        /// <summary>
        /// Fee is a decimal and accepts any value the caller stores, including negatives; nothing
        /// in this class sums repair fees per truck.
        /// </summary>
        private decimal m_Fee=0;
        private string m_Manager;
        private string m_Remark;
        private string m_Recorder;
        private DateTime? m_RecordDate;
        private string m_Auditer;
        private DateTime? m_AuditDate;
        private string m_UseDeptCode;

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
        /// 车辆的sCode
        /// </summary>
        [DataMember]
        public virtual string TruckCode
        {
            set { m_TruckCode = value; }
            get { return m_TruckCode; }
        }
        /// <summary>
        /// 车站的SFJdm
        /// </summary>
        [DataMember]
        public virtual string StationID
        {
            set { m_StationID = value; }
            get { return m_StationID; }
        }
        /// <summary>
        /// 维修类型：小修 大修 维护 年检
        /// </summary>
        [DataMember]
        public virtual string RepairType
        {
            // RepairType is free text. The setter does not restrict it to the kinds listed in its
            // summary, so any string is kept as given.
            set { m_RepairType = value; }
            get { return m_RepairType; }
        }
        /// <summary>
        /// 维修时间
        /// </summary>
        [DataMember]
        public virtual DateTime? RepairDate
        {
            set { m_RepairDate = value; }
            get { return m_RepairDate; }
        }
        /// <summary>
        /// 维修费用
        /// </summary>
        [DataMember]
        public virtual decimal Fee
        {
            set { m_Fee = value; }
            get { return m_Fee; }
        }
        /// <summary>
        /// 维修负责人
        /// </summary>
        [DataMember]
        public virtual string Manager
        {
            set { m_Manager = value; }
            get { return m_Manager; }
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
        /// 录入员
        /// </summary>
        [DataMember]
        public virtual string Recorder
        {
            set { m_Recorder = value; }
            get { return m_Recorder; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        [DataMember]
        public virtual DateTime? RecordDate
        {
            set { m_RecordDate = value; }
            get { return m_RecordDate; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        [DataMember]
        public virtual string Auditer
        {
            set { m_Auditer = value; }
            get { return m_Auditer; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public virtual DateTime? AuditDate
        {
            // AuditDate and Auditer are set separately; assigning an auditor leaves AuditDate null
            // until a caller stores a date.
            set { m_AuditDate = value; }
            get { return m_AuditDate; }
        }
        /// <summary>
        /// 车辆当初使用部门
        /// </summary>
        [DataMember]
        public virtual string UseDeptCode
        {
            set { m_UseDeptCode = value; }
            get { return m_UseDeptCode; }
        }
        #endregion Model

    }
}
