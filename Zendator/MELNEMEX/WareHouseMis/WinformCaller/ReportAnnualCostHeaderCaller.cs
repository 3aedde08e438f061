/*
 * In-process implementation of IReportAnnualCostHeaderService for the WinForms client. It hands
 * the ReportAnnualCostHeader business object from BLLFactory to BaseLocalService and forwards the
 * report and save calls to it.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 年度成本汇总报表主表服务代理类
    /// </summary>
    public class ReportAnnualCostHeaderCaller : BaseLocalService<ReportAnnualCostHeaderInfo>, IReportAnnualCostHeaderService
    {
        public ReportAnnualCostHeaderCaller()
            : base(BLLFactory<ReportAnnualCostHeader>.Instance)
        {
        }

        #region IReportAnnualCostHeaderService 成员

        public DataTable GetAnnualReport(string condition)
        {
            return BLLFactory<ReportAnnualCostHeader>.Instance.GetAnnualReport(condition);
        }

        /// <summary>
        /// The int comes straight from ReportAnnualCostHeader.InsertOrUpdate; its meaning is
        /// decided there.
        /// </summary>
        public int InsertOrUpdate(ReportAnnualCostHeaderInfo info)
        {
            return BLLFactory<ReportAnnualCostHeader>.Instance.InsertOrUpdate(info);
        }
        #endregion
    }
}
