/*
 * Reverses freight operations, each inside one database transaction. ZZHKStateUpdateNew and
 * ZZYFStateUpdateNew clear today's HK or YF back-state marks on third-party fee rows. UndoHQStock
 * undoes a warehouse stock entry, and BillSHFPut records SHF put-outs by bill number. Every public
 * method opens a transaction and runs its statements in order, throwing on the first statement
 * whose affected-row count fails its check. The catch then rolls back and reports failure as 0 or
 * false; only when all steps pass does it commit. Values are built into SQL text, with ids going
 * through ToIdList, bill numbers through ToQuotedList and free text through EscapeSqlText first.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

using System.Data.Common;


namespace Zendator.LMS.DALSQL
{
    /// <summary>
	/// FreightBill:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
	{
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将逗号分隔的数字ID列表规范化为SQL IN子句内容
        /// </summary>
        private static string ToIdList(string ids)
        {
            // Each comma-separated piece must parse as a 64-bit integer after trimming or
            // ArgumentException is thrown, so an empty string or a trailing comma fails.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                long value;
                if (!long.TryParse(parts[i].Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
                {
                    throw new ArgumentException("ids");
                }
                // Pieces are rewritten in invariant form, e.g. " 12, 007" becomes "12,7".
                parts[i] = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 将逗号分隔的票号列表转为带引号的SQL IN子句内容
        /// </summary>
        private static string ToQuotedList(string values)
        {
            string[] parts = values.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string item = parts[i].Trim();
                // Strips one pair of surrounding quotes so already-quoted input is not quoted
                // twice; a lone ' is shorter than 2, is kept and becomes ''''. Example: " 'A1'
                // ,B'2" becomes 'A1','B''2'.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2);
                }
                parts[i] = "'" + EscapeSqlText(item) + "'";
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 整车作废将中转的单号状态改为不正常
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="czids"></param>
        /// <returns></returns>
        public int ZZHKStateUpdateNew(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids)
        {
            // All three statements share this transaction; any exception, including
            // ArgumentException from ToIdList, lands in the catch, which rolls back and returns 0.
            DbTransaction trans = CreateTransaction();
            try
            {
                string[] czidlist = czids.Split(',');
                // These arrays are used only for counting: each update must touch exactly as many
                // rows as ids passed, e.g. "5,7" needs 2 rows, while a duplicate such as "5,5"
                // matches one row and so fails.
                string[] idlist = ids.Split(',');

                string sql = "";
                string loginName = "";
                if (eventinfo != null)
                {
                    loginName = eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1);
                }


                if (ids != "")
                {
                    // Style 121 puts yyyy-mm-dd in its first 10 characters, so only rows whose
                    // HKBackTime falls on the server's current date are reset; a row marked on an
                    // earlier day leaves the count short and aborts the whole method.
                    sql = "update TFin_ThirdFeeBack set HKBackState='0',HKBackTime=null,HKBackOper=null where ID in (" + ToIdList(ids) + ") and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (SqlExecute(sql, trans) != idlist.Length)
                    {
                        throw new Exception();
                    }
                }
                if (czids != "")
                {
                    sql = "update TFin_ThirdFeeBack_CZ set HKBackState='0',HKBackTime=null,HKBackOper=null where ID in (" + ToIdList(czids) + ") and convert(varchar(10),HKBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (SqlExecute(sql, trans) != czidlist.Length)
                    {
                        throw new Exception();
                    }
                }

                // Writes one event row per freight bill listed in billpkids, copying its BillID;
                // at least one row must be inserted, and billpkids is not checked for empty, so an
                // empty value throws inside ToIdList.
                sql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                select BillID,getdate(),'" + EscapeSqlText(eventinfo.OperFullName) + "','" + EscapeSqlText(eventinfo.OperStation) + "','" + EscapeSqlText(eventinfo.DirectName) + "','" + EscapeSqlText(eventinfo.Description) + "' from TF_FreightBill where ID in (" + ToIdList(billpkids) + ") ";
                if (SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }


                trans.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return 0;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// 整车作废将中转的单号状态改为不正常
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="czids"></param>
        /// <returns></returns>
        public int ZZYFStateUpdateNew(string ids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation)
        {
            // Same flow as ZZHKStateUpdateNew but clears the YF back-state columns, with the same
            // exact-count and same-day rules.
            DbTransaction trans = CreateTransaction();
            try
            {
                string[] czidlist = czids.Split(',');
                string[] idlist = ids.Split(',');
                string sql = "";
                string loginName = "";

                if (eventinfo != null)
                {
                    loginName = eventinfo.OperFullName.Substring(eventinfo.OperFullName.LastIndexOf("-") + 1);
                }


                if (ids != "")
                {
                    sql = "update TFin_ThirdFeeBack set YFBackState='0',YFBackTime=null,YFBackOper=null where ID in (" + ToIdList(ids) + ") and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (SqlExecute(sql, trans) != idlist.Length)
                    {
                        throw new Exception();
                    }
                }
                if (czids != "")
                {
                    sql = "update TFin_ThirdFeeBack_CZ set YFBackState='0',YFBackTime=null,YFBackOper=null where ID in (" + ToIdList(czids) + ") and convert(varchar(10),YFBackTime,121)=convert(varchar(10),getdate(),121)";
                    if (SqlExecute(sql, trans) != czidlist.Length)
                    {
                        throw new Exception();
                    }
                }

                sql = @"insert into TF_FreightEvent (BillID,OperTime,OperFullName,OperStation,DirectName,Description)
                                select BillID,getdate(),'" + EscapeSqlText(eventinfo.OperFullName) + "','" + EscapeSqlText(eventinfo.OperStation) + "','" + EscapeSqlText(eventinfo.DirectName) + "','" + EscapeSqlText(eventinfo.Description) + "' from TF_FreightBill where ID in (" + ToIdList(billpkids) + ") ";
                if (SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }

                trans.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return 0;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }
        /// <summary>
        /// 库房界面撤销入库的单子
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="state">在郑州分拣:货物没有卸车(点撤销出库按钮),取消发货:货已开单(点取消发货按钮）</param>
        /// <returns>1:表示修改成功；0：表面修改失败</returns>
        public int UndoHQStock(string id, FreightDirectsInfo directinfo, string belongName, string state)
        {
            // Stays 0 unless every step succeeds, so the catch returns 0 after rollback.
            int result = 0;
            DbTransaction trans = CreateTransaction();
            try
            {
                //update FreightBill begin
                string sql = "update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.DY) + "',SignedNum=0,IsHCTH='1' where ID='" + EscapeSqlText(id) + "' and state='" + EscapeSqlText(state) + "'";
                if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                {
                    throw new Exception("");
                }
                //update FreightBill end

                //update StationTruck Begin
                sql = "update tf_stationTruckDetail set ReciveState='C',SignedNum=0 where BillPkid='" + EscapeSqlText(id) + "' and ReciveState in ('Y','T') ";
                // Only detail rows in receive state Y or T move to C, and at least one must exist.
                if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                {
                    throw new Exception("");
                }
                //update StationTruck End

                //delete FreightTransfer Begin
                sql = "delete from tf_freightTransfer where BillPkID='" + EscapeSqlText(id) + "'";
                if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                {
                    throw new Exception("");
                }
                //delete FreightTransfer End

                //delete HQStock Begin                
                if (state == "在郑州分拣")
                {
                    sql = " delete from tf_hqstock where BillPkid='" + EscapeSqlText(id) + "'";//该货物没有卸车                    
                }
                else if (state == "取消发货")
                {
                    sql = " delete from TF_HQStockCancel where BillPkid='" + EscapeSqlText(id) + "'";//该货物已开单
                }
                if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                {
                    throw new Exception("");
                }
                //delete HQStock End

                //insert 运费入库撤销表 
                sql = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'撤销入库后作废',getdate() from TF_Freightbill where ID='" + EscapeSqlText(id) + "'";
                if (PreAllocationData.Instance.SqlExecute(sql, trans) <= 0)
                {
                    throw new Exception();
                }
                //insert Freight Direct Begin
                if (FreightDirects.Instance.Insert(directinfo, trans) == false)
                {
                    throw new Exception();
                }

                //insert Freight Direct End

                trans.Commit();
                result = 1;
                return result;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                return result;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }


        /// <summary>
        /// 根据票号修改转货状态
        /// </summary>
        /// <param name="bills"></param>
        /// <param name="shfinfo"></param>
        /// <param name="evenInfo"></param>
        /// <returns></returns>
        public bool BillSHFPut(string bills, SHFPutOutInfo shfinfo, FreightEventInfo evenInfo)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // The list is built once and reused by both statements, so they target the same
                // bills.
                string billList = ToQuotedList(bills);
                // Must run before the update below: it selects bills still at SHFIsPutOut='0' with
                // a nonzero SHFValue+TFSHF, and the update flips exactly those to '1', after which
                // this select would find none.
                string sql = "insert into TF_SHFPutOut(BillID,PutoutStation,PutoutMan,PutoutDate) select BillID,'"
                    + EscapeSqlText(shfinfo.PutoutStation) + "','" + EscapeSqlText(shfinfo.PutoutMan) + "',getdate() from tf_freightbill where billid in(" + billList + ") and SHFIsPutOut='0' and (SHFValue+TFSHF)!=0";
                if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0) { throw new Exception(); }

                sql = "update tf_freightbill set SHFIsPutOut='1' where BillID in(" + billList + ") and SHFIsPutOut='0' and (SHFValue+TFSHF)!=0";
                if (CommonFunction.Instance.SqlExecute(sql, trans) <= 0) { throw new Exception(); }

                // Event rows are added through CommonFunction with the quoted list and the column
                // name billid, inside the same transaction.
                if (!CommonFunction.Instance.AddFreightEventItems(billList, evenInfo, trans, "billid")) { throw new Exception(); }

                trans.Commit();
                return true;
            }
            catch
            {
                // Any failure, including a list where no bill qualifies, rolls back and returns
                // false.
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
