/*
 * Keeps commission ledgers and allocation rows for freight bills inside a caller's DbTransaction,
 * recording each change as new rows instead of editing old ones. A change is written as one row
 * with the negated previous value and one with the new value. EditPreCommisionData works on
 * TFin_PreCommisionData keyed by the bill's primary key. EditPreCommisionDataFin works on
 * TFin_PreCommisionDataFin keyed by BillID. Both read the latest ledger row, ordered by YS_Date
 * and then ID descending. AdvanceTake replaces each bill's valid TFin_PreAllocationData row with a
 * negated copy and a copy pointed at the configured station, then calls EditPreCommisionDataFin to
 * move the commission's station, and every method reports failure by returning false so the caller
 * decides on commit or rollback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.DALSQL
{
   public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, Zendator.LMS.IDAL.ICommonFunction
    {
        /// <summary>
        /// 编辑预提成数据
        /// </summary>
        /// <param name="BillPkid">托运单pkid</param>
        /// <param name="type">insert、update、updateEaddress、delete</param>
        /// <param name="newCommision">修改后的提成</param>
        /// <param name="field">查询字段名或修改后终点</param>
        /// <param name="CHType">BSBG、YFBG</param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool EditPreCommisionData(string BillPkid, string type,decimal newCommision, string field, string CHType, DbTransaction tran)
        {
            // Any exception, including the ones thrown when a statement affects no rows, becomes a
            // false result; rows already inserted in this call stay in tran until the caller rolls
            // it back.
            try
            {
                // strsql holds the one statement left for the shared execute at the end; branches
                // that write all of their own rows return before reaching it.
                string strsql = "";
                // type is matched case-insensitively, so "updateEaddress" selects the
                // "updateeaddress" branch; any other value returns false without writing.
                if (type.ToLower() == "insert")
                {
                    // BillPkid is placed inside an in(...) list, so it may hold several
                    // comma-separated ids; bills without a positive Commision are left out, and
                    // when none remain the call succeeds with nothing written.
                    List<FreightBillInfo> BillList = FreightBill.Instance.Find("id in("+ BillPkid + ") and Commision>0", tran);
                    if (BillList.Count <= 0)
                    { return true; }
                    else
                    { strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date) select BillID,ID,EndStation,FreightType,Commision,getdate() from tf_FreightBill where id in(" + BillPkid + ") and Commision>0"; }
                }
                else if (type.ToLower() == "delete")
                {

                    // Each bill with a positive commission gets its latest ledger row negated;
                    // field names the ledger column compared with the bill ID, so the caller
                    // chooses which column identifies the bill.
                    List<FreightBillInfo> BillList = FreightBill.Instance.Find("id in(" + BillPkid + ") and Commision>0", tran);
                    if (BillList.Count <= 0)
                        return true;
                    foreach (FreightBillInfo bill in BillList)
                    {
                        // The latest entry comes first by YS_Date, with ties broken by ID, so the
                        // row negated is the most recently written value.
                        PreCommisionDataInfo modInfo = PreCommisionData.Instance.FindSingle(field + "='" + bill.ID + "'", "order by YS_Date desc,ID desc", tran);
                        // A bill without any ledger row is skipped rather than failing the call.
                        if (modInfo == null)
                            continue;
                        // Example: a latest DSKValue of 50 writes a row of -50 that cancels it;
                        // RedWordType is not set in this branch.
                        strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + modInfo.FreightType + "','" + -modInfo.DSKValue + "',getdate())";
                        // Every insert must affect a row; zero affected rows throws, and the
                        // method returns false.
                        if (base.SqlExecute(strsql, tran) <= 0)
                        { throw new Exception(); }
                    }
                    // Returns here because all delete rows were written in the loop, so the final
                    // execute is never reached for delete.
                    return true;
                }

                else if (type.ToLower() == "update")
                {
                    // Unlike insert and delete, BillPkid is used here as a single id, and the
                    // bill's commission amount is not checked.
                    PreCommisionDataInfo modInfo = PreCommisionData.Instance.FindSingle("BillPkid=" + BillPkid, "order by YS_Date desc,ID desc", tran);
                    if (modInfo != null)
                    {
                        // This is the first of two rows: the negated latest value, tagged with
                        // CHType in RedWordType.
                        strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + modInfo.FreightType + "','" + -modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                        if (base.SqlExecute(strsql, tran) <= 0)
                        { throw new Exception(); }
                        // The second row carries newCommision and runs in the execute after the
                        // branches. Example: a latest value of 50 and a newCommision of 60 give
                        // rows -50 then 60.
                        strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + modInfo.FreightType + "','" + newCommision + "',getdate(),'" + CHType + "')";
                    }
                    else
                    { strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date,RedWordType)  select BillID,ID,EndStation,FreightType,Commision,GETDATE(),'" + CHType + "' from TF_FreightBill where ID=" + BillPkid; }
                }
                else if (type.ToLower() == "updateeaddress")
                {
                    // BillPkid is quoted here, and the rows written in this branch omit
                    // FreightType.
                    PreCommisionDataInfo modInfo = PreCommisionData.Instance.FindSingle("BillPkid='" + BillPkid + "'", "order by YS_Date desc,ID desc", tran);
                    if (modInfo != null)
                    {
                        // Negates the latest value at its old station.
                        strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + -modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                        if (base.SqlExecute(strsql, tran) <= 0)
                        { throw new Exception(); }
                        // field is written as YS_Station with the same DSKValue, so the amount
                        // moves to the new station unchanged. Example: 50 at station A becomes -50
                        // at A and 50 at field.
                        strsql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + field + "','" + modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                    }
                    else
                        return true;
                }
                else
                    return false;
                // Runs the statement prepared by insert, update or updateeaddress; zero affected
                // rows throws and leads to false.
                if (base.SqlExecute(strsql, tran) <= 0)
                { throw new Exception(); }
                return true;
            }
            catch (Exception e)
            { return false; }
        }

        /// <summary>
        /// 编辑提成金额财务异议单
        /// </summary>
        /// <param name="BillID">托运单号</param>
        /// <param name="type">insert、delete、update、updateEaddress</param>
        /// <param name="newCommision">新提成金额</param>
        /// <param name="CHType">红字类型，DECC、BSBG、</param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool EditPreCommisionDataFin(string BillID, string type,string newCommision, string oldCommision, string field, string CHType,  DbTransaction tran)
        {
            // Follows the same false-on-exception contract as EditPreCommisionData; rows inserted
            // before a failure stay in tran.
            try
            {
                string strsql = "";
                if (type.ToLower() == "insert")
                {
                    // BillID is a single quoted value here, not an id list.
                    List<FreightBillInfo> BillList = FreightBill.Instance.Find("BillID='" + BillID + "' and Commision>0", tran);
                    if (BillList.Count <= 0)
                        return true;
                    // Copies every positive-commission bill with this BillID; RedWordType is left
                    // unset.
                    strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date) select BillID,ID,EndStation,Commision,getdate() from tf_FreightBill where BillID='" + BillID + "' and Commision>0";
                }
                else if (type.ToLower() == "delete")
                {
                    List<FreightBillInfo> BillList;
                    // A field equal to BillPkid, in any letter case, makes BillID be read as the
                    // bill's primary key; any other field matches on BillID.
                    if(field.ToLower()== "BillPkid".ToLower())
                        BillList = FreightBill.Instance.Find("ID='" + BillID + "' and Commision>0", tran);
                    else
                        BillList = FreightBill.Instance.Find("BillID='" + BillID + "' and Commision>0", tran);
                    if (BillList.Count <= 0)
                        return true;
                    // Negates the freight bill's current Commision for the first matching bill
                    // only, not the ledger's latest value; the select has no from clause and
                    // yields exactly one row. Example: a Commision of 80 writes -80.
                    strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType)  select '" + BillList[0].BillID + "','" + BillList[0].ID + "','" + BillList[0].EndStation + "'," + (0 - BillList[0].Commision) + ",getdate(),'" + CHType + "'";

                }

                else if (type.ToLower() == "update")
                {
                    PreCommisionDataFinInfo modInfo = PreCommisionDataFin.Instance.FindSingle("BillID='" + BillID + "'", "order by YS_Date desc,ID desc", tran);
                    if (modInfo != null)
                    {
                        // newCommision is parsed with ToDecimal(0M); when it equals the latest
                        // value nothing is written, strsql stays empty, the final guard skips the
                        // execute, and the call still returns true.
                        if(modInfo.DSKValue != newCommision.ToDecimal(0M))
                        {
                            strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + -modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                            if (base.SqlExecute(strsql, tran) <= 0)
                            { throw new Exception(); }
                            // The new value is written as given in newCommision.
                            strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + newCommision + "',getdate(),'" + CHType + "')";
                        }
                    }
                    else
                    {
                        // With no ledger row yet, a positive oldCommision is first booked as a
                        // negative row, which the following copy of the current commission then
                        // replaces. Example: an oldCommision of 40 and a current Commision of 55
                        // write -40 then 55.
                        if (oldCommision.ToDecimal(0M)>0)
                        {
                            // Here the bill is matched without the Commision>0 filter.
                            List<FreightBillInfo> BillList = FreightBill.Instance.Find("BillID='" + BillID + "'", tran);
                            if (BillList.Count <= 0)
                                return true;

                            strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType)  select '" + BillList[0].BillID + "','" + BillList[0].ID + "','" + BillList[0].EndStation + "'," + (0 - oldCommision.ToDecimal(0M)) + ",getdate(),'" + CHType + "'";
                            if (base.SqlExecute(strsql, tran) <= 0)
                            { throw new Exception(); }
                        }
                        // Copies the freight bill's current Commision, whatever its value, for
                        // every bill with this BillID.
                        strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType)  select BillID,ID,EndStation,Commision,GETDATE(),'" + CHType + "' from TF_FreightBill where BillID='" + BillID + "'";
                    }
                }
                else if (type.ToLower() == "updateeaddress")
                {
                    // In this branch newCommision and oldCommision carry stations, not amounts,
                    // and are written into YS_Station.
                    PreCommisionDataFinInfo modInfo = PreCommisionDataFin.Instance.FindSingle("BillID='" + BillID + "'", "order by YS_Date desc,ID desc", tran);
                    if (modInfo != null)
                    {
                        strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + modInfo.YS_Station + "','" + -modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                        if (base.SqlExecute(strsql, tran) <= 0)
                        { throw new Exception(); }
                        // The new row keeps the amount and takes newCommision as its station.
                        strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType) values('" + modInfo.BillID + "','" + modInfo.BillPkid + "','" + newCommision + "','" + modInfo.DSKValue + "',getdate(),'" + CHType + "')";
                    }
                    else
                    {
                        // Without a ledger row, the bill needs a positive Commision before both
                        // rows are written.
                        List<FreightBillInfo> BillList = FreightBill.Instance.Find("BillID='" + BillID + "' and Commision>0", tran);
                        if (BillList.Count <= 0)
                            return true;
                        // Writes a negative row at the old station given by oldCommision, using
                        // the freight bill's current Commision.
                        strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType)  select BillID,ID,'" + oldCommision + "',0-Commision,GETDATE(),'" + CHType + "' from TF_FreightBill where BillID='" + BillID + "'";
                        if (base.SqlExecute(strsql, tran) <= 0)
                        { throw new Exception(); }
                        // Writes a positive row of the same amount at the station in newCommision.
                        strsql = "insert into TFin_PreCommisionDataFin(BillID,BillPkid,YS_Station,DSKValue,YS_Date,RedWordType)  select BillID,ID,'" + newCommision + "',Commision,GETDATE(),'" + CHType + "' from TF_FreightBill where BillID='" + BillID + "'";

                    }
                }
                else
                    return false;
                // The empty-string check lets the unchanged-value update path finish without an
                // execute.
                if (strsql != "" && base.SqlExecute(strsql, tran) <= 0)
                { throw new Exception(); }
                return true;
            }
            catch (Exception e)
            { return false; }
        }
        /// <summary>
        /// 中转提货
        /// </summary>
        /// <param name="BillPkid">托运单pkid</param>
        /// <param name="TakeStation">中转站</param>
        /// <param name="tran"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool AdvanceTake(string BillPkid, string TakeStation, DbTransaction tran, string type = null)
        {
            // Any failure, including a bill without a valid allocation row, returns false and
            // leaves the partial work in tran for the caller to undo.
            try
            {
                // The station every listed bill is redirected to comes from the ZXTHStation system
                // setting, trimmed.
                string strStation = SysConfig.Instance.FindSingle("ConName='ZXTHStation'", tran).ConValue.Trim();
                string strSql = "";
                string strBillPkids = BillPkid;
                // BillPkid may list several ids separated by commas; each one is processed in turn
                // inside the same transaction.
                string[] BillPkids = strBillPkids.Split(',');
                for (int i = 0; i < BillPkids.Length; i++)
                {
                    //查询、追回、退货配置中转站
                    PreAllocationDataInfo allotInfo = PreAllocationData.Instance.FindSingle("BillPkid=" + BillPkids[i] + " and IsValid='1'", tran);
                    // The valid row is read before this update, because the update clears the
                    // IsValid flag that the query filters on; if no row is invalidated, the bill
                    // fails.
                    strSql = "update TFin_PreAllocationData set IsValid='0' where IsValid='1' and BillPkid=" + BillPkids[i] + "";
                    if (base.SqlExecute(strSql, tran) <= 0)
                    { throw new Exception(); }
                    //余额冲减初始化
                    PreAllocationDataInfo priorInfo = new PreAllocationDataInfo();
                    // The reversing row copies identifying fields unchanged and negates every
                    // amount, so it nets the original row to zero. Example: a Carriage of 300
                    // gives -300.
                    priorInfo.BillID = allotInfo.BillID;
                    priorInfo.BillPkid = allotInfo.BillPkid;
                    priorInfo.SendDate = allotInfo.SendDate;
                    priorInfo.StartStation = allotInfo.StartStation;
                    priorInfo.EndStation = allotInfo.EndStation;
                    priorInfo.TakeStation = allotInfo.TakeStation;
                    priorInfo.CustomID = allotInfo.CustomID;
                    priorInfo.Carriage = -allotInfo.Carriage;
                    priorInfo.BalanceCarriage = -allotInfo.BalanceCarriage;
                    priorInfo.XXFValue = -allotInfo.XXFValue;
                    priorInfo.TaxValue = -allotInfo.TaxValue;
                    priorInfo.SFee = -allotInfo.SFee;
                    priorInfo.EFee = -allotInfo.EFee;
                    priorInfo.CorpFee = -allotInfo.CorpFee;
                    priorInfo.LoadFee = -allotInfo.LoadFee;
                    priorInfo.UnloadFee = -allotInfo.UnloadFee;
                    priorInfo.SHFValue = -allotInfo.SHFValue;
                    priorInfo.BFValue = -allotInfo.BFValue;
                    priorInfo.CheckCarriage = -allotInfo.CheckCarriage;
                    priorInfo.ZZCostValue = -allotInfo.ZZCostValue;
                    priorInfo.HQMFeeValue = -allotInfo.HQMFeeValue;
                    priorInfo.SWXXF = -allotInfo.SWXXF;
                    // SWXXFPay, PreFPType, FreightType and Payment are copied, not negated, as are
                    // the station IDs.
                    priorInfo.SWXXFPay = allotInfo.SWXXFPay;
                    priorInfo.BackSFee = -allotInfo.BackSFee;
                    priorInfo.FHPStationID = allotInfo.FHPStationID;
                    priorInfo.FHPProfit = -allotInfo.FHPProfit;
                    priorInfo.DHPStationID = allotInfo.DHPStationID;
                    priorInfo.DHPProfit = -allotInfo.DHPProfit;
                    priorInfo.ZBXXFValue = -allotInfo.ZBXXFValue;
                    priorInfo.HYXXFValue = -allotInfo.HYXXFValue;
                    priorInfo.YKUnloadFee = -allotInfo.YKUnloadFee;
                    priorInfo.PreFPType = allotInfo.PreFPType;
                    priorInfo.PSFee = -allotInfo.PSFee;
                    priorInfo.CXPSFee = -allotInfo.CXPSFee;
                    priorInfo.CXPSStation = allotInfo.CXPSStation;
                    priorInfo.TransferFee = -allotInfo.TransferFee;
                    priorInfo.FreightType = allotInfo.FreightType;
                    priorInfo.Payment = allotInfo.Payment;
                    // The reversing row is stored as not allocated and not valid, tagged ZXTH in
                    // RedWordType.
                    priorInfo.IfAllocation = "0";
                    priorInfo.IsValid = "0";
                    priorInfo.RedWordType = "ZXTH";
                    // The timestamp comes from the database server's getdate(), so both new rows
                    // carry the server clock.
                    DateTime dt = Convert.ToDateTime(base.SqlTable("select getdate()", tran).Rows[0][0]);
                    // Voucher ids are reset to 0, and FP_Date to 1900-01-01, the value this code
                    // treats as no date.
                    priorInfo.YF_VoucherID = priorInfo.FP_VoucherID = 0;
                    priorInfo.FP_Date = "1900-01-01".ToDateTime();
                    string strShipingTimes1, strShipingTimes2;
                    // A shipping date is stamped with dt only when the original had one; an
                    // original of 1900-01-01 leaves the new row's default.
                    strShipingTimes1 = allotInfo.S_YSDate.ToString("yyyy-MM-dd");
                    if (!(string.IsNullOrEmpty(strShipingTimes1) || strShipingTimes1 == "1900-01-01"))
                        priorInfo.S_YSDate = dt;
                    strShipingTimes2 = allotInfo.E_YSDate.ToString("yyyy-MM-dd");
                    if (!(string.IsNullOrEmpty(strShipingTimes2) || strShipingTimes2 == "1900-01-01"))
                        priorInfo.E_YSDate = dt;
                    // An insert failure throws, so the method returns false.
                    if (!PreAllocationData.Instance.Insert(priorInfo, tran))
                    { throw new Exception(); }
                    // The freight bill is read before allotInfo changes; its EndStation is the old
                    // station passed on below.
                    FreightBillInfo billInfo = FreightBill.Instance.FindSingle("ID='" + BillPkids[i] + "'", tran);
                    //正数
                    allotInfo.EndStation = strStation;
                    allotInfo.DHPProfit = 0;
                    allotInfo.IfAllocation = "1";
                    allotInfo.S_YSDate = allotInfo.FP_Date = dt;
                    allotInfo.TakeStation = strStation;
                    allotInfo.CXPSFee = 0;
                    // Inserts the redirected copy as a new row; the old row changes only in its
                    // IsValid flag.
                    if (!PreAllocationData.Instance.Insert(allotInfo, tran))
                    { throw new Exception(); }
                    // Only bills with a positive commission have their commission station moved.
                    if (billInfo.Commision > 0M)
                    {
                        // Passes the configured station as newCommision and the bill's EndStation
                        // as oldCommision, which the updateeaddress branch writes as stations.
                        if (!Instance.EditPreCommisionDataFin(billInfo.BillID, "updateeaddress", strStation, billInfo.EndStation, "", "ZXTH", tran))
                        {
                            throw new Exception("");
                        }
                    }
                }
                // Reached only when every listed bill was processed.
                return true;
            }
            catch (Exception e)
            { return false; }
        }
    }
}
