/*
 * Moves freight bills from the local SQLite cache up to the server, keeps that cache tidy, and
 * handles a few toolbar buttons. UpLoad reads every bill for the user's station that is not yet
 * marked uploaded and turns each row into a FreightBillInfo. It checks amounts, member balance,
 * split ratio and an in-province route, calls BillInsert, and writes a result code and message
 * back onto the local row. memberPoint, consume and ConsumeInfo are form-level state: UpLoad,
 * IsConsume and SetConsume fill them before BillInsert reads them. DelLocalNew runs once from
 * timer1_Tick; it checks uploaded local rows against the server, copies missing ones to
 * TF_FreightBill_UpError and deletes aged rows. FileCopy seeds the local database file when it is
 * missing or empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.WareHouseMis.UI;
using DevExpress.XtraEditors;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Newtonsoft.Json;
using System.Linq;





namespace Zendator.LMS.UI
{
    /// <summary>
    /// 描述:快递开单-2023版
    /// 日期:2023年3月
    /// </summary>
    public partial class FrmFreightBill : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Returns a summary text: the number of rows read, successes, failures, and one line per
        /// failed bill. Every row is handled on its own, and each outcome is written back into the
        /// local UpState/UpError columns. UpState '1' marks success; '2', '3', '4', '5' and '6'
        /// mark the different failure paths below. Because the query skips UpState '1', every
        /// failed row is picked up again on the next call.
        /// </summary>
        public string UpLoad()
        {
            // SendDate and FillDate are formatted by strftime as 'yyyy-MM-dd HH:mm:ss' text so the
            // serializer can read them back as DateTime. The station filter limits the upload to
            // bills whose StartStation is the logged-in station.
            string sql = "select ID,BillID,BillCode,ExtBillID,(strftime('%Y-%m-%d %H:%M:%S',SendDate)) SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate,TaxValue,FillName,(strftime('%Y-%m-%d %H:%M:%S',FillDate)) FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo,FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH,CheckCarriage,TelInMemo,TFSHF,XXFZB,receiverid,IDCard,OutSideFee from S_TF_FreightBill \r\n            where UpState!='1' and startstation='" + SqlText(LoginUserInfo.StationID) + "'";
            DataTable dt = publicDbOpClassSQLite.DataSetQuaryNew(sql).Tables[0];


            // The server clock, not the local one, is used. It becomes every uploaded bill's
            // FillDate and the [UpDate] stamp of every status write in this run, so all rows of
            // one run share the same time.
            DateTime time = (CallerFactory<IFreightBillService>.Instance.SqlTable("select getdate()")).Rows[0][0].ToString().ToDateTime();

            // addnum and errornum count outcomes for the summary. errorbill collects one "BillID +
            // reason" line per failure.
            int addnum = 0;
            int errornum = 0;
            string errorbill = "";

            //开票参数
            decimal ScoreChange = 1;
            // Each path that fails records its state and uses continue, so one bad row never stops
            // the rest of the batch.
            for (int k = 0; k < dt.Rows.Count; k++)
            {

                string StrRetVal = "";
                StringBuilder Sr = new StringBuilder();
                StringBuilder Str = new StringBuilder();
                // Builds an object literal from every column name and value. For example, ID=5 and
                // BillID=A1 give {'ID':'5','BillID':'A1'}. CR and LF are removed from values so a
                // multi-line memo stays inside one quoted value.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    Str.Append(",'" + dt.Columns[i].ColumnName + "':");
                    Str.Append("'" + dt.Rows[k][i].ToString().Replace("\r", "").Replace("\n", "") + "'");
                }
                // Str starts with a comma, so Remove(0, 1) drops that leading comma before the
                // braces are added.
                Sr.Append("{" + Str.Remove(0, 1) + "}");


                string str = Sr.ToString().Replace("'", "\"");

                FreightBillInfo fbinfo = null;
                try
                {
                    // The single-quoted text in Sr is handed to JavaScriptSerializer, and column
                    // names are matched to FreightBillInfo properties. A value that fails
                    // conversion throws and lands in the catch with state '4'.
                    fbinfo = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<FreightBillInfo>(Sr.ToString());
                    // The cached fill time is replaced by the server time read above.
                    fbinfo.FillDate = time;
                }
                catch (Exception ex)
                {

                    // Keeps the exception message up to and including its first '。'. For "A。B" the
                    // result is "A。". With no '。', IndexOf gives -1, Remove(0) yields an empty
                    // string, and only the prefix remains.
                    StrRetVal = "反序列化失败:" + ex.Message.Remove(ex.Message.IndexOf("。") + 1);
                    errornum++;
                    errorbill = errorbill + dt.Rows[k]["BillID"].ToString() + StrRetVal + "\n\r";
                    // The stored UpError text is capped at 50 characters. The full text still goes
                    // into errorbill for the summary.
                    if (StrRetVal.Length > 50)
                    {
                        StrRetVal = StrRetVal.Substring(0, 50);
                    }
                    // The row is marked by its local ID because fbinfo is null here.
                    SetUpErrorNewByID(dt.Rows[k]["ID"].ToString().ToInt32(0), "4", time, StrRetVal);
                    continue;
                }

                // Tracking record stored with the bill. The operator is written as
                // Company-Dept-Station-FullName, and the description records this machine's IP and
                // MAC.
                FreightDirectsInfo directinfo = new FreightDirectsInfo();
                directinfo.BillID = fbinfo.BillID;
                directinfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                directinfo.OperStation = LoginUserInfo.StationID;
                directinfo.DirectName = "揽货成功";
                directinfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                directinfo.OperType = "系统(本地上传)";

                // Event record built the same way as the tracking record, with a different
                // DirectName.
                FreightEventInfo eventinfo = new FreightEventInfo();

                eventinfo.BillID = fbinfo.BillID;
                eventinfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName
                    + "-" + LoginUserInfo.FullName;
                eventinfo.OperStation = LoginUserInfo.StationID;
                eventinfo.DirectName = "揽货开票成功";
                eventinfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();


                // A negative Commision or Carriage rejects the bill with state '6'. SetUpErrorNew
                // matches by BillID, so every not-yet-successful local row with that bill number
                // gets the same error.
                if (fbinfo.Commision < 0)
                {
                    StrRetVal = "验证失败:货款小于0";
                    errornum++;
                    errorbill = errorbill + fbinfo.BillID + StrRetVal + "。\n\r";
                    SetUpErrorNew(fbinfo.BillID, "6", time, StrRetVal);
                    continue;
                }
                else if (fbinfo.Carriage < 0)
                {
                    StrRetVal = "验证失败:运费小于0";
                    errornum++;
                    errorbill = errorbill + fbinfo.BillID + StrRetVal + "。\n\r";
                    SetUpErrorNew(fbinfo.BillID, "6", time, StrRetVal);
                    continue;
                }
                else
                {
                    // "(微信)" is exactly four characters, so the prefix test uses Substring(0, 4).
                    // The marker is removed from the memo, and the direct and event names get a
                    // WeChat suffix instead.
                    if (fbinfo.Memo.Length >= 4 && fbinfo.Memo.Substring(0, 4) == "(微信)")
                    {
                        fbinfo.Memo = fbinfo.Memo.Replace("(微信)", "");
                        directinfo.DirectName = "揽货成功(微信)";
                        eventinfo.DirectName = "揽货开票成功(微信)";
                    }
                    // memberPoint is shared form state. It is only set up for bills that carry a
                    // member card number.
                    if (fbinfo.SCardNum != "")
                    {
                        memberPoint.MemberId = fbinfo.SCardNum;
                        memberPoint.Recorder = LoginUserInfo.FullName;
                    }

                    // Loads the member's newest stored-value record (highest ID) into ConsumeInfo
                    // so IsConsume can compare its balance with CarriageTotal.
                    ConsumeInfo = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + SqlText(fbinfo.SCardNum) + "'", "order by ID desc");
                    // An empty result means the check passed. Any other text is the reason for
                    // rejection, stored with state '2'.
                    string s = IsConsume(ConsumeInfo, fbinfo.Payment, "add", fbinfo.CarriageTotal);
                    if (s == "")
                    {
                        if (fbinfo.SCardNum != "")
                        {

                            memberPoint.OldMemberId = "";
                            // Points are the carriage divided by ScoreChange, rounded down. With
                            // ScoreChange 1 and Carriage 25.8, that gives 25 points.
                            memberPoint.Points = Convert.ToInt32(Math.Floor((double)fbinfo.Carriage / (double)ScoreChange));
                            memberPoint.Remark = "新增积分";
                        }
                    }
                    else
                    {
                        StrRetVal = "验证失败:" + s;
                        errornum++;
                        errorbill = errorbill + fbinfo.BillID + StrRetVal + "。\n\r";
                        SetUpErrorNewByID(fbinfo.ID, "2", time, StrRetVal);
                        continue;
                    }

                }



                // Looks up the revenue split ratio for this start/end station pair, valid on the
                // send date. The date is passed as yyyy-MM-dd only. Without a ratio the bill gets
                // state '2'.
                CorpRatioInfo ratio = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(fbinfo.StartStation, fbinfo.EndStation, fbinfo.SendDate.ToString("yyyy-MM-dd"));
                if (null == ratio)
                {
                    StrRetVal = "验证失败:未设置分成比例";
                    errornum++;
                    errorbill = errorbill + fbinfo.BillID + StrRetVal + "。\n\r";
                    SetUpErrorNewByID(fbinfo.ID, "2", time, StrRetVal);
                    continue;
                }


                // ConsumeInfo is read again right before SetConsume, which derives the new balance
                // from ConsumeInfo.Balance.
                ConsumeInfo = CallerFactory<IConsumeListService>.Instance.FindSingle2("MemberID='" + SqlText(fbinfo.SCardNum) + "'", "order by ID desc");

                // Only stored-value payment fills the shared consume record with a deduction of
                // CarriageTotal.
                if (fbinfo.Payment == "储值")
                {
                    SetConsume("add", DateTime.Now, fbinfo.SCardNum, fbinfo.CarriageTotal);
                }


                try
                {
                    Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
                    // The sender's ID card number from the cached row is passed to BillInsert as
                    // the @IDNumber parameter.
                    dict.Add("@IDNumber", dt.Rows[k]["IDCard"].ToString());
                    string IsOut = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(fbinfo.StartStation) + "'").IsOutSide;
                    string IsOut1 = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(fbinfo.EndStation) + "'").IsOutSide;
                    // Both stations must have IsOutSide "0". Otherwise the thrown exception is
                    // caught below and the row gets state '5'. FP_Type is set to "1" only on this
                    // path.
                    if (IsOut == "0" && IsOut1 == "0")
                    {
                        fbinfo.FP_Type = "1";
                    }
                    else
                    {
                        throw new Exception("不能导入发往省外线的票");
                    }
                    // BillInsert gets the bill together with its tracking, event, ratio, consume
                    // and points records. It returns a text result; a result starting with "error"
                    // means failure.
                    string ss = CallerFactory<IFreightBillService>.Instance.BillInsert(fbinfo, directinfo, eventinfo, ratio, consume, memberPoint, "1", LoginUserInfo.SType, dict, null, null);

                    // A result shorter than five characters throws here and ends in the catch with
                    // state '5'.
                    if (ss.Substring(0, 5) != "error")
                    {
                        addnum++;
                        SetUpErrorNewByID(fbinfo.ID, "1", time, "上传成功");
                    }
                    else
                    {
                        // On an error result, the server is checked for a bill with the same
                        // number, BillProperty '0' and BillType '1'. If one exists, the local row
                        // counts as uploaded (state '1'). The message says whether the sender,
                        // receiver, goods, quantity, carriage and commission all match.
                        FreightBillInfo fbf = CallerFactory<IFreightBillService>.Instance.FindSingle(" billid='" + SqlText(fbinfo.BillID) + "' and BillProperty='0' and BillType='1'");
                        if (fbf != null)
                        {
                            string ssd = "";
                            if ((fbf.SName == fbinfo.SName && fbf.SPhone == fbinfo.SPhone && fbf.EName == fbinfo.EName && fbf.EPhone == fbinfo.EPhone && fbf.FreightName == fbinfo.FreightName && fbf.FreightNum == fbinfo.FreightNum && fbf.Carriage == fbinfo.Carriage && fbf.Commision == fbinfo.Commision))
                            {
                                ssd = "上传成功";
                            }
                            else
                            {
                                ssd = "票号存在,更改状态";
                            }

                            addnum++;
                            SetUpErrorNewByID(fbinfo.ID, "1", time, ssd);
                        }
                        else
                        {
                            errornum++;
                            string sss = "上传失败:";
                            // Skips the first six characters ("error" plus one following
                            // character) and keeps at most 40 more. A 60-character reply yields
                            // characters 6 to 45.
                            if (ss.Length > 46)
                            {
                                sss += ss.Substring(6, 40);
                            }
                            else
                            {
                                sss += ss.Substring(6);
                            }
                            errorbill = errorbill + fbinfo.BillID + sss + "\n\r"; SetUpErrorNewByID(fbinfo.ID, "3", time, sss);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the insert block, including the out-of-province rejection,
                    // is trimmed at the first '。' and capped at 50 characters, as in the
                    // deserialization catch. The row then gets state '5'.
                    StrRetVal = "上传异常:" + ex.Message.Remove(ex.Message.IndexOf("。") + 1);
                    errornum++;
                    errorbill = errorbill + fbinfo.BillID + StrRetVal + "\n\r";
                    if (StrRetVal.Length > 50)
                    {
                        StrRetVal = StrRetVal.Substring(0, 50);
                    }
                    SetUpErrorNewByID(fbinfo.ID, "5", time, StrRetVal);
                }

            }
            // dt.Rows.Count counts every row read, so it equals addnum plus errornum.
            return "上传" + dt.Rows.Count + "票完成。成功" + addnum + "票，失败" + errornum + "票。\n\r\n\r" + errorbill;
        }


        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; O'Neil becomes
        /// O''Neil. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Stamps status, time and message on every local row with this bill number. The
        /// UpState!='1' condition means a row already marked uploaded is never overwritten.
        /// </summary>
        private void SetUpErrorNew(string billid, string UpState, DateTime stime, string error)
        {
            // ToString("s") writes the time in the sortable yyyy-MM-ddTHH:mm:ss form. DelLocalNew
            // later reads that form back through strftime.
            string sql = "update S_TF_FreightBill set [UpDate]='" + stime.ToString("s") + "',UpState='" + UpState + "',UpError='" + SqlText(error) + "' where billid='" + SqlText(billid) + "' and UpState!='1'";
            publicDbOpClassSQLite.NonQuerySqlStringNew(sql);
        }

        /// <summary>
        /// Same update as SetUpErrorNew, but keyed by the local row ID. It is the only way to mark
        /// a row whose BillID could not be read.
        /// </summary>
        private void SetUpErrorNewByID(int id, string UpState, DateTime stime, string error)
        {
            string sql = "update S_TF_FreightBill set [UpDate]='" + stime.ToString("s") + "',UpState='" + UpState + "',UpError='" + SqlText(error) + "' where id='" + id + "' and UpState!='1'";
            publicDbOpClassSQLite.NonQuerySqlStringNew(sql);
        }


        //设置当前会员期初余额
        private void SetConsume(string cmd, DateTime dtime, string scard, decimal CarriageTotal)
        {
            consume.MemberID = scard;
            consume.ConsumeDate = dtime;
            // The charge is stored as a negative cash amount. With a previous balance of 100 and a
            // CarriageTotal of 30, Cash is -30 and Balance is 70.
            consume.Cash = -CarriageTotal;
            if (cmd == "add")//新建
            {

                // For "add", the local DateTime.Now passed in is replaced by the server time when
                // the query returns a row.
                DataTable t = CallerFactory<IFreightBillService>.Instance.SqlTable("select getdate()");
                if (t.Rows.Count > 0)
                {
                    consume.ConsumeDate = Convert.ToDateTime(t.Rows[0][0]);
                }

                consume.Remark = "开票消费";

            }
            else//修改票据
            {
                consume.Remark = "修改票据消费金额";
            }
            consume.ConsumeType = "1";//消费类型-储值
            // The new balance is derived from ConsumeInfo as last loaded, so the lookup must come
            // before this call.
            consume.Balance = ConsumeInfo.Balance + consume.Cash;  //余额
            consume.ConsumeFee = 0;
            consume.OperName = LoginUserInfo.FullName;

        }


        //支付方式储值时校验会员卡余额
        private string IsConsume(ConsumeListInfo info, string payment, string cmd, decimal CarriageTotal)
        {
            string s = "";
            if (payment == "储值")
            {
                if (null != info)
                {
                    decimal d = 0;
                    decimal Balance = info.Balance;
                    // d is 0, so this compares Balance with CarriageTotal alone. A balance of 20
                    // against a total of 30 gives the "insufficient balance" message; an equal
                    // balance passes.
                    if (Balance + d < CarriageTotal)
                    {
                        s = "会员卡余额不足，请充值";
                    }
                }
                else
                {
                    // A member with no consume record at all is treated as having a zero balance.
                    s = "会员卡余额为零，请充值";
                }
            }
            return s;
        }

        /// <summary>
        /// Makes sure the local SQLite cache fywlnew.db exists next to the executable. When it is
        /// missing, or its size in KB is zero or less, it is copied from the Client subfolder.
        /// </summary>
        public void FileCopy()
        {
            //建立SQLSERVER-SQLite本地缓存表。
            // 应用程序的启动目录。
            string pathCache = System.IO.Path.Combine(Application.StartupPath, "fywlnew.db");
            string pathUpdate;
            //判断库文件是否存在
            if (!FileUtil.IsExistFile(pathCache))
            {
                // EXE运行的相对目录。
                pathUpdate = System.IO.Path.Combine(Application.StartupPath, "Client\\fywlnew.db");
                
                FileUtil.Copy(pathUpdate, pathCache);
                
            }
            else//判断库是否为空
            {
                if (FileUtil.GetFileSizeKB(pathCache) <= 0)
                {
                    pathUpdate = System.IO.Path.Combine(Application.StartupPath, "Client\\fywlnew.db");
                    FileUtil.Copy(pathUpdate, pathCache);
                }
            }
        }

        /// <summary>
        /// Reconciles bills that are cached locally and marked uploaded with the server table
        /// tf_freightbill. Local copies are archived to TF_FreightBill_UpError or deleted once they
        /// pass age limits measured in whole days from the server date.
        /// </summary>
        private void DelLocalNew()
        {

            // Like UpLoad, this uses the server date so the day arithmetic does not depend on the
            // local clock.
            DateTime time = (CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()")).Rows[0][0].ToString().ToDateTime();

            // Both dates are cut to yyyy-MM-dd before julianday, so the time of day is ignored. A
            // row updated two calendar days ago gives 2 > 1 and is selected; a row from yesterday
            // gives 1 and is not.
            string sql = "select BillID,BillCode,ExtBillID,(strftime('%Y-%m-%d %H:%M:%S',SendDate)) SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate,TaxValue,FillName,(strftime('%Y-%m-%d %H:%M:%S',FillDate)) FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo,FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH,CheckCarriage,TelInMemo,TFSHF,XXFZB,UpError from S_TF_FreightBill \r\n            where upstate='1' and (julianday(strftime('%Y-%m-%d','" + time.ToString("s") + "'))-(julianday(strftime('%Y-%m-%d',[update]))))>1";

            DataTable dts = publicDbOpClassSQLite.DataSetQuaryNew(sql).Tables[0];
            if (dts.Rows.Count > 0)
            {
                string billIdList = "";
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    // Builds a quoted, comma-prefixed list such as ,'A1','B2'. Substring(1) below
                    // drops the first comma.
                    billIdList = billIdList + ",'" + SqlText(dts.Rows[i]["billid"].ToString()) + "'";
                }

                billIdList = billIdList.Substring(1);
                DataTable dta = CallerFactory<IFreightBillService>.Instance.SqlTable("select billid from tf_freightbill where billid in(" + billIdList + ")");


                // Equal counts are taken to mean every selected bill already exists on the server,
                // so only the final age-based delete applies.
                if (dts.Rows.Count == dta.Rows.Count)
                {
                    //do nothing
                }
                else
                {
                    // If the server has none of the bills, every selected row is handled.
                    // Otherwise the DataTable filter below keeps only rows whose bill number the
                    // server lacks.
                    DataRow[] drr = dts.Select("1=1");
                    if (dta.Rows.Count > 0)
                    {
                        billIdList = "";
                        for (int i = 0; i < dta.Rows.Count; i++)
                        {
                            billIdList = billIdList + ",'" + SqlText(dta.Rows[i]["billid"].ToString()) + "'";
                        }

                        billIdList = billIdList.Substring(1);
                        drr = dts.Select("billid not in(" + billIdList + ")");
                    }

                    for (int i = 0; i < drr.Length; i++)
                    {
                        sql = "select 1 from TF_FreightBill_UpError where billid='" + SqlText(drr[i]["billid"].ToString()) + "'";
                        int u = CallerFactory<IReceiverService>.Instance.SqlTable(sql).Rows.Count;
                        // A bill already archived in TF_FreightBill_UpError is not copied again.
                        // Its local row is removed once it is more than 10 days old.
                        if (u > 0)
                        {
                            sql = "delete from S_TF_FreightBill where upstate='1' and (julianday(strftime('%Y-%m-%d','" + time.ToString("s") + "'))-(julianday(strftime('%Y-%m-%d',[update]))))>10 and billid='" + SqlText(drr[i]["billid"].ToString()) + "'";
                            publicDbOpClassSQLite.NonQuerySqlStringNew(sql);
                        }
                        else
                        {
                            // The archived UpError text marks a row the cache believed uploaded as
                            // "服务器未上传". Any other row is marked "票号存在".
                            string ssd = "票号存在";
                            if (drr[i]["UpError"].ToString() == "上传成功")
                            {
                                ssd = "服务器未上传";
                            }
                            // Text fields are escaped with SqlText. FreightNum, Weight, Bulk,
                            // TFSHF and XXFZB go through ToDecimal(0m), so unparsable values
                            // become 0. The two dates are re-formatted as yyyy-MM-dd HH:mm:ss.
                            sql = "insert into TF_FreightBill_UpError(BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,[Weight],[Bulk],GoodsType,Memo,[State],PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo,FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH,CheckCarriage,TelInMemo,TFSHF,XXFZB,UpError) values('" +
                                SqlText(drr[i]["BillID"].ToString()) + "','" + SqlText(drr[i]["BillCode"].ToString()) + "','" + SqlText(drr[i]["ExtBillID"].ToString()) + "','" +
                                drr[i]["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(drr[i]["StartStation"].ToString()) + "','" +
                                SqlText(drr[i]["EndStation"].ToString()) + "','" + SqlText(drr[i]["SubCity"].ToString()) + "','" + SqlText(drr[i]["TransType"].ToString()) + "','" +
                                SqlText(drr[i]["SCardNum"].ToString()) + "','" + SqlText(drr[i]["ISBackTicket"].ToString()) + "','" + SqlText(drr[i]["ISWaitInform"].ToString()) + "','" +
                                SqlText(drr[i]["SName"].ToString()) + "','" + SqlText(drr[i]["SPhone"].ToString()) + "','" + SqlText(drr[i]["EName"].ToString()) + "','" +
                                SqlText(drr[i]["EPhone"].ToString()) + "','" + SqlText(drr[i]["FreightName"].ToString()) + "','" + SqlText(drr[i]["Pack"].ToString()) + "','" +
                                drr[i]["FreightNum"].ToString().ToDecimal(0m) + "','" + drr[i]["Weight"].ToString().ToDecimal(0m) + "','" + drr[i]["Bulk"].ToString().ToDecimal(0m) + "','" + SqlText(drr[i]["GoodsType"].ToString()) + "','" +
                                SqlText(drr[i]["Memo"].ToString()) + "','" + SqlText(drr[i]["State"].ToString()) + "','" + SqlText(drr[i]["PrintTimes"].ToString()) + "','" +
                                SqlText(drr[i]["BillType"].ToString()) + "','" + SqlText(drr[i]["RelationBillID"].ToString()) + "','" + SqlText(drr[i]["BillProperty"].ToString()) + "','" +
                                SqlText(drr[i]["Carriage"].ToString()) + "','" + SqlText(drr[i]["BalanceCarriage"].ToString()) + "','" + SqlText(drr[i]["Payment"].ToString()) + "','" +
                                SqlText(drr[i]["SHFValue"].ToString()) + "','" + SqlText(drr[i]["SHFPay"].ToString()) + "','" + SqlText(drr[i]["DeliverType"].ToString()) + "','" +
                                SqlText(drr[i]["FreightValue"].ToString()) + "','" + SqlText(drr[i]["BFRate"].ToString()) + "','" + SqlText(drr[i]["BFValue"].ToString()) + "','" +
                                SqlText(drr[i]["Commision"].ToString()) + "','" + SqlText(drr[i]["XXFValue"].ToString()) + "','" + SqlText(drr[i]["XXFIsPutout"].ToString()) + "','" +
                                SqlText(drr[i]["TaxType"].ToString()) + "','" + SqlText(drr[i]["TaxRate"].ToString()) + "','" + SqlText(drr[i]["TaxValue"].ToString()) + "','" +
                                SqlText(drr[i]["FillName"].ToString()) + "','" + drr[i]["FillDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                                SqlText(drr[i]["PrivateCode"].ToString()) + "','" + SqlText(drr[i]["FillCorp"].ToString()) + "','" + SqlText(drr[i]["FillDept"].ToString()) + "','" +
                                SqlText(drr[i]["FillStation"].ToString()) + "','" + SqlText(drr[i]["SmsInform"].ToString()) + "','" + SqlText(drr[i]["TelInform"].ToString()) + "','" +
                                SqlText(drr[i]["CommisionFreezeState"].ToString()) + "','" + SqlText(drr[i]["LostState"].ToString()) + "','" + SqlText(drr[i]["PutCommsionType"].ToString()) + "','" +
                                SqlText(drr[i]["WhiteAuditState"].ToString()) + "','" + SqlText(drr[i]["FinanceMemo"].ToString()) + "','" + SqlText(drr[i]["FreightType"].ToString()) + "','" +
                                SqlText(drr[i]["CarriageTotal"].ToString()) + "','" + SqlText(drr[i]["IsBTWF"].ToString()) + "','" + SqlText(drr[i]["BackState"].ToString()) + "','" +
                                SqlText(drr[i]["SignedNum"].ToString()) + "','" + SqlText(drr[i]["BalanceDate"].ToString()) + "','" + SqlText(drr[i]["BalancePerson"].ToString()) + "','" +
                                SqlText(drr[i]["RawSHFValue"].ToString()) + "','" + SqlText(drr[i]["Reviewed"].ToString()) + "','" + SqlText(drr[i]["MemberComCancel"].ToString()) + "','" +
                                SqlText(drr[i]["IsHCTH"].ToString()) + "','" + SqlText(drr[i]["CheckCarriage"].ToString()) + "','" + SqlText(drr[i]["TelInMemo"].ToString()) + "','" +
                                drr[i]["TFSHF"].ToString().ToDecimal(0m) + "','" + drr[i]["XXFZB"].ToString().ToDecimal(0m) + "','" + ssd + "')";

                            // The local row is deleted only when the archive insert reports at
                            // least one affected row, and only once it is more than 10 days old.
                            if (CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null) > 0)
                            {
                                sql = "delete from S_TF_FreightBill where upstate='1' and (julianday(strftime('%Y-%m-%d','" + time.ToString("s") + "'))-(julianday(strftime('%Y-%m-%d',[update]))))>10 and billid='" + SqlText(drr[i]["billid"].ToString()) + "'";
                                publicDbOpClassSQLite.NonQuerySqlStringNew(sql);
                            }

                        }
                    }
                }

                // Rows the upload confirmed as "上传成功" are dropped after more than 7 days, whether
                // or not the mismatch branch above ran.
                sql = "delete from S_TF_FreightBill where upstate='1' and (julianday(strftime('%Y-%m-%d','" + time.ToString("s") + "'))-(julianday(strftime('%Y-%m-%d',[update]))))>7 and UpError='上传成功'";
                publicDbOpClassSQLite.NonQuerySqlStringNew(sql);

            }
        }


        #region 自定义方法

        #region 定时删除上一天本地票
        /// <summary>
        /// Runs the cache reconciliation, then switches the timer off so the cleanup runs once per
        /// enabling of timer1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            DelLocalNew();
            timer1.Enabled = false;
        }

        #endregion
       
        #region 常规操作群

        #region 1.0微信单


        /// <summary>
        /// 微信开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWeChat_Click(object sender, EventArgs e)
        {
            // The flag value "1" blocks creating bills; any other value opens the edit form.
            if (IsDisableAddBill == "1")
            {
                MessageDxUtil.ShowTips("已被禁止开单,请联系总部!");
            }
            else
            {
                // The grid is reloaded only when the dialog returns OK.
                FrmFreightBillEditAuto2023 freightbillform = new FrmFreightBillEditAuto2023("1", "1");
                if (DialogResult.OK == freightbillform.ShowDialog())
                {
                    BindData(false);
                }
            }
        }
        #endregion

        #endregion


        #region 加盟开票群
        private void btnAddJD_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 整车直达
        /// <summary>
        /// Sends checked bills, all bound for a single end station, to FrmStartCar. The rows are
        /// copied into the form-level dt, and totals and the ID list are built along the way.
        /// </summary>
        private void btnAllSend_Click(object sender, EventArgs e)
        {

            if (winGridView1.GetCheckedRows().Count > 0)
            {
                FrmStartCar frmStartCar = new FrmStartCar();
                // dt, carriageTotal, freightnum and startStation are form fields. They are reset
                // here because a previous click may have left them filled.
                dt.Clear();
                carriageTotal = 0;
                freightnum = 0;
                List<string> ListEndStation = new List<string>();
                string selectbillid = "";

                for (int i = 0; i < winGridView1.gridView1.RowCount; i++)  //遍历gridview里的每一行
                {
                    // The last grid column holds the check state, so a row counts as selected only
                    // when that cell reads "True".
                    string dd = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])); //判断是否选中
                    if (dd == "True")
                    {
                        DataRow row = winGridView1.gridView1.GetDataRow(i);

                        dr = dt.NewRow();

                        dr["ID"] = row["ID"].ToString();
                        dr["BFValue"] = row["BFValue"].ToString();
                        dr["SHFValue"] = row["SHFValue"].ToString();
                        dr["Carriage"] = row["Carriage"].ToString();
                        dr["XXFValue"] = row["XXFValue"].ToString();  //需要以上几个字段的值对账收回执
                        dr["Commision"] = row["Commision"].ToString();
                        dr["FreightType"] = row["FreightType"].ToString();
                        dr["StartStation"] = row["StartStation"].ToString();
                        dr["EndStation"] = row["EndStation"].ToString();
                        dr["Eaddress"] = row["Eaddress"].ToString();
                        dr["Payment"] = row["Payment"].ToString();
                        dr["FreightNum"] = Convert.ToInt32(row["FreightNum"].ToString());
                        dr["BillId"] = row["BillID"].ToString();
                        dr["Saddress"] = row["Saddress"].ToString();//发货地址
                        dr["PlatCode"] = row["PlatCode"].ToString();
                        dr["LineName"] = row["LineName"].ToString();
                        dr["CheckCarriage"] = row["CheckCarriage"].ToString();

                        dr["BalanceCarriage"] = row["BalanceCarriage"].ToString();
                        dr["OutSideFee"] = row["OutSideFee"].ToString();//偏线费

                        dt.Rows.Add(dr);

                        carriageTotal = carriageTotal + row["Carriage"].ToString().ToDecimal(0);
                        freightnum += row["FreightNum"].ToString().ToInt32(0);
                        // Overwritten on every selected row, so it ends up holding the last
                        // selected row's start station.
                        startStation = row["StartStation"].ToString();

                        selectbillid = selectbillid + "," + row["ID"].ToString();

                        if (!ListEndStation.Contains(row["EndStation"].ToString()))
                        {
                            ListEndStation.Add(row["EndStation"].ToString());
                        }

                        // These checks run after the row has already been added to dt. An early
                        // return leaves dt partly filled until the next click clears it.
                        if (row["FreightType"].ToString() == "JDZD")
                        {
                            MessageDxUtil.ShowTips("整车发车不能选择京东直达票");
                            return;
                        }

                        // Only BillProperty "0" or "3" may be sent as a full truck.
                        if (row["BillProperty"].ToString() != "0" && row["BillProperty"].ToString() != "3")
                        {
                            MessageDxUtil.ShowTips("整车发车只能选择正常票，不能选择原返与回单");
                            return;
                        }
                    }
                }

                // The row loop collects distinct end stations, so more than one entry means the
                // selection spans several destinations.
                if (ListEndStation.Count > 1)
                {
                    MessageDxUtil.ShowTips("只对针对同一网点的票进行整车发车！");
                    return;
                }

                // "f0" rounds to a whole number, so 1234.56 is shown as 1235.
                frmStartCar.sumCarriage = carriageTotal.ToString("f0");
                frmStartCar.freightnum = freightnum;
                frmStartCar.SendStation = startStation;
                frmStartCar.dtSelectBill = dt;
                // selectbillid was built with a leading comma, so ",12,15" becomes "12,15".
                frmStartCar.billpkidlist = selectbillid.Remove(0, 1);
                frmStartCar.EndStationID = ListEndStation[0];
                if (frmStartCar.ShowDialog() == DialogResult.OK)
                {
                    BindData(false);//视情况使用
                    ClearText();//视情况使用
                }
            }
            else
            {
                MessageDxUtil.ShowTips("没有选择票，不能进行快速出库！");
            }
        }
        #endregion


        #region 顺丰VIP导入

        /// <summary>
        /// Opens the VIP import form and reloads the grid when it returns OK.
        /// </summary>
        private void btnVIPImport_Click(object sender, EventArgs e)
        {
            FrmImportVIPBill importform = new FrmImportVIPBill();
            if (DialogResult.OK == importform.ShowDialog())
            {
                BindData(false);               
            }
        }

        #endregion

        #region 

        /// <summary>
        /// The button stays disabled while checked bill IDs are gathered and passed to
        /// UploadPoliceData. It is re-enabled in both branches.
        /// </summary>
        private void btnUploadPolice_Click(object sender, EventArgs e)
        {
            btnUploadPolice.Enabled = false;
            if (winGridView1.GetCheckedRows().Count > 0)
            {
               
                string BillpkList = "";
                for (int i = 0; i < winGridView1.gridView1.RowCount; i++)  //遍历gridview里的每一行
                {
                    string IsSelected = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])); //判断是否选中
                    if (IsSelected == "True")
                    {
                        DataRow row = winGridView1.gridView1.GetDataRow(i);
                        // Each ID is followed by a comma. TrimEnd below removes the trailing one,
                        // turning "12,15," into "12,15".
                        BillpkList = BillpkList + Convert.ToString(row["ID"].ToString())+ ",";
                        
                        
                    }
                }
                BillpkList=BillpkList.TrimEnd(',');
                UploadPoliceData upload = new UploadPoliceData();
                // The returned text is shown to the user as is, then the grid is reloaded and the
                // input fields cleared.
                string strReturn = upload.UploadFreightData(BillpkList);
                MessageDxUtil.ShowTips(strReturn);
                BindData(false);
                ClearText();
                btnUploadPolice.Enabled = true;
            }
            else
            {
                MessageDxUtil.ShowTips("没有选择票，不能进行数据上传！");
                btnUploadPolice.Enabled = true;
            }
        }



        #endregion

        #endregion

    }
}
