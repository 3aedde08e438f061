/*
 * Works out the cost breakdown of one shipment and returns it as a CostInfo. When newCostPrice is
 * "false" it runs the older calculation here; any other value goes straight to CalulateCost2023.
 * The older path loads prices for the end station, or for its sub city when the shipment goes on
 * to one. It applies the best active discount and takes the largest of the start, weight, bulk and
 * per-freight charges as the base. That base is split into fee parts, special-goods and express
 * surcharges are added, and for types 2 to 4 a commission and branch profit are added before the
 * result is rounded into the info object.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CommonFunction数据访问实现类
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, IDAL.ICommonFunction
    {
        /// <summary>
        /// 成本重量计算
        /// </summary>
        /// <param name="StartStation"></param>
        /// <param name="EndStation"></param>
        /// <param name="SubCity"></param>
        /// <param name="Weight"></param>
        /// <param name="FP_Type"></param>
        /// <returns></returns>
        public CostInfo CalulateCost(string StartStation, string EndStation, string SubCity, string SCardNum, decimal Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType, string newCostPrice = "false")
        {
            //测试是否使用新的成本计算方法
            if (newCostPrice == "false")
            {
                //使用旧的计算方法
                DataTable dt = new DataTable();
                // Filled in stages: the CB_ fields get the split before surcharges, the DZ_ fields
                // the split after them, and the summary fields are set just before the return.
                CostInfo info = new CostInfo();
                string SC_CardNum = "";
                // All accumulators start at zero, so any pricing section that finds no matching
                // row leaves its part of the result at zero rather than failing.
                Decimal CKJ = 0, CBJ = 0, DZcost = 0, ZZF = 0, XCF = 0, ZCF = 0, XWLcost = 0, GSCBJ = 0, DDZCBJ = 0, QYZZJ = 0, FHPProfit = 0, BulkToWeight = 0;
                //仓到仓成本
                if (FP_Type == "1")
                {

                }
                else
                {
                    // Start and end stations are looked up once here and reused below; a null
                    // startCityInfo is allowed and switches off the per-freight start surcharge
                    // and the start cost type used by type 4.
                    CityListInfo startCityInfo = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(StartStation) + "'");
                    CityListInfo endCityInfo = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(EndStation) + "'");
                    // For an end station whose IsOutSide is "0", any sub city the caller passed is
                    // replaced by the station's own name. Every later "SubCity == \"\" || SubCity
                    // == endCityInfo.StationName" test then picks the station branch instead of
                    // the sub-city branch.
                    if (endCityInfo.IsOutSide == "0" && endCityInfo.StationName != SubCity)
                    {
                        SubCity = endCityInfo.StationName;
                    }
                    // Read again only at the express surcharge near the end, which applies only
                    // when this is "1".
                    string isSupport = endCityInfo.IsSupport;//0 不支持  1支持
                    string IsCanTrain = "1";
                    /*将体积重量折合成实际重量*/
                    SysConfigInfo sysconfig = SysConfig.Instance.FindSingle("ConName='BulkToWeight'");
                    // Without the BulkToWeight config row, BulkToWeight stays 0, which later makes
                    // the per-kg unload and load fees 0 so that only their minimum prices count.
                    if (sysconfig != null)
                    {
                        // The balance weight is the larger of the actual weight and the bulk
                        // converted with the configured factor; for example Bulk 2 with factor 200
                        // gives 400, which beats a Weight of 300, so BulkToWeight becomes 400.
                        Decimal TempBulkToWeight = Bulk * sysconfig.ConValue.ToDecimal(0M);
                        if (TempBulkToWeight > Weight)
                        {
                            BulkToWeight = TempBulkToWeight;
                        }
                        else
                        {
                            BulkToWeight = Weight;
                        }
                    }
                    /*部分零担  超过一定重量  且票数大于等于2 或者是多票的情况下不计算录入重量  重量和体积都按免一票计算*/
                    if (isbackticket && freightnum.ToInt32(0) >= 2 && freightnum.ToInt32(0) <= 4)
                    {
                        freightnum = (freightnum.ToInt32(0) - 1).ToString();
                    }

                    // If no price row is found, every price stays 0 and XJNumber stays 4, so the
                    // extra-freight surcharge below would still be capped at three extra freights.
                    Decimal StartPrice = 0, WeightPrice1 = 0, WeightPrice2 = 0, WeightPrice3 = 0, BulkPrice1 = 0, BulkPrice2 = 0, BulkPrice3 = 0, XJcost = 0;
                    int XJNumber = 4;
                    Decimal HQUnloadFeeKG = 0, HQLoadFeeKG = 0, HQUnloadFeeM3 = 0, HQLoadFeeM3 = 0, HQMFee = 0, HQUnloadSPriceKG = 0, HQLoadSPriceKG = 0, HQECentRatio = 0;
                    decimal FreightNumPrice = 0;
                    // The same split between the end station itself and a sub city beyond it is
                    // repeated for the config rows, the weight and bulk bands, and the type 4
                    // ratio.
                    if (SubCity == "" || SubCity == endCityInfo.StationName)
                    {
                        // Station prices are keyed only by end station, so every start station
                        // shares the same row for a given destination.
                        StationPriceInfo stationPrice = StationPrice.Instance.FindSingle("EndStation='" + EscapeSqlValue(EndStation) + "'");
                        if (stationPrice != null)
                        {
                            // Types 2 and 4 read the plain price columns and type 3 reads the _A
                            // columns; FreightNumPrice comes from the same column in both cases.
                            // Any other type leaves all prices at zero.
                            if (FP_Type == "2" || FP_Type == "4")
                            {
                                StartPrice = stationPrice.StartPrice;
                                WeightPrice1 = stationPrice.WeightPrice1;
                                WeightPrice2 = stationPrice.WeightPrice2;
                                WeightPrice3 = stationPrice.WeightPrice3;
                                BulkPrice1 = stationPrice.BulkPrice1;
                                BulkPrice2 = stationPrice.BulkPrice2;
                                BulkPrice3 = stationPrice.BulkPrice3;
                                XJcost = stationPrice.XJcost;
                                XJNumber = stationPrice.XJNumber;
                                FreightNumPrice = stationPrice.FreightNumPrice;
                            }
                            else if (FP_Type == "3")
                            {
                                StartPrice = stationPrice.StartPrice_A;
                                WeightPrice1 = stationPrice.WeightPrice1_A;
                                WeightPrice2 = stationPrice.WeightPrice2_A;
                                WeightPrice3 = stationPrice.WeightPrice3_A;
                                BulkPrice1 = stationPrice.BulkPrice1_A;
                                BulkPrice2 = stationPrice.BulkPrice2_A;
                                BulkPrice3 = stationPrice.BulkPrice3_A;
                                XJcost = stationPrice.XJcost_A;
                                XJNumber = stationPrice.XJNumber_A;
                                FreightNumPrice = stationPrice.FreightNumPrice;
                            }
                        }
                        // The headquarters unload, load and management fees and the ECentRatio are
                        // taken only when the station's HQCostAuditState is 1; otherwise they stay
                        // 0 and the whole base later lands in DDZCBJ.
                        if (endCityInfo != null && endCityInfo.HQCostAuditState == 1)
                        {
                            //客户是同城或者接驳的城市是总部，送达费用按总部维护，
                            HQUnloadFeeKG = endCityInfo.HQUnloadFeeKG;
                            HQLoadFeeKG = endCityInfo.HQLoadFeeKG;
                            HQUnloadFeeM3 = endCityInfo.HQUnloadFeeM3;
                            HQLoadFeeM3 = endCityInfo.HQLoadFeeM3;
                            HQMFee = endCityInfo.HQMFee;
                            HQUnloadSPriceKG = endCityInfo.HQUnloadSPriceKG;
                            HQLoadSPriceKG = endCityInfo.HQLoadSPriceKG;
                            HQECentRatio = endCityInfo.ECentRatio;
                        }
                    }
                    else
                    {
                        // The sub city row is matched on either its name or its station ID, so
                        // callers may pass either one in SubCity.
                        SubCityInfo subcityinfo = Zendator.LMS.DALSQL.SubCity.Instance.FindSingle("(SubCityName='" + EscapeSqlValue(SubCity) + "' or StationID = '" + EscapeSqlValue(SubCity) + "')");
                        if (subcityinfo != null)
                        {
                            if (FP_Type == "2" || FP_Type == "4")
                            {
                                StartPrice = subcityinfo.StartPrice;
                                WeightPrice1 = subcityinfo.WeightPrice1;
                                WeightPrice2 = subcityinfo.WeightPrice2;
                                WeightPrice3 = subcityinfo.WeightPrice3;
                                BulkPrice1 = subcityinfo.BulkPrice1;
                                BulkPrice2 = subcityinfo.BulkPrice2;
                                BulkPrice3 = subcityinfo.BulkPrice3;
                                XJcost = subcityinfo.XJcost;
                                XJNumber = subcityinfo.XJNumber;
                                FreightNumPrice = subcityinfo.FreightNumPrice;
                            }
                            else if (FP_Type == "3")
                            {
                                StartPrice = subcityinfo.StartPrice_A;
                                WeightPrice1 = subcityinfo.WeightPrice1_A;
                                WeightPrice2 = subcityinfo.WeightPrice2_A;
                                WeightPrice3 = subcityinfo.WeightPrice3_A;
                                BulkPrice1 = subcityinfo.BulkPrice1_A;
                                BulkPrice2 = subcityinfo.BulkPrice2_A;
                                BulkPrice3 = subcityinfo.BulkPrice3_A;
                                XJcost = subcityinfo.XJcost_A;
                                XJNumber = subcityinfo.XJNumber_A;
                                FreightNumPrice = subcityinfo.FreightNumPrice;
                            }
                        }
                        // Mirrors the station branch, reading the _Sub fee columns when the sub
                        // city's own audit state is 1.
                        if (subcityinfo != null && subcityinfo.HQCostAuditState_Sub == 1)
                        {
                            //客户是同城或者接驳的城市是总部，送达费用按总部维护，
                            HQUnloadFeeKG = subcityinfo.HQUnloadFeeKG_Sub;
                            HQLoadFeeKG = subcityinfo.HQLoadFeeKG_Sub;
                            HQUnloadFeeM3 = subcityinfo.HQUnloadFeeM3_Sub;
                            HQLoadFeeM3 = subcityinfo.HQLoadFeeM3_Sub;
                            HQMFee = subcityinfo.HQMFee_Sub;
                            HQUnloadSPriceKG = subcityinfo.HQUnloadSPriceKG_Sub;
                            HQLoadSPriceKG = subcityinfo.HQLoadSPriceKG_Sub;
                            HQECentRatio = subcityinfo.ECentRatio_Sub;
                        }
                    }
                    // DZCKJ defaults to 1 so that, without an active discount row, the weight and
                    // bulk charges pass through unchanged.
                    decimal CKJSum = 0;
                    decimal DZCKJ = 1;
                    #region 折扣比例

                    // Style 121 keeps the first ten characters yyyy-mm-dd, so whole dates are
                    // compared as strings. A null end date becomes 1900-01-01 and excludes the
                    // row, while a null begin date always passes. Only audited rows count.
                    string strsql = @"select * from TFin_StationPriceDiscountSet where convert(varchar(10),getdate(),121)<=convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121) and 
                     convert(varchar(10),getdate(),121)>=convert(varchar(10),isnull(DisBeginDate,'1900-01-01'),121) and AuditState='1' ";
                    if (EndStation != "")
                    {
                        strsql += " and DiscountStation='" + EscapeSqlValue(EndStation) + "'";
                    }
                    // A row can match as a general discount (ObjType 3), for the customer card
                    // (ObjType 2) or for the start station (ObjType 1). Empty card or start
                    // station values drop their alternatives.
                    strsql += " and (ObjType=3";
                    if (SCardNum != "")
                    {
                        strsql += " or (ObjType=2 and ObjID='" + EscapeSqlValue(SCardNum) + "')";
                    }
                    if (StartStation != "")
                    {
                        strsql += " or (ObjType=1 and ObjID='" + EscapeSqlValue(StartStation) + "')";
                    }
                    // Ascending order puts the smallest DiscountRatio first, and only that first
                    // row is read, so the lowest matching ratio wins.
                    strsql += ")  order by DiscountRatio";
                    dt = Instance.SqlTable(strsql);
                    if (dt.Rows.Count > 0)
                    {
                        // A ratio that does not parse becomes 0, which zeroes the weight and bulk
                        // charges and leaves the start and per-freight charges to decide the base.
                        DZCKJ = dt.Rows[0]["DiscountRatio"].ToString().ToDecimal(0);
                    }
                    #endregion

                    #region 价格计算
                    DataTable cordt = new DataTable();
                    decimal StartChangePrice = 0, BulkChangePrice = 0;
                    if (SubCity == "" || SubCity == endCityInfo.StationName)
                    {
                        // The "Corp" config rows hold the weight and bulk bands for station
                        // delivery, and the "Trans" rows hold them for sub-city transfer; the band
                        // filters below choose from this table.
                        cordt = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'");
                    }
                    else
                    {
                        cordt = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Trans%'");
                    }
                    StartChangePrice = StartPrice;
                    // Each freight after the first adds XJcost, up to XJNumber freights in total.
                    // With StartPrice 50, XJcost 10 and XJNumber 4, two freights give 60 and six
                    // freights are capped at 50 + 10 × 3 = 80.
                    if (freightnum.ToInt32(0) <= XJNumber)
                    {
                        StartChangePrice = StartPrice + XJcost * (freightnum.ToInt32(0) - 1);
                    }
                    else
                    {
                        StartChangePrice = StartPrice + XJcost * (XJNumber - 1);
                    }
                    //发站是仓库的话不计算起步价（零头打包）
                    if (startCityInfo == null)
                    {
                        StartChangePrice = StartPrice;
                    }
                    #region 重量计算

                    DataRow[] wr;
                    if (SubCity == "" || SubCity == endCityInfo.StationName)
                    {
                        wr = cordt.Select("ConName like 'CorpWeight%'");
                    }
                    else
                    {
                        wr = cordt.Select("ConName like 'TransferWeight%'");
                    }
                    // Each band row gives an inclusive lower bound in ConValue, an exclusive upper
                    // bound in Memo and a formula code in Remark. The first band containing Weight
                    // wins, and no match leaves CKJSum at 0. Bands are read on actual Weight, not
                    // on BulkToWeight.
                    for (int i = 0; i < wr.Length; i++)
                    {
                        if (Weight >= wr[i]["ConValue"].ToString().ToDecimal(0M) && Weight < wr[i]["Memo"].ToString().ToDecimal(0M))
                        {
                            string wprice = wr[i]["Remark"].ToString();
                            if (wprice == "1")
                            {
                                CKJSum = Weight * WeightPrice1;
                            }
                            else if (wprice == "2")
                            {
                                // Formula 2 raises the unit price by WeightPrice2 for each started
                                // 10 kg above 100. Weight 125 gives floor(2.5) + 1 = 3 steps, so
                                // the charge is 125 × (WeightPrice1 + 3 × WeightPrice2).
                                Decimal nowWeight = Math.Floor((Weight - 100) / 10) + 1;
                                Decimal wprice2 = WeightPrice1 + WeightPrice2 * nowWeight;
                                CKJSum = Weight * wprice2;
                            }
                            else if (wprice == "3")
                            {
                                CKJSum = Weight * WeightPrice3;
                            }
                            break;
                        }
                    }

                    #endregion

                    #region 体积计算
                    DataRow[] br;
                    if (SubCity == "" || SubCity == endCityInfo.StationName)
                    {
                        br = cordt.Select("ConName like 'CorpBulk%'");
                    }
                    else
                    {
                        br = cordt.Select("ConName like 'TransferBulk%'");
                    }
                    // Bulk bands work the same way as weight bands, reading the CorpBulk or
                    // TransferBulk rows.
                    for (int i = 0; i < br.Length; i++)
                    {
                        if (Bulk >= br[i]["ConValue"].ToString().ToDecimal(0M) && Bulk < br[i]["Memo"].ToString().ToDecimal(0M))
                        {
                            string bprice = br[i]["Remark"].ToString();
                            if (bprice == "1")
                            {
                                BulkChangePrice = Bulk * BulkPrice1;
                            }
                            else if (bprice == "2")
                            {
                                // Formula 2 for bulk counts started 0.01 steps above 0.1; Bulk
                                // 0.125 gives floor(2.5) + 1 = 3 steps, so the charge is 0.125 ×
                                // (BulkPrice1 + 3 × BulkPrice2).
                                Decimal nowWeight = Math.Floor((Bulk - 0.1M) / 0.01M) + 1;
                                Decimal wprice2 = BulkPrice1 + BulkPrice2 * nowWeight;
                                BulkChangePrice = Bulk * wprice2;
                            }
                            else if (bprice == "3")
                            {
                                BulkChangePrice = Bulk * BulkPrice3;
                            }

                            break;
                        }
                    }

                    #endregion
                    // The base CBJ is the largest of four charges: the start charge, the
                    // discounted weight charge, the discounted bulk charge, and FreightNumPrice
                    // times the freight count. The discount applies only to the weight and bulk
                    // charges.
                    CBJ = StartChangePrice;
                    if (CKJSum * DZCKJ > CBJ)
                    {
                        CBJ = CKJSum * DZCKJ;
                    }
                    if (BulkChangePrice * DZCKJ > CBJ)
                    {
                        CBJ = BulkChangePrice * DZCKJ;
                    }
                    if (FreightNumPrice * freightnum.ToDecimal(0) > CBJ)
                    {
                        CBJ = FreightNumPrice * freightnum.ToDecimal(0);
                    }
                    #endregion
                    // Both factors are fixed at 1. Unload and load fees are per-kg rates on
                    // BulkToWeight, each raised to its minimum price: a rate of 0.1 on 400 kg
                    // gives 40, and a minimum of 50 lifts that to 50.
                    decimal XHMFactor = 1, TSHJASFactor = 1;
                    XWLcost = HQMFee;
                    XCF = HQUnloadFeeKG * BulkToWeight * TSHJASFactor;
                    ZCF = HQLoadFeeKG * BulkToWeight;
                    XCF = (HQUnloadSPriceKG * XHMFactor) > XCF ? HQUnloadSPriceKG * XHMFactor : XCF;
                    ZCF = HQLoadSPriceKG > ZCF ? HQLoadSPriceKG : ZCF;

                    // Commission and branch profit are worked out only for types 2, 3 and 4. For
                    // any other type, QYZZJ and FHPProfit stay 0.
                    if (FP_Type == "2" || FP_Type == "3" || FP_Type == "4")
                    {
                        if (FP_Type != "4")
                        {
                            //录单员提成
                            string UserID = "";
                            // The commission row is found through the login Name of the user whose
                            // FullName and station match the caller. With no such user, the lookup
                            // runs with an empty UserID.
                            DataTable userdt = Instance.SqlTable("select Name from t_acl_user where StationID='" + EscapeSqlValue(StartStation) + "' and FullName='" + EscapeSqlValue(UserName) + "'");
                            if (userdt.Rows.Count > 0)
                            {
                                UserID = userdt.Rows[0]["Name"].ToString();
                            }
                            StationFillManPriceInfo fillManPrice = StationFillManPrice.Instance.FindSingle("UserID='" + EscapeSqlValue(UserID) + "'");
                            if (fillManPrice != null)
                            {
                                // The commission always uses the Corp bands, even for sub-city
                                // shipments, and it applies no discount.
                                cordt = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'");
                                QYZZJ = fillManPrice.StartPrice;
                                wr = cordt.Select("ConName like 'CorpWeight%'");
                                // CKJSum and BulkChangePrice are reused here without being reset,
                                // so if no band matches, the value left over from the station
                                // pricing above takes part in the maximum.
                                for (int i = 0; i < wr.Length; i++)
                                {
                                    if (Weight >= wr[i]["ConValue"].ToString().ToDecimal(0M) && Weight < wr[i]["Memo"].ToString().ToDecimal(0M))
                                    {
                                        string wprice = wr[i]["Remark"].ToString();
                                        if (wprice == "1")
                                        {
                                            CKJSum = Weight * fillManPrice.WeightPrice1;
                                        }
                                        else if (wprice == "2")
                                        {
                                            Decimal nowWeight = Math.Floor((Weight - 100) / 10) + 1;
                                            Decimal wprice2 = fillManPrice.WeightPrice1 + fillManPrice.WeightPrice2 * nowWeight;
                                            CKJSum = Weight * wprice2;
                                        }
                                        else if (wprice == "3")
                                        {
                                            CKJSum = Weight * fillManPrice.WeightPrice3;
                                        }
                                        break;
                                    }
                                }
                                br = cordt.Select("ConName like 'CorpBulk%'");
                                for (int i = 0; i < br.Length; i++)
                                {
                                    if (Bulk >= br[i]["ConValue"].ToString().ToDecimal(0M) && Bulk < br[i]["Memo"].ToString().ToDecimal(0M))
                                    {
                                        string bprice = br[i]["Remark"].ToString();
                                        if (bprice == "1")
                                        {
                                            BulkChangePrice = Bulk * fillManPrice.BulkPrice1;
                                        }
                                        else if (bprice == "2")
                                        {
                                            Decimal nowWeight = Math.Floor((Bulk - 0.1M) / 0.01M) + 1;
                                            Decimal wprice2 = fillManPrice.BulkPrice1 + fillManPrice.BulkPrice2 * nowWeight;
                                            BulkChangePrice = Bulk * wprice2;
                                        }
                                        else if (bprice == "3")
                                        {
                                            BulkChangePrice = Bulk * fillManPrice.BulkPrice3;
                                        }
                                        break;
                                    }
                                }
                                // QYZZJ ends as the largest of the filler's start price, the
                                // weight charge, the bulk charge and the freight-count charge.
                                if (CKJSum > QYZZJ)
                                {
                                    QYZZJ = CKJSum;
                                }
                                if (BulkChangePrice > QYZZJ)
                                {
                                    QYZZJ = BulkChangePrice;
                                }
                                // The freight count is capped at KDXJNum before being multiplied
                                // by KDXJCost. For example, 5 freights with KDXJNum 3 and KDXJCost
                                // 8 give 3 × 8 = 24.
                                decimal freightNumCost = (freightnum.ToInt32(0) > fillManPrice.KDXJNum ? fillManPrice.KDXJNum : freightnum.ToInt32(0)) * fillManPrice.KDXJCost;
                                if (freightNumCost > QYZZJ)
                                {
                                    QYZZJ = freightNumCost;
                                }
                            }
                        }
                        //分部利润
                        CityListInfo leafCityInfo = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(StartStation) + "'");
                        // Branch profit is computed for every type from 2 to 4, including 4, which
                        // skips the commission. A missing start station row gives no branch profit.
                        if (leafCityInfo != null && leafCityInfo.PStationID != "")
                        {
                            // Branch profit needs a LeafStationSet row for the start station under
                            // its parent PStationID. Without that row, FHPProfit stays 0.
                            LeafStationSetInfo leafStation = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlValue(leafCityInfo.PStationID) + "' and CStationID='" + EscapeSqlValue(StartStation) + "'");
                            if (leafStation != null)
                            {
                                // The leaf start charge grows per extra freight exactly like the
                                // station start charge, capped at the leaf's own XJNumber.
                                decimal leafPrice = leafStation.StartPrice;
                                if (freightnum.ToInt32(0) <= leafStation.XJNumber)
                                {
                                    leafPrice = leafStation.StartPrice + leafStation.XJcost * (freightnum.ToInt32(0) - 1);
                                }
                                else
                                {
                                    leafPrice = leafStation.StartPrice + leafStation.XJcost * (leafStation.XJNumber - 1);
                                }
                                // Both charges are reset before the leaf bands are read, so a band
                                // that does not match contributes 0 here instead of a leftover
                                // value.
                                cordt = new DataTable();
                                CKJSum = 0;
                                BulkChangePrice = 0;
                                cordt = SysConfig.Instance.SqlTable(" select * from TM_SysConfig where ConName like'Corp%'");
                                wr = cordt.Select("ConName like 'CorpWeight%'");
                                br = cordt.Select("ConName like 'CorpBulk%'");
                                for (int i = 0; i < wr.Length; i++)
                                {
                                    if (Weight >= wr[i]["ConValue"].ToString().ToDecimal(0M) && Weight < wr[i]["Memo"].ToString().ToDecimal(0M))
                                    {
                                        string wprice = wr[i]["Remark"].ToString();
                                        if (wprice == "1")
                                        {
                                            CKJSum = Weight * leafStation.WeightPrice1;
                                        }
                                        else if (wprice == "2")
                                        {
                                            Decimal nowWeight = Math.Floor((Weight - 100) / 10) + 1;
                                            Decimal wprice2 = leafStation.WeightPrice1 + leafStation.WeightPrice2 * nowWeight;
                                            CKJSum = Weight * wprice2;
                                        }
                                        else if (wprice == "3")
                                        {
                                            CKJSum = Weight * leafStation.WeightPrice3;
                                        }
                                        break;
                                    }
                                }
                                br = cordt.Select("ConName like 'CorpBulk%'");
                                for (int i = 0; i < br.Length; i++)
                                {
                                    if (Bulk >= br[i]["ConValue"].ToString().ToDecimal(0M) && Bulk < br[i]["Memo"].ToString().ToDecimal(0M))
                                    {
                                        string bprice = br[i]["Remark"].ToString();
                                        if (bprice == "1")
                                        {
                                            BulkChangePrice = Bulk * leafStation.BulkPrice1;
                                        }
                                        else if (bprice == "2")
                                        {
                                            Decimal nowWeight = Math.Floor((Bulk - 0.1M) / 0.01M) + 1;
                                            Decimal wprice2 = leafStation.BulkPrice1 + leafStation.BulkPrice2 * nowWeight;
                                            BulkChangePrice = Bulk * wprice2;
                                        }
                                        else if (bprice == "3")
                                        {
                                            BulkChangePrice = Bulk * leafStation.BulkPrice3;
                                        }
                                        break;
                                    }
                                }
                                // Branch profit is the largest of the leaf start, weight and bulk
                                // charges. Unlike the base, it has no per-freight-count charge.
                                if (CKJSum > leafPrice)
                                {
                                    leafPrice = CKJSum;
                                }
                                if (BulkChangePrice > leafPrice)
                                {
                                    leafPrice = BulkChangePrice;
                                }
                                FHPProfit = leafPrice;
                            }
                        }
                    }

                    decimal CBJWithGSFee = 0;

                    decimal DDZCBJExp = 0;
                    // The ECentRatio share of the base is split off and rounded to cents. The
                    // remainder, after management, unload and load fees, goes to DDZCBJ and can be
                    // negative when those fees exceed the base. Example: base 100 with ratio 0.2
                    // gives 20; fees of 5, 10 and 8 leave DDZCBJ at 57.
                    CBJWithGSFee = CBJ * HQECentRatio;
                    CBJWithGSFee = System.Math.Round(CBJWithGSFee, 2, MidpointRounding.AwayFromZero);
                    XCF = System.Math.Round(XCF, 2, MidpointRounding.AwayFromZero);
                    ZCF = System.Math.Round(ZCF, 2, MidpointRounding.AwayFromZero);
                    DDZCBJExp = CBJ - CBJWithGSFee - XWLcost - XCF - ZCF;
                    DDZCBJ = DDZCBJExp;

                    GSCBJ = CBJWithGSFee;
                    // The parts add back to the original base plus FHPProfit, so the split itself
                    // neither gains nor loses any amount.
                    CBJ = XCF + ZCF + XWLcost + GSCBJ + DDZCBJ + FHPProfit;


                    // The CB_ fields keep the split before any special-goods or express surcharge.
                    info.CB_ZCF = ZCF;
                    info.CB_XCF = XCF;
                    info.CB_GLF = XWLcost;
                    info.CB_GSCB = GSCBJ;
                    info.CB_DDZCB = DDZCBJ;
                    info.CB_ZZF = ZZF;
                    decimal SPFactor = 0;
                    // A named special goods type takes its factor from the dictionary entry.
                    // Otherwise the largest of the three configured surcharges whose flags are "1"
                    // is used, and they are not added together: SpecialGoodsPlus 0.2 and
                    // BreakablePlus 0.3 give 0.3. Starting from 0 means negative config values are
                    // ignored.
                    if (SpecialGoodsType != "")
                    {
                        var value = "select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' and a.Name='" + EscapeSqlValue(SpecialGoodsType) + "'";
                        DataTable spge = Instance.SqlTable(value);
                        if (spge.Rows.Count > 0)
                        {
                            SPFactor = spge.Rows[0]["Value"].ToString().ToDecimal(0);
                        }
                    }
                    else
                    {
                        if (IsSpecialGoods == "1")
                        {
                            var value = SysConfig.Instance.FindSingle("ConName='SpecialGoodsPlus'");
                            if (value != null)
                            {
                                if (value.ConValue.ToDecimal(0M) > SPFactor)
                                {
                                    SPFactor = value.ConValue.ToDecimal(0M);
                                }
                            }
                        }
                        if (IsThreePassPlus == "1")
                        {
                            var value = SysConfig.Instance.FindSingle("ConName='ThreePassPlus'");
                            if (value != null)
                            {
                                if (value.ConValue.ToDecimal(0M) > SPFactor)
                                {
                                    SPFactor = value.ConValue.ToDecimal(0M);
                                }
                            }
                        }
                        if (IsBreakablePlus == "1")
                        {
                            var value = SysConfig.Instance.FindSingle("ConName='BreakablePlus'");
                            if (value != null)
                            {
                                if (value.ConValue.ToDecimal(0M) > SPFactor)
                                {
                                    SPFactor = value.ConValue.ToDecimal(0M);
                                }
                            }
                        }
                    }
                    if (SPFactor > 0)
                    {
                        // Each part grows by its own rounded share. The surcharge on the
                        // management, unload and load fees is added to DDZCBJ while those three
                        // fees stay as they are. DDZCBJ is raised before that fee share is added,
                        // so the fee share is not compounded. With factor 0.3, GSCBJ 20 becomes 26
                        // and fees of 23 add 6.9 to DDZCBJ.
                        GSCBJ += System.Math.Round(GSCBJ * SPFactor, 2, MidpointRounding.AwayFromZero);
                        //配送费=总部配送费+特殊增加费用
                        DDZCBJ += System.Math.Round(DDZCBJ * SPFactor, 2, MidpointRounding.AwayFromZero);
                        ZZF += System.Math.Round(ZZF * SPFactor, 2, MidpointRounding.AwayFromZero);
                        QYZZJ += System.Math.Round(QYZZJ * SPFactor, 2, MidpointRounding.AwayFromZero);
                        DDZCBJ += System.Math.Round((XWLcost + XCF + ZCF) * SPFactor, 2, MidpointRounding.AwayFromZero);
                    }

                    //快运特殊加价
                    decimal SpecialRaide = 0;
                    // The express raise needs both a supporting end station and the express
                    // transport type. It is applied after the special-goods surcharge, so the two
                    // compound: GSCBJ 26 with a raise of 0.1 becomes 28.6.
                    if (isSupport == "1" && TransType == "快运")
                    {
                        var value = SysConfig.Instance.FindSingle("ConName='ExpressRaise'");
                        if (value != null)
                        {
                            SpecialRaide = value.ConValue.ToDecimal(0);
                        }
                    }
                    if (SpecialRaide > 0)
                    {
                        GSCBJ += System.Math.Round(GSCBJ * SpecialRaide, 2, MidpointRounding.AwayFromZero);
                        DDZCBJ += System.Math.Round(DDZCBJ * SpecialRaide, 2, MidpointRounding.AwayFromZero);
                        ZZF += System.Math.Round(ZZF * SpecialRaide, 2, MidpointRounding.AwayFromZero);
                        QYZZJ += System.Math.Round(QYZZJ * SpecialRaide, 2, MidpointRounding.AwayFromZero);
                        DDZCBJ += System.Math.Round((XWLcost + XCF + ZCF) * SpecialRaide, 2, MidpointRounding.AwayFromZero);
                    }
                    // DZcost is the full cost after surcharges, and the DZ_ fields record the
                    // parts it was built from.
                    DZcost = ZZF + XCF + ZCF + XWLcost + GSCBJ + DDZCBJ + FHPProfit;
                    info.DZ_ZCF = ZCF;
                    info.DZ_XCF = XCF;
                    info.DZ_GLF = XWLcost;
                    info.DZ_GSCB = GSCBJ;
                    info.DZ_DDZCB = DDZCBJ;
                    info.DZ_ZZF = ZZF;

                    // A commission of zero or less marks CKJ as -1 instead of a price. For type 4,
                    // CKJ is replaced further down.
                    if (QYZZJ > 0)
                    {
                        CKJ = DZcost + QYZZJ;
                    }
                    else
                    {
                        CKJ = -1;
                    }
                    Decimal ConvertCKJ = 0;
                    Decimal ConvertCBJ = 0;
                    // Type 4 grosses the cost up by the station ratio for its start cost type:
                    // cost 100 with ratio 0.2 gives 100 / 0.8 = 125. With no ratio row, ConvertCKJ
                    // stays 0. ZDRatio is used for station delivery and ZZRatio for sub-city
                    // transfer.
                    if (FP_Type == "4")
                    {
                        ConvertCBJ = ZZF + XCF + ZCF + XWLcost + GSCBJ + DDZCBJ + FHPProfit;
                        string StartCostType = startCityInfo == null ? "" : startCityInfo.SWCostType;
                        SWSStationRatioInfo swcity = SWSStationRatio.Instance.FindSingle("SWCostType='" + EscapeSqlValue(StartCostType) + "' and EndStation='" + EscapeSqlValue(EndStation) + "'");
                        if (swcity != null)
                        {
                            if (SubCity == "" || SubCity == endCityInfo.StationName)
                            {
                                ConvertCKJ = ConvertCBJ / (1 - swcity.ZDRatio);
                            }
                            else
                            {
                                ConvertCKJ = ConvertCBJ / (1 - swcity.ZZRatio);
                            }
                        }
                        // These parts are zeroed after ConvertCBJ has been summed, so the total
                        // keeps them but the CB_ fields and the summary GSCB, DDZCB, ZZF and QYZZJ
                        // read 0. The DZ_ fields set above keep the surcharged values.
                        GSCBJ = 0; DDZCBJ = 0; QYZZJ = 0; ZZF = 0;
                        info.CB_ZCF = ZCF;
                        info.CB_XCF = XCF;
                        info.CB_GLF = XWLcost;
                        info.CB_ZZF = ZZF;
                        info.CB_GSCB = GSCBJ;
                        info.CB_DDZCB = DDZCBJ;
                        info.QYZZJ = QYZZJ;
                    }
                    if (FP_Type == "4")
                    {
                        DZcost = ConvertCBJ;
                        CKJ = ConvertCKJ;
                    }
                }
                // Each amount is rounded to two decimals by formatting it as text and parsing it
                // back. CBJ and DZJ both receive the after-surcharge cost. BalanceWeight is
                // rounded to a whole number.
                info.CKJ = CKJ.ToString("f2").ToDecimal(0);
                info.CBJ = DZcost.ToString("f2").ToDecimal(0);
                info.DZJ = DZcost.ToString("f2").ToDecimal(0);
                info.GLF = XWLcost.ToString("f2").ToDecimal(0);
                info.XCF = XCF.ToString("f2").ToDecimal(0);
                info.ZCF = ZCF.ToString("f2").ToDecimal(0);
                info.GSCB = GSCBJ.ToString("f2").ToDecimal(0);
                info.DDZCB = DDZCBJ.ToString("f2").ToDecimal(0);
                info.ZZF = ZZF.ToString("f2").ToDecimal(0);
                info.QYZZJ = QYZZJ.ToString("f2").ToDecimal(0);
                info.FHPProfit = FHPProfit.ToString("f2").ToDecimal(0);
                info.BalanceWeight = BulkToWeight.ToString("f0").ToInt32(0);

                return info;
            }
            else
            {
                // Any newCostPrice other than the exact string "false" uses the newer calculation.
                // Weight is rounded to a whole number before the call, so 12.6 is passed as 13,
                // and newCostPrice itself is not passed on.
                return CalulateCost2023(StartStation, EndStation, SubCity, SCardNum, Weight.ToString("f0").ToInt32(0), Bulk, IsSpecialGoods, FP_Type, freightnum, isbackticket, UserName, IsThreePassPlus, IsBreakablePlus, TransType, SpecialGoodsType);
            }
        }

    }
}
