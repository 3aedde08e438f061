//对外报的分成比例表操作类
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Data.Common;



using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;
using Zendator.LMS;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// 数据访问类:SWCorpRatio
	/// </summary>
	public class SWCorpRatio : BaseDALSQL<SWCorpRatioInfo>,ISWCorpRatio
    {
        /// <summary>
        /// Each read builds a new object; no shared instance is cached, so callers never share
        /// state through it.
        /// </summary>
        public static SWCorpRatio Instance
        {
            get { return new SWCorpRatio(); }
        }

        #region  构造函数
		/// <summary>
		/// Passes the table name TFin_SWCorpRatio and the key column ID to the base class. Its
		/// Insert, DeleteByCondition, SqlTable and SqlExecute below work against this table or run
		/// raw SQL.
		/// </summary>
		public SWCorpRatio():base("TFin_SWCorpRatio","ID")
        {
		}
		#endregion
		
		#region 由DataReader生成实体对象
        /// <summary>
        /// 由DataReader生成实体对象
        /// </summary>
        protected override SWCorpRatioInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            // Copies seven columns of the current reader row into a new entity, reading each by
            // column name through SmartDataReader.
            SWCorpRatioInfo model=new SWCorpRatioInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);            
               		        model.ID= sdr.GetInt32("ID");        		        
       		        model.StartStation= sdr.GetString("StartStation");        		        
       		        model.EndStation= sdr.GetString("EndStation");        		        
       		        model.SRatio= sdr.GetDecimal("SRatio");        		        
       		        model.ERatio= sdr.GetDecimal("ERatio");        		        
       		        model.OperName= sdr.GetString("OperName");        		        
       		        model.OperDate= sdr.GetDateTime("OperDate");        		                            
            return model;
        }
		#endregion

        #region 由实体对生成hash
        /// <summary>
        /// Builds the column-to-value map used for writes. ID is left out, and the other six
        /// properties go in under their column names. Hashtable.Add throws on a repeated key, so
        /// each column appears once.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(SWCorpRatioInfo obj)
        {
           SWCorpRatioInfo entity = obj;
		   Hashtable ht = new Hashtable();
                    ht.Add("StartStation",entity.StartStation)            ;                                                               
                    ht.Add("EndStation",entity.EndStation)            ;                                                               
                    ht.Add("SRatio",entity.SRatio)            ;                                                               
                    ht.Add("ERatio",entity.ERatio)            ;                                                               
                    ht.Add("OperName",entity.OperName)            ;                                                               
                    ht.Add("OperDate",entity.OperDate);                                                                                                                               
            return ht;
        }
        #endregion

        #region 获取按字段名与列中文名映射的集合
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The alias map also names SCentRatio and ECentRatio, which the entity mapping does
            // not read but which ImportFCBL writes into this table.
            Dictionary<string, string> dic= new Dictionary<string, string>();
            dic.Add("StartStation", "起运站");            
            dic.Add("EndStation", "到达站");            
            dic.Add("SRatio", "发货站分成");            
            dic.Add("ERatio", "到货站分成");     
            dic.Add("ECentRatio", "总部提到达站提成比例");     
            dic.Add("SCentRatio", "总部提发货站提成比");     
            dic.Add("OperName", "最后操作人");            
            dic.Add("OperDate", "最后操作时间");            
            return dic;
        }
        #endregion

        #region 根据查询条件获取对外报的分成比例
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, for
            // example O'Neil becomes O''Neil. Null stays null, and concatenating null adds
            // nothing, so a null argument ends up as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的编码列表转为SQL IN子句中的字符串常量列表
        /// </summary>
        private static string SqlInList(string list)
        {
            // Null, empty or whitespace-only input returns an empty string rather than any quoted
            // item.
            if (string.IsNullOrWhiteSpace(list))
            {
                return string.Empty;
            }
            List<string> items = new List<string>();
            foreach (string part in list.Split(','))
            {
                // Each comma-separated part is trimmed and later wrapped as its own quoted
                // literal. An empty part between two commas becomes ''.
                string item = part.Trim();
                // A part that is already quoted has its outer quotes stripped and its doubled
                // quotes collapsed before being escaped again, so it is not quoted twice. For
                // example, " A01,'B''02'" gives 'A01','B''02'.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                items.Add("'" + SafeSql(item) + "'");
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// 根据查询条件获取对外报的分成比例
        /// </summary>
        /// <param name="Type">分类</param>
        /// <param name="StationID">发货站</param>
        /// <param name="StationName">发货网点名称</param>
        /// <param name="EndStationID">到达站</param>
        /// <param name="Stationtype">站点类型</param>
        /// <returns>结果表</returns>
        public DataTable GetCorpRatio(string Type,string StationID, string StationName, string EndStationID, int Stationtype)
        {

            // The procedure takes its arguments in a different order than this method: StationID,
            // StationName, EndStationID, then Stationtype as a bare number, then Type. For
            // example, Type "S", StationID "A01", StationName "X", EndStationID "" and Stationtype
            // 1 give exec p_GetCorpRatio 'A01','X','',1,'S'.
            return base.SqlTable("exec p_GetCorpRatio '" + SafeSql(StationID) + "','" + SafeSql(StationName) + "','" + SafeSql(EndStationID) + "'," +
                Stationtype + ",'" + SafeSql(Type) + "'");
        }

        public DataTable GetSWCorpRatio(string Type, string StationID, string StationName, string EndStationID, int Stationtype, string EndStationName,string DDStationID, string DDStationName,string IsZZ)
        {

            // Argument order for p_GetSWCorpRatioNew: StationID, StationName, EndStationID,
            // EndStationName, DDStationID, DDStationName, Stationtype as a bare number, Type,
            // IsZZ. Every string is quote-escaped.
            return base.SqlTable("exec p_GetSWCorpRatioNew '" + SafeSql(StationID) + "','" + SafeSql(StationName) + "','" + SafeSql(EndStationID) + "','" + SafeSql(EndStationName) + "','" + SafeSql(DDStationID) + "','" + SafeSql(DDStationName) + "'," +
                Stationtype + ",'" + SafeSql(Type) + "','"+ SafeSql(IsZZ) + "'");
        }

        /// <summary>
        /// 设置分成比
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="stationid">发货站，逗号分隔</param>
        /// <param name="endstation">到达站，逗号分隔</param>
        /// <param name="stationlist">单个发货站</param>
        ///  <param name="list">list对象</param>
        /// <returns></returns>
        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, List<SWCorpRatioInfo> list)
        {
            // The transaction is created before the try. The delete and every insert run on it, so
            // the replacement either applies as a whole or is rolled back.
            DbTransaction trans = CreateTransaction();
            try
            {
                // Deletes the cross product of both lists. For example, stationid "A,B" with
                // stationlist "X,Y" removes A→X, A→Y, B→X and B→Y.
                string sql = "StartStation in(" + SqlInList(stationid) + ") and EndStation in(" + SqlInList(stationlist) + ")";
                #region 事务
                // The delete runs first so the inserted list replaces those pairs. Its row count
                // is not checked, so matching nothing is fine.
                base.DeleteByCondition(sql, trans);
                foreach (var item in list)
                {
                    // A failed insert throws into the catch, which also undoes the delete and
                    // returns false.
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
                // Disposal runs on both the commit and the rollback path.
                if (trans != null)
                    trans.Dispose();
            }

        }


        public bool SetCorpRatio(string type, string stationid, string endstation, string stationlist, DataTable pagedt)
        {
            // This overload writes to tfin_corpratio, not this class's table. It compares each
            // page row with the rows currently stored and issues an update or insert only where
            // needed, all in one transaction.
            DbTransaction trans = CreateTransaction();
            try
            {               
               
                DataTable resultTable = new DataTable();

                // type picks the rows loaded for comparison. "S" loads a fixed start station
                // against the listed ends, "E" a fixed end station against the listed starts, and
                // "D" one start and end pair. Any other value throws, so the method returns false.
                if (type == "S")//起始站的
                {                   
                    resultTable = CorpRatio.Instance.FindToDataTable("StartStation='" + SafeSql(stationid) + "' and EndStation in("+SqlInList(stationlist)+")",trans);
                }
                else if (type == "E")//到达站的
                {
                    resultTable = CorpRatio.Instance.FindToDataTable("EndStation='" + SafeSql(endstation) + "' and StartStation in(" + SqlInList(stationlist) + ")", trans);
                }
                else if(type=="D")
                {
                    resultTable = CorpRatio.Instance.FindToDataTable("StartStation='" + SafeSql(stationid) + "' and EndStation='" + SafeSql(endstation) + "'", trans);
                }
                else
                {                    
                    throw new Exception();
                }

                for (int i = 0; i < pagedt.Rows.Count; i++)
                {
                    // Each page row is matched to a stored row by start and end station through
                    // DataTable.Select. Doubling quotes also escapes them in that filter syntax.
                    string curstart = pagedt.Rows[i]["StartStation"].ToString();
                    string curend = pagedt.Rows[i]["EndStation"].ToString();
                    //如找到了该起运站到达站的数据
                    DataRow[] find = resultTable.Select("StartStation='" + SafeSql(curstart) + "' and EndStation='" + SafeSql(curend) + "'");
                    //数据
                    decimal SRatio =pagedt.Rows[i]["SRatio"].ToString().ToDecimal();
                    decimal ERatio =pagedt.Rows[i]["ERatio"].ToString().ToDecimal();
                    // The five numeric values are read as text and converted with ToDecimal, both
                    // for the page row and for the stored row.
                    decimal CorpRatio=pagedt.Rows[i]["CorpRatio"].ToString().ToDecimal();
                    decimal LoadFeeRate=pagedt.Rows[i]["LoadFeeRate"].ToString().ToDecimal();
                    decimal UnloadFeeRate= pagedt.Rows[i]["UnloadFeeRate"].ToString().ToDecimal();
                    string strsql = "";
                    // Only the first stored match is compared, even if Select returns more than
                    // one row.
                    if (find.Length > 0)
                    {
                        //对比数据如果修改了，那么就更新
                        decimal oldsRatio = find[0]["SRatio"].ToString().ToDecimal();
                        decimal oldeRatio = find[0]["ERatio"].ToString().ToDecimal();
                        decimal oldCorpRatio = find[0]["CorpRatio"].ToString().ToDecimal();
                        decimal oldLoadFeeRate = find[0]["LoadFeeRate"].ToString().ToDecimal();
                        decimal oldUnloadFeeRate = find[0]["UnloadFeeRate"].ToString().ToDecimal();

                        // When all five values equal the stored ones, continue skips the row and
                        // no statement runs for it.
                        if (SRatio == oldsRatio && ERatio == oldeRatio && CorpRatio == oldCorpRatio && LoadFeeRate == oldLoadFeeRate
                             && UnloadFeeRate == oldUnloadFeeRate)
                        {
                            //没有修改，那么就不做操作
                            strsql = "";
                            continue;
                        }
                        else
                        {
                            // A changed row is updated in place and IsValid is reset to '0'.
                            strsql = "update tfin_corpratio set SRatio=" + SRatio + ",ERatio=" + ERatio + ",CorpRatio=" + CorpRatio + ",LoadFeeRate=" + LoadFeeRate + ",UnloadFeeRate=" + UnloadFeeRate +
                            ",IsValid='0' where StartStation='" + SafeSql(curstart) + "' and EndStation='" + SafeSql(curend) + "'";
                        }
                    }
                    else if (find.Length==0)                    
                    {
                        //在数据库中找不到，那么就插入                        
                        strsql = "insert into tfin_corpratio(StartStation,EndStation,SRatio,ERatio,CorpRatio,LoadFeeRate,UnloadFeeRate,IsValid) values('" + SafeSql(curstart) + "','" + SafeSql(curend)
                             + "'," + SRatio + "," + ERatio + "," + CorpRatio + "," + LoadFeeRate + "," + UnloadFeeRate + ",'0')";
                    }

                   
                    if (strsql!="")
                    {
                        // Any statement that affects no rows throws. The rollback then undoes the
                        // updates and inserts already made for earlier page rows.
                        if(CommonFunction.Instance.SqlExecute(strsql,trans)<=0)
                        {
                            throw new Exception();
                        }
                    }



                }
            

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


        /// <summary>
        /// 导入分成比例
        /// </summary>
        /// <param name="dt">导入的表</param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string ImportFCBL(DataTable dt,string userName)
        {
            // Loads dt into the staging table tempSWFC, checks it, then replaces the matching
            // pairs in TFin_SWCorpRatio. It returns "" on success, or "ERROR:" plus the message,
            // after rolling back, on any failure.
            DbTransaction trans = CreateTransaction();
            try
            {
                /* 程序中处理数据库的动作 */
                #region 事务
                string strSql = "truncate table tempSWFC";            
                
                // Empties the staging table inside the transaction. Every later check and the
                // final insert read the whole table, so it must hold only this import's rows.
                base.SqlExecute(strSql, trans);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Source columns are read by their header names: start code, end code, start
                    // name, end name, start ratio and end ratio. SCentRatio and ECentRatio are
                    // always staged as '0'.
                    strSql = "insert into tempSWFC(StartStation,EndStation,SAddress,EAddress,SRatio,ERatio,SCentRatio,ECentRatio) values('"
                        + SafeSql(dt.Rows[i]["起运站编码"].ToString()) + "','"
                        + SafeSql(dt.Rows[i]["到达站编码"].ToString()) + "','"
                        + SafeSql(dt.Rows[i]["起运站"].ToString()) + "','"
                         + SafeSql(dt.Rows[i]["到达站"].ToString()) + "','"
                          + SafeSql(dt.Rows[i]["起运站分成"].ToString()) + "','"
                           + SafeSql(dt.Rows[i]["到达站分成"].ToString()) + "','0','0')";

                    if (base.SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception("");
                    }
                }

                // Valid codes are the active tm_citylist stations plus active stations referenced
                // through BelongStationID by active tm_subcity rows. UNION drops duplicates.
                strSql = @"select StationID,StationName from tm_citylist as b  where isvalid='1' union 
select b.StationID,b.stationName from tm_subcity a left join tm_citylist b on a.BelongStationID=b.StationID where b.IsValid='1' and a.IsValid='1'  ";

                DataTable dtstation = base.SqlTable(strSql, trans);

                string liststationid = "";
                for (int i = 0; i < dtstation.Rows.Count; i++)
                {
                    liststationid += SafeSql(dtstation.Rows[i]["StationID"].ToString()) + ",";
                }
                // An empty list throws with a message that no station information was found.
                liststationid = liststationid.TrimEnd(',');
                if (string.IsNullOrEmpty(liststationid))
                {
                    throw new Exception("未查询到网点信息");
                }
                // Turns the joined codes into an inner quoted list. For example, "A01,B02" becomes
                // A01','B02, and the outer quotes below complete it as 'A01','B02'.
                liststationid = liststationid.Replace(",", "','");

                // Any staged row whose start or end code is not in the valid list is reported.
                strSql = "select * from tempSWFC where startstation not in('" + liststationid + "') or endstation not in( '" + liststationid + "')";

                DataTable dt_result = base.SqlTable(strSql, trans);

                if (dt_result.Rows.Count > 0)
                {
                    //网点编码不存在
                    string msg = "";
                    for (int i = 0; i < dt_result.Rows.Count; i++)
                    {
                        msg = msg + "," + dt_result.Rows[i]["startstation"].ToString() + "-" + dt_result.Rows[i]["endstation"].ToString();
                    }
                    // The message gets a leading comma before each pair, so removing the first
                    // character leaves, for example, "A01-B02,C03-D04".
                    msg = msg.Remove(0, 1);
                    throw new Exception("网点编码" + msg + "不存在");
                }

                //验证起运站编码和名称是否相符
                strSql = "select startstation,saddress from tempSWFC a,(select StationID,StationName from tm_citylist  where isvalid='1' ) b where a.startstation=b.stationid and a.saddress!=b.stationname";
                // Start names are checked against active tm_citylist stations only. The
                // end-station check below also accepts the names of stations reached through
                // tm_subcity.
                dt_result = base.SqlTable(strSql, trans);
                if (dt_result.Rows.Count > 0)
                {
                    //起运站编码名称不对应
                    string msg = "";
                    for (int i = 0; i < dt_result.Rows.Count; i++)
                    {
                        msg = msg + "," + dt_result.Rows[i]["startstation"].ToString() + "-" + dt_result.Rows[i]["SAddress"].ToString();
                    }
                    msg = msg.Remove(0, 1);
                    throw new Exception("起运站编码名称" + msg + " 不对应");
                }
                //验证到达站编码和名称是否相符
                strSql = @"select endstation,eaddress from tempSWFC a,(select StationID,StationName from tm_citylist as b  where isvalid='1'  union 
                           select b.StationID,b.stationName from tm_subcity a left join tm_citylist b on a.BelongStationID=b.StationID where b.IsValid='1' and a.IsValid='1' ) b where a.endstation=b.stationid and a.eaddress!=b.stationname";
                dt_result = base.SqlTable(strSql, trans);
                if (dt_result.Rows.Count > 0)
                {
                    //到达站编码名称不对应
                    string msg = "";
                    for (int i = 0; i < dt_result.Rows.Count; i++)
                    {
                        msg = msg + "," + dt_result.Rows[i]["endstation"].ToString() + "-" + dt_result.Rows[i]["EAddress"].ToString();
                    }
                    msg = msg.Remove(0, 1);
                    throw new Exception("到达站编码名称" + msg + " 不对应");
                }

                //查询更改的数据
                strSql = "select * from TFin_SWCorpRatio a,tempSWFC b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                // The pairs already stored and matched by the staged pairs may not outnumber the
                // imported rows. For example, one imported pair that matches two stored rows gives
                // 2 > 1 and aborts.
                DataTable dt_result2 = base.SqlTable(strSql, trans);
                if (dt_result2.Rows.Count > dt.Rows.Count)
                {
                    throw new Exception("数据库更改条数不正确");
                }
                //删除导入涉及的分成比例，再重新插入
                strSql = @"delete TFin_SWCorpRatio from TFin_SWCorpRatio a,tempSWFC b where a.StartStation = b.StartStation and a.EndStation=b.EndStation";
                // Deletes every stored row whose pair is staged, then re-inserts all staged rows
                // stamped with userName and the server time from getdate().
                base.SqlExecute(strSql, trans);
                strSql = @"insert into TFin_SWCorpRatio(StartStation,EndStation,SRatio,ERatio,SCentRatio,ECentRatio,OperName,OperDate) select StartStation,EndStation,SRatio,ERatio,SCentRatio,ECentRatio,'" + SafeSql(userName) + "',getdate() from tempSWFC";
                int result = base.SqlExecute(strSql, trans);
                // The inserted count must equal the number of imported rows, or everything is
                // rolled back.
                if (result != dt.Rows.Count)
                {
                    throw new Exception("导入分成比例条数不正确");
                }
                trans.Commit();
                return "";
                #endregion
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // The rollback covers the staging writes, the delete and the insert. The caller
                // receives the exception message instead of an exception.
                return "ERROR:" + ex.Message;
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
