/*
 * Declares annual cost detail access: removing every detail row under one header, and summed money
 * for an item type per cost center or department, or per department alone.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 年报费用汇总明细（WM_ReportAnnualCostDetail）数据访问接口；金额按出库单据统计
    /// </summary>
    public interface IReportAnnualCostDetail : IBaseDAL<ReportAnnualCostDetailInfo>
    {
        void DeleteByHeaderID(int headerID);
        decimal GetItemTypeCostCenterSumMoney(string itemType, string costCenter, int year, int month);
        decimal GetItemTypeDeptSumMoney(string itemType, string dept, int year, int month);
        decimal GetDeptSumMoney(string dept, int year, int month);
    }
}
