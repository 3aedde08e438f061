/*
 * Loads freight bills onto or off a station truck and dispatches trucks. Each public method runs
 * all its SQL inside one DbTransaction. StationLoadBatch moves each listed bill between the DY and
 * WDPZ states while adding or deleting its detail row. StationLoadQuick creates a truck through
 * NewQuickTruck when none is named, then calls QuickSend. StationLoadHDQuick calls QuickSend for
 * an existing truck. A failed step throws only so that the catch is reached, where the transaction
 * is rolled back and 0 is returned. LoadParam, LoadExecute and LoadQuery are the helpers that bind
 * parameters and run commands on the transaction's connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 网点配载：批量装卸车、快速发车
    /// </summary>
    public partial class StationTruck : BaseDALSQL<StationTruckInfo>, IStationTruck
    {
        /// <summary>
        /// 批量装车（type "0"，待运→网点配载）或批量卸车（type "1"，网点配载→待运），一个事务。
        /// 返回1成功；0有运单已被操作（全部回滚）；-1车次不存在或已发车。
        /// </summary>
        public int StationLoadBatch(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string type, string truckId)
        {
            // The two state descriptions are read once and bound as parameters. Every statement in
            // the loop therefore compares bill states by the same description text.
            string dy = FreightState.GetDescription(FreightState.States.DY);
            string wdpz = FreightState.GetDescription(FreightState.States.WDPZ);
            DbTransaction tran = CreateTransaction();
            try
            {
                // The truck must exist under both this ID and this number and must still have
                // IsSend=0. A dispatched truck, or an ID and number that do not match, returns -1
                // before any row is touched.
                if (LoadQuery(tran, "select ID from tf_StationTruck where ID=@M and TruckNum=@T and IsSend=0", LoadParam("@M", truckId), LoadParam("@T", trucknum)).Rows.Count == 0)
                {
                    // Rolled back here because the return bypasses the catch. The finally block
                    // still disposes the transaction.
                    tran.Rollback();
                    return -1;
                }
                foreach (DataRow row in dt.Rows)
                {
                    // Both branches use the same four parameters. A statement ignores any
                    // parameter it does not reference.
                    SqlParameter[] p = { LoadParam("@M", truckId), LoadParam("@B", row["ID"]), LoadParam("@DY", dy), LoadParam("@WDPZ", wdpz) };
                    if (type == "0")
                    {
                        // A detail row is copied from the bill and its line data only if the bill
                        // is in DY and is not on any truck with ReciveState 'N'. If the insert
                        // adds nothing, the bill was already taken. The state update is also
                        // guarded on DY, so either step failing rolls back every bill in dt and
                        // returns 0.
                        if (LoadExecute(tran, "insert into tf_stationTruckdetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,OutSideFee) select @M,a.ID,endstation,Payment,Carriage,Commision,SHFValue,FreightNum,PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,OutSideFee from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID where a.ID=@B and a.State=@DY and a.ID not in (select billpkid from TF_StationTruckDetail where ReciveState='N')", p) <= 0
                            || LoadExecute(tran, "update tf_freightbill set state=@WDPZ where ID=@B and state=@DY", p) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    else if (type == "1")
                    {
                        // Unloading deletes this truck's detail row only for a bill that is
                        // currently in WDPZ, then puts the bill back into DY. Because of the state
                        // guards, a repeated unload affects 0 rows and fails the batch.
                        if (LoadExecute(tran, "delete from tf_stationTruckdetail where mpkid=@M and BillPkid in (select ID from tf_freightbill where ID=@B and state=@WDPZ)", p) <= 0
                            || LoadExecute(tran, "update tf_freightbill set state=@DY where ID=@B and state=@WDPZ", p) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        // An unknown type fails the call only when dt has rows. With an empty dt
                        // the loop never runs, and the method commits and returns 1.
                        throw new Exception("");
                    }
                    // evenInfo is one object shared by every row. Only BillID changes per row, so
                    // every track entry carries the same operator and description fields.
                    evenInfo.BillID = row["BillID"].ToString();
                    if (!CommonFunction.Instance.AddFreightDirect(evenInfo, tran))
                    {
                        throw new Exception("");
                    }
                }
                tran.Commit();
                return 1;
            }
            catch (Exception)
            {
                tran.Rollback();
                // Every exception maps to 0: bills already moved, a missing column in dt, and
                // database errors alike.
                return 0;
            }
            finally
            {
                tran.Dispose();
            }
        }

        /// <summary>
        /// 快速发车：车次号为空时按Createinfo/Createtype新建车次，装入dt中的待运票并发车（运单状态改为center）。
        /// 返回1成功，0失败（全部回滚）；成功后info.TruckNum为车次号。
        /// </summary>
        public int StationLoadQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt, StationTruckInfo Createinfo, string Createtype, string opername)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // A blank TruckNum creates a new truck inside the same transaction, so a later
                // QuickSend failure also undoes the truck row and the sequence write. The
                // generated number stays in info.TruckNum even after such a rollback.
                if (string.IsNullOrEmpty(info.TruckNum))
                {
                    info.TruckNum = NewQuickTruck(Createinfo, Createtype, opername, tran);
                }
                QuickSend(info, evenInfo, center, dt, tran);
                tran.Commit();
                return 1;
            }
            catch (Exception)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                tran.Dispose();
            }
        }

        /// <summary>
        /// 已有车次（info.TruckNum）的快速发车：装入dt中的待运票并发车。返回1成功，0失败。
        /// </summary>
        public int StationLoadHDQuick(StationTruckInfo info, FreightDirectsInfo evenInfo, string type, string center, DataTable dt)
        {
            DbTransaction tran = CreateTransaction();
            try
            {
                // No truck is created on this path. A blank or unknown TruckNum, or a truck
                // already sent, makes QuickSend throw, and the call returns 0.
                QuickSend(info, evenInfo, center, dt, tran);
                tran.Commit();
                return 1;
            }
            catch (Exception)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                tran.Dispose();
            }
        }

        /// <summary>
        /// 新建未发车的车次（号码=类型+发货网点+序号，序号记在tf_truckseq），返回车次号
        /// </summary>
        private string NewQuickTruck(StationTruckInfo Createinfo, string Createtype, string opername, DbTransaction tran)
        {
            // Reads the last sequence number used for this sending station and truck type. When no
            // row exists the new truck is the first of its kind, so numbering starts at 1.
            DataTable seq = LoadQuery(tran, "select SeqNo from tf_truckseq where StationID=@S and TruckType=@Y", LoadParam("@S", Createinfo.SendStation), LoadParam("@Y", Createtype));
            int next = seq.Rows.Count > 0 ? seq.Rows[0]["SeqNo"].ToString().ToInt32(0) + 1 : 1;
            // Example: type "K", station "S01" and next 42 give "KS0142". Trim removes only
            // leading and trailing spaces.
            string truckno = (Createtype + Createinfo.SendStation + next).Trim();
            SqlParameter[] p = { LoadParam("@T", truckno), LoadParam("@S", Createinfo.SendStation), LoadParam("@A", Createinfo.ArriveStation), LoadParam("@C", Createinfo.TruckCard), LoadParam("@D", Createinfo.Driver),
                LoadParam("@P", Createinfo.DriverPhone), LoadParam("@O", opername), LoadParam("@BT", Createinfo.BalanceType), LoadParam("@Y", Createtype), LoadParam("@N", next) };
            // The three steps fail as one: an existing truck with the generated number, an insert
            // that does not add exactly one row, or a sequence write that changes nothing all
            // throw. The sequence row is updated if the earlier lookup found one and inserted
            // otherwise. The new truck starts with IsSend=0, which is the state QuickSend
            // requires.
            if (LoadQuery(tran, "select ID from tf_stationtruck where TruckNum=@T", p).Rows.Count > 0
                || LoadExecute(tran, "insert into tf_stationtruck(TruckNum,SendStation,ArriveStation,TruckCard,Driver,DriverPhone,IsSend,OperName,OperDate,BalanceType) values(@T,@S,@A,@C,@D,@P,0,@O,getdate(),@BT)", p) != 1
                || LoadExecute(tran, seq.Rows.Count > 0 ? "update tf_truckseq set SeqNo=@N where StationID=@S and TruckType=@Y" : "insert into tf_truckseq(TruckType,StationID,SeqNo) values(@Y,@S,@N)", p) <= 0)
            {
                // The message never reaches the caller, because StationLoadQuick's catch discards
                // it and returns 0.
                throw new Exception("生成车次失败");
            }
            return truckno;
        }

        /// <summary>
        /// 装车并发车：明细、中转表、运单状态、车次合计与发车标记、运单轨迹（同StationAllSend的装车发车部分）
        /// </summary>
        private void QuickSend(StationTruckInfo info, FreightDirectsInfo evenInfo, string center, DataTable dt, DbTransaction tran)
        {
            // Only a truck that has not been sent qualifies. An empty dt also fails, so a dispatch
            // always loads at least one bill.
            DataTable truck = LoadQuery(tran, "select ID from tf_StationTruck where TruckNum=@T and IsSend=0", LoadParam("@T", info.TruckNum));
            if (truck.Rows.Count == 0 || dt.Rows.Count == 0)
            {
                throw new Exception("");
            }
            // The truck's key becomes mpkid for the detail rows and is also written back into the
            // caller's info.
            info.ID = truck.Rows[0]["ID"].ToString().ToInt32(0);
            string dy = FreightState.GetDescription(FreightState.States.DY);
            foreach (DataRow row in dt.Rows)
            {
                // Each bill must be in DY and must not be pending on another truck. The new row is
                // itself written with ReciveState 'N', so the bill is blocked from other loads
                // until that state changes.
                if (LoadExecute(tran, "insert into TF_StationTruckDetail(mpkid,BillPkid,EAddress,Payment,Carriage,Commision,Deliver,FreightNum,ReciveState,PlatCode,LineName,CheckCarriage,BF,BalanceCarriage,OutSideFee) select @M,a.ID,EndStation,Payment,Carriage,Commision,SHFValue,FreightNum,'N',PlatCode,LineName,CheckCarriage,BFValue,BalanceCarriage,OutSideFee from TF_FreightBill a left join TM_CityList b on a.EndStation=b.StationID left join TT_LineMain c on b.LineID=c.ID where a.ID=@B and a.State=@DY and a.ID not in (select billpkid from TF_StationTruckDetail where ReciveState='N')",
                    LoadParam("@M", info.ID), LoadParam("@B", row["ID"]), LoadParam("@DY", dy)) <= 0)
                {
                    throw new Exception("");
                }
            }
            SqlParameter m = LoadParam("@M", info.ID);
            // These statements select every detail row with this mpkid, including rows added
            // earlier by StationLoadBatch, so those bills are dispatched too. The call fails if
            // any of these bills already has a transfer row. Otherwise each bill gets one transfer
            // row stamped with the outgoing time, moves to the center state and is marked
            // IsCreateTruckBill=1.
            if (LoadQuery(tran, "select BillPkid from tf_freighttransfer where BillPkid in (select BillPkid from tf_stationTruckDetail where mpkid=@M)", m).Rows.Count > 0
                || LoadExecute(tran, "insert into tf_freighttransfer(BillPkid,StationOutDate) select BillPkid,getdate() from tf_stationTruckDetail where mpkid=@M", m) <= 0
                || LoadExecute(tran, "update tf_freightbill set state=@C,IsCreateTruckBill=1 where ID in (select BillPkid from tf_stationTruckDetail where mpkid=@M)", m, LoadParam("@C", center)) <= 0)
            {
                throw new Exception("");
            }
            // Totals cover all detail rows on the truck, not only the rows in dt. isnull makes an
            // empty set sum to 0, so Rows[0] always exists. Example: rows with Carriage 100 and 50
            // store FeeTotal 150.
            DataRow sum = LoadQuery(tran, "select isnull(sum(Carriage),0) Carriage,isnull(sum(BalanceCarriage),0) BalanceCarriage,isnull(sum(OutSideFee),0) OutSideFee,isnull(sum(FreightNum),0) FreightNum from tf_stationTruckDetail where mpkid=@M", m).Rows[0];
            // Marks the truck sent and stores the totals. info.TruckFee is written to both
            // TruckFee and BalanceTruckFee. The IsSend=0 guard makes a second dispatch of the same
            // truck affect 0 rows and fail.
            if (LoadExecute(tran, "update tf_StationTruck set LDate=getdate(),IsSend=1,BalanceType=@BT,Driver=@D,DriverPhone=@P,FeeTotal=@F,BalanceCarriage=@BC,Total=@N,Remark=@R,TruckFee=@TF,BalanceTruckFee=@TF,BalanceDate=getdate(),OutSideFeeTotal=@O,DriverRoyalty=@DR where TruckNum=@T and IsSend=0",
                LoadParam("@BT", info.BalanceType), LoadParam("@D", info.Driver), LoadParam("@P", info.DriverPhone), LoadParam("@F", sum["Carriage"]), LoadParam("@BC", sum["BalanceCarriage"]),
                LoadParam("@N", sum["FreightNum"]), LoadParam("@R", info.Remark), LoadParam("@TF", info.TruckFee), LoadParam("@O", sum["OutSideFee"]), LoadParam("@DR", info.DriverRoyalty), LoadParam("@T", info.TruckNum)) <= 0)
            {
                throw new Exception("");
            }
            // The truck number is appended to the caller's Description, and that change stays on
            // the object after the call.
            evenInfo.Description += info.TruckNum;
            // One statement writes a track row for every bill on the truck. All of these rows
            // share evenInfo's fields and differ only in BillID.
            if (LoadExecute(tran, "insert into TF_FreightDirects(BillID,OperTime,OperFullName,OperStation,DirectName,Description,OperType,IfPublic) select b.BillID,getdate(),@OF,@OS,@DN,@DS,@OT,@IP from tf_stationTruckDetail a left join tf_freightbill b on a.BillPkid=b.ID where a.mpkid=@M",
                m, LoadParam("@OF", evenInfo.OperFullName), LoadParam("@OS", evenInfo.OperStation), LoadParam("@DN", evenInfo.DirectName), LoadParam("@DS", evenInfo.Description), LoadParam("@OT", evenInfo.OperType), LoadParam("@IP", evenInfo.IfPublic)) <= 0)
            {
                throw new Exception("");
            }
        }

        /// <summary>
        /// Every value is bound as its ToString() text, or as DBNull when null. Numbers and dates
        /// therefore reach SQL Server as string parameters.
        /// </summary>
        private static SqlParameter LoadParam(string name, object value)
        {
            return new SqlParameter(name, value == null ? (object)DBNull.Value : value.ToString());
        }

        private static int LoadExecute(DbTransaction tran, string sql, params SqlParameter[] parameters)
        {
            using (DbCommand command = tran.Connection.CreateCommand())
            {
                command.Transaction = tran;
                command.CommandText = sql;
                foreach (SqlParameter p in parameters)
                {
                    // Each parameter is copied because a SqlParameter can belong to only one
                    // command's collection at a time. This is what lets one array serve several
                    // statements.
                    command.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));
                }
                return command.ExecuteNonQuery();
            }
        }

        private static DataTable LoadQuery(DbTransaction tran, string sql, params SqlParameter[] parameters)
        {
            using (DbCommand command = tran.Connection.CreateCommand())
            {
                command.Transaction = tran;
                command.CommandText = sql;
                foreach (SqlParameter p in parameters)
                {
                    // Copied for the same reason as in LoadExecute, so arrays such as m can be
                    // reused across queries and updates.
                    command.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));
                }
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Load reads every row before the reader is disposed, so the returned table
                    // stays usable after the command is gone.
                    table.Load(reader);
                }
                return table;
            }
        }
    }
}
