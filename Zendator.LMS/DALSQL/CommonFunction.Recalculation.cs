/*
 * Recalculates and updates pre-allocation charge data inside a DbTransaction supplied by the
 * caller. AgainCalculateXXFValue fills the XXF amounts of a PreAllocationDataInfo from a member
 * discount row or from the start station's settings, and leaves saving to the caller. EditField
 * stamps single fields on TFin_PreAllocationData rows. ReCalculateAllocationData reverses a record
 * with a negated red entry, inserts a rescaled copy and then updates the labour-cost records. Both
 * bill-id methods first pass their comma list through CheckIdList because that list is
 * concatenated into in(...) clauses, and both turn any exception into a false return without
 * touching the transaction.
 */
using System;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using System.Data;

namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, IDAL.ICommonFunction
    {
        /// <summary>
        /// Only the first TC_MemberS row counts. A member rule applies when its DiscountStationIDs
        /// string contains StartStation (an IndexOf substring test) and its type is 1 to 4; the
        /// amount then goes to HYXXFValue and the other two are zeroed. Otherwise the start
        /// station's rule is used, isnew picks its New price or rate, and the amount goes to
        /// ZBXXFValue or XXFValue. Nothing is saved here.
        /// </summary>
        public void AgainCalculateXXFValue(string MemberID,string StartStation,int FreightNum,decimal Carriage,string XXFValue,string XXFZB,PreAllocationDataInfo datainfo, DbTransaction tran,bool isnew=false)
        {            
            string tmpXxfvalue = "0";
            // start is dereferenced on every station-rule path, so StartStation must exist in
            // CityList unless a member rule matches.
            CityListInfo start = CityList.Instance.FindSingle("StationID='" + StartStation.Replace("'", "''") + "'", tran);
            DataTable memberdiscounttb = MemberS.Instance.SqlTable("select * from TC_MemberS where MemberID='" + MemberID.Replace("'", "''") + "'", tran);

            if (memberdiscounttb != null && memberdiscounttb.Rows.Count > 0)//如果只承担或者部分承担的话，记录
            {
                if (memberdiscounttb.Rows[0]["DiscountType"].ToString() == "1" &&
                    memberdiscounttb.Rows[0]["DiscountStationIDs"].ToString().IndexOf(StartStation) >= 0)
                {
                    // Type 1 charges per piece: FreightNum 3 and DiscountPrice 2.5 give 7.50.
                    // Formatting with F2 and converting back keeps two decimals.
                    datainfo.HYXXFValue = (FreightNum*memberdiscounttb.Rows[0]["DiscountPrice"].ToString().ToDecimal()).ToString("F2").ToDecimal();
                    datainfo.ZBXXFValue = datainfo.XXFValue = 0;
                }
                else if (memberdiscounttb.Rows[0]["DiscountType"].ToString() == "4" &&
                         memberdiscounttb.Rows[0]["DiscountStationIDs"].ToString().IndexOf(StartStation) >= 0)
                {
                    // Type 4 is a flat amount that does not depend on FreightNum or Carriage.
                    datainfo.HYXXFValue = (1 * memberdiscounttb.Rows[0]["DiscountPrice"].ToString().ToDecimal()).ToString("F2").ToDecimal();
                    datainfo.ZBXXFValue = datainfo.XXFValue = 0;
                }
                else if (memberdiscounttb.Rows[0]["DiscountType"].ToString() == "3" &&
                         memberdiscounttb.Rows[0]["DiscountStationIDs"].ToString().IndexOf(StartStation) >= 0)
                {
                    // Type 3 is a rate on Carriage: 400 at rate 0.02 gives 8.00.
                    datainfo.HYXXFValue = (Carriage*memberdiscounttb.Rows[0]["DiscountRate"].ToString().ToDecimal()).ToString("F2").ToDecimal();
                    datainfo.ZBXXFValue = datainfo.XXFValue = 0;
                }
                else if (memberdiscounttb.Rows[0]["DiscountType"].ToString() == "2" &&
                         memberdiscounttb.Rows[0]["DiscountStationIDs"].ToString().IndexOf(StartStation) >= 0)
                {
                    // Type 2 takes the caller's XXFValue string unchanged.
                    datainfo.HYXXFValue = XXFValue.ToDecimal();
                    datainfo.ZBXXFValue = datainfo.XXFValue = 0;
                }
                else
                {
                    // Reached when the member row names another station or another type; the
                    // station rule then applies exactly as in the no-member branch below.
                    if (start.DiscountType == "1")
                    {
                        // isnew switches between the current and the New price; the same switch
                        // picks the rate for type 3.
                        tmpXxfvalue = (FreightNum*(isnew?start.DiscountPriceNew:start.DiscountPrice)).ToString("F2");
                    }
                    else if (start.DiscountType == "4")
                    {
                        tmpXxfvalue = (1 * (isnew ? start.DiscountPriceNew : start.DiscountPrice)).ToString("F2");
                    }
                    else if (start.DiscountType == "3")
                    {
                        tmpXxfvalue = (Carriage * (isnew ? start.DiscountRateNew : start.DiscountRate)).ToString("F2");
                    }
                    else if (start.DiscountType == "2")
                    {
                        tmpXxfvalue = XXFValue;
                    }
                    else
                    {
                        tmpXxfvalue = "0";
                    }
                    // All three are cleared first so that only one of them carries the amount
                    // afterwards.
                    datainfo.HYXXFValue = datainfo.ZBXXFValue = datainfo.XXFValue=0;
                    // The literal compared here routes the amount to ZBXXFValue; any other
                    // DiscountMoneyType, including an empty one, routes it to XXFValue.
                    if (start.DiscountMoneyType == "总部")
                    {
                        datainfo.ZBXXFValue = tmpXxfvalue.ToDecimal();
                    }
                    else
                    {
                        datainfo.XXFValue = tmpXxfvalue.ToDecimal();
                    }
                }
            }
            else
            {
                // No member discount row: the same station rule as above.
                if (start.DiscountType == "1")
                {
                    tmpXxfvalue = (FreightNum * (isnew ? start.DiscountPriceNew : start.DiscountPrice)).ToString("F2");
                }
                else if (start.DiscountType == "4")
                {
                    tmpXxfvalue = (1 * (isnew ? start.DiscountPriceNew : start.DiscountPrice)).ToString("F2");
                }
                else if (start.DiscountType == "3")
                {
                    tmpXxfvalue = (Carriage * (isnew ? start.DiscountRateNew : start.DiscountRate)).ToString("F2");
                }
                else if (start.DiscountType == "2")
                {
                    tmpXxfvalue = XXFValue;
                }
                else
                {
                    tmpXxfvalue = "0";
                }
                datainfo.HYXXFValue = datainfo.ZBXXFValue = datainfo.XXFValue = 0;
                if (start.DiscountMoneyType == "总部")
                {
                    datainfo.ZBXXFValue = tmpXxfvalue.ToDecimal();
                }
                else
                {
                    datainfo.XXFValue = tmpXxfvalue.ToDecimal();
                }
            }
        }
        /// <summary>
        /// Accepts comma-separated ids such as 12, '34' after trimming each part and stripping one
        /// pair of surrounding single quotes. An empty part, a bare '' or any non-digit character
        /// throws ArgumentException. An empty ids string fails too, since splitting it yields one
        /// empty part.
        /// </summary>
        private static void CheckIdList(string ids)
        {
            foreach (string part in ids.Split(','))
            {
                string id = part.Trim();
                if (id.Length > 1 && id[0] == '\'' && id[id.Length - 1] == '\'')
                    id = id.Substring(1, id.Length - 2);
                if (id.Length == 0 || !id.All(c => c >= '0' && c <= '9'))
                    throw new ArgumentException("BillPkid");
            }
        }
        /// <summary>
        /// Returns true only when the built statement changes at least one row. A zero count, a
        /// failed id check or a failed commission insert all come back as false. Date fields are
        /// only filled while still empty or 1900-01-01, so repeating a call for the same bills
        /// returns false.
        /// </summary>
        public bool EditField(string BillPkid, Field field, string value, DbTransaction tran)
        {
            try
            {
                CheckIdList(BillPkid);
                string sql = "";
                if (field == Field.customID)
                {
                    // customID is overwritten on every valid row of the listed bills, even if it
                    // is already set.
                    sql = "update TFin_PreAllocationData set customID='" + value.Replace("'", "''") + "' where IsValid='1' and BillPkid in("
                                 + BillPkid + ")";
   
                }
                else if (field == Field.FP_Date)
                {
                    // Allocation happens once. Only rows with no FP_Date, IfAllocation '0' and no
                    // TakeStation get the current server time and the given take station.
                    sql = "update TFin_PreAllocationData set FP_Date=getdate(),IfAllocation='1',TakeStation='" + value.Replace("'", "''") + "' where IsValid='1' and BillPkid in("
                               + BillPkid + ") and (isnull(FP_Date,'')='' or FP_Date='1900-01-01')  and IfAllocation='0' and isnull(TakeStation,'')=''";
                 
                }
                else
                {
                    if (field == Field.E_YSDate)
                    {
                        // The pre-commission insert runs before the date update, so a failure
                        // aborts before any E_YSDate change. If the update then affects no rows,
                        // the insert has still been issued in tran.
                        if (!EditPreCommisionData(BillPkid, "insert", 0, "", "", tran))//写入预打佣金额表
                        {
                            throw new Exception();
                        }
                    }
                    if (field != Field.S_YSDate)
                    {
                        // The enum member's name is written straight in as the column name, so
                        // each remaining Field value must match a date column of
                        // TFin_PreAllocationData.
                        sql = "update TFin_PreAllocationData set " + field + "=getdate() where IsValid='1' and BillPkid in("
                                   + BillPkid + ") and (isnull(" + field + ",'')='' or " + field + "='1900-01-01')";
                    }
                }

                int result = PreAllocationData.Instance.SqlExecute(sql,tran);
                if (result <= 0)
                {
                    throw new Exception();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Works from the first valid row of the listed bills. Bills sent on or after the new
        /// corp-ratio begin date only get their deduct-labour-cost records adjusted. Older bills
        /// with FP_Type 1 have their pre-allocation row reversed and replaced by a rescaled one
        /// before the old-style labour-cost routine runs. Other FP_Types go straight to that
        /// routine.
        /// </summary>
        public bool ReCalculateAllocationData(string trucknum, string BillPkid,decimal Rate,string UnloadType,DbTransaction tran)
        {
            try
            {
                CheckIdList(BillPkid);
                string sql = " select a.*,b.FP_Type from TFin_PreAllocationData a left join TF_FreightBill b on a.BillPkid=b.ID where BillPkid in(" + BillPkid +
                             ") and IsValid='1'";
                DataTable tb = Instance.SqlTable(sql, tran);
                string date = SysCommon.GetNewCorpRatioBeginDate(tran);
                // The comparison is by string, so it orders dates correctly only when the begin
                // date uses the same yyyy-MM-dd form as the formatted SendDate. An empty begin
                // date skips this branch.
                if (date != "" && string.Compare(date, Convert.ToDateTime(tb.Rows[0]["SendDate"].ToString()).ToString("yyyy-MM-dd")) <= 0)
                {
                    //修改预打单的数据
                    if (tb.Rows[0]["FP_Type"].ToString() == "1")
                    {
                        // FP_Type 1 bills use the newer routine and others the Old one; both
                        // receive the JDXCF code, Rate and UnloadType.
                        if (!Instance.DoWithDeductLabourCostRecord(trucknum, BillPkid, "JDXCF", tran, Rate, UnloadType))
                            throw new Exception("");
                    }
                    else
                    {
                        if (!Instance.DoWithDeductLabourCostRecordOld(trucknum, BillPkid, "JDXCF", tran, Rate, UnloadType))
                            throw new Exception("");
                    }
                    return true;
                }
                int result = 0;

                //正常和预打单先修改BalanceCarriage
                if (tb.Rows[0]["FP_Type"].ToString() == "1")
                {
                    // Server time from getdate(). It stamps AddTime and S_YSDate on both inserted
                    // rows.
                    DateTime dt =
                        Instance.SqlTable("select getdate()", null).Rows[0][0].ToString().ToDateTime();
                    PreAllocationDataInfo datainfo = PreAllocationData.Instance.FindSingle("BillPKID='" + BillPkid.Replace("'", "''") + "' and IsValid='1'", tran);
                    if (datainfo != null)
                    {

                        // The old row is invalidated first, and the update must change a row. If
                        // the row was already invalidated, the recalculation stops.
                        if (!(PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + datainfo.ID + " and IsValid='1' ", tran)>0))
                        {
                            throw new Exception();
                        }
                        // The reversal row takes this AddTime, and datainfo keeps the same time
                        // for its own reinsert.
                        datainfo.AddTime = dt;//填充红冲记录
                        PreAllocationDataInfo info = new PreAllocationDataInfo();
                        info.BillID = datainfo.BillID;
                        info.BillPkid = datainfo.BillPkid;
                        info.SendDate = datainfo.SendDate;
                        info.StartStation = datainfo.StartStation;
                        info.EndStation = datainfo.EndStation;
                        info.TakeStation = datainfo.TakeStation;
                        info.CustomID = datainfo.CustomID;
                        // Money fields are negated so that the reversal row cancels the old
                        // amounts. Keys, stations, types and SWXXFPay are copied as they are.
                        info.Carriage = -datainfo.Carriage;
                        info.BalanceCarriage = -datainfo.BalanceCarriage;
                        info.XXFValue = -datainfo.XXFValue;
                        info.TaxValue = -datainfo.TaxValue;
                        info.SFee = -datainfo.SFee;
                        info.EFee = -datainfo.EFee;
                        info.CorpFee = -datainfo.CorpFee;
                        info.CorpFee2 = -datainfo.CorpFee2;
                        info.LoadFee = -datainfo.LoadFee;
                        info.UnloadFee = -datainfo.UnloadFee;
                        info.ZZCostValue = -datainfo.ZZCostValue;
                        info.HQMFeeValue = -datainfo.HQMFeeValue;
                        info.SHFValue = -datainfo.SHFValue;
                        info.BFValue = -datainfo.BFValue;
                        info.CheckCarriage = -datainfo.CheckCarriage;
                        info.OutSideFee = -datainfo.OutSideFee;
                        info.OutSideFeeZB = -datainfo.OutSideFeeZB;
                        info.FreightType = datainfo.FreightType;
                        info.Payment = datainfo.Payment;
                        // The reversal is stored as invalid and unallocated, with its voucher ids
                        // cleared.
                        info.IsValid = "0";
                        info.IfAllocation = "0";
                        info.YF_VoucherID = info.FP_VoucherID = 0;
                        info.AddTime = datainfo.AddTime;
                        info.SWXXF = -datainfo.SWXXF;
                        info.SWXXFPay = datainfo.SWXXFPay;
                        info.BackSFee = -datainfo.BackSFee;
                        info.FHPStationID = datainfo.FHPStationID;
                        info.FHPProfit = -datainfo.FHPProfit;
                        info.DHPStationID = datainfo.DHPStationID;
                        info.DHPProfit = -datainfo.DHPProfit;
                        // Both the reversal and the replacement row are tagged YKXCF.
                        info.RedWordType = datainfo.RedWordType = "YKXCF";
                        info.S_YSDate = dt;
                        datainfo.S_YSDate = dt;
                        info.ZBXXFValue = -datainfo.ZBXXFValue;
                        info.HYXXFValue = -datainfo.HYXXFValue;
                        info.YKUnloadFee = -datainfo.YKUnloadFee;
                        info.PreFPType = datainfo.PreFPType;
                        info.PSFee = -datainfo.PSFee;
                        info.CXPSFee = -datainfo.CXPSFee;
                        info.CXPSStation = datainfo.CXPSStation;
                        info.TransferFee = -datainfo.TransferFee;
                        if (!PreAllocationData.Instance.Insert(info,tran))
                        {
                            throw new Exception();
                        }
                    }

                    //进行金额调整修改数据
                    decimal Carriage = Convert.ToDecimal(tb.Rows[0]["BalanceCarriage"]);
                    // Carriage, declared above, holds the old BalanceCarriage and drives the
                    // proportional split. oldCarriage is the full carriage that Rate is applied
                    // to.
                    decimal oldCarriage = Convert.ToDecimal(tb.Rows[0]["Carriage"]);
                    decimal newBalanceCarriage = 0;
                    decimal newSFee = 0;
                    decimal newEFee = 0;
                    decimal newCorpFee = 0;//包括总公司和分公司佣金
                    decimal newCorpFee2 = 0;//分公司佣金
                    decimal newLoadFee = 0;
                    decimal newTransferFee = 0;
                    decimal diffVal = 0;

                    // Guards the divisions below. With a zero BalanceCarriage every new amount,
                    // YKUnloadFee included, stays 0.
                    if (Carriage != 0)
                    {
                        // Example: oldCarriage 200 and Rate 0.05 give diffVal 10.00, so a
                        // BalanceCarriage of 180 becomes 170.
                        diffVal = Math.Round(oldCarriage * Rate, 2, MidpointRounding.AwayFromZero);

                        newBalanceCarriage =  Carriage - diffVal;

                        // SFee, EFee, CorpFee2, LoadFee and TransferFee keep their share of the
                        // balance: an SFee of 36 out of 180 becomes 36 / 180 * 170 = 34.
                        newSFee = Convert.ToDecimal(tb.Rows[0]["SFee"]) / Carriage * newBalanceCarriage;

                        newEFee = Convert.ToDecimal(tb.Rows[0]["EFee"]) / Carriage * newBalanceCarriage;

                        newCorpFee2 = Convert.ToDecimal(tb.Rows[0]["CorpFee2"]) / Carriage * newBalanceCarriage;

                        // CorpFee takes the remainder of the new balance. With EFee 18 and
                        // CorpFee2 9 it is 170 - 34 - 17 - 8.5 = 110.5.
                        newCorpFee = newBalanceCarriage - newSFee - newEFee - newCorpFee2;

                        newLoadFee = Convert.ToDecimal(tb.Rows[0]["LoadFee"]) / Carriage * newBalanceCarriage;

                        newTransferFee =Convert.ToDecimal(tb.Rows[0]["TransferFee"]) / Carriage * newBalanceCarriage;
                    }

                    decimal tmpFHProfit = 0;
                    decimal tmpDHProfit = 0;
                    // The profit is recomputed from the new SFee only when the start station has a
                    // parent station and a LeafStationSet entry exists for that pair; otherwise
                    // FHPProfit becomes 0.
                    if (tb.Rows[0]["FHPStationID"].ToString() != "")
                    {
                        CityListInfo start = CityList.Instance.FindSingle("StationID='" + tb.Rows[0]["StartStation"].ToString().Replace("'", "''") + "'", tran);
                        if (start.PStationID!="")
                        {
                            LeafStationSetInfo leafstation =
                                LeafStationSet.Instance.FindSingle("PStationID='" + start.PStationID.Replace("'", "''") + "' and CStationID='" +
                                                              tb.Rows[0]["StartStation"].ToString().Replace("'", "''") + "'");
                            if (leafstation!=null)
                            {
                                tmpFHProfit = newSFee*leafstation.FHProfitRatio;
                            }
                        }

                    }

                    // The same rule applies to the end station, using newEFee and DHProfitRatio.
                    if (tb.Rows[0]["DHPStationID"].ToString() != "")
                    {
                        CityListInfo end = CityList.Instance.FindSingle("StationID='" + tb.Rows[0]["EndStation"].ToString().Replace("'", "''") + "'", tran);
                        if (end.PStationID != "")
                        {
                            LeafStationSetInfo leafstation =
                                LeafStationSet.Instance.FindSingle("PStationID='" + end.PStationID.Replace("'", "''") + "' and CStationID='" +
                                                              tb.Rows[0]["EndStation"].ToString().Replace("'", "''") + "'");
                            if (leafstation != null)
                            {
                                tmpDHProfit = newEFee * leafstation.DHProfitRatio;
                            }
                        }
                    }

                    // The loaded record, now tagged YKXCF and carrying the new amounts, is
                    // inserted as the replacement row. YKUnloadFee records the deducted
                    // difference.
                    datainfo.BalanceCarriage = newBalanceCarriage;
                    datainfo.SFee = newSFee;
                    datainfo.EFee = newEFee;
                    datainfo.CorpFee = newCorpFee;
                    datainfo.CorpFee2 = newCorpFee2;
                    datainfo.FHPProfit = tmpFHProfit;
                    datainfo.DHPProfit = tmpDHProfit;
                    datainfo.YKUnloadFee = diffVal;
                    datainfo.LoadFee = newLoadFee;
                    datainfo.TransferFee = newTransferFee;
                    result += 1;


                    if (!PreAllocationData.Instance.Insert(datainfo, tran))
                    {
                        result = 0;
                        throw new Exception();
                    }
                }
                else
                {
                    // Other FP_Types leave the pre-allocation data unchanged.
                    result += 1;
                }


                //修改计担表扣劳动成本记录
                if (!Instance.DoWithDeductLabourCostRecordOld(trucknum, BillPkid, "JDXCF", tran, Rate, UnloadType))
                {
                    throw new Exception("");
                }
                if (result <= 0)
                {
                    throw new Exception();
                }
                return true;
            }
            catch (Exception ex)
            {
                // All failures, the explicit throws included, end here as false. The caller owns
                // tran and decides whether to roll back.
                return false;
            }
        }
    }
}
