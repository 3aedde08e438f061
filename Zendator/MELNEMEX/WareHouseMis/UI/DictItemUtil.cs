/*
 * Serves dictionary items by type name. Each type's rows are read once through the DictData
 * business object and kept as converted items in a static cache for the life of the process.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.WareHouseMis.UI
{
    /// <summary>
    /// 字典项（TB_DictType / TB_DictData）：按字典类型名称取字典项
    /// </summary>
    public static class DictItemUtil
    {
        private static readonly Dictionary<string, CListItem[]> cache = new Dictionary<string, CListItem[]>();

        /// <summary>
        /// 字典项（文本 Name，值 Value），每个类型在程序运行中只读一次数据库
        /// </summary>
        public static CListItem[] GetDictByDictType(string dictType)
        {
            // The read happens inside the lock, so concurrent first requests load a type only
            // once, but a slow read also holds up other types.
            lock (cache)
            {
                CListItem[] items;
                if (!cache.TryGetValue(dictType, out items))
                {
                    List<CListItem> list = new List<CListItem>();
                    foreach (DataRow row in GetDictByDictTypeDB(dictType).Rows)
                    {
                        list.Add(new CListItem(row["Name"].ToString(), row["Value"].ToString()));
                    }
                    items = list.ToArray();
                    // Every later caller gets this same array, and an empty result is cached too.
                    // Database changes are not seen until restart.
                    cache[dictType] = items;
                }
                return items;
            }
        }

        /// <summary>
        /// 从数据库读字典项：列 Name、Value、Remark，按 Seq 排序
        /// </summary>
        public static DataTable GetDictByDictTypeDB(string dictType)
        {
            return BLLFactory<BLL.DictData>.Instance.GetDictByDictType(dictType);
        }
    }
}
