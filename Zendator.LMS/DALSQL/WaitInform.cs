/*
 * Manages the release of freight bills held until the consignee is notified. TF_WaitInform rows
 * keep the real consignee name and phone for a bill whose TF_FreightBill row carries a fixed
 * marker value in EName and EPhone. EditWaitInform looks up the waiting row and, for bills with
 * certain prefixes, calls an external interface first. Then, in one database transaction, it
 * restores the consignee on the freight bill, deletes the waiting row, books an operating fee and
 * records a direction, a pop-up notice and a freight event. SMS and WeChat notices go out only
 * when the bill has no transfer city. Station users get a pop-up only in three transit states. Any
 * exception inside the transaction rolls it back, and the method returns false.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.IDAL;
using System.Text;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 等通知放货 DALSql
    /// </summary>
    public class WaitInform : BaseDALSQL<Zendator.LMS.Entity.WaitInformInfo>,Zendator.LMS.IDAL.IWaitInform
    {
        /// <summary>
        /// Creates a new object on each access; this class keeps no instance state of its own.
        /// </summary>
        public static WaitInform Instance
        {
            get {
                
                return new WaitInform();
            
            }
        }

        public WaitInform():base("TF_WaitInform","ID")
        {
        }

    #region 基类中抽象方法的实现,将DataReader转换成Entity

        /// <summary>
        /// BillID is read as a string, matching the string bill numbers EditWaitInform searches and
        /// updates by.
        /// </summary>
        protected override Zendator.LMS.Entity.WaitInformInfo DataReaderToEntity(IDataReader dataReader)
        {
            Zendator.LMS.Entity.WaitInformInfo entity = new Zendator.LMS.Entity.WaitInformInfo();	
            SmartDataReader dr= new SmartDataReader(dataReader);
            entity.ID = dr.GetInt32("ID");
            entity.BillID = dr.GetString("BillID");
            entity.EName = dr.GetString("EName");
            entity.EPhone = dr.GetString("EPhone");
			return entity;
        }

       #endregion
        
       #region 基类中抽象方法的实现，给对应的数据库表进行字段赋值

        protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.WaitInformInfo obj)
        {
            
            Zendator.LMS.Entity.WaitInformInfo entity=obj;
		
            Hashtable ht = new Hashtable();
			ht.Add("BillID", entity.BillID);			
			ht.Add("EName", entity.EName);			
			ht.Add("EPhone", entity.EPhone);			

            return ht;
        }
        #endregion
        
       #region 基类中抽象方法的实现，提供字段中文名

        public override  System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias() { 
        
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();            
			dic.Add("BillID","票号");			
			dic.Add("EName","收货人");			
			dic.Add("EPhone","收货电话");			
			return dic;
        }
        #endregion
        #region 自定义方法

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. Null stays null, and string concatenation then renders it as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when every step succeeds. BillID must be non-null, because its Length
        /// is read outside the try. eventinfo supplies the operator name and station for the
        /// direction record and is saved as the freight event. OperFee is the amount booked as the
        /// operating fee.
        /// </summary>
        public bool EditWaitInform(string BillID, FreightEventInfo eventinfo, decimal OperFee)
        {
            // With no waiting row there is nothing to release, so false is returned before any
            // write or external call.
            WaitInformInfo info = FindSingle("BillID='" + EscapeSql(BillID) + "'");
            if (info == null)
            {
                return false;
            }

            // The commas around each code make Contains match whole two-character prefixes only.
            // For a nine-character BillID starting with 01, ",01," is found and the interface is
            // built with "01". A BillID of any other length skips the call.
            string st = ",01,02,";
            if (BillID.Length == 9 && st.Contains("," + BillID.Substring(0, 2) + ","))
            {
                // This call runs before the transaction opens, so a later rollback does not
                // involve it. Any answer other than "1" stops the release, and no database write
                // is made.
                string errstr = new InterfaceLCZY(BillID.Substring(0, 2)).UpdateRelieveKH(BillID, info.EName, info.EPhone);
                if (errstr != "1")
                {
                    return false;
                }
            }

            DbTransaction trans = CreateTransaction();
            try
            {
                bool Result = false;
                // The WHERE clause matches only a bill that still carries the marker name and
                // phone with ISWaitInform='1', and the update sets ISWaitInform to '2'. If nothing
                // matches, the throw rolls back and none of the steps below run.
                if (FreightBill.Instance.SqlExecute("update TF_FreightBill set EName='" + EscapeSql(info.EName) + "',EPhone='" + EscapeSql(info.EPhone) + "',ISWaitInform='2' where BillID='" + EscapeSql(BillID) + "' and EName='等通知放货' and EPhone='等通知放货' and ISWaitInform='1'", trans) <= 0)
                {
                    throw new Exception();
                }
                // Deleting the waiting row in the same transaction means a repeated call finds no
                // row at FindSingle and returns false.
                if (!this.DeleteByCondition("BillID='" + EscapeSql(BillID) + "'", trans))
                {
                    throw new Exception();
                }
                // Fetches the bill from V_FreightInfo with the end station's address, phone and
                // WeChat notice memo from tm_citylist. It also brings valid transfer details from
                // TF_ThirdFreightInfo and the OpenID of a non-deleted WeChat user whose Mobile
                // equals the consignee phone.
                DataTable dt = FreightBill.Instance.SqlTable("select a.*,(select Address from tm_citylist where stationid=a.endstation) as AddressShort,(select Tel from tm_citylist where stationid=a.endstation) as tele,b.EnterpriseName,b.ZZPhone,b.CompanyBillId,(select top 1 OpenID from T_WX_User where Mobile='" + EscapeSql(info.EPhone) + "' and IsDel='0') OpenID,getdate() dtime,(select Tel from tm_citylist where stationid=a.endstation) as tele,(select WXInformMemo from tm_citylist where stationid=a.endstation) as WXInformMemo from V_FreightInfo a left join TF_ThirdFreightInfo b on a.ID=b.Billpkid and b.IsValid='1'  where BillID='" + EscapeSql(BillID) + "'");
                // Rows[0] expects the view to return the bill. An empty result throws here, and
                // the catch rolls back the update and the delete.
                DataRow row = dt.Rows[0];
                //放货状态改变成功，加操作费
                OperFeeInfo opfeeinfo = new OperFeeInfo();
                opfeeinfo.OperFeeType = "1";
                opfeeinfo.KCStationID = row["StartStation"].ToString();
                opfeeinfo.FKStationID = row["EndStation"].ToString();
                opfeeinfo.OperFee = OperFee;
                opfeeinfo.Remark = BillID;
                opfeeinfo.FreightBillID = BillID;
                opfeeinfo.SStationName = row["SAddress"].ToString();
                opfeeinfo.EStationName = row["EAddress"].ToString();
                opfeeinfo.SubCityName = row["SubCity"].ToString();
                // The fee insert takes the transaction, so its failure also undoes the freight
                // bill update and the waiting-row delete.
                if (!Zendator.LMS.DALSQL.OperFee.Instance.Insert(opfeeinfo, trans))
                {
                    throw new Exception();
                }
                #region 到货通知短信
                //短信验证临时这样写吧,不规范的设计
                if (row["SubCity"].ToString() == "" || row["SubCity"].ToString() == row["EAddress"].ToString())
                {
                    // This whole branch serves bills without a transfer, meaning SubCity is empty
                    // or equals the arrival address EAddress. An SMS goes only to an 11-character
                    // phone; other lengths skip both the SMS and its direction record.
                    if (info.EPhone.Length == 11)
                    {
                        //短信发送
                        string wheres = "select * from TM_SMSConfig where Id in('7') and state='1'";
                        DataTable dtsms = SqlTable(wheres);
                        SmsInfo newsms = new SmsInfo();
                        newsms.BillID = BillID;
                        newsms.SendDate=DateTime.Now;
                        newsms.SendStation = row["StartStation"].ToString();
                        newsms.Phone = info.EPhone;
                        newsms.SMSType = "L";
                        newsms.State = 0;
                        newsms.ModelType = 7;
                        //短信模板替换参数
                        DataRow[] dr = dtsms.Select("TypeMemo='通知放货-收货人'");
                        // If the template is missing, Msg stays unset and the SMS row is still
                        // inserted.
                        if (dr.Length > 0)
                        {
                            // The amount to collect adds Carriage, OutSideFee, BFValue and PSFee
                            // only when Payment is 提付, then always adds TFSHF and Commision. With
                            // 100, 10, 5, 20, 3 and 2 this gives 140, or just 5 for any other
                            // Payment.
                            decimal ttly = 0;
                            if (row["Payment"].ToString() == "提付")
                            {
                                ttly = row["Carriage"].ToString().ToDecimal() + row["OutSideFee"].ToString().ToDecimal() + row["BFValue"].ToString().ToDecimal();
                                ttly += row["PSFee"].ToString().ToDecimal();
                            }

                            ttly += row["TFSHF"].ToString().ToDecimal() + row["Commision"].ToString().ToDecimal();


                            string sendmsg = dr[0]["DemoContent"].ToString();
                            string msg = sendmsg;
                            // {8}, {19} and {18} take the bill ID, the bill code and the total
                            // above. {12} takes the end station's Tel, or Tel2 when Tel is empty,
                            // and {16} takes its short address.
                            msg = msg.Replace("{8}", row["BillId"].ToString());
                            msg = msg.Replace("{19}", row["BillCode"].ToString());
                            msg = msg.Replace("{18}", ttly.ToString());
                            CityListInfo cityinfo = CityList.Instance.FindSingle("StationID='" + EscapeSql(row["EndStation"].ToString()) + "'",trans);
                            msg = msg.Replace("{12}", (cityinfo.Tel != "" ? cityinfo.Tel : cityinfo.Tel2));
                            msg = msg.Replace("{16}", cityinfo.AddressShort);

                            newsms.Msg = msg;
                        }
                        // Sms.Instance.Insert is called without the transaction argument, and the
                        // message is sent only when that insert reports success.
                        bool result = Sms.Instance.Insert(newsms);
                        if (result)
                        {
                            SmsSendClass objsms = new SmsSendClass();
                            objsms.GroupSend(newsms.Phone, newsms.Msg, "", newsms.BillID, newsms.ModelType);
                        }

                        //记录到货通知轨迹
                        FreightDirectsInfo directinfo = new FreightDirectsInfo();
                        directinfo.BillID = BillID;
                        directinfo.OperFullName = eventinfo.OperFullName;
                        directinfo.OperStation = eventinfo.OperStation;
                        directinfo.IfPublic = "1";
                        directinfo.Description = "发送短信";
                        directinfo.DirectName = "到货通知-收货人";
                        directinfo.OperType = "系统";
                        // The direction record uses the transaction, so its failure rolls back the
                        // whole release.
                        Result = CommonFunction.Instance.AddFreightDirect(directinfo, trans);
                        if (!Result) { throw new Exception(""); }
                    }
                    //wcm微信推送消息
                    if (row["OpenID"].ToString() != "")
                    {
                        // The WeChat push does not depend on the phone length check; it needs only
                        // an OpenID found by the query above.
                        WeChatSendClass WCPush = new WeChatSendClass();

                        string pushurl = "";

                        // This total leaves out OutSideFee, unlike the SMS total, so the same
                        // numbers give 130 instead of 140.
                        decimal ttly2 = 0;
                        if (row["OpenID"].ToString() != "")
                        {
                            if (row["Payment"].ToString() == "提付")
                            {
                                ttly2 += row["Carriage"].ToString().ToDecimal() + row["BFValue"].ToString().ToDecimal();
                                ttly2 += row["PSFee"].ToString().ToDecimal();
                            }


                            ttly2 += row["TFSHF"].ToString().ToDecimal() + row["Commision"].ToString().ToDecimal();

                            WCPush.PushTakeInform(row["OpenID"].ToString(), row["BillID"].ToString() + "-" + row["FreightNum"].ToString(), row["eaddress"].ToString(), ttly2.ToString(), row["AddressShort"].ToString(), row["tele"].ToString(), row["WXInformMemo"].ToString());
                        }
                    }
                }
                #endregion

                //只有在运输途中，运输途中（DZ），已装车（YZZ）三个状态才进行推送
                if (row["State"].ToString() == FreightState.GetDescription(FreightState.States.FWDDZ) || row["State"].ToString() == FreightState.GetDescription(FreightState.States.ZDDZ) || row["State"].ToString() == FreightState.GetDescription(FreightState.States.YZZ))
                {
                    //添加推送
                    PopMessageInfo pinfo = new PopMessageInfo();
                    // Reached only when State equals the description string of FWDDZ, ZDDZ or YZZ.
                    // sqlcom is built after one of the two branches below fills pinfo.
                    string sqlcom = "";

                    // Transfer bills get a notice that names the transfer carrier, its phone and
                    // its bill number. Other bills get a notice asking the station to contact the
                    // consignee.
                    if (!(row["SubCity"].ToString() == "" || row["SubCity"].ToString() == row["EAddress"].ToString()))//中转货
                    {
                        pinfo.Mpkid = "0";
                        pinfo.Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe";
                        pinfo.Eventname = "通知放货";
                        pinfo.Linkform = "FrmPopupNoticeNew";
                        pinfo.Title = "放货通知";
                        pinfo.Content = "票号：" + row["BillID"].ToString() + "-" + row["FreightNum"].ToString() + "，到达站：" + row["SubCity"].ToString() + "，收货人：" + info.EName
                            + "，收货电话：" + info.EPhone + "，货物名称：" + row["FreightName"].ToString() + "，已可以放货，请通知中转物流进行放货，中转物流："
                            + row["EnterpriseName"].ToString() + ",中转电话：" + row["ZZPhone"].ToString() + "，中转单号：" + row["CompanyBillId"].ToString() + "。";
                        pinfo.Dotype = "1";

                        pinfo.Abstract = pinfo.Content;

                    }
                    else
                    {
                        pinfo.Mpkid = "0";
                        pinfo.Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe";
                        pinfo.Eventname = "通知放货";
                        pinfo.Linkform = "FrmPopupNoticeNew";
                        pinfo.Title = "放货通知";
                        pinfo.Content = "票号：" + row["BillID"].ToString() + "-" + row["FreightNum"].ToString() + "，收货人：" + info.EName
                            + "，收货电话：" + info.EPhone + "，货物名称：" + row["FreightName"].ToString() + "，已可以放货，请通知收货人进行取货。";
                        pinfo.Dotype = "1";

                        pinfo.Abstract = pinfo.Content;
                    }

                    // INSERT ... SELECT writes one pop-up row for each non-deleted user of the end
                    // station. Only Content, Abstract and the station ID are escaped; the other
                    // values are fixed text set above.
                    sqlcom = " INSERT INTO [TO_PopMessage]([MPKID],[EVENTTYPE],[EVENTNAME],[LINKFORM],[TITLE],[CONTENT],[DOTYPE],[Abstract],[UserID])\r\n" +
                    "\tselect '" + pinfo.Mpkid + "' ,'" + pinfo.Eventtype + "','" + pinfo.Eventname + "','" + pinfo.Linkform + "','" + pinfo.Title + "','" + EscapeSql(pinfo.Content) + "','" + pinfo.Dotype + "','" + EscapeSql(pinfo.Abstract) + "',a.[Name] from T_ACL_User a left join TM_CityList b on a.StationID=b.StationID where b.StationID='" + EscapeSql(row["EndStation"].ToString()) + "' and a.Deleted='0'";

                    // A count of zero, for example a station with no users, is accepted and does
                    // not abort the release.
                    if (PopMessage.Instance.SqlExecute(sqlcom, trans) <= 0)
                    {
                    }
                }

                //提醒门店通知收货人消息发送
                Result = CommonFunction.Instance.AddFreightEvent(eventinfo, trans);
                // The freight event is the last write, and the transaction commits only after it
                // succeeds.
                if (!Result) { throw new Exception(); }
                trans.Commit();
                return true;
            }
            catch (Exception)
            {
                // Any exception in the try, including ones from the row lookups or template
                // filling, lands here. The database writes made with the transaction are rolled
                // back; the interface call, the SMS insert and send, and the WeChat push were made
                // without it.
                trans.Rollback();
                return false;
            }
            finally
            {
                if (trans != null) trans.Dispose();
            }



            
        }

        

        #endregion

    }

}
