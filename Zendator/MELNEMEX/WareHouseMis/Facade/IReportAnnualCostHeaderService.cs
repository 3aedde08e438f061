namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Data;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 年报单据头(主表)服务
    /// </summary>
    [ServiceContract]
    public interface IReportAnnualCostHeaderService: IBaseService<ReportAnnualCostHeaderInfo>
    {
        /// <summary>
        /// 年报汇总表
        /// </summary>
        [OperationContract]
        DataTable GetAnnualReport(string condition);

        /// <summary>
        /// 插入或更新年报合计
        /// </summary>
        [OperationContract]
        int InsertOrUpdate(ReportAnnualCostHeaderInfo info);
    }
}
