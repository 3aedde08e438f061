/*
 * Reverses or re-posts freight billing records inside a caller-supplied database transaction, and
 * logs bill events and actions. Revocation undoes a bill's pre-allocation in one of three modes.
 * It either clears the allocation, or writes a negated mirror row plus a re-inserted copy of the
 * original. AddGoodsReturn handles warehouse-entry and return flows by branching on the related
 * bill's property and the payment kind, and AddFreightEventItems and AddFreightDirectItems append
 * one log row per matching bill. Every method catches all exceptions and returns false, so
 * statements already run on the transaction stay pending and the transaction's owner decides
 * whether to roll back.
 */
using System;
using MELNEMEX.Framework.Commons;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {

        /// <summary>
        /// Returns true only when every statement of the chosen mode succeeds. An unknown type, a
        /// zero-row update, a failed insert or any database error ends in false. type is compared
        /// case-insensitively against "thcx", "hqcx" and "jzcx".
        /// </summary>
        public bool Revocation(int BillPkid, string type, DbTransaction tran,string lx=null)
        {
            try
            {
                // Passing any non-null lx switches both the pre-allocation key and the
                // freight-bill key to BillID. For example, BillPkid 42 with lx "x" filters on
                // BillID='42' instead of BillPkid='42'.
                string where = "BillPkid";
                string billField = "ID";
                if (lx != null)
                {
                    where = "BillID";
                    billField = "BillID";
                }
                // The thcx mode resets the allocation on the bill's valid row, then removes 'YFTH'
                // rows of linked bills. 'YFTH' is the RedWordType that AddGoodsReturn's TH branch
                // writes.
                if (type.ToLower() == "thcx")
                {
                    // The update only touches valid rows whose TakeStation is non-empty and that
                    // meet the FP_Date test. If it changes zero rows, the throw below turns the
                    // whole call into false.
                    if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IfAllocation='0',FP_Date=null,TakeStation=null where " +where + "='" + BillPkid + "' and IsValid='1' and (isnull(FP_Date,'')!='' or FP_Date!='1900-01-01') and isnull(TakeStation,'')!=''",tran) > 0)
                    {
                    }
                    else
                    {
                        throw new Exception();
                    }
                    // Finds bills whose BillID equals the RelationBillID of this bill, through the
                    // self-join on TF_FreightBill, and deletes their 'YFTH' pre-allocation rows.
                    // The a.<billField> filter uses ID or BillID to match the key chosen above.
                    string where1 = "delete from TFin_PreAllocationData where billpkid in (\r\n select b.ID from TF_FreightBill a left join TF_FreightBill b on a.RelationBillID=b.BillID where a." + billField + "='" + BillPkid
                        + "') and RedWordType='YFTH'";
                    int er = PreAllocationData.Instance.SqlExecute(where1, tran);
                    // Runs only when the delete removed something. It re-validates exactly one row
                    // of those related bills: the highest ID with carriage >= 0, and only if that
                    // row is currently IsValid=0. For example, with rows 10 (carriage 50) and 12
                    // (carriage 80), both invalid, only row 12 becomes valid. Its row count is not
                    // checked.
                    if (er > 0)
                    {
                        //删除之后计算是否有月结多笔预分配 
                        where1 = "update TFin_PreAllocationData set IsValid=1 where ID in "
                            + "(select max(ID) from TFin_PreAllocationData where billpkid in ( select b.ID from TF_FreightBill a left join TF_FreightBill b on a.RelationBillID=b.BillID where a." + billField + "='" + BillPkid
                            + "') and carriage>=0) and IsValid=0";
                        PreAllocationData.Instance.SqlExecute(where1, tran);
                    }

                }
                else if (type.ToLower() == "hqcx")
                {
                    // The hqcx mode reads the single valid row before invalidating it. The copy
                    // must be taken first, because the update below removes it from the
                    // IsValid='1' filter.
                    PreAllocationDataInfo info = PreAllocationData.Instance.FindSingle(where + "='" + BillPkid + "' and IsValid='1'");
                    // A row that already carries a YF_VoucherID cannot be reversed in this mode.
                    // The throw makes the call return false before anything is written.
                    if (info.YF_VoucherID != 0)
                    {
                        //原返撤销不成功，抛错误
                        throw new Exception();
                    }
                    // Marks the original row invalid. Zero affected rows means there was nothing
                    // valid to reverse, so the call fails.
                    if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where " + where + "=" + BillPkid + " and IsValid='1' ", tran) > 0)
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }
                    // The timestamp comes from the database server inside the same transaction.
                    // This gives every row written below one consistent time taken from the
                    // database clock, not the application clock.
                    DateTime dt = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                    // Builds the negated mirror row. Identity, station, customer and type fields
                    // are copied, while every amount is sign-flipped, so that the original and the
                    // mirror sum to zero. For example, Carriage 120 becomes -120 and SFee 0 stays
                    // 0.
                    PreAllocationDataInfo o = new PreAllocationDataInfo();
                    o.BillID = info.BillID;
                    o.BillPkid = info.BillPkid;
                    o.SendDate = info.SendDate;
                    o.StartStation = info.StartStation;
                    o.EndStation = info.EndStation;
                    o.TakeStation = info.TakeStation;
                    o.CustomID = info.CustomID;
                    o.Carriage = -info.Carriage;
                    o.BalanceCarriage = -info.BalanceCarriage;
                    o.XXFValue = -info.XXFValue;
                    o.TaxValue = -info.TaxValue;
                    o.SFee = -info.SFee;
                    o.EFee = -info.EFee;
                    o.CorpFee = -info.CorpFee;
                    o.LoadFee = -info.LoadFee;
                    o.UnloadFee = -info.UnloadFee;
                    o.SHFValue = -info.SHFValue;
                    o.BFValue = -info.BFValue;
                    o.CheckCarriage = -info.CheckCarriage;
                    o.FreightType = info.FreightType;
                    o.Payment = info.Payment;
                    o.ZZCostValue = -info.ZZCostValue;
                    o.HQMFeeValue = -info.HQMFeeValue;
                    o.SWXXF = -info.SWXXF;
                    o.SWXXFPay = info.SWXXFPay;
                    o.BackSFee = -info.BackSFee;
                    o.FHPStationID = info.FHPStationID;
                    o.FHPProfit = -info.FHPProfit;
                    o.DHPStationID = info.DHPStationID;
                    o.DHPProfit = -info.DHPProfit;
                    o.ZBXXFValue = -info.ZBXXFValue;
                    o.HYXXFValue = -info.HYXXFValue;
                    o.YKUnloadFee = -info.YKUnloadFee;
                    o.PreFPType = info.PreFPType;
                    o.PSFee = -info.PSFee;
                    o.CXPSFee = -info.CXPSFee;
                    o.CXPSStation = info.CXPSStation;
                    o.TransferFee = -info.TransferFee;
                    // The mirror is written as unallocated, invalid and tagged "HQCX", with both
                    // voucher IDs cleared and FP_Date set to 1900-01-01. A 1900-01-01 date is the
                    // marker this code treats as an unset date.
                    o.IfAllocation = "0";
                    o.IsValid = "0";
                    o.RedWordType = "HQCX";
                    o.FP_VoucherID = o.YF_VoucherID = 0;
                    o.FP_Date = "1900-01-01".ToDateTime();
                    // The start date is copied as the current server time only when the original
                    // had a real date. A 1900-01-01 original leaves the mirror's S_YSDate at the
                    // new object's default. The end date below follows the same rule.
                    var s_YSDate = info.S_YSDate.ToString("yyyy-MM-dd");
                    if (!string.IsNullOrEmpty(s_YSDate) && s_YSDate != "1900-01-01")
                    {
                        o.S_YSDate = dt;
                    }
                    var e_YSDate = info.E_YSDate.ToString("yyyy-MM-dd");
                    if (!string.IsNullOrEmpty(e_YSDate) && e_YSDate != "1900-01-01")
                    {
                        o.E_YSDate = dt;
                    }
                    // An insert that reports failure aborts the mode, leaving the invalidation
                    // above pending on the transaction.
                    if (PreAllocationData.Instance.Insert(o, tran))
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }

                    // The original object is changed in memory and inserted again as a further
                    // row. It keeps its positive amounts and IsValid value, but its vouchers are
                    // cleared and FP_Date, E_YSDate and S_YSDate are all reset to 1900-01-01.
                    info.RedWordType = "HQCX";
                    info.FP_VoucherID = info.YF_VoucherID = 0;
                    info.FP_Date = info.E_YSDate = info.S_YSDate = "1900-01-01".ToDateTime();
                    //原记录也复制一份
                    if (PreAllocationData.Instance.Insert(info, tran))
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }



                }
                else if (type.ToLower() == "jzcx")
                {
                    PreAllocationDataInfo info = PreAllocationData.Instance.FindSingle(where + "='" + BillPkid + "' and IsValid='1'");
                    if (info.YF_VoucherID != 0)
                    {
                        //原返撤销不成功，抛错误
                        throw new Exception();
                    }
                    if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where " + where + "=" + BillPkid + " and IsValid='1' ", tran) > 0)
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }
                    // One server timestamp is shared by the mirror and the copy, so their dates
                    // match exactly.
                    DateTime dt = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                    // As in hqcx, every amount is negated and descriptive fields are copied, so
                    // the mirror cancels the original when the two are summed.
                    PreAllocationDataInfo o = new PreAllocationDataInfo();
                    o.BillID = info.BillID;
                    o.BillPkid = info.BillPkid;
                    o.SendDate = info.SendDate;
                    o.StartStation = info.StartStation;
                    o.EndStation = info.EndStation;
                    o.TakeStation = info.TakeStation;
                    o.CustomID = info.CustomID;
                    o.Carriage = -info.Carriage;
                    o.BalanceCarriage = -info.BalanceCarriage;
                    o.XXFValue = -info.XXFValue;
                    o.TaxValue = -info.TaxValue;
                    o.SFee = -info.SFee;
                    o.EFee = -info.EFee;
                    o.CorpFee = -info.CorpFee;
                    o.LoadFee = -info.LoadFee;
                    o.UnloadFee = -info.UnloadFee;
                    o.SHFValue = -info.SHFValue;
                    o.BFValue = -info.BFValue;
                    o.CheckCarriage = -info.CheckCarriage;
                    o.FreightType = info.FreightType;
                    o.Payment = info.Payment;
                    o.ZZCostValue = -info.ZZCostValue;
                    o.HQMFeeValue = -info.HQMFeeValue;
                    o.SWXXF = -info.SWXXF;
                    o.SWXXFPay = info.SWXXFPay;
                    o.BackSFee = -info.BackSFee;
                    o.FHPStationID = info.FHPStationID;
                    o.FHPProfit = -info.FHPProfit;
                    o.DHPStationID = info.DHPStationID;
                    o.DHPProfit = -info.DHPProfit;
                    o.ZBXXFValue = -info.ZBXXFValue;
                    o.HYXXFValue = -info.HYXXFValue;
                    o.YKUnloadFee = -info.YKUnloadFee;
                    o.PreFPType = info.PreFPType;
                    o.PSFee = -info.PSFee;
                    o.CXPSFee = -info.CXPSFee;
                    o.CXPSStation = info.CXPSStation;
                    o.TransferFee = -info.TransferFee;
                    // Unlike hqcx, the mirror keeps the original's IfAllocation. FP_Date and both
                    // YS dates are set to now unconditionally, without checking for 1900-01-01.
                    o.IfAllocation = info.IfAllocation;
                    o.IsValid = "0";
                    o.RedWordType = "JZCX";
                    o.FP_VoucherID = o.YF_VoucherID = 0;
                    o.FP_Date = dt;
                    o.S_YSDate = dt;
                    o.E_YSDate = dt;
                    if (PreAllocationData.Instance.Insert(o, tran))
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }

                    // The re-inserted copy clears FP_Date to 1900-01-01, stamps both YS dates with
                    // now, empties TakeStation and resets IfAllocation to "0". This leaves it as
                    // an unallocated entry awaiting a new allocation.
                    info.RedWordType = "JZCX";
                    info.FP_VoucherID = info.YF_VoucherID = 0;
                    info.FP_Date = "1900-01-01".ToDateTime();
                    info.E_YSDate = info.S_YSDate = dt;
                    info.TakeStation = "";
                    info.IfAllocation = "0";
                    //原记录也复制一份
                    if (PreAllocationData.Instance.Insert(info, tran))
                    {

                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    // Any type other than the three modes fails without touching the database.
                    throw new Exception();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }



                
        /// <summary>
        /// 增加单据执行过程记录
        /// </summary>
        /// <param name="BillIDS">单据IDS</param>
        /// <param name="info">轨迹表对象</param>
        /// <param name="tran">事务</param>
        /// <param name="type">类型为空则为id</param>
        /// <returns>true，false</returns>
        public bool AddFreightEventItems(string BillIDS, FreightEventInfo info, DbTransaction tran, string type = null)
        {
            // BillIDS is placed verbatim inside in(...), so it must be a comma-separated list of
            // values that fit the chosen column, for example "12,15" for ID. Only the four info
            // text fields go through EscapeSqlText.
            try
            {
                // A null type matches TF_FreightBill.ID, and any non-null type matches BillID.
                string field = "ID";
                if (type != null)
                {
                    field = "BillID";
                }
                string sql;
                // The INSERT ... SELECT writes one event row per matching freight bill, with
                // columns assigned by position: BillID, server time, then the four info fields.
                // Column order in TF_FreightEvent must match this list.
                sql = "insert into TF_FreightEvent select BillID,getdate(),'"
                    + EscapeSqlText(info.OperFullName) + "','"
                    + EscapeSqlText(info.OperStation) + "','"
                    + EscapeSqlText(info.DirectName) + "','"
                    + EscapeSqlText(info.Description) + "' from TF_FreightBill where " + field + " in(" + BillIDS + ")";                    
                int res = FreightEvent.Instance.SqlExecute(sql, tran);
                // If no bill in BillIDS exists, zero rows are inserted and the method returns
                // false, as it does on any SQL error.
                if (res > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 增加单据处理记录
        /// </summary>
        /// <param name="BillIDS">单据IDS</param>
        /// <param name="info">轨迹表对象</param>
        /// <param name="tran">事务</param>
        /// <param name="type">空为id，其他为BillID</param>
        /// <returns>true，false</returns>
        public bool AddFreightDirectItems(string BillIDS, FreightDirectsInfo info, DbTransaction tran, string type = null)
        {
            // Same shape as AddFreightEventItems, but it also writes OperType and IfPublic, and
            // targets TF_FreightDirects through FreightDirects.
            try
            {
                // A null type selects ID, and any other value, even an empty string, selects
                // BillID.
                string field = "ID";
                if (type != null)
                {
                    field = "BillID";
                }
                string sql;
                // Inserts one directs row per matching bill, with columns by position. BillIDS is
                // concatenated unescaped into in(...), just as in the event method.
                sql = "insert into TF_FreightDirects select BillID,getdate(),'"
                    + EscapeSqlText(info.OperFullName) + "','"
                    + EscapeSqlText(info.OperStation) + "','"
                    + EscapeSqlText(info.DirectName) + "','"
                    + EscapeSqlText(info.Description) + "','"
                    + EscapeSqlText(info.OperType) + "','"
                    + EscapeSqlText(info.IfPublic) + "' from TF_FreightBill where " + field + " in(" + BillIDS + ")";                    
                int res = FreightDirects.Instance.SqlExecute(sql, tran);
                // Zero inserted rows, meaning no matching bill, gives false.
                if (res > 0)
                {
                    return true;
                }
                else
                {
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 更新货物登记表
        /// </summary>
        /// <param name="BillPkid">单据ID</param>
        /// <param name="type">类型为BillPKid/BillID</param>
        /// <param name="rkORth">入库/退货</param>       
        public bool AddGoodsReturn(string BillPkid, string payment, DbTransaction tran, string type, string rkORth)
        {
            // Despite its name, BillPkid is a string and may hold either key. A non-null type
            // switches TF_PreAllocationData filtering to BillID, and where1 makes the matching
            // TF_FreightBill lookups use BillID instead of id. rkORth "RK" runs the entry flow and
            // "TH" the return flow. Any other value writes nothing and returns true.
            try
            {
                string where = "BillPkid";
                if (type != null)
                {
                    where = "BillID";
                }
                string where1 = "id";
                if (where == "BillID")
                {
                    where1 = "BillID";
                }


                //入库退货			
                if (rkORth == "RK")
                {
                    //删除货物登记的记录
                    if (EditPreCommisionData(BillPkid, "delete", 0, where, "", tran) == false)
                    {
                        // The goods-registration delete must succeed, otherwise the whole call
                        // returns false.
                        throw new Exception();
                    }
                    //删除预分配记录
                    if (EditPreCommisionDataFin(BillPkid, "delete", "0", "0", where, "YFRK", tran) == false)
                    {
                        // The pre-allocation delete for "YFRK" must also succeed before the
                        // freight bill is examined.
                        throw new Exception();
                    }
                    // Loads the related bill, the one whose billid is this bill's RelationBillID.
                    // dt.Rows[0] requires such a bill to exist. With no related bill, indexing
                    // throws and the method returns false.
                    DataTable dt = FreightBill.Instance.SqlTable("select BillProperty,billid,ID from TF_FreightBill where billid=(select RelationBillID from TF_FreightBill where " + where1 + "='" + EscapeSqlText(BillPkid) + "')", tran);
                    FreightBillInfo info = FreightBill.Instance.FindSingle(where1 + "='" + EscapeSqlText(BillPkid) + "'", tran);
                    // When the related bill's BillProperty is "6", the valid pre-allocation is
                    // marked allocated. Its allocation date is set to now and TakeStation to
                    // EndStation, and only rows with no real FP_Date are touched. A zero-row
                    // result is accepted here.
                    if (dt.Rows[0]["BillProperty"].ToString() == "6")
                    {
                        if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IfAllocation='1',FP_Date=getdate(),TakeStation=EndStation where " + where + "='" + EscapeSqlText(BillPkid) + "' and IsValid='1' and (isnull(FP_Date,'')='' or FP_Date='1900-01-01')", tran) > 0)
                        {

                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // For the three payment kinds "发付", "月结" and "储值", this bill's own
                        // BillProperty decides the action. Values "3" and "5" need no change. Any
                        // other value marks allocation and then runs the deduct-fee step.
                        if (payment == "发付" || payment == "月结" || payment == "储值")
                        {
                            if (info.BillProperty == "3" || info.BillProperty == "5")
                            {

                            }
                            else
                            {
                                // This allocation update tolerates zero affected rows, for example
                                // when FP_Date is already a real date.
                                if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IfAllocation='1',FP_Date=getdate(),TakeStation=EndStation where " + where + "='" + EscapeSqlText(BillPkid) + "' and IsValid='1' and (isnull(FP_Date,'')='' or FP_Date='1900-01-01')", tran) > 0)
                                {
                                }
                                else
                                {
                                }

                                //提扣款
                                if (!FreightTakeBalance.Instance.DoWithDeductFeeRecord(info.ID + "", "th", tran))
                                {
                                    throw new Exception("");
                                }
                            }
                        }
                        else//提付才有回销回单付，代扣不用调用回销
                        {

                            // Other payment kinds work on the bill's single valid pre-allocation
                            // row, read inside the transaction.
                            PreAllocationDataInfo info1 = PreAllocationData.Instance.FindSingle(where + "='" + EscapeSqlText(BillPkid) + "' and IsValid='1'", tran);

                            // For "提付", the valid row is invalidated and stamped with FCInHQDate,
                            // then cancelled by a negated "YFRK" mirror row.
                            if (payment == "提付")
                            {
                                if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0',FCInHQDate=getdate() where ID=" + info1.ID + " and IsValid='1' ", tran) > 0)
                                {

                                }
                                else
                                {
                                    throw new Exception();
                                }

                                // Besides the fee fields used in Revocation, this mirror also
                                // negates OutSideFee and OutSideFeeZB. For example, OutSideFee 30
                                // becomes -30.
                                PreAllocationDataInfo o = new PreAllocationDataInfo();
                                o.BillID = info1.BillID;
                                o.BillPkid = info1.BillPkid;
                                o.SendDate = info1.SendDate;
                                o.StartStation = info1.StartStation;
                                o.EndStation = info1.EndStation;
                                o.TakeStation = info1.TakeStation;
                                o.CustomID = info1.CustomID;
                                o.Carriage = -info1.Carriage;
                                o.BalanceCarriage = -info1.BalanceCarriage;
                                o.XXFValue = -info1.XXFValue;
                                o.TaxValue = -info1.TaxValue;
                                o.SFee = -info1.SFee;
                                o.EFee = -info1.EFee;
                                o.CorpFee = -info1.CorpFee;
                                o.LoadFee = -info1.LoadFee;
                                o.UnloadFee = -info1.UnloadFee;
                                o.ZZCostValue = -info1.ZZCostValue;
                                o.HQMFeeValue = -info1.HQMFeeValue;
                                o.SHFValue = -info1.SHFValue;
                                o.BackSFee = -info1.BackSFee;
                                o.SWXXF = -info1.SWXXF;
                                o.SWXXFPay = info1.SWXXFPay;
                                o.FHPStationID = info1.FHPStationID;
                                o.FHPProfit = -info1.FHPProfit;
                                o.DHPStationID = info1.DHPStationID;
                                o.DHPProfit = -info1.DHPProfit;
                                o.ZBXXFValue = -info1.ZBXXFValue;
                                o.HYXXFValue = -info1.HYXXFValue;
                                o.YKUnloadFee = -info1.YKUnloadFee;
                                o.PreFPType = info1.PreFPType;
                                o.PSFee = -info1.PSFee;
                                o.CXPSFee = -info1.CXPSFee;
                                o.CXPSStation = info1.CXPSStation;
                                o.TransferFee = -info1.TransferFee;
                                o.BFValue = -info1.BFValue;
                                o.CheckCarriage = -info1.CheckCarriage;
                                o.OutSideFee = -info1.OutSideFee;
                                o.OutSideFeeZB = -info1.OutSideFeeZB;
                                o.FreightType = info1.FreightType;
                                o.Payment = info1.Payment;
                                o.IfAllocation = "0";
                                o.IsValid = "0";
                                o.RedWordType = "YFRK";
                                o.FP_VoucherID = o.YF_VoucherID = 0;
                                // Server time replaces each YS date only when the original had a
                                // real date, not 1900-01-01. FP_Date below is copied unchanged
                                // from the original.
                                DateTime dt1 = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                                var S_YSDate = info1.S_YSDate.ToString("yyyy-MM-dd");
                                if (!string.IsNullOrEmpty(S_YSDate) && S_YSDate != "1900-01-01")
                                {
                                    o.S_YSDate = dt1;
                                    info1.S_YSDate = dt1;
                                }
                                var E_YSDate = info1.E_YSDate.ToString("yyyy-MM-dd");
                                if (!string.IsNullOrEmpty(E_YSDate) && E_YSDate != "1900-01-01")
                                {
                                    o.E_YSDate = dt1;
                                    info1.E_YSDate = dt1;
                                }

                                o.FP_Date = info1.FP_Date;
                                if (PreAllocationData.Instance.Insert(o, tran))
                                {
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            }
                            else
                            {
                                // Every payment kind other than "提付" keeps the row valid and only
                                // stamps FCInHQDate. The update must affect a row, or the call
                                // fails.
                                if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set FCInHQDate=getdate() where ID=" + info1.ID + " and IsValid='1' ", tran) > 0)
                                {

                                }
                                else
                                {
                                    throw new Exception();
                                }
                                // Copies the bill's FLoadFee, FUnloadFee and FYKUnloadFee from
                                // TF_Freightbill into a PZ_PayLoadFee row tagged '原返入库'. At least
                                // one row must be inserted.
                                string sql = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'原返入库',getdate() from TF_Freightbill where billid='" + info1.BillID + "'";
                                if (PreAllocationData.Instance.SqlExecute(sql, tran) > 0)
                                {
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            }
                        }
                    }
                }
                else if (rkORth == "TH")
                {
                    // The TH flow skips the RK deletes but uses the same related-bill lookup. It
                    // needs the related bill to exist for dt.Rows[0] to work.
                    DataTable dt = FreightBill.Instance.SqlTable("select BillProperty,billid from TF_FreightBill where billid=(select RelationBillID from TF_FreightBill where " + where1 + "='" + EscapeSqlText(BillPkid) + "')", tran);
                    FreightBillInfo info = FreightBill.Instance.FindSingle(where1 + "='" + EscapeSqlText(BillPkid) + "'", tran);
                    if (dt.Rows[0]["BillProperty"].ToString() == "6")
                    {
                        // As in RK, a related BillProperty of "6" marks the valid row allocated
                        // with the current time. A zero-row update is accepted.
                        if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IfAllocation='1',FP_Date=getdate(),TakeStation=EndStation where " + where + "='" + EscapeSqlText(BillPkid) + "' and IsValid='1' and (isnull(FP_Date,'')='' or FP_Date='1900-01-01')", tran) > 0)
                        {

                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // Only "回单付" and "代扣" produce a reversal. All other payment kinds leave
                        // the data unchanged and still return true.
                        if (payment == "回单付" || payment == "代扣")
                        {
                            //生成反向记录
                            PreAllocationDataInfo info1 = PreAllocationData.Instance.FindSingle(where + "='" + EscapeSqlText(BillPkid) + "' and IsValid='1'", tran);
                            // Invalidates the valid row by its ID. Unlike the RK path, no
                            // FCInHQDate is stamped.
                            if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + info1.ID + " and IsValid='1' ", tran) > 0)
                            {

                            }
                            else
                            {
                                throw new Exception();
                            }

                            // Builds the negated "YFTH" mirror with the same field set as the RK
                            // mirror. These are the rows Revocation's thcx mode later deletes for
                            // related bills.
                            PreAllocationDataInfo o = new PreAllocationDataInfo();
                            o.BillID = info1.BillID;
                            o.BillPkid = info1.BillPkid;
                            o.SendDate = info1.SendDate;
                            o.StartStation = info1.StartStation;
                            o.EndStation = info1.EndStation;
                            o.TakeStation = info1.TakeStation;
                            o.CustomID = info1.CustomID;
                            o.Carriage = -info1.Carriage;
                            o.BalanceCarriage = -info1.BalanceCarriage;
                            o.XXFValue = -info1.XXFValue;
                            o.TaxValue = -info1.TaxValue;
                            o.SFee = -info1.SFee;
                            o.EFee = -info1.EFee;
                            o.CorpFee = -info1.CorpFee;
                            o.LoadFee = -info1.LoadFee;
                            o.UnloadFee = -info1.UnloadFee;
                            o.ZZCostValue = -info1.ZZCostValue;
                            o.HQMFeeValue = -info1.HQMFeeValue;
                            o.SHFValue = -info1.SHFValue;
                            o.BackSFee = -info1.BackSFee;
                            o.SWXXF = -info1.SWXXF;
                            o.SWXXFPay = info1.SWXXFPay;
                            o.FHPStationID = info1.FHPStationID;
                            o.FHPProfit = -info1.FHPProfit;
                            o.DHPStationID = info1.DHPStationID;
                            o.DHPProfit = -info1.DHPProfit;
                            o.ZBXXFValue = -info1.ZBXXFValue;
                            o.HYXXFValue = -info1.HYXXFValue;
                            o.YKUnloadFee = -info1.YKUnloadFee;
                            o.PreFPType = info1.PreFPType;
                            o.PSFee = -info1.PSFee;
                            o.CXPSFee = -info1.CXPSFee;
                            o.CXPSStation = info1.CXPSStation;
                            o.TransferFee = -info1.TransferFee;
                            o.BFValue = -info1.BFValue;
                            o.CheckCarriage = -info1.CheckCarriage;
                            o.OutSideFee = -info1.OutSideFee;
                            o.OutSideFeeZB = -info1.OutSideFeeZB;
                            o.FreightType = info1.FreightType;
                            o.Payment = info1.Payment;
                            o.IfAllocation = "0";
                            o.IsValid = "0";
                            o.RedWordType = "YFTH";
                            o.FP_VoucherID = o.YF_VoucherID = 0;
                            // YS dates move to server time only when the original had a real date,
                            // under the same 1900-01-01 rule as above.
                            DateTime dt2 = Convert.ToDateTime(SqlTable("select getdate()", tran).Rows[0][0]);
                            var S_yDate = info1.S_YSDate.ToString("yyyy-MM-dd");
                            if (!string.IsNullOrEmpty(S_yDate) && S_yDate != "1900-01-01")
                            {
                                o.S_YSDate = dt2;
                                info1.S_YSDate = dt2;
                            }
                            var E_YSDate = info1.E_YSDate.ToString("yyyy-MM-dd");
                            if (!string.IsNullOrEmpty(E_YSDate) && E_YSDate != "1900-01-01")
                            {
                                o.E_YSDate = dt2;
                                info1.E_YSDate = dt2;
                            }
                            // An already-allocated original ("1") gives the mirror an allocation
                            // date of now. Otherwise the original's FP_Date, possibly 1900-01-01,
                            // is carried over.
                            if (info1.IfAllocation == "1")
                            {
                                o.FP_Date = dt2;
                            }
                            else
                            {
                                o.FP_Date = info1.FP_Date;
                            }

                            // A failed mirror insert aborts the call, leaving the invalidation
                            // pending on the transaction.
                            if (PreAllocationData.Instance.Insert(o, tran))
                            {
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                    }

                }
                // Reached after either branch completes, or when rkORth is neither "RK" nor "TH".
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
