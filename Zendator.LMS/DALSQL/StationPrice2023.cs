/*
 * Reads and writes station price records in the table TFin_StationPrice2023, and bulk-imports
 * price sheets from a DataTable into that table or into two related tables. StationPrice2023 plugs
 * into the generic BaseDALSQL base by naming the table and key, and by overriding three mapping
 * hooks: row to entity, entity to column hashtable, and column to display label. ImportWDCB2023
 * runs every row of a sheet inside one transaction. For each row it looks up an existing record by
 * key columns, then inserts or updates it with SQL text assembled from the sheet's cells in column
 * order. The whole import commits or rolls back as one unit. GetStationPrice2023 builds a filtered
 * query joined to TM_CityList for listing prices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{

    /// <summary>
    /// Data access class for TFin_StationPrice2023, using "ID" as the key column handed to the base
    /// constructor. Besides the base CRUD hooks it adds the sheet import and the filtered price
    /// listing.
    /// </summary>
    public class StationPrice2023 : BaseDALSQL<StationPrice2023Info>, IStationPrice2023
    {
        /// <summary>
        /// TFin_StationPrice2023唯一实例
        /// </summary>
        public static StationPrice2023 Instance
        {
            get
            {
                // Each read of Instance constructs a new object, so callers never share one object
                // or its state through this property.
                return new StationPrice2023();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public StationPrice2023()
            :base("TFin_StationPrice2023", "ID")
        {
        }
        /// <summary>
        /// Copies one reader row into a new StationPrice2023Info, reading each column by name
        /// through SmartDataReader. Database column names and property names differ for the S_HQM_,
        /// E_HQM_ and E_CorpR_ groups, so any new column must be added here and in GetHashByEntity.
        /// </summary>
        protected override StationPrice2023Info DataReaderToEntity(IDataReader dataReader)
        {
            StationPrice2023Info entity= new StationPrice2023Info();
            SmartDataReader smartDR=new SmartDataReader(dataReader);
			
            // StartPrice, XJNumber and the integer audit state are read as Int32. The weight and
            // bulk price tiers are read as strings, and the per-kg cost columns as decimals.
            entity.ID = smartDR.GetInt32("ID");
            entity.EndStation = smartDR.GetString("EndStation");
            entity.SubCityName = smartDR.GetString("SubCityName");
            entity.StationType = smartDR.GetString("StationType");
            entity.StartPrice = smartDR.GetInt32("StartPrice");
            entity.XJcost = smartDR.GetDecimal("XJcost");
            entity.XJNumber = smartDR.GetInt32("XJNumber");
            entity.FreightNumPrice = smartDR.GetDecimal("FreightNumPrice");
            entity.OperName = smartDR.GetString("OperName");
            entity.OperDate = smartDR.GetDateTime("OperDate");
            entity.WeightPrice_100 = smartDR.GetString("WeightPrice_100");
            entity.WeightPrice_101 = smartDR.GetString("WeightPrice_101");
            entity.WeightPrice_200 = smartDR.GetString("WeightPrice_200");
            entity.WeightPrice_201 = smartDR.GetString("WeightPrice_201");
            entity.WeightPrice_300 = smartDR.GetString("WeightPrice_300");
            entity.WeightPrice_301 = smartDR.GetString("WeightPrice_301");
            entity.WeightPrice_400 = smartDR.GetString("WeightPrice_400");
            entity.WeightPrice_401 = smartDR.GetString("WeightPrice_401");
            entity.WeightPrice_500 = smartDR.GetString("WeightPrice_500");
            entity.WeightPrice_501 = smartDR.GetString("WeightPrice_501");
            entity.WeightPrice_600 = smartDR.GetString("WeightPrice_600");
            entity.WeightPrice_601 = smartDR.GetString("WeightPrice_601");
            entity.WeightPrice_700 = smartDR.GetString("WeightPrice_700");
            entity.WeightPrice_701 = smartDR.GetString("WeightPrice_701");
            entity.WeightPrice_800 = smartDR.GetString("WeightPrice_800");
            entity.WeightPrice_801 = smartDR.GetString("WeightPrice_801");
            entity.WeightPrice_900 = smartDR.GetString("WeightPrice_900");
            entity.WeightPrice_901 = smartDR.GetString("WeightPrice_901");
            entity.WeightPrice_1000 = smartDR.GetString("WeightPrice_1000");
            entity.WeightPrice_1001 = smartDR.GetString("WeightPrice_1001");
            entity.WBRatio = smartDR.GetString("WBRatio");
            entity.HQOperName = smartDR.GetString("HQOperName");
            entity.HQOperDate = smartDR.GetDateTime("HQOperDate");
            // Column S_HQM_0 feeds property SHqm0; the same underscore-free naming applies through
            // SHqm1000 and the EHqm group below.
            entity.SHqm0 = smartDR.GetString("S_HQM_0");
            entity.SHqm100 = smartDR.GetString("S_HQM_100");
            entity.SHqm200 = smartDR.GetString("S_HQM_200");
            entity.SHqm300 = smartDR.GetString("S_HQM_300");
            entity.SHqm400 = smartDR.GetString("S_HQM_400");
            entity.SHqm500 = smartDR.GetString("S_HQM_500");
            entity.SHqm600 = smartDR.GetString("S_HQM_600");
            entity.SHqm700 = smartDR.GetString("S_HQM_700");
            entity.SHqm800 = smartDR.GetString("S_HQM_800");
            entity.SHqm900 = smartDR.GetString("S_HQM_900");
            entity.SHqm1000 = smartDR.GetString("S_HQM_1000");
            entity.EHqm0 = smartDR.GetString("E_HQM_0");
            entity.EHqm100 = smartDR.GetString("E_HQM_100");
            entity.EHqm200 = smartDR.GetString("E_HQM_200");
            entity.EHqm300 = smartDR.GetString("E_HQM_300");
            entity.EHqm400 = smartDR.GetString("E_HQM_400");
            entity.EHqm500 = smartDR.GetString("E_HQM_500");
            entity.EHqm600 = smartDR.GetString("E_HQM_600");
            entity.EHqm700 = smartDR.GetString("E_HQM_700");
            entity.EHqm800 = smartDR.GetString("E_HQM_800");
            entity.EHqm900 = smartDR.GetString("E_HQM_900");
            entity.EHqm1000 = smartDR.GetString("E_HQM_1000");
            entity.E_CorpR_0 = smartDR.GetString("E_CorpR_0");
            entity.E_CorpR_100 = smartDR.GetString("E_CorpR_100");
            entity.E_CorpR_200 = smartDR.GetString("E_CorpR_200");
            entity.E_CorpR_300 = smartDR.GetString("E_CorpR_300");
            entity.E_CorpR_400 = smartDR.GetString("E_CorpR_400");
            entity.E_CorpR_500 = smartDR.GetString("E_CorpR_500");
            entity.E_CorpR_600 = smartDR.GetString("E_CorpR_600");
            entity.E_CorpR_700 = smartDR.GetString("E_CorpR_700");
            entity.E_CorpR_800 = smartDR.GetString("E_CorpR_800");
            entity.E_CorpR_900 = smartDR.GetString("E_CorpR_900");
            entity.E_CorpR_1000 = smartDR.GetString("E_CorpR_1000");
            entity.HQUnloadSPriceKG = smartDR.GetDecimal("HQUnloadSPriceKG");
            entity.HQUnloadFeeKG = smartDR.GetDecimal("HQUnloadFeeKG");
            entity.HQLoadSPriceKG = smartDR.GetDecimal("HQLoadSPriceKG");
            entity.HQLoadFeeKG = smartDR.GetDecimal("HQLoadFeeKG");
			// HQCostAuditState is the field the "hq" import resets to 0 after each update.
			entity.HQCostAuditState = smartDR.GetInt32("HQCostAuditState");
            entity.AuditCostDate = smartDR.GetDateTime("AuditCostDate");
            entity.AuditCostOper = smartDR.GetString("AuditCostOper");
            entity.BulkPrice_1 = smartDR.GetString("BulkPrice_1");
            entity.BulkPrice_2 = smartDR.GetString("BulkPrice_2");
            entity.BulkPrice_3 = smartDR.GetString("BulkPrice_3");
            entity.BulkPrice_4 = smartDR.GetString("BulkPrice_4");
            entity.BulkPrice_5 = smartDR.GetString("BulkPrice_5");
            entity.BulkPrice_6 = smartDR.GetString("BulkPrice_6");
            entity.BulkPrice_7 = smartDR.GetString("BulkPrice_7");
            entity.BulkPrice_8 = smartDR.GetString("BulkPrice_8");
            entity.BulkPrice_9 = smartDR.GetString("BulkPrice_9");
            entity.BulkPrice_10 = smartDR.GetString("BulkPrice_10");
			
            return entity;
        }
        /// <summary>
        /// Builds the column-name to value map used for writes. Keys are database column names (for
        /// example "S_HQM_0", not "SHqm0"). ID is not added, so the key column is never among the
        /// written values.
        /// </summary>
        protected override Hashtable GetHashByEntity(StationPrice2023Info obj)
        {
            StationPrice2023Info entity =  obj;
            Hashtable ht = new Hashtable();
			
			ht.Add("EndStation", entity.EndStation);
			ht.Add("SubCityName", entity.SubCityName);
			ht.Add("StationType", entity.StationType);
			ht.Add("StartPrice", entity.StartPrice);
			ht.Add("XJcost", entity.XJcost);
			ht.Add("XJNumber", entity.XJNumber);
			ht.Add("FreightNumPrice", entity.FreightNumPrice);
			ht.Add("OperName", entity.OperName);
			ht.Add("OperDate", entity.OperDate);
			ht.Add("WeightPrice_100", entity.WeightPrice_100);
			ht.Add("WeightPrice_101", entity.WeightPrice_101);
			ht.Add("WeightPrice_200", entity.WeightPrice_200);
			ht.Add("WeightPrice_201", entity.WeightPrice_201);
			ht.Add("WeightPrice_300", entity.WeightPrice_300);
			ht.Add("WeightPrice_301", entity.WeightPrice_301);
			ht.Add("WeightPrice_400", entity.WeightPrice_400);
			ht.Add("WeightPrice_401", entity.WeightPrice_401);
			ht.Add("WeightPrice_500", entity.WeightPrice_500);
			ht.Add("WeightPrice_501", entity.WeightPrice_501);
			ht.Add("WeightPrice_600", entity.WeightPrice_600);
			ht.Add("WeightPrice_601", entity.WeightPrice_601);
			ht.Add("WeightPrice_700", entity.WeightPrice_700);
			ht.Add("WeightPrice_701", entity.WeightPrice_701);
			ht.Add("WeightPrice_800", entity.WeightPrice_800);
			ht.Add("WeightPrice_801", entity.WeightPrice_801);
			ht.Add("WeightPrice_900", entity.WeightPrice_900);
			ht.Add("WeightPrice_901", entity.WeightPrice_901);
			ht.Add("WeightPrice_1000", entity.WeightPrice_1000);
			ht.Add("WeightPrice_1001", entity.WeightPrice_1001);
			ht.Add("WBRatio", entity.WBRatio);
			ht.Add("HQOperName", entity.HQOperName);
			ht.Add("HQOperDate", entity.HQOperDate);
			// Keys here follow the database spelling, matching the names read in
			// DataReaderToEntity.
			ht.Add("S_HQM_0", entity.SHqm0);
			ht.Add("S_HQM_100", entity.SHqm100);
			ht.Add("S_HQM_200", entity.SHqm200);
			ht.Add("S_HQM_300", entity.SHqm300);
			ht.Add("S_HQM_400", entity.SHqm400);
			ht.Add("S_HQM_500", entity.SHqm500);
			ht.Add("S_HQM_600", entity.SHqm600);
			ht.Add("S_HQM_700", entity.SHqm700);
			ht.Add("S_HQM_800", entity.SHqm800);
			ht.Add("S_HQM_900", entity.SHqm900);
			ht.Add("S_HQM_1000", entity.SHqm1000);
			ht.Add("E_HQM_0", entity.EHqm0);
			ht.Add("E_HQM_100", entity.EHqm100);
			ht.Add("E_HQM_200", entity.EHqm200);
			ht.Add("E_HQM_300", entity.EHqm300);
			ht.Add("E_HQM_400", entity.EHqm400);
			ht.Add("E_HQM_500", entity.EHqm500);
			ht.Add("E_HQM_600", entity.EHqm600);
			ht.Add("E_HQM_700", entity.EHqm700);
			ht.Add("E_HQM_800", entity.EHqm800);
			ht.Add("E_HQM_900", entity.EHqm900);
			ht.Add("E_HQM_1000", entity.EHqm1000);
			ht.Add("E_CorpR_0", entity.E_CorpR_0);
			ht.Add("E_CorpR_100", entity.E_CorpR_100);
			ht.Add("E_CorpR_200", entity.E_CorpR_200);
			ht.Add("E_CorpR_300", entity.E_CorpR_300);
			ht.Add("E_CorpR_400", entity.E_CorpR_400);
			ht.Add("E_CorpR_500", entity.E_CorpR_500);
			ht.Add("E_CorpR_600", entity.E_CorpR_600);
			ht.Add("E_CorpR_700", entity.E_CorpR_700);
			ht.Add("E_CorpR_800", entity.E_CorpR_800);
			ht.Add("E_CorpR_900", entity.E_CorpR_900);
			ht.Add("E_CorpR_1000", entity.E_CorpR_1000);
            // The four per-kg cost fields are decimals and go into the hashtable as decimal
            // values, not strings.
            ht.Add("HQUnloadSPriceKG", entity.HQUnloadSPriceKG);
			ht.Add("HQUnloadFeeKG", entity.HQUnloadFeeKG);
			ht.Add("HQLoadSPriceKG", entity.HQLoadSPriceKG);
			ht.Add("HQLoadFeeKG", entity.HQLoadFeeKG);
			ht.Add("HQCostAuditState", entity.HQCostAuditState);
			ht.Add("AuditCostDate", entity.AuditCostDate);
			ht.Add("AuditCostOper", entity.AuditCostOper);
			ht.Add("BulkPrice_1", entity.BulkPrice_1);
			ht.Add("BulkPrice_2", entity.BulkPrice_2);
			ht.Add("BulkPrice_3", entity.BulkPrice_3);
			ht.Add("BulkPrice_4", entity.BulkPrice_4);
			ht.Add("BulkPrice_5", entity.BulkPrice_5);
			ht.Add("BulkPrice_6", entity.BulkPrice_6);
			ht.Add("BulkPrice_7", entity.BulkPrice_7);
			ht.Add("BulkPrice_8", entity.BulkPrice_8);
			ht.Add("BulkPrice_9", entity.BulkPrice_9);
			ht.Add("BulkPrice_10", entity.BulkPrice_10);
			
            return ht;
        }
        /// <summary>
        /// Maps names to display labels. For the SHqm, EHqm and E_CorpR groups the keys are
        /// property-style names and the labels are empty strings.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dir = new Dictionary<string, string>();
			dir.Add("EndStation", "到达站");
			dir.Add("SubCityName", "到达网点");
			// StationType holds 0 or 1; the import derives that value from whether the 到达站 cell is
			// blank.
			dir.Add("StationType", "网点类型，0直达，1中转");
			dir.Add("StartPrice", "起步价");
			dir.Add("XJcost", "续件费");
			dir.Add("XJNumber", "续件量");
			dir.Add("FreightNumPrice", "单件报价");
			dir.Add("OperName", "操作人");
			dir.Add("OperDate", "操作时间");
			dir.Add("WeightPrice_100", "100Kg以下价格");
			dir.Add("WeightPrice_101", "101Kg价格");
			dir.Add("WeightPrice_200", "200Kg价格");
			dir.Add("WeightPrice_201", "201Kg价格");
			dir.Add("WeightPrice_300", "300Kg价格");
			dir.Add("WeightPrice_301", "301Kg价格");
			dir.Add("WeightPrice_400", "400Kg价格");
			dir.Add("WeightPrice_401", "401Kg价格");
			dir.Add("WeightPrice_500", "500Kg价格");
			dir.Add("WeightPrice_501", "501Kg价格");
			dir.Add("WeightPrice_600", "600Kg价格");
			dir.Add("WeightPrice_601", "601Kg价格");
			dir.Add("WeightPrice_700", "700Kg价格");
			dir.Add("WeightPrice_701", "701Kg价格");
			dir.Add("WeightPrice_800", "800Kg价格");
			dir.Add("WeightPrice_801", "801Kg价格");
			dir.Add("WeightPrice_900", "900Kg价格");
			dir.Add("WeightPrice_901", "901Kg价格");
			dir.Add("WeightPrice_1000", "1000Kg价格");
			dir.Add("WeightPrice_1001", "1001Kg以上价格");
			dir.Add("WBRatio", "重抛比值");
			dir.Add("HQOperName", "操作人");
			dir.Add("HQOperDate", "操作时间");
			// Empty labels for the SHqm and EHqm tiers; these keys use property names, unlike the
			// hashtable keys.
			dir.Add("SHqm0", "");
			dir.Add("SHqm100", "");
			dir.Add("SHqm200", "");
			dir.Add("SHqm300", "");
			dir.Add("SHqm400", "");
			dir.Add("SHqm500", "");
			dir.Add("SHqm600", "");
			dir.Add("SHqm700", "");
			dir.Add("SHqm800", "");
			dir.Add("SHqm900", "");
			dir.Add("SHqm1000", "");
			dir.Add("EHqm0", "");
			dir.Add("EHqm100", "");
			dir.Add("EHqm200", "");
			dir.Add("EHqm300", "");
			dir.Add("EHqm400", "");
			dir.Add("EHqm500", "");
			dir.Add("EHqm600", "");
			dir.Add("EHqm700", "");
			dir.Add("EHqm800", "");
			dir.Add("EHqm900", "");
			dir.Add("EHqm1000", "");
			dir.Add("E_CorpR_0", "");
			dir.Add("E_CorpR_100", "");
			dir.Add("E_CorpR_200", "");
			dir.Add("E_CorpR_300", "");
			dir.Add("E_CorpR_400", "");
			dir.Add("E_CorpR_500", "");
			dir.Add("E_CorpR_600", "");
			dir.Add("E_CorpR_700", "");
			dir.Add("E_CorpR_800", "");
			dir.Add("E_CorpR_900", "");
			dir.Add("E_CorpR_1000", "");
            dir.Add("HQUnloadSPriceKG", "分拨卸车费重量成本起步价");
			dir.Add("HQUnloadFeeKG", "分拨卸车费成本");
			dir.Add("HQLoadSPriceKG", "分拨装车费重量成本起步价");
			dir.Add("HQLoadFeeKG", "分拨装车费成本");
			// Per this label, the audit state takes the values -1, 0 and 1.
			dir.Add("HQCostAuditState", "分拨成本审核状态(-1未录入，0未审核，1已审核)");
			dir.Add("AuditCostDate", "成本审核日期");
			dir.Add("AuditCostOper", "成本审核人");
			dir.Add("BulkPrice_1", "方量阶段1");
			dir.Add("BulkPrice_2", "方量阶段2");
			dir.Add("BulkPrice_3", "方量阶段3");
			dir.Add("BulkPrice_4", "方量阶段4");
			dir.Add("BulkPrice_5", "方量阶段5");
			dir.Add("BulkPrice_6", "方量阶段6");
			dir.Add("BulkPrice_7", "方量阶段7");
			dir.Add("BulkPrice_8", "方量阶段8");
			dir.Add("BulkPrice_9", "方量阶段9");
			dir.Add("BulkPrice_10", "方量阶段10");
			
            return dir;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, and turns
            // null into an empty string. Example: a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

    /// <summary>
    /// 导入网点报价表
    /// </summary>
    /// <returns>返回空字符串成功，否则返回错误原因</returns>
        public string ImportWDCB2023(DataTable dt, string userName,string type)
        {
            #region 导入成本2023
            // The transaction is opened before the try block, so every lookup, insert and update
            // in any branch runs on it. A single failing row rolls back all rows of the sheet.
            DbTransaction trans = this.CreateTransaction();
            try
            {
                //获取数据库时间
                DateTime dtnow = this.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

                // Column list for inserts into TFin_StationPrice2023. Values are appended in
                // DataTable column order, so the sheet's first three columns must line up with
                // EndStation, StationType and SubCityName. The price columns must then follow this
                // exact order.
                string str_field = "EndStation,StationType,SubCityName,StartPrice,XJCost,XJNumber,FreightNumPrice";
                // The embedded line breaks sit between column names, where SQL treats them as
                // whitespace.
                str_field += ",WeightPrice_100,WeightPrice_101,WeightPrice_200,WeightPrice_201,WeightPrice_300,WeightPrice_301,WeightPrice_400,\r\n" +
                    "WeightPrice_401,WeightPrice_500,WeightPrice_501,WeightPrice_600,WeightPrice_601,WeightPrice_700,WeightPrice_701,\r\n" +
                    "WeightPrice_800,WeightPrice_801,WeightPrice_900,WeightPrice_901,WeightPrice_1000,WeightPrice_1001,WBRatio,BulkPrice_1,BulkPrice_2,BulkPrice_3,BulkPrice_4,BulkPrice_5,BulkPrice_6,BulkPrice_7,BulkPrice_8,BulkPrice_9,BulkPrice_10";
                // OperName and OperDate come last because the insert code appends the user and
                // timestamp after all sheet cells.
                str_field += ",OperName,OperDate";
                string sql = "";
                // Captured before any branch; the "kdy" and "router" branches recount it after
                // they remove columns.
                int col_num = dt.Columns.Count;
                // An empty type imports station prices. "hq" updates the hub cost tiers, "kdy"
                // imports biller prices into TFin_StationFillManPrice2023, and "router" imports
                // route prices into TFin_StationPriceRouter2023. Any other value writes nothing
                // and still commits and returns "".
                if (type == "")
                {
                    // Update column names indexed by j - 3, which assumes the three key columns
                    // occupy positions 0 to 2. The array has 35 entries: 4 base fields, 20 weight
                    // tiers, WBRatio and 10 bulk tiers. So j = 3 maps to StartPrice and j = 37 to
                    // BulkPrice_10, giving 38 sheet columns in all.
                    string[] strFields = {"StartPrice","XJCost","XJNumber","FreightNumPrice"
                        ,"WeightPrice_100","WeightPrice_101","WeightPrice_200","WeightPrice_201","WeightPrice_300","WeightPrice_301","WeightPrice_400","WeightPrice_401",
                    "WeightPrice_500","WeightPrice_501","WeightPrice_600","WeightPrice_601","WeightPrice_700","WeightPrice_701",
                    "WeightPrice_800","WeightPrice_801","WeightPrice_900","WeightPrice_901","WeightPrice_1000","WeightPrice_1001","WBRatio","BulkPrice_1","BulkPrice_2","BulkPrice_3","BulkPrice_4","BulkPrice_5","BulkPrice_6","BulkPrice_7","BulkPrice_8","BulkPrice_9","BulkPrice_10"};

                    // Each row is matched on EndStation from 网点编码 and on SubCityName from the
                    // trimmed 到达站 cell.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sql = "select ID from TFin_StationPrice2023 where EndStation='" + SqlText(dt.Rows[i]["网点编码"].ToString()) + "' and SubCityName='" + SqlText(dt.Rows[i]["到达站"].ToString().Trim()) + "'";
                        DataTable idtb = this.SqlTable(sql, trans);
                        // A key that matches more than one record throws, which rolls back the
                        // whole import.
                        if (idtb.Rows.Count > 1) throw new Exception("错误");
                        // No match: insert a new record, producing one value per sheet column plus
                        // the user and timestamp.
                        if (idtb.Rows.Count == 0)
                        {
                            sql = "insert into TFin_StationPrice2023 (" + str_field + ") values (";
                            for (int j = 0; j < col_num; j++)
                            {
                                // The 到达网点 cell's own text is not used. StationType is written as
                                // "1" when 到达站 is non-blank and as "0" when it is blank.
                                if (dt.Columns[j].ColumnName == "到达网点")
                                {
                                    sql = sql + "'" + (dt.Rows[i]["到达站"].ToString().Trim() == "" ? "0" : "1") + "',";
                                }
                                else
                                {
                                    // Key cells are copied as given, without the blank-to-zero
                                    // substitution applied to price cells.
                                    if (dt.Columns[j].ColumnName == "网点编码" || dt.Columns[j].ColumnName == "到达站")
                                    {
                                        sql = sql + "'" + SqlText(dt.Rows[i][j].ToString())  + "',";
                                    }
                                    else
                                    {
                                        // A blank or whitespace-only price cell is stored as '0'.
                                        // Otherwise the original untrimmed text is stored.
                                        // Example: "  " becomes '0' and " 12" stays " 12".
                                        sql = sql + "'" + SqlText(dt.Rows[i][j].ToString().Trim() == "" ? "0" : dt.Rows[i][j].ToString()) + "',";
                                    }
                                }
                            }
                            // dtnow is formatted with DateTime.ToString, so the literal follows
                            // the current culture's date format.
                            sql = sql + "'" + SqlText(userName) + "','" + dtnow.ToString() + "')";
                            int returnValue = this.SqlExecute(sql, trans);
                            // Zero affected rows is treated as failure and aborts the import
                            // through the catch block.
                            if (returnValue <= 0)
                            {
                                // Messages use 1-based row numbers, so the first data row is
                                // reported as row 1.
                                throw new Exception("第" + (i + 1) + "行insert错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                            }
                        }
                        else
                        {
                            // Exactly one match: update it in place by ID.
                            if (idtb.Rows.Count == 1)
                            {
                                sql = "update TFin_StationPrice2023 set ";
                                for (int j = 0; j < col_num; j++)
                                {
                                    // Key columns are skipped, so only price columns reach the
                                    // strFields[j - 3] lookup.
                                    if (dt.Columns[j].ColumnName == "到达网点" || dt.Columns[j].ColumnName == "网点编码" || dt.Columns[j].ColumnName == "到达站") continue;
                                    // Unlike the insert path, blank cells are written as empty
                                    // strings, not '0'.
                                    sql = sql + strFields[j - 3] + "='" + SqlText(dt.Rows[i][j].ToString()) + "',";
                                }
                                sql = sql + "OperName='" + SqlText(userName) + "',OperDate='" + dtnow.ToString() + "'";
                                // The ID comes from the lookup above, so only the matched record
                                // is changed.
                                sql = sql + " where ID=" + idtb.Rows[0]["ID"].ToString();
                                int returnValue = this.SqlExecute(sql, trans);
                                if (returnValue <= 0)
                                {
                                    throw new Exception("第" + (i + 1) + "行update错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                                }
                            }
                        }
                    }
                }
                else if (type == "hq")
                {
                    // Hub cost columns, three per weight tier (S_HQM, E_HQM, E_CorpR) from 0 to
                    // 1000, followed by four per-kg cost columns. That is 37 entries, again
                    // indexed by j - 3.
                    string[] strFields = {"S_HQM_0","E_HQM_0","E_CorpR_0","S_HQM_100","E_HQM_100","E_CorpR_100","S_HQM_200","E_HQM_200","E_CorpR_200",
                   "S_HQM_300","E_HQM_300","E_CorpR_300","S_HQM_400","E_HQM_400","E_CorpR_400","S_HQM_500","E_HQM_500","E_CorpR_500","S_HQM_600","E_HQM_600","E_CorpR_600","S_HQM_700","E_HQM_700","E_CorpR_700","S_HQM_800","E_HQM_800","E_CorpR_800",
                   "S_HQM_900","E_HQM_900","E_CorpR_900","S_HQM_1000","E_HQM_1000","E_CorpR_1000","HQUnloadSPriceKG","HQUnloadFeeKG","HQLoadSPriceKG","HQLoadFeeKG" };

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Same two-column key lookup as the station price branch.
                        sql = "select ID from TFin_StationPrice2023 where EndStation='" + SqlText(dt.Rows[i]["网点编码"].ToString()) + "' and SubCityName='" + SqlText(dt.Rows[i]["到达站"].ToString().Trim()) + "'";
                        DataTable idtb = this.SqlTable(sql, trans);
                        if (idtb.Rows.Count > 1) throw new Exception("错误");
                        // No matching record: this branch inserts nothing and moves on to the next
                        // row.
                        if (idtb.Rows.Count == 0)
                        {

                        }
                        else
                        {
                            if (idtb.Rows.Count == 1)
                            {
                                sql = "update TFin_StationPrice2023 set ";
                                for (int j = 0; j < col_num; j++)
                                {
                                    if (dt.Columns[j].ColumnName == "到达网点" || dt.Columns[j].ColumnName == "网点编码" || dt.Columns[j].ColumnName == "到达站") continue;
                                    // The four per-kg cost columns are written unquoted, as
                                    // decimals produced by the ToDecimal extension. All other hub
                                    // columns are written as quoted text.
                                    if (strFields[j - 3] == "HQUnloadSPriceKG" || strFields[j - 3] == "HQUnloadFeeKG" || strFields[j - 3] == "HQLoadSPriceKG" || strFields[j - 3] == "HQLoadFeeKG")
                                    {
                                        sql = sql + strFields[j - 3] + "=" + dt.Rows[i][j].ToString().ToDecimal() + ",";
                                    }
                                    else
                                    {
                                        sql = sql + strFields[j - 3] + "='" + SqlText(dt.Rows[i][j].ToString()) + "',";
                                    }
                                }
                                // Hub changes record their own operator and time in HQOperName and
                                // HQOperDate, leaving OperName and OperDate untouched.
                                sql = sql + "HQOperName='" + SqlText(userName) +"',HQOperDate='" + dtnow.ToString() + "'";
                                // Every hub cost update sets HQCostAuditState back to 0 and clears
                                // the auditor and audit date, so the record needs auditing again.
                                sql = sql + ",HQCostAuditState='0',AuditCostOper='',AuditCostDate=null";
                                sql = sql + " where ID=" + idtb.Rows[0]["ID"].ToString();
                                int returnValue = this.SqlExecute(sql, trans);
                                if (returnValue <= 0)
                                {
                                    throw new Exception("第" + (i + 1) + "行update错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                                }
                            }
                        }
                    }
                }
                else if (type == "kdy")
                {//开单员回单价表
                    // Removes three display columns by name from the caller's DataTable, so the
                    // caller sees the change afterwards. Remove throws if a column is missing,
                    // which rolls back the import.
                    dt.Columns.Remove("开单员姓名");
                    dt.Columns.Remove("网点编码");
                    dt.Columns.Remove("网点名称");
                    str_field = "";
                    // 27 target columns, matched by position to the columns left after removal;
                    // here j indexes strField directly, with no offset.
                    string[] strField = { "AccountType", "UserID", "StartPrice", "FreightNumPrice", "WeightPrice_100", "WeightPrice_200", "WeightPrice_300", "WeightPrice_400", "WeightPrice_500", "WeightPrice_600", "WeightPrice_700", "WeightPrice_800", "WeightPrice_900", "WeightPrice_1000", "WeightPrice_1001", "BULKPRICE_1", "BULKPRICE_2", "BULKPRICE_3", "BULKPRICE_4", "BULKPRICE_5", "BULKPRICE_6", "BULKPRICE_7", "BULKPRICE_8", "BULKPRICE_9", "BULKPRICE_10", "IsPriceLimit", "IsEnableCost" };
                    // Produces "AccountType,UserID,...,IsEnableCost," and then appends "OperName,
                    // OperDate".
                    for (int i = 0; i < strField.Length; i++)
                    {
                        str_field += strField[i] + ",";
                    }
                    str_field += "OperName, OperDate";
                    // Recounted after the three removals so the loops cover only the remaining
                    // columns.
                    col_num = dt.Columns.Count;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Biller prices are keyed only on the 开单员ID cell in
                        // TFin_StationFillManPrice2023.
                        sql = "select ID from TFin_StationFillManPrice2023 where UserID='" + SqlText(dt.Rows[i]["开单员ID"].ToString()) + "'";
                        DataTable idtb = this.SqlTable(sql, trans);
                        if (idtb.Rows.Count > 1)
                        {
                            throw new Exception("错误");
                        }
                        if (idtb.Rows.Count == 0)
                        {
                            sql = "insert into TFin_StationFillManPrice2023 (" + str_field + ") values (";
                            for (int j = 0; j < col_num; j++)
                            {
                                // Cells are trimmed. "是" becomes "1", "否" becomes "0", and a blank
                                // cell becomes "0". Example: " 是 " is stored as '1'.
                                string data = dt.Rows[i][j].ToString().Trim();
                                if (data == "是") data = "1";
                                else if (data == "否") data = "0";
                                sql = sql + "'" + SqlText(data == "" ? "0" : data) + "',";
                            }
                            sql = sql + "'" + SqlText(userName) + "','" + dtnow.ToString() + "')";
                            int returnValue = this.SqlExecute(sql, trans);
                            if (returnValue <= 0)
                            {
                                throw new Exception("第" + (i + 1) + "行insert错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                            }
                        }
                        else
                        {
                            if (idtb.Rows.Count == 1)
                            {
                                sql = "update TFin_StationFillManPrice2023 set ";
                                for (int j = 0; j < col_num; j++)
                                {
                                    // The ID and account-type columns are not rewritten on update.
                                    if (dt.Columns[j].ColumnName == "开单员ID" || dt.Columns[j].ColumnName == "账号属性") continue;
                                    // For these two flag columns, untrimmed "是" gives '1' and any
                                    // other text, including blank, gives '0'.
                                    if (dt.Columns[j].ColumnName == "需高参考价" || dt.Columns[j].ColumnName == "成本价可用")
                                    {
                                        sql = sql + strField[j] + "='" + (dt.Rows[i][j].ToString() == "是" ? "1" : "0") + "',";
                                    }
                                    else
                                    {
                                        // Other cells are written as quoted text with no
                                        // blank-to-zero substitution.
                                        sql = sql + strField[j] + "='" + SqlText(dt.Rows[i][j].ToString()) + "',";
                                    }
                                }
                                // The user and timestamp are written on every update, whether or
                                // not any price changed.
                                sql = sql + "OperName='" + SqlText(userName) + "',OperDate='" + dtnow.ToString() + "'";
                                sql = sql + " where ID=" + idtb.Rows[0]["ID"].ToString();
                                int returnValue = this.SqlExecute(sql, trans);
                                if (returnValue <= 0)
                                {
                                    throw new Exception("第" + (i + 1) + "行update错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                                }
                            }
                        }
                    }
                }
                else if (type == "router")
                {
                    // Drops 起运站 so the four key columns (起站编码, 网点编码, 到达网点, 到达站) lead the table.
                    // This branch also removes a column from the caller's DataTable.
                    dt.Columns.Remove("起运站");
                    col_num = dt.Columns.Count;
                    // Same 35 price columns as the station branch, but indexed by j - 4 because of
                    // the extra start-station key column.
                    string[] strFields = {"StartPrice","XJCost","XJNumber","FreightNumPrice"
                        ,"WeightPrice_100","WeightPrice_101","WeightPrice_200","WeightPrice_201","WeightPrice_300","WeightPrice_301","WeightPrice_400","WeightPrice_401",
                    "WeightPrice_500","WeightPrice_501","WeightPrice_600","WeightPrice_601","WeightPrice_700","WeightPrice_701",
                    "WeightPrice_800","WeightPrice_801","WeightPrice_900","WeightPrice_901","WeightPrice_1000","WeightPrice_1001","WBRatio","BulkPrice_1","BulkPrice_2","BulkPrice_3","BulkPrice_4","BulkPrice_5","BulkPrice_6","BulkPrice_7","BulkPrice_8","BulkPrice_9","BulkPrice_10"};

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Route records are matched on three keys: start station, end station and
                        // the trimmed 到达站.
                        sql = "select ID from TFin_StationPriceRouter2023 where StartStation='" + SqlText(dt.Rows[i]["起站编码"].ToString())
                            + "' and EndStation='" + SqlText(dt.Rows[i]["网点编码"].ToString()) + "' and SubCityName='" + SqlText(dt.Rows[i]["到达站"].ToString().Trim()) + "'";
                        DataTable idtb = this.SqlTable(sql, trans);
                        if (idtb.Rows.Count > 1) throw new Exception("错误");
                        if (idtb.Rows.Count == 0)
                        {
                            // StartStation is prepended to the shared column list, so the 起站编码
                            // column must come first in the sheet.
                            sql = "insert into TFin_StationPriceRouter2023 (StartStation," + str_field + ") values (";
                            for (int j = 0; j < col_num; j++)
                            {
                                // As in the station branch, the 到达网点 cell is turned into "1" or
                                // "0" according to whether 到达站 is blank.
                                if (dt.Columns[j].ColumnName == "到达网点")
                                {
                                    sql = sql + "'" + (dt.Rows[i]["到达站"].ToString().Trim() == "" ? "0" : "1") + "',";
                                }
                                else
                                {
                                    // The three code and name key columns are copied as given.
                                    // Price cells follow the blank-to-'0' rule below.
                                    if (dt.Columns[j].ColumnName == "网点编码" || dt.Columns[j].ColumnName == "到达站" || dt.Columns[j].ColumnName == "起站编码")
                                    {
                                        sql = sql + "'" + SqlText(dt.Rows[i][j].ToString())  + "',";
                                    }
                                    else
                                    {
                                        sql = sql + "'" + SqlText(dt.Rows[i][j].ToString().Trim() == "" ? "0" : dt.Rows[i][j].ToString()) + "',";
                                    }
                                }
                            }
                            sql = sql + "'" + SqlText(userName) + "','" + dtnow.ToString() + "')";
                            int returnValue = this.SqlExecute(sql, trans);
                            if (returnValue <= 0)
                            {
                                throw new Exception("第" + (i + 1) + "行insert错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                            }
                        }
                        else
                        {
                            if (idtb.Rows.Count == 1)
                            {
                                sql = "update TFin_StationPriceRouter2023 set ";
                                for (int j = 0; j < col_num; j++)
                                {
                                    // All four key columns are skipped, so j starts at 4 for price
                                    // columns, and strFields[j - 4] maps j = 4 to StartPrice.
                                    if (dt.Columns[j].ColumnName == "到达网点" || dt.Columns[j].ColumnName == "网点编码" || dt.Columns[j].ColumnName == "起站编码" || dt.Columns[j].ColumnName == "到达站") continue;
                                    sql = sql + strFields[j - 4] + "='" + SqlText(dt.Rows[i][j].ToString()) + "',";
                                }
                                sql = sql + "OperName='" + SqlText(userName) + "',OperDate='" + dtnow.ToString() + "'";
                                sql = sql + " where ID=" + idtb.Rows[0]["ID"].ToString();
                                int returnValue = this.SqlExecute(sql, trans);
                                if (returnValue <= 0)
                                {
                                    throw new Exception("第" + (i + 1) + "行update错误:" + dt.Rows[i]["网点编码"].ToString() + dt.Rows[i]["到达网点"].ToString());
                                }
                            }
                        }
                    }
                }
                // Commit happens only after every row has succeeded; the empty string signals
                // success to the caller.
                trans.Commit();
                return "";
            }
            catch (Exception err)
            {
                // Any exception rolls back all rows. Its message is returned with an "ERROR:"
                // prefix instead of being rethrown.
                trans.Rollback();
                return "ERROR:" + err.Message;
            }
            finally
            {
                // The transaction is disposed on both the success and the failure path.
                if (trans != null) trans.Dispose();
            }
            #endregion
        }
        /// <summary>
        /// 获取网点成本价格列表
        /// </summary>
		public DataTable GetStationPrice2023(string EndStationID, string Stationtype, string EBelong, string SubCity, string strType , string isvalid)
		{
			// Lists station prices joined to TM_CityList on EndStation = StationID. Each AVG
			// column is (tier upper price - next tier's first price) / 10. Example:
			// WeightPrice_200 = 50 and WeightPrice_101 = 40 give AVG100 = 1.000. The string tiers
			// must hold numeric text for the decimal(10,3) casts to succeed. "where 1=1" lets each
			// filter below be appended with " and".
			string sql = @"select b.StationID,b.StationName,SubCityName,StationType,a.StartPrice,a.XJCost,a.XJNumber,a.FreightNumPrice,
WeightPrice_100,WeightPrice_101,WeightPrice_200,WeightPrice_201,WeightPrice_300,WeightPrice_301,WeightPrice_400,
WeightPrice_401,WeightPrice_500,WeightPrice_501,WeightPrice_600,WeightPrice_601,WeightPrice_700,WeightPrice_701,
WeightPrice_800,WeightPrice_801,WeightPrice_900,WeightPrice_901,WeightPrice_1000,WeightPrice_1001,WBRatio,a.OperName,a.OperDate
,(cast(WeightPrice_200 as decimal(10,3))-cast(WeightPrice_101 as decimal(10,3)))/10 as AVG100
,(cast(WeightPrice_300 as decimal(10,3))-cast(WeightPrice_201 as decimal(10,3)))/10 as AVG200
,(cast(WeightPrice_400 as decimal(10,3))-cast(WeightPrice_301 as decimal(10,3)))/10 as AVG300
,(cast(WeightPrice_500 as decimal(10,3))-cast(WeightPrice_401 as decimal(10,3)))/10 as AVG400
,(cast(WeightPrice_600 as decimal(10,3))-cast(WeightPrice_501 as decimal(10,3)))/10 as AVG500
,(cast(WeightPrice_700 as decimal(10,3))-cast(WeightPrice_601 as decimal(10,3)))/10 as AVG600
,(cast(WeightPrice_800 as decimal(10,3))-cast(WeightPrice_701 as decimal(10,3)))/10 as AVG700
,(cast(WeightPrice_900 as decimal(10,3))-cast(WeightPrice_801 as decimal(10,3)))/10 as AVG800
,(cast(WeightPrice_1000 as decimal(10,3))-cast(WeightPrice_901 as decimal(10,3)))/10 as AVG900
,BulkPrice_1,BulkPrice_2,BulkPrice_3,BulkPrice_4,BulkPrice_5,BulkPrice_6,BulkPrice_7,BulkPrice_8,BulkPrice_9,BulkPrice_10
from TFin_StationPrice2023 a left join TM_CityList b on a.EndStation=b.StationID where 1=1";
            // An empty string skips this filter; a null value adds a filter on the empty
            // EndStation, because SqlText turns null into "".
            if (EndStationID != "" )
            {
                sql = sql + " and a.EndStation='" + SqlText(EndStationID) + "'";
            }
            // Only "0", "5" and "6" add a condition on SType and IsOutSide. Any other non-empty
            // value adds no filter.
            if (Stationtype != "")
            {
                if (Stationtype == "0")
                {
                    sql += " and SType='0'";
                }
                else if (Stationtype == "5")//本部运营点
                {
                    sql += " and SType='1' and IsOutSide='0'";
                }
                else if (Stationtype == "6")//外部运营点
                {
                    sql += " and SType='1' and IsOutSide='1'";
                }
            }
            // Exact match on SubCityName, with quotes escaped.
            if ( SubCity != "")
            {
                sql = sql + " and SubCityName='" + SqlText(SubCity) + "'";
            }
            // Filters by the stored StationType value ("0" or "1" as written by the import).
            if ( strType != "")
            {
                sql = sql + " and StationType='" + SqlText(strType) + "'";
            }
            // Filters on the joined TM_CityList's IsValid column.
            if (isvalid != "")
            {
                sql = sql + " and b.IsValid='" + SqlText(isvalid) + "'";
            }
			// Sorted by StationName from the joined table.
			sql += " order by StationName";
            // Runs through a fresh instance from Instance, outside any transaction.
            return Instance.SqlTable(sql);
        }
    }
}
