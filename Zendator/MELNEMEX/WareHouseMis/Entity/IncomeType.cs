namespace MELNEMEX.WareHouseMis.Entity
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 收入类型
    /// </summary>
    [DataContract]
    public enum IncomeType
    {
        /// <summary>
        /// 收入
        /// </summary>
        [EnumMember]
        收入,

        /// <summary>
        /// 支出
        /// </summary>
        [EnumMember]
        支出
    }
}
