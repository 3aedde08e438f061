/*
 * Binds the shared parameterised data access to table WM_WareHouse keyed by ID, clears the
 * inherited isDescending flag, and adds a lookup of the warehouses whose Manager equals the given
 * name, ordered by ID.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System.Collections.Generic;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 仓库（WM_WareHouse）数据访问类
    /// </summary>
    public class WareHouse : WareHouseDALSQL<WareHouseInfo>, IWareHouse
    {
        public WareHouse()
            : base("WM_WareHouse", "ID")
        {
            isDescending = false;
        }

        public List<WareHouseInfo> GetMangedList(string manager)
        {
            return QueryList("select * from WM_WareHouse where Manager=@Manager order by ID", "@Manager", manager);
        }
    }
}
