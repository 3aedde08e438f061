/*
 * In-process implementation of IWareHouseService for the WinForms client and the local counterpart
 * of the WCF WareHouseCaller. Each method forwards to the WareHouse business object from
 * BLLFactory instead of opening a channel.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.WareHouseMis.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.WareHouseMis.WinformCaller
{
    /// <summary>
    /// 货位服务代理类（winform版本）
    /// </summary>
    public class WareHouseCaller : BaseLocalService<WareHouseInfo>, IWareHouseService
    {
        public WareHouseCaller()
            : base(BLLFactory<WareHouse>.Instance)
        {
        }

        #region IWareHouseService 成员

        public List<WareHouseInfo> GetMangedList(string manager)
        {
            return BLLFactory<WareHouse>.Instance.GetMangedList(manager);
        }

        /// <summary>
        /// Delete and DeleteByCondition supply the one-argument forms by calling two-argument
        /// WareHouse overloads with null as the second argument.
        /// </summary>
        public bool Delete(string key)
        {
            return BLLFactory<WareHouse>.Instance.Delete(key, null);
        }


        public bool DeleteByCondition(string condition)
        {
            return BLLFactory<WareHouse>.Instance.DeleteByCondition(condition,null);
        }

        public List<CListItem> GetAllWareHouse()
        {
            return BLLFactory<WareHouse>.Instance.GetAllWareHouse();
        }
        /// <summary>
        ///  根据登陆人员的信息获取其所管理的货位信息
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public List<CListItem> GetWareHouse(UserInfo loginInfo)
        {
            // Same call as GetWareHouse on the WCF caller, but run in process against WareHouse.
            return BLLFactory<WareHouse>.Instance.GetWareHouse(loginInfo);
        }
        #endregion
    }
}
