/*
 * Computes a CostInfo price and cost breakdown for one shipment from the 2023 price tables,
 * reading every row through one transaction on a single connection. CalulateCost2023 normalizes
 * the destination, picks a route or station price row and derives a balanced weight. It takes the
 * largest of the start, weight, volume and piece prices as the selling price. When the station's
 * cost is audited it splits that price into cost parts, then adds the filler's price and
 * surcharges and rounds the totals into CostInfo, while CostDiscount, CostNum, CostParam and
 * CostQueryRow supply the discount, tolerant column reads and parameterized single-row queries it
 * relies on.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// CommonFunction数据访问实现类：2023版成本计算
    /// </summary>
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, IDAL.ICommonFunction
    {
        /// <summary>
        /// 成本计算（2023报价）。与CalulateCost相同的计算顺序，价格取自TFin_StationPrice2023
        /// （到达网点/到达站报价及分拨成本），起运站到到达站有线路报价（TFin_StationPriceRouter2023）时
        /// 售价部分取线路报价；开单员回单价取自TFin_StationFillManPrice2023。
        /// </summary>
        public CostInfo CalulateCost2023(string StartStation, string EndStation, string SubCity, string SCardNum, int Weight, decimal Bulk, string IsSpecialGoods, string FP_Type, string freightnum, bool isbackticket, string UserName, string IsThreePassPlus, string IsBreakablePlus, string TransType, string SpecialGoodsType)
        {
            // Every figure starts at 0, so when FP_Type is "1" the result has zero costs and
            // BalanceWeight equals Weight.
            CostInfo info = new CostInfo();
            decimal CKJ = 0, DZcost = 0, ZZF = 0, XCF = 0, ZCF = 0, SGLF = 0, EGLF = 0, GSCBJ = 0, DDZCBJ = 0, QYZZJ = 0, CorpR = 0, BulkToWeight = Weight;
            //仓到仓成本不计算
            if (FP_Type != "1")
            {
                // All price reads share one read-only transaction (one connection).
                DbTransaction tran = CreateTransaction();
                // The finally block commits and disposes the read transaction even when an
                // exception, such as a missing end station, leaves the method.
                try
                {
                    // startCity may be null; that only affects the piece increment and the FP_Type
                    // 4 ratio lookup.
                    DataRow startCity = CostQueryRow(tran, "select * from TM_CityList where StationID=@ID", CostParam("@ID", StartStation));
                    DataRow endCity = CostQueryRow(tran, "select * from TM_CityList where StationID=@ID", CostParam("@ID", EndStation));
                    // A missing end station is the one lookup that aborts the calculation with an
                    // exception.
                    if (endCity == null)
                    {
                        throw new Exception("到达网点不存在");
                    }
                    string endName = endCity["StationName"].ToString();
                    // A domestic end station always prices as the station itself.
                    if (endCity["IsOutSide"].ToString() == "0" && endName != SubCity)
                    {
                        // For a domestic end station, any SubCity is replaced with the station
                        // name.
                        SubCity = endName;
                    }
                    // The price rows key the station itself with an empty SubCityName.
                    string subName = (SubCity == "" || SubCity == endName) ? "" : SubCity;
                    // subName is empty when SubCity is empty or names the station itself,
                    // otherwise it is the sub-city; it is matched against SubCityName with null
                    // treated as empty.
                    DataRow price = CostQueryRow(tran, "select * from TFin_StationPrice2023 where EndStation=@E and isnull(SubCityName,'')=@S", CostParam("@E", EndStation), CostParam("@S", subName));
                    DataRow router = CostQueryRow(tran, "select * from TFin_StationPriceRouter2023 where StartStation=@B and EndStation=@E and isnull(SubCityName,'')=@S", CostParam("@B", StartStation), CostParam("@E", EndStation), CostParam("@S", subName));
                    // A route row for this start and end pair overrides the station row for the
                    // selling price; the cost parts below always come from the station row.
                    DataRow sale = router ?? price;
                    info.CostPriceType = router != null ? "线路报价2023" : "网点报价2023";

                    /*体积折合重量：重抛比值，未设置时取系统配置BulkToWeight*/
                    decimal wbRatio = sale == null ? 0 : CostNum(sale, "WBRatio");
                    // A missing or non-positive WBRatio falls back to the BulkToWeight system
                    // setting, and to 0 when that is absent, which turns off volume conversion.
                    if (wbRatio <= 0)
                    {
                        DataRow conf = CostQueryRow(tran, "select ConValue from TM_SysConfig where ConName=@N", CostParam("@N", "BulkToWeight"));
                        wbRatio = conf == null ? 0 : conf["ConValue"].ToString().ToDecimal(0);
                    }
                    // The balanced weight is the larger of the actual weight and the converted
                    // volume. Example: Weight 120, Bulk 0.8 and a ratio of 200 give 160.
                    if (Bulk * wbRatio > BulkToWeight)
                    {
                        BulkToWeight = Bulk * wbRatio;
                    }
                    // A back ticket with 2 to 4 pieces is priced one piece less, as in CalulateCost.
                    int pieces = freightnum.ToInt32(0);
                    // Example: a back ticket of 3 pieces is priced as 2.
                    if (isbackticket && pieces >= 2 && pieces <= 4)
                    {
                        pieces = pieces - 1;
                    }

                    #region 售价（成本价）
                    decimal CBJ = 0;
                    if (sale != null)
                    {
                        // The starting price rises by XJcost for each piece beyond the first, up
                        // to XJNumber pieces. Example: StartPrice 30, XJcost 5, XJNumber 3 and 5
                        // pieces give 40.
                        int xjNumber = (int)CostNum(sale, "XJNumber");
                        decimal startPrice = CostNum(sale, "StartPrice") + CostNum(sale, "XJcost") * (Math.Min(pieces, xjNumber) - 1);
                        // Without a start city row or a positive XJNumber, the plain StartPrice
                        // applies.
                        if (startCity == null || xjNumber <= 0)
                        {
                            startPrice = CostNum(sale, "StartPrice");
                        }
                        // Weight tiers start at the kilogram in their name: _100 up to 100 kg, _101 from
                        // 101 kg, _200 from 200 kg ... _1001 from 1001 kg.
                        string wcol = "WeightPrice_100";
                        // The last threshold not above Weight wins. Example: 250 kg passes 101,
                        // 200 and 201 and uses WeightPrice_201, while 100 kg keeps
                        // WeightPrice_100.
                        foreach (int t in new[] { 101, 200, 201, 300, 301, 400, 401, 500, 501, 600, 601, 700, 701, 800, 801, 900, 901, 1000, 1001 })
                        {
                            if (Weight >= t) wcol = "WeightPrice_" + t;
                        }
                        // The weight price uses the actual Weight, not the balanced weight.
                        decimal weightPrice = Weight * CostNum(sale, wcol);
                        // Volume stage n starts at (n-1) cubic metres; stage 10 covers the rest.
                        decimal bulkPrice = Bulk * CostNum(sale, "BulkPrice_" + Math.Min(10, (int)Math.Floor(Bulk) + 1));

                        // The discount applies only to the weight and volume prices; the start and
                        // piece prices are compared undiscounted. Example: a Bulk of 2.5 uses
                        // BulkPrice_3, and anything from 9 m3 up uses BulkPrice_10.
                        decimal discount = CostDiscount(StartStation, EndStation, SCardNum, tran);
                        // CBJ ends as the largest of the four candidates.
                        CBJ = startPrice;
                        if (weightPrice * discount > CBJ) CBJ = weightPrice * discount;
                        if (bulkPrice * discount > CBJ) CBJ = bulkPrice * discount;
                        if (CostNum(sale, "FreightNumPrice") * pieces > CBJ) CBJ = CostNum(sale, "FreightNumPrice") * pieces;
                    }
                    #endregion

                    #region 分拨成本（审核后生效）
                    // Cost parts are split out only when the station row's HQCostAuditState is 1;
                    // otherwise CorpR and the fees stay 0, GSCBJ becomes 0 and DDZCBJ takes the
                    // whole CBJ.
                    if (price != null && CostNum(price, "HQCostAuditState") == 1)
                    {
                        // Cost bands are 0, 100 ... 1000 kg on the balanced weight.
                        int band = Math.Min(1000, (int)Math.Floor(BulkToWeight / 100) * 100);
                        // Example: a balanced weight of 160 uses band 100, 1050 is capped at band
                        // 1000, and anything under 100 uses band 0.
                        SGLF = Math.Round(CostNum(price, "S_HQM_" + band) * BulkToWeight, 2, MidpointRounding.AwayFromZero);
                        EGLF = Math.Round(CostNum(price, "E_HQM_" + band) * BulkToWeight, 2, MidpointRounding.AwayFromZero);
                        CorpR = CostNum(price, "E_CorpR_" + band);
                        // Unloading and loading charges are the per-kilogram rate on the balanced
                        // weight, but never less than the set minimum.
                        XCF = Math.Max(CostNum(price, "HQUnloadSPriceKG"), CostNum(price, "HQUnloadFeeKG") * BulkToWeight);
                        ZCF = Math.Max(CostNum(price, "HQLoadSPriceKG"), CostNum(price, "HQLoadFeeKG") * BulkToWeight);
                        XCF = Math.Round(XCF, 2, MidpointRounding.AwayFromZero);
                        ZCF = Math.Round(ZCF, 2, MidpointRounding.AwayFromZero);
                    }
                    // The company share is CBJ times CorpR, and the arrival station keeps what
                    // remains after that share and all fees. Example: CBJ 200, CorpR 0.1 and fees
                    // totalling 30 give 20 and 150.
                    GSCBJ = Math.Round(CBJ * CorpR, 2, MidpointRounding.AwayFromZero);
                    DDZCBJ = CBJ - GSCBJ - EGLF - SGLF - XCF - ZCF;
                    // The CB_ fields record the split before surcharges; the DZ_ fields below
                    // record it after.
                    info.CB_ZCF = ZCF;
                    info.CB_XCF = XCF;
                    info.CB_GLF = EGLF;
                    info.CB_GSCB = GSCBJ;
                    info.CB_DDZCB = DDZCBJ;
                    info.CB_ZZF = ZZF;
                    #endregion

                    #region 开单员回单价
                    // Only FP_Type 2 and 3 look up the filler's own price, matched through the
                    // user's Name at the start station.
                    if (FP_Type == "2" || FP_Type == "3")
                    {
                        DataRow user = CostQueryRow(tran, "select Name from T_ACL_User where StationID=@S and FullName=@F", CostParam("@S", StartStation), CostParam("@F", UserName));
                        DataRow fill = CostQueryRow(tran, "select * from TFin_StationFillManPrice2023 where UserID=@U", CostParam("@U", user == null ? "" : user["Name"].ToString()));
                        if (fill != null)
                        {
                            // Ten tiers up to 1000 kg (_100 up to 100 kg, _200 up to 200 kg ...), _1001 above.
                            string fcol = Weight > 1000 ? "WeightPrice_1001" : "WeightPrice_" + Math.Max(1, (int)Math.Ceiling(Weight / 100m)) * 100;
                            // These tiers round up by hundreds, unlike the selling tiers. Example:
                            // 250 kg uses WeightPrice_300, and 0 kg uses WeightPrice_100.
                            QYZZJ = CostNum(fill, "StartPrice");
                            // QYZZJ is the largest of the start, weight, volume and piece prices;
                            // without a row it stays 0.
                            QYZZJ = Math.Max(QYZZJ, Weight * CostNum(fill, fcol));
                            QYZZJ = Math.Max(QYZZJ, Bulk * CostNum(fill, "BulkPrice_" + Math.Min(10, (int)Math.Floor(Bulk) + 1)));
                            QYZZJ = Math.Max(QYZZJ, pieces * CostNum(fill, "FreightNumPrice"));
                        }
                    }
                    #endregion

                    #region 特殊货物/快运加价
                    decimal factor = 0;
                    // A SpecialGoodsType found in the dictionary takes precedence; only without
                    // one are the flag surcharges used, taking the largest configured rate among
                    // the flags set to "1".
                    if (SpecialGoodsType != "")
                    {
                        DataRow sp = CostQueryRow(tran, "select a.Value from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.Name=@T and a.Name=@N", CostParam("@T", "特殊货物类型"), CostParam("@N", SpecialGoodsType));
                        factor = sp == null ? 0 : sp["Value"].ToString().ToDecimal(0);
                    }
                    else
                    {
                        foreach (string[] flag in new[] { new[] { IsSpecialGoods, "SpecialGoodsPlus" }, new[] { IsThreePassPlus, "ThreePassPlus" }, new[] { IsBreakablePlus, "BreakablePlus" } })
                        {
                            if (flag[0] != "1") continue;
                            DataRow conf = CostQueryRow(tran, "select ConValue from TM_SysConfig where ConName=@N", CostParam("@N", flag[1]));
                            factor = Math.Max(factor, conf == null ? 0 : conf["ConValue"].ToString().ToDecimal(0));
                        }
                    }
                    decimal raise = 0;
                    // The second surcharge applies when the end city's IsSupport is 1 and
                    // TransType equals the literal checked here.
                    if (endCity["IsSupport"].ToString() == "1" && TransType == "快运")
                    {
                        DataRow conf = CostQueryRow(tran, "select ConValue from TM_SysConfig where ConName=@N", CostParam("@N", "ExpressRaise"));
                        raise = conf == null ? 0 : conf["ConValue"].ToString().ToDecimal(0);
                    }
                    // The two rates compound in order. Example: a GSCBJ of 100 with factor 0.1 and
                    // raise 0.2 becomes 110, then 132.
                    foreach (decimal f in new[] { factor, raise })
                    {
                        if (f <= 0) continue;
                        GSCBJ += Math.Round(GSCBJ * f, 2, MidpointRounding.AwayFromZero);
                        DDZCBJ += Math.Round(DDZCBJ * f, 2, MidpointRounding.AwayFromZero);
                        QYZZJ += Math.Round(QYZZJ * f, 2, MidpointRounding.AwayFromZero);
                        // The surcharge on the fee parts is added into DDZCBJ, so the fee fields
                        // keep their values while DZcost grows by the rate times the whole total.
                        DDZCBJ += Math.Round((EGLF + SGLF + XCF + ZCF) * f, 2, MidpointRounding.AwayFromZero);
                    }
                    #endregion

                    DZcost = ZZF + XCF + ZCF + EGLF + SGLF + GSCBJ + DDZCBJ;
                    info.DZ_ZCF = ZCF;
                    info.DZ_XCF = XCF;
                    info.DZ_GLF = EGLF;
                    info.DZ_GSCB = GSCBJ;
                    info.DZ_DDZCB = DDZCBJ;
                    info.DZ_ZZF = ZZF;
                    // Without a filler price, CKJ is -1.
                    CKJ = QYZZJ > 0 ? DZcost + QYZZJ : -1;

                    //省外票：按起运站省外成本类型的提成比例折算售价
                    if (FP_Type == "4")
                    {
                        // For FP_Type 4 the ratio row is chosen by the start city's SWCostType;
                        // ZDRatio applies to the station itself and ZZRatio to a sub-city.
                        DataRow sw = CostQueryRow(tran, "select * from TFin_SWSStationRatio where SWCostType=@T and EndStation=@E", CostParam("@T", startCity == null ? "" : startCity["SWCostType"].ToString()), CostParam("@E", EndStation));
                        decimal ratio = sw == null ? 0 : CostNum(sw, subName == "" ? "ZDRatio" : "ZZRatio");
                        // CKJ grosses DZcost up by the ratio, or is 0 without a row or with a
                        // ratio of 1 or more. Example: a DZcost of 90 and a ratio of 0.1 give 100.
                        CKJ = sw == null || ratio >= 1 ? 0 : DZcost / (1 - ratio);
                        // The shares are zeroed after the DZ_ fields were set, so those keep their
                        // values while the final GSCB, DDZCB and QYZZJ come out as 0.
                        GSCBJ = DDZCBJ = QYZZJ = ZZF = 0;
                        info.CB_GSCB = info.CB_DDZCB = info.CB_ZZF = 0;
                    }
                }
                finally
                {
                    tran.Commit();
                    tran.Dispose();
                }
            }
            info.CKJ = Math.Round(CKJ, 2, MidpointRounding.AwayFromZero);
            // Both CBJ and DZJ in the result hold the total DZcost, not the local selling price
            // CBJ.
            info.CBJ = info.DZJ = Math.Round(DZcost, 2, MidpointRounding.AwayFromZero);
            info.GLF = info.CB_GLF_E = EGLF;
            info.CB_GLF_S = SGLF;
            info.E_CorpR = CorpR;
            info.XCF = XCF;
            info.ZCF = ZCF;
            info.GSCB = Math.Round(GSCBJ, 2, MidpointRounding.AwayFromZero);
            info.DDZCB = Math.Round(DDZCBJ, 2, MidpointRounding.AwayFromZero);
            info.ZZF = ZZF;
            info.QYZZJ = Math.Round(QYZZJ, 2, MidpointRounding.AwayFromZero);
            info.FHPProfit = 0;
            // BalanceWeight is the balanced weight rounded half away from zero.
            info.BalanceWeight = (int)Math.Round(BulkToWeight, 0, MidpointRounding.AwayFromZero);
            return info;
        }

        /// <summary>
        /// 当前有效的最低折扣率（网络统一、会员卡、起运站三类，已审核且在有效期内），无折扣为1
        /// </summary>
        private decimal CostDiscount(string StartStation, string EndStation, string SCardNum, DbTransaction tran)
        {
            // Dates are compared as yyyy-mm-dd strings, which sort like dates, so a discount runs
            // from its begin day through its end day inclusive. ObjType 3 applies to everyone, 2
            // to a matching non-empty card number and 1 to a matching non-empty start station; the
            // ascending order makes the first row the lowest ratio.
            DataRow row = CostQueryRow(tran, @"select DiscountRatio from TFin_StationPriceDiscountSet where convert(varchar(10),getdate(),121)<=convert(varchar(10),isnull(DisEndDate,'1900-01-01'),121)
 and convert(varchar(10),getdate(),121)>=convert(varchar(10),isnull(DisBeginDate,'1900-01-01'),121) and AuditState='1' and DiscountStation=@E
 and (ObjType=3 or (ObjType=2 and ObjID=@C and @C<>'') or (ObjType=1 and ObjID=@S and @S<>'')) order by DiscountRatio",
                CostParam("@E", EndStation), CostParam("@C", SCardNum), CostParam("@S", StartStation));
            // No matching row gives 1, so the weight and volume prices are compared undiscounted.
            return row == null ? 1 : row["DiscountRatio"].ToString().ToDecimal(0);
        }

        private static decimal CostNum(DataRow row, string column)
        {
            // A missing column or an unparsable value reads as 0, so a tier column absent from the
            // table prices at nothing.
            return row.Table.Columns.Contains(column) ? row[column].ToString().ToDecimal(0) : 0;
        }

        private static SqlParameter CostParam(string name, object value)
        {
            // Every parameter is sent as NVarChar text, and null becomes an empty string, so a
            // null card number fails the @C<>'' test.
            return new SqlParameter(name, SqlDbType.NVarChar) { Value = value == null ? "" : value.ToString() };
        }

        /// <summary>
        /// 参数化查询，返回第一行（无记录返回null）
        /// </summary>
        private static DataRow CostQueryRow(DbTransaction tran, string sql, params SqlParameter[] parameters)
        {
            // The command runs on the transaction's own connection and must be enlisted in that
            // transaction.
            using (DbCommand command = tran.Connection.CreateCommand())
            {
                command.Transaction = tran;
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // The whole result is loaded, but only the first row is returned.
                    table.Load(reader);
                }
                // Clearing detaches the parameter objects from this command before it is disposed.
                command.Parameters.Clear();
                return table.Rows.Count > 0 ? table.Rows[0] : null;
            }
        }
    }
}
