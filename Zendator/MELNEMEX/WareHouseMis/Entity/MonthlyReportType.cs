namespace MELNEMEX.WareHouseMis.Entity
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 月报类型
    /// </summary>
    [DataContract]
    public enum MonthlyReportType
    {
        /// <summary>
        /// 部门的月报
        /// </summary>
        [EnumMember]
        库房部门结存 = 1,

        /// <summary>
        /// 库房的月报
        /// </summary>
        [EnumMember]
        库房结存 = 2,

        /// <summary>
        /// 所有库房的月报
        /// </summary>
        [EnumMember]
        所有库房结存 = 3,

        /// <summary>
        /// 车间成本月报表
        /// </summary>
        [EnumMember]
        车间成本月报表 = 4,

        /// <summary>
        /// 全年的费用报表
        /// </summary>
        [EnumMember]
        全年费用汇总表 = 100,
    }
}
