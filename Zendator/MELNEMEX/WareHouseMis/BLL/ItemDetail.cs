/*
 * Business-layer wrapper for item records. Each lookup forwards its arguments unchanged to the
 * IItemDetail DAL, which it gets by casting the base DAL object.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 物品信息
    /// </summary>
    public class ItemDetail : BaseBLL<ItemDetailInfo>
    {
        public ItemDetail()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IItemDetail Dal
        {
            get { return (IItemDetail)baseDal; }
        }

        public List<ItemDetailInfo> FindByBigType(string bigType) { return Dal.FindByBigType(bigType); }

        /// <summary>
        /// Unlike FindByBigType, this lookup also passes a warehouse name to the DAL.
        /// </summary>
        public List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse) { return Dal.FindByItemType(itemType, wareHouse); }

        public List<ItemDetailInfo> FindByName(string itemName) { return Dal.FindByName(itemName); }

        /// <summary>
        /// Returns a single item rather than a list, unlike the name-based lookups.
        /// </summary>
        public ItemDetailInfo FindByItemNo(string itemNo) { return Dal.FindByItemNo(itemNo); }

        public List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse) { return Dal.FindByNameAndNo(itemName, itemNo, wareHouse); }

        public bool CheckExist(string itemNo, string ID) { return Dal.CheckExist(itemNo, ID); }

        /// <summary>
        /// Items are selected by warehouse name only; no type or name filter is passed.
        /// </summary>
        public List<ItemDetailInfo> GetAllByWareHouse(string wareHouse) { return Dal.GetAllByWareHouse(wareHouse); }
    }
}
