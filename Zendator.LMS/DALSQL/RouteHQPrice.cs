/*
 * Maps rows of TFin_RouteHQPrice to RouteHQPriceInfo entities and back for the shared base
 * data-access class. DataReaderToEntity turns each result row into an entity, GetHashByEntity
 * turns an entity into a column-to-value table for inserts and updates, and GetColumnNameAlias
 * supplies the display labels. All three name the same columns, so adding, renaming or dropping a
 * column means changing every list together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
     /// <summary>
     /// Data access for TFin_RouteHQPrice, keyed on ID; one row holds the headquarters prices for
     /// one start and end station pair.
     /// </summary>
     public class RouteHQPrice : BaseDALSQL<RouteHQPriceInfo>, IRouteHQPrice
     {
        /// <summary>
        /// Every get builds a new object, so two reads of Instance never share state.
        /// </summary>
        public static RouteHQPrice Instance
        {
            get
            {
                return new RouteHQPrice();
            }
        }
        public RouteHQPrice()
            : base("TFin_RouteHQPrice", "ID")
        {
        }

        /// <summary>
        /// DelTime and AuditTime are read like the other dates, so the reader decides what a null
        /// becomes in those columns.
        /// </summary>
        protected override RouteHQPriceInfo DataReaderToEntity(IDataReader dataReader)
        {
            RouteHQPriceInfo info = new RouteHQPriceInfo();
            // The wrapper looks values up by column name, so the order of the reads below does not
            // matter; a column missing from the query fails at its lookup.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.SStation = reader.GetString("SStation");
            info.EStation = reader.GetString("EStation");
            info.Status = reader.GetString("Status");
            // MFee, the prices and both ratios are read as decimals, so stored amounts keep their
            // exact values.
            info.MFee = reader.GetDecimal("MFee");
            info.StartPrice = reader.GetDecimal("StartPrice");
            info.WeightPrice = reader.GetDecimal("WeightPrice");
            info.BulkPrice = reader.GetDecimal("BulkPrice");
            info.AddOper = reader.GetString("AddOper");
            info.AddTime = reader.GetDateTime("AddTime");
            info.DelOper = reader.GetString("DelOper");
            info.DelTime = reader.GetDateTime("DelTime");
            info.UnloadStartPrice = reader.GetDecimal("UnloadStartPrice");
            info.UnloadWeightPrice = reader.GetDecimal("UnloadWeightPrice");
            info.ECorpRatio = reader.GetDecimal("ECorpRatio");
            // IsSubCityAllNoAudit is read as text rather than a bool, so callers compare it as a
            // string.
            info.IsSubCityAllNoAudit = reader.GetString("IsSubCityAllNoAudit");
            info.AuditOper = reader.GetString("AuditOper");
            info.AuditTime = reader.GetDateTime("AuditTime");
            info.SCorpRatio = reader.GetDecimal("SCorpRatio");
            info.StartWeight = reader.GetDecimal("StartWeight");
            info.StartBulk = reader.GetDecimal("StartBulk");
            return info;
        }

        /// <summary>
        /// All twenty columns except ID are written, so an update overwrites every price, ratio and
        /// audit field with the entity's values.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(RouteHQPriceInfo obj)
        {
            RouteHQPriceInfo info = obj;
            // A Hashtable keeps no order, so the order of the Add calls has no effect on the
            // statement the base class builds.
            Hashtable ht = new Hashtable();
            // Adding the same key twice throws ArgumentException, so each column may appear only
            // once in this table.
            ht.Add("SStation", info.SStation);
            ht.Add("EStation", info.EStation);
            ht.Add("Status", info.Status);
            ht.Add("MFee", info.MFee);
            ht.Add("StartPrice", info.StartPrice);
            ht.Add("WeightPrice", info.WeightPrice);
            ht.Add("BulkPrice", info.BulkPrice);
            ht.Add("AddOper", info.AddOper);
            ht.Add("AddTime", info.AddTime);
            ht.Add("DelOper", info.DelOper);
            // DelTime and AuditTime are written whatever they hold, so an update also rewrites the
            // delete and audit stamps.
            ht.Add("DelTime", info.DelTime);
            ht.Add("UnloadStartPrice", info.UnloadStartPrice);
            ht.Add("UnloadWeightPrice", info.UnloadWeightPrice);
            ht.Add("ECorpRatio", info.ECorpRatio);
            ht.Add("IsSubCityAllNoAudit", info.IsSubCityAllNoAudit);
            ht.Add("AuditOper", info.AuditOper);
            ht.Add("AuditTime", info.AuditTime);
            ht.Add("SCorpRatio", info.SCorpRatio);
            ht.Add("StartWeight", info.StartWeight);
            ht.Add("StartBulk", info.StartBulk);
            return ht;
        }
        
        /// <summary>
        /// SCorpRatio is the company share of the front section and ECorpRatio that of the rear
        /// section, as the labels state.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add also throws on a duplicate key, so each column can have just one
            // label.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("SStation","起运网点");
            list.Add("EStation","到达网点");
            // The label spells out that Status holds the text 1 for valid and 0 for invalid.
            list.Add("Status","状态(1有效，0无效)");
            list.Add("MFee","管理费");
            list.Add("StartPrice","起步价");
            list.Add("WeightPrice","公斤价格");
            list.Add("BulkPrice","每方价格");
            list.Add("AddOper","添加人");
            list.Add("AddTime","添加时间");
            list.Add("DelOper","删除人");
            list.Add("DelTime","删除时间");
            list.Add("UnloadStartPrice","卸车费起步价");
            list.Add("UnloadWeightPrice","卸车费重量单价");
            list.Add("ECorpRatio","公司提后段比例");
            // This label applies to the flag read as text in DataReaderToEntity.
            list.Add("IsSubCityAllNoAudit","到达网点下转网点全部支持免申请");
            list.Add("AuditOper","审核人");
            list.Add("AuditTime","审核时间");
            list.Add("SCorpRatio","公司提前段比例");
            list.Add("StartWeight","起步重量");
            list.Add("StartBulk","起步方量");
            return list;
        }
    }
}
