/*
 * Sends a whole truck in one database transaction. It creates or reuses a station loading sheet
 * and attaches the listed freight bills. It marks the sheet sent, receives the bills into
 * tf_hqstock and signs the sheet off. It then builds a TF_HQTruck transfer sheet that carries the
 * same bills onward and removes them from that stock. Most steps throw when they touch no rows, so
 * the catch rolls back all earlier writes and the method returns 0; it returns 1 only after
 * Commit. Each bill-state UPDATE filters on the state an earlier step wrote, so the stages must
 * keep their order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Entity;

namespace Zendator.LMS.DALSQL
{
    public partial class StationTruck : BaseDALSQL<StationTruckInfo>, IStationTruck
    {
        //整车发货
        public int StationAllSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dtDetail, StationTruckInfo Createinfo, string Createtype, string opername, Dictionary<string, string> dict)
        {
            // Default signing memo and event-name suffix. A caller can override it through an
            // "@DirectName" entry; other dict keys such as "@billpkidlist" are read with the
            // indexer, so a missing key throws inside the try and the call returns 0.
            string isfdate = "整车运输";
            if (dict.ContainsKey("@DirectName"))
            {
                isfdate = dict["@DirectName"].ToString();
            }
            // Every query and command below is passed this transaction, so the loading sheet, bill
            // states, stock rows and transfer sheet are committed or rolled back together.
            DbTransaction dbTran = CreateTransaction();
            try
            {
                // The id list is spliced directly into several "in(...)" clauses below, so it is
                // checked before any write happens.
                if (!IsIdList(dict["@billpkidlist"]))
                {
                    throw new Exception("ID格式不正确");
                }
                string truckno = "";
                string sql = "select * from tf_truckseq";
                string tiaojian = "";
                DataTable dtseqno = null;
                bool iscreate = false;
                // An empty truck number on info means a new loading sheet must be numbered and
                // inserted. Otherwise the existing sheet is reused and its detail rows are
                // expected to exist already.
                if (info.TruckNum == null || info.TruckNum == "")
                    iscreate = true;
                //需要创建新单
                if (iscreate)
                {
                    // Counter lookup for this sending station and sheet type. A found row supplies
                    // the type and station prefix for the new number; no row starts a new counter
                    // at 1.
                    tiaojian = " StationID='" + Createinfo.SendStation + "' and TruckType='" + Createtype + "'";
                    dtseqno = Instance.FindBySQLString(sql, tiaojian, "seqno", false, dbTran);
                    if (dtseqno.Rows.Count > 0)
                    {
                        string trucktype = dtseqno.Rows[0]["TruckType"].ToString();
                        string belong = dtseqno.Rows[0]["StationID"].ToString();
                        int seqno = Convert.ToInt32(dtseqno.Rows[0]["seqNo"].ToString());
                        int seqno_new = seqno + 1;
                        // The number is the stored type, then the stored station, then the next
                        // sequence value. For example, type "5", station "A01" and seqNo 41 give
                        // "5A0142", and the counter is then set to 42.
                        truckno = trucktype + belong + seqno_new.ToString();
                        truckno = truckno.Trim();//去掉可能存在的空格
                        int i = 0;
                        // A clash with an existing sheet number throws and rolls back, so the
                        // counter is never advanced past a number that could not be used.
                        DataTable dtnum = SqlTable("select count(1) from tf_stationtruck where truckNum='" + truckno + "'", dbTran);
                        if (dtnum.Rows[0][0].ToString().ToInt32() > 0)
                        {
                            throw (new Exception());
                        }
                        // The new sheet starts with IsSend=0 and zero truck fees. The later
                        // "IsSend=0" update depends on that value to mark it sent exactly once.
                        string addsql = "insert into tf_stationtruck(truckNum,SendStation,ArriveStation,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,BalanceType,TruckFee,BalanceTruckFee)  values(@p0,@p1,@p2,@p3,@p4,@p5,0,@p6,getdate(),'网点付',0,0)";
                        i = Instance.SqlExecuteByValues(addsql, new object[] { truckno, belong, Createinfo.ArriveStation, Createinfo.TruckCard, Createinfo.Driver, Createinfo.DriverPhone, opername }, dbTran);
                        if (i > 0)
                        {
                            // The counter is advanced only when the sheet row was actually
                            // inserted. This keeps tf_truckseq in step with the numbers that exist
                            // in tf_stationtruck.
                            string addseqsql = "update tf_truckseq set seqNo='" + seqno_new + "' where StationId='" + belong + "' and TruckType='" + Createtype + "'";
                            Instance.SqlExecute(addseqsql, dbTran);
                        }
                    }
                    else
                    {
                        if (dtseqno.Rows.Count == 0)
                        {
                            string belong = Createinfo.SendStation;
                            //设置一个全局唯一变量：类型+发货部门+1
                            truckno = Createtype + Createinfo.SendStation + "1";
                            truckno = truckno.Trim();//去掉可能存在的空格

                            DataTable dtnum = SqlTable("select count(1) from tf_stationtruck where truckNum='" + truckno + "'", dbTran);
                            if (dtnum.Rows[0][0].ToString().ToInt32() > 0)
                            {
                                throw (new Exception());
                            }
                            string addsql = "insert into tf_stationtruck(truckNum,SendStation,ArriveStation,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,BalanceType,TruckFee,BalanceTruckFee)  values(@p0,@p1,@p2,@p3,@p4,@p5,0,@p6,getdate(),'网点付',0,0)";
                            int i = Instance.SqlExecuteByValues(addsql, new object[] { truckno, belong, Createinfo.ArriveStation, Createinfo.TruckCard, Createinfo.Driver, Createinfo.DriverPhone, opername }, dbTran);
                            if (i > 0)
                            {
                                string addseqsql = "insert into tf_truckseq(TruckType,Stationid,SeqNo) values('" + Createtype + "','" + Createinfo.SendStation + "',1)";
                                Instance.SqlExecute(addseqsql, dbTran);
                            }
                        }
                    }
                }
                else
                {
                    truckno = info.TruckNum;
                }
                // Neither branch produced a number, which can only happen when the counter lookup
                // path was skipped, so the send aborts.
                if (truckno == "")
                {
                    throw new Exception();
                }
                info.TruckNum = truckno;
                // The sheet number is appended to the event description, which is written as the
                // trace text for every bill on the sheet a few steps later.
                evenInfo.Description += truckno;

                // The sheet's identity Id links the detail, transfer and sum queries below through
                // mpkid. A missing row aborts the send.
                DataTable truckdt = SqlTable("select Id from tf_StationTruck where TruckNum='" + truckno + "'", dbTran);//装车单主表Id
                if (truckdt.Rows.Count > 0)
                {
                    info.ID = Convert.ToInt32(truckdt.Rows[0]["Id"]);
                }
                else
                {
                    throw new Exception();
                }
                //创建新单往装车单中添加运单（原先有使用专线）
                if (iscreate)
                {
                    // For a new sheet, bills are copied from TF_FreightBill only if they are in
                    // the listed ids and in the DY state. Bills that already sit on an unreceived
                    // (ReciveState 'N') detail row are excluded. The joins to the city list and
                    // line tables fill PlatCode and LineName; no qualifying bill means the send
                    // fails.
                    string addsql = "insert into TF_StationTruckDetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,ReciveState,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,OutSideFee) select '" + info.ID + "',a.id,EndStation,Payment,Carriage,Commision,SHFValue,FreightNum,'N',PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,OutSideFee from TF_FreightBill a left join TM_CityList b ON a.EndStation = b.StationID left join TT_LineMain c on b.LineID = c.ID where a.id in("
                    + dict["@billpkidlist"] + ") and state='" + FreightState.GetDescription(FreightState.States.DY) + "'" + "  and a.id not in (select billpkid from TF_StationTruckDetail where ReciveState='N')";
                    if (Instance.SqlExecute(addsql, dbTran) <= 0)
                    {
                        throw (new Exception());
                    }
                }

                //判断是否已经存在运单中转表
                string transfersql = "select * from tf_freighttransfer where BillPkId in(select BillPkId from tf_stationTruckDetail where mpkid='" + info.ID + "')";
                // Any bill on this sheet that already has a tf_freighttransfer row stops the whole
                // send. This keeps one transfer row per bill, and the later HQInDate and HQOutDate
                // updates rely on that.
                if (Instance.SqlTable(transfersql, dbTran).Rows.Count > 0)
                {
                    throw (new Exception());
                }
                //往中转表增加运单信息
                transfersql = "insert into tf_freighttransfer(BillPkid,StationOutDate) select BillPkid,getdate() from tf_stationTruckDetail with(nolock) where mpkid='" + info.ID + "'";
                if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                //修改运单状态（修改为配载中心），标记为装车单已经创建
                transfersql = "update tf_freightbill set  state='" + center + "',IsCreateTruckBill=1 where id in(select BillPkid from   tf_stationTruckDetail where mpkid='" + info.ID + "')";
                if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                string strwhere = "select Payment,Carriage,Commision,Deliver,BalanceCarriage,CheckCarriage,FreightNum,BF,OutSideFee from tf_stationTruckDetail where mpkid='" + info.ID + "'";

                DataTable sumdt = Instance.SqlTable(strwhere, dbTran);
                // DataTable.Compute returns DBNull when the sheet has no rows. Its ToString is
                // then empty, so 0 is the fallback value passed to the conversion.
                decimal carriage = sumdt.Compute("sum(Carriage)", "").ToString().ToDecimal(0);
                decimal balancecarriage = sumdt.Compute("sum(BalanceCarriage)", "").ToString().ToDecimal(0);
                decimal outsidecarriage = sumdt.Compute("sum(OutSideFee)", "").ToString().ToDecimal(0);
                int freightNum = sumdt.Compute("sum(FreightNum)", "").ToString().ToInt32(0);
                // Marks the sheet sent and stores totals, driver details and remark from info. The
                // IsSend=0 filter means a sheet that was already sent matches nothing, and the
                // send aborts instead of sending twice.
                transfersql = "update tf_StationTruck set LDate=getdate(),IsSend=1,IsAllSend='1',BalanceType='网点付',Driver=@p0,DriverPhone=@p1,FeeTotal=" + carriage + ",Total=" + freightNum + ",Remark=@p2,BalanceCarriage='" + balancecarriage + "',TruckFee='0',BalanceTruckFee='0',BalanceDate=getdate(),OutSideFeeTotal='" + outsidecarriage + "' where TruckNum=@p3 and IsSend=0";
                if (StationTruckDetail.Instance.SqlExecuteByValues(transfersql, new object[] { info.Driver, info.DriverPhone, info.Remark, info.TruckNum }, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // Writes one trace row per bill on the sheet, with the operator details and the
                // description that now ends with the sheet number.
                string directsql = "insert into TF_FreightDirects select BillID,getdate(),@p0,@p1,@p2,@p3,'系统','1' from tf_stationTruckDetail a with(nolock) left join tf_freightbill b on a.billpkid=b.id where mpkid='" + info.ID + "'";
                if (FreightDirects.Instance.SqlExecuteByValues(directsql, new object[] { evenInfo.OperFullName, evenInfo.OperStation, evenInfo.DirectName, evenInfo.Description }, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // Rows[0] is read directly, so a missing TM_SysConfig entry throws and rolls back
                // the send.
                decimal rate = SqlTable("select ConValue from TM_SysConfig where ConName='JDUnLoadRate'", dbTran).Rows[0][0].ToString().ToDecimal(0);
                for (int i = 0; i < dtDetail.Rows.Count; i++)
                {
                    // Receiving step for each row of dtDetail. The bill moves from the
                    // "发往"-prefixed state to the "在"-prefixed state for dict["@belongName"], and
                    // SignedNum is set to FreightNum. A bill already in another state matches no
                    // row and is skipped rather than failing.
                    transfersql = "update tf_FreightBill set state='在" + dict["@belongName"] + "',SignedNum=FreightNum where ID='" + dtDetail.Rows[i]["ID"].ToString() + "' and state='发往" + dict["@belongName"] + "'";
                    if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) >= 1)
                    {
                        // Only a bill whose state changed is marked received on this sheet. An
                        // already received row (not 'N') would update nothing and abort the send.
                        transfersql = "update tf_stationTruckDetail set ReciveState='Y',SignedNum=FreightNum,OperDate=getdate(),SignedMemo='" + isfdate + "' where mpkid='" + info.ID + "' and BillPkid='" + dtDetail.Rows[i]["ID"].ToString() + "' and ReciveState='N' ";

                        if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) < 1)
                        {
                            throw (new Exception());
                        }
                        // Records the arrival time and the unloading group on the bill's transfer
                        // row, which was inserted earlier in this same transaction.
                        transfersql = "update tf_freightTransfer set HQInDate=getdate(),HQUnloadWork='" + dict["@groupid"] + "' where BillPkID='" + dtDetail.Rows[i]["ID"].ToString() + "'";
                        if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) < 1)
                        {
                            throw (new Exception());
                        }
                        // Puts the received bill into stock at the operator's station. The later
                        // delete of these stock rows must remove exactly one per dtDetail row.
                        transfersql = " insert into tf_hqstock(StationId,BillPkid) values('" + evenInfo.OperStation + "','" + dtDetail.Rows[i]["ID"].ToString() + "')";
                        if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) < 1)
                        {
                            throw (new Exception());
                        }
                    }

                    // An arrival trace is added for every dtDetail row, received or not. The
                    // description is cleared so the sheet number added earlier is not repeated
                    // here.
                    evenInfo.DirectName = dict["@belongName"] + "已入库（" + isfdate + "）";
                    evenInfo.BillID = dtDetail.Rows[i]["BillId"].ToString();
                    evenInfo.Description = "";
                    if (!CommonFunction.Instance.AddFreightDirect(evenInfo, dbTran))
                    {
                        throw (new Exception());
                    }

                }

                decimal signCarriage = 0;
                decimal signCommision = 0;
                decimal signSHFValue = 0;
                decimal signBFValue = 0;
                decimal signCheckCarriage = 0;
                decimal signBalanceCarriage = 0;
                decimal signFF = 0;
                decimal signTF = 0;
                decimal signYJ = 0;
                decimal signHDF = 0;
                decimal signDK = 0;
                decimal signCZ = 0;

                int signNum = 0;
                int signBillCount = 0;
                decimal outsideFee = 0;
                #region
                // Aggregates the received ('Y' or 'T') lines of the sheet, with one carriage sum
                // per payment kind through CASE. Without GROUP BY the query always returns one
                // row; its sums are NULL when no line matches and fall back to 0 below.
                DataTable signtable = StationTruckDetail.Instance.SqlTable("select sum(a.carriage) SignCarriage,sum(a.Commision) SignCommision,sum(a.Deliver) SignSHFValue,sum(a.BF) SignBFValue,sum(a.CheckCarriage) SignCheckCarriage,sum(a.BalanceCarriage) SignBalanceCarriage,sum(case when a.payment='提付' then a.carriage else 0 end) SignTF,sum(case when a.payment='发付' then a.carriage else 0 end) SignFF,sum(case when a.payment='月结' then a.carriage else 0 end) SignYJ,sum(case when a.payment='回单付' then a.carriage else 0 end) SignHDF,sum(case when a.payment='代扣' then a.carriage else 0 end) SignDK,sum(case when a.payment='储值' then a.carriage else 0 end) SignCZ,count(1) SignBillCount,sum(FreightNum) SignNum,sum(a.OutSideFee) OutSideFee from tf_stationTruckDetail a,tf_stationTruck b where a.mpkid=b.id and TruckNum='" + info.TruckNum + "' and ReciveState in ('Y','T')", dbTran);
                if (signtable.Rows.Count > 0)
                {
                    signCarriage = signtable.Rows[0]["SignCarriage"].ToString().ToDecimal(0);
                    signCommision = signtable.Rows[0]["SignCommision"].ToString().ToDecimal(0);
                    signSHFValue = signtable.Rows[0]["SignSHFValue"].ToString().ToDecimal(0);
                    signBFValue = signtable.Rows[0]["SignBFValue"].ToString().ToDecimal(0);
                    signCheckCarriage = signtable.Rows[0]["SignCheckCarriage"].ToString().ToDecimal(0);
                    signBalanceCarriage = signtable.Rows[0]["SignBalanceCarriage"].ToString().ToDecimal(0);
                    signFF = signtable.Rows[0]["SignFF"].ToString().ToDecimal(0);
                    signTF = signtable.Rows[0]["SignTF"].ToString().ToDecimal(0);
                    signYJ = signtable.Rows[0]["SignYJ"].ToString().ToDecimal(0);
                    signHDF = signtable.Rows[0]["SignHDF"].ToString().ToDecimal(0);
                    signDK = signtable.Rows[0]["SignDK"].ToString().ToDecimal(0);
                    signCZ = signtable.Rows[0]["SignCZ"].ToString().ToDecimal(0);

                    signNum = signtable.Rows[0]["SignNum"].ToString().ToInt32(0);
                    signBillCount = signtable.Rows[0]["SignBillCount"].ToString().ToInt32(0);

                    outsideFee = signtable.Rows[0]["OutSideFee"].ToString().ToDecimal(0);

                }
                #endregion
                // A non-empty worker code selects the signing update that records workers and
                // unloading fees. Otherwise those fields are cleared and the driver royalty is
                // zeroed.
                if (dict["@WorkerCode"] != "")
                {
                    // Free-text values have single quotes doubled before splicing. Worker count
                    // and unloading fees pass through Convert.ToDecimal, so a non-numeric entry
                    // throws and rolls back. The IsSend=1 filter only matches a sheet that the
                    // send step above has just marked.
                    transfersql = "update tf_stationTruck set UnloadFeeState='1',IsSend=2,Signer='" + dict["@UserName"].ToString().Replace("'", "''") + "',SignDate=getdate(),WorkersName='" + dict["@workersName"].ToString().Replace("'", "''") + "',WorkerNum=" + Convert.ToDecimal(dict["@WorkerNum"]) + ",UnLoadType='" + dict["@UnLoadType"].ToString() + "',FactUnloadFee='" + Convert.ToDecimal(dict["@FactUnloadFee"]) + "',FactUnloadFee2='" + Convert.ToDecimal(dict["@FactUnloadFee2"]) + "',WorkgroupID='" + dict["@WorkgroupID"].Replace("'", "''") + "',WorkerCode='" + dict["@WorkerCode"].Replace("'", "''") + "',SignCarriage='" + signCarriage + "',SignCommision='" + signCommision + "',SignSHFValue='" + signSHFValue + "',SignBFValue='" + signBFValue + "',SignCheckCarriage='" + signCheckCarriage + "',SignBalanceCarriage='" + signBalanceCarriage + "',SignFF='" + signFF + "',SignTF='" + signTF + "',SignYJ='" + signYJ + "',SignHDF='" + signHDF + "',SignDK='" + signDK + "',SignCZ='" + signCZ + "',SignNum='" + signNum + "',SignBillCount='" + signBillCount + "',OutSideFeeTotal='" + outsideFee + "',DriverRoyalty='" + info.DriverRoyalty + "' where TruckNum='" + info.TruckNum + "' and IsSend=1";
                }
                else
                {

                    transfersql = "update tf_stationTruck set UnloadFeeState='1',IsSend=2,Signer='" + dict["@UserName"].ToString().Replace("'", "''") + "',SignDate=getdate(),WorkersName='',WorkerNum=0,UnLoadType='" + dict["@UnLoadType"].ToString() + "',FactUnloadFee=0,WorkgroupID='',WorkerCode='',SignCarriage='" + signCarriage + "',SignCommision='" + signCommision + "',SignSHFValue='" + signSHFValue + "',SignBFValue='" + signBFValue + "',SignCheckCarriage='" + signCheckCarriage + "',SignBalanceCarriage='" + signBalanceCarriage + "',SignFF='" + signFF + "',SignTF='" + signTF + "',SignYJ='" + signYJ + "',SignHDF='" + signHDF + "',SignDK='" + signDK + "',SignCZ='" + signCZ + "',SignNum='" + signNum + "',SignBillCount='" + signBillCount + "',OutSideFeeTotal='" + outsideFee + "',DriverRoyalty='0' where TruckNum='" + info.TruckNum + "' and IsSend=1";
                }

                int updatenum = StationTruckDetail.Instance.SqlExecute(transfersql, dbTran);
                // No signed row means the sheet was not in the sent state, so the send aborts.
                if (updatenum > 0)
                {
                    DataTable dttt = SqlTable("select a.*,b.TruckType,b.CarType from tf_stationTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode where TruckNum='" + info.TruckNum + "'", dbTran);
                    if (dttt.Rows.Count > 0)
                    {
                        // Driver fees are flagged unless the linked truck has either of the two
                        // excluded TruckType or CarType values. A truck card with no match in
                        // TT_TruckInfo yields empty strings and is therefore flagged.
                        if (dttt.Rows[0]["TruckType"].ToString() != "分拣中心" && dttt.Rows[0]["CarType"].ToString() != "长途车扣网点")
                        {
                            transfersql = "update tf_stationTruck set DriverFeeState='1' where TruckNum='" + info.TruckNum + "'";
                            if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) <= 0)
                            {
                                throw (new Exception());
                            }
                        }
                        // A sheet tied to an arrangement releases that arrangement and its truck
                        // only when no other station sheet shares the ArrangeId. The count of 1
                        // here is this sheet itself.
                        if (dttt.Rows[0]["ArrangeId"].ToString() != "")
                        {
                            transfersql = "select * from tf_stationTruck where ArrangeId='" + dttt.Rows[0]["ArrangeId"].ToString().Trim() + "'";
                            if (Instance.SqlTable(transfersql, dbTran).Rows.Count <= 1)
                            {
                                // Each release update filters on the prior state (State=0,
                                // TruckState '运行'). An arrangement or truck already released makes
                                // the send fail rather than be released again.
                                transfersql = "update tf_arrange set  State=1 where  ID='" + dttt.Rows[0]["ArrangeId"].ToString() + "' and State=0 ";
                                if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) <= 0)
                                {
                                    throw (new Exception());
                                }
                                transfersql = "update tt_truckinfo set  TruckState='空闲' where  TruckCode='" + dttt.Rows[0]["TruckCard"].ToString() + "' and TruckState='运行' ";
                                if (StationTruckDetail.Instance.SqlExecute(transfersql, dbTran) <= 0)
                                {
                                    throw (new Exception());
                                }
                            }
                        }
                    }
                }
                else
                {
                    throw (new Exception());
                }
                #region 创建转运中心中转单
                sql = "select * from tf_truckseq";
                // Same counter scheme as above, keyed on the end station and the fixed type '8',
                // and checked against tf_hqtruck for clashes.
                tiaojian = " StationID='" + dict["@EndStation"] + "' and TruckType='8'";
                dtseqno = Instance.FindBySQLString(sql, tiaojian, "seqno", false, dbTran);
                if (dtseqno.Rows.Count > 0)
                {
                    string trucktype = dtseqno.Rows[0]["TruckType"].ToString();
                    string belong = dtseqno.Rows[0]["StationID"].ToString();
                    int seqno = Convert.ToInt32(dtseqno.Rows[0]["seqNo"].ToString());
                    int seqno_new = seqno + 1;
                    truckno = trucktype + belong + seqno_new.ToString();
                    truckno = truckno.Trim();//去掉可能存在的空格
                    int i = 0;
                    DataTable dtnum = SqlTable("select count(1) from tf_hqtruck where truckNum='" + truckno + "'", dbTran);
                    if (dtnum.Rows[0][0].ToString().ToInt32() > 0)
                    {
                        throw (new Exception());
                    }
                    string addsql = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,TruckFee,BalanceType)  values(@p0,@p1,@p2,getdate(),@p3,@p4,@p5,0 ,@p6,getdate(),0,'到付')";
                    // The transfer sheet goes from the station in dict["@belong"] to the end
                    // station. It starts unsent with zero truck fee, and exactly one inserted row
                    // is required before the counter advances.
                    i = Instance.SqlExecuteByValues(addsql, new object[] { truckno, dict["@belong"], belong, Createinfo.TruckCard, Createinfo.Driver, Createinfo.DriverPhone, opername }, dbTran);
                    if (i == 1)
                    {
                        string addseqsql = "update tf_truckseq set seqNo='" + seqno_new + "' where StationId='" + belong + "' and TruckType='8'";
                        Instance.SqlExecute(addseqsql, dbTran);
                    }
                    else
                    {
                        throw (new Exception());
                    }
                }
                else
                {
                    if (dtseqno.Rows.Count == 0)
                    {
                        string belong = dict["@EndStation"];
                        //设置一个全局唯一变量：类型+发货部门+1
                        truckno = type + belong + "1";
                        truckno = truckno.Trim();//去掉可能存在的空格

                        DataTable dtnum = SqlTable("select count(1) from tf_hqtruck where truckNum='" + truckno + "'", dbTran);
                        if (dtnum.Rows[0][0].ToString().ToInt32() > 0)
                        {
                            throw (new Exception());
                        }
                        string addsql = "insert into TF_HQTruck(truckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,TruckFee,BalanceType) values(@p0,@p1,@p2,getdate(),@p3,@p4,@p5,0,@p6,getdate(),0,'到付')";
                        if (Instance.SqlExecuteByValues(addsql, new object[] { truckno, dict["@belong"], belong, Createinfo.TruckCard, Createinfo.Driver, Createinfo.DriverPhone, opername }, dbTran) == 1)
                        {
                            string addseqsql = "insert into tf_truckseq(TruckType,Stationid,SeqNo) values('8','" + belong + "',1)";
                            Instance.SqlExecute(addseqsql, dbTran);
                        }
                        else
                        {
                            throw (new Exception());
                        }
                    }
                }
                //往装车中转单中插入运单信息
                string hqtruckidsql = "select id from TF_HQTruck where trucknum='" + truckno + "'";
                // Rows[0] is read without a count check, so a transfer sheet that cannot be found
                // by its number throws and rolls back.
                string hqtruckid = SqlTable(hqtruckidsql, dbTran).Rows[0][0].ToString();
                // The first dtDetail row supplies the destination for the event name and for every
                // transfer detail line. An empty dtDetail therefore throws here and aborts the
                // send.
                evenInfo.DirectName = "发往" + dtDetail.Rows[0]["Eaddress"].ToString() + "(" + isfdate + ")";
                evenInfo.Description = "单号：" + truckno;
                // Only bills that the receive loop moved into the "在"-prefixed state advance to
                // FWDDZ. The trace insert and detail insert that follow both select on FWDDZ, so a
                // bill skipped in the loop is left off the transfer sheet.
                string updatesql = " update tf_freightbill set state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'" + "  where state='在" + dict["@belongName"] + "' and id in(" + dict["@billpkidlist"] + ")";
                if (Instance.SqlExecute(updatesql, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // One trace row per forwarded bill, carrying the destination event name and the
                // transfer sheet number set just above.
                string inserttraceSql = "insert into tf_freightDirects(BilliD,OPerFullName,Operstation,DirectName,Description,OperType,IfPublic)  select BillId,@p0,@p1,@p2,@p3,@p4,@p5 from tf_freightbill where id in(" + dict["@billpkidlist"] + ") and state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'";
                if (StationTruckDetail.Instance.SqlExecuteByValues(inserttraceSql, new object[] { evenInfo.OperFullName, evenInfo.OperStation, evenInfo.DirectName, evenInfo.Description, evenInfo.OperType, evenInfo.IfPublic }, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // Copies the forwarded bills' payment, fee and count columns into the transfer
                // sheet's detail. The sheet Id is spliced unquoted, and the scan and operation
                // times are set to now.
                string insertSql = " insert into TF_HQTruckDetail (mpkid,billpkid,ReciveState,OperDate,Eaddress,Payment,Carriage,Commision,Deliver,FreightNum,BalanceCarriage,CheckCarriage,SCanDate,OutSideFee)  select " + hqtruckid + ",id,'N',getdate(),'" + dtDetail.Rows[0]["Eaddress"] + "',Payment,Carriage,Commision,shfvalue,FreightNum,BalanceCarriage,CheckCarriage,getdate(),OutSideFee from tf_freightbill where id in(" + dict["@billpkidlist"] + ") and state='" + FreightState.GetDescription(FreightState.States.FWDDZ) + "'";
                if (StationTruckDetail.Instance.SqlExecute(insertSql, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // Stamps the departure time on the transfer rows of the bills now on the transfer
                // sheet, closing the in and out pair started by HQInDate.
                insertSql = " update  TF_FreightTransfer set HQOutDate=getdate() where billpkid in ( select BillPkId from tf_hqtruckdetail where Mpkid='" + hqtruckid + "')";
                if (StationTruckDetail.Instance.SqlExecute(insertSql, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                // Asks the shared helper to update the E_YSDate field for every listed bill, and
                // aborts if it reports failure.
                if (!CommonFunction.Instance.EditField(dict["@billpkidlist"], CommonFunction.Field.E_YSDate, "", dbTran))
                {
                    throw (new Exception());
                }
                //完善中转单信息
                string updatelocationsql = "select a.Payment,a.Carriage,a.Commision,Deliver,a.BalanceCarriage,a.CheckCarriage,a.FreightNum,b.BFValue,b.OutSideFee from tf_HqTruckDetail a left join tf_freightbill b on a.BillPkid=b.id where mpkid='" + hqtruckid + "'";
                DataTable thqtruckdt1 = StationTruckDetail.Instance.SqlTable(updatelocationsql, dbTran);
                // Transfer sheet totals come from its detail lines. BFValue and OutSideFee are
                // taken from the joined freight bill rather than the detail row.
                int fNum = thqtruckdt1.Compute("Sum(FreightNum)", "").ToString().ToInt32(0);
                decimal fcarriage = thqtruckdt1.Compute("Sum(Carriage)", "").ToString().ToDecimal(0);
                decimal fbalance = thqtruckdt1.Compute("Sum(BalanceCarriage)", "").ToString().ToDecimal(0);
                decimal foutsidefee = thqtruckdt1.Compute("Sum(OutSideFee)", "").ToString().ToDecimal(0);
                decimal fcommision = thqtruckdt1.Compute("Sum(Commision)", "").ToString().ToDecimal(0);
                decimal fSHFValue = thqtruckdt1.Compute("Sum(Deliver)", "").ToString().ToDecimal(0);
                decimal fBFValue = thqtruckdt1.Compute("Sum(BFValue)", "").ToString().ToDecimal(0);
                decimal fCheckCarriage = thqtruckdt1.Compute("Sum(CheckCarriage)", "").ToString().ToDecimal(0);

                decimal fff = 0;//发付金额
                decimal ftf = 0;//提付金额
                decimal fyj = 0;//月结金额
                decimal fhdf = 0;//回单付
                decimal fdk = 0;//代扣
                decimal fcz = 0;//储值
                // Splits carriage by payment kind. The first matching kind adds the row and
                // continues, so a row counts once. A payment outside the six kinds still counts in
                // the carriage total but in no bucket. For example, rows of 100 and 50 in the
                // first kind and 30 in an unlisted kind give fff=150 and fcarriage=180.
                for (int i = 0; i < thqtruckdt1.Rows.Count; i++)
                {
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "发付")
                    {
                        fff += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "提付")
                    {
                        ftf += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "月结")
                    {
                        fyj += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "回单付")
                    {
                        fhdf += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "代扣")
                    {
                        fdk += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }
                    if (thqtruckdt1.Rows[i]["Payment"].ToString() == "储值")
                    {
                        fcz += thqtruckdt1.Rows[i]["Carriage"].ToString().ToDecimal(0);
                        continue;
                    }

                }
                // Completes loading and stores the totals. The IsfinishLoad='0' filter stops a
                // sheet that is already finished from being overwritten, and the send aborts in
                // that case.
                string truelocatehqitmeSql = " update tf_hqtruck set IsfinishLoad='1',IsSend='1',Ldate=getdate(),FeeTotal='" + fcarriage + "',Total='" + fNum + "',BalanceCarriage='" + fbalance + "',SignCommision='" + fcommision + "',SignSHFValue='" + fSHFValue + "',SignBFValue='" + fBFValue + "',SignCheckCarriage='" + fCheckCarriage + "',SignFF='" + fff + "',SignTF='" + ftf + "',SignYJ='" + fyj + "',SignHDF='" + fhdf + "',SignDK='" + fdk + "',SignCZ='" + fcz + "',OutSideFeeTotal='" + foutsidefee + "' where Id ='" + hqtruckid + "' and IsfinishLoad='0' ";
                if (StationTruckDetail.Instance.SqlExecute(truelocatehqitmeSql, dbTran) <= 0)
                {
                    throw (new Exception());
                }


                //删除转运中心库存表中本次中转单明细
                string deletesql = "delete tf_hqstock where Billpkid in(select billPkid from tf_hqTruckdetail where mpkid='" + hqtruckid + "') ";
                // The delete must remove exactly one stock row per dtDetail row. For example, with
                // three rows where one bill was skipped in the receive loop, only two are deleted,
                // the count differs, and everything rolls back.
                if (StationTruckDetail.Instance.SqlExecute(deletesql, dbTran) != dtDetail.Rows.Count)
                {
                    throw (new Exception());
                }
                // Counts the bills and carriage still left in stock for the same end station after
                // this delete. isnull turns an empty stock into 0 rather than NULL.
                string sqltruck = "select count(BillId) as BillCount,isnull(sum(Carriage),0) as LeftCarriage from TF_HQStock a left join tf_freightbill b on a.BillPkid=b.id where b.EndStation='" + dict["@EndStation"] + "'";
                DataTable truckBillTable = StationTruckDetail.Instance.SqlTable(sqltruck, dbTran);
                int truckBillCount = truckBillTable.Rows[0]["BillCount"].ToString().ToInt32(0);
                decimal truckBillCarriage = truckBillTable.Rows[0]["LeftCarriage"].ToString().ToDecimal(0);

                // Final settlement of the transfer sheet: leftover stock figures, balance date,
                // IsSend=2, and balance type and truck fee taken from info.
                string updatehqs = "update TF_HQTruck set LeftBillCount='" + truckBillCount + "',LeftCarriageSum='" + truckBillCarriage + "',BalanceDate=getdate(),IsSend=2,BalanceType='" + info.BalanceType + "',TruckFee='" + info.TruckFee + "' where ID='" + hqtruckid + "'";
                if (StationTruckDetail.Instance.SqlExecute(updatehqs, dbTran) <= 0)
                {
                    throw (new Exception());
                }
                #endregion
                // Nothing is persisted until this point, so a failure at any earlier step leaves
                // the loading sheet, bills, stock and counters unchanged.
                dbTran.Commit();
                return 1;
            }
            catch (Exception E)
            {
                // Any exception, including the bare ones thrown after checks that touched no rows,
                // lands here. The caller sees only 0, without the reason.
                dbTran.Rollback();
                return 0;
            }
            finally
            {
                if (dbTran != null) dbTran.Dispose();
            }
        }

        
    }
}
