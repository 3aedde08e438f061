/*
 * Records and reverses pickup, delivery and settlement of freight bills in one database
 * transaction, with the type code choosing the operation. TakeManage joins the ID column of the
 * incoming table into a comma list and runs that code's state changes on tf_freightBill,
 * TF_FreightTakeBalance and related tables. It then calls SHFTake, DoWithDeductFeeRecord and the
 * CommonFunction helpers, all on the same transaction. Nearly every write must touch at least one
 * row, or an exact count; otherwise an empty exception rolls everything back and the caller gets
 * 0. SqlText doubles single quotes in text spliced into the SQL.
 */
using System;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Collections.Generic;

namespace Zendator.LMS.DALSQL
{

    /// <summary>
    /// 数据层： 提货经济额表
    /// </summary>
    public partial class FreightTakeBalance : BaseDALSQL<FreightTakeBalanceInfo>, IFreightTakeBalance
    {
        #region 经济额管理（坐机 柜台 安能）
        public int TakeManage(DataTable dt, FreightDirectsInfo evenInfo, FreightTakeBalanceInfo info, string type, string str2, FreightDirectsInfo directInfo, string isVIP, Dictionary<string, string> dict)
        {
            // Every query and helper below receives this transaction, so all writes of one call
            // commit or roll back together. The finally block disposes it on every exit, including
            // the early -1 and -2 returns that roll back first.
            System.Data.Common.DbTransaction trans = CreateTransaction();
            try
            {
                #region 短信字符串
                List<SmsInfo> SmsInfoList = new List<SmsInfo>();
                string billids = "";
                if (dt != null)
                {
                    // IDs 12, 15 and 20 build "12,15,20," and the trailing comma is cut below,
                    // giving the text placed inside every "in (...)" clause. Bills are therefore
                    // always addressed as one batch.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        billids = billids + dt.Rows[i]["ID"].ToString() + ",";
                    }
                    // An empty table leaves billids as "", so Substring gets length -1 and throws
                    // inside the try; the call then rolls back and returns 0. A null table leaves
                    // billids empty, and no bill can match.
                    billids = billids.Substring(0, billids.Length - 1);
                } 
                #endregion
                string sql = "";
                //经济额保存
                if ((type == "1" && !dict.ContainsKey("@isJZ")) || (type == "2") || type == "8" || type == "9")//安能配送
                {
                    // The check covers counter pickup without "@isJZ" and types "2", "8" and "9".
                    // If any selected bill still has ISWaitInform other than '0' and no paper code
                    // was entered, nothing is written and -1 is returned. A non-blank PaperCode
                    // skips the check. PaperCode must not be null, because Trim is called on it.
                    string strAResult = "select ID from TF_FreightBill where id in (" + billids + ") and ISWaitInform<>'0' ";//未通知客户的运单不允许签收
                    if (Instance.SqlTable(strAResult, trans).Rows.Count > 0 && info.PaperCode.Trim() == "")//如果是其他标录入，那么就不判断收件人证件
                    { trans.Rollback(); return -1; }
                }
                // Type "0" moves bills from ZDDZ to PS, stamps the delivery person, order and
                // phone from dict on their take-balance rows, and logs a direct item. Only bills
                // currently in ZDDZ change; if none match, the returned count is 0 and the call
                // fails.
                if (type == "0")//坐机提货
                {
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.PS)
                      + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    // dict must hold "@SendPerson", "@SendOrderID" and "@SendTel"; a missing key
                    // throws. DeliverDate uses the database clock through getdate(), not the
                    // application clock.
                    sql = "update tf_freightTakeBalance set DeliverDate=getdate(),SendPerson='" + SqlText(dict["@SendPerson"].ToString()) + "',SendOrderID='" + SqlText(dict["@SendOrderID"].ToString()) + "',SendTel='" + SqlText(dict["@SendTel"].ToString()) + "' where BillPkID in(" + billids + ")  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");
                }
                else if (type == "1")//柜台提货
                {
                    // With "@isJZ" present the bills go to JZ; otherwise they go to YT. Either way
                    // they must currently be in ZDDZ, and type "5" later reverses these two
                    // targets the same way.
                    if (dict.ContainsKey("@isJZ"))
                    {//已经在线经纪
                        sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.JZ)
                          + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' ";
                    }
                    else
                    {
                        sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                          + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' ";
                    }
                    // R is the number of IDs, so "12,15,20" gives 3. The state update must change
                    // exactly that many rows, which means every selected bill must still be in
                    // ZDDZ; one bill in another state fails the whole batch.
                    int R = billids.Split(',').Length;
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) != R) throw new Exception("");

                    string feedd = "";
                    // feedd keeps the text after the last '-' of the operator's full name:
                    // "North-Li" gives "Li". With no '-', LastIndexOf returns -1, the start
                    // becomes 0, and the whole name is kept. Without directInfo it stays empty.
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    // Open return requests, those in DealState '0' or '4', are closed as state '2'
                    // with the operator and a fixed result text, because the goods are being
                    // collected. The count is not checked, since most bills have no such request.
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    // Only take-balance rows still at CommisionState 0 are filled; they are set to
                    // 1, and both settlement flags and timestamps are set. A repeated pickup of
                    // the same bill therefore updates no row and throws, so a bill cannot be
                    // collected twice.
                    sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',Memo='" + SqlText(info.Memo) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                        + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() "
                        + " where  BillPkid in(" + billids + ") and CommisionState=0  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    //条码提货
                    string sqlBarCode = "select b.ID,b.Payment from tf_freightbill a left join tf_freightbill b on a.RelationBillID=b.BillID where a.ID in(" + billids + ") and a.BillProperty='1' and b.Payment in ('回单付','代扣')";
                    // Bills with BillProperty '1' are joined to the bill whose BillID equals their
                    // RelationBillID. Each related bill with payment '回单付' or '代扣' gets a
                    // goods-return entry tagged "TH", and any failed entry aborts the transaction.
                    DataTable dtBarCode = Instance.SqlTable(sqlBarCode, trans);
                    for (int i = 0; i < dtBarCode.Rows.Count; i++)
                    {
                        if (!CommonFunction.Instance.AddGoodsReturn(dtBarCode.Rows[i]["ID"].ToString(), dtBarCode.Rows[i]["Payment"].ToString(), trans, null, "TH")) throw new Exception("");
                    }
                    // Settlement runs only after the state and balance rows are written, so
                    // SHFTake and DoWithDeductFeeRecord see the collected state. Both use mode
                    // "th" here, and "cx" on revocation.
                    if (!SHFTake(billids, "th", trans)) throw new Exception("");//运费货款结算
                    if (!DoWithDeductFeeRecord(billids, "th", trans)) throw new Exception("");//提成项目字典操作:根据编号结算
                    if (isVIP == "1")
                    {
                        // The online-payment branch runs only for VIP calls with a positive
                        // CustomPOS. It splices billids directly after "Id=", so it expects a
                        // single bill; a comma list would not form a valid condition and the call
                        // would end in 0.
                        if (info.CustomPOS > 0)
                        {
                            // The audit row stores the old Commision as OldFee, Cash as NewFee and
                            // their difference as ChangeFee. With Commision 500 and Cash 300,
                            // ChangeFee is 300-500 = -200. The row is written before Commision is
                            // overwritten, so the old value is still read.
                            sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                                + billids + ",EndStation,'X',getdate(),Commision,'" + info.Cash + "',(" + info.Cash + "-Commision),'在线支付','系统' from tf_freightbill with(nolock)  where Id=" + billids;//sendpersoncode产地代码
                            if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            sql = "update tf_freightbill set Commision=" + info.Cash + " where  ID=" + billids;//sendpersoncode产地代码
                            if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            // The pre-commission data is updated to the new Cash amount with the
                            // marker "ZXZF". Type "5" undoes it with "CXZF" and the restored sum.
                            if (!CommonFunction.Instance.EditPreCommisionData(billids.ToString(), "update", info.Cash, "", "ZXZF", trans))
                                throw new Exception("");

                            FreightEventInfo FEventInfo = new FreightEventInfo();
                            FEventInfo.OperTime = System.DateTime.Now;
                            FEventInfo.OperFullName = evenInfo.OperFullName;
                            FEventInfo.OperStation = evenInfo.OperStation;
                            FEventInfo.DirectName = "在线支付";
                            // The old amount in the event text is rebuilt as CustomPOS + Cash, not
                            // read from the bill. With CustomPOS 200 and Cash 300 the description
                            // reads 500 changed to 300.
                            decimal ss = info.CustomPOS + info.Cash;
                            FEventInfo.Description = "货款由:" + ss.ToString() + "修改为:" + info.Cash.ToString();
                            if (!CommonFunction.Instance.AddFreightEventItems(billids, FEventInfo, trans, null)) throw new Exception("");
                        }
                    }
                    // The FP_Date field is set for the taking station before the direct item is
                    // logged, so the tracking entry follows the completed data changes.
                    if (!CommonFunction.Instance.EditField(billids, CommonFunction.Field.FP_Date, info.TakeStation, trans))
                        throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪

                    if (str2 == "1")
                    {
                        // The SMS is sent before the commit, and its result is not checked. A
                        // later commit failure would not stop a message that was already sent.
                        Instance.SendSMS(directInfo, "1", dt, null, 0, 0);
                    }
                }
                #region 客户自提(预付款项自提)
                else if (type == "2")
                {
                    // Type "2" is the same pickup as counter pickup, but it starts from PS instead
                    // of ZDDZ. It also records the sender, attachment GUIDs and payment type, and
                    // every bill must match, as counted by R.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                      + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.PS) + "' ";
                    int R = billids.Split(',').Length;
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) != R) throw new Exception("");

                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);
                    string cnStr = "";
                    string chStr = "";
                    string pyStr = "";
                    // Attachment GUIDs and payment type are optional and default to empty strings.
                    // "@SendPerson" and "@Memo" are read with the indexer in the update below, so
                    // both must be present.
                    if (dict.ContainsKey("@SignGuid")) cnStr = dict["@SignGuid"].ToString();
                    if (dict.ContainsKey("@PhoneGuid")) chStr = dict["@PhoneGuid"].ToString();
                    if (dict.ContainsKey("@PaymentType")) pyStr = dict["@PaymentType"].ToString();
                    //更改提货信息,结算接口更改
                    sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                       + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',SendPerson='" + SqlText(dict["@SendPerson"].ToString()) + "',"
                       + "Memo=isnull(Memo,'')+'" + SqlText(dict["@Memo"].ToString()) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate(),"
                       + "SignAttachGUID='" + SqlText(cnStr) + "',PhoneAttachGUID='" + SqlText(chStr) + "',PaymentType='" + SqlText(pyStr) + "'"
                       + " where  BillPkid in(" + billids + ") and CommisionState=0 ";
                    // Memo is appended to the existing value with isnull, so earlier notes are
                    // kept rather than replaced.
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    //条码提货
                    string sqlBarCode = "select b.ID,b.Payment from tf_freightbill a left join tf_freightbill b on a.RelationBillID=b.BillID where a.ID in(" + billids + ") and a.BillProperty='1' and b.Payment in ('回单付','代扣')";
                    DataTable dtBarCode = Instance.SqlTable(sqlBarCode, trans);
                    for (int i = 0; i < dtBarCode.Rows.Count; i++)
                    {
                        if (!CommonFunction.Instance.AddGoodsReturn(dtBarCode.Rows[i]["ID"].ToString(), dtBarCode.Rows[i]["Payment"].ToString(), trans, null, "TH")) throw new Exception("");
                    }
                    if (!SHFTake(billids, "th", trans)) throw new Exception("");//运费货款结算
                    if (!DoWithDeductFeeRecord(billids, "th", trans)) throw new Exception("");//提成项目字典操作:根据编号结算
                    // This VIP block matches the one in counter pickup; a change made to either
                    // should be mirrored in the other so their audit rows and events stay
                    // consistent.
                    if (isVIP == "1")
                    {
                        if (info.CustomPOS > 0)
                        {
                            sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                                + billids + ",EndStation,'X',getdate(),Commision,'" + info.Cash + "',(" + info.Cash + "-Commision),'在线支付','系统' from tf_freightbill with(nolock)  where Id=" + billids;
                            if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            sql = "update tf_freightbill set Commision=" + info.Cash + " where  ID=" + billids;//sendpersoncode产地代码
                            if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            if (!CommonFunction.Instance.EditPreCommisionData(billids.ToString(), "update", info.Cash, "", "ZXZF", trans))
                                throw new Exception("");

                            FreightEventInfo FEventInfo = new FreightEventInfo();
                            FEventInfo.OperTime = System.DateTime.Now;
                            FEventInfo.OperFullName = evenInfo.OperFullName;
                            FEventInfo.OperStation = evenInfo.OperStation;
                            FEventInfo.DirectName = "在线支付";
                            decimal ss = info.CustomPOS + info.Cash;
                            FEventInfo.Description = "货款由:" + ss.ToString() + "修改为:" + info.Cash.ToString();
                            if (!CommonFunction.Instance.AddFreightEventItems(billids, FEventInfo, trans, null)) throw new Exception("");
                        }
                    }
                    if (!CommonFunction.Instance.EditField(billids, CommonFunction.Field.FP_Date, info.TakeStation, trans))
                        throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪

                    if (str2 == "1")
                    {
                        Instance.SendSMS(directInfo, "1", dt, null, 0, 0);
                    }
                } 
                #endregion
                #region 取消提货
                else if (type == "3")
                {
                    // Type "3" cancels an arrival. Bills go from ZDDZ to FWDDZ, the truck detail
                    // receive flag goes from Y back to N, the transfer station-in date is cleared,
                    // and the take-balance rows are deleted. Each step must touch at least one
                    // row, so every one of these records must exist.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.FWDDZ)
                      + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.ZDDZ) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    sql = "update tf_hqtruckdetail set ReciveState='N'  where  BillPkid in(" + billids + ") and ReciveState='Y'  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    sql = "update TF_FreightTransfer set stationInDate=null  where  BillPkid in(" + billids + ") and stationInDate is not null  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    sql = "delete TF_FreightTakeBalance   where  BillPkid in(" + billids + ")   ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                }
                #endregion
                #region 强懒发货
                else if (type == "4")
                {
                    // Type "4" reverts a delivery. Bills go from PS back to ZDDZ, and the delivery
                    // date, person, phone and order set by type "0" are cleared, but only where a
                    // DeliverDate exists.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ)
                      + "' where ID in(" + billids + ") and  State='" + FreightState.GetDescription(FreightState.States.PS) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    sql = "update TF_FreightTakeBalance set DeliverDate=null,SendPerson='',SendTel='',SendOrderID=''  where  BillPkid in(" + billids + ") and DeliverDate is not null  ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                }
                #endregion
                #region 撤消提货(经济额有折分)
                else if (type == "5")
                {
                    // Type "5" revokes a pickup for the first row of dt only. Its ID is used for
                    // the bill lookups, while billids serves the joined-list statements; with one
                    // row the two are equal.
                    FreightBillInfo FreightBillModel = FreightBill.Instance.FindByID(dt.Rows[0]["ID"].ToString(), trans);
                    // A back-ticket bill linked to another bill cannot be revoked. The transaction
                    // is rolled back and -1 returned before any write.
                    if (FreightBillModel.ISBackTicket == "1")
                    {
                        if (FreightBillModel.RelationBillID != "")
                        { trans.Rollback(); return -1; }
                    }
                    //业务部未结算不允许撤消运费货款
                    ThirdFeeBackInfo AFeeBackInfo = ThirdFeeBack.Instance.FindSingle("billpkid=" + dt.Rows[0]["ID"].ToString() + " and IsYD='1'", trans);
                    // A fee-back record with IsYD '1' and HKBackState "1" blocks the revocation
                    // with -2. The record is kept and reused below to decide whether the
                    // outsourced settlement date is cleared.
                    if (AFeeBackInfo != null)
                    {
                        if (AFeeBackInfo.HKBackState == "1")
                        {
                            trans.Rollback();
                            return -2;
                        }
                    }
                    #region 在线提货撤消体系
                    decimal decCustomPOS = 0;
                    decimal decCash = 0;
                    decimal decCommision = 0;
                    // Revoking an online payment restores the commission to CustomPOS + Cash. With
                    // CustomPOS 200 and Cash 300, Commision becomes 500, the audit row shows 300
                    // to 500 with change 200, and the event text says 300 restored to 500. With no
                    // balance row all three stay 0, and Commision is set to 0.
                    if (isVIP == "1")//在线支付货款需撤消提成
                    {
                        sql = "select CustomPOS,CompanyPOS,Cash from  TF_FreightTakeBalance where BillPkId='" + billids + "'";
                        DataTable AdataTable = Instance.SqlTable(sql, trans);
                        if (AdataTable.Rows.Count > 0)
                        {
                            decCustomPOS = AdataTable.Rows[0]["CustomPOS"].ToString().ToDecimal();
                            decCash = AdataTable.Rows[0]["Cash"].ToString().ToDecimal();
                            decCommision = decCustomPOS + decCash;
                        }
                        sql = "insert into TFin_FeeModifyDetails(BillPkid,StationID,FeeType,ModifyDate,OldFee,NewFee,ChangeFee,Remark,OperName) select "
                            + billids + ",EndStation,'X',getdate(),'" + decCash + "','" + decCommision + "'," + decCustomPOS + ",'在线支付提货撤消','系统' from tf_freightbill with(nolock)  where Id=" + billids;//sendpersoncode产地代码

                        if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                        sql = "update tf_freightbill set Commision=" + decCommision + " where  ID=" + billids;//sendpersoncode产地代码
                        if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                        // "CXZF" reverses the "ZXZF" pre-commission update done at pickup, using
                        // the restored total.
                        if (!CommonFunction.Instance.EditPreCommisionData(billids.ToString(), "update", decCommision, "", "CXZF", trans))
                            throw new Exception("");

                        FreightEventInfo FEventInfo = new FreightEventInfo();
                        FEventInfo.OperTime = System.DateTime.Now;
                        FEventInfo.OperFullName = evenInfo.OperFullName;
                        FEventInfo.OperStation = evenInfo.OperStation;
                        FEventInfo.DirectName = "撤消在线支付";
                        decimal ss = decCustomPOS + decCash;
                        FEventInfo.Description = "货款由:" + decCash.ToString() + "恢复为:" + ss.ToString();
                        if (!CommonFunction.Instance.AddFreightEventItems(billids, FEventInfo, trans, null)) throw new Exception("");
                    }
                    #endregion

                    FreightBillInfo FreightBillModel_ = FreightBill.Instance.FindSingle("id='" + dt.Rows[0]["ID"].ToString() + "'", trans);
                    // The city record for the bill's end station decides the path. A non-empty
                    // SubCity that differs from that station's name, at a station flagged
                    // IsOutSide "1", is treated as outsourced. A missing city record throws and
                    // ends in 0.
                    CityListInfo ACityListModel = CityList.Instance.FindSingle("StationID='" + FreightBillModel_.EndStation + "'");
                    if (FreightBillModel_.SubCity != "" && ACityListModel.StationName != FreightBillModel_.SubCity && ACityListModel.IsOutSide == "1")
                    {
                        //外包部门未结算不允许撤消运费货款
                        ThirdAllocationInfo AThirdAllocationInfo = ThirdAllocation.Instance.FindSingle("MpkID=" + dt.Rows[0]["ID"].ToString() + " and IsYD='1' and IsValid='1'", trans);

                        // For outsourced bills, the allocation settlement date is cleared only if
                        // it was set today. This is skipped when the fee-back record shows
                        // YFBackState "1". The count is not checked, so having no such row is
                        // allowed.
                        if (AFeeBackInfo == null || AFeeBackInfo.YFBackState != "1")
                        {
                            sql = "update TFin_ThirdAllocation set JSDate=null where IsValid=1 and MpkID in(" + billids + ") and convert(varchar(10),JSDate,121)=convert(varchar(10),getdate(),121)";
                            StationTruckDetail.Instance.SqlExecute(sql, trans);
                        }
                        //撤消外发结算记录

                        if (AThirdAllocationInfo.TransferMoney != 0)
                        {
                            // When the allocation has a nonzero TransferMoney, the freight
                            // settlement flags are kept and only the payment side is reset;
                            // otherwise YFJZTime and YFJZState are reset too. A missing allocation
                            // record throws here and ends in 0.
                            sql = "update TF_FreightTakeBalance set TakeDate=null,TakeStation='',HKJZState='0',CommisionHXDate=null,TakeUName='',PaperType='',PaperCode='',AgentIdCard='',AgentTel='',CommisionState=0,CustomPOS=0,CompanyPOS=0,Cash=0,PaymentType=null "
                                + " where  BillPkID ='" + dt.Rows[0]["ID"].ToString() + "' and CommisionState=1 and Convert(varchar(10),TakeDate,121)= Convert(varchar(10),getdate(),121)";
                        }
                        else
                        {
                            sql = "update TF_FreightTakeBalance set TakeDate=null,TakeStation='',HKJZState='0',CommisionHXDate=null,YFJZTime=null,YFJZState='0',TakeUName='',PaperType='',PaperCode='',AgentIdCard='',AgentTel='',CommisionState=0,CustomPOS=0,CompanyPOS=0,Cash=0,PaymentType=null "
                                + " where  BillPkID ='" + dt.Rows[0]["ID"].ToString() + "' and CommisionState=1 and Convert(varchar(10),TakeDate,121)= Convert(varchar(10),getdate(),121)";
                        }

                        // Every reset matches only rows with CommisionState 1 whose TakeDate has
                        // today's date; style 121 truncated to 10 characters gives yyyy-mm-dd. A
                        // pickup from an earlier day matches no row and throws, so revocation
                        // works only on the day of pickup.
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                        // Outsourced bills return from YT to YZZ, the state type "9" starts from,
                        // instead of to ZDDZ.
                        sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YZZ)
                        + "' where ID ='" + dt.Rows[0]["ID"].ToString() + "' and  State='" + FreightState.GetDescription(FreightState.States.YT) + "' ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    }
                    else
                    {
                        sql = "update TF_FreightTakeBalance set TakeDate=null,TakeStation='',TakeUName='',PaperType='',PaperCode='',AgentIdCard='',AgentTel='',CommisionState=0,CustomPOS=0,CompanyPOS=0,Cash=0,yfjzstate=0,hkjzstate=0,yfjztime=null,CommisionHXDate=null,PaymentType=null "
                           + " where  BillPkID ='" + dt.Rows[0]["ID"].ToString() + "' and CommisionState=1 and Convert(varchar(10),TakeDate,121)= Convert(varchar(10),getdate(),121)";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                        // The "@isJZ" key must agree with how the bill was collected: JZ bills go
                        // back to ZDDZ only with the key, and YT bills only without it. A mismatch
                        // updates no row and fails.
                        if (dict.ContainsKey("@isJZ"))
                        {
                            sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ)
                               + "' where ID ='" + dt.Rows[0]["ID"].ToString() + "' and  State='" + FreightState.GetDescription(FreightState.States.JZ) + "' ";
                        }
                        else
                        {
                            sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.ZDDZ)
                           + "' where ID ='" + dt.Rows[0]["ID"].ToString() + "' and  State='" + FreightState.GetDescription(FreightState.States.YT) + "' ";
                        }
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    }
                    // Settlement and deduction records are reversed with "cx", after the balance
                    // row and state are reset.
                    if (!SHFTake(billids, "cx", trans)) throw new Exception("");//运费货款结算
                    if (!DoWithDeductFeeRecord(billids, "cx", trans)) throw new Exception("");//提成项目字典操作:根据编号结算
                    // The revocation hook takes the numeric bill ID with "thcx", so the ID column
                    // must parse as an int.
                    if (!CommonFunction.Instance.Revocation(Convert.ToInt32(dt.Rows[0]["ID"].ToString()), "thcx", trans))
                        throw new Exception("");//退货撤消接口______作废的运单，撤消那么系统自动退货
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪

                }
                #endregion
                #region 确认在线支付_安能
                else if (type == "6")
                {
                    // Type "6" reads the station from the ZXTHStation config entry. A blank value
                    // throws, and a missing entry also throws when ConValue is read.
                    string sdt = SysConfig.Instance.FindSingle("ConName='ZXTHStation'", trans).ConValue.Trim();
                    if (sdt.Trim() == "") throw new Exception("");
                    // Bills in QXFH move to YT, CXPSFee is zeroed and EndStation is replaced with
                    // the configured station.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                       + "',CXPSFee=0,EndStation='" + sdt + "' where ID in(" + billids + ") and State='" + FreightState.GetDescription(FreightState.States.QXFH) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    // Stock-cancel records for these bills are deleted, and at least one must
                    // exist.
                    sql = "delete TF_HQStockCancel where billpkid in(" + billids + ")";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    //安能的手持机扫描，自动生成提货信息
                    sql = "insert into TF_FreightTakeBalance(BillPkid,TakeDate,TakeStation,CommisionState,TakeUName,PaperType,PaperCode,AgentIdCard,AgentTel,Recorder,yfjzstate,hkjzstate,yfjztime,CommisionHXDate) "
                        + " select ID,getdate(),'" + sdt + "','1','" + SqlText(info.TakeUName) + "','" + SqlText(info.PaperType) + "','" + SqlText(info.PaperCode) + "','" + SqlText(info.AgentIdCard) + "','" + SqlText(info.AgentTel) + "','" + feedd + "','1','1',getdate(),getdate() from tf_freightbill where id in(" + billids + ")";
                    // A take-balance row is inserted rather than updated here: TakeStation is the
                    // configured station, Recorder is the operator name, and CommisionState and
                    // both settlement flags are '1'. The statement inserts one row per matching
                    // bill.
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception("");
                    }

                    //条码提货
                    string sqlBarCode = "select b.ID,b.Payment from tf_freightbill a left join tf_freightbill b on a.RelationBillID=b.BillID where a.ID in(" + billids + ") and a.BillProperty='1' and b.Payment in ('回单付','代扣')";
                    DataTable dtBarCode = Instance.SqlTable(sqlBarCode, trans);
                    for (int i = 0; i < dtBarCode.Rows.Count; i++)
                    {
                        if (!CommonFunction.Instance.AddGoodsReturn(dtBarCode.Rows[i]["ID"].ToString(), dtBarCode.Rows[i]["Payment"].ToString(), trans, null, "TH")) throw new Exception("");
                    }
                    if (!SHFTake(billids, "th", trans)) throw new Exception("");//运费货款结算
                    // The deduction mode "zxth" differs from the "th" used by counter pickup,
                    // while SHFTake still uses "th".
                    if (!DoWithDeductFeeRecord(billids, "zxth", trans)) throw new Exception("");//安能站内确认提成
                    // AdvanceTake receives info.TakeStation, which may differ from the configured
                    // station stored on the bill and balance row.
                    if (!CommonFunction.Instance.AdvanceTake(billids, info.TakeStation, trans, null)) throw new Exception("");//添加一票多件信息表
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                }
                #endregion
                #region 货品自取
                else if (type == "7")
                {
                    // Type "7" takes bills from ZCDK to YT, closes return requests and inserts
                    // balance rows with info.TakeStation, like type "6" but without the barcode
                    // returns and settlement calls.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                     + "' where ID in(" + billids + ") and State='" + FreightState.GetDescription(FreightState.States.ZCDK) + "'";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    //是否未撤消退回
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    sql = "insert into TF_FreightTakeBalance(BillPkid,TakeDate,TakeStation,CommisionState,TakeUName,PaperType,PaperCode,AgentIdCard,AgentTel,Recorder,yfjzstate,hkjzstate,yfjztime,CommisionHXDate) "
                       + " select ID,getdate(),'" + SqlText(info.TakeStation) + "','1','" + SqlText(info.TakeUName) + "','" + SqlText(info.PaperType) + "','" + SqlText(info.PaperCode) + "','" + SqlText(info.AgentIdCard) + "','" + SqlText(info.AgentTel) + "','" + feedd + "','1','1',getdate(),getdate() from tf_freightbill where id in(" + billids + ")";
                    if (Instance.SqlExecute(sql, trans) <= 0)
                    {
                        throw new Exception("");
                    }

                    //仓储费计算
                    sql = "select a.ID,billid,cast(round(((case when b.State='1' and DATEDIFF(day,ReceiverDate,getdate())>5 then (DATEDIFF(day,ReceiverDate,getdate())-5) else 0 end)*(case payment when '提付' then carriage else 0 end)*0.1),0) as int) WarehouseFee from TF_FreightBill a left join TF_FreightBackCenter b on a.id=b.BillPkid where a.ID in(" + billids + ")";
                    // The storage fee is 10% of carriage for each day beyond 5 since ReceiverDate.
                    // It applies only where the back-center row has State '1' and payment is '提付',
                    // and it is rounded to a whole number. For 8 days and carriage 120:
                    // (8-5)*120*0.1 = 36. Bills without a back-center row get 0.
                    DataTable dtWarehouse = SqlTable(sql, trans);
                    for (int i = 0; i < dtWarehouse.Rows.Count; i++)
                    {
                        string feeText = "";
                        int warehouseFee = dtWarehouse.Rows[i]["WarehouseFee"].ToString().ToInt32();
                        if (warehouseFee > 0)
                        {
                            feeText = "(收取仓储费" + warehouseFee + "元)";
                            sql = "update TF_FreightTakeBalance set WarehouseFee='" + warehouseFee + "' where billpkid='" + dtWarehouse.Rows[i]["ID"].ToString() + "'";
                            if (SqlExecute(sql, trans) <= 0) throw new Exception("");
                            // The fee text is put in front of the shared evenInfo description so
                            // only this bill's tracking entry shows it.
                            evenInfo.Description = feeText + evenInfo.Description;
                        }
                        // evenInfo is reused and changed for each bill, so after the loop it holds
                        // the last bill's BillID.
                        evenInfo.BillID = dtWarehouse.Rows[i]["billid"].ToString();
                        if (!CommonFunction.Instance.AddFreightDirect(evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                        if (feeText != "")
                        {
                            // The prefix is removed again so the next bill's entry does not carry
                            // this bill's fee.
                            evenInfo.Description = evenInfo.Description.Replace(feeText, "");
                        }
                    }
                    // Back-center rows move from State '1' to '3' after the fees are read from
                    // them. At least one selected bill must have such a row, or the call fails.
                    sql = "update TF_FreightBackCenter set State='3' where billpkid in(" + billids + ") and State='1'";
                    if (SqlExecute(sql, trans) <= 0) throw new Exception("");
                }
                #endregion
                #region 外发即到达
                else if (type == "8")
                {
                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    // Type "8" accepts bills in either ZDDZ or YCK and moves them to YT.
                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                        + "' where ID in(" + billids + ") and  State in('" + FreightState.GetDescription(FreightState.States.ZDDZ) + "','" + FreightState.GetDescription(FreightState.States.YCK) + "') ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    //操作员日交款
                    string jjesql = "select * FROM tfin_FreightTakeMoney where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "'";
                    // Today's takings rows for the station are loaded once and filtered in memory
                    // by pay type. A matching row is increased; otherwise a new dated row is
                    // inserted, so each station, day and pay type keeps one running total.
                    DataTable jjedt = Instance.SqlTable(jjesql, trans);
                    DataRow[] jjedr = jjedt.Select("1=1");
                    // Cash goes to the '现金' row and CustomPOS to the row of info.PaymentType. Both
                    // add to the Cash and SumMoney columns, and "@Recorder" must be in dict
                    // whenever either amount is positive.
                    if (info.Cash > 0)
                    {
                        //现金
                        jjedr = jjedt.Select("paytype='现金'");
                        if (jjedr.Length > 0)
                        {
                            jjesql = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + info.Cash + ",SumMoney=isnull(SumMoney,0)+" + info.Cash + ",Recorder='" + SqlText(dict["@Recorder"]) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "' and paytype='现金'";
                        }
                        else
                        {
                            jjesql = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(info.TakeStation) + "','现金'," + info.Cash + "," + info.Cash + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (Instance.SqlExecute(jjesql, trans) <= 0) throw new Exception("");
                    }
                    if (info.CustomPOS > 0)
                    {
                        jjedr = jjedt.Select("paytype='" + SqlText(info.PaymentType) + "'");
                        if (jjedr.Length > 0)
                        {
                            jjesql = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + info.CustomPOS + ",SumMoney=isnull(SumMoney,0)+" + info.CustomPOS + ",Recorder='" + SqlText(dict["@Recorder"]) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "' and paytype='" + SqlText(info.PaymentType) + "'";
                        }
                        else
                        {
                            jjesql = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(info.TakeStation) + "','" + SqlText(info.PaymentType) + "'," + info.CustomPOS + "," + info.CustomPOS + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (Instance.SqlExecute(jjesql, trans) <= 0) throw new Exception("");
                    }


                    // One bill receives the entered amounts as they are. Several bills need the
                    // allocation below, and dt must then hold billid, Carriage, Commision, TFSHF
                    // and RawSHFValue columns.
                    if (dt.Rows.Count == 1)
                    {
                        sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                          + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                          + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() where  BillPkid ='" + billids + "' and CommisionState=0  ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    }
                    else
                    {
                        // yy is the cash not yet assigned and is spent across the bills in table
                        // order.
                        decimal yy = info.Cash;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Claims with state 4 or more, reversed at the operator's station,
                            // reduce the amount due. directInfo must be set here, because its
                            // OperStation is read.
                            sql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid ='" + SqlText(dt.Rows[i]["billid"].ToString()) + "' and ReverseStation='" + SqlText(directInfo.OperStation) + "'";
                            decimal claimsDecimal = Instance.SqlTable(sql, trans).Rows[0][0].ToString().ToDecimal();
                            // The amount due is Carriage + Commision + TFSHF + RawSHFValue minus
                            // claims. For 100 + 400 + 50 + 50 - 0, the bill is due 600.
                            decimal dd = dt.Rows[i]["Carriage"].ToString().ToDecimal() + dt.Rows[i]["Commision"].ToString().ToDecimal() + dt.Rows[i]["TFSHF"].ToString().ToDecimal() + dt.Rows[i]["RawSHFValue"].ToString().ToDecimal() - claimsDecimal;
                            // With 1000 cash and bills due 600 and 700: the first takes Cash 600,
                            // leaving 400; the second takes Cash 400 and CustomPOS 300, leaving 0.
                            // Any later bill gets Cash 0 and its full amount as CustomPOS. An
                            // exact match goes to the else branch with CustomPOS 0.
                            if (yy > dd)
                            {
                                sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                             + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,Cash='" + dd + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                             + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() where  BillPkid='" + dt.Rows[i]["ID"] + "' and CommisionState=0  ";
                                yy = yy - dd;
                            }
                            else
                            {
                                sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard) + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + (dd - yy) + "',Cash='" + yy + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                           + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() where  BillPkid ='" + dt.Rows[i]["ID"] + "' and CommisionState=0  ";
                                yy = 0;
                            }
                            // Each bill's balance row must still be at CommisionState 0, so one
                            // already collected bill fails the batch.
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                        }
                    }
                    if (!SHFTake(billids, "th", trans)) throw new Exception("");//运费货款结算
                    if (!CommonFunction.Instance.EditField(billids, CommonFunction.Field.FP_Date, info.TakeStation, trans))
                        throw new Exception("");
                    // An outsourced freight record is added for each bill with empty carrier
                    // fields. BillFFLSHFValue is 0 when SHFPay is '提付', and shfvalue otherwise.
                    sql = "insert into TF_ThirdFreightInfo(BillPkid,TransStation,EnterpriseName,CompanyCode,CompanyBillId,ZZPhone,ZZPayment,ZZCarriage,ZZDeliver,ISZZBackTicket,OperName,ZZCommision,IsValid,BillPayment,BillTransferFee,BillFFLSHFValue) select id,EndStation,'','','','','',0,0,'','',0,'1',payment,0,(case when SHFPay='提付' then 0 else shfvalue end) from tf_freightbill where id in(" + billids + ")";
                    if (Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                    if (str2 == "1")
                    {
                        Instance.SendSMS(directInfo, "1", dt, null, 0, 0);
                    }
                } 
                #endregion
                #region 货品核退
                else if (type == "9")
                {
                    // Type "9" follows type "8", except that bills move from YZZ to YT. The
                    // outsourced allocation is also settled, and no outsourced freight record is
                    // inserted.
                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate=getdate(),DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                      + "' where ID in(" + billids + ") and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                    //自动结算
                    sql = "update TFin_ThirdAllocation set JSDate=getdate() where IsValid=1 and MpkID in(" + billids + ") and ISNULL(JSDate,'')='' and IsYD='1'";
                    // Only valid allocations with IsYD '1' and no settlement date are stamped, and
                    // at least one must exist.
                    if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    //操作员日交款
                    string jjesql_1 = "select * FROM tfin_FreightTakeMoney where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "'";
                    DataTable jjedt_1 = Instance.SqlTable(jjesql_1, trans);
                    DataRow[] jjedr_1 = jjedt_1.Select("1=1");
                    if (info.Cash > 0)
                    {
                        //现金
                        jjedr_1 = jjedt_1.Select("paytype='现金'");
                        if (jjedr_1.Length > 0)
                        {
                            jjesql_1 = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + info.Cash + ",SumMoney=isnull(SumMoney,0)+" + info.Cash + ",Recorder='" + SqlText(dict["@Recorder"]) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "' and paytype='现金'";
                        }
                        else
                        {
                            jjesql_1 = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(info.TakeStation) + "','现金'," + info.Cash + "," + info.Cash + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (Instance.SqlExecute(jjesql_1, trans) <= 0) throw new Exception("");
                    }
                    if (info.CustomPOS > 0)
                    {
                        jjedr_1 = jjedt_1.Select("paytype='" + SqlText(info.PaymentType) + "'");
                        if (jjedr_1.Length > 0)
                        {
                            jjesql_1 = "update tfin_FreightTakeMoney set Cash=isnull(Cash,0)+" + info.CustomPOS + ",SumMoney=isnull(SumMoney,0)+" + info.CustomPOS + ",Recorder='" + SqlText(dict["@Recorder"]) + "',OperDate=getdate() where CONVERT(varchar(10),AddDate,121)=CONVERT(varchar(10),GETDATE(),121) AND StationID='" + SqlText(info.TakeStation) + "' and paytype='" + SqlText(info.PaymentType) + "'";
                        }
                        else
                        {
                            jjesql_1 = "insert into tfin_FreightTakeMoney(AddDate,StationID,PayType,Cash,SumMoney,Recorder,OperDate) values(CONVERT(varchar(10),GETDATE(),121),'" + SqlText(info.TakeStation) + "','" + SqlText(info.PaymentType) + "'," + info.CustomPOS + "," + info.CustomPOS + ",'" + SqlText(dict["@Recorder"]) + "',getdate())";
                        }
                        if (Instance.SqlExecute(jjesql_1, trans) <= 0) throw new Exception("");
                    }

                    // The single-bill and split allocation below work as in type "8": the cash is
                    // spent in table order, and the remainder of each bill's due becomes
                    // CustomPOS.
                    if (dt.Rows.Count == 1)
                    {
                        sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                            + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                            + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() where  BillPkid ='" + billids + "' and CommisionState=0  ";
                        if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                    }
                    else//有折分件的运费货款
                    {
                        decimal yy = info.Cash;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid ='" + SqlText(dt.Rows[i]["billid"].ToString()) + "' and ReverseStation='" + SqlText(directInfo.OperStation) + "'";
                            decimal claimsDecimal = Instance.SqlTable(sql, trans).Rows[0][0].ToString().ToDecimal();
                            decimal dd = dt.Rows[i]["Carriage"].ToString().ToDecimal() + dt.Rows[i]["Commision"].ToString().ToDecimal() + dt.Rows[i]["TFSHF"].ToString().ToDecimal() + dt.Rows[i]["RawSHFValue"].ToString().ToDecimal() - claimsDecimal;
                            if (yy > dd)
                            {
                                sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard)
                             + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,Cash='" + dd + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                             + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,yfjztime=getdate(),CommisionHXDate=getdate() where  BillPkid='" + dt.Rows[i]["ID"] + "' and CommisionState=0  ";
                                yy = yy - dd;
                            }
                            else
                            {
                                sql = "update TF_FreightTakeBalance set TakeDate=getdate(),TakeStation='" + SqlText(info.TakeStation) + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard) + "',AgentTel='" + SqlText(info.AgentTel) + "',CommisionState=1,CustomPOS='" + (dd - yy) + "',Cash='" + yy + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                                    + ",TakeNo='" + SqlText(info.TakeNo) + "',yfjzstate=1,hkjzstate=1,CommisionHXDate=getdate(),yfjztime=getdate() where  BillPkid ='" + dt.Rows[i]["ID"] + "' and CommisionState=0  ";
                                yy = 0;
                            }
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                        }
                    }
                    if (!SHFTake(billids, "th", trans)) throw new Exception("");//运费货款结算
                    if (!CommonFunction.Instance.EditField(billids, CommonFunction.Field.FP_Date, info.TakeStation, trans))
                        throw new Exception("");
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                    if (str2 == "1")
                    {
                        Instance.SendSMS(directInfo, "1", dt, null, 0, 0);
                    }
                }
                #endregion
                #region 快递核退
                else if (type == "10")
                {
                    string feedd = "";
                    if (directInfo != null)
                    {
                        feedd = SqlText(directInfo.OperFullName.Substring(directInfo.OperFullName.LastIndexOf("-") + 1));
                    }
                    // The database time is read once, so every timestamp written for this batch is
                    // identical. It is spliced back into the SQL as text in the application's date
                    // format.
                    DateTime aDateTime = Instance.SqlTable("select getdate()", trans).Rows[0][0].ToString().ToDateTime();
                    sql = "update TF_FreightBackApply set DealState='2',DealPerson='" + feedd + "',DealDate='" + aDateTime + "',DealResult='客户提货，默认拒绝退回' where billpkid in(" + billids + ") and  DealState in('0','4') ";
                    StationTruckDetail.Instance.SqlExecute(sql, trans);

                    // Each row is handled by its YFJZState and HKJZState flags. With neither set,
                    // the bill is fully collected. With only HKJZState set, it is skipped. With
                    // only YFJZState set, just the payment side is recorded. With both set, no
                    // branch matches and the row is also skipped.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["YFJZState"].ToString() != "1" && dt.Rows[i]["HKJZState"].ToString() != "1")
                        {//运费经纪标，货款经纪标
                            sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                                 + "' where ID in(" + dt.Rows[i]["ID"].ToString() + ") and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                            // The extra isnull conditions in the update stop it from overwriting a
                            // side that is already settled.
                            sql = "update TF_FreightTakeBalance set yfjzstate=1,hkjzstate=1,yfjztime='" + aDateTime + "',CommisionHXDate='" + aDateTime + "',TakeDate='" + aDateTime + "',TakeStation='" + SqlText(info.TakeStation)
                                + "',TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard) + "',AgentTel='" + SqlText(info.AgentTel)
                                + "',CommisionState=1,CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "'"
                                + ",TakeNo='" + SqlText(info.TakeNo) + "' where  BillPkid ='" + dt.Rows[i]["ID"].ToString() + "' and CommisionState=0 and isnull(yfjzstate,'0')!='1' and  isnull(HKJZState,'0')!='1'";
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            //自营的运单没有外发记录
                            sql = "update TFin_ThirdAllocation set JSDate='" + aDateTime + "' where IsValid=1 and MpkID in(" + dt.Rows[i]["ID"].ToString() + ") and ISNULL(JSDate,'')='' and IsYD='1'";
                            // Allocation and fee-back updates are not checked, because self-run
                            // bills have no such records.
                            StationTruckDetail.Instance.SqlExecute(sql, trans);
                            sql = "update TFin_ThirdFeeBack set GSJSState='1',GSJSTime='" + aDateTime + "' where BillPkid=" + dt.Rows[i]["ID"].ToString() + " and IsYD='1' and isnull(GSJSState,'0')='0'";
                            StationTruckDetail.Instance.SqlExecute(sql, trans);
                            if (!CommonFunction.Instance.EditField(dt.Rows[i]["ID"].ToString(), CommonFunction.Field.FP_Date, info.TakeStation, trans))
                                throw new Exception("");
                        }
                        else if (dt.Rows[i]["YFJZState"].ToString() != "1" && dt.Rows[i]["HKJZState"].ToString() == "1")
                        {
                            //运费是非在线支付，货款是在线支付
                            continue;
                        }
                        else if (dt.Rows[i]["YFJZState"].ToString() == "1" && dt.Rows[i]["HKJZState"].ToString() != "1")
                        {
                            sql = "update tf_freightBill set State='" + FreightState.GetDescription(FreightState.States.YT)
                                 + "' where ID in(" + dt.Rows[i]["ID"].ToString() + ") and State ='" + FreightState.GetDescription(FreightState.States.YZZ) + "' ";
                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");

                            // Only the payment-side flag and HX date are set here; the
                            // freight-side flags stay as they are.
                            sql = "update TF_FreightTakeBalance set TakeDate='" + aDateTime + "',TakeStation='" + SqlText(info.TakeStation) + "',hkjzstate=1,CommisionHXDate='" + aDateTime + "',CommisionState=1" + ",TakeUName='" + SqlText(info.TakeUName) + "',PaperType='" + SqlText(info.PaperType) + "',PaperCode='" + SqlText(info.PaperCode) + "',AgentIdCard='" + SqlText(info.AgentIdCard) + "',AgentTel='" + SqlText(info.AgentTel) + "',CustomPOS='" + info.CustomPOS + "',CompanyPOS='" + info.CompanyPOS + "',Cash='" + info.Cash + "',Recorder='" + SqlText(info.Recorder) + "',PaymentType='" + SqlText(info.PaymentType) + "',TakeNo='" + SqlText(info.TakeNo) + "' where  BillPkid ='" + dt.Rows[i]["ID"].ToString() + "' and CommisionState=0  and  isnull(HKJZState,'0')!='1' ";

                            if (StationTruckDetail.Instance.SqlExecute(sql, trans) <= 0) throw new Exception("");
                            //自营的运单没有外发记录
                            sql = "update TFin_ThirdAllocation set JSDate='" + aDateTime + "' where IsValid=1 and MpkID in(" + dt.Rows[i]["ID"].ToString() + ") and ISNULL(JSDate,'')='' and IsYD='1'";
                            StationTruckDetail.Instance.SqlExecute(sql, trans);

                            if (!CommonFunction.Instance.EditField(dt.Rows[i]["ID"].ToString(), CommonFunction.Field.FP_Date, info.TakeStation, trans))
                                throw new Exception("");
                        }
                    }
                    // The tracking entry is added for every ID, including rows the loop skipped.
                    if (!CommonFunction.Instance.AddFreightDirectItems(billids, evenInfo, trans)) throw new Exception("");//添加状态信息跟踪
                    if (str2 == "1")
                    {
                        Instance.SendSMS(directInfo, "1", dt, null, 0, 0);
                    }
                }
                #endregion
                // Reached only when no branch threw. An unknown type code writes nothing, but it
                // still commits and returns 1.
                trans.Commit();
                return 1;
            }
            catch (Exception)
            {
                // Every failed step throws an exception with an empty message, so all failures
                // reach this point and return 0.
                trans.Rollback();
                return 0;
            }
            finally { if (trans != null) trans.Dispose(); }
        } 
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal: O'Neil
            // becomes O''Neil. Null is returned unchanged, and concatenating it adds nothing, so
            // the stored value is empty.
            return value == null ? null : value.Replace("'", "''");
        }
 
    }
}
