/*
 * Sends arrival notices for the bills checked in the freight grid, marks a bill as phone-notified,
 * checks every grid row, exports dtinfo to Excel and disposes the form's components. btndxtz_Click
 * copies each checked row into one of two string tables that share one schema. Rows whose Ephone
 * reads "等通知放货" go to dtSendS and are sent with type "6". Every other row is first looked up by
 * SQL, which decides whether it is queued and may trigger an immediate WeChat push, and queued
 * rows are sent with type "0". The handler reads the form fields isSms and isWX after the
 * confirmation dialog closes, and it calls BindData to reload the grid at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Zendator.LMS.Entity;
using System.ServiceModel;
using System.Diagnostics;
using Newtonsoft.Json;
using System.ServiceModel.Channels;
using Newtonsoft.Json.Linq;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public partial class FrmTakeFreight : BaseDock
    {
        /// <summary>
        /// 短信推送
        /// </summary>
        private void btndxtz_Click(object sender, EventArgs e)
        {
            // This count only guards the handler; the loop below decides again which rows are
            // checked by reading the last grid column.
            int count = this.winGridView1.GetCheckedRows().Count;
            if (count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要发送短信的票单!");
                return;
            }

            // The dialog gets this form as its argument. A Cancel result ends the handler, and any
            // other result goes on.
            FrmTakeFreight_SMS_Confirm frm = new FrmTakeFreight_SMS_Confirm(this);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            // Both flags at zero means no channel was chosen, so nothing is built or sent.
            if (isSms == 0 && isWX == 0)
            {
                MessageDxUtil.ShowTips("请选择信息通知的方式");
                return;
            }
            WeChatSendClass weCHat = new WeChatSendClass();
            FreightDirectsInfo BillLog;

            // dtSend collects consignee notices for SendSMS type "0". dtSendS gets the same schema
            // later, through Clone, and collects the "6" batch.
            DataTable dtSend = new DataTable();
            DataTable dtSendS = new DataTable();
            DataRow rowInform;
            // All 26 columns are typed as strings, so each amount is stored as already-formatted
            // text.
            DataColumn column = new DataColumn("ID", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("BillId", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("SName", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Saddress", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("SPhone", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Ephone", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Eaddress", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Payment", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Commision", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Carriage", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("PSFee", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("CXPSFee", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Deliver", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("BFValue", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("EaddressPhone", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("FreightNum", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("transtype", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("AddressShort", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("OutSideFee", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("TFSHF", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("BillCode", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("Address", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("OpenID", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("AllowInform", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("DeliverType", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            column = new DataColumn("SHFValue", Type.GetType("System.String"));
            dtSend.Columns.Add(column);

            // Clone copies the columns but no rows, so it has to run after the last column is
            // added or dtSendS would miss columns.
            dtSendS = dtSend.Clone();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                DataRow row = winGridView1.gridView1.GetDataRow(i);
                rowInform = dtSend.NewRow();

                // The check state is read from the last column and compared as the text "True", so
                // the check column must stay last in gridView1.
                string ischeck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i,
                   this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (ischeck == "True")
                {
                    // Rows whose Ephone holds "等通知放货" skip the database lookup and the WeChat
                    // push. They are the only rows that copy SPhone, and AllowInform is set to an
                    // empty string for them.
                    if (row["Ephone"].ToString() == "等通知放货")
                    {
                        rowInform = dtSendS.NewRow();
                        rowInform["ID"] = Convert.ToString(row["ID"].ToString());
                        rowInform["BillId"] = Convert.ToString(row["BillId"].ToString());
                        rowInform["FreightNum"] = Convert.ToString(row["FreightNum"].ToString());
                        rowInform["SName"] = Convert.ToString(row["SName"].ToString());
                        rowInform["SPhone"] = Convert.ToString(row["SPhone"].ToString());
                        rowInform["Saddress"] = Convert.ToString(row["Saddress"].ToString());
                        rowInform["Ephone"] = Convert.ToString(row["Ephone"].ToString());
                        rowInform["Eaddress"] = Convert.ToString(row["Eaddress"].ToString());
                        rowInform["Payment"] = Convert.ToString(row["Payment"].ToString());
                        // The "f0" format rounds to a whole number, so 150.6 becomes "151". An
                        // empty or non-numeric value makes Convert.ToDecimal throw a
                        // FormatException, which aborts the whole handler.
                        rowInform["Commision"] = Convert.ToDecimal(row["Commision"].ToString()).ToString("f0");
                        // The carriage sent is Carriage + CXPSFee + PSFee to two decimals. For
                        // example, 100 + 5 + 10 gives "115.00", while the separate PSFee and
                        // CXPSFee columns keep their raw text.
                        rowInform["Carriage"] = (Convert.ToDecimal(row["Carriage"].ToString())
                            + Convert.ToDecimal(row["CXPSFee"].ToString())
                            + Convert.ToDecimal(row["PSFee"].ToString())).ToString("f2");
                        rowInform["BFValue"] = Convert.ToDecimal(row["BFValue"].ToString()).ToString("f0");
                        rowInform["transtype"] = row["transtype"].ToString();
                        // EaddressPhone takes the logged-in user's station phone, not a value from
                        // the grid row.
                        rowInform["EaddressPhone"] = this.LoginUserInfo.StationTel;
                        rowInform["AddressShort"] = row["AddressShort"].ToString();
                        rowInform["Address"] = row["Address"].ToString();
                        // OutSideFee is always sent as "0", whatever the row holds.
                        rowInform["OutSideFee"] = "0";
                        rowInform["TFSHF"] = row["tfshf"].ToString();
                        rowInform["BillCode"] = row["BillCode"].ToString();
                        rowInform["AllowInform"] = "";
                        rowInform["DeliverType"] = row["DeliverType"].ToString();
                        rowInform["SHFValue"] = row["SHFValue"].ToString();
                        rowInform["PSFee"] = row["PSFee"].ToString();
                        rowInform["CXPSFee"] = row["CXPSFee"].ToString();
                        dtSendS.Rows.Add(rowInform);
                    }
                    else
                    {
                        // The consignee branch copies the same fields as the other branch except
                        // SPhone and BFValue, which stay null in dtSend.
                        rowInform = dtSend.NewRow();
                        rowInform["ID"] = Convert.ToString(row["ID"].ToString());
                        rowInform["BillId"] = Convert.ToString(row["BillId"].ToString());
                        rowInform["FreightNum"] = Convert.ToString(row["FreightNum"].ToString());
                        rowInform["SName"] = Convert.ToString(row["SName"].ToString());
                        rowInform["Saddress"] = Convert.ToString(row["Saddress"].ToString());
                        rowInform["Ephone"] = Convert.ToString(row["Ephone"].ToString());
                        rowInform["Eaddress"] = Convert.ToString(row["Eaddress"].ToString());
                        rowInform["Payment"] = Convert.ToString(row["Payment"].ToString());
                        rowInform["Commision"] = Convert.ToDecimal(row["Commision"].ToString()).ToString("f0");
                        rowInform["Carriage"] = (Convert.ToDecimal(row["Carriage"].ToString())
                            + Convert.ToDecimal(row["CXPSFee"].ToString())
                            + Convert.ToDecimal(row["PSFee"].ToString())).ToString("f2");
                        rowInform["transtype"] = row["transtype"].ToString();
                        rowInform["EaddressPhone"] = this.LoginUserInfo.StationTel;
                        rowInform["AddressShort"] = row["AddressShort"].ToString();
                        rowInform["Address"] = row["Address"].ToString();
                        rowInform["OutSideFee"] = "0";
                        rowInform["TFSHF"] = row["tfshf"].ToString();
                        rowInform["BillCode"] = row["BillCode"].ToString();
                        rowInform["DeliverType"] = row["DeliverType"].ToString();
                        rowInform["SHFValue"] = row["SHFValue"].ToString();
                        rowInform["PSFee"] = row["PSFee"].ToString();
                        rowInform["CXPSFee"] = row["CXPSFee"].ToString();
                        //检查微信openID是否存在
                        DataTable data = CallerFactory<IFreightBillService>.Instance.SqlTable(@"select isnull(b.AllowInform,0) AllowInform,ISNULL(c.IsSendSMS,'1') IsSendSMS,OpenID,WXInformMemo,a.ID 
from V_FreightInfo a left join TC_MemberS b on a.SCardNum=b.MemberID
left join TC_Receiver c on a.EPhone=c.Tel and a.EndStation=c.EndStation and c.ReceiverType='到货'
left join TM_CityList d on a.EndStation=d.StationID left join t_wx_user e on a.EPhone=e.Mobile and IsDel='0' where a.BillID='" + Convert.ToString(rowInform["BillId"]).Replace("'", "''") + "'");
                        // The query above joins the bill to the member, the arrival receiver and
                        // the WeChat user by phone. It defaults AllowInform to 0 and IsSendSMS to
                        // '1', doubles quotes in BillId, and only its first row is read.
                        if (data.Rows.Count > 0)
                        {
                            // AllowInform is copied into the row before the queue test below, so
                            // the service receives the value from the lookup.
                            rowInform["AllowInform"] = data.Rows[0]["AllowInform"].ToString();
                            // A looked-up row is queued for sending when its AllowInform text is
                            // not "0" or IsSendSMS is "1". The query returns '1' for IsSendSMS
                            // when no receiver record matches.
                            if (data.Rows[0]["AllowInform"].ToString().Trim() != "0" || data.Rows[0]["IsSendSMS"].ToString() == "1")
                            {
                                dtSend.Rows.Add(rowInform);
                            }
                            // The WeChat push is separate from the SMS queue test above, so a row
                            // can be pushed on WeChat even when it was not queued. The push
                            // happens right away, before any SendSMS batch.
                            if (isWX == 1)
                            {
                                //微信这时候开启了
                                decimal shfvalue = 0;

                                // A push needs a non-empty OpenID and TFSHF + SHFValue + PSFee +
                                // CXPSFee adding up to zero, with each value parsed through
                                // ToDecimal(0).
                                if (data.Rows[0]["OpenID"].ToString() != "" && row["TFSHF"].ToString().ToDecimal(0)
                                    + row["SHFValue"].ToString().ToDecimal(0) + row["PSFee"].ToString().ToDecimal(0) + row["CXPSFee"].ToString().ToDecimal(0) == 0)
                                {
                                    // Only payment "提付" adds Carriage, BFValue, CXPSFee and PSFee.
                                    // Because the test above forces the fees to zero, Carriage 80,
                                    // BFValue 2 and Commision 300 give 382.
                                    if (row["Payment"].ToString() == "提付")
                                    {
                                        shfvalue = shfvalue + row["Carriage"].ToString().ToDecimal(0) + row["BFValue"].ToString().ToDecimal(0) + row["CXPSFee"].ToString().ToDecimal(0) + row["PSFee"].ToString().ToDecimal(0);
                                    }
                                    shfvalue = shfvalue + row["TFSHF"].ToString().ToDecimal(0) + row["Commision"].ToString().ToDecimal(0);
                                    // The bill reference is BillID and FreightNum joined by "-".
                                    // The phone passed in comes from the grid's TelE column, not
                                    // from the lookup.
                                    weCHat.PushTakeInform(data.Rows[0]["OpenID"].ToString(), row["BillID"].ToString() + "-" + row["FreightNum"].ToString(), row["Eaddress"].ToString(), shfvalue.ToString(), row["Address"].ToString(), row["TelE"].ToString(), data.Rows[0]["WXInformMemo"].ToString());
                                    // A per-bill log entry with Description "微信" goes to
                                    // SetWXInForm, keyed by the ID that the lookup returned.
                                    BillLog = new FreightDirectsInfo();
                                    BillLog.BillID = row["BillID"].ToString();
                                    BillLog.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                                    BillLog.OperStation = this.LoginUserInfo.StationID;
                                    BillLog.DirectName = "已发提货通知信息";
                                    BillLog.Description = "微信";
                                    BillLog.IfPublic = "1";
                                    BillLog.OperType = "系统";
                                    CallerFactory<IFreightTakeBalanceService>.Instance.SetWXInForm(data.Rows[0]["ID"].ToString(), string.Empty, BillLog);
                                }
                            }

                        }
                        else
                        {
                            // When the lookup finds no row, the bill is queued without the
                            // permission test and its AllowInform stays null.
                            dtSend.Rows.Add(rowInform);
                        }
                    }


                }
            }
            // result adds up the return values of at most two SendSMS calls. Any total above zero
            // counts as success, even if only one batch returned a positive value.
            int result = 0;
            if (dtSend.Rows.Count > 0)
            {
                // The batch log has an empty BillID because it covers every row in dtSend, which
                // is sent with type "0" and DirectName "到货通知".
                BillLog = new FreightDirectsInfo();
                BillLog.BillID = "";
                BillLog.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                BillLog.OperStation = this.LoginUserInfo.StationID;
                BillLog.DirectName = "到货通知";
                BillLog.Description = "";
                BillLog.IfPublic = "1";
                BillLog.OperType = "系统";


                SmsInfo Innfo = new SmsInfo();
                // isSms and isWX are passed through, so SendSMS receives the channel choice for
                // the whole batch.
                result += CallerFactory<IFreightTakeBalanceService>.Instance.SendSMS(BillLog, "0", dtSend, Innfo, isSms, isWX);


            }
            if (dtSendS.Rows.Count > 0)
            {
                // The "等通知放货" rows get their own log, with DirectName "到货通知-发货人", and are sent
                // with type "6".
                BillLog = new FreightDirectsInfo();
                BillLog.BillID = "";
                BillLog.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                BillLog.OperStation = this.LoginUserInfo.StationID;
                BillLog.DirectName = "到货通知-发货人";
                BillLog.Description = "";
                BillLog.IfPublic = "1";
                BillLog.OperType = "系统";

                SmsInfo Innfo = new SmsInfo();
                result += CallerFactory<IFreightTakeBalanceService>.Instance.SendSMS(BillLog, "6", dtSendS, Innfo, isSms, isWX);
            }
            if (result > 0)
            {
                MessageDxUtil.ShowTips("信息发送成功！");
                BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("信息发送失败！");
            }

            // The grid is reloaded whether sending succeeded or failed.
            BindData();
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void btnSelechAll_Click(object sender, EventArgs e)
        {
            // SetCheck checks every row; nothing clears the checks here.
            SetCheck();
        }

        //选择配送费
        private void SetCheck()
        {
            // Checks every grid row, builds a table with one row per grid row and passes it to
            // GetSumCarriage, then blanks three labels.
            DataTable dtCheckFreights = new DataTable();
            DataRow rowCheck;

            DataColumn column = new DataColumn("ID", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("BillId", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("Payment", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("Carriage", Type.GetType("System.Decimal"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("RawSHFValue", Type.GetType("System.Decimal"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("Commision", Type.GetType("System.Decimal"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("OutSideFee", Type.GetType("System.Decimal"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("EName", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("Eaddress", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("Sphone", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);

            column = new DataColumn("FreightNum", Type.GetType("System.String"));
            dtCheckFreights.Columns.Add(column);
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                DataRow row = winGridView1.gridView1.GetDataRow(i);
                // ISWaitInform is overwritten on each pass, so after the loop it holds the value
                // of the last grid row.
                ISWaitInform = Convert.ToString(row["ISWaitInform"].ToString());
                // Sets the last column to true, which is the column btndxtz_Click reads as "True".
                winGridView1.GridView1.SetRowCellValue(i,
                    winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);

                rowCheck = dtCheckFreights.NewRow();
                rowCheck["ID"] = Convert.ToString(row["ID"].ToString());
                rowCheck["BillId"] = Convert.ToString(row["BillId"].ToString());
                rowCheck["Payment"] = Convert.ToString(row["Payment"].ToString());
                // Only "提付" rows carry Carriage and OutSideFee. Other rows get Carriage 0 and
                // leave OutSideFee null, so only collect-on-delivery freight counts toward
                // carriage.
                if (Convert.ToString(row["Payment"].ToString()) == "提付")
                {
                    rowCheck["Carriage"] = Convert.ToString(row["Carriage"].ToString());
                    rowCheck["OutSideFee"] = Convert.ToString(row["OutSideFee"].ToString());
                }
                else
                    rowCheck["Carriage"] = 0;
                // These string values are converted to the columns' decimal type when assigned, so
                // non-numeric text in the grid would throw here.
                rowCheck["RawSHFValue"] = Convert.ToString(row["RawSHFValue"].ToString());
                rowCheck["Commision"] = Convert.ToString(row["Commision"].ToString());
                dtCheckFreights.Rows.Add(rowCheck);

            }

            // The labels are blanked after GetSumCarriage runs.
            GetSumCarriage(dtCheckFreights);
            this.lblCarriage.Text = "";
            this.lblCommision.Text = "";
            this.labelControl8.Text = "";
        }

        /// <summary>
        /// 电话通知
        /// </summary>
        private void btnTelInForm_Click(object sender, EventArgs e)
        {
            // Works on the focused row only, not the checked rows, and does nothing when no row
            // has focus.
            DataRow row = this.winGridView1.gridView1.GetFocusedDataRow();
            if (row != null)
            {
                FreightAddMemoInfo memo = new FreightAddMemoInfo();
                // The memo has type "电话通知" and empty text and is stored together with the row's
                // ID. The bool result only picks which message is shown, and the grid is reloaded
                // only on success.
                memo.BillID = row["billid"].ToString();
                memo.MemoType = "电话通知";
                memo.Memo = "";
                memo.AddUserName = this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                memo.OperStation = this.LoginUserInfo.StationID;
                string id = row["ID"].ToString();
                bool isSuccess = CallerFactory<IFreightTakeBalanceService>.Instance.SetTelInForm(id, string.Empty, memo);
                if (isSuccess)
                {
                    MessageDxUtil.ShowTips("标识电知成功！");
                    BindData();
                }
                else
                {
                    MessageDxUtil.ShowTips("标识电知失败！");
                }
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name adds the current date in yyyyMMdd form. An empty or null
            // path means the save dialog gave no file, and nothing is exported.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "提货与通知-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(path))
            {
                // CreateTable gets its column names from the spec string, and only 序号 is given a
                // type, int.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,到货日期,起运站,到达网点,到达站,收货人,收货电话,货物名称,件数,运费方式,运费,送货费,代收款,货物状态,派送日期,提货日期,发货日期,备注");
                int i = 1;
                // Rows are taken from dtinfo, not from the grid or the checked rows. Every value
                // is copied as text.
                for (int j = 0; j < dtinfo.Rows.Count; j++)
                {
                    DataRow row = dt.NewRow();
                    // 序号 counts from 1 in dtinfo's row order.
                    row["序号"] = i++;
                    row["票号"] = dtinfo.Rows[j]["BillID"].ToString();
                    row["货号"] = dtinfo.Rows[j]["BillCode"].ToString();
                    row["到货日期"] = dtinfo.Rows[j]["StationInDate"].ToString();
                    row["起运站"] = dtinfo.Rows[j]["SAddress"].ToString();
                    row["到达网点"] = dtinfo.Rows[j]["EAddress"].ToString();
                    row["到达站"] = dtinfo.Rows[j]["SubCity"].ToString();
                    row["收货人"] = dtinfo.Rows[j]["EName"].ToString();
                    row["收货电话"] = dtinfo.Rows[j]["EPhone"].ToString();
                    row["货物名称"] = dtinfo.Rows[j]["FreightName"].ToString();
                    row["件数"] = dtinfo.Rows[j]["FreightNum"].ToString();
                    row["运费方式"] = dtinfo.Rows[j]["Payment"].ToString();
                    row["运费"] = dtinfo.Rows[j]["Carriage"].ToString();
                    row["送货费"] = dtinfo.Rows[j]["SHFValue"].ToString();
                    row["代收款"] = dtinfo.Rows[j]["Commision"].ToString();
                    row["货物状态"] = dtinfo.Rows[j]["State"].ToString();
                    row["派送日期"] = dtinfo.Rows[j]["DeliverDate"].ToString();
                    row["提货日期"] = dtinfo.Rows[j]["TakeDate"].ToString();
                    row["发货日期"] = dtinfo.Rows[j]["SendDate"].ToString();
                    row["备注"] = dtinfo.Rows[j]["Memo"].ToString();
                    dt.Rows.Add(row);
                }

                try
                {
                    string errMsg = "";
                    // Failures can arrive either as a non-empty errMsg or as an exception. Both
                    // end up in an error box, and the exception is also logged.
                    AsposeExcelTools.DataTableToExcel2(dt, path, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start with a file path opens it in the program the system
                            // associates with .xls.
                            Process.Start(path);
                        }
                    }

                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and base.Dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
