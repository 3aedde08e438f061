/*
 * Adds helpers to the freight-take balance data class for freight bills and customer notices. One
 * checks whether a bill's return may go ahead, one reads a station row together with the name of
 * its return station, and one builds SMS and WeChat notices. SendSMS fills TM_SMSConfig templates
 * from the caller's bill rows, writes the texts to the Sms log, and sends them through
 * SmsSendClass. It also records direction entries through CommonFunction. One outer transaction
 * carries only the closing summary record, while each per-message bill update runs in its own
 * short transaction that commits on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Zendator.LMS;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.DALSQL
{
    ///<summary>
    ///提货结算表
    ///<summary>
    public partial class FreightTakeBalance : BaseDALSQL<FreightTakeBalanceInfo>, IFreightTakeBalance
    {
        /// <summary>
        /// Returns true when the bill's end station has IsTag "0". For any other IsTag it returns
        /// true only if the bill has a FreightBackApply row with DealState '1'; otherwise it
        /// returns false.
        /// </summary>
        private bool AllowBack(string id)
        {
            bool r = false;
            // long.Parse throws FormatException on an empty or non-numeric id, so such input
            // reaches the caller as an exception rather than a false result.
            long billPkid = long.Parse(id);
            FreightBillInfo model = FreightBill.Instance.FindSingle("ID=" + billPkid);

            // A null EndStation is looked up as an empty StationID. Quotes are doubled so that a
            // value like O'Hare stays inside the SQL literal.
            CityListInfo tmodel = CityList.Instance.FindSingle("StationID='" + (model.EndStation ?? "").Replace("'", "''") + "'");
            // Only the exact string "0" skips the apply check. Any other IsTag value, empty
            // included, needs a DealState '1' apply for this bill.
            if (tmodel.IsTag == "0")
            { r = true; }
            else
            {
                // The bill is matched by its numeric primary key (billPkid), not by the BillID
                // text used elsewhere in this class.
                FreightBackApplyInfo backmodel = FreightBackApply.Instance.FindSingle("BillPkid=" + billPkid + " and DealState='1'");
                if (backmodel != null)
                {
                    r = true;
                }
            }
            return r;
        }

        /// <summary>
        /// Returns every column of the matching TM_Citylist row plus BackToStationName, the
        /// StationName of the row whose StationID equals this row's BackToStation. The subquery
        /// yields NULL when no such station exists. A null station is queried as an empty
        /// StationID, and an unknown station gives an empty table.
        /// </summary>
        public DataTable GetStationInfo(string station)
        {
            string sql = "";

            sql = " select *,(Select StationName from TM_CityList where StationID=a.BackToStation) BackToStationName from TM_Citylist a where Stationid='" + (station ?? "").Replace("'", "''") + "'";
            return this.SqlTable(sql);
        }


        /// <summary>
        /// 0提用结算短信提示
        /// 1提货短信
        /// 2原返短信
        /// 
        /// boolean 1 是否成功
        /// </summary>
        public int SendSMS(FreightDirectsInfo directInfo, string type, DataTable dt, SmsInfo info, int isSms = 0, int isWX = 0)
        {
            // This outer transaction carries only the closing AddFreightDirect call of types "0",
            // "1" and "2". Per-message updates use their own transactions, which are committed
            // even if this one later rolls back.
            DbTransaction trans = this.CreateTransaction();
            try
            {
                //短信提示
                List<SmsInfo> list = new List<SmsInfo>();

                // Type "0" notifies the consignee (Ephone) for each row of dt. Any type string
                // other than "0", "1", "2" or "6" matches no branch and falls through to commit
                // and return 1.
                if (type == "0")//短信提示                
                {
                    //取模板数据
                    string Sql = "select * from TM_SMSConfig where Id in('2','5','6','8') and state='1'";
                    // Only templates 2, 5, 6 and 8 with state '1' are loaded. A template that is
                    // switched off therefore makes matching rows produce no message.
                    DataTable dtModel = this.SqlTable(Sql);

                    // When isSms is not 1, this branch only loads templates, and the method still
                    // commits and returns 1.
                    if (isSms == 1)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            SmsInfo isms = new SmsInfo();
                            isms.BillID = dt.Rows[i]["BillId"].ToString();
                            isms.SendDate = DateTime.Now;
                            isms.SendStation = directInfo.OperStation;
                            isms.SMSType = "L";
                            isms.State = 0;
                            // ModelType 2 stays for arrival and express notices. It becomes 8 only
                            // when the delivery template is chosen below.
                            isms.ModelType = 2;
                            isms.Phone = dt.Rows[i]["Ephone"].ToString();
                            decimal carr = 0;
                            decimal carr1 = 0;
                            decimal balance = 0;
                            // The bill's BFValue is read only for 提付 rows, and it is used only in
                            // the {18} total. For other payment types balance stays 0.
                            if (dt.Rows[i]["Payment"].ToString() == "提付")
                            {
                                balance = Zendator.LMS.DALSQL.FreightBill.Instance.FindSingle("BillID='" + dt.Rows[i]["BillId"].ToString().Replace("'", "''") + "'").BFValue;//提付金额
                            }

                            // Rows with transtype 普运 (compared after trimming) or AllowInform "1"
                            // use the arrival or delivery templates. All other rows use the
                            // express template in the else branch.
                            if (dt.Rows[i]["transtype"].ToString().Trim() == "普运" || dt.Rows[i]["AllowInform"].ToString() == "1")
                            {
                                DataRow[] rows = dtModel.Select("TypeMemo='到货通知'");

                                //派送
                                if (dt.Rows[i]["AllowInform"].ToString() == "1" || (dt.Rows[i]["DeliverType"].ToString().Contains("送") && dt.Rows[i]["SHFValue"].ToString().ToDecimal(0) + dt.Rows[i]["TFSHF"].ToString().ToDecimal(0) + dt.Rows[i]["PSFee"].ToString().ToDecimal(0) > 0))
                                {
                                    // The delivery template replaces the arrival one when
                                    // AllowInform is "1", or when DeliverType contains 送 and
                                    // SHFValue + TFSHF + PSFee is above zero. For example, 0 + 5 +
                                    // 0 = 5 selects delivery, while three zeros keep 到货通知.
                                    rows = dtModel.Select("TypeMemo='派送通知'");
                                    isms.ModelType = 8;
                                }

                                // When the chosen template row is missing, the bill gets no
                                // message and is skipped without any error.
                                if (rows.Length > 0)
                                {
                                    string content = rows[0]["DemoContent"].ToString();
                                    // Replace swaps every occurrence of each placeholder.
                                    // Placeholders not handled here, such as {1} or {9}, stay in
                                    // the text literally.
                                    string msg = content;
                                    msg = msg.Replace("{0}", dt.Rows[i]["SName"].ToString());//姓名
                                    msg = msg.Replace("{6}", dt.Rows[i]["Saddress"].ToString());//发站
                                    msg = msg.Replace("{7}", dt.Rows[i]["Eaddress"].ToString());//到站
                                    msg = msg.Replace("{8}", dt.Rows[i]["BillId"].ToString());//流水号

                                    //发运费
                                    if (dt.Rows[i]["Payment"].ToString() == "提付")
                                    {
                                        msg = msg.Replace("{10}", dt.Rows[i]["Carriage"].ToString());//运费(原代收货款)
                                        // carr is the amount due on pickup. For a 提付 row with
                                        // Carriage 50 and OutSideFee 10, carr is 60 and {17}
                                        // becomes "60". For any other payment type both {10} and
                                        // {17} are 0.
                                        carr = dt.Rows[i]["Carriage"].ToString().ToDecimal(0) + dt.Rows[i]["OutSideFee"].ToString().ToDecimal(0);
                                    }
                                    else
                                    {
                                        msg = msg.Replace("{10}", "0");
                                        carr = 0;
                                    }
                                    msg = msg.Replace("{11}", dt.Rows[i]["Commision"].ToString());//商贸费

                                    msg = msg.Replace("{12}", dt.Rows[i]["EaddressPhone"].ToString());//到站电话
                                    msg = msg.Replace("{13}", dt.Rows[i]["FreightNum"].ToString());//件数
                                    msg = msg.Replace("{14}", dt.Rows[i]["Payment"].ToString());//付款方式                    
                                    msg = msg.Replace("{16}", dt.Rows[i]["AddressShort"].ToString());//取货地址
                                    // The "f0" format writes carr with no decimal places.
                                    msg = msg.Replace("{17}", carr.ToString("f0"));

                                    // IndexOf > 0 means {18} is filled only when it appears after
                                    // the first character of the text. The total adds TFSHF,
                                    // Commision and the bill's BFValue to carr. With carr 60,
                                    // TFSHF 5, Commision 3 and BFValue 20, {18} becomes "88".
                                    if (msg.IndexOf("{18}") > 0)
                                    {
                                        carr1 = carr + dt.Rows[i]["TFSHF"].ToString().ToDecimal(0) + dt.Rows[i]["Commision"].ToString().ToDecimal(0);
                                        carr1 = carr1 + balance;
                                        msg = msg.Replace("{18}", carr1.ToString("f0"));
                                    }
                                    msg = msg.Replace("{19}", dt.Rows[i]["BillCode"].ToString());//订单号
                                    isms.Msg = msg.ToString();

                                    // A phone is accepted when it starts with "1" and is 11
                                    // characters after trimming. Leading spaces fail the
                                    // StartsWith test, and trailing spaces pass but are kept in
                                    // the stored Phone.
                                    if (isms.Phone.StartsWith("1") && isms.Phone.Trim().Length == 11)
                                    {
                                        //电话格式正确
                                        list.Add(isms);
                                    }
                                }
                            }
                            else
                            {
                                // Express rows fill the same placeholders as the arrival branch
                                // but keep ModelType 2.
                                DataRow[] rows = dtModel.Select("TypeMemo='快货通知'");

                                if (rows.Length > 0)
                                {
                                    string content = rows[0]["DemoContent"].ToString();
                                    string msg = content;
                                    msg = msg.Replace("{0}", dt.Rows[i]["SName"].ToString());//姓名
                                    msg = msg.Replace("{6}", dt.Rows[i]["Saddress"].ToString());//发站
                                    msg = msg.Replace("{7}", dt.Rows[i]["Eaddress"].ToString());//到站
                                    msg = msg.Replace("{8}", dt.Rows[i]["BillId"].ToString());//流水号

                                    //发运费
                                    if (dt.Rows[i]["Payment"].ToString() == "提付")
                                    {
                                        msg = msg.Replace("{10}", dt.Rows[i]["Carriage"].ToString());//运费(原代收货款)
                                        carr = dt.Rows[i]["Carriage"].ToString().ToDecimal(0) + dt.Rows[i]["OutSideFee"].ToString().ToDecimal(0);
                                    }
                                    else
                                    {
                                        msg = msg.Replace("{10}", "0");
                                        carr = 0;
                                    }
                                    msg = msg.Replace("{11}", dt.Rows[i]["Commision"].ToString());//商贸费

                                    msg = msg.Replace("{12}", dt.Rows[i]["EaddressPhone"].ToString());//到站电话
                                    msg = msg.Replace("{13}", dt.Rows[i]["FreightNum"].ToString());//件数
                                    msg = msg.Replace("{14}", dt.Rows[i]["Payment"].ToString());//付款方式                    
                                    msg = msg.Replace("{16}", dt.Rows[i]["AddressShort"].ToString());//取货地址
                                    msg = msg.Replace("{17}", carr.ToString("f0"));
                                    // Same rule as the arrival branch: {18} is replaced only after
                                    // position 0 and includes balance.
                                    if (msg.IndexOf("{18}") > 0)
                                    {
                                        carr1 = carr + dt.Rows[i]["TFSHF"].ToString().ToDecimal(0) + dt.Rows[i]["Commision"].ToString().ToDecimal(0);
                                        carr1 = carr1 + balance;
                                        msg = msg.Replace("{18}", carr1.ToString("f0"));
                                    }
                                    msg = msg.Replace("{19}", dt.Rows[i]["BillCode"].ToString());//订单号
                                    isms.Msg = msg.ToString();

                                    if (isms.Phone.StartsWith("1") && isms.Phone.Trim().Length == 11)
                                    {
                                        //电话格式正确
                                        list.Add(isms);
                                    }
                                }
                            }

                        }

                        //插入短信日志表
                        bool r = Sms.Instance.Insert(list);
                        bool send = false;
                        // The log rows are written before anything is sent. If Insert returns
                        // false, nothing is sent and no records are added, yet the method still
                        // commits and returns 1.
                        if (r)
                        {
                            //发送短信通知
                            SmsSendClass sendNotice = new SmsSendClass();
                            foreach (SmsInfo s in list)
                            {
                                // GroupSend is called once per accepted message. The bill update
                                // and direction record below run only when it returns false.
                                send = sendNotice.GroupSend(s.Phone, s.Msg, "", s.BillID, s.ModelType);
                                if (!send)
                                {
                                    // Each false send gets its own transaction, which increments
                                    // the bill's SmsInform and adds a direction record. Records
                                    // committed for earlier messages stay even if a later one
                                    // fails.
                                    using (DbTransaction tran = CreateTransaction())
                                    {
                                        try
                                        {
                                            // SqlExecute is treated as failed only when it returns
                                            // a negative count, so an update that matches no bill
                                            // still proceeds.
                                            string sql = "update tf_freightbill set SmsInform +=1 where BillID='" + (s.BillID ?? "").Replace("'", "''") + "'";
                                            if (this.SqlExecute(sql, tran) < 0)
                                            {
                                                throw new Exception();
                                            }
                                            // directInfo is the caller's object and is changed in
                                            // place. The BillID, IfPublic, DirectName and
                                            // Description set here are still present when the
                                            // closing record is written.
                                            directInfo.BillID = s.BillID;
                                            directInfo.IfPublic = "1";
                                            directInfo.DirectName = "已发提货通知信息";
                                            directInfo.Description = "短信";
                                            bool f = CommonFunction.Instance.AddFreightDirect(directInfo, tran);
                                            if (!f)
                                            {
                                                throw new Exception();
                                            }
                                            tran.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Rolls back only this message's work and returns 0 at
                                            // once. The outer transaction is then disposed in
                                            // finally without a commit, and the remaining messages
                                            // are not sent.
                                            tran.Rollback();
                                            return 0;
                                        }
                                    }

                                    // Waits 100 ms only after a false send; sends that return true
                                    // continue without a pause.
                                    System.Threading.Thread.Sleep(100);
                                }
                            }

                            // The closing record goes on the outer transaction with an empty
                            // BillID. Its other fields are the caller's values or, if any send
                            // returned false, those set for the last such message.
                            directInfo.BillID = "";
                            if (!CommonFunction.Instance.AddFreightDirect(directInfo, trans))
                            {
                                throw new Exception();
                            }
                        }
                    }
                }
                // Type "1" texts the shipper (Sphone) of each row of dt, using template 3 with
                // EName in {1}. It does not update SmsInform.
                if (type == "1")//取回单短信提示
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        SmsInfo isms = new SmsInfo();
                        isms.BillID = dt.Rows[i]["BillId"].ToString();
                        isms.SendDate = DateTime.Now;
                        isms.SendStation = directInfo.OperStation;
                        isms.SMSType = "L";
                        isms.State = 0;
                        isms.ModelType = 3;
                        isms.Phone = dt.Rows[i]["Sphone"].ToString();

                        string sql = "";
                        // Template 3 is queried again for every row and is not filtered by state,
                        // unlike the templates of types "0" and "6".
                        sql = "select * from TM_SMSConfig where Id='3'";
                        DataTable dt1 = this.SqlTable(sql);
                        if (dt1.Rows.Count > 0)
                        {
                            string content = dt1.Rows[0]["DemoContent"].ToString();
                            string msg = content;
                            msg = msg.Replace("{1}", dt.Rows[i]["EName"].ToString());//姓名
                            msg = msg.Replace("{7}", dt.Rows[i]["Eaddress"].ToString());//到站
                            msg = msg.Replace("{8}", dt.Rows[i]["BillId"].ToString());//流水号
                            msg = msg.Replace("{13}", dt.Rows[i]["FreightNum"].ToString());//件数
                            isms.Msg = msg.ToString();

                            if (isms.Phone.StartsWith("1") && isms.Phone.Trim().Length == 11)
                            {
                                //电话格式正确
                                list.Add(isms);
                            }
                        }
                    }

                    //插入短信日志表
                    bool r = Sms.Instance.Insert(list);
                    bool send = false;
                    // Same log-then-send order as type "0": a false Insert skips sending and the
                    // closing record.
                    if (r)
                    {
                        //发送短信通知
                        SmsSendClass sendNotice = new SmsSendClass();
                        foreach (SmsInfo s in list)
                        {
                            send = sendNotice.GroupSend(s.Phone, s.Msg, "", s.BillID, s.ModelType);
                            if (!send)
                            {
                                using (DbTransaction tran = CreateTransaction())
                                {
                                    try
                                    {
                                        directInfo.BillID = s.BillID;
                                        directInfo.IfPublic = "1";
                                        // Only the direction record is written for a false send
                                        // here; no bill counter is updated.
                                        directInfo.DirectName = "提货通知";
                                        directInfo.Description = "";
                                        bool f = CommonFunction.Instance.AddFreightDirect(directInfo, tran);
                                        if (!f)
                                        {
                                            throw new Exception();
                                        }
                                        tran.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        tran.Rollback();
                                        return 0;
                                    }
                                }

                                System.Threading.Thread.Sleep(100);
                            }
                        }

                        // The closing summary record is written with an empty BillID, as in type
                        // "0".
                        directInfo.BillID = "";
                        if (!CommonFunction.Instance.AddFreightDirect(directInfo, trans))
                        {
                            throw new Exception();
                        }
                    }
                }
                // Type "2" uses only the first row of dt and sends up to two texts for
                // directInfo.BillID. If dt is empty, indexing row 0 throws and the method returns
                // 0.
                if (type == "2")//回单原返短信提示
                {
                    Zendator.LMS.Entity.SmsInfo isms = new Zendator.LMS.Entity.SmsInfo();
                    isms.BillID = directInfo.BillID;
                    isms.SendDate = DateTime.Now;
                    isms.SendStation = directInfo.OperStation;
                    isms.SMSType = "L";
                    isms.State = 0;
                    isms.ModelType = 4;
                    // The first text goes to the shipper's phone using template 4 as ModelType 4.
                    isms.Phone = dt.Rows[0]["Sphone"].ToString();

                    string sql = "";
                    sql = "select * from TM_SMSConfig where Id='4'";
                    DataTable dt1 = this.SqlTable(sql);
                    if (dt1.Rows.Count > 0)
                    {
                        string content = dt1.Rows[0]["DemoContent"].ToString();
                        string msg = content;
                        msg = msg.Replace("{1}", dt.Rows[0]["EName"].ToString());//姓名
                        msg = msg.Replace("{7}", dt.Rows[0]["Eaddress"].ToString());//到站
                        msg = msg.Replace("{8}", dt.Rows[0]["BillId"].ToString());//流水号
                        msg = msg.Replace("{13}", dt.Rows[0]["FreightNum"].ToString());//件数
                        // {12} takes the caller's directInfo.Description. This text is built
                        // before any failed send clears Description below.
                        msg = msg.Replace("{12}", directInfo.Description);//放置地点
                        isms.Msg = msg.ToString();

                        if (isms.Phone.StartsWith("1") && isms.Phone.Trim().Length == 11)
                        {
                            //电话格式正确
                            list.Add(isms);
                        }
                    }

                    // The second text goes to the consignee (Ephone) using template 5 as ModelType
                    // 5, again filled from row 0.
                    Zendator.LMS.Entity.SmsInfo isms1 = new Zendator.LMS.Entity.SmsInfo();
                    isms1.BillID = directInfo.BillID;
                    isms1.SendDate = DateTime.Now;
                    isms1.SendStation = directInfo.OperStation;
                    isms1.SMSType = "L";
                    isms1.State = 0;
                    isms1.ModelType = 5;
                    isms1.Phone = dt.Rows[0]["Ephone"].ToString();

                    sql = "select * from TM_SMSConfig where Id='5'";
                    DataTable dt2 = this.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        string content = dt2.Rows[0]["DemoContent"].ToString();
                        string msg = content;
                        msg = msg.Replace("{0}", dt.Rows[0]["SName"].ToString());//发货人
                        msg = msg.Replace("{6}", dt.Rows[0]["SAddress"].ToString());//发站名称
                        msg = msg.Replace("{7}", dt.Rows[0]["Eaddress"].ToString());//到站
                        msg = msg.Replace("{8}", dt.Rows[0]["BillId"].ToString());//流水号
                        msg = msg.Replace("{13}", dt.Rows[0]["FreightNum"].ToString());//件数
                        msg = msg.Replace("{12}", directInfo.Description);//放置地点
                        isms1.Msg = msg.ToString();

                        if (isms1.Phone.StartsWith("1") && isms1.Phone.Trim().Length == 11)
                        {
                            //电话格式正确
                            list.Add(isms1);
                        }
                    }

                    //插入短信日志表
                    bool r = Sms.Instance.Insert(list);
                    bool send = false;
                    // Either text may be missing if its template is absent or its phone fails the
                    // format test. With an empty list nothing is sent, but the closing record is
                    // still attempted.
                    if (r)
                    {
                        //发送短信通知
                        SmsSendClass sendNotice = new SmsSendClass();
                        foreach (SmsInfo s in list)
                        {
                            send = sendNotice.GroupSend(s.Phone, s.Msg, "", s.BillID, s.ModelType);
                            if (!send)
                            {
                                using (DbTransaction tran = CreateTransaction())
                                {
                                    try
                                    {
                                        directInfo.BillID = s.BillID;
                                        directInfo.IfPublic = "1";
                                        directInfo.DirectName = "原返通知";
                                        // Clearing Description here means the closing record
                                        // carries an empty Description after any false send.
                                        directInfo.Description = "";
                                        bool f = CommonFunction.Instance.AddFreightDirect(directInfo, tran);
                                        if (!f)
                                        {
                                            throw new Exception();
                                        }
                                        tran.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        tran.Rollback();
                                        return 0;
                                    }
                                }

                                System.Threading.Thread.Sleep(100);
                            }
                        }

                        // BillID is left unchanged, so the closing record names this bill instead
                        // of being blank as in types "0" and "1".
                        directInfo.BillID = directInfo.BillID;
                        if (!CommonFunction.Instance.AddFreightDirect(directInfo, trans))
                        {
                            throw new Exception();
                        }
                    }
                }
                // Type "6" notifies the shipper that goods have arrived. It can do this by SMS
                // when isSms is 1, by WeChat when isWX is 1, or both, since the two flags are
                // checked separately.
                if (type == "6")//发货人到货通知
                {
                    //取模板数据
                    string Sql = "select * from TM_SMSConfig where Id in('6') and state='1'";
                    DataTable dtModel = this.SqlTable(Sql);

                    // Only template 6 with state '1' and TypeMemo 到货通知-发货人 is used. When it is
                    // missing or disabled, every row is skipped.
                    if (isSms == 1)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            SmsInfo isms = new SmsInfo();
                            isms.BillID = dt.Rows[i]["BillId"].ToString();
                            isms.SendDate = DateTime.Now;
                            isms.SendStation = directInfo.OperStation;
                            isms.SMSType = "L";
                            isms.State = 0;
                            isms.ModelType = 6;
                            // The phone is the shipper's Sphone, even though the amounts filled in
                            // are the same fields the consignee notice uses.
                            isms.Phone = dt.Rows[i]["Sphone"].ToString();
                            decimal carr = 0;

                            DataRow[] rows = dtModel.Select("TypeMemo='到货通知-发货人'");

                            if (rows.Length > 0)
                            {
                                string content = rows[0]["DemoContent"].ToString();
                                string msg = content;
                                msg = msg.Replace("{0}", dt.Rows[i]["SName"].ToString());//姓名
                                msg = msg.Replace("{6}", dt.Rows[i]["Saddress"].ToString());//发站
                                msg = msg.Replace("{7}", dt.Rows[i]["Eaddress"].ToString());//到站
                                msg = msg.Replace("{8}", dt.Rows[i]["BillId"].ToString());//流水号

                                //发运费
                                if (dt.Rows[i]["Payment"].ToString() == "提付")
                                {
                                    msg = msg.Replace("{10}", dt.Rows[i]["Carriage"].ToString());//运费(原代收货款)
                                    carr = dt.Rows[i]["Carriage"].ToString().ToDecimal(0) + dt.Rows[i]["OutSideFee"].ToString().ToDecimal(0);
                                }
                                else
                                {
                                    msg = msg.Replace("{10}", "0");
                                    carr = 0;
                                }
                                msg = msg.Replace("{11}", dt.Rows[i]["Commision"].ToString());//商贸费

                                msg = msg.Replace("{12}", dt.Rows[i]["EaddressPhone"].ToString());//到站电话
                                msg = msg.Replace("{13}", dt.Rows[i]["FreightNum"].ToString());//件数
                                msg = msg.Replace("{14}", dt.Rows[i]["Payment"].ToString());//付款方式                    
                                msg = msg.Replace("{16}", dt.Rows[i]["AddressShort"].ToString());//取货地址
                                msg = msg.Replace("{17}", carr.ToString("f0"));
                                // Unlike type "0", this {18} total leaves out the bill's BFValue.
                                // For example, carr 60 + TFSHF 5 + Commision 3 gives "68".
                                if (msg.IndexOf("{18}") > 0)
                                {
                                    decimal carr1 = carr + dt.Rows[i]["TFSHF"].ToString().ToDecimal(0) + dt.Rows[i]["Commision"].ToString().ToDecimal(0);
                                    msg = msg.Replace("{18}", carr1.ToString("f0"));
                                }
                                msg = msg.Replace("{19}", dt.Rows[i]["BillCode"].ToString());//订单号
                                isms.Msg = msg.ToString();

                                if (isms.Phone.StartsWith("1") && isms.Phone.Trim().Length == 11)
                                {
                                    //电话格式正确
                                    list.Add(isms);
                                }
                            }
                        }

                        //插入短信日志表
                        bool r = Sms.Instance.Insert(list);
                        bool send = false;
                        // This branch writes no closing summary record on the outer transaction.
                        // Direction records come only from false sends.
                        if (r)
                        {
                            //发送短信通知
                            SmsSendClass sendNotice = new SmsSendClass();
                            foreach (SmsInfo s in list)
                            {
                                send = sendNotice.GroupSend(s.Phone, s.Msg, "", s.BillID, s.ModelType);
                                if (!send)
                                {
                                    using (DbTransaction tran = CreateTransaction())
                                    {
                                        try
                                        {
                                            string sql = "update tf_freightbill set SmsInform +=1 where BillID='" + (s.BillID ?? "").Replace("'", "''") + "'";
                                            if (this.SqlExecute(sql, tran) < 0)
                                            {
                                                throw new Exception();
                                            }
                                            directInfo.BillID = s.BillID;
                                            directInfo.IfPublic = "1";
                                            directInfo.DirectName = "到货通知-发货人";
                                            directInfo.Description = "短信";
                                            bool f = CommonFunction.Instance.AddFreightDirect(directInfo, tran);
                                            if (!f)
                                            {
                                                throw new Exception();
                                            }
                                            tran.Commit();
                                        }
                                        catch (Exception ex)
                                        {
                                            tran.Rollback();
                                            return 0;
                                        }
                                    }

                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                        }
                    }

                    // The WeChat path needs an ID column in dt, and it runs whether or not the SMS
                    // path did.
                    if (isWX == 1)
                    {
                        //微信
                        string ids = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Each ID goes through long.Parse before being put into the IN list,
                            // so "007" becomes "7". A non-numeric ID throws and the method returns
                            // 0.
                            ids = ids + long.Parse(dt.Rows[i]["ID"].ToString()).ToString() + ",";
                        }

                        // Strips the trailing comma. If dt is empty, ids is "" and Substring(0,
                        // -1) throws, so the method returns 0.
                        ids = ids.Substring(0, ids.Length - 1);

                        // Reads the listed bills whose Ephone is 等通知放货. It left-joins WeChat users
                        // whose Mobile equals the bill's SPhone and whose IsDel is '0', and
                        // formats the current time with style 121 cut to 16 characters (yyyy-mm-dd
                        // hh:mi). A bill whose phone matches several users appears once per match.
                        string str = " SELECT a.ID,BillID,EPhone,TransType,SName,convert(varchar(16),getdate(),121) dtime,FreightName,State,\r\n" +
                                     "(select stationname from tm_citylist where stationid=a.StartStation) as saddress,\r\n" +
                                     "(select stationname from tm_citylist where stationid=a.endstation) as eaddress,SubCity,\r\n" +
                                     "(select Tel from tm_citylist where stationid=a.endstation) as tele,\r\n" +
                                     "(select WXInformMemo from tm_citylist where stationid=a.endstation) as WXInformMemo,\r\n" +
                                     "(select Address from tm_citylist where stationid=a.endstation) as AddressShort,Payment,Carriage,Commision,BFValue,FreightNum,1 AllowInform,OutSideFee,TFSHF,BillCode,OpenID FROM (\r\n" +
                                     "SELECT a.ID,BillID,EPhone,a.TransType,SName,FreightName,State,StartStation,endstation,SubCity,Payment,Carriage,Commision,BFValue,FreightNum,1 AllowInform,a.OutSideFee,a.TFSHF,BillCode,b.OpenID FROm TF_FreightBill a left join T_WX_User b\r\n" +
                                     "on a.SPhone=b.Mobile and IsDel='0'\r\n" +
                                     "WHERE a.ID  IN(" + ids + ") and Ephone='等通知放货') A ";

                        DataTable dt2 = this.SqlTable(str);

                        WeChatSendClass sendNotice = new WeChatSendClass();

                        for (int i = 0; i < dt2.Rows.Count; i++)
                        {
                            // A row is skipped when SubCity is non-blank and differs from the end
                            // station name. Rows with a blank SubCity are always pushed.
                            if ((dt2.Rows[i]["SubCity"].ToString().Trim() != "" && dt2.Rows[i]["SubCity"].ToString() != dt2.Rows[i]["eaddress"].ToString()))
                            {
                                continue;
                            }

                            // Only rows with a linked OpenID get a push. The text joins BillID and
                            // FreightNum with a dash, so "A100" with 3 pieces reads "A100-3".
                            if (dt2.Rows[i]["OpenID"].ToString() != "")
                            {
                                sendNotice.PushWaitnformSPhone(dt2.Rows[i]["OpenID"].ToString(), dt2.Rows[i]["BillID"].ToString() + "-" + dt2.Rows[i]["FreightNum"].ToString(), dt2.Rows[i]["FreightName"].ToString(), dt2.Rows[i]["dtime"].ToString(), dt2.Rows[i]["State"].ToString(), dt2.Rows[i]["eaddress"].ToString(), dt2.Rows[i]["saddress"].ToString(), dt2.Rows[i]["WXInformMemo"].ToString());
                            }
                        }

                        // WXInform is incremented and direction items are added for every ID in
                        // ids. This includes bills that were filtered out or had no OpenID above.
                        using (DbTransaction tran = CreateTransaction())
                        {
                            try
                            {
                                string sql = "update tf_freightbill set WXInform +=1 where ID in (" + ids + ")";
                                if (this.SqlExecute(sql, tran) < 0)
                                {
                                    throw new Exception();
                                }
                                directInfo.IfPublic = "1";
                                directInfo.DirectName = "到货通知-发货人";
                                directInfo.Description = "微信";
                                // A single call adds direction items for the whole comma-separated
                                // ID list inside this transaction. A false result rolls it back
                                // and the method returns 0.
                                bool f = CommonFunction.Instance.AddFreightDirectItems(ids, directInfo, tran, null);
                                if (!f)
                                {
                                    throw new Exception();
                                }
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                return 0;
                            }
                        }
                    }
                }
                // Commits the outer transaction, which holds at most the closing summary record of
                // types "0", "1" or "2". The method returns 1 here even when some sends returned
                // false.
                trans.Commit();
                return 1; 
            }
            catch (Exception ex)
            {
                // Any exception not handled inside, such as a bad index into dt or a failed
                // closing record, rolls back the outer transaction and returns 0. Inner
                // transactions already committed are not undone.
                trans.Rollback();
                return 0;
            }
            finally
            {
                // The outer transaction is disposed on every path, including the early returns
                // from inner failures, which leave it neither committed nor rolled back.
                if (trans != null)
                {
                    trans.Dispose();
                }
            }
        }
    }
}
