/*
 * Maps rows of TF_MonthDownDetail to MonthDownDetailInfo objects and back for the shared base
 * data-access class, which is given the table name and the key column ID. Reads go through
 * DataReaderToEntity, which pulls each column by name. Writes go through GetHashByEntity, whose
 * keys are the column names to store. GetColumnNameAlias supplies a display caption for each
 * column. A new column has to be added to both the read and the hash for it to round-trip, and to
 * the alias list for it to get a caption.
 */
using System.Collections;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// Data access for TF_MonthDownDetail. Each row ties one waybill to a statement header through
    /// DPkid.
    /// </summary>
    public class MonthDownDetail : BaseDALSQL<MonthDownDetailInfo>, IMonthDownDetail
    {
        /// <summary>
        /// Each access builds a new instance. DownYJ uses one to insert inside its own transaction.
        /// </summary>
        public static MonthDownDetail Instance
        {
            get { return new MonthDownDetail(); }
        }

        /// <summary>
        /// Naming ID as the key column tells the base class which column identifies a row, and
        /// GetHashByEntity leaves that same column out.
        /// </summary>
        public MonthDownDetail()
            : base("TF_MonthDownDetail", "ID")
        { }

        /// <summary>
        /// Maps one detail row to an entity. DownState is read as a string: DownYJ and HQYJ use
        /// '0', '1' and '2'.
        /// </summary>
        protected override MonthDownDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            MonthDownDetailInfo entity = new MonthDownDetailInfo();
            // SmartDataReader wraps the raw reader so each field is fetched by column name, so the
            // query must return every column named below.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.DPkid = dr.GetInt32("DPkid");
            entity.SendDate = dr.GetDateTime("SendDate");
            entity.BillID = dr.GetString("BillID");
            entity.BillCode = dr.GetString("BillCode");
            entity.StartStation = dr.GetString("StartStation");
            entity.EndStation = dr.GetString("EndStation");
            entity.SCardNum = dr.GetString("SCardNum");
            entity.SName = dr.GetString("SName");
            entity.SPhone = dr.GetString("SPhone");
            // Money columns such as Carriage, SHFValue, BFValue and XXFValue are read as decimal
            // rather than floating point, so amounts keep exact fractions.
            entity.Carriage = dr.GetDecimal("Carriage");
            entity.SHFValue = dr.GetDecimal("SHFValue");
            entity.BFValue = dr.GetDecimal("BFValue");
            entity.OperDate = dr.GetDateTime("OperDate");
            entity.DownState = dr.GetString("DownState");
            entity.DownMemo = dr.GetString("DownMemo");
            // FreightNum is a piece count and is read as an integer, unlike the decimal fee
            // columns around it.
            entity.FreightNum = dr.GetInt32("FreightNum");
            entity.XXFValue = dr.GetDecimal("XXFValue");
            return entity;
        }

        /// <summary>
        /// ID is left out because it is the key column. DPkid must be set by the caller before
        /// insert.
        /// </summary>
        protected override Hashtable GetHashByEntity(MonthDownDetailInfo obj)
        {
            MonthDownDetailInfo model = obj;
            Hashtable ht = new Hashtable();
            // Hashtable.Add throws on a duplicate key, so each column name may appear only once in
            // this list.
            ht.Add("DPkid", model.DPkid);
            ht.Add("SendDate", model.SendDate);
            ht.Add("BillID", model.BillID);
            ht.Add("BillCode", model.BillCode);
            ht.Add("StartStation", model.StartStation);
            ht.Add("EndStation", model.EndStation);
            ht.Add("SCardNum", model.SCardNum);
            ht.Add("SName", model.SName);
            ht.Add("SPhone", model.SPhone);
            ht.Add("Carriage", model.Carriage);
            ht.Add("SHFValue", model.SHFValue);
            ht.Add("BFValue", model.BFValue);
            ht.Add("OperDate", model.OperDate);
            ht.Add("DownState", model.DownState);
            ht.Add("DownMemo", model.DownMemo);
            ht.Add("FreightNum", model.FreightNum);
            ht.Add("XXFValue", model.XXFValue);
            return ht;
        }
        /// <summary>
        /// 获取 列名称别名对应的字典 （用于Excel导出数据列中文化）
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys here are the same column names used in the hash, and Dictionary.Add would throw
            // on a repeated one.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // ID gets no caption in this list, while DPkid, the link to the statement header,
            // does.
            dict.Add("DPkid", "月结单pkid");
            dict.Add("SendDate", "发货日期");
            dict.Add("BillID", "票号");
            dict.Add("BillCode", "货号");
            dict.Add("StartStation", "起运站");
            dict.Add("EndStation", "到达站");
            dict.Add("SCardNum", "会员卡");
            dict.Add("SName", "发货人");
            dict.Add("SPhone", "发货人电话");
            dict.Add("Carriage", "运费");
            dict.Add("SHFValue", "送货费");
            dict.Add("BFValue", "保费");
            dict.Add("OperDate", "操作日期");
            dict.Add("DownState", "下载状态");
            dict.Add("DownMemo", "下载备注");
            dict.Add("FreightNum", "件数");
            dict.Add("XXFValue", "短途费");
            return dict;
        }
    }
}
