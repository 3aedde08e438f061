/*
 * Recomputes allocation figures for a freight bill inside a transaction passed in by the caller,
 * and records each change as a reversing entry. AgainPreAllocationData loads the bill and its
 * valid allocation row, then marks that row invalid. It inserts a copy of the row with every
 * amount negated, applies the requested change to the old row, recalculates it and inserts it
 * again as a new record. SetInfoForModify2022 copies bill fields onto the allocation object,
 * derives tax, fees and station profits from rate tables, and writes the derived bill fields back
 * with one UPDATE. Writes made before a failure stay in the shared transaction, so rolling back is
 * left to whoever owns it.
 */
using System;
using System.Data;
using System.Security;
using System.Data.SqlClient;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    public partial class CommonFunction : BaseDALSQL<CommonFunctionInfo>, ICommonFunction
    {
        #region 同步2022年

        /// <summary>
        /// 重新计算预配数据，并更新运单的费用信息
        /// </summary>
        /// <param name="bill"></param>
        /// <param name="data"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool SetInfoForModify2022(CmdType cmdtype, FreightBillInfo bill, PreAllocationDataInfo data, DbTransaction tran)
        {
            // The incoming load and unload fees are saved before the rate table overwrites them,
            // so a destination change to station 371092 can restore them at the end.
            decimal unloadfee = data.UnloadFee;
            decimal loadfee = data.LoadFee;
            data.BillID = bill.BillID;
            data.SendDate = bill.SendDate;
            data.StartStation = bill.StartStation;
            data.EndStation = bill.EndStation;
            data.CustomID = bill.SCardNum;
            // Carriage is rounded to two decimals through string formatting (123.456 becomes
            // 123.46) and is then the base for all ratio fees below.
            data.Carriage = bill.Carriage.ToString("f2").ToDecimal();
            data.Payment = bill.Payment;
            data.SHFValue = bill.SHFValue;
            data.XXFValue = 0;//处理线下始发 重新计费时 先清零信息费
            data.SWXXFPay = bill.SWXXFPay;
            data.SWXXF = bill.SWXXF;
            data.BackSFee = bill.BackSFee;

            #region //--计算信息费--

            // Only bills of type "1" get XXF recomputed; for other types data.XXFValue stays at
            // the zero set above, while bill.XXFValue keeps its stored value, which is what the
            // final UPDATE writes.
            if (bill.FP_Type == "1")//线下运单
            {
                #region--需要再次计算 信息费 start--
                //需要再次计算信息费
                AgainCalculateXXFValue(bill.SCardNum, data.StartStation, bill.FreightNum, data.Carriage, bill.XXFValue.ToString(), bill.XXFZB.ToString(), data, tran, true);
                // The XXF figures read from data after the call are copied back onto the bill so
                // the final UPDATE and the later branches see them.
                bill.XXFValue = data.XXFValue;
                bill.XXFZB = data.ZBXXFValue;
                bill.Xxfhy = data.HYXXFValue;
                // For start station 371441 the XXF amounts are kept only when carriage per unit of
                // FreightNum is at least 7; for example, carriage 60 over 10 gives 6, so all four
                // XXF values are zeroed.
                if (bill.StartStation == "371441")
                {
                    if ((bill.Carriage / bill.FreightNum.ToString().ToDecimal()) >= 7)
                    {
                        //此处计算与前面计算相同

                    }
                    else
                    {
                        bill.XXFValue = bill.XXFZB = bill.Xxfhy = data.XXFValue = 0;
                    }
                }
                #endregion--需要再次计算 信息费 end--

            }
          
            data.BFValue = bill.BFValue;
            //计算税点值
            data.TaxValue = 0;
            decimal _taxrate = bill.TaxRate;

            if (_taxrate > 0)
            {
                // Tax is the rate times the sum of carriage, BF, PS, CXPS and SHF; for example,
                // 1000+20+30+0+10 at rate 0.06 gives 63.6. This uses the unrounded bill carriage,
                // and a zero or negative rate gives zero tax.
                data.TaxValue = ((bill.Carriage + bill.BFValue + bill.PSFee + bill.CXPSFee + bill.SHFValue) * _taxrate);
            }
            else
            {
                data.TaxValue = 0;
            }
            data.PSFee = bill.PSFee;
            data.CXPSFee = bill.CXPSFee;

            // CXPSStation is the end station when BillProperty is "0" and the start station for
            // any other value.
            if (bill.BillProperty == "0")
            {
                data.CXPSStation = bill.EndStation;
            }
            else
            {
                data.CXPSStation = bill.StartStation;
            }

            // BalanceCarriage equals the rounded carriage here and is the base for the S, E and
            // Corp ratio fees below.
            data.BalanceCarriage = data.Carriage;
            #endregion
            bill.TaxValue = data.TaxValue;
            data.FreightType = bill.FreightType;
            //变更提送率
            CorpRatio2022Info corpratioinfo = CorpRatio2022.Instance.FindSingle("StartStation='" + EscapeSqlValue(bill.StartStation) + "' and EndStation='" + EscapeSqlValue(bill.EndStation) + "'", tran);

            if (corpratioinfo != null)
            {
                // Example: balance 1000 with SRatio 0.3, ERatio 0.2 and CorpRatio 0.1 gives SFee
                // 300, EFee 200 and CorpFee 100; the load, transfer and unload fees use Carriage,
                // which equals BalanceCarriage at this point.
                data.SFee = data.BalanceCarriage * corpratioinfo.SRatio;
                data.EFee = data.BalanceCarriage * corpratioinfo.ERatio;
                data.CorpFee = data.BalanceCarriage * corpratioinfo.CorpRatio;
                data.LoadFee = data.Carriage * corpratioinfo.LoadFeeRate;
                data.TransferFee = data.Carriage * corpratioinfo.TransferFeeRate;
                data.UnloadFee = data.Carriage * corpratioinfo.UnloadFeeRate;
            }
            data.CheckCarriage = bill.CheckCarriage;
            data.OutSideFee = bill.OutSideFee;
            if (bill.FP_Type == "1")
            {
                data.ZZCostValue = bill.ZZCostValue;
                data.ZBXXFValue = bill.XXFZB;
                data.HYXXFValue = bill.Xxfhy;
                data.YKUnloadFee = 0;
            }
            data.PreFPType = bill.FP_Type;
            //更新分货收益与代货收益
            data.FHPStationID = data.DHPStationID = "";
            data.DHPProfit = data.FHPProfit = 0;
            // The lookup result is used without a null check, so the start station must exist in
            // CityList; an empty PStationID means no parent station and no profit split.
            CityListInfo cityinfo1 = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(data.StartStation) + "'", tran);

            if (cityinfo1.PStationID != "")
            {
                LeafStationSetInfo leafstationinfo = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlValue(cityinfo1.PStationID) + "' and CStationID='" + EscapeSqlValue(data.StartStation) + "'");

                if (leafstationinfo != null)
                {
                    data.FHPStationID = cityinfo1.PStationID;
                    //如果是配载站计算分货收益
                    if (bill.FP_Type == "1")
                    {
                        // FH profit is a share of SFee and applies only to type "1" bills, while
                        // DH profit at the end station applies to every type; for example, SFee
                        // 300 with FHProfitRatio 0.1 gives 30.
                        data.FHPProfit = data.SFee * leafstationinfo.FHProfitRatio;
                    }
                }
            }
            CityListInfo cityinfo2 = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(data.EndStation) + "'", tran);

            if (cityinfo2.PStationID != "")
            {
                LeafStationSetInfo leafstationinfo = LeafStationSet.Instance.FindSingle("PStationID='" + EscapeSqlValue(cityinfo2.PStationID) + "' and CStationID='" + EscapeSqlValue(data.EndStation) + "'");

                if (leafstationinfo != null)
                {
                    data.DHPStationID = cityinfo2.PStationID;
                    data.DHPProfit = data.EFee * leafstationinfo.DHProfitRatio;
                }
            }

            // A zero carriage zeroes every derived amount on both objects, so such a bill carries
            // no fees, tax, XXF or profit even if a rate or fixed fee was set above.
            if (data.Carriage == 0)
            {
                data.Carriage = data.BalanceCarriage = data.BFValue = data.CorpFee = data.CorpFee2 = data.SFee = data.EFee = data.LoadFee = data.UnloadFee = data.OutSideFee = data.OutSideFeeZB = data.SHFValue = data.TaxValue = data.XXFValue = data.SWXXF = data.BackSFee = 0;
                bill.XXFValue = bill.XXFZB = 0;
                data.HQMFeeValue = data.ZZCostValue = 0;
                data.YKUnloadFee = data.DHPProfit = data.FHPProfit = 0;
                data.PSFee = 0;
                data.CXPSFee = 0;
                data.TransferFee = 0;
                bill.CheckCarriage = bill.Xxfhy = data.CheckCarriage = data.HYXXFValue = data.ZBXXFValue = 0;
            }

            // For a destination change (CmdType.E) to station 371092, the load and unload fees
            // revert to the values passed in, undoing the rate-table result.
            if (data.EndStation == "371092")
            {
                if (cmdtype == CmdType.E)
                {
                    data.UnloadFee = unloadfee;
                    data.LoadFee = loadfee;
                }
            }

            try
            {
                // Only bill-level fields of the freight bill row with ID data.BillPkid are
                // written; the allocation object itself is not saved here.
                string _competecmd = "update TF_FreightBill set BalanceCarriage=" + data.BalanceCarriage + ",XXFValue=" + bill.XXFValue + ",TaxValue=" + data.TaxValue + ",TaxType='" + EscapeSqlValue(bill.TaxType) + "', " +
                    "XXFZB=" + bill.XXFZB + ",XXFHY=" + bill.Xxfhy + ",OverPriceFee=" + bill.OverPriceFee + ",ZZCostValue=" + data.ZZCostValue + ",BackSFee=" + data.BackSFee + ",BFValue=" + data.BFValue + ",SHFValue=" + data.SHFValue + " where ID=" + data.BillPkid;

                // Exactly one row must change; any other count makes the method return false.
                if (this.SqlExecute(_competecmd, tran) != 1)
                {
                    throw new Exception("");
                }

            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 共用方法
        public int SQLExecute(String sql, DbTransaction tran = null)
        {
            // Public pass-through to the base SqlExecute that returns its int result unchanged, so
            // other classes can run statements through this class.
            return base.SqlExecute(sql, tran);
        }

        /// <summary>
        /// 预配数据重算、红单机制
        /// </summary>
        /// <param name="BillPkid"></param>
        /// <param name="cmdtype"></param>
        /// <param name="cmdvalue"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public bool AgainPreAllocationData(int BillPkid, CmdType cmdtype, string cmdvalue, DbTransaction tran)
        {
            // Any exception is turned into a false return, including a missing bill or missing
            // valid allocation row, a cmdvalue that cannot be parsed, or a failed insert. Writes
            // already made stay in tran.
            try
            {
                FreightBillInfo billinfo = FreightBill.Instance.FindByID(BillPkid, tran);
                decimal _shfvalue = 0;
                // The timestamp comes from the database server through getdate(), so AddTime and
                // the YS dates follow server time rather than the local clock.
                DateTime _now = Convert.ToDateTime(this.SqlTable("select getdate()", tran).Rows[0][0]);
                PreAllocationDataInfo cminfo = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlValue(billinfo.BillID) + "' and IsValid='1'", tran);

                // The conditional update flips only a row that is still valid; if nothing is
                // updated, for example because the row was already invalidated, the whole redo
                // aborts.
                if (PreAllocationData.Instance.SqlExecute("update TFin_PreAllocationData set IsValid='0' where ID=" + cminfo.ID + " and IsValid='1' ", tran) <= 0)
                {
                    throw new Exception();
                }

                // AddTime is moved to now before copying, so the reversing row and the re-inserted
                // row share the same timestamp.
                cminfo.AddTime = _now;

                // The reversing (red) row copies identity and station fields and negates every
                // amount, so adding it to the old figures nets to zero; for example, Carriage 500
                // becomes -500.
                PreAllocationDataInfo hdinfo = new PreAllocationDataInfo();

                hdinfo.BillID = cminfo.BillID;
                hdinfo.BillPkid = cminfo.BillPkid;
                hdinfo.SendDate = cminfo.SendDate;
                hdinfo.StartStation = cminfo.StartStation;
                hdinfo.EndStation = cminfo.EndStation;
                hdinfo.TakeStation = cminfo.TakeStation;
                hdinfo.CustomID = cminfo.CustomID;
                hdinfo.Carriage = -cminfo.Carriage;
                hdinfo.BalanceCarriage = -cminfo.BalanceCarriage;
                hdinfo.XXFValue = -cminfo.XXFValue;
                hdinfo.TaxValue = -cminfo.TaxValue;
                hdinfo.SFee = -cminfo.SFee;
                hdinfo.EFee = -cminfo.EFee;
                hdinfo.CorpFee = -cminfo.CorpFee;
                hdinfo.CorpFee2 = -cminfo.CorpFee2;
                hdinfo.LoadFee = -cminfo.LoadFee;
                hdinfo.UnloadFee = -cminfo.UnloadFee;
                hdinfo.ZZCostValue = -cminfo.ZZCostValue;
                hdinfo.HQMFeeValue = -cminfo.HQMFeeValue;
                hdinfo.SHFValue = -cminfo.SHFValue;
                hdinfo.BFValue = -cminfo.BFValue;
                hdinfo.CheckCarriage = -cminfo.CheckCarriage;
                hdinfo.OutSideFee = -cminfo.OutSideFee;
                hdinfo.OutSideFeeZB = -cminfo.OutSideFeeZB;
                hdinfo.FreightType = cminfo.FreightType;
                hdinfo.Payment = cminfo.Payment;
                // The reversing row is stored as invalid and unallocated, with no vouchers.
                hdinfo.IsValid = "0";
                hdinfo.IfAllocation = "0";
                hdinfo.FP_VoucherID = hdinfo.YF_VoucherID = 0;
                hdinfo.AddTime = cminfo.AddTime;
                hdinfo.SWXXF = -cminfo.SWXXF;
                hdinfo.SWXXFPay = cminfo.SWXXFPay;
                hdinfo.BackSFee = -cminfo.BackSFee;
                hdinfo.FHPStationID = cminfo.FHPStationID;
                hdinfo.FHPProfit = -cminfo.FHPProfit;
                hdinfo.DHPStationID = cminfo.DHPStationID;
                hdinfo.DHPProfit = -cminfo.DHPProfit;
                hdinfo.ZBXXFValue = -cminfo.ZBXXFValue;
                hdinfo.HYXXFValue = -cminfo.HYXXFValue;
                hdinfo.YKUnloadFee = -cminfo.YKUnloadFee;
                hdinfo.PreFPType = cminfo.PreFPType;
                hdinfo.PSFee = -cminfo.PSFee;
                hdinfo.CXPSFee = -cminfo.CXPSFee;
                hdinfo.CXPSStation = cminfo.CXPSStation;
                hdinfo.TransferFee = -cminfo.TransferFee;

                string _yfdate = cminfo.S_YSDate.ToString("yyyy-MM-dd");//应付日期
                // A YS date that is set (not 1900-01-01) is moved to now on both rows, so the
                // reversal and the new figures fall on the same date; an unset date is left as
                // loaded.
                if (!string.IsNullOrEmpty(_yfdate) && _yfdate != "1900-01-01")
                {
                    hdinfo.S_YSDate = _now;
                    cminfo.S_YSDate = _now;
                }
                _yfdate = cminfo.E_YSDate.ToString("yyyy-MM-dd");//应付日期
                if (!string.IsNullOrEmpty(_yfdate) && _yfdate != "1900-01-01")
                {
                    hdinfo.E_YSDate = _now;
                    cminfo.E_YSDate = _now;
                }
                // Each command applies its own change to the old row and tags both rows with the
                // same RedWordType. S, Y, C and PSF abort when cmdvalue is not a decimal, and an
                // unlisted cmdtype sets no RedWordType.
                if (cmdtype == CmdType.S)
                {
                    if (!decimal.TryParse(cmdvalue, out _shfvalue))
                    {
                        throw new Exception();
                    }
                    cminfo.SHFValue = _shfvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGSHF";
                }
                else if (cmdtype == CmdType.E)
                {
                    // Only E also changes the bill's end station, so the ratio lookup below uses
                    // the new destination; LTLY changes the end station on the allocation row
                    // only.
                    billinfo.EndStation = cmdvalue;
                    cminfo.EndStation = cmdvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGDDZ";
                }
                else if (cmdtype == CmdType.LTLY)
                {
                    cminfo.EndStation = cmdvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "LTLY";
                }
                else if (cmdtype == CmdType.Y)
                {
                    if (!decimal.TryParse(cmdvalue, out _shfvalue))
                    {
                        throw new Exception();
                    }
                    cminfo.Carriage = _shfvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGYF";
                }
                else if (cmdtype == CmdType.P)
                {
                    cminfo.Payment = cmdvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGJS";
                }
                else if (cmdtype == CmdType.M)
                {
                    cminfo.CustomID = cmdvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGHYK";
                    //重新计算税率
                    DataTable _returndt = CommonFunction.Instance.SqlTable(@"select a.TaxType,isnull(b.ConValue,0) TaxRatio from TC_MemberS a left join TM_SysConfig b on isnull(a.TaxType,'')=b.Memo and b.ConName='TaxType' where MemberID='" + EscapeSqlValue(cmdvalue) + "'", tran);
                    if (_returndt.Rows.Count > 0)
                    {
                        billinfo.TaxRate = Convert.ToDecimal(_returndt.Rows[0]["TaxRatio"].ToString());
                        billinfo.TaxType = _returndt.Rows[0]["TaxType"].ToString();
                    }
                    else
                    {
                        billinfo.TaxRate = 0;
                        billinfo.TaxType = "";
                    }
                }
                else if (cmdtype == CmdType.N)
                {
                    hdinfo.RedWordType = cminfo.RedWordType = "XGHJS";
                }
                else if (cmdtype == CmdType.C)
                {
                    if (!decimal.TryParse(cmdvalue, out _shfvalue))
                    {
                        throw new Exception();
                    }
                    cminfo.OutSideFee = _shfvalue;
                    cminfo.OutSideFeeZB = 0;
                    // The ZB share is OutSideFee times the end station's OutSideRate, so 200 at
                    // 0.5 gives 100; a zero or negative fee, or an unknown station, leaves it at
                    // 0.
                    if (cminfo.OutSideFee > 0)
                    {
                        CityListInfo cityinfo = CityList.Instance.FindSingle("StationID='" + EscapeSqlValue(cminfo.EndStation) + "'", tran);
                        if (cityinfo != null)
                        {
                            cminfo.OutSideFeeZB = _shfvalue * cityinfo.OutSideRate;
                        }
                        else
                        {
                            cminfo.OutSideFeeZB = 0;
                        }
                    }
                    hdinfo.RedWordType = cminfo.RedWordType = "XGCTF";
                }
                else if (cmdtype == CmdType.SecBack)
                {
                    // SecBack resets E_YSDate to 1900-01-01, the same value the date check above
                    // treats as unset.
                    cminfo.E_YSDate = "1900-01-01".ToDateTime();

                    hdinfo.RedWordType = cminfo.RedWordType = "SECHC";
                }
                else if (cmdtype == CmdType.WB)
                {
                    hdinfo.RedWordType = cminfo.RedWordType = "XGZF";
                }
                else if (cmdtype == CmdType.Special)
                {
                    hdinfo.RedWordType = cminfo.RedWordType = "SPECL";

                    // SFee is shifted by the change in ZZCostValue: old SFee 300, old ZZ 20 and
                    // new value 50 give 300 - (50 - 20) = 270.
                    cminfo.SFee = cminfo.SFee - (cmdvalue.ToDecimal() - cminfo.ZZCostValue);//配载收入 应该为 配载收入 - 增值金额 + 增值金额
                    cminfo.ZZCostValue = cmdvalue.ToDecimal();
                }
                else if (cmdtype == CmdType.DY)
                {
                    hdinfo.RedWordType = cminfo.RedWordType = "XGDY";
                }
                else if (cmdtype == CmdType.PSF)
                {
                    if (!decimal.TryParse(cmdvalue, out _shfvalue))
                    {
                        throw new Exception();
                    }
                    cminfo.PSFee = _shfvalue;
                    hdinfo.RedWordType = cminfo.RedWordType = "XGPSF";
                }

                // The reversing row holds the figures as loaded, because it was copied before the
                // command changed anything.
                if (!PreAllocationData.Instance.Insert(hdinfo, tran))
                {
                    throw new Exception();
                }

                // The ratio row comes from CorpRatio, not the 2022 table, and is looked up with
                // the bill's end station, which E has already replaced.
                CorpRatioInfo corpratioinfo = CorpRatio.Instance.FindSingle("StartStation='" + EscapeSqlValue(billinfo.StartStation) + "' and EndStation='" + EscapeSqlValue(billinfo.EndStation) + "'", tran);
                // DY recalculates through SetInfo and then stamps S_YSDate with now. LTLY and PSF
                // skip recalculation, so only the changed field differs from the old figures, and
                // every other command goes through SetInfoForModify.
                if (cmdtype == CmdType.DY)
                {
                    if (!this.SetInfo(billinfo, cminfo, corpratioinfo, tran))
                    {
                        throw new Exception();
                    }
                    cminfo.S_YSDate = _now;
                }
                else if (cmdtype == CmdType.LTLY)
                {

                }
                else if (cmdtype == CmdType.PSF)
                {

                }
                else
                {
                    if (!this.SetInfoForModify(cmdtype, billinfo, cminfo, corpratioinfo, tran))
                    {
                        throw new Exception();
                    }
                }

                // Voucher links are cleared so the re-inserted row starts without vouchers, like
                // the reversing row.
                cminfo.FP_VoucherID = cminfo.YF_VoucherID = 0;
                if (!PreAllocationData.Instance.Insert(cminfo, tran))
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
        #endregion
    }
}
