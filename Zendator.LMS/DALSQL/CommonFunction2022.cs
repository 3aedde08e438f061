/*
 * Recalculates how a freight bill's carriage is split when the bill is modified. It fills a
 * PreAllocationDataInfo record from the bill, takes off deductions and tax, and spreads the
 * remainder across per-party fees according to the bill's FP_Type. It then writes the results back
 * to the TF_FreightBill row through the caller's transaction. Bills whose send date is on or after
 * the configured new-ratio start date and whose FP_Type is "1" are passed to SetInfoForModify2022
 * instead. The bill and data objects are both changed in place, and the code copies values between
 * them so they stay in step. Failure is signalled by throwing, except for the final outside-fee
 * step, which returns false.
 */
using System;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using Newtonsoft.Json;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {
        /// <summary>
        /// Every database read and update runs on tran, except the lookups that pass null. The
        /// ratio argument is used only by the old-scheme path below. It is not passed on to
        /// SetInfoForModify2022.
        /// </summary>
        public bool SetInfoForModify(CmdType cmdtype, FreightBillInfo bill, PreAllocationDataInfo data, CorpRatioInfo ratio, DbTransaction tran)
        {
            // An empty start date means the new scheme is not configured, so every bill stays on
            // the old calculation below.
            string newcorpratiobegindate = SysCommon.GetNewCorpRatioBeginDate(tran);
            bool iscompute = false;
            // The dates are compared as text. This gives date order when the configured value also
            // uses the yyyy-MM-dd form, because the year, month and day fields then line up
            // character by character.
            if (newcorpratiobegindate != "" && string.Compare(newcorpratiobegindate, Convert.ToDateTime(bill.SendDate).ToString("yyyy-MM-dd")) <= 0 && bill.FP_Type == "1")
            {
                iscompute = true; 
            }
            if (!iscompute)
            {
                #region

                // The load and unload fees that data holds on entry are saved first. Later steps
                // overwrite them, and the fixed-end-station rule near the end of the method
                // restores these originals.
                decimal unloadfeebak = data.UnloadFee;
                decimal loadfeebak = data.LoadFee;
                data.BillID = bill.BillID;
                data.SendDate = bill.SendDate;
                data.StartStation = bill.StartStation;
                data.EndStation = bill.EndStation;
                data.CustomID = bill.SCardNum;
                // Formatting with "f2" and parsing back rounds the carriage to two decimals, for
                // example 12.3449 becomes 12.34. Every later fee is based on this rounded value.
                data.Carriage = bill.Carriage.ToString("f2").ToDecimal();
                data.Payment = bill.Payment;
                data.SHFValue = bill.SHFValue;
                // XXFValue starts at zero so that the recalculation for FP_Type "1" decides it
                // alone. For other types it stays zero in data.
                data.XXFValue = 0;

                data.SWXXFPay = bill.SWXXFPay;

                data.SWXXF = bill.SWXXF;
                data.BackSFee = bill.BackSFee;

                // The end station's city record is looked up once here. It is reused later for the
                // sub-city test and for the outside-fee rate.
                CityListInfo endcitylist = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(bill.EndStation) + "'", tran);


                if (bill.FP_Type == "1")
                {
                    #region 影视运单开始
                    // The recalculation writes its results into data. The next three lines copy
                    // them back to bill, so both objects carry the same three fee values before
                    // the special card rules adjust them.
                    AgainCalculateXXFValue(bill.SCardNum, data.StartStation, bill.FreightNum, data.Carriage, bill.XXFValue.ToString(), bill.XXFZB.ToString(), data, tran, false);
                    bill.XXFValue = data.XXFValue;
                    bill.XXFZB = data.ZBXXFValue;
                    bill.Xxfhy = data.HYXXFValue;

                    if (bill.SCardNum != "")
                    {
                        #region 影视单特殊处理
                        // For this one card number, when any of the three fees is positive the
                        // per-piece carriage decides the outcome. At 15 or more, only HYXXFValue
                        // is reset and XXFValue and ZBXXFValue keep their values. Below 15, all
                        // three fees are cleared.
                        if (bill.SCardNum == "96735")
                        {
                            if (bill.XXFValue > 0 || bill.XXFZB > 0 || bill.Xxfhy > 0)
                            {
                                if (bill.Carriage / bill.FreightNum.ToString().ToDecimal(0) >= 15)
                                {
                                    string sType = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(bill.EndStation) + "'", null).SType.ToString();
                                    // The HY fee is charged per piece, at 4 when the end station's
                                    // SType is "0" and at 2 otherwise. For example, 10 pieces with
                                    // carriage 200 is 20 per piece, so the fee becomes 40 or 20.
                                    bill.Xxfhy = data.HYXXFValue = sType == "0" ? bill.FreightNum * 4 : bill.FreightNum * 2;
                                }
                                else
                                {
                                    bill.XXFValue = data.XXFValue = (decimal)0;
                                    bill.XXFZB = data.ZBXXFValue = (decimal)0;
                                    bill.Xxfhy = data.HYXXFValue = (decimal)0;
                                }
                            }
                        }
                        else
                        {
                            // The card counts as listed when it appears anywhere inside the
                            // TSScard config value, because LIKE matches any substring. Cards that
                            // are not listed keep the recalculated fees unchanged.
                            SysConfigInfo tscard = SysConfig.Instance.FindSingle("ConName='TSScard' and ConValue like '%" + EscapeSqlValue(bill.SCardNum) + "%'", tran);
                            if (null != tscard)
                            {
                                // A per-piece carriage of 8 or more keeps the fees only when the
                                // end station appears in the TS150Stations config value. Below 8,
                                // the fees are always cleared.
                                if (bill.Carriage / bill.FreightNum.ToString().ToDecimal(0) >= 8)
                                {
                                    SysConfigInfo ts150 = SysConfig.Instance.FindSingle("ConName='TS150Stations' and ConValue like '%" + EscapeSqlValue(bill.EndStation) + "%'", tran);
                                    if (null == ts150)
                                    {
                                        bill.XXFValue = data.XXFValue = (decimal)0;
                                        bill.XXFZB = data.ZBXXFValue = (decimal)0;
                                        bill.Xxfhy = data.HYXXFValue = (decimal)0;
                                    }
                                }
                                else
                                {
                                    bill.XXFValue = data.XXFValue = (decimal)0;
                                    bill.XXFZB = data.ZBXXFValue = (decimal)0;
                                    bill.Xxfhy = data.HYXXFValue = (decimal)0;
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                // TaxValue is reset here and recalculated in the tax step, so no stale tax carries
                // over from data.
                data.BFValue = bill.BFValue;
                data.TaxValue = 0;
                //取卡地回扣
                #region 取卡地回扣
                string taskStr = "select top 1 BalanceType,IsAllSend,SendStation,WorkerCode from TF_StationTruckDetail a, tf_stationTruck b where a.mpkid=b.ID and BillPkid =" + data.BillPkid + " order by b.ID desc";
                // When the query returns no row, ykUnloadFee stays 0 and no rebate is taken.
                DataTable dtTask = this.SqlTable(taskStr, tran);
                decimal ykUnloadFee = 0;
                if (dtTask.Rows.Count > 0)
                {
                    decimal ratioLoad;
                    // A row with IsAllSend "1" and a worker code uses the global JDUnLoadRate
                    // setting. Otherwise, a row whose BalanceType equals the fixed text uses the
                    // send station's JDRatio. Any other row gives a rate of 0.
                    if (dtTask.Rows[0]["IsAllSend"].ToString() == "1" && dtTask.Rows[0]["WorkerCode"].ToString() != "")
                    {
                        ratioLoad = this.SqlTable("select convalue from tm_sysconfig where conname='JDUnLoadRate'", tran).Rows[0][0].ToString().ToDecimal();
                    }
                    else if (dtTask.Rows[0]["BalanceType"].ToString() == "扣网点")
                    {
                        ratioLoad = this.SqlTable("select JDRatio from TM_CityList where stationid='" + EscapeSqlValue(dtTask.Rows[0]["SendStation"].ToString()) + "'", tran).Rows[0][0].ToString().ToDecimal();
                    }
                    else
                    {
                        ratioLoad = 0;
                    }
                    // The rebate is the carriage times the chosen rate, rounded to two decimals
                    // with halves rounded away from zero. For example, 123.45 × 0.05 = 6.1725
                    // becomes 6.17.
                    ykUnloadFee = Math.Round(data.Carriage * ratioLoad, 2, MidpointRounding.AwayFromZero);
                }
                
                data.BalanceCarriage -= ykUnloadFee;

                #endregion

                #region 折扣价
                if (bill.FP_Type == "1")
                {
                    // The discount rate is the start station's DiscountPriceRate. A rate of zero
                    // or less skips the discount entirely.
                    decimal discountrate = this.SqlTable("select DiscountPriceRate from tm_citylist where StationID='" + EscapeSqlValue(bill.StartStation) + "'", tran).Rows[0][0].ToString().ToDecimal();
                    decimal discountfee = 0;
                    if (discountrate > 0)
                    {
                        bool isdiscount = true;
                        if (bill.SCardNum != "")
                        {
                            MemberSInfo member = MemberS.Instance.FindSingle("MemberID='" + EscapeSqlValue(bill.SCardNum) + "'", tran);
                            // Members with a discount type other than "0" are exempt only at the
                            // start stations listed in DiscountStationIDs. The match is a
                            // substring match on that list. A card with no member record is not
                            // exempt.
                            if (member != null && member.DiscountType != "0" && member.DiscountStationIDs.ToString().IndexOf(data.StartStation) >= 0)
                            {
                                isdiscount = false;
                            }
                        }
                        if (isdiscount)
                        {
                            // The discount applies to the carriage after the two fees are removed,
                            // rounded to one decimal. For example, (205 − 20 − 0) × 0.03 = 5.55
                            // becomes 5.6.
                            discountfee = Math.Round((data.Carriage - data.XXFValue - data.ZBXXFValue) * discountrate, 1, MidpointRounding.AwayFromZero);
                            // The discount is added to ZBXXFValue when that fee is positive, and
                            // the XXF fee is cleared. Otherwise it is added to XXFValue when that
                            // fee is positive. When both fees are zero, neither fee receives it.
                            if (data.ZBXXFValue > 0)
                            {
                                bill.XXFZB = data.ZBXXFValue = data.ZBXXFValue + discountfee;
                                bill.XXFValue = data.XXFValue = (decimal)0;
                            }
                            else if (data.XXFValue > 0)
                            {
                                bill.XXFValue = data.XXFValue = data.XXFValue + discountfee;
                                bill.XXFZB = data.ZBXXFValue = (decimal)0;
                            }
                        }
                    }
                    data.BalanceCarriage -= discountfee;
                }
                #endregion
                //税费计算
                #region 税费计算
                decimal taxratepre = bill.TaxRate;
                // The tax rate is applied to the sum of carriage, BF, PS, CXPS and SH fees. For
                // example, (100 + 2 + 5 + 0 + 3) × 0.06 = 6.6. A rate of zero or less gives no
                // tax.
                if (taxratepre > 0)
                {
                    //增加保费计算进入税额中
                    data.TaxValue = (bill.Carriage + bill.BFValue + bill.PSFee + bill.CXPSFee + bill.SHFValue) * taxratepre;

                }
                else
                {
                    data.TaxValue = 0;
                }
                data.PSFee = bill.PSFee;
                data.CXPSFee = bill.CXPSFee;
                // The CXPS station is the end station when BillProperty is "0" and the start
                // station otherwise.
                data.CXPSStation = bill.BillProperty == "0" ? bill.EndStation : bill.StartStation;
                // BalanceCarriage is rebuilt here from the rounded carriage, minus tax, the three
                // fees and the PS fee. The loader rebate is then subtracted on the next line. For
                // example, 200 − 6 − 20 − 0 − 0 − 5 − 6.17 = 162.83.
                data.BalanceCarriage = data.Carriage - data.TaxValue - bill.XXFValue - bill.XXFZB - bill.Xxfhy - data.PSFee;

                data.BalanceCarriage = data.BalanceCarriage - ykUnloadFee;
                #endregion
                // The tax is copied to bill because the FP_Type branches below subtract
                // bill.TaxValue when they work out BackSFee and BalanceCarriage.
                bill.TaxValue = data.TaxValue;
                data.FreightType = bill.FreightType;
                #region  city to city
                // Each party's fee is BalanceCarriage times its ratio. For example, 162.83 × 0.3 =
                // 48.849 for SFee. With a null ratio, these fields keep whatever data already
                // held. Branches "2" to "5" below overwrite most of them.
                if (ratio != null)
                {
                    data.SFee = data.BalanceCarriage * ratio.SRatio;

                    data.EFee = data.BalanceCarriage * ratio.ERatio;

                    data.CorpFee = data.BalanceCarriage * ratio.CorpRatio;

                    data.CorpFee2 = data.BalanceCarriage * ratio.CorpRatio2;

                    data.LoadFee = data.BalanceCarriage * ratio.LoadFeeRate;

                    data.TransferFee = data.BalanceCarriage * ratio.TransferFeeRate;

                    data.UnloadFee = data.BalanceCarriage * ratio.UnloadFeeRate;
                }
                #endregion

                data.CheckCarriage = bill.CheckCarriage;
                data.OutSideFee = bill.OutSideFee;       //外发到付款

                #region 谁支付订单 计算提成 计算成本价
                // Only FP_Type "1" bills record the loader rebate and copy the ZB and HY fees into
                // data. For other types these fields are left as they are.
                if (bill.FP_Type == "1")
                {
                    data.ZZCostValue = bill.ZZCostValue;
                    data.ZBXXFValue = bill.XXFZB;
                    data.HYXXFValue = bill.Xxfhy;
                    data.YKUnloadFee = ykUnloadFee;
                }
                #endregion
                #region 下级城市到付 本级城市月结客户
                data.PreFPType = bill.FP_Type;
                // Types "2", "3", "4" and "5" are mutually exclusive. Each one replaces the
                // ratio-based split above with amounts derived from CalulateCost or from
                // configuration, and saves its totals on the bill row straight away.
                if (bill.FP_Type == "2")
                {
                    // The back-ticket flag is passed as true only when ISBackTicket is "1". A null
                    // result skips this branch entirely, leaving the earlier split in place.
                    CostInfo result = CommonFunction.Instance.CalulateCost(bill.StartStation, bill.EndStation, bill.SubCity, bill.SCardNum, bill.Weight, bill.Bulk, bill.IsSpecialGoods, bill.FP_Type, bill.FreightNum.ToString(), bill.ISBackTicket == "1" ? true : false, bill.FillName, bill.IsThreePassPlus, bill.IsBreakablePlus, bill.TransType, bill.SpecialGoodsType, "false");
                    if (null != result)
                    {
                        string sql = string.Empty;
                        // With no sub city, or a sub city equal to the end station's name, the
                        // city-level ECentRatio is read. Otherwise the sub city's ECentRatio_Sub
                        // is read under the same column alias. When no row is found, the value
                        // defaults to 0.
                        if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == endcitylist.StationName)
                        {
                            sql = @"SELECT ECentRatio FROM  TM_CityList where StationID='" + EscapeSqlValue(bill.EndStation) + "'";
                        }
                        else
                        {
                            sql = "select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" + EscapeSqlValue(bill.SubCity) + "' and belongStationid='" + EscapeSqlValue(bill.EndStation) + "'";
                        }
                        DataTable dt = CityList.Instance.SqlTable(sql, tran);
                        decimal ECentRatio = 0;
                        if (dt.Rows.Count > 0)
                        {
                            ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal();
                        }
                        data.ZZCostValue = result.ZZF;
                        data.HQMFeeValue = result.GLF+ result.CB_GLF_S;
                        data.UnloadFee = result.XCF;
                        data.LoadFee = result.ZCF;
                        data.CorpFee = result.GSCB;
                        data.EFee = result.DDZCB;
                        // BalanceCarriage is the sum of the cost parts. BackSFee is whatever
                        // carriage remains after those parts and the tax. For example, carriage
                        // 500 with parts of 380 and tax 20 gives a BackSFee of 100.
                        data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;
                        data.BackSFee = bill.Carriage - data.BalanceCarriage - bill.TaxValue;
                        data.SFee = 0;
                        // OverPriceFee is the carriage minus DZJ rounded to a whole number. A
                        // positive CKJ replaces DZJ. For example, carriage 120 and DZJ 99.5 give
                        // 120 − 100 = 20.
                        bill.OverPriceFee = bill.Carriage - Math.Round(result.DZJ, 0, MidpointRounding.AwayFromZero);
                        if (result.CKJ > 0)
                        {
                            bill.OverPriceFee = bill.Carriage - Math.Round(result.CKJ, 0, MidpointRounding.AwayFromZero);
                        }
                        string szsql = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee + ",BackSFee='" + data.BackSFee + "',BalanceCarriage=" + data.BalanceCarriage + ",CostPriceType='" + EscapeSqlValue(result.CostPriceType) + "',HQMFeeValue='" + (result.GLF + result.CB_GLF_S) + "' where ID=" + data.BillPkid;
                        // The update must touch exactly one row. Any other count throws, which
                        // stops the modification here.
                        if (this.SqlExecute(szsql, tran) != 1)
                        {
                            throw new Exception("");
                        }

                    }
                }
                #endregion
                #region 谁支付-省外
                else if (bill.FP_Type == "3")
                {
                    CostInfo result = CommonFunction.Instance.CalulateCost(bill.StartStation, bill.EndStation, bill.SubCity, bill.SCardNum, bill.Weight, bill.Bulk, bill.IsSpecialGoods, bill.FP_Type, bill.FreightNum.ToString(), bill.ISBackTicket == "1" ? true : false, bill.FillName, bill.IsThreePassPlus, bill.IsBreakablePlus, bill.TransType, bill.SpecialGoodsType, "false");
                    // A CKJ of −1 is replaced by CBJ before the comparison below uses it.
                    if (result.CKJ == -1)
                    {
                        result.CKJ = result.CBJ;
                    }
                    SWCorpRatioInfo swratio = null;
                    // The province ratio is looked up by route, either to the end station or, for
                    // a valid sub city, to the sub city's own StationID. If no ratio is found for
                    // that route, the method throws with a message.
                    if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == endcitylist.StationName)
                    {
                        swratio = SWCorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(bill.StartStation) + "' and EndStation='" + EscapeSqlValue(bill.EndStation) + "'", tran);
                    }
                    else
                    {
                        SubCityInfo subCityInfo = SubCity.Instance.FindSingle("BelongStationID='" + EscapeSqlValue(bill.EndStation) + "' and SubCityName='" + EscapeSqlValue(bill.SubCity) + "' and IsValid='1'", tran);
                        if (subCityInfo != null)
                        {
                            swratio = SWCorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(bill.StartStation) + "' and EndStation='" + EscapeSqlValue(subCityInfo.StationID) + "'", tran);
                        }
                    }

                    if (swratio == null)
                    {
                        throw new Exception("省外票未设置提成比例");
                    }
                    string sql = string.Empty;
                    if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == endcitylist.StationName)
                    {
                        sql = @"SELECT ECentRatio FROM  TM_CityList where StationID='" + EscapeSqlValue(bill.EndStation) + "'";
                    }
                    else
                    {
                        sql = "select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" + EscapeSqlValue(bill.SubCity) + "' and belongStationid='" + EscapeSqlValue(bill.EndStation) + "'";
                    }
                    DataTable dt = CityList.Instance.SqlTable(sql, tran);
                    decimal ECentRatio = 0;
                    if (dt.Rows.Count > 0)
                    {
                        ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal();
                    }
                    // Carriage above CKJ shares the excess, minus SWXXF, by ERatio. For example,
                    // carriage 300, CKJ 200 and SWXXF 20 give an outgo of 80, and with ERatio 0.5
                    // a share of 40. With DZJ 150 and ECentRatio 0.1, CorpFee is 19.
                    if (bill.Carriage > result.CKJ)
                    {
                        data.ZZCostValue = result.ZZF;

                        decimal outgo = bill.Carriage - result.CKJ - bill.SWXXF;

                        data.CorpFee = ((result.DZJ + outgo * swratio.ERatio) * ECentRatio).ToString("f2").ToDecimal();

                        data.HQMFeeValue = result.GLF;
                        data.UnloadFee = result.XCF;
                        data.LoadFee = result.ZCF;
                        // EFee absorbs whatever is left of DZJ plus the outgo share after the
                        // other parts. As a result, BalanceCarriage works out to DZJ + rounded
                        // share + ZZF. For example, 150 + 40 + ZZF.
                        data.EFee = result.DZJ + (outgo * swratio.ERatio).ToString("f2").ToDecimal() - data.CorpFee - result.GLF - result.XCF - result.ZCF;

                        data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;
                        data.BackSFee = data.Carriage - data.BalanceCarriage - bill.TaxValue;
                        data.SFee = 0;
                    }
                    else
                    {
                        // At or below CKJ, the cost parts from CalulateCost are used directly, as
                        // in branch "2", but without the rounded over-price calculation.
                        data.ZZCostValue = result.ZZF;
                        data.CorpFee = result.GSCB;
                        data.HQMFeeValue = result.GLF;
                        data.UnloadFee = result.XCF;
                        data.LoadFee = result.ZCF;
                        data.EFee = result.DDZCB;
                        data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;
                        data.BackSFee = data.Carriage - data.BalanceCarriage - bill.TaxValue;
                        data.SFee = 0;
                    }
                    // OverPriceFee is not recalculated in this branch. The value already on bill
                    // is saved unchanged.
                    string szsql = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee + ",BackSFee='" + data.BackSFee + "',BalanceCarriage=" + data.BalanceCarriage + " where ID=" + data.BillPkid;
                    if (this.SqlExecute(szsql, tran) != 1)
                    {
                        throw new Exception("");
                    }
                }
                #endregion
                #region 省外回扣
                else if (bill.FP_Type == "4")
                {
                    CostInfo result = CommonFunction.Instance.CalulateCost(bill.StartStation, bill.EndStation, bill.SubCity, bill.SCardNum, bill.Weight, bill.Bulk, bill.IsSpecialGoods, bill.FP_Type, bill.FreightNum.ToString(), bill.ISBackTicket == "1" ? true : false, bill.FillName, bill.IsThreePassPlus, bill.IsBreakablePlus, bill.TransType, bill.SpecialGoodsType, "false");
                    // The start station's SWCostType and the end station select the ratio row.
                    // Both lookups run outside the transaction.
                    string sWCostType = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(bill.StartStation) + "'", null).SWCostType;
                    SWSStationRatioInfo swratio = SWSStationRatio.Instance.FindSingle("SWCostType='" + EscapeSqlValue(sWCostType) + "' and EndStation='" + EscapeSqlValue(bill.EndStation) + "'", null);

                    if (swratio == null)
                    {
                        throw new Exception("省外票未设置提成比例");
                    }
                    decimal ERatio = 0;
                    decimal CorpRatio = 0;
                    decimal UnloadRatio = 0;
                    string sql = string.Empty;
                    // The ZD ratios apply when there is no real sub city. The ZZ ratios apply when
                    // the sub city differs from the end station's name.
                    if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == endcitylist.StationName)
                    {
                        ERatio = swratio.ZDRatio;
                        CorpRatio = swratio.ZDCorpRatio;
                        UnloadRatio = swratio.ZDUnload;
                    }
                    else
                    {
                        ERatio = swratio.ZZRatio;
                        CorpRatio = swratio.ZZCorpRatio;
                        UnloadRatio = swratio.ZZUnload;
                    }
                    if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == endcitylist.StationName)
                    {
                        sql = @"SELECT ECentRatio FROM  TM_CityList where StationID='" + EscapeSqlValue(bill.EndStation) + "'";
                    }
                    else
                    {
                        sql = "select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" + EscapeSqlValue(bill.SubCity) + "' and belongStationid='" + EscapeSqlValue(bill.EndStation) + "'";
                    }
                    DataTable dt = CityList.Instance.SqlTable(sql, tran);
                    decimal ECentRatio = 0;
                    if (dt.Rows.Count > 0)
                    {
                        ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal();
                    }
                    // For example, carriage 300, SWXXF 20 and tax 10 give a balance of 270. With
                    // ratios 0.1, 0.05 and 0.02, SFee is 27, CorpFee is 13.5, UnloadFee is 5.4 and
                    // EFee is 224.1.
                    data.BalanceCarriage = (bill.Carriage - bill.SWXXF - bill.TaxValue).ToString("f2").ToDecimal();
                    data.SFee = (data.BalanceCarriage * ERatio).ToString("f2").ToDecimal();
                    data.CorpFee = (data.BalanceCarriage * CorpRatio).ToString("f2").ToDecimal();
                    data.LoadFee = 0;
                    data.UnloadFee = (data.BalanceCarriage * UnloadRatio).ToString("f2").ToDecimal();
                    data.HQMFeeValue = 0;
                    data.EFee = data.BalanceCarriage - data.SFee - data.CorpFee - data.UnloadFee;
                    // BackSFee takes the S share plus SWXXF, which gives 47 in the example. SFee
                    // is then zeroed, so that share appears only through BackSFee.
                    data.BackSFee = data.SFee + bill.SWXXF;
                    data.SFee = 0;
                    string szsql = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee + ",BackSFee='" + data.BackSFee + "',BalanceCarriage=" + data.BalanceCarriage + " where ID=" + data.BillPkid;
                    if (this.SqlExecute(szsql, tran) != 1)
                    {
                        throw new Exception("");
                    }
                }
                #endregion
                #region 大宗货物提成
                else if (bill.FP_Type == "5")
                {
                    // In P mode, the most recent pre-allocation record for this bill is copied as
                    // magnitudes, with BackSFee sign-flipped. Nothing is written to the bill row
                    // in this mode.
                    if (cmdtype == CmdType.P)
                    {
                        PreAllocationDataInfo preAccountd = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlValue(bill.BillID) + "'", "order by ID desc", tran);
                        data.BalanceCarriage = Math.Abs(preAccountd.BalanceCarriage);
                        data.SFee = Math.Abs(preAccountd.SFee);
                        data.CorpFee = Math.Abs(preAccountd.CorpFee);
                        data.LoadFee = Math.Abs(preAccountd.LoadFee);
                        data.UnloadFee = Math.Abs(preAccountd.UnloadFee);
                        data.HQMFeeValue = Math.Abs(preAccountd.HQMFeeValue);
                        data.EFee = Math.Abs(preAccountd.EFee);
                        data.BackSFee = -(preAccountd.BackSFee);
                        data.ZZCostValue = Math.Abs(preAccountd.ZZCostValue);
                    }
                    else
                    {
                        decimal outgo = 0;
                        decimal carrage = 0;

                        // Here outgo is the part of the carriage above the bill's stored
                        // BalanceCarriage. For example, 1000 − 800 = 200.
                        carrage = bill.BalanceCarriage;
                        outgo = bill.Carriage - bill.BalanceCarriage;
                        RouteHQPriceInfo hqpriceinfo = RouteHQPrice.Instance.FindSingle("SStation='" + EscapeSqlValue(bill.StartStation) + "' and EStation='" + EscapeSqlValue(bill.EndStation) + "' and Status='1'", null);
                        SWYJSetInfo swyjsetinfo = SWYJSet.Instance.FindSingle("EStation='" + EscapeSqlValue(bill.EndStation) + "' and Status='1'", null);
                        decimal loadfee = 0;
                        decimal unloadfee = 0;
                        decimal hqfee = 0;
                        //分公司成本价
                        decimal corpfee = 0;
                        decimal RatioEndgo = 0;
                        // The charged weight is the larger of the actual weight and the bulk times
                        // the BulkToWeight setting. For example, bulk 2 × 200 = 400 beats weight
                        // 350. Without the setting, the weight stays 0.
                        SysConfigInfo info = SysConfig.Instance.FindSingle("ConName='BulkToWeight'", null);
                        decimal weight = 0;
                        if (info != null)
                        {
                            decimal wweightpice2 = bill.Bulk * info.ConValue.ToDecimal(0);
                            if (wweightpice2 > bill.Weight)
                            {
                                weight = wweightpice2;
                            }
                            else
                            {
                                weight = bill.Weight;
                            }
                        }
                        // The route's published price applies unless the bill is below both of its
                        // start thresholds. Below both thresholds, or with no route price, the
                        // SWYJSet entry applies if present. If neither source applies, all the
                        // fees stay zero.
                        if (hqpriceinfo != null)//公布价格
                        {
                            if (bill.Weight < hqpriceinfo.StartWeight && bill.Bulk < hqpriceinfo.StartBulk)
                            {
                                if (swyjsetinfo != null)//优惠价格
                                {
                                    RatioEndgo = swyjsetinfo.SCorpRatio;
                                    corpfee = swyjsetinfo.ECorpRatio;
                                    hqfee = swyjsetinfo.MFee;
                                    // The load fee is the weight price with a floor at the start
                                    // price. For example, 300 × 0.2 = 60 beats a start price of
                                    // 50. The unload fee on the next line works the same way.
                                    loadfee = weight * swyjsetinfo.WeightPrice > swyjsetinfo.StartPrice ? weight * swyjsetinfo.WeightPrice : swyjsetinfo.StartPrice;
                                    unloadfee = weight * swyjsetinfo.UnloadWeightPrice > swyjsetinfo.UnloadStartPrice ? weight * swyjsetinfo.UnloadWeightPrice : swyjsetinfo.UnloadStartPrice;
                                }
                            }
                            else
                            {
                                RatioEndgo = hqpriceinfo.SCorpRatio;
                                corpfee = hqpriceinfo.ECorpRatio;
                                hqfee = hqpriceinfo.MFee;
                                loadfee = weight * hqpriceinfo.WeightPrice > hqpriceinfo.StartPrice ? weight * hqpriceinfo.WeightPrice : hqpriceinfo.StartPrice;
                                unloadfee = weight * hqpriceinfo.UnloadWeightPrice > hqpriceinfo.UnloadStartPrice ? weight * hqpriceinfo.UnloadWeightPrice : hqpriceinfo.UnloadStartPrice;
                            }
                        }
                        else//优惠价格
                        {
                            if (swyjsetinfo != null)
                            {
                                RatioEndgo = swyjsetinfo.SCorpRatio;
                                corpfee = swyjsetinfo.ECorpRatio;
                                hqfee = swyjsetinfo.MFee;
                                loadfee = weight * swyjsetinfo.WeightPrice > swyjsetinfo.StartPrice ? weight * swyjsetinfo.WeightPrice : swyjsetinfo.StartPrice;
                                unloadfee = weight * swyjsetinfo.UnloadWeightPrice > swyjsetinfo.UnloadStartPrice ? weight * swyjsetinfo.UnloadWeightPrice : swyjsetinfo.UnloadStartPrice;
                            }
                        }
                        data.BalanceCarriage = carrage;
                        data.SFee = 0;
                        // A positive outgo pays SCorpRatio of the excess to the corporation and
                        // the rest, minus tax, to BackSFee. For example, 200 × 0.1 = 20, so
                        // BackSFee = 200 − 20 − 30 = 150.
                        if (outgo > 0)
                        {
                            data.CorpFee = (outgo * RatioEndgo + carrage * corpfee).ToString("f2").ToDecimal();
                            data.BackSFee = outgo - (outgo * RatioEndgo).ToString("f2").ToDecimal() - bill.TaxValue;
                        }
                        else
                        {
                            data.CorpFee = (carrage * corpfee).ToString("f2").ToDecimal();
                            data.BackSFee = outgo - bill.TaxValue;
                        }

                        data.LoadFee = loadfee;
                        data.UnloadFee = unloadfee;
                        data.HQMFeeValue = hqfee;
                        // BalanceCarriage is recomputed from carriage minus BackSFee and tax. In
                        // the example, 1000 − 150 − 30 = 820, which is the stored balance plus the
                        // corporation's share of the excess.
                        data.BalanceCarriage = data.Carriage - data.SFee - data.BackSFee - data.TaxValue;
                        data.EFee = data.BalanceCarriage - data.CorpFee - data.UnloadFee - data.LoadFee - data.HQMFeeValue;
                        data.SFee = 0;
                        string szsql = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee + ",BackSFee='" + data.BackSFee + "',BalanceCarriage=" + data.BalanceCarriage + " where ID=" + data.BillPkid;
                        if (this.SqlExecute(szsql, tran) != 1)
                        {
                            throw new Exception("");
                        }
                    }
                }
                #endregion

                #region 上级站点利润
                // The parent-station profits are cleared first, so a station without a parent or
                // without a leaf setting ends with empty values.
                data.FHPStationID = data.DHPStationID = "";
                data.FHPProfit = data.DHPProfit = (decimal)0;
                CityListInfo startcity = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(data.StartStation) + "'", tran);
                if (startcity.PStationID != "")
                {
                    LeafStationSetInfo leafset = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlValue(startcity.PStationID) + "' and CStationID='" + EscapeSqlValue(data.StartStation) + "'", null);
                    if (leafset != null)
                    {
                        data.FHPStationID = startcity.PStationID;
                        if (bill.FP_Type == "1")
                        {
                            // For FP_Type "1", the start-side parent profit is SFee times
                            // FHProfitRatio.
                            data.FHPProfit = data.SFee * leafset.FHProfitRatio;
                        }
                        else
                        {
                            decimal profit;
                            // The piece count is capped at XJNumber. For example, with start price
                            // 10, per-piece cost 2, XJNumber 5 and 8 pieces, the profit is 10 + 2
                            // × 4 = 18.
                            if (bill.FreightNum <= leafset.XJNumber)
                            {
                                profit = Convert.ToDecimal(leafset.StartPrice) + leafset.XJcost * (bill.FreightNum - 1);
                            }
                            else
                            {
                                profit = Convert.ToDecimal(leafset.StartPrice) + leafset.XJcost * (leafset.XJNumber - 1);
                            }
                            decimal weightfee = 0;
                            decimal bulkfee = 0;
                            DataTable dtcorp = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'", null);
                            DataRow[] weightrows = dtcorp.Select("ConName like 'CorpWeight%'");
                            DataRow[] bulkrows = dtcorp.Select("ConName like 'CorpBulk%'");
                            decimal billweight = bill.Weight;
                            decimal billbulk = bill.Bulk;
                            for (int i = 0; i < weightrows.Length; i++)
                            {
                                // A band row matches when its ConValue is at or below the weight
                                // and its Memo is above it. The first matching row wins because of
                                // the break, and its Remark selects the pricing method.
                                if (billweight >= weightrows[i]["ConValue"].ToString().ToDecimal(0) && billweight < weightrows[i]["Memo"].ToString().ToDecimal(0))
                                {
                                    string remark = weightrows[i]["Remark"].ToString();
                                    if (remark == "1")
                                    {
                                        weightfee = billweight * leafset.WeightPrice1;
                                    }
                                    else if (remark == "2")
                                    {
                                        // Above 100, the rate rises by WeightPrice2 for each 10
                                        // started. For example, a weight of 125 gives floor(2.5) +
                                        // 1 = 3 steps.
                                        decimal steps = Math.Floor((billweight - 100) / 10) + 1;
                                        weightfee = billweight * (leafset.WeightPrice1 + leafset.WeightPrice2 * steps);
                                    }
                                    else if (remark == "3")
                                    {
                                        weightfee = billweight * leafset.WeightPrice3;
                                    }
                                    break;
                                }
                            }
                            for (int i = 0; i < bulkrows.Length; i++)
                            {
                                if (billbulk >= bulkrows[i]["ConValue"].ToString().ToDecimal(0) && billbulk < bulkrows[i]["Memo"].ToString().ToDecimal(0))
                                {
                                    string remark = bulkrows[i]["Remark"].ToString();
                                    if (remark == "1")
                                    {
                                        bulkfee = billbulk * leafset.BulkPrice1;
                                    }
                                    else if (remark == "2")
                                    {
                                        // This follows the same stepping as the weight bands, with
                                        // steps of 0.01 above 0.1. For example, a bulk of 0.125
                                        // gives 3 steps.
                                        decimal steps = Math.Floor((billbulk - 0.1m) / 0.01m) + 1;
                                        bulkfee = billbulk * (leafset.BulkPrice1 + leafset.BulkPrice2 * steps);
                                    }
                                    else if (remark == "3")
                                    {
                                        bulkfee = billbulk * leafset.BulkPrice3;
                                    }
                                    break;
                                }
                            }
                            // The parent profit is the largest of the piece-based amount, the
                            // weight fee and the bulk fee.
                            if (weightfee > profit)
                            {
                                profit = weightfee;
                            }
                            if (bulkfee > profit)
                            {
                                profit = bulkfee;
                            }
                            data.FHPProfit = profit;
                        }
                    }
                }
                CityListInfo endcity = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(data.EndStation) + "'", tran);
                if (endcity.PStationID != "")
                {
                    LeafStationSetInfo leafset = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlValue(endcity.PStationID) + "' and CStationID='" + EscapeSqlValue(data.EndStation) + "'", null);
                    if (leafset != null)
                    {
                        data.DHPStationID = endcity.PStationID;
                        // The end-side parent profit applies to every FP_Type and is EFee times
                        // DHProfitRatio.
                        data.DHPProfit = data.EFee * leafset.DHProfitRatio;
                    }
                }
                #endregion

                #region 运费为零清空费用
                // This runs after the profit step, so a zero carriage also clears the profits and
                // every fee on both objects.
                if (data.Carriage == 0)
                {
                    data.Carriage = data.BalanceCarriage = data.BFValue = data.CorpFee = data.CorpFee2 = data.EFee = data.LoadFee = data.UnloadFee = data.OutSideFee = data.OutSideFeeZB = data.SFee = data.SHFValue = data.TaxValue = data.XXFValue = data.BackSFee = data.SWXXF = (decimal)0;
                    bill.XXFValue = bill.XXFZB = (decimal)0;
                    data.HQMFeeValue = data.ZZCostValue = (decimal)0;
                    data.FHPProfit = data.DHPProfit = data.YKUnloadFee = (decimal)0;
                    data.PSFee = 0;
                    data.CXPSFee = 0;
                    data.TransferFee = 0;
                    bill.Xxfhy = bill.CheckCarriage = (decimal)0;
                    data.ZBXXFValue = data.HYXXFValue = data.CheckCarriage = (decimal)0;
                }
                #endregion

                #region 指定到站修改时保留装卸费
                // For this fixed end station, edits keep the load and unload fees that data held
                // on entry, which discards the values calculated above.
                if (data.EndStation == "371092" && cmdtype == CmdType.E)
                {
                    data.UnloadFee = unloadfeebak;
                    data.LoadFee = loadfeebak;
                }
                #endregion

                {
                    // This final update saves the totals on the bill row and must touch exactly
                    // one row. It runs even when a branch above has already saved part of these
                    // values.
                    string szsql = "update TF_FreightBill set BalanceCarriage=" + data.BalanceCarriage + ",XXFValue=" + bill.XXFValue + ",TaxValue=" + data.TaxValue + ",TaxType='" + EscapeSqlValue(bill.TaxType) + "', XXFZB=" + bill.XXFZB + ",XXFHY=" + bill.Xxfhy + ",OverPriceFee=" + bill.OverPriceFee + ",ZZCostValue=" + data.ZZCostValue + ",BackSFee=" + data.BackSFee + ",BFValue=" + data.BFValue + ",SHFValue=" + data.SHFValue + " where ID=" + data.BillPkid;
                    if (this.SqlExecute(szsql, tran) != 1)
                    {
                        throw new Exception("");
                    }
                }

                // OutSideFeeZB is set only in data, because the bill update has already run. When
                // OutSideFee is not positive, OutSideFeeZB keeps its previous value. An error
                // inside this block returns false instead of throwing.
                try
                {
                    if (bill.OutSideFee > 0)
                    {
                        if (endcitylist != null)
                        {
                            data.OutSideFeeZB = bill.OutSideFee * endcitylist.OutSideRate;
                        }
                        else
                        {
                            data.OutSideFeeZB = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    return false;
                }

                return true;
                #endregion
            }
            else
            {
                // Bills that fall under the new scheme are handled entirely by
                // SetInfoForModify2022. None of the steps above run for them.
                return SetInfoForModify2022(cmdtype, bill, data, tran);
            }
        }

    }
}
