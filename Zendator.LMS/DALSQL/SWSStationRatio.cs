/*
 * Maps rows of table TFin_SWSStationRatio to SWSStationRatioInfo entities and back, and gives each
 * column a display name. It also runs the stored procedure p_GetSWSStationRatio for lookups.
 * SetSWSStationRatio replaces rows keyed by cost type and end station inside one transaction.
 */
namespace Zendator.LMS.DALSQL
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.Common;

    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;

    using Zendator.LMS.IDAL;
    using Zendator.LMS.Entity;
    using Zendator.LMS;

    /// <summary>
    ///数据访问类:SWSStationRatio
    /// </summary>
    public class SWSStationRatio : BaseDALSQL<SWSStationRatioInfo>, ISWSStationRatio
    {
        /// <summary>
        /// Each read builds a new object; no shared instance is cached.
        /// </summary>
        public static SWSStationRatio Instance
        {
            get { return new SWSStationRatio(); }
        }

        #region  构造函数
        /// <summary>
        /// Passes the table name and the key column ID to the base class, whose Insert and
        /// DeleteByCondition run against this table below.
        /// </summary>
        public SWSStationRatio()
            : base("TFin_SWSStationRatio", "ID")
        {
        }
        #endregion

        #region 由DataReader生成实体对象

        /// <summary>
        /// 由DataReader生成实体对象
        /// </summary>
        protected override SWSStationRatioInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            // Reads eleven columns of the current reader row by name into a new entity, including
            // the four company-ratio and unload-rate columns.
            SWSStationRatioInfo model = new SWSStationRatioInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.SWCostType = sdr.GetString("SWCostType");
            model.EndStation = sdr.GetString("EndStation");
            model.ZDRatio = sdr.GetDecimal("ZDRatio");
            model.ZZRatio = sdr.GetDecimal("ZZRatio");
            model.OperName = sdr.GetString("OperName");
            model.OperDate = sdr.GetDateTime("OperDate");

            model.ZDCorpRatio = sdr.GetDecimal("ZDCorpRatio");
            model.ZDUnload = sdr.GetDecimal("ZDUnload");
            model.ZZCorpRatio = sdr.GetDecimal("ZZCorpRatio");
            model.ZZUnload = sdr.GetDecimal("ZZUnload");
            return model;
        }
        #endregion

        #region 由实体对生成hash

        /// <summary>
        /// Builds the column-to-value map used for writes. ID is left out, and the other ten
        /// properties go in under their column names.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(SWSStationRatioInfo obj)
        {
            SWSStationRatioInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("SWCostType", entity.SWCostType);
            ht.Add("EndStation", entity.EndStation);
            ht.Add("ZDRatio", entity.ZDRatio);
            ht.Add("ZZRatio", entity.ZZRatio);
            ht.Add("OperName", entity.OperName);
            ht.Add("OperDate", entity.OperDate);

            ht.Add("ZDCorpRatio", entity.ZDCorpRatio);
            ht.Add("ZDUnload", entity.ZDUnload);
            ht.Add("ZZCorpRatio", entity.ZZCorpRatio);
            ht.Add("ZZUnload", entity.ZZUnload);
            return ht;
        }
        #endregion

        #region 获取按字段名与列中文名映射的集合
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Display names keyed by column name, one for each column written by GetHashByEntity.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SWCostType", "省外纯分成类型(A/B/C/D)全局参数设置");
            dic.Add("EndStation", "到达站");
            dic.Add("ZDRatio", "直达货提成比例");
            dic.Add("ZZRatio", "中转货提成比例");
            dic.Add("OperName", "操作人");
            dic.Add("OperDate", "操作时间");

            dic.Add("ZDCorpRatio", "直达货公司提成比例");
            dic.Add("ZDUnload", "直达货卸车费率");
            dic.Add("ZZCorpRatio", "中转货公司提成比例");
            dic.Add("ZZUnload", "中转货卸车费率");
            return dic;
        }
        #endregion

        #region 按省外计费方式分成的查询
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal. Null stays
            // null, and concatenating null adds nothing, so it ends up as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        public System.Data.DataTable GetSWSStationRatio(string SWCostType, string StationID)
        {
            // Arguments go to p_GetSWSStationRatio in order: cost type, then station, each as a
            // quoted literal.
            return base.SqlTable("exec p_GetSWSStationRatio '" + SafeSql(SWCostType) + "','" + SafeSql(StationID) + "'");
        }

        public bool SetSWSStationRatio(string SWCostType, string endstation, List<SWSStationRatioInfo> list)
        {

            // The transaction is created before the try, and every delete and insert below runs on
            // it, so the replacement is all or nothing.
            DbTransaction trans = CreateTransaction();
            try
            {
                #region 事务

                for (int i = 0; i < list.Count; i++)
                {
                    // Deletion keys come from each item's own SWCostType and EndStation, not from
                    // the method arguments. Duplicate items just repeat a delete that matches
                    // nothing the second time. An empty list deletes nothing, commits, and returns
                    // true.
                    base.DeleteByCondition("SWCostType='" + SafeSql(list[i].SWCostType) + "' and EndStation = '" + SafeSql(list[i].EndStation) + "'", trans);
                }
                foreach (var item in list)
                {
                    // A failed insert throws into the catch, which rolls back the deletes too and
                    // returns false instead of propagating.
                    if (!Insert(item, trans))
                    {
                        throw new Exception();
                    }

                }
                #endregion

                trans.Commit();
                return true;
            }
            catch (Exception)
            {
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }

        }


        #endregion
    }
}
