/*
 * Creates and reads truck trip records in the TF_StationTruck table through a generic base
 * data-access class, and issues trip numbers for it and for TF_HQTruck. Reading and writing go
 * through two paired mappings: one turns a data reader row into a StationTruckInfo, and the other
 * turns an entity into a column-keyed Hashtable. A third mapping gives display captions for each
 * column. StationLoadList runs a stored procedure for a filtered list. CreateTruckNum reads a
 * per-station counter from tf_truckseq, inserts the new trip, and advances or creates the counter,
 * all inside one transaction that is committed or rolled back as a whole.
 */
using System;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 数据访问DAL抽象层类。
	/// </summary>
	public partial class StationTruck:BaseDALSQL<Zendator.LMS.Entity.StationTruckInfo> , Zendator.LMS.IDAL.IStationTruck
	{
		/// <summary>
		/// Each read builds a new StationTruck, so the calls below that go through Instance use a
		/// separate object from the one the method runs on; CreateTruckNum still passes its own
		/// transaction to them.
		/// </summary>
		public static StationTruck Instance
		{
			get{return new StationTruck();}
		}
		/// <summary>
		/// Binds this accessor to the TF_StationTruck table with ID as its key column, and the base
		/// class uses both names.
		/// </summary>
		public StationTruck()
            : base("TF_StationTruck", "ID")
		{
		}

        /// <summary>
        /// Copies each column of the current reader row into a new entity by column name, so a
        /// column renamed or missing in the query breaks this mapping.
        /// </summary>
        protected override Zendator.LMS.Entity.StationTruckInfo DataReaderToEntity(System.Data.IDataReader dataReader)
		{
			Zendator.LMS.Entity.StationTruckInfo entity = new  Zendator.LMS.Entity.StationTruckInfo();
			SmartDataReader myReader = new SmartDataReader(dataReader);
			
			entity.ID = myReader.GetInt32("ID");
			entity.TruckNum = myReader.GetString("TruckNum");
			entity.SendStation = myReader.GetString("SendStation");
			entity.ArriveStation = myReader.GetString("ArriveStation");
			entity.LDate = myReader.GetDateTime("LDate");
			entity.TruckCard = myReader.GetString("TruckCard");
			entity.Driver = myReader.GetString("Driver");
			entity.DriverPhone = myReader.GetString("DriverPhone");
			entity.FeeTotal = myReader.GetDecimal("FeeTotal");
			entity.Total = myReader.GetInt32("Total");
			entity.TruckFee = myReader.GetDecimal("TruckFee");
			entity.BalanceType = myReader.GetString("BalanceType");
			entity.Remark = myReader.GetString("Remark");
			entity.OperName = myReader.GetString("OperName");
			entity.OperDate = myReader.GetDateTime("OperDate");
			entity.IsSend = myReader.GetString("IsSend");
			entity.IsSign = myReader.GetString("IsSign");
			entity.Signer = myReader.GetString("Signer");
			entity.SignDate = myReader.GetDateTime("SignDate");
			entity.WorkgroupID = myReader.GetString("WorkgroupID");
			entity.IsBalance = myReader.GetString("IsBalance");
			entity.BalanceTruckFee = myReader.GetDecimal("BalanceTruckFee");
			entity.BalanceOperName = myReader.GetString("BalanceOperName");
			entity.BalanceDate = myReader.GetDateTime("BalanceDate");
			entity.ArrangeID = myReader.GetInt32("ArrangeID");
			entity.FactUnloadFee = myReader.GetDecimal("FactUnloadFee");
			// The column is spelled MAC in upper case, while the entity property is Mac.
			entity.Mac = myReader.GetString("MAC");
			entity.LastUpdateDate = myReader.GetDateTime("LastUpdateDate");
			entity.WorkersName = myReader.GetString("WorkersName");
			entity.WorkerNum = myReader.GetInt16("WorkerNum");
			entity.UnloadType = myReader.GetString("UnloadType");
			entity.BalanceCarriage = myReader.GetDecimal("BalanceCarriage");
			entity.WorkerCode = myReader.GetString("WorkerCode");
			entity.DriverRoyalty = myReader.GetDecimal("DriverRoyalty");
			entity.SignCarriage = myReader.GetDecimal("SignCarriage");
			entity.SignCommision = myReader.GetDecimal("SignCommision");
			entity.SignSHFValue = myReader.GetDecimal("SignSHFValue");
			entity.SignBFValue = myReader.GetDecimal("SignBFValue");
			entity.SignCheckCarriage = myReader.GetDecimal("SignCheckCarriage");
			entity.SignBalanceCarriage = myReader.GetDecimal("SignBalanceCarriage");
			entity.SignFF = myReader.GetDecimal("SignFF");
			entity.SignTF = myReader.GetDecimal("SignTF");
			entity.SignYJ = myReader.GetDecimal("SignYJ");
			entity.SignHDF = myReader.GetDecimal("SignHDF");
			entity.SignDK = myReader.GetDecimal("SignDK");
			entity.SignCZ = myReader.GetDecimal("SignCZ");
			entity.SignNum = myReader.GetInt32("SignNum");
			entity.SignBillCount = myReader.GetInt32("SignBillCount");
			return entity;
		}

        /// <summary>
        /// Builds the column-to-value map for writes; ID is left out, so the key column named in
        /// the constructor is never written from the entity.
        /// </summary>
        protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.StationTruckInfo obj)
		{
			Zendator.LMS.Entity.StationTruckInfo entity=obj;
			Hashtable ht = new Hashtable();
			// Hashtable.Add throws on a repeated key, so each column name below may appear only
			// once.
			ht.Add("TruckNum",entity.TruckNum);
			ht.Add("SendStation",entity.SendStation);
			ht.Add("ArriveStation",entity.ArriveStation);
			ht.Add("LDate",entity.LDate);
			ht.Add("TruckCard",entity.TruckCard);
			ht.Add("Driver",entity.Driver);
			ht.Add("DriverPhone",entity.DriverPhone);
			ht.Add("FeeTotal",entity.FeeTotal);
			ht.Add("Total",entity.Total);
			ht.Add("TruckFee",entity.TruckFee);
			ht.Add("BalanceType",entity.BalanceType);
			ht.Add("Remark",entity.Remark);
			ht.Add("OperName",entity.OperName);
			ht.Add("OperDate",entity.OperDate);
			ht.Add("IsSend",entity.IsSend);
			ht.Add("IsSign",entity.IsSign);
			ht.Add("Signer",entity.Signer);
			ht.Add("SignDate",entity.SignDate);
			ht.Add("WorkgroupID",entity.WorkgroupID);
			ht.Add("IsBalance",entity.IsBalance);
			ht.Add("BalanceTruckFee",entity.BalanceTruckFee);
			ht.Add("BalanceOperName",entity.BalanceOperName);
			ht.Add("BalanceDate",entity.BalanceDate);
			ht.Add("ArrangeID",entity.ArrangeID);
			ht.Add("FactUnloadFee",entity.FactUnloadFee);
			// Uses the same upper-case MAC spelling as the reader, not the property name.
			ht.Add("MAC",entity.Mac);
			ht.Add("LastUpdateDate",entity.LastUpdateDate);
			ht.Add("WorkersName",entity.WorkersName);
			ht.Add("WorkerNum",entity.WorkerNum);
			ht.Add("UnloadType",entity.UnloadType);
			ht.Add("BalanceCarriage",entity.BalanceCarriage);
			ht.Add("WorkerCode",entity.WorkerCode);
			ht.Add("DriverRoyalty",entity.DriverRoyalty);
			ht.Add("SignCarriage",entity.SignCarriage);
			ht.Add("SignCommision",entity.SignCommision);
			ht.Add("SignSHFValue",entity.SignSHFValue);
			ht.Add("SignBFValue",entity.SignBFValue);
			ht.Add("SignCheckCarriage",entity.SignCheckCarriage);
			ht.Add("SignBalanceCarriage",entity.SignBalanceCarriage);
			ht.Add("SignFF",entity.SignFF);
			ht.Add("SignTF",entity.SignTF);
			ht.Add("SignYJ",entity.SignYJ);
			ht.Add("SignHDF",entity.SignHDF);
			ht.Add("SignDK",entity.SignDK);
			ht.Add("SignCZ",entity.SignCZ);
			ht.Add("SignNum",entity.SignNum);
			ht.Add("SignBillCount",entity.SignBillCount);
			return ht;
		}

		/// <summary>
		/// Maps column names to Chinese display captions; ID has no caption here.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
		{
			System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("TruckNum", "车次编号");
            dic.Add("SendStation", "发车网点");
            dic.Add("ArriveStation", "到达网点");
            dic.Add("LDate", "发车时间");
            dic.Add("TruckCard", "车牌号");
            dic.Add("Driver", "司机");
            dic.Add("DriverPhone", "电话");
            dic.Add("FeeTotal", "总运值");
            dic.Add("Total", "总件数");
            dic.Add("TruckFee", "车费");
            dic.Add("BalanceType", "车费结算(网点付/扣网点)");
            dic.Add("Remark", "备注");
            dic.Add("OperName", "操作人");
            dic.Add("OperDate", "操作时间");
            dic.Add("IsSend", "是否发车(0未发车,1发车，2回签)");
            dic.Add("IsSign", "是否回签(未用)");
            dic.Add("Signer", "回签人");
            dic.Add("SignDate", "回签时间");
            dic.Add("WorkgroupID", "卸车组编号");
            dic.Add("IsBalance", "是否结算(车费为0，默认已结算)");
            dic.Add("BalanceTruckFee", "结算车费(实际签收)");
            dic.Add("BalanceOperName", "结算人");
            dic.Add("BalanceDate", "结算时间");
            dic.Add("ArrangeID", "派车单ID");
            dic.Add("FactUnloadFee", "卸车费(总)");
            // This key is Mac, which differs in case from the MAC used by the reader and the write
            // map; the default Dictionary comparer is case-sensitive.
            dic.Add("Mac", "MAC地址");
            dic.Add("LastUpdateDate", "最后操作时间");
            dic.Add("WorkersName", "卸车人");
            dic.Add("WorkerNum", "卸车人数");
            dic.Add("UnloadType", "卸货方式(0分拣,1自卸，2线路) ");
            dic.Add("BalanceCarriage", "结算运费");
            dic.Add("WorkerCode", "卸车人编码");
            dic.Add("DriverRoyalty", "司机提成(扣网点付费类型)");
            dic.Add("SignCarriage", "回签运费");
            dic.Add("SignCommision", "回签货款");
            dic.Add("SignSHFValue", "回签送货费");
            dic.Add("SignBFValue", "回签保费");
            dic.Add("SignCheckCarriage", "回签手核运费");
            dic.Add("SignBalanceCarriage", "回签结算运费");
            dic.Add("SignFF", "回签发付运费");
            dic.Add("SignTF", "回签提付运费");
            dic.Add("SignYJ", "回签月结运费");
            dic.Add("SignHDF", "回签回单付运费");
            dic.Add("SignDK", "回签代扣运费");
            dic.Add("SignCZ", "回签储值运费");
            dic.Add("SignNum", "回签件数");
            dic.Add("SignBillCount", "回签票数");
			return dic;
		}
	
        /// <summary>
        /// 网点装车管理
        /// </summary>
        public DataTable StationLoadList(string sdate, string edate, string station, string carcode, string sendflag, int type)
        {
            // Returns the first result table of the stored procedure, or null when the call throws
            // for any reason, so callers must check for null.
            DataTable dtX;
            // Dates, station, car code and send flag go to the procedure as strings; only @Type is
            // passed as an int.
            SqlParameter[] parameters =
           { 
                new SqlParameter("@Sdate", sdate), 
                new SqlParameter("@Edate",edate),
                new SqlParameter("@Station",station),
                new SqlParameter("@CarCode",carcode),
                new SqlParameter("@SendState",sendflag),
                new SqlParameter("@Type",type)
            };
            try
            {
                // Uses a fresh Instance with no transaction, as the null third argument.
                dtX = Instance.StoreProcExecute2("sp_StationLoadTruck", parameters, null).Tables[0];
            }
            catch
            {
                dtX = null;
            }
            return dtX;
        }

        /// <summary>
        /// 生成车次编号
        /// </summary>
        public string CreateTruckNum(Zendator.LMS.Entity.StationTruckInfo info, string type, string opername)
        {
            // Every read and write below uses this transaction, so a later failure also undoes the
            // earlier inserts.
            DbTransaction tran = this.CreateTransaction();
            try
            {
                // Stays empty when type is neither "6" nor "8" and the lookup finds no row; in
                // that case nothing is inserted and the empty string is returned after the commit.
                string truckNo = "";
                string stationId;//车次网点
                int seqNo;//车次序号
                int nextSeqNo;//下一个车次序号
                string sql = "select * from tf_truckseq";
                string sqlwhere = "";
                // For type "6" the counter is keyed by the sending station; for type "8" it is
                // keyed by the arriving station.
                if (type == "6")
                {
                    sqlwhere = " StationID='" + SqlSafe(info.SendStation) + "' and TruckType='" + SqlSafe(type) + "'";
                }
                else
                {
                    if (type == "8")
                    {
                        sqlwhere = " StationID='" + SqlSafe(info.ArriveStation) + "' and TruckType='" + SqlSafe(type) + "'";
                    }
                }

                // Reads the tf_truckseq counter row inside the transaction, and only the first
                // returned row is used.
                DataTable dtseq = Instance.FindBySQLString(sql, sqlwhere, "seqno", false, tran);

                if (dtseq.Rows.Count > 0)
                {
                    // The number prefix comes from the stored TruckType and StationID, not
                    // directly from the arguments.
                    string truckType = dtseq.Rows[0]["TruckType"].ToString();
                    stationId = dtseq.Rows[0]["StationID"].ToString(); ;
                    seqNo = Convert.ToInt32(dtseq.Rows[0]["seqNo"].ToString());
                    nextSeqNo = seqNo + 1;
                    // Example: TruckType "6", StationID "A01" and seqNo 41 give nextSeqNo 42 and
                    // the number "6A0142"; the digits are not padded.
                    truckNo = truckType + stationId + nextSeqNo.ToString();
                    truckNo = truckNo.Trim();

                    // For a type other than "6" or "8", neither branch below runs and the computed
                    // number is returned without a row being written.
                    int inserted = 0;
                    if (type == "6")
                    {
                        //进港车次
                        DataTable dtcheckTruck = SqlTable("select count(1) from tf_stationtruck where truckNum='" + SqlSafe(truckNo) + "'", tran);
                        // If the number already exists in tf_stationtruck, throwing sends control
                        // to the rollback, and the caller gets an empty string.
                        if (dtcheckTruck.Rows[0][0].ToString().ToInt32() > 0)
                        {
                            throw new Exception("");
                        }

                        // Adds the trip with IsSend 0 and the server time as OperDate; LDate and
                        // TruckFee are not set here.
                        string strSql = "insert into tf_stationtruck(truckNum,SendStation,ArriveStation,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,BalanceType)  values('"
                               + SqlSafe(truckNo) + "','" + SqlSafe(stationId) + "','" + SqlSafe(info.ArriveStation) + "','" + SqlSafe(info.TruckCard) + "','" + SqlSafe(info.Driver)
                        + "','" + SqlSafe(info.DriverPhone) + "',0,'" + SqlSafe(opername) + "',getdate(),'" + SqlSafe(info.BalanceType) + "')";

                        inserted = Instance.SqlExecute(strSql, tran);

                        // Advances the counter only after exactly one row was inserted, so the
                        // counter never moves past a number that was not used.
                        if (inserted == 1)
                        {
                            // Stores nextSeqNo back, so the next call for this station and type
                            // yields nextSeqNo + 1.
                            string sqlseq = "update tf_truckseq set seqNo='" + nextSeqNo + "' where StationId='" + SqlSafe(stationId) + "' and TruckType='" + SqlSafe(type) + "'";
                            Instance.SqlExecute(sqlseq, tran);
                        }
                        else
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        // The "8" branch writes to TF_HQTruck and checks for duplicates there
                        // instead of in this accessor's table.
                        if (type == "8")
                        {
                            //出港车次

                            DataTable dtcheckTruck = SqlTable("select count(1) from tf_hqtruck where truckNum='" + SqlSafe(truckNo) + "'", tran);
                            if (dtcheckTruck.Rows[0][0].ToString().ToInt32() > 0)
                            {
                                throw new Exception("");
                            }

                            // In this insert the counter's StationID becomes ArriveStation,
                            // SendStation comes from info, and both LDate and OperDate take the
                            // server time.
                            string strSql = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,TruckFee,BalanceType)  values('"
                                + SqlSafe(truckNo) + "','" + SqlSafe(info.SendStation) + "','" + SqlSafe(stationId) + "',getdate(),'" + SqlSafe(info.TruckCard) + "','" + SqlSafe(info.Driver)
                                + "','" + SqlSafe(info.DriverPhone) + "',0 ,'" + SqlSafe(opername) + "',getdate()," + info.TruckFee + ",'" + SqlSafe(info.BalanceType) + "')";

                            inserted = Instance.SqlExecute(strSql, tran);

                            // The same rule applies here: the counter moves only when the insert
                            // affected exactly one row.
                            if (inserted == 1)
                            {
                                string sqlseq = "update tf_truckseq set seqNo='" + nextSeqNo + "' where StationId='" + SqlSafe(stationId) + "' and TruckType='" + SqlSafe(type) + "'";
                                Instance.SqlExecute(sqlseq, tran);
                            }
                            else
                            {
                                throw new Exception("");
                            }
                        }
                    }
                }
                else
                {
                    // No counter exists yet for this station and type, so this is the first trip,
                    // and it takes sequence number 1.
                    if (dtseq.Rows.Count == 0)
                    {
                        if (type == "6")
                        {
                            stationId = info.SendStation;
                            //进港车次
                            truckNo = type + info.SendStation + "1";
                            truckNo = truckNo.Trim();

                            DataTable dtcheckTruck = SqlTable("select count(1) from tf_stationtruck where truckNum='" + SqlSafe(truckNo) + "'", tran);

                            if (dtcheckTruck.Rows[0][0].ToString().ToInt32() > 0)
                            {
                                throw new Exception("");
                            }

                            string strSql = "insert into tf_stationtruck(truckNum,SendStation,ArriveStation,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,BalanceType)  values('"
                              + SqlSafe(truckNo) + "','" + SqlSafe(stationId) + "','" + SqlSafe(info.ArriveStation) + "','" + SqlSafe(info.TruckCard) + "','" + SqlSafe(info.Driver)
                            + "','" + SqlSafe(info.DriverPhone) + "',0,'" + SqlSafe(opername) + "',getdate(),'" + SqlSafe(info.BalanceType) + "')";

                            int inserted = Instance.SqlExecute(strSql, tran);

                            if (inserted == 1)
                            {
                                // Creates the counter at 1, so the next call takes the first
                                // branch and issues number 2.
                                string sqlseq = "insert into tf_truckseq(TruckType,Stationid,SeqNo) values('" + SqlSafe(type) + "','" + SqlSafe(info.SendStation) + "',1)";
                                Instance.SqlExecute(sqlseq, tran);
                            }
                            else
                            {
                                throw new Exception("");
                            }
                        }
                        else
                        {
                            if (type == "8")
                            {
                                // For type "8" the station is ArriveStation, matching the key used
                                // in the counter lookup.
                                stationId = info.ArriveStation;
                                //出港车次
                                truckNo = type + stationId + "1";
                                truckNo = truckNo.Trim();
                                DataTable dtcheckTruck = SqlTable("select count(1) from tf_hqtruck where truckNum='" + SqlSafe(truckNo) + "'", tran);
                                if (dtcheckTruck.Rows[0][0].ToString().ToInt32() > 0)
                                {
                                    throw new Exception("");
                                }

                                // The first outbound trip fills the same columns as later outbound
                                // trips, including OperName, OperDate, TruckFee and BalanceType.
                                string strSql = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,TruckFee,BalanceType) values('"
                                      + SqlSafe(truckNo) + "','" + SqlSafe(info.SendStation) + "','" + SqlSafe(stationId) + "',getdate(),'" + SqlSafe(info.TruckCard) + "','" + SqlSafe(info.Driver)
                                      + "','" + SqlSafe(info.DriverPhone) + "',0 ,'" + SqlSafe(opername) + "',getdate()," + info.TruckFee + ",'" + SqlSafe(info.BalanceType) + "')";

                                int inserted = Instance.SqlExecute(strSql, tran);

                                if (inserted == 1)
                                {
                                    // Creates the counter keyed by the arriving station, which the
                                    // "8" lookup above reads next time.
                                    string sqlseq = "insert into tf_truckseq(TruckType,Stationid,SeqNo) values('" + SqlSafe(type) + "','" + SqlSafe(stationId) + "',1)";
                                    Instance.SqlExecute(sqlseq, tran);
                                }
                                else
                                {
                                    throw new Exception("");
                                }
                            }
                        }
                    }
                }
                // Commits the trip row and the counter change together; before this point neither
                // is visible as done.
                tran.Commit();
                return truckNo;
            }
            catch (System.Exception)
            {
                // Every failure, including the empty exceptions thrown above, ends here, so an
                // empty string means nothing was kept.
                tran.Rollback();
                return "";
            }
            finally
            {
                // Runs after either the commit or the rollback, so the transaction is disposed on
                // every path.
                if (tran != null)
                    tran.Dispose();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null is
            // passed through, and it concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
