namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 出入库单据头（主表），表 WM_PurchaseHeader
    /// </summary>
    [Serializable]
    [DataContract]
    public class PurchaseHeaderInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        public string HandNo { get; set; }

        /// <summary>
        /// 操作类型：入库 / 出库
        /// </summary>
        [DataMember]
        public string OperationType { get; set; }

        /// <summary>
        /// 供货商
        /// </summary>
        [DataMember]
        public string Manufacture { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [DataMember]
        public string WareHouse { get; set; }

        /// <summary>
        /// 部门（出库时为领用部门）
        /// </summary>
        [DataMember]
        public string Dept { get; set; }

        /// <summary>
        /// 成本中心（车间）
        /// </summary>
        [DataMember]
        public string CostCenter { get; set; }

        /// <summary>
        /// 经手人 / 领料人
        /// </summary>
        [DataMember]
        public string PickingPeople { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [DataMember]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 制单人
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
