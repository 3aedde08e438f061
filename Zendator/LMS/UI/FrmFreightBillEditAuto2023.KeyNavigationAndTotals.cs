/*
 * Drives Enter-key movement between the freight bill's fields and keeps its computed money fields
 * in step with what the user types. Entering a sender phone runs BindFHR, which looks up matching
 * sender records and fills name, transport type, payment method and ID-card state. Initialize then
 * sets the collection label and insured-value box from blacklist flags and the chosen arrival
 * station. Payment and carriage edits recompute freight total, amount due at shipment and tax
 * through SumYFHJ, SumBDYS and SumSJ, which read other fields' text. Many handlers pick the next
 * field from whether either station's outside label is not "0" and from StartStationCostFPType.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseBll.Facade;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAuto2023 : BaseEditFormMY
    {
        /// <summary>
        /// 绑定发货人数据
        /// </summary>
        private void BindFHR()
        {
            #region 自作主张匹配发货人
            // The lookup passes the "发货" kind, the trimmed sender phone and the start station ID.
            // The result is kept in the shared dtReceiver table, which every branch below reads.
            dtReceiver = new MELNEMEX.WareHouseMis.UI.downLoad().GetReceiverInfo("发货", txtSPhone.Text.Trim(), labStartStationID.Text);
            // Sender matching runs only when SType is neither -1 nor 2. For those two values the
            // final else branch clears the ID card and ReceiverID and resets with Initialize("0",
            // "0", "0", true).
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                //若发货人手机号只存在一条发货数据库中，则自动调出该条发货人信息
                if (dtReceiver.Rows.Count == 1)
                {
                    // The column is read under the name "Reveiver", as the table supplies it.
                    txtSName.Text = dtReceiver.Rows[0]["Reveiver"].ToString();//Reveiver         
                    txtSPhone.Text = dtReceiver.Rows[0]["Tel"].ToString();

                    // Last freight name and pack are carried over only when IsAutoComplete is "1";
                    // otherwise those boxes keep whatever the user typed.
                    if (LoginUserInfo.IsAutoComplete == "1")
                    {
                        txtFreightName.Text = dtReceiver.Rows[0]["LastFreightName"].ToString();
                        txtPack.Text = dtReceiver.Rows[0]["LastPack"].ToString();
                    }

                    // ReceiverID holds the matched record's key and is cleared to "" in the
                    // no-match and non-matching branches.
                    ReceiverID = dtReceiver.Rows[0]["ReceiverID"].ToString();

                    //带入发货人的运输方式
                    if (dtReceiver.Rows[0]["R_TransType"].ToString() != "")
                    {
                        // The transport type is only overwritten when the stored value is
                        // non-empty, so a blank record keeps the current selection.
                        txtTransType.EditValue = dtReceiver.Rows[0]["R_TransType"].ToString();
                    }

                    //带入发货人的运费方式
                    BindFHRPayment(dtReceiver.Rows[0]["R_payment"].ToString(), dtReceiver.Rows[0]["R_ISBackTicket"].ToString());

                    //初始化
                    Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    // A stored ID number makes the box read-only. An empty one leaves it editable
                    // with the mask character removed and the label cleared, and txtSName_KeyDown
                    // uses that read-only state to choose the next field.
                    txtIDCard.Text = dtReceiver.Rows[0]["IDNumber"].ToString();
                    if (dtReceiver.Rows[0]["IDNumber"].ToString() == "")
                    {
                        this.txtIDCard.Properties.ReadOnly = false;

                        txtIDCard.Properties.PasswordChar = '\0';
                        lblIDCard.Text = "";
                    }
                    else
                    {
                        this.txtIDCard.Properties.ReadOnly = true;
                    }
                }
                else if (dtReceiver.Rows.Count > 1)
                {
                    // With several matches the user picks one in a dialog. On cancel nothing is
                    // changed, so ReceiverID and the other fields keep their previous values.
                    FrmSendNameSelect fms = new FrmSendNameSelect("1", dtReceiver, "2", "");
                    if (fms.ShowDialog() == DialogResult.OK)
                    {
                        // Freight name and pack come from the dialog regardless of IsAutoComplete,
                        // unlike the single-match branch.
                        txtSName.Text = fms.sendname;
                        txtSPhone.Text = fms.sendphone;
                        txtFreightName.Text = fms.sendfreightname;
                        txtPack.Text = fms.sendpack;
                        // The chosen row is found by its "id" column through a Select filter built
                        // from receiver_id. If no row matches, only the four fields set above
                        // change.
                        DataRow[] drs = dtReceiver.Select("id='" + fms.receiver_id + "'");
                        if (drs.Length > 0)
                        {
                            //带入发货人的运输方式
                            if (drs[0]["R_TransType"].ToString() != "")
                            {
                                txtTransType.EditValue = drs[0]["R_TransType"].ToString();
                            }
                            ReceiverID = drs[0]["ReceiverID"].ToString();
                            // Here Initialize runs before BindFHRPayment, so its 储值 check on
                            // txtPayment sees the payment as it stood before this sender's payment
                            // is bound. The single-match branch uses the opposite order.
                            Initialize(drs[0]["IsBlackList"].ToString(), drs[0]["IsCommision"].ToString(), drs[0]["IsBFValue"].ToString(), true);

                            //带入发货人的运费方式
                            BindFHRPayment(drs[0]["R_payment"].ToString(), drs[0]["R_ISBackTicket"].ToString());
                            txtIDCard.Text = drs[0]["IDNumber"].ToString();
                            if (drs[0]["IDNumber"].ToString() == "")
                            {
                                this.txtIDCard.Properties.ReadOnly = false;

                                txtIDCard.Properties.PasswordChar = '\0';
                                lblIDCard.Text = "";
                            }
                            else
                            {
                                this.txtIDCard.Properties.ReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when the lookup returned no rows. The ID card is made editable
                    // and unmasked, and ReceiverID and the sender name are cleared so nothing from
                    // an earlier bill remains.
                    this.txtIDCard.Properties.ReadOnly = false;
                    txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                    ReceiverID = "";

                    //避免添加完记录后发货人还保留
                    txtSName.Text = "";

                    //当没有查询出同时发货人信息时初始化保价信息
                    if (dtReceiver.Rows.Count > 0)
                    {
                        Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    }
                    else
                    {
                        // Passing "0" for the blacklist flag sends Initialize down its
                        // arrival-station path, which warns and returns if no valid station is
                        // chosen.
                        Initialize("0", "0", "0", true);
                    }
                }
                // flag becomes "enter" after every lookup in this branch, whether it matched or
                // not, but it is not set for SType -1 or 2.
                flag = "enter";
            }
            else
            {
                this.txtIDCard.Properties.ReadOnly = false;
                txtIDCard.Text = "";
                txtIDCard.Properties.PasswordChar = '\0';
                lblIDCard.Text = "";
                ReceiverID = "";
                Initialize("0", "0", "0", true);
            }
            #endregion
            // Focus goes back to the sender name on every path, including after a cancelled
            // selection dialog.
            this.txtSName.Focus();
        }


        /// <summary>
        /// 绑定发货人的运费方式
        /// </summary>
        /// <param name="spayment"></param>
        /// <param name="isback"></param>
        private void BindFHRPayment(string spayment, string isback)
        {
            // Nothing happens when the payment box is disabled. An empty stored payment sets 提付,
            // and a non-empty one is checked against dtPayment before use.
            if (txtPayment.Enabled)
            {
                if (spayment != "")
                {
                    // A stored payment is accepted only if it equals some row's "payment" value.
                    // For example, a stored "月结" that is absent from dtPayment becomes 提付.
                    bool exists = false;
                    string spayments = spayment;
                    if (spayments != "" && dtPayment != null)
                    {
                        for (int i = 0; i < dtPayment.Rows.Count; i++)
                        {
                            if (spayments == dtPayment.Rows[i]["payment"].ToString())
                            {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            spayments = "提付";
                        }
                        // The lookup is rebound from dtPayment before EditValue is set, so the
                        // chosen value is one of its items. When dtPayment is null this whole step
                        // is skipped and the payment is left unchanged.
                        txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", false, "", null);

                        txtPayment.EditValue = spayments;
                    }
                    //带入发货人的是否回单
                    if (isback == "1")
                    {
                        this.txtISBackTicket.Checked = true;
                    }
                    else if (isback == "0")
                    {
                        this.txtISBackTicket.Checked = false;
                    }
                    // This reads the editor's Text after the assignment above. A 回单付 payment locks
                    // the return-ticket box, and any other payment unlocks it.
                    if (txtPayment.Text.ToString() == "回单付")
                    {
                        this.txtISBackTicket.Enabled = false;
                    }
                    else
                    {
                        this.txtISBackTicket.Enabled = true;
                    }
                }
                else
                {
                    this.txtPayment.EditValue = "提付";
                }
            }
        }

        /// <summary>
        /// 运费方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayment_EditValueChanged(object sender, EventArgs e)
        {
            // The payment text falls into three groups. 提付, 回单付 and 代扣 clear and disable ckbBTWF;
            // 储值, 发付 and 月结 enable it but keep its checked state; any other text, empty included,
            // also zeroes txtSHFValue.
            if (this.txtPayment.Text == "提付" || this.txtPayment.Text == "回单付" || this.txtPayment.Text == "代扣")//当运费方式为提付、回单付、代扣的时候，不返现
            {
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
            }
            else if (this.txtPayment.Text == "储值" || this.txtPayment.Text == "发付" || this.txtPayment.Text == "月结")
            {
                this.ckbBTWF.Enabled = true;
            }
            else//现付时（发付除外），回扣费用为0  
            {
                this.txtSHFValue.Text = "0";
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
            }

            // When billType is "3" the return-ticket box is left alone. Otherwise 回单付 forces it
            // checked and locked, the five other listed payments uncheck and unlock it, and
            // unlisted text leaves it as it is.
            if (billType != "3")                    //非运单
            {
                if (this.txtPayment.Text == "提付" || this.txtPayment.Text == "储值" || this.txtPayment.Text == "发付" || this.txtPayment.Text == "代扣" || txtPayment.Text == "月结")
                {
                    this.txtISBackTicket.Checked = false;
                    this.txtISBackTicket.Enabled = true;
                }
                else if (this.txtPayment.Text == "回单付")
                {
                    this.txtISBackTicket.Checked = true;
                    this.txtISBackTicket.Enabled = false;
                }
            }

            // The amount due depends on the payment, so SumBDYS recomputes it after every payment
            // change.
            SumBDYS();
        }

        /// <summary>
        /// 按回车跳转到 到达城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTransType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves straight to the arrival city, with no validation of the transport
                // type.
                this.txtSubCity_New.Focus();
            }
        }

        /// <summary>
        /// 按回车跳转到 包装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFreightName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A name of only spaces counts as empty, shows a tip and keeps focus on the field.
                if (this.txtFreightName.Text.Trim().Length > 0)
                    this.txtPack.Focus();
                else
                {
                    MessageDxUtil.ShowTips("请输入货物名称");
                    this.txtFreightName.Focus();
                }
            }
        }

        /// <summary>
        /// 按回车跳转到 发付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Outside labels other than "0" on either station send focus to weight for the
                // weight and volume path. Otherwise focus goes to payment, or to carriage when
                // payment is disabled.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    this.txtWeight.Focus();
                }
                else
                {
                    if (this.txtPayment.Enabled)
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

        /// <summary>
        /// 按回车跳转到 货物名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFreightNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Empty or "0" piece counts become "1" before SetXXFValue runs. The label count is
                // then copied from the piece count, which txtPrintNum_KeyDown later uses as the
                // upper limit.
                if ((txtFreightNum.Text == "") || (txtFreightNum.Text == "0"))
                {
                    txtFreightNum.Text = "1";
                }
                SetXXFValue();
                txtFreightName.Focus();
                //标签份数=件数
                this.txtPrintNum.Text = txtFreightNum.Text;
            }
        }

        /// <summary>
        /// 按回车跳转到 费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // This only runs on Enter. 提付 disables the tax type, and the five listed payments
                // enable it; any other text also zeroes and disables txtSHFValue.
                if (txtPayment.Text == "提付")
                {
                    this.txtTaxType.Enabled = false;
                }
                else if ((txtPayment.Text == "发付") || (txtPayment.Text == "月结") || (txtPayment.Text == "回单付") || (txtPayment.Text == "储值") || (txtPayment.Text == "代扣"))
                {
                    this.txtTaxType.Enabled = true;
                }
                else
                {
                    this.txtSHFValue.Text = "0";
                    this.txtTaxType.Enabled = false;
                    this.txtSHFValue.Enabled = false;
                }
                txtCarriage.Focus();
            }
        }

        /// <summary>
        /// 按回车跳转到 塑料袋寸头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBulk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // When either station is outside, volume is required, and "", "0" and "." are
                // rejected. Otherwise an empty volume passes and only "0" and "." are rejected.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (txtBulk.Text == "" || txtBulk.Text == "0" || txtBulk.Text == ".")
                    {
                        MessageDxUtil.ShowTips("体积不能为空");
                        txtBulk.Focus();
                        return;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.txtBulk.Text))
                    {
                        if (txtBulk.Text == "0" || txtBulk.Text == ".")
                        {
                            MessageDxUtil.ShowTips("体积不能为空");
                            txtBulk.Focus();
                            return;
                        }
                    }
                }
                // Prices are reapplied through SetPrice(true) only after the volume passes
                // validation and only when IsSet is true.
                if (IsSet)
                {
                    SetPrice(true);
                }
                this.txtSpecialGoodsType.Focus();
            }
        }

        /// <summary>
        /// 按回车跳转到 体积
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                // Weight follows the same outside rule as volume, rejecting "", "0" and ".". For
                // local stations only "." is rejected, so "0" and empty both pass.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (txtWeight.Text == "" || txtWeight.Text == "0" || txtWeight.Text == ".")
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
                        if (txtWeight.Text == ".")
                        {
                            MessageDxUtil.ShowTips("重量必须是数值");
                            this.txtWeight.Focus();
                            return;
                        }

                    }
                }
                if (IsSet)
                {
                    SetPrice(true);
                }
                // count is reset to 0 after every accepted weight entry.
                count = 0;
                this.txtBulk.Focus();
            }
        }

        /// <summary>
        /// 按回车跳转到 代收货款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty carriage blocks movement. Otherwise the same recalculation chain as
                // txtCarriage_EditValueChanged runs, in the same order, before focus moves.
                if (this.txtCarriage.Text == "")
                {
                    MessageDxUtil.ShowTips("运费不能为空");
                    this.txtCarriage.Focus();
                }
                else
                {
                    SetXXFValue();
                    CalPSFee();
                    SumYFHJ();
                    SumBDYS();
                    SumSJ();
                    // Focus goes to the first enabled field among collection amount and
                    // txtSHFValue, and falls back to the memo.
                    if (txtCommision.Enabled)
                    {
                        this.txtCommision.Focus();
                    }
                    else if (txtSHFValue.Enabled)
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

        /// <summary>
        /// 按回车跳转到 保价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSHFValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty value becomes "0" here, but no totals are recomputed by this handler.
                if (this.txtSHFValue.Text == "")
                {
                    txtSHFValue.Text = "0";

                }
                this.txtFreightValue.Focus();
            }
        }

        /// <summary>
        /// 按回车跳转到 回扣费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCommision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The empty-value tip mentions collection on delivery (代收货款) because this box
                // holds that amount. The next field is txtSHFValue if it is enabled, otherwise the
                // insured value.
                if (this.txtCommision.Text == "")
                {
                    MessageDxUtil.ShowTips("代收货款不能为空");
                    this.txtCommision.Focus();
                }
                else
                {
                    if (this.txtSHFValue.Enabled)
                    {
                        this.txtSHFValue.Focus();
                    }
                    else
                    {
                        this.txtFreightValue.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 按回车跳转到 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtXXFValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtXXFValue.Text == "")
                {
                    MessageDxUtil.ShowTips("短途费不能为空");
                    this.txtXXFValue.Focus();
                }
                else
                {
                    // A lone "." is turned into "0" before moving on, so later numeric reads see a
                    // valid number.
                    if (this.txtXXFValue.Text == ".") this.txtXXFValue.Text = "0";
                    this.txtMemo.Focus();
                }
            }
        }

        /// <summary>
        /// 按回车跳转到 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFreightValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtFreightValue.Text == "")
                {
                    MessageDxUtil.ShowTips("保价不能为空");
                    this.txtFreightValue.Focus();
                }
                else
                {
                    // costType_ stays "1" for local stations and takes StartStationCostFPType when
                    // either station is outside. Types "2" and "4" route to txtSWXXF, and the memo
                    // handler applies the same rule.
                    string costType_ = "1";
                    if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                    {
                        costType_ = StartStationCostFPType;
                    }
                    if (costType_ == "2" || costType_ == "4")
                    {
                        txtSWXXF.Focus();
                    }
                    else
                    {
                        this.txtMemo.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// 按回车跳转到 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrintNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (this.txtPrintNum.Text == "")
                {
                    MessageDxUtil.ShowTips("标签份数不能为空");
                    this.txtPrintNum.Focus();
                }
                else
                {
                    // Both counts are compared as integers. For example, 3 labels for 2 pieces is
                    // rejected, while 2 for 2 moves focus to Save.
                    if (this.txtPrintNum.Text.ToInt32(0) > this.txtFreightNum.Text.ToInt32(0))
                    {
                        MessageDxUtil.ShowTips("标签份数不能大于件数");
                        this.txtPrintNum.Focus();
                    }
                    else
                        this.btnSave.Focus();
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The cost-type routing is the same as in txtFreightValue_KeyDown. Types "2" and
                // "4" first visit the related bill number, and every other type goes straight to
                // the label count.
                string costType_ = "1";
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    costType_ = StartStationCostFPType;
                }
                if (costType_ == "2" || costType_ == "4")
                {
                    txtRelationBillID.Focus();
                }
                else
                {
                    this.txtPrintNum.Focus();
                }             
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRelationBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPrintNum.Focus();
            }
        }

        /// <summary>
        /// 发货人姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A read-only ID card, set by BindFHR when a stored ID exists, is skipped, and the
                // receiver phone is focused with its text selected.
                if (this.txtIDCard.Properties.ReadOnly)
                {
                    this.txtEPhone.Focus();
                    this.txtEPhone.SelectAll();
                }
                else
                {
                    this.txtIDCard.Focus();
                }
            }
        }

        /// <summary>
        /// 发货人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A trimmed phone shorter than 7 characters skips the lookup, clears the sender
                // name and ID card, and resets with zero flags; ReceiverID is left as it was.
                // Longer input runs BindFHR.
                if (this.txtSPhone.Text.Trim().Length < 7)
                {
                    this.txtSName.Text = "";
                    this.txtSName.Focus();

                    this.txtIDCard.Properties.ReadOnly = false;
                    txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                    Initialize("0", "0", "0", true);
                }
                else
                {
                    this.BindFHR();
                }

            }
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        /// <param name="IsBlackList"></param>
        /// <param name="IsCommision"></param>
        /// <param name="IsBFValue"></param>
        /// <param name="IsBFInitialize"></param>
        private void Initialize(string IsBlackList, string IsCommision, string IsBFValue, bool IsBFInitialize)
        {
            // Only the label color is reset on each call. Its text is set to 不代收 in some branches
            // but is never restored here.
            this.lblDSKTitle.ForeColor = Color.Black;
            // For a blacklisted sender, a collection flag of "1" marks 不代收 in red, and an
            // insured-value flag of "1" disables and zeroes the insured value. No station checks
            // run on this path.
            if (IsBlackList == "1")//当不是黑名单的时候，控件默认，如果是黑名单，判断是否代收和保价
            {
                if (IsCommision == "1")//不代收
                {
                    this.lblDSKTitle.ForeColor = Color.Red;
                    lblDSKTitle.Text = "不代收";
                }
                if (IsBFValue == "1")//不保价
                {
                    this.txtFreightValue.Enabled = false;
                    this.txtFreightValue.Text = "0";
                }
            }
            else
            {
                // Non-blacklisted senders need an arrival station. Without one a tip is shown and
                // the method returns before the insured-value step.
                if (txtEndStation_New.EditValue == null)
                {
                    MessageDxUtil.ShowTips("请选择到达站!");
                    return;
                }
                // Exactly one valid, non-return-bill row for the station is required; zero or
                // several rows give the same tip and return.
                DataRow[] drsCitys = CityListDataTable.Select("StationId='" + txtEndStation_New.EditValue.ToString() + "' and IsValid='1' and IsBackBill='0'");
                if (drsCitys.Length == 1)
                {
                    // A station whose IsDHDS is not "1" gets 不代收. Otherwise ControlCommision
                    // decides collection for that station.
                    if (drsCitys[0]["StationID"].ToString() != "" && drsCitys[0]["IsDHDS"].ToString() != "1")
                    {
                        this.lblDSKTitle.ForeColor = Color.Red;
                        lblDSKTitle.Text = "不代收";
                    }
                    else
                    {
                        ControlCommision(drsCitys[0]["StationID"].ToString());
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("请选择到达站!");
                    return;
                }
                // Callers on the receiver-phone path pass false, so receiver edits never change
                // the insured-value box.
                if (IsBFInitialize)
                {
                    // With no payment method selected, the insured-value box is enabled.
                    if (Convert.ToString(txtPayment.EditValue) != "储值")//储值不进行保价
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

        /// <summary>
        /// 收货人姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.bPlaceBox1.Focus();
            }
        }

        /// <summary>
        /// 收货人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A receiver phone shorter than 7 trimmed characters clears the receiver name and
                // re-runs Initialize without touching insured value. Longer input runs
                // BindSHR("enter").
                if (this.txtEPhone.Text.Trim().Length < 7)
                {
                    this.txtEName.Text = "";
                    this.txtEName.Focus();

                    Initialize("0", "0", "0", false);
                }
                else
                {
                    this.BindSHR("enter");
                }
            }
        }
        /// <summary>
        /// 运费改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // Member info is fetched only when a card number is present and dtMemberSend is still
            // null, so it loads at most once until that table is cleared.
            if (this.txtSCardNum.Text.Trim() != "" && dtMemberSend == null)
            {
                GetMemberInfo("", true);
            }

            // The order is SetXXFValue, CalPSFee, SumYFHJ, SumBDYS and SumSJ, the same chain the
            // carriage Enter handler uses.
            SetXXFValue();
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }
        /// <summary>
        /// 件数改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFreightNum_EditValueChanged(object sender, EventArgs e)
        {
            // Non-numeric piece counts are ignored, and numeric ones only refresh the member
            // lookup and SetXXFValue, not the totals.
            if (ValidateUtil.IsNumber(this.txtFreightNum.Text))
            {
                if (this.txtSCardNum.Text.Trim() != "" && dtMemberSend == null)
                {
                    GetMemberInfo("", true);
                }
                SetXXFValue();
            }
        }
        /// <summary>
        /// 计算费用
        /// </summary>
        private void SumYFHJ()
        {
            decimal baofei = 0;
            // If the label is not a valid decimal, TryParse leaves baofei at 0, so the insurance
            // fee simply drops out of the sum.
            decimal.TryParse(labBFValue.Text, out baofei);
            // SetCostValue runs only when both stations are local, before the total is formed.
            if (labStartStationIsOutside.Text == "0" && labEndStationIsOutside.Text == "0")
            {
                SetCostValue();
            }
            // txtSHFValue is always included here, unlike SumBDYS. For example, carriage 100, SHF
            // 5 and insurance fee 2 give a total of 107.
            this.txtCarriageTotal.Text = (this.txtCarriage.Text.ToDecimal(0)
                                            + this.txtSHFValue.Text.ToDecimal(0)
                                            + baofei).ToString();
        }
        /// <summary>
        /// 计算托运金额
        /// </summary>
        private void SumBDYS()
        {

            // With no payment chosen the bill total keeps its previous value. Payment values not
            // named below also leave it unchanged.
            if (this.txtPayment.EditValue == null) return;
            string payment = this.txtPayment.EditValue.ToString();
            decimal bf = 0;
            decimal.TryParse(labBFValue.Text, out bf);
            // For 发付, the total is insurance fee plus carriage plus CXPS fee, with SHF added only
            // when cbxSHFType is 发付, and PS fee is then added. For example, 2 + 100 + 3 + 5 + 10
            // gives 120, or 115 without SHF.
            if (payment == "发付")
            {
                if (cbxSHFType.Text == "发付")
                {
                    this.txtBillTotal.Text = (this.txtSHFValue.Text.ToDecimal(0) + bf + this.txtCarriage.Text.ToDecimal(0) + this.txtCXPSFee.Text.ToDecimal(0)).ToString();
                }
                else
                {
                    this.txtBillTotal.Text = (bf + this.txtCarriage.Text.ToDecimal(0) + this.txtCXPSFee.Text.ToDecimal(0)).ToString();
                }
                this.txtBillTotal.Text = (this.txtBillTotal.Text.ToDecimal(0) + this.txtPSFee.Text.ToDecimal(0)).ToString();
                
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
                // For 提付, only an SHF paid at shipment is due now; otherwise the total is 0.
                if (this.cbxSHFType.Text == "发付")
                {
                    this.txtBillTotal.Text = this.txtSHFValue.Text.ToDecimal(0).ToString();
                }
                else
                {
                    this.txtBillTotal.Text = "0";
                }
            }
        }
        /// <summary>
        /// 计算税金
        /// </summary>
        private void SumSJ()
        {
            decimal memMoney;
            // A non-empty tax type gives a tax base of carriage, PS fee, CXPS fee and insurance
            // fee, plus SHF unless cbxSHFType is 提付. The base is multiplied by the tax type's
            // value, so a base of 100 with rate 0.06 shows "6.00".
            if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString() != "")
            {
                memMoney = (this.txtCarriage.Text.ToDecimal(0) + this.txtPSFee.Text.ToDecimal(0) + this.txtCXPSFee.Text.ToDecimal(0)
                                    + this.labBFValue.Text.ToDecimal(0) + (this.cbxSHFType.Text == "提付" ? 0 : this.txtSHFValue.Text.ToDecimal(0)))
                                   * this.txtTaxType.EditValue.ToString().ToDecimal(0);
                this.labTaxValue.Text = memMoney.ToString("f2");
            }
            else if (this.txtTaxType.EditValue != null && this.txtTaxType.EditValue.ToString() == "")
            {
                if (txtTransType.Text == "快运")
                {
                    this.labTaxValue.Text = "0.00";
                }
                else
                {
                    this.labTaxValue.Text = "0.00";
                }

                if (labStartStationID.Text != "")
                {
                    // The query reads StationTaxRatio config rows in use whose ConValue contains
                    // the start station ID, with quotes doubled. The first row's Memo becomes the
                    // tax type text and isJDStation is set to "1".
                    DataTable dtJD = CallerFactory<ISysConfigService>.Instance.SqlTable("select Memo from TM_SysConfig where ConName = 'StationTaxRatio' and ConValue like '%" + labStartStationID.Text.Replace("'", "''") + "%' and IsUse=1");
                    if (dtJD.Rows.Count > 0)
                    {
                        isJDStation = "1";
                        this.txtTaxType.Text = dtJD.Rows[0]["Memo"].ToString();
                    }
                    else
                    {
                        isJDStation = "0";
                    }
                }

                // isJDStation is a field, so when the start station label is empty the value from
                // an earlier call decides this step. The base formula is the same as above, with
                // the rate read from txtTaxType.EditValue.
                if (isJDStation == "1")
                {
                    memMoney = (this.txtCarriage.Text.ToDecimal(0) + this.txtPSFee.Text.ToDecimal(0) + this.txtCXPSFee.Text.ToDecimal(0)
                                                + this.labBFValue.Text.ToDecimal(0) + (this.cbxSHFType.Text == "提付" ? 0 : this.txtSHFValue.Text.ToDecimal(0)))
                                               * this.txtTaxType.EditValue.ToString().ToDecimal(0);
                    this.labTaxValue.Text = memMoney.ToString("f2");
                }
            }
        }
    }
}
