/*
 * Maps the TFin_Office table of fee rules to OfficeInfo for the shared base data access: reading
 * rows into entities, turning entities into column maps for writes, and giving export headers.
 */
using System;
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.DALSQL
{
    public class Office : BaseDALSQL<OfficeInfo>, IOffice
    {
        /// <summary>
        /// Each access returns a new Office, so no state is shared between callers.
        /// </summary>
        public static Office Instance
        {
            get { return new Office(); }
        }

        /// <summary>
        /// Binds the base to table TFin_Office with key column ID.
        /// </summary>
        public Office()
            : base("TFin_Office", "ID")
        { }

        /// <summary>
        /// Each named column must exist in the row; Object is kept as a string code.
        /// </summary>
        protected override OfficeInfo DataReaderToEntity(IDataReader dataReader)
        {
            OfficeInfo entity = new OfficeInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.Type = dr.GetString("Type");
            entity.Cost = dr.GetDecimal("Cost");
            entity.Object = dr.GetString("Object");
            entity.StartTime = dr.GetDateTime("StartTime");
            entity.EndTime = dr.GetDateTime("EndTime");
            entity.Recorder = dr.GetString("Recorder");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Remark = dr.GetString("Remark");
            return entity;
        }

        /// <summary>
        /// ID is left out of the map, so writes do not set the key from the entity.
        /// </summary>
        protected override Hashtable GetHashByEntity(OfficeInfo obj)
        {
            OfficeInfo model = obj;
            Hashtable ht = new Hashtable();
            ht.Add("Type", model.Type);
            ht.Add("Cost", model.Cost);
            ht.Add("Object", model.Object);
            ht.Add("StartTime", model.StartTime);
            ht.Add("EndTime", model.EndTime);
            ht.Add("Recorder", model.Recorder);
            ht.Add("CreateTime", model.CreateTime);
            ht.Add("Remark", model.Remark);
            return ht;
        }
        /// <summary>
        /// 获取 列名称别名对应的字典 （用于Excel导出数据列中文化）
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Unlike the write map, the aliases include ID; the Object header text documents its
            // codes 0 and 1.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "序号");
            dict.Add("Type", "费用类型");
            dict.Add("Cost", "每天扣除金额");
            dict.Add("Object", "扣除对像(0--分公司；1-分部)");
            dict.Add("StartTime", "开始日期");
            dict.Add("EndTime", "截止日期");
            dict.Add("Recorder", "记录人");
            dict.Add("CreateTime", "记录日期");
            dict.Add("Remark", "备注");
            return dict;
        }
    }
}
