namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 月报单据头（主表），表 WM_ReportMonthlyHeader
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportMonthlyHeaderInfo : BaseEntity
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
        /// 月
        /// </summary>
        [DataMember]
        public int ReportMonth { get; set; }

        /// <summary>
        /// 月报类型
        /// </summary>
        [DataMember]
        public MonthlyReportType ReportType { get; set; }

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
