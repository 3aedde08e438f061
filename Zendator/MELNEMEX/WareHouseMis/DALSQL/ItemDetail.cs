/*
 * Parameterized lookups on the item table WM_ItemDetail, each returning rows sorted by ItemNo. Big
 * type, type with warehouse, item number and warehouse are matched exactly. Name and number
 * searches wrap the input in % to match substrings. CheckExist counts rows that have the same
 * number under another ID.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 物品信息（WM_ItemDetail）数据访问类
    /// </summary>
    public class ItemDetail : WareHouseDALSQL<ItemDetailInfo>, IItemDetail
    {
        public ItemDetail()
            : base("WM_ItemDetail", "ID")
        {
        }

        public List<ItemDetailInfo> FindByBigType(string bigType)
        {
            return QueryList("select * from WM_ItemDetail where ItemBigType=@ItemBigType order by ItemNo", "@ItemBigType", bigType);
        }

        public List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse)
        {
            return QueryList("select * from WM_ItemDetail where ItemType=@ItemType and WareHouse=@WareHouse order by ItemNo", "@ItemType", itemType, "@WareHouse", wareHouse);
        }

        public List<ItemDetailInfo> FindByName(string itemName)
        {
            // A null itemName concatenates to "%%", which matches every non-null name.
            return QueryList("select * from WM_ItemDetail where ItemName like @ItemName order by ItemNo", "@ItemName", "%" + itemName + "%");
        }

        public ItemDetailInfo FindByItemNo(string itemNo)
        {
            // Returns null when no item has the number. Top 1 keeps the result to one row even if
            // the number is repeated.
            return QueryList("select top 1 * from WM_ItemDetail where ItemNo=@ItemNo", "@ItemNo", itemNo).FirstOrDefault();
        }

        /// <summary>
        /// 名称、编号为模糊匹配，空的条件不限制
        /// </summary>
        public List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse)
        {
            // A null wareHouse becomes empty, and @WareHouse='' then drops the warehouse filter.
            // For example, ("", "A", null) returns items in any warehouse whose number contains A.
            return QueryList("select * from WM_ItemDetail where ItemName like @ItemName and ItemNo like @ItemNo and (@WareHouse='' or WareHouse=@WareHouse) order by ItemNo",
                "@ItemName", "%" + itemName + "%", "@ItemNo", "%" + itemNo + "%", "@WareHouse", wareHouse ?? "");
        }

        /// <summary>
        /// 别的物品（ID 不是 ID 的记录）是否已用这个编号
        /// </summary>
        public bool CheckExist(string itemNo, string ID)
        {
            int id;
            // An ID that does not parse leaves id at 0, so every row with this number counts
            // unless its ID is 0, as for a new item.
            int.TryParse(ID, out id);
            return Convert.ToInt32(QueryScalar("select count(*) from WM_ItemDetail where ItemNo=@ItemNo and ID<>@ID", "@ItemNo", itemNo, "@ID", id)) > 0;
        }

        public List<ItemDetailInfo> GetAllByWareHouse(string wareHouse)
        {
            return QueryList("select * from WM_ItemDetail where WareHouse=@WareHouse order by ItemNo", "@WareHouse", wareHouse);
        }
    }
}
