namespace MELNEMEX.WareHouseMis.Facade
{
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 年报费用汇总明细(从表)服务
    /// </summary>
    [ServiceContract]
    public interface IReportAnnualCostDetailService: IBaseService<ReportAnnualCostDetailInfo>
    {
        /// <summary>
        /// 根据年报ID删除从表数据
        /// </summary>
        [OperationContract]
        void DeleteByHeaderID(int headerID);

        /// <summary>
        /// 根据车间得到成本合计金额
        /// </summary>
        [OperationContract]
        decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month);

        /// <summary>
        /// 根据部门得到成本合计金额
        /// </summary>
        [OperationContract]
        decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month);

        /// <summary>
        /// 得到部门的月度总成本
        /// </summary>
        [OperationContract]
        decimal GetDeptSumMoney(string dept, int year, int month);
    }
}
