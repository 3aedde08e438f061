/*
 * Business-layer wrapper for monthly report detail rows, where deletion, detail listing and the
 * statistics all forward to the IReportMonthlyDetail DAL. The statistics come in pairs: an integer
 * count and a decimal money total. Each pair is filtered by a StatisticValueType and by a
 * department, warehouse, item type or item big type.
 */
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 月报明细（从表）
    /// </summary>
    public class ReportMonthlyDetail : BaseBLL<ReportMonthlyDetailInfo>
    {
        public ReportMonthlyDetail()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IReportMonthlyDetail Dal
        {
            get { return (IReportMonthlyDetail)baseDal; }
        }

        /// <summary>
        /// Deletion takes the header ID as an int, while GetReportDetail takes it as a string, so
        /// callers convert accordingly.
        /// </summary>
        public void DeleteByHeaderID(int headerID) { Dal.DeleteByHeaderID(headerID); }

        public DataTable GetReportDetail(string headerID) { return Dal.GetReportDetail(headerID); }

        /// <summary>
        /// Each count method returns int, and its money twin returns decimal for the same filter.
        /// </summary>
        public int GetDeptCount(StatisticValueType valueType, string deptName) { return Dal.GetDeptCount(valueType, deptName); }

        public decimal GetDeptMoney(StatisticValueType valueType, string deptName) { return Dal.GetDeptMoney(valueType, deptName); }

        public int GetEachWareCount(StatisticValueType valueType, string wareHouseName) { return Dal.GetEachWareCount(valueType, wareHouseName); }

        public decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName) { return Dal.GetEachWareMoney(valueType, wareHouseName); }

        public int GetWareItemTypeCount(StatisticValueType valueType, string itemType) { return Dal.GetWareItemTypeCount(valueType, itemType); }

        public decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType) { return Dal.GetWareItemTypeMoney(valueType, itemType); }

        public int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType) { return Dal.GetWareItemBigTypeCount(valueType, itemBigType); }

        public decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType) { return Dal.GetWareItemBigTypeMoney(valueType, itemBigType); }

        /// <summary>
        /// Same signature as ReportMonthlyCostDetail.GetPartMonthlyCost, but answered by this
        /// class's DAL.
        /// </summary>
        public decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month) { return Dal.GetPartMonthlyCost(deptName, itemType, year, month); }
    }
}
