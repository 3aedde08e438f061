namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 月报明细（从表，每种物品一行），表 WM_ReportMonthlyDetail
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportMonthlyDetailInfo : BaseEntity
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
        /// 物品编号
        /// </summary>
        [DataMember]
        public string ItemNo { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }

        /// <summary>
        /// 物品大类
        /// </summary>
        [DataMember]
        public string ItemBigType { get; set; }

        /// <summary>
        /// 物品类别
        /// </summary>
        [DataMember]
        public string ItemType { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [DataMember]
        public string WareHouse { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [DataMember]
        public string Dept { get; set; }

        /// <summary>
        /// 上月结存数量
        /// </summary>
        [DataMember]
        public int LastCount { get; set; }

        /// <summary>
        /// 上月结存金额
        /// </summary>
        [DataMember]
        public decimal LastMoney { get; set; }

        /// <summary>
        /// 本月入库数量
        /// </summary>
        [DataMember]
        public int CurrentInCount { get; set; }

        /// <summary>
        /// 本月入库金额
        /// </summary>
        [DataMember]
        public decimal CurrentInMoney { get; set; }

        /// <summary>
        /// 本月出库数量
        /// </summary>
        [DataMember]
        public int CurrentOutCount { get; set; }

        /// <summary>
        /// 本月出库金额
        /// </summary>
        [DataMember]
        public decimal CurrentOutMoney { get; set; }

        /// <summary>
        /// 本月结存数量
        /// </summary>
        [DataMember]
        public int CurrentCount { get; set; }

        /// <summary>
        /// 本月结存金额
        /// </summary>
        [DataMember]
        public decimal CurrentMoney { get; set; }
    }
}
