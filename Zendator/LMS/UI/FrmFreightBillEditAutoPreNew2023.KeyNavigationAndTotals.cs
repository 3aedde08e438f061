/*
 * Handles Enter-key navigation through the freight bill fields, switches related checkboxes on and
 * off by payment method, and recalculates the displayed totals. Each KeyDown handler acts only on
 * Enter: it checks its own field, shows a tip and keeps focus when the check fails, and otherwise
 * moves focus to the next field. Edits to payment, carriage, weight and bulk call SumYFHJ,
 * SumBDYS, SumSJ or SetPrice. These read carriage, SHF, labBFValue, cbxSHFType and payment, and
 * write txtCarriageTotal, txtBillTotal and labTaxValue. The IsSet flag, which SetPrice sets,
 * controls whether later weight and bulk edits reprice, and CityListDataTable supplies the station
 * rows for all lookups.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Newtonsoft.Json;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors;
using Zendator.LMS.UI;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
    {
        /// <summary>
        /// Applies a sender's stored payment method and back-ticket flag, and does nothing while
        /// txtPayment is disabled. An empty spayment only sets "提付". A value missing from
        /// dtPayment's "payment" column is replaced by "提付": spayment "X" with no matching row
        /// rebinds the lookup and then sets "提付". When dtPayment is null, the lookup is neither
        /// rebound nor assigned.
        /// </summary>
        private void BindFHRPayment(string spayment, string isback)
        {
            if (this.txtPayment.Enabled == true)
            {
                if (spayment != "")
                {
                    bool exists = false;
                    string strPayment = spayment;
                    if (strPayment != "" && this.dtPayment != null)
                    {
                        // Linear scan with an exact, case-sensitive string comparison; the first
                        // match ends the loop.
                        for (int i = 0; i < this.dtPayment.Rows.Count; i++)
                        {
                            if (strPayment == this.dtPayment.Rows[i]["payment"].ToString())
                            {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            strPayment = "提付";
                        }
                        // The lookup is rebound from dtPayment on every call before EditValue is
                        // assigned, so the value is resolved against the current rows.
                        this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, this.dtPayment, "Payment", "Payment", "运费方式", false, "");
                        this.txtPayment.EditValue = strPayment;
                    }
                    // isback is applied after the payment value, so it decides the final checked
                    // state. Values other than "1" and "0" leave the checkbox as it was.
                    if (isback == "1")
                    {
                        this.txtISBackTicket.Checked = true;
                    }
                    else if (isback == "0")
                    {
                        this.txtISBackTicket.Checked = false;
                    }

                    // "回单付" locks the back-ticket checkbox in whatever state isback left it; every
                    // other payment unlocks it.
                    if (this.txtPayment.Text.ToString() == "回单付")
                    {
                        txtISBackTicket.Enabled = false;
                    }
                    else
                    {
                        txtISBackTicket.Enabled = true;
                    }
                }
                else
                {
                    this.txtPayment.EditValue = "提付";
                }
            }
        }
        /// <summary>
        /// Maps the payment text to checkbox states. ckbBTWF is enabled only for "储值", "发付" and
        /// "月结", and keeps its checked state there; in every other case it is unchecked and
        /// disabled. The back-ticket box is unchecked and enabled, except for "回单付", which forces
        /// it checked and disabled.
        /// </summary>
        private void txtPayment_EditValueChanged(object sender, EventArgs e)
        {

            if (this.txtPayment.Text == "提付")
            {
                ckbBTWF.Checked = false;
                ckbBTWF.Enabled = false;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;

            }
            else if (this.txtPayment.Text == "储值")
            {

                ckbBTWF.Enabled = true;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;
            }
            else if (this.txtPayment.Text == "回单付")
            {
                ckbBTWF.Checked = false;
                ckbBTWF.Enabled = false;
                txtISBackTicket.Checked = true;
                txtISBackTicket.Enabled = false;
            }
            else if (this.txtPayment.Text == "发付")
            {
                ckbBTWF.Enabled = true;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;
            }
            else if (this.txtPayment.Text == "代扣")
            {
                ckbBTWF.Checked = false;
                ckbBTWF.Enabled = false;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;
            }
            else if (this.txtPayment.Text == "月结")
            {
                ckbBTWF.Enabled = true;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;
            }
            else
            {
                // Any text outside the six listed methods, including empty text, also zeroes the
                // SHF value.
                this.txtSHFValue.Text = "0";
                ckbBTWF.Checked = false;
                ckbBTWF.Enabled = false;
                txtISBackTicket.Checked = false;
                txtISBackTicket.Enabled = true;
            }
            // The bill total depends on the payment method, so it is recalculated after every
            // change.
            SumBDYS();
        }
        private void txtTransType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtSubCity_New.Focus();
            }
        }
        /// <summary>
        /// A name that is blank or only whitespace keeps focus here with a tip.
        /// </summary>
        private void txtFreightName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtFreightName.Text.Trim().Length <= 0)
                {
                    MessageDxUtil.ShowTips("请输入货物名称");
                    this.txtFreightName.Focus();
                }
                else this.txtPack.Focus();
            }
        }
        private void txtPack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // If either station label holds anything other than "0", including empty text,
                // focus goes to weight so that weight and bulk are entered. Otherwise it skips to
                // payment when that is enabled, or to carriage.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    this.txtWeight.Focus();
                }
                else
                {
                    if (this.txtPayment.Enabled == true)
                    {
                        this.txtPayment.Focus();
                    }
                    else
                    {
                        this.txtCarriage.Focus();
                    }
                }
            }
        }
        private void txtFreightNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty or "0" piece count defaults to "1". The label copy count is then set
                // equal to the piece count.
                if (this.txtFreightNum.Text == "" || this.txtFreightNum.Text == "0")
                {
                    this.txtFreightNum.Text = "1";
                }
                this.txtFreightName.Focus();
                txtPrintNum.Text = txtFreightNum.Text;
            }
        }
        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The outer test excludes "提付" and the inner one the other five known methods, so
                // only unknown text zeroes the SHF value, as in the else branch of
                // txtPayment_EditValueChanged.
                if (this.txtPayment.Text != "提付")
                {
                    if (this.txtPayment.Text != "发付" && this.txtPayment.Text != "月结" && this.txtPayment.Text != "回单付" && txtPayment.Text != "储值" && this.txtPayment.Text != "代扣")
                    {
                        this.txtSHFValue.Text = "0";
                    }
                }
                this.txtCarriage.Focus();
            }
        }
        private void txtBulk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When either station label is not "0", bulk is required and "", "0" and "." are
                // rejected. Otherwise blank is allowed but "0" and "." are rejected. These are
                // exact string compares, so "0.0" passes both branches.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (this.txtBulk.Text == "" || this.txtBulk.Text == "0" || this.txtBulk.Text == ".")
                    {
                        MessageDxUtil.ShowTips("体积不能为空");
                        this.txtBulk.Focus();
                        return;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.txtBulk.Text))
                    {
                        if (this.txtBulk.Text == "0" || this.txtBulk.Text == ".")
                        {
                            MessageDxUtil.ShowTips("体积不能为空");
                            this.txtBulk.Focus();
                            return;
                        }
                    }
                }
                // Repricing runs here only once IsSet is already true, meaning SetPrice has
                // succeeded before.
                if (this.IsSet) this.SetPrice(true);
                this.txtSpecialGoodsType.Focus();
            }
        }
        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same station rule as bulk, but in the non-outside case only "." is rejected, so
                // "0" and blank are accepted.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (this.txtWeight.Text == "" || this.txtWeight.Text == "0" || this.txtWeight.Text == ".")
                    {
                        MessageDxUtil.ShowTips("重量不能为空或0");
                        this.txtWeight.Focus();
                        return;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.txtWeight.Text))
                    {
                        if (this.txtWeight.Text == ".")
                        {
                            MessageDxUtil.ShowTips("重量必须是数值");
                            this.txtWeight.Focus();
                            return;
                        }
                    }
                }
                if (this.IsSet) this.SetPrice(true);
                // count is reset only after validation passes and before focus moves to bulk.
                count = 0;
                this.txtBulk.Focus();
            }
        }

        private void txtCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank carriage keeps focus. Otherwise all three totals are recalculated on
                // Enter, and focus goes to the first enabled field among commission, SHF and memo.
                if (this.txtCarriage.Text == "")
                {
                    MessageDxUtil.ShowTips("运费不能为空");
                    this.txtCarriage.Focus();
                }
                else
                {
                    SumYFHJ();
                    SumBDYS();
                    SumSJ();
                    if (this.txtCommision.Enabled)
                    {
                        this.txtCommision.Focus();
                    }
                    else if (this.txtSHFValue.Enabled)
                    {
                        this.txtSHFValue.Focus();
                    }
                    else
                    {
                        this.txtMemo.Focus();
                    }
                }
            }
        }
        private void txtSHFValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank SHF is replaced by "0" rather than rejected; totals are not recalculated
                // here.
                if (this.txtSHFValue.Text == "")
                {
                    this.txtSHFValue.Text = "0";
                }
                this.txtFreightValue.Focus();
            }
        }
        private void txtCommision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank commission keeps focus; otherwise focus skips SHF when it is disabled.
                if (this.txtCommision.Text == "")
                {
                    MessageDxUtil.ShowTips("代收货款不能为空");
                    this.txtCommision.Focus();
                }
                else if (this.txtSHFValue.Enabled)
                {
                    this.txtSHFValue.Focus();
                }
                else
                {
                    this.txtFreightValue.Focus();
                }
            }
        }
        private void txtFreightValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtFreightValue.Text == "")
                {
                    MessageDxUtil.ShowTips("保价不能为空");
                    this.txtFreightValue.Focus();
                }
                else if (this.txtS_YJ.Enabled)
                {
                    this.txtS_YJ.Focus();
                    txtS_YJ.SelectAll();
                }
                else
                {
                    this.txtE_YJ.Focus();
                    txtE_YJ.SelectAll();
                }
            }
        }

        private void txtPrintNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPrintNum.Text == "")
                {
                    MessageDxUtil.ShowTips("标签份数不能为空");
                    this.txtPrintNum.Focus();
                }
                else if (this.txtPrintNum.Text.ToInt32(0) > this.txtFreightNum.Text.ToInt32(0))
                {
                    MessageDxUtil.ShowTips("标签份数不能大于件数");
                    this.txtPrintNum.Focus();
                }
                else this.btnSave.Focus();
            }
        }
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Memo, then relation bill ID, then the save button ends the Enter chain.
                this.txtRelationBillID.Focus();
            }
        }

        private void txtRelationBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSave.Focus();
            }
        }
        private void txtSName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A read-only ID card is skipped, and focus jumps to the receiver phone with its
                // text selected.
                if (this.txtIDCard.Properties.ReadOnly)
                {
                    this.txtEPhone.Focus();
                    txtEPhone.SelectAll();
                }
                else
                {
                    this.txtIDCard.Focus();
                }
            }
        }

        private void txtSPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Seven or more trimmed characters trigger the sender lookup. A shorter phone
                // clears the sender name and ID card, unlocks the ID card and removes its masking
                // ('\0' shows plain text). It then resets the commission and insurance state
                // through Initialize with all flags "0" and IsBFInitialize true.
                if(txtSPhone.Text.Trim().Length >= 7)
                {
                    BindFHR();
                }
                else
                {
                    txtSName.Text = "";
                    txtSName.Focus();
                    txtIDCard.Properties.ReadOnly = false;
                    txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                    Initialize("0", "0", "0", true);
                }
            }
        }

        /// <summary>
        /// Sets the commission label and the insured-value box from blacklist flags or from the end
        /// station. The label colour is reset to black first.
        /// </summary>
        private void Initialize(string IsBlackList, string IsCommision, string IsBFValue, bool IsBFInitialize)
        {
            this.lblDSKTitle.ForeColor = Color.Black;
            // Blacklisted path: commission flag "1" shows red "不代收", and insurance flag "1"
            // disables and zeroes txtFreightValue. No end station is needed on this path.
            if (IsBlackList == "1")
            {
                if (IsCommision == "1")
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    this.lblDSKTitle.Text = "不代收";
                }
                if (IsBFValue == "1")
                {
                    this.txtFreightValue.Enabled = false;
                    this.txtFreightValue.Text = "0";
                }
            }
            else
            {
                // A null end station shows a tip and returns before the insurance step runs.
                if (this.txtEndStation_New.EditValue == null)
                {
                    MessageDxUtil.ShowTips("请选择到达站!");
                    return;
                }
                DataRow[] rows = this.CityListDataTable.Select("StationId='" + this.txtEndStation_New.EditValue.ToString() + "' and IsValid='1' and IsBackBill='0'");
                // Exactly one valid, non-return row must match. Zero rows or several rows, for
                // example a duplicated StationId, are treated as no station chosen.
                if (rows.Length == 1)
                {
                    // A station whose IsDHDS is not "1" shows red "不代收"; otherwise
                    // ControlCommision decides from the station ID.
                    if (rows[0]["StationID"].ToString() != "" && rows[0]["IsDHDS"].ToString() != "1")
                    {
                        this.lblDSKTitle.ForeColor = Color.Red;
                        this.lblDSKTitle.Text = "不代收";
                    }
                    else
                    {
                        this.ControlCommision(rows[0]["StationID"].ToString());
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("请选择到达站!");
                    return;
                }
                // When IsBFInitialize is false, as when called from txtEPhone_KeyDown, the
                // insured-value box is left untouched.
                if (IsBFInitialize)
                {
                    // "储值" disables insurance and forces its value to 0; with no payment method
                    // selected, the insured-value box is enabled.
                    if (Convert.ToString(this.txtPayment.EditValue) != "储值")
                    {
                        this.txtFreightValue.Enabled = true;
                    }
                    else
                    {
                        this.txtFreightValue.Enabled = false;
                        this.txtFreightValue.Text = "0";
                    }
                }
            }
        }
        private void txtEName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtENameAddress.Focus();
            }
        }

        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Mirrors the sender phone: seven or more trimmed characters call
                // BindSHR("enter"). A shorter phone clears the receiver name and reruns Initialize
                // without resetting the insured-value box.
                if (this.txtEPhone.Text.Trim().Length >= 7)
                {
                    BindSHR("enter");
                }
                else
                {
                    this.txtEName.Text = "";
                    this.txtEName.Focus();
                    this.Initialize("0", "0", "0", false);
                }
            }
        }
        private void txtCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // Non-numeric carriage text is ignored entirely, so no label or total updates.
            if (!ValidateUtil.IsNumber(this.txtCarriage.Text))
            {
                return;
            }

            // Member info is loaded the first time it is needed, when a card number is present but
            // dtMemberSend is still null.
            if (this.txtSCardNum.Text.Trim() != "" && this.dtMemberSend == null)
            {
                GetMemberInfo("", true);
            }

            if (!IsScardLoad)
            {
                if (this.txtCarriage.Enabled)
                {
                    // Copied as a whole number through ToInt32 and "f0", only when IsScardLoad is
                    // false and carriage is enabled.
                    txtAllCarriage.Text = this.txtCarriage.Text.ToInt32(0).ToString("f0");
                }
            }

            lblCarriage.Text = this.txtCarriage.Text;

            // Carriage changes feed all three totals.
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }

        private void txtFreightNum_EditValueChanged(object sender, EventArgs e)
        {
            if (!ValidateUtil.IsNumber(this.txtFreightNum.Text))
            {
                return;
            }

            // Same first-time member-info load as for carriage; piece count does not affect any
            // total here.
            if (this.txtSCardNum.Text.Trim() != "" && this.dtMemberSend == null)
            {
                GetMemberInfo("", true);
            }
        }
        /// <summary>
        /// 汇总运费合计
        /// </summary>
        private void SumYFHJ()
        {
            // The freight total is carriage + SHF + labBFValue. Unparsable insurance text counts
            // as 0 through TryParse. Example: 100 + 20 + "5" gives "125".
            decimal bfValue = 0;
            decimal.TryParse(this.labBFValue.Text, out bfValue);
            this.txtCarriageTotal.Text = (this.txtCarriage.Text.ToDecimal(0M)
                + this.txtSHFValue.Text.ToDecimal(0M) + bfValue).ToString();
        }

        private void SumBDYS()
        {
            // A null payment or an unrecognised payment leaves txtBillTotal unchanged.
            if (this.txtPayment.EditValue != null)
            {
                string payment = this.txtPayment.EditValue.ToString();
                decimal BFValue = 0;
                decimal.TryParse(labBFValue.Text, out BFValue);
                // "发付": carriage plus insurance, plus SHF when cbxSHFType is also "发付". Example:
                // 100 + 5 + 20 = 125, or 105 without SHF.
                if (payment == "发付")
                {
                    if (this.cbxSHFType.Text == "发付") this.txtBillTotal.Text = (this.txtSHFValue.Text.ToDecimal(0M) + BFValue + this.txtCarriage.Text.ToDecimal(0M)).ToString();
                    else this.txtBillTotal.Text = (BFValue + this.txtCarriage.Text.ToDecimal(0M)).ToString();
                }
                else if (payment == "月结" || payment == "储值")
                {
                    this.txtBillTotal.Text = "0";
                }
                else if (payment == "回单付" || payment == "代扣")
                {
                    this.txtBillTotal.Text = "0";
                }
                else if (payment == "提付")
                {
                    // "提付" bills only the SHF, and only when cbxSHFType is "发付"; otherwise 0.
                    if (this.cbxSHFType.Text == "发付") this.txtBillTotal.Text = this.txtSHFValue.Text.ToDecimal(0M).ToString();
                    else this.txtBillTotal.Text = "0";
                }
            }
        }

        private void SumSJ()
        {

            // With a rate set, tax = (carriage + insurance + SHF, with SHF dropped when cbxSHFType
            // is "提付") × rate, to two decimals. Example: (100 + 5 + 20) × 0.06 = "7.50". A null
            // EditValue leaves labTaxValue unchanged.
            if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString() != "")
            {
                decimal sjsj = (this.txtCarriage.Text.ToDecimal(0M) + this.labBFValue.Text.ToDecimal(0M) +
                    (this.cbxSHFType.Text == "提付" ? 0 : this.txtSHFValue.Text.ToDecimal(0M))) * this.txtTaxType.EditValue.ToString().ToDecimal(0M);
                this.labTaxValue.Text = sjsj.ToString("f2");
            }
            else if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString() == "")
            {
                if (this.txtTransType.Text == "快运")
                {
                    this.labTaxValue.Text = "0.00";
                }
                else
                {
                    this.labTaxValue.Text = "0.00";
                }

                if (labStartStationID.Text != "")
                {
                    // Finds active StationTaxRatio config rows whose ConValue contains the start
                    // station ID as a substring, with single quotes doubled. The first row's Memo
                    // becomes the tax type text.
                    DataTable jdStation = CallerFactory<ISysConfigService>.Instance.SqlTable("select Memo from TM_SysConfig where ConName = 'StationTaxRatio' and ConValue like '%" + labStartStationID.Text.Replace("'", "''") + "%' and IsUse=1");
                    if (jdStation.Rows.Count > 0)
                    {
                        isJDStation = "1";
                        this.txtTaxType.Text = jdStation.Rows[0]["Memo"].ToString();
                    }
                    else
                        isJDStation = "0";
                }

                // When labStartStationID is empty, isJDStation keeps its value from an earlier
                // call and still decides whether tax is recalculated.
                if (isJDStation == "1")
                {
                    decimal sjsj = (this.txtCarriage.Text.ToDecimal(0M) + this.labBFValue.Text.ToDecimal(0M) +
                    (this.cbxSHFType.Text == "提付" ? 0 : this.txtSHFValue.Text.ToDecimal(0M)))
                    * this.txtTaxType.EditValue.ToString().ToDecimal(0M);
                    this.labTaxValue.Text = sjsj.ToString("f2");
                }


            }
        }
        /// <summary>
        /// 设置价格
        /// </summary>
        private void SetPrice(bool IsEndIsnull)
        {
            // With IsEndIsnull true, a missing end station shows a tip and returns before IsSet is
            // set.
            if (IsEndIsnull)
            {
                if (this.txtEndStation_New.EditValue == null || this.txtEndStation_New.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("请选择到达站");
                    return;
                }
            }

            // Setting IsSet makes later weight and bulk edits and Enter presses reprice
            // automatically. Only the freight and bill totals are recalculated, not tax.
            this.IsSet = true;

            SumYFHJ();
            SumBDYS();
        }


        private void txtTransType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtWeight_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the weight text is decimal or integer; partial input such as "." does
            // nothing.
            if (ValidateUtil.IsDecimal(this.txtWeight.Text) || ValidateUtil.IsNumber(this.txtWeight.Text))
            {
                this.SetCarriageValueEnable(false);
                if (this.IsSet) this.SetPrice(true);
            }
        }

        private void txtBulk_EditValueChanged(object sender, EventArgs e)
        {
            if (ValidateUtil.IsDecimal(this.txtWeight.Text) || ValidateUtil.IsNumber(this.txtWeight.Text))
            {
                this.SetCarriageValueEnable(false);
                // Repricing here also waits until IsSet has been set by an earlier SetPrice.
                if (this.IsSet) this.SetPrice(true);
            }
        }

        /// <summary>
        /// 绑定到达站
        /// </summary>
        private void BindEndStation()
        {
            // The station picker's filters are taken from the logged-in user's station and arrive
            // stations before BindData runs.
            this.txtSubCity_New.CustomIsValid = "1";
            this.txtSubCity_New.KPStationID = base.LoginUserInfo.StationID;
            this.txtSubCity_New.ArriveStationID = base.LoginUserInfo.ArriveStations;
            this.txtSubCity_New.CustomIsOutSide = "1";
            // Users flagged CannotOutSide get "-" instead of "1" for the outside filter.
            if (base.LoginUserInfo.CannotOutSide == "1")
            {
                this.txtSubCity_New.CustomIsOutSide = "-";
            }
            this.txtSubCity_New.BindData();
        }
        private void SetEndStationValue(string value)
        {
            // Matches a valid, non-return station by name. Exactly one row sets the picker value
            // to its StationID; zero rows or duplicate names clear it to "".
            DataRow[] rows = this.CityListDataTable.Select("StationName='" + value + "' and IsValid='1' and IsBackBill='0'");

            if (rows.Length == 1)
            {
                this.txtSubCity_New.CustomStationValue = rows[0]["StationID"].ToString();
            }
            else
            {
                this.txtSubCity_New.CustomStationValue = "";
            }
        }
        private void SetEndStationValueForWX(string value)
        {
            // Matches by StationID instead of name and sets both the end-station editor and the
            // picker. When exactly one row does not match, both are cleared to "".
            DataRow[] rows = this.CityListDataTable.Select("StationID='" + value + "' and IsValid='1' and IsBackBill='0'");

            if (rows.Length == 1)
            {
                this.txtEndStation_New.EditValue = rows[0]["StationID"].ToString();
                this.txtSubCity_New.CustomStationValue = rows[0]["StationID"].ToString();
            }
            else
            {
                this.txtEndStation_New.EditValue = "";
                this.txtSubCity_New.CustomStationValue = "";
            }
        }
    }
}
