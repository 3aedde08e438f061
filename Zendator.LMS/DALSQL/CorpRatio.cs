/*
 * Reads and writes the TFin_CorpRatio table, keyed by ID, where each start/end station pair
 * carries split ratios and fee rates. The base BaseDALSQL does the generic CRUD and uses
 * DataReaderToEntity and GetHashByEntity to map rows to and from CorpRatioInfo. The bulk methods
 * here build raw SQL text instead, doubling single quotes through SqlSafe and SqlInList. Each
 * write method opens its own transaction with CreateTransaction and passes it to every statement.
 * It commits only when every step succeeds, so any thrown exception rolls the whole batch back.
 * ImportFCBL stages sheet rows in TempFC, checks them against tm_citylist, then replaces the
 * matching routes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.SqlClient;
using System.Collections;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using System.Data.Common;
using System.Data;


namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 公司分成比例表
    /// </summary>
    public class CorpRatio : BaseDALSQL<CorpRatioInfo>, ICorpRatio
    {
        /// <summary>
        /// Builds a new CorpRatio on every read rather than returning one shared object.
        /// </summary>
        public static CorpRatio Instance
        {
            get { return new CorpRatio(); }
        }

		/// <summary>
		/// Binds the base class to table TFin_CorpRatio with ID as its key column.
		/// </summary>
		public CorpRatio()
            : base("TFin_CorpRatio", "ID")
        { 
		}

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; null stays
        /// null, and string concatenation then turns it into empty text.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list into the body of a SQL IN list: each item is trimmed of
        /// spaces, then of surrounding single quotes, escaped, and quoted again. Example: A01,
        /// 'B02' becomes 'A01','B02'. Null or empty input is returned as is.
        /// </summary>
        private static string SqlInList(string list)
        {
            if (string.IsNullOrEmpty(list)) return list;
            return string.Join(",", list.Split(',').Select(s => "'" + SqlSafe(s.Trim().Trim('\'')) + "'"));
        }
		
		/// <summary>
		/// Copies one result row into a CorpRatioInfo by column name through SmartDataReader; ID is
		/// read here although GetHashByEntity never writes it back.
		/// </summary>
		protected override CorpRatioInfo DataReaderToEntity(IDataReader dataReader)
        {
			CorpRatioInfo objInfo = new CorpRatioInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			objInfo.ID = dr.GetInt32("ID");
			objInfo.StartStation = dr.GetString("StartStation");
			objInfo.EndStation = dr.GetString("EndStation");
			objInfo.SRatio = dr.GetDecimal("SRatio");
			objInfo.ERatio = dr.GetDecimal("ERatio");
			objInfo.CorpStationID = dr.GetString("CorpStationID");
			objInfo.CorpRatio = dr.GetDecimal("CorpRatio");
			objInfo.CorpStationID2 = dr.GetString("CorpStationID2");
			objInfo.CorpRatio2 = dr.GetDecimal("CorpRatio2");
			objInfo.LoadFeeRate = dr.GetDecimal("LoadFeeRate");
			objInfo.UnloadFeeRate = dr.GetDecimal("UnloadFeeRate");
			objInfo.OperName = dr.GetString("OperName");
			objInfo.OperDate = dr.GetDateTime("OperDate");
			objInfo.TransferFeeRate = dr.GetDecimal("TransferFeeRate");
			
			return objInfo;
        }
		
		/// <summary>
		/// Builds the column/value map the base class uses for Insert and Update; ID is left out
		/// because it is the key column given to the base constructor, and IsValid is not part of
		/// this map.
		/// </summary>
		protected override Hashtable GetHashByEntity(CorpRatioInfo obj)
        {
			CorpRatioInfo objInfo = obj;		
			Hashtable hash = new Hashtable();
			hash.Add("StartStation", objInfo.StartStation);
			hash.Add("EndStation", objInfo.EndStation);
			hash.Add("SRatio", objInfo.SRatio);
			hash.Add("ERatio", objInfo.ERatio);
			hash.Add("CorpStationID", objInfo.CorpStationID);
			hash.Add("CorpRatio", objInfo.CorpRatio);
			hash.Add("CorpStationID2", objInfo.CorpStationID2);
			hash.Add("CorpRatio2", objInfo.CorpRatio2);
			hash.Add("LoadFeeRate", objInfo.LoadFeeRate);
			hash.Add("UnloadFeeRate", objInfo.UnloadFeeRate);
			hash.Add("OperName", objInfo.OperName);
			hash.Add("OperDate", objInfo.OperDate);
			hash.Add("TransferFeeRate", objInfo.TransferFeeRate);
			return hash;
        }

		 /// <summary>
        /// 定义列名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
            columnNameAlias.Add("StartStation", "起运站");
            columnNameAlias.Add("EndStation", "到达站");
            columnNameAlias.Add("SRatio", "发货站分成");
            columnNameAlias.Add("ERatio", "到货站分成");
            columnNameAlias.Add("CorpStationID", "分拣1编码");
            columnNameAlias.Add("CorpRatio", "分拣1提取");
            columnNameAlias.Add("CorpStationID2", "分拣2编码");
            columnNameAlias.Add("CorpRatio2", "分拣2提取");
            columnNameAlias.Add("LoadFeeRate", "装车费率");
            columnNameAlias.Add("UnloadFeeRate", "卸车费率");
            columnNameAlias.Add("OperName", "最后操作人");
            columnNameAlias.Add("OperDate", "最后操作时间");
            columnNameAlias.Add("TransferFeeRate", "转运费率");
            return columnNameAlias;
        }

        /// <summary>
        /// Returns the result set of one of two stored procedures. By default p_GetCorpRatioNew
        /// gets seven arguments, including where1 and where2; with isnew true, p_GetCorpRatio2022
        /// gets only the first five, so where1 and where2 have no effect.
        /// </summary>
        public DataTable GetCorpRatio(string Type, string StationID, string StationName, string EndStationID,int Stationtype, string where1, string where2, bool isnew = false)
        {
            // The exec argument order is StationID, StationName, EndStationID, Stationtype, Type,
            // which differs from this method's parameter order; Stationtype is an int and goes in
            // unquoted.
            if(!isnew)
                return SqlTable("exec p_GetCorpRatioNew '"+ SqlSafe(StationID) + "','" + SqlSafe(StationName) + "','" + SqlSafe(EndStationID) + "'," + Stationtype + ",'" + SqlSafe(Type) + "','" + SqlSafe(where1) + "','" + SqlSafe(where2) + "'");
            else
                return SqlTable("exec p_GetCorpRatio2022 '" + SqlSafe(StationID) + "','" + SqlSafe(StationName) + "','" + SqlSafe(EndStationID) + "'," + Stationtype + ",'" + SqlSafe(Type) + "'");

        }

        /// <summary>
        /// Replaces a set of routes with the given entities in one transaction: first deletes the
        /// rows chosen by type, then inserts each item of list through the base Insert. S deletes
        /// routes from stationid to each station in stationlist, E deletes routes from each station
        /// in stationlist to endstation, and D deletes the single route from stationid to
        /// endstation. Returns true after commit, or false after any failure with nothing changed.
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<CorpRatioInfo> list)
        {
            DbTransaction t = null;
            try
            {
                t = CreateTransaction();
                if (type == "S")
                    DeleteByCondition("StartStation='" + SqlSafe(stationid) + "' and EndStation in(" + SqlInList(stationlist) + ")",t);
                else if (type == "E")
                {
                    DeleteByCondition("EndStation='" + SqlSafe(endstation) + "' and StartStation in(" + SqlInList(stationlist) + ")", t);
                }
                else if(type=="D")
                {
                    DeleteByCondition("StartStation='" + SqlSafe(stationid) + "' and EndStation='" + SqlSafe(endstation) + "'", t);
                }
                else
                {
                    // Any other type stops before the inserts; the catch turns this into a
                    // rollback and a false result.
                    throw new Exception();
                }
                foreach (CorpRatioInfo info in list)
                {

                    // One failed insert also rolls back the deletes, so the table is not left with
                    // only part of the replacement.
                    if (!Insert(info,t))
                    {
                        throw new Exception();
                    }
                }
                t.Commit();
                return true;
            }
            catch (Exception ex)
            {
                t.Rollback();
                return false;
            }
            finally
            {
                // Disposing in finally releases the transaction on both the commit and the
                // rollback paths.
                if (t != null) t.Dispose();
            }
        }

        /// <summary>
        /// Merges edited grid rows into the table instead of deleting and reinserting them. Inside
        /// the transaction it loads the existing rows in scope, using the same S/E/D rules as the
        /// other overload. For each row of pagedt it updates the stored route when one of the five
        /// rates differs, or inserts the route when none exists. Stored rows in scope that are
        /// absent from pagedt are left untouched. Returns true after commit, false after any
        /// failure.
        /// </summary>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist,DataTable pagedt)
        {
            DbTransaction t = null;
            try
            {
                t = CreateTransaction();               
                DataTable dt=new DataTable();
                // Instance makes a new CorpRatio, but the read runs on transaction t together with
                // the writes below.
                if (type == "S")
                    dt = Instance.FindToDataTable("StartStation='" + SqlSafe(stationid) + "' and EndStation in(" + SqlInList(stationlist) + ")", t);
                else if (type == "E")
                {
                    dt = Instance.FindToDataTable("EndStation='" + SqlSafe(endstation) + "' and StartStation in(" + SqlInList(stationlist) + ")", t);
                }
                else if (type == "D")
                {
                    dt = Instance.FindToDataTable("StartStation='" + SqlSafe(stationid) + "' and EndStation='" + SqlSafe(endstation) + "'", t);
                }
                else
                {
                    throw new Exception();
                }

                for(int i=0;i<pagedt.Rows.Count;i++)
                {
                    var startstation = pagedt.Rows[i]["StartStation"].ToString();
                    var endstation1 = pagedt.Rows[i]["EndStation"].ToString();
                    // DataTable.Select filters the loaded rows in memory; its filter syntax also
                    // quotes text with single quotes and doubles them inside, so SqlSafe fits here
                    // too.
                    var rows = dt.Select("StartStation='" + SqlSafe(startstation) + "' and EndStation='" + SqlSafe(endstation1) + "'");
                    // Each cell goes through its string form and ToDecimal, so grid values and
                    // stored values are compared as decimals.
                    decimal SRatio = pagedt.Rows[i]["SRatio"].ToString().ToDecimal();
                    decimal ERatio= pagedt.Rows[i]["ERatio"].ToString().ToDecimal();
                    decimal CorpRatio = pagedt.Rows[i]["CorpRatio"].ToString().ToDecimal();
                    decimal LoadFeeRate = pagedt.Rows[i]["LoadFeeRate"].ToString().ToDecimal();
                    decimal UnloadFeeRate = pagedt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal();

                    string str="";
                    if(rows.Length>0)
                    {
                        var SRatio1 = rows[0]["SRatio"].ToString().ToDecimal();
                        var ERatio1 = rows[0]["ERatio"].ToString().ToDecimal();
                        var CorpRatio1 = rows[0]["CorpRatio"].ToString().ToDecimal();
                        var LoadFeeRate1 = rows[0]["LoadFeeRate"].ToString().ToDecimal();
                        var UnloadFeeRate1 = rows[0]["UnloadFeeRate"].ToString().ToDecimal();
                        // Example: if the grid has LoadFeeRate 0.5 and the stored row has 0.4, an
                        // update is built; if all five values match, str stays empty and no
                        // statement runs. CorpStationID, CorpRatio2 and TransferFeeRate are
                        // neither compared nor written.
                        if(SRatio== SRatio1 && ERatio==ERatio1 && CorpRatio==CorpRatio1 && LoadFeeRate==LoadFeeRate1 && UnloadFeeRate==UnloadFeeRate1 )
                        {
                            str = "";
                        }
                        else
                        {
                            // The decimals are placed in the SQL unquoted as numbers, and every
                            // changed route has IsValid set back to '0'.
                            str = "update tfin_corpratio set SRatio=" + SRatio + ",ERatio=" + ERatio + ",CorpRatio=" + CorpRatio + ",LoadFeeRate=" + LoadFeeRate + ",UnloadFeeRate=" + UnloadFeeRate + ",IsValid='0' where StartStation='"+SqlSafe(startstation)+ "' and EndStation='" + SqlSafe(endstation1) + "'";
                        }
                    }
                    else if (rows.Length == 0 )
                    {
                        // A new route gets only the five rates and IsValid '0'; OperName and
                        // OperDate are not filled by this insert.
                        str = "insert into tfin_corpratio(StartStation,EndStation,SRatio,ERatio,CorpRatio,LoadFeeRate,UnloadFeeRate,IsValid) values('"+SqlSafe(startstation)+"','"+SqlSafe(endstation1)+"',"+SRatio+","+ERatio+","+CorpRatio+","+LoadFeeRate+","+UnloadFeeRate+",'0')";
                    }

                    if (str != "")
                    {
                        // A statement that affects no rows counts as a failure and rolls back
                        // every change made so far in this call.
                        if (CommonFunction.Instance.SqlExecute(str, t) <= 0)
                        {
                            throw new Exception();
                        }
                    }                     
                    
                }
                t.Commit();
                return true;
            }
            catch (Exception ex)
            {
                t.Rollback();
                return false;
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }

        /// <summary>
        /// Imports ratio rows from a sheet whose columns have Chinese headers for station codes,
        /// station names, the three ratios and three fee rates. Inside one transaction it clears
        /// TempFC, copies every row into it as text, and rejects unknown station codes. It then
        /// rejects code/name mismatches, first for start stations and then for end stations, and
        /// checks the match count. Finally it deletes the matching routes and inserts every TempFC
        /// row stamped with userName and the server time. Returns empty text on success, or ERROR:
        /// followed by the exception message after a rollback.
        /// </summary>
        public string ImportFCBL(DataTable dt, string userName)
        {
            DbTransaction t = null;
            try
            {
                t = CreateTransaction();
                // Clearing TempFC first keeps rows from earlier imports out of the checks below.
                string str = "truncate table TempFC";
                SqlExecute(str, t);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every value, numbers included, goes in as quoted text, and SQL Server
                    // converts it to TempFC's column types.
                    str = "insert into TempFC(StartStation,EndStation,SAddress,EAddress,SRatio,ERatio,CorpRatio,LoadFeeRate,TransferFeeRate,UnLoadFeeRate) values('" + SqlSafe(dt.Rows[i]["起运站编码"].ToString()) + "','" + SqlSafe(dt.Rows[i]["到达站编码"].ToString()) + "','" + SqlSafe(dt.Rows[i]["起运站"].ToString()) + "','" + SqlSafe(dt.Rows[i]["到达站"].ToString()) + "','" + SqlSafe(dt.Rows[i]["起运站分成"].ToString()) + "','" + SqlSafe(dt.Rows[i]["到达站分成"].ToString()) + "','" + SqlSafe(dt.Rows[i]["总部分成"].ToString()) + "','" + SqlSafe(dt.Rows[i]["装车费率"].ToString()) + "','" + SqlSafe(dt.Rows[i]["转运费率"].ToString()) + "','" + SqlSafe(dt.Rows[i]["卸车费率"].ToString()) + "')";
                    // Each staging insert must affect a row; otherwise the import stops with an
                    // empty message.
                    if (SqlExecute(str, t) <= 0)
                    {
                        throw new Exception("");
                    }               
                }

                //先判断编码名称是否匹配
                str = "select * from tempFC where startstation not in( select distinct stationid from tm_citylist) or endstation not in( select distinct stationid from tm_citylist)";
                // Finds staged pairs whose start or end code is missing from tm_citylist; they are
                // listed as start-end in the error.
                DataTable dateunstop = SqlTable(str, t);
                if (dateunstop.Rows.Count > 0)
                {
                    string stations = "";
                    for (int i = 0; i < dateunstop.Rows.Count; i++)
                    {
                        stations = stations + "," + dateunstop.Rows[i]["startstation"] + "-" + dateunstop.Rows[i]["endstation"];
                    }
                    // Removes the leading comma left by the loop: two pairs give ,A-B,C-D, which
                    // becomes A-B,C-D.
                    stations = stations.Remove(0, 1);
                    throw new Exception("网点编码" + stations + "不存在");
                }

                //判断名称不匹配的
                str = "select startstation,saddress from tempFC a,tm_citylist b where a.startstation=b.stationid and a.saddress!=b.stationname";
                // Finds start codes that exist but whose name in the sheet differs from
                // tm_citylist.stationname, and reports them as code-name pairs.
                DataTable datestops = SqlTable(str, t);
                if (datestops.Rows.Count > 0)
                {
                    string stops = "";
                    for (int i = 0; i < datestops.Rows.Count; i++)
                    {
                        stops = stops + "," + datestops.Rows[i]["startstation"] + "-" + datestops.Rows[i]["SAddress"];
                    }
                    stops = stops.Remove(0, 1);
                    throw new Exception("起运站编码名称" + stops + " 不对应");
                }
                //判断名称不匹配的
                str = "select endstation,eaddress from tempFC a,tm_citylist b where a.endstation=b.stationid and a.eaddress!=b.stationname";
                // Runs the same name check for end stations against EAddress.
                DataTable dateends = SqlTable(str, t);
                if (dateends.Rows.Count > 0)
                {
                    string stops = "";
                    for (int i = 0; i < dateends.Rows.Count; i++)
                    {
                        stops = stops + "," + dateends.Rows[i]["endstation"] + "-" + dateends.Rows[i]["EAddress"];
                    }
                    stops = stops.Remove(0, 1);
                    throw new Exception("到达站编码名称" + stops + " 不对应");
                }

                //判断更改数量是否正确，以免出现线路不存在情况
                str = "select * from TFin_CorpRatio a,tempFC b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                // Counts stored routes joined to staged routes. Example: 10 sheet rows where one
                // route is stored three times give 12 matches, so the import is refused rather
                // than deleting more rows than it adds.
                DataTable dtl = SqlTable(str, t);
                if (dtl.Rows.Count > dt.Rows.Count)
                {
                    throw new Exception("数据库更改条数不正确");
                }
                // Deletes the old rows of every staged route before reinserting, so an import
                // replaces routes instead of adding copies.
                str = "delete TFin_CorpRatio from TFin_CorpRatio a,tempFC b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                SqlExecute(str, t);

                // CorpStationID, CorpStationID2 and CorpRatio2 are not imported, so a replaced
                // route keeps none of its earlier values in those columns.
                str = "insert into TFin_CorpRatio(StartStation,EndStation,SRatio,ERatio,CorpRatio,LoadFeeRate,TransferFeeRate,UnLoadFeeRate,OperName,OperDate) select StartStation,EndStation,SRatio,ERatio,CorpRatio,LoadFeeRate,TransferFeeRate,UnLoadFeeRate,'" + SqlSafe(userName) + "',getdate() from tempFC";
                int count = SqlExecute(str, t);
                // A count that differs from the sheet's row count rolls back the deletion as well.
                if (count != dt.Rows.Count)
                {
                    throw new Exception("导入分成比例条数不正确");
                }
                t.Commit();
                return "";
            }
            catch (Exception ex)
            {
                t.Rollback();
                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }

        /// <summary>
        /// Gives endstation a copy of stationid's routes. It deletes every route that starts or
        /// ends at endstation. It then copies stationid's outgoing routes with endstation as the
        /// start and its incoming routes with endstation as the end, stamping opername and the
        /// server time. The &lt;&gt; filters skip routes between the two stations, and keep the
        /// second copy from picking up rows made by the first. Returns false with everything rolled
        /// back when nothing was copied; other errors roll back and are rethrown.
        /// </summary>
        public bool CopyCorpRatio(string stationid, string endstation, string opername)
        {
            bool re = false;
            DbTransaction t = null;
            try
            {
            t = CreateTransaction();

            // Both deletes run before the copies so the target's old routes do not sit beside the
            // new ones; their counts re1 and re2 are not checked.
            string str = " delete from TFin_CorpRatio where StartStation='" + SqlSafe(endstation) + "'";

            int re1 = SqlExecute(str, t);

            str = " delete from TFin_CorpRatio where EndStation='" + SqlSafe(endstation) + "'";

            int re2 = SqlExecute(str, t);

            str = @"insert into TFin_CorpRatio (StartStation,EndStation,SRatio,ERatio,CorpRatio,CorpRatio2,CorpStationID,CorpStationID2,LoadFeeRate,UnloadFeeRate,OperName,OperDate)
select '" + SqlSafe(endstation) + "',EndStation,SRatio,ERatio,CorpRatio,CorpRatio2,CorpStationID,CorpStationID2,LoadFeeRate,UnloadFeeRate,'" + SqlSafe(opername) + "',GETDATE() from TFin_CorpRatio where StartStation='" + SqlSafe(stationid) + "' and EndStation<>'" + SqlSafe(endstation) + "'";

            int re3 = SqlExecute(str, t);

            str = @" insert into TFin_CorpRatio (StartStation,EndStation,SRatio,ERatio,CorpRatio,CorpRatio2,CorpStationID,CorpStationID2,LoadFeeRate,UnloadFeeRate,OperName,OperDate)
select StartStation,'" + SqlSafe(endstation) + "',SRatio,ERatio,CorpRatio,CorpRatio2,CorpStationID,CorpStationID2,LoadFeeRate,UnloadFeeRate,'" + SqlSafe(opername) + "',GETDATE() from TFin_CorpRatio where EndStation='" + SqlSafe(stationid) + "' and StartStation<>'" + SqlSafe(endstation) + "'";

            int re4 = SqlExecute(str, t);
            // Success depends only on the copy counts: if stationid has no routes to copy, the
            // deletes are undone as well.
            if (re3 + re4 > 0)
            {

            }
            else
            {
                t.Rollback();
                return false;
            }

            t.Commit();
            return true;
            }
            catch
            {
                if (t != null) t.Rollback();
                throw;
            }
            finally
            {
                if (t != null) t.Dispose();
            }
        }
    }
}
