/*
 * Fills a pre-allocation record from a freight bill and computes two per-bill fee figures used for
 * out-of-province billing. SetInfo2022 copies bill amounts into a PreAllocationDataInfo, derives
 * tax, applies route ratios and parent-station profit shares, and writes the tax back onto the
 * bill. GetBackSFee and GetEFee branch on bill.FP_Type ("2", "3" or "4") and read ratio rows from
 * SWCorpRatio, SWSStationRatio, SubCity and CityList. GetBackSFee then subtracts a minimum charge
 * built from LeafStationSet and TM_SysConfig bands. Both read bill.TaxValue, which SetInfo2022
 * writes, so their results depend on whether it ran first.
 */
using System;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Data.Common;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security;
using Newtonsoft.Json;
using System.Web;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 接口实现类。(集团系统)
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<Zendator.LMS.Entity.CommonFunctionInfo>, Zendator.LMS.IDAL.ICommonFunction
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside the quoted SQL literals
        /// concatenated below, e.g. ab'c becomes ab''c; null is returned as null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 预分配表
        /// <summary>
        /// Returns true once data is filled; an exception inside the try yields false with data
        /// partly written, while one thrown earlier (route ratio lookup) propagates to the caller.
        /// </summary>
        public bool SetInfo2022(FreightBillInfo bill, PreAllocationDataInfo data, DbTransaction tran)
        {
            data.BillID = bill.BillID;
            data.SendDate = bill.SendDate;
            data.StartStation = bill.StartStation;
            data.EndStation = bill.EndStation;
            data.CustomID = bill.SCardNum;
            // Rounds to two decimals by formatting with "f2" and parsing back, e.g. 12.346 becomes
            // 12.35; XXFValue below is rounded the same way.
            data.Carriage = bill.Carriage.ToString("f2").ToDecimal(0);
            data.Payment = bill.Payment;
            data.SHFValue = bill.SHFValue;
            data.XXFValue = bill.XXFValue.ToString("f2").ToDecimal(0);
            data.BFValue = bill.BFValue;
            data.SWXXFPay = bill.SWXXFPay;
            data.SWXXF = bill.SWXXF;
            data.BackSFee = bill.BackSFee;

            data.ZBXXFValue = bill.XXFZB;
            data.HYXXFValue = bill.Xxfhy;
            data.YKUnloadFee = 0;
            data.PreFPType = bill.FP_Type;

            // Tax base is carriage + BFValue + PSFee + CXPSFee, plus SHFValue unless SHFPay is 提付.
            // E.g. 100 + 10 + 5 + 0 + 20 at rate 0.06 gives 8.1; with 提付 it is 115 × 0.06 = 6.9.
            decimal taxValue = (bill.Carriage + bill.BFValue + bill.PSFee + bill.CXPSFee + (bill.SHFPay == "提付" ? 0 : bill.SHFValue)) * bill.TaxRate;

            // BalanceCarriage keeps the unrounded carriage; the route ratios below use it for
            // SFee, EFee and CorpFee, but use the rounded data.Carriage for load, transfer and
            // unload fees.
            var balanceCarriage = bill.Carriage;

            data.BalanceCarriage = balanceCarriage;
            data.TaxValue = taxValue;
            data.PSFee = bill.PSFee;
            data.CXPSFee = bill.CXPSFee;
            // BillProperty "0" charges the CXPS fee to the end station; any other value charges
            // the start station.
            data.CXPSStation = (bill.BillProperty == "0") ? bill.EndStation : bill.StartStation;

            // Written back so the bill carries the same tax that GetBackSFee and GetEFee subtract.
            bill.TaxValue = taxValue;

            data.FreightType = bill.FreightType;
            #region 社会车提成(20150928修改)
            // Matched on the exact start/end pair inside the caller's transaction; with no row,
            // the six ratio-based fields keep whatever data already held. E.g. BalanceCarriage 200
            // and SRatio 0.3 give SFee 60.
            CorpRatio2022Info corpRatio = CorpRatio2022.Instance.FindSingle("StartStation='" + SqlSafe(bill.StartStation) + "' and EndStation='" + SqlSafe(bill.EndStation) + "'", tran);
            if (corpRatio != null)
            {
                data.SFee = data.BalanceCarriage * corpRatio.SRatio;
                data.EFee = data.BalanceCarriage * corpRatio.ERatio;
                data.CorpFee = data.BalanceCarriage * corpRatio.CorpRatio;
                data.LoadFee = data.Carriage * corpRatio.LoadFeeRate;
                data.TransferFee = data.Carriage * corpRatio.TransferFeeRate;
                data.UnloadFee = data.Carriage * corpRatio.UnloadFeeRate;
            }
            #endregion
            data.CheckCarriage = bill.CheckCarriage;
            data.OutSideFee = bill.OutSideFee;
            try
            {
                // Empty bills (BillProperty "2") zero every amount on data, including TaxValue,
                // though bill.TaxValue keeps the computed tax; FHPStationID and DHPStationID are
                // left untouched on this path.
                if (bill.BillProperty == "2")
                {//空单
                    data.FHPProfit = data.DHPProfit = data.EFee = data.SFee = data.CorpFee = data.ZZCostValue = data.HQMFeeValue = data.UnloadFee = data.LoadFee = data.BackSFee = data.SWXXF = data.XXFValue = data.ZBXXFValue = data.HYXXFValue = data.BFValue = data.SHFValue = data.TaxValue = data.BalanceCarriage = 0;
                }
                else
                {
                    // Cost and management fees are copied only for FP_Type "1"; other types keep
                    // data's existing values.
                    if (bill.FP_Type == "1")
                    {
                        data.ZZCostValue = bill.ZZCostValue;
                        data.HQMFeeValue = bill.HQMFeeValue;
                    }
                    // Reset first so that a station without a parent, or without a LeafStationSet
                    // row, ends with empty IDs and zero profit.
                    data.FHPStationID = data.DHPStationID = "";
                    data.DHPProfit = 0;
                    data.FHPProfit = 0;
                    // An empty PStationID means the start station has no parent station, so no
                    // profit share is assigned.
                    CityListInfo beginCity = CityList.Instance.FindSingle("StationID='" + SqlSafe(data.StartStation) + "'", tran);
                    if (beginCity.PStationID != "")
                    {
                        // The parent/child pair must exist in LeafStationSet; the start-side
                        // profit applies only to FP_Type "1", e.g. SFee 60 × FHProfitRatio 0.5 =
                        // 30.
                        LeafStationSetInfo lssInfo = LeafStationSet.Instance.FindSingle("PStationID='" + SqlSafe(beginCity.PStationID) + "' and CStationID='" + SqlSafe(data.StartStation) + "'");
                        if (lssInfo != null)
                        {
                            data.FHPStationID = beginCity.PStationID;
                            if (bill.FP_Type == "1")
                            {
                                data.FHPProfit = data.SFee * lssInfo.FHProfitRatio;
                            }
                        }
                    }
                    // End side mirrors the start side, but DHPProfit is taken from EFee for every
                    // FP_Type.
                    CityListInfo endCity = CityList.Instance.FindSingle("StationID='" + SqlSafe(data.EndStation) + "'", tran);
                    if (endCity.PStationID != "")
                    {
                        LeafStationSetInfo lssInfo = LeafStationSet.Instance.FindSingle("PStationID='" + SqlSafe(endCity.PStationID) + "' and CStationID='" + SqlSafe(data.EndStation) + "'");
                        if (lssInfo != null)
                        {
                            data.DHPStationID = endCity.PStationID;
                            data.DHPProfit = data.EFee * lssInfo.DHProfitRatio;
                        }
                    }
                }

                //20160329修改
                data.S_YSDate = bill.FillDate;
                // Set after the zeroing branch, so an empty bill still ends with the bill's SWXXF
                // rather than zero.
                data.SWXXF = bill.SWXXF;
                return true;
            }
            catch (Exception ex)
            {
                // The exception is swallowed; callers only see false and must not rely on data
                // being complete.
                return false;
            }
        }
        #endregion

        #region 省外委托代排款用
        /// <summary>
        /// 代排款出票
        /// </summary>
        public decimal GetBackSFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
        {
            // backSFee stays 0 for FP_Type values other than "2", "3" and "4", and for "2" with
            // null costInfo; the minimum charge is still subtracted at the end. data is only a
            // scratch object and is never returned.
            decimal backSFee = 0M;
            PreAllocationDataInfo data = new PreAllocationDataInfo();

            if (bill.FP_Type == "2")
            { 
                #region 进发平衡
                if (costInfo != null)
                {
                    data.ZZCostValue = costInfo.ZZF;
                    data.HQMFeeValue = costInfo.GLF + costInfo.CB_GLF_S;
                    data.UnloadFee = costInfo.XCF;
                    data.LoadFee = costInfo.ZCF;
                    data.CorpFee = costInfo.GSCB;
                    data.EFee = costInfo.DDZCB;
                    // Type "2" result is carriage minus the cost sum minus tax, e.g. costs 70,
                    // carriage 100, tax 6 give 24.
                    data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;
                    backSFee = bill.Carriage - data.BalanceCarriage - bill.TaxValue;
                }
                #endregion
            }
            else if (bill.FP_Type == "3")
            {
                #region 省外委托
                // A CKJ of -1 is replaced by CBJ on the caller's costInfo itself, so later use of
                // that object, including GetEFee, sees the replaced value.
                if (costInfo.CKJ == -1)
                {
                    costInfo.CKJ = costInfo.CBJ;
                }
                //20150618 是否子母票逻辑修改
                SWCorpRatioInfo swcr = null;
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    #region 第一步先获取 中转站 的子站名称
                    // Only a valid sub-city row is used, and its StationID becomes the end station
                    // for the ratio lookup; with no row swcr stays null and the throw below
                    // follows.
                    SubCityInfo subCity = SubCity.Instance.FindSingle("BelongStationID='" + SqlSafe(bill.EndStation) + "' and SubCityName='" + SqlSafe(bill.SubCity) + "' and IsValid='1'");
                    if (subCity != null)
                    {
                        swcr = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlSafe(bill.StartStation) + "' and EndStation='" + SqlSafe(subCity.StationID) + "'");
                    }
                    #endregion
                }
                else
                {
                    #region  代表是正常站点信息，提成还是走终点站进行提成
                    swcr = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlSafe(bill.StartStation) + "' and EndStation='" + SqlSafe(bill.EndStation) + "'");
                    #endregion
                }
                if (swcr == null)
                {//如果为空，值为空报错
                    // Missing ratios throw instead of returning a value, so callers must handle
                    // the exception.
                    throw new Exception("省外票未设置提成比例");
                }
                string sql = string.Empty;
                DataTable dt;
                //20150618 是否子母票逻辑修改
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    #region 获取中转站的进发明细
                    sql = string.Concat("select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='",
                          SqlSafe(bill.SubCity),
                          "' and belongStationid='",
                          SqlSafe(bill.EndStation), "'");
                    #endregion
                }
                else
                {
                    #region 其余情况均为正常双向
                    sql = "SELECT ECentRatio FROM  TM_CityList where StationID='" + SqlSafe(bill.EndStation) + "'";
                    #endregion
                }
                dt = CityList.Instance.SqlTable(sql);
                decimal EC_ECentRatio = 0;
                if (dt.Rows.Count > 0)
                {
                    EC_ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal(0);
                }
                // Above the base, backSFee = (carriage − CKJ − SWXXF) × SRatio + QYZZJ − tax, e.g.
                // (500 − 300 − 20) × 0.4 + 10 − 30 = 52. Carriage equal to CKJ takes the else
                // branch.
                if (bill.Carriage > costInfo.CKJ)
                {
                    data.ZZCostValue = costInfo.ZZF;
                    decimal balanceCarriage = bill.Carriage - costInfo.CKJ - bill.SWXXF;
                    backSFee = balanceCarriage * swcr.SRatio + costInfo.QYZZJ - bill.TaxValue;
                    //20150625 省外委托单据进发平衡不需要调用平衡任何公式
                }
                else
                {
                    // At or below the base the cost table is used as for type "2", except
                    // HQMFeeValue here is GLF alone, without CB_GLF_S.
                    data.ZZCostValue = costInfo.ZZF;
                    data.CorpFee = costInfo.GSCB;
                    data.HQMFeeValue = costInfo.GLF;
                    data.UnloadFee = costInfo.XCF;
                    data.LoadFee = costInfo.ZCF;
                    data.EFee = costInfo.DDZCB;
                    data.BalanceCarriage = data.EFee + data.CorpFee + data.HQMFeeValue + data.UnloadFee + data.LoadFee + data.ZZCostValue;
                    backSFee = bill.Carriage - data.BalanceCarriage - bill.TaxValue;
                }
                #endregion
            }
            else if (bill.FP_Type == "4")
            {
                #region 联票出票
                // The start station's SWCostType, together with the end station, selects the
                // SWSStationRatio row.
                string swCostType = CityList.Instance.FindSingle("StationID='" + SqlSafe(bill.StartStation) + "'").SWCostType;
                SWSStationRatioInfo swssr = SWSStationRatio.Instance.FindSingle("SWCostType='" + SqlSafe(swCostType) + "' and EndStation='" + SqlSafe(bill.EndStation) + "'");
                if (swssr == null)
                {//如果为空，值为空报错
                    throw new Exception("省外票未设置提成比例");
                }
                decimal SRatio = 0, SCORPRatio = 0, UnloadRatio = 0;
                //20150618 是否子母票逻辑修改
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    // A sub-city that differs from EndStationName selects the ZZ ratios; otherwise
                    // the ZD ratios apply.
                    SRatio = swssr.ZZRatio;
                    SCORPRatio = swssr.ZZCorpRatio;
                    UnloadRatio = swssr.ZZUnload;
                }
                else
                {
                    SRatio = swssr.ZDRatio;
                    SCORPRatio = swssr.ZDCorpRatio;
                    UnloadRatio = swssr.ZDUnload;
                }
                // Balance is carriage minus SWXXF minus tax, rounded to two decimals, e.g. 500 −
                // 20 − 30.004 = 449.996 becomes 450.00; at SRatio 0.35 the share is 157.50.
                data.BalanceCarriage = (bill.Carriage - bill.SWXXF - bill.TaxValue).ToString("f2").ToDecimal(0);
                backSFee = (data.BalanceCarriage * SRatio).ToString("f2").ToDecimal(0) + data.SWXXF;
                #endregion
            }

            // freeLimit stays 0 when the start station has no parent or no LeafStationSet row, so
            // the result is backSFee unchanged.
            decimal freeLimit = 0;
            CityListInfo cityInfo = CityList.Instance.FindSingle("StationID='" + SqlSafe(bill.StartStation) + "'");
            if (cityInfo.PStationID != "")
            {
                LeafStationSetInfo lssInfo = LeafStationSet.Instance.FindSingle("PStationID='" + SqlSafe(cityInfo.PStationID) + "' and CStationID='" + SqlSafe(bill.StartStation) + "'");
                if (lssInfo != null)
                {
                    decimal startprice = lssInfo.StartPrice;
                    // Base price grows with pieces: StartPrice 20, XJcost 2, XJNumber 3 give 20 +
                    // 2 × 4 = 28 for 5 pieces, and 20 + 2 × 2 = 24 for 3 or fewer pieces.
                    if (bill.FreightNum > lssInfo.XJNumber)
                    {
                        startprice = lssInfo.StartPrice + lssInfo.XJcost * (bill.FreightNum - 1);
                    }
                    else
                    {
                        startprice = lssInfo.StartPrice + lssInfo.XJcost * (lssInfo.XJNumber - 1);
                    }

                    decimal wp = 0;
                    decimal bp = 0;

                    // CorpWeight rows define weight bands [ConValue, Memo) and CorpBulk rows
                    // define volume bands, each with its pricing type in Remark.
                    DataTable dtSys = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'");

                    DataRow[] dw = dtSys.Select("ConName like 'CorpWeight%'");
                    DataRow[] db = dtSys.Select("ConName like 'CorpBulk%'");

                    //weight price
                    for (int i = 0; i < dw.Length; i++)
                    {
                        // The first band containing the weight wins because of the break; a weight
                        // in no band, or a Remark outside 1 to 3, leaves wp at 0.
                        if (bill.Weight >= dw[i]["ConValue"].ToString().ToDecimal(0)
                            && bill.Weight < dw[i]["Memo"].ToString().ToDecimal(0))
                        {
                            string WeigthPriceType = dw[i]["Remark"].ToString();
                            if (WeigthPriceType == "1")
                            {
                                wp = bill.Weight * lssInfo.WeightPrice1;
                            }
                            else if (WeigthPriceType == "2")
                            {
                                // Step pricing adds one WeightPrice2 step per 10 units above 100,
                                // e.g. weight 125 gives floor(2.5) + 1 = 3 steps and wp = 125 ×
                                // (WeightPrice1 + 3 × WeightPrice2).
                                decimal rate = Math.Floor((bill.Weight - 100) / 10) + 1;
                                decimal price = lssInfo.WeightPrice1 + lssInfo.WeightPrice2 * rate;
                                wp = bill.Weight * price;
                            }
                            else if (WeigthPriceType == "3")
                            {
                                wp = bill.Weight * lssInfo.WeightPrice3;
                            }
                            break;
                        }
                    }
                    db = dtSys.Select("ConName like 'CorpBulk%'");
                    //bulk price
                    for (int i = 0; i < db.Length; i++)
                    {
                        if (bill.Bulk >= db[i]["ConValue"].ToString().ToDecimal(0)
                            && bill.Bulk < db[i]["Memo"].ToString().ToDecimal(0))
                        {
                            string BulkPriceType = db[i]["Remark"].ToString();
                            if (BulkPriceType == "1")
                            {
                                bp = bill.Bulk * lssInfo.BulkPrice1;
                            }
                            else if (BulkPriceType == "2")
                            {
                                // Volume steps are 0.01 above 0.1, e.g. bulk 0.125 gives
                                // floor(2.5) + 1 = 3 steps of BulkPrice2.
                                decimal rate = Math.Floor((bill.Bulk - 0.1m) / 0.01m) + 1;
                                decimal price = lssInfo.BulkPrice1 + lssInfo.BulkPrice2 * rate;
                                bp = bill.Bulk * price;
                            }
                            else if (BulkPriceType == "3")
                            {
                                bp = bill.Bulk * lssInfo.BulkPrice3;
                            }
                            break;
                        }
                    }
                    // The minimum charge is the largest of base price, weight price and volume
                    // price, e.g. 24, 30 and 18 give 30.
                    if (wp > startprice)
                    {
                        startprice = wp;
                    }
                    if (bp > startprice)
                    {
                        startprice = bp;
                    }
                    freeLimit = startprice;
                }
            }
            // Can be negative when the minimum charge exceeds the computed back fee.
            return backSFee - freeLimit;
        }

        /// <summary>
        /// Returns 0 for FP_Type values other than "2", "3" and "4"; data is a scratch object that
        /// only holds intermediate fees.
        /// </summary>
        public decimal GetEFee(CostInfo costInfo, FreightBillInfo bill, string EndStationName)
        {
            decimal eFee = 0;
            PreAllocationDataInfo data = new PreAllocationDataInfo();
            if (bill.FP_Type == "2")
            {
                #region 进发平衡
                if (costInfo != null)
                {
                    // Type "2" uses the cost table's DDZCB directly; null costInfo leaves 0.
                    eFee = costInfo.DDZCB;
                }
                #endregion
            }
            else if (bill.FP_Type == "3")
            {
                #region 省外委托
                // Same CKJ replacement as in GetBackSFee, again mutating the caller's costInfo.
                if (costInfo.CKJ == -1)
                {//20151124 出库基数为-1时，更新出库基数为承包基数（开单时添加的判断没起作用）
                    costInfo.CKJ = costInfo.CBJ;
                }
                //20150618 是否子母票逻辑修改
                SWCorpRatioInfo swcr = null;
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    #region 第一步先获取 中转站 的子站名称
                    SubCityInfo subCity = SubCity.Instance.FindSingle("BelongStationID='" + SqlSafe(bill.EndStation) + "' and SubCityName='" + SqlSafe(bill.SubCity) + "' and IsValid='1'");
                    if (subCity != null)
                    {
                        swcr = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlSafe(bill.StartStation) + "' and EndStation='" + SqlSafe(subCity.StationID) + "'");
                    }
                    #endregion
                }
                else
                {
                    #region  代表是正常站点信息，提成还是走终点站进行提成
                    swcr = SWCorpRatio.Instance.FindSingle("StartStation='" + SqlSafe(bill.StartStation) + "' and EndStation='" + SqlSafe(bill.EndStation) + "'");
                    #endregion
                }
                if (swcr == null)
                {//如果为空，值为空报错
                    throw new Exception("省外票未设置提成比例");
                }
                string sql = string.Empty;
                DataTable dt;
                //20150618 是否子母票逻辑修改
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    #region 获取中转站的进发明细
                    sql = "select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" + SqlSafe(bill.SubCity) + "' and belongStationid='" + SqlSafe(bill.EndStation) + "'";
                    #endregion
                }
                else
                {
                    #region 其余情况均为正常双向
                    sql = "SELECT ECentRatio FROM  TM_CityList where StationID='" + SqlSafe(bill.EndStation) + "'";
                    #endregion
                }
                // ECentRatio comes from TM_SubCity for a differing sub-city, else from
                // TM_CityList; with no row it stays 0, which makes CorpFee 0 in the branch below.
                dt = CityList.Instance.SqlTable(sql);
                decimal EC_ECentRatio = 0;
                if (dt.Rows.Count > 0)
                {
                    EC_ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal(0);
                }
                if (bill.Carriage > costInfo.CKJ)
                {
                    data.ZZCostValue = costInfo.ZZF;
                    decimal balanceCarriage = bill.Carriage - costInfo.CKJ - bill.SWXXF;
                    // E.g. DZJ 50, balance 180, ERatio 0.3 give 104; at ECentRatio 0.1 CorpFee is
                    // 10.4, and with GLF 5, XCF 3, ZCF 2 eFee = 104 − 10.4 − 10 = 83.6.
                    data.CorpFee = (costInfo.DZJ + balanceCarriage * swcr.ERatio) * EC_ECentRatio;
                    data.HQMFeeValue = costInfo.GLF;
                    data.UnloadFee = costInfo.XCF;
                    data.LoadFee = costInfo.ZCF;
                    eFee = costInfo.DZJ + balanceCarriage * swcr.ERatio - data.CorpFee - costInfo.GLF - costInfo.XCF - costInfo.ZCF;
                }
                else
                {
                    data.ZZCostValue = costInfo.ZZF;
                    data.CorpFee = costInfo.GSCB;
                    data.HQMFeeValue = costInfo.GLF;
                    data.UnloadFee = costInfo.XCF;
                    data.LoadFee = costInfo.ZCF;
                    // At or below the base, the contracted end-station cost DDZCB is returned as
                    // is.
                    eFee = costInfo.DDZCB;
                }
                #endregion
            }
            else if (bill.FP_Type == "4")
            {
                #region 联票出票
                string swCostType = CityList.Instance.FindSingle("StationID='" + SqlSafe(bill.StartStation) + "'").SWCostType;
                SWSStationRatioInfo swssr = SWSStationRatio.Instance.FindSingle("SWCostType='" + SqlSafe(swCostType) + "' and EndStation='" + SqlSafe(bill.EndStation) + "'");
                if (swssr == null)
                {//如果为空，值为空报错
                    throw new Exception("省外票未设置提成比例");
                }
                decimal SRatio = 0, SCORPRatio = 0, UnloadRatio = 0;
                //20150618 是否子母票逻辑修改
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    SRatio = swssr.ZZRatio;
                    SCORPRatio = swssr.ZZCorpRatio;
                    UnloadRatio = swssr.ZZUnload;
                }
                else
                {
                    SRatio = swssr.ZDRatio;
                    SCORPRatio = swssr.ZDCorpRatio;
                    UnloadRatio = swssr.ZDUnload;
                }

                string sql = string.Empty;
                DataTable dt;
                //20150618 是否子母票逻辑修改
                //如果输入的目的站不等于承运站,则表明是子母票,则送货站为中转站
                if (!string.IsNullOrEmpty(bill.SubCity) && (bill.SubCity != EndStationName))
                {
                    #region 获取中转站的进发明细
                    sql = "select  ECentRatio_Sub 'ECentRatio' from  TM_SubCity WHERE SubCityName='" + SqlSafe(bill.SubCity) + "' and belongStationid='" + SqlSafe(bill.EndStation) + "'";
                    #endregion
                }
                else
                {
                    #region 其余情况均为正常双向
                    sql = "SELECT ECentRatio FROM  TM_CityList where StationID='" + SqlSafe(bill.EndStation) + "'";
                    #endregion
                }
                dt = CityList.Instance.SqlTable(sql);
                decimal EC_ECentRatio = 0;
                if (dt.Rows.Count > 0)
                {
                    EC_ECentRatio = dt.Rows[0]["ECentRatio"].ToString().ToDecimal(0);
                }
                // Each share is rounded separately and eFee is what remains, e.g. balance 450 with
                // ratios 0.3, 0.1 and 0.05 gives 135, 45 and 22.5, so eFee = 247.5.
                data.BalanceCarriage = (bill.Carriage - bill.SWXXF - bill.TaxValue).ToString("f2").ToDecimal(0);//20150606 得到平衡运费 将平衡运费四舍五入 保留小数点后两位 否则导致点部平衡和站间平衡运费计算出现一分钱误差
                data.SFee = (data.BalanceCarriage * SRatio).ToString("f2").ToDecimal(0);
                data.CorpFee = (data.BalanceCarriage * SCORPRatio).ToString("f2").ToDecimal(0);
                data.LoadFee = 0;
                data.UnloadFee = (data.BalanceCarriage * UnloadRatio).ToString("f2").ToDecimal(0);
                data.HQMFeeValue = 0;
                eFee = data.BalanceCarriage - data.SFee - data.CorpFee - data.UnloadFee;
                #endregion
            }
            // Carries the branch result with no minimum-charge adjustment, unlike GetBackSFee.
            return eFee;
        }
        #endregion
    }
}
