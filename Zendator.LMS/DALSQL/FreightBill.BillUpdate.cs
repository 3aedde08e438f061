/*
 * Edits an existing bill and records a re-print of one. The main BillUpdate copies the stored row
 * to TF_FreightBill_Bak and reconciles the wait-inform record. It then checks that the bill is
 * still in the DY state and reapplies the member, quick-send, delivery-fee and delivery-type
 * rules. Finally it writes the bill, logs the event and refreshes the pre-allocation, commission
 * and stored-value records, all in one transaction. It returns 1 on success, -2 when the member
 * card belongs to another station and 0 for any other failure after rollback. The second overload
 * only adds one to PrintTimes and logs an event; SQL text is built by concatenation, with SqlSafe
 * doubling single quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 运单数据访问类
    /// </summary>
    public partial class FreightBill: BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlSafe(string value)
        {
            // Doubling each single quote keeps the value inside a quoted SQL literal; null passes
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }


        #region 修改运单

        /// <summary>
        /// 修改运单
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int BillUpdate(FreightBillInfo obj, FreightEventInfo evenInfo, int ID, CorpRatioInfo ratio, List<ConsumeListInfo> list,MemberPointListInfo point)
        {
            //去掉发货人和收货人姓名前后空格
            obj.SName = obj.SName.Trim();
            // Unlike BillInsert there is no null coalescing; a null name or phone throws here,
            // before the transaction is opened, so it escapes instead of returning 0.
            obj.SPhone = obj.SPhone.Trim();
            obj.EName = obj.EName.Trim();
            obj.EPhone = obj.EPhone.Trim();

            DbTransaction st = CreateTransaction();
            try
            {
                // The stored row is loaded by the ID parameter, not obj.ID; it feeds the backup,
                // the old wait-inform flag, the old commission and the old end station. A missing
                // row returns 0.
                DataTable dt = SqlTable("select * from TF_FreightBill where ID=" + ID, st);
                if (dt.Rows.Count <= 0)
                {
                    throw new Exception();
                }
                // Every column is written as a quoted literal. SendDate is reformatted through
                // ToDateTime, and the numeric columns go through ToDecimal(0) or ToInt32(0), so
                // empty or non-numeric text becomes 0. The backup belongs to the transaction and
                // disappears on rollback.
                if (FreightBill.Instance.SqlExecute("insert into TF_FreightBill_Bak" +
                                                    "(BillID," +
                                                    "BillCode," +
                                                    "ExtBillID," +
                                                    "SendDate," +
                                                    "StartStation," +
                                                    "EndStation," +
                                                    "SubCity," +
                                                    "TransType," +
                                                    "SCardNum," +
                                                    "ISBackTicket," +
                                                    "ISWaitInform," +
                                                    "SName," +
                                                    "SPhone," +
                                                    "EName," +
                                                    "EPhone," +
                                                    "FreightName," +
                                                    "Pack," +
                                                    "FreightNum," +
                                                    "[Weight]," +
                                                    "[Bulk]," +
                                                    "GoodsType," +
                                                    "Memo," +
                                                    "[State]," +
                                                    "PrintTimes," +
                                                    "BillType," +
                                                    "RelationBillID," +
                                                    "BillProperty," +
                                                    "Carriage," +
                                                    "BalanceCarriage," +
                                                    "Payment," +
                                                    "SHFValue," +
                                                    "SHFPay," +
                                                    "DeliverType," +
                                                    "FreightValue," +
                                                    "BFRate," +
                                                    "BFValue," +
                                                    "Commision," +
                                                    "XXFValue," +
                                                    "XXFIsPutout," +
                                                    "TaxType," +
                                                    "TaxRate," +
                                                    "TaxValue," +
                                                    "FillName," +
                                                    "FillDate," +
                                                    "PrivateCode," +
                                                    "FillCorp," +
                                                    "FillDept," +
                                                    "FillStation," +
                                                    "SmsInform," +
                                                    "TelInform," +
                                                    "CommisionFreezeState," +
                                                    "LostState," +
                                                    "PutCommsionType," +
                                                    "WhiteAuditState," +
                                                    "FinanceMemo," +
                                                    "FreightType," +
                                                    "CarriageTotal," +
                                                    "IsBTWF," +
                                                    "BackState," +
                                                    "SignedNum," +
                                                    "BalanceDate," +
                                                    "BalancePerson," +
                                                    "RawSHFValue," +
                                                    "Reviewed," +
                                                    "MemberComCancel," +
                                                    "IsHCTH," +
                                                    "CheckCarriage," +
                                                    "TelInMemo," +
                                                    "TFSHF," +
                                                    "XXFZB," +
                                                    "ZZCostValue," +
                                                    "HQMFeeValue," +
                                                    "FP_Type," +
                                                    "IsSpecialGoods," +
                                                    "SHRAddress,"+
                                                    "SWXXF," +
                                                    "SWXXFPay," +
                                                    "BackSFeeState," +
                                                    "BackSFee," +
                                                    "PSFeeRatio," +
                                                    "PSFee," +
                                                    "CXPSFee" +
                                                    ") values('" +
                                                    SqlSafe(dt.Rows[0]["BillID"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BillCode"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["ExtBillID"].ToString()) + "','" +
                                                    dt.Rows[0]["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                                                    SqlSafe(dt.Rows[0]["StartStation"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["EndStation"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SubCity"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TransType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SCardNum"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["ISBackTicket"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["ISWaitInform"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SName"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SPhone"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["EName"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["EPhone"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FreightName"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Pack"].ToString()) + "','" +
                                                    dt.Rows[0]["FreightNum"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["Weight"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["Bulk"].ToString().ToDecimal(0) + "','" +
                                                    SqlSafe(dt.Rows[0]["GoodsType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Memo"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["State"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["PrintTimes"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BillType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["RelationBillID"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BillProperty"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Carriage"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BalanceCarriage"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Payment"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SHFValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SHFPay"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["DeliverType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FreightValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BFRate"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BFValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Commision"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["XXFValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["XXFIsPutout"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TaxType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TaxRate"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TaxValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FillName"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FillDate"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["PrivateCode"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FillCorp"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FillDept"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FillStation"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SmsInform"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TelInform"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["CommisionFreezeState"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["LostState"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["PutCommsionType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["WhiteAuditState"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FinanceMemo"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["FreightType"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["CarriageTotal"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["IsBTWF"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BackState"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["SignedNum"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BalanceDate"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["BalancePerson"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["RawSHFValue"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["Reviewed"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["MemberComCancel"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["IsHCTH"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["CheckCarriage"].ToString()) + "','" +
                                                    SqlSafe(dt.Rows[0]["TelInMemo"].ToString()) + "','" +
                                                    dt.Rows[0]["TFSHF"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["XXFZB"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["ZZCostValue"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["HQMFeeValue"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["FP_Type"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["IsSpecialGoods"].ToString().ToDecimal(0) + "','" +
                                                    SqlSafe(dt.Rows[0]["SHRAddress"].ToString()) + "','"+
                                                    dt.Rows[0]["SWXXF"].ToString().ToDecimal(0) + "','" +
                                                    SqlSafe(dt.Rows[0]["SWXXFPay"].ToString()) + "','" +
                                                    dt.Rows[0]["BackSFeeState"].ToString().ToInt32(0)+"','"+
                                                    dt.Rows[0]["BackSFee"].ToString().ToDecimal(0)+"','"+
                                                    dt.Rows[0]["PSFeeRatio"].ToString().ToDecimal(0) + "','" +
                                                    dt.Rows[0]["PSFee"].ToString().ToDecimal(0) + "','"+
                                                    dt.Rows[0]["CXPSFee"].ToString().ToDecimal(0) +
                                                    "')", st) <= 0)
                {
                    throw new Exception();
                }

                // sql1 stays empty when the bill neither was nor becomes a wait-inform bill, and
                // then no TF_WaitInform statement runs.
                string sql1 = "";
                // There are four cases, from the stored flag and the new flag: keep, remove, add,
                // or none.
                if (dt.Rows[0]["ISWaitInform"].ToString() == "1")
                {
                    if (obj.ISWaitInform == "1")
                    {
                        // The shorter placeholder "等知放货" is normalized to "等通知放货" so that the
                        // comparisons below recognize it.
                        obj.EName = obj.EName == "等知放货" ? "等通知放货" : obj.EName;
                        obj.EPhone = obj.EPhone == "等知放货" ? "等通知放货" : obj.EPhone;
                        // Real values overwrite the stored ones, while a placeholder leaves that
                        // column unchanged; when both are placeholders sql1 stays empty.
                        if (obj.EName != "等通知放货" && obj.EPhone != "等通知放货")
                        {
                            sql1 = "update TF_WaitInform set EName='" + SqlSafe(obj.EName) + "',EPhone='" + SqlSafe(obj.EPhone) + "' where BillID='" + SqlSafe(obj.BillID) + "'";
                        }
                        else if (obj.EName != "等通知放货" && obj.EPhone == "等通知放货")
                        {
                            sql1 = "update TF_WaitInform set EName='" + SqlSafe(obj.EName) + "' where BillID='" + SqlSafe(obj.BillID) + "'";
                        }
                        else if (obj.EName == "等通知放货" && obj.EPhone != "等通知放货")
                        {
                            sql1 = "update TF_WaitInform set EPhone='" + SqlSafe(obj.EPhone) + "' where BillID='" + SqlSafe(obj.BillID) + "'";
                        }
                        // While the flag stays on, the bill row always shows the placeholder and
                        // the real receiver lives only in TF_WaitInform.
                        obj.EName = "等通知放货";
                        obj.EPhone = "等通知放货";
                    }
                    else
                    {
                        // Turning the flag off deletes the stored receiver; the bill keeps
                        // whatever EName and EPhone the caller sent.
                        sql1 = "delete TF_WaitInform where BillID='" + SqlSafe(obj.BillID) + "'";
                    }
                }
                else
                {
                    if (obj.ISWaitInform == "1")
                    {
                        // Turning the flag on inserts by position, as in BillInsert, and then
                        // hides the receiver behind the placeholder.
                        sql1 = "insert into TF_WaitInform values('" + SqlSafe(obj.BillID) + "','" + SqlSafe(obj.EName) + "','" + SqlSafe(obj.EPhone) + "')";
                        obj.EName = "等通知放货";
                        obj.EPhone = "等通知放货";
                    }
                }

                if (sql1!="")
                {
                    // Zero affected rows aborts, for example an update or delete when the bill has
                    // no TF_WaitInform row.
                    if (WaitInform.Instance.SqlExecute(sql1, st) <= 0)
                    {
                        throw new Exception();
                    }
                }
                // FillDate becomes the server's current time; this query is issued without the
                // transaction.
                obj.FillDate = FreightBill.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

                // The state is re-read inside the transaction; only a bill still in the DY state
                // may be edited, otherwise 0 is returned.
                if (FreightBill.Instance.FindSingle("ID=" + ID, st).State != FreightState.GetDescription(FreightState.States.DY))
                {
                    throw new Exception();
                }

                #region 校验会员发货网点
                // tmpInfo is the same object as obj, not a copy, so every fee and delivery change
                // below also reaches the pre-allocation and commission calls.
                FreightBillInfo tmpInfo=obj;
                // The start station row is read outside the transaction; IsDefaultJF and
                // TipDeliver/SIsSupportPS come from it.
                CityListInfo cityInfo = CityList.Instance.FindSingle("StationID='" + SqlSafe(tmpInfo.StartStation) + "'");
                // Unlike BillInsert there is no login-type exemption; this exception message is
                // what makes the catch return -2.
                if (tmpInfo.SCardNum != "")
                {
                    CityMemberInfo MemInfo = CityMember.Instance.FindSingle("MembersID='" + SqlSafe(tmpInfo.SCardNum) + "' and IsValid='1'");
                    if (MemInfo != null && MemInfo.StationID != tmpInfo.StartStation)
                    {
                        throw new Exception("会员卡" + tmpInfo.SCardNum + "不能在当前网点发货！");
                    }
                }

                // Only an exact "0" falls back to the station default; an empty value is kept,
                // unlike in BillInsert.
                if (tmpInfo.IsQuickSend == "0")
                {
                    tmpInfo.IsQuickSend = cityInfo.IsDefaultJF == "1" ? "1" : "0";
                }

                #endregion
                //当托寄物属性是自提，且启用送货上门功能，需要判断是否可提供送货服务，否则转为自提
                if (tmpInfo.FP_Type == "1")
                {

                    CityListInfo tmpStationInfo = CityList.Instance.FindSingle("StationID='" + SqlSafe(tmpInfo.EndStation) + "'");

                    #region 计算配送费
                    // Only these two start stations get the recomputed delivery fee; every other
                    // start station takes the end station's ratio instead.
                    if (tmpInfo.StartStation == "371288" || tmpInfo.StartStation == "371379")
                    {
                        // Both fee values are reset first, so a bill that fails the conditions
                        // below ends with no delivery fee.
                        tmpInfo.PSFeeRatio = tmpInfo.PSFee = 0;
                        // The recompute needs the end station, an empty SubCity or one equal to
                        // the end station's name, and EIsSupportPS "1".
                        if (tmpStationInfo != null && cityInfo != null
                            && (tmpStationInfo.StationName == tmpInfo.SubCity || tmpInfo.SubCity == ""))
                        {
                            if (tmpStationInfo.EIsSupportPS == "1")
                            {                                
                                if (tmpInfo.StartStation == "371288" || tmpInfo.StartStation == "371379")
                                {
                                    // Example: Carriage 100, SHFValue 20, TFSHF 10 and PSFee 0
                                    // after the reset give a total of 130, and PSfee = round(13.0)
                                    // = 13. A total of 125 gives 12.5, which rounds away from zero
                                    // to 13.
                                    decimal tmpallFee = tmpInfo.Carriage + tmpInfo.SHFValue + tmpInfo.TFSHF + tmpInfo.PSFee;
                                    decimal PSfee = Math.Round(tmpallFee * (decimal)0.1, 0, MidpointRounding.AwayFromZero);
                                    // Both branches end with SHFValue and TFSHF at 0 and PSFee set
                                    // to PSfee; only SHFPay differs, "提付" or "发付".
                                    if (tmpInfo.Payment == "提付")
                                    {
                                        tmpInfo.SHFPay = "提付";
                                        tmpInfo.SHFValue = tmpInfo.TFSHF = 0;
                                        tmpInfo.PSFee = PSfee;
                                    }
                                    else
                                    {
                                        tmpInfo.SHFValue = PSfee;
                                        tmpInfo.TFSHF = 0;
                                        tmpInfo.SHFPay = "发付";
                                        tmpInfo.SHFValue = tmpInfo.TFSHF = 0;
                                        tmpInfo.PSFee = PSfee;
                                    }
                                    // Carriage absorbs the moved amounts, so the total stays the
                                    // same: 130 - 0 - 0 - 13 = 117 in the example above.
                                    tmpInfo.Carriage = tmpallFee - tmpInfo.SHFValue - tmpInfo.TFSHF - tmpInfo.PSFee;
                                    tmpInfo.DeliverType = "送货";
                                }
                            }
                        }
                    }
                    else
                    {
                        
                        // The end station's ratio is copied only when a delivery fee is charged;
                        // otherwise the ratio is 0.
                        if (tmpInfo.PSFee > 0)
                        {
                            tmpInfo.PSFeeRatio = tmpStationInfo.PSFeeRatio;
                        }
                        else
                        {
                            tmpInfo.PSFeeRatio = 0;
                        }
                    }
                    #endregion
                }
                else
                {
                  
                    // FP_Type "4" clears HQMFeeValue; other types except "1" keep it.
                    tmpInfo.HQMFeeValue = tmpInfo.FP_Type == "4" ? 0 : tmpInfo.HQMFeeValue;
                }
                
                // This runs after the fee block and touches only "自提"; a "送货" set above is left
                // alone.
                if (tmpInfo.FP_Type == "1")
                {
                    if (tmpInfo.DeliverType == "自提")
                    {
                        tmpInfo.DeliverType = (cityInfo.TipDeliver == "送货" && cityInfo.SIsSupportPS == "0") ? "送货": tmpInfo.DeliverType;
                    }
                }
                // The update is keyed by the ID parameter, and a false result aborts.
                if (FreightBill.Instance.Update(tmpInfo, ID, st) == false)
                {
                    throw new Exception();
                }

                if (!CommonFunction.Instance.AddFreightEvent(evenInfo, st))
                {
                    throw new Exception();
                }
                //修改预付款信息
                PreAllocationDataInfo preinfo = PreAllocationData.Instance.FindSingle("BillID='" + SqlSafe(obj.BillID) + "' and IsValid='1'", st);
                // The pre-allocation call runs in "DYadd" mode with obj, which carries the
                // recomputed fees through the tmpInfo alias.
                bool reAmove = CommonFunction.Instance.AddPreAllocationData(obj, ratio, "DYadd", st);//根据库存费用形成所属权，增加运单欠款
                if (reAmove == false)
                {
                    throw new Exception();
                }
                // The new and old commission are passed as strings so the shared routine can
                // adjust the commission by their difference.
                if (CommonFunction.Instance.EditPreCommisionDataFin(obj.BillID, "update", obj.Commision.ToString(), dt.Rows[0]["Commision"].ToString(), "", "DYXG", st) == false)//修改运单是中转提成
                {
                    throw new Exception("");
                }
                // An end-station change makes a second commission call with the new and old
                // station.
                if (dt.Rows[0]["EndStation"].ToString() != obj.EndStation)//目的网点修改生成中转提成和短途提成
                {
                    if (CommonFunction.Instance.EditPreCommisionDataFin(obj.BillID, "updateeaddress", obj.EndStation, dt.Rows[0]["EndStation"].ToString(), "", "DYXG", st) == false)//修改运单是中转提成
                    {
                        throw new Exception("");
                    }
                }

                /*如果支付形式是储值，则扣款*/
                if (obj.Payment == "储值")
                {
                    // Every entry in list is applied; a null list with "储值" payment throws, which
                    // rolls back and returns 0.
                    foreach (ConsumeListInfo i in list)
                    {
                        bool result = CommonFunction.Instance.AddConsumeList(i, st);
                        if (!result)
                        {
                            throw new Exception();
                        }
                    }
                }


                // Commit happens only after the backup, bill, event, allocation, commission and
                // stored-value steps have all succeeded.
                st.Commit();
                return 1;
            }
            catch(Exception ex)
            {
                // After rollback only the member-station message is told apart (-2); every other
                // failure, including the empty-message throws, becomes 0 and its message is lost.
                st.Rollback();
                
                
                if (ex.Message.Contains("不能在当前网点发货"))
                {
                    return -2;
                }
                else
                {
                    return 0;
                }
            }
            finally
            {
                // The transaction is disposed on every path, after commit or rollback.
                if (st != null) st.Dispose();
            }

        }
        #endregion


        #region 301驳回补录2类，用来修改打印信息，只增加一个打印次数
        /// <summary>
        /// 301驳回补录2类，用来修改打印信息，只增加一个打印次数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="evenInfo"></param>
        /// <returns></returns>
        public bool BillUpdate(FreightBillInfo info, FreightEventInfo evenInfo)
        {
            // This overload leaves every other column untouched and does only two things, both in
            // one transaction.
            DbTransaction st = CreateTransaction();
            try
            {
                // The row is matched by BillID; no match means false, and the event is not logged.
                if (SqlExecute("update tf_freightbill set PrintTimes=PrintTimes+1 where BillID='" + SqlSafe(info.BillID) + "'", st) <= 0)
                    throw new System.Exception();

                // The event is inserted only after the print count has been raised, so a failed
                // insert also undoes the increment.
                if (!FreightEvent.Instance.Insert(evenInfo, st))
                    throw new System.Exception();

                st.Commit();
                return true;
            }
            catch
            {
                // Any exception is swallowed and reported as false, after rollback.
                st.Rollback();
                return false;
            }
            finally
            {
                if (st != null) st.Dispose();
            }
        }
        #endregion
    }
}
