/*
 * Business-layer wrapper for stock records. Reports, warehouse initialization checks, quantity
 * changes, high and low warnings, and lookups all forward to the IStock DAL, which it gets by
 * casting the base DAL object.
 */
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 库存
    /// </summary>
    public class Stock : BaseBLL<StockInfo>
    {
        public Stock()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IStock Dal
        {
            get { return (IStock)baseDal; }
        }

        public DataTable GetCurrentStockReport(string condition) { return Dal.GetCurrentStockReport(condition); }

        /// <summary>
        /// 与 GetCurrentStockReport 同一条件下的行数
        /// </summary>
        public int GetCurrentStockReportCount(string condition) { return Dal.GetRecordCount(condition); }

        /// <summary>
        /// Takes the warehouse first and the item number second, the reverse of GetStockQuantity
        /// and FindByItemNo.
        /// </summary>
        public bool CheckIsInitedWareHouse(string wareHouse, string itemNo) { return Dal.CheckIsInitedWareHouse(wareHouse, itemNo); }

        /// <summary>
        /// Initialization takes the full item entity, while AddStockQuantiy takes the number and
        /// the name as separate strings.
        /// </summary>
        public bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse) { return Dal.InitStockQuantity(detailInfo, quantity, wareHouse); }

        public bool AddStockQuantiy(string ItemNo, string itemName, int quantity, string wareHouse) { return Dal.AddStockQuantiy(ItemNo, itemName, quantity, wareHouse); }

        public bool CheckStockHighWarning(string wareHouse) { return Dal.CheckStockHighWarning(wareHouse); }

        public bool CheckStockLowWarning(string wareHouse) { return Dal.CheckStockLowWarning(wareHouse); }

        /// <summary>
        /// This overload passes no warehouse; the two-argument overload narrows the lookup to one
        /// warehouse.
        /// </summary>
        public StockInfo FindByItemNo(string itemNo) { return Dal.FindByItemNo(itemNo); }

        public StockInfo FindByItemNo(string itemNo, string wareHouse) { return Dal.FindByItemNo(itemNo, wareHouse); }

        public int GetStockQuantity(string itemNo, string wareHouse) { return Dal.GetStockQuantity(itemNo, wareHouse); }

        /// <summary>
        /// fieldName is forwarded next to the condition; this layer does not check it.
        /// </summary>
        public DataTable GetItemStockQuantityReport(string condition, string fieldName) { return Dal.GetItemStockQuantityReport(condition, fieldName); }
    }
}
