/*
 * Applies one field change to a single freight bill inside one database transaction, and the type
 * code picks which field. FreightBillModify first reads the bill row and some derived dates. For
 * certain bill numbers it checks the bill's state against the InterfaceLCZY service, then rewrites
 * the caller's @State entry from the local outbound dates. Each branch checks that the current
 * state allows the change and that oldValue still matches the stored value, then updates the row
 * with the old value in its WHERE clause. It also writes fee-change history and refreshes
 * pre-allocation data and the freight event through CommonFunction. Any failure throws into one
 * catch that rolls everything back and returns 0, and SqlNumber turns numeric text into invariant
 * SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 运单信息，数据层。
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {
        /// <summary>
        /// Returns 1 when every step of the change committed and 0 otherwise. The caller never
        /// learns why a 0 happened, because each check throws a bare exception and the catch
        /// discards it. type picks the field: "1" payment, "2" carriage, "3"/"3-LP" collection
        /// amount, "3a"/"3r"/"3c" apply, reject or confirm a collection change, "4" delivery fee,
        /// "5" destination, "6" ScardNum, "7"/"8" receiver name/phone, "9" goods number, "10"
        /// pay-on-delivery delivery fee, "11" OutSideFee, "14" BackSFee, "15" PSFee. A type
        /// matching no branch changes nothing but still commits and returns 1.
        /// </summary>
        public int FreightBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string type, string oldValue, Dictionary<string, string> dict)
        {
            // Holds each CommonFunction result; every false is turned into an exception so that a
            // half-done change is never committed.
            bool ok = false;
            string sql = "";
            DataTable dt = new DataTable();
            // Created before the try so the finally can dispose it. Every write below passes tran,
            // so the writes commit or roll back together.
            DbTransaction tran = CreateTransaction();
            try
            {
                //查询当前修改的票填数据
                sql = "select *,(select top 1 HQOutDate from TF_FreightTransfer where BillPkid=a.ID) HQOutDate,(select top 1 SendToSecDate from TF_FreightTransfer where BillPkid=a.ID) SendToSecDate,BillProperty,FP_Type,datediff(day,SendDate,getdate()) Interval from V_FreightInfo a where Id='" + ID + "'";
                // If no row matches ID, the Rows[0] reads below throw and the method returns 0.
                dt = SqlTable(sql, tran);
                // ToString on a DBNull column gives an empty string, so a missing transfer date
                // reads as "" in the tests below.
                string state = dt.Rows[0]["State"].ToString();
                string hqoutdate = dt.Rows[0]["HQOutDate"].ToString();//总部出库时间
                string BillProperty = dt.Rows[0]["BillProperty"].ToString();//单据属性
                string PackageState = dt.Rows[0]["SendToSecDate"].ToString();//装包状态
                string FP_Type = dt.Rows[0]["FP_Type"].ToString();//货物属性
                //临朐投诉平台-物流园掌云
                string strLCState = ",01,02,";
                // Only nine-character bill numbers whose first two characters are listed go
                // through the external check. For example, a BillID of length 9 starting "02"
                // qualifies, while a ten-character one does not. The same test runs again at the
                // end to push the change out.
                if (evenInfo.BillID.Length == 9 && strLCState.Contains("," + evenInfo.BillID.Substring(0, 2) + ","))
                {
                    InterfaceLCZY webService = new InterfaceLCZY(evenInfo.BillID.Substring(0, 2));
                    // The reply decides what happens: "-1" or "0" aborts, "1" skips the
                    // comparison, and any other text is treated as a state name.
                    string strLCZYState = webService.UpdateGetBillState(evenInfo.BillID);
                    if (strLCZYState == "-1" || strLCZYState == "0")
                    {
                        throw new Exception();
                    }
                    else if (strLCZYState != "1")//未查询到物流园状态不做处理
                    {
                        // Three external state names are mapped to local FreightState descriptions
                        // before the comparison. Any other name is compared as returned, so it
                        // must equal the local state exactly or the change is blocked.
                        if (strLCZYState == "待运")
                            strLCZYState = FreightState.GetDescription(FreightState.States.ToSecHQ);
                        else if (strLCZYState == "在郑州分拣")
                            strLCZYState = FreightState.GetDescription(FreightState.States.InSecHQ);
                        else if (strLCZYState == "分拣配载")
                            strLCZYState = FreightState.GetDescription(FreightState.States.SecondPZ);
                        //状态不一致阻止修改并刷新本地状态
                        if (strLCZYState != state)
                        {
                            // A mismatch aborts before anything has been written, so nothing needs
                            // undoing.
                            throw new Exception();
                        }
                    }
                }
                // Any @State the caller supplied is discarded. Removing it first avoids the
                // ArgumentException that Add throws on an existing key.
                if (dict.ContainsKey("@State"))
                {
                    dict.Remove("@State");
                }

                // If either transfer date is present, the bill counts as "已出库"; if both are empty
                // it is "未出库". Later branches choose fee-log stations and the collection path from
                // this value. Because dict is the caller's object, the caller also sees the
                // rewritten entry after return.
                if (hqoutdate != "" || PackageState != "")
                {
                    dict.Add("@State", "已出库");
                }
                else
                {
                    dict.Add("@State", "未出库");
                }

                // Payment branch. All checks run before any write, and the UPDATE repeats the old
                // payment in its WHERE clause, so a concurrent edit leaves zero rows and aborts.
                if (type == "1")//付款方式
                {
                    string payment = dt.Rows[0]["Payment"].ToString();
                    // The negated chain of != is true when state equals any listed state, and
                    // those states forbid the change. The other fee branches use the same pattern
                    // with their own lists.
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    // oldValue must equal the stored text exactly; a caller working from stale
                    // data gets 0 here.
                    if (payment != oldValue)
                    {
                        throw new Exception("");
                    }
                    //修改付款方式
                    sql = @"update tf_freightbill set Payment='" + EscapeSqlText(newValue) + @"' where Id=" + ID + " and payment='" + EscapeSqlText(oldValue) + @"'";
                    // SqlExecute returns the affected row count. Zero means the Id and payment
                    // pair no longer matched.
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Moving away from "提付" books the carriage as a new charge at the start
                    // station: OldFee 0, with NewFee and ChangeFee both equal to Carriage. With
                    // Carriage 50 the row reads 0 → 50, +50.
                    if (oldValue == "提付")
                    {
                        // Carriage is read with nolock inside the same statement. dict must hold
                        // @Remark and @UserName; a missing key throws and the method returns 0.
                        sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",StartStation,'P',getdate(),0,Carriage,Carriage,'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";

                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        // Only once the bill is out of the warehouse is the matching reversal
                        // written at the end station: Carriage → 0 with ChangeFee -Carriage. In
                        // the example that row is 50 → 0, -50, so the two rows net to zero.
                        if (dict["@State"].ToString() == "已出库")//到站不修改（前台选择到站或者物流园状态都出库）
                        {
                            sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                           + ID + @",EndStation,'P',getdate(),Carriage,0,-Carriage,'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    //修改代扣运费信息
                    else if (oldValue == "代扣")
                    {
                        // Writes a snapshot row to the DGF table, with the city name joined from
                        // tm_citylist. The UPDATE above already ran in this transaction, so the
                        // payment column selected here holds newValue, while OldPayment comes from
                        // oldValue.
                        sql = "insert into TFin_FeeModifyDetailsDGF(BillID,StartStation,StartStationName,OldPayment,Payment,Carriage,SHFValue,ModifyDate,OperName,Remark) select billid,StartStation,stationname,'" + EscapeSqlText(oldValue) + @"',payment,Carriage,SHFValue,getdate(),'" + EscapeSqlText(dict["@UserName"].ToString()) + @"','" + EscapeSqlText(dict["@Remark"].ToString()) + @"' from tf_freightbill a left join tm_citylist b on a.StartStation=b.stationid where a.Id=" + ID;
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    //修改预分配到达部门
                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    // Pre-allocation is recomputed after the UPDATE so that it sees the new
                    // payment. A false result aborts the whole change.
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    // The freight event is the branch's last write. If it fails, everything above
                    // is still rolled back.
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "2")//运费
                {
                    // The stored carriage is formatted with two decimals, so oldValue must be
                    // given the same way. Carriage 50 becomes "50.00", and an oldValue of "50"
                    // fails the check below. Convert.ToDecimal throws on an empty column, which
                    // also ends in 0.
                    string oldcarriage = Convert.ToDecimal(dt.Rows[0]["Carriage"].ToString()).ToString("f2");
                    decimal balanceCarriage = dt.Rows[0]["BalanceCarriage"].ToString().ToDecimal(); //-多转直需要减去中转应收

                    // Compared with the payment branch, this list also forbids YCK and YZZ.
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                      && state != FreightState.GetDescription(FreightState.States.WDPZ)
                      && state != FreightState.GetDescription(FreightState.States.YT)
                      && state != FreightState.GetDescription(FreightState.States.PS)
                      && state != FreightState.GetDescription(FreightState.States.YF)
                      && state != FreightState.GetDescription(FreightState.States.JZ)
                         && state != FreightState.GetDescription(FreightState.States.YCK)
                       && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    if (oldcarriage != oldValue)
                    {
                        throw new Exception("");
                    }
                   
                    string cxpsfee = "";
                    decimal checkCarriage = 0; ;
                    // For FreightType SNZZ or SWZZ, CheckCarriage is half the new value, so a new
                    // carriage of 120 stores 60. Every other type stores the full 120.
                    if (dt.Rows[0]["FreightType"].ToString() == "SNZZ" || dt.Rows[0]["FreightType"].ToString() == "SWZZ")
                    {
                        checkCarriage = newValue.ToDecimal() / 2;//-多转直重新查验
                    }
                    else
                    {
                        checkCarriage = newValue.ToDecimal();//-多转直重新查验
                    }
                    string cxpsnewfee = "0";

                    #region//串讯配送费计算
                    // CXPSFee is recomputed only when the bill already has a positive fee.
                    // Otherwise cxpsnewfee stays "0" and the UPDATE writes 0.
                    if (dt.Rows[0]["CXPSFee"].ToString() != "" && dt.Rows[0]["CXPSFee"].ToString().ToInt16() > 0)
                    {
                        // BillProperty "1" keeps the current fee as it is.
                        if (BillProperty == "1")
                        {
                            cxpsnewfee = dt.Rows[0]["CXPSFee"].ToString();
                        }
                        else
                        {
                            // Other bills take the ratio and minimum from the SubCity row for the
                            // end station and sub-city. If no row is found, the fee becomes "0".
                            SubCityInfo subcityModel = SubCity.Instance.FindSingle("BelongStationID='" + dt.Rows[0]["EndStation"].ToString() + "' and SubCityName='" + dt.Rows[0]["SubCity"].ToString() + "'");
                            if (subcityModel != null)
                            {
                                // The fee is the ceiling of carriage times ratio, raised to the
                                // start price if lower. A new carriage of 120 at ratio 0.05 gives
                                // 6, and with CXPSStartPrice 10 the stored fee is "10". At 400 it
                                // would be 20.
                                decimal freightFee = Math.Ceiling(newValue.ToDecimal() * subcityModel.CXPSRatio);
                                cxpsnewfee = (freightFee > subcityModel.CXPSStartPrice ? freightFee : subcityModel.CXPSStartPrice).ToString("f0");
                            }
                        }
                    }
                    #endregion

                    #region//修改运费
                    // A zero carriage always clears CXPSFee, whatever was computed above.
                    if (newValue.ToDecimal() == 0)
                    {
                        cxpsnewfee = "0";
                    }

                    // PSFee is recomputed in SQL as PSFeeRatio × new carriage, rounded to a whole
                    // number: ratio 0.1 with carriage 125 gives 12.5 → 13, and a null ratio gives
                    // 0. The WHERE on the old Carriage makes a concurrent edit abort.
                    sql = @"update tf_freightbill set Carriage=" + SqlNumber(newValue) + ",CheckCarriage='" + checkCarriage + "',PSFee=round((isnull(PSFeeRatio,0)*(cast('" + EscapeSqlText(newValue) + "' as decimal(10,2)))),0),CXPSFee=" + cxpsnewfee+ " where Id=" + ID + " and Carriage=" + SqlNumber(oldValue);
                    //应商城要求，根据不同的网店重写SQL
                    if (dt.Rows[0]["StartStation"].ToString() == "371288" || dt.Rows[0]["StartStation"].ToString() == "371379")
                    {
                        sql = @"update tf_freightbill set Carriage=" + SqlNumber(newValue) + ",CheckCarriage='" + checkCarriage + "',CXPSFee=" + cxpsnewfee + " where Id=" + ID + " and Carriage=" + SqlNumber(oldValue);
                    }
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    #endregion

                    #region//更新记录
                    // Where the fee row goes depends on payment. Pay-on-delivery bills are logged
                    // only once out of the warehouse, against the end station; all others are
                    // logged at the start station. dict must hold @Payment.
                    if (dict["@Payment"].ToString() == "提付")//提付
                    {
                        if (dict["@State"].ToString() == "已出库")//到站不修改（前台选择到站或者物流园状态都出库）
                        {
                            // ChangeFee is computed in C#: old 50 and new 80 put (80-50), that is
                            // 30, into the insert. OldFee and NewFee keep the text as entered.
                            sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",EndStation,'Y',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    else
                    {
                        // This row is written whatever the warehouse state, since the start
                        // station owns the charge for bills that are not pay-on-delivery.
                        sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",StartStation,'Y',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }
                    #endregion
                    //修改预分配信息
                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    // Runs the same pre-allocation and event steps as the payment branch, after
                    // the carriage update.
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "3" || type == "3-LP")//代收款
                {
                    // The collection amount is compared as a whole number: Commision 1500.00
                    // becomes "1500", so an oldValue of "1500.00" fails the check below.
                    string oldCommission = Convert.ToDecimal(dt.Rows[0]["Commision"].ToString()).ToString("f0");
                    // With @SWDDZ, the forbidden list includes FJPZ. YT stays allowed as long as
                    // the take-balance row is not already settled.
                    if (dict.ContainsKey("@SWDDZ"))
                    {
                        if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                        && state != FreightState.GetDescription(FreightState.States.FJPZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                        {
                            // Inside the forbidden set only YT can pass, and only while HKJZState
                            // is not "1".
                            if (state == FreightState.GetDescription(FreightState.States.YT))
                            {
                                //已提，但是已交账不能修改
                                FreightTakeBalanceInfo balanceobj = FreightTakeBalance.Instance.FindSingle("BillPkid=" + ID, tran);
                                if (balanceobj.HKJZState == "1")
                                {
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                throw new Exception("");
                            }
                        }
                        // For YZZ, or YT that passed above, the third-party fee-back and transfer
                        // records move to the new amount as well. Whether TFin_ThirdAllocation has
                        // a row for the bill decides which fee-back table is used.
                        if (state == FreightState.GetDescription(FreightState.States.YZZ)
                        || state == FreightState.GetDescription(FreightState.States.YT))//已终止或者已提付修改
                        {
                            if (SqlTable("select * from TFin_ThirdAllocation where MpkID=" + ID, tran).Rows.Count > 0)
                            {
                                sql = @"update TFin_ThirdFeeBack set DSCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + " and IsYD='1' and DSCommision=" + SqlNumber(oldValue);
                            }
                            else
                            {
                                sql = @"update TFin_ThirdFeeBackNew set DSCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + " and IsYD='1' and DSCommision=" + SqlNumber(oldValue);
                            }

                            // Both updates require the old amount, and zero affected rows aborts.
                            // These bills must therefore already have matching rows in both
                            // tables.
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                            sql = @"update TF_ThirdFreightInfo set ZZCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + " and IsValid='1' and ZZCommision=" + SqlNumber(oldValue);
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    else
                    {
                        // Without @SWDDZ the forbidden list is wider, adding YCK, FJPZ and YZZ.
                        // The message text never reaches the caller, because the catch returns 0.
                        if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                           && state != FreightState.GetDescription(FreightState.States.YCK)
                        && state != FreightState.GetDescription(FreightState.States.FJPZ)
                        && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                        {
                            throw new Exception("当前货物状态不允许修改代收款");
                        }
                    }
                    // This is checked after the state rules, so a bill in a forbidden state
                    // returns 0 whatever oldValue is.
                    if (oldCommission != oldValue)
                    {
                       throw new Exception("");
                    }

                    // For bills out of the warehouse, the amount is updated together with
                    // FreightValue and BFValue, and an 'H' row is logged against the end station.
                    // Bills still at origin take the else path.
                    if (dict["@State"].ToString() == "已出库")
                    {
                        //代收款货值转换
                        decimal[] decValue = DowithFreightValue(evenInfo.BillID, oldValue.ToDecimal(), newValue.ToDecimal(),
                            dt.Rows[0]["FreightValue"].ToString().ToDecimal(), dt.Rows[0]["BFValue"].ToString().ToDecimal(),
                            evenInfo.OperStation, tran);

                        // DowithFreightValue's result supplies the new FreightValue in [0] and
                        // BFValue in [1]. The UPDATE is guarded by the old Commision.
                        sql = "update tf_freightbill set Commision=" + SqlNumber(newValue) + ",FreightValue=" + decValue[0].ToString() + ",BFValue=" + decValue[1].ToString() + " where Id=" + ID + " and Commision=" + SqlNumber(oldValue) + "";
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                        //修改货款修改明细
                        sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",EndStation,'H',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }

                        #region//处理预返款数据
                        // BillProperty values 3 to 6 switch the pre-allocation kind from "XGHK" to
                        // "ZXZF". Any other value, including empty, keeps "XGHK".
                        string haiguantype = dt.Rows[0]["BillProperty"].ToString();
                        string preallocationtype = "XGHK";
                        if (haiguantype == "3" || haiguantype == "4" || haiguantype == "5" || haiguantype == "6")
                        {
                            preallocationtype = "ZXZF";
                        }


                        // Both the pre-allocated commission and its finance record are updated.
                        // The finance call also receives the old amount.
                        ok = CommonFunction.Instance.EditPreCommisionData(ID.ToString(), "update", newValue.ToDecimal(), "", preallocationtype, tran);//预返款
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                        ok = CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "update", newValue, oldValue, "", preallocationtype, tran);//预返款
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                        #endregion
                        ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                    }
                    else//修改未出库的金额记录
                    {
                        // @State was set at the top to one of two values, so this test passes
                        // whenever the outer one failed. This path updates only Commision and
                        // calls the finance pre-allocation with "XGHK"; it writes no 'H' row and
                        // makes no EditPreCommisionData call.
                        if (dict["@State"].ToString() == "未出库")//因为到站修改默认值即为未出库，需要加个判断           //未出库才总部预返款
                        {
                            //代收款货值转换
                            decimal[] decValue = DowithFreightValue(evenInfo.BillID, oldValue.ToDecimal(), newValue.ToDecimal(),
                                dt.Rows[0]["FreightValue"].ToString().ToDecimal(), dt.Rows[0]["BFValue"].ToString().ToDecimal(),
                                evenInfo.OperStation, tran);
                            sql = "update tf_freightbill set Commision=" + SqlNumber(newValue) + "  where Id=" + ID + " and Commision=" + SqlNumber(oldValue) + "";
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }

                            ok = CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "update", newValue, oldValue, "", "XGHK", tran);
                            if (!ok)
                            {
                                throw new Exception("");
                            }
                            ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                            if (!ok)
                            {
                                throw new Exception("");
                            }
                        }
                    }

                    #region//操作费
                    // The fee applies only when the caller sets @OperFee and the amount drops by
                    // at least 300. A drop from 1000 to 600 is 400, and with an OperFee_GK ratio
                    // of 0.01 that gives ceiling(4.00) = 4. An increase, or no active config row,
                    // leaves the fee at 0 and nothing is inserted.
                    if (dict.ContainsKey("@OperFee"))
                    {
                        decimal operfee = 0;
                        if (oldValue.ToDecimal() - newValue.ToDecimal() >= 300)
                        {
                            decimal opercommission = 0;
                            SysConfigInfo confobj = SysConfig.Instance.FindSingle("ConName='OperFee_GK' and IsUse='1'");
                            if (confobj != null)
                            {
                                opercommission = confobj.ConValue.ToDecimal();
                            }
                            operfee = Math.Ceiling((oldValue.ToDecimal() - newValue.ToDecimal()) * opercommission);
                        }

                        if (operfee > 0)
                        {
                            // The record is charged to the operating station with an empty paying
                            // station. Its remark names the bill, the drop and both amounts.
                            OperFeeInfo modelOperFee = new OperFeeInfo();
                            modelOperFee.OperFeeType = "2";
                            modelOperFee.KCStationID = evenInfo.OperStation;
                            modelOperFee.FKStationID = "";
                            modelOperFee.OperFee = operfee;
                            modelOperFee.Remark = evenInfo.BillID + "减少代收" + (oldValue.ToDecimal() - newValue.ToDecimal()).ToString() + "元," + oldValue + "至" + newValue;
                            modelOperFee.FreightBillID = evenInfo.BillID;
                            modelOperFee.SStationName = dt.Rows[0]["SAddress"].ToString();
                            modelOperFee.EStationName = dt.Rows[0]["EAddress"].ToString();
                            modelOperFee.SubCityName = dt.Rows[0]["SubCity"].ToString();
                            if (!OperFee.Instance.Insert(modelOperFee, tran))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    #endregion

                    #region//修改时添加记录信息
                    // Only the plain "3" type writes this record; "3-LP" does not.
                    if (type == "3")
                    {
                        // The record is written when SType is "0", at least one full day has
                        // passed since SendDate, and the operator station is "900".
                        if (dt.Rows[0]["SType"].ToString() == "0" && dt.Rows[0]["Interval"].ToString().ToInt16() > 0 && evenInfo.OperStation == "900")//提货时
                        {
                            KFOperFeeInfo model9Oper = new KFOperFeeInfo();
                            // OperFeeType "2" marks a drop to zero, and "1" marks any other
                            // change.
                            model9Oper.OperFeeType = (newValue.ToDecimal() == 0 ? "2" : "1");
                            model9Oper.BillPkid = ID;
                            model9Oper.OperStation = evenInfo.OperStation;
                            // OperFullName is split on '-': the second part is the department and
                            // the last part the name, so "A-B-C" gives B and C. A name without '-'
                            // throws here and the method returns 0.
                            model9Oper.OperDept = evenInfo.OperFullName.Split('-')[1];
                            model9Oper.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1].ToString();
                            model9Oper.OldFee = oldValue;
                            model9Oper.NewFee = newValue;
                            model9Oper.ChangeFee = (newValue.ToDecimal() - oldValue.ToDecimal()).ToString("f2"); //增加或者减少金额
                            model9Oper.KCStationID = dt.Rows[0]["StartStation"].ToString();
                            model9Oper.Remark = evenInfo.Description;
                            // Clearing the amount costs one unit per started thousand, with a
                            // minimum of 5. Old 7200 gives ceiling 7.2 = 8; old 3000 gives 3,
                            // raised to 5. Any non-zero new amount costs 5.
                            model9Oper.OperFee = newValue.ToDecimal() == 0 ? (Math.Ceiling(oldValue.ToDecimal() / 1000) > 5 ? Math.Ceiling(oldValue.ToDecimal() / 1000) : 5) : 5;
                            if (!KFOperFee.Instance.Insert(model9Oper, tran))
                            {
                                throw new Exception();
                            }

                        }
                    }
                    #endregion

                }
                else if (type == "3a")//代收款申请
                {
                    // An application only stores the request as "已申请" and notifies the end
                    // station; the bill's amount stays untouched until "3c". dict must hold
                    // @ApplyStation and @Remark.
                    ThirdModifyHKInfo hkmodel = new ThirdModifyHKInfo();
                    hkmodel.BillPkid = ID;
                    hkmodel.OldCommision = oldValue.ToDecimal();
                    hkmodel.NewCommision = newValue.ToDecimal();
                    hkmodel.ApplyStation = dict["@ApplyStation"].ToString();
                    hkmodel.ApplyState = "已申请";
                    hkmodel.Remark = dict["@Remark"].ToString();
                    if (!ThirdModifyHK.Instance.Insert(hkmodel, tran))
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }

                    #region//给代收款申请地址推送信息
                    // Reads the bill with the end station's address and phones. When a valid
                    // third-party transfer exists, it also reads that transfer's company, phone
                    // and number for the notice text.
                    DataTable tableupdate = SqlTable("select a.*,(select Address from tm_citylist where stationid=a.endstation) as AddressShort,(select Tel2 from tm_citylist where stationid=a.endstation) as tele,b.EnterpriseName,b.ZZPhone,b.CompanyBillId,getdate() dtime,(select Tel from tm_citylist where stationid=a.endstation) as tele from V_FreightInfo a"
                    + " left join TF_ThirdFreightInfo b on a.ID=b.Billpkid and b.IsValid='1'"
                    + "  where a.ID='" + ID + "'", null);
                    // Rows[0] throws if the bill is missing, which returns 0 after the application
                    // row was inserted, so that insert is rolled back too.
                    DataRow r = tableupdate.Rows[0];
                    PopMessageInfo pm = new PopMessageInfo();
                    pm.Mpkid = "0";
                    pm.Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe";
                    pm.Eventname = "货款修改申请";
                    pm.Linkform = "FrmPopupNoticeNew";
                    pm.Title = "货款修改申请";
                    // The content holds the bill and goods numbers, the event description, the
                    // sub-city and the goods name.
                    pm.Content = "票号：" + r["BillID"].ToString() + "-" + r["FreightNum"].ToString()
                     + "，" + evenInfo.Description + @" 到达站：" + r["SubCity"].ToString() + @"，货物名称："
                    + r["FreightName"].ToString();
                    // The transfer company, phone and number are appended only when a company name
                    // exists.
                    if (r["EnterpriseName"].ToString() != "")
                    {
                        pm.Content = pm.Content + "。中转物流：" + r["EnterpriseName"].ToString() + ",中转电话："+ r["ZZPhone"].ToString() + "，中转单号：" + r["CompanyBillId"].ToString()+ "。";
                    }

                    pm.Dotype = "1";
                    pm.Abstract = pm.Content;
                    // INSERT…SELECT creates one popup row for every non-deleted user whose station
                    // is the bill's EndStation.
                    string sqlmess = @" INSERT INTO [TO_PopMessage]([MPKID],[EVENTTYPE],[EVENTNAME],[LINKFORM],[TITLE],[CONTENT],[DOTYPE],[Abstract],[UserID])
	select '" + pm.Mpkid + "' ,'" + pm.Eventtype
                + @"','" + pm.Eventname + @"','" + pm.Linkform + @"','" + pm.Title + "','" + EscapeSqlText(pm.Content)
                + @"','" + pm.Dotype + @"','" + EscapeSqlText(pm.Abstract) + @"',a.[Name] from T_ACL_User a left join TM_CityList b on a.StationID=b.StationID where b.StationID='"
                + r["EndStation"].ToString() + @"' and a.Deleted='0'";
                    // The row count is not checked, so a station with no users still completes the
                    // application.
                    PopMessage.Instance.SqlExecute(sqlmess, tran);

                    #region//短信推送
                    // Ten-character bill numbers also get a DJ_PopMessage row with an empty UserID
                    // and HasSynState '0'.
                    if (r["BillID"].ToString().Length==10)
                    {
                        // Uses values instead of a per-user select, so exactly one row is written,
                        // tagged with the bill number.
                        string sqlmess10 = @" INSERT INTO [DJ_PopMessage]([MPKID],[EVENTTYPE],[EVENTNAME],[LINKFORM],[TITLE],[CONTENT],[DOTYPE],[Abstract],[UserID],TimeStamp,HasSynState,BillID)
	values ('" + pm.Mpkid + "' ,'" + pm.Eventtype
                + @"','" + pm.Eventname + @"','" + pm.Linkform + @"','" + pm.Title + "','" + EscapeSqlText(pm.Content)
                + @"','" + pm.Dotype + @"','" + EscapeSqlText(pm.Abstract) + @"','" + "" + @"',getdate(),'0','" + r["BillID"].ToString()+ @"')";
                        PopMessage.Instance.SqlExecute(sqlmess10, tran);
                    }
                   
                    #endregion
                    #endregion
                    #region//修改时添加记录信息
                    // Writes the same fee record as the "3" branch, under the same operator,
                    // timing and station conditions.
                    if (dt.Rows[0]["SType"].ToString() == "0" && dt.Rows[0]["Interval"].ToString().ToInt16() > 0 && evenInfo.OperStation == "900")//提货时
                    {
                        KFOperFeeInfo model9Oper = new KFOperFeeInfo();
                        model9Oper.OperFeeType = (newValue.ToDecimal() == 0 ? "2" : "1");
                        model9Oper.BillPkid = ID;
                        model9Oper.OperStation = evenInfo.OperStation;
                        model9Oper.OperDept = evenInfo.OperFullName.Split('-')[1];
                        model9Oper.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1].ToString();
                        model9Oper.OldFee = oldValue;
                        model9Oper.NewFee = newValue;
                        model9Oper.ChangeFee = (newValue.ToDecimal() - oldValue.ToDecimal()).ToString("f2"); //增加或者减少金额
                        model9Oper.KCStationID = dt.Rows[0]["StartStation"].ToString();
                        model9Oper.Remark = evenInfo.Description;
                        model9Oper.OperFee = newValue.ToDecimal() == 0 ? (Math.Ceiling(oldValue.ToDecimal() / 1000) > 5 ? Math.Ceiling(oldValue.ToDecimal() / 1000) : 5) : 5;
                        if (!KFOperFee.Instance.Insert(model9Oper, tran))
                        {
                            throw new Exception();
                        }

                    }
                    #endregion

                }
                else if (type == "3r")//代收款驳回
                {
                    // Rejecting only stamps the application row named by @ApplyPKID. SqlNumber
                    // throws on non-numeric text, which gives 0.
                    sql = "update TFin_ThirdModifyHK set AuditDate=getdate(),ApplyState='已驳回' where ID=" + SqlNumber(dict["@ApplyPKID"].ToString());
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "3c")//代收款确认
                {
                    // Confirming applies the requested amount to the bill.
                    string oldCommission = Convert.ToDecimal(dt.Rows[0]["Commision"].ToString()).ToString("f0");
                    // Only YF and JZ bills can be confirmed.
                    if (state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ))
                    {
                        throw new Exception("");
                    }

                    // Unlike "3", this compares decimal values, so "1500" and "1500.00" both match
                    // a stored 1500.
                    if (oldCommission.ToDecimal() != oldValue.ToDecimal())
                    {
                        throw new Exception("");
                    }

                    // The application row is marked confirmed first; later failures undo this mark
                    // as well.
                    sql = "update TFin_ThirdModifyHK set AuditDate=getdate(),ApplyState='已确认' where ID=" + SqlNumber(dict["@ApplyPKID"].ToString());
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // When TFin_ThirdAllocation has a row, the older fee-back table is updated
                    // with no settlement checks. Otherwise the newer table is used after the two
                    // checks below.
                    if (SqlTable("select * from TFin_ThirdAllocation where MpkID=" + ID, tran).Rows.Count > 0)
                    {
                        sql = @"update TFin_ThirdFeeBack set DSCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + @" and IsYD='1' and DSCommision=" + SqlNumber(oldValue) + "";
                    }
                    else
                    {
                        //判断返款是否已经返款如果已经返款就不让修改
                        ThirdFeeBackNewInfo backmodel = ThirdFeeBackNew.Instance.FindSingle("billpkid=" + ID + " and IsYD='1'", tran);
                        // A fee-back row already marked HKBackState "1" blocks the change. When no
                        // row exists, the change is allowed.
                        if (backmodel != null)
                        {
                            if (backmodel.HKBackState == "1")
                            {
                                throw new Exception("");
                            }

                        }
                        FreightTakeBalanceInfo balanceobj = FreightTakeBalance.Instance.FindSingle("billpkid=" + ID + @" ", tran);
                        //判断是否已交账
                        if (balanceobj != null)
                        {
                            // A balance row already marked HKJZState "1" blocks the change as
                            // well.
                            if (balanceobj.HKJZState == "1")
                            {
                                throw new Exception("");
                            }

                        }

                        // The statement is only prepared here; it runs after the optional balance
                        // update below.
                        sql = @"update TFin_ThirdFeeBackNew set DSCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + @" and IsYD='1' and DSCommision=" + SqlNumber(oldValue) + "";
                        //如果是已提付且是不代收货款应付款清零需要将返款已经交账的状态还原
                        //提付如果返款月度结转导致无法反记录返款的转账信息
                        if (state == "已提" && newValue.ToDecimal() == 0)
                        {
                            // For an "已提" bill cleared to zero, the balance row is marked settled
                            // with today's date. This happens only when YFJZState is "1",
                            // HKJZState is not, and CommisionState is 0; if no such row exists,
                            // the change aborts.
                            string strsql = "update TF_FreightTakeBalance set HKJZState='1',CommisionHXDate=getdate(),CommisionState=1 where billpkid=" + ID + " and isnull(YFJZState,'0')='1' and isnull(HKJZState,'0')!='1' and CommisionState=0";
                            if (SqlExecute(strsql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    // The row counts of this update and the transfer update below are not checked,
                    // so bills with no matching fee-back or transfer row still go ahead.
                    SqlExecute(sql, tran);

                    sql = @"update TF_ThirdFreightInfo set ZZCommision=" + SqlNumber(newValue) + @" where billpkid=" + ID + @" and IsValid='1' and ZZCommision=" + SqlNumber(oldValue) + "";
                    SqlExecute(sql, tran);
                    //货款变化同样需要改变原始信息记录
                    decimal[] decValue = DowithFreightValue(evenInfo.BillID, oldValue.ToDecimal(), newValue.ToDecimal(),
                            dt.Rows[0]["FreightValue"].ToString().ToDecimal(), dt.Rows[0]["BFValue"].ToString().ToDecimal(),
                            evenInfo.OperStation, tran);

                    // Uses the same value conversion and guarded tf_freightbill update as the
                    // out-of-warehouse "3" path.
                    sql = "update tf_freightbill set Commision=" + SqlNumber(newValue) + ",FreightValue=" + decValue[0].ToString() + ",BFValue=" + decValue[1].ToString() + " where Id=" + ID + " and Commision=" + SqlNumber(oldValue) + "";
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    //修改货款修改明细
                    sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                    + ID + @",EndStation,'H',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                    // The 'H' row is always logged against the end station here, whatever the
                    // warehouse state.
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    #region//处理预返款数据
                    // Makes the same XGHK/ZXZF choice as in "3", then updates both pre-allocation
                    // records.
                    string haiguantype = dt.Rows[0]["BillProperty"].ToString();
                    string preallocationtype = "XGHK";
                    if (haiguantype == "3" || haiguantype == "4" || haiguantype == "5" || haiguantype == "6")
                    {
                        preallocationtype = "ZXZF";
                    }

                    ok = CommonFunction.Instance.EditPreCommisionData(ID.ToString(), "update", newValue.ToDecimal(), "", preallocationtype, tran);//预返款
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "update", newValue, oldValue, "", preallocationtype, tran);//预返款
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    #endregion
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }

                    #region//操作费
                    // Applies the same operation-fee rule as "3": a drop of 300 or more times the
                    // configured ratio, rounded up.
                    if (dict.ContainsKey("@OperFee"))
                    {
                        decimal operfee = 0;
                        if (oldValue.ToDecimal() - newValue.ToDecimal() >= 300)
                        {
                            decimal opercommission = 0;
                            SysConfigInfo confobj = SysConfig.Instance.FindSingle("ConName='OperFee_GK' and IsUse='1'");
                            if (confobj != null)
                            {
                                opercommission = confobj.ConValue.ToDecimal();
                            }
                            operfee = Math.Ceiling((oldValue.ToDecimal() - newValue.ToDecimal()) * opercommission);
                        }

                        if (operfee > 0)
                        {
                            OperFeeInfo modelOperFee = new OperFeeInfo();
                            modelOperFee.OperFeeType = "2";
                            modelOperFee.KCStationID = evenInfo.OperStation;
                            modelOperFee.FKStationID = "";
                            modelOperFee.OperFee = operfee;
                            modelOperFee.Remark = evenInfo.BillID + "减少代收" + (oldValue.ToDecimal() - newValue.ToDecimal()).ToString() + "元," + oldValue + "至" + newValue;
                            modelOperFee.FreightBillID = evenInfo.BillID;
                            modelOperFee.SStationName = dt.Rows[0]["SAddress"].ToString();
                            modelOperFee.EStationName = dt.Rows[0]["EAddress"].ToString();
                            modelOperFee.SubCityName = dt.Rows[0]["SubCity"].ToString();
                            if (!OperFee.Instance.Insert(modelOperFee, tran))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    #endregion

                }
                else if (type == "4")//送货费
                {
                    // The delivery fee is compared as a whole number, so oldValue must look like
                    // "20", not "20.00".
                    string oldshfValue = Convert.ToDecimal(dt.Rows[0]["SHFvalue"].ToString()).ToString("f0");
                    // The forbidden list matches the payment branch's, plus YZZ.
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                        && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }

                    if (oldshfValue != oldValue)
                    {
                        throw new Exception("");
                    }
                    decimal ocarraige = dt.Rows[0]["Carriage"].ToString().ToDecimal();
                    decimal balanceCarriage = dt.Rows[0]["BalanceCarriage"].ToString().ToDecimal(); //-多转直需要减去中转应收
                    decimal psFee = dt.Rows[0]["PSFee"].ToString().ToDecimal(); //判断修改逻辑
                    // The derived delivery type is area delivery for a positive PSFee and
                    // self-pickup otherwise, but any positive new fee makes it "送货". PSFee 0 with
                    // new fee 15 gives "送货"; PSFee 8 with new fee 0 gives "区域派送".
                    string deliveryType = (psFee > 0 ? "区域派送" : "自提");
                    if (newValue.ToDecimal() > 0)
                    {
                        deliveryType = "送货";
                    }
                    // For FP_Type "1" self-pickup bills, the start station can still force "送货"
                    // when its TipDeliver is "送货" and SIsSupportPS is "0".
                    if (deliveryType == "自提" && dt.Rows[0]["FP_Type"].ToString() == "1")
                    {
                        CityListInfo citymode = CityList.Instance.FindSingle("StationID='" + dt.Rows[0]["StartStation"].ToString() + "'");
                        deliveryType = (citymode.TipDeliver == "送货" && citymode.SIsSupportPS == "0") ? "送货" : deliveryType;
                    }
                    // DeliverType is written together with the fee, guarded by the old SHFValue.
                    sql = @"update tf_freightbill set SHFValue=" + SqlNumber(newValue) + ",DeliverType='" + deliveryType + "' where Id=" + ID + " and SHFValue=" + SqlNumber(oldValue);
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // The change is logged as an 'S' row against the start station, whatever the
                    // payment.
                    sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                    + ID + @",StartStation,'S',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    //修改预分配送货费

                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }

                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "5")//到达站
                {
                    // The check compares oldValue with SubCity, not EndStation. The UPDATE below
                    // is guarded by the EndStation read at the start.
                    string oldEndStation = dt.Rows[0]["SubCity"].ToString();
                    // Allowed states differ from the fee branches: the sorting and station-arrival
                    // states FJPZ, FWDDZ and ZDDZ are forbidden here too.
                    if (!(state != FreightState.GetDescription(FreightState.States.FJPZ)
                       && state != FreightState.GetDescription(FreightState.States.FWDDZ)
                      && state != FreightState.GetDescription(FreightState.States.ZDDZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    if (oldEndStation != oldValue)
                    {
                        throw new Exception("");
                    }
                    //区域配送变更
                    decimal psratio = 0, psFee = 0;
                    // For bills other than FP_Type "1" these stay at 0 and "0", so the UPDATE
                    // clears PSFeeRatio, PSFee and CXPSFee.
                    string deliver = "";
                    string cxpsfee = "0";
                    //修改配送费
                    CityListInfo cityModel = CityList.Instance.FindSingle("StationID='" + dt.Rows[0]["StartStation"].ToString() + "'");
                    // Only FP_Type "1" bills recompute area delivery and CXPSFee from the start
                    // station and the new station.
                    if (dt.Rows[0]["FP_Type"].ToString() == "1")//直运
                    {
                        // Area delivery is kept when the new station's name equals the requested
                        // sub-city, or when no sub-city was given.
                        CityListInfo newcityModel = CityList.Instance.FindSingle("StationID='" + EscapeSqlText(newValue) + "'");
                        //如果修改后的到达站与旧的到达站相同时不修改区域配送
                        if (newcityModel != null && cityModel != null && (newcityModel.StationName == dict["@SubCity"].ToString() || dict["@SubCity"].ToString() == ""))
                        {
                            //兼容直运修改升级时上一版本配置复杂运费有值被删除的情况，无法计算配送费带来的升级困难
                            if (cityModel.PSFeeRatio > 0 && newcityModel.EIsSupportPS == "1")//判断区县站点是否支持配送
                            {
                                // Area delivery needs both a PSFeeRatio on the start station and
                                // EIsSupportPS "1" on the new station; otherwise the fee stays 0.
                                psratio = cityModel.PSFeeRatio;
                                // The fee is Carriage × ratio rounded to two places, with
                                // midpoints away from zero. 85 × 0.15 gives 12.75, and a product
                                // of 0.125 would give 0.13.
                                psFee = Math.Round(dt.Rows[0]["Carriage"].ToString().ToDecimal() * cityModel.PSFeeRatio, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            if (newcityModel != null)
                            {
                                // Otherwise CXPSFee is recomputed for the new sub-city from the
                                // stored Carriage, and no area fee is charged. An empty CXPSFee
                                // column keeps "0".
                                if (dt.Rows[0]["CXPSFee"].ToString() != "")
                                {
                                    if (BillProperty == "1")
                                    {
                                        cxpsfee = dt.Rows[0]["CXPSFee"].ToString();
                                    }
                                    else
                                    {
                                        // The SubCity lookup uses the new station and the
                                        // requested sub-city name.
                                        SubCityInfo subcityModel = SubCity.Instance.FindSingle("BelongStationID='" + EscapeSqlText(newValue) + "' and SubCityName='" + EscapeSqlText(dict["@SubCity"].ToString()) + "'");
                                        if (subcityModel != null)
                                        {
                                            decimal FreightFee;//串讯费用

                                            {
                                                // For example, Carriage 200 at CXPSRatio 0.03 gives
                                                // ceiling 6, and a start price of 10 makes the fee
                                                // "10".
                                                FreightFee = Math.Ceiling(dt.Rows[0]["Carriage"].ToString().ToDecimal() * subcityModel.CXPSRatio);
                                                cxpsfee = (FreightFee > subcityModel.CXPSStartPrice ? FreightFee : subcityModel.CXPSStartPrice).ToString("f0");
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // An unknown new station clears the area delivery values.
                                psratio = 0;
                                psFee = 0;
                            }
                        }
                    }
                    // The delivery type follows from the result: a positive area fee means area
                    // delivery. Otherwise a positive SHFValue or TFSHF means "送货", and anything
                    // else is self-pickup.
                    if (psFee > 0)
                        deliver = "区域派送";
                    else
                    {
                        deliver = (dt.Rows[0]["SHFValue"].ToString().ToDecimal() > 0 || dt.Rows[0]["TFSHF"].ToString().ToDecimal() > 0) ? "送货" : "自提";
                    }
                    // Then applies the same start-station override as the delivery-fee branch. An
                    // IsQuickSend value of "2" is reset to '0' in the UPDATE, and other values are
                    // left alone.
                    if (deliver == "自提" && dt.Rows[0]["FP_Type"].ToString() == "1")
                    {
                        deliver = (cityModel.TipDeliver == "送货" && cityModel.SIsSupportPS == "0") ? "送货" : deliver;
                    }


                    //同步多点签收数据，如果始发站改变，则首次送达不为多点签收
                    string isQuickSend = dt.Rows[0]["IsQuickSend"].ToString() == "2" ? ",IsQuickSend='0'" : "";

                    //修改到达站(修改前: 未在到站签收 ,解决并发多人操作的时候其他人改变了发站运费的问题)
                    sql = @"update tf_freightbill set EndStation='" + EscapeSqlText(newValue) + @"',SubCity='"
                        + EscapeSqlText(dict["@SubCity"].ToString()) + "',DeliverType='" + deliver + "',PSFeeRatio=" + psratio + ",PSFee=" + psFee
                        + ",CXPSFee=" + cxpsfee + isQuickSend + " where Id=" + ID + " and EndStation='" + dt.Rows[0]["EndStation"].ToString() + "'";
                    // The WHERE requires the EndStation read at the start, so if someone changed
                    // it in between, zero rows match and the change aborts.
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Truck-detail lines not yet received follow the new station. The row count is
                    // not checked, since a bill may have none.
                    sql = @"update TF_StationTruckDetail set EAddress='" + EscapeSqlText(newValue) + @"' where BillPkid=" + ID + @" and ReciveState='N'";
                    SqlExecute(sql, tran);
                    //修改预分配信息
                    if (BillProperty == "1" && FP_Type != "1")
                    {
                        // BillProperty "1" bills that are not FP_Type "1" are recomputed as LTLY,
                        // whatever cmdtype the caller passed.
                        ok = CommonFunction.Instance.AgainPreAllocationData(ID, CommonFunction.CmdType.LTLY, newValue, tran);
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                    }

                    // The finance pre-allocation gets the new station and the old EndStation, with
                    // "updateeaddress" and "GDDZ".
                    ok = CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "updateeaddress", newValue, dt.Rows[0]["EndStation"].ToString(), "", "GDDZ", tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "6")//品牌专列
                {
                    // A bill without a card number cannot take this change.
                    string oldCard = dt.Rows[0]["ScardNum"].ToString();
                    if (oldCard.Length == 0)
                    {
                        throw new Exception("");
                    }
                    if (oldCard != oldValue)
                    {
                        throw new Exception("");
                    } 
                    //已汇总、已汇款、待交账、已交账结算状态不可修改
                    string commisionState = dt.Rows[0]["CommisionState"].ToString();
                    // Settlement states above 1 block the change, and an empty column passes.
                    if (commisionState.Length > 0 && commisionState.ToInt32(0) > 1)
                    {
                        throw new Exception("");
                    }
                    ok = true;
                    if (ok)
                    {
                        // Guarded by the old card number, and run through StationTruckDetail's
                        // executor in the same transaction.
                        sql = @"update tf_freightbill set ScardNum='" + EscapeSqlText(newValue) + @"' where Id=" + ID + @" and ScardNum='" + EscapeSqlText(oldValue)+"'";
                        int rowCount = StationTruckDetail.Instance.SqlExecute(sql, tran);
                        if (rowCount > 0)
                        {
                            // Here the event result is not checked; only a zero row count aborts.
                            CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                        }
                        else
                        {
                            throw new Exception("");
                        }
                        // Removes TFin_SCardDown rows tied to the old card. The count is not
                        // checked.
                        sql = "delete TFin_SCardDown where billpkid=" + ID + "" + " and SCardNum='" + EscapeSqlText(oldValue) + "'";
                        StationTruckDetail.Instance.SqlExecute(sql, tran);
                        // Before YT or JZ the pre-allocation is fully recomputed. After those
                        // states, only CustomID on the valid pre-allocation row is rewritten.
                        if (state != FreightState.GetDescription(FreightState.States.YT) && state != FreightState.GetDescription(FreightState.States.JZ))
                        {
                            ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);//修改预分配信息
                            if (!ok)
                            {
                                throw new Exception("");
                            }
                        }
                        else
                        {
                            sql = "update TFin_PreAllocationData set CustomID='" + EscapeSqlText(newValue) + "' where billpkid=" + ID + " and IsValid='1'";
                            SqlExecute(sql, tran);
                        }
                        #region//操作费
                        // Uses the same operator, timing and station conditions as the collection
                        // record, but OperFeeType "3" with a flat fee of 5.
                        if (dt.Rows[0]["SType"].ToString() == "0" && dt.Rows[0]["Interval"].ToString().ToInt16() > 0 && evenInfo.OperStation == "900")//提货时
                        {
                            KFOperFeeInfo model3Oper = new KFOperFeeInfo();
                            model3Oper.OperFeeType = "3";
                            model3Oper.BillPkid = ID;
                            model3Oper.OperStation = evenInfo.OperStation;
                            model3Oper.OperDept = evenInfo.OperFullName.Split('-')[1];
                            model3Oper.OperName = evenInfo.OperFullName.Split('-')[evenInfo.OperFullName.Split('-').Length - 1].ToString();
                            model3Oper.OldFee = oldValue;
                            model3Oper.NewFee = newValue;
                            model3Oper.KCStationID = dt.Rows[0]["StartStation"].ToString();
                            model3Oper.Remark = evenInfo.Description;
                            model3Oper.OperFee = 5;
                            if (!KFOperFee.Instance.Insert(model3Oper, tran))
                            {
                                throw new Exception();
                            }

                        }
                        #endregion
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "7")//收货人名称
                {
                    string oldReceiveName = dt.Rows[0]["Ename"].ToString();
                    // Receiver name changes are blocked only in YT, PS and JZ.
                    if (state == FreightState.GetDescription(FreightState.States.YT)
                        || state == FreightState.GetDescription(FreightState.States.PS)
                        || state == FreightState.GetDescription(FreightState.States.JZ))
                    {
                        throw new Exception("");
                    }
                    // The stored Ename must match the text the caller last saw.
                    if (oldReceiveName != oldValue)
                    {
                        throw new Exception("");
                    }
                    // ISWaitInform "0" or "2" edits the bill itself, guarded by the old name. "1"
                    // edits the TF_WaitInform rows for the bill number, with no old-value guard.
                    string waitInform = dt.Rows[0]["ISWaitInform"].ToString();
                    if (waitInform == "0" || waitInform == "2")
                    {
                        sql = @"update tf_freightbill set EName='" + EscapeSqlText(newValue) + @"' where Id=" + ID + " and EName='" + EscapeSqlText(oldValue) + "'";
                    }
                    else if (waitInform == "1")
                    {
                        sql = @"update TF_WaitInform set EName='" + EscapeSqlText(newValue) + @"' where BillId in(select BillId from tf_freightbill where Id=" + ID + ") ";
                    }
                    // Zero changed rows aborts, and the event is only recorded after a row
                    // changed.
                    int copyCount = StationTruckDetail.Instance.SqlExecute(sql, tran);
                    if (copyCount > 0)
                    {
                        CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "8")//收货人电话
                {
                    // Mirrors the name branch, applied to EPhone with the same states and
                    // ISWaitInform routing.
                    string oldPhoneNumber = dt.Rows[0]["EPhone"].ToString();
                    if (state == FreightState.GetDescription(FreightState.States.YT)
                        || state == FreightState.GetDescription(FreightState.States.PS)
                        || state == FreightState.GetDescription(FreightState.States.JZ))
                    {
                        throw new Exception("");
                    }
                    if (oldPhoneNumber != oldValue)
                    {
                        throw new Exception("");
                    }
                    string waitInform = dt.Rows[0]["ISWaitInform"].ToString();
                    if (waitInform == "0" || waitInform == "2")
                    {
                        sql = @"update tf_freightbill set EPhone='" + EscapeSqlText(newValue) + @"' where Id=" + ID + " and EPhone='" + EscapeSqlText(oldValue) + "'";
                    }
                    else if (waitInform == "1")
                    {
                        sql = @"update TF_WaitInform set EPhone='" + EscapeSqlText(newValue) + @"' where BillId in(select BillId from tf_freightbill where Id=" + ID + ") ";
                    }
                    // Zero changed rows aborts. Otherwise the event is recorded, and its result is
                    // not checked.
                    int copyCount = StationTruckDetail.Instance.SqlExecute(sql, tran);
                    if (copyCount > 0)
                    {
                        CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "9")//货号
                {
                    string oldFreightNum = dt.Rows[0]["FreightNum"].ToString();
                    // Besides FJPZ, FWDDZ and ZDDZ, the allowed states come from the caller as
                    // @state1 and @state2, and both keys must be present.
                    if (state != dict["@state1"].ToString()
                        && state != dict["@state2"].ToString()
                        && state != FreightState.GetDescription(FreightState.States.FJPZ)
                        && state != FreightState.GetDescription(FreightState.States.FWDDZ)
                        && state != FreightState.GetDescription(FreightState.States.ZDDZ))
                    {
                        throw new Exception("");
                    }
                    if (oldFreightNum != oldValue)
                    {
                        throw new Exception("");
                    }
                    // BillCode is rebuilt from the last four characters of BillID plus "-" and the
                    // new goods number. BillID "123456789" with new number "12" gives "6789-12". A
                    // BillID shorter than four characters throws, and the method returns 0.
                    string oldBillCode = dt.Rows[0]["Billid"].ToString();
                    oldBillCode = oldBillCode.Substring(oldBillCode.Length - 4) + "-" + newValue;
                    sql = @"update tf_freightbill set FreightNum='" + EscapeSqlText(newValue) + @"',BillCode='" + EscapeSqlText(oldBillCode) + @"' where Id=" + ID + " and FreightNum='" + EscapeSqlText(oldValue) + "'";
                    int copyCount = StationTruckDetail.Instance.SqlExecute(sql, tran);
                    if (copyCount > 0)
                    {
                        CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                        // Pre-allocation is recomputed only after the guarded update changed a
                        // row.
                        ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                        if (!ok)
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "10")//提付送货费
                {
                    // The fee is compared as a whole number, the same as the delivery fee.
                    string oldtfSHF = Convert.ToDecimal(dt.Rows[0]["TFSHF"].ToString()).ToString("f0");
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                        && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    if (oldtfSHF != oldValue)
                    {
                        throw new Exception("");
                    }
                    string memo = dt.Rows[0]["memo"].ToString();
                    // The memo text is updated only when it contains the exact phrase: "提付送货费10元。"
                    // becomes "提付送货费15元。". If the phrase is absent, the memo stays as it is, but
                    // the fee still changes.
                    memo = memo.Replace("提付送货费" + oldValue + "元。", "提付送货费" + newValue + "元。");
                    sql = @"update tf_freightbill set TFSHF=" + SqlNumber(newValue) + ",memo='" + EscapeSqlText(memo) + "' where Id=" + ID + " and TFSHF=" + SqlNumber(oldValue);
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }

                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);

                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                else if (type == "11")//省外运费
                {
                    string oldoutsideFee = dt.Rows[0]["OutSideFee"].ToString();
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.YCCL)
                        && state != FreightState.GetDescription(FreightState.States.ZF)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    // Compared as decimals, so "30" matches a stored 30.00.
                    if (oldoutsideFee.ToDecimal() != oldValue.ToDecimal())
                    {
                        throw new Exception("");
                    }
                    string memo = dt.Rows[0]["memo"].ToString();
                    // Uses the same exact-phrase memo replacement with "省外运费". The phrase is built
                    // from oldValue as typed.
                    memo = memo.Replace("省外运费" + oldValue + "元。", "省外运费" + newValue + "元。");
                    sql = @"update tf_freightbill set OutSideFee=" + SqlNumber(newValue) + ",memo='" + EscapeSqlText(memo) + "' where Id=" + ID + " and OutSideFee=" + SqlNumber(oldValue);
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);//修改预分配信息
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);

                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                //返吧费修改
                else if (type == "14")
                {
                    // BackSFee is compared with two decimals: stored 10 must be given as "10.00".
                    string oldbacksFee = Convert.ToDecimal(dt.Rows[0]["BackSFee"].ToString()).ToString("f2");
                    decimal balanceCarriage = dt.Rows[0]["BalanceCarriage"].ToString().ToDecimal();//需要结转给中转的应收运费
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                        && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                      && state != FreightState.GetDescription(FreightState.States.YCK)
                       && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    if (oldbacksFee != oldValue)
                    {
                        throw new Exception("");
                    }
                    string cxpsfee = "";
                    decimal checkCarriage = 0; ;
                    if (dt.Rows[0]["FreightType"].ToString() == "SNZZ" || dt.Rows[0]["FreightType"].ToString() == "SWZZ")
                    {
                        checkCarriage = newValue.ToDecimal() / 2;//-多转直重新查验
                    }
                    else
                    {
                        checkCarriage = newValue.ToDecimal();//-多转直重新查验
                    }
                    // BalanceCarriage moves opposite to the fee: going from 10.00 to 15.00
                    // subtracts 5, and going down adds the difference back. The difference is
                    // computed in C# and embedded in the SQL.
                    sql = @"update tf_freightbill set BackSFee=" + SqlNumber(newValue) + ",BalanceCarriage=BalanceCarriage-(" + (newValue.ToDecimal() - oldValue.ToDecimal()).ToString() + ") where Id=" + ID + " and BackSFee=" + SqlNumber(oldValue);
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                   
                    //修改预分配信息
                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                //自提费更改
                else if (type == "15")
                {
                    // PSFee is compared as a whole number.
                    string oldpsFee = Convert.ToDecimal(dt.Rows[0]["PSFee"].ToString()).ToString("f0");
                    if (!(state != FreightState.GetDescription(FreightState.States.DY)
                        && state != FreightState.GetDescription(FreightState.States.WDPZ)
                          && state != FreightState.GetDescription(FreightState.States.YT)
                        && state != FreightState.GetDescription(FreightState.States.PS)
                        && state != FreightState.GetDescription(FreightState.States.YF)
                        && state != FreightState.GetDescription(FreightState.States.JZ)
                        && state != FreightState.GetDescription(FreightState.States.YCK)
                        && state != FreightState.GetDescription(FreightState.States.YZZ)))  // 这些状态下不能修改（与费用修改界面的提示一致）
                    {
                        throw new Exception("");
                    }
                    if (oldpsFee != oldValue)
                    {
                        throw new Exception("");
                    }
                    // A zero PSFee also sets DeliverType to self-pickup; any other value leaves
                    // DeliverType as it is.
                    sql = @"update tf_freightbill set PSFee=" + SqlNumber(newValue) + (newValue.ToDecimal() == 0
                        ? ",DeliverType='自提'"
                        : "") + " where Id=" + ID + " and PSFee=" + SqlNumber(oldValue);
                    if (SqlExecute(sql, tran) <= 0)
                    {
                        throw new Exception("");
                    }
                    // Logs 'D' rows with the same station rule as the carriage branch:
                    // pay-on-delivery bills only once out of the warehouse, at the end station,
                    // and all others at the start station.
                    if (dict["@Payment"].ToString() == "提付")        //提付
                    {
                        if (dict["@State"].ToString() == "已出库")    //到站不修改（前台选择到站或者物流园状态都出库）
                        {
                            sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",EndStation,'D',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                            if (SqlExecute(sql, tran) <= 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                    else
                    {
                        sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                        + ID + @",StartStation,'D',getdate(),'" + EscapeSqlText(oldValue) + @"','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal() + "-" + oldValue.ToDecimal() + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + @"','" + EscapeSqlText(dict["@UserName"].ToString()) + @"' from tf_freightbill with(nolock)  where Id=" + ID + "";
                        if (SqlExecute(sql, tran) <= 0)
                        {
                            throw new Exception("");
                        }
                    }

                    //修改预分配信息
                    ok = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }

                    ok = CommonFunction.Instance.AddFreightEvent(evenInfo, tran);
                    if (!ok)
                    {
                        throw new Exception("");
                    }
                }
                //临朐投诉平台同步
                if (evenInfo.BillID.Length == 9 && strLCState.Contains("," + evenInfo.BillID.Substring(0, 2) + ","))
                {
                    // For the same bill numbers checked at the start, every change except
                    // rejecting or confirming an application is pushed to InterfaceLCZY.
                    if (type != "3r" && type != "3c")
                    {
                        // The read runs inside tran, so it sees the pre-allocation rows rewritten
                        // above. If no valid row exists, the member access throws and the method
                        // returns 0.
                        string lceFee = PreAllocationData.Instance.FindSingle("BillID='" + evenInfo.BillID + "' and IsValid='1'", tran).EFee.ToString();
                        InterfaceLCZY webService = new InterfaceLCZY(evenInfo.BillID.Substring(0, 2));
                        // Sends the old and new values, the type code, EFee, the operator name and
                        // the description. Any reply other than "1" rolls back the local change.
                        string strLCZYModify = webService.UpdateModifyBillInfo(evenInfo.BillID, oldValue, newValue, type, lceFee, evenInfo.OperFullName, evenInfo.Description, "");

                        if (strLCZYModify != "1")
                        {
                            throw new Exception();
                        }
                    }
                }
                // Commit happens only after every branch step and the outside push have succeeded.
                tran.Commit();
                return 1;
            }
            catch (Exception)
            {
                // Every failure ends here, including bare throws, missing dict keys, parse errors
                // and database errors, so no partial write is kept.
                tran.Rollback();
                return 0;
            }
            finally
            {
                // tran was assigned before the try, so it is disposed after either commit or
                // rollback.
                if (tran != null)
                    tran.Dispose();
            }
        }

        /// <summary>
        /// 将数值文本转换为SQL数值常量
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Parses with NumberStyles.Float under the invariant culture, which accepts a sign, a
            // decimal point and an exponent. "12.50" stays "12.50", and "1e3" becomes "1000". Text
            // like "1,000", letters or an empty string throws FormatException, which ends
            // FreightBillModify with a rollback and 0. The output always uses '.', whatever the
            // current culture.
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

    }
}
