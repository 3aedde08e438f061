/*
 * Returns a freight bill to its sender inside a single database transaction, either by recording a
 * return request and notifying users, or by issuing a new bill in the opposite direction and
 * rebalancing the ledgers around it. FreightBack chooses its path from type: "0", "2" or an empty
 * string record or refresh the request row, log an event and queue pop-up messages; "9" and every
 * other value check AllowBack, fix the new bill number, build a PreAllocationData row from the old
 * bill's valid row, insert the new FreightBill, depending on transit status and state update the
 * old bill, and write two direction records. Transit bills, whose SubCity differs from their end
 * station's name, may also get reversal and replacement rows in the third-party fee tables. Text
 * values are embedded in concatenated SQL through EscapeSqlText. The result is 1 on commit, -1
 * when AllowBack refuses, -2 when a commission is already settled, and 0 on any other failure.
 */
using System;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.IDAL;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using System.Data.SqlClient;
using Zendator.LMS.Entity;
using Newtonsoft.Json;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据操作
    /// </summary>
    public partial class FreightTakeBalance : BaseDALSQL<FreightTakeBalanceInfo>, IFreightTakeBalance
    {
        #region 原返
        /// <summary>
        /// 原返
        /// </summary>
        /// <param name="id">货票表ID</param>
        /// <param name="type">类型 0申请 1审核 </param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <param name="infoNew"></param>
        /// <param name="ratio"></param>
        /// <returns></returns>
        public int FreightBack(string id, Entity.FreightEventInfo evenInfo, Entity.FreightDirectsInfo directInfo, string type, string str2, string str3, Entity.FreightBillInfo infoNew, Entity.CorpRatioInfo ratio, Entity.FreightEventInfo evenInfoOld, Entity.FreightDirectsInfo directInfoOld, string isSend, DataTable dtBillInfo)
        {
            // sql is reused for several unrelated statements in both the apply path and the
            // regeneration paths, so it holds only the text of the most recently built query.
            string sql;
            // Every write below passes Tran. A few reads take no transaction argument: AllowBack,
            // the end-station CityList lookups, the server-time query, the LeafStationSet lookups
            // and the ThirdAllocation FindSingle calls. The transaction is committed once at the
            // end. Any exception rolls it back in the catch block, and the -2 path rolls it back
            // itself before returning.
            DbTransaction Tran = CreateTransaction();
            // Return codes come from three places. 1 follows the Commit at the end. -2 comes from
            // the settled-commission checks, which roll back themselves. The catch block gives -1
            // or 0 depending on whether the exception message is exactly "-1". Failed writes are
            // signalled by throwing plain exceptions, so most failures reach the caller only as 0,
            // with no message.
            try
            {
                #region 原返

                // Apply path: type "0", "2" or an empty string. Type "1" does not match here and
                // goes to the final else branch along with any other value not listed, including
                // null, which equals none of these strings.
                if (type == "0" || type == "2" || type == "")
                {
                    //检查是否已经存在时间
                    sql = "select * from TF_FreightBackApply where BillPkId='" + EscapeSqlText(id) + "'";
                    // BillPkId is used as the key of TF_FreightBackApply. No row means a first
                    // application and an INSERT. An existing row means an UPDATE that resets that
                    // record, so repeated applications for the same bill reuse it rather than
                    // adding rows.
                    if (StationTruckDetail.Instance.SqlTable(sql, Tran).Rows.Count <= 0)
                    {
                        //没存在，新增
                        sql = "Insert into " +
                                 " TF_FreightBackApply(BillPkId,StartStation,ApplyPerson,ApplyReason,DealState,StartState,EndState) " +
                                 "values('" + EscapeSqlText(id) + "','" + EscapeSqlText(str3) + "','" + EscapeSqlText(str2) + "','" + EscapeSqlText(evenInfo.Description) + "('+CONVERT(varchar(10),GETDATE(),121)+')。','0','0','0')";

                        // ApplyReason starts as the event description, the server date in
                        // parentheses and a full stop. CONVERT(varchar(10),GETDATE(),121) cuts
                        // style 121 to its first ten characters, yyyy-mm-dd. str3 goes to
                        // StartStation, str2 goes to ApplyPerson, and the three state columns
                        // start at '0'. An insert affecting no rows throws, which ends in rollback
                        // and a return of 0.
                        if (StationTruckDetail.Instance.SqlExecute(sql, Tran) <= 0)
                            throw new Exception("");
                    }
                    else
                    {
                        //存在，修改
                        sql = "update " +
                                " TF_FreightBackApply set DealState='0', ApplyDate=getdate()" +
                                ",StartStation='" + EscapeSqlText(str3) + "',  ApplyPerson='" + EscapeSqlText(str2) + "'" +
                                ",ApplyReason=ApplyReason+'" + EscapeSqlText(evenInfo.Description) + "('+CONVERT(varchar(10),GETDATE(),121)+')。'" +
                                ",DealPerson='',DealDate=null,DealResult='',StartState='0',EndState='0'  where " +
                                "billpkid='" + EscapeSqlText(id) + "' ";

                        // Re-application makes the request undecided again. It resets DealState,
                        // StartState and EndState to '0', clears DealPerson, DealDate and
                        // DealResult, and refreshes ApplyDate. It appends the new dated
                        // description to ApplyReason instead of replacing it, so the column
                        // accumulates every reason given for this bill.
                        if (StationTruckDetail.Instance.SqlExecute(sql, Tran) <= 0)
                            throw new Exception("");
                    }
                    // The freight event is logged in the same transaction. If AddFreightEvent
                    // reports false, the request row written above is rolled back with it.
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, Tran))
                        throw new Exception("");

                    // EAddress prefers SubCity when it is non-empty and falls back to Eaddress, so
                    // the notice shows the SubCity destination when one is set. The row is read
                    // from V_FreightInfo by the bill's ID.
                    string sql1 = "select BillID,SAddress,case when SubCity<>'' then SubCity else Eaddress end EAddress,SName,FreightName,FreightNum,StartStation" +
                        " from V_FreightInfo where ID='" + EscapeSqlText(id) + "'";
                    // Rows[0] assumes the view returns the bill. If it returns nothing, the
                    // indexer throws, the catch rolls back the request row and the event, and the
                    // method returns 0.
                    DataRow row = SqlTable(sql1, Tran).Rows[0];

                    string sql2 = "";
                    // The message fields are filled in C# first. When embedded in the SQL below,
                    // only Content and Abstract go through EscapeSqlText; the other fields are the
                    // fixed literals assigned here.
                    PopMessageInfo info = new PopMessageInfo();
                    info.Mpkid = "0";
                    info.Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe";
                    info.Eventname = "原返申请";
                    info.Linkform = "FrmPopupNoticeNew";
                    info.Title = "申请原返通知";
                    // Content lists the ticket number, built from BillID and FreightNum joined by
                    // '-', then the sender, the destination (EAddress from the query above) and
                    // the goods name, each inside 【】 brackets. Example: BillID 12345 and
                    // FreightNum 2 appear as 【12345-2】.
                    info.Content = "票号：【" + row["BillID"].ToString() + "-" + row["FreightNum"].ToString() +
                        "】发货人：【" + row["SName"].ToString() + "】，发往：【" + row["EAddress"].ToString() +
                        "】，货名：【" + row["FreightName"].ToString() + "】，申请原返。";
                    info.Dotype = "1";
                    // Abstract is a copy of Content, so both columns carry the same text.
                    info.Abstract = info.Content;
                    // INSERT … SELECT writes one message row per recipient. The subquery collects
                    // distinct user names whose roles are linked, through T_ACL_Role_Function, to
                    // a T_ACL_Function whose ControlID equals directInfo.Description. A user who
                    // reaches that function through several roles still gets one row because of
                    // DISTINCT. Mpkid is fixed at '0' for every row.
                    sql2 = @" INSERT INTO [TO_PopMessage]([MPKID],[EVENTTYPE],[EVENTNAME],[LINKFORM],[TITLE],[CONTENT],[DOTYPE],[Abstract],[UserID])
	select '" + info.Mpkid + "' ,'" + info.Eventtype + "','" + info.Eventname + "','" + info.Linkform + "','" + info.Title + "','" + EscapeSqlText(info.Content) + "','" + info.Dotype + "','" + EscapeSqlText(info.Abstract) + "',Name from (" +
    " select distinct a.Name from T_ACL_User a left join T_ACL_User_Role b on a.ID=b.User_ID" +
    " left join T_ACL_Role_Function c on b.Role_ID=c.Role_ID left join T_ACL_Function d on c.Function_ID=d.ID" +
    " where d.ControlID='" + EscapeSqlText(directInfo.Description) + "') a";

                    // The insert count is not acted on. If no user holds the function, zero
                    // message rows are written and the request still commits.
                    if (PopMessage.Instance.SqlExecute(sql2, Tran) <= 0)
                    {
                    }
                }
                #endregion
                else
                {
                    #region 原返 并重生成
                    // Type "9" is one of two regeneration paths; any type other than "0", "2",
                    // empty or "9" goes to the final else. Both paths start with AllowBack(id) and
                    // the same settled-commission check. They differ in how the ledger rows and
                    // transit fees are rebuilt.
                    if (type == "9")
                    {
                        //检查是否能回返
                        if (!AllowBack(id))
                        {
                            // The message "-1" is what the catch block recognises to return -1
                            // instead of 0, so a refused return can be told apart from other
                            // failures.
                            throw new Exception("-1");
                        }

                        //是否代返
                        string YFJZState = "";
                        string HKJZState = "";
                        decimal decCommision = 0;

                        // The lookup uses infoNew.RelationBillID, the bill number the new bill
                        // points back to, not id. The LEFT JOIN keeps bills without a
                        // TF_FreightTakeBalance row, and ISNULL turns their YFJZState and
                        // HKJZState into 0.
                        sql = "select a.Commision,isnull(b.YFJZState,0) YFJZState,isnull(b.HKJZState,0) HKJZState from TF_FreightBill a left join TF_FreightTakeBalance b on a.ID=b.Billpkid where a.BillID='" + EscapeSqlText(infoNew.RelationBillID) + @"'";

                        DataTable dtComm = Instance.SqlTable(sql, Tran);
                        if (dtComm.Rows.Count > 0)
                        {
                            // A bill with a positive Commision whose HKJZState is "1" cannot be
                            // returned. The transaction is rolled back here and -2 is returned
                            // directly, bypassing the catch. Example: Commision 15 with HKJZState
                            // "1" gives -2, while Commision 0 with HKJZState "1" continues. When
                            // no row matches, the check is skipped entirely.
                            if (dtComm.Rows[0]["Commision"].ToString().ToDecimal(0) > 0 && dtComm.Rows[0]["HKJZState"].ToString() == "1")
                            {
                                // Rollback runs here and the finally block then disposes the
                                // transaction; Commit is never reached on this path.
                                Tran.Rollback();
                                return -2;
                            }
                            else
                            {
                                YFJZState = dtComm.Rows[0]["YFJZState"].ToString();
                                HKJZState = dtComm.Rows[0]["HKJZState"].ToString();
                                decCommision = dtComm.Rows[0]["Commision"].ToString().ToDecimal(0);
                            }
                        }

                        #region 重新生成单号

                        // returnStr becomes the new bill number. It stays empty when BillType is
                        // not "0", "1" or "2". In that case the Substring call below receives a
                        // negative start index, throws ArgumentOutOfRangeException, and the method
                        // returns 0.
                        string returnStr = "";

                        if (infoNew.BillType == "1" || infoNew.BillType == "2")
                        {
                            #region 特大机打票

                            // Machine-numbered bills (BillType "1" or "2") build their number from
                            // the start station's ShortNo in CityList. An empty ShortNo stops the
                            // whole operation with an exception, which the catch turns into 0.
                            CityListInfo item1 = CityList.Instance.FindSingle("StationID='" + EscapeSqlText(infoNew.StartStation) + "'", Tran);
                            string StationShort = item1.ShortNo;
                            if (StationShort == "")
                            {
                                throw new Exception("请联系信息部设置机打票短号");
                            }

                            // One query returns three values. YearShort is the last digit of the
                            // current server year. SeqNo is the highest sequence for this station
                            // under that year digit, or 0 if there is none. CurSeqNo is the
                            // highest sequence for this station under any year digit, or 0.
                            // UPDLOCK and HOLDLOCK keep the rows and range locked until the
                            // transaction ends, so a second caller numbering the same station
                            // waits instead of reading the same maximum.
                            string sql1 = "select right(convert(varchar(4),getdate(),121),1) YearShort,isnull(Max(SeqNo),0) SeqNo," +
                                "isnull((select Max(SeqNo) from TM_BillIDSeq with (updlock,holdlock) where StationShort='" + EscapeSqlText(StationShort) + "'),0) CurSeqNo from TM_BillIDSeq with (updlock,holdlock) where " +
                                "YearShort=right(convert(varchar(4),getdate(),121),1) and StationShort='" + EscapeSqlText(StationShort) + "'";

                            DataTable dtSeq = CommonFunction.Instance.SqlTable(sql1, Tran);

                            // Three cases follow. If SeqNo and CurSeqNo are both 0, the station
                            // has no sequence row, so number 1 is used and a row is inserted. If
                            // SeqNo is 0 but CurSeqNo is above 0, the station's row belongs to an
                            // earlier year digit, so counting continues from CurSeqNo and the row
                            // moves to the current digit. If SeqNo is above 0, the row for this
                            // year is incremented.
                            if (dtSeq.Rows[0]["SeqNo"].ToString() == "0")
                            {
                                if (dtSeq.Rows[0]["CurSeqNo"].ToString() == "0")
                                {
                                    // The number is the year digit, then ShortNo, then a six-digit
                                    // zero-padded sequence. Example: year digit 7 and ShortNo "K"
                                    // give "7K000001".
                                    returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + "1".PadLeft(6, '0');
                                    sql1 = "insert into TM_BillIDSeq (StationShort,YearShort,SeqNo) values ('" + EscapeSqlText(StationShort) + "','" + EscapeSqlText(dtSeq.Rows[0]["YearShort"].ToString()) + "',1)";
                                }
                                else
                                {
                                    // Counting does not restart with the year. Example: with
                                    // CurSeqNo 41 under an earlier year digit, the new number ends
                                    // in 000042, and the UPDATE sets SeqNo to 42 and YearShort to
                                    // the current digit on every row of this station.
                                    returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + (dtSeq.Rows[0]["CurSeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');
                                    sql1 = "update TM_BillIDSeq set SeqNo=SeqNo+1,YearShort=right(convert(varchar(4),getdate(),121),1)" +
                                           " where StationShort='" + EscapeSqlText(StationShort) + "'";
                                }
                                // An INSERT or UPDATE that touches no row throws "更新机打票流水号失败". The
                                // catch turns this into 0 and rolls back the sequence change
                                // together with everything else.
                                if (CommonFunction.Instance.SQLExecute(sql1, Tran) <= 0)
                                {
                                    throw new Exception("更新机打票流水号失败");
                                }
                            }
                            else
                            {
                                // Normal case: SeqNo 99 for this station and year gives a number
                                // ending in 000100, and the row is incremented to 100 in the same
                                // transaction. PadLeft only pads, so a sequence above 999999
                                // yields seven digits rather than being cut.
                                returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + (dtSeq.Rows[0]["SeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');

                                sql1 = "update TM_BillIDSeq set SeqNo=SeqNo+1 where StationShort='" + EscapeSqlText(StationShort) + "' and YearShort='" + EscapeSqlText(dtSeq.Rows[0]["YearShort"].ToString()) + "'";
                                if (CommonFunction.Instance.SQLExecute(sql1, Tran) <= 0)
                                {
                                    throw new Exception("更新机打票流水号失败");
                                }
                            }

                            // The generated number is written back into infoNew, so the
                            // FreightBill insert later stores it as BillID.
                            infoNew.BillID = returnStr;
                            if (returnStr == "")
                                return 0;
                            #endregion
                        }
                        else if (infoNew.BillType == "0")
                        {
                            #region 普通单
                            // Plain bills keep the number the caller supplied in infoNew.BillID,
                            // and no sequence row is touched.
                            returnStr = infoNew.BillID;
                            #endregion
                        }
                        // BillCode is the last four characters of the trimmed bill number, a dash
                        // and FreightNum. Example: "7K000042" with FreightNum 3 gives "0042-3". A
                        // number shorter than four characters makes Substring throw, and the
                        // method returns 0.
                        string strID = returnStr.ToString().Trim().Substring(returnStr.ToString().Trim().Length - 4, 4) + "-" + infoNew.FreightNum;

                        infoNew.BillCode = strID;
                        #endregion

                        #region 修改账目金额<PreAllocationData>

                        // data becomes the PreAllocationData row for the new bill. It is filled
                        // from oldData here and inserted near the end, after the new FreightBill
                        // row exists so that its ID can be looked up.
                        PreAllocationDataInfo data = new PreAllocationDataInfo();

                        // oldData is the IsValid='1' PreAllocationData row of the bill being
                        // returned, and info is that bill's FreightBill row. Both are found by
                        // RelationBillID inside Tran.
                        PreAllocationDataInfo oldData = PreAllocationData.Instance.FindSingle("billid='" + EscapeSqlText(infoNew.RelationBillID) + "' and IsValid='1'", Tran);
                        FreightBillInfo info = FreightBill.Instance.FindSingle("billid='" + EscapeSqlText(infoNew.RelationBillID) + "'", Tran);

                        // The new bill carries no tax. TaxValue is zeroed on infoNew, and
                        // XXFValue, TaxValue and SHFValue are zeroed on data below.
                        infoNew.TaxValue = 0;

                        // The identity fields of data come from infoNew (the new bill), while the
                        // amounts below come from oldData.
                        data.BillID = infoNew.BillID;
                        data.SendDate = infoNew.SendDate;
                        data.StartStation = infoNew.StartStation;
                        data.EndStation = infoNew.EndStation;
                        data.CustomID = infoNew.SCardNum;

                        data.XXFValue = 0;
                        data.TaxValue = 0;
                        data.FreightType = infoNew.FreightType;
                        data.Payment = infoNew.Payment;

                        data.SHFValue = 0;
                        data.IsValid = "1";


                        // For the old payments "回单付", "代扣" or "提付", every copied amount is
                        // doubled; for any other payment it is copied unchanged. Example: old
                        // Carriage 100 and BFValue 5 under "提付" give Carriage and CarriageTotal
                        // 200 and BFValue 10. Under another payment they stay 100 and 5.
                        if (oldData.Payment == "回单付" || oldData.Payment == "代扣" || oldData.Payment == "提付")
                        {
                            infoNew.CarriageTotal = data.Carriage = oldData.Carriage * 2;
                            infoNew.BFValue = oldData.BFValue * 2;
                            data.BFValue = oldData.BFValue * 2;
                            // The fee fields cross over: the new EFee takes the old BackSFee and
                            // the new SFee takes the old EFee. The FHP and DHP station IDs swap
                            // places, and each profit follows its station.
                            data.EFee = oldData.BackSFee * 2;
                            data.SFee = oldData.EFee * 2;
                            data.CorpFee = oldData.CorpFee * 2;
                            data.HQMFeeValue = oldData.HQMFeeValue * 2;
                            data.LoadFee = oldData.LoadFee * 2;
                            data.UnloadFee = oldData.UnloadFee * 2;
                            data.FHPStationID = oldData.DHPStationID;
                            data.FHPProfit = oldData.DHPProfit * 2;
                            data.DHPStationID = oldData.FHPStationID;
                            data.DHPProfit = oldData.FHPProfit * 2;
                        }
                        else
                        {
                            // This is the same crossover as above, without doubling. The old EFee
                            // becomes SFee, the old BackSFee becomes EFee, and the FHP and DHP
                            // pairs are exchanged.
                            infoNew.CarriageTotal = data.Carriage = oldData.Carriage;
                            infoNew.BFValue = oldData.BFValue;
                            data.BFValue = oldData.BFValue;
                            data.EFee = oldData.BackSFee;
                            data.SFee = oldData.EFee;
                            data.CorpFee = oldData.CorpFee;
                            data.HQMFeeValue = oldData.HQMFeeValue;
                            data.LoadFee = oldData.LoadFee;
                            data.UnloadFee = oldData.UnloadFee;
                            data.FHPStationID = oldData.DHPStationID;
                            data.FHPProfit = oldData.DHPProfit;
                            data.DHPStationID = oldData.FHPStationID;
                            data.DHPProfit = oldData.FHPProfit;
                        }

                        // The new bill starts with no return fee: BackSFee and SWXXF are 0 and
                        // SWXXFPay is "欠返". infoNew gets the same values before it is inserted.
                        data.BackSFee = 0;
                        data.SWXXFPay = "欠返";
                        data.SWXXF = 0;
                        // BalanceCarriage is the sum of six fee fields on data. Example: CorpFee
                        // 10, HQMFeeValue 5, UnloadFee 3, LoadFee 2, EFee 30 and ZZCostValue 0
                        // give 50. Carriage and SFee are not part of it. The total is copied to
                        // infoNew.BalanceCarriage before the bill insert.
                        data.BalanceCarriage = data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.EFee + data.ZZCostValue;
                        // Freight types containing "ZZ" check only half the carriage: Carriage 200
                        // gives CheckCarriage 100, while other types check the full 200. The test
                        // is case-sensitive and matches "ZZ" anywhere in the string.
                        if (infoNew.FreightType.Contains("ZZ"))
                        {
                            data.CheckCarriage = data.Carriage / 2;
                        }
                        else
                        {
                            data.CheckCarriage = data.Carriage;
                        }

                        //中转费二次计算
                        if (info.SubCity != "" && CityList.Instance.FindSingle("StationID='" + EscapeSqlText(info.EndStation) + "'").StationName != info.SubCity)
                        {
                            //获取服务器时间
                            DateTime dtServerDateTime = SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();


                            #region 重置中转费用账目表
                            // This block runs only in the transit case: the old bill has a
                            // SubCity, and that SubCity differs from the StationName of its
                            // EndStation in CityList. The ThirdFeeBackNew row flagged IsYd='1' for
                            // the old bill's ID is reversed and replaced. The server time read
                            // just above stamps both new rows.
                            ThirdFeeBackNewInfo p_ThirdFeeBackNewInfo = ThirdFeeBackNew.Instance.FindSingle("BillPkid=" + info.ID + " and IsYd='1'", Tran);
                            ThirdFeeBackNew_CZInfo p_ThirdFeeBackNew_CZInfo = new ThirdFeeBackNew_CZInfo();
                            p_ThirdFeeBackNew_CZInfo.OldID = p_ThirdFeeBackNewInfo.ID;
                            p_ThirdFeeBackNew_CZInfo.BillPkid = p_ThirdFeeBackNewInfo.BillPkid;
                            p_ThirdFeeBackNew_CZInfo.EndStation = p_ThirdFeeBackNewInfo.EndStation;
                            p_ThirdFeeBackNew_CZInfo.Payment = p_ThirdFeeBackNewInfo.Payment;
                            p_ThirdFeeBackNew_CZInfo.AllCarriage = p_ThirdFeeBackNewInfo.AllCarriage;
                            // The reversal row negates ZZCarriage, DZMoney, DSMoney and Tfbf, and
                            // zeroes the commission and Zzshf. CZType "冲原单" and OldID tie it to
                            // the row it cancels. Example: ZZCarriage 40 and DZMoney 40 become -40
                            // and -40.
                            p_ThirdFeeBackNew_CZInfo.ZZCarriage = 0 - p_ThirdFeeBackNewInfo.ZZCarriage;
                            p_ThirdFeeBackNew_CZInfo.Zzgsmc = p_ThirdFeeBackNewInfo.Zzgsmc;
                            p_ThirdFeeBackNew_CZInfo.Zzgsdh = p_ThirdFeeBackNewInfo.Zzgsdh;
                            p_ThirdFeeBackNew_CZInfo.Zzgsph = p_ThirdFeeBackNewInfo.Zzgsph;
                            p_ThirdFeeBackNew_CZInfo.ZZDate = p_ThirdFeeBackNewInfo.ZZDate;
                            p_ThirdFeeBackNew_CZInfo.DZMoney = 0 - p_ThirdFeeBackNewInfo.DZMoney;
                            p_ThirdFeeBackNew_CZInfo.DSMoney = 0 - p_ThirdFeeBackNewInfo.DSMoney;
                            p_ThirdFeeBackNew_CZInfo.DSCommision = 0;
                            p_ThirdFeeBackNew_CZInfo.Tfbf = 0 - p_ThirdFeeBackNewInfo.Tfbf;
                            p_ThirdFeeBackNew_CZInfo.Zzshf = 0;
                            p_ThirdFeeBackNew_CZInfo.IsYD = "0";
                            p_ThirdFeeBackNew_CZInfo.HKBackState = p_ThirdFeeBackNew_CZInfo.YFBackState = "0";
                            p_ThirdFeeBackNew_CZInfo.GSJSState = "0";
                            p_ThirdFeeBackNew_CZInfo.GSJSTime = dtServerDateTime;
                            p_ThirdFeeBackNew_CZInfo.CZType = "冲原单";
                            // The reversal goes into the separate ThirdFeeBackNew_CZ table. The
                            // original ThirdFeeBackNew row stays in place and changes below only
                            // when its commission is reset.
                            ThirdFeeBackNew_CZ.Instance.Insert(p_ThirdFeeBackNew_CZInfo, Tran);

                            ThirdFeeBackNewInfo p_ThirdFeeBackNewInfoNew = new ThirdFeeBackNewInfo();
                            p_ThirdFeeBackNewInfoNew.BillPkid = p_ThirdFeeBackNewInfo.BillPkid;
                            p_ThirdFeeBackNewInfoNew.EndStation = p_ThirdFeeBackNewInfo.EndStation;
                            p_ThirdFeeBackNewInfoNew.Payment = p_ThirdFeeBackNewInfo.Payment;
                            p_ThirdFeeBackNewInfoNew.AllCarriage = p_ThirdFeeBackNewInfo.AllCarriage;
                            // The replacement row doubles the transit carriage and sets DZMoney to
                            // that doubled value. DSMoney, Tfbf, Zzshf and the commission are 0,
                            // and IsYD is "0". Example: ZZCarriage 40 gives ZZCarriage 80 and
                            // DZMoney 80.
                            p_ThirdFeeBackNewInfoNew.ZZCarriage = p_ThirdFeeBackNewInfo.ZZCarriage * 2;
                            p_ThirdFeeBackNewInfoNew.Zzgsmc = p_ThirdFeeBackNewInfo.Zzgsmc;
                            p_ThirdFeeBackNewInfoNew.Zzgsdh = p_ThirdFeeBackNewInfo.Zzgsdh;
                            p_ThirdFeeBackNewInfoNew.Zzgsph = p_ThirdFeeBackNewInfo.Zzgsph;
                            p_ThirdFeeBackNewInfoNew.ZZDate = p_ThirdFeeBackNewInfo.ZZDate;
                            p_ThirdFeeBackNewInfoNew.DZMoney = p_ThirdFeeBackNewInfo.ZZCarriage * 2;
                            p_ThirdFeeBackNewInfoNew.DSMoney = 0;
                            p_ThirdFeeBackNewInfoNew.Tfbf = 0;
                            p_ThirdFeeBackNewInfoNew.Zzshf = 0;
                            p_ThirdFeeBackNewInfoNew.DSCommision = 0;
                            p_ThirdFeeBackNewInfoNew.IsYD = "0";
                            p_ThirdFeeBackNewInfoNew.HKBackState = p_ThirdFeeBackNewInfoNew.YFBackState = "0";
                            p_ThirdFeeBackNewInfoNew.GSJSState = "0";
                            p_ThirdFeeBackNewInfoNew.GSJSTime = dtServerDateTime;
                            ThirdFeeBackNew.Instance.Insert(p_ThirdFeeBackNewInfoNew, Tran);

                            // info.State and info.Payment are compared with literal text here. The
                            // red-word rewrite of PreAllocationData happens only for a bill
                            // already in state "已提" that was paid "提付".
                            if (info.State == "已提")
                            {
                                if (info.Payment == "提付")
                                {
                                    #region 重置第三方账目表【提付】
                                    #region 重置第三方账目表 PreAllocationDataInfo
                                    // This is the first row of the red-word pair. It copies
                                    // oldData with every amount negated, is marked IsValid "0",
                                    // IfAllocation "1" and RedWordType "YTYF", and is dated with
                                    // server time, so it cancels the old row in sums over all
                                    // rows. Example: old Carriage 100 is written as -100.
                                    PreAllocationDataInfo item = new PreAllocationDataInfo();
                                    item.BillID = oldData.BillID;
                                    item.BillPkid = oldData.BillPkid;
                                    item.SendDate = oldData.SendDate;
                                    item.StartStation = oldData.StartStation;
                                    item.EndStation = oldData.EndStation;
                                    item.TakeStation = oldData.TakeStation;
                                    item.CustomID = oldData.CustomID;
                                    item.FreightType = oldData.FreightType;
                                    item.Payment = oldData.Payment;
                                    item.SWXXFPay = oldData.SWXXFPay;
                                    item.FHPStationID = oldData.FHPStationID;
                                    item.DHPStationID = oldData.DHPStationID;

                                    item.Carriage = -oldData.Carriage;
                                    item.BalanceCarriage = -oldData.BalanceCarriage;
                                    item.XXFValue = -oldData.XXFValue;
                                    item.TaxValue = -oldData.TaxValue;
                                    item.SFee = -oldData.SFee;
                                    item.EFee = -oldData.EFee;
                                    item.CorpFee = -oldData.CorpFee;
                                    item.LoadFee = -oldData.LoadFee;
                                    item.UnloadFee = -oldData.UnloadFee;
                                    item.SHFValue = -oldData.SHFValue;
                                    item.BFValue = -oldData.BFValue;
                                    item.CheckCarriage = -oldData.CheckCarriage;
                                    item.OutSideFee = -oldData.OutSideFee;
                                    item.OutSideFeeZB = -oldData.OutSideFeeZB;
                                    item.HQMFeeValue = -oldData.HQMFeeValue;
                                    item.ZZCostValue = -oldData.ZZCostValue;
                                    item.BackSFee = -oldData.BackSFee;
                                    item.SWXXF = -oldData.SWXXF;
                                    item.FHPProfit = -oldData.FHPProfit;
                                    item.DHPProfit = -oldData.DHPProfit;
                                    item.ZBXXFValue = -oldData.ZBXXFValue;
                                    item.HYXXFValue = -oldData.HYXXFValue;
                                    item.YKUnloadFee = -oldData.YKUnloadFee;
                                    item.PreFPType = oldData.PreFPType;
                                    item.PSFee = -oldData.PSFee;
                                    item.CXPSFee = -oldData.CXPSFee;
                                    item.CXPSStation = oldData.CXPSStation;
                                    item.TransferFee = -oldData.TransferFee;
                                    item.FreightType = oldData.FreightType;
                                    item.Payment = oldData.Payment;
                                    item.AddTime = dtServerDateTime;
                                    item.IfAllocation = "1";//1审核 0未审核
                                    item.FP_Date = item.S_YSDate = item.E_YSDate = dtServerDateTime;
                                    item.IsValid = "0";
                                    item.RedWordType = "YTYF";
                                    item.FP_VoucherID = item.YF_VoucherID = 0;

                                    if (!PreAllocationData.Instance.Insert(item, Tran))//发站没有重复记录  
                                        throw new Exception();
                                    #endregion
                                    #region 重置第三方账目表 PreAllocationDataInfo
                                    // The second row restores the same amounts with positive
                                    // signs, marked IfAllocation "0" and IsValid "1". Over all
                                    // rows the bill nets to one copy of its amounts: 100 (old) −
                                    // 100 (negation) + 100 (restored) = 100.
                                    item = new PreAllocationDataInfo();
                                    item.BillID = oldData.BillID;
                                    item.BillPkid = oldData.BillPkid;
                                    item.SendDate = oldData.SendDate;
                                    item.StartStation = oldData.StartStation;
                                    item.EndStation = oldData.EndStation;
                                    // TakeStation is the one identity field not copied from
                                    // oldData; it is left empty on the restored row.
                                    item.TakeStation = "";
                                    item.CustomID = oldData.CustomID;
                                    item.FreightType = oldData.FreightType;
                                    item.Payment = oldData.Payment;
                                    item.SWXXFPay = oldData.SWXXFPay;
                                    item.FHPStationID = oldData.FHPStationID;
                                    item.DHPStationID = oldData.DHPStationID;
                                    item.Carriage = oldData.Carriage;
                                    item.BalanceCarriage = oldData.BalanceCarriage;
                                    item.XXFValue = oldData.XXFValue;
                                    item.TaxValue = oldData.TaxValue;
                                    item.SFee = oldData.SFee;
                                    item.EFee = oldData.EFee;
                                    item.CorpFee = oldData.CorpFee;
                                    item.LoadFee = oldData.LoadFee;
                                    item.UnloadFee = oldData.UnloadFee;
                                    item.SHFValue = oldData.SHFValue;
                                    item.BFValue = oldData.BFValue;
                                    item.CheckCarriage = oldData.CheckCarriage;
                                    item.OutSideFee = oldData.OutSideFee;
                                    item.OutSideFeeZB = oldData.OutSideFeeZB;
                                    item.HQMFeeValue = oldData.HQMFeeValue;
                                    item.ZZCostValue = oldData.ZZCostValue;
                                    item.BackSFee = oldData.BackSFee;
                                    item.SWXXF = oldData.SWXXF;
                                    item.FHPProfit = oldData.FHPProfit;
                                    item.DHPProfit = oldData.DHPProfit;
                                    item.ZBXXFValue = oldData.ZBXXFValue;
                                    item.HYXXFValue = oldData.HYXXFValue;
                                    item.YKUnloadFee = oldData.YKUnloadFee;
                                    item.PreFPType = oldData.PreFPType;
                                    // PSFee, CXPSFee and TransferFee keep their original signs
                                    // on the row that remains valid.
                                    item.PSFee = oldData.PSFee;
                                    item.CXPSFee = oldData.CXPSFee;
                                    item.CXPSStation = oldData.CXPSStation;
                                    item.TransferFee = oldData.TransferFee;
                                    item.FreightType = oldData.FreightType;
                                    item.Payment = oldData.Payment;
                                    item.IfAllocation = "0";
                                    // AddTime and both YSDate fields take server time; FP_Date is
                                    // set only on the negating row above.
                                    item.AddTime = item.S_YSDate = item.E_YSDate = dtServerDateTime;
                                    item.IsValid = "1";
                                    item.RedWordType = "YTYF";
                                    item.FP_VoucherID = item.YF_VoucherID = 0;
                                    if (!PreAllocationData.Instance.Insert(item, Tran))
                                        throw new Exception();
                                    #endregion

                                    // The old row is then flagged IsValid "0". That leaves the
                                    // restored copy as the IsValid='1' row for this bill number,
                                    // which is what the oldData lookup selects on. All three
                                    // writes succeed together, or the transaction is rolled back.
                                    oldData.IsValid = "0";
                                    if (!PreAllocationData.Instance.Update(oldData, oldData.ID, Tran))
                                        throw new Exception();
                                    #endregion
                                }

                                // Commission on the original fee row is cleared only while its
                                // HKBackState is "0" or empty; a row at any other state keeps its
                                // DSCommision. The same rule runs in both the "已提" branch and the
                                // other branch.
                                if (p_ThirdFeeBackNewInfo.DSCommision > 0
                                       && (p_ThirdFeeBackNewInfo.HKBackState == "0" || p_ThirdFeeBackNewInfo.HKBackState == string.Empty))//佣金最后只几率未审核的代返单
                                {
                                    //账目表重置
                                    p_ThirdFeeBackNewInfo.DSCommision = 0;
                                    // A failed update of the fee row aborts the whole return with
                                    // 0.
                                    if (!ThirdFeeBackNew.Instance.Update(p_ThirdFeeBackNewInfo, p_ThirdFeeBackNewInfo.ID, Tran))
                                            throw new Exception("");
                                   
                                }
                            }
                            else
                            {
                                if (p_ThirdFeeBackNewInfo.DSCommision > 0
                                            && (p_ThirdFeeBackNewInfo.HKBackState == "0" || p_ThirdFeeBackNewInfo.HKBackState == string.Empty))//佣金最后只几率未审核的代返单
                                {
                                    //账目表重置
                                    p_ThirdFeeBackNewInfo.DSCommision = 0;
                                    if (!ThirdFeeBackNew.Instance.Update(p_ThirdFeeBackNewInfo, p_ThirdFeeBackNewInfo.ID, Tran))
                                            throw new Exception("");
                                   
                                }
                            }
                            #endregion
                        }
                        #endregion

                        // The new bill is inserted with the return fee cleared and BalanceCarriage
                        // taken from data, so the FreightBill and its PreAllocationData row carry
                        // the same total.
                        infoNew.SWXXFPay = "欠返";
                        infoNew.SWXXF = 0;
                        infoNew.BackSFeeState = 0;
                        infoNew.BackSFee = 0;
                        infoNew.BalanceCarriage = data.BalanceCarriage;
                        // The FreightBill row must be inserted before the lookups by BillID below.
                        // Those lookups read it back inside the same transaction to get its ID.
                        if (!FreightBill.Instance.Insert(infoNew, Tran))
                        {
                            throw new Exception();
                        }

                        #region 修改原票或添加三统票
                        // The old bill is rewritten only in the transit case, and only when its
                        // FP_Type is not "1". Otherwise this path leaves the old bill's row as it
                        // is.
                        if (info.SubCity != "" && CityList.Instance.FindSingle("StationID='" + EscapeSqlText(info.EndStation) + "'").StationName != info.SubCity)
                        {
                            if (info.FP_Type != "1")
                            {

                                #region 修改票信息FreightBillInfo
                                // In state YZZ the old bill moves to YF with BackState '3',
                                // RelationBillid set to the new number, and RawState recording
                                // YZZ. The WHERE clause requires an empty RelationBillid and the
                                // expected state. A bill already linked to a return bill therefore
                                // matches no row, the count is 0, and the whole return rolls back.
                                if (info.State == FreightState.GetDescription(FreightState.States.YZZ))
                                {
                                    string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'"
                                                                   + ",state='" + FreightState.GetDescription(FreightState.States.YF) + "'"
                                                                   + ",RawState='" + FreightState.GetDescription(FreightState.States.YZZ) + "'"
                                                                   + " where id='" + EscapeSqlText(id)
                                                                   + "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YZZ) + "')";

                                    if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                    {
                                        throw new Exception();
                                    }
                                }
                                else if (info.State == FreightState.GetDescription(FreightState.States.YT))
                                {
                                    // In state YT the handling depends on the old payment. "提付"
                                    // moves the bill to YF and clears the pickup record. Other
                                    // payments keep the state and only set BackState,
                                    // RelationBillid and RawState. Any state other than YZZ or YT
                                    // skips the update.
                                    if (oldData.Payment == "提付")
                                    {
                                        string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'"
                                                                       + ",state='" + FreightState.GetDescription(FreightState.States.YF) + "'"
                                                                       + ",RawState='" + FreightState.GetDescription(FreightState.States.YT) + "'"
                                                                       + " where id='" + EscapeSqlText(id)
                                                                       + "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YT) + "')";

                                        if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                        {
                                            throw new Exception();
                                        }

                                        //清除已提信息
                                        sql = "update TF_FreightTakeBalance set TakeDate=null,TakeStation='',TakeUName='',PaperType='',PaperCode='',AgentIdCard='',AgentTel=''"
                                            + ",CommisionState=0,CustomPOS=0,CompanyPOS=0,Cash=0,PaymentType=null  where  BillPkID ='" + EscapeSqlText(id) + "' and TakeDate is not null ";

                                        // The pickup record is reset: take date, station,
                                        // operator, ID papers, agent contact, POS and cash
                                        // amounts, commission state and payment type are cleared.
                                        // Only a row whose TakeDate is set is touched. If no such
                                        // row exists, the count is 0 and the return is rolled
                                        // back.
                                        if (Instance.SqlExecute(sql, Tran) <= 0)
                                            throw new Exception("");
                                    }
                                    else
                                    {
                                        string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'" +
                                                  ",RawState='" + FreightState.GetDescription(FreightState.States.YT) + "' where id='" + EscapeSqlText(id) +
                                                  "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YT) + "')";

                                        if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                }
                                #endregion

                                //新增
                                sql = "select id from tf_freightbill where billid='" + EscapeSqlText(infoNew.BillID) + "'";
                                // Reads back the ID of the FreightBill row just inserted under the
                                // new number; Rows[0] throws if the number is not found.
                                string p_Billpkid = SqlTable(sql, Tran).Rows[0][0].ToString();

                                // One TF_ThirdFreightInfo row is created for the new bill from the
                                // old bill's valid row. Under payment '提付', ZZCarriage and
                                // ZZCostValue are doubled; otherwise they are copied. BillPayment
                                // is '提付' in both cases. Example: ZZCarriage 40 on a '提付' bill
                                // gives 80. If the old bill has no IsValid='1' row, nothing is
                                // inserted and the return rolls back.
                                sql = "insert into TF_ThirdFreightInfo(BillPkid,TransStation,EnterpriseName,CompanyCode,CompanyBillId,ZZPayment,ZZDeliver,ISZZBackTicket,OperName," +
                                    "ZZCommision,IsValid,ZZCarriage,BillPayment,BillTransferFee,BillFFLSHFValue) " +
                                    "select " + p_Billpkid + ",EndStation,'','','','',0,'','',0,'1',case when payment='提付' then ZZCarriage*2 else ZZCarriage end,'提付',case when payment='提付' then ZZCostValue*2 else ZZCostValue end" +
                                    ",0 " +
                                    "from tf_freightbill a left join TF_ThirdFreightInfo b on a.id=b.billpkid where IsValid='1' and billid='" + EscapeSqlText(infoNew.RelationBillID) + "'";

                                if (Instance.SqlExecute(sql, Tran) <= 0)
                                    throw new Exception();
                            }
                            else
                            {

                            }
                        }
                        #endregion

                        bool result = false;
                        // The PreAllocationData row for the new bill is written only when FP_Type
                        // is not "1". With FP_Type "1", result stays false, so this path throws,
                        // rolls back and returns 0.
                        if (infoNew.FP_Type != "1")
                        {
                            data.S_YSDate = infoNew.FillDate;
                            // BillPkid comes from the FreightBill row inserted above, found again
                            // by the new number. S_YSDate takes the fill date and PreFPType takes
                            // the bill's FP_Type.
                            data.BillPkid = FreightBill.Instance.FindSingle("billid='" + EscapeSqlText(returnStr) + "'", Tran).ID;
                            data.PreFPType = infoNew.FP_Type;
                            result = PreAllocationData.Instance.Insert(data, Tran);
                        }

                        if (!result)
                            throw new Exception();

                        // Two direction records are written. The new bill's directInfo gets the
                        // new number as BillID, and directInfoOld's description is overwritten
                        // with "新票号:" plus the number, so the old bill's record names its
                        // successor.
                        directInfo.BillID = returnStr;
                        if (!CommonFunction.Instance.AddFreightDirect(directInfo, Tran))
                            throw new Exception();
                        directInfoOld.Description = "新票号:" + returnStr;
                        if (!CommonFunction.Instance.AddFreightDirect(directInfoOld, Tran))
                            throw new Exception();
                    }
                    #endregion
                    else
                    {
                        #region 原返 并重生成


                        //检查是否能回返
                        if (!AllowBack(id))
                        {
                            // This is the final regeneration path, for any type other than "0",
                            // "2", empty or "9", including "1". It repeats the AllowBack and
                            // settled-commission checks. FP_Type "1" bills then get profits from
                            // parent-station ratios and are booked through AddPreAllocationData,
                            // and transit bills are rebalanced through TFin_ThirdAllocation and
                            // ThirdFeeBack rather than ThirdFeeBackNew.
                            throw new Exception("-1");
                        }

                        //是否代返
                        string YFJZState = "";
                        string HKJZState = "";

                        sql = "select a.Commision,isnull(b.YFJZState,0) YFJZState,isnull(b.HKJZState,0) HKJZState from TF_FreightBill a left join TF_FreightTakeBalance b on a.ID=b.Billpkid where a.BillID='" + EscapeSqlText(infoNew.RelationBillID) + @"'";

                        DataTable dtComm = Instance.SqlTable(sql, Tran);
                        if (dtComm.Rows.Count > 0)
                        {
                            // Same rule as type "9": a positive Commision with HKJZState "1" rolls
                            // back and returns -2 before any number is drawn.
                            if (dtComm.Rows[0]["Commision"].ToString().ToDecimal(0) > 0 && dtComm.Rows[0]["HKJZState"].ToString() == "1")
                            {
                                Tran.Rollback();
                                return -2;
                            }
                            else
                            {
                                YFJZState = dtComm.Rows[0]["YFJZState"].ToString();
                                HKJZState = dtComm.Rows[0]["HKJZState"].ToString();
                            }
                        }

                        #region 重新生成单号

                        string returnStr = "";

                        // Number generation mirrors type "9". Types "1" and "2" draw from
                        // TM_BillIDSeq under update locks, type "0" keeps the supplied number, and
                        // any other type leaves returnStr empty, so the Substring below throws.
                        if (infoNew.BillType == "1" || infoNew.BillType == "2")
                        {
                            #region 特大机打票

                            CityListInfo item1 = CityList.Instance.FindSingle("StationID='" + EscapeSqlText(infoNew.StartStation) + "'", Tran);
                            string StationShort = item1.ShortNo;
                            if (StationShort == "")
                            {
                                throw new Exception("请联系信息部设置机打票短号");
                            }

                            string sql1 = "select right(convert(varchar(4),getdate(),121),1) YearShort,isnull(Max(SeqNo),0) SeqNo," +
                                "isnull((select Max(SeqNo) from TM_BillIDSeq with (updlock,holdlock) where StationShort='" + EscapeSqlText(StationShort) + "'),0) CurSeqNo from TM_BillIDSeq with (updlock,holdlock) where " +
                                "YearShort=right(convert(varchar(4),getdate(),121),1) and StationShort='" + EscapeSqlText(StationShort) + "'";

                            DataTable dtSeq = CommonFunction.Instance.SqlTable(sql1, Tran);

                            if (dtSeq.Rows[0]["SeqNo"].ToString() == "0")
                            {
                                if (dtSeq.Rows[0]["CurSeqNo"].ToString() == "0")
                                {
                                    returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + "1".PadLeft(6, '0');
                                    sql1 = "insert into TM_BillIDSeq (StationShort,YearShort,SeqNo) values ('" + EscapeSqlText(StationShort) + "','" + EscapeSqlText(dtSeq.Rows[0]["YearShort"].ToString()) + "',1)";
                                }
                                else
                                {
                                    returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + (dtSeq.Rows[0]["CurSeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');
                                    sql1 = "update TM_BillIDSeq set SeqNo=SeqNo+1,YearShort=right(convert(varchar(4),getdate(),121),1)" +
                                           " where StationShort='" + EscapeSqlText(StationShort) + "'";
                                }
                                if (CommonFunction.Instance.SQLExecute(sql1, Tran) <= 0)
                                {
                                    throw new Exception("更新机打票流水号失败");
                                }
                            }
                            else
                            {
                                returnStr = dtSeq.Rows[0]["YearShort"].ToString() + StationShort + (dtSeq.Rows[0]["SeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');

                                sql1 = "update TM_BillIDSeq set SeqNo=SeqNo+1 where StationShort='" + EscapeSqlText(StationShort) + "' and YearShort='" + EscapeSqlText(dtSeq.Rows[0]["YearShort"].ToString()) + "'";
                                if (CommonFunction.Instance.SQLExecute(sql1, Tran) <= 0)
                                {
                                    throw new Exception("更新机打票流水号失败");
                                }
                            }

                            infoNew.BillID = returnStr;
                            if (returnStr == "")
                                return 0;
                            #endregion
                        }
                        else if (infoNew.BillType == "0")
                        {
                            #region 普通单
                            returnStr = infoNew.BillID;
                            #endregion
                        }
                        // BillCode is again the last four characters of the number, a dash and
                        // FreightNum.
                        string strID = returnStr.ToString().Trim().Substring(returnStr.ToString().Trim().Length - 4, 4) + "-" + infoNew.FreightNum;
                        infoNew.BillCode = strID;
                        #endregion

                        #region 修改账目金额<PreAllocationData>

                        PreAllocationDataInfo data = new PreAllocationDataInfo();

                        // oldData and info are found by RelationBillID inside Tran, as in type
                        // "9".
                        PreAllocationDataInfo oldData = PreAllocationData.Instance.FindSingle("billid='" + EscapeSqlText(infoNew.RelationBillID) + "' and IsValid='1'", Tran);
                        FreightBillInfo info = FreightBill.Instance.FindSingle("billid='" + EscapeSqlText(infoNew.RelationBillID) + "'", Tran);

                        // FP_Type "1" bills rebuild data from oldData using parent-station profit
                        // ratios. Other FP_Type values use the same crossover copy as type "9".
                        if (infoNew.FP_Type == "1")
                        {

                            infoNew.TaxValue = 0;

                            data.BillID = infoNew.BillID;
                            data.SendDate = infoNew.SendDate;
                            data.StartStation = infoNew.StartStation;
                            data.EndStation = infoNew.EndStation;
                            data.CustomID = infoNew.SCardNum;

                            data.XXFValue = 0;
                            data.TaxValue = 0;
                            data.FreightType = infoNew.FreightType;
                            data.Payment = infoNew.Payment;

                            data.SHFValue = 0;
                            data.IsValid = "1";

                            // Parent-station settlement: if the start or end station in CityList
                            // has a PStationID, the LeafStationSet row for that parent and child
                            // supplies the profit ratio. Without a parent, linfoF or linfoD stays
                            // null and the matching FHP or DHP fields are left unset.
                            CityListInfo irow = CityList.Instance.FindSingle("StationID='" + EscapeSqlText(data.StartStation) + "'", Tran);
                            LeafStationSetInfo linfoF = null;
                            LeafStationSetInfo linfoD = null;

                            if (irow.PStationID != "")
                            {
                                linfoF = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlText(irow.PStationID) + "' and CStationID='" + EscapeSqlText(data.StartStation) + "'");
                            }

                            CityListInfo item3 = CityList.Instance.FindSingle("StationID='" + EscapeSqlText(data.EndStation) + "'", Tran);
                            if (item3.PStationID != "")
                            {
                                linfoD = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlText(item3.PStationID) + "' and CStationID='" + EscapeSqlText(data.EndStation) + "'");
                            }
                            // CXPSFee comes from the new bill, and CXPSStation is set to the new
                            // bill's start station.
                            data.CXPSFee = infoNew.CXPSFee;
                            data.CXPSStation = infoNew.StartStation;

                            // For the old payments "发付", "月结" or "储值", amounts are copied once;
                            // every other payment doubles them. Carriage, BalanceCarriage and
                            // CarriageTotal all take the old Carriage. SFee and EFee are swapped,
                            // so the new SFee holds the old EFee. ZZCostValue is copied to both
                            // infoNew and data.
                            if (oldData.Payment == "发付" || oldData.Payment == "月结" || oldData.Payment == "储值")//结款
                            {
                                infoNew.ZZCostValue = oldData.ZZCostValue;
                                infoNew.CarriageTotal = data.Carriage = data.BalanceCarriage = oldData.Carriage;
                                infoNew.BFValue = oldData.BFValue;
                                data.BFValue = oldData.BFValue;
                                data.SFee = oldData.EFee;
                                data.EFee = oldData.SFee;
                                data.CorpFee = oldData.CorpFee;
                                data.CorpFee2 = oldData.CorpFee2;
                                data.UnloadFee = oldData.UnloadFee;
                                data.LoadFee = oldData.LoadFee;
                                data.TransferFee = oldData.TransferFee;
                                data.HQMFeeValue = oldData.HQMFeeValue;
                                data.ZZCostValue = oldData.ZZCostValue;

                                if (linfoF != null)//发站对帐
                                {
                                    data.FHPStationID = linfoF.PStationID;
                                    // Profit is the fee times the LeafStationSet ratio. Example:
                                    // SFee 80 with FHProfitRatio 0.05 gives FHPProfit 4. DHPProfit
                                    // uses EFee and DHProfitRatio the same way.
                                    data.FHPProfit = data.SFee * linfoF.FHProfitRatio;
                                }
                                if (linfoD != null)//到站对帐
                                {
                                    data.DHPStationID = linfoD.PStationID;
                                    data.DHPProfit = data.EFee * linfoD.DHProfitRatio;
                                }
                            }
                            else//回付 对付
                            {
                                // Doubling case: old Carriage 100 gives 200 for Carriage,
                                // BalanceCarriage and CarriageTotal, and ZZCostValue 10 becomes 20
                                // on both infoNew and data.
                                infoNew.ZZCostValue = oldData.ZZCostValue * 2;
                                infoNew.CarriageTotal = data.Carriage = data.BalanceCarriage = oldData.Carriage * 2;
                                infoNew.BFValue = oldData.BFValue * 2;
                                data.BFValue = oldData.BFValue * 2;
                                data.SFee = oldData.EFee * 2;
                                data.EFee = oldData.SFee * 2;
                                data.CorpFee = oldData.CorpFee * 2;
                                data.CorpFee2 = oldData.CorpFee2 * 2;
                                data.UnloadFee = oldData.UnloadFee * 2;
                                data.LoadFee = oldData.LoadFee * 2;
                                data.TransferFee = oldData.TransferFee * 2;
                                data.HQMFeeValue = oldData.HQMFeeValue * 2;
                                data.ZZCostValue = oldData.ZZCostValue * 2;

                                if (linfoF != null)//发站对帐
                                {
                                    data.FHPStationID = linfoF.PStationID;
                                    // SFee is already doubled above. Example: an original EFee of
                                    // 50 gives SFee 100, and with ratio 0.1 FHPProfit = 100 × 0.1 = 10.
                                    data.FHPProfit = data.SFee * linfoF.FHProfitRatio;
                                }
                                if (linfoD != null)//到站对帐
                                {
                                    data.DHPStationID = linfoD.PStationID;
                                    data.DHPProfit = data.EFee * linfoD.DHProfitRatio;
                                }

                            }
                            // The same half-check rule applies: a "ZZ" freight type checks half of
                            // the carriage, which may already be doubled.
                            if (infoNew.FreightType.Contains("ZZ"))
                            {
                                data.CheckCarriage = data.Carriage / 2;
                            }
                            else
                            {
                                data.CheckCarriage = data.Carriage;
                            }
                        }
                        else
                        {
                            infoNew.TaxValue = 0;

                            data.BillID = infoNew.BillID;
                            data.SendDate = infoNew.SendDate;
                            data.StartStation = infoNew.StartStation;
                            data.EndStation = infoNew.EndStation;
                            data.CustomID = infoNew.SCardNum;

                            data.XXFValue = 0;
                            data.TaxValue = 0;
                            data.FreightType = infoNew.FreightType;
                            data.Payment = infoNew.Payment;

                            data.SHFValue = 0;
                            data.IsValid = "1";

                            // For FP_Type values other than "1", the amount rules match type "9".
                            // Payments "回单付", "代扣" and "提付" double the amounts, and the
                            // SFee/EFee/BackSFee crossover and the FHP/DHP exchange apply as
                            // before.
                            if (oldData.Payment == "回单付" || oldData.Payment == "代扣" || oldData.Payment == "提付")
                            {
                                infoNew.CarriageTotal = data.Carriage = oldData.Carriage * 2;
                                infoNew.BFValue = oldData.BFValue * 2;
                                data.BFValue = oldData.BFValue * 2;
                                data.EFee = oldData.BackSFee * 2;
                                data.SFee = oldData.EFee * 2;
                                data.CorpFee = oldData.CorpFee * 2;
                                data.HQMFeeValue = oldData.HQMFeeValue * 2;
                                data.LoadFee = oldData.LoadFee * 2;
                                data.UnloadFee = oldData.UnloadFee * 2;
                                data.FHPStationID = oldData.DHPStationID;
                                data.FHPProfit = oldData.DHPProfit * 2;
                                data.DHPStationID = oldData.FHPStationID;
                                data.DHPProfit = oldData.FHPProfit * 2;
                            }
                            else
                            {
                                infoNew.CarriageTotal = data.Carriage = oldData.Carriage;
                                infoNew.BFValue = oldData.BFValue;
                                data.BFValue = oldData.BFValue;
                                data.EFee = oldData.BackSFee;
                                data.SFee = oldData.EFee;
                                data.CorpFee = oldData.CorpFee;
                                data.HQMFeeValue = oldData.HQMFeeValue;
                                data.LoadFee = oldData.LoadFee;
                                data.UnloadFee = oldData.UnloadFee;
                                data.FHPStationID = oldData.DHPStationID;
                                data.FHPProfit = oldData.DHPProfit;
                                data.DHPStationID = oldData.FHPStationID;
                                data.DHPProfit = oldData.FHPProfit;
                            }
                            data.BackSFee = 0;
                            data.SWXXFPay = "欠返";
                            data.SWXXF = 0;
                            // BalanceCarriage here is the same six-fee sum as in type "9", whereas
                            // the FP_Type "1" branch sets it to the carriage.
                            data.BalanceCarriage = data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.EFee + data.ZZCostValue;
                            if (infoNew.FreightType.Contains("ZZ"))
                            {
                                data.CheckCarriage = data.Carriage / 2;
                            }
                            else
                            {
                                data.CheckCarriage = data.Carriage;
                            }

                            //中转费二次计算
                            if (info.SubCity != "" && CityList.Instance.FindSingle("StationID='" + EscapeSqlText(info.EndStation) + "'").StationName != info.SubCity)
                            {
                                // Transit rebalancing here depends on TFin_ThirdAllocation.
                                // Nothing below runs unless the old bill (MpkID = id) has a valid
                                // IsYD=1 row; without one, the transit fees are left untouched.
                                // The first row of this table is reused further down as the source
                                // for the new allocation amounts.
                                string sqlStr = "SELECT  * FROM dbo.TFin_ThirdAllocation  where MpkID='" + EscapeSqlText(id) + "' AND IsValid=1 and IsYD=1";
                                DataTable dtThirdAllocation = SqlTable(sqlStr, Tran);
                                //获取服务器时间
                                DateTime dtServerDateTime = SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                                ThirdAllocationInfo modelInfo = new ThirdAllocationInfo();

                                if (dtThirdAllocation.Rows.Count > 0)
                                {
                                    #region 重置中转费用账目表
                                    // The ThirdFeeBack row with IsYd='1' is reversed into
                                    // ThirdFeeBack_CZ. In this path ZZCarriage keeps its sign,
                                    // while DZMoney and DSMoney are negated and Tfbf is zeroed.
                                    // Both new rows are stamped GSJSState "1" with server time.
                                    // Example: DZMoney 40 becomes -40 on the reversal row.
                                    ThirdFeeBackInfo p_ThirdFeeBackInfo = ThirdFeeBack.Instance.FindSingle("BillPkid=" + info.ID + " and IsYd='1'", Tran);
                                    ThirdFeeBack_CZInfo p_ThirdFeeBack_CZInfo = new ThirdFeeBack_CZInfo();
                                    p_ThirdFeeBack_CZInfo.OldID = p_ThirdFeeBackInfo.ID;
                                    p_ThirdFeeBack_CZInfo.BillPkid = p_ThirdFeeBackInfo.BillPkid;
                                    p_ThirdFeeBack_CZInfo.EndStation = p_ThirdFeeBackInfo.EndStation;
                                    p_ThirdFeeBack_CZInfo.Payment = p_ThirdFeeBackInfo.Payment;
                                    p_ThirdFeeBack_CZInfo.AllCarriage = p_ThirdFeeBackInfo.AllCarriage;
                                    p_ThirdFeeBack_CZInfo.ZZCarriage = p_ThirdFeeBackInfo.ZZCarriage;
                                    p_ThirdFeeBack_CZInfo.Zzgsmc = p_ThirdFeeBackInfo.Zzgsmc;
                                    p_ThirdFeeBack_CZInfo.Zzgsdh = p_ThirdFeeBackInfo.Zzgsdh;
                                    p_ThirdFeeBack_CZInfo.Zzgsph = p_ThirdFeeBackInfo.Zzgsph;
                                    p_ThirdFeeBack_CZInfo.ZZDate = p_ThirdFeeBackInfo.ZZDate;
                                    p_ThirdFeeBack_CZInfo.DZMoney = 0 - p_ThirdFeeBackInfo.DZMoney;
                                    p_ThirdFeeBack_CZInfo.DSMoney = 0 - p_ThirdFeeBackInfo.DSMoney;
                                    p_ThirdFeeBack_CZInfo.DSCommision = 0;
                                    p_ThirdFeeBack_CZInfo.Tfbf = 0;
                                    p_ThirdFeeBack_CZInfo.Zzshf = 0;
                                    p_ThirdFeeBack_CZInfo.IsYD = "0";
                                    p_ThirdFeeBack_CZInfo.HKBackState = p_ThirdFeeBack_CZInfo.YFBackState = "0";
                                    p_ThirdFeeBack_CZInfo.GSJSState = "1";
                                    p_ThirdFeeBack_CZInfo.GSJSTime = dtServerDateTime;
                                    p_ThirdFeeBack_CZInfo.CZType = "冲原单";
                                    ThirdFeeBack_CZ.Instance.Insert(p_ThirdFeeBack_CZInfo, Tran);

                                    ThirdFeeBackInfo p_ThirdFeeBackInfoNew = new ThirdFeeBackInfo();
                                    p_ThirdFeeBackInfoNew.BillPkid = p_ThirdFeeBackInfo.BillPkid;
                                    p_ThirdFeeBackInfoNew.EndStation = p_ThirdFeeBackInfo.EndStation;
                                    p_ThirdFeeBackInfoNew.Payment = p_ThirdFeeBackInfo.Payment;
                                    p_ThirdFeeBackInfoNew.AllCarriage = p_ThirdFeeBackInfo.AllCarriage;
                                    p_ThirdFeeBackInfoNew.ZZCarriage = p_ThirdFeeBackInfo.ZZCarriage;
                                    p_ThirdFeeBackInfoNew.Zzgsmc = p_ThirdFeeBackInfo.Zzgsmc;
                                    p_ThirdFeeBackInfoNew.Zzgsdh = p_ThirdFeeBackInfo.Zzgsdh;
                                    p_ThirdFeeBackInfoNew.Zzgsph = p_ThirdFeeBackInfo.Zzgsph;
                                    p_ThirdFeeBackInfoNew.ZZDate = p_ThirdFeeBackInfo.ZZDate;
                                    // The replacement row keeps ZZCarriage unchanged and sets
                                    // DZMoney to twice it: ZZCarriage 40 gives DZMoney 80.
                                    p_ThirdFeeBackInfoNew.DZMoney = p_ThirdFeeBackInfo.ZZCarriage * 2;
                                    p_ThirdFeeBackInfoNew.DSMoney = 0;
                                    p_ThirdFeeBackInfoNew.Tfbf = 0;
                                    p_ThirdFeeBackInfoNew.Zzshf = 0;
                                    p_ThirdFeeBackInfoNew.DSCommision = 0;
                                    p_ThirdFeeBackInfoNew.IsYD = "0";
                                    p_ThirdFeeBackInfoNew.HKBackState = p_ThirdFeeBackInfoNew.YFBackState = "0";
                                    p_ThirdFeeBackInfoNew.GSJSState = "1";
                                    p_ThirdFeeBackInfoNew.GSJSTime = dtServerDateTime;
                                    ThirdFeeBack.Instance.Insert(p_ThirdFeeBackInfoNew, Tran);

                                    // For a picked-up bill ("已提"), the handling splits on payment.
                                    // "提付" gets the red-word PreAllocationData pair plus a
                                    // ThirdAllocation reset, "发付" and "月结" get only a new
                                    // allocation row, and other payments get neither. Any other
                                    // state reverses the ThirdAllocation row and updates
                                    // ThirdFeeBack in the else below.
                                    if (info.State == "已提")
                                    {
                                        if (info.Payment == "提付")
                                        {
                                            #region 重置第三方账目表【提付】
                                            #region 重置第三方账目表 PreAllocationDataInfo
                                            // This is the same red-word pair as in type "9": a
                                            // negated, invalid, allocated copy of oldData, then a
                                            // positive, valid, unallocated copy, then oldData
                                            // itself marked invalid.
                                            PreAllocationDataInfo item = new PreAllocationDataInfo();
                                            item.BillID = oldData.BillID;
                                            item.BillPkid = oldData.BillPkid;
                                            item.SendDate = oldData.SendDate;
                                            item.StartStation = oldData.StartStation;
                                            item.EndStation = oldData.EndStation;
                                            item.TakeStation = oldData.TakeStation;
                                            item.CustomID = oldData.CustomID;
                                            item.FreightType = oldData.FreightType;
                                            item.Payment = oldData.Payment;
                                            item.SWXXFPay = oldData.SWXXFPay;
                                            item.FHPStationID = oldData.FHPStationID;
                                            item.DHPStationID = oldData.DHPStationID;

                                            item.Carriage = -oldData.Carriage;
                                            item.BalanceCarriage = -oldData.BalanceCarriage;
                                            item.XXFValue = -oldData.XXFValue;
                                            item.TaxValue = -oldData.TaxValue;
                                            item.SFee = -oldData.SFee;
                                            item.EFee = -oldData.EFee;
                                            item.CorpFee = -oldData.CorpFee;
                                            item.LoadFee = -oldData.LoadFee;
                                            item.UnloadFee = -oldData.UnloadFee;
                                            item.SHFValue = -oldData.SHFValue;
                                            item.BFValue = -oldData.BFValue;
                                            item.CheckCarriage = -oldData.CheckCarriage;
                                            item.OutSideFee = -oldData.OutSideFee;
                                            item.OutSideFeeZB = -oldData.OutSideFeeZB;
                                            item.HQMFeeValue = -oldData.HQMFeeValue;
                                            item.ZZCostValue = -oldData.ZZCostValue;
                                            item.BackSFee = -oldData.BackSFee;
                                            item.SWXXF = -oldData.SWXXF;
                                            item.FHPProfit = -oldData.FHPProfit;
                                            item.DHPProfit = -oldData.DHPProfit;
                                            item.ZBXXFValue = -oldData.ZBXXFValue;
                                            item.HYXXFValue = -oldData.HYXXFValue;
                                            item.YKUnloadFee = -oldData.YKUnloadFee;
                                            item.PreFPType = oldData.PreFPType;
                                            item.PSFee = -oldData.PSFee;
                                            item.CXPSFee = -oldData.CXPSFee;
                                            item.CXPSStation = oldData.CXPSStation;
                                            item.TransferFee = -oldData.TransferFee;
                                            item.FreightType = oldData.FreightType;
                                            item.Payment = oldData.Payment;
                                            item.AddTime = dtServerDateTime;
                                            item.IfAllocation = "1";//1审核 0未审核
                                            item.FP_Date = item.S_YSDate = item.E_YSDate = dtServerDateTime;
                                            item.IsValid = "0";
                                            item.RedWordType = "YTYF";
                                            item.FP_VoucherID = item.YF_VoucherID = 0;

                                            if (!PreAllocationData.Instance.Insert(item, Tran))//发站没有重复记录  
                                                throw new Exception();
                                            #endregion
                                            #region 重置第三方账目表 PreAllocationDataInfo
                                            item = new PreAllocationDataInfo();
                                            item.BillID = oldData.BillID;
                                            item.BillPkid = oldData.BillPkid;
                                            item.SendDate = oldData.SendDate;
                                            item.StartStation = oldData.StartStation;
                                            item.EndStation = oldData.EndStation;
                                            item.TakeStation = "";
                                            item.CustomID = oldData.CustomID;
                                            item.FreightType = oldData.FreightType;
                                            item.Payment = oldData.Payment;
                                            item.SWXXFPay = oldData.SWXXFPay;
                                            item.FHPStationID = oldData.FHPStationID;
                                            item.DHPStationID = oldData.DHPStationID;
                                            item.Carriage = oldData.Carriage;
                                            item.BalanceCarriage = oldData.BalanceCarriage;
                                            item.XXFValue = oldData.XXFValue;
                                            item.TaxValue = oldData.TaxValue;
                                            item.SFee = oldData.SFee;
                                            item.EFee = oldData.EFee;
                                            item.CorpFee = oldData.CorpFee;
                                            item.LoadFee = oldData.LoadFee;
                                            item.UnloadFee = oldData.UnloadFee;
                                            item.SHFValue = oldData.SHFValue;
                                            item.BFValue = oldData.BFValue;
                                            item.CheckCarriage = oldData.CheckCarriage;
                                            item.OutSideFee = oldData.OutSideFee;
                                            item.OutSideFeeZB = oldData.OutSideFeeZB;
                                            item.HQMFeeValue = oldData.HQMFeeValue;
                                            item.ZZCostValue = oldData.ZZCostValue;
                                            item.BackSFee = oldData.BackSFee;
                                            item.SWXXF = oldData.SWXXF;
                                            item.FHPProfit = oldData.FHPProfit;
                                            item.DHPProfit = oldData.DHPProfit;
                                            item.ZBXXFValue = oldData.ZBXXFValue;
                                            item.HYXXFValue = oldData.HYXXFValue;
                                            item.YKUnloadFee = oldData.YKUnloadFee;
                                            item.PreFPType = oldData.PreFPType;
                                            item.PSFee = oldData.PSFee;
                                            item.CXPSFee = oldData.CXPSFee;
                                            item.CXPSStation = oldData.CXPSStation;
                                            item.TransferFee = oldData.TransferFee;
                                            item.FreightType = oldData.FreightType;
                                            item.Payment = oldData.Payment;
                                            item.IfAllocation = "0";
                                            item.AddTime = item.S_YSDate = item.E_YSDate = dtServerDateTime;
                                            item.IsValid = "1";
                                            item.RedWordType = "YTYF";
                                            item.FP_VoucherID = item.YF_VoucherID = 0;
                                            if (!PreAllocationData.Instance.Insert(item, Tran))
                                                throw new Exception();
                                            #endregion

                                            oldData.IsValid = "0";
                                            if (!PreAllocationData.Instance.Update(oldData, oldData.ID, Tran))
                                                throw new Exception();


                                            #region 重置第三方账目表 ThirdAllocationInfo
                                            // The valid IsYD=1 ThirdAllocation row for the old
                                            // bill is looked up again and reversed by a negated
                                            // row with IsValid 0. It is then duplicated as a fresh
                                            // IsValid 1 row with its original signs, and finally
                                            // set to IsValid 0 itself.
                                            ThirdAllocationInfo tinfo = ThirdAllocation.Instance.FindSingle(" MpkID='" + EscapeSqlText(id) + "' AND IsValid=1 and IsYD=1");
                                            ThirdAllocationInfo tNewInfo = new ThirdAllocationInfo();
                                            tNewInfo.MpkID = tinfo.MpkID;
                                            tNewInfo.ThirdBillCode = tinfo.ThirdBillCode;
                                            tNewInfo.ThirdName = tinfo.ThirdName;
                                            tNewInfo.IsYD = tinfo.IsYD;
                                            tNewInfo.TransferCost = 0 - tinfo.TransferCost;
                                            tNewInfo.TransferMoney = 0 - tinfo.TransferMoney;
                                            tNewInfo.TakeMoney = 0 - tinfo.TakeMoney;
                                            tNewInfo.TransferSHF = 0 - tinfo.TransferSHF;
                                            tNewInfo.TransferDate = dtServerDateTime;
                                            tNewInfo.JSDate = dtServerDateTime;
                                            tNewInfo.IsValid = 0;
                                            ThirdAllocation.Instance.Insert(tNewInfo, Tran);

                                            ThirdAllocationInfo tempInfo = new ThirdAllocationInfo();
                                            tempInfo.MpkID = tinfo.MpkID;
                                            tempInfo.ThirdBillCode = tinfo.ThirdBillCode;
                                            tempInfo.ThirdName = tinfo.ThirdName;
                                            tempInfo.IsYD = tinfo.IsYD;
                                            tempInfo.TransferCost = tinfo.TransferCost;
                                            tempInfo.TransferMoney = tinfo.TransferMoney;
                                            tempInfo.TakeMoney = tinfo.TakeMoney;
                                            tempInfo.TransferSHF = tinfo.TransferSHF;
                                            tempInfo.TransferDate = dtServerDateTime;
                                            tempInfo.IsValid = 1;
                                            ThirdAllocation.Instance.Insert(tempInfo, Tran);
                                            // Once the reversal and the copy are inserted, the
                                            // original row is marked invalid. The valid rows for
                                            // this bill are then the copy plus the modelInfo row
                                            // added next.
                                            tinfo.IsValid = 0;
                                            ThirdAllocation.Instance.Update(tinfo, tinfo.ID, Tran);

                                            modelInfo.IsValid = 1;
                                            modelInfo.IsYD = 0;
                                            modelInfo.MpkID = dtThirdAllocation.Rows[0]["MpkID"].ToString().ToInt32(0);
                                            modelInfo.ThirdBillCode = dtThirdAllocation.Rows[0]["ThirdBillCode"].ToString();
                                            // The new allocation row has IsYD 0 and doubles the
                                            // magnitude of the original TransferCost. It books
                                            // this as a positive cost and a negative TakeMoney,
                                            // with TransferMoney and TransferSHF at 0. Example: a
                                            // TransferCost of -30 or 30 gives TransferCost 60 and
                                            // TakeMoney -60.
                                            modelInfo.TransferCost = Math.Abs(dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0)) * 2;
                                            modelInfo.TransferDate = dtServerDateTime;
                                            modelInfo.JSDate = dtServerDateTime;
                                            modelInfo.TransferMoney = 0;
                                            modelInfo.TakeMoney = -Math.Abs(dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0) * 2);
                                            modelInfo.ThirdName = dtThirdAllocation.Rows[0]["ThirdName"].ToString();
                                            modelInfo.TransferSHF = 0;

                                            if (!ThirdAllocation.Instance.Insert(modelInfo, Tran))
                                            {
                                                throw new Exception("");
                                            }
                                            #endregion
                                            #endregion
                                        }
                                        else if (info.Payment == "发付" || info.Payment == "月结")
                                        {
                                            #region 添加第三方账目表

                                            modelInfo.IsValid = 1;
                                            modelInfo.IsYD = 0;
                                            modelInfo.MpkID = dtThirdAllocation.Rows[0]["MpkID"].ToString().ToInt32(0);
                                            modelInfo.ThirdBillCode = dtThirdAllocation.Rows[0]["ThirdBillCode"].ToString();
                                            // "发付" and "月结" bills add one IsYD 0 row without
                                            // doubling: the original TransferCost, with its
                                            // negation as TakeMoney. Example: TransferCost 30
                                            // gives TakeMoney -30. The existing ThirdAllocation
                                            // and PreAllocationData rows are not changed here.
                                            modelInfo.TransferCost = dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0);
                                            modelInfo.TransferDate = dtServerDateTime;
                                            modelInfo.JSDate = dtServerDateTime;
                                            modelInfo.TransferMoney = 0;
                                            modelInfo.TakeMoney = -dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0);
                                            modelInfo.ThirdName = dtThirdAllocation.Rows[0]["ThirdName"].ToString();
                                            modelInfo.TransferSHF = 0;

                                            if (!ThirdAllocation.Instance.Insert(modelInfo, Tran))
                                            {
                                                throw new Exception("");
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        #region 重置第三方账目表 ThirdAllocationInfo
                                        // For a bill not yet picked up, the valid IsYD=1 row is
                                        // reversed by a negated IsValid 0 row, with TransferSHF
                                        // zeroed rather than negated. A doubled IsYD 0 row is
                                        // added as above, and the original row is updated in place
                                        // and keeps IsValid 1.
                                        ThirdAllocationInfo tinfo = ThirdAllocation.Instance.FindSingle(" MpkID='" + EscapeSqlText(id) + "' AND IsValid=1 and IsYD=1");
                                        ThirdAllocationInfo tNewInfo = new ThirdAllocationInfo();
                                        tNewInfo.MpkID = tinfo.MpkID;
                                        tNewInfo.ThirdBillCode = tinfo.ThirdBillCode;
                                        tNewInfo.ThirdName = tinfo.ThirdName;
                                        tNewInfo.IsYD = tinfo.IsYD;
                                        tNewInfo.TransferCost = -tinfo.TransferCost;
                                        tNewInfo.TransferMoney = -tinfo.TransferMoney;
                                        tNewInfo.TakeMoney = -tinfo.TakeMoney;
                                        tNewInfo.TransferSHF = 0;
                                        tNewInfo.TransferDate = dtServerDateTime;
                                        tNewInfo.JSDate = dtServerDateTime;
                                        tNewInfo.IsValid = 0;
                                        ThirdAllocation.Instance.Insert(tNewInfo, Tran);

                                        modelInfo.IsValid = 1;
                                        modelInfo.IsYD = 0;
                                        modelInfo.MpkID = dtThirdAllocation.Rows[0]["MpkID"].ToString().ToInt32(0);
                                        modelInfo.ThirdBillCode = dtThirdAllocation.Rows[0]["ThirdBillCode"].ToString();
                                        modelInfo.TransferCost = Math.Abs(dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0)) * 2;
                                        modelInfo.TransferDate = dtServerDateTime;
                                        modelInfo.JSDate = dtServerDateTime;
                                        modelInfo.TransferMoney = 0;
                                        modelInfo.TakeMoney = -Math.Abs(dtThirdAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0) * 2);
                                        modelInfo.ThirdName = dtThirdAllocation.Rows[0]["ThirdName"].ToString();
                                        modelInfo.TransferSHF = 0;
                                        if (!ThirdAllocation.Instance.Insert(modelInfo, Tran))
                                        {
                                            throw new Exception("");
                                        }

                                        // A JSDate that formats as 1900-01-01 counts as unset and
                                        // is replaced with server time; any other date is kept.
                                        if (tinfo.JSDate.ToString("yyyy-MM-dd") == "1900-01-01")//确认结算时间为1900-1-1 改为当前时间
                                        {
                                            tinfo.JSDate = dtServerDateTime;
                                        }
                                        ThirdAllocation.Instance.Update(tinfo, tinfo.ID, Tran);
                                        #endregion
                                        // On the ThirdFeeBack row, the commission is cleared while
                                        // HKBackState is "0" or empty, and a GSJSState of "0" is
                                        // raised to "1" with server time. The row is then saved,
                                        // and a failed save rolls back the return.
                                        if (p_ThirdFeeBackInfo.HKBackState == "0"||p_ThirdFeeBackInfo.HKBackState==String.Empty)
                                        {
                                            p_ThirdFeeBackInfo.DSCommision = 0;
                                        }
                                        if (p_ThirdFeeBackInfo.GSJSState == "0")
                                        {
                                            p_ThirdFeeBackInfo.GSJSState = "1";
                                            p_ThirdFeeBackInfo.GSJSTime = dtServerDateTime;
                                        }
                                        if (!ThirdFeeBack.Instance.Update(p_ThirdFeeBackInfo, p_ThirdFeeBackInfo.ID, Tran))
                                            throw new Exception("");
                                    }
                                    #endregion
                                }

                            }
                        }
                        #endregion
                        // As in type "9", the new bill is inserted with its return fee cleared and
                        // BalanceCarriage from data. That value is the carriage for FP_Type "1"
                        // and the fee sum otherwise.
                        infoNew.SWXXFPay = "欠返";
                        infoNew.SWXXF = 0;
                        infoNew.BackSFeeState = 0;
                        infoNew.BackSFee = 0;
                        infoNew.BalanceCarriage = data.BalanceCarriage;
                        if (!FreightBill.Instance.Insert(infoNew, Tran))
                        {
                            throw new Exception();
                        }

                        // Transit bills whose FP_Type is not "1" get the same state-guarded update
                        // of the old bill and the same TF_ThirdFreightInfo copy as type "9". Every
                        // other old bill goes to the else branch.
                        if (info.SubCity != "" && CityList.Instance.FindSingle("StationID='" + EscapeSqlText(info.EndStation) + "'").StationName != info.SubCity
                            && info.FP_Type != "1")
                        {
                            #region 修改票信息FreightBillInfo
                            if (info.State == FreightState.GetDescription(FreightState.States.YZZ))
                            {
                                string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'"
                                                               + ",state='" + FreightState.GetDescription(FreightState.States.YF) + "'"
                                                               + ",RawState='" + FreightState.GetDescription(FreightState.States.YZZ) + "'"
                                                               + " where id='" + EscapeSqlText(id)
                                                               + "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YZZ) + "')";

                                if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                {
                                    throw new Exception();
                                }
                            }
                            else if (info.State == FreightState.GetDescription(FreightState.States.YT))
                            {
                                if (oldData.Payment == "提付")
                                {
                                    string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'"
                                                                   + ",state='" + FreightState.GetDescription(FreightState.States.YF) + "'"
                                                                   + ",RawState='" + FreightState.GetDescription(FreightState.States.YT) + "'"
                                                                   + " where id='" + EscapeSqlText(id)
                                                                   + "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YT) + "')";

                                    if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                    {
                                        throw new Exception();
                                    }

                                    //清除已提信息
                                    sql = "update TF_FreightTakeBalance set TakeDate=null,TakeStation='',hkjzstate=0,CommisionHXDate=null,TakeUName='',PaperType='',PaperCode='',AgentIdCard='',AgentTel=''"
                                        + ",CommisionState=0,CustomPOS=0,CompanyPOS=0,Cash=0,PaymentType=null  where  BillPkID ='" + EscapeSqlText(id) + "' and CommisionState=1 ";

                                    // Compared with type "9", this reset also zeroes hkjzstate and
                                    // clears CommisionHXDate, and it selects the row by
                                    // CommisionState=1 instead of a non-null TakeDate. A bill
                                    // whose CommisionState is not 1 matches nothing, and the
                                    // return rolls back.
                                    if (Instance.SqlExecute(sql, Tran) <= 0)
                                        throw new Exception("");
                                }
                                else
                                {
                                    string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'" +
                                              ",RawState='" + FreightState.GetDescription(FreightState.States.YT) + "' where id='" + EscapeSqlText(id) +
                                              "' and isnull(RelationBillid,'')='' and state in('" + FreightState.GetDescription(FreightState.States.YT) + "')";

                                    if (Instance.SqlExecute(sqlStr1, Tran) <= 0)
                                    {
                                        throw new Exception("");
                                    }
                                }
                            }
                            #endregion

                            //新增
                            sql = "select id from tf_freightbill where billid='" + EscapeSqlText(infoNew.BillID) + "'";
                            string p_Billpkid = SqlTable(sql, Tran).Rows[0][0].ToString();

                            sql = "insert into TF_ThirdFreightInfo(BillPkid,TransStation,EnterpriseName,CompanyCode,CompanyBillId,ZZPayment,ZZDeliver,ISZZBackTicket,OperName," +
                                "ZZCommision,IsValid,ZZCarriage,BillPayment,BillTransferFee,BillFFLSHFValue) " +
                                "select " + p_Billpkid + ",EndStation,'','','','',0,'','',0,'1',case when payment='提付' then ZZCarriage*2 else ZZCarriage end,'提付',case when payment='提付' then ZZCostValue*2 else ZZCostValue end" +
                                ",0 " +
                                "from tf_freightbill a left join TF_ThirdFreightInfo b on a.id=b.billpkid where IsValid='1' and billid='" + EscapeSqlText(infoNew.RelationBillID) + "'";

                            if (Instance.SqlExecute(sql, Tran) <= 0)
                                throw new Exception();
                        }
                        else
                        {
                            // Non-transit old bills, and old bills with FP_Type "1", move to YF
                            // with BackState '3' and RelationBillid set. The WHERE clause here
                            // tests only the id and state ZDDZ. The update runs through
                            // FreightBill.Instance.Update, and a false result aborts the return.
                            string sqlStr1 = "update tf_freightbill set BackState='3',RelationBillid='" + EscapeSqlText(returnStr) + "'"
                                           + ",state='" + FreightState.GetDescription(FreightState.States.YF) + "'"
                                           + " where id='" + EscapeSqlText(id)
                                           + "' and state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "'";

                            if (!FreightBill.Instance.Update(CommandType.Text, sqlStr1, Tran))
                            {
                                throw new Exception();
                            }
                        }

                        bool result = false;
                        // When FP_Type is not "1", the prepared data row is inserted, linked to
                        // the new bill's ID. For FP_Type "1", infoNew and ratio go to
                        // CommonFunction.AddPreAllocationData in mode "add", and data is not
                        // passed to that call.
                        if (infoNew.FP_Type != "1")
                        {
                            data.S_YSDate = infoNew.FillDate;
                            data.BillPkid = FreightBill.Instance.FindSingle("billid='" + EscapeSqlText(returnStr) + "'", Tran).ID;
                            data.PreFPType = infoNew.FP_Type;
                            result = PreAllocationData.Instance.Insert(data, Tran);
                        }
                        else
                        {
                            data.PreFPType = infoNew.FP_Type;
                            result = CommonFunction.Instance.AddPreAllocationData(infoNew, ratio, "add", Tran);
                        }

                        if (!result)
                            throw new Exception();

                        // Direction records are written as in type "9". The new bill's record
                        // takes the new number, and the old bill's record is described with "新票号:"
                        // plus that number.
                        directInfo.BillID = returnStr;
                        if (!CommonFunction.Instance.AddFreightDirect(directInfo, Tran))
                            throw new Exception();
                        directInfoOld.Description = "新票号:" + returnStr;
                        if (!CommonFunction.Instance.AddFreightDirect(directInfoOld, Tran))
                            throw new Exception();
                        #endregion
                    }
                }
                // Commit is reached only after a path has finished without an exception or an
                // early return. The apply path, type "9" and the final path all end here and
                // return 1.
                Tran.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception rolls back every statement of this call. That includes
                // IndexOutOfRangeException from an empty result and the plain exceptions thrown
                // for failed writes. Only a message of exactly "-1", thrown when AllowBack
                // refuses, maps to -1; every other exception maps to 0 and its message is
                // discarded.
                Tran.Rollback();
                if (ex.Message == "-1")
                    return -1;
                else
                    return 0;
            }
            finally
            {
                // The transaction is disposed on every exit: after Commit, after either Rollback,
                // and on the early return inside the try that reaches neither.
                if (Tran != null)
                    Tran.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '…' SQL literal: a'b becomes
            // a''b. A null input returns null. Concatenating null into a C# string adds nothing,
            // so a null value appears as '' in the SQL text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
