/*
 * In-process implementation of IReportMonthlyHeaderService for the WinForms client. It gives the
 * ReportMonthlyHeader business object from BLLFactory to BaseLocalService and forwards the monthly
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
    /// 月度高低值与成本核算主表服务代理类
    /// </summary>
    public class ReportMonthlyHeaderCaller : BaseLocalService<ReportMonthlyHeaderInfo>, IReportMonthlyHeaderService
    {
        public ReportMonthlyHeaderCaller()
            : base(BLLFactory<ReportMonthlyHeader>.Instance)
        {
        }

        #region IReportMonthlyHeaderService 成员

        public DataTable GetMonthlyReport(string condition)
        {
            return BLLFactory<ReportMonthlyHeader>.Instance.GetMonthlyReport(condition);
        }

        /// <summary>
        /// Returns whatever int ReportMonthlyHeader.InsertOrUpdate produces for the given header,
        /// without inspecting it.
        /// </summary>
        public int InsertOrUpdate(ReportMonthlyHeaderInfo info)
        {
            return BLLFactory<ReportMonthlyHeader>.Instance.InsertOrUpdate(info);
        }
        #endregion
    }
}
