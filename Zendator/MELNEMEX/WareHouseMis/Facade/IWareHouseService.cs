/*
 * Declares the warehouse service contract, which lists warehouses as entities or as CListItem
 * entries.
 */
namespace MELNEMEX.WareHouseMis.Facade
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Security.Entity;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 仓库信息服务
    /// </summary>
    [ServiceContract]
    public interface IWareHouseService : IBaseService<WareHouseInfo>
    {
        /// <summary>
        /// Returns the warehouses as full WareHouseInfo records, selected by the manager string.
        /// </summary>
        [OperationContract]
        List<WareHouseInfo> GetMangedList(string manager);
    
        [OperationContract]
        List<CListItem> GetAllWareHouse();

        /// <summary>
        /// Takes the logged-in user's UserInfo rather than a plain name.
        /// </summary>
        [OperationContract]
        List<CListItem> GetWareHouse(UserInfo loginInfo);
    }
}
