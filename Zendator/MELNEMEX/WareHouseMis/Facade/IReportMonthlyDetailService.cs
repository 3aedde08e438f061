namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报明细(从表)服务
    /// </summary>
    [ServiceContract]
    public interface IReportMonthlyDetailService : IBaseService<ReportMonthlyDetailInfo>
    {
        /// <summary>
        /// 根据月报ID删除从表数据
        /// </summary>
        [OperationContract]
        void DeleteByHeaderID(int headerID);

        /// <summary>
        /// 根据月报ID得到详细信息集合
        /// </summary>
        [OperationContract]
        DataTable GetReportDetail(string headerID);

        /// <summary>
        /// 得到车间消耗的累计总个数
        /// </summary>
        [OperationContract]
        int GetDeptCount(StatisticValueType valueType, string deptName);
        
        /// <summary>
        /// 得到车间消耗的累计总金额
        /// </summary>
        [OperationContract]
        decimal GetDeptMoney(StatisticValueType valueType, string deptName);

        /// <summary>
        /// 得到每个仓库出库的累计总个数
        /// </summary>
        [OperationContract]
        int GetEachWareCount(StatisticValueType valueType, string wareHouseName);

        /// <summary>
        /// 得到每个仓库出库的累计总金额
        /// </summary>
        [OperationContract]
        decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName);

        /// <summary>
        /// 得到每个仓库本月物品类型消耗的累计总个数
        /// </summary>
        [OperationContract]
        int GetWareItemTypeCount(StatisticValueType valueType, string itemType);
        
        /// <summary>
        /// 得到每个仓库本月物品类型消耗的累计总金额
        /// </summary>
        [OperationContract]
        decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType);

        /// <summary>
        /// 得到每个仓库本月物品大类型消耗的累计总个数
        /// </summary>
        [OperationContract]
        int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType);

        /// <summary>
        /// 得到每个仓库本月物品大类型消耗的累计总金额
        /// </summary>
        [OperationContract]
        decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType);

        /// <summary>
        /// 根据车间、物品类型、年、月得到月成本金额
        /// </summary>
        [OperationContract]
        decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month);
    }
}
