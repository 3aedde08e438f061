/*
 * Data access for dictionary entries in TB_DictData. GetDictByDictType returns the name, value and
 * remark of the entries whose TB_DictType row has the given name, in Seq order.
 */
namespace MELNEMEX.WareHouseMis.DALSQL
{
    using System.Data;
    using MELNEMEX.WareHouseMis.Entity;
    using MELNEMEX.WareHouseMis.IDAL;

    /// <summary>
    /// 字典项（TB_DictData）数据访问类
    /// </summary>
    public class DictData : WareHouseDALSQL<DictDataInfo>, IDictData
    {
        public DictData()
            : base("TB_DictData", "ID")
        {
        }

        public DataTable GetDictByDictType(string dictType)
        {
            return QueryTable("select a.Name,a.Value,a.Remark from TB_DictData a inner join TB_DictType b on a.DictType_ID=b.ID where b.Name=@DictType order by a.Seq", "@DictType", dictType);
        }
    }
}
