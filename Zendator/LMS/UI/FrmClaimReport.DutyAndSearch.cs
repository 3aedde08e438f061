/*
 * Handles the duty-cost part of a claim report form, loads an existing claim into the form, and
 * looks up a bill number to start or resume a claim. btnSearch_Click checks the bill, loads its
 * claims into the shared table dtstate and the claim combo box, and either shows the first active
 * claim or fills freight details for a new claim. BindClaimData reads one claim from the V_Claims
 * view: row 0 fills the header fields, and each row supplies one duty line. Duty lines live in
 * lvDetail. Each ListViewItem's Tag holds a ClaimsDetailInfo, and the totals are always summed
 * from these tags. The KeyDown handlers move focus between editors when Enter is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimReport : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region --增加理赔费明细
        /// <summary>
        /// Validates the duty editors in order and focuses the first bad one, without a message. It
        /// then builds a ClaimsDetailInfo, adds it to lvDetail in place of any row with the same
        /// key, and recalculates the detail total. A duty type, a duty id and a positive cost are
        /// always required.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (txtDutyType.Text == "")
            {
                txtDutyType.Focus();
            }
            else if (txtDutyId.EditValue == null || txtDutyId.EditValue.ToString() == "")
            {
                txtDutyId.Focus();
            }
            else
            {
                // Only these two duty types require a responsible person. For other types the
                // person is optional and is stored as "" when left blank.
                if (txtDutyType.Text == "装卸班组" || txtDutyType.Text == "分拣中心")
                {
                    if (txtDutyPerson.EditValue == null || txtDutyPerson.EditValue.ToString() == "")
                    {
                        txtDutyPerson.Focus(); return;
                    }
                }
                // A cost of zero or less is rejected by moving focus back to the cost editor. A
                // row is never added in that case.
                if (txtDutyCost.Text.ToDecimal() <= 0)
                {
                    txtDutyCost.Focus();
                }
                else
                {
                    ClaimsDetailInfo item = new ClaimsDetailInfo();
                    item.DutyType = txtDutyType.Text;
                    item.DutyId = txtDutyId.EditValue.ToString();
                    item.DutyName = txtDutyId.Text;
                    item.DutyCost = txtDutyCost.Text.ToDecimal();
                    // An empty string, not null, marks "no person". The duplicate check below
                    // compares DutyPerson, so an entry without a person gets the key (type, id,
                    // "").
                    if (txtDutyPerson.EditValue != null && txtDutyPerson.EditValue.ToString() != "")
                    {
                        item.DutyPerson = txtDutyPerson.EditValue.ToString();
                        item.DutyPersonName = txtDutyPerson.Text;
                    }
                    else
                    {
                        item.DutyPerson = "";
                        item.DutyPersonName = "";
                    }
                    
                    // Column order is type, id, name, person, person name, cost. Rows loaded by
                    // BindClaimData have the same columns plus a seventh for WorkerState.
                    ListViewItem li = new ListViewItem(item.DutyType);
                    li.SubItems.Add(item.DutyId);
                    li.SubItems.Add(item.DutyName);
                    li.SubItems.Add(item.DutyPerson);
                    li.SubItems.Add(item.DutyPersonName);
                    li.SubItems.Add(item.DutyCost.ToString());
                    li.Tag = item;
                    // A row with the same type, id and person is removed before the new one is
                    // added. Re-entering a line therefore replaces its cost rather than adding a
                    // second row, and the line moves to the end of the list.
                    foreach (ListViewItem li0 in lvDetail.Items)
                    {
                        ClaimsDetailInfo ci0 = li0.Tag as ClaimsDetailInfo;
                        if (ci0.DutyType == item.DutyType && ci0.DutyId == item.DutyId && ci0.DutyPerson == item.DutyPerson)
                        {
                            lvDetail.Items.Remove(li0);
                        }
                    }
                    lvDetail.Items.Add(li);
                    // The total is rebuilt from every row's Tag rather than updated step by step,
                    // so a replaced row is not counted twice. For example, rows of 1.005 and 2
                    // give 3.005. AwayFromZero rounds this to "3.01", where banker's rounding
                    // would give 3.00.
                    decimal d0 = 0;
                    for (int i = 0; i < lvDetail.Items.Count; i++)
                    {
                        ClaimsDetailInfo ci0 = lvDetail.Items[i].Tag as ClaimsDetailInfo;
                        d0 += ci0.DutyCost;
                    }
                    lblMoney.Text = lblMoney2.Text = Math.Round(d0, 2, MidpointRounding.AwayFromZero).ToString("f2");
                    // Clears the editors for the next line and returns focus to the start of the
                    // entry sequence.
                    txtDutyType.SelectedIndex = -1;
                    txtDutyId.EditValue = "";
                    txtDutyPerson.EditValue = "";
                    txtDutyCost.Text = "";
                    txtDutyType.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the selected line back into the editors so it can be changed. Pressing insert
        /// again with the same type, id and person replaces that line through the duplicate check
        /// in btnInsert_Click.
        /// </summary>
        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvDetail.SelectedItems.Count == 0) return;
            var li0 = lvDetail.SelectedItems[0];
            ClaimsDetailInfo item = li0.Tag as ClaimsDetailInfo;
            if (item != null)
            {
                txtDutyType.Text = item.DutyType;
                txtDutyId.EditValue = item.DutyId;
                // The cost is shown with two decimals. For example, 12.5 is shown as "12.50".
                txtDutyCost.Text = item.DutyCost.ToString("f2");
                // The person field is cleared when the entry has no person, since "" marks
                // none.
                txtDutyPerson.EditValue = "";
                if (item.DutyPerson != "")
                {
                    txtDutyPerson.EditValue = item.DutyPerson;
                }               
            }
        }
        #endregion

        /// <summary>
        /// Lets through only digits (48–57), the decimal point (46) and backspace (8). A second
        /// decimal point is blocked when the text already contains one, so typing "." into "12.5"
        /// does nothing. The other two KeyPress handlers use the same rule for their own editors.
        /// </summary>
        private void txtClaimCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtClaimCost.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit, single-point and backspace filter as the claim cost editor, applied to the
        /// reverse-money editor.
        /// </summary>
        private void txtReverseMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtReverseMoney.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter again, for the duty cost. btnInsert_Click still checks that the resulting
        /// value is positive.
        /// </summary>
        private void txtDutyCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && txtDutyCost.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Enter key chain runs from claim cost to reverse station, then to reverse money, then
        /// to duty type.
        /// </summary>
        private void txtClaimCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtReverseStation.Focus();
            }
        }

        private void txtReverseStation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtReverseMoney.Focus();
            }
        }

        private void txtReverseMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtDutyType.Focus();
            }
        }

        /// <summary>
        /// An empty duty type means the user has finished entering duty lines, so Enter jumps to
        /// btnAddPay instead of the duty id editor.
        /// </summary>
        private void txtDutyType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDutyType.Text != "")
                {
                    txtDutyId.Focus();
                }
                else
                {
                    btnAddPay.Focus();
                }
            }
        }

        /// <summary>
        /// The person editor is skipped when it is disabled, so focus goes straight to the cost
        /// editor.
        /// </summary>
        private void txtDutyId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDutyPerson.Enabled) txtDutyPerson.Focus();
                else txtDutyCost.Focus();
            }
        }

        private void txtDutyPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtDutyCost.Focus();
            }
        }

        /// <summary>
        /// Enter on the cost editor moves focus to the insert button only; the line is not added
        /// until that button is clicked.
        /// </summary>
        private void txtDutyCost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInsert.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the claim whose id is in txtClaimId from the V_Claims view, with quotes doubled in
        /// the filter. Each returned row carries the same header columns plus one duty line. If no
        /// rows come back, the form is left unchanged.
        /// </summary>
        private void BindClaimData()
        {
            
            DataTable dtFreightBill = CallerFactory<IClaimsService>.Instance.FindByView("V_Claims", "ClaimId='" + txtClaimId.Text.Replace("'", "''") + "'");
            if (dtFreightBill.Rows.Count > 0)
            {
               
                lblBillID.Text = dtFreightBill.Rows[0]["billid"].ToString();
                lblFreightNum.Text = "- " + dtFreightBill.Rows[0]["FreightNum"].ToString();
                // Builds the route as start → end. The sub-city is appended only when it differs
                // from the end address: "A → B" when the sub-city is B, and "A → B → C" when it is
                // C.
                lblStation.Text = dtFreightBill.Rows[0]["saddress"].ToString() + " → " + dtFreightBill.Rows[0]["eaddress"].ToString() + (dtFreightBill.Rows[0]["eaddress"].ToString() == dtFreightBill.Rows[0]["subcity"].ToString() ? "" : " → " + dtFreightBill.Rows[0]["subcity"].ToString());
                lblFreightName.Text = dtFreightBill.Rows[0]["FreightName"].ToString() + "(" + dtFreightBill.Rows[0]["Pack"].ToString() + ")";
                lblCarriage.Text = dtFreightBill.Rows[0]["payment"].ToString() + ":" + dtFreightBill.Rows[0]["carriage"].ToString();
                // Commission is shown here with two decimals, while btnSearch_Click shows it with
                // none ("f0").
                lblCommision.Text = dtFreightBill.Rows[0]["commision"].ToString().ToDecimal().ToString("f2");
                // The FreightValue label and its tip label are shown only when the value is
                // positive. Otherwise both are hidden.
                if (dtFreightBill.Rows[0]["FreightValue"].ToString().ToDecimal() > 0)
                {
                    lblBJ.Text = dtFreightBill.Rows[0]["FreightValue"].ToString().ToDecimal().ToString("f0");
                    this.lblBJTip.Visible = this.lblBJ.Visible = true;
                }
                else
                {
                    this.lblBJTip.Visible = this.lblBJ.Visible = false;
                }
                lblMemo.Text = dtFreightBill.Rows[0]["Memo"].ToString();
                txtReportPerson.Text = dtFreightBill.Rows[0]["ReportPerson"].ToString();
                txtReportDept.Text = dtFreightBill.Rows[0]["ReportDept"].ToString();
                this.txtClaimId.Text = dtFreightBill.Rows[0]["ClaimId"].ToString();
                this.txtClaimType.Text = dtFreightBill.Rows[0]["ClaimType"].ToString();
                this.txtGoodsClass.Text = dtFreightBill.Rows[0]["GoodsClass"].ToString();
                this.txtMoney.Text = dtFreightBill.Rows[0]["DeclareMoney"].ToString();
                // txtMoney is assigned twice; the second, rounded value is the one that remains.
                this.lblDeclareMoney2.Text = txtMoney.Text = Math.Round(dtFreightBill.Rows[0]["DeclareMoney"].ToString().ToDecimal(), 2, MidpointRounding.AwayFromZero).ToString();
                txtReportContent.Text = dtFreightBill.Rows[0]["ReportContent"].ToString();
                txtSurveyResult.Text = dtFreightBill.Rows[0]["SurveyResult"].ToString();
                txtClaimantType.Text = dtFreightBill.Rows[0]["ClaimantType"].ToString();
                txtClaimCost.Text = dtFreightBill.Rows[0]["ClaimCost"].ToString().ToDecimal().ToString("f2");
                txtReverseStation.EditValue = dtFreightBill.Rows[0]["ReverseStation"].ToString();
                txtReverseMoney.Text =  dtFreightBill.Rows[0]["ReverseMoney"].ToString().ToDecimal().ToString("f2");
                this.lblMoney2.Text = Math.Round(txtClaimCost.Text.ToDecimal() + txtReverseMoney.Text.ToDecimal(), 2, MidpointRounding.AwayFromZero).ToString();
                // lblshzrje shows claim cost plus reverse money, rounded to two places. For
                // example, 100 and 20.5 give "120.50".
                this.lblshzrje.Text = Math.Round(dtFreightBill.Rows[0]["ClaimCost"].ToString().ToDecimal() + dtFreightBill.Rows[0]["ReverseMoney"].ToString().ToDecimal(), 2, MidpointRounding.AwayFromZero).ToString("f2");
                this.bizAttachment1.AttachmentGUID = dtFreightBill.Rows[0]["GoodsAttahGUID"].ToString();
                // Substring(0, 8) requires the ClaimId to have at least 8 characters; a shorter id
                // throws ArgumentOutOfRangeException. Both attachment controls share the same
                // directory.
                this.bizAttachment1.AttachmentDirectory = "业务附件\\" + dtFreightBill.Rows[0]["ClaimId"].ToString().Substring(0, 8);

                this.bizAttachmentPic.AttachmentGUID = dtFreightBill.Rows[0]["AttachGUID"].ToString();
                this.bizAttachmentPic.AttachmentDirectory = "业务附件\\" + dtFreightBill.Rows[0]["ClaimId"].ToString().Substring(0, 8);

                this.txtAttachGUID.Text = dtFreightBill.Rows[0]["AttachGUID"].ToString();
                this.txtClaimantType2.Text = dtFreightBill.Rows[0]["ClaimantType"].ToString();
                txtMemberID.Text = dtFreightBill.Rows[0]["HYCard"].ToString();

                this.txtPayeePaper.Text = dtFreightBill.Rows[0]["PayeePaper"].ToString();
                this.txtPayBank.EditValue = dtFreightBill.Rows[0]["PayBank"].ToString();
                this.txtPayBankCard.Text = dtFreightBill.Rows[0]["PayBankCard"].ToString();
                this.txtPayCardName.Text = dtFreightBill.Rows[0]["PayCardName"].ToString();
                this.txtPayeeMemo.Text = dtFreightBill.Rows[0]["PayeeMemo"].ToString();
                // The list is cleared before it is refilled, so loading the same claim twice does
                // not duplicate its lines.
                lvDetail.Items.Clear();
                decimal dd = 0;
                // Duty lines are read only when the summed DutyCost is positive. Otherwise the
                // list stays empty and the totals show "0.00".
                if (dtFreightBill.Compute("sum(DutyCost)", "").ToString().ToDecimal() > 0)
                {
                    for (int i = 0; i < dtFreightBill.Rows.Count; i++)
                    {
                        ClaimsDetailInfo item = new ClaimsDetailInfo();
                        item.DutyId = dtFreightBill.Rows[i]["DutyId"].ToString();
                        item.DutyType = dtFreightBill.Rows[i]["DutyType"].ToString();
                        item.DutyName = dtFreightBill.Rows[i]["DutyName"].ToString();
                        item.DutyPerson = dtFreightBill.Rows[i]["DutyPerson"].ToString();
                        item.DutyPersonName = dtFreightBill.Rows[i]["DutyPersonName"].ToString();
                        item.DutyCost = dtFreightBill.Rows[i]["DutyCost"].ToString().ToDecimal();
                        ListViewItem li = new ListViewItem(item.DutyType);
                        li.SubItems.Add(item.DutyId);
                        li.SubItems.Add(item.DutyName);
                        li.SubItems.Add(item.DutyPerson);
                        li.SubItems.Add(item.DutyPersonName);
                        li.SubItems.Add(Math.Round(item.DutyCost, 2, MidpointRounding.AwayFromZero).ToString("f2"));
                        // The seventh column, WorkerState, is filled only for lines loaded here.
                        li.SubItems.Add(dtFreightBill.Rows[i]["WorkerState"].ToString());
                        li.Tag = item;
                        lvDetail.Items.Add(li);
                        dd += item.DutyCost;
                    }
                }
                // Overwrites the lblMoney2 value set above, so after loading both labels show the
                // duty-line total.
                lblMoney.Text = this.lblMoney2.Text = Math.Round(dd, 2, MidpointRounding.AwayFromZero).ToString("f2");
            }
        }

        /// <summary>
        /// Copies the claim id and bill id held in the form's fields into the visible controls when
        /// the form loads.
        /// </summary>
        private void FrmClaimAdd_Load(object sender, EventArgs e)
        {
            this.txtClaimId.Text = this.editclaimId;
            this.lblBillID.Text = this.editbillid;
        }

        #region --查询单号
        /// <summary>
        /// Checks the entered bill number and loads its claims into dtstate and cbxClaimId. If an
        /// active claim exists, it is shown and the claim choice is locked. If not, freight details
        /// are filled in for a new claim. An empty input shows a tip and stops.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.txtBillId.Text.Trim() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入票号");
                this.txtBillId.Focus();
                return;
            }
            // When SType is neither 0 nor 1, the bill only has to exist. For SType 0 or 1, it must
            // also start or end at the user's station.
            if (LoginUserInfo.SType != 1 && LoginUserInfo.SType != 0)
            {
                bool b = CallerFactory<IFreightBillService>.Instance.IsExistRecord("billid='" + this.txtBillId.Text.Replace("'", "''") + "'");
                        
                if (!b)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("票号无效，请重新输入");
                    this.txtBillId.Text = "";
                    this.txtBillId.Focus();
                    return;
                }

            }
            else
            { 
                bool b = CallerFactory<IFreightBillService>.Instance.IsExistRecord("billid='" + this.txtBillId.Text.Replace("'", "''") + "' and (StartStation ='" + LoginUserInfo.StationID + "' or EndStation='" + LoginUserInfo.StationID + "')");

                if (!b)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("票号无效，请重新输入");
                    this.txtBillId.Text = "";
                    this.txtBillId.Focus();
                    return;
                }
            }
            // The accepted bill number is stored in editbillid and lblBillID, and the input box is
            // cleared for the next search.
            this.editbillid = this.txtBillId.Text;
            this.lblBillID.Text = this.txtBillId.Text;
            this.txtBillId.Text = "";
            this.Claim.SelectedTabPageIndex = 0;
            // The code below reads dtstate by column position: 0 ClaimId, 1 State, 2
            // GoodsAttahGUID, 3 DCOverTime, 5 AttachGUID. Changing the column order of this select
            // breaks those lookups.
            dtstate = CallerFactory<IClaimsService>.Instance.FindBySQLString("select ClaimId,a.State,GoodsAttahGUID,DCOverTime,b.FreightNum,AttachGUID,IsQuickClaims,TransState from TC_Claims a left join TF_Freightbill b on a.BillID=b.BillID"
            , "a.BillId='" + this.lblBillID.Text.Replace("'", "''") + "'", "ClaimId", true);
            this.cbxClaimId.Properties.Items.Clear();
            foreach (DataRow dr in dtstate.Rows)
            {
                this.cbxClaimId.Properties.Items.Add(dr[0]);
            }
            // A blank entry is added after the bill's claim ids.
            this.cbxClaimId.Properties.Items.Add("");
            DataRow[] drs = null;
            // State '-1' rows are left out. With no editclaimId, the first remaining claim is
            // used; otherwise only that claim is used, and only if it is not '-1'.
            if (this.editclaimId == "")
                drs = dtstate.Select("State<>'-1'");
            else
                drs = dtstate.Select("State<>'-1' and ClaimId='" + editclaimId.Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                this.cbxClaimId.Text = drs[0][0].ToString();
                // Passes the claim id, its State and its DCOverTime to BindDataEnabled.
                BindDataEnabled(drs[0][0].ToString(), drs[0][1].ToString(), drs[0][3].ToString());
                cbxClaimId.Enabled = false;
                this.bizAttachment1.AttachmentGUID = drs[0][2].ToString();
                this.bizAttachment1.AttachmentDirectory = "业务附件\\" + drs[0][0].ToString().Substring(0, 8);

                this.bizAttachmentPic.AttachmentGUID = drs[0][5].ToString();
                this.bizAttachmentPic.AttachmentDirectory = "业务附件\\" + drs[0][0].ToString().Substring(0, 8);

                this.txtAttachGUID.Text = drs[0]["AttachGUID"].ToString();
                txtReportContent.Properties.ReadOnly = true;
                this.lblFreightNum.Text = "- " + drs[0]["FreightNum"].ToString();
                // A quick claim ("1") whose TransState is "3" gets its cost, payee and upload
                // controls disabled and is labelled "已赔付". Any other combination enables them
                // again.
                if (drs[0]["IsQuickClaims"].ToString() == "1" && drs[0]["TransState"].ToString() == "3")
                {
                    txtIsQuickClaims.Enabled = txtClaimCost.Enabled = txtReverseMoney.Enabled = btnCancelClaim.Enabled = false;

                    this.lblTransState.Text = "已赔付";                 
                  
                    this.txtClaimantType2.Enabled = this.txtPayeePaper.Enabled = this.txtPayBank.Enabled = this.txtPayBankCard.Enabled = this.txtPayCardName.Enabled = this.txtPayeeMemo.Enabled = this.txtMemberID.Enabled = this.btnUploadPic.Enabled = false;

                }
                else
                {
                    txtIsQuickClaims.Enabled = txtClaimCost.Enabled = txtReverseMoney.Enabled = btnCancelClaim.Enabled = true;

                    this.lblTransState.Text = "";                  
                    
                    this.txtClaimantType2.Enabled = this.txtPayeePaper.Enabled = this.txtPayBank.Enabled = this.txtPayBankCard.Enabled = this.txtPayCardName.Enabled = this.txtPayeeMemo.Enabled = this.txtMemberID.Enabled = this.btnUploadPic.Enabled = true;
                }
            }
            else
            {                
                txtIsQuickClaims.Enabled = txtClaimCost.Enabled = txtReverseMoney.Enabled = btnCancelClaim.Enabled = true;

                this.lblTransState.Text = "";

                string bill = this.lblBillID.Text;
                cbxClaimId.Text = "";
                if (this.editclaimId != "")
                {
                    this.lblState.Text = "";
                }
                this.txtClaimType.Focus();

                DataTable dtFreightBill = CallerFactory<IClaimsService>.Instance.FindBySQLString("select saddress,eaddress,subcity,payment,carriage,commision,FreightName,Pack,FreightValue,Memo,FreightNum from V_FreightBillInfo"
              , "BillId='" + bill.Replace("'", "''") + "'", "id", true);
                if (dtFreightBill.Rows.Count > 0)
                {
                    this.lblBillID.Text = bill;
                    this.lblFreightNum.Text = "- " + dtFreightBill.Rows[0]["FreightNum"].ToString();
                    this.lblStation.Text = dtFreightBill.Rows[0]["saddress"].ToString() + " → " + dtFreightBill.Rows[0]["eaddress"].ToString() + (dtFreightBill.Rows[0]["eaddress"].ToString() == dtFreightBill.Rows[0]["subcity"].ToString() ? "" : " → " + dtFreightBill.Rows[0]["subcity"].ToString());
                    this.lblFreightName.Text = dtFreightBill.Rows[0]["FreightName"].ToString() + "(" + dtFreightBill.Rows[0]["Pack"].ToString() + ")";
                    this.lblCarriage.Text = dtFreightBill.Rows[0]["payment"].ToString() + ":" + dtFreightBill.Rows[0]["carriage"].ToString();
                    this.lblCommision.Text = dtFreightBill.Rows[0]["commision"].ToString().ToDecimal().ToString("f0");
                    if (dtFreightBill.Rows[0]["FreightValue"].ToString().ToDecimal() > 0)
                    {
                        this.lblBJ.Text = dtFreightBill.Rows[0]["FreightValue"].ToString().ToDecimal().ToString("f0");
                        this.lblBJTip.Visible = this.lblBJ.Visible = true;
                    }
                    else
                    {
                        this.lblBJTip.Visible = this.lblBJ.Visible = false;
                    }
                    this.lblMemo.Text = dtFreightBill.Rows[0]["Memo"].ToString();
                    // A new claim defaults its claimant type to "发货人" and its report department to
                    // the user's station name.
                    this.txtClaimantType.Text = this.txtClaimantType2.Text = "发货人";
                    txtReportDept.Text = this.LoginUserInfo.StationName;
                    // There is no saved claim to cancel yet, and the report content stays
                    // editable.
                    btnCancelClaim.Enabled = false;
                    txtReportContent.Properties.ReadOnly = false;
                }
            }
            // Any State '-1' claim on the bill, whichever branch ran above, triggers a tip that
            // the bill has earlier claim records.
            if (dtstate.Select("State='-1'").Length > 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请注意，单号" + this.lblBillID.Text + "之前存在理赔记录！");
            }
            // For optype "Fin", the cancel, upload and search controls are turned off after the
            // branches above, overriding any state they set.
            if (this.optype == "Fin")
            {
                this.btnCancelClaim.Enabled = btnUploadPic.Enabled = false;
                this.bizAttachmentPic.Enabled = false;
                this.btnSearch.Enabled = this.txtBillId.Enabled = false;
            }
        }

        /// <summary>
        /// Enter runs the search with null sender and args, then moves focus to the report person,
        /// or to txtResult when that editor is disabled. Focus moves even if the search rejected
        /// the input.
        /// </summary>
        private void txtBillId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
                if (txtReportPerson.Enabled)
                {
                    txtReportPerson.Focus();
                }
                else
                {
                    txtResult.Focus();
                }
            }
        }
        #endregion

        /// <summary>
        /// The Enter key chain continues from report person to claim type, then to the declared
        /// money, then to goods class.
        /// </summary>
        private void txtReportPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtClaimType.Focus();
            }
        }

        private void txtClaimType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMoney.Focus();
            }
        }

        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtGoodsClass.Focus();
            }
        }
    }
}
