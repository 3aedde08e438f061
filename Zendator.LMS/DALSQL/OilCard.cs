/*
 * Maps TT_OilCard rows to OilCardInfo objects and back, with ID as the key column, on top of
 * BaseDALSQL's generic data access. DataReaderToEntity copies each named column into a new entity.
 * GetHashByEntity does the reverse and builds a column-to-value table for writes.
 * GetColumnNameAlias supplies the column labels used for Excel export. The constructor gives the
 * base class the table and key names, so the column names used in the two mapping methods must
 * exist in that table.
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
    /// <summary>
    /// Data access for TT_OilCard fuel card records, keyed on ID.
    /// </summary>
    public class OilCard : BaseDALSQL<OilCardInfo>, IOilCard
    {
        /// <summary>
        /// Each access builds a new instance, so no state is shared between callers.
        /// </summary>
        public static OilCard Instance
        {
            get { return new OilCard(); }
        }

        /// <summary>
        /// The table name and key column passed here must agree with the column names below. The
        /// key appears only on the read side and is never placed in the write hashtable.
        /// </summary>
        public OilCard()
            : base("TT_OilCard", "ID")
        { }

        /// <summary>
        /// State, IsMileage and IsIntegral are read as integers. Balance and points are read as
        /// decimals.
        /// </summary>
        protected override OilCardInfo DataReaderToEntity(IDataReader dataReader)
        {
            OilCardInfo entity = new OilCardInfo();
            // SmartDataReader fetches every field by column name, so the order of columns in the
            // underlying query does not matter. Each name below must be present in the result set.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.StationId = dr.GetString("StationId");
            entity.OilCard = dr.GetString("OilCard");
            entity.TruckCard = dr.GetString("TruckCard");
            entity.Recorder = dr.GetString("Recorder");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Remark = dr.GetString("Remark");
            entity.State = dr.GetInt32("State");
            entity.Cost = dr.GetDecimal("Cost");
            entity.StopPerson = dr.GetString("StopPerson");
            entity.StopTime = dr.GetDateTime("StopTime");
            entity.StopRemark = dr.GetString("StopRemark");
            entity.IsMileage = dr.GetInt32("IsMileage");

            entity.OilCardID = dr.GetString("OilCardID");
            entity.CardType = dr.GetString("CardType");
            entity.OilCardBalance = dr.GetDecimal("OilCardBalance");
            entity.Integral = dr.GetDecimal("Integral");
            // The three integer flags are read as Int32 values rather than bool. A column type
            // that does not fit that read fails here, not later.
            entity.IsIntegral = dr.GetInt32("IsIntegral");
            return entity;
        }

        /// <summary>
        /// ID is left out because it is the key column. The stop fields are written on every save,
        /// together with the rest.
        /// </summary>
        protected override Hashtable GetHashByEntity(OilCardInfo obj)
        {
            OilCardInfo model = obj;
            // Keys are the exact TT_OilCard column names. Hashtable.Add throws on a repeated key,
            // so each column can be listed only once.
            Hashtable ht = new Hashtable();
            ht.Add("StationId", model.StationId);
            ht.Add("OilCard", model.OilCard);
            ht.Add("TruckCard", model.TruckCard);
            ht.Add("Recorder", model.Recorder);
            ht.Add("CreateTime", model.CreateTime);
            ht.Add("Remark", model.Remark);
            ht.Add("State", model.State);
            ht.Add("Cost", model.Cost);
            ht.Add("StopPerson", model.StopPerson);
            ht.Add("StopTime", model.StopTime);
            ht.Add("StopRemark", model.StopRemark);
            ht.Add("IsMileage", model.IsMileage);
            ht.Add("OilCardID", model.OilCardID);
            ht.Add("CardType", model.CardType);
            ht.Add("OilCardBalance", model.OilCardBalance);
            ht.Add("Integral", model.Integral);
            ht.Add("IsIntegral", model.IsIntegral);
            return ht;
        }
        /// <summary>
        /// 获取 列名称别名对应的字典 （用于Excel导出数据列中文化）
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are the export labels shown to users.
            // Dictionary.Add throws on a repeated key, so each column may appear once.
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
            dict.Add("OilCardID", "油卡串号");
            dict.Add("CardType", "油卡类型");
            dict.Add("OilCardBalance", "卡内余额");
            dict.Add("Integral", "卡内积分");
            return dict;
        }
    }
}
