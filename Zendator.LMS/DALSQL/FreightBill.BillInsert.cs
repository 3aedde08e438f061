/*
 * Creates a freight bill and everything that hangs off it inside one database transaction. It
 * reads the start station, draws a machine bill number when one is needed and checks the member
 * card and delivery rules. It then records the shipper and receiver, inserts the bill and its
 * detail rows, and calls shared routines for the direction, event, pre-allocation, collection,
 * stored-value and points records. Any failing step throws; the catch rolls back and returns
 * "error:" with the message, so callers must test the returned string. The private helpers run
 * parameterized commands on the transaction's own connection, with every value sent as a string or
 * DBNull.
 */
using System;
using System.Collections.Generic;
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
    /// 数据访问类:运输单（开单）
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// 开单：运单、收发货人、等通知放货、明细、处理记录、轨迹、预分配（含议价单转开单prebillid）、
        /// 代收款、储值消费、会员积分在一个事务中保存。
        /// 机打票（BillType "1"）未带票号时由起运站短号生成票号；已带票号（导入的微机票号、离线上传upType "1"）照用。
        /// 分拣中心/返货处（loginstype -1、2）可代任一网点开单，不校验会员卡发货网点。
        /// 返回票号；失败返回"error:"加原因。
        /// </summary>
        public string BillInsert(FreightBillInfo obj, FreightDirectsInfo directs, FreightEventInfo eventinfo, CorpRatioInfo ratio, ConsumeListInfo consume, MemberPointListInfo point, string upType, int loginstype, Dictionary<string, string> dict, List<BillDetailInfo> detail = null, string prebillid = null)
        {
            // Null names and phones become empty strings, so the trims, comparisons and
            // SaveReceiver's empty-phone check below never meet null.
            obj.SName = (obj.SName ?? "").Trim();
            obj.SPhone = (obj.SPhone ?? "").Trim();
            obj.EName = (obj.EName ?? "").Trim();
            obj.EPhone = (obj.EPhone ?? "").Trim();
            obj.SCardNum = obj.SCardNum ?? "";
            // obj.ID is overwritten with the new row's ID further down; the finally block puts
            // this value back on success and on failure alike.
            int callerID = obj.ID; // the caller's ID stays as it was (as across the service): 离线上传 marks its cache row by it
            DbTransaction tran = CreateTransaction();
            try
            {
                // Later steps read only the first row: ShortNo for numbering, and IsDefaultJF,
                // TipDeliver and SIsSupportPS for the quick-send and delivery defaults.
                DataTable startCity = BillQuery(tran, "select ShortNo,IsDefaultJF,TipDeliver,SIsSupportPS from TM_CityList where StationID=@S", BillParam("@S", obj.StartStation));
                if (startCity.Rows.Count == 0)
                {
                    throw new Exception("起运站不存在");
                }
                DataRow cityInfo = startCity.Rows[0];
                #region 票号
                // Only a machine bill without a number gets one here; any BillID that is supplied
                // goes straight on to trimming and the duplicate check.
                if (obj.BillType == "1" && string.IsNullOrWhiteSpace(obj.BillID))
                {
                    string shortNo = cityInfo["ShortNo"].ToString();
                    if (shortNo == "")
                    {
                        throw new Exception("请联系信息部设置机打票短号");
                    }
                    // One row returns the last digit of the server year, this station's highest
                    // sequence under that digit (SeqNo) and its highest sequence under any digit
                    // (CurSeqNo). The updlock/holdlock hints keep the rows locked until commit, so
                    // two bills for one station cannot draw the same number.
                    DataRow seq = BillQuery(tran, "select right(convert(varchar(4),getdate(),121),1) YearShort,isnull(Max(SeqNo),0) SeqNo,isnull((select Max(SeqNo) from TM_BillIDSeq with (updlock,holdlock) where StationShort=@S),0) CurSeqNo from TM_BillIDSeq with (updlock,holdlock) where YearShort=right(convert(varchar(4),getdate(),121),1) and StationShort=@S", BillParam("@S", shortNo)).Rows[0];
                    string year = seq["YearShort"].ToString();
                    int seqNo = seq["SeqNo"].ToString().ToInt32(0), curSeqNo = seq["CurSeqNo"].ToString().ToInt32(0);
                    // Same numbering as PreBillInsert: this year's row continues, an older row is moved to
                    // this year and continues, a new station starts at 1.
                    int next = (seqNo > 0 ? seqNo : curSeqNo) + 1;
                    // Example: SeqNo 41 updates this year's row and gives 42; SeqNo 0 with
                    // CurSeqNo 900 moves the old row to this year and gives 901; both 0 inserts a
                    // row starting at 1.
                    string sql = seqNo > 0 ? "update TM_BillIDSeq set SeqNo=SeqNo+1 where StationShort=@S and YearShort=@Y"
                        : curSeqNo > 0 ? "update TM_BillIDSeq set SeqNo=SeqNo+1,YearShort=@Y where StationShort=@S"
                        : "insert into TM_BillIDSeq(StationShort,YearShort,SeqNo) values(@S,@Y,1)";
                    // Zero affected rows means the sequence was not advanced, so the bill is
                    // refused rather than reusing a number.
                    if (BillExecute(tran, sql, BillParam("@S", shortNo), BillParam("@Y", year)) <= 0)
                    {
                        throw new Exception("更新机打票流水号失败");
                    }
                    // Example: year digit "3", short number "AB", next 42 gives "3AB000042";
                    // PadLeft never truncates, so a sequence past 999999 yields seven digits.
                    obj.BillID = year + shortNo + next.ToString().PadLeft(6, '0');
                }
                obj.BillID = (obj.BillID ?? "").Trim();
                // A length of at least four is required because the generated BillCode takes the
                // last four characters.
                if (obj.BillID.Length < 4)
                {
                    throw new Exception("票号无效");
                }
                if (string.IsNullOrEmpty(obj.BillCode))
                {
                    // Example: BillID "3AB000042" with FreightNum 5 gives BillCode "0042-5"; a
                    // caller-supplied BillCode is kept.
                    obj.BillCode = obj.BillID.Substring(obj.BillID.Length - 4, 4) + "-" + obj.FreightNum;
                }
                // The duplicate check runs inside the same transaction, so a number that is
                // already taken aborts the whole bill.
                if (BillQuery(tran, "select ID from TF_FreightBill where BillID=@B", BillParam("@B", obj.BillID)).Rows.Count > 0)
                {
                    throw new Exception("运单票号已存在");
                }
                #endregion

                #region 校验会员发货网点、急发、送货方式（同BillUpdate）
                // Login types -1 and 2 skip the check; a card with no valid member row also
                // passes.
                if (obj.SCardNum != "" && loginstype != -1 && loginstype != 2)
                {
                    DataTable member = BillQuery(tran, "select StationID from TM_CityMember where MembersID=@M and IsValid='1'", BillParam("@M", obj.SCardNum));
                    if (member.Rows.Count > 0 && member.Rows[0]["StationID"].ToString() != obj.StartStation)
                    {
                        throw new Exception("会员卡" + obj.SCardNum + "不能在当前网点发货！");
                    }
                }
                // Only an empty value or "0" falls back to the station default; any other value is
                // kept.
                if (string.IsNullOrEmpty(obj.IsQuickSend) || obj.IsQuickSend == "0")
                {
                    obj.IsQuickSend = cityInfo["IsDefaultJF"].ToString() == "1" ? "1" : "0";
                }
                if (obj.FP_Type == "1")
                {
                    DataTable endCity = BillQuery(tran, "select PSFeeRatio from TM_CityList where StationID=@E", BillParam("@E", obj.EndStation));
                    // The end station's ratio applies only when PSFee is positive and the end
                    // station exists; otherwise the ratio is 0.
                    obj.PSFeeRatio = obj.PSFee > 0 && endCity.Rows.Count > 0 ? endCity.Rows[0]["PSFeeRatio"].ToString().ToDecimal(0) : 0;
                    if (obj.DeliverType == "自提" && cityInfo["TipDeliver"].ToString() == "送货" && cityInfo["SIsSupportPS"].ToString() == "0")
                    {
                        obj.DeliverType = "送货";
                    }
                }
                else
                {
                    // FP_Type "4" clears HQMFeeValue; all other types except "1" keep it.
                    obj.HQMFeeValue = obj.FP_Type == "4" ? 0 : obj.HQMFeeValue;
                }
                #endregion

                #region 收发货人
                // The ID number is optional; a missing dict or key gives an empty string, which
                // leaves any stored ID number unchanged.
                string idNumber = dict != null && dict.ContainsKey("@IDNumber") ? dict["@IDNumber"] : "";
                SaveReceiver(tran, "发货", obj.StartStation, obj.SName, obj.SPhone, "", idNumber, obj);
                // For wait-inform bills the real receiver goes only to TF_WaitInform, inserted by
                // position, before EName and EPhone are overwritten; no receiver record is saved.
                if (obj.ISWaitInform == "1")
                {
                    // The real receiver is kept in TF_WaitInform; the bill shows the placeholder.
                    if (BillExecute(tran, "insert into TF_WaitInform values(@B,@N,@P)", BillParam("@B", obj.BillID), BillParam("@N", obj.EName), BillParam("@P", obj.EPhone)) <= 0)
                    {
                        // Failures with an empty message reach the caller as just "error:".
                        throw new Exception("");
                    }
                    obj.EName = obj.EPhone = "等通知放货";
                }
                else
                {
                    SaveReceiver(tran, "到货", obj.EndStation, obj.EName, obj.EPhone, obj.SHRAddress, "", obj);
                }
                #endregion

                if (!Instance.Insert(obj, tran))
                {
                    throw new Exception("");
                }
                // The new ID is re-read by BillID, which the earlier duplicate check kept unique
                // in this transaction; detail rows need it as BillPkid.
                obj.ID = BillQuery(tran, "select ID from TF_FreightBill where BillID=@B", BillParam("@B", obj.BillID)).Rows[0]["ID"].ToString().ToInt32(0);
                if (detail != null)
                {
                    int rowNo = 0;
                    // Detail rows are numbered from 1 in list order, and the caller's objects are
                    // changed in place.
                    foreach (BillDetailInfo d in detail)
                    {
                        d.BillPkid = obj.ID;
                        d.RowNO = ++rowNo;
                        if (!BillDetail.Instance.Insert(d, tran))
                        {
                            throw new Exception("");
                        }
                    }
                }

                // The direction and event records must carry the final BillID, which may have been
                // generated above.
                directs.BillID = eventinfo.BillID = obj.BillID;
                if (!CommonFunction.Instance.AddFreightDirect(directs, tran) || !CommonFunction.Instance.AddFreightEvent(eventinfo, tran))
                {
                    throw new Exception("");
                }
                //形成预分配数据（议价单转开单时同时回写议价单）
                if (!CommonFunction.Instance.AddPreAllocationData(obj, ratio, "add", tran, prebillid))
                {
                    throw new Exception("预分配数据生成失败");
                }
                //代收款
                if (!CommonFunction.Instance.EditPreCommisionDataFin(obj.BillID, "insert", "", "", "", "", tran))
                {
                    throw new Exception("");
                }
                /*如果支付形式是储值，则扣款*/
                if (obj.Payment == "储值" && consume != null)
                {
                    consume.BillID = obj.BillID;
                    if (!CommonFunction.Instance.AddConsumeList(consume, tran))
                    {
                        throw new Exception("储值扣款失败");
                    }
                }
                //会员积分（积分已按运费换算）
                if (point != null && obj.SCardNum != "" && point.Points != 0)
                {
                    point.MemberId = string.IsNullOrEmpty(point.MemberId) ? obj.SCardNum : point.MemberId;
                    point.BillId = obj.BillID;
                    // Both the points row and the member total must be written; if no TC_MemberS
                    // row matches, the whole bill rolls back.
                    if (!MemberPointList.Instance.Insert(point, tran)
                        || BillExecute(tran, "update TC_MemberS set SumPoints=isnull(SumPoints,0)+@P where MemberID=@M", BillParam("@P", point.Points), BillParam("@M", point.MemberId)) <= 0)
                    {
                        throw new Exception("会员积分更新失败");
                    }
                }
                // Commit happens only after every step has succeeded; the returned number is the
                // generated or trimmed BillID.
                tran.Commit();
                return obj.BillID;
            }
            catch (Exception ex)
            {
                // Rollback also undoes the sequence increment, so a failed bill does not use up a
                // number.
                tran.Rollback();
                return "error:" + ex.Message;
            }
            finally
            {
                tran.Dispose();
                // Only ID is restored; BillID, BillCode, IsQuickSend, DeliverType and the
                // placeholder receiver stay as changed on the caller's object.
                obj.ID = callerID;
            }
        }

        /// <summary>
        /// 维护收发货人资料（TC_Receiver）：有则更新最近发货信息，无则新增；身份证号只在传入非空时写入。
        /// </summary>
        private void SaveReceiver(DbTransaction tran, string type, string station, string name, string tel, string address, string idNumber, FreightBillInfo bill)
        {
            // Without a phone or a station nothing is saved and no error is raised.
            if (string.IsNullOrEmpty(tel) || string.IsNullOrEmpty(station))
            {
                return;
            }
            // One parameter array serves both statements; the update ignores the parameters it
            // does not reference.
            SqlParameter[] p = { BillParam("@T", type), BillParam("@E", station), BillParam("@R", name), BillParam("@Tel", tel), BillParam("@A", address ?? ""),
                BillParam("@ID", idNumber ?? ""), BillParam("@S", bill.StartStation), BillParam("@O", bill.FillName), BillParam("@Pay", bill.Payment), BillParam("@TT", bill.TransType),
                BillParam("@BT", bill.ISBackTicket), BillParam("@FN", bill.FreightName), BillParam("@Pk", bill.Pack) };
            // Rows are matched on type, station and phone; an empty address or ID number keeps the
            // stored value, and every matching row is updated.
            if (BillExecute(tran, "update TC_Receiver set Reveiver=@R,LastDate=getdate(),R_LastSendDate=getdate(),R_LastStation=@S,R_LastPerson=@O,LastFreightName=@FN,LastPack=@Pk,"
                + "Address=case when @A='' then Address else @A end,IDNumber=case when @ID='' then IDNumber else @ID end where ReceiverType=@T and EndStation=@E and Tel=@Tel", p) <= 0)
            {
                // The insert runs only when the update matched no row, and its result is not
                // checked.
                BillExecute(tran, "insert into TC_Receiver(EndStation,Reveiver,Tel,Address,LastDate,ReceiverType,R_payment,R_ISBackTicket,R_TransType,R_AddPerson,R_AddDate,R_AddStation,R_LastStation,R_LastPerson,R_LastSendDate,IDNumber,LastFreightName,LastPack)"
                    + " values(@E,@R,@Tel,@A,getdate(),@T,@Pay,@BT,@TT,@O,getdate(),@S,@S,@O,getdate(),@ID,@FN,@Pk)", p);
            }
        }

        private static SqlParameter BillParam(string name, object value)
        {
            // Non-null values are passed as their ToString text, so SQL Server converts numbers
            // and decimals from that text.
            return new SqlParameter(name, value == null ? (object)DBNull.Value : value.ToString());
        }

        private static int BillExecute(DbTransaction tran, string sql, params SqlParameter[] parameters)
        {
            using (DbCommand command = tran.Connection.CreateCommand())
            {
                // Enlisting the command in the transaction is required; the connection already has
                // an open transaction.
                command.Transaction = tran;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                int result = command.ExecuteNonQuery();
                // Clearing detaches the parameters so the same SqlParameter objects can be added
                // to the next command, as SaveReceiver does with its shared array.
                command.Parameters.Clear();
                return result;
            }
        }

        private static DataTable BillQuery(DbTransaction tran, string sql, params SqlParameter[] parameters)
        {
            using (DbCommand command = tran.Connection.CreateCommand())
            {
                command.Transaction = tran;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Load reads the whole result, and the reader is closed before the parameters
                    // are cleared.
                    table.Load(reader);
                }
                command.Parameters.Clear();
                return table;
            }
        }
    }
}
