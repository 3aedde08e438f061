namespace MELNEMEX.WareHouseMis.Entity
{
    using System;
    using System.Runtime.Serialization;
    using MELNEMEX.Framework.ControlUtil;

    /// <summary>
    /// 字典项，表 TB_DictData（字典类型在 TB_DictType）
    /// </summary>
    [Serializable]
    [DataContract]
    public class DictDataInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 字典类型编号
        /// </summary>
        [DataMember]
        public int DictType_ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public string Seq { get; set; }
    }
}
