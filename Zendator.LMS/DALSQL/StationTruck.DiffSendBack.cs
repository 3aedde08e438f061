/*
 * Reverses or completes truck sign-ins, running each call inside one transaction. HQDiffSendBack
 * handles first-level trucks. With type "1" it returns each listed bill to DY, marks its detail
 * row 'C', removes its transfer rows and logs a track entry. With type "2" it does the same for
 * one bill number on a whole truck, deletes its stock row and revokes it through CommonFunction.
 * Both types then check the truck's remaining pending rows and, if none remain, close the truck
 * with signed totals and fees. SecHQDiffSendBack does the equivalent for second-level trucks in
 * the TF_SecHQ tables and puts bills back into TF_HQStock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using MELNEMEX.Framework.Security.IDAL;
using Zendator.LMS.IDAL;
using System.Data.SqlTypes;
using MELNEMEX.Security.DALSQL;
using Newtonsoft.Json;
using MELNEMEX.Framework.Security.Entity;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 运输车辆回库表(StationTruck)数据访问层。
    /// </summary>
    public partial class StationTruck : BaseDALSQL<StationTruckInfo>, IDAL.IStationTruck
    {
        /// <summary>
        /// Doubles single quotes so that a value can sit inside a '...' literal in the concatenated
        /// SQL. A null value stays null and concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// type selects the work. "1" handles the rows in dt, and "2" handles bill number str on
        /// truck trucknum. Any other type changes no bill and goes straight to the truck step
        /// below.
        /// </summary>
        public int HQDiffSendBack(DataTable dt, Entity.FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            string sql;
            // Every statement in this method, including those passed to StationTruckDetail and
            // CommonFunction, receives this one transaction, so their changes commit or roll back
            // together.
            System.Data.Common.DbTransaction trans = this.CreateTransaction();
            string strID = "";
            int iBillPkid = 0;
            bool boolReturn = false;

            try
            {
                strID = "";
                iBillPkid = 0;
                boolReturn = false;

                if (type == "1")//干线签到差异返回
                {
                    string strIDs = "";
                    // Each row of dt must supply ID, BillId, MpkId and SignedMemo, and a missing
                    // column throws and rolls back. An empty dt changes no bills and goes straight
                    // to the truck step.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //更新状态
                        sql = "update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.DY) + "',IsHCTH='1' where  ID='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "'  and state='发往" + EscapeSql(belongName) + "'";
                        // The state guard makes a repeat call match zero rows. That throws, so a
                        // bill already sent back cannot be reverted twice.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            // Every failed step throws only to reach the catch. The rollback then
                            // undoes all rows already changed in this call, so a batch is all or
                            // nothing.
                            throw new Exception("");
                        }
                        // BillId is the bill number used in the track entry. ID is the bill's key,
                        // which the updates use.
                        strID = dt.Rows[i]["BillId"].ToString();

                        strIDs = strIDs + "," + dt.Rows[i]["ID"].ToString();

                        //更新车次货物表状态
                        sql = "update tf_stationTruckDetail set ReciveState='C',SignedNum=0,OperDate=getdate(),SignedMemo='" + EscapeSql(dt.Rows[i]["SignedMemo"].ToString()) + "' where mpkid='" +
                            EscapeSql(dt.Rows[i]["MpkId"].ToString()) + "' and BillPkid='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "' and ReciveState='N' ";
                        // The 'N' guard limits the change to detail rows still pending on their
                        // truck. A row already signed or already returned affects 0 rows and fails
                        // the batch.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }

                        //删除路过记录的线路信息
                        sql = "delete  tf_freightTransfer  where  BillPkID='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "' ";
                        // The bill must have at least one transfer row. If none exist, the delete
                        // affects 0 rows and the whole batch fails.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }

                        //修改路由的信息
                        DirectsInfo.BillID = strID;
                        // The row's memo becomes the track description and replaces what the
                        // caller set. After the call, DirectsInfo keeps the last row's BillID and
                        // memo.
                        DirectsInfo.Description = dt.Rows[i]["SignedMemo"].ToString();
                        boolReturn = CommonFunction.Instance.AddFreightDirect(DirectsInfo, trans);
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }
                    }
                }
                else if (type == "2")//干线签到接收到票号(整车签到)
                {
                    //更新车次货物表状态
                    sql = "update tf_stationTruckDetail set ReciveState='C',SignedNum=0 where mpkid in(select Id from tf_stationTruck where TruckNum='" + EscapeSql(trucknum) +
                        "' ) and BillPkid in( select id from tf_freightbill with(nolock) where Billid='" + EscapeSql(str) + "')";

                    // Detail rows are matched by truck number and bill number, with no ReciveState
                    // filter. Matching rows for this bill are marked 'C' whatever their current
                    // state. The subqueries read tf_freightbill with nolock, so they do not wait
                    // on other transactions' locks.
                    boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }

                    //删除入库表记录
                    sql = "delete  TF_HQStock  where BillPkid in( select id from tf_freightbill with(nolock) where Billid='" + EscapeSql(str) + "')";
                    // The bill must have at least one TF_HQStock row. If it has none, the delete
                    // affects 0 rows and everything above is rolled back.
                    boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }

                    //删除路过记录表
                    sql = "delete  tf_freightTransfer  where BillPkid in( select id from tf_freightbill with(nolock) where Billid='" + EscapeSql(str) + "')";
                    boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }

                    //修改路由的信息
                    boolReturn = CommonFunction.Instance.AddFreightDirect(DirectsInfo, trans);
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }

                    //更改导航中主单记录为删除状态
                    sql = "select ID from tf_freightbill with(nolock) where billid='" + EscapeSql(str) + "' and State='在" + EscapeSql(belongName) + "'";
                    // The bill must still be in the '在'+belongName state. This check runs after
                    // the deletes above, so a bill in any other state rolls them all back.
                    System.Data.DataTable freightdt = Instance.SqlTable(sql, trans);
                    boolReturn = freightdt.Rows.Count > 0;
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }
                    // Only the first matching row is revoked, even when several rows share the
                    // BillId. A non-numeric ID throws here and rolls back.
                    boolReturn = CommonFunction.Instance.Revocation(Convert.ToInt32(freightdt.Rows[0]["ID"].ToString()), "hqcx", trans);
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }

                    //更新签到状态
                    sql = "update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.DY) + "' where  BillId='" + EscapeSql(str) + "'  and state='在" + EscapeSql(belongName) + "'";
                    // Uses the same state guard as the lookup above, so it changes the rows just
                    // found, including any other rows that share the bill number.
                    boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                    if (!boolReturn)
                    {
                        throw new Exception("");
                    }
                }
                boolReturn = false;
                //进一步处理车辆信息
                //目标网点类型和是否是装车工作队
                sql = "select b.SType,b.IsWorkgrooupUnload ,c.TruckType,BalanceType from TF_StationTruck a,TM_CityList b ,TT_TruckInfo c where a.SendStation=b.StationID and a.Truckcard=c.TruckCode and a.TruckNum='" + EscapeSql(trucknum) + "'";
                // Joins the truck to its sending station's TM_CityList row and to its TT_TruckInfo
                // row. The truck, station and truck info must all exist for row 0 to be present.
                System.Data.DataTable dtSType = StationTruckDetail.Instance.SqlTable(sql, trans);
                // Row 0 is read without a count check. If the truck has no matching station or
                // TruckInfo row, this throws, and the catch rolls back and returns 0.
                string strSType = dtSType.Rows[0]["SType"].ToString(), strIsJoin = dtSType.Rows[0]["IsWorkgrooupUnload"].ToString();
                string TruckType = dtSType.Rows[0]["TruckType"].ToString();
                bool IfQFdriverFeeState = false;
                //转长途到网点转签到后直接生成车辆费用
                if (strIsJoin == "0")   //本网点装车
                {
                    // For a truck loaded at the station, the pending check counts detail rows with
                    // an empty ReturnsType, whatever their ReciveState. For work-group values "1"
                    // to "3" it counts rows still 'N'.
                    sql = "select a.* from TF_StationTruckDetail a,TF_StationTruck b where a.mpkid=b.id and b.TruckNum='" + EscapeSql(trucknum) + "' and IsSend=1 and isnull(a.ReturnsType,'')=''";
                }
                else if (strIsJoin == "1" || strIsJoin == "2" || strIsJoin == "3")       //工作队装车且此车有未签到记录
                {
                    sql = "select a.* from TF_StationTruckDetail a,TF_StationTruck b where a.mpkid=b.id and b.TruckNum='" + EscapeSql(trucknum) + "' and IsSend=1 and a.ReciveState='N'";
                }
                // If IsWorkgrooupUnload is none of "0" to "3", sql still holds the station query
                // run above. That query returns at least one row here, so the fee step is skipped.
                System.Data.DataTable dtExists = StationTruckDetail.Instance.SqlTable(sql, trans);
                // The driver-fee step runs only when no detail row is left still pending for this
                // truck. Any row left pending defers fees to a later sign-in.
                if (dtExists.Rows.Count == 0)
                {
                    IfQFdriverFeeState = true;
                }

                // Trucks whose BalanceType is 扣网点 never take this branch, because the flag is
                // cleared here. The later check of the same BalanceType inside the fee branch can
                // therefore never be true.
                if (dtSType.Rows[0]["BalanceType"].ToString() == "扣网点")//扣网点平台时网点生成车辆费用
                {
                    IfQFdriverFeeState = false;
                }

                if (IfQFdriverFeeState)//驾驶员费用计算标志
                {
                    decimal signCarriage = 0, signCommision = 0, signShouKaun = 0, signBaoFei = 0, signCheckCarriage = 0, signBalanceCarriage = 0, tfValue = 0, ffValue = 0, yjValue = 0, hdfValue = 0, dkValue = 0, czValue = 0, outbillfee = 0;
                    int signNum = 0, signBillCount = 0;
                    //统计签到金额
                    System.Data.DataTable dtSign = StationTruckDetail.Instance.SqlTable("select isnull(sum(a.carriage),0) SignCarriage,isnull(sum(a.Commision),0) SignCommision,isnull(sum(a.Deliver),0) SignSHFValue,isnull(sum(a.BF),0) SignBFValue,isnull(sum(a.CheckCarriage),0) SignCheckCarriage,isnull(sum(a.BalanceCarriage),0) SignBalanceCarriage,isnull(sum(case when a.payment='提付' then a.carriage else 0 end),0) SignTF,isnull(sum(case when a.payment='发付' then a.carriage else 0 end),0) SignFF,isnull(sum(case when a.payment='月结' then a.carriage else 0 end),0) SignYJ,isnull(sum(case when a.payment='回单付' then a.carriage else 0 end),0) SignHDF,isnull(sum(case when a.payment='代扣' then a.carriage else 0 end),0) SignDK,isnull(sum(case when a.payment='储值' then a.carriage else 0 end),0) SignCZ,count(1) SignBillCount,isnull(sum(FreightNum),0) SignNum,isnull(sum(isnull(a.OutSideFee,0)),0) OutSideFee from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and TruckNum='" + EscapeSql(trucknum) + "' and ReciveState in ('Y','T')", trans);
                    if (dtSign.Rows.Count > 0)
                    {
                        signCarriage = Convert.ToDecimal(dtSign.Rows[0]["SignCarriage"].ToString());
                        signCommision = Convert.ToDecimal(dtSign.Rows[0]["SignCommision"].ToString());
                        signShouKaun = Convert.ToDecimal(dtSign.Rows[0]["SignSHFValue"].ToString());
                        signBaoFei = Convert.ToDecimal(dtSign.Rows[0]["SignBFValue"].ToString());
                        signCheckCarriage = Convert.ToDecimal(dtSign.Rows[0]["SignCheckCarriage"].ToString());
                        signBalanceCarriage = Convert.ToDecimal(dtSign.Rows[0]["SignBalanceCarriage"].ToString());
                        ffValue = Convert.ToDecimal(dtSign.Rows[0]["SignFF"].ToString());
                        tfValue = Convert.ToDecimal(dtSign.Rows[0]["SignTF"].ToString());
                        yjValue = Convert.ToDecimal(dtSign.Rows[0]["SignYJ"].ToString());
                        hdfValue = Convert.ToDecimal(dtSign.Rows[0]["SignHDF"].ToString());
                        dkValue = Convert.ToDecimal(dtSign.Rows[0]["SignDK"].ToString());
                        czValue = Convert.ToDecimal(dtSign.Rows[0]["SignCZ"].ToString());
                        signNum = Convert.ToInt32(dtSign.Rows[0]["SignNum"].ToString());
                        signBillCount = Convert.ToInt32(dtSign.Rows[0]["SignBillCount"].ToString());
                        outbillfee = Convert.ToDecimal(dtSign.Rows[0]["OutSideFee"].ToString());
                    }

                    //更新车辆送货状态等字段
                    sql = "update tf_stationTruck set UnloadFeeState='1',IsSend=2,Signer='PDA',SignDate=getdate(),WorkersName='',WorkerNum=0,FactUnloadFee='0',WorkgroupID='',WorkerCode='',SignCarriage='" + signCarriage + "',SignCommision='" + signCommision + "',SignSHFValue='" + signShouKaun + "',SignBFValue='" + signBaoFei + "',SignCheckCarriage='" + signCheckCarriage + "',SignBalanceCarriage='" + signBalanceCarriage + "',SignFF='" + ffValue + "',SignTF='" + tfValue + "',SignYJ='" + yjValue + "',SignHDF='" + hdfValue + "',SignDK='" + dkValue + "',SignCZ='" + czValue + "',SignNum='" + signNum + "',SignBillCount='" + signBillCount + "',OutSideFeeTotal='" + outbillfee + "' where TruckNum='" + EscapeSql(trucknum) + "' and IsSend=1";
                    // The IsSend=1 filter makes this run once per truck. A repeat call finds no
                    // row, icout is 0, and the fee steps are skipped without throwing.
                    int icout = StationTruckDetail.Instance.SqlExecute(sql, trans);
                    if (icout > 0)
                    {
                        //获取车辆信息
                        System.Data.DataTable dtTruckInfo = StationTruckDetail.Instance.SqlTable("select a.*,b.TruckType,b.CarType,isnull(stationtruckratio,0) as stationtruckratio,isnull(RoyaltyRate,0) as RoyaltyRate from tf_stationTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode  left join tm_citylist c on a.SendStation=c.stationid\r\n                                                            where TruckNum='" + EscapeSql(trucknum) + "'", trans);
                        if (dtTruckInfo.Rows.Count > 0)
                        {
                            //非分拣中心且非长途车扣网点的车辆标记驾驶员费用状态
                            if (dtTruckInfo.Rows[0]["TruckType"].ToString() != "分拣中心" && dtTruckInfo.Rows[0]["CarType"].ToString() != "长途车扣网点")
                            {
                                // A truck with no TT_TruckInfo row yields empty strings for
                                // TruckType and CarType. Such a truck passes the test above and is
                                // marked.
                                sql = "update tf_stationTruck set DriverFeeState='1' where TruckNum='" + EscapeSql(trucknum) + "'";
                                boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                                if (!boolReturn)
                                {
                                    throw new Exception("");
                                }
                            }
                            //计算车辆费用 如果签到结算类型为扣网点就用运费*奖励系数
                            if (dtTruckInfo.Rows[0]["BalanceType"].ToString() == "扣网点")
                            {
                                // Only bills with FP_Type '1' add to carriage for the fee. Other
                                // bills pay the backsfee-based PHFee or SJFee added below.
                                string sqlCheckCarriage = "select isnull(sum(a.carriage),0) SignCarriage from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c where a.mpkid=b.id and a.BillPkid=c.ID and TruckNum='" + EscapeSql(trucknum) + "' and ReciveState in ('Y','T') and c.FP_Type='1'";
                                // Rows[0][0] always exists because the sum is wrapped in isnull. A
                                // truck with no FP_Type '1' bills gives a carriage of 0.
                                signCarriage = Convert.ToDecimal(StationTruckDetail.Instance.SqlTable(sqlCheckCarriage, trans).Rows[0][0].ToString());
                                //陪货运费计算
                                sqlCheckCarriage = "select isnull(sum(d.PHCWeightPrice*isnull(c.backsfee,0)),0) PHFee  ,isnull(sum(d.SJWeightPrice*isnull(c.backsfee,0)),0) SJFee from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c,TM_CityList d where a.mpkid=b.id and a.BillPkid=c.ID and c.StartStation=d.StationID and TruckNum='" + EscapeSql(trucknum) + "' and ReciveState in ('Y','T') and c.FP_Type<>'1'";
                                // Each non-'1' bill adds its start station's per-weight price
                                // times its backsfee, with a null backsfee counting as 0. Example:
                                // PHCWeightPrice 2 and backsfee 10 add 20 to PHFee.
                                DataTable PHFTable = StationTruckDetail.Instance.SqlTable(sqlCheckCarriage, trans);
                                decimal PHFee = 0m; decimal SJFee = 0m;
                                if (PHFTable.Rows.Count > 0)
                                {
                                    PHFee = Convert.ToDecimal(PHFTable.Rows[0]["PHFee"].ToString());
                                    SJFee = Convert.ToDecimal(PHFTable.Rows[0]["SJFee"].ToString());
                                }
                                decimal truckfee = signCarriage * Convert.ToDecimal(dtTruckInfo.Rows[0]["stationtruckratio"].ToString());
                                decimal truckfee1 = signCarriage * Convert.ToDecimal(dtTruckInfo.Rows[0]["RoyaltyRate"].ToString());
                                // The flat 0.95 factor is applied before the station ratio.
                                // Example: carriage 1000, ratio 0.1, PHFee 20 gives
                                // 1000*0.95*0.1+20 = 115. The unscaled values computed just above
                                // are overwritten here.
                                truckfee = signCarriage * Convert.ToDecimal(0.95) * Convert.ToDecimal(dtTruckInfo.Rows[0]["stationtruckratio"].ToString()) + PHFee;
                                // The royalty follows the same formula as the fee, with
                                // RoyaltyRate in place of the ratio and SJFee in place of PHFee.
                                // Example: carriage 1000, rate 0.05 and SJFee 8 give
                                // 1000*0.95*0.05+8 = 55.5.
                                truckfee1 = signCarriage * Convert.ToDecimal(0.95) * Convert.ToDecimal(dtTruckInfo.Rows[0]["RoyaltyRate"].ToString()) + SJFee;
                                //更新车辆费用和驾驶员提成
                                sql = "update tf_stationTruck set TruckFee='" + truckfee + "',BalanceTruckFee='" + truckfee + "',DriverRoyalty='" + truckfee1 + "' where TruckNum='" + EscapeSql(trucknum) + "'";
                                // Exactly one row must change. A truck number matching several
                                // tf_stationTruck rows rolls back the whole sign-in.
                                boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) == 1;
                                if (!boolReturn)
                                {
                                    throw new Exception("");
                                }
                            }
                        }
                    }
                }
                trans.Commit();
                return 1;
            }
            catch (Exception ex)
            {
                // Any failure, including data errors, gives the return value 0. The caller sees no
                // message because the exception is discarded.
                trans.Rollback();
                return 0;
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
        }
        //2级重装
        public int SecHQDiffSendBack(DataTable dt, Entity.FreightDirectsInfo DirectsInfo, string trucknum, string str, string type, string belongName, Dictionary<string, string> dict)
        {
            string sql;
            // One transaction covers this whole method and is passed to every CommonFunction call,
            // so a failure at any bill undoes all of them.
            System.Data.Common.DbTransaction trans = this.CreateTransaction();
            string strID = "";
            int iBillPkid = 0;
            bool boolReturn = false;

            try
            {
                strID = "";
                iBillPkid = 0;
                boolReturn = false;

                // Only type "1" changes bills. Any other type skips to the truck step with no bill
                // changes.
                if (type == "1")//干线签到差异返回
                {

                    string strlIDs = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //更新状态
                        sql = "update tf_FreightBill set state='在" + EscapeSql(belongName) + "' where  ID='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "'  and state='" + FreightState.GetDescription(FreightState.States.ToSecHQ) + "'";
                        // The bill moves from the ToSecHQ state back to '在'+belongName. A bill not
                        // in ToSecHQ affects 0 rows and fails the whole batch.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }
                        strID = dt.Rows[i]["BillId"].ToString();

                        strlIDs = strlIDs + "," + dt.Rows[i]["ID"].ToString();

                        //更新车次货物表状态
                        sql = "update TF_SecHQTruckDetail set ReciveState='C',SignedNum=0,SignDate=getdate() where mpkid='" + EscapeSql(dt.Rows[i]["MpkId"].ToString()) + "' and BillPkid='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "'  and ReciveState='N'";
                        // Marks the second-level detail row 'C' only while it is still 'N', and
                        // stamps SignDate instead of OperDate.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }

                        //删除配载数据表
                        boolReturn = CommonFunction.Instance.AgainPreAllocationData(dt.Rows[i]["ID"].ToString().ToInt32(), CommonFunction.CmdType.SecBack, "", trans);
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }


                        //删除提成
                        string strField = "BillPkid";
                        boolReturn = CommonFunction.Instance.EditPreCommisionData(dt.Rows[i]["ID"].ToString(), "delete", 0m, strField, "", trans);
                        if (!boolReturn)
                        {
                            throw new Exception();
                        }

                        //插入重装QC库
                        sql = "Insert into  tf_hqstock(stationid,billpkid) values('" + EscapeSql(DirectsInfo.OperStation) + "','" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "')";
                        // Puts the bill back into stock at the operator's station, taken from
                        // DirectsInfo.OperStation. HQDiffSendBack type "2", by contrast, deletes
                        // such rows.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }
                        //清空路过记录表的发往二级日期
                        sql = "update tf_freightTransfer set SendToSecDate=null where BillPkID='" + EscapeSql(dt.Rows[i]["ID"].ToString()) + "' ";
                        // A bill must already have a transfer row, or this update affects 0 rows
                        // and the whole batch rolls back.
                        boolReturn = StationTruckDetail.Instance.SqlExecute(sql, trans) >= 1;
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }
                        //修改路由的信息
                        DirectsInfo.BillID = strID;
                        // DirectsInfo.Description is not set on this path, so every track entry
                        // keeps the caller's description. Only BillID changes per row.
                        boolReturn = CommonFunction.Instance.AddFreightDirect(DirectsInfo, trans);
                        if (!boolReturn)
                        {
                            throw new Exception("");
                        }

                    }

                }

                //重装车辆1级费用计算
                sql = "select a.TruckNum,b.TruckType from TF_SecHQTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode where a.TruckNum='" + EscapeSql(trucknum) + "' and b.TruckType='分拣中心' ";
                // 分拣中心 trucks skip fee calculation entirely and are only committed. The filter on
                // b.TruckType also makes the left join act as an inner join.
                boolReturn = StationTruckDetail.Instance.SqlTable(sql, trans).Rows.Count > 0;
                if (!boolReturn)
                {
                    bool IfQFdriverFeeState = false;
                    // The fee step runs only when no detail row on this truck is still 'N'. Rows
                    // already returned as 'C' do not block it.
                    sql = "select a.* from TF_SecHQTruckDetail a,TF_SecHQTruck b where a.mpkid=b.id and b.TruckNum='" + EscapeSql(trucknum) + "' and IsSend=1 and a.ReciveState='N'";
                    System.Data.DataTable dtno = StationTruckDetail.Instance.SqlTable(sql, trans);
                    if (dtno.Rows.Count == 0)
                    {
                        IfQFdriverFeeState = true;
                    }
                    if (IfQFdriverFeeState)//驾驶员费用计算标志
                    {
                        decimal signCarriage = 0, signCommision = 0, signShouKaun = 0, signBaoFei = 0, factLoadFee = 0, signWeight = 0, signBulk = 0,driverTc=0;
                        int signNum = 0, signBillCount = 0;
                        // Read once for the whole truck. If several SecTruckDriverTC rows exist,
                        // only the first is used.
                        DataTable dtConfig = StationTruckDetail.Instance.SqlTable("select ConValue from TM_SysConfig where ConName='SecTruckDriverTC'", trans);
                        //统计签到金额
                        System.Data.DataTable dtSign = StationTruckDetail.Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.Insurance) SignBFValue,sum(a.BalanceCarriage) SignBalanceCarriage,count(1) SignBillCount,sum(a.FreightNum) SignNum,sum(isnull(c.Weight,0)) SignWeight,sum(isnull(c.[Bulk],0)) SignBulk,SUM(isnull(d.LoadFee,0)) FactLoadFee from TF_SecHQTruckDetail a,TF_SecHQTruck b,TF_FreightBill c,TFin_PreAllocationData d where a.mpkid=b.id and a.BillPKID=c.ID and a.BillPkid=d.BillPkid and d.IsValid='1' and TruckNum='" + EscapeSql(trucknum) + "' and ReciveState in ('Y','T')", trans);
                        if (dtSign.Rows.Count > 0)
                        {
                            // The COUNT is "0" when nothing is signed, and the other columns are
                            // then NULL. Converting them would throw.
                            if (dtSign.Rows[0]["SignBillCount"].ToString() != "0")
                            {
                                signCarriage = Convert.ToDecimal(dtSign.Rows[0]["SignCarriage"].ToString());
                                signBaoFei = Convert.ToDecimal(dtSign.Rows[0]["SignBFValue"].ToString());
                                signCommision = Convert.ToDecimal(dtSign.Rows[0]["SignCommision"].ToString());
                                signShouKaun = Convert.ToDecimal(dtSign.Rows[0]["SignSHFValue"].ToString());
                                signWeight = Convert.ToDecimal(dtSign.Rows[0]["SignWeight"].ToString());
                                signBulk = Convert.ToDecimal(dtSign.Rows[0]["SignBulk"].ToString());
                                signNum = Convert.ToInt32(dtSign.Rows[0]["SignNum"].ToString());
                                signBillCount = Convert.ToInt32(dtSign.Rows[0]["SignBillCount"].ToString());
                                factLoadFee = Convert.ToDecimal(dtSign.Rows[0]["FactLoadFee"].ToString());
                                if (dtConfig.Rows.Count > 0)
                                {
                                    // Driver commission is signed weight times the configured
                                    // SecTruckDriverTC rate. For example, 2000 kg at 0.05 gives
                                    // 100. With no config row the commission stays 0.
                                    driverTc = Convert.ToDecimal(signWeight) * Convert.ToDecimal(dtConfig.Rows[0]["ConValue"].ToString());
                                }
                            }
                        }
                        //更新车辆送货状态等字段
                        sql = "update TF_SecHQTruck set IsSend=2,Signer='" + EscapeSql(dict["@UserName"].ToString()) + "',SignDate=getdate(),FinishHours=DATEDIFF(n,Ldate,getdate()),DriverTC="+ driverTc + ",FactLoadFee=" + factLoadFee + ",SignCarriage='" + signCarriage + "',SignCommision='" + signCommision + "',SignSHFValue='" + signShouKaun + "',SignBFValue='" + signBaoFei + "',SignWeight='" + signWeight + "',SignBulk='" + signBulk + "',SignNum='" + signNum + "',SignBillCount='" + signBillCount + "' where TruckNum='" + EscapeSql(trucknum) + "' and IsSend=1";
                        // The statement built above takes Signer from dict["@UserName"], and a
                        // missing key throws and rolls back. DATEDIFF(n, ...) counts minutes from
                        // Ldate, and that count is what FinishHours receives.
                        int icout = StationTruckDetail.Instance.SqlExecute(sql, trans);
                        // Unlike the first-level method, an already-signed truck (IsSend not 1) is
                        // treated as a failure here.
                        if (icout <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                }
                // Reached both after a completed fee step and on the skip paths: a 分拣中心 truck or a
                // truck with rows still pending.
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
                if (trans != null)
                    trans.Dispose();
            }
        }
    }
}
