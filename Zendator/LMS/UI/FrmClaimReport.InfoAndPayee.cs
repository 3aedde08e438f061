/*
 * Handles the claim report form's input events and builds the records it saves. Choosing or
 * clearing a claim id in cbxClaimId either loads that claim through BindDataEnabled or resets
 * every field through ControlValueClear, which also creates a new timestamp claim id and new
 * attachment keys. SetInfo turns the current fields and the liability list into the shared info,
 * list and directsinfo fields. It builds a new report when cbxClaimId is empty and a survey of an
 * existing claim otherwise. Liability rows are added in bulk from a worker picker, and the payee
 * and note buttons save their own records straight through the services.
 */
#region using 引用

using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;



#endregion

namespace Zendator.LMS.UI
{
    public partial class FrmClaimReport : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Pressing Enter in the report content moves focus on to the result box, continuing the
        /// Enter chain that starts in txtGoodsClass_KeyDown.
        /// </summary>
        private void txtReportContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtResult.Focus();
            }
        }

        /// <summary>
        /// An empty claim id means a new report, so the form is reset. Any other text is looked up
        /// in dtstate and, when found, loaded into the fields.
        /// </summary>
        private void cbxClaimId_TextChanged(object sender, EventArgs e)
        {
            if (cbxClaimId.Text == "")
            {
                ControlValueClear();
            }
            else
            {
                // Quotes in the typed claim id are doubled so the id stays one SQL string literal.
                // Text that matches no row in dtstate leaves the fields as they are.
                DataRow[] drs = dtstate.Select("ClaimId='" + cbxClaimId.Text.Replace("'", "''") + "'");

                // The claim id box is overwritten even when no row matches, so it always mirrors
                // the typed text.
                txtClaimId.Text = cbxClaimId.Text;
                if (drs.Length > 0)
                    BindDataEnabled(cbxClaimId.Text, drs[0][1].ToString(), drs[0][3].ToString());
            }
        }

        /// <summary>
        /// Resets the form to a fresh report. Every editable field is cleared and unlocked, the
        /// state label is set to the reporting state, and new claim and attachment identifiers are
        /// generated.
        /// </summary>
        public void ControlValueClear()
        {

            txtClaimType.SelectedIndex = -1;
            txtGoodsClass.SelectedIndex = -1;
            txtMoney.Text = "";
            txtResult.Text = "";
            txtSurveyResult.Text = "";
            // Claim cost is reset to "0" rather than left empty, unlike the other amount fields.
            txtClaimCost.Text = "0";
            txtReverseStation.EditValue = "";
            txtReverseMoney.Text = "";

            txtDutyType.SelectedIndex = -1;
            txtDutyCost.Text = "";

            txtClaimType.Properties.ReadOnly = false;
            txtGoodsClass.Properties.ReadOnly = false;
            txtMoney.Properties.ReadOnly = false;
            // The reporting department defaults to the logged-in user's station.
            txtReportDept.Text = base.LoginUserInfo.StationName;
            txtReportPerson.Text = "";
            txtReportPerson.Enabled = true;
            txtReportContent.Text = "";
            txtClaimCost.Properties.ReadOnly = false;
            txtReverseStation.Enabled = true;
            txtReverseMoney.Properties.ReadOnly = false;
            cbxClaimId.Enabled = true;
            btnAddPay.Enabled = true;
            bizAttachment1.ShowUpload = bizAttachment1.ShowDelete = btnInsert.Enabled = btnBatchInsert.Enabled = true;
            bizAttachment1.Tip = "货损图片资料";
            btnDelete.Enabled = true;
            // A claim that is still being reported cannot be cancelled, so this button starts
            // disabled.
            btnCancelClaim.Enabled = false;

            lvDetail.Items.Clear();

            DateTime dtArriveTime = GetSQLdata();
            // The time is formatted as yyyy-MM-dd HH:mm:ss, and removing the dashes, colons and
            // space leaves a 14-digit yyyyMMddHHmmss string that becomes the new claim id.
            txtClaimId.Text = dtArriveTime.ToString("yyyy-MM-dd HH:mm:ss").Replace("-", "").Replace(":", "").Replace(" ", "");
            bizAttachment1.AttachmentGUID = Guid.NewGuid().ToString();
            // The first 8 characters of the claim id are its yyyyMMdd part, so goods attachments
            // are filed in one directory per day.
            bizAttachment1.AttachmentDirectory = @"业务附件\" + txtClaimId.Text.Substring(0, 8);

            // The picture attachment key is a separate GUID from the goods attachment key, and
            // bizAttachmentPic is pointed at it below.
            txtAttachGUID.Text = Guid.NewGuid().ToString();
            lblState.Text = "上报中";
            lblState.ForeColor = Color.Blue;
            txtClaimantType2.Text = "";
            lblName.Text = lblPhone.Text = "";
            txtMemberID.Text = txtPayeePaper.Text = txtPayBank.Text = txtPayBankCard.Text = txtPayCardName.Text = txtPayeeMemo.Text = "";
            bizAttachmentPic.AttachmentGUID = txtAttachGUID.Text;
            bizAttachmentPic.AttachmentDirectory = @"业务附件\" + txtClaimId.Text.Substring(0, 8);
        }

        /// <summary>
        /// Fills info, list and directsinfo from the form for the caller to save. It returns false
        /// after showing a tip when a liability check fails, and those fields may then be only
        /// partly filled.
        /// </summary>
        private bool SetInfo()
        {
            decimal dutyMoney = 0;
            // The form is in new-report mode when no existing claim id is selected. Otherwise the
            // else branch updates the survey of a stored claim.
            if (cbxClaimId.Text == "")//新增
            {
                info = new ClaimsInfo();
                info.SourceType = "客服";
                info.BillId = lblBillID.Text;
                info.ClaimId = txtClaimId.Text;
                info.GoodsAttahGUID = bizAttachment1.AttachmentGUID;
                info.AttachGUID = bizAttachmentPic.AttachmentGUID;


                info.AttachGUID = txtAttachGUID.Text;
                info.SurveyPerson = info.Recorder = base.LoginUserInfo.FullName;
                DateTime dtArriveTime = GetSQLdata();
                info.SurveyTime = info.ReportTime = dtArriveTime;
                info.ReportDept = txtReportDept.Text;
                info.ReportPerson = txtReportPerson.Text;
                info.ClaimType = txtClaimType.Text;
                info.GoodsClass = txtGoodsClass.Text;
                info.DeclareMoney = txtMoney.Text.ToDecimal();
                info.ReportContent = txtReportContent.Text;
                info.State = 0;
                if (txtResult.Text.Trim() != "")
                {
                    // Removing the first five characters of yyyy-MM-dd leaves MM-dd. The result
                    // text is therefore stamped with the user's full name and the month and day,
                    // all inside brackets.
                    info.SurveyResult = txtResult.Text + "(" + base.LoginUserInfo.FullName + "" + dtArriveTime.ToString("yyyy-MM-dd").Remove(0, 5) + ")";
                }
                else
                {
                    info.SurveyResult = "";
                }
                info.ClaimantType = txtClaimantType.Text;
                info.ClaimCost = txtClaimCost.Text.ToDecimal();
                // The claim place is recorded only for a positive claim cost. A cost of zero or
                // less stores an empty place.
                info.ClaimPlace = info.ClaimCost > 0 ? base.LoginUserInfo.BelongHQ : "";
                info.ReverseStation = txtReverseStation.EditValue != null ? txtReverseStation.EditValue.ToString() : "";
                info.ReverseMoney = txtReverseMoney.Text.ToDecimal();
                info.AuditStateRecord = "未审核";
                info.AuditStatePic = "未审核";
                info.TransState = "0";

                list = new List<ClaimsDetailInfo>();
                for (int i = 0; i < lvDetail.Items.Count; i++)
                {
                    ClaimsDetailInfo drr = lvDetail.Items[i].Tag as ClaimsDetailInfo;
                    // Rows with either of these two duty types must name a responsible person. A
                    // single row without one rejects the whole save.
                    if (drr.DutyType == "装卸班组" || drr.DutyType == "分拣中心")
                    {
                        if (drr.DutyPerson == "")
                        {
                            MessageDxUtil.ShowTips("总部或装卸班组责任必须到人");
                            return false;
                        }
                    }
                    list.Add(drr);
                    dutyMoney += drr.DutyCost;
                }
                if (lvDetail.Items.Count > 0)
                {
                    // When liability rows exist, their DutyCost sum must equal lblMoney2 exactly.
                    // For example, rows of 30.00 and 20.00 pass against "50.00" but fail against
                    // "50.01". An empty list skips this check.
                    if (lblMoney2.Text.ToDecimal() != dutyMoney)
                    {
                        MessageDxUtil.ShowTips("请检查责任划分明细中责任金额总计");
                        return false;
                    }
                }
                // ClaimantType is assigned again here, so the value from txtClaimantType2 replaces
                // the one taken from txtClaimantType above.
                info.ClaimantType = txtClaimantType2.Text;
                info.PayeePaper = txtPayeePaper.Text;
                info.PayBank = txtPayBank.Text;
                info.PayCardName = txtPayCardName.Text;
                info.PayBankCard = txtPayBankCard.Text;
                info.PayeeMemo = txtPayeeMemo.Text;
                info.HYCard = txtMemberID.Text;

                //报案，添加跟进处理记录 
                directsinfo = new Zendator.LMS.Entity.FreightClaimDirectsInfo();
                directsinfo.BillID = lblBillID.Text;
                directsinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                directsinfo.OperStation = base.LoginUserInfo.StationID;
                directsinfo.DirectName = "理赔报案";
                // The follow-up description keeps at most the first 100 characters of the report
                // content.
                directsinfo.Description = txtReportContent.Text.Length > 100 ? txtReportContent.Text.Substring(0, 100) : txtReportContent.Text;
            }
            else //调查
            {
                // Runs the same person and total checks as the new-report branch, before any UI
                // state changes.
                list = new List<ClaimsDetailInfo>();
                for (int i = 0; i < lvDetail.Items.Count; i++)
                {
                    ClaimsDetailInfo drr = lvDetail.Items[i].Tag as ClaimsDetailInfo;
                    if (drr.DutyType == "装卸班组" || drr.DutyType == "分拣中心")
                    {
                        if (drr.DutyPerson == "")
                        {
                            MessageDxUtil.ShowTips("总部或装卸班组责任必须到人");
                            return false;
                        }
                    }
                    list.Add(drr);
                    dutyMoney += drr.DutyCost;
                }
                if (lvDetail.Items.Count > 0)
                {
                    if (lblMoney2.Text.ToDecimal() != dutyMoney)
                    {
                        MessageDxUtil.ShowTips("请检查责任划分明细中责任金额总计");
                        return false;
                    }
                }

                // Once the checks pass, adding payments and changing goods attachments are locked
                // on the form, before the caller saves anything.
                btnAddPay.Enabled = false;
                bizAttachment1.ShowUpload = bizAttachment1.ShowDelete = false;
                bizAttachment1.Tip = "货损图片资料";
                // Loads the stored claim by id with quotes doubled. Only the survey, cost,
                // reversal and payee fields are overwritten, and the other stored values are kept.
                info = CallerFactory<IClaimsService>.Instance.FindSingle("ClaimID='" + cbxClaimId.Text.Trim().Replace("'", "''") + "'");
                info.SurveyPerson = base.LoginUserInfo.FullName;
                DateTime dtArriveTime = GetSQLdata();
                info.SurveyTime = dtArriveTime;
                // Unlike a new report, the survey result is always stamped, even when the result
                // text is empty.
                info.SurveyResult = txtResult.Text + "(" + base.LoginUserInfo.FullName + "" + dtArriveTime.ToString("yyyy-MM-dd").Remove(0, 5) + ")";
                info.State = 0;
                info.ClaimantType = txtClaimantType.Text;
                info.ClaimCost = txtClaimCost.Text.ToDecimal();
                info.ClaimPlace = info.ClaimCost > 0 ? base.LoginUserInfo.BelongHQ : "";
                info.ReverseStation = txtReverseStation.EditValue != null ? txtReverseStation.EditValue.ToString() : "";
                info.ReverseMoney = txtReverseMoney.Text.ToDecimal();
                info.ClaimantType = txtClaimantType2.Text;
                info.PayeePaper = txtPayeePaper.Text;
                info.PayBank = txtPayBank.Text;
                info.PayCardName = txtPayCardName.Text;
                info.PayBankCard = txtPayBankCard.Text;
                info.PayeeMemo = txtPayeeMemo.Text;
                info.HYCard = txtMemberID.Text;
                //调查完，添加跟进处理记录 
                directsinfo = new Zendator.LMS.Entity.FreightClaimDirectsInfo();
                directsinfo.BillID = lblBillID.Text;
                directsinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                directsinfo.OperStation = base.LoginUserInfo.StationID;
                directsinfo.DirectName = "理赔调查";
                // The survey follow-up record carries the full result text, with no 100-character
                // cut.
                directsinfo.Description = txtResult.Text;
            }
            return true;
        }



        /// <summary>
        /// Merges workers picked in the dialog into the liability list. The dialog fills
        /// pickedDetails in place, so an empty list means nothing was chosen.
        /// </summary>
        private void btnBatchInsert_Click(object sender, EventArgs e)
        {
            List<ClaimsDetailInfo> pickedDetails = new List<ClaimsDetailInfo>();
            FrmWorkersSignSel fm = new FrmWorkersSignSel(pickedDetails);
            fm.ShowDialog();
            if (pickedDetails.Count > 0)
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < pickedDetails.Count; i++)
                {
                    ClaimsDetailInfo detail = pickedDetails[i];
                    ListViewItem lv = new ListViewItem(detail.DutyType);
                    lv.SubItems.Add(detail.DutyId);
                    lv.SubItems.Add(detail.DutyName);
                    lv.SubItems.Add(detail.DutyPerson);
                    lv.SubItems.Add(detail.DutyPersonName);
                    lv.SubItems.Add(detail.DutyCost.ToString());
                    // Looks up the picked worker's IsValid flag by worker code. "0" shows the
                    // first status and any other value shows the second. A worker with no row gets
                    // no status column.
                    dt = CallerFactory<IWorkersService>.Instance.SqlTable("select IsValid from TT_Workers where WorderCode='" + (detail.DutyPerson ?? "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        lv.SubItems.Add(dt.Rows[0]["IsValid"].ToString() == "0" ? "离职" : "在职");
                    }
                    lv.Tag = detail;

                    // Any existing row with the same duty type, unit and person is removed before
                    // the picked row is added.
                    foreach (ListViewItem lvItem in this.lvDetail.Items)
                    {
                        ClaimsDetailInfo existingDetail = lvItem.Tag as ClaimsDetailInfo;
                        if (existingDetail.DutyType == detail.DutyType && existingDetail.DutyId == detail.DutyId && existingDetail.DutyPerson == detail.DutyPerson)
                        {
                            lvDetail.Items.Remove(lvItem);
                        }
                    }
                    lvDetail.Items.Add(lv);
                }

                // The total is recomputed over every row in the list, not only the newly picked
                // ones.
                decimal allDutyCost = 0;
                for (int i = 0; i < lvDetail.Items.Count; i++)
                {
                    ClaimsDetailInfo detail = lvDetail.Items[i].Tag as ClaimsDetailInfo;
                    allDutyCost += detail.DutyCost;
                }
                // Rounds the total to two places with midpoint away from zero, so 10.005 becomes
                // "10.01". It writes the same text to both labels, and SetInfo later checks
                // against lblMoney2.
                lblMoney.Text = lblMoney2.Text = Math.Round(allDutyCost, 2, MidpointRounding.AwayFromZero).ToString("f2");
            }
        }

        /// <summary>
        /// Shows the contact for the chosen claimant side from the freight bill. Any other claimant
        /// text, or a bill that is not found, leaves the name and phone labels unchanged.
        /// </summary>
        private void txtClaimantType2_TextChanged(object sender, EventArgs e)
        {
            Zendator.LMS.Entity.FreightBillInfo freightBilldr = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + lblBillID.Text.Replace("'", "''") + "'");
            if (freightBilldr != null)
            {
                if (txtClaimantType2.Text == "发货人")
                {
                    lblName.Text = freightBilldr.SName;
                    lblPhone.Text = freightBilldr.SPhone;
                }
                else if (txtClaimantType2.Text == "收货人")
                {
                    lblName.Text = freightBilldr.EName;
                    lblPhone.Text = freightBilldr.EPhone;
                }
            }
        }

        /// <summary>
        /// Copying the selection into txtClaimantType2 raises its TextChanged event, which
        /// refreshes the contact labels.
        /// </summary>
        private void txtClaimantType_SelectedValueChanged(object sender, EventArgs e)
        {
            txtClaimantType2.Text = txtClaimantType.Text;
        }

        /// <summary>
        /// Checks the payee fields in order and stops at the first failure, showing a tip and
        /// focusing that field. Only when all checks pass does it send the update.
        /// </summary>
        private void btnUploadPic_Click(object sender, EventArgs e)
        {
            if (txtPayeePaper.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入身份证号！");
                txtPayeePaper.Focus();
            }
            else if (!ValidateUtil.IsIdCard(txtPayeePaper.Text.Trim()))
            {
                MessageDxUtil.ShowTips("身份证号格式不正确！");
                txtPayeePaper.Focus();
            }
            else if (txtPayBank.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请选择银行类型");
                txtPayBank.Focus();
            }
            else if (txtPayBankCard.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入银行卡号");
                txtPayBankCard.Focus();
            }
            else if (txtPayCardName.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入银行户名");
                txtPayCardName.Focus();
            }
            else
            {
                FreightClaimDirectsInfo freightClaimDirectdr = new FreightClaimDirectsInfo();
                freightClaimDirectdr.BillID = lblBillID.Text;
                freightClaimDirectdr.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                freightClaimDirectdr.OperStation = base.LoginUserInfo.StationID;
                freightClaimDirectdr.DirectName = "理赔资料更新";
                freightClaimDirectdr.Description = "";

                Dictionary<String, String> dic = new Dictionary<string, string>();
                dic.Add("@ClaimID", txtClaimId.Text);
                dic.Add("@ClaimantType", txtClaimantType2.Text);
                dic.Add("@PayeePaper", txtPayeePaper.Text);
                dic.Add("@PayBank", txtPayBank.Text);
                dic.Add("@PayCardName", txtPayCardName.Text);
                dic.Add("@PayBankCard", txtPayBankCard.Text);
                dic.Add("@PayeeMemo", txtPayeeMemo.Text);
                dic.Add("@FullName", base.LoginUserInfo.FullName);
                // The "uploadpic" type tells AuditClaimPic which update to run for these payee
                // parameters.
                dic.Add("@Type", "uploadpic");
                dic.Add("@HYCard", txtMemberID.Text);
                // The audit button stays disabled while the call runs. It is enabled again only on
                // failure, because success closes the form with DialogResult.Yes.
                btnAudit.Enabled = false;
                bool result = CallerFactory<IClaimsService>.Instance.AuditClaimPic(dic, freightClaimDirectdr);
                if (result)
                {
                    bizAttachmentPic.ShowUpload = bizAttachmentPic.ShowDelete = false;
                    MessageDxUtil.ShowTips("资料更新成功");
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("资料更新失败");
                    btnAudit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves a free-text note as a follow-up record for editbillid and then calls BindData3. An
        /// empty or blank note only shows a warning.
        /// </summary>
        private void btnDirectSave_Click(object sender, EventArgs e)
        {

            if (txtClaimDirect.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请输入备注!");
            }
            else
            {
                FreightClaimDirectsInfo directInfo = new FreightClaimDirectsInfo();
                directInfo.BillID = editbillid;
                directInfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                directInfo.OperStation = base.LoginUserInfo.StationID;
                directInfo.DirectName = "理赔备注";
                directInfo.Description = txtClaimDirect.Text;
                bool result = CallerFactory<IFreightClaimDirectsService>.Instance.Insert(directInfo);
                txtClaimDirect.Text = "";
                BindData3();
            }
        }

        /// <summary>
        /// Reloads the responsible-person choices when the duty unit changes. Other duty types
        /// leave the list untouched.
        /// </summary>
        private void txtDutyId_EditValueChanged(object sender, EventArgs e)
        {
            string dutyType = txtDutyType.Text;
            if (dutyType == "分拣中心")
            {
                // An empty unit leaves the person list as it was. A null EditValue counts as
                // empty.
                if (Convert.ToString(txtDutyId.EditValue) != "")
                {
                    // Lists users whose department's HandNo equals the chosen unit.
                    DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select a.Name,FullName from T_ACL_User a left join t_acl_ou b on a.Dept_ID=b.ID where b.HandNo='" + txtDutyId.EditValue.ToString().Replace("'", "''") + "'");
                    BindSouce(txtDutyPerson, dt);
                    // Clearing the person raises txtDutyPerson_EditValueChanged with an empty
                    // code, which blanks the worker status label.
                    txtDutyPerson.EditValue = "";
                }
            }
            else if (dutyType == "装卸班组")
            {
                // A null unit becomes an empty group code here, so the query runs without an empty
                // check.
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(" select WorderCode,WorkerName from TT_Workers where GroupCode='" + Convert.ToString(txtDutyId.EditValue).Replace("'", "''") + "'");
                BindSouce(txtDutyPerson, dt);
                txtDutyPerson.EditValue = "";
            }
        }

        /// <summary>
        /// Shows whether the chosen loading worker is active. The label is blanked for other duty
        /// types and for an empty worker code.
        /// </summary>
        private void txtDutyPerson_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDutyType.Text == "装卸班组")
            {
                string workerCode = txtDutyPerson.EditValue.ToString();
                if (workerCode != "")
                {
                    DataTable dt = CallerFactory<IWorkersService>.Instance.SqlTable("select IsValid from TT_Workers where WorderCode='" + workerCode.Replace("'", "''") + "'");
                    // Defaults to "0", so a worker code with no TT_Workers row is shown in red
                    // like a flagged worker.
                    string IsValid = "0";
                    if (dt.Rows.Count > 0)
                    {
                        IsValid = dt.Rows[0]["IsValid"].ToString();
                    }
                    if (IsValid == "0")
                    {
                        lblWorkerState.Text = "离职";
                        lblWorkerState.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblWorkerState.Text = "在职";
                        lblWorkerState.ForeColor = Color.Black;
                    }
                }
                else
                {
                    lblWorkerState.Text = "";
                }
            }
            else
            {
                lblWorkerState.Text = "";
            }
        }

        /// <summary>
        /// On Enter, fills the payee ID card and bank fields from the member record. The payee memo
        /// is left as it is.
        /// </summary>
        private void txtMemberID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMemberID.Text.Trim() != "")
                {
                    Zendator.LMS.Entity.MemberSInfo dr = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + txtMemberID.Text.Trim().Replace("'", "''") + "'");
                    if (dr != null)
                    {
                        txtPayeePaper.Text = dr.IDCard;
                        txtPayBank.EditValue = dr.BankName;
                        txtPayBankCard.Text = dr.BankCard;
                        txtPayCardName.Text = dr.CardName;

                    }
                    else
                    {
                        MessageDxUtil.ShowWarning("会员卡号不存在!");
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 is normal handling: reversal money is editable and SumMoney(true) is called.
        /// Index 1 is the quick-claim path, where reversal money is locked at "0.00". Any other
        /// index changes nothing.
        /// </summary>
        private void txtIsQuickClaims_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtIsQuickClaims.SelectedIndex == 0)
            {
                btnAudit.Text = "调查结束提交审核";
                btnAudit.ForeColor = Color.Black;
                txtReverseMoney.Properties.ReadOnly = false;
                SumMoney(true);
            }
            else if (txtIsQuickClaims.SelectedIndex == 1)
            {
                btnAudit.Text = "快速理赔";
                btnAudit.ForeColor = Color.Red;
                txtReverseMoney.Properties.ReadOnly = true;
                txtReverseMoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Pressing Enter in the goods class box moves focus to the report content, the first step
        /// of the Enter chain.
        /// </summary>
        private void txtGoodsClass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtReportContent.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// dock release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
