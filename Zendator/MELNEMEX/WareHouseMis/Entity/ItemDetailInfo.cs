namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 物品信息，表 WM_ItemDetail
    /// </summary>
    [Serializable]
    [DataContract]
    public class ItemDetailInfo : BaseEntity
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
        /// 供货商
        /// </summary>
        [DataMember]
        public string Manufacture { get; set; }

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
        /// 所属仓库
        /// </summary>
        [DataMember]
        public string WareHouse { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
        [DataMember]
        public string Dept { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime? CreateDate { get; set; }
    }
}
