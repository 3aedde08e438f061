namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 库存信息（每个仓库每种物品一行），表 WM_Stock
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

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
        /// 库存数量
        /// </summary>
        [DataMember]
        public int StockQuantity { get; set; }

        /// <summary>
        /// 低储预警数量（0 不预警）
        /// </summary>
        [DataMember]
        public int LowWarning { get; set; }

        /// <summary>
        /// 超储预警数量（0 不预警）
        /// </summary>
        [DataMember]
        public int HighWarning { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [DataMember]
        public string WareHouse { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }
    }
}
