/*
 * Records the receiving station's sign-off of a dispatched truck trip, all inside one
 * DbTransaction. StationLoadSign works through four caller tables in this order: normal bills
 * (dt), bills that may have a linked return bill (dtB), short-delivered bills sent back (dtC) and
 * handover sign-backs (dtT). For each it updates bill state, trip detail rows and transfer
 * records, and logs each bill through CommonFunction.AddFreightDirect using one shared
 * FreightDirectsInfo object. It then sums the trip's received detail rows again and, on some
 * trips, recomputes truck fee and driver royalty. It writes the trip header from IsSend 1 to 2
 * along with unload pay data from dict, which can create a cash pay bill or per-worker bank
 * transfer records. Last, it may release the arranged truck; any exception rolls everything back
 * and returns "ERROR".
 */
using System;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.IDAL;
using System.Data.SqlClient;
using System.Data.OleDb;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
    /// <summary>
    ///配载类
    /// </summary>
    public partial class StationTruck : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StationTruckInfo>,IStationTruck
    {
        /// <summary>
        /// 营业员签收
        /// </summary>
        /// <param name="dt">签收</param>
        /// <param name="dtT">异常处理</param>
        /// <param name="dtC">货差</param>
        /// <returns></returns>
        public string StationLoadSign(DataTable dt, DataTable dtT, DataTable dtC, DataTable dtB, FreightDirectsInfo DirectsInfo, string trucknum, string str, string belongName, Dictionary<string, string> dict, string grouptype)
        {


            // On success the method returns the BillIds from dtC whose bill update matched
            // nothing, joined by commas, or an empty string. A dict key that is missing when read
            // (KeyNotFoundException), or a dict value that is not numeric, also ends in a rollback
            // and "ERROR".
            DbTransaction tran = this.CreateTransaction();
            try
            {
                string  returnstr = "";
                int j = 0;
                bool isCon = false;
                String cha = "";
                string PCType = "0";
                decimal SoterRebate = 0;
                decimal RoyaltyRate = 0;
                decimal JDRatio = 0;
                string carType = "0";
                string sql = "";
                // A trip whose BalanceType equals the value in this query sets PCType to "1". That
                // changes how unload pay is worked out per bill and adds the truck fee step after
                // the loops. The three ratios come from the sending station's city row, which must
                // exist or Rows[0] throws.
                string soterSql = "select SendStation from TF_StationTruck where BalanceType='扣网点' and TruckNum='" + trucknum.Replace("'", "''") + "'";
                DataTable SenderDT = SqlTable(soterSql, tran);
                if (SenderDT.Rows.Count > 0)
                {
                    PCType = "1";
                    DataTable soterDT = SqlTable("select StationTruckRatio,RoyaltyRate,JDRatio from TM_CityList where stationid='" + SenderDT.Rows[0][0].ToString() + "'", tran);
                    SoterRebate = soterDT.Rows[0][0].ToString().ToDecimal();
                    RoyaltyRate = soterDT.Rows[0][1].ToString().ToDecimal();
                    JDRatio = soterDT.Rows[0][2].ToString().ToDecimal();
                }

                // carType holds the sending station's FJLeaderPick, 0 when null, and is later
                // pasted into SQL as the leader's share multiplier. Without the @FJLeader key it
                // stays "0" and is never used.
                if (dict.ContainsKey("@FJLeader"))
                {
                    soterSql = "select isnull(FJLeaderPick,0) FJLeaderPick from TF_StationTruck a left join TM_CityList b on a.SendStation=b.StationID where TruckNum='" + trucknum.Replace("'", "''") + "'";
                    SenderDT = SqlTable(soterSql, tran);
                    carType = SenderDT.Rows[0][0].ToString();
                }



                if (dt.Rows.Count > 0)
                {
                    // Each normal row moves its bill from the "发往"+belongName state to
                    // "在"+belongName. The follow-up chain runs only when that update matches, so a
                    // bill already moved is skipped without error but is still logged below.
                    for (int i = 0; i < dt.Rows.Count; i++)//签收正常的单
                    {
                        sql = "update tf_FreightBill set state='在" + belongName + "',SignedNum=FreightNum where ID='" + dt.Rows[i]["ID"].ToString() + "' and state='发往" + belongName + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) >= 1)
                        {
                            // The detail row must still be unreceived ('N'). A row that is already
                            // signed makes this throw, which rolls back the bill update too.
                            sql = "update tf_stationTruckDetail set ReciveState='Y',SignedNum=FreightNum,OperDate=getdate(),SignedMemo='" + dt.Rows[i]["SignedMemo"].ToString().Replace("'", "''") + "' where mpkid='" + dt.Rows[i]["MpkId"].ToString() + "' and BillPkid='" + dt.Rows[i]["ID"].ToString() + "' and ReciveState='N' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                            { throw new Exception(""); }
                            // Adds the bill to tf_hqstock under the operating station from
                            // DirectsInfo.
                            string qiehuan = " insert into tf_hqstock(StationId,BillPkid) values('" + DirectsInfo.OperStation + "','" + dt.Rows[i]["ID"].ToString() + "')";//切换录入
                            if (StationTruckDetail.Instance.SqlExecute(qiehuan, tran) < 1)
                            { throw new Exception(""); }
                            /******计算卸车量**/

                            if (PCType == "1")
                            {
                                // A PCType "1" trip recomputes the bill's allocation with JDRatio;
                                // any other trip handles an "XCF" labour cost record. Both receive
                                // @UnLoadType, and a false result fails the sign-off.
                                if (!CommonFunction.Instance.ReCalculateAllocationData(trucknum, dt.Rows[i]["ID"].ToString(), JDRatio, dict["@UnLoadType"].ToString(), tran))
                                {
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                if (!CommonFunction.Instance.DoWithDeductLabourCostRecord(trucknum, dt.Rows[i]["ID"].ToString(), "XCF", tran, 0m, dict["@UnLoadType"].ToString(), ""))
                                {
                                    throw new Exception("");
                                }
                            }
                            //更新货物的签收报告入库时间
                            sql = "update tf_freightTransfer set HQInDate=getdate(),HQUnloadWork='" + str.Replace("'", "''") + "' where BillPkID='" + dt.Rows[i]["ID"].ToString() + "'";
                            // Every signed bill must already have a transfer row from dispatch,
                            // which gets HQInDate and the unload crew text str.
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                            { throw new Exception(""); }
                        }

                        // DirectsInfo is one shared object. Each row overwrites BillID and
                        // Description before logging, while other fields set in later loops stay
                        // set.
                        DirectsInfo.BillID = dt.Rows[i]["BillId"].ToString();
                        DirectsInfo.Description = dt.Rows[i]["SignedMemo"].ToString();
                        if (!CommonFunction.Instance.AddFreightDirect(DirectsInfo, tran))
                        {
                            throw new Exception("");
                        }
                    }
                }

                if (dtB.Rows.Count > 0)
                {
                    for (int i = 0; i < dtB.Rows.Count; i++)//签收正常的单
                    {
                        // Runs the same signing chain as the normal rows, then adds a goods return
                        // record when another bill is linked to this one.
                        sql = "update tf_FreightBill set state='在" + belongName + "',SignedNum=FreightNum where  ID='" + dtB.Rows[i]["ID"].ToString() + "'  and state='发往" + belongName + "'";
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) >= 1)
                        {
                            sql = "update tf_stationTruckDetail set ReciveState='Y',SignedNum=FreightNum,OperDate=getdate(),SignedMemo='" + dtB.Rows[i]["SignedMemo"].ToString().Replace("'", "''") + "' where mpkid='" + dtB.Rows[i]["MpkId"].ToString() + "' and BillPkid='" + dtB.Rows[i]["ID"].ToString() + "' and ReciveState='N'  ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                            { throw new Exception(""); }
                            string qiehuan = " insert into tf_hqstock(StationId,BillPkid)  values('" + DirectsInfo.OperStation + "','" + dtB.Rows[i]["ID"].ToString() + "')   ";//切换录入
                            if (StationTruckDetail.Instance.SqlExecute(qiehuan, tran) < 1)
                            { throw new Exception(""); }



                            /******计算卸车量**/
                            if (PCType == "1")
                            {
                                if (!CommonFunction.Instance.ReCalculateAllocationData(trucknum, dtB.Rows[i]["ID"].ToString(), JDRatio, dict["@UnLoadType"].ToString(), tran))
                                {
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                if (!CommonFunction.Instance.DoWithDeductLabourCostRecord(trucknum, dtB.Rows[i]["ID"].ToString(), "XCF", tran, 0m, dict["@UnLoadType"].ToString(), ""))
                                {
                                    throw new Exception("");
                                }
                            }
                            sql = "update tf_freightTransfer set  HQInDate=getdate(),HQUnloadWork='" + str.Replace("'", "''") + "' where  BillPkID='" + dtB.Rows[i]["ID"].ToString() + "' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                            { throw new Exception(""); }
                            //插入退单记录
                            string xunhu = "select ID,Payment from tf_freightbill where relationbillid='" + dtB.Rows[i]["BillId"].ToString() + "'";
                            // Finds bills whose relationbillid is this BillId, and only the first
                            // match gets an "RK" goods return record.
                            DataTable dtXun = SqlTable(xunhu, tran);
                            if (dtXun.Rows.Count > 0)
                            {
                                if (!CommonFunction.Instance.AddGoodsReturn(dtXun.Rows[0]["ID"].ToString(), dtXun.Rows[0]["Payment"].ToString(), tran, null, "RK"))
                                {
                                    throw new Exception("");
                                }
                            }
                        }

                        DirectsInfo.BillID = dtB.Rows[i]["BillId"].ToString();
                        DirectsInfo.Description = dtB.Rows[i]["SignedMemo"].ToString();
                        isCon = CommonFunction.Instance.AddFreightDirect(DirectsInfo, tran);
                        if (!isCon)
                        {
                            throw new Exception("");
                        }
                    }
                }



                if (dtC.Rows.Count > 0)
                {
                    for (int i = 0; i < dtC.Rows.Count; i++)//货差退回的单
                    {

                        bool isError = false;
                        string billID = dtC.Rows[i]["BillId"].ToString();
                        // When ReceiveAmount equals LeftAmount, the bill goes back to DY with
                        // IsHCTH set, and its detail row is marked 'C' with SignedNum 0. Otherwise
                        // the bill's SignedNum also rises by ReceiveAmount and the detail row
                        // records that amount. Example: ReceiveAmount 3 with LeftAmount 5 adds 3
                        // to the bill's SignedNum and sets the detail's SignedNum to 3.
                        if (Convert.ToDecimal(dtC.Rows[i]["ReceiveAmount"]) == Convert.ToDecimal(dtC.Rows[i]["LeftAmount"]))
                        {
                            sql = "update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.DY) + "',IsHCTH='1' where ID='" + dtC.Rows[i]["ID"].ToString() + "'  and state='发往" + belongName + "'";
                            // A bill no longer in the outbound state does not throw here. isError
                            // skips the detail update, and the BillId is collected for the return
                            // value.
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1) isError = true;
                            if (!isError)
                            {
                                sql = "update tf_stationTruckDetail set ReciveState='C',SignedNum=0,OperDate=getdate(),SignedMemo='" + dtC.Rows[i]["SignedMemo"].ToString().Replace("'", "''") + "' where mpkid='" + dtC.Rows[i]["MpkId"].ToString() + "' and BillPkid='" + dtC.Rows[i]["ID"].ToString() + "' ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                                { throw new Exception(""); }
                            }
                        }
                        else
                        {
                            // Convert.ToInt32 on the text needs a whole number, so a fractional or
                            // empty ReceiveAmount throws and the sign-off fails.
                            sql = "update tf_FreightBill set state='" + FreightState.GetDescription(FreightState.States.DY) + "',IsHCTH='1',SignedNum=SignedNum+" + Convert.ToInt32(dtC.Rows[i]["ReceiveAmount"].ToString()) + " where  ID='" + dtC.Rows[i]["ID"].ToString() + "'  and state='发往" + belongName + "'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1) isError = true;
                            if (!isError)
                            {
                                sql = "update tf_stationTruckDetail set ReciveState='C',SignedNum='" + dtC.Rows[i]["ReceiveAmount"].ToString() + "',OperDate=getdate(),SignedMemo='" + dtC.Rows[i]["SignedMemo"].ToString().Replace("'", "''") + "' where mpkid='" + dtC.Rows[i]["MpkId"].ToString() + "' and BillPkid='" + dtC.Rows[i]["ID"].ToString() + "' ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                                { throw new Exception(""); }
                            }

                        }

                        if (!isError)
                        {
                            // A returned bill loses its transfer row, and that row must exist.
                            sql = "delete tf_freightTransfer where BillPkID='" + dtC.Rows[i]["ID"].ToString() + "' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                            { throw new Exception(""); }
                            DirectsInfo.BillID = billID;
                            // The DirectName and IfPublic values set here stay on DirectsInfo for
                            // all later rows, so an error row after a successful one is logged
                            // under this name. The dt and dtB loops have already run with the
                            // caller's values.
                            DirectsInfo.DirectName = "货差退回";
                            DirectsInfo.IfPublic = "0";
                            DirectsInfo.Description = dtC.Rows[i]["SignedMemo"].ToString();
                            isCon = CommonFunction.Instance.AddFreightDirect(DirectsInfo, tran);
                            if (!isCon)
                            {
                                throw new Exception("");
                            }
                        }
                        else
                        {
                            // Adds the BillId and a trailing comma, and the return statement trims
                            // the last comma, so two such bills X and Y come back as "X,Y".
                            cha = cha + billID + ",";
                            DirectsInfo.BillID = dtC.Rows[i]["BillId"].ToString();
                            DirectsInfo.Description = dtC.Rows[i]["SignedMemo"].ToString();
                            if (!CommonFunction.Instance.AddFreightDirect(DirectsInfo, tran))
                            {
                                throw new Exception("");
                            }
                        }

                    }
                }

                if (dtT.Rows.Count > 0)
                {
                    for (int i = 0; i < dtT.Rows.Count; i++)//交接单回签的单
                    {

                        // A handover sign-back changes only the memo of a row that is already
                        // received ('T' or 'Y') and logs it under its own direct name. A row in
                        // any other state fails the sign-off.
                        sql = "update tf_stationTruckDetail set SignedMemo='" + dtT.Rows[i]["SignedMemo"].ToString().Replace("'", "''") + "' where mpkid='" + dtT.Rows[i]["MpkId"].ToString() + "' and BillPkid='" + dtT.Rows[i]["ID"].ToString() + "' and (ReciveState='T' or ReciveState='Y')  ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, tran) < 1)
                        { throw new Exception(""); }

                        DirectsInfo.BillID = dtT.Rows[i]["BillId"].ToString();
                        DirectsInfo.DirectName = "交接单回签";
                        DirectsInfo.Description = dtT.Rows[i]["SignedMemo"].ToString();
                        DirectsInfo.IfPublic = "0";
                        if (!CommonFunction.Instance.AddFreightDirect(DirectsInfo, tran))
                        {
                            throw new Exception("");
                        }
                    }
                }

                decimal signCarriage = 0;//签收总运费
                decimal signCommision = 0;//返佣
                decimal signSHFValue = 0;//送货费
                decimal signBFValue = 0;//包发资
                decimal signcheckCarriage = 0;//签收拆零运费
                decimal signbalanceCarriage = 0;//签收到付运费
                decimal signFF = 0;//发付
                decimal signTF = 0;//提付
                decimal signYJ = 0;//月结
                decimal signHDF = 0;//回单付
                decimal signDK = 0;//代扣
                decimal signCZ = 0;//储值
                int signNum = 0;//签收总件数
                int signBillCount = 0;//签收总单
                decimal outSideTotal = 0;//外请车辆总费用
                // Totals cover every received row on any trip with this TruckNum, including rows
                // signed above in the same transaction. The CASE columns split Carriage by payment
                // kind. Being an aggregate without GROUP BY, the query always returns one row.
                DataTable truckSignDT = StationTruckDetail.Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.BF) SignBFValue,sum(a.CheckCarriage) SignCheckCarriage,sum(a.BalanceCarriage) SignBalanceCarriage,"
                +"sum(case when a.payment='提付' then a.carriage else 0 end) SignTF,sum(case when a.payment='发付' then a.carriage else 0 end) SignFF,sum(case when a.payment='月结' then a.carriage else 0 end) SignYJ,sum(case when a.payment='回单付' then a.carriage else 0 end) SignHDF,sum(case when a.payment='代扣' then a.carriage else 0 end) SignDK,sum(case when a.payment='储值' then a.carriage else 0 end) SignCZ,count(1) SignBillCount,sum(FreightNum) SignNum,sum(a.OutSideFee) OutSideFee from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and TruckNum='" + trucknum.Replace("'", "''") + "' and ReciveState in ('Y','T')", tran);
                if (truckSignDT.Rows.Count > 0)
                {
                    signCarriage = truckSignDT.Rows[0]["SignCarriage"].ToString().ToDecimal(0);//签收总运费
                    signCommision = truckSignDT.Rows[0]["SignCommision"].ToString().ToDecimal(0);//返佣
                    signSHFValue = truckSignDT.Rows[0]["SignSHFValue"].ToString().ToDecimal(0);//送货费
                    signBFValue = truckSignDT.Rows[0]["SignBFValue"].ToString().ToDecimal(0);//包发资
                    signcheckCarriage = truckSignDT.Rows[0]["SignCheckCarriage"].ToString().ToDecimal(0);//签收拆零运费
                    signbalanceCarriage = truckSignDT.Rows[0]["SignBalanceCarriage"].ToString().ToDecimal(0);//签收到付运费
                    signFF = truckSignDT.Rows[0]["SignFF"].ToString().ToDecimal(0);//发付
                    signTF = truckSignDT.Rows[0]["SignTF"].ToString().ToDecimal(0);//提付
                    signYJ = truckSignDT.Rows[0]["SignYJ"].ToString().ToDecimal(0);//月结
                    signHDF = truckSignDT.Rows[0]["SignHDF"].ToString().ToDecimal(0);//回单付
                    signDK = truckSignDT.Rows[0]["SignDK"].ToString().ToDecimal(0);//代扣
                    signCZ = truckSignDT.Rows[0]["SignCZ"].ToString().ToDecimal(0);//储值
                    signNum = truckSignDT.Rows[0]["SignNum"].ToString().ToInt32(0);//签收总件数
                    signBillCount = truckSignDT.Rows[0]["SignBillCount"].ToString().ToInt32(0);//签收总单
                    outSideTotal = truckSignDT.Rows[0]["OutSideFee"].ToString().ToDecimal(0);//外请车辆签收应收总费用
                }
                if (PCType == "1")
                {
                    //计算司机拿回扣额度
                    string sql2 = "select isnull(sum(a.carriage),0) SignCarriage from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c where a.mpkid=b.id and a.BillPkid=c.ID and TruckNum='" + trucknum.Replace("'", "''") + "' and ReciveState in ('Y','T') and c.FP_Type='1'";
                    // RebateFreight sums the Carriage of received bills whose FP_Type is '1';
                    // isnull makes it 0 when there are none.
                    decimal RebateFreight = Convert.ToDecimal(SqlTable(sql2, tran).Rows[0][0].ToString());
                    // PHFee and SJFee each sum a per-weight price of the start station times
                    // backsfee (null read as 0) for bills whose FP_Type is not '1'. A null FP_Type
                    // counts as '1', so those bills are left out.
                    sql2 = "select isnull(sum(d.PHCWeightPrice*isnull(c.backsfee,0)),0) PHFee  ,\r\n                                                                    isnull(sum(d.SJWeightPrice*isnull(c.backsfee,0)),0) SJFee from tf_stationTruckDetail a,tf_stationTruck b,TF_FreightBill c,TM_CityList d where a.mpkid=b.id and a.BillPkid=c.ID and c.StartStation=d.StationID and TruckNum='" + trucknum.Replace("'", "''") + "' and ReciveState in ('Y','T') and isnull(c.FP_Type,'1')<>'1'";
                    DataTable dtCha = SqlTable(sql2, tran);
                    decimal cha11 = 0;
                    decimal cha22 = 0;
                    if (dtCha.Rows.Count > 0)
                    {
                        cha11 = Convert.ToDecimal(dtCha.Rows[0]["PHFee"].ToString());
                        cha22 = Convert.ToDecimal(dtCha.Rows[0]["SJFee"].ToString());
                    }                    



                    // Example: RebateFreight 1000, JDRatio 0.2, SoterRebate 0.1 and PHFee 30 give
                    // TruckFee 1000 × 0.8 × 0.1 + 30 = 110. With RoyaltyRate 0.05 and SJFee 20,
                    // DriverRoyalty is 1000 × 0.05 + 20 = 70.
                    decimal TruckFee = RebateFreight*(1-JDRatio)*SoterRebate+cha11;
                    decimal DriverRoyalty = RebateFreight*RoyaltyRate+cha22;
                    sql = "update tf_stationTruck set TruckFee='" + TruckFee + "',BalanceTruckFee='" + TruckFee + "',DriverRoyalty='" + DriverRoyalty + "' where TruckNum='" + trucknum.Replace("'", "''") + "'";
                    // Exactly one trip row must match the TruckNum, and zero or several fail the
                    // sign-off.
                    if (this.SqlExecute(sql, tran) != 1) throw new Exception("");
                }
                
                /****签收报告入库时间***/

                sql = "update tf_stationTruck set IsSend=2,Signer='" + dict["@UserName"].ToString().Replace("'", "''") + "',SignDate=getdate(),WorkersName='" + dict["@workersName"].ToString().Replace("'", "''") + "',WorkerNum=" + Convert.ToDecimal(dict["@WorkerNum"]) + ",UnLoadType='" + dict["@UnLoadType"].ToString().Replace("'", "''") + "',FactUnloadFee='" + Convert.ToDecimal(dict["@FactUnloadFee"]) + "',WorkgroupID='" + dict["@WorkgroupID"].Replace("'", "''") + "'" +
                    ",WorkerCode='" + dict["@WorkerCode"].Replace("'", "''") + "',SignCarriage='" + signCarriage + "',SignCommision='" + signCommision + "',SignSHFValue='" + signSHFValue + "',SignBFValue='" + signBFValue + "',SignCheckCarriage='" + signcheckCarriage + "',SignBalanceCarriage='" + signbalanceCarriage + "'"
                    + ",SignFF='" + signFF + "',SignTF='" + signTF + "',SignYJ='" + signYJ + "',SignHDF='" + signHDF + "',SignDK='" + signDK + "',SignCZ='" + signCZ + "'"
                    + ",SignNum='" + signNum + "',SignBillCount='" + signBillCount + "',OutSideFeeTotal='" + outSideTotal + "'";
                // UnloadFeeState is set to '1' for every grouptype except "JD".
                if (grouptype != "JD")
                {
                    sql += ",UnloadFeeState='1'";
                } 

                if (dict.ContainsKey("@FJLeader"))
                { 
                    sql +=",FJLeader='"+dict["@FJLeader"].ToString().Replace("'", "''")+"'";
                }

                if (dict.ContainsKey("@IsPayCash"))
                {
                    // The pay bill code comes from the database clock. Style 121 gives a
                    // 23-character timestamp, removing '-', ':', ' ' and '.' leaves 17 digits, and
                    // right(...,15) drops the first two digits of the year.
                    DateTime datenow = StationTruck.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    string faKuanCode = StationTruck.Instance.SqlTable("select right(replace(replace(replace(replace(convert(varchar(23),getdate(),121),'-',''),':',''),' ',''),'.',''),15)").Rows[0][0].ToString();
                    //当是现金支付时，生成付款订单，菜可以接受付款
                    LoadFeePayBillInfo model = new LoadFeePayBillInfo();
                    model.PayBillCode = faKuanCode;
                    model.LoadFeeMoney = dict["@LoadFeeMoney"].ToString().ToDecimal(0);
                    model.FackLoadFeeMoney = dict["@FackLoadFeeMoney"].ToString().ToDecimal(0);
                    model.FaKuanRen = dict["@OperName"].ToString();
                    model.FaKuanDate = datenow;
                    model.Status = "0";
                    model.Memo = trucknum;
                    // The pay bill starts with status "0" and carries the trip number in Memo. A
                    // failed insert aborts the sign-off.
                    bool isinsert = LoadFeePayBill.Instance.Insert(model, tran);
                    
                    if (!isinsert)
                    {
                        throw new Exception("付款单操作失败");
                    }

                    sql += ",IsPayCash='" + dict["@IsPayCash"].ToString() + "'";
                    sql += ",LingKuanRen='" + dict["@LingKuanRen"].ToString().Replace("'", "''") + "'";
                    sql += ",LingKuanState='" + dict["@LingKuanState"].ToString() + "'";
                    // FaKuanRen and LingKuanDate are written only when @LingKuanState is "1".
                    if (dict["@LingKuanState"].ToString() == "1")
                    {
                        sql += ",FaKuanRen='" + dict["@FaKuanRen"].ToString().Replace("'", "''") + "',LingKuanDate=getdate()";
                    }
                    sql += ",PayBillCode='" + faKuanCode + "'";
                }
                else if (dict.ContainsKey("@IsBankCard"))
                {
                    // @WorkerIDs is pasted into an IN list, so a value IsIdList rejects stops the
                    // sign-off before that query runs.
                    if (!IsIdList(dict["@WorkerIDs"].ToString()))
                    {
                        throw new Exception("ID格式不正确");
                    }
                    List<WorkerBankCardInfoInfo> worker = WorkerBankCardInfo.Instance.Find("ID in (" + dict["@WorkerIDs"].ToString() + ")", tran);
                    string lingQuanStr = "";
                    string stationName = "";
                    stationName = StationTruck.Instance.SqlTable("select StationName from TF_StationTruck a left join TM_CityList b on a.SendStation=b.StationID where TruckNum='" + trucknum.Replace("'", "''") + "'", tran).Rows[0][0].ToString();
                    DateTime datenow = StationTruck.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    for (int ii = 0; ii < worker.Count; ii++)
                    {
                        lingQuanStr += worker[ii].WorkerName+",";
                        WorkerFeeRecordInfo model1 = new WorkerFeeRecordInfo();
                        model1.FeeType = "卸车";
                        model1.TruckNum = trucknum;
                        model1.StationName = stationName;
                        model1.AddTime = datenow;
                        model1.SumMoney = dict["@LoadFeeMoney"].ToString().ToDecimal(0);
                        model1.WorkerID = worker[ii].ID;
                        model1.WorkerName = worker[ii].WorkerName;
                        model1.PutState = "待转账";
                        model1.BankName = worker[ii].BankName;
                        model1.CardName = worker[ii].CardName;
                        model1.BankCard = worker[ii].BankCard;
                        // Each record's SumMoney is the full @LoadFeeMoney, and FactMoney splits
                        // it evenly to two decimals, with midpoints rounded away from zero. The
                        // last worker takes what is left, so the parts add up to the total.
                        // Example: 100 over 3 workers gives 33.33, 33.33 and 100 − 66.66 = 33.34.
                        if (ii == worker.Count - 1)
                        {
                            model1.FactMoney = model1.SumMoney - Math.Round(model1.SumMoney / worker.Count, 2, MidpointRounding.AwayFromZero) * (worker.Count - 1);
                        }
                        else
                        {
                            model1.FactMoney = Math.Round(model1.SumMoney / worker.Count, 2, MidpointRounding.AwayFromZero);
                        }
                        
                        WorkerFeeRecord.Instance.Insert(model1, tran);
                    }

                    
    
                    lingQuanStr=lingQuanStr.TrimEnd(',');
                    // IsPayCash '2' marks bank card pay, and LingKuanRen lists the workers' names.
                    sql += ",IsPayCash='2',LingKuanRen='" + lingQuanStr.Replace("'", "''") + "'";


                }

                // Only a trip at IsSend 1 is signed. A trip that was never dispatched or is
                // already signed updates nothing, which throws below and undoes every bill change.
                sql += "  where TruckNum='" + trucknum.Replace("'", "''") + "' and IsSend=1";
                int isreturn = StationTruckDetail.Instance.SqlExecute(sql,tran);
                if (isreturn > 0)
                {
                    decimal unloadfee2=  Convert.ToDecimal(dict["@FactUnloadFee"]);
                    // FactUnloadFee2 copies the same fee, but only when FactUnloadFee is positive,
                    // and no row count is required.
                    sql = "update tf_stationTruck set FactUnloadFee2='" + unloadfee2 + "' where TruckNum='" + trucknum.Replace("'", "''") + "' and IsSend=2 and FactUnloadFee>0";
                    StationTruckDetail.Instance.SqlExecute(sql, tran);

                    //修改卸车工资分配表，把货站按人头分配记录职位提成修改成班组长提成
                    if (!dict.ContainsKey("@IsPayCash") && !dict.ContainsKey("@IsBankCard") && ((dict["@UnLoadType"].ToString() == "0" || (dict["@UnLoadType"].ToString() == "2" && PCType == "1"))))
                    {
                        sql = "update TFin_DeductLabourCostRecord set WagesTime=getdate(),WorkGroupID='" + dict["@WorkgroupID"].Replace("'", "''")
                            + "',WorkerCodes='" + dict["@WorkerCode"].Replace("'", "''") + "',WorkerNames='" + dict["@workersName"].ToString().Replace("'", "''")
                            + "',WorkerNum=" + Convert.ToDecimal(dict["@WorkerNum"]) + ",AvgMoney=SumMoney/" + Convert.ToDecimal(dict["@WorkerNum"]) + "";
                        if (dict.ContainsKey("@FJLeader"))
                        { 
                            sql += ",LeaderPick=SumMoney*"+carType+",FJZWages=SumMoney-SumMoney*"+carType;
                        }
                        sql+=" where TruckNum='" + trucknum.Replace("'", "''") + "' and FeeType='XCF'";


                        StationTruckDetail.Instance.SqlExecute(sql, tran);
                    }
                    // Reloads the trip joined with its truck record to decide the driver fee flag
                    // and to release the arranged truck.
                    DataTable cardDt = SqlTable("select a.*,b.TruckType,b.CarType from tf_stationTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode  where TruckNum='" + trucknum.Replace("'", "''") + "'", tran);

                    if (cardDt.Rows.Count > 0)
                    {

                        //判断要不要网点拿续重提成
                        if (cardDt.Rows[0]["TruckType"].ToString() != "分拣中心" && cardDt.Rows[0]["CarType"].ToString() != "长途车扣网点")
                        {
                            sql = "update tf_stationTruck set DriverFeeState='1' where TruckNum='" + trucknum.Replace("'", "''")+"'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                            { throw new Exception(""); }

                        }


                        if (cardDt.Rows[0]["ArrangeId"].ToString() != "")
                        {
                            //把司机的状态修改成空闲
                            sql = "select * from tf_stationTruck where ArrangeId='" + cardDt.Rows[0]["ArrangeId"].ToString().Trim() + "'";
                            // The count includes this trip, so at most one row means it is the
                            // only trip under the arrangement. The arrangement must then move from
                            // State 0 to 1 and the truck from '运行' to '空闲', and if either update
                            // matches nothing the sign-off rolls back.
                            if (StationTruck.Instance.SqlTable(sql, tran).Rows.Count <= 1)//代表当前只有一条签收记录,下次统一修改状态
                            {
                                //完成订单操作
                                sql = "update tf_arrange set  State=1 where  ID='" + cardDt.Rows[0]["ArrangeId"].ToString() + "' and State=0 ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                                { throw new Exception(""); }
                                sql = "update tt_truckinfo set  TruckState='空闲' where  TruckCode='" + cardDt.Rows[0]["TruckCard"].ToString() + "' and TruckState='运行' ";
                                if (StationTruckDetail.Instance.SqlExecute(sql, tran) <= 0)
                                { throw new Exception(""); }
                            }
                        }
                    }

                    tran.Commit();
                    // The commit happens only here. The returned list is empty when every dtC bill
                    // update matched.
                    return cha.TrimEnd(',');
                }
                else
                {
                    throw new Exception("");
                }


            }
            catch (Exception e)
            {

                // The exception message is dropped, so callers only ever see "ERROR".
                tran.Rollback();

                return "ERROR";
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
            }
        }


    }
}
