/*
 * Maps TF_HQStock rows, each tying a bill to the sorting centre holding it, to HQStockInfo
 * entities and back, keyed by the ID column given to the constructor.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 仓库表（库存查询依赖于此表）
    /// </summary>
    public class HQStock : BaseDALSQL<Zendator.LMS.Entity.HQStockInfo>, Zendator.LMS.IDAL.IHQStock
    {
        #region 构造函数、单例
        /// <summary>
        /// 构造函数
        /// </summary>
        public HQStock() : base("TF_HQStock", "ID") { }

        private static HQStock _Instance;
        /// <summary>
        /// 单例对象实例
        /// </summary>
        public static HQStock Instance
        {
            get
            {
                // Every read of Instance creates a fresh HQStock and overwrites _Instance, so no
                // state carries between callers.
                _Instance = new HQStock();
                return _Instance;
            }
        }
        #endregion

        #region 自定义查询

        /// <summary>
        /// Reads ID along with both data columns; the names must match TF_HQStock's columns.
        /// </summary>
        protected override HQStockInfo DataReaderToEntity(IDataReader dataReader)
        {
            HQStockInfo obj = new HQStockInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            obj.ID = sdr.GetInt32("ID");
            obj.StationID = sdr.GetString("StationID");
            obj.BillPkid = sdr.GetInt32("BillPkid");
            return obj;
        }

        /// <summary>
        /// Only StationID and BillPkid are supplied; ID, the key column, is left out.
        /// </summary>
        protected override Hashtable GetHashByEntity(HQStockInfo obj)
        {
            HQStockInfo info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("StationID", info.StationID);
            ht.Add("BillPkid", info.BillPkid);
            return ht;
        }

        /// <summary>
        /// Display names for the same two columns that GetHashByEntity supplies.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add("StationID", "所在分拣中心编号");
            alias.Add("BillPkid", "票号外键");
            return alias;
        }
        #endregion
    }
}
