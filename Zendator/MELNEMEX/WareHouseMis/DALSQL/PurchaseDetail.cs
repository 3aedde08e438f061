/*
 * Data access for document detail lines in WM_PurchaseDetail, keyed by ID. It adds nothing to its
 * base.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 出入库单据明细（WM_PurchaseDetail）数据访问类
    /// </summary>
    public class PurchaseDetail : WareHouseDALSQL<PurchaseDetailInfo>
    {
        public PurchaseDetail()
            : base("WM_PurchaseDetail", "ID")
        {
        }
    }
}
