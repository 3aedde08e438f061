/*
 * Records follow-up actions on freight bills, each inside its own database transaction: a return
 * request, a phone-notice count with an optional memo, a WeChat-notice count, and a default
 * no-ticket time for bank receipts. Each method opens the transaction and runs its statements.
 * Where a record is kept, it also makes a CommonFunction.Instance call on that same transaction.
 * It then commits on success, or on any exception rolls back and reports failure through its
 * return value instead of throwing. The finally block disposes the transaction in every path.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 财务平衡 
    /// </summary>
    public partial class FreightTakeBalance : BaseDALSQL<Zendator.LMS.Entity.FreightTakeBalanceInfo>, Zendator.LMS.IDAL.IFreightTakeBalance
    {

        #region 反邮单操作，自动调用入
        /// <summary>
        /// 反邮单操作
        /// </summary>
        /// <returns></returns>
        public string FreightReturn(string id,
            Entity.FreightEventInfo evenInfo,
            Entity.FreightDirectsInfo directInfo, string type, Dictionary<string, string> dict)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                string str = "";
                // Only type "0" does any work; any other type commits an empty transaction and
                // returns "", the same result as success. Inside this branch the dict must hold
                // "@StartStation", "@EndStation" and "@ApplyPerson"; a missing key throws, and the
                // catch turns that into a rollback and "Error".
                if (type == "0")
                {
                    // 要求返货信息
                    str = "select * from TF_FreightReturnApply where BillPkId='" + SqlText(id) + "'";
                    // An existing request for the bill is updated rather than duplicated; the
                    // lookup runs on the same transaction as the write that follows.
                    if (StationTruckDetail.Instance.SqlTable(str, trans).Rows.Count == 0)
                    {
                        // For a new request, the reason is the event description followed by the
                        // server date in parentheses and a closing 。. The date is CONVERT style
                        // 121 cut to 10 characters, i.e. year-month-day. DealState starts at '0'.
                        str = "Insert into TF_FreightReturnApply(BillPkId,StartStation,EndStation,ApplyReason,ApplyPerson,DealState) values('" + SqlText(id) + "','"
                            + SqlText(dict["@StartStation"].ToString()) + "','" + SqlText(dict["@EndStation"].ToString()) + "','" + SqlText(evenInfo.Description) + @"('+CONVERT(varchar(10),GETDATE(),121)+')。','" + SqlText(dict["@ApplyPerson"].ToString()) + "','0')";
                        if (StationTruckDetail.Instance.SqlExecute(str, trans) <= 0) { throw new Exception(""); }
                    }
                    else
                    {
                        // A repeat request resets the row to DealState '0' with a fresh ApplyDate,
                        // stations and person. It appends the new dated description to
                        // ApplyReason, so the column gathers one dated entry per request.
                        str = "update TF_FreightReturnApply set DealState='0', ApplyDate=getdate()"
                            + ",StartStation='" + SqlText(dict["@StartStation"].ToString()) + "',EndStation='" + SqlText(dict["@EndStation"].ToString()) + "'"
                            + ",  ApplyPerson='" + SqlText(dict["@ApplyPerson"].ToString()) + "'"
                            + ",ApplyReason=ApplyReason+'" + SqlText(evenInfo.Description) + @"('+CONVERT(varchar(10),GETDATE(),121)+')。' " +
                            " where billpkid='" + SqlText(id) + "' ";

                        if (StationTruckDetail.Instance.SqlExecute(str, trans) <= 0) { throw new Exception(""); }

                    }
                    // The event is written last, so a failure here also undoes the insert or
                    // update above.
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, trans)) { throw new Exception(""); }

                }
                trans.Commit();
                return "";
            }
            catch (Exception e)
            {
                // Failure yields "Error" and success yields "", so callers test the returned
                // string rather than catch an exception.
                trans.Rollback();
                return "Error";
            }
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }
        }
        #endregion
        #region 录入通知备注
        /// <summary>
        /// 录入通知备注
        /// </summary>
        /// <param name="billpkid"></param>
        /// <returns></returns>
        public bool SetTelInForm(string billpkid, string memo, Entity.FreightAddMemoInfo directs)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                string str = "";
                // An empty memo only raises the counter; otherwise the memo is appended to
                // telinmemo with a timestamp. isnull treats a NULL counter as 0 and a NULL memo as
                // empty text, so the first call leaves TelInform at 1.
                if (memo == "")
                {
                    str = "update tf_freightbill set TelInform=isnull(TelInform,0)+1 where id='" + SqlText(billpkid) + "'";
                }
                else
                {
                    // right(convert(varchar(16),getdate(),121),11) keeps the month-day hour:minute
                    // tail of the yyyy-mm-dd hh:mi text. Each memo therefore ends like '(MM-DD
                    // HH:MI).'.
                    str = "update tf_freightbill set TelInform=isnull(TelInform,0)+1,telinmemo=isnull(telinmemo,'')+'" + SqlText(memo) + "'+'('+right(convert(varchar(16),getdate(),121),11)+').' where id='" + SqlText(billpkid) + "'";
                }
                // Exactly one bill row must change; an unknown id (0 rows) or a repeated id (2
                // rows) rolls everything back and returns false.
                if (SqlExecute(str, trans) != 1)
                {
                    throw new Exception();
                }
                if (!CommonFunction.Instance.AddFreightMemo(directs, trans))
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
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }

        }
        #endregion
        #region 录入微信备注
        /// <summary>
        /// 录入微信备注
        /// </summary>
        /// <param name="billpkid"></param>
        /// <returns></returns>
        public bool SetWXInForm(string billpkid, string memo, Entity.FreightDirectsInfo directs)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                string str = "";
                // Counts WeChat notices the same way TelInform is counted, with NULL taken as 0.
                str = "update tf_freightbill set WXInform=isnull(WXInform,0)+1 where id='" + SqlText(billpkid) + "'";
                if (SqlExecute(str, trans) != 1)
                {
                    throw new Exception();
                }
                // The direct record shares the transaction, so the counter rises only if that
                // record is saved too.
                if (!CommonFunction.Instance.AddFreightDirect(directs, trans))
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
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }

        }
        #endregion
        #region 录入银行转帐时间
        /// <summary>
        /// 录入银行转帐时间
        /// </summary>
        /// <param name="billpkid"></param>
        /// <returns></returns>
        public bool SetYHInForm(string billpkid, string memo, Entity.FreightEventInfo directs)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // The update built next sets NoTicketTime to one day after the bill's SortingDate,
                // or after HQInDate when SortingDate is NULL. It touches only a TF_HQStock row
                // whose NoTicketTime is still NULL, so a second call keeps the first value. With
                // no matching TF_FreightTransfer row, the left join yields NULL dates.
                string str = "";

                /*2015-03-11
                    如果是银行录回单，将分拣入库时间默认1天；
                */
                str = @"update TF_HQStock set NoTicketTime=dateadd(Day,1,(case when c.SortingDate is null then c.HQInDate else c.SortingDate end))
 from TF_HQStock a left join TF_FreightTransfer c on a.BillPkid=c.BillPkid where a.billpkid='" + SqlText(billpkid) + "' and NoTicketTime is null";
                if (SqlExecute(str, trans) != 1)
                {
                }
                // The event write decides the outcome here; the stamp above is committed only if
                // this call succeeds.
                if (!CommonFunction.Instance.AddFreightEvent(directs, trans))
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
            finally
            {
                if (trans != null) { trans.Dispose(); }
            }

        }
        #endregion


    }
}
