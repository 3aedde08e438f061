/*
 * Declares monthly workshop cost detail access: clearing the rows under one header, and one
 * department's cost for an item type in a month.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 月报车间成本明细（WM_ReportMonthlyCostDetail）数据访问接口
    /// </summary>
    public interface IReportMonthlyCostDetail : IBaseDAL<ReportMonthlyCostDetailInfo>
    {
        void DeleteByHeaderID(int headerID);
        decimal GetPartMonthlyCost(string deptName, string itemType, int year, int month);
    }
}
