namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Collections.Generic;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 仓库表（WM_WareHouse）数据访问接口
    /// </summary>
    public interface IWareHouse : IBaseDAL<WareHouseInfo>
    {
        /// <summary>
        /// 由此人管理的仓库
        /// </summary>
        List<WareHouseInfo> GetMangedList(string manager);
    }
}
