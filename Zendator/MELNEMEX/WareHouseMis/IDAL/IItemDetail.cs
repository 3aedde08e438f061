/*
 * Declares item lookups on top of the generic data access: by big type, item type, name or number,
 * with several narrowed to a warehouse. FindByItemNo returns a single item and CheckExist a yes/no
 * answer.
 */
namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 物品信息表（WM_ItemDetail）数据访问接口
    /// </summary>
    public interface IItemDetail : IBaseDAL<ItemDetailInfo>
    {
        List<ItemDetailInfo> FindByBigType(string bigType);
        List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse);
        List<ItemDetailInfo> FindByName(string itemName);
        ItemDetailInfo FindByItemNo(string itemNo);
        List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse);
        bool CheckExist(string itemNo, string ID);
        List<ItemDetailInfo> GetAllByWareHouse(string wareHouse);
    }
}
