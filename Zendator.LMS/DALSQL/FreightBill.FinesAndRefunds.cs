/*
 * Runs freight-bill write operations, each inside one database transaction from CreateTransaction:
 * stock-check fines, settlement payouts, reversal of take records, receipt-flag cancellation and
 * payout dates on pre-allocation rows. Each method builds SQL text by concatenation, passing free
 * text through SqlText and numeric ID lists through IsIdList first. After every statement it
 * checks the affected row count and throws on a mismatch, so the catch block rolls back everything
 * done so far. Failure is reported as false, or as an "error:" string from FreightSCCF, and the
 * exception itself is not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 票据表接口
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps a value inside its quoted SQL literal, so O'Neil
            // becomes O''Neil. A null input returns null, and C# concatenation turns that null
            // into an empty string, so the query compares against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 判断是否为数字ID列表（逗号分隔）
        /// </summary>
        private static bool IsIdList(string ids)
        {
            // Null, empty or whitespace-only input is rejected here, so callers fail before any
            // SQL runs.
            if (string.IsNullOrWhiteSpace(ids))
            {
                return false;
            }
            foreach (char c in ids)
            {
                // Only digits, commas and whitespace may appear, so "3, 7,9" passes and "3;7"
                // fails. A string made only of commas also passes, because no digit is required.
                if ((c < '0' || c > '9') && c != ',' && !char.IsWhiteSpace(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 返回加盟首站仓储方法 
        /// </summary>
        /// <param name="scid"></param>
        /// <param name="stationid"></param>
        /// <returns></returns>
        public string FreightSCCF(string scid, string stationid, string opername)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            // The three steps share one transaction, so a fine is inserted only if both scan
            // records were actually closed.
            try
            {
                #region 更新扫描单
                // The state='0' filter allows only an open scan to be closed, so a second call on
                // the same scid matches no row and throws.
                string sql = "update TF_FreightScanning set state='1' where state='0' and id='" + SqlText(scid) + "' and StationID='" + SqlText(stationid) + "'";
                bool re = this.SqlExecute(sql, trans) > 0;
                if (!re)
                {
                    throw new Exception();
                }

                // At least one detail row must still be unstored and not uploaded. A scan whose
                // details were all already handled therefore makes the whole call fail.
                sql = "update TF_FreightScanningDetail set cfstate='1' where scid='" + SqlText(scid) + "' and cfstate='0' and uploadstate='0'";
                re = this.SqlExecute(sql, trans) > 0;
                if (!re)
                {
                    throw new Exception();
                }
                #endregion

                #region 插入赊款罚款
                // This read must come after the header update, because it filters on state='1'.
                // getdate() supplies the database server's time, so both date fields of the cost
                // row use the same timestamp.
                sql = "select cfmoney,getdate() from TF_FreightScanning where id='" + SqlText(scid) + "' and StationID='" + SqlText(stationid) + "' and state='1'";
                DataTable tdt = this.SqlTable(sql, trans);
                // If the header row is not found, Rows[0] throws. The catch block turns that into
                // a rollback and an "error:" result.
                decimal cfmonet = tdt.Rows[0][0].ToString().ToDecimal(0);
                DateTime opdate = tdt.Rows[0][1].ToString().ToDateTime();

                // The fee amount and the date are inserted as unquoted and quoted text built from
                // their ToString output. The operator is recorded as both creator and auditor, so
                // the cost row is written already audited (State '1').
                sql = "insert into TFin_CostAccount(DeptType,StationID,Code,CostFee,Remark,OperName,OperDate,State,Auditer,AuditDate,BusinessID,FeeType,KMCode) values('网点','" + SqlText(stationid) + "','004001'," + cfmonet + ",'监察部盘库赊欠罚款','" + SqlText(opername) + "','" + opdate + "','1','" + SqlText(opername) + "','" + opdate + "',0,'0','112210')";
                re = this.SqlExecute(sql, trans) > 0;
                if (!re)
                {
                    throw new Exception();
                }

                #endregion

                trans.Commit();

            }
            catch (Exception e)
            {
                trans.Rollback();

                // A bare new Exception() carries the default .NET message, so the caller sees
                // "error:" followed by that generic text rather than the name of the failed step.
                return "error:" + e.Message;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
            // An empty string means success. Callers distinguish the outcomes by the "error:"
            // prefix.
            return "";
        }
        /// <summary>
        /// 更新付款凭证状态
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool PutSWYJ(DataTable dt, FreightEventInfo info)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            // Every row of dt is processed in one transaction, so one bad BillID undoes the rows
            // before it. An empty table commits nothing and still returns true.
            try
            {
                string sql = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // BackSFeeState=0 in the WHERE clause means a bill already paid out matches no
                    // row, and the whole batch rolls back. The put-name column is filled from
                    // info.BillID.
                    sql = " UPDATE TF_FreightBill SET BackSFeeState=1,BackSFeePutDate=GETDATE(),BackSFeePutName='" + SqlText(info.BillID) + "' WHERE BackSFeeState=0 AND BillID='" + SqlText(Convert.ToString(dt.Rows[i]["BillID"])) + "'";

                    bool re = this.SqlExecute(sql, trans) > 0;
                    if (!re)
                    {
                        throw new Exception();
                    }

                    // The record copies the bill's start station and the two SWXXF amounts from
                    // TF_FreightBill. It runs after the update, inside the same transaction.
                    sql = " insert into TFin_PutSWYJRecord (PutStation,PutDate,SWXXFPay,SWXXF) select StartStation,getdate(),SWXXFPay,SWXXF from TF_FreightBill where billid='" + SqlText(Convert.ToString(dt.Rows[i]["BillID"])) + "'";

                    re = this.SqlExecute(sql, trans) > 0;
                    if (!re)
                    {
                        throw new Exception();
                    }

                    // The bill ID is passed already quoted, with "billid" naming the column to
                    // match on.
                    re = CommonFunction.Instance.AddFreightEventItems("'" + SqlText(dt.Rows[i]["BillID"].ToString()) + "'", info, trans, "billid");
                    if (!re)
                    {
                        throw new Exception();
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
                if (trans != null) trans.Dispose();
            }
        }
        /// <summary>
        /// 补录现结剪纸款请求
        /// </summary>
        /// <returns></returns>
        public bool CXBackTicket(string BillPkid,string endstation, FreightDirectsInfo directs, Dictionary<string, string> dict)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            // Validation runs inside the try, so a bad ID list, a null dict or a missing dict key
            // all end in rollback and false rather than a thrown exception.
            try
            {
                if (!IsIdList(BillPkid))
                {
                    throw new Exception();
                }
                string sql = "";
                string opername = "";
                if (directs != null)
                {
                    // The operator name is the text after the last hyphen, so "North-Clerk" gives
                    // "Clerk". With no hyphen, LastIndexOf returns -1 and the whole string is
                    // kept.
                    opername = directs.OperFullName.Substring(directs.OperFullName.LastIndexOf("-") + 1);
                }
                // @OperType equal to "CXJF" reverses a cash settlement. Any other value, or a
                // missing key, takes the take-money reversal branch below.
                if (dict.ContainsKey("@OperType") && dict["@OperType"].ToString() == "CXJF")
                {
                    #region 补录现结
                    // Only a take record written by this operator at this end station is cleared.
                    // The three statements that follow each need at least one affected row, or
                    // everything rolls back.
                    sql = @"update TF_FreightTakeBalance set TakeDate=null,TakeStation=null,TakeUName=null,PaperType=null,PaperCode=null,Memo=null,Recorder=null,PaymentType='',TakeNo='' where BillPkid=" + BillPkid + " and TakeStation='" + SqlText(endstation) + "' and Recorder='" + SqlText(opername) + "'";
                    if (this.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // The bill moves back from the YT state to ZDDZ only if it is still in YT, has
                    // BillProperty '2' and belongs to this end station.
                    sql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' where ID=" + BillPkid + " and State='" + FreightState.GetDescription(FreightState.States.YT) + "' and BillProperty='2' and endstation='" + SqlText(endstation) + "'";
                    if(this.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // Comparing 121-style dates cut to ten characters (yyyy-mm-dd) limits the
                    // reset to allocations made today. An allocation from an earlier day leaves no
                    // row affected and fails the call.
                    sql = "update TFin_PreAllocationData set FP_Date=null,IfAllocation='0',TakeStation=null where IsValid='1' and BillPkid=" + BillPkid + " and convert(varchar(10),FP_Date,121)=convert(varchar(10),getdate(),121)  and IfAllocation='1' and TakeStation='" + SqlText(endstation) + "'";
                    if(this.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (!CommonFunction.Instance.AddFreightDirectItems(BillPkid, directs, trans))
                    {
                        throw new Exception("");
                    }
                    #endregion
                }
                else
                {
                    #region 补录剪纸
                    // Today's take-money rows for the station are read once. Both the cash and the
                    // money lookups below test for an existing row against this snapshot.
                    string tsql = "select * FROM tfin_FreightTakeMoney where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(dict["@stationid"]) + "'";
                    DataTable tdt = this.SqlTable(tsql, trans);
                    DataRow[] rows = tdt.Select("1=1");
                    decimal cash = dict["@cash"].ToDecimal(0);
                    // A cash amount of zero or less skips this block entirely. Otherwise the
                    // existing 现金 row is reduced, for example Cash 200 and SumMoney 300 with cash
                    // 50 become 150 and 250. If no such row exists, a row is inserted holding -50
                    // in both columns.
                    if (cash > 0)
                    {
                        rows = tdt.Select("paytype='现金'");
                        if (rows.Length > 0)
                        {
                            sql = @"update tfin_FreightTakeMoney set Cash=isnull(Cash,0)-" + cash + ",SumMoney=isnull(SumMoney,0)-" + cash + ",Recorder='" + SqlText(dict["@Recorder"]) + @"',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(dict["@stationid"]) + @"' and paytype='现金'";
                        }
                        else
                        {
                            sql = @"insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(dict["@stationid"]) + "','现金',-" + cash + ",-" + cash + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (this.SqlExecute(sql, trans) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    decimal money = dict["@money"].ToDecimal(0);
                    // This works like the cash block, but keyed on the @paytype row. The amount is
                    // still taken from the Cash column as well as SumMoney.
                    if (money > 0)
                    {
                        rows = tdt.Select("paytype='" + SqlText(dict["@paytype"]) + "'");
                        if (rows.Length > 0)
                        {
                            sql = @"update tfin_FreightTakeMoney set Cash=isnull(Cash,0)-" + money + ",SumMoney=isnull(SumMoney,0)-" + money + ",Recorder='" + SqlText(dict["@Recorder"]) + @"',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(dict["@stationid"]) + "' and paytype='" + SqlText(dict["@paytype"]) + "' ";
                        }
                        else
                        {
                            sql = @"insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(dict["@stationid"]) + "','" + SqlText(dict["@paytype"]) + "',-" + money + ",-" + money + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (this.SqlExecute(sql, trans) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    //加盟首站，剪纸取消回单已签收状态
                    sql = @"update TF_FreightBill set  HDBalanceState='',HDBalanceDate=null,HDBalancePerson='',HDBalanceIDCard='' where ID in(" + BillPkid + ") and HDBalanceDate is not null ";
                    if (this.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // directs is dereferenced here without a null check. A null directs in this
                    // branch therefore ends in the catch block and returns false.
                    FreightEventInfo eventInfo = new FreightEventInfo();
                    eventInfo.OperFullName = directs.OperFullName;
                    eventInfo.OperStation = directs.OperStation;
                    eventInfo.DirectName = directs.DirectName;
                    eventInfo.Description = directs.Description;
                    if (!CommonFunction.Instance.AddFreightEventItems(BillPkid, eventInfo, trans))
                    {
                        throw new Exception("");
                    }
                    #endregion
                }

                
                // 提交事务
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
                if (trans != null) trans.Dispose();
            }
        }
        /// <summary>
        /// 取消回单请求
        /// </summary>
        /// <returns></returns>
        public bool QXBackTicket(string Billid, FreightDirectsInfo directs)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            try
            {
                // Exactly one row must change. A bill with a related bill, a property other than
                // '0' or '3', payment 回单付, or a receipt flag already off all leave the count at
                // zero, and the call rolls back.
                string sql = "update TF_FreightBill set ISBackTicket='0' where ISBackTicket='1' and isnull(RelationBillID,'')='' and billid='" + SqlText(Billid) + "' and BillProperty in('0','3') and Payment != '回单付'";
                if (this.SqlExecute(sql, trans) != 1)
                {
                    throw new Exception();
                }
                // The direction record is written in the same transaction, so the flag change
                // commits only if that record is saved.
                if (!CommonFunction.Instance.AddFreightDirect(directs, trans))
                {
                    throw new Exception();
                }
                // 提交事务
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
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// 返付交款理赔款
        /// </summary>
        /// <returns></returns>
        public bool FFJKUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            try
            {
                // The ID list is spliced straight into IN (...), so it must pass the
                // digit-and-comma check first.
                if (!IsIdList(ids))
                {
                    throw new Exception();
                }
                //记录数
                int count = ids.Split(',').Length;
                string sql = "";
                if (opertype == "JZ")//交账
                {
                    // "JZ" stamps the date only on rows not yet stamped, so an ID already stamped
                    // lowers the affected count and the whole call rolls back.
                    sql = "update TFin_PreAllocationData set FFLJZDate=getdate() where ID in (" + ids + ") and isnull(FFLJZDate,'')=''";
                }
                else//返付处理理赔款请款
                {
                    // Any other opertype clears the date, but only for rows stamped today. A stamp
                    // from an earlier day cannot be undone here.
                    sql = "update TFin_PreAllocationData set FFLJZDate=null where ID in (" + ids + ") and convert(varchar(10),FFLJZDate,121)=convert(varchar(10),getdate(),121)";
                }
                if (this.SqlExecute(sql, trans) != count)
                {
                    throw new Exception();
                }
                //事件
                sql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,getdate(),'" + SqlText(eventinfo.OperFullName) + "','" + SqlText(eventinfo.OperStation) + "','" + SqlText(eventinfo.DirectName) + "','" + SqlText(eventinfo.Description) + "'" +
                                     " from TF_FreightBill where ID in (select BillPkid from TFin_PreAllocationData where ID in (" + ids + ") )";

                // At least one event row must be inserted, or the date change is rolled back as
                // well.
                bool re = this.SqlExecute(sql, trans) > 0;
                if (!re)
                {
                    throw new Exception();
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
                if (trans != null) trans.Dispose();
            }
        }
        /// <summary>
        /// 返付撤销超时赔偿费请求
        /// </summary>
        /// <returns></returns>
        public bool FFCXPSFUpdate(string ids, FreightEventInfo eventinfo, string opertype)
        {
            //开启事务
            DbTransaction trans = this.CreateTransaction();
            try
            {
                // The same ID-list check and count rule apply as in FFJKUpdate. This method
                // differs only in updating PutCXPSFDate instead of FFLJZDate.
                if (!IsIdList(ids))
                {
                    throw new Exception();
                }
                //记录数
                int count = ids.Split(',').Length;
                string sql = "";
                if (opertype == "JZ")//交账
                {
                    // "JZ" stamps the date only where it is empty, so every listed row must still
                    // be unstamped.
                    sql = "update TFin_PreAllocationData set PutCXPSFDate=getdate() where ID in (" + ids + ") and isnull(PutCXPSFDate,'')=''";

                }
                else
                {
                    // The reversal clears only dates stamped on the current server day.
                    sql = "update TFin_PreAllocationData set PutCXPSFDate=null where ID in (" + ids + ") and convert(varchar(10),PutCXPSFDate,121)=convert(varchar(10),getdate(),121)";

                }
                // The affected count must equal the number of listed IDs exactly, or all changes
                // roll back.
                if (this.SqlExecute(sql, trans) != count)
                {
                    throw new Exception();
                }
                //事件
                sql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                     select BillID,getdate(),'" + SqlText(eventinfo.OperFullName) + "','" + SqlText(eventinfo.OperStation) + "','" + SqlText(eventinfo.DirectName) + "','" + SqlText(eventinfo.Description) + "'" +
                                     " from TF_FreightBill where ID in (select BillPkid from TFin_PreAllocationData where ID in (" + ids + ") )";

                // Events are linked through BillPkid to TF_FreightBill, one per bill, and at least
                // one must be written for the commit to happen.
                bool re = this.SqlExecute(sql, trans) > 0;
                if (!re)
                {
                    throw new Exception();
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
                if (trans != null) trans.Dispose();
            }
        }
    }
}
