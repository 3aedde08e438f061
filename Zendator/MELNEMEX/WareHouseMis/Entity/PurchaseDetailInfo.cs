namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 出入库单据明细（从表），表 WM_PurchaseDetail
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseDetailInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 单据头编号
        /// </summary>
        [DataMember]
        public int PurchaseHead_ID { get; set; }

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
        /// 图号
        /// </summary>
        [DataMember]
        public string MapNo { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [DataMember]
        public string Specification { get; set; }

        /// <summary>
        /// 材质
        /// </summary>
        [DataMember]
        public string Material { get; set; }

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
        /// 数量
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [DataMember]
        public string Source { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        [DataMember]
        public string StoragePos { get; set; }

        /// <summary>
        /// 使用位置
        /// </summary>
        [DataMember]
        public string UsagePos { get; set; }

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
    }
}
