/*
 * Maps the survey records of TC_MarketSurvey between database rows and MarketSurveyInfo objects
 * for the shared BaseDALSQL data layer. DataReaderToEntity turns a reader row into an entity.
 * GetHashByEntity turns an entity back into column/value pairs for writing. GetColumnNameAlias
 * gives Chinese display captions keyed by the same column names. The three column lists must stay
 * in step whenever a column is added or renamed.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 客户调查数据层。
    /// </summary>
    public class MarketSurvey : BaseDALSQL<MarketSurveyInfo>, IMarketSurvey
    {
        /// <summary>
        /// 获取当前实例。
        /// </summary>
        public static MarketSurvey Instance
        {
            // Each read builds a new MarketSurvey, so callers share no state through this property
            // and every access runs the constructor again.
            get { return new MarketSurvey(); }
        }

        /// <summary>
        /// 初始化 MarketSurvey。
        /// </summary>
        public MarketSurvey()
            : base("TC_MarketSurvey", "ID")
        {
        }

        /// <summary>
        /// 根据IDataReader创建实体对象。
        /// </summary>
        /// <param name="dataReader">IDataReader。</param>
        /// <returns>指定类型的对象。</returns>
        protected override MarketSurveyInfo DataReaderToEntity(IDataReader dataReader)
        {
            MarketSurveyInfo info = new MarketSurveyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);

            // ID is read back here but left out of GetHashByEntity; it is the column named in the
            // constructor, so the write hash never carries it.
            info.ID = reader.GetInt32("ID");
            info.StationName = reader.GetString("StationName");
            info.SuveyPerson = reader.GetString("SuveyPerson");
            info.GoodsName = reader.GetString("GoodsName");
            info.LinkPhone = reader.GetString("LinkPhone");
            info.LogisticsCorp = reader.GetString("LogisticsCorp");
            info.IsVip = reader.GetString("IsVip");
            info.Remark = reader.GetString("Remark");
            info.OperName = reader.GetString("OperName");

            return info;
        }

        ///<summary>
        ///根据一个实体对象获取HashTable。
        ///子类的实现应考虑是否需要重写此方法。
        ///</summary>
        protected override Hashtable GetHashByEntity(MarketSurveyInfo obj)
        {
            MarketSurveyInfo info = obj;

            Hashtable hash = new Hashtable();
            // Keys must match the table's column names exactly, including the SuveyPerson spelling
            // also used by the reader mapping.
            hash.Add("StationName", info.StationName);
            hash.Add("SuveyPerson", info.SuveyPerson);
            hash.Add("GoodsName", info.GoodsName);
            hash.Add("LinkPhone", info.LinkPhone);
            hash.Add("LogisticsCorp", info.LogisticsCorp);
            hash.Add("IsVip", info.IsVip);
            hash.Add("Remark", info.Remark);
            hash.Add("OperName", info.OperName);

            return hash;
        }

        /// <summary>
        /// 获取字段对应的中文说明，对于没有指定的字段此处应不返回即可。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Only the columns listed here get a caption, so ID has none; Dictionary.Add throws on
            // a repeated key, so each column may appear only once.
            dic.Add("StationName", "网点名称");
            dic.Add("SuveyPerson", "被调查人");
            dic.Add("GoodsName", "经营品种");
            dic.Add("LinkPhone", "联系方式");
            dic.Add("LogisticsCorp", "物流服务商");
            dic.Add("IsVip", "开发对象(重点/一般)");
            dic.Add("Remark", "备注");
            dic.Add("OperName", "操作员");
            return dic;
        }




    }
}
