/*
 * Business-layer wrapper for warehouses. It forwards managed-list lookups and transactional
 * deletes to the DAL, and turns warehouse lists into CListItem entries.
 */
using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class WareHouse : BaseBLL<WareHouseInfo>
    {
        public WareHouse()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IWareHouse Dal
        {
            get { return (IWareHouse)baseDal; }
        }

        public List<WareHouseInfo> GetMangedList(string manager) { return Dal.GetMangedList(manager); }

        /// <summary>
        /// Takes a caller-supplied transaction, so the delete commits or rolls back together with
        /// the caller's other work.
        /// </summary>
        public bool Delete(object key, DbTransaction trans) { return baseDal.Delete(key, trans); }

        public bool DeleteByCondition(string condition, DbTransaction trans) { return baseDal.DeleteByCondition(condition, trans); }

        /// <summary>
        /// 全部仓库（文本与值都是仓库名称）
        /// </summary>
        public List<MELNEMEX.Framework.Commons.CListItem> GetAllWareHouse()
        {
            return ToItems(baseDal.GetAll());
        }

        /// <summary>
        /// 登录用户（按登录名）管理的仓库
        /// </summary>
        public List<MELNEMEX.Framework.Commons.CListItem> GetWareHouse(MELNEMEX.Security.Entity.UserInfo loginInfo)
        {
            // Uses loginInfo.Name as the manager key; a null loginInfo throws
            // NullReferenceException.
            return ToItems(Dal.GetMangedList(loginInfo.Name));
        }

        private static List<MELNEMEX.Framework.Commons.CListItem> ToItems(List<WareHouseInfo> list)
        {
            // Output keeps the input order. An empty list yields an empty list, and duplicate
            // names yield duplicate items.
            return list.ConvertAll(x => new MELNEMEX.Framework.Commons.CListItem(x.Name, x.Name));
        }
    }
}
