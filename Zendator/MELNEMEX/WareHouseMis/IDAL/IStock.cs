/*
 * Declares stock access: current stock and item quantity reports by condition text, initialising
 * and adding quantities per warehouse, high and low warning checks per warehouse, and lookups by
 * item number.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 库存表（WM_Stock）数据访问接口
    /// </summary>
    public interface IStock : IBaseDAL<StockInfo>
    {
        DataTable GetCurrentStockReport(string condition);
        bool CheckIsInitedWareHouse(string wareHouse, string itemNo);
        bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse);
        bool AddStockQuantiy(string itemNo, string itemName, int quantity, string wareHouse);
        bool CheckStockHighWarning(string wareHouse);
        bool CheckStockLowWarning(string wareHouse);
        StockInfo FindByItemNo(string itemNo);
        /// <summary>
        /// This overload narrows the lookup to one warehouse.
        /// </summary>
        StockInfo FindByItemNo(string itemNo, string wareHouse);
        int GetStockQuantity(string itemNo, string wareHouse);
        DataTable GetItemStockQuantityReport(string condition, string fieldName);
    }
}
