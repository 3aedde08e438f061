/*
 * Applies status changes to freight bills and their related receipt, payout, settlement and scan
 * records, each public method inside one database transaction. Every method opens the transaction
 * with CreateTransaction and passes it to each query and helper call. A write that touches no
 * rows, or a helper that returns false, throws. The catch block then rolls back and turns the
 * failure into a 0, false or "error:" result, and the finally block disposes the transaction.
 * Caller-supplied text reaches the SQL through EscapeSql, and id lists through SqlInList.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Globalization;
using System.Linq.Expressions;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.Commons;
using System.Data;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据层:FreightBill
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b. Null stays null, and since C# string concatenation treats null as empty, a
        /// null value ends up as '' in the statement.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma-separated id list item by item so it can go inside an in(...) clause,
        /// e.g. "12, 'a''b',7" becomes "12,'a''b',7". A null list throws ArgumentNullException;
        /// every caller runs it inside its try block, so that becomes a rollback.
        /// </summary>
        private static string SqlInList(string values)
        {
            if (values == null) throw new ArgumentNullException("values");
            // Items are trimmed, and an empty item such as the one after a trailing comma in
            // "1,2," falls through to long.Parse, which throws FormatException.
            return string.Join(",", values.Split(',').Select(item =>
            {
                string v = item.Trim();
                if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'')
                {
                    // Quotes are stripped and '' is collapsed before EscapeSql re-doubles, so an
                    // already escaped item is not doubled twice: 'a''b' becomes a''b, then a'b,
                    // then 'a''b' again.
                    return "'" + EscapeSql(v.Substring(1, v.Length - 2).Replace("''", "'")) + "'";
                }
                // An unquoted item must parse as a 64-bit integer: "007" becomes "7", text throws
                // FormatException and too many digits throw OverflowException.
                return long.Parse(v, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }));
        }

        /// <summary>
        /// Selects one of four status changes by type and returns 1 on commit or 0 after rollback.
        /// Types "0", "1" and "2" take a comma-separated id list; type "3" takes a single id.
        /// </summary>
        public int BillStateChange(string Id, FreightEventInfo evenInfo, string type,string recorder)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                string sql = "";
                int val = 0;
                if (type == "0")
                {//确认白单
                    string ids = SqlInList(Id);
                    sql = "update tf_freightbill set  WhiteAuditState=1 where ID in(" + ids + ") and WhiteAuditState=0 ";
                    // The state condition in the WHERE clause means ids already in the target
                    // state are skipped. If all of them are skipped, zero rows change and the
                    // whole call rolls back.
                    if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // The event is written for every id in the list, including ids the update
                    // skipped because they were already in the target state.
                    if (!CommonFunction.Instance.AddFreightEventItems(ids, evenInfo, trans))
                    {
                        throw new Exception();
                    }
                }
                else if (type == "1")
                {//取消白单
                    string ids = SqlInList(Id);
                    sql = "update tf_freightbill set  WhiteAuditState=0 where ID in(" + ids + ") and WhiteAuditState=1 ";
                    if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightEventItems(ids, evenInfo, trans))
                    {
                        throw new Exception();
                    }
                }
                else if (type == "2")
                {//确认回单
                    string ids = SqlInList(Id);
                    // Works on TFin_SCardDownloadDetail rather than the bill table, matching
                    // billPkId and moving HPState from 'N' to 'Y' with the recorder name and
                    // server time.
                    sql = "update TFin_SCardDownloadDetail set  HPState='Y',HPPerson='" + EscapeSql(recorder) + "',HPDate=getdate() where billPkId in(" + ids + ") and  HPState='N' ";
                    if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightEventItems(ids, evenInfo, trans))
                    {
                        throw new Exception();
                    }
                }
                else if (type == "3")
                {//中转单出库
                    // The id goes in as one quoted literal, not through SqlInList, and the raw Id
                    // is passed on to the event helper.
                    sql = "update tf_freightbill set  Reviewed='1' where id='" + EscapeSql(Id) + "' and  Reviewed='0'  ";
                    if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightEventItems(Id, evenInfo, trans))
                    {
                        throw new Exception();
                    }

                }
                // Also reached when type matches none of the four values, so the empty transaction
                // commits and 1 is returned.
                trans.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // The exception itself is discarded; callers only see 0.
                trans.Rollback();
                return 0;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
        /// <summary>
        /// Stamps balance date and person on bills picked by BillID, the bill number, rather than
        /// by the ID key.
        /// </summary>
        public bool BillMonthConfirmChange(string bills,string fullname, FreightEventInfo evenInfo)
        {

            DbTransaction trans = CreateTransaction();
            try
            {
                bills = SqlInList(bills);
                // Only bills with a null or empty BalancePerson are changed, so a bill is
                // confirmed once. A list whose bills are all confirmed already updates zero rows
                // and rolls back.
                string strSQL = "update tf_freightbill set BalanceDate=getdate(),BalancePerson='" + EscapeSql(fullname) + "' where BillID in(" + bills + ") and isnull(BalancePerson,'')='' ";
                int value = CommonFunction.Instance.SqlExecute(strSQL, trans);
                if (value <= 0)
                {
                    throw new Exception();
                }
                // The extra "billid" argument is passed by each method here whose list holds
                // BillID values; the ID-based calls omit it.
                if (!CommonFunction.Instance.AddFreightEventItems(bills, evenInfo, trans, "billid"))
                {
                    throw new Exception();
                }
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
        /// <summary>
        /// Records a fee payout. The insert and the flag update both skip bills whose XXFValue is
        /// 0 or that are already paid out. Both must affect at least one row or everything rolls
        /// back.
        /// </summary>
        public bool BillXXFPut(string bills, XXFPutoutInfo xxfinfo, FreightEventInfo evenInfo)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                bills = SqlInList(bills);
                // The insert must come before the flag update, because it selects the bills that
                // still have XXFIsPutout='0'. Running the update first would leave nothing for the
                // insert to copy.
                string strSQL = "insert into TF_XXFPutout(BillPkid,PutoutStation,PutoutMan,PutoutDate) select id,'" + EscapeSql(xxfinfo.PutoutStation) + "','" + EscapeSql(xxfinfo.PutoutMan) + "',getdate() from tf_freightbill where billid in(" + bills + ") and XXFIsPutout='0' and XXFValue!=0";
                if (CommonFunction.Instance.SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }

                // Uses the same filter as the insert, so the flagged bills are the ones that just
                // received a payout row.
                strSQL = "update tf_freightbill set XXFIsPutout='1' where BillID in(" + bills + ") and XXFIsPutout='0' and XXFValue!=0";
                if (CommonFunction.Instance.SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }
                if (!CommonFunction.Instance.AddFreightEventItems(bills, evenInfo, trans, "billid"))
                {
                    throw new Exception();
                }
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
        /// <summary>
        /// Same insert-then-flag sequence as BillXXFPut, but bills are matched by ID and filtered
        /// on XXFHY. The payout station comes from the event's OperStation and the person from
        /// OperName.
        /// </summary>
        public bool BillHYXXFPut(string billIDs, FreightEventInfo evenInfo, string OperName)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                billIDs = SqlInList(billIDs);
                string strSQL = "insert into TF_XXFPutout(BillPkid,PutoutStation,PutoutMan,PutoutDate) select id,'" + EscapeSql(evenInfo.OperStation) + "','" + EscapeSql(OperName) + "',getdate() from tf_freightbill where ID in(" + billIDs + ") and XXFIsPutout='0' and XXFHY!=0";
                if (CommonFunction.Instance.SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }

                strSQL = "update tf_freightbill set XXFIsPutout='1' where ID in(" + billIDs + ") and XXFIsPutout='0' and XXFHY!=0";
                if (CommonFunction.Instance.SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }
                if (!CommonFunction.Instance.AddFreightEventItems(billIDs, evenInfo, trans))
                {
                    throw new Exception();
                }
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
        /// <summary>
        /// Creates a new bill linked to an existing one and writes its balance row, pre-allocation,
        /// two direct records and an event in one transaction. The newbillid argument is only
        /// overwritten locally.
        /// </summary>
        public bool AddBackTicket(string newbillid, FreightBillInfo oldinfo, FreightBillInfo newinfo, FreightDirectsInfo oldevent, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio)
        {
            DbTransaction trans = CreateTransaction();

            try
            {
                string strSQL = "";
                DataTable temptable = SqlTable("select getdate()", trans);
                // The send date is read from the database clock, so it agrees with the getdate()
                // values written by the statements that follow.
                newinfo.SendDate = Convert.ToDateTime(temptable.Rows[0][0]);
                // Only BillType "1" gets a generated number. Other types keep whatever BillID
                // newinfo already carries.
                if (newinfo.BillType == "1")
                {
                    CityListInfo cInfo = CityList.Instance.FindSingle("StationID='" + EscapeSql(newinfo.StartStation) + "'", trans);
                    string shortnostation = cInfo.ShortNo;
                    if (shortnostation == "")
                    {
                        // This message, like the others thrown here, is swallowed by the catch
                        // block, and the caller receives false.
                        throw new Exception("请联系信息部设置机打票短号");
                    }
                    // YearShort is the last digit of the server year. SeqNo is the highest
                    // sequence for this station in that year, and CurSeqNo is the highest for the
                    // station in any year. The updlock and holdlock hints keep those rows locked
                    // until the transaction ends, so two callers cannot read the same maximum.
                    strSQL = "select right(convert(varchar(4),getdate(),121),1) YearShort,isnull(Max(SeqNo),0) SeqNo,isnull((select Max(SeqNo) from TM_BillIDSeq with (updlock,holdlock) where StationShort='" + shortnostation + "'),0) CurSeqNo from TM_BillIDSeq with (updlock,holdlock) where YearShort=right(convert(varchar(4),getdate(),121),1) and StationShort='" + shortnostation + "'";
                    DataTable dt2 = CommonFunction.Instance.SqlTable(strSQL, trans);
                    // A SeqNo of "0" means the station has no row for the current year digit. The
                    // inner check then tells a station with no rows at all apart from one that
                    // only has rows under an older year digit.
                    if (dt2.Rows[0]["SeqNo"].ToString() == "0")
                    {
                        if (dt2.Rows[0]["CurSeqNo"].ToString() == "0")
                        {
                            // First number for the station, e.g. year digit 5 and short number AB
                            // give 5AB000001, plus a new sequence row starting at 1.
                            newinfo.BillID = dt2.Rows[0]["YearShort"].ToString() + shortnostation + "1".PadLeft(6, '0');
                            strSQL = "insert into TM_BillIDSeq (StationShort,YearShort,SeqNo) values ('" + shortnostation + "','" + dt2.Rows[0]["YearShort"].ToString() + "',1)";
                        }
                        else
                        {
                            // Continues from the station's highest sequence and rewrites the
                            // YearShort of every row for that station to the current digit.
                            newinfo.BillID = dt2.Rows[0]["YearShort"].ToString() + shortnostation + (dt2.Rows[0]["CurSeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');
                            strSQL = "update TM_BillIDSeq set SeqNo=SeqNo+1,YearShort=right(convert(varchar(4),getdate(),121),1) where StationShort='" + shortnostation + "'";
                        }
                        if (CommonFunction.Instance.SQLExecute(strSQL, trans) <= 0)
                        {
                            throw new Exception("更新机打票流水号失败");

                        }
                    }
                    else
                    {
                        // Normal case. With digit 5, short number AB and SeqNo 41, the BillID is
                        // 5AB000042 and that year's row goes up by one.
                        newinfo.BillID = dt2.Rows[0]["YearShort"].ToString() + shortnostation + (dt2.Rows[0]["SeqNo"].ToString().ToInt32(0) + 1).ToString().PadLeft(6, '0');
                        strSQL = "update TM_BillIDSeq set SeqNo=SeqNo+1 where StationShort='" + shortnostation + "' and YearShort='" + dt2.Rows[0]["YearShort"].ToString() + "'";
                        if (CommonFunction.Instance.SQLExecute(strSQL, trans) <= 0)
                        {
                            throw new Exception("更新机打票流水号失败");

                        }

                    }

                    // The last four characters plus "-1" form the code, so 5AB000042 gives 0042-1.
                    newinfo.BillCode = newinfo.BillID.Substring(newinfo.BillID.Length - 4, 4) + "-1";
                    eventinfo.BillID = newinfo.BillID;
                }

                newbillid = newinfo.BillID;
                directs.BillID = eventinfo.BillID = newbillid;

                // Links the old bill to the new number only while its RelationBillID is null or
                // empty. A bill that is already linked updates zero rows and aborts the whole
                // call.
                if (SqlExecute("update TF_FreightBill set RelationBillID='" + EscapeSql(newbillid) + "'  where id=" + oldinfo.ID + " and isnull(RelationBillID,'')=''", trans) <= 0)
                {
                    throw new Exception();
                }

                int id = 0;

                if (!Instance.Insert(newinfo, trans))
                {
                    throw new Exception();
                }
                // The bill is read back by its number to get the ID the database assigned, which
                // the balance row below needs. A result of 0 aborts.
                FreightBillInfo tempinfo = Instance.FindSingle("BillID='" + EscapeSql(newbillid) + "'", trans);
                id = tempinfo.ID;

                if (id == 0)
                {
                    throw new Exception();
                }

                // Each new bill starts with BackticketState '0', which is the state EditBackTicket
                // moves forward.
                strSQL = "insert into TF_BackTicketBalance(BillPKID,BackticketState) values(" + id + ",'0')";


                if (SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }

                strSQL = "update TF_ThirdFreightInfo set BackTicketDate=getdate(),IsBackTicket='1' where billpkid = " + oldinfo.ID + " and IsValid='1'";

                // The row count is ignored, so an old bill with no valid third-party record does
                // not block the operation.
                SqlExecute(strSQL, trans);


                bool result = CommonFunction.Instance.AddPreAllocationData(newinfo, ratio, "add", trans);
                if (!result)
                {
                    throw new Exception();
                }

                // Both direct records are required: oldevent for the original bill, then directs,
                // which now carries the new BillID.
                if (!CommonFunction.Instance.AddFreightDirect(oldevent, trans))
                {
                    throw new Exception();
                }

                if (!CommonFunction.Instance.AddFreightDirect(directs, trans))
                {
                    throw new Exception();
                }
                if (!CommonFunction.Instance.AddFreightEvent(eventinfo, trans))
                {
                    throw new Exception();
                }

                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
        /// <summary>
        /// Moves a bill's TF_BackTicketBalance row forward. "js" changes state '0' to '2' with the
        /// station operator, "jz" changes '2' to '3' with the money operator, and "ds" changes '0'
        /// to '9' after first changing the bill's own State. type is compared in lower case.
        /// </summary>
        public bool EditBackTicket(string billpkid, string statevalue, string oldstate, string operators, string type, FreightDirectsInfo eventinfo)
        {
            DbTransaction trans = CreateTransaction();

            try
            {
                string strSQL = "";
                // The statements compare with ID= and BillPKID=, so billpkid has to be a single
                // value, not a list.
                billpkid = SqlInList(billpkid);
                if (type.ToLower() == "ds")
                {
                    //更新单据状态
                    strSQL = "update tf_freightbill set State='" + EscapeSql(statevalue) + "' where ID=" + billpkid + " and State='" + EscapeSql(oldstate) + "'";
                    // For "ds" the bill State changes only if it still equals oldstate, and
                    // failure stops before the balance row is touched.
                    if (SqlExecute(strSQL, trans) <= 0)
                    {
                        throw new Exception();
                    }

                }

                if (type.ToLower() == "js")
                {
                    strSQL = "update TF_BackTicketBalance set BackticketState='2',StationOper='" + EscapeSql(operators) + "',StationDate=getdate() where BillPKID=" + billpkid + " and BackticketState='0'";
                }
                else if (type.ToLower() == "ds")
                {
                    strSQL = "update TF_BackTicketBalance set BackticketState='9' where BillPKID=" + billpkid + " and BackticketState='0'";

                }
                else if (type.ToLower() == "jz")
                {
                    strSQL = "update TF_BackTicketBalance set BackticketState='3',MoneyOper='" + EscapeSql(operators) + "',MoneyDate=getdate() where BillPKID=" + billpkid + " and BackticketState='2'";

                }
                else
                {
                    // Any other type aborts with a rollback and returns false.
                    throw new Exception();
                }

                if (SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }

                // The return value of the direct record helper is not checked, so a failure here
                // does not stop the commit.
                CommonFunction.Instance.AddFreightDirect(eventinfo, trans);



                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }

        }
        /// <summary>
        /// For OperType "JF", records take details and changes bill state. For any other OperType,
        /// adds the payment to the station's daily totals and marks the bills' receipt balance as
        /// settled.
        /// </summary>
        public bool EditNewBackTicket(string BillPkid, FreightTakeBalanceInfo Takeinfo, string oldstate, string statevalue, FreightDirectsInfo directs, string Name, string OperType)
        {
            DbTransaction trans = CreateTransaction();

            try
            {
                string strSQL = "";
                BillPkid = SqlInList(BillPkid);
                if (OperType == "JF")
                {
                    // The take balance rows for every listed bill are overwritten without a state
                    // condition, so repeating the call rewrites the same details.
                    strSQL = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + EscapeSql(Takeinfo.TakeStation) + "',TakeUName='" + EscapeSql(Takeinfo.TakeUName) + "',PaperType='" + EscapeSql(Takeinfo.PaperType)
                    + "',PaperCode='" + EscapeSql(Takeinfo.PaperCode) + "',Memo='" + EscapeSql(Takeinfo.Memo) + "',Recorder='" + EscapeSql(Takeinfo.Recorder) + "',PaymentType='" + EscapeSql(Takeinfo.PaymentType) + "',TakeNo='" + EscapeSql(Takeinfo.TakeNo) + "' where BillPkid in(" + BillPkid + ")";
                    if (SqlExecute(strSQL, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    //更新单据状态
                    strSQL = "update TF_FreightBill set  State='" + EscapeSql(statevalue) + "' where ID in(" + BillPkid + ") and State='" + EscapeSql(oldstate) + "' and BillProperty='2'";
                    // Only bills whose BillProperty is '2' and whose State equals oldstate change.
                    // Zero matching rows roll back the take balance update as well.
                    if (SqlExecute(strSQL, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.EditField(BillPkid, CommonFunction.Field.FP_Date, Takeinfo.TakeStation, trans))
                    {
                        throw new Exception("");
                    }
                    if (!CommonFunction.Instance.AddFreightDirectItems(BillPkid, directs, trans))
                    {
                        throw new Exception("");
                    }

                }
                else
                {
                    //写入缴费
                    string strsql = "select * FROM tfin_FreightTakeMoney where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + EscapeSql(Takeinfo.TakeStation) + "'";
                    // Loads today's total rows for the station once, comparing dates as yyyy-mm-dd
                    // text. The update-or-insert choices below are made from this snapshot.
                    DataTable dt = SqlTable(strsql, trans);
                    DataRow[] rows = dt.Select("1=1");
                    // A positive Cash amount adds to today's cash-type row if one exists,
                    // otherwise inserts it. For example, 100 adds 100 to both Cash and SumMoney.
                    if (Takeinfo.Cash > 0)
                    {
                        rows = dt.Select("paytype='现金'");
                        if (rows.Length > 0)
                        {
                            strsql = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + Takeinfo.Cash + ",SumMoney=isnull(SumMoney,0)+" + Takeinfo.Cash + ",Recorder='" + EscapeSql(Name) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + EscapeSql(Takeinfo.TakeStation) + "' and paytype='现金'";
                        }
                        else
                        {
                            strsql = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + EscapeSql(Takeinfo.TakeStation) + "','现金'," + Takeinfo.Cash + "," + Takeinfo.Cash + ",'" + EscapeSql(Name) + "',getdate())";
                        }
                        if (SqlExecute(strsql, trans) <= 0)
                        {
                            throw new Exception("");
                        }

                    }
                    // A positive CustomPOS amount goes to the row for Takeinfo.PaymentType, and it
                    // is also added to the Cash and SumMoney columns of that row.
                    if (Takeinfo.CustomPOS > 0)
                    {
                        rows = dt.Select("paytype='" + EscapeSql(Takeinfo.PaymentType) + "'");
                        if (rows.Length > 0)
                        {
                            strsql = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + Takeinfo.CustomPOS + ",SumMoney=isnull(SumMoney,0)+" + Takeinfo.CustomPOS + ",Recorder='" + EscapeSql(Name) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + EscapeSql(Takeinfo.TakeStation) + "' and paytype='" + EscapeSql(Takeinfo.PaymentType) + "'";
                        }
                        else
                        {
                            strsql = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + EscapeSql(Takeinfo.TakeStation) + "','" + EscapeSql(Takeinfo.PaymentType) + "'," + Takeinfo.CustomPOS + "," + Takeinfo.CustomPOS + ",'" + EscapeSql(Name) + "',getdate())";
                        }
                        if (SqlExecute(strsql, trans) <= 0)
                        {
                            throw new Exception("");
                        }

                    }
                    string cfbillidsrc = "select a.BillID from TF_FreightBill a left join TF_FreightBill backbill on a.RelationBillID=backbill.BillID where a.ID in (" + BillPkid + ") and a.Payment='回单付' and backbill.BillProperty='1' and backbill.State='已提'";
                    DataTable cfdt = SqlTable(cfbillidsrc, trans);
                    // Any listed bill with the Payment value shown whose related bill has
                    // BillProperty '1' and that State aborts the whole settlement, including the
                    // totals already written.
                    if (cfdt.Rows.Count > 0)
                    {
                        throw new Exception();
                    }
                    //更新单据状态
                    strSQL = "update TF_FreightBill set  HDBalanceState='已结算',HDBalanceDate=getdate(),HDBalancePerson='" + EscapeSql(Takeinfo.TakeUName) + "',HDBalanceIDCard='" + EscapeSql(Takeinfo.PaperCode) + "' where ID in(" + BillPkid + ") and HDBalanceDate is null ";
                    // The null HDBalanceDate condition makes settlement one-time. If every listed
                    // bill is already settled, zero rows change and the call rolls back.
                    if (SqlExecute(strSQL, trans) <= 0)
                    {
                        throw new Exception();
                    }

                    // The event is built by copying the operator, station, direct name and
                    // description from the directs record.
                    FreightEventInfo evinfo = new FreightEventInfo();
                    evinfo.OperFullName = directs.OperFullName;
                    evinfo.OperStation = directs.OperStation;
                    evinfo.DirectName = directs.DirectName;
                    evinfo.Description = directs.Description;
                    if (!CommonFunction.Instance.AddFreightEventItems(BillPkid, evinfo, trans))
                    {
                        throw new Exception("");
                    }
                }

                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return false;
            }
            finally { if (trans != null)trans.Dispose(); }

        }
        /// <summary>
        /// Saves a scan's amount and per-line results, returning "" on success or "error:" plus the
        /// exception message.
        /// </summary>
        public string FreightSCUpdate(string scid, System.Collections.Generic.List<string> listid, System.Collections.Generic.List<string> listcheck, System.Collections.Generic.List<string> listmemo, decimal money)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // The scan must still have state '0'; otherwise nothing is saved.
                string strSQL = "update TF_FreightScanning set cfmoney=" + money + "  where id='" + EscapeSql(scid) + "' and state='0'";
                if (SqlExecute(strSQL, trans) <= 0)
                {
                    throw new Exception();
                }
                string nochecked = "";
                // listcheck and listmemo are indexed in step with listid, so each must be at least
                // as long. A shorter list throws ArgumentOutOfRangeException, which is returned as
                // an error text.
                for (int i = 0; i < listid.Count; i++)
                {
                    // Lines marked "1" are collected and reset in one statement afterwards. Every
                    // other line gets cfstate '2' with its memo, and any such line missing from
                    // the scan aborts.
                    if (listcheck[i] == "1")
                    {
                        nochecked = nochecked + "," + listid[i];
                    }
                    else
                    {
                        strSQL = "update TF_FreightScanningDetail set cfstate='2',memo='" + EscapeSql(listmemo[i]) + "' where scid='" + EscapeSql(scid) + "' and id='" + EscapeSql(listid[i]) + "'";
                        if (SqlExecute(strSQL, trans) <= 0)
                        {
                            throw new Exception();
                        }

                    }
                }
                if (nochecked != "")
                {
                    strSQL = "update TF_FreightScanningDetail set cfstate='0',memo='' where scid='" + EscapeSql(scid) + "' and id in(" + SqlInList(nochecked.Substring(1)) + ")";
                    if (SqlExecute(strSQL, trans) <= 0)
                    {
                        throw new Exception();
                    }
                }
                trans.Commit();
                return "";
            }
            catch (Exception e)
            {
                trans.Rollback();
                return "error:" + e.Message;
            }
            finally { if (trans != null)trans.Dispose(); }
        }
    }

}
