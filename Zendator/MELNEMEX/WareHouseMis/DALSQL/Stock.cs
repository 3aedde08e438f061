/*
 * Data access for WM_Stock, where a row is found by item number and warehouse. It sets opening
 * quantities, applies signed changes, and checks high and low warning levels. It also reports
 * current stock and its value, computed as StockQuantity times Price, either per row or grouped by
 * one column. condition and fieldName go into the SQL text, and every other input is a parameter.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using System.Data;
    using System.Linq;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 库存（WM_Stock）数据访问类：每个仓库每种物品一行
    /// </summary>
    public class Stock : WareHouseDALSQL<StockInfo>, IStock
    {
        public Stock()
            : base("WM_Stock", "ID")
        {
        }

        public DataTable GetCurrentStockReport(string condition)
        {
            // StockMoney is computed when the rows are read; for example, 12 units at price 2.5
            // give 30.
            return SqlTable("select ID,ItemNo,ItemName,ItemBigType,ItemType,Unit,Price,StockQuantity,StockQuantity*Price as StockMoney,LowWarning,HighWarning,WareHouse,Note from WM_Stock"
                + WhereText(condition) + " order by WareHouse,ItemNo");
        }

        public bool CheckIsInitedWareHouse(string wareHouse, string itemNo)
        {
            return Convert.ToInt32(QueryScalar("select count(*) from WM_Stock where WareHouse=@WareHouse and ItemNo=@ItemNo", "@WareHouse", wareHouse, "@ItemNo", itemNo)) > 0;
        }

        /// <summary>
        /// 设定物品在仓库中的库存数量（期初）；没有库存行时按物品信息新建
        /// </summary>
        public bool InitStockQuantity(ItemDetailInfo detailInfo, int quantity, string wareHouse)
        {
            // For an existing row, only the quantity is replaced. Name, types, unit and price are
            // copied from the item only when a new row is created.
            StockInfo stock = FindByItemNo(detailInfo.ItemNo, wareHouse);
            if (stock != null)
            {
                return Execute("update WM_Stock set StockQuantity=@StockQuantity where ID=@ID", "@StockQuantity", quantity, "@ID", stock.ID) > 0;
            }
            stock = new StockInfo();
            stock.ItemNo = detailInfo.ItemNo;
            stock.ItemName = detailInfo.ItemName;
            stock.ItemBigType = detailInfo.ItemBigType;
            stock.ItemType = detailInfo.ItemType;
            stock.Unit = detailInfo.Unit;
            stock.Price = detailInfo.Price;
            stock.StockQuantity = quantity;
            stock.WareHouse = wareHouse;
            stock.CurrentLoginUserId = detailInfo.CurrentLoginUserId;
            return Insert(stock);
        }

        /// <summary>
        /// 库存数量加 quantity（出库时为负数）；仓库中还没有这种物品的库存行时返回 false
        /// </summary>
        public bool AddStockQuantiy(string itemNo, string itemName, int quantity, string wareHouse)
        {
            // isnull treats a null quantity as 0, so adding 5 to it gives 5. If several rows share
            // the item and warehouse, all of them change and the result is still true.
            return Execute("update WM_Stock set StockQuantity=isnull(StockQuantity,0)+@Quantity where ItemNo=@ItemNo and WareHouse=@WareHouse",
                "@Quantity", quantity, "@ItemNo", itemNo, "@WareHouse", wareHouse) > 0;
        }

        /// <summary>
        /// 仓库中是否有物品的库存高于超储预警数量
        /// </summary>
        public bool CheckStockHighWarning(string wareHouse)
        {
            // A HighWarning of 0 or less is skipped. For example, a HighWarning of 100 with stock
            // of 120 makes the result true.
            return Convert.ToInt32(QueryScalar("select count(*) from WM_Stock where WareHouse=@WareHouse and HighWarning>0 and StockQuantity>HighWarning", "@WareHouse", wareHouse)) > 0;
        }

        /// <summary>
        /// 仓库中是否有物品的库存低于低储预警数量
        /// </summary>
        public bool CheckStockLowWarning(string wareHouse)
        {
            // A LowWarning of 0 or less is skipped the same way. Stock of 3 under a limit of 5
            // counts.
            return Convert.ToInt32(QueryScalar("select count(*) from WM_Stock where WareHouse=@WareHouse and LowWarning>0 and StockQuantity<LowWarning", "@WareHouse", wareHouse)) > 0;
        }

        public StockInfo FindByItemNo(string itemNo)
        {
            // With no warehouse given, this returns any one matching row from any warehouse, or
            // null if there is none.
            return QueryList("select top 1 * from WM_Stock where ItemNo=@ItemNo", "@ItemNo", itemNo).FirstOrDefault();
        }

        public StockInfo FindByItemNo(string itemNo, string wareHouse)
        {
            return QueryList("select top 1 * from WM_Stock where ItemNo=@ItemNo and WareHouse=@WareHouse", "@ItemNo", itemNo, "@WareHouse", wareHouse).FirstOrDefault();
        }

        public int GetStockQuantity(string itemNo, string wareHouse)
        {
            // Returns 0 instead of null when the item has no row in the warehouse.
            return Convert.ToInt32(QueryScalar("select isnull(sum(StockQuantity),0) from WM_Stock where ItemNo=@ItemNo and WareHouse=@WareHouse", "@ItemNo", itemNo, "@WareHouse", wareHouse));
        }

        /// <summary>
        /// 按字段 fieldName（如 WareHouse、ItemType、ItemBigType）汇总的库存数量与金额
        /// </summary>
        public DataTable GetItemStockQuantityReport(string condition, string fieldName)
        {
            string column = "[" + fieldName + "]";
            // For example, fieldName WareHouse gives one row per warehouse with its total quantity
            // and money. The bracketed name is used in the select, group by and order by clauses.
            return SqlTable("select " + column + ",sum(StockQuantity) as StockQuantity,sum(StockQuantity*Price) as StockMoney from WM_Stock"
                + WhereText(condition) + " group by " + column + " order by " + column);
        }
    }
}
