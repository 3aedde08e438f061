/*
 * Business-layer wrapper for monthly workshop cost details. It forwards header-based deletion and
 * per-part cost lookups to the IReportMonthlyCostDetail DAL.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 月报车间成本明细（从表）
    /// </summary>
    public class ReportMonthlyCostDetail : BaseBLL<ReportMonthlyCostDetailInfo>
    {
        public ReportMonthlyCostDetail()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IReportMonthlyCostDetail Dal
        {
            get { return (IReportMonthlyCostDetail)baseDal; }
        }

        public void DeleteByHeaderID(int headerID) { Dal.DeleteByHeaderID(headerID); }

        /// <summary>
        /// Takes department name, item type, year and month in that order; swapping the two strings
        /// would still compile.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month) { return Dal.GetPartMonthlyCost(deptName, itemType, year, month); }
    }
}
