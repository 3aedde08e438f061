namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;

    /// <summary>
    /// 出入库单据头：单据编号与进出库汇总表（IPurchaseHeaderService 用到的其余两个操作）
    /// </summary>
    public partial interface IPurchaseHeader
    {
        /// <summary>
        /// 新单据编号：RK（入库）/ CK（出库）+ 日期 yyyyMMdd + 当天4位流水号
        /// </summary>
        string GetHandNumber(bool isPurchase);

        /// <summary>
        /// 进出库汇总表（每个仓库每种物品的入库、出库数量与金额）
        /// </summary>
        DataTable GetPurchaseReport(string condition);
    }
}
