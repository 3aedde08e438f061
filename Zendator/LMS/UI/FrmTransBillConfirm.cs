/*
 * Shows a shipper's bank account and the money totals for a set of waybills, then submits them as
 * a no-card transfer receipt through ITransAcountNoCardService. The caller fills the public fields
 * (dtBind, dtBindOld, the account strings, strWXFailedIDs and Type) before the form is shown. The
 * Load handler then displays the account, sums six money columns of dtBind into labels and
 * generates the next nine-digit receipt code. On confirm, the code is checked for uniqueness,
 * SetInfo turns the labels and rows into a header plus a detail list, and AddTransBill stores
 * them; for "ComSign" the stored records are then reloaded, retotalled and sent again as approved.
 * The private state field records whether a submit has gone through, and both close paths turn it
 * into the DialogResult the caller receives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 发货人无卡转账
    /// </summary>
    public class FrmTransBillConfirm : MELNEMEX.Framework.BaseUI.BaseForm
    {
        /// <summary>
        /// Filled by SetInfo for a submit, and replaced with the stored details when a "ComSign"
        /// approval runs.
        /// </summary>
        List<Zendator.LMS.Entity.TransAcountDetailInfo> listItemAdd = new List<TransAcountDetailInfo>();
        /// <summary>
        /// txtPerson, txtIdCard and txtMemo sit inside groupBox3 but are created disabled and
        /// hidden; txtIdCard still receives strIDCard at load, and txtMemo's text is read on
        /// submit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraEditors.TextEdit txtIdCard; 
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel; 
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// The Load handler shows cheTag for "Net" and hides it for "Com" and "ComSign".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheTag;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The four large labels in groupBox3 show the ID number, spaced card number, bank and
        /// account name; their designer captions remain only until InitDictItem runs.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtSFIDCard;
        private DevExpress.XtraEditors.LabelControl txtBankAccountID;
        private DevExpress.XtraEditors.LabelControl txtBankName;
        private DevExpress.XtraEditors.LabelControl txtAccountName;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtTransBillCode;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The totals labels in groupBox4 hold data as well as display text, because SetInfo parses
        /// them back into numbers; txtBillCount must therefore hold an integer and the others
        /// decimals when a submit starts.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtSumPoundage;
        private DevExpress.XtraEditors.LabelControl txtBillCount;
        private DevExpress.XtraEditors.LabelControl txtSumCommision;
        private DevExpress.XtraEditors.LabelControl txtFactCommision;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtSumDK;
        private DevExpress.XtraEditors.TextEdit txtSumDKSHF;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// lblThirdPoundage and labelControl2 are hidden, yet GetStateTotal still writes the
        /// third-party poundage into lblThirdPoundage for SetInfo to read.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblThirdPoundage;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Compared against "Net", "Com" and "ComSign". The submit path reads its first three
        /// characters.
        /// </summary>
        public string Type = "";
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

        public string StrBillID;
        public string MemberId;
        /// <summary>
        /// dtBind must be non-null before confirm or print, and its rows need the columns that
        /// SetInfo and GetStateTotal read, such as ID, BillPkid, SendDate, Commision, SumPoundage
        /// and ThirdPoundage.
        /// </summary>
        public System.Data.DataTable dtBind = null;
        /// <summary>
        /// Only the row count of dtBindOld is used; it can differ from dtBind's count, and the
        /// submitted SumBill follows dtBindOld.
        /// </summary>
        public System.Data.DataTable dtBindOld = null;
        /// <summary>
        /// These four account strings are shown by InitDictItem and copied by SetInfo into the
        /// header and into every detail; strAccountID must be non-null when the dialog loads
        /// because its length is read.
        /// </summary>
        public string strIDCard;
        public string strBankName;
        public string strAccountID;
        public string strAccountName;
        public string strStartStation;
        public string strUserName;
        public string strUserID;

        private string DownId = "";
        /// <summary>
        /// Rebuilt from dtBind on every confirm and print, so it never carries IDs from an earlier
        /// table.
        /// </summary>
        private string putPkId = "";
        /// <summary>
        /// "0" means nothing has been submitted and "1" means a submit is in progress or has
        /// succeeded. Closing maps these values to Cancel and OK.
        /// </summary>
        private string state = "0";
        /// <summary>
        /// Sent with the submit call only; when non-empty, the success message lists
        /// strFailedBillIDs. It must not be null because its Length is read.
        /// </summary>
        public string strWXFailedIDs = "";//微信预录入失败运单号
        public string strFailedBillIDs = "";//微信预录入失败运单号（显示）

        public string strTransBillID = "";

        /// <summary>
        /// InitializeComponent also wires the Load, Activated and FormClosing handlers and the
        /// button clicks, so the public fields must be set between construction and showing the
        /// form.
        /// </summary>
        public FrmTransBillConfirm()
        {
            InitializeComponent();
        }
        //合计
        private void GetStateTotal(System.Data.DataTable dt)
        {
            // With no rows nothing is written, and the labels keep their designer captions.
            if (dt.Rows.Count > 0)
            {
                // Each sum is formatted with "f0", so amounts are rounded to whole units; for
                // example 12.6 displays as 13, and SetInfo later submits 13, not 12.6.
                txtSumCommision.Text = Convert.ToDecimal(dt.Compute("Sum(Commision)", "")).ToString("f0");
                txtSumPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(SumPoundage)", "")).ToString("f0");
                // txtSumDK and txtSumDKSHF are hidden read-only editors; only txtSumDK's value
                // reaches the header, as SumDKCarriage.
                txtSumDK.Text = Convert.ToDecimal(dt.Compute("Sum(DkCarriage)", "")).ToString("f0");
                txtSumDKSHF.Text = Convert.ToDecimal(dt.Compute("Sum(SHFValue)", "")).ToString("f0");
                txtFactCommision.Text = Convert.ToDecimal(dt.Compute("Sum(FactHitMoney)", "")).ToString("f0");
                // lblThirdPoundage is hidden, but its text is still what SetInfo submits as
                // ThirdPoundage.
                lblThirdPoundage.Text = Convert.ToDecimal(dt.Compute("Sum(ThirdPoundage)", "")).ToString("f0");
            }
        }

        /// <summary>
        /// Builds the receipt header and one detail per row of dtBind. The totals are parsed back
        /// from the labels that GetStateTotal filled in, so that method must already have run on a
        /// non-empty table, or the labels still hold their designer text and the conversions fail.
        /// </summary>
        private void SetInfo(TransAcountNoCardInfo info)
        {
            // The code is the one currently shown, which the Load handler or a clash regeneration
            // has set.
            info.TransBillCode = txtTransBillCode.Text.Trim();
            info.IDCard = strIDCard;
            // Station, HQ and operator fields come from the logged-in user supplied by BaseForm.
            info.HQStation = base.LoginUserInfo.BelongHQ;
            info.CommisonObject = "";
            info.BankType = strBankName;
            info.BankCardNo = strAccountID;
            info.BankCardName = strAccountName;
            // Submit time comes from the local clock, unlike the approval's SignDate.
            info.TransDate = DateTime.Now;
            info.TransBillStation = base.LoginUserInfo.StationID;
            info.TransPerson = base.LoginUserInfo.FullName;
            info.CurrentLoginUserId = base.LoginUserInfo.Name;
            // The bill count comes from dtBindOld, set in the Load handler, not from dtBind.
            info.SumBill = Convert.ToInt32(txtBillCount.Text);
            info.SumCommision = Convert.ToDecimal(txtSumCommision.Text);
            info.SumPoundage = Convert.ToDecimal(txtSumPoundage.Text);
            info.SumDKCarriage = Convert.ToDecimal(txtSumDK.Text);
            // SumPutOut is the rounded FactHitMoney total from the label, whereas the approval
            // path recomputes it per detail from commission, poundage and DK carriage.
            info.SumPutOut = Convert.ToDecimal(txtFactCommision.Text);
            // Submit writes header state "0"; the approval path writes "1".
            info.BillState = "0"; //收据状态
            info.ThirdPoundage = Convert.ToDecimal(lblThirdPoundage.Text);
            // Net poundage is the total poundage less the third-party part, for example 30 - 8 =
            // 22.
            info.Poundage = info.SumPoundage - info.ThirdPoundage;

            // The list is cleared first so that a repeated submit after a failure does not add the
            // same details twice.
            listItemAdd.Clear();
            // Details are added in the row order of dtBind.
            foreach (DataRow dr in dtBind.Rows)
            {
                TransAcountDetailInfo item = new TransAcountDetailInfo();
                // ID and TransBillID are left at their defaults when the column holds "0" or is
                // empty.
                if (dr["ID"].ToString() != "0" && !string.IsNullOrEmpty(dr["ID"].ToString())) item.ID = Convert.ToInt32(dr["ID"].ToString());
                if (dr["TransBillID"].ToString() != "0" && !string.IsNullOrEmpty(dr["TransBillID"].ToString())) item.TransBillID = Convert.ToInt32(dr["TransBillID"].ToString());
                item.TransBillCode = info.TransBillCode;
                // BillPkid, SendDate, TakeDate and every decimal column must parse from their text
                // form, or Convert throws a FormatException; dates are read with the current
                // culture.
                item.BillPkid = Convert.ToInt32(dr["BillPkid"].ToString());
                item.BillID = dr["BillID"].ToString();
                item.StartStation = dr["StartStation"].ToString();
                item.EndStation = dr["EndStation"].ToString();
                item.Saddress = dr["Saddress"].ToString();
                item.SMobile = dr["SMobile"].ToString();
                item.SName =dr["SName"].ToString();
                item.Eaddress = dr["Eaddress"].ToString();
                item.SendDate = Convert.ToDateTime(dr["SendDate"].ToString());
                item.TakeDate = Convert.ToDateTime(dr["TakeDate"].ToString());
                // Bank and identity fields on each detail are copied from the header rather than
                // read from the row, so every detail carries the same account.
                item.AccountName = info.BankCardName;
                item.IDCard = info.IDCard;
                item.BankCard = info.BankCardNo;
                item.BankName = info.BankType;
                item.DKCarriage = Convert.ToDecimal(dr["DKCarriage"].ToString());
                item.BFValue = Convert.ToDecimal(dr["BFValue"].ToString());
                item.CenterPoundage = Convert.ToDecimal(dr["CenterPoundage"].ToString());
                item.Commision = Convert.ToDecimal(dr["Commision"].ToString());
                item.Poundage = Convert.ToDecimal(dr["Poundage"].ToString());
                item.FactHitMoney = Convert.ToDecimal(dr["FactHitMoney"].ToString());
                item.SHFValue = Convert.ToDecimal(dr["SHFValue"].ToString());
                item.StationPoundage = Convert.ToDecimal(dr["StationPoundage"].ToString());
                item.Payment = dr["Payment"].ToString();
                // "1" means not yet transferred.
                item.TransState = "1"; //未转账
                item.LostState = dr["LostState"].ToString();
                item.SCardNum = dr["SCardNum"].ToString();
                item.ThirdPoundage = Convert.ToDecimal(dr["ThirdPoundage"].ToString());
                // The item's SumPoundage is filled from the SumPoundage column, which includes the
                // third-party part.
                item.SumPoundage = Convert.ToDecimal(dr["SumPoundage"].ToString());
                listItemAdd.Add(item);
            }
        }

        //提交
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // putPkId becomes a comma-joined list of row IDs, such as "3,7,9", and stays empty
            // when there are no rows.
            putPkId = "";
            if (dtBind.Rows.Count > 0)
            {
                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    // ID values are joined as text; a row whose ID is "0" or empty is included as
                    // is.
                    putPkId += dtBind.Rows[i]["ID"].ToString() + ",";
                }
                putPkId = putPkId.Substring(0, putPkId.Length - 1);
            }

            string billid = txtTransBillCode.Text.ToString().Trim();
            // Rejects an empty code before any service call; the Enter key handler applies a
            // similar check.
            if (billid.Length == 0)
            {
                MessageDxUtil.ShowTips("收据单号不能为空！");
                txtTransBillCode.Focus();
                return;
            }

            // Single quotes are doubled because the code is placed inside a SQL string literal in
            // the filter.
            int recordCount = CallerFactory<ITransAcountNoCardService>.Instance.GetRecordCount2("TransBillCode = '" + billid.Replace("'", "''") + "'");
            // The user is not asked to confirm here; after the new code is shown, they must press
            // confirm again, which repeats this check.
            if (recordCount > 0)
            {
                // The next receipt code is the highest nine-character code plus one, padded back
                // to nine digits. For example, 000001234 gives 000001235, and an empty table gives
                // 000000001. The trailing comma from the returned value list is removed before
                // padding.
                txtTransBillCode.Text = CallerFactory<ITransAcountNoCardService>.Instance.SqlValueList("select isnull(MAX(TransBillCode),0)+1 from TFin_TransAcountNoCard where LEN(TransBillCode)=9").TrimEnd(',').PadLeft(9, '0');
                MessageDxUtil.ShowTips("收据单号已经存在，已为您重新生成，请重新提交！");
                txtTransBillCode.Focus();
                return;
            }

            // Answering No leaves state, the button and the code unchanged.
            if (MessageDxUtil.ShowYesNoAndTips("确定要提交当前收据吗?") == System.Windows.Forms.DialogResult.No) return;
            string msg = "";
            // Both "Com" and "ComSign" take this branch because only the first three characters
            // are compared, so an approval also runs the submit call first. Type must be at least
            // three characters long here. For any other Type, such as "Net", msg stays empty and
            // the failure message below is shown.
            if (Type.Substring(0, 3) == "Com")
            {
                // An empty table returns silently, before state changes.
                if (dtBind.Rows.Count <= 0)
                {
                    return;
                }

                // state is set to "1" before the call so that closing the dialog reports OK. Each
                // failure path below sets it back to "0".
                state = "1";
                Dictionary<string, string> cmdList = new Dictionary<string, string>();
                cmdList.Add("@Type", "2");//操作类型(0：签收，1：提交，2：无卡转账，3：取消转账，4：审核退回)
                cmdList.Add("@User", base.LoginUserInfo.FullName);
                cmdList.Add("@StationId", base.LoginUserInfo.StationID);
                cmdList.Add("@Memo", this.txtMemo.Text.Trim());//审核备注
                // SetInfo reads the labels filled at load, so the header totals match the rounded
                // figures the user sees.
                TransAcountNoCardInfo info = new TransAcountNoCardInfo();
                this.SetInfo(info);

                // The button is disabled while the service call runs so the same receipt cannot be
                // submitted twice. It is enabled again only on failure.
                btnConfirm.Enabled = false;

                // The operator name joins company, department, station and user with hyphens, for
                // example "Co-Dept-Stn-User".
                FreightEventInfo infoFreightEvent = new FreightEventInfo();//运单事件
                infoFreightEvent.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                infoFreightEvent.OperStation = base.LoginUserInfo.StationID;
                infoFreightEvent.DirectName = "无卡转账申请";
                // Only the last four digits of the card are written to the event text, so the card
                // number must be at least four characters long.
                infoFreightEvent.Description = "提交审核," + "收据单号:" + info.TransBillCode + ".银行:" + info.BankType + ",****" + info.BankCardNo.Substring(info.BankCardNo.Length - 4);

                // Any return value other than "OK" counts as failure in both branches below.
                msg = CallerFactory<ITransAcountNoCardService>.Instance.AddTransBill(info, infoFreightEvent, listItemAdd,strWXFailedIDs);

                // Only a plain "Com" submit finishes here. For "ComSign", the submit result falls
                // through to the msg check below, which decides whether the approval step runs.
                if (Type == "Com")
                {
                    
                    // For "Com", every failure is treated as a receipt code clash: a fresh code is
                    // generated, state is reset and the button is enabled again so the user can
                    // resubmit.
                    if (msg != "OK")
                    {
                        txtTransBillCode.Text = CallerFactory<ITransAcountNoCardService>.Instance.SqlValueList("select isnull(MAX(TransBillCode),0)+1 from TFin_TransAcountNoCard where LEN(TransBillCode)=9").TrimEnd(',').PadLeft(9, '0');
                        MessageDxUtil.ShowTips("收据单号已经存在，已为您重新生成，请重新提交！");
                        state = "0";
                        btnCancel.Focus();
                        btnConfirm.Enabled = true;
                    }
                    else
                    {
                        // Waybills in strFailedBillIDs are named in the success message so the
                        // user can apply again for them later.
                        if (strWXFailedIDs.Length > 0)
                            MessageDxUtil.ShowTips("提交成功，请等候总部财务审核处理！\n微信预录提交失败运单:" + strFailedBillIDs + "\n请在具备条件时候重新申请转账！");
                        else
                            MessageDxUtil.ShowTips("提交成功，请等候总部财务审核处理！");
                        // Setting DialogResult and closing also raises FormClosing, which keeps OK
                        // because state is "1".
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
            // msg is "OK" only when the submit above succeeded. For "Com" the dialog has already
            // closed by this point, so only "ComSign" does anything in this branch.
            if (msg == "OK")
            {
                if (Type == "ComSign")
                {
                    if (dtBind.Rows.Count <= 0)
                    {
                        return;
                    }

                    btnConfirm.Enabled = false;

                    // The header and detail rows are reloaded from the service by receipt code, so
                    // the approval totals are rebuilt from the stored records, not from the labels
                    // on screen.
                    TransAcountNoCardInfo info = CallerFactory<ITransAcountNoCardService>.Instance.FindSingle("TransBillCode='" + billid.Replace("'", "''") + "'");
                    listItemAdd = CallerFactory<ITransAcountDetailService>.Instance.Find("TransBillCode='" + billid.Replace("'", "''") + "'");
                    // Header state "1" follows the "0" written on submit.
                    info.BillState = "1";
                    // The sign date is taken from the database server clock through getdate(), not
                    // from the local machine.
                    info.SignDate = CallerFactory<ITransAcountNoCardService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    info.Signer = base.LoginUserInfo.FullName;
                    decimal SumCommision = 0;
                    decimal SumPoundage = 0;
                    decimal SumDKCarriage = 0;
                    decimal SumPutOut = 0;
                    decimal ThirdPoundage = 0;
                    decimal SumPoundageInc = 0;
                    // Totals are rebuilt from the stored details; for example, two details with
                    // Commision 1000 and 500 give SumCommision 1500 and SumBill 2.
                    for (int i = 0; i < listItemAdd.Count; i++)
                    {
                        // "2" marks a detail as approved, while SetInfo writes "1" when the
                        // transfer is submitted.
                        listItemAdd[i].TransState = "2";
                        SumCommision +=listItemAdd[i].Commision;
                        SumPoundage += listItemAdd[i].Poundage;
                        SumDKCarriage += listItemAdd[i].DKCarriage;
                        // The payout per waybill is commission less poundage less DK carriage, for
                        // example 1000 - 10 - 5 = 985.
                        SumPutOut += (listItemAdd[i].Commision - listItemAdd[i].Poundage - listItemAdd[i].DKCarriage);
                        ThirdPoundage += listItemAdd[i].ThirdPoundage;
                        SumPoundageInc += listItemAdd[i].SumPoundage;
                    }
                    // SumBill is the stored detail count here, while submit took it from
                    // dtBindOld's row count.
                    info.SumBill = listItemAdd.Count;
                    info.SumCommision = SumCommision;
                    info.SumDKCarriage = SumDKCarriage;
                    info.SumPoundage = SumPoundage;
                    info.SumPutOut = SumPutOut;
                    info.ThirdPoundage = ThirdPoundage;
                    // This second assignment to SumPoundage is the one that is kept, so the header
                    // ends up with the sum of each item's SumPoundage rather than its Poundage.
                    info.SumPoundage = SumPoundageInc;
                    FreightEventInfo infoFreightEvent = new FreightEventInfo();//运单事件
                    infoFreightEvent.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                    infoFreightEvent.OperStation = base.LoginUserInfo.StationID;
                    infoFreightEvent.DirectName = "无卡转账审核";
                    infoFreightEvent.Description = "审核通过," + "收据单号:" + info.TransBillCode + ".银行:" + info.BankType + ",****" + info.BankCardNo.Substring(info.BankCardNo.Length - 4);

                    // Passing null skips the WeChat failed-waybill list, which is sent only with
                    // the submit call.
                    msg = CallerFactory<ITransAcountNoCardService>.Instance.AddTransBill(info, infoFreightEvent, listItemAdd,null);

                    // Unlike the "Com" failure path, the receipt code is kept here, because the
                    // submit call before it already returned "OK".
                    if (msg != "OK")
                    {
                        MessageDxUtil.ShowTips("操作失败，请稍后重新尝试提交！");
                        state = "0";
                        btnCancel.Focus();
                        btnConfirm.Enabled = true;
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("提交成功，请等候总部财务发款处理！");
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
            else
            {
                // Reached when Type does not start with "Com", or when the submit returned
                // something other than "OK"; a failed "Com" submit therefore shows this message
                // after the regeneration tip.
                MessageDxUtil.ShowTips("操作失败，请稍后重新尝试提交！");
                state = "0";
                btnCancel.Focus();
                btnConfirm.Enabled = true;
            }
        }

        //打印
        private void Print()
        {
            // Builds the same comma-joined ID list as the submit path, and the print form receives
            // it as putPkId.
            putPkId = "";
            // dtBind must be non-null here as well.
            if (dtBind.Rows.Count > 0)
            {
                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    putPkId += dtBind.Rows[i]["ID"].ToString() + ",";
                }
                putPkId = putPkId.Substring(0, putPkId.Length - 1);
            }

            // The print form is shown modally with type "1" and the joined IDs, and this dialog
            // waits until it closes.
            MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint();
            frm.putPkId = putPkId;
            frm.type = "1";
            frm.ShowDialog();
        }

        /// <summary>
        /// state "1" means a receipt has been submitted, and the caller then receives OK even when
        /// the dialog is closed with this button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (state == "1")
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else if (state == "0")
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            // Close also raises FormClosing, which sets the same result again from state.
            this.Close();
        }

        private void InitDictItem()
        {
            string newString = "";
            // The account number is shown in groups of four, with any remainder appended. For
            // example, ABCDEFGHIJ becomes "ABCD EFGH IJ".
            int dd = strAccountID.Length / 4;
            for (int i = 0; i < dd; i++)
            {
                newString += strAccountID.Substring(i * 4, 4) + " ";
            }
            // When the length is a multiple of four, the text ends with a trailing space; for
            // example, ABCDEFGH becomes "ABCD EFGH ".
            if (strAccountID.Length % 4 > 0) newString += strAccountID.Substring(dd * 4);

            // lblState is hidden in the designer, so this text is not visible.
            lblState.Text = "未发放";
            txtIdCard.Text = strIDCard;
            txtSFIDCard.Text = strIDCard;
            txtAccountName.Text = strAccountName;
            txtBankAccountID.Text = newString;
            txtBankName.Text = strBankName;

            // A null dtBind skips the totals and leaves the designer captions in the labels.
            if (dtBind != null)
            {
                GetStateTotal(dtBind);
            }
            // Any other Type value leaves checkEdit2 as the designer made it: hidden and disabled.
            if (Type == "Net")
            {
                checkEdit2.Checked = false;
                checkEdit2.Visible = true; 
                checkEdit2.Enabled = false;
            }
            else if (Type == "Com")
            {
                checkEdit2.Visible = false; 
            }

            // Focus goes to the read-only code box, where Enter moves focus on to the confirm
            // button.
            txtTransBillCode.Focus();
        }

        /// <summary>
        /// The Load handler also fills in the receipt code, so the check-box setup that
        /// InitDictItem did for "Com" is replaced here by a visible but disabled box.
        /// </summary>
        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            InitDictItem();

            // The dialog is fixed-size, with no maximize or minimize box.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            // The count is taken from dtBindOld, which must be set before the dialog loads.
            txtBillCount.Text = dtBindOld.Rows.Count.ToString();

            // All three types leave checkEdit2 unchecked, visible and disabled; they differ only
            // in cheTag, which is shown for "Net" and hidden for the other two.
            if (Type == "Net")
            {
                checkEdit2.Checked = false;
                checkEdit2.Visible = true;
                checkEdit2.Enabled = false;
                cheTag.Visible = true;
            }
            else if (Type == "Com")
            {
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

            //基本信息区
            txtTransBillCode.Text = CallerFactory<ITransAcountNoCardService>.Instance.SqlValueList("select isnull(MAX(TransBillCode),0)+1 from TFin_TransAcountNoCard where LEN(TransBillCode)=9").TrimEnd(',').PadLeft(9, '0');
        }
        private void txtTransBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter with a receipt code moves focus to the confirm button instead of
            // submitting.
            if (e.KeyCode == Keys.Return)
            {
                // Only an exactly empty text is rejected here; a code of spaces passes, but it is
                // trimmed and rejected on submit.
                if (txtTransBillCode.Text == "")
                {
                    MessageDxUtil.ShowTips("转账收据单号不能为空");
                    txtTransBillCode.Focus();
                }
                else
                    btnConfirm.Focus();
            }
        }

        /// <summary>
        /// Runs each time the dialog becomes the active window and returns focus to the code box.
        /// </summary>
        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            txtTransBillCode.Focus();
        }
        /// <summary>
        /// The dialog result follows state, so closing after a successful submit still reports OK
        /// to the caller.
        /// </summary>
        private void FrmCommPutConfirm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (state == "1")
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else if (state == "0")
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// The designer creates btnPrint hidden and disabled, and no code in this class changes
        /// that.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cheTag = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSFIDCard = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccountID = new DevExpress.XtraEditors.LabelControl();
            this.txtBankName = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransBillCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtSumPoundage = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCount = new DevExpress.XtraEditors.LabelControl();
            this.txtSumCommision = new DevExpress.XtraEditors.LabelControl();
            this.txtFactCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumDK = new DevExpress.XtraEditors.TextEdit();
            this.txtSumDKSHF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblThirdPoundage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTag.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBillCode.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPerson
            // 
            this.txtPerson.Enabled = false;
            this.txtPerson.Location = new System.Drawing.Point(340, 22);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPerson.Size = new System.Drawing.Size(15, 26);
            this.txtPerson.TabIndex = 7;
            this.txtPerson.Visible = false;
            // 
            // txtMemo
            // 
            this.txtMemo.Enabled = false;
            this.txtMemo.Location = new System.Drawing.Point(382, 22);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(15, 26);
            this.txtMemo.TabIndex = 19;
            this.txtMemo.Visible = false;
            // 
            // txtIdCard
            // 
            this.txtIdCard.Enabled = false;
            this.txtIdCard.Location = new System.Drawing.Point(361, 21);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Size = new System.Drawing.Size(15, 26);
            this.txtIdCard.TabIndex = 8;
            this.txtIdCard.Visible = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Enabled = false;
            this.checkEdit2.Location = new System.Drawing.Point(20, 323);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "短信通知发货人";
            this.checkEdit2.Size = new System.Drawing.Size(108, 19);
            this.checkEdit2.TabIndex = 18;
            this.checkEdit2.Visible = false;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(284, 325);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确认提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(365, 325);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(202, 325);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cheTag
            // 
            this.cheTag.Location = new System.Drawing.Point(127, 323);
            this.cheTag.Name = "cheTag";
            this.cheTag.Properties.Caption = "标识黄票";
            this.cheTag.Size = new System.Drawing.Size(76, 19);
            this.cheTag.TabIndex = 37;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSFIDCard);
            this.groupBox3.Controls.Add(this.txtBankAccountID);
            this.groupBox3.Controls.Add(this.txtBankName);
            this.groupBox3.Controls.Add(this.txtAccountName);
            this.groupBox3.Controls.Add(this.labelControl24);
            this.groupBox3.Controls.Add(this.lblState);
            this.groupBox3.Controls.Add(this.labelControl25);
            this.groupBox3.Controls.Add(this.labelControl13);
            this.groupBox3.Controls.Add(this.txtPerson);
            this.groupBox3.Controls.Add(this.txtIdCard);
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Controls.Add(this.txtMemo);
            this.groupBox3.Location = new System.Drawing.Point(22, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(418, 169);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // txtSFIDCard
            // 
            this.txtSFIDCard.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSFIDCard.Location = new System.Drawing.Point(93, 130);
            this.txtSFIDCard.Name = "txtSFIDCard";
            this.txtSFIDCard.Size = new System.Drawing.Size(72, 29);
            this.txtSFIDCard.TabIndex = 45;
            this.txtSFIDCard.Text = "证件号";
            // 
            // txtBankAccountID
            // 
            this.txtBankAccountID.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBankAccountID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtBankAccountID.Location = new System.Drawing.Point(93, 91);
            this.txtBankAccountID.Name = "txtBankAccountID";
            this.txtBankAccountID.Size = new System.Drawing.Size(48, 29);
            this.txtBankAccountID.TabIndex = 44;
            this.txtBankAccountID.Text = "卡号";
            // 
            // txtBankName
            // 
            this.txtBankName.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBankName.Location = new System.Drawing.Point(93, 17);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(88, 29);
            this.txtBankName.TabIndex = 43;
            this.txtBankName.Text = "开 户 行";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtAccountName.Location = new System.Drawing.Point(93, 52);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(88, 29);
            this.txtAccountName.TabIndex = 42;
            this.txtAccountName.Text = "收 款 人";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(7, 96);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(70, 19);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "银行卡号:";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(340, 47);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(58, 33);
            this.lblState.TabIndex = 20;
            this.lblState.Text = "state";
            this.lblState.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(6, 136);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(70, 19);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "身份证号:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(13, 23);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 19);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "开 户 行:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(13, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 19);
            this.labelControl14.TabIndex = 37;
            this.labelControl14.Text = "收 款 人:";
            // 
            // txtTransBillCode
            // 
            this.txtTransBillCode.Location = new System.Drawing.Point(93, 88);
            this.txtTransBillCode.Name = "txtTransBillCode";
            this.txtTransBillCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTransBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtTransBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtTransBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtTransBillCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTransBillCode.Properties.ReadOnly = true;
            this.txtTransBillCode.Size = new System.Drawing.Size(176, 34);
            this.txtTransBillCode.TabIndex = 42;
            this.txtTransBillCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransBillCode_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(7, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 19);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "收据单号:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblThirdPoundage);
            this.groupBox4.Controls.Add(this.labelControl2);
            this.groupBox4.Controls.Add(this.txtSumPoundage);
            this.groupBox4.Controls.Add(this.txtBillCount);
            this.groupBox4.Controls.Add(this.txtSumCommision);
            this.groupBox4.Controls.Add(this.txtFactCommision);
            this.groupBox4.Controls.Add(this.txtTransBillCode);
            this.groupBox4.Controls.Add(this.labelControl16);
            this.groupBox4.Controls.Add(this.txtSumDK);
            this.groupBox4.Controls.Add(this.txtSumDKSHF);
            this.groupBox4.Controls.Add(this.labelControl12);
            this.groupBox4.Controls.Add(this.labelControl18);
            this.groupBox4.Controls.Add(this.labelControl19);
            this.groupBox4.Controls.Add(this.labelControl21);
            this.groupBox4.Controls.Add(this.labelControl22);
            this.groupBox4.Controls.Add(this.labelControl23);
            this.groupBox4.Location = new System.Drawing.Point(22, 179);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(418, 134);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            // 
            // txtSumPoundage
            // 
            this.txtSumPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumPoundage.Location = new System.Drawing.Point(93, 52);
            this.txtSumPoundage.Name = "txtSumPoundage";
            this.txtSumPoundage.Size = new System.Drawing.Size(72, 29);
            this.txtSumPoundage.TabIndex = 46;
            this.txtSumPoundage.Text = "手续费";
            // 
            // txtBillCount
            // 
            this.txtBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBillCount.Location = new System.Drawing.Point(93, 14);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Size = new System.Drawing.Size(48, 29);
            this.txtBillCount.TabIndex = 46;
            this.txtBillCount.Text = "总数";
            // 
            // txtSumCommision
            // 
            this.txtSumCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumCommision.Location = new System.Drawing.Point(293, 14);
            this.txtSumCommision.Name = "txtSumCommision";
            this.txtSumCommision.Size = new System.Drawing.Size(72, 29);
            this.txtSumCommision.TabIndex = 46;
            this.txtSumCommision.Text = "代收款";
            // 
            // txtFactCommision
            // 
            this.txtFactCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtFactCommision.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactCommision.Location = new System.Drawing.Point(293, 52);
            this.txtFactCommision.Name = "txtFactCommision";
            this.txtFactCommision.Size = new System.Drawing.Size(48, 29);
            this.txtFactCommision.TabIndex = 46;
            this.txtFactCommision.Text = "应发";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Location = new System.Drawing.Point(7, 20);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 19);
            this.labelControl16.TabIndex = 21;
            this.labelControl16.Text = "票据总数:";
            // 
            // txtSumDK
            // 
            this.txtSumDK.Location = new System.Drawing.Point(365, 88);
            this.txtSumDK.Name = "txtSumDK";
            this.txtSumDK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDK.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDK.Properties.Appearance.Options.UseFont = true;
            this.txtSumDK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDK.Properties.ReadOnly = true;
            this.txtSumDK.Size = new System.Drawing.Size(32, 34);
            this.txtSumDK.TabIndex = 16;
            this.txtSumDK.Visible = false;
            // 
            // txtSumDKSHF
            // 
            this.txtSumDKSHF.Location = new System.Drawing.Point(338, 91);
            this.txtSumDKSHF.Name = "txtSumDKSHF";
            this.txtSumDKSHF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSumDKSHF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSumDKSHF.Properties.Appearance.Options.UseBackColor = true;
            this.txtSumDKSHF.Properties.Appearance.Options.UseFont = true;
            this.txtSumDKSHF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSumDKSHF.Properties.ReadOnly = true;
            this.txtSumDKSHF.Size = new System.Drawing.Size(21, 34);
            this.txtSumDKSHF.TabIndex = 18;
            this.txtSumDKSHF.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Location = new System.Drawing.Point(207, 60);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 19);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "应发合计：";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(318, 106);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(80, 19);
            this.labelControl19.TabIndex = 27;
            this.labelControl19.Text = "代扣送货：";
            this.labelControl19.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Location = new System.Drawing.Point(332, 87);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 19);
            this.labelControl21.TabIndex = 26;
            this.labelControl21.Text = "代扣合计：";
            this.labelControl21.Visible = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Location = new System.Drawing.Point(207, 22);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(70, 19);
            this.labelControl22.TabIndex = 24;
            this.labelControl22.Text = "代收合计:";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Location = new System.Drawing.Point(7, 58);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(70, 19);
            this.labelControl23.TabIndex = 25;
            this.labelControl23.Text = "手续费合:";
            // 
            // lblThirdPoundage
            // 
            this.lblThirdPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblThirdPoundage.Location = new System.Drawing.Point(338, 85);
            this.lblThirdPoundage.Name = "lblThirdPoundage";
            this.lblThirdPoundage.Size = new System.Drawing.Size(72, 29);
            this.lblThirdPoundage.TabIndex = 50;
            this.lblThirdPoundage.Text = "手续费";
            this.lblThirdPoundage.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(252, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 19);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "下沉费合:";
            this.labelControl2.Visible = false;
            // 
            // FrmTransBillConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 358);
            this.Controls.Add(this.cheTag);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.groupBox3);
            this.Name = "FrmTransBillConfirm";
            this.Text = "转账收据确认";
            this.Activated += new System.EventHandler(this.FrmCommPutConfirm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCommPutConfirm_FormClosing);
            this.Load += new System.EventHandler(this.FrmCommPutConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTag.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransBillCode.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumDKSHF.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
