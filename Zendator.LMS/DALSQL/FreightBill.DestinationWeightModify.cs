/*
 * Updates freight bills in the database: a bill's destination station, its weight and volume, its
 * service options and its carriage charge, each change inside one database transaction. Each
 * public method reads the current bill row and checks it against the caller's expected old values
 * or state. It then writes the change and calls CommonFunction to redo the pre-allocation and
 * record a freight event. For bills whose ID has a listed two-character prefix, the weight and
 * carriage methods also check and report the change through InterfaceLCZY. Any thrown exception
 * rolls everything back, so callers see only 1 for success or 0 for failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 数据访问类:运输单
    /// </summary>
    public partial class FreightBill : BaseDALSQL<FreightBillInfo>, IFreightBill
    {

        //将数值字符串转换为SQL数值文本，非数值时抛出异常
        private static string ToSqlNumber(string value)
        {
            // Parsing with NumberStyles.Float and the invariant culture accepts a sign, a decimal
            // point and an exponent, so "1e3" becomes "1000". A null, empty or non-numeric string
            // throws, and inside the callers' try blocks that throw becomes a rollback and a
            // return of 0.
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        //将逗号分隔的编号列表转换为SQL整数列表
        private static string ToSqlIdList(string ids)
        {
            // Only trailing commas are trimmed, so "3, 5,7," becomes "3,5,7". An empty string, or
            // an empty middle item as in "3,,5", fails int.Parse and throws.
            return string.Join(",", ids.TrimEnd(',').Split(',').Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        //处理保费
        private decimal[] DowithFreightValue(string BillID, decimal oldCommision, decimal newCommision, decimal oldFreightValue, decimal oldBFValue, string stationID, System.Data.Common.DbTransaction tran)
        {
            // Rows[0] assumes the join finds the bill; when it finds none, this line throws
            // instead of returning a default pair.
            string isYjdfyj = CityList.Instance.SqlTable("select IsYJDFYJ from TF_FreightBill a left join TM_CityList b on a.StartStation=b.StationID where BillID='" + EscapeSqlText(BillID) + "'", tran).Rows[0][0].ToString();
            decimal[] fdj = new decimal[2];
            // Element 0 holds the commission or freight value and element 1 holds the insurance
            // value. Only a flag of exactly "1" selects the commission, and a new commission of 0
            // keeps the old one; for example, old 12, new 0 gives {12, oldBFValue}.
            if (isYjdfyj == "1")
            {
                if (newCommision == 0)
                {
                    fdj[0] = oldCommision;
                    fdj[1] = oldBFValue;
                }
                else
                {
                    fdj[0] = newCommision;
                    fdj[1] = oldBFValue;
                }
            }
            else
            {
                // When the start station's flag is anything other than "1", the old freight value
                // is kept and both commission arguments are ignored.
                fdj[0] = oldFreightValue;
                fdj[1] = oldBFValue;
            }
            return fdj;
        }

        /// <summary>
        /// 单条目的货到达站更改（带预分配的更改操作）郑州分拣由DY：018：DB,WDPZ:015,YT：016  直接退运
        /// </summary>
        /// <returns></returns>
        public int FreightSWBillModify(int ID, CommonFunction.CmdType cmdtype, FreightEventInfo evenInfo, string newValue, string oldValue, System.Collections.Generic.Dictionary<string, string> dict)
        {
            bool returnbl = false;
            string strWhere = "";
            DataTable dt = new DataTable();
            // The three subqueries each take the first matching transfer row with TOP 1 and no
            // ORDER BY, so a bill with several transfer rows may return the date from any of them.
            string sql = "select *,(select top 1 HQInDate from TF_FreightTransfer where BillPkid=a.ID) HQInDate,(select top 1 HQOutDate from TF_FreightTransfer where BillPkid=a.ID) HQOutDate,(select top 1 SendToSecDate from TF_FreightTransfer where BillPkid=a.ID) SendToSecDate,BillProperty,FP_Type from V_FreightInfo a where Id='" + ID + "'";
            // This read runs with a null transaction before the transaction is created, so it is
            // not part of the later update.
            dt = Instance.SqlTable(sql, null);
            System.Data.Common.DbTransaction tran = CreateTransaction();
            try
            {

                // Only two states are handled. For any other state neither branch runs, and the
                // empty transaction is committed with a result of 1.
                if (dict["@State"].ToString() == "在郑州分拣")
                {
                    // The WHERE clause repeats the caller's expected EndStation and State. If
                    // either has changed since the caller read them, no row is updated and the
                    // throw rolls everything back. The old value is written into subcity.
                    strWhere = "update tf_freightbill set EndStation='" + EscapeSqlText(newValue) + "',subcity='" + EscapeSqlText(oldValue) + "' where Id=" + ID + " and EndStation='" + EscapeSqlText(dict["@EndStation"].ToString()) + "' and State='" + EscapeSqlText(dict["@State"].ToString()) + "'";
                    if (Instance.SqlExecute(strWhere, tran) <= 0)
                        throw new Exception("");

                    // The pre-allocation is rebuilt after the station update and inside the same
                    // transaction, so it sees the new EndStation.
                    returnbl = CommonFunction.Instance.AgainPreAllocationData(ID, CommonFunction.CmdType.LTLY, newValue, tran);
                    if (!returnbl)
                        throw new Exception("");
                    //重算预核算的数据
                    if (!CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "updateeaddress", newValue, dt.Rows[0]["EndStation"].ToString(), "", "GDDZ", tran))
                        throw new Exception("");
                    // The event is written last, so a failure in any earlier step leaves no event
                    // behind.
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");
                }
                else if (dict["@State"].ToString() == FreightState.GetDescription(FreightState.States.InSecHQ))
                {
                    // This branch applies the same guarded update. In addition, it recalculates
                    // the non-financial pre-commission data before the financial copy.
                    strWhere = "update tf_freightbill set EndStation='" + EscapeSqlText(newValue) + "',subcity='" + EscapeSqlText(oldValue) + "' where Id=" + ID + " and EndStation='" + EscapeSqlText(dict["@EndStation"].ToString()) + "' and State='" + EscapeSqlText(dict["@State"].ToString()) + "'";
                    if (Instance.SqlExecute(strWhere, tran) <= 0)
                        throw new Exception("");

                    returnbl = CommonFunction.Instance.AgainPreAllocationData(ID, CommonFunction.CmdType.LTLY, newValue, tran);
                    if (!returnbl)
                        throw new Exception("");

                    //重算预核算的数据
                    if (!CommonFunction.Instance.EditPreCommisionData(ID.ToString(), "updateeaddress", 0, newValue, "GDDZ", tran))
                        throw new Exception("");

                    //修改财务预核算数据
                    if (!CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[0]["BillID"].ToString(), "updateeaddress", newValue, dt.Rows[0]["EndStation"].ToString(), "", "GDDZ", tran))
                        throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");
                }

                // Commit runs only when every step returned success. A KeyNotFoundException from a
                // missing dict key, or an empty dt, ends in the catch instead.
                tran.Commit();
                return 1;
            }
            catch (Exception er)
            {
                // The exception is swallowed and its details are discarded, so a caller cannot
                // tell which step failed.
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }


        /// <summary>
        /// 单条目的货到达站更改（带预分配的更改操作）智能分拣
        /// </summary>
        /// <param name="IDs">运输单编号</param>
        /// <param name="evenInfo">事件信息</param>
        /// <returns></returns>
        public int FreightSWZFBillModify(string IDs, FreightEventInfo evenInfo, string newValue, bool bQuick = false)
        {
            string strWhere = "";
            // The lookup runs before the try block, so an exception here reaches the caller
            // directly instead of returning 0. The station name is used only in the event text.
            string tudnewValue =  CityList.Instance.FindSingle("StationID='" + EscapeSqlText(newValue) + "'").StationName;
            DataTable dt = new DataTable();
            System.Data.Common.DbTransaction tran = CreateTransaction();
            try
            {
                // Bills already at the target station are excluded by the query, so they are
                // skipped silently. If every ID is excluded, the loop does nothing and the method
                // still returns 1.
                strWhere = "select ID,EndStation,EAddress,BillId from V_Freight where ID in (" + ToSqlIdList(IDs) + ") and EndStation<>'" + EscapeSqlText(newValue) + "'";
                dt = Instance.SqlTable(strWhere, null);
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    // The required state depends on bQuick: DY when it is true, WDPZ when it is
                    // false. A single bill that no longer matches its state or station stops the
                    // whole batch and rolls back the bills already updated in the loop.
                    strWhere = "update tf_freightbill set EndStation='" + EscapeSqlText(newValue) + "' where Id=" + dt.Rows[i]["ID"].ToString() + " and EndStation='" + EscapeSqlText(dt.Rows[i]["EndStation"].ToString()) + "' and State='" + (bQuick ? FreightState.GetDescription(FreightState.States.DY) : FreightState.GetDescription(FreightState.States.WDPZ)) + "'";
                    if (Instance.SqlExecute(strWhere, tran) <= 0)
                        throw new Exception("");

                    // ToInt32 is an extension on the ID text; the rebuilt pre-allocation uses the
                    // new station value for each bill in turn.
                    bool returnbl = CommonFunction.Instance.AgainPreAllocationData(dt.Rows[i]["ID"].ToString().ToInt32(), CommonFunction.CmdType.LTLY, newValue, tran);
                    if (!returnbl)
                        throw new Exception("");
                    //重算预核算的数据
                    if (!CommonFunction.Instance.EditPreCommisionDataFin(dt.Rows[i]["BillID"].ToString(), "updateeaddress", newValue, dt.Rows[i]["EndStation"].ToString(), "", "GDDZ", tran))
                        throw new Exception("");
                    // The same evenInfo object is overwritten on every pass, so after the call it
                    // holds the last bill's ID and description.
                    evenInfo.BillID = dt.Rows[i]["BillID"].ToString();
                    // The description pairs the old Eaddress column with the new station's name,
                    // for example "到达网点由:A改为：B。".
                    evenInfo.Description = "到达网点由:" + dt.Rows[i]["Eaddress"].ToString() + "改为：" + tudnewValue + "。";
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");
                }

                // The whole batch commits together: either every selected bill is moved or none
                // is.
                tran.Commit();
                return 1;
            }
            catch (Exception er)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 根据物品状态批量修改重量体积
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="evenInfo"></param>
        /// <param name="evenInfo2"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>        
        /// <param name="oldValue2"></param>
        /// <param name="newValue2"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public int FreightBillModifyWeightBulk(int ID, FreightEventInfo evenInfo, FreightEventInfo evenInfo2, string oldValue, string newValue, string oldValue2, string newValue2, System.Collections.Generic.Dictionary<string, string> dict)
        {
            bool returnbl = false;
            string strWhere = "";
            DataTable dt = new DataTable();
            string sql = "select * from V_FreightInfo where Id='" + ID + "'";
            System.Data.Common.DbTransaction tran = CreateTransaction();
            try
            {
                // Unlike the destination methods, the row here is read inside the transaction. fb
                // is loaded separately and supplies the fields used for the cost calculation.
                dt = Instance.SqlTable(sql, tran);
                Entity.FreightBillInfo fb = Instance.FindSingle("Id='" + ID + "'");
                string sState = dt.Rows[0]["State"].ToString();
                string strInterface = ",01,02,";//可调用WMS接口的运输方式
                // Each of the three values comes from evenInfo when it is non-empty and falls back
                // to evenInfo2 otherwise, because the caller may supply only one of the two
                // events.
                string strBillID = string.IsNullOrEmpty(evenInfo.BillID) ? evenInfo2.BillID : evenInfo.BillID;
                string sUserCode = string.IsNullOrEmpty(evenInfo.OperFullName) ? evenInfo2.OperFullName : evenInfo.OperFullName;
                string sRemark = string.IsNullOrEmpty(evenInfo.Description) ? evenInfo2.Description : evenInfo.Description;
                // The comma-wrapped list makes the match exact on the two-character prefix: a
                // nine-character ID starting "01" matches ",01,", while a prefix like "1," cannot
                // match. A BillID shorter than two characters fails the length test first, so
                // Substring is never reached.
                if (strBillID.Length == 9 && strInterface.Contains("," + strBillID.Substring(0, 2) + ","))
                {
                    // A reply of "-1" or "0" aborts. A reply of "1" skips the comparison. Any
                    // other reply is treated as a state name and compared with the local state.
                    string nState = new InterfaceLCZY(strBillID.Substring(0, 2)).UpdateGetBillState(strBillID);
                    if (nState == "-1" || nState == "0")
                    {
                        //修改失败，无法获取物品状态	
                        throw new Exception();
                    }
                    else if (nState != "1")
                    {
                        // Three external state names are mapped to local state descriptions. An
                        // unmapped reply is compared as it is, so it must already equal the local
                        // state text.
                        if (nState == "待运") nState = FreightState.GetDescription(FreightState.States.ToSecHQ);
                        else if (nState == "在郑州分拣") nState = FreightState.GetDescription(FreightState.States.InSecHQ);
                        else if (nState == "分拣配载") nState = FreightState.GetDescription(FreightState.States.SecondPZ);

                        if (nState != sState)
                        {
                            //该物品状态与本系统中运输单状态不符	
                            throw new Exception();
                        }
                    }
                }

                // Together with the two checks that follow, these values form an optimistic check:
                // the caller's old weight and volume must equal the stored ones exactly, or the
                // edit is refused.
                decimal nowWeight = Convert.ToDecimal(dt.Rows[0]["Weight"].ToString());//现有重量
                decimal nowBulk = Convert.ToDecimal(dt.Rows[0]["Bulk"].ToString()); //现有体积
                decimal balanceCarriage = dt.Rows[0]["BalanceCarriage"].ToString().ToDecimal();
                //修改条件，旧重量必须一致
                if (nowWeight != oldValue.ToDecimal())
                    throw new Exception("");
                if (nowBulk != oldValue2.ToDecimal())
                    throw new Exception("");
                decimal ZZ = 0, HQF = 0, CZF = 0;
                //更新运费的组成
                CostInfo cinfo = CommonFunction.Instance.CalulateCost(fb.StartStation, fb.EndStation, fb.SubCity, fb.SCardNum, newValue.ToDecimal(), newValue2.ToDecimal(), fb.IsSpecialGoods, fb.FP_Type, fb.FreightNum.ToString(), fb.ISBackTicket == "1" ? true : false, fb.FillName, fb.IsThreePassPlus, fb.IsBreakablePlus, fb.TransType, fb.SpecialGoodsType, "false");
                // When CalulateCost returns null, all three fee fields stay 0, and 0 is written to
                // the bill.
                if (cinfo != null)
                {
                    ZZ = Convert.ToDecimal(cinfo.ZZF);
                    HQF = Convert.ToDecimal(cinfo.GLF);
                    // The overprice fee is the carriage minus the rounded DZJ price. A positive
                    // CKJ replaces DZJ; for example, carriage 120 with DZJ 99.5 gives 120 − 100 =
                    // 20, and with CKJ 110.4 it gives 120 − 110 = 10.
                    CZF = (fb.Carriage - Math.Round(cinfo.DZJ, 0, MidpointRounding.AwayFromZero));
                    if (cinfo.CKJ > 0)
                    {
                        CZF = (fb.Carriage - Math.Round(cinfo.CKJ, 0, MidpointRounding.AwayFromZero));
                    }
                }
                // Weight passes through ToSqlNumber, so a non-numeric new weight throws and rolls
                // back. Bulk is written as quoted text.
                strWhere = "update tf_freightbill set weight=" + ToSqlNumber(newValue) + ",[bulk]='" + EscapeSqlText(newValue2) + "',ZZCostValue=" + ZZ + ",HQMFeeValue=" + HQF + ",OverPriceFee=" + CZF + " where Id=" + ID + "";
                if (Instance.SqlExecute(strWhere, tran) <= 0)
                    throw new Exception("");

                // Only the new weight is passed to the pre-allocation rebuild; the new bulk
                // reaches it only through the updated row.
                returnbl = CommonFunction.Instance.AgainPreAllocationData(ID, CommonFunction.CmdType.WB, newValue, tran);
                if (!returnbl)
                    throw new Exception("");
                // An event whose BillID is empty is skipped, so either event may be left empty by
                // the caller.
                if (evenInfo.BillID != null && evenInfo.BillID != "")
                {
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");
                }
                if (evenInfo2.BillID != null && evenInfo2.BillID != "")
                {
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo2, tran))
                        throw new Exception("");
                }
                // The external system is notified after all local writes succeed. A reply other
                // than "1" throws and rolls the local writes back.
                if (strBillID.Length == 9 && strInterface.Contains("," + strBillID.Substring(0, 2) + ","))
                {
                    // EFee is read from the pre-allocation row marked valid, which the rebuild
                    // above produced inside this transaction.
                    string payapecost = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlText(strBillID) + "' and IsValid='1'", tran).EFee.ToString();
                    // The old and new values are sent as "weight|bulk" pairs, for example "10|0.5"
                    // and "12|0.6".
                    oldValue = oldValue + "|" + oldValue2;
                    newValue = newValue + "|" + newValue2;
                    string strState = new InterfaceLCZY(strBillID.Substring(0, 2)).UpdateModifyBillInfo(strBillID, oldValue, newValue, "22", payapecost, sUserCode, sRemark, "");
                    if (strState != "1")
                    {
                        throw new Exception();
                    }
                }
                tran.Commit();
                return 1;
            }
            catch (Exception er)
            {
                // Any failure, including a state mismatch or an external refusal, returns 0 with
                // no detail.
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }

        /// <summary>
        /// 服务类型修改
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="evenInfo"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        public int FreightBillModifySpecial(int ID, FreightEventInfo evenInfo, System.Collections.Generic.Dictionary<string, string> dict)
        {
            bool returnbl = false;
            string strWhere = "";
            DataTable dt = new DataTable();
            string sql = "select * from V_FreightInfo where Id='" + ID + "'";
            System.Data.Common.DbTransaction tran = CreateTransaction();
            try
            {
                dt = Instance.SqlTable(sql, tran);
                Entity.FreightBillInfo fb = Instance.FindSingle("Id='" + ID + "'");
                string sState = dt.Rows[0]["State"].ToString();
                decimal balanceCarriage = dt.Rows[0]["BalanceCarriage"].ToString().ToDecimal();
                // The key @SpecialGoodsType selects the mode. Without it, the three flags are
                // written, and IsSpecialGoods and IsThreePassPlus must be numeric. With it, only
                // SpecialGoodsType changes.
                if (!dict.ContainsKey("@SpecialGoodsType"))
                    strWhere = "update tf_freightbill set IsSpecialGoods=" + ToSqlNumber(dict["@IsSpecialGoods"].ToString()) + ",IsBreakablePlus='" + EscapeSqlText(dict["@IsBreakablePlus"].ToString()) + "',IsThreePassPlus=" + ToSqlNumber(dict["@IsThreePassPlus"].ToString()) + " where Id=" + ID;
                else
                    strWhere = "update tf_freightbill set SpecialGoodsType='" + EscapeSqlText(dict["@SpecialGoodsType"].ToString()) + "' where Id=" + ID;
                // This update has no old-value guard; zero rows means only that the ID was not
                // found.
                if (Instance.SqlExecute(strWhere, tran) <= 0)
                    throw new Exception("");

                // The value "0" is passed because a service change carries no amount of its own.
                returnbl = CommonFunction.Instance.AgainPreAllocationData(ID, CommonFunction.CmdType.Special, "0", tran);
                if (!returnbl)
                    throw new Exception("");
                // The event is optional; an empty BillID skips it without failing.
                if (evenInfo.BillID != null && evenInfo.BillID != "")
                {
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");

                }
                tran.Commit();
                return 1;
            }
            catch (Exception er)
            {
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
        /// <summary>
        /// 单条目修改方法（带预分配的更改操作）
        /// </summary>
        /// <param name="ID">数据ID编号</param>
        /// <param name="oldValue">原来的运费金额</param>
        /// <param name="newValue">修改后的运费金额</param>
        /// <param name="evenInfo">事件信息</param>
        /// <param name="dict">更新数据哈希表，用于运费修改财务明细</param>
        /// <param name="point">积分信息</param>
        /// <param name="type">修改类型 1：货到付款运费修改 2：提付运费修改</param>
        /// <returns></returns>
        public int FreightBillModifyPoint(int ID, CommonFunction.CmdType cmdtype, Zendator.LMS.Entity.FreightEventInfo evenInfo, string newValue, string type, string oldValue, MemberPointListInfo point, System.Collections.Generic.Dictionary<string, string> dict)
        {
            bool returnbl = false;
            string strWhere = "";
            DataTable dt = null;
            System.Data.Common.DbTransaction tran = CreateTransaction();
            try
            {
                // Both transfer dates are read here so the code below can decide whether the bill
                // has left the warehouse.
                string sql = "select *,(select top 1 HQOutDate from TF_FreightTransfer where BillPkid=a.ID) HQOutDate,(select top 1 SendToSecDate from TF_FreightTransfer where BillPkid=a.ID) SendToSecDate from V_FreightInfo a where Id='" + ID + "'";
                dt = Instance.SqlTable(sql, tran);
                string sState = dt.Rows[0]["State"].ToString();

                string strInterface = ",01,02,";//可调用WMS接口的运输方式
                // BillID is dereferenced without a null check. A null BillID throws here and
                // returns 0.
                if (evenInfo.BillID.Length == 9 && strInterface.Contains("," + evenInfo.BillID.Substring(0, 2) + ","))
                {
                    string nState = new InterfaceLCZY(evenInfo.BillID.Substring(0, 2)).UpdateGetBillState(evenInfo.BillID);
                    if (nState == "-1" || nState == "0")
                    {
                        //修改失败，无法获取物品状态	
                        throw new Exception();
                    }
                    else if (nState != "1")
                    {
                        if (nState == "待运") nState = FreightState.GetDescription(FreightState.States.ToSecHQ);
                        else if (nState == "在郑州分拣") nState = FreightState.GetDescription(FreightState.States.InSecHQ);
                        else if (nState == "分拣配载") nState = FreightState.GetDescription(FreightState.States.SecondPZ);

                        if (nState != sState)
                        {
                            //该物品状态与本系统中运输单状态不符	
                            throw new Exception();
                        }
                    }
                }

                // Empty strings here mean that the subquery found no transfer row or the date is
                // null.
                string sHQOutDate = dt.Rows[0]["HQOutDate"].ToString();
                string sBillProperty = dt.Rows[0]["BillProperty"].ToString();
                string sSendToSecDate = dt.Rows[0]["SendToSecDate"].ToString();
                // Any caller-supplied @State is replaced, and the dictionary is changed in place,
                // so the caller sees the new value afterwards.
                if (dict.ContainsKey("@State"))
                {
                    dict.Remove("@State");
                }
                // Either date being present marks the bill as "已出库", and that value decides
                // whether a collect-payment bill writes a fee detail row.
                if (sHQOutDate != "" || sSendToSecDate != "")
                {
                    dict.Add("@State", "已出库");
                }
                else
                {
                    dict.Add("@State", "未出库");
                }

                //运费，就修改对应的运费字段，牌价，不用修改
                if (type == "2")
                {

                    // Only type "2" changes stored charges. Other types skip to the external
                    // notification, which still runs for matching bill IDs.
                    Entity.FreightBillInfo fb = this.FindSingle("Id=" + ID, tran);
                    string freightValue = Convert.ToDecimal(fb.Carriage).ToString("f2");
                    decimal balanceCarriage = fb.BalanceCarriage;
                    // Carriage may be changed only in one of the six listed states; any other
                    // state throws.
                    if (sState != FreightState.GetDescription(FreightState.States.DY) && sState != FreightState.GetDescription(FreightState.States.WDPZ) && sState != FreightState.GetDescription(FreightState.States.YT) &&
                        sState != FreightState.GetDescription(FreightState.States.PS) && sState != FreightState.GetDescription(FreightState.States.YF) && sState != FreightState.GetDescription(FreightState.States.JZ))
                    {
                        throw new Exception("");
                    }
                    // This is an exact string comparison against the two-decimal form, so a
                    // carriage of 50 requires oldValue "50.00"; "50" fails.
                    if (freightValue != oldValue)
                    {
                        throw new Exception("");
                    }
                    string psfee = "";
                    decimal theCarriage = 0;
                    // For the freight types SNZZ and SWZZ, the check carriage is half the new
                    // value; for example, 80 gives 40.
                    if (fb.FreightType == "SNZZ" || fb.FreightType == "SWZZ")
                    {
                        theCarriage = newValue.ToDecimal(0) / 2;
                    }
                    else
                    {
                        theCarriage = newValue.ToDecimal(0);
                    }
                    string newcxpsfee = "0";
                    // A new CXPSFee is set only when the stored CXPSFee is above zero. For
                    // BillProperty "1" the stored fee is kept. Otherwise the fee is recomputed
                    // from the sub-city's ratio.
                    if (dt.Rows[0]["CXPSFee"].ToString().ToInt16(0) > 0)
                    {
                        if (sBillProperty == "1")
                            newcxpsfee = dt.Rows[0]["CXPSFee"].ToString();
                        else
                        {
                            SubCityInfo subcity = SubCity.Instance.FindSingle("BelongStationID='" + EscapeSqlText(dt.Rows[0]["EndStation"].ToString()) + "' and SubCityName='" + EscapeSqlText(dt.Rows[0]["SubCity"].ToString()) + "'");
                            if (subcity != null)
                            {
                                // The fee is rounded up and raised to at least the start price.
                                // For example, new carriage 80 with ratio 0.05 gives 4, and a
                                // start price of 10 makes it "10". If no sub-city matches, the fee
                                // stays "0".
                                var cxpsfee = Math.Ceiling(newValue.ToDecimal(0) * subcity.CXPSRatio);
                                newcxpsfee = (cxpsfee > subcity.CXPSStartPrice ? cxpsfee : subcity.CXPSStartPrice).ToString("f0");

                            }
                        }
                    }
                    // A zero carriage always clears the CXPSFee, whatever the step above produced.
                    if (newValue.ToDecimal(0) == 0)
                    {
                        newcxpsfee = "0";
                    }
                    // PSFee is recomputed in SQL from PSFeeRatio, treating a null ratio as 0. The
                    // clause "Carriage=oldValue" repeats the optimistic check at the database, so
                    // a concurrent change leaves zero rows and rolls back.
                    strWhere = "update tf_freightbill set Carriage=" + ToSqlNumber(newValue) + ",CheckCarriage='" + theCarriage + "',PSFee=round((isnull(PSFeeRatio,0)*(cast('" + EscapeSqlText(newValue) + "' as decimal(10,2)))),0),CXPSFee=" + ToSqlNumber(newcxpsfee) + " where Id=" + ID + " and Carriage=" + ToSqlNumber(oldValue);
                    if (Instance.SqlExecute(strWhere, tran) <= 0)
                        throw new Exception("");
                    // Fee detail rows are booked to the end station only for the payment "提付" once
                    // the bill has left the warehouse. All other payments are booked to the start
                    // station.
                    if (dict["@Payment"].ToString() == "提付")
                    {
                        if (dict["@State"].ToString() == "已出库")
                        {
                            // ChangeFee is new minus old, computed in SQL; for example, 80 − 50
                            // writes 30.
                            strWhere = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select " + ID + ",EndStation,'Y',getdate(),'" + EscapeSqlText(oldValue) + "','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal(0) + "-" + oldValue.ToDecimal(0) + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + "','" + EscapeSqlText(dict["@UserName"].ToString()) + "' from tf_freightbill with(nolock)  where Id=" + ID + "";
                            if (Instance.SqlExecute(strWhere, tran) <= 0)
                                throw new Exception("");
                        }
                    }
                    else
                    {
                        strWhere = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select " + ID + ",StartStation,'Y',getdate(),'" + EscapeSqlText(oldValue) + "','" + EscapeSqlText(newValue) + "',(" + newValue.ToDecimal(0) + "-" + oldValue.ToDecimal(0) + "),'" + EscapeSqlText(dict["@Remark"].ToString()) + "','" + EscapeSqlText(dict["@UserName"].ToString()) + "' from tf_freightbill with(nolock)  where Id=" + ID + "";
                        if (Instance.SqlExecute(strWhere, tran) <= 0)
                            throw new Exception("");
                    }
                    // The pre-allocation is rebuilt with the caller's cmdtype after the carriage
                    // and fee rows are written.
                    returnbl = CommonFunction.Instance.AgainPreAllocationData(ID, cmdtype, newValue, tran);
                    if (!returnbl)
                        throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightEvent(evenInfo, tran))
                        throw new Exception("");
                    // The point record and the member total are written in the same transaction as
                    // the carriage change.
                    MemberPointList.Instance.Insert(point, tran);
                    // The total is increased in place. A member ID with no matching row updates
                    // nothing, which throws and undoes the whole carriage edit.
                    string strMemberSql = "update TC_MemberS set SumPoints +=" + point.Points + " where MemberId='" + EscapeSqlText(point.MemberId.ToString()) + "'";
                    int updated = Instance.SqlExecute(strMemberSql, tran);
                    if (updated <= 0)
                        throw new Exception();

                }
                // The notification runs for every type and receives the caller's type. For types
                // other than "2" it reports the old and new values without having changed the
                // stored carriage.
                if (evenInfo.BillID.Length == 9 && strInterface.Contains("," + evenInfo.BillID.Substring(0, 2) + ","))
                {
                    string payapecost = PreAllocationData.Instance.FindSingle("BillID='" + EscapeSqlText(evenInfo.BillID) + "' and IsValid='1'", tran).EFee.ToString();
                    // A reply other than "1" rolls back the carriage, fee, point and event writes
                    // made above.
                    string strState = new InterfaceLCZY(evenInfo.BillID.Substring(0, 2)).UpdateModifyBillInfo(evenInfo.BillID, oldValue, newValue, type, payapecost, evenInfo.OperFullName, evenInfo.Description, "");
                    if (strState != "1")
                    {
                        throw new Exception();
                    }
                }

                tran.Commit();
                return 1;
            }
            catch (Exception er)
            {
                // All errors are collapsed into 0; a null BillID, a missing dict key, a failed
                // guard and an external refusal all look the same to the caller.
                tran.Rollback();
                return 0;
            }
            finally
            {
                if (tran != null) tran.Dispose();
            }
        }
    }
}
