/*
 * Signs off hub trucks and moves waybills into hub stock for the StationTruck data-access class.
 * Each public method creates one DbTransaction, runs every read and write through the
 * StationTruckDetail, StationTruck and CommonFunction instances on it, then commits, or rolls back
 * on any exception. SecHQSign closes out a TF_SecHQTruck once none of its detail rows is still
 * unreceived, storing the summed totals on the truck header. HQPreInStock walks a table of
 * waybills, changes each bill's state, writes stock, allocation and tracking records, and may sign
 * the station truck it came on. SQL is built by concatenation, with text values passed through
 * EscapeSqlLiteral.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Core;
using MELNEMEX.Framework.Commons;
using System.Web.Script.Serialization;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using Newtonsoft.Json;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// StationTruck 数据访问类
    /// </summary>
    public partial class StationTruck : BaseDALSQL<StationTruckInfo> , IStationTruck
    {
        /// <summary>
        /// Returns 1 when the transaction commits and 0 after a rollback. A truck that still has
        /// unreceived rows also returns 1, even though nothing is written.
        /// </summary>
        public int SecHQSign(string trucknum, System.Collections.Generic.Dictionary<string, string> dict)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                // Looks for detail rows still at ReciveState 'N' on a truck with IsSend=1. Any
                // such row means receiving is not finished, so the whole sign step is skipped.
                string sql = "select a.* from TF_SecHQTruckDetail a,TF_SecHQTruck b where a.mpkid=b.id and b.TruckNum='" + EscapeSqlLiteral(trucknum) + "' and IsSend=1 and a.ReciveState='N'";
                DataTable dt = StationTruckDetail.Instance.SqlTable(sql, trans);
                if (dt.Rows.Count == 0)
                {
                    decimal SignCarriage = 0, SignBFValue = 0, SignCommision = 0, SignSHFValue = 0, SignWeight = 0, SignBulk = 0, DriverTC = 0, FactLoadFee = 0;
                    int SignNum = 0, SignBillCount = 0;
                    // SecTruckDriverTC is read as a per-weight rate. If the config row is missing,
                    // DriverTC stays 0.
                    DataTable dtcon = StationTruckDetail.Instance.SqlTable("select ConValue from TM_SysConfig where ConName='SecTruckDriverTC'", trans);
                    // Only waybills with a valid allocation row (IsValid='1') are counted, because
                    // of the inner join on TFin_PreAllocationData. Weight, bulk and load fee nulls
                    // count as 0.
                    DataTable dt1 = StationTruckDetail.Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,"
+ "sum(a.Insurance) SignBFValue,sum(a.BalanceCarriage) SignBalanceCarriage,count(1) SignBillCount,sum(a.FreightNum) SignNum,sum(isnull(c.Weight,0)) SignWeight,"
+ "sum(isnull(c.[Bulk],0)) SignBulk,SUM(isnull(d.LoadFee,0)) FactLoadFee from TF_SecHQTruckDetail a,TF_SecHQTruck b,TF_FreightBill c,"
+ "TFin_PreAllocationData d where a.mpkid=b.id and a.BillPKID=c.ID and a.BillPkid=d.BillPkid and d.IsValid='1' and TruckNum='" + EscapeSqlLiteral(trucknum) + "' and ReciveState in ('Y','T')", trans);

                    // An aggregate without GROUP BY always returns one row. If no detail rows
                    // match, the sums are NULL: ToString gives an empty string, Convert.ToDecimal
                    // throws, and the method rolls back and returns 0.
                    if (dt1.Rows.Count > 0)
                    {
                        SignCarriage = Convert.ToDecimal(dt1.Rows[0]["SignCarriage"].ToString());
                        SignBFValue = Convert.ToDecimal(dt1.Rows[0]["SignBFValue"].ToString());
                        SignCommision = Convert.ToDecimal(dt1.Rows[0]["SignCommision"].ToString());
                        SignSHFValue = Convert.ToDecimal(dt1.Rows[0]["SignSHFValue"].ToString());
                        SignWeight = Convert.ToDecimal(dt1.Rows[0]["SignWeight"].ToString());
                        SignBulk = Convert.ToDecimal(dt1.Rows[0]["SignBulk"].ToString());
                        SignNum = Convert.ToInt32(dt1.Rows[0]["SignNum"].ToString());
                        SignBillCount = Convert.ToInt32(dt1.Rows[0]["SignBillCount"].ToString());
                        FactLoadFee = Convert.ToDecimal(dt1.Rows[0]["FactLoadFee"].ToString());
                        if (dtcon.Rows.Count > 0)
                        {
                            // Driver commission is weight times the configured rate. For example,
                            // SignWeight 1200 with ConValue 0.05 gives DriverTC 60.
                            DriverTC = SignWeight * Convert.ToDecimal(dtcon.Rows[0]["ConValue"].ToString());
                        }
                    }
                    // DATEDIFF(n, ...) counts minutes from Ldate to now. The IsSend=1 filter means
                    // a truck that is already signed (IsSend=2) matches no row. Missing "@Driver"
                    // or "@UserName" keys throw KeyNotFoundException and end in a rollback.
                    sql = "update TF_SecHQTruck set Driver='" + EscapeSqlLiteral(dict["@Driver"].ToString()) + "',IsSend=2,Signer='" + EscapeSqlLiteral(dict["@UserName"].ToString()) + "',SignDate=getdate()"
                        + @",FinishHours=DATEDIFF(n,Ldate,getdate()),DriverTC=" + DriverTC + ",FactLoadFee=" + FactLoadFee + ",SignCarriage='" + SignCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',"
                        + "SignWeight='" + SignWeight + "',SignBulk='" + SignBulk + "',SignNum='" + SignNum + "',SignBillCount='" + SignBillCount + "'"
                         + " where TruckNum='" + EscapeSqlLiteral(trucknum) + "' and IsSend=1";

                    int r1 = StationTruckDetail.Instance.SqlExecute(sql, trans);
                    // Zero updated rows, for example a truck already signed or an unknown
                    // TruckNum, turns into an exception. The caller then gets 0.
                    if (r1 <= 0)
                    {
                        throw new Exception("更新签收信息失败");
                    }
                }
                // Also reached when unreceived rows remain. In that case the commit has nothing to
                // write.
                trans.Commit();
                return 1;
            }
            catch (Exception e)
            {
                // The exception is discarded. Callers can only tell failure from the 0 return
                // value.
                trans.Rollback();
                return 0;

            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }
        /// <summary>
        /// Returns the BillIds whose state could not be changed, joined with commas, or "ERROR"
        /// after a rollback. One failing step in any row undoes the work for all rows.
        /// </summary>
        public string HQPreInStock(DataTable dt, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict)
        {
            DbTransaction trans = CreateTransaction();
            string failureBillString = "";
            try
            {
                // A blank trucknum skips every row, commits nothing and returns an empty string. A
                // null trucknum throws here and yields "ERROR".
                if (trucknum.Trim() != "")  //后补
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        bool b1 = false;
                        string sql = "";
                        // BillId is only used for the failure list and the tracking record. All
                        // SQL keys use the row's ID column.
                        string billid = dt.Rows[i]["BillId"].ToString();
                        string result = "0";

                        // First tries the exact state '发往' + BelongName. If that matches no row,
                        // the second update tries '在' + BelongName.
                        sql = @"update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.FJPZ) + "' where  ID='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "' and state='发往" + EscapeSqlLiteral(dt.Rows[i]["BelongName"].ToString()) + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                        {
                            sql = @"update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.FJPZ) + "' where  ID='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "' and state='在" + EscapeSqlLiteral(dt.Rows[i]["BelongName"].ToString()) + "'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                            {
                                // A bill in neither state is listed as a failure and skipped
                                // entirely. It gets no HQTruckDetail row and no tracking record.
                                failureBillString += billid + ",";
                                result = "2";
                            }
                            else
                            {
                                result = "1";

                            }
                        }
                        if (result == "2") continue;
                        // Only bills moved from the '发往' state (result "0") get the allocation,
                        // station-detail, stock and transfer steps. Bills found in the '在' state
                        // (result "1") go straight to the HQTruckDetail insert.
                        if (result == "0")
                        {
                            string unloadtype = "", balancetype = "", startstation = "";
                            // The bill is found only while its station-truck detail row is still
                            // ReciveState 'N'. The unload and balance types come from that truck's
                            // header.
                            sql = @"select state,endstation,trucknum,a.id,b.mpkid,startstation,FreightName,a.FreightNum,BillID,c.UnloadType,c.BalanceType from tf_freightbill a left join tf_stationtruckdetail b on a.id=b.billpkid left join tf_stationtruck c on b.mpkid=c.id 
                                    where a.ID='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "' and (ReciveState='N')";

                            DataTable dt_p = Instance.SqlTable(sql, trans);

                            // An empty-message exception is used only to force the rollback of the
                            // whole batch.
                            if (dt_p.Rows.Count <= 0)
                            {
                                throw new Exception("");
                            }
                            unloadtype = dt_p.Rows[0]["UnloadType"].ToString();
                            balancetype = dt_p.Rows[0]["BalanceType"].ToString();
                            startstation = dt_p.Rows[0]["StartStation"].ToString();
                            decimal proportion = 0;
                            // For the '扣网点' balance type, the JDRatio of the start station's city
                            // row feeds ReCalculateAllocationData. If the city row is missing,
                            // Rows[0] throws and the batch rolls back.
                            if (balancetype == "扣网点")
                            {
                                //查询比例
                                proportion = SqlTable("select JDRatio from TM_CityList where stationid='" + EscapeSqlLiteral(startstation) + "'", trans).Rows[0][0].ToString().ToDecimal();
                                if (false == CommonFunction.Instance.ReCalculateAllocationData(trucknum, dt.Rows[i]["ID"].ToString(), proportion, unloadtype, trans))
                                {
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                // Every other balance type goes through
                                // DoWithDeductLabourCostRecord with code "XCF" and amount 0. A
                                // false return aborts the batch.
                                if (false == CommonFunction.Instance.DoWithDeductLabourCostRecord(trucknum, dt.Rows[i]["ID"].ToString(), "XCF", trans, 0,unloadtype,""))
                                {
                                    throw new Exception("");
                                }

                            }
                            // Plain receive: sets the detail row to 'T' with SignedNum taken from
                            // the row's Amount. It does not check the current ReciveState.
                            sql = @"update tf_stationTruckDetail set ReciveState='T',SignedNum='" + EscapeSqlLiteral(dt.Rows[i]["Amount"].ToString()) + "',OperDate=getdate() where mpkid='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "' and BillPkid='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "' ";

                            // Receive plus return fields: also fixes the returns type/object to
                            // '3'/'900' and copies UnloadFee from the valid allocation row into
                            // ReturnsMoney. It only matches rows still at 'N'.
                            string sql1 = @"update tf_stationtruckdetail set  ReciveState='T',SignedNum='" + EscapeSqlLiteral(dt.Rows[i]["Amount"].ToString())
                                + "',OperDate=getdate(),SignedMemo=null,PreReturnsType='3',PreReturnsObject='900',ReturnsType='3',ReturnsObject='900'"
                                + ",ReturnsMoney=(select UnloadFee from TFin_PreAllocationData where BillPkid='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString())
                                + "' and IsValid='1') where billpkid='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + @"' and mpkid='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "' and ReciveState='N'";

                            // Unload type picks the statement. "0" uses plain receive. "1" and "3"
                            // use sql1 and set b1. "2" uses plain receive for '扣网点', otherwise
                            // sql1 with b1. Any other value falls through to plain receive with b1
                            // false.
                            if (unloadtype == "0") //发货网点配载入库, 无卸货费费用生成
                            {
                                sql = sql;//不处理库存状态
                            }
                            else if (unloadtype == "1") //目的地分拣中心配载入库，到达后自动出库滞留件
                            {
                                sql = sql1;
                                b1 = true;
                            }
                            else if (unloadtype == "2") //目的地网点配载入库
                            {
                                if (balancetype == "扣网点")
                                {
                                    sql = sql;//不处理库存状态
                                }
                                else
                                {
                                    sql = sql1;//把运单状态改为滞留件;
                                    b1 = true;
                                }
                            }
                            else if (unloadtype == "3")//目的地网点配载入库（外发）,到达后自动出库滞留件
                            {
                                sql = sql1;
                                b1 = true;

                            }
                            // Whichever statement was chosen must update at least one detail row,
                            // or the batch rolls back.
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                            {
                                throw new Exception("");
                            }

                            // Records the bill in hub stock under the row's BelongHQ station.
                            sql = @"Insert into  tf_hqstock(stationid,billpkid) values('" + EscapeSqlLiteral(dt.Rows[i]["BelongHQ"].ToString()) + "','" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "')";

                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                            {
                                throw new Exception("");
                            }

                            // Requires an existing tf_freightTransfer row for the bill. Without
                            // one, the update count is 0 and the batch rolls back.
                            sql = @"update tf_freightTransfer set  HQInDate=getdate() where  BillPkID='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + @"' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                            {
                                throw new Exception("");
                            }

                            //处理 终止汇总件的对应明细件状态
                            if (dt.Rows[i]["BillProperty"].ToString() == "1" || dt.Rows[i]["BillProperty"].ToString() == "6")
                            {
                                // For BillProperty "1" or "6", bills whose relationbillid equals
                                // this BillId are looked up. Only the first match gets a
                                // goods-return record with code "RK".
                                string sql_hz = "select ID,Payment from tf_freightbill where relationbillid='" + EscapeSqlLiteral(dt.Rows[i]["BillId"].ToString()) + "'";
                                DataTable dt_hz = Instance.SqlTable(sql_hz, trans);
                                if (dt_hz.Rows.Count > 0)
                                {
                                    if (CommonFunction.Instance.AddGoodsReturn(dt_hz.Rows[0]["ID"].ToString(), dt_hz.Rows[0]["Payment"].ToString(), trans, null, "RK") == false)
                                    {
                                        throw new Exception("");
                                    }
                                }
                            }
                        }

                        // Runs for both result "0" and result "1". Mpkid is filled with the truck
                        // number string, and Eaddress is the end station's name from TM_CityList.
                        // No row is inserted if the bill ID does not exist, which aborts the
                        // batch.
                        sql = @"Insert into tf_HQTruckDetail(Mpkid,BillPkid,Eaddress,Payment,Carriage,Commision,Deliver,FreightNum,ReciveState,OperDate,IsHadDowith,BalanceCarriage,CheckCarriage) select '" + EscapeSqlLiteral(trucknum) + "',a.ID,StationName,Payment,Carriage,Commision,SHFValue,FreightNum,'N',getdate(),'N',BalanceCarriage,CheckCarriage from TF_FreightBill a left join TM_CityList b ON a.EndStation = b.StationID where a.ID='" + EscapeSqlLiteral(dt.Rows[i]["ID"].ToString()) + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                        {
                            throw new Exception("");
                        }
                        // b1 is set only when the sql1 statement ran. After that, the station
                        // truck the bill arrived on may now be fully received.
                        if (b1)
                        {



                            //更改支线
                            //更改车签收信息，计算总费用
                            sql = "select a.* from TF_StationTruckDetail a,TF_StationTruck b where a.mpkid=b.id and b.ID='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "' and IsSend=1 and a.ReciveState='N'";
                            // Any detail row still at 'N' on that station truck leaves it
                            // unsigned. A later bill in the loop may then complete it.
                            DataTable dt2 = StationTruckDetail.Instance.SqlTable(sql, trans);

                            if (dt2.Rows.Count == 0)
                            {
                                decimal SignCarriage = 0, SignCommision = 0, SignSHFValue = 0, SignBFValue = 0, SignCheckCarriage = 0, SignBalanceCarriage = 0;
                                decimal SignTF = 0, SignFF = 0, SignYJ = 0, SignHDF = 0, SignDK = 0, SignCZ = 0;
                                int SignNum = 0, SignBillCount = 0;
                                decimal OutSideFee = 0;
                                // Carriage is split by payment type into SignTF, SignFF, SignYJ,
                                // SignHDF, SignDK and SignCZ. A payment type outside these six
                                // counts only toward SignCarriage. The current row was just set to
                                // 'T', so at least one row is summed.
                                DataTable dt1 = StationTruckDetail.Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.BF) SignBFValue,"
+ "sum(a.CheckCarriage) SignCheckCarriage,sum(a.BalanceCarriage) SignBalanceCarriage,sum(case when a.payment='提付' then a.carriage else 0 end) SignTF,sum(case when a.payment='发付' then a.carriage else 0 end) SignFF,sum(case when a.payment='月结' then a.carriage else 0 end) SignYJ,sum(case when a.payment='回单付' then a.carriage else 0 end) SignHDF,sum(case when a.payment='代扣' then a.carriage else 0 end) SignDK,sum(case when a.payment='储值' then a.carriage else 0 end) SignCZ,"
+ "count(1) SignBillCount,sum(FreightNum) SignNum,sum(isnull(a.OutSideFee,0)) OutSideFee from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and b.ID='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "' and ReciveState in ('Y','T')", trans);
                                if (dt1.Rows.Count > 0)
                                {
                                    SignCarriage = Convert.ToDecimal(dt1.Rows[0]["SignCarriage"].ToString());
                                    SignCommision = Convert.ToDecimal(dt1.Rows[0]["SignCommision"].ToString());
                                    SignSHFValue = Convert.ToDecimal(dt1.Rows[0]["SignSHFValue"].ToString());
                                    SignBFValue = Convert.ToDecimal(dt1.Rows[0]["SignBFValue"].ToString());
                                    SignCheckCarriage = Convert.ToDecimal(dt1.Rows[0]["SignCheckCarriage"].ToString());
                                    SignBalanceCarriage = Convert.ToDecimal(dt1.Rows[0]["SignBalanceCarriage"].ToString());
                                    SignFF = Convert.ToDecimal(dt1.Rows[0]["SignFF"].ToString());
                                    SignTF = Convert.ToDecimal(dt1.Rows[0]["SignTF"].ToString());
                                    SignYJ = Convert.ToDecimal(dt1.Rows[0]["SignYJ"].ToString());
                                    SignHDF = Convert.ToDecimal(dt1.Rows[0]["SignHDF"].ToString());
                                    SignDK = Convert.ToDecimal(dt1.Rows[0]["SignDK"].ToString());
                                    SignCZ = Convert.ToDecimal(dt1.Rows[0]["SignCZ"].ToString());
                                    SignNum = Convert.ToInt32(dt1.Rows[0]["SignNum"].ToString());
                                    SignBillCount = Convert.ToInt32(dt1.Rows[0]["SignBillCount"].ToString());
                                    OutSideFee = Convert.ToDecimal(dt1.Rows[0]["OutSideFee"].ToString());
                                }
                                // Signs the station truck as 'PDA'. It forces UnLoadType '2',
                                // clears the worker fields and sets FactUnloadFee to 0. The
                                // IsSend=1 filter makes an already signed truck update nothing,
                                // which then throws.
                                sql = "update tf_stationTruck set UnloadFeeState='1',IsSend=2,Signer='PDA',SignDate=getdate(),WorkersName='',WorkerNum=0,UnLoadType='2',FactUnloadFee='0',WorkgroupID='',WorkerCode=''"
                                    + ",SignCarriage='" + SignCarriage + "',SignCommision='" + SignCommision + "',SignSHFValue='" + SignSHFValue + "',SignBFValue='" + SignBFValue + "',SignCheckCarriage='" + SignCheckCarriage + "'"
                                    + ",SignBalanceCarriage='" + SignBalanceCarriage + "',SignFF='" + SignFF + "',SignTF='" + SignTF + "',SignYJ='" + SignYJ + "'"
                                    + ",SignHDF='" + SignHDF + "',SignDK='" + SignDK + "',SignCZ='" + SignCZ + "',SignNum='" + SignNum + "',SignBillCount='" + SignBillCount + "',OutSideFeeTotal='" + OutSideFee + "'"
                                    + " where ID='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "' and IsSend=1";
                                int r1 = StationTruckDetail.Instance.SqlExecute(sql, trans);
                                if (r1 > 0)
                                {
                                    //更新司机工资支线
                                    DataTable dtTruck = StationTruckDetail.Instance.SqlTable(@"select a.*,b.TruckType,b.CarType from tf_stationTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode 
                                                                    where a.ID='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "'", trans);
                                    // The left join still returns the truck row when TT_TruckInfo
                                    // has no match. In that case TruckType and CarType read as
                                    // empty strings.
                                    if (dtTruck.Rows.Count > 0)
                                    {
                                        // DriverFeeState is set unless the truck type is '分拣中心' or
                                        // the car type is '长途车扣网点'. With no TruckInfo match, the
                                        // flag is set.
                                        if (dtTruck.Rows[0]["TruckType"].ToString() != "分拣中心" && dtTruck.Rows[0]["CarType"].ToString() != "长途车扣网点")
                                        {
                                            //更改司机工资支线
                                            sql = "update tf_stationTruck set DriverFeeState='1' where ID='" + EscapeSqlLiteral(dt.Rows[i]["MpkId"].ToString()) + "'";
                                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) < 1)
                                            {
                                                throw new Exception("");
                                            }
                                        }
                                    }

                                }
                                else { throw new Exception(""); }
                            }

                        }
                        // The one DirectsInfo object is reused for every row. These five fields
                        // are overwritten each time, while any fields set by the caller carry over
                        // to every record.
                        DirectsInfo.BillID = billid;
                        DirectsInfo.DirectName = dt.Rows[i]["BelongName"].ToString() + "已入库";
                        DirectsInfo.Description = "提前入库";
                        DirectsInfo.OperType = "系统";
                        DirectsInfo.IfPublic = "1";
                        if (!CommonFunction.Instance.AddFreightDirect(DirectsInfo, trans))
                        {
                            throw new Exception("");
                        }


                    }
                }
                trans.Commit();
                // Failures accumulate as "B1,B2,", and the trailing comma is trimmed to give
                // "B1,B2". The result is an empty string when every bill changed state.
                return failureBillString.TrimEnd(',');

            }
            catch (Exception e)
            {
                // The rollback also undoes rows processed before the failing one. The failure list
                // built so far is dropped.
                trans.Rollback();
                return "ERROR";
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal. Null returns null,
        /// which string concatenation treats as empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
