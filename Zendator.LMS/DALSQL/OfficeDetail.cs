/*
 * Maps the TFin_OfficeDetail table of per-station fee amounts to OfficeDetailInfo for the shared
 * base data access: row reading, write maps and export headers.
 */
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.DALSQL
{
    public class OfficeDetail : BaseDALSQL<OfficeDetailInfo>, IOfficeDetail
    {
        /// <summary>
        /// Each access returns a new OfficeDetail instance.
        /// </summary>
        public static OfficeDetail Instance
        {
            get { return new OfficeDetail(); }
        }

        /// <summary>
        /// Binds the base to table TFin_OfficeDetail with key column ID.
        /// </summary>
        public OfficeDetail()
            : base("TFin_OfficeDetail", "ID")
        { }

        /// <summary>
        /// Reads ID, station, fee name, amount, creation time and remark by column name.
        /// </summary>
        protected override OfficeDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            OfficeDetailInfo entity = new OfficeDetailInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.StationId = dr.GetString("StationId");
            entity.OfficeName = dr.GetString("OfficeName");
            entity.Cost = dr.GetDecimal("Cost");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Remark = dr.GetString("Remark");
            return entity;
        }

        /// <summary>
        /// Unlike Office, ID is included, so the entity's ID is part of the column map passed to
        /// the base for writes.
        /// </summary>
        protected override Hashtable GetHashByEntity(OfficeDetailInfo obj)
        {
            OfficeDetailInfo model = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", model.ID);
            ht.Add("StationId", model.StationId);
            ht.Add("OfficeName", model.OfficeName);
            ht.Add("Cost", model.Cost);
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
            // OfficeName is labelled as the fee type in exports.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "序号");
            dict.Add("StationId", "网点");
            dict.Add("OfficeName", "费用类型");
            dict.Add("Cost", "费用金额");
            dict.Add("CreateTime", "生成日期");
            dict.Add("Remark", "备注");
            return dict;
        }
    }
}
