namespace MELNEMEX.WareHouseMis.Facade
{
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报车间成本明细(从表)服务
    /// </summary>
    [ServiceContract]
    public interface IReportMonthlyCostDetailService: IBaseService<ReportMonthlyCostDetailInfo>
    {
        /// <summary>
        /// 根据月报ID删除从表数据
        /// </summary>
        [OperationContract]
        void DeleteByHeaderID(int headerID);

        /// <summary>
        /// 根据车间得到月成本金额
        /// </summary>
        [OperationContract]
        decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month);
    }
}
