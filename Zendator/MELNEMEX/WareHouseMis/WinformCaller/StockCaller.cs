/*
 * In-process implementation of IStockService for the WinForms client. It passes the Stock business
 * object from BLLFactory to BaseLocalService and forwards each call to it. The methods cover stock
 * report tables and their counts, checks on whether an item is initialised in a warehouse, setting
 * or adding quantities, high and low warning checks per warehouse, and lookups of a stock record
 * or quantity by item number.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.BLL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 库存记录表代理类
    /// </summary>
    public class StockCaller : BaseLocalService<StockInfo>, IStockService
    {
        public StockCaller()
            : base(BLLFactory<Stock>.Instance)
        {
        }

        #region IStockService 成员

        /// <summary>
        /// GetCurrentStockReport and GetCurrentStockReportCount both pass their condition string to
        /// Stock unchanged.
        /// </summary>
        public DataTable GetCurrentStockReport(string condition)
        {
            return BLLFactory<Stock>.Instance.GetCurrentStockReport(condition);
        }

        public int GetCurrentStockReportCount(string condition)
        {
            return BLLFactory<Stock>.Instance.GetCurrentStockReportCount(condition);
        }

        public bool CheckIsInitedWareHouse(string wareHouse, string itemNo)
        {
            return BLLFactory<Stock>.Instance.CheckIsInitedWareHouse(wareHouse, itemNo);
        }


        /// <summary>
        /// InitStockQuantity takes the full ItemDetailInfo, while AddStockQuantiy takes only the
        /// item number and name. Both return the success flag from Stock.
        /// </summary>
        public bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse)
        {
            return BLLFactory<Stock>.Instance.InitStockQuantity(detailInfo, quantity, wareHouse);
        }
        public bool AddStockQuantiy(string ItemNo, string itemName, int quantity, string wareHouse)
        {
            return BLLFactory<Stock>.Instance.AddStockQuantiy(ItemNo, itemName, quantity, wareHouse);
        }


        public bool CheckStockHighWarning(string wareHouse)
        {
            return BLLFactory<Stock>.Instance.CheckStockHighWarning(wareHouse);
        }


        public bool CheckStockLowWarning(string wareHouse)
        {
            return BLLFactory<Stock>.Instance.CheckStockLowWarning(wareHouse);
        }


        /// <summary>
        /// Forwards to the two-argument Stock.FindByItemNo overload, which narrows the lookup to
        /// one warehouse. The single-argument method below takes only the item number.
        /// </summary>
        public StockInfo FindByItemNo2(string itemNo, string wareHouse)
        {
            return BLLFactory<Stock>.Instance.FindByItemNo(itemNo,wareHouse);
        }
        public StockInfo FindByItemNo(string itemNo)
        {
            return BLLFactory<Stock>.Instance.FindByItemNo(itemNo);
        }
        public int GetStockQuantity(string itemNo, string wareHouse)
        {
            return BLLFactory<Stock>.Instance.GetStockQuantity(itemNo,wareHouse);
        }

        /// <summary>
        /// The fieldName is passed to Stock unchanged, together with the condition.
        /// </summary>
        public DataTable GetItemStockQuantityReport(string condition, string fieldName)
        {
            return BLLFactory<Stock>.Instance.GetItemStockQuantityReport(condition, fieldName);
        }

        #endregion
    }
}
