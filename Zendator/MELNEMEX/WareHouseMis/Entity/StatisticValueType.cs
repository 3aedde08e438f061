namespace MELNEMEX.WareHouseMis.Entity
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 统计的时间范围（月报的累计个数 / 金额）：本月、本年（到今天为止）、全部
    /// </summary>
    [DataContract]
    public enum StatisticValueType
    {
        /// <summary>
        /// 本月1日起
        /// </summary>
        [EnumMember]
        本月 = 0,

        /// <summary>
        /// 本年1月1日起
        /// </summary>
        [EnumMember]
        本年 = 1,

        /// <summary>
        /// 全部
        /// </summary>
        [EnumMember]
        全部 = 2
    }
}
