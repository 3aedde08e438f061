namespace MELNEMEX.WareHouseMis.IDAL
{
    using System.Data;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.WareHouseMis.Entity;

    /// <summary>
    /// 字典项（TB_DictData）数据访问接口
    /// </summary>
    public interface IDictData : IBaseDAL<DictDataInfo>
    {
        /// <summary>
        /// 某字典类型（TB_DictType.Name）的字典项：Name、Value、Remark，按 Seq 排序
        /// </summary>
        DataTable GetDictByDictType(string dictType);
    }
}
