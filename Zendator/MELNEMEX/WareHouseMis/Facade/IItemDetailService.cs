namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 物品信息服务
    /// </summary>
    [ServiceContract]
    public interface IItemDetailService: IBaseService<ItemDetailInfo>
    {
        /// <summary>
        /// 根据物品大类得到物品集合
        /// </summary>
        [OperationContract]
        List<ItemDetailInfo> FindByBigType(string bigType);

        /// <summary>
        /// 据物品类型获取集合
        /// </summary>
        [OperationContract]
        List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse);

        /// <summary>
        /// 据物品名称获取集合
        /// </summary>
        [OperationContract]
        List<ItemDetailInfo> FindByName(string itemName);
        
        /// <summary>
        /// 根据物品编号得到信息
        /// </summary>
        /// <param name="itemNo">物品编号</param>
        /// <returns>物品信息类</returns>
        [OperationContract]
        ItemDetailInfo FindByItemNo(string itemNo);
        
        /// <summary>
        /// 根据物品编号、物品名称，库房得到集合
        /// </summary>
        [OperationContract]
        List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse);
        
        /// <summary>
        /// 检查编号是否已经存在
        /// </summary>
        [OperationContract]
        bool CheckExist(string itemNo,  string ID);
        
        /// <summary>
        /// 根据库房得到物品信息
        /// </summary>
        /// <param name="wareHouse">库房名称</param>
        /// <returns>物品信息</returns>
        [OperationContract]
        List<ItemDetailInfo> GetAllByWareHouse(string wareHouse);
    }
}
