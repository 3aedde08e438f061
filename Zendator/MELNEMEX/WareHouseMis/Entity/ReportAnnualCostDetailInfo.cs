namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 年报费用汇总明细（从表），表 WM_ReportAnnualCostDetail
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportAnnualCostDetailInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 年报编号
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
        /// 部门
        /// </summary>
        [DataMember]
        public string Dept { get; set; }

        /// <summary>
        /// 成本中心（车间）
        /// </summary>
        [DataMember]
        public string CostCenter { get; set; }

        /// <summary>
        /// 物品类别
        /// </summary>
        [DataMember]
        public string ItemType { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal TotalMoney { get; set; }
    }
}
