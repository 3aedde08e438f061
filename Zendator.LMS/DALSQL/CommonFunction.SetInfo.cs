/*
 * Builds the allocation figures in a PreAllocationDataInfo from a FreightBillInfo and an optional
 * ratio row, all inside the caller's transaction. It first adjusts the bill's bag fees by card
 * number and per-piece price. It then copies bill fields into the data and derives tax and balance
 * carriage. FP_Type "1" bills dated on or after the configured start date are handed to
 * SetInfo2022 instead. Otherwise a start-station discount applies, then a ratio split, then
 * per-FP_Type cost overrides, some of which are written back to TF_FreightBill, and finally
 * parent-station profits. Errors inside the main try block yield false; errors raised before it
 * reach the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;

using MELNEMEX.Security.Core;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 公共函数类
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {
        #region  设置数据函数
        /// <summary>
        /// 设置数据函数
        /// </summary>
        /// <param name="bill">货运单信息</param>
        /// <param name="data">应配数据信息</param>
        /// <param name="tran">事务</param>
        /// <returns>执行成功<c>true</c>; 否则<c>false</c>.</returns>
        public bool SetInfo(FreightBillInfo bill, PreAllocationDataInfo data,
            CorpRatioInfo ratio, DbTransaction tran,string prebillid=null)
        {
            #region 星星袋承运价格超过15元/袋星星袋运费计算
            // Bag-fee adjustment runs only for bills with a card number. It changes the bill and
            // the data together, so the copy into data further down keeps the adjusted values.
            if (bill.SCardNum != "")
            {
                // The one hard-coded card number uses a per-piece threshold of 15. Every other
                // card is looked up in configuration.
                if (bill.SCardNum == "96735")
                {
                    // Nothing changes for this card unless at least one of the three bag-fee
                    // fields (XXFValue, XXFZB, Xxfhy) is positive.
                    if (bill.XXFValue > 0 || bill.XXFZB > 0 || bill.Xxfhy > 0)
                    {
                        // Carriage divided by FreightNum gives the price per piece. For example,
                        // 300 / 20 = 15 meets the threshold. A FreightNum of zero throws a
                        // divide-by-zero here, before the try block, so the exception reaches the
                        // caller.
                        if (bill.Carriage / bill.FreightNum.ToString().ToDecimal() >= 15)
                        {
                            // End-station type "0" gives 4 per piece and any other type gives 2.
                            // This lookup does not pass the transaction.
                            var StationType = CityList.Instance.FindSingle("StationID='" + EscapeSql(bill.EndStation) + "'").SType.ToString();
                            // Only the first positive field, checked in the order XXFValue, XXFZB,
                            // Xxfhy, is recomputed; the other two keep their values. For example,
                            // FreightNum 20 with station type "0" gives 80, and with another type
                            // gives 40.
                            if (bill.XXFValue > 0)
                            {
                                data.XXFValue = bill.XXFValue = StationType == "0" ? bill.FreightNum * 4 : bill.FreightNum * 2;
                            }
                            else if (bill.XXFZB > 0)
                            {
                                data.ZBXXFValue = bill.XXFZB = StationType == "0" ? bill.FreightNum * 4 : bill.FreightNum * 2;
                            }
                            else if (bill.Xxfhy > 0)
                            {
                                data.HYXXFValue = bill.Xxfhy = StationType == "0" ? bill.FreightNum * 4 : bill.FreightNum * 2;
                            }
                        }
                        else
                        {
                            // Below the threshold, all three bag fees are cleared on both the bill
                            // and the data.
                            bill.XXFValue = data.XXFValue = 0;
                            bill.XXFZB = data.ZBXXFValue = 0;
                            bill.Xxfhy = data.HYXXFValue = 0;
                        }
                    }
                }
                else
                {
                    // The card qualifies if the TSScard config value contains it as a substring
                    // (LIKE '%…%'). A card with no matching config row keeps its fees unchanged.
                    SysConfigInfo tsinfo = SysConfig.Instance.FindSingle("ConName='TSScard' and ConValue like '%" + EscapeSql(bill.SCardNum) + "%'", tran);
                    if (tsinfo != null)
                    {
                        // For listed cards the per-piece threshold is 8. At or above it, the fees
                        // stay only when the end station appears in the TS150Stations config
                        // value.
                        if (bill.Carriage / bill.FreightNum.ToString().ToDecimal() >= 8)
                        {
                            SysConfigInfo cedyinfo = SysConfig.Instance.FindSingle("ConName='TS150Stations' and ConValue like '%" + EscapeSql(bill.EndStation) + "%'", tran);
                            if (cedyinfo == null)
                            {
                                bill.XXFValue = data.XXFValue = 0;
                                bill.XXFZB = data.ZBXXFValue = 0;
                                bill.Xxfhy = data.HYXXFValue = 0;
                            }
                        }
                        else
                        {
                            // Below 8 per piece, all three bag fees are cleared for listed cards.
                            bill.XXFValue = data.XXFValue = 0;
                            bill.XXFZB = data.ZBXXFValue = 0;
                            bill.Xxfhy = data.HYXXFValue = 0;
                        }
                    }
                }
            }
            #endregion
            // The configured date is compared as text against SendDate formatted as yyyy-MM-dd.
            // The order is therefore correct only when corpDate uses the same format; an empty
            // value disables the handoff.
            string corpDate = SysCommon.GetNewCorpRatioBeginDate(tran);
            if (corpDate != "" && string.Compare(corpDate, Convert.ToDateTime(bill.SendDate).ToString("yyyy-MM-dd")) <= 0 && bill.FP_Type == "1")
            {
                // The early return skips everything below, including the ratio split. The bag-fee
                // changes made above stay on the bill and the data.
                return SetInfo2022(bill, data, tran);
            }
            string minusValue = null;
            string oldHQMFValue = null;
            // A bill with neither start station nor BillID is filled with fixed defaults, so the
            // steps below still compute figures for it. SendDate becomes the current time.
            if (bill.StartStation == "" && bill.BillID == "")
            {
                bill.BillID = "";
                bill.SendDate = System.DateTime.Now;
                bill.StartStation = "";
                bill.EndStation = "";
                bill.Carriage = 1000;
                bill.TransType = "普运";
                bill.XXFValue = 0;
                bill.TaxRate = 0;
                bill.FreightType = ""; 
                bill.Payment="";
                bill.SHFValue = 0;
                bill.BFValue = 0;
                bill.SCardNum = "";
            }
            // Copies the bill's identity and fee fields into the allocation data. Carriage and
            // XXFValue are rounded to two decimals by formatting them as "f2" text and parsing the
            // text back.
            data.BillID = bill.BillID;
            data.SendDate = bill.SendDate;
            data.StartStation = bill.StartStation;
            data.EndStation = bill.EndStation;
            data.CustomID = bill.SCardNum;
            data.Carriage = bill.Carriage.ToString("f2").ToDecimal();
            data.Payment = bill.Payment;
            data.SHFValue = bill.SHFValue;
            data.XXFValue =bill.XXFValue.ToString("f2").ToDecimal();
            data.BFValue = bill.BFValue;
            data.SWXXFPay = bill.SWXXFPay;
            data.SWXXF = bill.SWXXF;
            data.BackSFee = bill.BackSFee;
            // ZBXXFValue and HYXXFValue are copied from the bill again. They hold the same values
            // the bag-fee block set, because that block assigned the bill and the data together.
            data.ZBXXFValue = bill.XXFZB;
            data.HYXXFValue = bill.Xxfhy;
            data.YKUnloadFee = 0;
            data.PreFPType = bill.FP_Type;
            // The end-station row is loaded once here. It supplies OutSideRate, and its
            // StationName decides main-city versus sub-city in the cost branches.
            CityListInfo cityInfo = CityList.Instance.FindSingle("StationID='" + EscapeSql(bill.EndStation) + "'", tran);

            // Tax is the sum Carriage + BFValue + PSFee + CXPSFee, plus SHFValue unless SHFPay is
            // "提付", times TaxRate. For example, (1000 + 10 + 20 + 0 + 5) × 0.06 = 62.1.
            decimal taxValue = (bill.Carriage + bill.BFValue + bill.PSFee + bill.CXPSFee + (bill.SHFPay == "提付" ? 0 : bill.SHFValue)) * bill.TaxRate;
            // Balance carriage is Carriage minus tax, the three bag fees and PSFee. Continuing the
            // example with XXFValue 40 and the other bag fees 0: 1000 − 62.1 − 40 − 20 = 877.9.
            decimal youBalanceCarriage = bill.Carriage - taxValue - bill.XXFValue - bill.XXFZB - bill.Xxfhy-bill.PSFee;

            #region 九折折扣运费
            if (bill.FP_Type == "1")
            {
                // Reads the start station's discount rate; a rate of zero or less skips the
                // discount. The query needs a row for the station, because Rows[0] throws on an
                // empty result, and that exception reaches the caller.
                decimal discountPriceRate = (this.SqlTable(@"select DiscountPriceRate from tm_citylist where StationID='" + EscapeSql(bill.StartStation) + "'", tran).Rows[0][0].ToString()).ToDecimal(0);
                if (discountPriceRate > 0)
                {
                    bool isCanFree = true;
                    // A member whose DiscountType is not "0" and whose DiscountStationIDs text
                    // contains the start station gets no station discount. The check is a
                    // substring match.
                    if (bill.SCardNum != null && bill.SCardNum.ToString() != "")
                    {
                        MemberSInfo memberSInfo = MemberS.Instance.FindSingle("MemberID='" + EscapeSql(bill.SCardNum) + "'", tran);
                        if (memberSInfo != null && memberSInfo.DiscountType != "0" && memberSInfo.DiscountStationIDs.ToString().IndexOf(data.StartStation) >= 0)
                        {
                            isCanFree = false;
                        }
                    }
                    if (isCanFree)
                    {
                        // The discount is (Carriage − XXFValue − XXFZB) × rate, rounded to one
                        // decimal place with midpoint away from zero. For example, (1000 − 40 − 0)
                        // × 0.1 = 96.0.
                        decimal temp = Math.Round((bill.Carriage - bill.XXFValue-bill.XXFZB) * discountPriceRate, 1, MidpointRounding.AwayFromZero);

                        if (minusValue != null)
                        {
                            temp = Math.Round(oldHQMFValue.ToDecimal(0) * discountPriceRate, 1, MidpointRounding.AwayFromZero);

                            data.XXFValue = minusValue.ToDecimal(0) + temp;
                            data.BalanceCarriage = oldHQMFValue.ToDecimal(0) - temp;
                        }
                        else
                        {
                            // The discount is added to ZBXXFValue when XXFZB is positive,
                            // otherwise to XXFValue when XXFValue is positive. When all three bag
                            // fees are zero, it goes to XXFValue.
                            if (bill.XXFZB > 0)
                            {
                                data.ZBXXFValue = bill.XXFZB + temp;
                            }
                            else if (bill.XXFValue > 0)
                            {
                                data.XXFValue = bill.XXFValue + temp;
                            }
                            if(bill.XXFZB==0&& bill.XXFValue == 0&&bill.Xxfhy==0)
                            {
                                data.XXFValue = bill.XXFValue + temp;
                            }
                            // The discount always comes out of the balance carriage. In the
                            // example, 877.9 − 96 = 781.9.
                            youBalanceCarriage -= temp;
                        }

                    }
                }
            }
            #endregion

            data.BalanceCarriage = youBalanceCarriage;
            data.TaxValue = taxValue;
            data.PSFee = bill.PSFee;
            data.CXPSFee = bill.CXPSFee;
            // BillProperty "0" takes the end station for CXPSStation; every other value takes the
            // start station.
            data.CXPSStation = bill.BillProperty == "0" ? bill.EndStation : bill.StartStation;
            bill.TaxValue = taxValue;

            data.FreightType = bill.FreightType;
            // Each share is the balance carriage times its ratio; for example, 781.9 × SRatio 0.3
            // = 234.57. With no ratio row, these shares keep whatever values the data already
            // held.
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

            data.CheckCarriage = bill.CheckCarriage;
            data.OutSideFee = bill.OutSideFee;
            // Any exception from here on, including the empty exceptions thrown when an update
            // touches the wrong number of rows, makes the method return false. The bill and the
            // data may already be partly changed by then.
            try
            {
                // OutSideFeeZB is set only when an outside fee exists: the fee times the end
                // station's OutSideRate, or 0 when the end station was not found.
                if (bill.OutSideFee > 0)
                {
                    if (cityInfo != null)
                    {
                        data.OutSideFeeZB = bill.OutSideFee * cityInfo.OutSideRate;
                    }
                    else
                    {
                        data.OutSideFeeZB = 0;
                    }
                }
                // BillProperty "2" zeroes the listed money fields. It also skips the cost branches
                // and the parent-station profit calculation.
                if (bill.BillProperty == "2")//回空
                {
                    data.BalanceCarriage = data.SFee = data.EFee = data.CorpFee = data.ZZCostValue = data.HQMFeeValue = data.LoadFee = data.UnloadFee = data.SWXXF = data.BackSFee = 0;
                    data.TaxValue = data.SHFValue = data.BFValue = 0;
                    data.DHPProfit = data.FHPProfit = data.ZBXXFValue = data.XXFValue = data.HYXXFValue = 0;

                }
                else
                {
                    // For FP_Type "1", the transfer and highway costs come straight from the bill.
                    if (bill.FP_Type == "1")
                    {
                        data.ZZCostValue = bill.ZZCostValue;
                        data.HQMFeeValue = bill.HQMFeeValue;
                    }
                    // For FP_Type "2", the cost service's figures replace the ratio-based split.
                    // If it returns null, the ratio figures stay.
                    if (bill.FP_Type == "2")
                    {
                        //电子运单成本计算新规范
                        CostInfo costInfo = SqlDataProvide.Instance.CalulateCost(bill.StartStation, bill.EndStation, bill.SubCity, bill.SCardNum,
                            bill.Weight, bill.Bulk, bill.IsSpecialGoods, bill.FP_Type,
                          bill.FreightNum.ToString(), bill.ISBackTicket == "1" ? true : false,
                                bill.FillName, bill.IsThreePassPlus, bill.IsBreakablePlus, 
                                bill.TransType, bill.SpecialGoodsType, "false");
                        if (costInfo != null)
                        {
                            string sql = string.Empty;
                            if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == cityInfo.StationName)
                            {
                                sql = @"SELECT ECentRatio FROM  TM_CityList where StationID='" + EscapeSql(bill.EndStation) + "'";
                            }
                            else
                            {
                                sql = @"select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" +
                                  EscapeSql(bill.SubCity) + "' and belongStationid='" + EscapeSql(bill.EndStation) + "'";
                            }

                            // These cost figures overwrite the ratio-based values assigned
                            // earlier.
                            data.ZZCostValue = costInfo.ZZF;//中转费
                            data.HQMFeeValue = costInfo.GLF + costInfo.CB_GLF_S;//公路费
                            data.UnloadFee = costInfo.XCF;//卸车费
                            data.LoadFee = costInfo.ZCF;//装车费
                            data.CorpFee = costInfo.GSCB;//公司成本
                            data.EFee = costInfo.DDZCB;//到达站成本
                            // Balance carriage is redefined as the sum of the six cost parts
                            // stored just above.
                            data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;//到达站成本
                            // BackSFee subtracts bill.TaxValue, which was set from taxValue
                            // earlier, and CB_GLF_S, which is also included in HQMFeeValue.
                            data.BackSFee = bill.BackSFee - bill.TaxValue - costInfo.CB_GLF_S;
                            data.SFee = 0;
                            // OverPriceFee is Carriage minus the rounded DZJ, or minus the rounded
                            // CKJ when CKJ is positive. For example, 500 − round(452.5) = 500 −
                            // 453 = 47.
                            bill.OverPriceFee = bill.Carriage - Math.Round(costInfo.DZJ, 0, MidpointRounding.AwayFromZero);
                            if (costInfo.CKJ > 0)
                            {
                                bill.OverPriceFee = bill.Carriage - Math.Round(costInfo.CKJ, 0, MidpointRounding.AwayFromZero);
                            }
                            // Writes the derived figures back to the bill row identified by
                            // data.BillPkid, which this method never assigns, so the caller must
                            // have set it. Any row count other than 1 throws, and the method
                            // returns false.
                            string sql1 = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee +
                                ",BackSFee='" + data.BackSFee +
                                "',BalanceCarriage=" + data.BalanceCarriage +
                                ",CostPriceType='" + EscapeSql(costInfo.CostPriceType) +
                                "',HQMFeeValue='" + (costInfo.GLF + costInfo.CB_GLF_S) +
                                "' where ID=" + data.BillPkid;
                            if (this.SqlExecute(sql1, tran) != 1) { throw new Exception(""); }
                        }
                    }
                    if (bill.FP_Type == "4")//省外票成本计算
                    {
                        CostInfo costInfo = SqlDataProvide.Instance.CalulateCost(bill.StartStation, bill.EndStation, bill.SubCity, bill.SCardNum,
                            bill.Weight, bill.Bulk, bill.IsSpecialGoods, bill.FP_Type,
                         bill.FreightNum.ToString(), bill.ISBackTicket == "1" ? true : false,
                         bill.FillName, bill.IsThreePassPlus, bill.IsBreakablePlus, bill.TransType,
                         bill.SpecialGoodsType, "false");
                        // The start station's SWCostType together with the end station selects the
                        // commission row. If no row exists, an exception with a message is thrown,
                        // caught below, and false is returned.
                        string isNotSharedSWCost = CityList.Instance.FindSingle("StationID='" + EscapeSql(bill.StartStation) + "'").SWCostType;
                        SWSStationRatioInfo SWSStationRatioInfo = SWSStationRatio.Instance.FindSingle("SWCostType='" +
                            EscapeSql(isNotSharedSWCost) + "' and EndStation='" + EscapeSql(bill.EndStation) + "'");
                        if (SWSStationRatioInfo == null)
                        {
                            throw new Exception("省外票未设置提成比例");
                        }
                        decimal SFee = 0;
                        decimal CorpRatio = 0;
                        decimal UnloadRation = 0;
                        // A main-city delivery (no sub-city, or a sub-city equal to the end
                        // station's name) uses the ZD ratios; a true sub-city uses the ZZ ratios.
                        if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == cityInfo.StationName)
                        {
                            SFee = SWSStationRatioInfo.ZDRatio;
                            CorpRatio = SWSStationRatioInfo.ZDCorpRatio;
                            UnloadRation = SWSStationRatioInfo.ZDUnload;
                        }
                        else
                        {
                            SFee = SWSStationRatioInfo.ZZRatio;
                            CorpRatio = SWSStationRatioInfo.ZZCorpRatio;
                            UnloadRation = SWSStationRatioInfo.ZZUnload;
                        }


                        string sql = string.Empty;
                        if (string.IsNullOrEmpty(bill.SubCity) || bill.SubCity == cityInfo.StationName)
                        {
                            sql = @"SELECT ECentRatio FROM  TM_CityList where StationID='" + EscapeSql(bill.EndStation) + "'";
                        }
                        else
                        {
                            sql = @"select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" +
                              EscapeSql(bill.SubCity) + "' and belongStationid='" + EscapeSql(bill.EndStation) + "'";
                        }

                        DataTable table = CityList.Instance.SqlTable(sql, tran);
                        decimal ECentRatio = 0;
                        if (table.Rows.Count > 0)
                        {
                            ECentRatio = table.Rows[0]["ECentRatio"].ToString().ToDecimal(0);
                        }

                        // Balance carriage is Carriage − SWXXF − TaxValue, rounded to two places.
                        // For example, 600 − 50 − 30 = 520, and SFee, CorpFee and UnloadFee are
                        // 520 times their ratios, each rounded.
                        data.BalanceCarriage = (bill.Carriage - bill.SWXXF - bill.TaxValue).ToString("f2").ToDecimal();
                        data.SFee = (data.BalanceCarriage * SFee).ToString("f2").ToDecimal();
                        data.CorpFee = (data.BalanceCarriage * CorpRatio).ToString("f2").ToDecimal();
                        data.LoadFee = 0;

                        data.UnloadFee = (data.BalanceCarriage * UnloadRation).ToString("f2").ToDecimal();
                        data.HQMFeeValue = 0;
                        // EFee is the remainder. With ratios 0.2, 0.1 and 0.05: 520 − 104 − 52 −
                        // 26 = 338.
                        data.EFee = data.BalanceCarriage - data.SFee - data.CorpFee - data.UnloadFee;

                        // The start-station share moves into BackSFee together with SWXXF, and
                        // SFee is then cleared. For example, 104 + 50 = 154.
                        data.BackSFee = (data.SFee + data.SWXXF);
                        data.SFee = 0;
                        // OverPriceFee is written with whatever value the bill already held,
                        // because this branch does not recompute it.
                        string sql1 = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee +
                            ",BackSFee='" + data.BackSFee +
                            "',BalanceCarriage=" + data.BalanceCarriage +
                            " where ID=" + data.BillPkid;
                        if (this.SqlExecute(sql1, tran) != 1) { throw new Exception(""); }
                    }
                    #region 取货后返款代办计算
                    if (bill.FP_Type == "5")//取货后返款代办计算
                    {

                        // The pre-bill supplies the split. maxCarriage is its SYj and minCarriage
                        // is the rest of its carriage; both stay 0 when no prebillid is given.
                        var preBillInfo = FreightBill_Pre.Instance.FindByID(prebillid, tran);
                        decimal maxCarriage = 0;
                        decimal minCarriage = 0;
                        if (prebillid != null)
                        {
                            maxCarriage = preBillInfo.SYj;
                            minCarriage = preBillInfo.Carriage - preBillInfo.SYj;
                        }
                        // Both lookups take only rows with Status '1'. The route price row is for
                        // this start and end pair; the SWYJSet row is for the end station alone.
                        RouteHQPriceInfo RouteHQPriceInfo = RouteHQPrice.Instance.FindSingle("SStation='" + EscapeSql(bill.StartStation) + "' and EStation='" + EscapeSql(bill.EndStation) + "' and Status='1'");
                        SWYJSetInfo SWYJSetInfo = SWYJSet.Instance.FindSingle("EStation='" + EscapeSql(bill.EndStation) + "' and Status='1'");
                        decimal LoadFee = 0, UnloadFee = 0, HQMFeeValue = 0, SCorpRatio = 0;
                        decimal ECentRatio = 0;
                        //读取固定比重,根据比重计算体积
                        SysConfigInfo bulkToWeightInfo = SysConfig.Instance.FindSingle("ConName='BulkToWeight'");
                        decimal billWeight = 0;
                        if (bulkToWeightInfo != null)
                        {
                            decimal newBillWeight = bill.Bulk * bulkToWeightInfo.ConValue.ToDecimal(0);
                            if (newBillWeight > bill.Weight)
                            {
                                billWeight = newBillWeight;
                            }
                            else
                            {
                                billWeight = bill.Weight;
                            }
                        }
                        // The route row applies when weight or bulk reaches its start threshold.
                        // Below both thresholds, or when there is no route row, the SWYJSet row
                        // applies. With neither row, all these values stay 0.
                        if (RouteHQPriceInfo != null)
                        {
                            if (bill.Weight < RouteHQPriceInfo.StartWeight && bill.Bulk < RouteHQPriceInfo.StartBulk)
                            {
                                if (SWYJSetInfo != null)
                                {
                                    SCorpRatio = SWYJSetInfo.SCorpRatio;
                                    ECentRatio = SWYJSetInfo.ECorpRatio;
                                    HQMFeeValue = SWYJSetInfo.MFee;
                                    // Each fee is weight × unit price when that exceeds the start
                                    // price, otherwise the start price. For example, 400 × 0.5 =
                                    // 200 beats a start price of 150.
                                    LoadFee = billWeight * SWYJSetInfo.WeightPrice > SWYJSetInfo.StartPrice ? billWeight * SWYJSetInfo.WeightPrice : SWYJSetInfo.StartPrice;
                                    UnloadFee = billWeight * SWYJSetInfo.UnloadWeightPrice > SWYJSetInfo.UnloadStartPrice ? billWeight * SWYJSetInfo.UnloadWeightPrice : SWYJSetInfo.UnloadStartPrice;
                                }
                            }
                            else
                            {
                                SCorpRatio = RouteHQPriceInfo.SCorpRatio;
                                ECentRatio = RouteHQPriceInfo.ECorpRatio;
                                HQMFeeValue = RouteHQPriceInfo.MFee;
                                LoadFee = billWeight * RouteHQPriceInfo.WeightPrice > RouteHQPriceInfo.StartPrice ? billWeight * RouteHQPriceInfo.WeightPrice : RouteHQPriceInfo.StartPrice;
                                UnloadFee = billWeight * RouteHQPriceInfo.UnloadWeightPrice > RouteHQPriceInfo.UnloadStartPrice ? billWeight * RouteHQPriceInfo.UnloadWeightPrice : RouteHQPriceInfo.UnloadStartPrice;
                            }
                        }
                        else
                        {
                            if (SWYJSetInfo != null)
                            {
                                SCorpRatio = SWYJSetInfo.SCorpRatio;
                                ECentRatio = SWYJSetInfo.ECorpRatio;
                                HQMFeeValue = SWYJSetInfo.MFee;
                                LoadFee = billWeight * SWYJSetInfo.WeightPrice > SWYJSetInfo.StartPrice ? billWeight * SWYJSetInfo.WeightPrice : SWYJSetInfo.StartPrice;
                                UnloadFee = billWeight * SWYJSetInfo.UnloadWeightPrice > SWYJSetInfo.UnloadStartPrice ? billWeight * SWYJSetInfo.UnloadWeightPrice : SWYJSetInfo.UnloadStartPrice;
                            }

                        }

                        data.BalanceCarriage = minCarriage;
                        data.SFee = 0;
                        // CorpFee takes SCorpRatio of the pre-collected part and ECentRatio of the
                        // remainder. For example, 300 × 0.1 + 700 × 0.05 = 30 + 35 = 65.
                        data.CorpFee = (maxCarriage * SCorpRatio + minCarriage * ECentRatio).ToString("f2").ToDecimal();
                        // BackSFee is the pre-collected part minus its company share and the tax.
                        // For example, 300 − 30 − 20 = 250.
                        data.BackSFee = maxCarriage - (maxCarriage * SCorpRatio).ToString("f2").ToDecimal() - bill.TaxValue;


                        data.LoadFee = (LoadFee).ToString("f2").ToDecimal();
                        data.UnloadFee = (UnloadFee).ToString("f2").ToDecimal();
                        data.HQMFeeValue = HQMFeeValue.ToString("f2").ToDecimal();
                        // Balance carriage is recomputed from data.Carriage, replacing the value
                        // assigned above. For example, 1000 − 0 − 250 − 20 = 730.
                        data.BalanceCarriage = data.Carriage - data.SFee - data.BackSFee - data.TaxValue;
                        // EFee is whatever remains after the company, unload, load and highway
                        // figures.
                        data.EFee = data.BalanceCarriage - data.CorpFee - data.UnloadFee - data.LoadFee - data.HQMFeeValue;

                        string sql1 = "update TF_FreightBill set OverPriceFee=" + bill.OverPriceFee +
                            ",BackSFee='" + data.BackSFee +
                            "',BalanceCarriage=" + data.BalanceCarriage +
                            " where ID=" + data.BillPkid;
                        if (this.SqlExecute(sql1, tran) != 1) { throw new Exception(""); }
                        // Marks the pre-bill as issued under this BillID. Zero affected rows
                        // throws, so the method returns false.
                        if (this.SqlExecute("update tf_Freightbill_pre set PreBillState='已开单',BillID='" + EscapeSql(bill.BillID) + "' where ID='" + EscapeSql(prebillid) + "'", tran) <= 0)
                        {
                            throw new Exception();
                        }
                    }
                    #endregion


                    // Clears the parent-station fields so that a station without a parent ends
                    // with empty IDs and zero profit.
                    data.FHPStationID = data.DHPStationID = "";
                    data.DHPProfit = data.FHPProfit = 0;
                    // A start station with a PStationID earns the parent a sending profit, but
                    // only if a LeafStationSet row links that parent and child.
                    CityListInfo startCity = CityList.Instance.FindSingle("StationID='" + EscapeSql(data.StartStation) + "'", tran);
                    if (startCity.PStationID != "")
                    {
                        LeafStationSetInfo leafInfo = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSql(startCity.PStationID) + "' and CStationID='" + EscapeSql(data.StartStation) + "'");
                        if (leafInfo != null)
                        {
                            data.FHPStationID = startCity.PStationID;
                            if (bill.FP_Type == "1")
                            {
                                // For FP_Type "1", the parent's profit is a ratio of the
                                // start-station share (SFee). That share is 0 for types "2", "4"
                                // and "5" after their branches.
                                data.FHPProfit = data.SFee * leafInfo.FHProfitRatio;
                            }
                            else
                            {
                                // The base price grows by XJcost per piece beyond the first,
                                // capped at XJNumber pieces. For example, with StartPrice 10,
                                // XJcost 2 and XJNumber 5: 3 pieces give 14, and 8 pieces give 18.
                                decimal minPrice = leafInfo.StartPrice;
                                if (bill.FreightNum <= leafInfo.XJNumber)
                                {
                                    minPrice = leafInfo.StartPrice + leafInfo.XJcost * (bill.FreightNum - 1);
                                }
                                else
                                {
                                    minPrice = leafInfo.StartPrice + leafInfo.XJcost * (leafInfo.XJNumber - 1);
                                }
                                DataTable table = new DataTable();
                                decimal temp = 0, temp1 = 0;
                                // Each CorpWeight* or CorpBulk* config row defines a band from
                                // ConValue (inclusive) to Memo (exclusive), and Remark picks the
                                // pricing mode for that band.
                                table = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'");
                                DataRow[] w = table.Select("ConName like 'CorpWeight%'");
                                DataRow[] B = table.Select("ConName like 'CorpBulk%'");
                                decimal weight = bill.Weight;
                                decimal bulk = bill.Bulk;
                                for (int i = 0; i < w.Length; i++)
                                {
                                    // Mode "1" is weight × WeightPrice1 and mode "3" is weight ×
                                    // WeightPrice3. Mode "2" steps the price up by WeightPrice2
                                    // for each started 10 above 100. For example, weight 125 gives
                                    // floor(2.5) + 1 = 3 steps.
                                    if (weight >= w[i]["ConValue"].ToString().ToDecimal(0) && weight < w[i]["Memo"].ToString().ToDecimal(0))
                                    {
                                        string n = w[i]["Remark"].ToString();
                                        if (n == "1")
                                        {
                                            temp = weight * leafInfo.WeightPrice1;
                                        }
                                        else if (n == "2")
                                        {
                                            decimal aa = Math.Floor((weight - 100) / 10) + 1;
                                            decimal p = leafInfo.WeightPrice1 + leafInfo.WeightPrice2 * aa;
                                            temp = weight * p;
                                        }
                                        else if (n == "3")
                                        {
                                            temp = weight * leafInfo.WeightPrice3;
                                        }
                                        // Only the first matching band, in the table's row order,
                                        // is used. A weight outside every band leaves temp at 0.
                                        break;
                                    }

                                }

                                B = table.Select("ConName like 'CorpBulk%'");
                                for (int i = 0; i < B.Length; i++)
                                {
                                    if (bulk >= B[i]["ConValue"].ToString().ToDecimal(0) && bulk < B[i]["Memo"].ToString().ToDecimal(0))
                                    {
                                        string n = B[i]["Remark"].ToString();
                                        if (n == "1")
                                        {
                                            temp1 = bulk * leafInfo.BulkPrice1;
                                        }
                                        else if (n == "2")
                                        {
                                            // Bulk mode "2" steps per started 0.01 above 0.1. For
                                            // example, bulk 0.135 gives floor(3.5) + 1 = 4 steps.
                                            decimal aa = Math.Floor((bulk - 0.1m) / 0.01m) + 1;
                                            decimal p = leafInfo.BulkPrice1 + leafInfo.BulkPrice2 * aa;
                                            temp1 = bulk * p;
                                        }
                                        else if (n == "3")
                                        {
                                            temp1 = bulk * leafInfo.BulkPrice3;
                                        }
                                        break;
                                    }
                                }
                                // The parent's profit is the largest of the base price, the weight
                                // price and the bulk price.
                                if (temp > minPrice)
                                {
                                    minPrice = temp;
                                }
                                if (temp1 > minPrice)
                                {
                                    minPrice = temp1;
                                }

                                data.FHPProfit = minPrice;
                            }
                        }
                    }
                    // An end station with a parent and a matching leaf row earns that parent
                    // DHProfitRatio of EFee, whichever branch last set EFee.
                    CityListInfo endCity = CityList.Instance.FindSingle("StationID='" + EscapeSql(data.EndStation) + "'", tran);
                    if (endCity.PStationID != "")
                    {
                        LeafStationSetInfo leafInfo = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSql(endCity.PStationID) + "' and CStationID='" + EscapeSql(data.EndStation) + "'");
                        if (leafInfo != null)
                        {
                            data.DHPStationID = endCity.PStationID;
                            data.DHPProfit = data.EFee * leafInfo.DHProfitRatio;
                        }
                    }
                }
                // These run for every bill that reaches this point, including return-empty bills,
                // whose SWXXF is zeroed.
                data.S_YSDate = bill.FillDate;
                data.SWXXF = bill.BillProperty == "2" ? 0 : bill.SWXXF;
            }
            catch (Exception ex)
            {
                // The caller receives only false, and the transaction is left for the caller to
                // handle.
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. Null
            // passes through unchanged, and string concatenation then treats it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
