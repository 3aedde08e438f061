/*
 * Business-layer wrapper for dictionary items. It forwards GetDictByDictType to the DAL, which it
 * reaches by casting the base DAL object to IDictData.
 */
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 字典项（DictItemUtil 用）
    /// </summary>
    public class DictData : BaseBLL<DictDataInfo>
    {
        public DictData()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        private IDictData Dal
        {
            // The cast throws if the base DAL object does not implement IDictData.
            get { return (IDictData)baseDal; }
        }

        public DataTable GetDictByDictType(string dictType) { return Dal.GetDictByDictType(dictType); }
    }
}
