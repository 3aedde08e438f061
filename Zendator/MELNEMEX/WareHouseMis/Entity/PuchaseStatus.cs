namespace MELNEMEX.WareHouseMis.Entity
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 入库/出库
    /// </summary>
    [DataContract]
    public enum PuchaseStatus
    {
        /// <summary>
        /// 进货
        /// </summary>
        [EnumMember]
        进货,

        /// <summary>
        /// 退货
        /// </summary>
        [EnumMember]
        退货
    }
}
