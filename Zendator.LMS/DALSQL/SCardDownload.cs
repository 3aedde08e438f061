/*
 * Reads and writes payout download records: a header table TFin_SCardDownload, its detail table
 * TFin_SCardDownloadDetail, and the balance table TF_FreightTakeBalance, whose CommisionState each
 * step moves along. The entity mapping members feed the shared base data-access class. The two
 * list methods pass their filters to stored procedures and turn any failure into a null DataSet.
 * CreateCommisionDown opens one transaction and picks a branch by the "@Type" entry of its
 * dictionary. It runs every statement, event write and notification inside that transaction and
 * commits only if each guarded statement touched the expected rows. Callers read its string result
 * as a code, a list of skipped bills, or "0" after a rollback.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS; 
using Zendator.LMS.Entity; 
using Zendator.LMS.IDAL;
using Newtonsoft.Json;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据库访问:SCardDownload
    /// </summary>
    public class SCardDownload : BaseDALSQL<SCardDownloadInfo>, ISCardDownload
    {
        /// <summary>
        /// Each read builds a new instance rather than caching one, so callers share no state
        /// through this property; the object holds only what the base constructor sets up.
        /// </summary>
        public static SCardDownload Instance
        {
            get { return new SCardDownload(); }
        }

        /// <summary>
        /// Binds the base class to table TFin_SCardDownload with ID as the key column, which the
        /// base class uses for its generic reads and writes.
        /// </summary>
        public SCardDownload()
            : base("TFin_SCardDownload","ID")
        { }
        #region ISCardDownload 成员

        /// <summary>
        /// Turns the current row of an open reader into an entity; the reader must already be
        /// positioned on a row and must expose every column read here, including BankState and
        /// SumThirdPoundage.
        /// </summary>
        protected override SCardDownloadInfo DataReaderToEntity(IDataReader dataReader)
        {
            SCardDownloadInfo entity = new SCardDownloadInfo();
            // SmartDataReader wraps the raw reader so that each column is fetched by its name
            // rather than by position.
            SmartDataReader dar = new SmartDataReader(dataReader);
            entity.ID=dar.GetInt32("ID");
            entity.HQStation=dar.GetString("HQStation");
            entity.DownBillType=dar.GetString("DownBillType");
            entity.DownBillStation=dar.GetString("DownBillStation");
            entity.CommisonObject=dar.GetString("CommisonObject");
            entity.DownBillCode=dar.GetString("DownBillCode");
            entity.DownPerson=dar.GetString("DownPerson");
            entity.DownDate=dar.GetDateTime("DownDate");
            entity.PutCommsionType=dar.GetString("PutCommsionType");
            entity.BankType=dar.GetString("BankType");
            entity.IsSigned=dar.GetString("IsSigned");
            entity.Signer=dar.GetString("Signer");
            entity.SignDate=dar.GetDateTime("SignDate");
            entity.SumBill=dar.GetInt32("SumBill");
            entity.SumCommision=dar.GetDecimal("SumCommision");
            entity.SumPoundage=dar.GetDecimal("SumPoundage");
            entity.SumDKCarriage=dar.GetDecimal("SumDKCarriage");
            entity.SumPutOut=dar.GetDecimal("SumPutOut");
            entity.PassBill=dar.GetInt32("PassBill");
            entity.PassCommision=dar.GetDecimal("PassCommision");
            entity.PassPoundage=dar.GetDecimal("PassPoundage");
            entity.PassStationPoundage=dar.GetDecimal("PassStationPoundage");
            entity.PassDKCarriage=dar.GetDecimal("PassDKCarriage");
            entity.PassPutOut=dar.GetDecimal("PassPutOut");
			entity.BankState=dar.GetString("BankState");
			entity.SumThirdPoundage=dar.GetDecimal("SumThirdPoundage");
            return entity;
        }

        /// <summary>
        /// Builds the column-to-value map the base class uses for inserts and updates. ID is not in
        /// the map, so the key column is never written from the entity. Hashtable.Add throws on a
        /// repeated key, so each column name may appear only once.
        /// </summary>
        protected override Hashtable GetHashByEntity(SCardDownloadInfo obj)
        {
            SCardDownloadInfo entity = obj;
            Hashtable ht=new Hashtable();
            ht.Add("HQStation",entity.HQStation);
            ht.Add("DownBillType",entity.DownBillType);
            ht.Add("DownBillStation",entity.DownBillStation);
            ht.Add("CommisonObject",entity.CommisonObject);
			ht.Add("DownBillCode",entity.DownBillCode);
            ht.Add("DownPerson",entity.DownPerson);
            ht.Add("DownDate",entity.DownDate);
            ht.Add("PutCommsionType",entity.PutCommsionType);
            ht.Add("BankType",entity.BankType);
            ht.Add("IsSigned",entity.IsSigned);
            ht.Add("Signer",entity.Signer);
            ht.Add("SignDate",entity.SignDate);
            ht.Add("SumBill",entity.SumBill);
            ht.Add("SumCommision",entity.SumCommision);
            ht.Add("SumPoundage",entity.SumPoundage);
            ht.Add("SumDKCarriage",entity.SumDKCarriage);
            ht.Add("SumPutOut",entity.SumPutOut);
            ht.Add("PassBill",entity.PassBill);
            ht.Add("PassCommision",entity.PassCommision);
            ht.Add("PassPoundage",entity.PassPoundage);
            ht.Add("PassStationPoundage",entity.PassStationPoundage);
            ht.Add("PassDKCarriage",entity.PassDKCarriage);
            ht.Add("PassPutOut",entity.PassPutOut);
            ht.Add("BankState",entity.BankState);
            ht.Add("SumThirdPoundage",entity.SumThirdPoundage);

            return ht;
        }
        #endregion
        /// <summary>
        /// Gives display captions keyed by the same column names used in the two mapping methods;
        /// ID and SumThirdPoundage have no entry, so they get no caption from this dictionary.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> aliasDict = new Dictionary<string, string>();
            aliasDict.Add("HQStation", "所属分拣");
            aliasDict.Add("DownBillType", "单据类型");
            aliasDict.Add("DownBillStation", "下载网点");
            aliasDict.Add("CommisonObject", "发放对象(0正货/1返货)");
            aliasDict.Add("DownBillCode", "下载单号");
            aliasDict.Add("DownPerson", "下载人");
            aliasDict.Add("DownDate", "下载时间");
            aliasDict.Add("PutCommsionType", "放款类型");
            aliasDict.Add("BankType", "银行类型");
            aliasDict.Add("IsSigned", "是否回签");
            aliasDict.Add("Signer", "回签人");
            aliasDict.Add("SignDate", "回签时间");
            aliasDict.Add("SumBill", "总票数");
            aliasDict.Add("SumCommision", "总代收款");
            aliasDict.Add("SumPoundage", "总手续费");
            aliasDict.Add("SumDKCarriage", "总代扣运费");
            aliasDict.Add("SumPutOut", "总应发放");
            aliasDict.Add("PassBill", "回签票数");
            aliasDict.Add("PassCommision", "回签代收款");
            aliasDict.Add("PassPoundage", "回签手续费");
            aliasDict.Add("PassStationPoundage", "回签分公司得");
            aliasDict.Add("PassDKCarriage", "回签代扣运费");
            aliasDict.Add("PassPutOut", "回签应发放");
            aliasDict.Add("BankState", "银行状态");

            return aliasDict;
        }
        //文本值转义，防止单引号破坏SQL语句
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal: ab'c
            // becomes ab''c, which the server reads back as ab'c. A null input is returned as
            // null, and concatenating null into the statement text appends nothing.
            return value == null ? value : value.Replace("'", "''");
        }
        //获取放款工商单下载数据(总公司)
        public DataSet GetCommisionDownList(string PutCommsionType, string TakeDate,string BankName,
            string PutType,string CompanyCardSN,string CompanyCardSW,string StationCardSN,string StationCardSW,string BaseCommision,
            string HNProvinceid, string BillCount, string PutObject,string BillId,string MemberId)
        {
            //查询下载单
            DataSet ds;
            // One SqlParameter per filter, all passed as strings; p_HaveCardAudit does the
            // filtering, so these names must match its parameters, for example BillId is sent as
            // @BillID.
            SqlParameter[] arrParams = { 
                                           new SqlParameter("@PutCommsionType",PutCommsionType),
                                           new SqlParameter("@TakeDate",TakeDate),
                                           new SqlParameter("@BankName",BankName),
                                           new SqlParameter("@PutType",PutType),
                                           new SqlParameter("@CompanyCardSN",CompanyCardSN),
                                           new SqlParameter("@CompanyCardSW",CompanyCardSW),
                                           new SqlParameter("@StationCardSN",StationCardSN),
                                           new SqlParameter("@StationCardSW",StationCardSW),
                                           new SqlParameter("@BaseCommision",BaseCommision),
                                           new SqlParameter("@HNProvinceid", HNProvinceid),
                                           new SqlParameter("@BillCount", BillCount),
                                           new SqlParameter("@PutObject", PutObject),
                                           new SqlParameter("@BillID", BillId),
                                           new SqlParameter("@MemberId", MemberId)

                                       };
            // Any exception from the procedure call is swallowed and reported as a null DataSet,
            // so callers must test for null before touching Tables.
            try
            {
                ds = StationTruck.Instance.StoreProcExecute2("p_HaveCardAudit", arrParams);
            }
            catch (Exception)
            {

                ds = null;
            }
            return ds;
        }
        //点击生成放款工商单
        public string CreateCommisionDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, SCardDownloadInfo objInfo, DataTable dt, DataTable dtC)
        {

            // Every statement of the workflow runs on this one transaction, including the event
            // writes made through AddFreightEventItems, so a failure at any step rolls back
            // header, detail, balance and event rows together. It is created outside the try, so a
            // failure to open it reaches the caller instead of returning "0".
            DbTransaction myDbTransaction = CreateTransaction();
            try
            {
                List<SmsInfo> smsList = new List<SmsInfo>();
                // n holds the new header ID in branch 0, m counts distinct TransBillID values so a
                // later update can be required to touch exactly that many rows, and f keeps the
                // row count of the header code update.
                int n = 0;
                int m = 0;
                int f = 0;
                // downNum is the value returned on commit: the generated code for branch 0, the
                // comma-terminated BillIDs skipped by the eligibility checks for branches 2, 3 and
                // 5, the text "1" for branch 4, and empty where no branch sets it.
                string downNum = "";
                string downType = "";
                // sqlif collects distinct TransBillID values as a comma list for the IN clauses on
                // TFin_TransAcountNoCard; it is cleared before each reuse in the sign-back branch.
                string sqlif = "";
                bool isTag = false;
                //放款成功短信；放款成功微信提醒
                try
                {
                    string billIdSms = "";
                    // Day threshold for bills reported lost, read from the TM_SysConfig entry
                    // LostDay; if that entry is absent the default of 7 stays. With 7, a lost bill
                    // qualifies in branches 2, 3 and 5 only once dateDiff from LostDate exceeds 7,
                    // so 8 days passes and 7 does not.
                    int iCount = 7;
                    string sql = "select ConValue from TM_SysConfig where conname='LostDay'";
                    DataTable dtcount = SqlTable(sql, myDbTransaction);
                    if (dtcount.Rows.Count > 0)
                    {
                        iCount = dtcount.Rows[0]["ConValue"].ToString().ToInt32();
                    }

                    // The "@Type" entry selects the workflow. A missing key throws inside this try
                    // and ends in a rollback and "0". A value outside 0 to 5 runs no branch,
                    // commits an empty transaction and returns an empty string.
                    if (dict["@Type"].ToString() == "0")//生成单据
                    {
                        downType = dict["@DownType"].ToString();
                        // The caller supplies the whole selection query in "@SQL". Its rows must
                        // carry billpkid, TransBillID, billid and the amount, bank and name
                        // columns read below. When it returns no rows, nothing is written and the
                        // method commits and returns an empty string.
                        DataTable dtb = SqlTable(dict["@SQL"].ToString(), myDbTransaction);
                        if (dtb.Rows.Count > 0)
                        {
                            //验证条数是否一样
                            if (dict.ContainsKey("@RowsCount"))
                            {
                                // Optional guard: when the caller passes the row count it expects,
                                // a different count from the query run here rolls the whole call
                                // back.
                                if (dict["@RowsCount"].ToString().ToInt32(0) != dtb.Rows.Count)
                                {
                                    throw new Exception("");
                                }
                            }
                            // One pass builds the comma list of bill keys for the events and, for
                            // WK, the distinct transfer IDs.
                            for (int i = 0; i < dtb.Rows.Count; i++)
                            {
                                billIdSms = billIdSms + dtb.Rows[i]["billpkid"].ToString() + ",";
                                // Wrapping both sides in commas makes the search match whole IDs
                                // only. With sqlif "12,5," the test for 2 looks for ",2," in
                                // ",12,5," and finds none, so 2 is added; a bare search for "2"
                                // would have hit inside 12. Each new ID adds one to m.
                                if (downType == "WK" && ("," + sqlif).IndexOf("," + dtb.Rows[i]["TransBillID"].ToString() + ",") < 0)
                                {
                                    sqlif = sqlif + dtb.Rows[i]["TransBillID"].ToString() + ",";
                                    m += 1;
                                }
                            }
                            // Drops the trailing comma; the row count is above zero here, so at
                            // least one key and comma were appended.
                            billIdSms = billIdSms.Substring(0, billIdSms.Length - 1);
                            // sqlif stays empty when downType is not WK, so it is trimmed only
                            // when m shows at least one ID.
                            if (m > 0) sqlif = sqlif.Substring(0, sqlif.Length - 1);
                            // Inserts the header through the base class using the map from
                            // GetHashByEntity. Its result is taken as the new header ID, and a
                            // non-positive result rolls back.
                            n = Insert2(objInfo, myDbTransaction);
                            if (n > 0)
                            {
                                // The date in the code comes from the database server clock, read
                                // through the same transaction.
                                DateTime dSys = Convert.ToDateTime(SqlTable("select getdate()", myDbTransaction).Rows[0][0]);
                                // The code is downType, the server date as yyyyMMdd, then the
                                // header ID. For example, downType YK with ID 57 gives YK, eight
                                // date digits, then 57. Because the date part has a fixed width
                                // and the ID is the key, two downloads of one type on one day
                                // still get different codes.
                                downNum = downType + dSys.ToString("yyyyMMdd") + n.ToString(); //生成单号
                                // Writes the code back to the header just inserted; if the update
                                // reports no row, the else branch below throws.
                                sql = "update TFin_SCardDownload set DownBillCode='" + downNum + "' where ID=" + n;
                                f = SqlExecute(sql, myDbTransaction);
                                if (f > 0)
                                {
                                    // One detail row per selected bill. Its DownBillCode column
                                    // receives the header ID n, not the text code, and the balance
                                    // update below finds the bills through that ID.
                                    for (int i = 0; i < dtb.Rows.Count; i++)//放款明细
                                    {
                                        if (downType == "YK")
                                        {
                                            // A blank ThirdPoundage becomes "0"; the other amount
                                            // columns go in as their text.
                                            string thirdPoundage = dtb.Rows[i]["ThirdPoundage"].ToString() == "" ? "0" : dtb.Rows[i]["ThirdPoundage"].ToString();
                                            // YK detail rows take MemberName as the account name
                                            // and also record PLimit and MinusPoundage; they store
                                            // no TransBillID.
                                            sql = "insert into TFin_SCardDownloadDetail(DownBillCode,BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,StationPoundage,SignState,BankName,Account,AccountName,DownPerson,DownDate,StartStation,PutStation,TThirdPoundage,PLimit,MinusPoundage) values('"
                                                + n + "','" + SqlText(dtb.Rows[i]["billpkid"].ToString()) + "','" + SqlText(dtb.Rows[i]["Commision"].ToString()) + "','" + SqlText(dtb.Rows[i]["Carriage"].ToString()) + "','" + SqlText(dtb.Rows[i]["PutCommision"].ToString()) + "','" + SqlText(dtb.Rows[i]["Poundage"].ToString()) + "','" + SqlText(dtb.Rows[i]["StationPoundage"].ToString()) + "','N','" + SqlText(dtb.Rows[i]["BankName"].ToString()) + "','" + SqlText(dtb.Rows[i]["BankCard"].ToString()) + "','" + SqlText(dtb.Rows[i]["MemberName"].ToString()) + "','" + SqlText(dict["@User"].ToString()) + "',getdate(),'" + SqlText(dtb.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString()) + "','" + SqlText(thirdPoundage) + "','" + SqlText(dtb.Rows[i]["PLimit"].ToString()) + "','" + SqlText(dtb.Rows[i]["MinusPoundage"].ToString()) + "')";
                                        }
                                        else
                                        {
                                            string thirdPoundage = dtb.Rows[i]["ThirdPoundage"].ToString() == "" ? "0" : dtb.Rows[i]["ThirdPoundage"].ToString();
                                            // The other branch stores TransBillID and
                                            // TransBillCode and takes SName as the account name.
                                            // It writes the DKCarriage column value into both
                                            // DKCarriage and DKInsurance.
                                            sql = "insert into TFin_SCardDownloadDetail(DownBillCode,TransBillID,TransBillCode,BillPkid,OldCommision,DKCarriage,TCommison,"
                                            + "TPoundage,StationPoundage,SignState,BankName,Account,AccountName,DownPerson,DownDate,StartStation"
                                            + ",PutStation,TThirdPoundage,DKInsurance) values('" + n + "','" + SqlText(dtb.Rows[i]["TransBillID"].ToString())
                                            + "','" + SqlText(dtb.Rows[i]["TransBillCode"].ToString()) + "','" + SqlText(dtb.Rows[i]["billpkid"].ToString())
                                            + "','" + SqlText(dtb.Rows[i]["Commision"].ToString()) + "','" + SqlText(dtb.Rows[i]["DKCarriage"].ToString()) + "','" + SqlText(dtb.Rows[i]["PutCommision"].ToString())
                                            + "','" + SqlText(dtb.Rows[i]["Poundage"].ToString()) + "','" + SqlText(dtb.Rows[i]["StationPoundage"].ToString()) + "','N','" + SqlText(dtb.Rows[i]["BankName"].ToString())
                                            + "','" + SqlText(dtb.Rows[i]["BankCard"].ToString()) + "','" + SqlText(dtb.Rows[i]["SName"].ToString()) + "','" + SqlText(dict["@User"].ToString())
                                            + "',getdate(),'" + SqlText(dtb.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString())
                                            + "','" + SqlText(thirdPoundage) + "','" + SqlText(dtb.Rows[i]["DKCarriage"].ToString()) +
                                              "')";
                                        }
                                        // An insert that reports no affected row aborts the whole
                                        // download.
                                        if (SqlExecute(sql, myDbTransaction) <= 0)
                                            throw new Exception("");
                                        if (downType == "YK")//无卡银行放款
                                        {
                                            // For YK, each bill is removed from TFin_SCardDown by
                                            // both billpkid and billid. If no row matches, the
                                            // download rolls back, so a bill can be downloaded
                                            // this way only while it is still listed there.
                                            sql = "delete TFin_SCardDown where billpkid='" + SqlText(dtb.Rows[i]["billpkid"].ToString()) + "' and billid='" + SqlText(dtb.Rows[i]["billid"].ToString()) + "'";
                                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                                throw new Exception("");
                                        }
                                    }
                                    // Type is the CommisionState the balance rows must hold before
                                    // they move to 2: "1" for YK, and "4" for WK with at least one
                                    // transfer ID.
                                    string Type = "";
                                    if (downType == "YK")//银行放款
                                    {
                                        Type = "1";
                                    }
                                    else
                                    {
                                        if (downType == "WK" && m > 0)//微客账户放款
                                        {
                                            Type = "4";
                                            // Moves each distinct transfer record from BillState 1
                                            // to 2 with the download time and user. Requiring
                                            // exactly m affected rows means every listed transfer
                                            // must still be in state 1, so a single transfer
                                            // already moved fails the call.
                                            sql = "update TFin_TransAcountNoCard set BillState = '2',DownTime = getdate(),Downer = '" + SqlText(dict["@User"].ToString()) + "' where ID in (" + sqlif + ") and BillState='1'";
                                            if (SqlExecute(sql, myDbTransaction) != m)
                                                throw new Exception("");
                                        }
                                    }
                                    //记录账单允许放款
                                    sql = "update TF_FreightTakeBalance set CommisionState='2' where BillPkid in (select BillPkid from TFin_SCardDownloadDetail where DownBillCode='" + n + "') and CommisionState='" + Type + "'";
                                    // Moves every bill of this download, found through the detail
                                    // rows keyed by n, to CommisionState 2; zero matches rolls
                                    // back.
                                    if (SqlExecute(sql, myDbTransaction) <= 0)
                                        throw new Exception("");

                                    // The event description carries the generated code, so each
                                    // bill's history names this download.
                                    evenInfo.Description = "单号:" + downNum;
                                    // Records one event per key in the comma list; a false result
                                    // aborts the transaction like a failed statement.
                                    if (CommonFunction.Instance.AddFreightEventItems(billIdSms, evenInfo, myDbTransaction) == false)
                                        throw new Exception("");
                                }
                                else
                                {
                                    // Reached when the header code update touched no row.
                                    throw new Exception("");
                                }

                            }
                            else
                            {
                                // Reached when the header insert gave no positive ID.
                                throw new Exception("");
                            }
                        }
                    }
                    else if (dict["@Type"].ToString() == "1")//总公司回签银行卡
                    {
                        // Sign-back of a download: dt lists the bills confirmed as paid and dtC
                        // those sent back. Either may be empty, but the header update below must
                        // succeed first.
                        downType = dict["@DownType"].ToString();
                        // Copies the signed totals from the dictionary onto the header. The
                        // IsSigned=0 filter makes a second sign-back of the same @DownID match
                        // nothing, so that call rolls back.
                        sql = "update TFin_SCardDownload set IsSigned=1,Signer='" + SqlText(dict["@User"].ToString())
                            + "',SignDate=getdate(),PassBill='" + SqlText(dict["@PassBill"].ToString())
                            + "',PassCommision='" + SqlText(dict["@PassCommision"].ToString()) + "',PassPoundage='" + SqlText(dict["@PassPoundage"].ToString())
                            + "',PassStationPoundage='" + SqlText(dict["@PassStationPoundage"].ToString()) + "',PassDKCarriage='" + SqlText(dict["@PassDKCarriage"].ToString())
                            + "',PassPutOut='" + SqlText(dict["@PassPutOut"].ToString()) + "',AccountDate='" + SqlText(dict["@AccountDate"].ToString())
                            + "' ,PassThirdPoundage='" + SqlText(dict["@PassThirdPoundage"].ToString())
                            + "'   where IsSigned=0 and ID='" + SqlText(dict["@DownID"].ToString()) + "'";

                        if (SqlExecute(sql, myDbTransaction) <= 0)
                            throw new Exception("");
                        // The paid part runs only when dt has rows, so the message list stays
                        // empty otherwise.
                        if (dt.Rows.Count > 0)
                        {
                            sqlif = "";
                            m = 0;
                            // Builds the same comma list and distinct TransBillID set as in branch
                            // 0, this time from the ID column of dt.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                billIdSms = billIdSms + dt.Rows[i]["ID"].ToString() + ",";
                                if (downType == "WK" && ("," + sqlif).IndexOf("," + dt.Rows[i]["TransBillID"].ToString() + ",") < 0)
                                {
                                    sqlif = sqlif + dt.Rows[i]["TransBillID"].ToString() + ",";
                                    m += 1;
                                }
                            }
                            billIdSms = billIdSms.Substring(0, billIdSms.Length - 1);
                            if(m>0)sqlif = sqlif.Substring(0, sqlif.Length - 1);

                            // The ID list goes into the IN clause unquoted, so the IDs must be
                            // numeric. Confirmed bills move from state 2 to 3, and at least one
                            // row must change.
                            sql = "update TF_FreightTakeBalance set CommisionState=3  where BillPkid in("
                                + billIdSms + ") and CommisionState=2";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                throw new Exception("");
                            // Detail rows go from N to Y with the signer, server time and the
                            // accounting date from the dictionary; the SignState filter leaves
                            // rows already signed or returned untouched.
                            sql = "update TFin_SCardDownloadDetail set SignState='Y',Signer='" + SqlText(dict["@User"].ToString()) + "',SignDate=getdate(),AccountDate='" + SqlText(dict["@AccountDate"].ToString())
                                + "'    where BillPkid in(" + billIdSms + ") and SignState='N'";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                throw new Exception("");

                            if (downType == "WK" && m > 0)
                            {
                               
                                // Transfer records move from BillState 2 to 3, with the accounting
                                // date as the success date; as in branch 0, exactly m rows must
                                // change.
                                sql = "update TFin_TransAcountNoCard set BillState = '3',TransSuccededDate = '" + SqlText(dict["@AccountDate"].ToString())
                                    + "', PassTime = getdate(),Passer = '" + SqlText(dict["@User"].ToString()) + "' where ID in (" + sqlif + ") and BillState='2'";
               
                                if (SqlExecute(sql, myDbTransaction) != m)
                                    throw new Exception("");
                            }
                            // Logged with the caller's event info before the returned-bill part
                            // below overwrites its DirectName and Description.
                            if (CommonFunction.Instance.AddFreightEventItems(billIdSms, evenInfo, myDbTransaction) == false)
                                throw new Exception("");

                            //Start短信提示，放款成功提醒
                            sql = "select a.BillId,d.StationName Saddress,e.StationName Eaddress,SName,Sphone,EName,Ephone,FreightNum,Payment,Carriage,Commision,b.Tcommison as FactCommision from TF_FreightBill a inner join "
                                + " TFin_SCardDownloadDetail  b on a.Id=b.BillPkid inner join TC_MemberS c on a.scardnum=c.memberid left join TM_CityList d on a.StartStation=d.StationID "
                                + " left join TM_CityList e on a.EndStation=e.StationID where isnull(c.issmssend,0)=1 and a.Id in(" + billIdSms + ")";
                            // Only senders whose member record has issmssend set to 1 are
                            // selected, so bills without that flag get no text. The query runs
                            // even when "@SMS" is not "1".
                            DataTable dtSms = SqlTable(sql, myDbTransaction);
                            if (dict["@SMS"].ToString() == "1")
                            {
                                for (int i = 0; i < dtSms.Rows.Count; i++)
                                {
                                    SmsInfo smodel = new SmsInfo()
                                    {
                                        BillID = dtSms.Rows[i]["BillId"].ToString(),
                                        SendDate = DateTime.Now,//发送时间如果需要发送，改变发送状态为0,
                                        SendStation = evenInfo.OperStation,
                                        SMSType = "L",
                                        State = 0,
                                        ModelType = 4
                                    };
                                    // The message goes to the sender's phone on the bill.
                                    smodel.Phone = dtSms.Rows[i]["Sphone"].ToString();
                                    SmsInfo semodel = new SmsInfo();
                                    string strsql = "";
                                    strsql = "select * from TM_SMSConfig where Id='4'";
                                    // The template row with Id 4 is read through the overload
                                    // without the transaction argument, once per bill; if it is
                                    // missing, no message is built for that bill.
                                    DataTable dtSemodel = SqlTable(strsql);
                                    if (dtSemodel.Rows.Count > 0)
                                    {
                                        string temp = dtSemodel.Rows[0]["DemoContent"].ToString();
                                        string rp = temp;
                                        rp = rp.Replace("{0}", dtSms.Rows[i]["SName"].ToString());
                                        rp = rp.Replace("{1}", dtSms.Rows[i]["EName"].ToString());
                                        rp = rp.Replace("{6}", dtSms.Rows[i]["Saddress"].ToString());
                                        rp = rp.Replace("{7}", dtSms.Rows[i]["Eaddress"].ToString());
                                        rp = rp.Replace("{8}", dtSms.Rows[i]["BillId"].ToString());

                                        // Amounts are shown as whole numbers: 123.4 formatted with
                                        // f0 gives "123". Only placeholders 0, 1, 6, 7, 8, 11, 13
                                        // and 15 are filled, and any other placeholder in the
                                        // template stays as written.
                                        rp = rp.Replace("{11}", Convert.ToDecimal(dtSms.Rows[i]["Commision"].ToString()).ToString("f0").ToInt32(0).ToString());
                                        rp = rp.Replace("{13}", dtSms.Rows[i]["FreightNum"].ToString());

                                        rp = rp.Replace("{15}", Convert.ToDecimal(dtSms.Rows[i]["FactCommision"].ToString()).ToString("f0").ToInt32(0).ToString());

                                        smodel.Msg = rp.ToString();
                                        // Accepts only numbers whose first character is 1 and
                                        // whose trimmed length is 11. A number with a leading
                                        // space fails the first test even when its trimmed length
                                        // fits.
                                        if (smodel.Phone.StartsWith("1") && smodel.Phone.Trim().Length == 11)
                                        {
                                            smsList.Add(smodel);
                                        }
                                    }
                                }
                            }
                        }
                        // stringC is the comma list of returned bill IDs from dtC, built the same
                        // way as the list for dt.
                        string stringC = "";
                        // Returned bills are handled only when dtC has rows; with an empty dtC the
                        // events and state changes below are skipped.
                        if (dtC.Rows.Count > 0)
                        {
                            sqlif = "";
                            m = 0;
                            for (int i = 0; i < dtC.Rows.Count; i++)
                            {
                                stringC = stringC + dtC.Rows[i]["ID"].ToString() + ",";
                                if (downType == "WK" && ("," + sqlif).IndexOf("," + dtC.Rows[i]["TransBillID"].ToString() + ",") < 0)
                                {
                                    sqlif = sqlif + dtC.Rows[i]["TransBillID"].ToString() + ",";
                                    m += 1;
                                }
                            }
                            stringC = stringC.Substring(0, stringC.Length - 1);
                            if(m>0)sqlif = sqlif.Substring(0, sqlif.Length - 1);
                            // Returned bills get SignState B. Branch 3 ignores B rows in its
                            // already-downloaded check, so these bills can be put forward again
                            // there.
                            sql = "update TFin_SCardDownloadDetail set SignState='B',Signer='" + SqlText(dict["@User"].ToString())
                                + "',SignDate=getdate() where BillPkid in(" + stringC + ") and SignState='N'";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                throw new Exception("");
                            // Sends each returned bill's balance from state 2 back to 1, which is
                            // the state branches 2, 3 and 5 require before a new download.
                            sql = "update TF_FreightTakeBalance set CommisionState=1   where BillPkid in("
                                + stringC + ") and CommisionState=2";

                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                throw new Exception("");
                            if (downType == "WK" && m > 0)
                            {
                                // Transfer records go from BillState 2 to 4 with the memo. This
                                // reads "@Memo" directly, so for WK a missing memo key throws and
                                // rolls back. Exactly m rows must change.
                                sql = "update TFin_TransAcountNoCard set BillState = '4',PassTime = getdate(),Passer = '" + SqlText(dict["@User"].ToString())
                                    + "',ModifyMemo = '" + SqlText(dict["@Memo"].ToString()) + "' where ID in (" + sqlif + ") and BillState='2'";

                                if (SqlExecute(sql, myDbTransaction) != m)
                                    throw new Exception("");
                                // DirectName is replaced only for WK with transfers or for YK; in
                                // other cases the caller's value is kept.
                                evenInfo.DirectName = "转账失败";
                            }
                            else
                                if (downType == "YK")
                                    evenInfo.DirectName = "撤消下载";
                            // Description is cleared first, so any description passed in is not
                            // reused for the returned bills unless a memo replaces it.
                            evenInfo.Description = "";
                            if (dict.ContainsKey("@Memo"))
                            {
                                evenInfo.Description = dict["@Memo"].ToString();
                            }

                            // One event per returned bill, written with the adjusted event info.
                            if (CommonFunction.Instance.AddFreightEventItems(stringC, evenInfo, myDbTransaction) == false)
                                throw new Exception("");
                        }
                        if (smsList.Count > 0)
                        {
                            // Messages are stored first and sent only when the insert succeeds.
                            // Sending happens inside the try, so an exception from the sender
                            // rolls back the sign-back.
                            bool isAdd = Sms.Instance.Insert(smsList);//加短信入库
                            bool smsFlag = false;
                            if (isAdd)
                            {
                                SmsSendClass ssc = new SmsSendClass();
                                int k = smsList.Count;
                                foreach (SmsInfo sms in smsList)
                                {
                                    // Each message is sent on its own, with its bill ID and
                                    // template type.
                                    smsFlag = ssc.GroupSend(sms.Phone, sms.Msg, "", sms.BillID, sms.ModelType);
                                    if (!smsFlag)
                                    {
                                        // A failed send pauses 100 ms and moves on to the next
                                        // message; the failed message is not retried and does not
                                        // roll anything back.
                                        System.Threading.Thread.Sleep(100);
                                    }
                                }
                            }
                        }


                    }
                    else if (dict["@Type"].ToString() == "2")//生成货款账单
                    {
                        // This loop only builds the key list; branch 2 inserts and logs each bill
                        // in the loop below.
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                billIdSms = billIdSms + dt.Rows[i]["ID"].ToString() + ",";
                            }
                            billIdSms = billIdSms.Substring(0, billIdSms.Length - 1);
                        }
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Re-checks each bill on the server before adding it. The bill must be
                            // in one of the two listed states, not frozen, with a positive amount,
                            // a balance in state 1, station type 0, 1 or 3 and IsCommisionPut 1.
                            // It must also be lost for more than iCount days, or not lost with
                            // TransType 2 or empty and held long enough since CommisionHXDate:
                            // MemberTakeDays when a card number is set, else MinTakeDays.
                            sql = "select  a.BillId from v_freightInfo a left join tc_Members  b  on a.scardnum=b.memberid left  join TF_LostList c on a.Id=c.BillPkid where  State in ('已提','已中转') and CommisionFreezeState='0' and  Commision >0  " +
                                " and commisionState=1  and ((isnull(LostState,'')='挂失' and dateDiff(dd,LostDate,getdate())>" + iCount + ") or  (isnull(LostState,'')<>'挂失' and isnull(b.TransType,'2')='2'  and dateDiff(dd,CommisionHXDate,getdate())>=(case when isnull(SCardNum,'')!='' then MemberTakeDays else MinTakeDays end))  )   and SType in('0','1','3') and IsCommisionPut='1' AND BillID='" + SqlText(dt.Rows[i]["BillID"].ToString()) + "'";
                            // A bill that fails the check is skipped and does not abort the call.
                            if (SqlTable(sql, myDbTransaction).Rows.Count <= 0)
                            {
                                // Skipped BillIDs build the returned text with a trailing comma,
                                // so "A1,B2," means two bills were left out and an empty result
                                // means every bill went through.
                                downNum = downNum + dt.Rows[i]["BillId"].ToString() + ",";
                                continue;
                            }

                            // The new detail row starts unsigned (N) and has no header reference.
                            // It records SHFValue as DKDeliver and BFValue as DKInsurance.
                            sql = "insert into TFin_SCardDownloadDetail(BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,SignState,DownPerson,DownDate,StartStation,PutStation,DKDeliver,TThirdPoundage,DKInsurance"
                                + ") values('" + SqlText(dt.Rows[i]["ID"].ToString()) + "','" + SqlText(dt.Rows[i]["Commision"].ToString())
                                + "','" + SqlText(dt.Rows[i]["DKCarriage"].ToString()) + "','" + SqlText(dt.Rows[i]["FactHitMoney"].ToString())
                                + "','" + SqlText(dt.Rows[i]["Poundage"].ToString()) + "','N','" + SqlText(dict["@User"].ToString())
                                + "',getdate(),'" + SqlText(dt.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString())
                                + "','" + SqlText(dt.Rows[i]["SHFValue"].ToString()) + "','" + SqlText(dt.Rows[i]["ThirdPoundage"].ToString())
                                + "','" + SqlText(dt.Rows[i]["BFValue"].ToString()) + "')";

                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            // Moves this bill's balance from 1 to 2; zero matched rows rolls back
                            // the whole call, including bills already added in earlier passes.
                            sql = "update TF_FreightTakeBalance set CommisionState=2   where BillPkid ='" + SqlText(dt.Rows[i]["ID"].ToString()) + "' and CommisionState=1";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            //事件
                            if (CommonFunction.Instance.AddFreightEventItems("'" + SqlText(dt.Rows[i]["ID"].ToString()) + "'", evenInfo, myDbTransaction) == false)
                                throw new Exception("");
                        }

                    }
                    else if (dict["@Type"].ToString() == "3")//收货网点生成账单
                    {
                        // Only stations whose own IsCommisionPut is 0 may run this branch.
                        sql = "select 1,SType from tm_citylist where IsCommisionPut='0' and stationid='" + SqlText(dict["@StationId"].ToString()) + "'";
                        DataTable dtStation = SqlTable(sql, myDbTransaction);
                        // The thrown message is discarded by the catch below, so the caller sees
                        // only "0".
                        if (dtStation.Rows.Count <= 0)
                        {
                            throw new Exception("该网点没有货款发放权限");
                        }
                        // SType 3 sets HPState to Y in the detail row, dates HPDate, and adds a
                        // second event per bill below.
                        string hpState = dtStation.Rows[0]["SType"].ToString() == "3" ? "Y" : "N";
                        string putIds = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Eligible bills start at this station, or at a station with
                            // IsCommisionPut 1 whose CommisionStation is this one. They may have
                            // no detail row other than returned (B) ones, and their
                            // CommisionHXDate day must be today or earlier. Lost bills again need
                            // more than iCount days; others need TransType 2 or empty and at least
                            // one day since CommisionHXDate.
                            sql = "select  a.ID, a.BillId from v_freightInfo a left join tc_Members  b   on a.scardnum=b.memberid left join (select * from TFin_SCardDownloadDetail where SignState<>'B')  c on a.Id=c.BillPKid   left join TF_LostList d on a.Id=d.BillPkid  where  State in ('已提','已中转') and   Commision >0 and CommisionFreezeState='0'   AND (a.StartStation='"
                                + SqlText(dict["@StationId"].ToString()) + "' or a.StartStation in(select stationid from tm_citylist where IsCommisionPut='1' and CommisionStation='"
                                + SqlText(dict["@StationId"].ToString()) + "'))  AND c.DownDate is null  AND commisionState='1'  AND Convert(varchar(10),CommisionHXDate,121)<=Convert(varchar(10),getdate(),121) and ((isnull(LostState,'')='挂失' and dateDiff(dd,LostDate,getdate())>"
                                + iCount + ") or  (isnull(LostState,'')<>'挂失' AND isnull(b.TransType,'2')='2' and dateDiff(dd,CommisionHXDate,getdate())>0)) and  a.BillID='"
                                + SqlText(dt.Rows[i]["BillID"].ToString()) + "'";
                            // As in branch 2, bills that fail the check are skipped and their
                            // BillIDs returned with a trailing comma.
                            if (SqlTable(sql, myDbTransaction).Rows.Count <= 0)
                            {
                                downNum = downNum + dt.Rows[i]["BillID"].ToString() + ",";
                                continue;
                            }
                            // Both inserts write the row already signed (Y) by the current user.
                            // When "@Tag" is 1 the row also gets TagDate; otherwise the two
                            // statements are the same. A missing "@Tag" key throws and rolls back.
                            // When hpState is N, HPDate receives an empty string literal.
                            if (dict["@Tag"].ToString() == "1")
                            {
                                sql = "insert into TFin_SCardDownloadDetail(BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,SignState,HPState,HPDate,DownPerson,DownDate,StartStation,"
                                    + "PutStation,Signer,SignDate,DKDeliver,TagDate,TThirdPoundage,StationPoundage,DKInsurance,DKCXPSFee"
                                    + ") values('" + SqlText(dt.Rows[i]["ID"].ToString()) + "','" + SqlText(dt.Rows[i]["Commision"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["DKCarriage"].ToString()) + "','" + SqlText(dt.Rows[i]["FactHitMoney"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["Poundage"].ToString()) + "','Y','" + hpState + "'," + (hpState == "Y" ? "getdate()" : "''") + ",'" + SqlText(dict["@User"].ToString())
                                    + "',getdate(),'" + SqlText(dt.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString())
                                    + "','" + SqlText(dict["@User"].ToString()) + "',getdate()"
                                    + ",'" + SqlText(dt.Rows[i]["SHFValue"].ToString()) + "',getdate(),'" + SqlText(dt.Rows[i]["ThirdPoundage"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["StationPoundage"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["BFValue"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["CXPSFee"].ToString())
                                    + "')";
                            }
                            else
                                sql = "insert into TFin_SCardDownloadDetail(BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,SignState,HPState,HPDate,DownPerson,DownDate,StartStation,"
                                    + "PutStation,Signer,SignDate,DKDeliver,TThirdPoundage,StationPoundage,DKInsurance,DKCXPSFee"
                                    + ") values('" + SqlText(dt.Rows[i]["ID"].ToString()) + "','" + SqlText(dt.Rows[i]["Commision"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["DKCarriage"].ToString()) + "','" + SqlText(dt.Rows[i]["FactHitMoney"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["Poundage"].ToString()) + "','Y','" + hpState + "',"+(hpState=="Y"?"getdate()":"''")+",'" + SqlText(dict["@User"].ToString())
                                    + "',getdate(),'" + SqlText(dt.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString())
                                    + "','" + SqlText(dict["@User"].ToString()) + "',getdate()"
                                    + ",'" + SqlText(dt.Rows[i]["SHFValue"].ToString()) + "','"  + SqlText(dt.Rows[i]["ThirdPoundage"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["StationPoundage"].ToString())
                                    + "','" + SqlText(dt.Rows[i]["BFValue"].ToString())
                                     + "','" + SqlText(dt.Rows[i]["CXPSFee"].ToString())
                                    + "')";

                            // A failed detail insert rolls back every bill handled so far in this
                            // call.
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            // Unlike branch 2, the balance skips state 2 and goes straight from 1
                            // to 3, in step with the detail row being written as already signed.
                            sql = "update TF_FreightTakeBalance set CommisionState=3   where BillPkid ='" + SqlText(dt.Rows[i]["ID"].ToString()) + "' and CommisionState=1";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            // putIds collects only the bills actually paid, without a trailing
                            // comma, for the message queries below.
                            putIds = putIds + (putIds == "" ? "" : ",") + dt.Rows[i]["ID"].ToString();
                            //事件
                            isTag = CommonFunction.Instance.AddFreightEventItems("'" + SqlText(dt.Rows[i]["ID"].ToString()) + "'", evenInfo, myDbTransaction);
                            if (f > 0)
                            {
                                throw new Exception("");
                            }
                            // An extra event is written only for stations of type 3.
                            if (hpState == "Y")
                            {
                                // A separate event object carries the fixed DirectName, so the
                                // caller's evenInfo stays unchanged for the next bill.
                                FreightEventInfo evenInfoT = new FreightEventInfo();
                                evenInfoT.OperFullName = evenInfo.OperFullName;
                                evenInfoT.OperStation = evenInfo.OperStation;
                                evenInfoT.DirectName = "落货黄票自动回收";
                                evenInfoT.Description = "";
                                isTag = CommonFunction.Instance.AddFreightEventItems("'" + SqlText(dt.Rows[i]["ID"].ToString()) + "'", evenInfoT, myDbTransaction);
                                if (f > 0)
                                {
                                    throw new Exception("");
                                }
                            }
                        }
                        //Start短信提示，放款成功提醒
                        if (dict["@SMS"].ToString() == "1" && putIds != "")
                        {
                            // Unlike the sign-back branch, this query has no issmssend filter, so
                            // every paid bill with a valid phone gets a message. "@SMS" is read
                            // before putIds is checked, so that key must be present in this
                            // branch.
                            sql = "select a.BillId,c.StationName Saddress,d.StationName Eaddress,SName,Sphone,EName,Ephone,FreightNum,Payment,Carriage,Commision,b.Tcommison as FactCommision from TF_FreightBill a inner join "
                                + " TFin_SCardDownloadDetail b on a.Id=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID "
                                + " left join TM_CityList d on a.EndStation=d.StationID where  a.Id in(" + putIds + ")";
                            // Read through the transaction, so the detail rows inserted above are
                            // visible.
                            DataTable dtSms = SqlTable(sql, myDbTransaction);
                            for (int i = 0; i < dtSms.Rows.Count; i++)
                            {
                                SmsInfo smodel = new SmsInfo()
                                {
                                    BillID = dtSms.Rows[i]["BillId"].ToString(),
                                    SendDate = DateTime.Now,//发送时间如果需要发送，改变发送状态为0,
                                    SendStation = evenInfo.OperStation,
                                    SMSType = "L",
                                    State = 0,
                                    ModelType = 4
                                };
                                smodel.Phone = dtSms.Rows[i]["Sphone"].ToString();
                                SmsInfo semodel = new SmsInfo();
                                string strsql = "";
                                strsql = "select * from TM_SMSConfig where Id='4'";
                                // Same template handling, amount formatting and phone check as in
                                // the sign-back branch.
                                DataTable dtSemodel = SqlTable(strsql);
                                if (dtSemodel.Rows.Count > 0)
                                {
                                    string temp = dtSemodel.Rows[0]["DemoContent"].ToString();
                                    string rp = temp;
                                    rp = rp.Replace("{0}", dtSms.Rows[i]["SName"].ToString());
                                    rp = rp.Replace("{1}", dtSms.Rows[i]["EName"].ToString());
                                    rp = rp.Replace("{6}", dtSms.Rows[i]["Saddress"].ToString());
                                    rp = rp.Replace("{7}", dtSms.Rows[i]["Eaddress"].ToString());
                                    rp = rp.Replace("{8}", dtSms.Rows[i]["BillId"].ToString());

                                    rp = rp.Replace("{11}", Convert.ToDecimal(dtSms.Rows[i]["Commision"].ToString()).ToString("f0").ToInt32(0).ToString());
                                    rp = rp.Replace("{13}", dtSms.Rows[i]["FreightNum"].ToString());

                                    rp = rp.Replace("{15}", Convert.ToDecimal(dtSms.Rows[i]["FactCommision"].ToString()).ToString("f0").ToInt32(0).ToString());
                                    smodel.Msg = rp.ToString();

                                    if (smodel.Phone.StartsWith("1") && smodel.Phone.Trim().Length == 11)
                                    {
                                        smsList.Add(smodel);
                                    }

                                }
                            }
                            // The insert runs whenever "@SMS" is 1 and some bill was paid, even if
                            // no phone passed the check.
                            bool isAdd = Sms.Instance.Insert(smsList);//加短信入库
                            bool smsFlag = false;
                            if (isAdd)
                            {
                                SmsSendClass ssc = new SmsSendClass();
                                int k = smsList.Count;
                                foreach (SmsInfo sms in smsList)
                                {
                                    smsFlag = ssc.GroupSend(sms.Phone, sms.Msg, "", sms.BillID, sms.ModelType);
                                    if (!smsFlag)
                                    {
                                        System.Threading.Thread.Sleep(100);
                                    }
                                }
                            }
                        }
                            //End
                        //微信消息提醒
                        if (dict["@isWX"].ToString() == "1" && putIds != "")
                        {
                            // Joins the bill to T_WX_User by sender phone, among rows with IsDel
                            // 0. The left join keeps bills without a match; their OpenID reads as
                            // empty and is skipped below. "@isWX" is read before putIds is
                            // checked, so the key must be present even when no bill is paid.
                            sql = "select a.BillId,a.BillCode,c.StationName Saddress,d.StationName Eaddress,SubCity,SName,Sphone,EName,Ephone,FreightNum,FreightName,Payment,Carriage,Commision,b.Tcommison as FactCommision,OpenID,c.Tel,b.SignDate "
                                + " from TF_FreightBill a inner join "
                                + " TFin_SCardDownloadDetail b on a.Id=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID "
                                + " left join TM_CityList d on a.EndStation=d.StationID left join T_WX_User e on a.SPhone=e.Mobile and IsDel='0' where a.id in ("
                                + putIds + ")";

                            // Also read through the transaction, so it sees this call's new detail
                            // rows and their SignDate.
                            var dtWechat = SqlTable(sql, myDbTransaction);
                            WeChatSendClass wcs = new WeChatSendClass();
                            for (int i = 0; i < dtWechat.Rows.Count; i++)
                            {
                                // Only senders linked to a WeChat account get a notice.
                                if (dtWechat.Rows[i]["OpenID"].ToString() != "")
                                {
                                    // Builds the route text from the start station to the
                                    // destination, using SubCity when it is set: Saddress A with
                                    // an empty SubCity and Eaddress B gives 由A发往B.
                                    string fromEndStation = "由" + dtWechat.Rows[i]["Saddress"].ToString() + "发往" + (dtWechat.Rows[i]["SubCity"].ToString() != "" ? dtWechat.Rows[i]["SubCity"].ToString() : dtWechat.Rows[i]["Eaddress"].ToString());
                                    // One notice per matched account. Its return value is not
                                    // used, so only an exception from the push would roll back the
                                    // payout.
                                    wcs.PushPutCommisionInform(dtWechat.Rows[i]["OpenID"].ToString(), dtWechat.Rows[i]["BillID"].ToString() + "-" + dtWechat.Rows[i]["FreightNum"].ToString(), dtWechat.Rows[i]["FreightName"].ToString(), dtWechat.Rows[i]["SignDate"].ToString(), dtWechat.Rows[i]["Commision"].ToString(), dtWechat.Rows[i]["FactCommision"].ToString(), dtWechat.Rows[i]["eaddress"].ToString(), fromEndStation, dtWechat.Rows[i]["Tel"].ToString());
                                }
                            }
                        }
                        //End
                    }
                    else if (dict["@Type"].ToString() == "4")//无卡银行回签放款
                    {
                        // Sign-back without a download code: dt lists bill IDs already in state 2.
                        // An empty dt leaves the IN list empty, which SQL Server rejects, so the
                        // call returns "0".
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                billIdSms = billIdSms + dt.Rows[i]["ID"].ToString() + ",";
                            }
                            billIdSms = billIdSms.Substring(0, billIdSms.Length - 1);
                        }
                        // Moves the listed bills from state 2 to 3; at least one row must change.
                        sql = "update TF_FreightTakeBalance set CommisionState=3  where BillPkid in("
                            + billIdSms + ") and CommisionState=2";
                        if (SqlExecute(sql, myDbTransaction) <= 0)
                            throw new Exception("");
                        // Detail rows go from N to Y with the signer and server time; unlike
                        // branch 1, no accounting date is written.
                        sql = "update TFin_SCardDownloadDetail set SignState='Y',Signer='" + SqlText(dict["@User"].ToString()) + "',SignDate=getdate()"
                            + "    where BillPkid in(" + billIdSms + ") and SignState='N'";
                        if (SqlExecute(sql, myDbTransaction) <= 0)
                            throw new Exception("");

                        if (CommonFunction.Instance.AddFreightEventItems(billIdSms, evenInfo, myDbTransaction) == false)
                            throw new Exception("");
                        // A committed run returns "1", so callers can tell it from the "0" of a
                        // rollback.
                        downNum = "1";
                    }
                    else if (dict["@Type"].ToString() == "5")//无卡发放同时回签放款
                    {
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                billIdSms = billIdSms + dt.Rows[i]["ID"].ToString() + ",";
                            }
                            billIdSms = billIdSms.Substring(0, billIdSms.Length - 1);
                        }
                        // Branch 5 runs branch 2's check and insert, then signs each bill at once:
                        // the balance goes from 1 to 2 to 3, and the detail from N to Y, within
                        // the same pass.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Same eligibility query as branch 2; failing bills are skipped and
                            // returned with a trailing comma.
                            sql = "select  a.BillId from v_freightInfo a left join tc_Members  b  on a.scardnum=b.memberid left  join TF_LostList c on a.Id=c.BillPkid where  State in ('已提','已中转') and CommisionFreezeState='0' and  Commision >0  " +
                                " and commisionState=1  and ((isnull(LostState,'')='挂失' and dateDiff(dd,LostDate,getdate())>" + iCount + ") or  (isnull(LostState,'')<>'挂失' and isnull(b.TransType,'2')='2'  and dateDiff(dd,CommisionHXDate,getdate())>=(case when isnull(SCardNum,'')!='' then MemberTakeDays else MinTakeDays end))  )   and SType in('0','1','3')  and IsCommisionPut='1' AND BillID='" + SqlText(dt.Rows[i]["BillID"].ToString()) + "'";
                            if (SqlTable(sql, myDbTransaction).Rows.Count <= 0)
                            {
                                downNum = downNum + dt.Rows[i]["BillId"].ToString() + ",";
                                continue;
                            }
                            // Same detail row as branch 2, written as N first so the sign step
                            // below can move it to Y.
                            sql = "insert into TFin_SCardDownloadDetail(BillPkid,OldCommision,DKCarriage,TCommison,TPoundage,SignState,DownPerson,DownDate,StartStation,PutStation,DKDeliver,TThirdPoundage,DKInsurance"
                                + ") values('" + SqlText(dt.Rows[i]["ID"].ToString()) + "','" + SqlText(dt.Rows[i]["Commision"].ToString())
                                + "','" + SqlText(dt.Rows[i]["DKCarriage"].ToString()) + "','" + SqlText(dt.Rows[i]["FactHitMoney"].ToString())
                                + "','" + SqlText(dt.Rows[i]["Poundage"].ToString()) + "','N','" + SqlText(dict["@User"].ToString())
                                + "',getdate(),'" + SqlText(dt.Rows[i]["StartStation"].ToString()) + "','" + SqlText(dict["@StationId"].ToString())
                                + "','" + SqlText(dt.Rows[i]["SHFValue"].ToString()) + "','" + SqlText(dt.Rows[i]["ThirdPoundage"].ToString())                               
                                + "','" + SqlText(dt.Rows[i]["BFValue"].ToString()) + "')";

                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            // First step: the balance moves from 1 to 2, as in branch 2.
                            sql = "update TF_FreightTakeBalance set CommisionState=2   where BillPkid ='" + SqlText(dt.Rows[i]["ID"].ToString()) + "' and CommisionState=1";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            //事件
                            if (CommonFunction.Instance.AddFreightEventItems("'" + SqlText(dt.Rows[i]["ID"].ToString()) + "'", evenInfo, myDbTransaction) == false)
                                throw new Exception("");


                            // The bill reached state 2 earlier in this pass within the same
                            // transaction, so this step needs that update to have held and moves
                            // it on to 3.
                            sql = "update TF_FreightTakeBalance set CommisionState=3  where BillPkid ='" + SqlText(dt.Rows[i]["ID"].ToString()) + "' and CommisionState=2";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                            {
                                throw new Exception("");
                            }
                            // Signs the row inserted in this pass; zero matches rolls back.
                            sql = "update TFin_SCardDownloadDetail set SignState='Y',Signer='" + SqlText(dict["@User"].ToString()) + "',SignDate=getdate()    where BillPkid ='" + SqlText(dt.Rows[i]["ID"].ToString()) + "' and SignState='N'";
                            if (SqlExecute(sql, myDbTransaction) <= 0)
                                throw new Exception("");

                        }
                        // The closing event overwrites the caller's DirectName and Description. It
                        // is written for every ID in dt, including bills the check skipped, after
                        // each paid bill already received its own event with the caller's values.
                        evenInfo.DirectName = "无卡回签";
                        evenInfo.Description = "发放同时回签";
                        if (CommonFunction.Instance.AddFreightEventItems(billIdSms, evenInfo, myDbTransaction) == false)
                            throw new Exception("");

                    }

                    // Commits only after every branch statement and notification has succeeded.
                    myDbTransaction.Commit();
                    return downNum;
                }
                
                catch (Exception)
                {
                    // Any failure, including the empty-message exceptions used to abort and
                    // missing dictionary keys, undoes all writes and reports "0"; the exception
                    // itself is discarded.
                    myDbTransaction.Rollback();
                    return "0";

                }
            }
            finally
            {
                // Disposes the transaction on every exit path, whether it was committed or rolled
                // back.
                if (myDbTransaction != null) myDbTransaction.Dispose();
            }
        }
        //获取放款工商单下载数据(分公司)
        public DataSet GetCommisionStation(string StarStation, string EndStation, string State, string BillID,string SName,string Sphone,
            string Sdate, string Edate, string BaseCommision, string StationCardSN, string StationCardSW, string HNProvinceid,string PutState)
        {
            DataSet ds;
            // Same pattern as GetCommisionDownList, with 13 string filters passed to
            // p_NOCardAuditStation; the names must match the procedure's parameters.
            SqlParameter[] arrParams = { 
                                           new SqlParameter("@StarStation",StarStation),
                                           new SqlParameter("@EndStation",EndStation),
                                           new SqlParameter("@State",State),
                                           new SqlParameter("@BillID",BillID),
                                           new SqlParameter("@SName",SName),
                                           new SqlParameter("@Sphone",Sphone),
                                           new SqlParameter("@Sdate",Sdate),
                                           new SqlParameter("@Edate",Edate),
                                           new SqlParameter("@BaseCommision",BaseCommision),
                                           new SqlParameter("@StationCardSN",StationCardSN),
                                           new SqlParameter("@StationCardSW",StationCardSW),
                                           new SqlParameter("@HNProvinceid", HNProvinceid),
                                           new SqlParameter("@PutState", PutState)
                                       };
            try
            {
                // The procedure call goes through StationTruck.Instance, as in the head-office
                // list.
                ds = StationTruck.Instance.StoreProcExecute2("p_NOCardAuditStation", arrParams);
            }
            catch
            {

                // Any failure is reported as a null DataSet, so callers must check for null.
                ds = null;
            }
            return ds;
        }
    }

}
