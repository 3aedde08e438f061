/*
 * In-process implementation of IReportMonthlyCostDetailService for the WinForms client. It
 * forwards header-ID deletes and monthly cost queries by department and item type to the
 * ReportMonthlyCostDetail business object from BLLFactory.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 月度成本明细表明细服务代理类
    /// </summary>
    public class ReportMonthlyCostDetailCaller : BaseLocalService<ReportMonthlyCostDetailInfo>, IReportMonthlyCostDetailService
    {
        public ReportMonthlyCostDetailCaller()
            : base(BLLFactory<ReportMonthlyCostDetail>.Instance)
        {
        }

        #region IReportMonthlyCostDetailService 成员

        public void DeleteByHeaderID(int headerID)
        {
            BLLFactory<ReportMonthlyCostDetail>.Instance.DeleteByHeaderID(headerID);
        }

        /// <summary>
        /// Arguments keep their order (department name, item type, year, month), and the decimal
        /// comes directly from ReportMonthlyCostDetail.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month)
        {
            return BLLFactory<ReportMonthlyCostDetail>.Instance.GetPartMonthlyCost(deptName, itemType, year, month);
        }

        #endregion
    }
}
