/*
 * Maps rows of table TFin_SWSpecialBasePriceRatio to SWSpecialBasePriceRatioInfo entities and
 * back. It gives each column a display name. Each row holds a start and end station pair and a
 * discount ratio, plus a string Status and the operator and time for add, delete and audit.
 */
namespace Zendator.LMS.DALSQL
{
    using System.Collections.Generic;
    using System.Text;
    using System.Collections;
    using System.Data;
    using System.Data.Common;

    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;

    using Zendator.LMS.IDAL;
    using Zendator.LMS.Entity;
    using Zendator.LMS;

    /// <summary>
    ///数据访问类:SWSpecialBasePriceRatio
    /// </summary>
    public class SWSpecialBasePriceRatio : BaseDALSQL<SWSpecialBasePriceRatioInfo>, ISWSpecialBasePriceRatio
    {
        /// <summary>
        /// Each read builds a new object; no shared instance is cached.
        /// </summary>
        public static SWSpecialBasePriceRatio Instance
        {
            get { return new SWSpecialBasePriceRatio(); }
        }

        #region  构造函数

        /// <summary>
        /// Passes the table name and the key column ID to the base class.
        /// </summary>
        public SWSpecialBasePriceRatio()
            : base("TFin_SWSpecialBasePriceRatio", "ID")
        {
        }

        #endregion

        #region 由DataReader生成实体对象

        /// <summary>
        /// 由DataReader生成实体对象
        /// </summary>
        protected override SWSpecialBasePriceRatioInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            // Reads eleven columns of the current reader row by name into a new entity.
            var model = new SWSpecialBasePriceRatioInfo();
            var sdr = new SmartDataReader(dataReader);
            model.ID = sdr.GetInt32("ID");
            model.SStation = sdr.GetString("SStation");
            model.EStation = sdr.GetString("EStation");
            model.SWBasePriceRatio = sdr.GetDecimal("SWBasePriceRatio");
            model.Status = sdr.GetString("Status");
            model.AddOper = sdr.GetString("AddOper");
            model.AddTime = sdr.GetDateTime("AddTime");
            model.DelOper = sdr.GetString("DelOper");
            model.DelTime = sdr.GetDateTime("DelTime");
            model.AuditOper = sdr.GetString("AuditOper");
            model.AuditTime = sdr.GetDateTime("AuditTime");
            return model;
        }

        #endregion

        #region 由实体对生成hash

        /// <summary>
        /// Builds the column-to-value map used for writes. ID is left out, and the other ten
        /// properties go in under their column names. Hashtable.Add throws on a repeated key, so
        /// each column appears once.
        /// </summary>
        protected override Hashtable GetHashByEntity(SWSpecialBasePriceRatioInfo obj)
        {
            SWSpecialBasePriceRatioInfo entity = obj;
            var ht = new Hashtable();

            ht.Add("SStation", entity.SStation);
            ht.Add("EStation", entity.EStation);
            ht.Add("SWBasePriceRatio", entity.SWBasePriceRatio);
            ht.Add("Status", entity.Status);
            ht.Add("AddOper", entity.AddOper);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("DelOper", entity.DelOper);
            ht.Add("DelTime", entity.DelTime);
            ht.Add("AuditOper", entity.AuditOper);
            ht.Add("AuditTime", entity.AuditTime);

            return ht;
        }

        #endregion

        #region 获取按字段名与列中文名映射的集合

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Display names keyed by column name. The Status label lists its stored values: 0 not
            // audited, 1 audited, 2 deleted.
            var dic = new Dictionary<string, string>();
            dic.Add("SStation", "起运网点");
            dic.Add("EStation", "到达网点");
            dic.Add("SWBasePriceRatio", "省外票限价折扣");
            dic.Add("Status", "状态(0未审核，1已审核，2已删除)");
            dic.Add("AddOper", "添加人");
            dic.Add("AddTime", "添加时间");
            dic.Add("DelOper", "删除人");
            dic.Add("DelTime", "删除时间");
            dic.Add("AuditOper", "审核人");
            dic.Add("AuditTime", "");
            return dic;
        }

        #endregion
    }
}
