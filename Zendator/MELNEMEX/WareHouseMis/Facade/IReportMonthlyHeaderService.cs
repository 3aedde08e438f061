namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报单据头(主表)服务
    /// </summary>
    [ServiceContract]
    public interface IReportMonthlyHeaderService: IBaseService<ReportMonthlyHeaderInfo>
    {
        /// <summary>
        /// 月报汇总表
        /// </summary>
        [OperationContract]
        DataTable GetMonthlyReport(string condition);

        /// <summary>
        /// 插入或更新月报合计
        /// </summary>
        [OperationContract]
        int InsertOrUpdate(ReportMonthlyHeaderInfo info);
    }
}
