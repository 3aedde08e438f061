/*
 * Reverses or restores freight bills in database transactions. The code rewrites TF_FreightBill
 * states, adds negated copies of the valid TFin_PreAllocationData row, logs load fees to
 * PZ_PayLoadFee, and moves rows between TF_HQStockCancel and TF_HQStock. QXFHException,
 * BillRestore and BillQuick open, commit and roll back their own transaction, while BillRCDK works
 * on a transaction its caller owns. Every step checks its affected row count and throws on
 * failure, so one catch block turns any error into a false or zero result. GetBarcodeMinNum reads
 * a TM_SysConfig tier to compute a minimum barcode count, and CleanIdList filters id lists before
 * they enter SQL text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 常用方法类
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, IDAL.ICommonFunction
    {
        /// <summary>
        /// Handles bills in the QXFH state. Type "0" moves every listed bill to the ZF state and
        /// reverses its pre-allocation, commission and load-fee records; type "1" returns one bill
        /// to '在郑州分拣' and back into TF_HQStock. Any other type runs neither branch, yet still
        /// commits and returns true.
        /// </summary>
        public bool QXFHException(string BillPkids, FreightDirectsInfo Directsinfo, string type)
        {
            using (DbTransaction cmd = CreateTransaction())
            {
                try
                {
                    // Only digits and commas survive, so "12, 34" becomes "12,34"; a null list
                    // leaves BillPkids null, the Split below throws, and the call returns false
                    // after rollback.
                    BillPkids = CleanIdList(BillPkids);
                    // id.Length is both the expected row count for the state update and the number
                    // of loop passes; a duplicate such as "5,5" gives two ids but only one updated
                    // row, so the call aborts.
                    string[] id = BillPkids.Split(new char[] { ',' });
                    string sql = "";
                    if (type == "0")
                    {
                        // For each bill this reads the state of its newest TC_Claims row (highest
                        // ID for that BillID). A bill with no claim yields NULL, which NOT IN
                        // never matches, so only bills whose latest claim state is something other
                        // than '-1' or '2' are returned, and any such bill blocks the whole
                        // operation.
                        sql = "select * from (select (select state from TC_Claims where id in (select max(ID) from TC_Claims where BillID=a.BIllID)) LPState,BillID from TF_Freightbill a where id in (" + BillPkids + ")) a where LPState not in ('-1','2') ";
                        int iCount = SqlTable(sql, cmd).Rows.Count;
                        if (iCount > 0)
                        {
                            throw new Exception();
                        }

                        // The State filter means only bills still in QXFH change; a bill in any
                        // other state is not updated, the count falls short of id.Length and the
                        // whole call is rolled back.
                        sql = "update TF_FreightBill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where ID in (" + BillPkids + ") and State='" + FreightState.GetDescription(FreightState.States.QXFH) + "'";
                        iCount = SqlExecute(sql, cmd); //修改货运单状态
                        if (iCount != id.Length)
                        {
                            throw new Exception();
                        }

                        // Each pass reverses one bill; all passes share cmd, so a failure on the
                        // third bill also undoes the work already done for the first two.
                        for (int i = 0; i < id.Length; i++)
                        {
                            #region 提货 
                            //清空原预分配
                            PreAllocationDataInfo preAllocationData = PreAllocationData.Instance.FindSingle("BillPkid=" + id[i] + " and IsValid='1'", cmd);
                            // The valid row is read before this update clears IsValid; if no valid
                            // row exists the update touches nothing, and the throw fires before
                            // preAllocationData is used.
                            sql = "update TFin_PreAllocationData set IsValid='0' where IsValid='1' and BillPkid=" + id[i];
                            if (SqlExecute(sql, cmd) <= 0)
                            {
                                throw new Exception();
                            }

                            //红冲预分配
                            PreAllocationDataInfo preAllocationDatainfo = new PreAllocationDataInfo();
                            // The reversal copies bill and station keys unchanged and negates
                            // every amount, so the original and this row sum to zero; for example
                            // Carriage 120 is written as -120. SWXXFPay, PreFPType, FreightType
                            // and Payment are copied as they are.
                            preAllocationDatainfo.BillID = preAllocationData.BillID;
                            preAllocationDatainfo.BillPkid = preAllocationData.BillPkid;
                            preAllocationDatainfo.SendDate = preAllocationData.SendDate;
                            preAllocationDatainfo.StartStation = preAllocationData.StartStation;
                            preAllocationDatainfo.EndStation = preAllocationData.EndStation;
                            preAllocationDatainfo.TakeStation = preAllocationData.TakeStation;
                            preAllocationDatainfo.CustomID = preAllocationData.CustomID;
                            preAllocationDatainfo.Carriage = -preAllocationData.Carriage;
                            preAllocationDatainfo.BalanceCarriage = -preAllocationData.BalanceCarriage;
                            preAllocationDatainfo.XXFValue = -preAllocationData.XXFValue;
                            preAllocationDatainfo.TaxValue = -preAllocationData.TaxValue;
                            preAllocationDatainfo.SFee = -preAllocationData.SFee;
                            preAllocationDatainfo.EFee = -preAllocationData.EFee;
                            preAllocationDatainfo.CorpFee = -preAllocationData.CorpFee;
                            preAllocationDatainfo.LoadFee = -preAllocationData.LoadFee;
                            preAllocationDatainfo.UnloadFee = -preAllocationData.UnloadFee;
                            preAllocationDatainfo.SHFValue = -preAllocationData.SHFValue;
                            preAllocationDatainfo.BFValue = -preAllocationData.BFValue;
                            preAllocationDatainfo.CheckCarriage = -preAllocationData.CheckCarriage;
                            preAllocationDatainfo.ZZCostValue = -preAllocationData.ZZCostValue;
                            preAllocationDatainfo.HQMFeeValue = -preAllocationData.HQMFeeValue;
                            preAllocationDatainfo.SWXXF = -preAllocationData.SWXXF;
                            preAllocationDatainfo.SWXXFPay = preAllocationData.SWXXFPay;
                            preAllocationDatainfo.BackSFee = -preAllocationData.BackSFee;
                            preAllocationDatainfo.FHPStationID = preAllocationData.FHPStationID;
                            preAllocationDatainfo.FHPProfit = -preAllocationData.FHPProfit;
                            preAllocationDatainfo.DHPStationID = preAllocationData.DHPStationID;
                            preAllocationDatainfo.DHPProfit = -preAllocationData.DHPProfit;
                            preAllocationDatainfo.ZBXXFValue = -preAllocationData.ZBXXFValue;
                            preAllocationDatainfo.HYXXFValue = -preAllocationData.HYXXFValue;
                            preAllocationDatainfo.YKUnloadFee = -preAllocationData.YKUnloadFee;
                            preAllocationDatainfo.PreFPType = preAllocationData.PreFPType;
                            preAllocationDatainfo.PSFee = -preAllocationData.PSFee;
                            preAllocationDatainfo.CXPSFee = -preAllocationData.CXPSFee;
                            preAllocationDatainfo.CXPSStation = preAllocationData.CXPSStation;
                            preAllocationDatainfo.TransferFee = -preAllocationData.TransferFee;
                            preAllocationDatainfo.FreightType = preAllocationData.FreightType;
                            preAllocationDatainfo.Payment = preAllocationData.Payment;
                            // With IfAllocation and IsValid both "0", the reversal is never itself
                            // returned by the IsValid='1' lookups in this file.
                            preAllocationDatainfo.IfAllocation = "0";
                            preAllocationDatainfo.IsValid = "0";
                            preAllocationDatainfo.RedWordType = "QXFHT"; //取消发货提货
                            // The time comes from the database getdate(), the same clock the
                            // getdate() calls inside the SQL text use, not from the application
                            // server.
                            DateTime now = Convert.ToDateTime(SqlTable("select getdate()", cmd).Rows[0][0]);
                            // Voucher ids are reset to 0 and FP_Date to 1900-01-01, the same
                            // placeholder date that the S_YSDate and E_YSDate checks treat as
                            // empty.
                            preAllocationDatainfo.YF_VoucherID = preAllocationDatainfo.FP_VoucherID = 0;
                            preAllocationDatainfo.FP_Date = "1900-01-01".ToDateTime();
                            string S_YSDate = preAllocationData.S_YSDate.ToString("yyyy-MM-dd");
                            // S_YSDate is stamped with now only when the original carries a date
                            // other than the 1900-01-01 placeholder; otherwise the reversal keeps
                            // the entity's default. E_YSDate below follows the same rule.
                            if (!string.IsNullOrEmpty(S_YSDate) && S_YSDate != "1900-01-01")
                            {
                                preAllocationDatainfo.S_YSDate = now;
                            }
                            string E_YSDate = preAllocationData.E_YSDate.ToString("yyyy-MM-dd");
                            if (!string.IsNullOrEmpty(E_YSDate) && E_YSDate != "1900-01-01")
                            {
                                preAllocationDatainfo.E_YSDate = now;
                            }
                            if (!PreAllocationData.Instance.Insert(preAllocationDatainfo, cmd))
                            {
                                throw new Exception();
                            }

                            // Copies the bill's current FLoadFee, FUnloadFee and FYKUnloadFee from
                            // TF_Freightbill with OperType '取消发货提货'; zero inserted rows, meaning
                            // no TF_Freightbill row has this BillID, aborts the call.
                            sql = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'取消发货提货',getdate() from TF_Freightbill where billid='" + preAllocationData.BillID + "'";
                            if (PreAllocationData.Instance.SqlExecute(sql, cmd) <= 0)
                            {
                                throw new Exception();
                            }

                            //删除预提成
                            if (!Instance.EditPreCommisionDataFin(preAllocationData.BillID, "delete", "0", "0", "", "QXFH", cmd))
                            {
                                throw new Exception("");
                            }

                            // Directsinfo is one shared object: its BillID is overwritten on each
                            // pass and then inserted, giving one tracking row per bill, and the
                            // caller's object holds the last bill's BillID afterwards.
                            Directsinfo.BillID = preAllocationData.BillID;
                            #endregion

                            //跟踪明细表的添加
                            if (!FreightDirects.Instance.Insert(Directsinfo, cmd))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    else if (type == "1")
                    {
                        #region 发货
                        // This branch treats BillPkids as a single id and only changes a bill that
                        // is still in the QXFH state.
                        sql = "update TF_FreightBill set State='在郑州分拣' where id=" + BillPkids + " and state='" + FreightState.GetDescription(FreightState.States.QXFH) + "'";
                        // The bill goes back into TF_HQStock with the StationID stored in its
                        // TF_HQStockCancel row and IsQuick '0', and that cancel row is then
                        // deleted; each of the three statements must affect at least one row or
                        // everything is rolled back.
                        string sql1 = "insert into TF_HQStock(StationID,BillPkid,IsQuick) select StationID,BillPkid,'0' from TF_HQStockCancel where BillPkid='" + BillPkids + "'";
                        string sql2 = "delete TF_HQStockCancel where BillPkid='" + BillPkids + "' ";
                        if (SqlExecute(sql, cmd) <= 0)
                        {
                            throw new Exception();
                        }

                        if (SQLExecute(sql1, cmd) <= 0)
                        {
                            throw new Exception();
                        }

                        if (SQLExecute(sql2, cmd) <= 0)
                        {
                            throw new Exception();
                        }

                        if (!FreightDirects.Instance.Insert(Directsinfo, cmd))
                        {
                            throw new Exception();
                        }
                        #endregion
                    }

                    // Reached only when no step threw, so either every listed bill is changed or
                    // none is.
                    cmd.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // Every failure, including the bare exceptions thrown as abort signals above,
                    // lands here, so all changes are undone and the caller only sees false.
                    cmd.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// 入库 -沉淀库，
        /// </summary>
        /// <param name="BillPkid">单据ID，或运单编号 </param>
        /// <param name="memo">备注</param>
        /// <param name="Directsinfo">记录跟踪明细实体</param>
        /// <param name="point">积分实体</param>
        /// <param name="eventinfo">更改情况明细实体</param>
        /// <param name="type">null-客户单  1-集团单</param>
        /// <returns></returns>
        public bool BillRCDK(string BillPkid, string memo, FreightDirectsInfo Directsinfo, MemberPointListInfo point, FreightEventInfo eventinfo, DbTransaction tran, string type = null, string Operation = null, string OldState = null)
        {
            // Runs entirely on the caller's tran and never commits or rolls back; a false result
            // leaves earlier statements pending in tran, so the caller decides whether to roll it
            // back.
            try
            {
                string where = "BillPkid";
                string sql = "";
                if (type != null)
                {
                    where = "BillID";
                }
                // With type null the value is an id, matched on the BillPkid column and reduced to
                // digits and commas; otherwise it is a BillID, matched on the BillID column and
                // passed through EscapeSqlText. Both forms are quoted in the filters below.
                BillPkid = type == null ? CleanIdList(BillPkid) : EscapeSqlText(BillPkid);
                PreAllocationDataInfo preAllocationData = PreAllocationData.Instance.FindSingle(where + "='" + BillPkid + "' and IsValid='1'", tran);
                // As in QXFHException, clearing IsValid must touch a row, which also confirms that
                // a valid row existed to be read above.
                sql = "update TFin_PreAllocationData set IsValid='0' where IsValid='1' and " + where + "='" + BillPkid + "'";
                if (SqlExecute(sql, tran) <= 0)
                {
                    throw new Exception();
                }

                // The reversal negates each amount of the valid row, including OutSideFee and
                // OutSideFeeZB, and copies keys, stations, FreightType, Payment, SWXXFPay and
                // PreFPType unchanged.
                PreAllocationDataInfo newpreAllocationData = new PreAllocationDataInfo();
                newpreAllocationData.BillID = preAllocationData.BillID;
                newpreAllocationData.BillPkid = preAllocationData.BillPkid;
                newpreAllocationData.SendDate = preAllocationData.SendDate;
                newpreAllocationData.StartStation = preAllocationData.StartStation;
                newpreAllocationData.EndStation = preAllocationData.EndStation;
                newpreAllocationData.TakeStation = preAllocationData.TakeStation;
                newpreAllocationData.CustomID = preAllocationData.CustomID;
                newpreAllocationData.Carriage = -preAllocationData.Carriage;
                newpreAllocationData.BalanceCarriage = -preAllocationData.BalanceCarriage;
                newpreAllocationData.XXFValue = -preAllocationData.XXFValue;
                newpreAllocationData.TaxValue = -preAllocationData.TaxValue;
                newpreAllocationData.SFee = -preAllocationData.SFee;
                newpreAllocationData.EFee = -preAllocationData.EFee;
                newpreAllocationData.CorpFee = -preAllocationData.CorpFee;
                newpreAllocationData.LoadFee = -preAllocationData.LoadFee;
                newpreAllocationData.UnloadFee = -preAllocationData.UnloadFee;
                newpreAllocationData.ZZCostValue = -preAllocationData.ZZCostValue;
                newpreAllocationData.HQMFeeValue = -preAllocationData.HQMFeeValue;
                newpreAllocationData.SHFValue = -preAllocationData.SHFValue;
                newpreAllocationData.BFValue = -preAllocationData.BFValue;
                newpreAllocationData.CheckCarriage = -preAllocationData.CheckCarriage;
                newpreAllocationData.OutSideFee = -preAllocationData.OutSideFee;
                newpreAllocationData.OutSideFeeZB = -preAllocationData.OutSideFeeZB;
                newpreAllocationData.FreightType = preAllocationData.FreightType;
                newpreAllocationData.Payment = preAllocationData.Payment;
                newpreAllocationData.IfAllocation = "0";
                newpreAllocationData.IsValid = "0";
                // RedWordType is the upper-cased Operation, so "rcdk" becomes "RCDK", or null when
                // no Operation is passed.
                newpreAllocationData.RedWordType = Operation == null ? null : Operation.ToUpper();
                newpreAllocationData.SWXXF = -preAllocationData.SWXXF;
                newpreAllocationData.SWXXFPay = preAllocationData.SWXXFPay;
                newpreAllocationData.BackSFee = -preAllocationData.BackSFee;
                newpreAllocationData.FHPStationID = preAllocationData.FHPStationID;
                newpreAllocationData.FHPProfit = -preAllocationData.FHPProfit;
                newpreAllocationData.DHPStationID = preAllocationData.DHPStationID;
                newpreAllocationData.DHPProfit = -preAllocationData.DHPProfit;
                newpreAllocationData.ZBXXFValue = -preAllocationData.ZBXXFValue;
                newpreAllocationData.HYXXFValue = -preAllocationData.HYXXFValue;
                newpreAllocationData.YKUnloadFee = -preAllocationData.YKUnloadFee;
                newpreAllocationData.PreFPType = preAllocationData.PreFPType;
                newpreAllocationData.PSFee = -preAllocationData.PSFee;
                newpreAllocationData.CXPSFee = -preAllocationData.CXPSFee;
                newpreAllocationData.CXPSStation = preAllocationData.CXPSStation;
                newpreAllocationData.TransferFee = -preAllocationData.TransferFee;
                // Database time is used for the reversal's S_YSDate and E_YSDate, which are set
                // only where the original holds a date other than 1900-01-01.
                DateTime now = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                newpreAllocationData.YF_VoucherID = newpreAllocationData.FP_VoucherID = 0;
                newpreAllocationData.FP_Date = "1900-01-01".ToDateTime();
                string S_YSDate = preAllocationData.S_YSDate.ToString("yyyy-MM-dd");
                if (!string.IsNullOrEmpty(S_YSDate) && S_YSDate != "1900-01-01")
                {
                    newpreAllocationData.S_YSDate = now;
                }
                string E_YSDate = preAllocationData.E_YSDate.ToString("yyyy-MM-dd");
                if (!string.IsNullOrEmpty(E_YSDate) && E_YSDate != "1900-01-01")
                {
                    newpreAllocationData.E_YSDate = now;
                }
                if (!PreAllocationData.Instance.Insert(newpreAllocationData, tran))
                {
                    throw new Exception();
                }

                // Logs the bill's current load fees with OperType '入沉淀库'; the insert must find the
                // bill in TF_Freightbill, otherwise the method returns false.
                sql = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'入沉淀库',getdate() from TF_Freightbill where billid='" + preAllocationData.BillID + "'";
                if (PreAllocationData.Instance.SqlExecute(sql, tran) <= 0)
                {
                    throw new Exception();
                }

                // Takes the newest commission row, ordered by YS_Date then ID, both descending.
                // When one exists, a row with negated DSKValue is added, so a DSKValue of 50 is
                // written as -50; when none exists this step is skipped without error.
                PreCommisionDataInfo preCommionData = PreCommisionData.Instance.FindSingle(where + "='" + BillPkid + "'", "order by YS_Date desc,ID desc", tran);
                if (preCommionData != null)
                {
                    sql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date) values('" + preCommionData.BillID
                        + "','" + preCommionData.BillPkid + "','" + preCommionData.YS_Station + "','" + preCommionData.FreightType + "','" + -preCommionData.DSKValue + "',getdate())";
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception();
                    }
                }

                //修改状态
                if (where == "BillPkid")
                {
                    sql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.ZCDK) + "' where id=" + BillPkid;
                }
                else
                {
                    sql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.ZCDK) + "' where BillID='" + BillPkid + "'";
                }
                // The state becomes the ZCDK description, matched by id for ids and by BillID
                // otherwise; if no bill matches, the method returns false.
                if (SqlExecute(sql, tran) <= 0)
                {
                    throw new Exception();
                }

                string loadBillpkid = BillPkid;
                if (type == null)
                {
                    string sqlbill = "select billid from tf_freightbill where id='" + BillPkid + "'";
                    loadBillpkid = SqlTable(sqlbill, tran).Rows[0][0].ToString();
                }

                // True means the statements succeeded but are not yet committed; they become
                // permanent only when the caller commits tran.
                return true;
            }
            catch (Exception)
            {
                // No rollback here, because tran belongs to the caller.
                return false;
            }
        }

        /// <summary>
        /// 配货一部单据恢复
        /// </summary>
        /// <returns></returns>
        public bool BillRestore(string billid, string state, MemberPointListInfo point, string OldState, FreightDirectsInfo Directs)
        {
            // Uses its own transaction to move one bill, found by BillID, from OldState to state,
            // put it back into TF_HQStock from TF_HQStockCancel, and record Directs.
            using (DbTransaction cmd = CreateTransaction())
            {
                try
                {
                    string sql = "";
                    // The OldState filter makes the change conditional: if the bill has meanwhile
                    // left OldState, no row changes and the call returns false without touching
                    // stock.
                    sql = "update TF_FreightBill set State='" + EscapeSqlText(state) + "' where BillID='" + EscapeSqlText(billid) + "' and state='" + EscapeSqlText(OldState) + "'";
                    if (SqlExecute(sql, cmd) <= 0)
                    {
                        throw new Exception();
                    }

                    // The subquery maps BillID to the bill's id. The insert must copy at least one
                    // cancel row, so for a bill with no TF_HQStockCancel row the state change
                    // above is rolled back too.
                    sql = "insert into TF_HQStock(StationID,BillPkid,IsQuick) select StationID,BillPkid,'0' from TF_HQStockCancel where BillPkid=(select id from TF_FreightBill where BillID='" + EscapeSqlText(billid) + "')";
                    if (SqlExecute(sql, cmd) <= 0)
                    {
                        throw new Exception();
                    }

                    // The delete runs only after the copy succeeded, so the bill cannot end up
                    // missing from both TF_HQStock and TF_HQStockCancel.
                    sql = "delete TF_HQStockCancel where BillPkid=(select id from TF_FreightBill where BillID='" + EscapeSqlText(billid) + "')";
                    if (SqlExecute(sql, cmd) <= 0)
                    {
                        throw new Exception();
                    }

                    // A false result from AddFreightDirect also undoes the state and stock
                    // changes.
                    if (!AddFreightDirect(Directs, cmd))
                    {
                        throw new Exception();
                    }
                    cmd.Commit();
                    return true;
                }
                catch (Exception)
                {
                    cmd.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs a caller-built SQL statement together with a FreightEvent insert in one transaction
        /// and reports 1 on success, 0 on failure. The event is inserted first, so if the statement
        /// affects no rows the event is rolled back with it.
        /// </summary>
        public int BillQuick(string sql, FreightEventInfo eventinfo)
        {
            using (DbTransaction cmd = CreateTransaction())
            {
                try
                {
                    if (!FreightEvent.Instance.Insert(eventinfo, cmd))
                    {
                        throw new Exception();
                    }

                    if (SQLExecute(sql, cmd) <= 0)
                    {
                        throw new Exception();
                    }

                    cmd.Commit();
                    return 1;
                }
                catch (Exception)
                {
                    cmd.Rollback();
                    return 0;
                }
            }
        }


        /// <summary>
        /// 根据提货单号查询封签重量百分比，获取主单的最小条码数
        /// </summary>
        /// <param name="freightnum"></param>
        /// <returns></returns>
        public int GetBarcodeMinNum(string freightnum)
        {
            int barcodeMinNum = freightnum.ToInt32(0);
            // Picks the BillPrintBarcode tier with the highest ConValue not above freightnum. The
            // number is formatted with InvariantCulture, so a fractional value is written with '.'
            // whatever the thread culture.
            string sqlwhere = "select top 1 * from TM_SysConfig where ConName='BillPrintBarcode' and IsUse='1' and ConValue<=" + freightnum.ToDecimal(0).ToString(CultureInfo.InvariantCulture) + " order by ConValue desc";
            // This read runs outside any transaction.
            DataTable dtConfig = CommonFunction.Instance.SqlTable(sqlwhere);
            if (dtConfig.Rows.Count == 1)
            {
                // Memo acts as a multiplier and Remark as a floor, so the result is the larger of
                // ceiling(freightnum × Memo) and Remark. Example: freightnum 30, Memo 0.5 and
                // Remark 10 give ceiling(15) = 15, which beats 10; with Memo 0.1 the product is 3,
                // so 10 is returned.
                int mag = (Math.Ceiling(freightnum.ToDecimal() * dtConfig.Rows[0]["Memo"].ToString().ToDecimal()).ToString().ToInt32(0));
                if (mag > dtConfig.Rows[0]["Remark"].ToString().ToInt32(0))
                {
                    barcodeMinNum = mag;
                }
                else
                {
                    // A tie also lands here and returns Remark, which is the same value.
                    barcodeMinNum = dtConfig.Rows[0]["Remark"].ToString().ToInt32(0);
                }
            }
            else
            {
                // When no enabled tier has ConValue at or below freightnum, for example freightnum
                // 5 with the lowest tier at 10, the minimum is 0.
                barcodeMinNum = 0;
            }
            return barcodeMinNum;
        }

        /// <summary>
        /// Keeps only ASCII digits and commas so id lists can go into IN (...) or id= text. Other
        /// separators are dropped, not converted, so "1;2" becomes "12", and null stays null.
        /// </summary>
        private static string CleanIdList(string value)
        {
            if (value == null)
            {
                return null;
            }
            return new string(value.Where(c => (c >= '0' && c <= '9') || c == ',').ToArray());
        }
    }
}
