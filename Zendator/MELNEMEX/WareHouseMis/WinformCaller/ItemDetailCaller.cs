/*
 * In-process implementation of IItemDetailService for the WinForms client. Each method forwards
 * its arguments unchanged to BLLFactory<ItemDetail>.Instance and returns its result. The
 * constructor hands that instance to BaseLocalService, so both the inherited operations and the
 * item lookups here go through the ItemDetail business object.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.BLL;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    ///  物料明细服务代理类（winform版本）
    /// </summary>
    public class ItemDetailCaller : BaseLocalService<ItemDetailInfo>, IItemDetailService
    {
        /// <summary>
        /// Gives the factory's ItemDetail object to BaseLocalService as its business object.
        /// </summary>
        public ItemDetailCaller()
            : base(BLLFactory<ItemDetail>.Instance)
        {
        }

        #region IItemDetailService 成员

        public List<ItemDetailInfo> FindByBigType(string bigType)
        {
            return BLLFactory<ItemDetail>.Instance.FindByBigType(bigType);
        }

        public List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse)
        {
            return BLLFactory<ItemDetail>.Instance.FindByItemType(itemType, wareHouse);
        }

        public List<ItemDetailInfo> FindByName(string itemName)
        {
            return BLLFactory<ItemDetail>.Instance.FindByName(itemName);
        }


        public ItemDetailInfo FindByItemNo(string itemNo)
        {
            return BLLFactory<ItemDetail>.Instance.FindByItemNo(itemNo);
        }

        #endregion


        /// <summary>
        /// These methods sit outside the interface region but still forward directly to ItemDetail.
        /// FindByNameAndNo and GetAllByWareHouse take a warehouse name as well as the item filters.
        /// </summary>
        public List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse)
        {
            return BLLFactory<ItemDetail>.Instance.FindByNameAndNo(itemName, itemNo,wareHouse);
        }

        /// <summary>
        /// Forwards the item number and an ID string, and returns the flag from
        /// ItemDetail.CheckExist unchanged.
        /// </summary>
        public bool CheckExist(string itemNo, string ID)
        {
            return BLLFactory<ItemDetail>.Instance.CheckExist(itemNo, ID);
        }


        public List<ItemDetailInfo> GetAllByWareHouse(string wareHouse)
        {
            return BLLFactory<ItemDetail>.Instance.GetAllByWareHouse(wareHouse);
        }
    }
}
