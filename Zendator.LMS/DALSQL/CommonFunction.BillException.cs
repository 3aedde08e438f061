/*
 * Runs one of several bill-level operations, chosen by the Operation string, as a single database
 * transaction and reports success as a bool. Each branch issues raw SQL through
 * SqlExecute/SQLExecute/SqlTable and entity Insert/FindSingle helpers, all sharing the
 * transaction. A step that affects no rows or returns false throws a bare exception, so the catch
 * rolls back every earlier step and returns false. The "rcdk" and "yccl" branches reverse a bill's
 * accounting: they invalidate the current pre-allocation row, insert a negated copy of it, negate
 * the latest commission row if one exists, change the bill state and record a direction entry.
 * Other branches cancel shipment and notify station users, toggle an arrival flag with an event
 * record, or clear a quick-send flag.
 */
using Zendator.LMS.Entity;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction
    {

        /// <summary>
        /// 运单异常操作处理（冲红、取消发货、到货处理、取消提款、异常处理）
        /// </summary>
        public bool BillException(string BillPkid, string memo, FreightDirectsInfo Directsinfo, MemberPointListInfo point, FreightEventInfo eventinfo, string type = null, string Operation = null, string OldState = null)
        {
            // BillPkid is escaped once here and then concatenated straight into most SQL texts
            // below. Values taken from stored rows are escaped separately where they are used.
            BillPkid = EscapeSqlValue(BillPkid);
            // The transaction is created before the try so that finally can dispose it. Every read
            // and write below passes trans, so they all commit or roll back together.
            DbTransaction trans = CreateTransaction();

            try
            {
                // id holds the column name used in WHERE clauses. With type null, the BillPkid
                // argument is treated as the bill's primary key; any non-null type makes it a
                // BillID, e.g. type "1" and BillPkid "A123" give the filter "BillID='A123'".
                string id = "BillPkid";
                string strSql = "";

                // Only whether type is null matters; its value is never compared.
                if (type != null)
                {
                    id = "BillID";
                }
                // Operation is compared case-sensitively. A null or unmatched value runs no
                // branch, commits an empty transaction and returns true.
                if (Operation == "rcdk")
                {
                    // The currently valid pre-allocation row is read before it is invalidated,
                    // because the reversal row below is built from its values.
                    PreAllocationDataInfo OldPreinfo = PreAllocationData.Instance.FindSingle(id + "='" + BillPkid + "' and IsValid='1'", trans);
                    // At least one valid row must exist, or the zero count aborts the whole
                    // operation. If several rows are valid, all are invalidated but only the one
                    // FindSingle returned is mirrored.
                    strSql = "update TFin_PreAllocationData set IsValid='0' where IsValid='1' and " + id + "='" + BillPkid + "'";
                    if (SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // The new row copies identity fields and negates each amount, so that summed
                    // with the original it nets to zero; e.g. Carriage 120 becomes -120. SWXXFPay,
                    // PreFPType, the station IDs, FreightType and Payment are copied unchanged.
                    PreAllocationDataInfo preinfo = new PreAllocationDataInfo();
                    preinfo.BillID = OldPreinfo.BillID;
                    preinfo.BillPkid = OldPreinfo.BillPkid;
                    preinfo.SendDate = OldPreinfo.SendDate;
                    preinfo.StartStation = OldPreinfo.StartStation;
                    preinfo.EndStation = OldPreinfo.EndStation;
                    preinfo.TakeStation = OldPreinfo.TakeStation;
                    preinfo.CustomID = OldPreinfo.CustomID;
                    preinfo.Carriage = 0 - OldPreinfo.Carriage;
                    preinfo.BalanceCarriage = 0 - OldPreinfo.BalanceCarriage;
                    preinfo.XXFValue = 0 - OldPreinfo.XXFValue;

                    preinfo.TaxValue = 0 - OldPreinfo.TaxValue;
                    preinfo.SFee = 0 - OldPreinfo.SFee;
                    preinfo.EFee = 0 - OldPreinfo.EFee;
                    preinfo.CorpFee = 0 - OldPreinfo.CorpFee;
                    preinfo.LoadFee = 0 - OldPreinfo.LoadFee;
                    preinfo.UnloadFee = 0 - OldPreinfo.UnloadFee;

                    preinfo.SHFValue = 0 - OldPreinfo.SHFValue;
                    preinfo.BFValue = 0 - OldPreinfo.BFValue;
                    preinfo.CheckCarriage = 0 - OldPreinfo.CheckCarriage;
                    preinfo.ZZCostValue = 0 - OldPreinfo.ZZCostValue;
                    preinfo.HQMFeeValue = 0 - OldPreinfo.HQMFeeValue;
                    preinfo.SWXXF = 0 - OldPreinfo.SWXXF;

                    preinfo.SWXXFPay = OldPreinfo.SWXXFPay;
                    preinfo.BackSFee = 0 - OldPreinfo.BackSFee;
                    preinfo.FHPStationID = OldPreinfo.FHPStationID;
                    preinfo.FHPProfit = 0 - OldPreinfo.FHPProfit;
                    preinfo.DHPStationID = OldPreinfo.DHPStationID;
                    preinfo.DHPProfit = 0 - OldPreinfo.DHPProfit;
                    preinfo.ZBXXFValue = 0 - OldPreinfo.ZBXXFValue;

                    preinfo.HYXXFValue = 0 - OldPreinfo.HYXXFValue;
                    preinfo.YKUnloadFee = 0 - OldPreinfo.YKUnloadFee;
                    preinfo.PreFPType = OldPreinfo.PreFPType;

                    preinfo.PSFee = 0 - OldPreinfo.PSFee;
                    preinfo.CXPSFee = 0 - OldPreinfo.CXPSFee;
                    preinfo.CXPSStation = OldPreinfo.CXPSStation;
                    preinfo.TransferFee = 0 - OldPreinfo.TransferFee;

                    preinfo.FreightType = OldPreinfo.FreightType;
                    preinfo.Payment = OldPreinfo.Payment;
                    // The reversal row is stored as invalid and unallocated, so a later
                    // "IsValid='1'" lookup never picks it up as the current row.
                    preinfo.IfAllocation = "0";
                    preinfo.IsValid = "0";

                    // RedWordType records the operation in upper case, "RCDK" in this branch.
                    preinfo.RedWordType = Operation.ToUpper();
                    // The timestamp comes from the database server inside the transaction, so it
                    // agrees with the getdate() values written by the SQL statements below.
                    DateTime datenow = Convert.ToDateTime(SqlTable("select getdate()", trans).Rows[0][0]);
                    // Voucher IDs are zeroed and FP_Date gets the 1900-01-01 value that the checks
                    // below treat as unset.
                    preinfo.FP_VoucherID = preinfo.YF_VoucherID = 0;
                    preinfo.FP_Date = "1900-01-01".ToDateTime();
                    // The reversal gets the server time for S_YSDate only when the original row
                    // holds a real date, not 1900-01-01. Otherwise the field keeps whatever
                    // PreAllocationDataInfo starts with.
                    string S_YSDate = OldPreinfo.S_YSDate.ToString("yyyy-MM-dd");
                    if (string.IsNullOrEmpty(S_YSDate) == false && S_YSDate != "1900-01-01")
                    {
                        preinfo.S_YSDate = datenow;
                    }
                    // E_YSDate follows the same rule as S_YSDate, checked independently.
                    string E_YSDate = OldPreinfo.E_YSDate.ToString("yyyy-MM-dd"); ;
                    if (string.IsNullOrEmpty(E_YSDate) == false && E_YSDate != "1900-01-01")
                    {
                        preinfo.E_YSDate = datenow;
                    }
                    // Insert reports failure as false, which is turned into an exception so that
                    // the catch rolls back.
                    if (PreAllocationData.Instance.Insert(preinfo, trans) == false)
                    {
                        throw new Exception();
                    }

                    // The most recent commission row is chosen, ordered by YS_Date and then ID
                    // descending, and its DSKValue is negated. A bill with no commission row skips
                    // this step instead of failing.
                    PreCommisionDataInfo oldprecommisionInfo = PreCommisionData.Instance.FindSingle(id + "='" + BillPkid + "'", "order by YS_Date desc,ID desc", trans);
                    if (oldprecommisionInfo != null)
                    {
                        // The reversal keeps BillID, BillPkid, station and FreightType, negates
                        // DSKValue and stamps YS_Date with the server time.
                        strSql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date) values('" + EscapeSqlValue(oldprecommisionInfo.BillID) + "','" + EscapeSqlValue(oldprecommisionInfo.BillPkid) + "','" + EscapeSqlValue(oldprecommisionInfo.YS_Station) + "','"
                            + EscapeSqlValue(oldprecommisionInfo.FreightType) + "','" + (0 - oldprecommisionInfo.DSKValue) + "',getdate())";
                        if (SqlExecute(strSql, trans) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    // The state change uses the column that matches id, the primary key "id" or
                    // "BillID". No matching bill updates zero rows and aborts.
                    if (id == "BillPkid")
                    {
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.ZCDK) + "' where id='" + BillPkid + "'";
                    }
                    else
                    {
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.ZCDK) + "' where BillID='" + BillPkid + "'";
                    }
                    if (SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // When the argument is a primary key, the bill number is read back. Rows[0]
                    // throws if no bill matches, and that exception also ends in the rollback.
                    string BillID = BillPkid;
                    if (type == null)
                    {
                        strSql = "select billid from tf_freightbill where id='" + BillPkid + "'";
                        BillID = SqlTable(strSql, trans).Rows[0][0].ToString();
                    }
                    // Directsinfo is inserted exactly as the caller built it; the method does not
                    // fill any of its fields.
                    if (FreightDirects.Instance.Insert(Directsinfo, trans) == false)
                    {
                        throw new Exception();
                    }
                }
                else if (Operation == "qxfh" || Operation == "yczqxfh")
                {
                    // strsql and strsql1 hold a copy statement and a delete statement for the
                    // stock table. "qxfh" uses TF_HQStock and "yczqxfh" uses TF_HQStockFreeze.
                    string strsql = "";
                    string strsql1 = "";

                    if (id == "BillPkid")
                    {
                        // The cancel state is set only while the bill is in one of two states, a
                        // literal string and the FJZ description. A bill in any other state
                        // updates zero rows, so the whole cancellation is refused and rolled back.
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.QXFH) + "' where id='" + BillPkid + "' and state in ('在郑州分拣','" + FreightState.GetDescription(FreightState.States.FJZ) + "')";
                        if (Operation == "qxfh")
                        {
                            // Stock rows are copied into TF_HQStockCancel with the server time and
                            // four empty columns. The copy has to run before the delete, or there
                            // would be nothing left to copy.
                            strsql = "insert into TF_HQStockCancel select StationID,BillPkid,getdate(),'','','','' from TF_HQStock where BillPkid='" + BillPkid + "'";
                            strsql1 = "delete TF_HQStock where BillPkid='" + BillPkid + "' ";
                        }
                        else if (Operation == "yczqxfh")
                        {
                            strsql = "insert into TF_HQStockCancel select StationID,BillPkid,getdate(),'','','','' from TF_HQStockFreeze where BillPkid='" + BillPkid + "'";
                            strsql1 = "delete TF_HQStockFreeze where BillPkid='" + BillPkid + "' ";
                        }
                    }
                    else
                    {
                        // In the BillID path, a missing OldState is loaded from the bill itself.
                        // In the primary-key path OldState stays as passed.
                        if (OldState == null || OldState == "")
                        {
                            OldState = FreightBill.Instance.FindSingle("BillID='" + BillPkid + "'", trans).State;
                        }
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.QXFH) + "' where BillID='" + BillPkid + "' and state in ('在郑州分拣','" + FreightState.GetDescription(FreightState.States.FJZ) + "')";
                        if (Operation == "qxfh")
                        {
                            // The stock tables are keyed by the bill's primary key, so the BillID
                            // is translated through a subquery on TF_FreightBill.
                            strsql = "insert into TF_HQStockCancel select StationID,BillPkid,getdate(),'','','','' from TF_HQStock where BillPkid=(select id from TF_FreightBill where BillID='" + BillPkid + "') ";
                            strsql1 = "delete TF_HQStock where BillPkid=(select id from TF_FreightBill where BillID='" + BillPkid + "') ";
                        }
                        else if (Operation == "yczqxfh")
                        {
                            strsql = "insert into TF_HQStockCancel select StationID,BillPkid,getdate(),'','','','' from TF_HQStockFreeze where BillPkid=(select id from TF_FreightBill where BillID='" + BillPkid + "') ";
                            strsql1 = "delete TF_HQStockFreeze where BillPkid=(select id from TF_FreightBill where BillID='" + BillPkid + "') ";
                        }
                    }
                    // The state update, the copy and the delete run in that order, and each must
                    // affect at least one row. A bill with no row in the chosen stock table
                    // therefore cannot be cancelled.
                    if (SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (SQLExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    if (SQLExecute(strsql1, trans) <= 0)
                    {
                        throw new Exception();
                    }

                    // The direction record is written only after the stock rows have moved.
                    if (FreightDirects.Instance.Insert(Directsinfo, trans) == false)
                    {
                        throw new Exception();
                    }


                    // Display fields for the notice are read from V_FreightInfo. EAddress takes
                    // SubCity when it is non-empty, otherwise Eaddress. The WHERE clause resolves
                    // a primary-key argument to its BillID by subquery and uses a BillID argument
                    // directly.
                    string selsql = "select BillID,SAddress,case when SubCity<>'' then SubCity else Eaddress end EAddress,SName,FreightName,FreightNum,StartStation from V_FreightInfo where BillID=" + (id == "BillPkid" ? "(select BillID from TF_FreightBill where id='" + BillPkid + "')" : "'" + BillPkid + "'");
                    // Rows[0] throws if the view has no row for the bill, which rolls back the
                    // cancellation.
                    DataRow dr = SqlTable(selsql, trans).Rows[0];
                    // The notice text is built from the bill number, piece count, sender,
                    // destination and goods name. Eventtype and Linkform name the form the message
                    // opens.
                    PopMessageInfo msginfo = new PopMessageInfo()
                    {
                        Mpkid = "0",
                        Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe",
                        Eventname = "取消发货",
                        Linkform = "FrmPopupNoticeNew",
                        Title = "取消发货通知",
                        Content = "票号：【" + dr["BillID"].ToString() + "-" + dr["FreightNum"].ToString() + "】发货人：【" + dr["SName"].ToString() + "】，发往：【" + dr["EAddress"].ToString() + "】，货名：【" + dr["FreightName"].ToString() + "】，已申请取消发货，请起运站到公司办理提货手续。",
                        Dotype = "1"
                    };
                    // Abstract carries the same text as Content.
                    msginfo.Abstract = msginfo.Content;

                    // One message row is inserted per non-deleted user whose station matches the
                    // bill's StartStation. The WHERE test on b.StationID makes the left join act
                    // as an inner join. Content and Abstract are escaped because they contain bill
                    // data.
                    strsql = " INSERT INTO [TO_PopMessage]([MPKID],[EVENTTYPE],[EVENTNAME],[LINKFORM],[TITLE],[CONTENT],[DOTYPE],[Abstract],[UserID])" +
                        "\r\n\tselect '" + msginfo.Mpkid + "' ,'" + msginfo.Eventtype + "','" + msginfo.Eventname + "','" + msginfo.Linkform + "','" + msginfo.Title +
                        "','" + EscapeSqlValue(msginfo.Content) + "','" + msginfo.Dotype + "','" + EscapeSqlValue(msginfo.Abstract) + "',a.[Name] from T_ACL_User a left join TM_CityList b on a.StationID=b.StationID where b.StationID='" + EscapeSqlValue(dr["StartStation"]) + "' and a.Deleted='0'";
                    // If no user matches the start station, zero rows are inserted and the whole
                    // cancellation rolls back.
                    if (PopMessage.Instance.SqlExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }

                }
                else if (Operation == "ArrDeal")
                {
                    // The truck-detail flag moves from 'N' to 'Y' for the bill's rows. The
                    // argument is always treated as a BillID here, whatever type says. If no row
                    // is still 'N', as on a repeated call, the operation aborts.
                    string strsql = "update TF_HQTruckDetail set IsHadDowith='Y' where IsHadDowith='N' and  BillPkid in(select ID  from tf_freightbill where Billid='" + BillPkid + "')";
                    if (SqlExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // eventinfo is used only by this branch and "ArrDealNo", and is inserted as
                    // supplied.
                    if (FreightEvent.Instance.Insert(eventinfo, trans) == false)
                    {
                        throw new Exception();
                    }

                }
                else if (Operation == "qxtk")
                {
                    // This branch keys on Directsinfo.BillID, not on the BillPkid argument, and
                    // needs a matching bill for the update to count a row.
                    string strsql = "update tf_freightbill set IsQuickSend='0' where Billid='" + EscapeSqlValue(Directsinfo.BillID) + "'";
                    if (SqlExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // The direction record is written after the flag update succeeds.
                    if (FreightDirects.Instance.Insert(Directsinfo, trans) == false)
                    {
                        throw new Exception();
                    }
                }
                else if (Operation == "ArrDealNo")
                {
                    // This is the inverse of "ArrDeal", moving 'Y' back to 'N'. It aborts when no
                    // row is currently 'Y'.
                    string strsql = "update TF_HQTruckDetail set IsHadDowith='N' where IsHadDowith='Y' and  BillPkid in(select ID  from tf_freightbill where Billid='" + BillPkid + "')";
                    if (SqlExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // The event is recorded only after the flag has been reset.
                    if (FreightEvent.Instance.Insert(eventinfo, trans) == false)
                    {
                        throw new Exception();
                    }

                }
                else if (Operation == "yccl")
                {
                    // "yccl" follows the same reversal as "rcdk", with these differences:
                    // RedWordType is "YCCL", an extra PZ_PayLoadFee snapshot is written,
                    // commission rows are ordered by YS_Date only, and the final state is YCCL.
                    PreAllocationDataInfo OldPreinfo = PreAllocationData.Instance.FindSingle(id + "='" + BillPkid + "' and IsValid='1'", trans);
                    strSql = "update TFin_PreAllocationData set IsValid='0' where IsValid='1' and " + id + "='" + BillPkid + "'";
                    if (SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    PreAllocationDataInfo preinfo = new PreAllocationDataInfo();
                    preinfo.BillID = OldPreinfo.BillID;
                    preinfo.BillPkid = OldPreinfo.BillPkid;
                    preinfo.SendDate = OldPreinfo.SendDate;
                    preinfo.StartStation = OldPreinfo.StartStation;
                    preinfo.EndStation = OldPreinfo.EndStation;
                    preinfo.TakeStation = OldPreinfo.TakeStation;
                    preinfo.CustomID = OldPreinfo.CustomID;
                    preinfo.Carriage = 0 - OldPreinfo.Carriage;
                    preinfo.BalanceCarriage = 0 - OldPreinfo.BalanceCarriage;
                    preinfo.XXFValue = 0 - OldPreinfo.XXFValue;

                    preinfo.TaxValue = 0 - OldPreinfo.TaxValue;
                    preinfo.SFee = 0 - OldPreinfo.SFee;
                    preinfo.EFee = 0 - OldPreinfo.EFee;
                    preinfo.CorpFee = 0 - OldPreinfo.CorpFee;
                    preinfo.LoadFee = 0 - OldPreinfo.LoadFee;
                    preinfo.UnloadFee = 0 - OldPreinfo.UnloadFee;

                    preinfo.SHFValue = 0 - OldPreinfo.SHFValue;
                    preinfo.BFValue = 0 - OldPreinfo.BFValue;
                    preinfo.CheckCarriage = 0 - OldPreinfo.CheckCarriage;
                    preinfo.ZZCostValue = 0 - OldPreinfo.ZZCostValue;
                    preinfo.HQMFeeValue = 0 - OldPreinfo.HQMFeeValue;
                    preinfo.SWXXF = 0 - OldPreinfo.SWXXF;

                    preinfo.SWXXFPay = OldPreinfo.SWXXFPay;
                    preinfo.BackSFee = 0 - OldPreinfo.BackSFee;
                    preinfo.FHPStationID = OldPreinfo.FHPStationID;
                    preinfo.FHPProfit = 0 - OldPreinfo.FHPProfit;
                    preinfo.DHPStationID = OldPreinfo.DHPStationID;
                    preinfo.DHPProfit = 0 - OldPreinfo.DHPProfit;
                    preinfo.ZBXXFValue = 0 - OldPreinfo.ZBXXFValue;

                    preinfo.HYXXFValue = 0 - OldPreinfo.HYXXFValue;
                    preinfo.YKUnloadFee = 0 - OldPreinfo.YKUnloadFee;
                    preinfo.PreFPType = OldPreinfo.PreFPType;

                    preinfo.PSFee = 0 - OldPreinfo.PSFee;
                    preinfo.CXPSFee = 0 - OldPreinfo.CXPSFee;
                    preinfo.CXPSStation = OldPreinfo.CXPSStation;
                    preinfo.TransferFee = 0 - OldPreinfo.TransferFee;

                    preinfo.FreightType = OldPreinfo.FreightType;
                    preinfo.Payment = OldPreinfo.Payment;
                    preinfo.IfAllocation = "0";
                    preinfo.IsValid = "0";

                    // RedWordType becomes "YCCL" in this branch.
                    preinfo.RedWordType = Operation.ToUpper();
                    DateTime datenow = Convert.ToDateTime(SqlTable("select getdate()", trans).Rows[0][0]);
                    preinfo.FP_VoucherID = preinfo.YF_VoucherID = 0;
                    preinfo.FP_Date = "1900-01-01".ToDateTime();
                    string S_YSDate = OldPreinfo.S_YSDate.ToString("yyyy-MM-dd");
                    if (string.IsNullOrEmpty(S_YSDate) == false && S_YSDate != "1900-01-01")
                    {
                        preinfo.S_YSDate = datenow;
                    }
                    string E_YSDate = OldPreinfo.E_YSDate.ToString("yyyy-MM-dd"); ;
                    if (string.IsNullOrEmpty(E_YSDate) == false && E_YSDate != "1900-01-01")
                    {
                        preinfo.E_YSDate = datenow;
                    }
                    if (PreAllocationData.Instance.Insert(preinfo, trans) == false)
                    {
                        throw new Exception();
                    }
                    // The bill's current FLoadFee, FUnloadFee and FYKUnloadFee are copied into
                    // PZ_PayLoadFee with a fixed operation label and the server time. The key is
                    // the old row's BillID, so this works with either argument form, but it needs
                    // the bill to exist.
                    string strsql = "insert into PZ_PayLoadFee(billid,LoadFee,UnloadFee,YKUnloadFee,OperType,AddTime) select BillID,FLoadFee,FUnloadFee,FYKUnloadFee,'异常处理',getdate() from TF_Freightbill where billid='" + EscapeSqlValue(OldPreinfo.BillID) + "'";
                    if (PreAllocationData.Instance.SqlExecute(strsql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // Ordering is by YS_Date alone, without the ID tiebreak used in the "rcdk"
                    // branch.
                    PreCommisionDataInfo oldprecommisionInfo = PreCommisionData.Instance.FindSingle(id + "='" + BillPkid + "'", "order by YS_Date desc", trans);
                    if (oldprecommisionInfo != null)
                    {
                        strSql = "insert into TFin_PreCommisionData(BillID,BillPkid,YS_Station,FreightType,DSKValue,YS_Date) values('" + EscapeSqlValue(oldprecommisionInfo.BillID) + "','" + EscapeSqlValue(oldprecommisionInfo.BillPkid) + "','" + EscapeSqlValue(oldprecommisionInfo.YS_Station) + "','"
                            + EscapeSqlValue(oldprecommisionInfo.FreightType) + "','" + (0 - oldprecommisionInfo.DSKValue) + "',getdate())";
                        if (SqlExecute(strSql, trans) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    // The bill state becomes the YCCL description, filtered by the column that
                    // matches id.
                    if (id == "BillPkid")
                    {
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.YCCL) + "' where id='" + BillPkid + "'";
                    }
                    else
                    {
                        strSql = "update TF_FreightBill set State='" + FreightState.GetDescription(FreightState.States.YCCL) + "' where BillID='" + BillPkid + "'";
                    }
                    if (SqlExecute(strSql, trans) <= 0)
                    {
                        throw new Exception();
                    }
                    // As in the "rcdk" branch, a primary-key argument is resolved to its bill
                    // number, and a missing bill throws into the rollback.
                    string BillID = BillPkid;
                    if (type == null)
                    {
                        strSql = "select billid from tf_freightbill where id='" + BillPkid + "'";
                        BillID = SqlTable(strSql, trans).Rows[0][0].ToString();
                    }
                    // The direction record is the last write before the commit.
                    if (FreightDirects.Instance.Insert(Directsinfo, trans) == false)
                    {
                        throw new Exception();
                    }
                }
                // The commit is reached only after the chosen branch finishes without any
                // exception.
                trans.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any exception inside the try rolls back all writes and is reported only as
                // false; its cause is discarded. This includes the bare throws above and lookups
                // that find no row.
                trans.Rollback();
                return false;
            }
            finally
            {
                // Disposal runs after either the commit or the rollback.
                if (trans != null)
                    trans.Dispose();
            }
        }
    }
}
