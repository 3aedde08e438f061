/*
 * Loads freight bills onto a station truck trip, dispatches it, deletes it or signs it in the
 * database, and runs each call inside one DbTransaction created at the start of the method.
 * StationLoadOperation picks its work from a type code. ZBLoadOperation loads and signs a trip in
 * one step for its type "2". Both send SQL through the StationTruck, StationTruckDetail and
 * FreightDirects instances, sharing the transaction. Detail rows in tf_stationTruckdetail link a
 * trip (mpkid) to bills (BillPkid), and trip totals in tf_StationTruck are summed again from those
 * rows after they change. Most steps throw when a statement touches no rows, so the catch block
 * rolls back everything done so far and the method returns an int code instead of the exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据库－中转发往目的地的司机车号信息
    /// </summary>
    public partial class StationTruck : BaseDALSQL<Zendator.LMS.Entity.StationTruckInfo>, Zendator.LMS.IDAL.IStationTruck
    {
        /// <summary>
        /// Turns a value into SQL literal text by doubling each single quote, so a'b becomes a''b;
        /// null becomes an empty string. Callers add the surrounding quotes themselves.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma-separated list as quoted SQL literals for an IN (...) clause. Blank or
        /// whitespace-only input gives an empty string.
        /// </summary>
        private static string SqlTextList(string values)
        {
            if (string.IsNullOrWhiteSpace(values))
            {
                return "";
            }

            // Each item is trimmed, and an item already wrapped in single quotes is unwrapped and
            // has its doubled quotes undone before SqlText quotes it again, so quoted and bare
            // input end up the same. Example: A1, 'B''2' gives 'A1','B''2'.
            return string.Join(",", values.Split(',')
                .Select(v => v.Trim())
                .Select(v => v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'") ? v.Substring(1, v.Length - 2).Replace("''", "'") : v)
                .Select(v => "'" + SqlText(v) + "'"));
        }

        /// <summary>
        /// Runs one trip action picked by type: "0" loads the bills of billID, "1" unloads them,
        /// "2" dispatches the trip, "3" deletes a trip with no bills and "4" signs the trip's
        /// unreceived bills. Returns 1 after commit, -1 when the trip for info.ID is missing or
        /// type "3" finds detail rows, and 0 after a rollback for any other failure. Any other type
        /// commits nothing and returns 1. Types "2" and "4" write the billID argument as the new
        /// bill state text and change evenInfo.Description on the caller's object.
        /// </summary>
        public int StationLoadOperation(Zendator.LMS.Entity.StationTruckInfo info, Zendator.LMS.Entity.FreightDirectsInfo evenInfo, string type, string billID)
        {
            DbTransaction tran = CreateTransaction();

            try
            {
                // The trip is looked up by info.ID. The message thrown below is matched by its
                // text in the catch block to return -1 instead of 0, so changing either string
                // breaks that mapping.
                Entity.StationTruckInfo ra = StationTruck.Instance.FindSingle(" ID='" + info.ID + "'");

                if (ra == null)
                {
                    throw new Exception("车次不存在");
                }

                //加载子单号
                if (type == "0")
                {
                    // Copies fees from each bill of billID that is in state DY and has no detail
                    // row still waiting to be received (ReciveState 'N'), so a bill is not on two
                    // open trips at once. The left joins pull PlatCode and LineName from the end
                    // station's city and line rows, and a bill with no match still gets a row.
                    string b = "insert into tf_stationTruckdetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,OutSideFee) select '" + info.ID + "',a.ID,endstation,Payment,Carriage,Commision,SHFValue,FreightNum,PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,OutSideFee from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID where billid='" + SqlText(billID) + "' and State='" + FreightState.GetDescription(FreightState.States.DY) + "' and a.id not in (select billpkid from TF_StationTruckDetail where ReciveState='N')";
                    // The insert has to run before this update because it selects bills still in
                    // DY. Swapping the two would leave the insert with nothing to copy, and the
                    // load would fail.
                    string d = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.WDPZ) + "' where billid='" + SqlText(billID) + "' and state='" + FreightState.GetDescription(FreightState.States.DY) + "'";

                    // Both statements must touch at least one row. An empty result throws, and the
                    // catch rolls back the insert too and returns 0.
                    if (StationTruckDetail.Instance.SqlExecute(b, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    if (StationTruckDetail.Instance.SqlExecute(d, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                }
                else if (type == "1")
                {                  
                    //卸载
                    string b = "delete from tf_stationTruckdetail where mpkid='" + info.ID + "' and  BillPkid in (select Id from tf_freightbill where billid='" + SqlText(billID) + "' and state='" + FreightState.GetDescription(FreightState.States.WDPZ) + "')";
                    // Mirrors the load. The delete above picks the trip's bills still in WDPZ, so
                    // it must run before this update moves them back to DY.
                    string d = "update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.DY) + "' where billid='" + SqlText(billID) + "' and state='" + FreightState.GetDescription(FreightState.States.WDPZ) + "'";

                    if (StationTruckDetail.Instance.SqlExecute(b, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    if (StationTruckDetail.Instance.SqlExecute(d, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "2")
                {
                    //修改运单后更改车次数据 
                    string d = "update TF_StationTruckDetail set EAddress=b.EndStation,Payment=b.Payment,Carriage=b.Carriage,Commision=b.Commision,Deliver=b.SHFValue,CheckCarriage=b.CheckCarriage,BF=BFValue,BalanceCarriage=b.BalanceCarriage,OutSideFee=b.OutSideFee from TF_StationTruckDetail a,tf_freightbill b where a.BillPkid=b.id and mpkid='" + info.ID + "'";

                    // Copies current fees from each bill into its detail rows for this trip, so
                    // the totals summed below include any bill edits. A trip with no detail rows
                    // updates nothing, and the dispatch fails.
                    if (Instance.SqlExecute(d, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    //发车操作时，添加中转信息
                    d = "select * from tf_freighttransfer where BillPkId in(select BillPkId from tf_stationTruckDetail where mpkid='" + info.ID + "')";
                    // Any existing transfer row for a bill on this trip stops the dispatch, so
                    // each bill gets only one tf_freighttransfer row, stamped with the dispatch
                    // time.
                    if (Instance.SqlTable(d, tran).Rows.Count > 0)
                    {
                        throw new Exception("");
                    }
                    d = "insert into tf_freighttransfer(BillPkid,StationOutDate) select BillPkid,getdate() from tf_stationTruckDetail where mpkid='" + info.ID + "'";
                    if (StationTruckDetail.Instance.SqlExecute(d, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Sets the trip's bills to the state text passed in billID and marks them as
                    // having a truck bill.
                    d = "update tf_freightbill set state='" + SqlText(billID) + "',IsCreateTruckBill=1 where id in(select BillPkid from tf_stationTruckDetail where mpkid='" + info.ID + "')";
                    if (StationTruckDetail.Instance.SqlExecute(d, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    // Adds the truck card to the caller's evenInfo description. The same text is
                    // then logged once per detail row of the trip.
                    evenInfo.Description = evenInfo.Description + "。车号：" + info.TruckCard;
                    string c2 = "insert into TF_FreightDirects select BillID,getdate(),'" + SqlText(evenInfo.OperFullName) + "','" + SqlText(evenInfo.OperStation) + "','" + SqlText(evenInfo.DirectName) + "','" + SqlText(evenInfo.Description) + "','系统','1' from tf_stationTruckDetail a with(nolock) left join tf_freightbill b on a.billpkid=b.id where mpkid='" + info.ID + "'";

                    if (FreightDirects.Instance.SqlExecute(c2, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    //发车操作时，更新Station中数据 
                    string c5 = "select Payment,Carriage,Commision,Deliver,BalanceCarriage,CheckCarriage,FreightNum,BF,OutSideFee from tf_stationTruckDetail where mpkid='" + info.ID + "'";
                    // DataTable.Compute sums the columns over the trip's detail rows in memory,
                    // with no further database round trip.
                    DataTable his = StationTruckDetail.Instance.SqlTable(c5, tran);

                    decimal feeTotal = his.Compute("Sum(Carriage)", "").ToString().ToDecimal();
                    decimal passTotal = his.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal();
                    decimal outsideTotal = his.Compute("Sum(OutSideFee)", "").ToString().ToDecimal();

                    int tNum = his.Compute("Sum(FreightNum)", "").ToString().ToInt32();

                    // Dispatch moves the trip header from IsSend 0 to 1, matched by TruckNum
                    // rather than ID. The IsSend=0 filter makes a second dispatch update no rows
                    // and roll back. info.TruckFee goes to both TruckFee and BalanceTruckFee.
                    // Example: detail rows with Carriage 120 and 80 and FreightNum 3 and 2 give
                    // FeeTotal 200 and Total 5.
                    string d1 = "update tf_StationTruck set LDate=getdate(),IsSend=1,BalanceType='" + SqlText(info.BalanceType) + "',TruckCard='" + SqlText(info.TruckCard) + "',Driver='" + SqlText(info.Driver) + "',DriverPhone='" + SqlText(info.DriverPhone) + "',FeeTotal='" + feeTotal +
                       "',BalanceCarriage='" + passTotal + "',Total='" + tNum + "',Remark='" + SqlText(info.Remark) + "',TruckFee='" + info.TruckFee + "',BalanceTruckFee='" + info.TruckFee + "',BalanceDate=getdate(),OutSideFeeTotal='" + outsideTotal +
                       "' where TruckNum='" + SqlText(info.TruckNum) + "' and IsSend=0";

                    if (StationTruckDetail.Instance.SqlExecute(d1, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "3")
                {
                    string da = "select a.ID,b.TruckNum from tf_stationTruckDetail  a inner join tf_stationTruck b on a.mpkid=b.ID ";
                    string db = " TruckNum='" + SqlText(info.TruckNum) + "'";
                    // Looks for any detail row on a trip with this TruckNum. A trip that still
                    // carries bills is kept, and the method returns -1.
                    DataTable dxc = StationTruckDetail.Instance.FindBySQLString(da, db, "TruckNum", false, tran);

                    if (dxc.Rows.Count > 0)
                    {
                        // Rolls back here and returns at once. The finally block still disposes
                        // the transaction.
                        tran.Rollback();
                        return -1;
                    }
                    //删除车次
                    string dcc4 = "delete  tf_stationTruck  where TruckNum='" + SqlText(info.TruckNum) + "' ";
                    // The trip header is deleted by TruckNum, so every trip row with that number
                    // goes.
                    StationTruckDetail.Instance.SqlExecute(dcc4, tran);
                }
                else if (type == "4")
                {
                    //签收司机车号
                    string b = "select billpkid,billid,mpkid from TF_StationTruck a left join TF_StationTruckDetail b on a.id=b.mpkid left join tf_freightbill c on b.billpkid=c.id where trucknum='" + SqlText(info.TruckNum) + "' and state='" + FreightState.GetDescription(FreightState.States.WDPZ) + "' and ReciveState='N'" ;

                    // Collects the bills on this truck that are in WDPZ and still unreceived.
                    // Finding none means there is nothing to sign, so the action fails with 0.
                    DataTable dtBillPkidStr = Instance.SqlTable(b, tran);
                    if (dtBillPkidStr.Rows.Count <= 0)
                    {
                        throw new Exception("");
                    }

                    string strBillPkid = "";

                    for (int i = 0; i < dtBillPkidStr.Rows.Count; i++)
                    {
                        strBillPkid = strBillPkid + "," + dtBillPkidStr.Rows[i]["billpkid"].ToString();
                    }

                    // The loop above leaves a leading comma, which is dropped here: ids 5 and 9
                    // give ",5,9" and then "5,9". The Rows.Count check guarantees the string is
                    // not empty, so Remove(0, 1) stays in range.
                    strBillPkid = strBillPkid.Remove(0, 1);

                    //发车操作时，添加中转信息
                    string de = "select BillPkId from tf_freighttransfer where BillPkId in(" + strBillPkid + ")";
                    // As in dispatch, a bill that already has a transfer row stops the signing,
                    // which keeps one transfer row per bill.
                    if (Instance.SqlTable(de, tran).Rows.Count > 0)
                    {
                        throw new Exception("");
                    }
                    de = "insert into tf_freighttransfer(BillPkid,StationOutDate) select BillPkid,getdate() from tf_stationTruckDetail where billpkid in(" + strBillPkid + ")";
                    if (Instance.SqlExecute(de, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    //修改子单号以及主单状态
                    b = "update tf_freightbill set state='" + SqlText(billID) + "' where id in(" + strBillPkid + ") and state='" + FreightState.GetDescription(FreightState.States.WDPZ) + "'";

                    // Only bills still in WDPZ move to the state text passed in billID, and at
                    // least one must.
                    if (Instance.SqlExecute(b, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    //修改车次费用
                    string c5 = "select Carriage,BalanceCarriage,FreightNum from tf_stationTruckDetail where mpkid='" + dtBillPkidStr.Rows[0]["mpkid"].ToString() + "'";
                    // Totals are summed again over every detail row of the first collected row's
                    // trip (mpkid), not only the bills signed here. They are written to the header
                    // only while IsSend is '1'.
                    DataTable his = StationTruckDetail.Instance.SqlTable(c5, tran);

                    decimal feeTotal = his.Compute("Sum(Carriage)", "").ToString().ToDecimal();
                    decimal passTotal = his.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal();
                    int tNum = his.Compute("Sum(FreightNum)", "").ToString().ToInt32();

                    string d1 = "update tf_StationTruck set FeeTotal=" + feeTotal + ",BalanceCarriage=" + passTotal + ",Total=" + tNum +
                      " where TruckNum='" + SqlText(info.TruckNum) + "' and IsSend='1'";

                    if (Instance.SqlExecute(d1, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    // Adds the truck card to the description as in dispatch. Here the log rows
                    // come straight from the signed bill ids.
                    evenInfo.Description = evenInfo.Description + "。车号：" + info.TruckCard;
                    string c2 = "insert into TF_FreightDirects select BillID,getdate(),'" + SqlText(evenInfo.OperFullName) + "','" + SqlText(evenInfo.OperStation) + "','" + SqlText(evenInfo.DirectName) + "','" + SqlText(evenInfo.Description) + "','系统','1' from tf_freightbill where id in(" + strBillPkid+ ")";

                    if (Instance.SqlExecute(c2, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                }
                
                tran.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // Rolls back every statement run on the transaction so far, whichever step threw.
                tran.Rollback();
                if (e.Message == "车次不存在") 
                {
                    return -1;
                }
                return 0;
            }
            finally
            {
                // Runs on every path, including the early return of type "3".
                if (tran != null)
                    tran.Dispose();
            }
        }

        /// <summary>
        /// For type "2", puts every bill in the billID list onto trip info.ID as already received
        /// (ReciveState 'Y'), skipping bills in states DY, WDPZ and ZF. It then writes the trip
        /// header straight from IsSend 0 to 2 with userName as signer. billID here is a comma list
        /// passed through SqlTextList. Returns 1 after commit, also for any other type, which does
        /// nothing, and 0 after a rollback.
        /// </summary>
        public int ZBLoadOperation(Zendator.LMS.Entity.StationTruckInfo info, Zendator.LMS.Entity.FreightDirectsInfo evenInfo, string type, string billID,string userName)
        {
            DbTransaction tran = CreateTransaction();
            //事物方式，加载中转 Paymeng,BalanceCarriage,Carriage  确认加载到库
            try
            {
                //签樟合单同一收货人的运输单
                if (type == "2")
                {
                    string d31 = "insert into tf_stationTruckdetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,ReciveState,ReturnsType,ReturnsObject,ReturnsMoney)\r\nselect '" + info.ID + "',a.ID,endstation,Payment,Carriage,Commision,SHFValue,FreightNum,PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,'Y','2',b.LoadGroupCode,(select UnloadFee from TFin_PreAllocationData where BillPkid=a.ID and IsValid='1')" +
                                 "from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID ";

                    // A line station (LoadTruckType 2) returns the unload fee to its line load group, any
                    // other to the hub, so each bill gets one detail row.
                    string d11 = d31 + " where b.LoadTruckType='2' and billid in (" + SqlTextList(billID) + ") and State not in ('" + FreightState.GetDescription(FreightState.States.DY) + "','" + FreightState.GetDescription(FreightState.States.WDPZ) + "','" + FreightState.GetDescription(FreightState.States.ZF) + "')";
                    // Neither insert's row count is checked, because a list whose bills all fall
                    // into one group leaves the other insert with nothing to add.
                    Instance.SqlExecute(d11, tran);

                    // The second insert stores ReturnsType '3' and ReturnsObject '900' instead of
                    // the station's LoadGroupCode. In both inserts ReturnsMoney comes from the
                    // bill's valid preallocation row and is null when there is none.
                    d31 = "insert into tf_stationTruckdetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,ReciveState,ReturnsType,ReturnsObject,ReturnsMoney)\r\nselect '" + info.ID + "',a.ID,endstation,Payment,Carriage,Commision,SHFValue,FreightNum,PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,'Y','3','900',(select UnloadFee from TFin_PreAllocationData where BillPkid=a.ID and IsValid='1')" +
                                "from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID ";
                    
                    // isnull sends bills with a null LoadTruckType into this group, including
                    // bills whose end station has no city row because the left join gives null.
                    // The two filters together therefore cover every listed bill that passes the
                    // state test.
                    d11 = d31 + " where isnull(b.LoadTruckType,'')<>'2' and billid in (" + SqlTextList(billID) + ") and State not in ('" + FreightState.GetDescription(FreightState.States.DY) + "','" + FreightState.GetDescription(FreightState.States.WDPZ) + "','" + FreightState.GetDescription(FreightState.States.ZF) + "')";
                    Instance.SqlExecute(d11, tran);

                    string dc5 = "select Payment,Carriage,Commision,Deliver,BalanceCarriage,CheckCarriage,FreightNum,BF from tf_stationTruckDetail where mpkid='" + info.ID + "'";
                    // Dispatch totals come only from this trip's detail rows, which now include
                    // the rows just inserted.
                    DataTable dhis = StationTruckDetail.Instance.SqlTable(dc5, tran);

                    decimal dfeeTotal = dhis.Compute("Sum(Carriage)", "").ToString().ToDecimal();
                    decimal dpassTotal = dhis.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal();
                    int dtNum = dhis.Compute("Sum(FreightNum)", "").ToString().ToInt32();

                    //跟据合单的子运输单计算合单的各种费用总计
                    decimal SignCarriage = 0;
                    decimal SignCommision = 0;
                    decimal SignSHFValue = 0;
                    decimal SignBFValue = 0;
                    decimal SignCheckCarriage = 0;
                    decimal SignBalanceCarriage = 0;
                    decimal SignFF = 0;
                    decimal SignTF = 0;
                    decimal SignYJ = 0;
                    decimal SignHDF = 0;
                    decimal SignDK = 0;
                    decimal SignCZ = 0;
                    int SignNum = 0;
                    int SignBillCount = 0;
                    // Sign totals cover every received row ('Y' or 'T') of any trip with this
                    // TruckNum, and each CASE column sums Carriage for one payment kind. Example:
                    // rows of 100 and 50 under two different kinds give SignCarriage 150, 100 and
                    // 50 in those two columns, and SignBillCount 2.
                    dhis = StationTruckDetail.Instance.SqlTable(
                        "select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.BF) SignBFValue,sum(a.CheckCarriage) SignCheckCarriage,sum(a.BalanceCarriage) SignBalanceCarriage," +
                        "sum(case when a.payment='提付' then a.carriage else 0 end) SignTF," +
                        "sum(case when a.payment='发付' then a.carriage else 0 end) SignFF," +
                        "sum(case when a.payment='月结' then a.carriage else 0 end) SignYJ," +
                        "sum(case when a.payment='回单付' then a.carriage else 0 end) SignHDF," +
                        "sum(case when a.payment='代扣' then a.carriage else 0 end) SignDK," +
                        "sum(case when a.payment='储值' then a.carriage else 0 end) SignCZ," +
                        "count(1) SignBillCount,sum(FreightNum) SignNum from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and TruckNum='" + SqlText(info.TruckNum) + "' and ReciveState in ('Y','T')", tran); ;
                    // An aggregate without GROUP BY always returns one row, so this check passes
                    // even with no matches; the sums then come back as null.
                    if (dhis.Rows.Count > 0)
                    {
                        SignCarriage = dhis.Rows[0]["SignCarriage"].ToString().ToDecimal();
                        SignCommision = dhis.Rows[0]["SignCommision"].ToString().ToDecimal();
                        SignSHFValue = dhis.Rows[0]["SignSHFValue"].ToString().ToDecimal();
                        SignBFValue = dhis.Rows[0]["SignBFValue"].ToString().ToDecimal();
                        SignCheckCarriage = dhis.Rows[0]["SignCheckCarriage"].ToString().ToDecimal();
                        SignBalanceCarriage = dhis.Rows[0]["SignBalanceCarriage"].ToString().ToDecimal(); ;
                        SignFF = dhis.Rows[0]["SignFF"].ToString().ToDecimal();
                        SignTF = dhis.Rows[0]["SignTF"].ToString().ToDecimal();
                        SignYJ = dhis.Rows[0]["SignYJ"].ToString().ToDecimal();
                        SignHDF = dhis.Rows[0]["SignHDF"].ToString().ToDecimal();
                        SignDK = dhis.Rows[0]["SignDK"].ToString().ToDecimal();
                        SignCZ = dhis.Rows[0]["SignCZ"].ToString().ToDecimal();
                        SignNum = dhis.Rows[0]["SignNum"].ToString().ToInt32();
                        SignBillCount = dhis.Rows[0]["SignBillCount"].ToString().ToInt32();
                    }

                    // The header goes from IsSend 0 straight to 2. A trip that is already
                    // dispatched or signed updates nothing and rolls back the whole load.
                    string d12 = "update tf_StationTruck set LDate=getdate(),IsSend=2,Signer='" + SqlText(userName) + "',SignDate=getdate(),BalanceType='" + SqlText(info.BalanceType) + "',TruckCard='" + SqlText(info.TruckCard) + "',Driver='" + SqlText(info.Driver) + "',DriverPhone='" + SqlText(info.DriverPhone) + "',FeeTotal='" + dfeeTotal +
                       "',BalanceCarriage='" + dpassTotal + "',Total='" + dtNum + "',Remark='" + SqlText(info.Remark) + "',TruckFee='" + info.TruckFee + "',BalanceTruckFee='" + info.TruckFee +
                       "',BalanceDate=getdate(),SignCarriage='" + SignCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',SignCheckCarriage='" + SignCheckCarriage + "',SignBalanceCarriage='" + SignBalanceCarriage + "',SignFF='" + SignFF + "',SignTF='" + SignTF + "',SignYJ='" + SignYJ + "',SignHDF='" + SignHDF + "',SignDK='" + SignDK + "',SignCZ='" + SignCZ + "',SignNum='" + SignNum + "',SignBillCount='" + SignBillCount +
                       "' where TruckNum='" + SqlText(info.TruckNum) + "' and IsSend=0";

                    if (!(StationTruckDetail.Instance.SqlExecute(d12, tran) > 0))
                    {
                        throw new Exception("");
                    }

                    //更改运输单“是否已生成车次信息”为是
                    d12 = "update tf_Freightbill set IsCreateTruckBill='1' where billid in (" + SqlTextList(billID) + ")";

                    // Sets the flag on every bill in the list, including bills the state filter
                    // kept off the trip. At least one bill must match.
                    if (!(StationTruckDetail.Instance.SqlExecute(d12, tran) > 0))
                    {
                        throw new Exception("");
                    }

                    // Unlike StationLoadOperation, this uses evenInfo.Description as given,
                    // without the truck card. It writes one log row per detail row of the trip.
                    string c3 = "insert into TF_FreightDirects select BillID,getdate(),'" + SqlText(evenInfo.OperFullName) + "','" + SqlText(evenInfo.OperStation) + "','" + SqlText(evenInfo.DirectName) + "','" + SqlText(evenInfo.Description) + "','系统','1' from tf_stationTruckDetail a with(nolock) left join tf_freightbill b on a.billpkid=b.id where mpkid='" + info.ID + "'";

                    if (!(FreightDirects.Instance.SqlExecute(c3, tran) > 0))
                    {
                        throw new Exception("");
                    }


                }

                tran.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // Any failed check above rolls back the inserted detail rows and the header
                // change, and the method returns 0.
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }
    }
}
