/*
 * Business-layer wrapper for annual cost detail rows. It forwards deletion by header and the money
 * sums to the IReportAnnualCostDetail DAL.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 年报费用汇总明细（从表）
    /// </summary>
    public class ReportAnnualCostDetail : BaseBLL<ReportAnnualCostDetailInfo>
    {
        public ReportAnnualCostDetail()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IReportAnnualCostDetail Dal
        {
            get { return (IReportAnnualCostDetail)baseDal; }
        }

        /// <summary>
        /// Deletes by the header's integer ID, not by a detail key.
        /// </summary>
        public void DeleteByHeaderID(int headerID) { Dal.DeleteByHeaderID(headerID); }

        /// <summary>
        /// The three sums take the same year and month pair. They differ only in whether item type,
        /// cost center or department narrows the total.
        /// </summary>
        public decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month) { return Dal.GetItemTypeCostCenterSumMoney(itemType, costCenter, year, month); }

        public decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month) { return Dal.GetItemTypeDeptSumMoney(itemType, dept, year, month); }

        public decimal GetDeptSumMoney(string dept, int year, int month) { return Dal.GetDeptSumMoney(dept, year, month); }
    }
}
