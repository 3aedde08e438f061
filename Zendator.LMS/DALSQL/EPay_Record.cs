/*
 * Keeps the local ledger of QR-code payments and refunds in the EPay_Record table in step with a
 * remote payment gateway, whose URL comes from the "EPayURL" app setting. Each public operation
 * opens a transaction, posts a small JSON command with the shared corp code to the gateway and
 * parses its JSON reply. It then writes local rows only after the gateway has answered with
 * success, and on failure throws a bare exception so that the catch block rolls back. Payment rows
 * start with PayState "2" and move to the gateway's status code through guarded UPDATEs that only
 * match rows still at "2", so a repeated query changes nothing twice. Confirmed payments and
 * refunds also add a CityRemitance row, and the daily reconciliation copies settled figures from
 * the gateway into an account list and back onto each record.
 */
using System;
using System.Data;
using System.Collections;
using MELNEMEX.Security.Core;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Collections.Generic;
using Zendator.LMS.Entity;
using System.Data.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Zendator.LMS.DALSQL
{
    public class EPay_Record : BaseDALSQL<EPay_RecordInfo>, IEPay_Record
    {
        /// <summary>
        /// Each read builds a new store. The methods below reach the table through Instance and
        /// pass their own transaction to every call.
        /// </summary>
        public static EPay_Record Instance
        {
            get { return new EPay_Record(); }
        }

        /// <summary>
        /// Read once per constructed object, so every Instance read looks the setting up again.
        /// Every gateway call in this class posts to this URL.
        /// </summary>
        string CCB_IFaceURL = System.Configuration.ConfigurationManager.AppSettings["EPayURL"];

        /// <summary>
        /// Sent as the "corp" property in every request, so the gateway always sees the same caller
        /// code from this class.
        /// </summary>
        string CORP = "cx";

        /// <summary>
        /// Binds the store to the EPay_Record table with "ID" as key. GetHashByEntity leaves ID
        /// out, so inserts and updates never write it.
        /// </summary>
        public EPay_Record()
            : base("EPay_Record", "ID")
        {
            
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so O'Brien
        /// becomes O''Brien. Null stays null, and concatenating it then yields an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Maps one row to a record by column name. A renamed column fails at run time, and the
        /// "PayStatonID" spelling must match the column as it stands.
        /// </summary>
        protected override EPay_RecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            EPay_RecordInfo model = new EPay_RecordInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);

            model.ID = reader.GetInt32("ID");
            model.EPayType = reader.GetString("EPayType");
            model.DeviceType = reader.GetString("DeviceType");
            model.PayStatonID = reader.GetString("PayStatonID");
            model.AddTime = reader.GetDateTime("AddTime");
            model.TimeOut = reader.GetDateTime("TimeOut");
            model.OperName = reader.GetString("OperName");
            model.OrderID = reader.GetString("OrderID");
            model.TradeType = reader.GetString("TradeType");
            model.PayMoney = reader.GetDecimal("PayMoney");
            model.PdRate = reader.GetDecimal("PdRate");
            model.Poundage = reader.GetDecimal("Poundage");
            model.FactPayMoney = reader.GetDecimal("FactPayMoney");
            model.PayChannel = reader.GetString("PayChannel");
            model.PayTime = reader.GetDateTime("PayTime");
            model.SysTime = reader.GetDateTime("SysTime");
            model.SysSumMoney = reader.GetDecimal("SysSumMoney");
            model.SysSumPoundage = reader.GetDecimal("SysSumPoundage");
            model.PayState = reader.GetString("PayState");
            model.BankName = reader.GetString("BankName");

            return model;
        }
        /// <summary>
        /// Builds the column-to-value map used by Insert and Update. ID is omitted, and every key
        /// must be an existing column name.
        /// </summary>
        protected override Hashtable GetHashByEntity(EPay_RecordInfo obj)
        {
            EPay_RecordInfo model = obj;

            Hashtable ht = new Hashtable();

            ht.Add("EPayType", model.EPayType);
            ht.Add("DeviceType", model.DeviceType);
            ht.Add("PayStatonID", model.PayStatonID);
            ht.Add("AddTime", model.AddTime);
            ht.Add("TimeOut", model.TimeOut);
            ht.Add("OperName", model.OperName);
            ht.Add("OrderID", model.OrderID);
            ht.Add("TradeType", model.TradeType);
            ht.Add("PayMoney", model.PayMoney);
            ht.Add("PdRate", model.PdRate);
            ht.Add("Poundage", model.Poundage);
            ht.Add("FactPayMoney", model.FactPayMoney);
            ht.Add("PayChannel", model.PayChannel);
            ht.Add("PayTime", model.PayTime);
            ht.Add("SysTime", model.SysTime);
            ht.Add("SysSumMoney", model.SysSumMoney);
            ht.Add("SysSumPoundage", model.SysSumPoundage);
            ht.Add("PayState", model.PayState);
            ht.Add("BankName", model.BankName);

            return ht;
        }

        /// <summary>
        /// Supplies display captions for each writable column. The keys mirror those in
        /// GetHashByEntity.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("EPayType", "收款类型");
            dict.Add("DeviceType", "来源");
            dict.Add("PayStatonID", "收款网点编码");
            dict.Add("AddTime", "记录时间");
            dict.Add("TimeOut", "超时时间");
            dict.Add("OperName", "操作人");
            dict.Add("OrderID", "支付流水号");
            dict.Add("TradeType", "交易类型");
            dict.Add("PayMoney", "应支付金额");
            dict.Add("PdRate", "费率");
            dict.Add("Poundage", "手续费");
            dict.Add("FactPayMoney", "实付金额");
            dict.Add("PayChannel", "支付通道");
            dict.Add("PayTime", "支付时间");
            dict.Add("SysTime", "记账时间");
            dict.Add("SysSumMoney", "记账金额");
            dict.Add("SysSumPoundage", "记账手续费");
            dict.Add("PayState", "支付状态");
            dict.Add("BankName", "银行");
            return dict;
        }


        /// <summary>
        /// Creates a pending payment and asks the gateway for a QR code. It returns a JSON string
        /// whose "success" is the text "true" or "false", and on success it also carries orderid
        /// and qrcode.
        /// </summary>
        public string CreateEPay_Record(EPay_RecordInfo info, DataTable tbBillInfo, Dictionary<string, string> dict)
        {
            string result = "";
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    // Takes server time in style 121 (yyyy-mm-dd hh:mi:ss.mmm), strips '-', ' ',
                    // ':' and '.' to get 17 digits, then keeps them from the third on. That gives
                    // a 15-digit yyMMddHHmmssfff order number, plus the current time and a timeout
                    // ten minutes later.
                    DataTable tbDateTime = Instance.SqlTable("select substring(replace(replace(replace(replace(convert(varchar(23),getdate(),121),'-',''),' ',''),':',''),'.',''),3,21),getdate(),DATEADD(minute,10,getdate())");
                    // Two orders created in the same millisecond get the same number. Insert then
                    // fails, and the duplicate-key branch in the catch reports a retryable data
                    // error.
                    info.OrderID = tbDateTime.Rows[0][0].ToString();
                    info.AddTime = tbDateTime.Rows[0][1].ToString().ToDateTime();
                    info.TimeOut = tbDateTime.Rows[0][2].ToString().ToDateTime();

                    // The row is written before the gateway is called, so a gateway refusal later
                    // in this method rolls it back and leaves no record.
                    bool blRes = Instance.Insert(info, tran);
                    if (blRes == false)
                    {
                        result = "{\"success\":\"false\",\"message\":\"数据错误，请重试\"}";
                        // Throwing only jumps to the catch. The result already holds the message,
                        // and the catch keeps any result that already says "success":"false".
                        throw new Exception();
                    }

                    //connect qrcode api interface

                    string requestJson = new JObject(
                        new JProperty("cmd", "qrcode"),
                        new JProperty("corp", CORP),
                        new JProperty("orderid", info.OrderID),
                        new JProperty("amount", info.FactPayMoney.ToString()),
                        new JProperty("remark", info.PayStatonID),
                        new JProperty("timeout", info.TimeOut.ToString("yyyy-MM-dd HH:mm:ss")),
                        new JProperty("channelcode", dict["@ChannelCode"].ToString()),
                        new JProperty("posname", dict["@PosName"].ToString())).ToString(Formatting.None);
                    // The body is the JSON text built just above. The gateway's reply is handled
                    // as a raw string, and the failure checks below run before it is parsed.
                    string responseMsg = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson);

                    // An error page from the gateway is spotted by its internal-server-error
                    // wording before parsing, since it would not be valid JSON.
                    if (responseMsg.Contains("内部服务器错误"))
                    {
                        result = "{\"success\":\"false\",\"message\":\"内部服务器错误，请联系管理员\"}";
                        throw new Exception();
                    }
                    JObject json_o = JObject.Parse(responseMsg);
                    // The gateway's "success" value is read as text and converted. A missing key
                    // throws, and the catch turns that into the generic interface error.
                    bool success = json_o["success"].ToString().ToBoolean();
                    if (!success)
                    {
                        result = "{\"success\":\"false\",\"message\":\"" + json_o["message"].ToString() + "\"}";
                        throw new Exception();
                    }

                    // Built only after the gateway returned success, using the qrcode from its
                    // reply. Commit follows immediately, so a committed row always has an issued
                    // QR code.
                    result = "{\"success\":\"true\",\"message\":\"\",\"orderid\":\"" + info.OrderID + "\",\"qrcode\":\"" + json_o["qrcode"].ToString() + "\"}";

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A duplicate-key database error is reported as retryable. Any other exception
                    // keeps a failure message set earlier, and only when none was set does it fall
                    // back to the interface-error text.
                    if (ex.Message.Contains("重复键"))
                    {
                        result = "{\"success\":\"false\",\"message\":\"数据错误，请重试\"}";
                    }
                    else if (!result.Contains("\"success\":\"false\""))
                    {
                        result = "{\"success\":\"false\",\"message\":\"接口错误，请联系管理员\"}";
                    }
                    tran.Rollback();
                }
            }
            return result;
        }

        /// <summary>
        /// Polls the gateway for a payment's status and moves the local "Pay" row out of pending.
        /// On the first confirmed payment it also books a CityRemitance entry.
        /// </summary>
        public EPay_QueryObject QueryEPay_Record(string OrderID)
        {
            EPay_QueryObject rurnObj = new EPay_QueryObject();
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    // Only the original payment row is queried and updated here; refund rows use
                    // TradeType "Refund".
                    string TradeType = "Pay";
                    //connect qrcode api interface
                    string requestJson = new JObject(
                        new JProperty("cmd", "payquery"),
                        new JProperty("corp", CORP),
                        new JProperty("orderid", OrderID)).ToString(Formatting.None);
                    string responseMsg = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson);
                    // An error page is not thrown. The method still commits, with nothing written,
                    // and returns the interface-error message.
                    if (responseMsg.Contains("内部服务器错误"))
                    {
                        rurnObj.success = false;
                        rurnObj.message = "接口错误，请联系管理员";
                    }
                    else
                    {
                        JObject json_o = JObject.Parse(responseMsg);
                        bool success = json_o["success"].ToString().ToBoolean();
                        if (!success)
                        {
                            rurnObj.success = false;
                            rurnObj.message = json_o["message"].ToString().Trim() == "" ? "无查询结果" : json_o["message"].ToString(); ;
                        }
                        else
                        {
                            // Loaded inside the transaction. Its amounts and station feed the
                            // remittance row, and the fields changed just below only alter this
                            // in-memory copy used for it.
                            EPay_RecordInfo model = Instance.FindSingle("OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "'", tran);
                            if (json_o["status"].ToString() == "1")//支付成功
                            {
                                // From here the returned object is the gateway's own reply, so
                                // success and message come from the gateway rather than from this
                                // method.
                                rurnObj = JsonConvert.DeserializeObject<EPay_QueryObject>(responseMsg);

                                model.PayState = json_o["status"].ToString();
                                model.PayChannel = json_o["payMode"].ToString();
                                model.PayTime = json_o["tradeTime"].ToString().ToDateTime();
                                // The trailing PayState='2' guard lets only a pending row change.
                                // A second poll after payment matches nothing, so Update returns
                                // false and the remittance insert is skipped.
                                string sql_upd = "update EPay_Record set PayState='" + EscapeSql(json_o["status"].ToString()) + "',PayChannel='" + EscapeSql(json_o["payMode"].ToString()) +
                                    "',PayTime='" + json_o["tradeTime"].ToString().ToDateTime() + "' where OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "' and PayState='2'";
                                // True only for the first transition from pending to paid, so each
                                // payment produces at most one CityRemitance row.
                                if (Instance.Update(CommandType.Text, sql_upd, tran))
                                {
                                    // Audit time is taken from the database clock inside the
                                    // transaction, not from the application server.
                                    DateTime sysDt = Instance.SqlTable("select getdate()", tran).Rows[0][0].ToString().ToDateTime();
                                    CityRemitanceInfo cityRemitanceInfo = new CityRemitanceInfo();
                                    cityRemitanceInfo.StationID = model.PayStatonID;
                                    cityRemitanceInfo.CreateDate = model.PayTime;
                                    cityRemitanceInfo.Type = "0";            //上缴/投保类型
                                    cityRemitanceInfo.RType = "C";         //上缴方式：出纳
                                    cityRemitanceInfo.RCarriage = model.PayMoney;        //上缴运费
                                    // The remark joins the gateway's pay mode with the record's
                                    // EPayType, with no separator.
                                    cityRemitanceInfo.Remark = model.PayChannel+model.EPayType;          //备注
                                    cityRemitanceInfo.OperName = "系统";        //操作人
                                    cityRemitanceInfo.State = "1";           //状态 0：处理中 1：完成 2. 失败
                                    cityRemitanceInfo.Auditer = "系统";      //审核人
                                    cityRemitanceInfo.AuditDate = sysDt;    //审核时间
                                    cityRemitanceInfo.PosCard = "建行商户平台";        //刷卡POS号
                                    cityRemitanceInfo.Number = model.OrderID;        //刷卡流水号
                                    cityRemitanceInfo.TradingMoney = model.FactPayMoney;  //上缴交易金额
                                    cityRemitanceInfo.BankPoundage = model.Poundage; //上缴银行手续费
                                    cityRemitanceInfo.ClearMoney = model.PayMoney;   //应到账金额
                                    // No logistics fee is booked here. ClearMoney takes PayMoney
                                    // while TradingMoney takes FactPayMoney, so any gap between
                                    // them stays visible.
                                    cityRemitanceInfo.CorpPoundage = 0;  //物流手续费
                                    // A failed insert throws so that the earlier status UPDATE is
                                    // rolled back too, and the payment stays pending for the next
                                    // poll.
                                    if (!CityRemitance.Instance.Insert(cityRemitanceInfo, tran))
                                    {
                                        rurnObj.success = false;
                                        rurnObj.message = "插入CityRemitance错误";
                                        throw new Exception();
                                    }
                                }
                                else
                                {
                                    // Reached when the row was no longer pending, so the caller
                                    // learns an earlier poll already recorded the payment.
                                    rurnObj.success = true;
                                    rurnObj.message = "支付状态已更新";
                                }
                            }
                            else if (json_o["status"].ToString() == "-1")//支付超过60秒以后再查询是未支付，提示超时未支付
                            {
                                // The expiry is written only once more than 60 seconds have passed
                                // beyond TimeOut. For example, with TimeOut at 10:10:00, a poll at
                                // 10:10:30 leaves the row pending and replies "unpaid", while one
                                // at 10:11:05 marks it "-1" and replies "overdue unpaid".
                                string sql_upd = "update EPay_Record set PayState='" + EscapeSql(json_o["status"].ToString()) + "' where OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "' and PayState='2' and datediff(SECOND,TimeOut,getdate())>60";
                                bool blRes = Instance.Update(CommandType.Text, sql_upd, tran);
                                rurnObj.success = false;
                                rurnObj.message = blRes ? "超时未支付" : "未支付";
                            }
                            else if (json_o["status"].ToString() == "0")//sts=0 直接判断为支付失败
                            {
                                // The gateway's "0" marks a pending row as failed at once. The
                                // UPDATE result is ignored, and its message falls back to a
                                // default when the gateway's is blank.
                                string sql_upd = "update EPay_Record set PayState='" + EscapeSql(json_o["status"].ToString()) + "' where OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "' and PayState='2'";
                                Instance.Update(CommandType.Text, sql_upd, tran);
                                rurnObj.success = false;
                                rurnObj.message = json_o["message"].ToString().Trim() == "" ? "支付失败" : json_o["message"].ToString();
                            }
                        }
                    }
                    // Reached on every path without an exception, including unknown status codes,
                    // which commit with no change.
                    tran.Commit();
                }
                catch (Exception)
                {
                    // Only a result that claims success is rewritten. A failure message set before
                    // the throw is left for the caller.
                    if (rurnObj.success == true)
                    {
                        rurnObj.success = false;
                        rurnObj.message = "数据错误，请重试";
                    }
                    tran.Rollback();
                }
            }
            return rurnObj;
        }

        /// <summary>
        /// Starts a refund of a paid order. It adds a pending "Refund" row built from the payment,
        /// then sends the refund command with the caller's amount.
        /// </summary>
        public EPay_RefundObject EPay_Refund(string OrderID, string Amout, string OperName)
        {
            using (DbTransaction tran = CreateTransaction())
            {
                //generator record form payRcord
                string TradeType = "Pay";
                EPay_RefundObject Obj = new EPay_RefundObject();
                try
                {
                    // The payment row is found by order number and TradeType "Pay". The refund row
                    // written below shares the same OrderID.
                    EPay_RecordInfo payObj = Instance.FindSingle("OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "'", tran);
                    // Only a row at status "1", the paid status set by QueryEPay_Record, may be
                    // refunded.
                    if (payObj.PayState != "1")
                    {
                        Obj.orderid = OrderID;
                        Obj.success = false;
                        Obj.message = "订单状态不对，不能退款";
                        throw new Exception();
                    }
                    // This clock read does not take the transaction, unlike the inserts and
                    // updates around it.
                    DateTime SysDt = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    // Compares calendar days as yyyy-MM-dd text, so a payment made late one
                    // evening cannot be refunded after midnight.
                    if (payObj.PayTime.ToString("yyyy-MM-dd") != SysDt.ToString("yyyy-MM-dd"))
                    {
                        Obj.orderid = OrderID;
                        Obj.success = false;
                        Obj.message = "非当日交易，不能退款";
                        throw new Exception();
                    }
                    // The loaded payment object is reused as the refund row: it becomes pending
                    // "Refund" and keeps every other field, such as station, channel and bank.
                    payObj.PayState = "2";
                    payObj.TradeType = "Refund";
                    payObj.AddTime = SysDt;
                    payObj.OperName = OperName;
                    // Amounts are negated, so a payment of 100.00 with 0.60 fee yields a refund
                    // row of -100.00 and -0.60. Later totals over both rows can then net to zero.
                    payObj.PayMoney = 0 - payObj.PayMoney;
                    payObj.Poundage = 0 - payObj.Poundage;
                    payObj.FactPayMoney = 0 - payObj.FactPayMoney;

                    // Inserted before the gateway call, so a refusal or error afterwards rolls
                    // back the refund row.
                    bool blRes = Instance.Insert(payObj, tran);
                    if (!blRes)
                    {
                        Obj.orderid = OrderID;
                        Obj.success = false;
                        Obj.message = "数据操作失败";
                        throw new Exception();
                    }

                    string requestJson = new JObject(
                        new JProperty("cmd", "refund"),
                        new JProperty("corp", CORP),
                        new JProperty("orderid", OrderID),
                        new JProperty("amount", Amout)).ToString(Formatting.None);
                    string responseMsg = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson);
                    if (responseMsg.Contains("内部服务器错误"))
                    {
                        Obj.success = false;
                        Obj.message = "接口错误，请联系管理员";
                        throw new Exception();
                    }
                    JObject json_o = JObject.Parse(responseMsg);
                    bool success = json_o["success"].ToString().ToBoolean();
                    if (!success)
                    {
                        Obj.success = false;
                        Obj.message = json_o["message"].ToString();
                        throw new Exception();
                    }
                    // On success the returned object becomes the gateway's parsed reply, replacing
                    // anything set locally.
                    Obj = JsonConvert.DeserializeObject<EPay_RefundObject>(responseMsg);
                    tran.Commit();
                }
                catch (Exception)
                {
                    // No message is set here, so the caller sees whatever Obj held when the
                    // exception was thrown.
                    tran.Rollback();
                }
                return Obj;
            }
        }

        /// <summary>
        /// Polls the refund status. On the first confirmed refund it marks the refund row, re-reads
        /// the payment's status from the gateway onto the "Pay" row and books a negative
        /// CityRemitance entry, all in one transaction.
        /// </summary>
        public EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID)
        {
            EPay_QueryRefundObject rurnObj = new EPay_QueryRefundObject();
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    // Unlike QueryEPay_Record, this method updates the "Refund" row created by
                    // EPay_Refund.
                    string TradeType = "Refund";
                    //connect qrcode api interface
                    string requestJson = new JObject(
                        new JProperty("cmd", "refundquery"),
                        new JProperty("corp", CORP),
                        new JProperty("orderid", OrderID)).ToString(Formatting.None);
                    string responseMsg = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson);
                    if (responseMsg.Contains("内部服务器错误"))
                    {
                        rurnObj.success = false;
                        rurnObj.message = "接口错误，请联系管理员";
                        throw new Exception();
                    }
                    JObject json_o = JObject.Parse(responseMsg);
                    bool success = json_o["success"].ToString().ToBoolean();
                    if (!success)
                    {
                        rurnObj.success = false;
                        rurnObj.message = json_o["message"].ToString().Trim() == "" ? "无查询结果" : json_o["message"].ToString(); ;
                        throw new Exception();
                    }
                    // Any status other than "1" skips all writes and commits with the returned
                    // object unchanged.
                    if (json_o["status"].ToString() == "1")//退款申请成功
                    {
                        // The returned object is replaced by the gateway's reply before the local
                        // writes, so a later rollback still returns the gateway's answer.
                        rurnObj = JsonConvert.DeserializeObject<EPay_QueryRefundObject>(responseMsg);
                        // The trade time is written as the gateway's raw text, escaped, rather
                        // than converted to DateTime as in QueryEPay_Record.
                        string sql_upd = "update EPay_Record set PayState='" + EscapeSql(json_o["status"].ToString()) + "',PayChannel='" + EscapeSql(json_o["payMode"].ToString()) +
                        "',PayTime='" + EscapeSql(json_o["tradeTime"].ToString()) + "' where OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "' and PayState='2'";
                        // False when the refund row was no longer pending, which lands in the else
                        // below and rolls back a transaction that changed nothing.
                        if (Instance.Update(CommandType.Text, sql_upd, tran))
                        {
                            //添加处理 同上面的做法  添加city表附近退款
                            string requestJson1 = new JObject(
                                new JProperty("cmd", "payquery"),
                                new JProperty("corp", CORP),
                                new JProperty("orderid", OrderID)).ToString(Formatting.None);
                            // A second gateway call fetches the payment's current status, and that
                            // value then replaces the paid "1" on the original row.
                            string responseMsg1 = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson1);
                            JObject json_o1 = JObject.Parse(responseMsg1);

                            if (json_o1["success"].ToString().ToBoolean())
                            {
                                // Matches only a "Pay" row still at "1". If the payment was
                                // already moved, the throw below undoes the refund row's update as
                                // well.
                                string sql_upd1 = "update EPay_Record set PayState='" + EscapeSql(json_o1["status"].ToString()) + "' where OrderID='" + EscapeSql(OrderID) + "' and TradeType='Pay' and PayState='1'";
                                if (!Instance.Update(CommandType.Text, sql_upd1, tran))
                                {
                                    throw new Exception();
                                }
                            }
                            else
                            {
                                throw new Exception();
                            }
                            DateTime sysDt = Instance.SqlTable("select getdate()", tran).Rows[0][0].ToString().ToDateTime();
                            // Reloaded after the update. Its amounts are the negated figures
                            // written by EPay_Refund, so the remittance entry books negative
                            // money.
                            EPay_RecordInfo model = Instance.FindSingle("OrderID='" + EscapeSql(OrderID) + "' and TradeType='" + TradeType + "'", tran);
                            CityRemitanceInfo cityRemitanceInfo = new CityRemitanceInfo();
                            cityRemitanceInfo.StationID = model.PayStatonID;
                            // Dated with the gateway's refund time, while QueryEPay_Record uses
                            // the payment's PayTime.
                            cityRemitanceInfo.CreateDate = json_o["tradeTime"].ToString().ToDateTime();
                            // Type "1" separates this refund entry from the payment entries, which
                            // use "0".
                            cityRemitanceInfo.Type = "1";            //上缴/投保类型
                            cityRemitanceInfo.RType = "C";         //上缴方式：出纳
                            cityRemitanceInfo.RCarriage = model.PayMoney;        //上缴运费
                            // The remark starts with the refund marker, followed by the pay mode
                            // and EPayType, with no separator.
                            cityRemitanceInfo.Remark = "退:" + model.PayChannel + model.EPayType;          //备注
                            cityRemitanceInfo.OperName = "系统";        //操作人
                            cityRemitanceInfo.State = "1";           //状态 0：处理中 1：完成 2. 失败
                            cityRemitanceInfo.Auditer = "系统";      //审核人
                            cityRemitanceInfo.AuditDate = sysDt;    //审核时间
                            cityRemitanceInfo.PosCard = "建行商户平台";        //刷卡POS号
                            cityRemitanceInfo.Number = model.OrderID;        //刷卡流水号
                            cityRemitanceInfo.TradingMoney = model.FactPayMoney;  //上缴交易金额
                            cityRemitanceInfo.BankPoundage = model.Poundage; //上缴银行手续费
                            cityRemitanceInfo.ClearMoney = model.PayMoney;   //应到账金额
                            cityRemitanceInfo.CorpPoundage = 0;  //物流手续费
                            if (!CityRemitance.Instance.Insert(cityRemitanceInfo, tran))
                            {
                                rurnObj.success = false;
                                rurnObj.message = "插入CityRemitance错误";
                                throw new Exception();
                            }
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    // Reached after every write succeeded, or when the status was not "1"; each
                    // exception path rolls back instead.
                    tran.Commit();
                }
                catch (Exception)
                {
                    // No message is set here. The caller gets either the gateway's reply or the
                    // failure text set before the throw.
                    tran.Rollback();
                }
            }
            return rurnObj;
        }
        /// <summary>
        /// 每日对账
        /// </summary>
        /// <param name="strdate"></param>
        /// <returns></returns>
        public EPay_AccountObject EverydayAccountCCB(string strdate)
        {
            // Converted from the gateway's flag and set true after commit, but never returned; the
            // caller reads the outcome from the returned object.
            bool result = false;
            EPay_AccountObject query = new EPay_AccountObject();
            using (DbTransaction tran = CreateTransaction())
            {
                try
                {
                    // The command name is sent exactly as written, together with the caller's date
                    // string unchanged.
                    string requestJson = new JObject(
                        new JProperty("cmd", "dayaccout"),
                        new JProperty("corp", CORP),
                        new JProperty("date", strdate)).ToString(Formatting.None);
                    string responseMsg = HttpClientHelper.HttpPostStatic(CCB_IFaceURL, requestJson);
                    if (responseMsg.Contains("内部服务器错误"))
                    {
                        query.success = false;
                        query.message = "接口错误，请联系管理员";
                        throw new Exception();
                    }
                    JObject json_o = JObject.Parse(responseMsg);

                    result = json_o["success"].ToString().ToBoolean();
                    //当天交易为空时，接口返回false，错误信息message为"您请求的日期未发生交易，不生成商户对账单。"
                    if (!result)
                    {
                        // Recognised by exact text after trimming. This no-trade reply is the only
                        // failure that does not throw, so it commits an empty run and keeps the
                        // gateway's message.
                        if (json_o["message"].ToString().Trim() == "您请求的日期未发生交易，不生成商户对账单。")
                        {
                            query.success = false;
                            query.message = json_o["message"].ToString().Trim();
                        }
                        else
                        {
                            query.success = false;
                            query.message = json_o["message"].ToString().Trim() == "" ? "无查询结果" : json_o["message"].ToString();
                            throw new Exception();
                        }

                    }
                    else
                    {
                        // The whole reply becomes the returned object, and each entry of its list
                        // is processed in order below.
                        query = JsonConvert.DeserializeObject<EPay_AccountObject>(responseMsg);
                        // Every entry must succeed. If the second of three fails, the first
                        // entry's writes are rolled back too and nothing from that day is kept.
                        for (int i = 0; i < query.list.Length; i++)
                        {
                            EPay_AccountListInfo accountModel = new EPay_AccountListInfo();
                            accountModel.Orderid = query.list[i].orderid;
                            accountModel.TradeType = query.list[i].tradeType;
                            accountModel.TradeAmount = query.list[i].tradeAmount;
                            accountModel.TradeFee = query.list[i].tradeFee;
                            accountModel.TradeRemark = query.list[i].tradeRemark;
                            // Both times arrive as text and are converted with the string
                            // ToDateTime extension before storing.
                            accountModel.TradeTime = query.list[i].tradeTime.ToDateTime();
                            accountModel.AccountAmount = query.list[i].accountAmount;
                            accountModel.AccountDate = query.list[i].accountDate.ToDateTime();
                            accountModel.BankName = "建行";
                            if (!EPay_AccountList.Instance.Insert(accountModel, tran))
                            {
                                throw new Exception();
                            }

                            // Each entry is matched to its local record by order number and the
                            // gateway's trade type, so payments and refunds of one order are
                            // settled separately.
                            EPay_RecordInfo eModel = Instance.FindSingle("OrderId='" + EscapeSql(accountModel.Orderid) + "' and TradeType='" + EscapeSql(accountModel.TradeType) + "'", tran);
                            if (eModel == null)
                            {
                                // An entry with no local record aborts the whole day's
                                // reconciliation.
                                throw new Exception();
                            }
                            // Only the settlement figures are overwritten, and Update by ID writes
                            // every other column back unchanged from the loaded row.
                            eModel.SysSumMoney = accountModel.AccountAmount;
                            eModel.SysSumPoundage = accountModel.TradeFee;
                            eModel.SysTime = accountModel.AccountDate;

                            if (!Instance.Update(eModel, eModel.ID, tran))
                            {
                                throw new Exception();
                            }
                        }
                    }
                    tran.Commit();
                    result = true;
                }
                catch (Exception)
                {
                    // Any exception replaces both fields, so the specific failure text set before
                    // a throw is not kept in the returned object.
                    query.success = false;
                    query.message = "对账失败";
                    tran.Rollback();
                }
            }
            return query;
        }

    }

}
