/*
 * In-process implementation of IReportAnnualCostDetailService for the WinForms client, forwarding
 * every call to the ReportAnnualCostDetail business object from BLLFactory. Deleting by header ID
 * returns nothing. The three sum queries return decimal totals filtered by item type, cost center
 * or department, together with a year and month.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 年度成本明细报表明细服务代理类
    /// </summary>
    public class ReportAnnualCostDetailCaller : BaseLocalService<ReportAnnualCostDetailInfo>, IReportAnnualCostDetailService
    {
        public ReportAnnualCostDetailCaller()
            : base(BLLFactory<ReportAnnualCostDetail>.Instance)
        {
        }

        #region IReportAnnualCostDetailService 成员

        /// <summary>
        /// Returns no result, so a caller cannot tell from this method how many rows were removed.
        /// </summary>
        public void DeleteByHeaderID(int headerID)
        {
            BLLFactory<ReportAnnualCostDetail>.Instance.DeleteByHeaderID(headerID);
        }


        /// <summary>
        /// Year and month are forwarded as plain ints with no range check here. The two sum methods
        /// that follow take the same year and month pair.
        /// </summary>
        public decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month)
        {
            return BLLFactory<ReportAnnualCostDetail>.Instance.GetItemTypeCostCenterSumMoney(itemType, costCenter, year, month);
        }
        public decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month)
        {
            return BLLFactory<ReportAnnualCostDetail>.Instance.GetItemTypeDeptSumMoney(itemType, dept, year, month);
        }
        public decimal GetDeptSumMoney(string dept, int year, int month)
        {
            return BLLFactory<ReportAnnualCostDetail>.Instance.GetDeptSumMoney(dept, year, month);
        }

        #endregion
    }
}
