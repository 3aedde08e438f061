namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 月报车间成本明细（从表），表 WM_ReportMonthlyCostDetail
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportMonthlyCostDetailInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 月报编号
        /// </summary>
        [DataMember]
        public int Header_ID { get; set; }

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
        /// 车间（部门）
        /// </summary>
        [DataMember]
        public string Dept { get; set; }

        /// <summary>
        /// 物品类别
        /// </summary>
        [DataMember]
        public string ItemType { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        [DataMember]
        public decimal TotalMoney { get; set; }
    }
}
