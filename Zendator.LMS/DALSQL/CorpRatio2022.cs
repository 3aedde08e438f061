/*
 * Stores ratio and fee-rate settings for each start/end station pair in table TFin_CorpRatio2022,
 * keyed by ID, mapping rows to CorpRatio2022Info and back through the BaseDALSQL overrides.
 * SetCorpRatio2022 replaces a group of pairs in one transaction: it deletes rows chosen by start
 * station, end station or both, then inserts the supplied entities. ImportFCBL2022 stages a
 * DataTable in tempFC2022, checks its station codes and names against tm_citylist, then deletes
 * the matching pairs and copies the staged rows in. Both methods build SQL text by hand, quoting
 * values through SqlText and SqlTextList, and report errors caught in their try blocks as a return
 * value after rolling back.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using System.Collections;
using System.Data;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using System.Data.Common;
using MELNEMEX.Framework.DataAccess;
namespace Zendator.LMS.DALSQL
{
    public class CorpRatio2022 : BaseDALSQL<CorpRatio2022Info>, ICorpRatio2022, IBaseDAL<CorpRatio2022Info>
    {
        /// <summary>
        /// 获取单例对象
        /// </summary> 
        public static CorpRatio2022 Instance
        {
            // Each get builds a new CorpRatio2022, so no two callers receive the same instance.
            get { return new CorpRatio2022(); }
        }

        /// <summary>
        /// Binds this class to table TFin_CorpRatio2022 with key column ID through the base
        /// constructor.
        /// </summary>
        public CorpRatio2022() : base("TFin_CorpRatio2022", "ID")
        {
        }

        #region 内部函数==============================================================

        #region DataReader
        //DataReader对象映射实体对象
        protected override CorpRatio2022Info DataReaderToEntity(IDataReader dataReader)
        {
            // Values are fetched by column name through SmartDataReader, one per property, with ID
            // included.
            CorpRatio2022Info entity = new CorpRatio2022Info();
            SmartDataReader sdr = new SmartDataReader(dataReader);

            //ID
            entity.ID = sdr.GetInt32("ID");
            //起运站
            entity.StartStation = sdr.GetString("StartStation");
            //到达站
            entity.EndStation = sdr.GetString("EndStation");
            //发货站分成
            entity.SRatio = sdr.GetDecimal("SRatio");
            //到货站分成
            entity.ERatio = sdr.GetDecimal("ERatio");
            //公司分成
            entity.CorpRatio = sdr.GetDecimal("CorpRatio");
            //分拣1编码
            entity.CorpStationID = sdr.GetString("CorpStationID");
            //最后操作人
            entity.OperName = sdr.GetString("OperName");
            //最后操作时间
            entity.OperDate = sdr.GetDateTime("OperDate");
            //卸车费率
            entity.UnloadFeeRate = sdr.GetDecimal("UnloadFeeRate");
            // Each fee-rate total is followed by three S, C and E parts; the import fills these
            // from the 起站, 公司 and 到站 承担 columns.
            entity.UF_SRate = sdr.GetDecimal("UF_SRate");
            entity.UF_CRate = sdr.GetDecimal("UF_CRate");
            entity.UF_ERate = sdr.GetDecimal("UF_ERate");
            //转运费率
            entity.TransferFeeRate = sdr.GetDecimal("TransferFeeRate");
            entity.TF_SRate = sdr.GetDecimal("TF_SRate");
            entity.TF_CRate = sdr.GetDecimal("TF_CRate");
            entity.TF_ERate = sdr.GetDecimal("TF_ERate");
            //装车费率
            entity.LoadFeeRate = sdr.GetDecimal("LoadFeeRate");
            entity.LF_SRate = sdr.GetDecimal("LF_SRate");
            entity.LF_CRate = sdr.GetDecimal("LF_CRate");
            entity.LF_ERate = sdr.GetDecimal("LF_ERate");
            // YTSStation, YTCorp and YTEStation are read as decimals, and each is followed by its
            // own S, C and E rate trio.
            entity.YTSStation = sdr.GetDecimal("YTSStation");
            entity.YTS_SRate = sdr.GetDecimal("YTS_SRate");
            entity.YTS_CRate = sdr.GetDecimal("YTS_CRate");
            entity.YTS_ERate = sdr.GetDecimal("YTS_ERate");
            entity.YTCorp = sdr.GetDecimal("YTCorp");
            entity.YTC_SRate = sdr.GetDecimal("YTC_SRate");
            entity.YTC_CRate = sdr.GetDecimal("YTC_CRate");
            entity.YTC_ERate = sdr.GetDecimal("YTC_ERate");
            entity.YTEStation = sdr.GetDecimal("YTEStation");
            entity.YTE_SRate = sdr.GetDecimal("YTE_SRate");
            entity.YTE_CRate = sdr.GetDecimal("YTE_CRate");
            entity.YTE_ERate = sdr.GetDecimal("YTE_ERate");
            return entity;
        }
        #endregion

        //实体类--->哈希表
        protected override Hashtable GetHashByEntity(CorpRatio2022Info obj)
        {
            // ID is not put in the hashtable, although DataReaderToEntity reads it; every other
            // column that method reads appears here under the same column name.
            CorpRatio2022Info entity = obj;
            Hashtable ht = new Hashtable();
            //起运站
            ht.Add("StartStation", entity.StartStation);
            //到达站
            ht.Add("EndStation", entity.EndStation);
            //发货站分成
            ht.Add("SRatio", entity.SRatio);
            //到货站分成
            ht.Add("ERatio", entity.ERatio);
            //公司分成
            ht.Add("CorpRatio", entity.CorpRatio);
            //分拣1编码
            ht.Add("CorpStationID", entity.CorpStationID);
            //最后操作人
            ht.Add("OperName", entity.OperName);
            //最后操作时间
            ht.Add("OperDate", entity.OperDate);
            //卸车费率
            ht.Add("UnloadFeeRate", entity.UnloadFeeRate);
            ht.Add("UF_SRate", entity.UF_SRate);
            ht.Add("UF_CRate", entity.UF_CRate);
            ht.Add("UF_ERate", entity.UF_ERate);
            //转运费率
            ht.Add("TransferFeeRate", entity.TransferFeeRate);
            ht.Add("TF_SRate", entity.TF_SRate);
            ht.Add("TF_CRate", entity.TF_CRate);
            ht.Add("TF_ERate", entity.TF_ERate);
            //装车费率
            ht.Add("LoadFeeRate", entity.LoadFeeRate);
            ht.Add("LF_SRate", entity.LF_SRate);
            ht.Add("LF_CRate", entity.LF_CRate);
            ht.Add("LF_ERate", entity.LF_ERate);
            ht.Add("YTSStation", entity.YTSStation);
            ht.Add("YTS_SRate", entity.YTS_SRate);
            ht.Add("YTS_CRate", entity.YTS_CRate);
            ht.Add("YTS_ERate", entity.YTS_ERate);
            ht.Add("YTCorp", entity.YTCorp);
            ht.Add("YTC_SRate", entity.YTC_SRate);
            ht.Add("YTC_CRate", entity.YTC_CRate);
            ht.Add("YTC_ERate", entity.YTC_ERate);
            ht.Add("YTEStation", entity.YTEStation);
            ht.Add("YTE_SRate", entity.YTE_SRate);
            ht.Add("YTE_CRate", entity.YTE_CRate);
            ht.Add("YTE_ERate", entity.YTE_ERate);
            return ht;
        }

        /// <summary>
        /// 获取表字段名与中文名的映射(主要用于界面动态GRID列名)
        /// </summary>
        public override Dictionary<String, String> GetColumnNameAlias()
        {
            // Keys match the GetHashByEntity column names; captions are given only for the
            // station, ratio, operator and three fee-rate total columns.
            Dictionary<String, String> dictionary = new Dictionary<String, String>();
            dictionary.Add("StartStation", "起运站");
            dictionary.Add("EndStation", "到达站");
            dictionary.Add("SRatio", "发货站分成");
            dictionary.Add("ERatio", "到货站分成");
            dictionary.Add("CorpRatio", "公司分成");
            dictionary.Add("CorpStationID", "分拣1编码");
            dictionary.Add("OperName", "最后操作人");
            dictionary.Add("OperDate", "最后操作时间");
            dictionary.Add("UnloadFeeRate", "卸车费率");
            dictionary.Add("UF_SRate", "");
            dictionary.Add("UF_CRate", "");
            dictionary.Add("UF_ERate", "");
            dictionary.Add("TransferFeeRate", "转运费率");
            dictionary.Add("TF_SRate", "");
            dictionary.Add("TF_CRate", "");
            dictionary.Add("TF_ERate", "");
            dictionary.Add("LoadFeeRate", "装车费率");
            dictionary.Add("LF_SRate", "");
            dictionary.Add("LF_CRate", "");
            dictionary.Add("LF_ERate", "");
            dictionary.Add("YTSStation", "");
            dictionary.Add("YTS_SRate", "");
            dictionary.Add("YTS_CRate", "");
            dictionary.Add("YTS_ERate", "");
            dictionary.Add("YTCorp", "");
            dictionary.Add("YTC_SRate", "");
            dictionary.Add("YTC_CRate", "");
            dictionary.Add("YTC_ERate", "");
            dictionary.Add("YTEStation", "");
            dictionary.Add("YTE_SRate", "");
            dictionary.Add("YTE_CRate", "");
            dictionary.Add("YTE_ERate", "");
            return dictionary;
        }

        //SQL字符串字面量转义
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, so a'b
            // becomes a''b. null is returned as null, which C# string concatenation then treats as
            // empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        //逗号分隔的编码列表转为SQL字符串字面量列表
        private static string SqlTextList(string list)
        {
            // Builds the body of an IN (...) clause from a comma list; for example " 'A01', B02
            // ,," gives 'A01','B02'.
            List<string> items = new List<string>();
            // Splitting happens before any quote handling, so a comma inside a quoted code still
            // splits it, and a null list throws here.
            foreach (string part in list.Split(','))
            {
                string item = part.Trim();
                // An item already wrapped in one pair of quotes is unwrapped and its doubled
                // quotes undone, so it is not quoted twice below.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // Empty items are dropped; if every item is empty, the method returns an empty
                // string.
                if (item.Length == 0)
                    continue;
                // The item is escaped again and wrapped in quotes, so 'a''b' in the input comes
                // out unchanged.
                items.Add("'" + SqlText(item) + "'");
            }
            return string.Join(",", items);
        }
        #endregion

        /// <summary>
        /// 设置比例
        /// </summary>
        /// <param name="type"></param>
        /// <param name="stationid"></param>
        /// <param name="endstation"></param>
        /// <param name="stationlist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public Boolean SetCorpRatio2022(string type, string stationid ,string endstation,string stationlist, List<CorpRatio2022Info> list)
        {
            // Every delete and insert receives trans, so a failure at any step rolls back the
            // whole replacement.
            using (DbTransaction trans = this.CreateTransaction())
            {
                CorpRatio2022Info entity;
                Boolean result;
                try
                {
                    // type picks the delete scope. S removes rows from stationid to each code in
                    // stationlist, E removes rows from each listed code to endstation, and D
                    // removes the single stationid/endstation pair. For example, S with stationid
                    // A and list B,C gives StartStation='A' and EndStation in('B','C'). Any other
                    // type throws and ends as false.
                    if (type == "S")
                    {
                        //先删除对应的
                        result = this.DeleteByCondition("StartStation='" + SqlText(stationid) + "' and EndStation in(" + SqlTextList(stationlist) + ")", trans);
                    }
                    else if (type == "E")
                    {
                        //先删除对应的
                        result = this.DeleteByCondition("EndStation='" + SqlText(endstation) + "' and StartStation in(" + SqlTextList(stationlist) + ")", trans);
                    }
                    else if (type == "D")
                    {
                        //先删除对应的
                        result = this.DeleteByCondition("StartStation='" + SqlText(stationid) + "' and EndStation='" + SqlText(endstation) + "'", trans);
                    }
                    else
                        throw new Exception();
                

                    // The delete's Boolean is overwritten here without being checked, so removing
                    // no rows is not an error. Entities are inserted as given, and an empty list
                    // only deletes the chosen rows.
                    for (int i = 0; i < list.Count; i++)
                    {
                        entity = list[i];
                        result = this.Insert(entity, trans);
                        // A false insert throws, so the catch also undoes the deletes already made
                        // in this transaction.
                        if (result == false)
                        {
                            throw new Exception();
                        }
                    }
                    // Commit happens only after every insert in the list has succeeded.
                    trans.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // The exception is dropped, so callers only see false and cannot tell which
                    // step failed.
                    trans.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// 导入分成比例
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string ImportFCBL2022(System.Data.DataTable dt, string userName)
        {
            // Rows are checked in tempFC2022 before TFin_CorpRatio2022 is touched, all in one
            // transaction, so a rejected import is rolled back in both tables.
            using (System.Data.Common.DbTransaction trans = this.CreateTransaction())
            {
                string sql;
                try
                {
                    // Emptying the staging table first means the checks and the final copy see
                    // only this import's rows.
                    sql = "truncate table tempFC2022";
                    this.SqlExecute(sql, trans);

                    // Every header read below must exist in dt, or the DataRow indexer throws and
                    // the result begins with ERROR:. Each value, ratios included, is written as a
                    // quoted, escaped string. 起站名称 and 到站名称 go to SAddress and EAddress, and the
                    // three 预提 columns fill YTSStation, YTCorp and YTEStation. Each 承担 column with
                    // suffix S, C, E, U, T or L fills the matching YTS_, YTC_, YTE_, UF_, TF_ or
                    // LF_ rate.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sql = "insert into tempFC2022 ([StartStation],[EndStation],[SRatio],[ERatio],[CorpRatio],[SAddress],[EAddress],[YTSStation],[YTS_SRate],[YTS_CRate],[YTS_ERate]" +
                            "\r\n,[YTCorp],[YTC_SRate],[YTC_CRate],[YTC_ERate],[YTEStation],[YTE_SRate],[YTE_CRate],[YTE_ERate],[UnloadFeeRate],[UF_SRate],[UF_CRate],[UF_ERate]" +
                            "\r\n,[TransferFeeRate],[TF_SRate],[TF_CRate],[TF_ERate],[LoadFeeRate],[LF_SRate],[LF_CRate],[LF_ERate],[OperName],[OperDate]) values('" +
                            (SqlText(dt.Rows[i]["起站编码"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站编码"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站分成"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站分成"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司分成"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站名称"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站名称"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["起站预提"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担S"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担S"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担S"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["公司预提"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担C"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担C"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担C"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["到站预提"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担E"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担E"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担E"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["卸车费"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担U"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担U"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担U"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["转运费"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担T"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担T"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担T"].ToString()) + "'") +
                            (",'" + SqlText(dt.Rows[i]["装车费"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["起站承担L"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["公司承担L"].ToString()) + "','" +
                            SqlText(dt.Rows[i]["到站承担L"].ToString()) + "'");
                        // Every staged row records the importing user and the database server's
                        // current time from getdate().
                        sql += ",'" + SqlText(userName) + "',getdate())";

                        // An insert that affects no row aborts with a blank message, so the caller
                        // gets just the ERROR: prefix.
                        if (this.SqlExecute(sql, trans) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    // Rejects the import if either code of any staged row is missing from
                    // tm_citylist, listing the offending pairs as start-end.
                    sql = "select * from tempFC2022 where startstation not in( select stationid from tm_citylist) or endstation not in( select stationid from tm_citylist)";
                    DataTable dt3 = this.SqlTable(sql, trans);
                    if (dt3.Rows.Count > 0)
                    {
                        string str1 = "";
                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            str1 += "," + dt3.Rows[i]["startstation"].ToString() + "-" + dt3.Rows[i]["endstation"].ToString();
                        }
                        // Remove(0, 1) drops the leading comma. For example, rows A-B and C-D
                        // build ,A-B,C-D and the message reports A-B,C-D.
                        str1 = str1.Remove(0, 1);
                        throw new Exception("网点编码" + str1 + "不存在");
                    }
                    // With the codes known to exist, this compares each staged start name
                    // (SAddress) with tm_citylist.stationname and reports the code-name pairs that
                    // differ.
                    sql = "select startstation,saddress from tempFC2022 a,tm_citylist b where a.startstation=b.stationid and a.saddress!=b.stationname";
                    DataTable dtt = this.SqlTable(sql, trans);
                    if (dtt.Rows.Count > 0)
                    {
                        string str2 = "";
                        for (int i = 0; i < dtt.Rows.Count; i++)
                        {
                            str2 += "," + dtt.Rows[i]["startstation"].ToString() + "-" + dtt.Rows[i]["SAddress"].ToString();
                        }
                        str2 = str2.Remove(0, 1);
                        throw new Exception("起站编码名称" + str2 + " 不对应");
                    }
                    // Same check for the end station, using EAddress against the end code's
                    // station name.
                    sql = "select endstation,eaddress from tempFC2022 a,tm_citylist b where a.endstation=b.stationid and a.eaddress!=b.stationname";
                    DataTable dtt1 = this.SqlTable(sql, trans);
                    if (dtt1.Rows.Count > 0)
                    {
                        string str2 = "";
                        for (int i = 0; i < dtt1.Rows.Count; i++)
                        {
                            str2 += "," + dtt1.Rows[i]["endstation"].ToString() + "-" + dtt1.Rows[i]["EAddress"].ToString();
                        }
                        str2 = str2.Remove(0, 1);
                        throw new Exception("到站编码名称" + str2 + " 不对应");
                    }
                    // Joins stored and staged rows on the same pair. The count can exceed the
                    // import size only when some staged row matches more than one stored row; for
                    // example, 2 staged rows each matching 2 stored rows give 4 > 2 and abort the
                    // import.
                    sql = "select * from TFin_CorpRatio2022 a,tempFC2022 b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                    DataTable dt2 = this.SqlTable(sql, trans);
                    if (dt2.Rows.Count > dt.Rows.Count)
                    {
                        throw new Exception("数据库更改条数不正确");
                    }

                    // Removes every stored row for each staged pair, so the copy below replaces
                    // those pairs instead of adding duplicates.
                    sql = "delete TFin_CorpRatio2022 from TFin_CorpRatio2022 a,tempFC2022 b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                    this.SqlExecute(sql, trans);

                    // Copies every staged row into the main table with CorpStationID set to the
                    // constant '900'. SAddress and EAddress are not copied; they served only the
                    // name checks.
                    sql = "insert into TFin_CorpRatio2022 ([StartStation],[EndStation],[SRatio],[ERatio],[CorpRatio],[CorpStationID],[YTSStation],[YTS_SRate],[YTS_CRate],[YTS_ERate]" +
                    "\r\n    ,[YTCorp],[YTC_SRate],[YTC_CRate],[YTC_ERate],[YTEStation],[YTE_SRate],[YTE_CRate],[YTE_ERate],[UnloadFeeRate],[UF_SRate],[UF_CRate],[UF_ERate]" +
                    "\r\n    ,[TransferFeeRate],[TF_SRate],[TF_CRate],[TF_ERate],[LoadFeeRate],[LF_SRate],[LF_CRate],[LF_ERate],[OperName],[OperDate]) " +
                    "\r\n        select [StartStation],[EndStation],[SRatio],[ERatio],[CorpRatio],'900',[YTSStation],[YTS_SRate],[YTS_CRate],[YTS_ERate]" +
                    "\r\n    ,[YTCorp],[YTC_SRate],[YTC_CRate],[YTC_ERate],[YTEStation],[YTE_SRate],[YTE_CRate],[YTE_ERate],[UnloadFeeRate],[UF_SRate],[UF_CRate],[UF_ERate]" +
                    "\r\n    ,[TransferFeeRate],[TF_SRate],[TF_CRate],[TF_ERate],[LoadFeeRate],[LF_SRate],[LF_CRate],[LF_ERate],[OperName],[OperDate] from tempFC2022";
                    Int32 xx = this.SqlExecute(sql, trans);
                    // Staging holds exactly one row per dt row, so any other insert count rolls
                    // everything back.
                    if (xx != dt.Rows.Count)
                    {
                        throw new Exception("导入分成比例条数不正确");
                    }

                    trans.Commit();
                    // On success the method returns an empty string; every failure path returns
                    // text starting with ERROR:.
                    return "";
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    // The check messages thrown above reach the caller here, after the rollback,
                    // as ERROR: followed by the message.
                    return "ERROR:" + ex.Message;
                }
            }
        }
    }
}
