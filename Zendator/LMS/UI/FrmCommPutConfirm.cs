/*
 * Confirms and sends a no-card payout of collected amounts for a batch of waybills, then shows how
 * many succeeded. The caller sets Type, dtBind and dtBindOld before showing the form, and Load
 * fills the total count and the money boxes. Confirm builds a parameter dictionary, an event
 * record and a download summary, and passes them with dtBind to CreateCommisionDown in a single
 * call. On a result other than "0", it finds the failed BillIDs by matching against dtBindOld,
 * removes those rows from dtBind, and shows the counts and totals again from what remains. The
 * state field records success, so both ways of closing return OK or Cancel, and Print hands the
 * remaining row IDs to a report dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Pager.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.ClientDx;
using DevExpress.XtraCharts;
using Zendator.LMS;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Dialog that pays out a batch of collected amounts without a card. dtBind is the batch to
    /// send and becomes the successful rows; dtBindOld keeps the full original batch for counting
    /// and matching.
    /// </summary>
    public class FrmCommPutConfirm : MELNEMEX.Framework.BaseUI.BaseForm
    {
        #region 构造函数
        public FrmCommPutConfirm()
        {
            InitializeComponent();
            // Type is still "" and dtBind is still null at this point, so only the status label's
            // text is set here; the rest waits for Load.
            InitDictItem();
        }

        public string PutCommsionType2;
        public string TakeDate2;
        public string BankName2;
        public string CardNum2;

        public string CompanyCardSN2;
        public string CompanyCardSW2;
        public string StationCardSN2;
        public string StationCardSW2;
        public string BaseCommision2;
        public string HNProvinceid2;
        public string BillCount2;
        public string PutObject2;

        /// <summary>
        /// Selects the payout mode. "Com", "Net" and "ComSign" each have a branch in Confirm and in
        /// Load. Any other value makes Confirm do nothing after the ID list is built, and leaves
        /// the designer layout as it is.
        /// </summary>
        public String Type = "";

        public string StrBillID;

        public string MemberId;
        #endregion

        #region 字段成员
        /// <summary>
        /// The batch to send. It is changed in place: failed rows are deleted from it after a
        /// payout. It must carry ID, BillID and every column that GetStateTotal and the download
        /// totals sum, plus SumPoundage in Net mode.
        /// </summary>
        public DataTable dtBind = null;

        /// <summary>
        /// Only read here: its row count is the total shown, and its rows are walked by index
        /// beside dtBind to find the failed waybills.
        /// </summary>
        public DataTable dtBindOld = null;

        private string DownId="";

        /// <summary>
        /// Comma-joined dtBind row IDs, rebuilt from the table each time before use rather than
        /// kept up to date.
        /// </summary>
        private string putPkId = "";

        /// <summary>
        /// Only ever "0" or "1". It is "1" once the back end has accepted a payout, and both
        /// closing handlers choose the DialogResult from it.
        /// </summary>
        string state = "0";

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         
        #endregion

        /// <summary>
        /// Fills the total boxes from one table's columns, rounded to whole units with "f0" (12.5
        /// shows as "13").
        /// </summary>
        private void GetStateTotal(DataTable dt)
        {
            // Sum over zero rows gives DBNull, which Convert.ToDecimal rejects, so an empty table
            // leaves the boxes unchanged.
            if (dt.Rows.Count > 0)
            {
                txtSumCommision.Text = Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
                // Net mode sums the SumPoundage column, while the other modes sum Poundage.
                if (Type == "Net")
                {
                    txtSumPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(SumPoundage)", "")).ToString("f0");
                }
                else
                {
                    txtSumPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(Poundage)", "")).ToString("f0");
                }

                // Compute throws if a column named here is missing from dt, so every table passed
                // in must carry all of these columns.
                txtSumDK.Text = Convert.ToDecimal(dt.Compute("Sum(DkCarriage)", "")).ToString("f0");
                txtSumDKSHF.Text = Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
                txtFactCommision.Text = Convert.ToDecimal(dt.Compute("Sum(FactHitMoney)", "")).ToString("f0");
                txtBFValue.Text = Convert.ToDecimal(dt.Compute("Sum(BFValue)", "")).ToString("f0");
                txtCXPSFee.Text = Convert.ToDecimal(dt.Compute("Sum(CXPSFee)", "")).ToString("f0");
                txtThirdPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(ThirdPoundage)", "")).ToString("f0");
            }
            
        }

        /// <summary>
        /// Sends the whole batch to the back end in one call, whichever of the "Com", "Net" or
        /// "ComSign" modes is set; any other Type does nothing. The button is disabled first, so a
        /// second click cannot send the batch twice. It is not re-enabled when the batch is empty
        /// or the call fails.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            btnConfirm.Enabled = false;
            // putPkId joins the row IDs with commas and then drops the trailing comma; IDs 7 and 9
            // give "7,9". The slip printed later is looked up by this list.
            putPkId = "";
            // Without this row check an empty table would reach Substring(0, -1), which throws.
            if (dtBind.Rows.Count > 0)
            {
                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    putPkId = putPkId + dtBind.Rows[i]["ID"].ToString() + ",";
                }

                putPkId = putPkId.Substring(0, (putPkId.Length - 1));
            }
            //发放
            if (Type == "Com")
            {
                // An empty batch returns before any service call, so no server time is fetched and
                // no Compute runs on an empty table.
                if (dtBind.Rows.Count < 1)
                {
                    return;
                }
                // state stays "0" until the back end accepts the payout, so closing after a failed
                // call still returns Cancel.
                state = "0";
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // In this mode the request carries only these four keys. @Type is the code that
                // tells the three modes apart on the back end.
                dictionary.Add("@Type", "2");
                dictionary.Add("@User", LoginUserInfo.FullName);
                dictionary.Add("@StationId", LoginUserInfo.StationID);
                // @Memo gets the trimmed memo, while the event description below uses the memo
                // text untrimmed.
                dictionary.Add("@Memo", txtMemo.Text.Trim());
                // The event record goes to the service along with the payout. Its DirectName and
                // Description carry the payee details entered on the form.
                FreightEventInfo freightEvent = new FreightEventInfo();
                // The operator is recorded as company-department-station-user, joined with dashes.
                freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEvent.OperStation = LoginUserInfo.StationID;
                freightEvent.DirectName = "无卡发放";
                // The payee name and ID number only change the event text when they are filled in.
                // An empty box leaves the plain wording.
                if (txtPerson.Text.Trim() != "")
                {
                    freightEvent.DirectName = "无卡发放,领款人:" + txtPerson.Text.Trim();
                }
                freightEvent.Description = txtMemo.Text;
                if (txtIdCard.Text.Trim() != "")
                {
                    freightEvent.Description = "证件号:" + txtIdCard.Text.Trim() + "," + txtMemo.Text;
                }
                // Summarises the batch for the back end: who sent it, when, how many waybills and
                // the money totals. HQStation and DownBillStation come from the logged-in user.
                SCardDownloadInfo download = new SCardDownloadInfo();
                download.HQStation = LoginUserInfo.BelongHQ;
                // The timestamp comes from the database server's clock, not the client PC, so
                // every station stamps the same time.
                DataTable dt1 = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                download.DownDate = dt1.Rows[0][0].ToString().ToDateTime();
                download.DownPerson = LoginUserInfo.FullName;
                // The totals describe the batch as sent, before any rows are removed as failures.
                // Compute needs at least one row here; the early return above ensures that.
                download.SumBill = dtBind.Rows.Count;
                download.SumCommision = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", ""));
                download.SumPoundage = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", ""));
                download.SumDKCarriage = Convert.ToDecimal(dtBind.Compute("Sum(DKCarriage)", ""));
                download.SumPutOut = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", ""));
                download.DownBillType = "WK";
                download.CommisonObject = "0";
                download.DownBillStation = LoginUserInfo.StationID;
                // Only this mode fills SumThirdPoundage; Net and ComSign leave it unset.
                download.SumThirdPoundage = Convert.ToDecimal(dtBind.Compute("Sum(ThirdPoundage)", ""));

                // The result is "0" when the whole operation fails. Any other value is treated as
                // a comma-separated list of failed BillIDs ending in a comma, or as empty when
                // none failed.
                string failedBillIds = CallerFactory<ISCardDownloadService>.Instance.CreateCommisionDown(dictionary, freightEvent, download, dtBind, null);
                if (failedBillIds != "0")
                {
                    // This is reached on any result other than "0", so the status reads as issued
                    // and turns blue even when the returned list names every waybill.
                    lblState.Text = "已发放";
                    lblState.ForeColor = System.Drawing.Color.Blue;

                    // Printing becomes possible only here, after the back end has accepted the
                    // payout.
                    btnPrint.Enabled = true;

                    // Cutting off the last character drops the trailing comma: "A1,B2," becomes
                    // "A1,B2". On an empty result Substring throws, and the catch leaves the text
                    // as it was.
                    try
                    {
                        // Shows the failed BillIDs in the failure box that sits next to the
                        // success count.
                        memoEdit1.Text = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    { }

                    // The same trim is applied to the working string so that Split sees no
                    // trailing empty entry: "A1,B2," splits into A1 and B2, not A1, B2 and an
                    // empty string.
                    try
                    {
                        failedBillIds = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    {
                    }
                    // Split always returns at least one element, so an empty result gives a single
                    // empty BillID that matches no row.
                    string[] strBillIDNo = failedBillIds.Split(',');
                    // A throwaway lookup table of the failed BillIDs, used only for Select. Its ID
                    // column is always left empty.
                    DataTable tb = new DataTable();
                    DataColumn mcn = new DataColumn("ID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    mcn = new DataColumn("BillID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    if (strBillIDNo.Length > 0)
                    {
                        for (int i = 0; i < strBillIDNo.Length; i++)
                        {
                            // Each failed BillID becomes one row. A repeated BillID just adds
                            // another row that matches the same waybill.
                            tb.Rows.Add(new object[] { "", strBillIDNo[i].ToString() });
                        }
                        // AcceptChanges first leaves every row Unchanged. Delete then only marks a
                        // row and does not remove it, so index i stays the same for the whole
                        // loop. This needs dtBind and dtBindOld to hold the same rows in the same
                        // order.
                        dtBind.AcceptChanges();
                        for (int i = 0; i < dtBindOld.Rows.Count; i++)
                        {
                            // The BillID is placed inside quotes in the filter text, so a quote
                            // character inside a BillID would break the expression.
                            DataRow[] dr = tb.Select("BillID='" + dtBindOld.Rows[i]["BillID"].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                // Example: old rows A1, C3, B2 with "A1,B2," returned mark rows 0
                                // and 2 of dtBind, leaving C3 alone after the second
                                // AcceptChanges.
                                dtBind.Rows[i].Delete();
                            }
                        }
                        // The second AcceptChanges removes the marked rows, so dtBind is left
                        // holding only the waybills that succeeded. Example: 5 sent and "A1,B2,"
                        // returned gives success 3.
                        dtBind.AcceptChanges();
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        // When every waybill failed, dtBind is empty and GetStateTotal skips it,
                        // so the totals shown are still the ones from before.
                        GetStateTotal(dtBind);
                    }
                    else
                    {
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        GetStateTotal(dtBind);
                    }
                    // The entry boxes are locked after a successful send, so what they show
                    // matches what was recorded.
                    txtPerson.Enabled = false;
                    txtIdCard.Enabled = false;
                    txtMemo.Enabled = false;
                    // state "1" makes both closing paths return OK, which tells the caller that
                    // data changed.
                    state = "1";
                    // Focus moves to the close button because confirm stays disabled from here on.
                    btnCancel.Focus();
                    btnConfirm.Enabled = false;
                }
                else
                {
                    // On "0" the state stays "0" and the confirm button stays disabled, so the
                    // only way forward is to close the dialog and query again, as the tip asks.
                    MessageDxUtil.ShowTips("操作失败，可能下载票据当前已补下载，请重新查询！");
                }


                // Each mode returns at the end of its own branch, so the mode checks never run
                // into each other.
                return;


            }
            else if (Type == "Net")//网点网发
            {
                if (dtBind.Rows.Count < 1)
                {
                    return;
                }

                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // Type "3" is the station payout. It also carries the SMS, WeChat and flag options
                // that the other modes leave out.
                dictionary.Add("@Type", "3");
                // The SMS flag follows checkEdit2, which Load clears and disables in every mode,
                // so "0" is sent as things stand.
                if (checkEdit2.Checked) dictionary.Add("@SMS", "1");
                else if (!checkEdit2.Checked) dictionary.Add("@SMS", "0");
                // cheWX starts checked and disabled, so "1" is sent unless something else changes
                // the box.
                dictionary.Add("@isWX", cheWX.Checked ? "1" : "0");
                dictionary.Add("@User", LoginUserInfo.FullName);
                dictionary.Add("@StationId", LoginUserInfo.StationID);
                dictionary.Add("@Memo", txtMemo.Text.Trim());
                // @Tag follows cheTag, which Load shows only in Net mode.
                dictionary.Add("@Tag", cheTag.Checked ? "1" : "0");
                FreightEventInfo freightEvent = new FreightEventInfo();
                freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEvent.OperStation = LoginUserInfo.StationID;
                // This mode reads neither the payee box nor the ID-number box, so the event text
                // is fixed apart from the memo.
                freightEvent.DirectName = "网点无卡发放";
                freightEvent.Description = txtMemo.Text;
                SCardDownloadInfo download = new SCardDownloadInfo();
                download.HQStation = LoginUserInfo.BelongHQ;
                DataTable dt1 = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                download.DownDate = dt1.Rows[0][0].ToString().ToDateTime();
                download.DownPerson = LoginUserInfo.FullName;

                // This payout is signed at once by the same user at the server time. The Pass
                // totals are therefore the same as the Sum totals, and station poundage reuses
                // Poundage.
                download.IsSigned = "1";
                download.Signer = LoginUserInfo.FullName;
                // SignDate reuses the single server-time query that DownDate already used, so the
                // two times are identical.
                download.SignDate = dt1.Rows[0][0].ToString().ToDateTime();
                download.SumBill = dtBind.Rows.Count;
                download.SumCommision = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", ""));
                download.SumPoundage = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", ""));
                download.SumDKCarriage = Convert.ToDecimal(dtBind.Compute("Sum(DKCarriage)", ""));
                download.SumPutOut = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", ""));
                download.PassBill = dtBind.Rows.Count;
                download.PassCommision = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", ""));
                download.PassPoundage = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", ""));
                download.PassStationPoundage = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", ""));
                download.PassDKCarriage = Convert.ToDecimal(dtBind.Compute("Sum(DKCarriage)", ""));
                download.PassPutOut = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", ""));
                download.DownBillType = "WK";
                // CommisonObject is "1" here and "0" in the other two modes.
                download.CommisonObject = "1";
                download.DownBillStation = LoginUserInfo.StationID;

                // The request also carries the signed flag and the Pass totals, so the back end
                // receives both the sent and the passed figures in one call.
                string failedBillIds = CallerFactory<ISCardDownloadService>.Instance.CreateCommisionDown(dictionary, freightEvent, download, dtBind, null);
                if (failedBillIds != "0")
                {
                    lblState.Text = "已发放";
                    lblState.ForeColor = System.Drawing.Color.Blue;

                    btnPrint.Enabled = true;
                    try
                    {
                        memoEdit1.Text = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    { }
                    try
                    {
                        failedBillIds = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    {
                    }
                    string[] strBillIDNo = failedBillIds.Split(',');
                    DataTable tb = new DataTable();
                    DataColumn mcn = new DataColumn("ID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    mcn = new DataColumn("BillID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    // Only ID and BillID get values in each row. The other columns are left empty
                    // and play no part in matching.
                    mcn = new DataColumn("SAddress", System.Type.GetType("System.Decimal"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("EAddress", System.Type.GetType("System.Decimal"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("SendDate", System.Type.GetType("System.Decimal"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("TakeDate", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("SName", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("SMobile", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("Payment", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("Commision", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("DKCarriage", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("SHFValue", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("Poundage", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("FactHitMoney", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("LostState", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);
                    mcn = new DataColumn("StartStation", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    if (strBillIDNo.Length > 0)
                    {
                        for (int i = 0; i < strBillIDNo.Length; i++)
                        {
                            // Two values fill ID and BillID. The other columns of tb are left as
                            // DBNull.
                            tb.Rows.Add(new object[] { "", strBillIDNo[i].ToString() });
                        }
                        dtBind.AcceptChanges();
                        // Failed rows are matched and removed exactly as in Com mode, again
                        // relying on dtBind and dtBindOld lining up row for row.
                        for (int i = 0; i < dtBindOld.Rows.Count; i++)
                        {
                            DataRow[] dr = tb.Select("BillID='" + dtBindOld.Rows[i]["BillID"].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dtBind.Rows[i].Delete();
                            }
                        }
                        dtBind.AcceptChanges();
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        GetStateTotal(dtBind);
                    }
                    else
                    {
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        GetStateTotal(dtBind);
                    }
                    txtPerson.Enabled = false;
                    txtIdCard.Enabled = false;
                    txtMemo.Enabled = false;
                    state = "1";
                    btnCancel.Focus();
                    btnConfirm.Enabled = false;
                }
                else
                {
                    MessageDxUtil.ShowTips("操作失败，可能下载票据当前已被下载，请重新查询！");
                }

                return;
            }
            else if (Type == "ComSign")//转始发签收
            {
                if (dtBind.Rows.Count < 1)
                {
                    return;
                }
                // state is reset to "0" before sending, as in Com, so only a result other than "0"
                // below can make closing return OK.
                state = "0";
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // Type "5" is the transfer-to-origin sign-off. Apart from this code, it builds the
                // same request as "Com".
                dictionary.Add("@Type", "5");
                dictionary.Add("@User", LoginUserInfo.FullName);
                dictionary.Add("@StationId", LoginUserInfo.StationID);
                dictionary.Add("@Memo", txtMemo.Text.Trim());
                FreightEventInfo freightEvent = new FreightEventInfo();
                freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEvent.OperStation = LoginUserInfo.StationID;
                // The event wording is the same as in Com, so the event record alone does not tell
                // the two modes apart; only @Type does.
                freightEvent.DirectName = "无卡发放";
                if (txtPerson.Text.Trim() != "")
                {
                    freightEvent.DirectName = "无卡发放,领款人:" + txtPerson.Text.Trim();
                }
                freightEvent.Description = txtMemo.Text;
                if (txtIdCard.Text.Trim() != "")
                {
                    freightEvent.Description = "证件号:" + txtIdCard.Text.Trim() + "," + txtMemo.Text;
                }
                SCardDownloadInfo download = new SCardDownloadInfo();
                download.HQStation = LoginUserInfo.BelongHQ;
                DataTable dt1 = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                download.DownDate = dt1.Rows[0][0].ToString().ToDateTime();
                download.DownPerson = LoginUserInfo.FullName;
                download.SumBill = dtBind.Rows.Count;
                download.SumCommision = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", ""));
                download.SumPoundage = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", ""));
                download.SumDKCarriage = Convert.ToDecimal(dtBind.Compute("Sum(DKCarriage)", ""));
                download.SumPutOut = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", ""));
                download.DownBillType = "WK";
                download.CommisonObject = "0";
                download.DownBillStation = LoginUserInfo.StationID;

                // The handling of the result below repeats Com mode step for step: the issued
                // label, the failure list, row removal and the recount.
                string failedBillIds = CallerFactory<ISCardDownloadService>.Instance.CreateCommisionDown(dictionary, freightEvent, download, dtBind, null);
                if (failedBillIds != "0")
                {
                    lblState.Text = "已发放";
                    lblState.ForeColor = System.Drawing.Color.Blue;
                    btnPrint.Enabled = true;
                    try
                    {
                        memoEdit1.Text = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    { }
                    try
                    {
                        failedBillIds = failedBillIds.Substring(0, failedBillIds.Length - 1);
                    }
                    catch
                    {
                    }
                    string[] strBillIDNo = failedBillIds.Split(',');
                    DataTable tb = new DataTable();
                    DataColumn mcn = new DataColumn("ID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    mcn = new DataColumn("BillID", System.Type.GetType("System.String"));
                    tb.Columns.Add(mcn);

                    if (strBillIDNo.Length > 0)
                    {
                        for (int i = 0; i < strBillIDNo.Length; i++)
                        {
                            tb.Rows.Add(new object[] { "", strBillIDNo[i].ToString() });
                        }
                        dtBind.AcceptChanges();
                        for (int i = 0; i < dtBindOld.Rows.Count; i++)
                        {
                            DataRow[] dr = tb.Select("BillID='" + dtBindOld.Rows[i]["BillID"].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dtBind.Rows[i].Delete();
                            }
                        }
                        dtBind.AcceptChanges();
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        GetStateTotal(dtBind);
                    }
                    else
                    {
                        txtBillCount.Text = dtBindOld.Rows.Count.ToString();
                        txtBillCountSecc.Text = dtBind.Rows.Count.ToString();
                        GetStateTotal(dtBind);
                    }
                    txtPerson.Enabled = false;
                    txtIdCard.Enabled = false;
                    txtMemo.Enabled = false;
                    state = "1";
                    btnCancel.Focus();
                    btnConfirm.Enabled = false;
                }
                else
                {
                    MessageDxUtil.ShowTips("操作失败，可能下载票据当前已补下载，请重新查询！");
                }

                return;
            }
        }

        /// <summary>
        /// Rebuilds putPkId from dtBind as it stands now. After a payout that is only the
        /// successful rows, so the slip leaves out the failed waybills.
        /// </summary>
        private void Print()
        {
            // After a successful payout dtBind holds only the waybills that succeeded. If every
            // waybill failed, the list stays "" and the report dialog is still opened with it.
            putPkId = "";
            if (dtBind.Rows.Count > 0)
            {
                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    putPkId = putPkId + dtBind.Rows[i]["ID"].ToString() + ",";
                }

                putPkId = putPkId.Substring(0, (putPkId.Length - 1));
            }
            // The report dialog is shown modally, so this form waits until the print preview is
            // closed.
            MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint commPutPrint = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint();
            commPutPrint.putPkId = putPkId;
            commPutPrint.type = "1"; 
            commPutPrint.ShowDialog();
        }

        /// <summary>
        /// Closes with OK after a successful payout and with Cancel otherwise.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The result chosen here is also set again by FormClosing, which runs when Close is
            // called below.
            if (state == "1")
            {
                this.DialogResult = DialogResult.OK;
            }
            else if (state == "0")
            {
                this.DialogResult = DialogResult.Cancel;
            }
            // Close raises FormClosing, so both exits pass through the same state check.
            this.Close();
        }

        #region 独立方法

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitDictItem()
        {
            // The label keeps the designer's red colour here and turns blue only after a payout
            // succeeds.
            lblState.Text = "未发放";

            if (dtBind != null)
            {
                 GetStateTotal(dtBind);
            }


            // When this is called from the constructor, none of these branches match. Load sets
            // checkEdit2 again for each mode once Type is known, and Load's settings are the ones
            // that remain.
            if (Type == "Net")
            {
                checkEdit2.Checked = false;
                checkEdit2.Visible = true;
                checkEdit2.Enabled = false;
            }
            else if (Type == "Com")
            {
                btnConfirm.Focus();
                checkEdit2.Visible = false;
            }
            else if (Type == "ComSign")
            {
                btnConfirm.Focus();
                checkEdit2.Visible = false;
            }
            

        }

        #endregion

        /// <summary>
        /// dtBindOld must be set before the form is shown, or reading its row count throws.
        /// </summary>
        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            // The fixed border and the removed maximize and minimize boxes keep the hand-placed
            // layout below at its designed size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle; 
            txtBillCount.Text = dtBindOld.Rows.Count.ToString();
            GetStateTotal(dtBind); // the constructor's InitDictItem runs before the caller sets dtBind
            // In Net mode the third-party poundage row is hidden. Each later label and box moves
            // up about 33 px to fill the gap.
            if (Type == "Net")
            {
                checkEdit2.Checked = false;
                checkEdit2.Visible = true;
                checkEdit2.Enabled = false;
                // cheTag, the @Tag option, is shown only in this mode and hidden in Com and
                // ComSign.
                cheTag.Visible = true;
                labelControl8.Visible = false;
                txtThirdPoundage.Visible = false;
                
                labelControl5.Location = new Point(7, 159);
                labelControl6.Location = new Point(7, 191);
                labelControl9.Location = new Point(7, 224);
                labelControl10.Location = new Point(7, 257);
                labelControl7.Location = new Point(7, 290);

                // Each box sits 8 px above the y of its label, as in the designer layout: label
                // 159 pairs with box 151, and label 290 with box 282.
                txtSumDK.Location = new Point(93, 151);
                txtSumDKSHF.Location = new Point(93, 183);
                txtBFValue.Location = new Point(93, 216);
                txtCXPSFee.Location = new Point(93, 249);
                txtFactCommision.Location = new Point(93, 282);
                
            }
            else if (Type == "Com")
            {
                // In Com and ComSign the SMS box ends up visible but unchecked and disabled, which
                // overrides the hidden setting that InitDictItem applies.
                checkEdit2.Checked = false;
                checkEdit2.Visible = true;
                checkEdit2.Enabled = false;
                cheTag.Visible = false;
            }
            else if (Type == "ComSign")
            {
                checkEdit2.Checked = false;
                checkEdit2.Visible = true;
                checkEdit2.Enabled = false;
                cheTag.Visible = false;
            }

           
        }


        /// <summary>
        /// Enter moves from the payee box to the ID-number box, and from there to confirm, so the
        /// form can be filled in without the mouse.
        /// </summary>
        private void txtPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdCard.Focus();
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, including on return from the print dialog, and
        /// puts the focus back on the payee box.
        /// </summary>
        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            txtPerson.Focus();
        }

        private void txtIdCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm.Focus();
            }
        }

        /// <summary>
        /// Sets the same result as the close button, so closing with the window's X also returns OK
        /// once a payout has succeeded.
        /// </summary>
        private void FrmCommPutConfirm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Because state only ever holds "0" or "1", one of these two branches always runs.
            if (state == "1")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (state == "0")
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Reachable only after Confirm has enabled btnPrint on an accepted payout.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Frees the designer container when the form is disposed explicitly; the base form
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtSumDKSHF = new DevExpress.XtraEditors.TextEdit();
            this.txtFactCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtSumDK = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.txtSumCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtSumPoundage = new DevExpress.XtraEditors.TextEdit();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCountSecc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBFValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtThirdPoundage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cheTag = new DevExpress.XtraEditors.CheckEdit();
            this.cheWX = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCXPSFee = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCountSecc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheWX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSFee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPerson
            // 
            this.txtPerson.Enabled = false;
            this.txtPerson.Location = new System.Drawing.Point(234, 419);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPerson.Size = new System.Drawing.Size(34, 26);
            this.txtPerson.TabIndex = 7;
            this.txtPerson.Visible = false;
            this.txtPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPerson_KeyDown);
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(123, 18);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(156, 33);
            this.lblState.TabIndex = 20;
            this.lblState.Text = "labelControl1";
            // 
            // txtMemo
            // 
            this.txtMemo.Enabled = false;
            this.txtMemo.Location = new System.Drawing.Point(343, 419);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(45, 26);
            this.txtMemo.TabIndex = 19;
            this.txtMemo.Visible = false;
            // 
            // txtSumDKSHF
            // 
            this.txtSumDKSHF.Location = new System.Drawing.Point(93, 216);
            this.txtSumDKSHF.Name = "txtSumDKSHF";
            this.txtSumDKSHF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDKSHF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDKSHF.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDKSHF.Properties.Appearance.Options.UseFont = true;
            this.txtSumDKSHF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDKSHF.Properties.ReadOnly = true;
            this.txtSumDKSHF.Size = new System.Drawing.Size(117, 34);
            this.txtSumDKSHF.TabIndex = 18;
            // 
            // txtFactCommision
            // 
            this.txtFactCommision.Enabled = false;
            this.txtFactCommision.Location = new System.Drawing.Point(93, 316);
            this.txtFactCommision.Name = "txtFactCommision";
            this.txtFactCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFactCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtFactCommision.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactCommision.Properties.Appearance.Options.UseFont = true;
            this.txtFactCommision.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFactCommision.Size = new System.Drawing.Size(117, 34);
            this.txtFactCommision.TabIndex = 17;
            // 
            // txtSumDK
            // 
            this.txtSumDK.Location = new System.Drawing.Point(93, 183);
            this.txtSumDK.Name = "txtSumDK";
            this.txtSumDK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDK.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDK.Properties.Appearance.Options.UseFont = true;
            this.txtSumDK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDK.Properties.ReadOnly = true;
            this.txtSumDK.Size = new System.Drawing.Size(117, 34);
            this.txtSumDK.TabIndex = 16;
            // 
            // txtBillCount
            // 
            this.txtBillCount.Location = new System.Drawing.Point(165, 14);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBillCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCount.Properties.ReadOnly = true;
            this.txtBillCount.Size = new System.Drawing.Size(114, 34);
            this.txtBillCount.TabIndex = 15;
            // 
            // txtSumCommision
            // 
            this.txtSumCommision.Location = new System.Drawing.Point(93, 85);
            this.txtSumCommision.Name = "txtSumCommision";
            this.txtSumCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumCommision.Properties.Appearance.Options.UseFont = true;
            this.txtSumCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumCommision.Properties.ReadOnly = true;
            this.txtSumCommision.Size = new System.Drawing.Size(117, 34);
            this.txtSumCommision.TabIndex = 14;
            // 
            // txtSumPoundage
            // 
            this.txtSumPoundage.Location = new System.Drawing.Point(93, 118);
            this.txtSumPoundage.Name = "txtSumPoundage";
            this.txtSumPoundage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumPoundage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumPoundage.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumPoundage.Properties.Appearance.Options.UseFont = true;
            this.txtSumPoundage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumPoundage.Properties.ReadOnly = true;
            this.txtSumPoundage.Size = new System.Drawing.Size(117, 34);
            this.txtSumPoundage.TabIndex = 13;
            // 
            // txtIdCard
            // 
            this.txtIdCard.Enabled = false;
            this.txtIdCard.Location = new System.Drawing.Point(286, 419);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Size = new System.Drawing.Size(42, 26);
            this.txtIdCard.TabIndex = 8;
            this.txtIdCard.Visible = false;
            this.txtIdCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdCard_KeyDown);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Enabled = false;
            this.checkEdit2.Location = new System.Drawing.Point(20, 420);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "短信通知发货人";
            this.checkEdit2.Size = new System.Drawing.Size(108, 19);
            this.checkEdit2.TabIndex = 18;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(171, 462);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确认发放";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(296, 462);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(89, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 19);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "票据总数:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(7, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 19);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "成功票数:";
            // 
            // txtBillCountSecc
            // 
            this.txtBillCountSecc.Location = new System.Drawing.Point(93, 52);
            this.txtBillCountSecc.Name = "txtBillCountSecc";
            this.txtBillCountSecc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCountSecc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBillCountSecc.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCountSecc.Properties.Appearance.Options.UseFont = true;
            this.txtBillCountSecc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCountSecc.Properties.ReadOnly = true;
            this.txtBillCountSecc.Size = new System.Drawing.Size(117, 34);
            this.txtBillCountSecc.TabIndex = 22;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(7, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 19);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "代收合计:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(7, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 19);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "手续费合:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(7, 191);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 19);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "代扣合计：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(7, 224);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 19);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "代扣送货：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(7, 324);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 19);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "应发合计：";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(225, 87);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(139, 158);
            this.memoEdit1.TabIndex = 32;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Location = new System.Drawing.Point(225, 62);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 19);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "失败票数:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblState);
            this.groupBox1.Location = new System.Drawing.Point(22, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 57);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBFValue);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.txtThirdPoundage);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.txtSumCommision);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.txtBillCount);
            this.groupBox2.Controls.Add(this.memoEdit1);
            this.groupBox2.Controls.Add(this.txtSumPoundage);
            this.groupBox2.Controls.Add(this.txtSumDK);
            this.groupBox2.Controls.Add(this.txtCXPSFee);
            this.groupBox2.Controls.Add(this.txtSumDKSHF);
            this.groupBox2.Controls.Add(this.txtBillCountSecc);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.txtFactCommision);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Location = new System.Drawing.Point(22, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 353);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            // 
            // txtBFValue
            // 
            this.txtBFValue.Location = new System.Drawing.Point(93, 249);
            this.txtBFValue.Name = "txtBFValue";
            this.txtBFValue.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBFValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBFValue.Properties.Appearance.Options.UseBackColor = true;
            this.txtBFValue.Properties.Appearance.Options.UseFont = true;
            this.txtBFValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBFValue.Properties.ReadOnly = true;
            this.txtBFValue.Size = new System.Drawing.Size(117, 34);
            this.txtBFValue.TabIndex = 36;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(7, 257);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 19);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "代扣保费：";
            // 
            // txtThirdPoundage
            // 
            this.txtThirdPoundage.Location = new System.Drawing.Point(93, 151);
            this.txtThirdPoundage.Name = "txtThirdPoundage";
            this.txtThirdPoundage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtThirdPoundage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtThirdPoundage.Properties.Appearance.Options.UseBackColor = true;
            this.txtThirdPoundage.Properties.Appearance.Options.UseFont = true;
            this.txtThirdPoundage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtThirdPoundage.Properties.ReadOnly = true;
            this.txtThirdPoundage.Size = new System.Drawing.Size(117, 34);
            this.txtThirdPoundage.TabIndex = 34;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(7, 159);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 19);
            this.labelControl8.TabIndex = 35;
            this.labelControl8.Text = "下沉费合：";
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(46, 462);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cheTag
            // 
            this.cheTag.Location = new System.Drawing.Point(148, 423);
            this.cheTag.Name = "cheTag";
            this.cheTag.Properties.Caption = "标识黄票";
            this.cheTag.Size = new System.Drawing.Size(76, 19);
            this.cheTag.TabIndex = 37;
            // 
            // cheWX
            // 
            this.cheWX.EditValue = true;
            this.cheWX.Enabled = false;
            this.cheWX.Location = new System.Drawing.Point(20, 440);
            this.cheWX.Name = "cheWX";
            this.cheWX.Properties.Caption = "微信通知发货人";
            this.cheWX.Size = new System.Drawing.Size(108, 19);
            this.cheWX.TabIndex = 38;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(7, 290);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 19);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "城乡配送：";
            // 
            // txtCXPSFee
            // 
            this.txtCXPSFee.Location = new System.Drawing.Point(93, 282);
            this.txtCXPSFee.Name = "txtCXPSFee";
            this.txtCXPSFee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCXPSFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtCXPSFee.Properties.Appearance.Options.UseBackColor = true;
            this.txtCXPSFee.Properties.Appearance.Options.UseFont = true;
            this.txtCXPSFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCXPSFee.Properties.ReadOnly = true;
            this.txtCXPSFee.Size = new System.Drawing.Size(117, 34);
            this.txtCXPSFee.TabIndex = 18;
            // 
            // FrmCommPutConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 493);
            this.Controls.Add(this.cheWX);
            this.Controls.Add(this.cheTag);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.txtPerson);
            this.Controls.Add(this.txtIdCard);
            this.Controls.Add(this.txtMemo);
            this.Name = "FrmCommPutConfirm";
            this.Text = "发放确认";
            this.Activated += new System.EventHandler(this.FrmCommPutConfirm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommPutConfirm_FormClosing);
            this.Load += new System.EventHandler(this.FrmCommPutConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCountSecc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBFValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheWX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCXPSFee.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent. Load moves several of the labels and boxes
        /// below in Net mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraEditors.TextEdit txtIdCard;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtFactCommision;
        private DevExpress.XtraEditors.TextEdit txtSumDK;
        /// <summary>
        /// Shows dtBindOld's row count, set in Load and again after a payout.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraEditors.TextEdit txtSumCommision;
        private DevExpress.XtraEditors.TextEdit txtSumPoundage;
        /// <summary>
        /// The SMS option, read only in Net mode; Load leaves it unchecked and disabled in every
        /// mode.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.TextEdit txtSumDKSHF;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Success count: dtBind's row count after the failed rows have been removed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillCountSecc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Read-only box that lists the failed BillIDs as the service returned them, without the
        /// trailing comma.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Disabled in the designer, and enabled only after an accepted payout.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.CheckEdit cheTag;
        private DevExpress.XtraEditors.TextEdit txtThirdPoundage;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtBFValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit cheWX;
        private DevExpress.XtraEditors.TextEdit txtCXPSFee;
        private DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
