/*
 * Voids or removes a batch of freight bills inside one database transaction and offsets their
 * valid pre-settlement rows with negated copies. HQBillDelete first checks, outside the
 * transaction, that the number of rows whose id is in IDs and whose State equals type matches the
 * number of bill numbers, and returns -1 if not. For the "待运" type, each bill is either marked
 * void (bill types 1 and 2) or copied to TF_FreightBill_Bak and deleted. It then gets an event row
 * and a directs row, and any valid pre-allocation row is invalidated and reversed. Any failure
 * rolls everything back and returns 0, while success commits and returns 1.
 */
using System;
using System.Linq;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using MELNEMEX.Security.Core;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 提运单 数据库操作类
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// ***删除入库单操作
        /// </summary>
        /// <param name="billid">提运单号集合串：以逗号分开</param>
        /// <param name="IDs">主键ID集合串：以逗号分开</param>
        /// <param name="evenInfo">事件对象</param>
        /// <param name="directs">横向对象</param>
        /// <param name="type">作废状态类型</param>
        /// <param name="point">积分对象</param>
        /// <returns>作废成功 返回 1 失败 0</returns>
        public int HQBillDelete(string billid, string IDs, FreightEventInfo evenInfo, FreightDirectsInfo directs, string loginId, string type, MemberPointListInfo point)
        {
            #region 判断入库单是否是待运状态
            // The split does no trimming, so "A, B" yields " B" with a leading space, and the
            // element count is what the state check compares against. An empty billid still gives
            // one element. A null billid throws here, before the try, so the exception reaches the
            // caller instead of becoming 0.
            string[] billidArr = billid.Split(',');
            string sql = "";
            // Each ID is trimmed, has its quotes doubled, is wrapped in quotes and is joined, so
            // "1, 2" becomes '1','2'. Duplicates collapse in the IN list, so "1,1" counts at most
            // one row and then fails a two-bill check.
            string idList = string.Join(",", IDs.Split(',').Select(x => "'" + EscapeSqlLiteral(x.Trim()) + "'"));
            sql = "select count(1) from tf_Freightbill where id in (" + idList + ") and State = '" + EscapeSqlLiteral(type) + "'";
            // Example: billid "A,B" and IDs "7,8", with both rows in state type, gives a count of
            // 2, which equals 2, so the method proceeds. If row 8 is in another state, the count
            // is 1 and the method returns -1 without opening a transaction. This query runs
            // through CommonFunction, outside the transaction.
            if (CommonFunction.Instance.SqlTable(sql).Rows[0][0].ToString().ToInt32() != billidArr.Length)
            {
                return -1;
            }
            #endregion
            // Every write below passes trans, so all bills in the batch commit together or none
            // do.
            DbTransaction trans = base.CreateTransaction();
            try
            {
                // For any other type, nothing is written and the empty transaction is committed,
                // so the method returns 1.
                if (type == "待运")
                {
                    // Server time is read once and shared by every bill in the batch as the
                    // reversal rows' AddTime and settlement date. This query does not take trans.
                    DateTime serverTime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    for (int i = 0; i < billidArr.Length; i++)
                    {
                        // The bill is loaded within the transaction. A null result would throw on
                        // the BillType read, which the catch turns into a rollback and a return of
                        // 0.
                        FreightBillInfo freightbillinfo = Instance.FindSingle("BillID = '" + EscapeSqlLiteral(billidArr[i]) + "'", trans);
                        // dt stays null for bills that are only voided. Later it tells the
                        // load-fee step whether the bill row still exists.
                        DataTable dt = null;
                        // Types "1" and "2" keep their row and only change state. Every other type
                        // is archived and then removed.
                        if (freightbillinfo.BillType == "1" || freightbillinfo.BillType == "2")
                        {
                            // The new state is the description text of FreightState.States.ZF,
                            // matched on BillId.
                            sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where BillId='" + EscapeSqlLiteral(billidArr[i]) + "'";
                            //存在反馈纪录--更新状态
                            if (!Instance.Update(CommandType.Text, sql, trans))
                            {
                                // The empty exception only carries control to the catch, and its
                                // message is never read.
                                throw new Exception();
                            }
                        }
                        else
                        {
                            //不存在反馈纪录--删除运单-添加备份
                            dt = SqlTable("select * from TF_FreightBill where BillID='" + EscapeSqlLiteral(billidArr[i]) + "'", trans);
                            //插入备份表
                            string insertSql = "insert into TF_FreightBill_Bak"
                                + "(BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType," +
                                "SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName," +
                                "Pack,FreightNum,[Weight],[Bulk],GoodsType,Memo,[State],PrintTimes,BillType," +
                                "RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay," +
                                "DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate," +
                                "TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform," +
                                "TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo," +
                                "FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH," +
                                "CheckCarriage,TelInMemo,TFSHF,XXFZB,ZZCostValue,HQMFeeValue,FP_Type,IsSpecialGoods,SHRAddress,CXPSFee)" +
                                " values('"
                                + EscapeSqlLiteral(dt.Rows[0]["BillID"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BillCode"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["ExtBillID"].ToString()) + "','"
                                + dt.Rows[0]["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscapeSqlLiteral(dt.Rows[0]["StartStation"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["EndStation"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["SubCity"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["TransType"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["SCardNum"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["ISBackTicket"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["ISWaitInform"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["SName"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["SPhone"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["EName"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["EPhone"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["FreightName"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["Pack"].ToString()) + "','" + dt.Rows[0]["FreightNum"].ToString().ToDecimal(0) + "','"
                                + dt.Rows[0]["Weight"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["Bulk"].ToString().ToDecimal(0) + "','" + EscapeSqlLiteral(dt.Rows[0]["GoodsType"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["Memo"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["State"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["PrintTimes"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["BillType"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["RelationBillID"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BillProperty"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["Carriage"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BalanceCarriage"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["Payment"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["SHFValue"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["SHFPay"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["DeliverType"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["FreightValue"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BFRate"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BFValue"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["Commision"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["XXFValue"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["XXFIsPutout"].ToString()) + "','"
                                + EscapeSqlLiteral(dt.Rows[0]["TaxType"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["TaxRate"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["TaxValue"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["FillName"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["FillDate"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["PrivateCode"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["FillCorp"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["FillDept"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["FillStation"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["SmsInform"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["TelInform"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["CommisionFreezeState"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["LostState"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["PutCommsionType"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["WhiteAuditState"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["FinanceMemo"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["FreightType"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["CarriageTotal"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["IsBTWF"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["BackState"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["SignedNum"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["BalanceDate"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["BalancePerson"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["RawSHFValue"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["Reviewed"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["MemberComCancel"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[0]["IsHCTH"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["CheckCarriage"].ToString())
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["TelInMemo"].ToString())
                                + "','" + dt.Rows[0]["TFSHF"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["XXFZB"].ToString().ToDecimal(0)
                                + "','" + dt.Rows[0]["ZZCostValue"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["HQMFeeValue"].ToString().ToDecimal(0)
                                + "','" + dt.Rows[0]["FP_Type"].ToString().ToDecimal(0)
                                + "','" + dt.Rows[0]["IsSpecialGoods"].ToString().ToDecimal(0)
                                + "','" + EscapeSqlLiteral(dt.Rows[0]["SHRAddress"].ToString())
                                + "','" + dt.Rows[0]["CXPSFee"].ToString().ToDecimal(0)
                                + "')";

                            // The backup row copies the bill's columns from the row read above.
                            // Text columns have their quotes doubled, SendDate is reformatted as
                            // yyyy-MM-dd HH:mm:ss, and numeric columns such as FreightNum, Weight
                            // and CXPSFee go through ToDecimal(0). If no row was found, dt.Rows[0]
                            // throws and the batch rolls back. An insert that affects no rows also
                            // throws.
                            if (Instance.SqlExecute(insertSql, trans) <= 0)
                            {
                                throw new Exception();
                            }

                            // The archive insert has to succeed before this delete runs, so within
                            // the transaction a removed bill always has its copy in
                            // TF_FreightBill_Bak.
                            string deleteSql = " BillId='" + EscapeSqlLiteral(billidArr[i]) + "'";
                            if (!Instance.DeleteByCondition(deleteSql, trans))
                            {
                                throw new Exception();
                            }
                        }

                        // The caller's evenInfo object is reused, and its BillID is overwritten
                        // for each bill, so after the call it holds the last bill number of the
                        // batch.
                        evenInfo.BillID = billidArr[i];   //添加事件记录
                        if (!CommonFunction.Instance.AddFreightEvent(evenInfo, trans))
                        {
                            throw new Exception();
                        }
                        // directs is reused the same way, so one object supplies the row for every
                        // bill, with only BillID changed.
                        directs.BillID = billidArr[i];  //添加横向数据对象
                        if (!CommonFunction.Instance.AddFreightDirect(directs, trans))
                        {
                            throw new Exception();
                        }

                        //结算记录判断是否有效,有效则，失效原记录插入新的修改的记录
                        //PreAllocationDataInfo预结算表
                        PreAllocationDataInfo pre = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlLiteral(billidArr[i]) + "' and IsValid='1'", trans);
                        // Only rows with IsValid='1' are found, so a bill without a valid
                        // pre-settlement record skips both the reversal and the load-fee step.
                        if (pre != null)
                        {
                            // Because of the IsValid='1' guard, a row that is no longer valid when
                            // the update runs affects 0 rows, which throws and rolls back the
                            // whole batch.
                            if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + pre.ID + " and IsValid='1' ", trans) <= 0)
                            {
                                throw new Exception(); //修改失败
                            }
                            // pre.AddTime takes the batch server time so that the copy below
                            // stamps the reversal row with it.
                            pre.AddTime = serverTime;
                            //插入金额相反的预结算纪录
                            PreAllocationDataInfo preNew = new PreAllocationDataInfo();
                            // Identity and routing fields are copied as they are, while each fee
                            // and amount field is negated so the reversal cancels the original.
                            // For example, Carriage 120 becomes -120 and BFValue 3.5 becomes -3.5.
                            preNew.BillID = pre.BillID;
                            preNew.BillPkid = pre.BillPkid;
                            preNew.SendDate = pre.SendDate;
                            preNew.StartStation = pre.StartStation;
                            preNew.EndStation = pre.EndStation;
                            preNew.TakeStation = pre.TakeStation;
                            preNew.CustomID = pre.CustomID;
                            preNew.Carriage = -pre.Carriage;
                            preNew.BalanceCarriage = -pre.BalanceCarriage;
                            preNew.XXFValue = -pre.XXFValue;
                            preNew.TaxValue = -pre.TaxValue;
                            preNew.SFee = -pre.SFee;
                            preNew.EFee = -pre.EFee;
                            preNew.CorpFee = -pre.CorpFee;
                            preNew.LoadFee = -pre.LoadFee;
                            preNew.UnloadFee = -pre.UnloadFee;
                            preNew.ZZCostValue = -pre.ZZCostValue;
                            preNew.HQMFeeValue = -pre.HQMFeeValue;
                            preNew.SHFValue = -pre.SHFValue;
                            preNew.BFValue = -pre.BFValue;
                            preNew.CheckCarriage = -pre.CheckCarriage;
                            preNew.OutSideFee = -pre.OutSideFee;
                            preNew.OutSideFeeZB = -pre.OutSideFeeZB;
                            // FreightType, Payment, SWXXFPay, PreFPType and the station IDs are
                            // classifications rather than amounts, so they are copied unchanged.
                            preNew.FreightType = pre.FreightType;
                            preNew.Payment = pre.Payment;
                            // The reversal row is written as not valid and not allocated, with
                            // both voucher IDs set to 0.
                            preNew.IsValid = "0";
                            preNew.IfAllocation = "0";
                            preNew.YF_VoucherID = preNew.FP_VoucherID = 0;
                            preNew.AddTime = pre.AddTime;
                            preNew.SWXXF = -pre.SWXXF;
                            preNew.SWXXFPay = pre.SWXXFPay;
                            preNew.BackSFee = -pre.BackSFee;
                            preNew.FHPStationID = pre.FHPStationID;
                            preNew.FHPProfit = -pre.FHPProfit;
                            preNew.DHPStationID = pre.DHPStationID;
                            preNew.DHPProfit = -pre.DHPProfit;
                            preNew.ZBXXFValue = -pre.ZBXXFValue;
                            preNew.HYXXFValue = -pre.HYXXFValue;
                            preNew.YKUnloadFee = -pre.YKUnloadFee;
                            preNew.PreFPType = pre.PreFPType;
                            preNew.PSFee = -pre.PSFee;
                            preNew.CXPSFee = -pre.CXPSFee;
                            preNew.CXPSStation = pre.CXPSStation;
                            preNew.TransferFee = -pre.TransferFee;

                            // A settlement date of 1900-01-01 counts as none.
                            string s = pre.S_YSDate.ToString("yyyy-MM-dd");
                            if (!string.IsNullOrEmpty(s) && s != "1900-01-01")
                            {
                                // Only when the original carries a real settlement date do both
                                // records get the ZFDY red-word type and the batch server time as
                                // their settlement date.
                                preNew.RedWordType = pre.RedWordType = "ZFDY";
                                preNew.S_YSDate = serverTime;
                                pre.S_YSDate = serverTime;
                            }
                            // The reversal is inserted after the original has been invalidated,
                            // and an insert failure throws so neither change is kept.
                            if (!PreAllocationData.Instance.Insert(preNew, trans))
                            {
                                throw new Exception();
                            }

                            //修改费用为作废 更新正票卸货费产生的应付返还费 v2.2.4补作废记录
                            if (pre.YKUnloadFee > 0)
                            {
                                // The row is built from the bill's own FLoadFee, FUnloadFee and
                                // FYKUnloadFee columns with a fixed operation label. A deleted
                                // bill uses the values read before its delete. A zero count
                                // aborts the batch.
                                string sqlpay = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'撤销入库后作废',getdate() from TF_Freightbill where billid='" + EscapeSqlLiteral(pre.BillID) + "'";
                                // For voided bills the row still exists, so the SELECT form reads
                                // its current fee columns inside the transaction.
                                if (dt != null)
                                {
                                    sqlpay = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) values('" + EscapeSqlLiteral(pre.BillID) + "',"
                                        + dt.Rows[0]["FLoadFee"].ToString().ToDecimal(0) + "," + dt.Rows[0]["FUnloadFee"].ToString().ToDecimal(0) + ","
                                        + dt.Rows[0]["FYKUnloadFee"].ToString().ToDecimal(0) + ",'撤销入库后作废',getdate())";
                                }
                                // This statement runs through PreAllocationData's instance but on
                                // the same trans as the bill writes.
                                if (PreAllocationData.Instance.SqlExecute(sqlpay, trans) <= 0)
                                {
                                    throw new Exception();
                                }
                            }
                        }
                    }
                }
                // Commit is reached only after every bill has passed every step.
                trans.Commit();
                return 1;
            }
            catch (Exception)
            {
                // Any exception from the loop, including the empty signal exceptions and a missing
                // row, undoes the changes of every bill in the batch.
                trans.Rollback();
                return 0;
            }
            finally
            {
                // trans is disposed on every path out of the try, after either the commit or the
                // rollback.
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Quotes are doubled so that a value stays inside its quoted literal: a'b becomes
            // a''b. Null is returned as null, and when concatenated it adds nothing to the SQL
            // text.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
