/*
 * Voids or deletes one freight bill and unwinds its linked records in a single database
 * transaction. BillDelete branches on type: "0" copies the bill row into TF_FreightBill_Bak and
 * may delete it, "1" marks it voided, and "9" voids a bill in a given receiving state and removes
 * its stock rows. A nested branch on billproperty picks how a related main bill, back-ticket
 * balances and supplier settlement records are reversed, mostly by inserting negated copies and
 * invalidating or deleting the originals. Afterwards events and directions are logged, a valid
 * pre-allocation record is reversed and pre-commission data is removed, then the transaction
 * commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Data.Common;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Dal;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// FreightBillDal
    /// </summary>
    public partial class FreightBill :BaseDALSQL<FreightBillInfo>, Zendator.LMS.IDAL.IFreightBill
    {      
  /// <summary>
  /// Returns 1 after commit and 0 after rollback, so callers learn of a failure only through the
  /// return value, not through an exception. billid names the bill being voided, evenInfoOld.BillID
  /// names the related bill whose relation, state and events are adjusted, and BID is matched
  /// against billpkid in TF_ThirdFreightInfo. The type and billproperty strings select the branch.
  /// A combination that matches no branch still runs the shared event, pre-allocation and
  /// pre-commission steps near the end.
  /// </summary>
  public int BillDelete(string billid, FreightEventInfo evenInfo, FreightDirectsInfo directs, string BID ,string type, FreightEventInfo evenInfoOld, FreightDirectsInfo directsOld,string billproperty,MemberPointListInfo point)
        {
            // Every write that must succeed or fail together is given this transaction. Nothing is
            // persisted until the Commit near the end, and the finally block disposes the
            // transaction on every exit from the try.
            DbTransaction tran = CreateTransaction();
            try
            {
                // Server time is read once, outside the transaction, and reused as TransferDate,
                // JSDate, SHFJSTime, GSJSTime and the pre-allocation timestamps. All reversal rows
                // written by one call therefore carry the same moment, taken from the database
                // clock rather than the application host.
                DateTime datetime=Instance.SqlTable("select getdate()",null).Rows[0][0].ToString().ToDateTime();

                // Finds the bill whose relationbillid points at billid. It is read with no
                // transaction and before any change is made. Only the type "1" branch for
                // billproperty "1" or "6" dereferences it, and that branch relies on such a row
                // existing. Any exception raised there ends in rollback and a 0 result.
                FreightBillInfo zzinfo = FindSingle("relationbillid='" + SqlLiteral(billid) + "'", null);
                // One string is reused for every statement. Each statement assigns it right before
                // it is executed.
                string sql = "";
                // Type "0" writes a full copy of the bill into TF_FreightBill_Bak before any
                // deletion below runs.
                if (type == "0")
                {
                    // The bill is read inside the transaction, and the code assumes at least one
                    // row comes back. An empty result makes Rows[0] throw, which rolls back and
                    // returns 0. If there are duplicates, only the first row is archived.
                    DataTable dt = SqlTable("select * from TF_FreightBill where BillID='" + SqlLiteral(billid) + "'",tran);
                    // The column list and the value list must keep the same order and count, so
                    // adding a column means editing both. Text values pass through SqlLiteral:
                    // quotes are doubled and a DBNull becomes an empty literal. SendDate is
                    // reformatted as yyyy-MM-dd HH:mm:ss. FreightNum, Weight, Bulk, TFSHF, XXFZB,
                    // ZZCostValue, HQMFeeValue, FP_Type, IsSpecialGoods and CXPSFee go through
                    // ToDecimal(0) instead of SqlLiteral.
                    sql = "insert into TF_FreightBill_Bak(BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,[Weight],[Bulk],GoodsType,Memo,[State],PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BalanceCarriage,Payment,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxRate,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState,PutCommsionType,WhiteAuditState,FinanceMemo,FreightType,CarriageTotal,IsBTWF,BackState,SignedNum,BalanceDate,BalancePerson,RawSHFValue,Reviewed,MemberComCancel,IsHCTH,CheckCarriage,TelInMemo,TFSHF,XXFZB,ZZCostValue,HQMFeeValue,FP_Type,IsSpecialGoods,SHRAddress,CXPSFee) values('"
                        + SqlLiteral(dt.Rows[0]["BillID"]) + "','" + SqlLiteral(dt.Rows[0]["BillCode"]) + "','" + SqlLiteral(dt.Rows[0]["ExtBillID"]) + "','" + dt.Rows[0]["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlLiteral(dt.Rows[0]["StartStation"]) + "','" + SqlLiteral(dt.Rows[0]["EndStation"]) + "','" + SqlLiteral(dt.Rows[0]["SubCity"])
                        + "','" + SqlLiteral(dt.Rows[0]["TransType"]) + "','" + SqlLiteral(dt.Rows[0]["SCardNum"]) + "','" + SqlLiteral(dt.Rows[0]["ISBackTicket"]) + "','" + SqlLiteral(dt.Rows[0]["ISWaitInform"]) + "','" + SqlLiteral(dt.Rows[0]["SName"])
                        + "','" + SqlLiteral(dt.Rows[0]["SPhone"]) + "','" + SqlLiteral(dt.Rows[0]["EName"]) + "','" + SqlLiteral(dt.Rows[0]["EPhone"]) + "','" + SqlLiteral(dt.Rows[0]["FreightName"]) + "','" + SqlLiteral(dt.Rows[0]["Pack"])
                        + "','" + dt.Rows[0]["FreightNum"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["Weight"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["Bulk"].ToString().ToDecimal(0) + "','" + SqlLiteral(dt.Rows[0]["GoodsType"]) + "','" + SqlLiteral(dt.Rows[0]["Memo"])
                        + "','" + SqlLiteral(dt.Rows[0]["State"]) + "','" + SqlLiteral(dt.Rows[0]["PrintTimes"]) + "','" + SqlLiteral(dt.Rows[0]["BillType"]) + "','" + SqlLiteral(dt.Rows[0]["RelationBillID"]) + "','" + SqlLiteral(dt.Rows[0]["BillProperty"])
                        + "','" + SqlLiteral(dt.Rows[0]["Carriage"]) + "','" + SqlLiteral(dt.Rows[0]["BalanceCarriage"]) + "','" + SqlLiteral(dt.Rows[0]["Payment"]) + "','" + SqlLiteral(dt.Rows[0]["SHFValue"]) + "','" + SqlLiteral(dt.Rows[0]["SHFPay"])
                        + "','" + SqlLiteral(dt.Rows[0]["DeliverType"]) + "','" + SqlLiteral(dt.Rows[0]["FreightValue"]) + "','" + SqlLiteral(dt.Rows[0]["BFRate"]) + "','" + SqlLiteral(dt.Rows[0]["BFValue"]) + "','" + SqlLiteral(dt.Rows[0]["Commision"])
                        + "','" + SqlLiteral(dt.Rows[0]["XXFValue"]) + "','" + SqlLiteral(dt.Rows[0]["XXFIsPutout"]) + "','" + SqlLiteral(dt.Rows[0]["TaxType"]) + "','" + SqlLiteral(dt.Rows[0]["TaxRate"]) + "','" + SqlLiteral(dt.Rows[0]["TaxValue"])
                        + "','" + SqlLiteral(dt.Rows[0]["FillName"]) + "','" + SqlLiteral(dt.Rows[0]["FillDate"]) + "','" + SqlLiteral(dt.Rows[0]["PrivateCode"]) + "','" + SqlLiteral(dt.Rows[0]["FillCorp"]) + "','" + SqlLiteral(dt.Rows[0]["FillDept"])
                        + "','" + SqlLiteral(dt.Rows[0]["FillStation"]) + "','" + SqlLiteral(dt.Rows[0]["SmsInform"]) + "','" + SqlLiteral(dt.Rows[0]["TelInform"]) + "','" + SqlLiteral(dt.Rows[0]["CommisionFreezeState"]) + "','" + SqlLiteral(dt.Rows[0]["LostState"])
                        + "','" + SqlLiteral(dt.Rows[0]["PutCommsionType"]) + "','" + SqlLiteral(dt.Rows[0]["WhiteAuditState"]) + "','" + SqlLiteral(dt.Rows[0]["FinanceMemo"]) + "','" + SqlLiteral(dt.Rows[0]["FreightType"]) + "','" + SqlLiteral(dt.Rows[0]["CarriageTotal"])
                        + "','" + SqlLiteral(dt.Rows[0]["IsBTWF"]) + "','" + SqlLiteral(dt.Rows[0]["BackState"]) + "','" + SqlLiteral(dt.Rows[0]["SignedNum"]) + "','" + SqlLiteral(dt.Rows[0]["BalanceDate"]) + "','" + SqlLiteral(dt.Rows[0]["BalancePerson"])
                        + "','" + SqlLiteral(dt.Rows[0]["RawSHFValue"]) + "','" + SqlLiteral(dt.Rows[0]["Reviewed"]) + "','" + SqlLiteral(dt.Rows[0]["MemberComCancel"]) + "','" + SqlLiteral(dt.Rows[0]["IsHCTH"]) + "','" + SqlLiteral(dt.Rows[0]["CheckCarriage"])
                        + "','" + SqlLiteral(dt.Rows[0]["TelInMemo"]) + "','" + dt.Rows[0]["TFSHF"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["XXFZB"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["ZZCostValue"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["HQMFeeValue"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["FP_Type"].ToString().ToDecimal(0) + "','" + dt.Rows[0]["IsSpecialGoods"].ToString().ToDecimal(0) + "','" + SqlLiteral(dt.Rows[0]["SHRAddress"])
                        + "','" + dt.Rows[0]["CXPSFee"].ToString().ToDecimal(0) + "')";
                    // A non-positive row count from the archive insert aborts before anything is
                    // deleted. The bill row is therefore not removed by this branch unless its
                    // backup row was written.
                    if (Instance.SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception();
                    }
                    // billproperty "0" deletes the bill row. "1" leaves it in place after
                    // archiving, and "2" also clears back-ticket balances and the main bill's
                    // relation. Any other value writes only the archive row.
                    if (billproperty == "0")//普通单据
                    {
                        // DeleteByCondition takes only the WHERE fragment, without the keyword.
                        // The same fragment form is reused in the billproperty "2" branch below.
                        sql = " BillId='" + SqlLiteral(billid) + "'";
                        if (!Instance.DeleteByCondition(sql, tran))
                        {
                            throw new Exception();
                        }
                    }
                    else if (billproperty == "1")//中转单
                    {
                    }
                    else if (billproperty == "2")//回执单
                    {
                        // Back-ticket balance rows are found through a subquery on tf_freightbill,
                        // so they must be deleted while the bill row still exists. If the two
                        // steps were swapped, the subquery would find no id and the balance rows
                        // would remain.
                        sql = "delete  TF_BackTicketBalance   where Billpkid in( select id from tf_freightbill where   BillID='" + SqlLiteral(billid) + "')";
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                        // A false result from this delete aborts the whole call, and the balance
                        // deletion just done is rolled back with it.
                        sql = " BillId='" + SqlLiteral(billid) + "'";
                        if (!Instance.DeleteByCondition(sql, tran))
                        {
                            throw new Exception();
                        }

                        //将主单关系改为空
                        sql = "update tf_freightbill set  RelationBillID='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "'";
                        // The related main bill, identified by evenInfoOld.BillID rather than
                        // billid, has its RelationBillID emptied so it no longer refers to the
                        // deleted back-ticket bill.
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                    }
                }
                    
                else if (type == "1")
                {
                    // For type "1" the bill is voided rather than removed: its state changes from
                    // DY to ZF. The billproperty groups differ in which linked records are unwound
                    // around that change.
                    if (billproperty == "0" || billproperty == "3" || billproperty == "4" || billproperty == "5")
                    {
                        if (billproperty == "0")
                        {
                            // The State guard in the WHERE clause limits the change to a bill
                            // still in the DY state. FreightState.GetDescription converts the enum
                            // member into the text stored in the state column, so the same
                            // conversion is used on both sides of every state comparison in this
                            // method.
                            sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where BillId='" + SqlLiteral(billid) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "'";
                        }
                        else
                        {
                            // billproperty "3", "4" and "5" also blank ExtBillID in the same
                            // statement, under the same DY guard.
                            sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "',ExtBillID='' where BillId='" + SqlLiteral(billid) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "'";
                        }
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                    }
                    else if (billproperty == "1" || billproperty == "6")
                    {
                        // billproperty "1" and "6" void the bill the same way, then unwind the
                        // earlier bill found through zzinfo. The extra work below depends on where
                        // that earlier bill ends up and whether it has allocation rows.
                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where BillId='" + SqlLiteral(billid) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "'";
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                        CityListInfo cinfo = CityList.Instance.FindSingle("StationID='" + SqlLiteral(zzinfo.EndStation) + "'", null);
                        // The outside-settlement path runs only when three things hold: the
                        // earlier bill has a non-empty SubCity, that SubCity differs from its end
                        // station's name, and the station has IsOutSide "1". Example: station name
                        // A, SubCity B and IsOutSide "1" enter the path. SubCity "" or SubCity A
                        // take the else branch, which only resets the main bill. If the city
                        // lookup yields null while SubCity is non-empty, this line throws and the
                        // call rolls back.
                        if ((zzinfo.SubCity != "") && (cinfo.StationName != zzinfo.SubCity) && (cinfo.IsOutSide =="1"))
                        {
                         //查询是否结算
                            if (Instance.SqlTable("select * from TFin_ThirdAllocation where MpkID in(" + zzinfo.ID + ")", tran).Rows.Count > 0)
                            {
                                // This is the branch taken when TFin_ThirdAllocation already holds
                                // rows for the earlier bill, and it reverses records in
                                // ThirdFeeBack. When there are no such rows, the else branch
                                // further down uses ThirdFeeBackNew instead. Here the main bill's
                                // state changes only when the earlier bill is in YF.
                                if (zzinfo.State == FreightState.GetDescription(FreightState.States.YF))
                                {
                                    // RawState "已提" together with Payment "提付" moves the main bill
                                    // to YT and settles its take balance. Every other combination
                                    // moves the main bill to ZDDZ instead.
                                    if (zzinfo.RawState == "已提" && zzinfo.Payment == "提付")
                                    {
                                        // Both the BillID of evenInfoOld and the YF state must
                                        // match, so a main bill that has already left YF is not
                                        // touched. BackState 2 and an emptied relationbillid are
                                        // set in the same statement.
                                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.YT) + "',BackState=2 ,relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "' and state='" + FreightState.GetDescription(FreightState.States.YF) + "'";
                                        if (!Instance.Update(CommandType.Text, sql, tran))
                                        {
                                            throw new Exception();
                                        }
                                        // Marks the take-balance row as taken and settled in one
                                        // step. The WHERE clause matches only a row that is still
                                        // unsettled (CommisionState 0 and HKJZState not '1'). If
                                        // zero rows are updated, the call throws and rolls back.
                                        sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlLiteral(evenInfo.OperStation) + "',hkjzstate=1,CommisionHXDate=getdate(),CommisionState=1 where  BillPkid ='" + zzinfo.ID + "' and CommisionState=0  and  isnull(HKJZState,'0')!='1' ";
                                        if (!(StationTruckDetail.Instance.SqlExecute(sql, tran) > 0))
                                        {
                                            throw new Exception("");
                                        }
                                        // Stamps JSDate on valid IsYD '1' allocations whose JSDate
                                        // is null or 1900-01-01. The row count of this statement
                                        // decides nothing, so zero matches do not abort.
                                        sql = "update TFin_ThirdAllocation set JSDate=getdate() where IsValid=1 and MpkID in(" + zzinfo.ID + ") and convert(varchar(10),ISNULL(JSDate,'1900-01-01'),121)='1900-01-01' and IsYD='1' and IsValid='1'";
                                        if (!(StationTruckDetail.Instance.SqlExecute(sql, tran) > 0))
                                        {

                                        }
                                        // Records FP_Date for the earlier bill against the
                                        // operator's station. A false result aborts.
                                        if (!CommonFunction.Instance.EditField(zzinfo.ID.ToString(), CommonFunction.Field.FP_Date, evenInfo.OperStation, tran))
                                        {
                                            throw new Exception("");
                                        }

                                    }
                                    else
                                    {
                                        // Any other raw-state and payment combination moves the
                                        // main bill from YF to ZDDZ, with BackState 2 and no
                                        // relation.
                                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "',BackState=2 ,relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "' and state='" + FreightState.GetDescription(FreightState.States.YF) + "'";
                                        if (!Instance.Update(CommandType.Text, sql, tran))
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                                //删除供应商实物分配
                                ThirdFreightInfoInfo thirdInfo = ThirdFreightInfo.Instance.FindSingle("billpkid='" + SqlLiteral(BID) + "' and isvalid='1'", tran);
                                //插入新的分拆的供应商信息 
                                thirdInfo.ZZCarriage = -thirdInfo.ZZCarriage;//转一代
                                // Together with the line above, this turns the supplier freight
                                // row for BID into its negation before insertion. Example:
                                // ZZCarriage 80 and ZZDeliver 15 become -80 and -15, so the
                                // original and the inserted row sum to 0. The lookup assumes a
                                // valid row exists.
                                thirdInfo.ZZDeliver = -thirdInfo.ZZDeliver;//转一提货费
                                thirdInfo.ZZCommision = -thirdInfo.ZZCommision;
                                thirdInfo.BillTransferFee = -thirdInfo.BillTransferFee;
                                thirdInfo.BillFFLSHFValue = -thirdInfo.BillFFLSHFValue;
                                thirdInfo.IsValid = "0";//表示作废
                                // The negated copy is inserted as a new row flagged invalid. The
                                // original stays in place and is invalidated by the next
                                // statement.
                                if (!(ThirdFreightInfo.Instance.Insert(thirdInfo, tran)))
                                {
                                    throw new Exception();
                                }
                                sql = "update TF_ThirdFreightInfo set isvalid='0' where billpkid='" + SqlLiteral(BID) + "' and isvalid='1'";
                                // Exactly one valid TF_ThirdFreightInfo row for BID must be
                                // invalidated. Zero rows, or more than one, aborts the call.
                                if (!(SqlExecute(sql, tran) == 1))
                                {
                                    throw new Exception();
                                }
                                // Reads one valid IsYD=0 allocation of the earlier bill. Its
                                // amounts drive the reversing allocation built below.
                                sql = "select top 1 ID,MpkID,ThirdBillCode,TransferDate,TransferCost,TransferMoney,TakeMoney,TransferSHF,JSDate,ThirdName FROM  TFin_ThirdAllocation where MpkID='" + zzinfo.ID + "' and isvalid=1 and IsYD=0";
                                DataTable dtAllocation = new DataTable();
                                dtAllocation = SqlTable(sql,tran);
                                ThirdAllocationInfo allocationInfo = new ThirdAllocationInfo();
                                // Declared here so the insurance reversed from the allocation can
                                // be reused later as the Zzshf of the cancelling fee-back row. It
                                // stays 0 unless RawState is "已中转" and a valid IsYD=1 allocation
                                // exists.
                                decimal oldTransferSHF = 0M;
                                // When no such allocation exists, everything to the end of this
                                // block is skipped, including the fee-back reversals. The call
                                // then goes straight on to the shared steps.
                                if (dtAllocation.Rows.Count > 0)
                                {
                                    // The reversing allocation is stored as invalid and IsYD 0.
                                    // Its amounts are negated, and both of its dates are set to
                                    // the server time.
                                    allocationInfo.IsValid = 0;//无效
                                    allocationInfo.IsYD = 0;//表示预估
                                    allocationInfo.MpkID = dtAllocation.Rows[0]["MpkID"].ToString().ToInt32(0);
                                    allocationInfo.ThirdBillCode = dtAllocation.Rows[0]["ThirdBillCode"].ToString();
                                    // Example: TransferCost 200, TransferMoney 500 and TakeMoney
                                    // 300 from the original row become -200, -500 and -300 on the
                                    // reversing row.
                                    allocationInfo.TransferCost = 0 - dtAllocation.Rows[0]["TransferCost"].ToString().ToDecimal(0);
                                    allocationInfo.TransferDate = datetime;
                                    allocationInfo.TransferMoney = 0 - dtAllocation.Rows[0]["TransferMoney"].ToString().ToDecimal(0);
                                    allocationInfo.JSDate = datetime;
                                    allocationInfo.TakeMoney = 0 - dtAllocation.Rows[0]["TakeMoney"].ToString().ToDecimal(0);
                                    allocationInfo.ThirdName = dtAllocation.Rows[0]["ThirdName"].ToString();
                                    allocationInfo.TransferSHF = 0;
                                    // TransferSHF stays 0 unless the earlier bill's RawState is
                                    // "已中转". In that case the IsYD 1 allocation's insurance is
                                    // negated (for example 12 becomes -12), and the original 12 is
                                    // kept in oldTransferSHF.
                                    if (zzinfo.RawState == "已中转")//保险费 因为中转单没有根据原单退   所以这里不管中转单
                                    {
                                        ThirdAllocationInfo oldAllocationInfo = ThirdAllocation.Instance.FindSingle(" MpkID='" + zzinfo.ID + "' and IsValid=1 and IsYD=1", tran);
                                        if (oldAllocationInfo != null)
                                        {
                                            allocationInfo.TransferSHF = 0 - oldAllocationInfo.TransferSHF;
                                            oldTransferSHF = oldAllocationInfo.TransferSHF;
                                        }
                                    }
                                    if (!(ThirdAllocation.Instance.Insert(allocationInfo, tran)))
                                    {
                                        throw new Exception("");
                                    }
                                    // Every valid IsYD 0 allocation of the earlier bill is then
                                    // flagged invalid. The row just inserted is already invalid,
                                    // so only the originals match. At least one row must change or
                                    // the call aborts.
                                    sql = "update TFin_ThirdAllocation set IsValid=0 where MpkID='" + zzinfo.ID + "' and IsValid=1 and IsYD=0";
                                    if (!(Instance.SqlExecute(sql, tran) > 0))
                                    {
                                        throw new Exception();
                                    }

                                    //返款
                                    ThirdFeeBackInfo oldInfo = ThirdFeeBack.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='0'", tran);
                                    // The IsYD '0' fee-back record of the earlier bill is copied
                                    // field by field into a correction row labelled "原返". The
                                    // lookup assumes the record exists; otherwise reading
                                    // oldInfo.ID throws and the call rolls back.
                                    ThirdFeeBack_CZInfo czInfo = new ThirdFeeBack_CZInfo();
                                    czInfo.OldID = oldInfo.ID;
                                    czInfo.BillPkid = oldInfo.BillPkid;
                                    czInfo.EndStation = oldInfo.EndStation;
                                    czInfo.Payment = oldInfo.Payment;

                                    czInfo.AllCarriage = oldInfo.AllCarriage;
                                    czInfo.ZZCarriage = oldInfo.ZZCarriage;
                                    czInfo.Zzgsmc = oldInfo.Zzgsmc;
                                    czInfo.Zzgsdh = oldInfo.Zzgsdh;
                                    czInfo.Zzgsph = oldInfo.Zzgsph;
                                    czInfo.ZZDate = oldInfo.ZZDate;
                                    czInfo.DZMoney = oldInfo.DZMoney;
                                    czInfo.DSMoney = oldInfo.DSMoney;
                                    czInfo.Zzshf = oldInfo.Zzshf;
                                    czInfo.Tfbf = oldInfo.Tfbf;
                                    czInfo.YFBackState = oldInfo.YFBackState;
                                    czInfo.YFBackOper = oldInfo.YFBackOper;
                                    czInfo.YFBackTime = oldInfo.YFBackTime;
                                    czInfo.DSCommision = oldInfo.DSCommision;
                                    czInfo.HKBackOper = oldInfo.HKBackOper;
                                    czInfo.HKBackState = oldInfo.HKBackState;
                                    czInfo.HKBackTime = oldInfo.HKBackTime;
                                    czInfo.IsYD = oldInfo.IsYD;
                                    czInfo.CZType = "原返";
                                    czInfo.GSJSState = oldInfo.GSJSState;
                                    czInfo.GSJSTime = oldInfo.GSJSTime;
                                    if (!(ThirdFeeBack_CZ.Instance.Insert(czInfo, tran)))
                                    {
                                        throw new Exception();
                                    }
                                    //新增原返空账  撤销原返空账
                                    ThirdFeeBack_CZInfo czInfo2 = new ThirdFeeBack_CZInfo();
                                    // A second correction row, labelled "撤销原返", carries the
                                    // amounts that cancel the original fee-back. Its company
                                    // fields are replaced by the fixed text "原返作废空账" and two
                                    // blanks.
                                    czInfo2.OldID = oldInfo.ID;
                                    czInfo2.BillPkid = oldInfo.BillPkid;
                                    czInfo2.EndStation = oldInfo.EndStation;
                                    czInfo2.Payment = oldInfo.Payment;

                                    czInfo2.AllCarriage = oldInfo.AllCarriage;
                                    czInfo2.ZZCarriage = oldInfo.ZZCarriage;
                                    czInfo2.Zzgsmc = "原返作废空账";
                                    czInfo2.Zzgsdh = "";
                                    czInfo2.Zzgsph = "";
                                    czInfo2.ZZDate = oldInfo.ZZDate;

                                    // When the earlier bill's RawState is "已提", the "冲原单"
                                    // correction with the highest ID is read and used to net the
                                    // collected amount. It is assumed to exist.
                                    if (zzinfo.RawState == "已提")
                                    {
                                        ThirdFeeBack_CZInfo czoldInfo = ThirdFeeBack_CZ.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='0' and CZType='冲原单' ", "order by ID desc", tran);
                                        if (zzinfo.Payment != "提付")
                                        {
                                            // When Payment is not "提付", DSMoney is the original
                                            // DZMoney plus the correction's DZMoney, and DZMoney
                                            // becomes 0. Example: 120 + (-20) = 100.
                                            czInfo2.DSMoney = (oldInfo.DZMoney + czoldInfo.DZMoney);
                                            czInfo2.DZMoney = 0;
                                        }
                                        else
                                        {
                                            // When Payment is "提付", DSMoney is the original
                                            // DZMoney minus the correction's DSMoney, and DZMoney
                                            // becomes 0. Example: 120 - 30 = 90.
                                            czInfo2.DSMoney = 0 - czoldInfo.DSMoney + oldInfo.DZMoney;
                                            czInfo2.DZMoney = 0;
                                        }
                                    }
                                    else
                                    {
                                        // When RawState is not "已提", the original DZMoney moves to
                                        // DSMoney unchanged and DZMoney is zeroed.
                                        czInfo2.DSMoney = oldInfo.DZMoney;
                                        czInfo2.DZMoney = 0;
                                    }
                                    // For "已中转", Zzshf is the negated allocation insurance (for
                                    // example -12), or 0 if no IsYD 1 allocation was found.
                                    // Otherwise the original Zzshf is copied. Both cases stamp
                                    // SHFJSTime with the server time.
                                    if (zzinfo.RawState == "已中转")//保险费双向
                                    {
                                        czInfo2.Zzshf = 0 - oldTransferSHF;
                                        czInfo2.SHFJSTime = datetime;
                                    }
                                    else
                                    {
                                        czInfo2.Zzshf = oldInfo.Zzshf;
                                        czInfo2.SHFJSTime = datetime;
                                    }
                                    czInfo2.Tfbf = oldInfo.Tfbf;
                                    // The cancelling row is written with both back states "0" and
                                    // GSJSState "1", settled at the server time.
                                    czInfo2.HKBackState = czInfo2.YFBackState = "0";
                                    czInfo2.DSCommision = oldInfo.DSCommision;
                                    czInfo2.IsYD = oldInfo.IsYD;
                                    czInfo2.CZType = "撤销原返";
                                    czInfo2.GSJSState = "1";
                                    czInfo2.GSJSTime = datetime;
                                    if (!(ThirdFeeBack_CZ.Instance.Insert(czInfo2, tran)))
                                    {
                                        throw new Exception();
                                    }
                                    // The original fee-back row is deleted only after both
                                    // correction rows are stored.
                                    ThirdFeeBack.Instance.Delete(oldInfo.ID, tran);

                                    // For "已中转", the IsYD '1' fee-back row is also copied into a
                                    // correction labelled "取消中转" and then deleted. oldInfo is
                                    // reassigned to that row, so the earlier IsYD '0' values are
                                    // no longer reachable after this line.
                                    if (zzinfo.RawState == "已中转")//中转费删除
                                    {
                                        oldInfo = ThirdFeeBack.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='1'", tran);
                                        ThirdFeeBack_CZInfo czInfo3 = new ThirdFeeBack_CZInfo();
                                        czInfo3.OldID = oldInfo.ID;
                                        czInfo3.BillPkid = oldInfo.BillPkid;
                                        czInfo3.EndStation = oldInfo.EndStation;
                                        czInfo3.Payment = oldInfo.Payment;

                                        czInfo3.AllCarriage = oldInfo.AllCarriage;
                                        czInfo3.ZZCarriage = oldInfo.ZZCarriage;
                                        czInfo3.Zzgsmc = oldInfo.Zzgsmc;
                                        czInfo3.Zzgsdh = oldInfo.Zzgsdh;
                                        czInfo3.Zzgsph = oldInfo.Zzgsph;
                                        czInfo3.ZZDate = oldInfo.ZZDate;
                                        czInfo3.DZMoney = oldInfo.DZMoney;
                                        czInfo3.DSMoney = oldInfo.DSMoney;
                                        czInfo3.Zzshf = oldInfo.Zzshf;
                                        czInfo3.Tfbf = oldInfo.Tfbf;
                                        czInfo3.YFBackState = oldInfo.YFBackState;
                                        czInfo3.YFBackOper = oldInfo.YFBackOper;
                                        czInfo3.YFBackTime = oldInfo.YFBackTime;
                                        czInfo3.DSCommision = oldInfo.DSCommision;
                                        czInfo3.HKBackOper = oldInfo.HKBackOper;
                                        czInfo3.HKBackState = oldInfo.HKBackState;
                                        czInfo3.HKBackTime = oldInfo.HKBackTime;
                                        czInfo3.IsYD = oldInfo.IsYD;
                                        czInfo3.CZType = "取消中转";
                                        czInfo3.GSJSState = oldInfo.GSJSState;
                                        czInfo3.GSJSTime = oldInfo.GSJSTime;
                                        if (!(ThirdFeeBack_CZ.Instance.Insert(czInfo3, tran)))
                                        {
                                            throw new Exception();
                                        }
                                        ThirdFeeBack.Instance.Delete(oldInfo.ID, tran);
                                    }
                                    if (zzinfo.RawState == "已中转")//中转费供应商单据也退
                                    {
                                        // "已中转" also invalidates every valid supplier freight row
                                        // keyed by the earlier bill's ID, and the valid IsYD 1
                                        // allocation. Each statement must change at least one row
                                        // or the call aborts.
                                        sql = "update TF_ThirdFreightInfo set IsValid='0' where BillPkid=" + zzinfo.ID + " and IsValid='1'";
                                        if (!(ThirdFeeBack.Instance.SqlExecute(sql, tran) > 0))
                                        {
                                            throw new Exception();
                                        }
                                        sql = "update TFin_ThirdAllocation set IsValid=0 where MpkID='" + zzinfo.ID + "' and IsValid=1 and IsYD=1";
                                        if (!(Instance.SqlExecute(sql, tran) > 0))
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This is the branch taken when there are no allocation rows, and
                                // it works on the ThirdFeeBackNew tables. If the earlier bill is
                                // in YF, the main bill is reset as in the branch above. If the
                                // earlier bill is in YT, the main bill is only unlinked.
                                if (zzinfo.State == FreightState.GetDescription(FreightState.States.YF))
                                {
                                    if (zzinfo.RawState == "已提" && zzinfo.Payment == "提付")
                                    {
                                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.YT) + "',BackState=2 ,relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "' and state='" + FreightState.GetDescription(FreightState.States.YF) + "'";
                                        if (!Instance.Update(CommandType.Text, sql, tran))
                                        {
                                            throw new Exception();
                                        }
                                        // When the earlier bill carries no commission, the take
                                        // balance is also marked settled. Example: Commision 0
                                        // appends HKJZState, CommisionState and CommisionHXDate.
                                        // Commision 15 sets only TakeDate and TakeStation.
                                        string lastsql = zzinfo.Commision == 0 ? ",HKJZState=1,CommisionState=1,CommisionHXDate=getdate()" : "";
                                        // Only a take-balance row with no TakeDate yet matches. If
                                        // the row was already taken, zero rows update and the call
                                        // aborts.
                                        sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlLiteral(evenInfo.OperStation) + "'" + lastsql+ " where  BillPkid ='" + zzinfo.ID + "' and TakeDate is null";
                                        if (!(StationTruckDetail.Instance.SqlExecute(sql, tran) > 0))
                                        {
                                            throw new Exception("");
                                        }
                                        // Records FP_Date for the earlier bill, as in the
                                        // allocation branch. A false result aborts.
                                        if (!CommonFunction.Instance.EditField(zzinfo.ID.ToString(), CommonFunction.Field.FP_Date, evenInfo.OperStation, tran))
                                        {
                                            throw new Exception("");
                                        }

                                    }
                                    else
                                    {
                                        // Other raw-state and payment combinations move the main
                                        // bill from YF to ZDDZ, with BackState 2 and no relation.
                                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "',BackState=2 ,relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "' and state='" + FreightState.GetDescription(FreightState.States.YF) + "'";
                                        if (!Instance.Update(CommandType.Text, sql, tran))
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                                else
                                {
                                    if (zzinfo.State == FreightState.GetDescription(FreightState.States.YT))
                                    {
                                        // In YT the state is kept and only the relation is
                                        // cleared. The result of this update does not stop the
                                        // call.
                                        sql = "update tf_freightbill set relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "' and state='" + FreightState.GetDescription(FreightState.States.YT) + "'";
                                        if (!Instance.Update(CommandType.Text, sql, tran))
                                        {
                                        }
                                    }
                                }
                                // The same negation and invalidation of the BID supplier freight
                                // row as in the allocation branch. Example: BillTransferFee 40
                                // becomes -40 in the inserted invalid copy.
                                ThirdFreightInfoInfo thirdInfo = ThirdFreightInfo.Instance.FindSingle("billpkid='" + SqlLiteral(BID) + "' and isvalid='1'", tran);
                                thirdInfo.ZZCarriage = -thirdInfo.ZZCarriage;//转一代
                                thirdInfo.ZZDeliver = -thirdInfo.ZZDeliver;//转一提货费
                                thirdInfo.ZZCommision = -thirdInfo.ZZCommision;
                                thirdInfo.BillTransferFee = -thirdInfo.BillTransferFee;
                                thirdInfo.BillFFLSHFValue = -thirdInfo.BillFFLSHFValue;
                                thirdInfo.IsValid = "0";//表示作废

                                if (!(ThirdFreightInfo.Instance.Insert(thirdInfo, tran)))
                                {
                                    throw new Exception();
                                }

                                sql = "update TF_ThirdFreightInfo set isvalid='0' where billpkid='" + SqlLiteral(BID) + "' and isvalid='1'";
                                // Exactly one valid row for BID must be invalidated, or the call
                                // aborts.
                                if (!(SqlExecute(sql, tran) == 1))
                                {
                                    throw new Exception();
                                }

                                //中转保险费
                                decimal oldTransferSHF = 0M;
                                // For "已中转", the insurance to reverse comes from the
                                // BillFFLSHFValue of a valid supplier freight row keyed by the
                                // earlier bill's ID, not from an allocation. Otherwise it stays 0.
                                if (zzinfo.RawState == "已中转")//保险费 因为中转单没有根据原单退   所以这里不管中转单
                                {
                                    ThirdFreightInfoInfo oldAllocationInfo = ThirdFreightInfo.Instance.FindSingle(" billpkid='" + zzinfo.ID + "' and IsValid=1 ", tran);
                                    if (oldAllocationInfo != null)
                                    {
                                        oldTransferSHF = oldAllocationInfo.BillFFLSHFValue;
                                    }
                                }


                                // For "已提" with a positive commission, the commission is written
                                // onto the IsYD '1' fee-back row whose DSCommision is still 0 and
                                // whose HKBackState is not '1'. Example: Commision 8 changes
                                // DSCommision from 0 to 8. No matching row aborts the call.
                                if (zzinfo.RawState == "已提" && zzinfo.Commision>0)
                                {
                                    sql = "update TFin_ThirdFeeBackNew set DSCommision=" + zzinfo.Commision + " where BillPkid=" + zzinfo.ID + " and DSCommision=0 and IsYD='1' and isnull(HKBackState,'0')='0'";
                                    if (!(ThirdFeeBackNew.Instance.SqlExecute(sql, tran) > 0))
                                    {
                                        throw new Exception();
                                    }
                                }
                                //返款
                                ThirdFeeBackNewInfo oldInfoNew = ThirdFeeBackNew.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='0'", tran);
                                // The IsYD '0' fee-back record is copied into a "原返" correction,
                                // mirroring the ThirdFeeBack branch. The lookup assumes the record
                                // exists.
                                ThirdFeeBackNew_CZInfo czInfoNew = new ThirdFeeBackNew_CZInfo();
                                czInfoNew.OldID = oldInfoNew.ID;
                                czInfoNew.BillPkid = oldInfoNew.BillPkid;
                                czInfoNew.EndStation = oldInfoNew.EndStation;
                                czInfoNew.Payment = oldInfoNew.Payment;

                                czInfoNew.AllCarriage = oldInfoNew.AllCarriage;
                                czInfoNew.ZZCarriage = oldInfoNew.ZZCarriage;
                                czInfoNew.Zzgsmc = oldInfoNew.Zzgsmc;
                                czInfoNew.Zzgsdh = oldInfoNew.Zzgsdh;
                                czInfoNew.Zzgsph = oldInfoNew.Zzgsph;
                                czInfoNew.ZZDate = oldInfoNew.ZZDate;
                                czInfoNew.DZMoney = oldInfoNew.DZMoney;
                                czInfoNew.DSMoney = oldInfoNew.DSMoney;
                                czInfoNew.Zzshf = oldInfoNew.Zzshf;
                                czInfoNew.Tfbf = oldInfoNew.Tfbf;
                                czInfoNew.YFBackState = oldInfoNew.YFBackState;
                                czInfoNew.YFBackOper = oldInfoNew.YFBackOper;
                                czInfoNew.YFBackTime = oldInfoNew.YFBackTime;
                                czInfoNew.DSCommision = oldInfoNew.DSCommision;
                                czInfoNew.HKBackOper = oldInfoNew.HKBackOper;
                                czInfoNew.HKBackState = oldInfoNew.HKBackState;
                                czInfoNew.HKBackTime = oldInfoNew.HKBackTime;
                                czInfoNew.IsYD = oldInfoNew.IsYD;
                                czInfoNew.CZType = "原返";
                                czInfoNew.GSJSState = oldInfoNew.GSJSState;
                                czInfoNew.GSJSTime = oldInfoNew.GSJSTime;
                                if (!(ThirdFeeBackNew_CZ.Instance.Insert(czInfoNew, tran)))
                                {
                                    throw new Exception();
                                }
                                //新增原返空账  撤销原返空账
                                ThirdFeeBackNew_CZInfo czInfoNew2 = new ThirdFeeBackNew_CZInfo();
                                // The cancelling "撤销原返" row follows the ThirdFeeBack branch, but
                                // it also negates ZZCarriage and sets Tfbf according to the raw
                                // state and payment.
                                czInfoNew2.OldID = oldInfoNew.ID;
                                czInfoNew2.BillPkid = oldInfoNew.BillPkid;
                                czInfoNew2.EndStation = oldInfoNew.EndStation;
                                czInfoNew2.Payment = oldInfoNew.Payment;

                                czInfoNew2.AllCarriage = oldInfoNew.AllCarriage;
                                czInfoNew2.ZZCarriage = oldInfoNew.ZZCarriage;
                                czInfoNew2.Zzgsmc = "原返作废空账";
                                czInfoNew2.Zzgsdh = "";
                                czInfoNew2.Zzgsph = "";
                                czInfoNew2.ZZDate = oldInfoNew.ZZDate;
                                if (zzinfo.RawState == "已提")
                                {
                                    // Reads the "冲原单" correction with the highest ID from the
                                    // ThirdFeeBackNew correction table. It is assumed to exist
                                    // when RawState is "已提".
                                    ThirdFeeBackNew_CZInfo czoldInfo = ThirdFeeBackNew_CZ.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='0' and CZType='冲原单' ", "order by ID desc", tran);
                                    if (zzinfo.Payment != "提付")
                                    {
                                        // When Payment is not "提付", DSMoney is the original
                                        // DZMoney plus the correction's DZMoney. Example: 120 +
                                        // (-20) = 100.
                                        czInfoNew2.DSMoney = (oldInfoNew.DZMoney + czoldInfo.DZMoney);
                                        czInfoNew2.DZMoney = 0;
                                    }
                                    else
                                    {
                                        // When Payment is "提付", DSMoney is the original DZMoney
                                        // minus the correction's DSMoney. Example: 120 - 30 = 90.
                                        czInfoNew2.DSMoney = 0 - czoldInfo.DSMoney + oldInfoNew.DZMoney;
                                        czInfoNew2.DZMoney = 0;
                                    }
                                    // ZZCarriage cancels both the original and the correction.
                                    // Example: original 40 and correction 10 give -(10 + 40) =
                                    // -50.
                                    czInfoNew2.ZZCarriage = 0 - (czoldInfo.ZZCarriage + oldInfoNew.ZZCarriage);
                                    // Tfbf returns the bill's BFValue only when Payment is "提付".
                                    // Otherwise it is 0.
                                    czInfoNew2.Tfbf = (zzinfo.Payment == "提付") ? zzinfo.BFValue : 0M;//保险费回退
                                }
                                else
                                {
                                    // When RawState is not "已提", the original DZMoney becomes
                                    // DSMoney, ZZCarriage is the negated original (for example 40
                                    // becomes -40) and Tfbf is 0.
                                    czInfoNew2.DSMoney = oldInfoNew.DZMoney;
                                    czInfoNew2.DZMoney = 0;
                                    czInfoNew2.ZZCarriage = 0 - oldInfoNew.ZZCarriage;
                                    czInfoNew2.Tfbf = 0M;//保险费回退
                                }
                                // Same insurance rule as the allocation branch, except that
                                // oldTransferSHF here comes from the supplier freight row.
                                if (zzinfo.RawState == "已中转")//保险费双向
                                {
                                    czInfoNew2.Zzshf = 0 - oldTransferSHF;
                                    czInfoNew2.SHFJSTime = datetime;
                                }
                                else
                                {
                                    czInfoNew2.Zzshf = oldInfoNew.Zzshf;
                                    czInfoNew2.SHFJSTime = datetime;
                                }
                                // Both back states are reset to "0", and GSJSState "1" marks the
                                // cancelling row as settled at the server time.
                                czInfoNew2.HKBackState = czInfoNew2.YFBackState = "0";
                                czInfoNew2.DSCommision = oldInfoNew.DSCommision;
                                czInfoNew2.IsYD = oldInfoNew.IsYD;
                                czInfoNew2.CZType = "撤销原返";
                                czInfoNew2.GSJSState = "1";
                                czInfoNew2.GSJSTime = datetime;
                                if (!(ThirdFeeBackNew_CZ.Instance.Insert(czInfoNew2, tran)))
                                {
                                    throw new Exception();
                                }
                                // The original fee-back row is deleted only after both correction
                                // rows are stored.
                                ThirdFeeBackNew.Instance.Delete(oldInfoNew.ID, tran);
                                // For "已中转", the IsYD '1' fee-back row is archived as "取消中转" and
                                // deleted. oldInfoNew is reassigned to that row.
                                if (zzinfo.RawState == "已中转")//中转费删除
                                {
                                    oldInfoNew = ThirdFeeBackNew.Instance.FindSingle("BillPkid=" + zzinfo.ID + " and IsYD='1'", tran);
                                    ThirdFeeBackNew_CZInfo czInfo3 = new ThirdFeeBackNew_CZInfo();
                                    czInfo3.OldID = oldInfoNew.ID;
                                    czInfo3.BillPkid = oldInfoNew.BillPkid;
                                    czInfo3.EndStation = oldInfoNew.EndStation;
                                    czInfo3.Payment = oldInfoNew.Payment;

                                    czInfo3.AllCarriage = oldInfoNew.AllCarriage;
                                    czInfo3.ZZCarriage = oldInfoNew.ZZCarriage;
                                    czInfo3.Zzgsmc = oldInfoNew.Zzgsmc;
                                    czInfo3.Zzgsdh = oldInfoNew.Zzgsdh;
                                    czInfo3.Zzgsph = oldInfoNew.Zzgsph;
                                    czInfo3.ZZDate = oldInfoNew.ZZDate;
                                    czInfo3.DZMoney = oldInfoNew.DZMoney;
                                    czInfo3.DSMoney = oldInfoNew.DSMoney;
                                    czInfo3.Zzshf = oldInfoNew.Zzshf;
                                    czInfo3.Tfbf = oldInfoNew.Tfbf;
                                    czInfo3.YFBackState = oldInfoNew.YFBackState;
                                    czInfo3.YFBackOper = oldInfoNew.YFBackOper;
                                    czInfo3.YFBackTime = oldInfoNew.YFBackTime;
                                    czInfo3.DSCommision = oldInfoNew.DSCommision;
                                    czInfo3.HKBackOper = oldInfoNew.HKBackOper;
                                    czInfo3.HKBackState = oldInfoNew.HKBackState;
                                    czInfo3.HKBackTime = oldInfoNew.HKBackTime;
                                    czInfo3.IsYD = oldInfoNew.IsYD;
                                    czInfo3.CZType = "取消中转";
                                    czInfo3.GSJSState = oldInfoNew.GSJSState;
                                    czInfo3.GSJSTime = oldInfoNew.GSJSTime;
                                    if (!(ThirdFeeBackNew_CZ.Instance.Insert(czInfo3, tran)))
                                    {
                                        throw new Exception();
                                    }
                                    ThirdFeeBackNew.Instance.Delete(oldInfoNew.ID, tran);
                                }
                                // For "已中转", every valid supplier freight row keyed by the earlier
                                // bill's ID is invalidated, and at least one must change. There is
                                // no allocation update here because this branch is reached only
                                // when TFin_ThirdAllocation has no rows for the bill.
                                if (zzinfo.RawState == "已中转")//中转费供应商单据也退
                                {
                                    sql = "update TF_ThirdFreightInfo set IsValid='0' where BillPkid=" + zzinfo.ID + " and IsValid='1'";
                                    if (!(ThirdFeeBackNew.Instance.SqlExecute(sql, tran) > 0))
                                    {
                                        throw new Exception();
                                    }
                                }

                            }
                        }
                        else
                        {
                            // When the earlier bill is not an outside settlement, the main bill is
                            // set to ZDDZ with BackState 2 and no relation. There is no state
                            // guard, so whatever state it held is overwritten.
                            sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "',BackState=2 ,relationbillid='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "'";
                            if (!Instance.Update(CommandType.Text, sql, tran))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    else if (billproperty == "2")//回执单
                    {
                        // Back-ticket balances are deleted before the bill is voided, found
                        // through the bill's id. with(nolock) reads the bill row without taking
                        // shared locks.
                        sql = "delete  TF_BackTicketBalance   where Billpkid in( select id from tf_freightbill with(nolock) where   BillID='" + SqlLiteral(billid) + "')";
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                        // Voids the back-ticket bill only if it is still in DY, and clears its own
                        // RelationBillID in the same statement.
                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "',RelationBillID='' where BillId='" + SqlLiteral(billid) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "'";
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                        //将主单关系改为空
                        sql = "update tf_freightbill set RelationBillID='' where BillID='" + SqlLiteral(evenInfoOld.BillID) + "'";
                        // The main bill named by evenInfoOld.BillID is unlinked, with no state
                        // guard.
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                    }
                }
                else if (type == "9")
                {
                    //收货
                    if (billproperty == "0")
                    {
                        // Type "9" with billproperty "0" voids the bill only when its State equals
                        // the literal receiving state written in this query.
                        sql = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.ZF) + "' where BillId='" + SqlLiteral(billid) + "' and State='在郑州分拣'";
                        if (!Instance.Update(CommandType.Text, sql, tran))
                        {
                            throw new Exception();
                        }
                        sql = "delete from tf_hqstock where billpkid in (select ID from tf_freightbill where BillId='" + SqlLiteral(billid) + "')";
                        // At least one stock row must be deleted, so a bill with no rows in
                        // tf_hqstock cannot be voided through this branch.
                        if (!(Instance.SqlExecute(sql, tran) >= 1))
                        {
                            throw new Exception("");
                        }
                    }
                }
                // For type "1" with billproperty "1" or "6", no event is written for billid. Every
                // other combination logs evenInfo and directs against billid.
                if (type == "1" && (billproperty == "1" || billproperty == "6"))
                {

                }
                else
                {
                    // BillID is assigned here, overwriting whatever the caller set on the passed
                    // object.
                    evenInfo.BillID = billid;
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                    {
                        throw new Exception();
                    }
                    //添加运单收发人
                    directs.BillID = billid;
                    if (!CommonFunction.Instance.AddFreightDirect(directs, tran))
                    {
                        throw new Exception();
                    }
                }
                // billproperty "1" or "6" logs evenInfoOld and directsOld against the related
                // bill, whatever the type. For type "0" with billproperty "1", both bills
                // therefore receive entries.
                if (billproperty == "1" || billproperty == "6")
                {
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfoOld, tran))
                    {
                        throw new Exception();
                    }
                    //添加运单收发人
                    directsOld.BillID = evenInfoOld.BillID;
                    // directsOld takes its BillID from evenInfoOld, so the direction lands on the
                    // same bill as the event.
                    if (!CommonFunction.Instance.AddFreightDirect(directsOld, tran))
                    {
                        throw new Exception();
                    }
                }
                //将原单作废
                PreAllocationDataInfo preAllocationInfo1 = PreAllocationData.Instance.FindSingle("BillID='" + SqlLiteral(billid) + "' and IsValid='1'", tran);
                // The pre-allocation reversal runs only when a valid record exists for billid.
                // Otherwise this step is skipped without error.
                if (preAllocationInfo1 != null)
                {
                    // Invalidates the original record by ID, guarded by IsValid '1'. Zero rows
                    // changed aborts the call.
                    if (!(PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + preAllocationInfo1.ID + " and IsValid='1' ", tran) > 0))
                    {
                        throw new Exception();
                    }
                    // Server time is set on the original object so the reversing copy inherits it
                    // as AddTime below.
                    preAllocationInfo1.AddTime = datetime;
                    // The reversing copy keeps keys, stations, customer, payment and type fields,
                    // and negates every amount. Example: Carriage 300 and SHFValue 5 become -300
                    // and -5, so the original and the copy sum to 0.
                    PreAllocationDataInfo preAllocationInfo3 = new PreAllocationDataInfo();
                    preAllocationInfo3.BillID = preAllocationInfo1.BillID;
                    preAllocationInfo3.BillPkid = preAllocationInfo1.BillPkid;
                    preAllocationInfo3.SendDate = preAllocationInfo1.SendDate;
                    preAllocationInfo3.StartStation = preAllocationInfo1.StartStation;
                    preAllocationInfo3.EndStation = preAllocationInfo1.EndStation;
                    preAllocationInfo3.TakeStation = preAllocationInfo1.TakeStation;
                    preAllocationInfo3.CustomID = preAllocationInfo1.CustomID;
                    preAllocationInfo3.Carriage = -preAllocationInfo1.Carriage;
                    preAllocationInfo3.BalanceCarriage = -preAllocationInfo1.BalanceCarriage;
                    preAllocationInfo3.XXFValue = -preAllocationInfo1.XXFValue;
                    preAllocationInfo3.TaxValue = -preAllocationInfo1.TaxValue;
                    preAllocationInfo3.SFee = -preAllocationInfo1.SFee;
                    preAllocationInfo3.EFee = -preAllocationInfo1.EFee;
                    preAllocationInfo3.CorpFee = -preAllocationInfo1.CorpFee;
                    preAllocationInfo3.LoadFee = -preAllocationInfo1.LoadFee;
                    preAllocationInfo3.UnloadFee = -preAllocationInfo1.UnloadFee;
                    preAllocationInfo3.ZZCostValue = -preAllocationInfo1.ZZCostValue;
                    preAllocationInfo3.HQMFeeValue = -preAllocationInfo1.HQMFeeValue;
                    preAllocationInfo3.SHFValue = -preAllocationInfo1.SHFValue;
                    preAllocationInfo3.BFValue = -preAllocationInfo1.BFValue;
                    preAllocationInfo3.CheckCarriage = -preAllocationInfo1.CheckCarriage;
                    preAllocationInfo3.OutSideFee = -preAllocationInfo1.OutSideFee;
                    preAllocationInfo3.OutSideFeeZB = -preAllocationInfo1.OutSideFeeZB;
                    preAllocationInfo3.FreightType = preAllocationInfo1.FreightType;
                    preAllocationInfo3.Payment = preAllocationInfo1.Payment;
                    // The copy is stored as invalid and not allocated, with both voucher IDs set
                    // to 0.
                    preAllocationInfo3.IsValid = "0";
                    preAllocationInfo3.IfAllocation = "0";
                    preAllocationInfo3.FP_VoucherID = preAllocationInfo3.YF_VoucherID = 0;
                    preAllocationInfo3.AddTime = preAllocationInfo1.AddTime;
                    preAllocationInfo3.SWXXF = -preAllocationInfo1.SWXXF;
                    preAllocationInfo3.SWXXFPay = preAllocationInfo1.SWXXFPay;
                    preAllocationInfo3.BackSFee = -preAllocationInfo1.BackSFee;
                    preAllocationInfo3.FHPStationID = preAllocationInfo1.FHPStationID;
                    preAllocationInfo3.FHPProfit = -preAllocationInfo1.FHPProfit;
                    preAllocationInfo3.DHPStationID = preAllocationInfo1.DHPStationID;
                    preAllocationInfo3.DHPProfit = -preAllocationInfo1.DHPProfit;
                    preAllocationInfo3.ZBXXFValue = -preAllocationInfo1.ZBXXFValue;
                    preAllocationInfo3.HYXXFValue = -preAllocationInfo1.HYXXFValue;
                    preAllocationInfo3.YKUnloadFee = -preAllocationInfo1.YKUnloadFee;
                    preAllocationInfo3.PreFPType = preAllocationInfo1.PreFPType;
                    preAllocationInfo3.PSFee = -preAllocationInfo1.PSFee;
                    preAllocationInfo3.CXPSFee = -preAllocationInfo1.CXPSFee;
                    preAllocationInfo3.CXPSStation = preAllocationInfo1.CXPSStation;
                    preAllocationInfo3.TransferFee = -preAllocationInfo1.TransferFee;
                    // When S_YSDate formats to any date other than 1900-01-01, both the original
                    // object and the copy get RedWordType "ZFDY" and S_YSDate set to server time.
                    // Only the copy is inserted below.
                    if (!string.IsNullOrEmpty(preAllocationInfo1.S_YSDate.ToString("yyyy-MM-dd")) && preAllocationInfo1.S_YSDate.ToString("yyyy-MM-dd") != "1900-01-01")
                    {
                        preAllocationInfo3.RedWordType = preAllocationInfo1.RedWordType = "ZFDY";
                        preAllocationInfo3.S_YSDate = preAllocationInfo1.S_YSDate = datetime;
                    }
                    // Inserts the reversing copy. A false result aborts.
                    if (!(PreAllocationData.Instance.Insert(preAllocationInfo3, tran)))
                    {
                        throw new Exception();
                    }
                }
                // Pre-commission data for billid is removed through the shared helper, keyed on
                // BillID. A false result aborts.
                if(!CommonFunction.Instance.EditPreCommisionDataFin(billid, "delete", "0", "0", "BillID", "", tran))
                {
                    throw new Exception();
                }
                // Reached only after every checked step succeeded. The commit makes all changes
                // visible at once, and 1 is returned.
                tran.Commit();
                return  1;
            }
            catch (Exception)
            {
                // Any exception, whether thrown explicitly or caused by a missing row, discards
                // every change made in the transaction. The exception is swallowed and 0 is
                // returned.
                tran.Rollback();
                return 0;
            }
            finally
            {
                // Runs after both commit and rollback to release the transaction.
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// Prepares a value for embedding inside a quoted SQL literal by doubling each single
        /// quote; for example a'b becomes a''b. A DBNull value becomes "" through ToString. A null
        /// returns null, which string concatenation renders as empty, giving ''.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

   
    }
}
