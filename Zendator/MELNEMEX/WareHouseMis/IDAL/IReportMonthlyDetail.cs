/*
 * Declares monthly detail access: clearing or reading one header's rows, and counts and amounts
 * per department, warehouse, item type or item big type. Each figure is chosen by a
 * StatisticValueType.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报明细（WM_ReportMonthlyDetail）数据访问接口；累计个数 / 金额按出库单据统计
    /// </summary>
    public interface IReportMonthlyDetail : IBaseDAL<ReportMonthlyDetailInfo>
    {
        void DeleteByHeaderID(int headerID);
        /// <summary>
        /// Takes the header ID as a string, while DeleteByHeaderID takes an int, so callers convert
        /// to match.
        /// </summary>
        DataTable GetReportDetail(string headerID);
        int GetDeptCount(StatisticValueType valueType, string deptName);
        decimal GetDeptMoney(StatisticValueType valueType, string deptName);
        int GetEachWareCount(StatisticValueType valueType, string wareHouseName);
        decimal GetEachWareMoney(StatisticValueType valueType, string wareHouseName);
        int GetWareItemTypeCount(StatisticValueType valueType, string itemType);
        decimal GetWareItemTypeMoney(StatisticValueType valueType, string itemType);
        int GetWareItemBigTypeCount(StatisticValueType valueType, string itemBigType);
        decimal GetWareItemBigTypeMoney(StatisticValueType valueType, string itemBigType);
        decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month);
    }
}
