namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 年报（全年费用汇总）单据头（主表），表 WM_ReportAnnualCostHeader
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportAnnualCostHeaderInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 年
        /// </summary>
        [DataMember]
        public int ReportYear { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        [DataMember]
        public string ReportTitle { get; set; }

        /// <summary>
        /// 合计金额
        /// </summary>
        [DataMember]
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 生成时间
        /// </summary>
        [DataMember]
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// 生成人
        /// </summary>
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }
    }
}
