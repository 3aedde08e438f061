/*
 * Fills the waybill's sender and receiver fields from phone lookups and moves the cursor through
 * the entry fields on Enter, checking required values along the way. BindFHR and BindSHR look up
 * stored contacts by phone and station. They fill the fields from a single match, or from the row
 * picked in FrmSendNameSelect when there are several, and then pass that row's blacklist,
 * collection and insured-value flags to Initialize. The lookup tables, ReceiverID and the flag
 * field are form state shared with the rest of the class. Payment changes reset the related
 * checkboxes and rerun SumBDYS, and carriage changes rerun all the fee sums.
 */
using System;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid;
using MELNEMEX.Framework.BaseUI;
using System.Drawing;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Description: 2023版录入运单
    /// </summary>
    public partial class FrmLineOrderBillAdd2023 : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        #region 输入发货人发货人手机号和姓名带出其他信息
        /// <summary>
        /// 寄件人的模式设置为“电话+发货市场”不要“寄件人”
        /// </summary>
        private void BindSHROld(string enter)
        {
            // An arrival station is required because the lookup below is scoped to it; with none
            // chosen, nothing is filled and the cursor goes back to txtSubCity_New.
            if (txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
            {
                string strStation = txtEndStation_New.EditValue.ToString();
                // Matches by card number and sender phone within the arrival station; the result
                // is kept in dtENameInfo, the same field that BindSHR later overwrites.
                dtENameInfo = new MELNEMEX.WareHouseMis.UI.downLoad().GetENameInfo(txtSCardNum.Text.Trim(), txtSPhone.Text.Trim(), strStation);
                if (dtENameInfo.Rows.Count > 0)
                {
                    // One match fills the receiver without asking and jumps ahead to
                    // txtDeliverType, since name, phone and address are all known.
                    if (dtENameInfo.Rows.Count == 1)
                    {
                        this.txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                        this.txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                        // The board flag is lowered while QueryText and SelLocation are set from
                        // code and raised again afterwards; bPlaceBox1_Leave is called directly so
                        // the address box runs the same handler as when the user leaves it.
                        bPlaceBox1.ShowBPlacesBoard = false;
                        bPlaceBox1.QueryText = dtENameInfo.Rows[0]["Address"].ToString();
                        bPlaceBox1.SelLocation = dtENameInfo.Rows[0]["PLocation"].ToString();
                        bPlaceBox1_Leave(null, null);
                        bPlaceBox1.ShowBPlacesBoard = true;
                        // The flag field is marked only when the caller passed "enter"; focus
                        // moves either way.
                        if (enter == "enter")
                        {
                            flag = "enter";
                        }
                        txtDeliverType.Focus();                       
                    }
                    else if (dtENameInfo.Rows.Count > 1)
                    {
                        // Several matches open the picker with this table and station; the chosen
                        // row comes back through the dialog's sendname, sendphone, address and
                        // plocation members.
                        FrmSendNameSelect frm = new FrmSendNameSelect("2", dtENameInfo, "1", strStation);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.txtEName.Text = frm.sendname;
                            this.txtEPhone.Text = frm.sendphone;

                            bPlaceBox1.ShowBPlacesBoard = false;
                            bPlaceBox1.QueryText = frm.address;
                            bPlaceBox1.SelLocation = frm.plocation;
                            bPlaceBox1_Leave(null, null);
                            bPlaceBox1.ShowBPlacesBoard = true;

                            // A picked row with an empty name still needs a receiver typed, so
                            // focus goes to the receiver phone instead of skipping ahead.
                            if (frm.sendname != "")
                            {
                                if (enter == "enter")
                                {
                                    flag = "enter";
                                }
                                txtDeliverType.Focus();
                            }
                            else
                            {
                                if (enter == "enter")
                                {
                                    flag = "enter";
                                }
                                txtEPhone.Focus();
                            }
                        }
                        else
                        {
                            // Cancelling the picker leaves the receiver fields as they were and
                            // hands the cursor to the receiver phone.
                            if (enter == "enter")
                            {
                                flag = "enter";
                            }
                            txtEPhone.Focus();
                        }
                    }
                    // Runs for every non-empty result, including a cancelled picker, so the
                    // collection control follows the arrival station.
                    ControlCommision(strStation);

                }
                else
                {
                    if (enter == "enter")
                    {
                        flag = "enter";
                    }
                    // On no match with isWeChat "1", isWXLevel is held false only for the duration
                    // of the Focus call, so any handler fired synchronously by that focus change
                    // sees false; otherwise the receiver phone is left to be typed.
                    if (isWeChat == "1")
                    {
                        isWXLevel = false;
                        txtFreightNum.Focus();
                        isWXLevel = true;
                    }
                    else
                    {
                        txtEPhone.Focus();
                    }
                }

            }
            else
            {
                txtSubCity_New.Focus();
            }

        }
        private void BindFHROld(string enter)
        {
            // Reads dtMemberSend, which must be filled before this runs; zero rows leave the
            // sender fields untouched and go straight to the station check below.
            if (dtMemberSend.Rows.Count == 1)
            {
                this.txtSName.Text = dtMemberSend.Rows[0]["SendName"].ToString();
                this.txtSPhone.Text = dtMemberSend.Rows[0]["SendPhone"].ToString();
                // The last freight name and pack are copied only when auto-complete is on for the
                // login, while the picker path below copies them regardless.
                if (LoginUserInfo.IsAutoComplete == "1")
                {
                    this.txtFreightName.Text = dtMemberSend.Rows[0]["LastFreightName"].ToString();
                    this.txtPack.Text = dtMemberSend.Rows[0]["LastPack"].ToString();
                }

            }
            else if (dtMemberSend.Rows.Count > 1)
            {
                FrmSendNameSelect frm = new FrmSendNameSelect("1", dtMemberSend, "1", "");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.txtSName.Text = frm.sendname;
                    this.txtSPhone.Text = frm.sendphone;
                    this.txtFreightName.Text = frm.sendfreightname;
                    this.txtPack.Text = frm.sendpack;
                }
            }
            // The start station's LenovoInput setting decides the next step: "1" leaves the
            // receiver to be typed, any other value auto-fills it through BindSHROld with the same
            // enter argument, and a station missing from CityListDataTable also falls back to
            // typing.
            DataRow[] dr = this.CityListDataTable.Select("stationid='" + this.labStartStationID.Text + "'");
            if (dr.Length > 0)
            {
                if (dr[0]["LenovoInput"].ToString() == "1")
                {
                    txtEPhone.Focus();
                }
                else
                {
                    BindSHROld(enter);
                } 
            }
            else
            {
                txtEPhone.Focus();
            }
            
        }
        private void BindSHR(string enter)
        {
            if (txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
            {
                string strStation = txtEndStation_New.EditValue.ToString();
                // Looks up receivers by the typed receiver phone in "到货" mode within the arrival
                // station; the rows replace dtENameInfo.
                dtENameInfo = new MELNEMEX.WareHouseMis.UI.downLoad().GetReceiverInfo("到货", txtEPhone.Text.Trim(), strStation);
                if (dtENameInfo.Rows.Count == 1)
                {
                    this.txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                    this.txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                    bPlaceBox1.ShowBPlacesBoard = false;
                    bPlaceBox1.QueryText = dtENameInfo.Rows[0]["Address"].ToString();
                    bPlaceBox1.SelLocation = dtENameInfo.Rows[0]["PLocation"].ToString();
                    bPlaceBox1_Leave(null, null);
                    bPlaceBox1.ShowBPlacesBoard = true;
                    // Passes false, so the insured-value field changes only if the row is
                    // blacklisted with IsBFValue "1"; the payment-based enable or disable is left
                    // to sender-side calls.
                    Initialize(dtENameInfo.Rows[0]["IsBlackList"].ToString(), dtENameInfo.Rows[0]["IsCommision"].ToString(), dtENameInfo.Rows[0]["IsBFValue"].ToString(), false);
                }
                else if (dtENameInfo.Rows.Count > 1)
                {
                    FrmSendNameSelect frm = new FrmSendNameSelect("2", dtENameInfo, "2", strStation);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.txtEName.Text = frm.sendname;
                        this.txtEPhone.Text = frm.sendphone;

                        bPlaceBox1.ShowBPlacesBoard = false;
                        bPlaceBox1.QueryText = frm.address;
                        bPlaceBox1.SelLocation = frm.plocation;
                        bPlaceBox1_Leave(null, null);
                        bPlaceBox1.ShowBPlacesBoard = true;

                        // The picker reports only an id, so the full row is found again here to
                        // read its flags; if no row carries that id, Initialize is skipped and the
                        // previous flags stay.
                        DataRow[] rows = dtENameInfo.Select("id='" + frm.receiver_id + "'");
                        if (rows.Length > 0)
                        {
                            Initialize(rows[0]["IsBlackList"].ToString(), rows[0]["IsCommision"].ToString(), rows[0]["IsBFValue"].ToString(), false);
                        }
                    }
                }
                else
                {
                    // No match clears the name but keeps the typed phone, and resets the flags as
                    // for an ordinary, non-blacklisted receiver.
                    this.txtEName.Text = "";
                    Initialize("0", "0", "0", false);
                }
                // Every path with a station ends on the receiver name, including a cancelled
                // picker; the flag is set after the focus move.
                txtEName.Focus();
                if (enter == "enter")
                {
                    flag = "enter";
                }
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("到达站为空时不能选择收货人！");
                txtSubCity_New.Focus();
            }
        }
        private void BindFHR()
        {
            // Sender lookup in "发货" mode by sender phone and start station ID; it runs for every
            // login, but its rows are used only inside the branch below.
            dtReceiver = new MELNEMEX.WareHouseMis.UI.downLoad().GetReceiverInfo("发货", txtSPhone.Text.Trim(), this.labStartStationID.Text);
            // Logins with SType -1 or 2 never get auto-filled senders: the else branch only
            // unlocks and clears the ID card, empties ReceiverID and resets the flags.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                if (dtReceiver.Rows.Count == 1)
                {
                    this.txtSName.Text = dtReceiver.Rows[0]["Reveiver"].ToString();
                    this.txtSPhone.Text = dtReceiver.Rows[0]["Tel"].ToString();
                    if (LoginUserInfo.IsAutoComplete == "1")
                    {
                        this.txtFreightName.Text = dtReceiver.Rows[0]["LastFreightName"].ToString();
                        this.txtPack.Text = dtReceiver.Rows[0]["LastPack"].ToString();
                    }

                    // ReceiverID records which stored contact was applied; every path that applies
                    // no row sets it back to empty.
                    this.ReceiverID = dtReceiver.Rows[0]["ReceiverID"].ToString();
                    // An empty stored transport type leaves the current choice in txtTransType.
                    if (dtReceiver.Rows[0]["R_TransType"].ToString() != "")
                    {
                        this.txtTransType.EditValue = dtReceiver.Rows[0]["R_TransType"].ToString();
                    }
                    // Payment is applied before Initialize here, so Initialize's 储值 check sees
                    // this contact's payment; the picker path below calls them in the opposite
                    // order.
                    BindFHRPayment(dtReceiver.Rows[0]["R_payment"].ToString(), dtReceiver.Rows[0]["R_ISBackTicket"].ToString());
                    Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    this.txtIDCard.Text = dtReceiver.Rows[0]["IDNumber"].ToString();
                    // A stored ID number locks the field; without one, the field becomes editable,
                    // shows plain text because PasswordChar '\0' turns masking off, and its label
                    // is cleared.
                    if (dtReceiver.Rows[0]["IDNumber"].ToString() == "")
                    {
                        txtIDCard.Properties.ReadOnly = false;
                        txtIDCard.Properties.PasswordChar = '\0';
                        lblIDCard.Text = "";
                    }
                    else
                    {
                        txtIDCard.Properties.ReadOnly = true;
                    }
                }
                else if (dtReceiver.Rows.Count > 1)
                {
                    FrmSendNameSelect frm = new FrmSendNameSelect("1", dtReceiver, "2", "");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.txtSName.Text = frm.sendname;
                        this.txtSPhone.Text = frm.sendphone;
                        this.txtFreightName.Text = frm.sendfreightname;
                        this.txtPack.Text = frm.sendpack;

                        // Only the display fields come back from the picker, so the chosen row is
                        // found by id to read the transport type, ReceiverID, flags, payment and
                        // ID number; with no match, only the four text fields above change.
                        DataRow[] dr = dtReceiver.Select("id='" + frm.receiver_id + "'");
                        if (dr.Length > 0)
                        {
                            if (dr[0]["R_TransType"].ToString() != "")
                            {
                                this.txtTransType.EditValue = dr[0]["R_TransType"].ToString();
                            }

                            this.ReceiverID = dr[0]["ReceiverID"].ToString();

                            Initialize(dr[0]["IsBlackList"].ToString(), dr[0]["IsCommision"].ToString(), dr[0]["IsBFValue"].ToString(), true);
                            BindFHRPayment(dr[0]["R_payment"].ToString(), dr[0]["R_ISBackTicket"].ToString());

                            this.txtIDCard.Text = dr[0]["IDNumber"].ToString();
                            if (dr[0]["IDNumber"].ToString() == "")
                            {
                                txtIDCard.Properties.ReadOnly = false;
                                txtIDCard.Properties.PasswordChar = '\0';
                                lblIDCard.Text = "";
                            }
                            else
                            {
                                txtIDCard.Properties.ReadOnly = true;
                            }
                        }
                    }
                   

                }
                else
                {
                    // With no stored contact for this phone, the ID card is unlocked and emptied,
                    // and ReceiverID and the sender name are cleared so no earlier contact carries
                    // over.
                    txtIDCard.Properties.ReadOnly = false;
                    this.txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                    this.ReceiverID = "";
                    this.txtSName.Text = "";
                    if (dtReceiver.Rows.Count > 0)
                    {
                        Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    }
                    else
                    {
                        Initialize("0", "0", "0", true);
                    }
                }
                // Unlike the receiver methods, this sets the flag whenever the lookup branch runs,
                // since there is no enter argument.
                flag = "enter";
            }
            else
            {
                txtIDCard.Properties.ReadOnly = false;
                this.txtIDCard.Text = "";
                txtIDCard.Properties.PasswordChar = '\0';
                lblIDCard.Text = "";
                this.ReceiverID = "";
                Initialize("0", "0", "0", true);
            }
            // Focus ends on the sender name in all cases, whether or not anything was filled.
            txtSName.Focus();
        }
        private void BindFHRPayment(string spayment, string isback)
        {
            // Does nothing while txtPayment is disabled. A stored payment that is not found in
            // dtPayment's payment column falls back to "提付", just as an empty one does below.
            if (txtPayment.Enabled)
            {
                if (spayment != "")
                {
                    bool isPayment = false;
                    string Payment = spayment;
                    if (Payment != "")
                    {
                        // With dtPayment null, the payment is left unchanged, but the back-ticket
                        // setting below is still applied.
                        if (dtPayment != null)
                        {
                            for (int i = 0; i < dtPayment.Rows.Count; i++)
                            {
                                if (Payment == dtPayment.Rows[i]["payment"].ToString())
                                {
                                    isPayment = true;
                                    break;
                                }
                            }
                            if (!isPayment)
                            {
                                Payment = "提付";
                            }

                            // The list is rebound before EditValue is set; setting EditValue
                            // raises txtPayment_EditValueChanged, which resets the back-ticket
                            // box, so the stored back-ticket choice has to be applied after this.
                            this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", false, "", null);
                            this.txtPayment.EditValue = Payment;
                        }

                    }
                    // Only "1" and "0" change the box; any other value keeps what the payment
                    // handler left. For example, payment "月结" with isback "1" ends up checked even
                    // though the handler unchecked it.
                    if (isback == "1")
                    {
                        this.txtISBackTicket.Checked = true;
                    }
                    else if (isback == "0")
                    {
                        this.txtISBackTicket.Checked = false;
                    }
                    // Reads the displayed text after binding; "回单付" locks the box, since that
                    // payment forces it checked.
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
                    // For an empty stored payment only the payment changes, and the back-ticket
                    // box is left to the change handler.
                    this.txtPayment.EditValue = "提付";
                }
            }

        }
        #endregion
        #region 运费方式改变
        private void txtPayment_EditValueChanged(object sender, EventArgs e)
        {
            // Every payment type sets both checkboxes. ckbBTWF is enabled with its checked state
            // kept for 储值, 发付 and 月结, and unchecked and disabled otherwise; the back-ticket box is
            // forced checked and locked only for 回单付, and is unchecked and editable for the rest.
            if (txtPayment.Text == "提付")
            {
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            else if (txtPayment.Text == "储值")
            {
                this.ckbBTWF.Enabled = true;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            else if (txtPayment.Text == "回单付")
            {
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
                this.txtISBackTicket.Checked = true;
                this.txtISBackTicket.Enabled = false;
            }
            else if (txtPayment.Text == "发付")
            {
                this.ckbBTWF.Enabled = true;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            else if (txtPayment.Text == "代扣")
            {
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            else if (txtPayment.Text == "月结")
            {
                this.ckbBTWF.Enabled = true;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            else
            {
                // Any other text, including an empty one, also zeroes txtSHFValue.
                this.txtSHFValue.Text = "0";
                this.ckbBTWF.Checked = false;
                this.ckbBTWF.Enabled = false;
                this.txtISBackTicket.Checked = false;
                this.txtISBackTicket.Enabled = true;
            }
            // SumBDYS runs once the checkbox states are final, for every payment value.
            SumBDYS();
        }
        #endregion
        #region 向右键事件
        private void txtTransType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSubCity_New.Focus();
            }
        }
        /// <summary>
        /// 品名Enter事件
        /// </summary>
        private void txtFreightName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A goods name is required, and whitespace alone counts as empty.
                if (this.txtFreightName.Text.Trim().Length > 0)
                {
                    txtPack.Focus();
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入货物名称");
                    this.txtFreightName.Focus();
                }
            }
        }

        private void txtPack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // If either station label is not "0", entry goes to weight, which must then be
                // filled; otherwise it goes to payment, or straight to carriage when payment is
                // locked.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    txtWeight.Focus();
                }
                else
                {
                    if (txtPayment.Enabled)
                        txtPayment.Focus();
                    else
                        txtCarriage.Focus();
                }

            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private void txtFreightNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty or "0" count becomes "1" before SetXXFValue runs, and the label count
                // is then copied from it, so an empty field yields 1 piece and 1 label.
                if (this.txtFreightNum.Text == "" || this.txtFreightNum.Text == "0")
                {
                    txtFreightNum.Text = "1";
                }
                SetXXFValue();
                this.txtFreightName.Focus();
                this.txtPrintNum.Text = txtFreightNum.Text;
            }
        }


        private void txtPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Tax type is editable only for the five listed payments; an unrecognized payment
                // also zeroes and disables txtSHFValue, and nothing here re-enables it.
                if (this.txtPayment.Text == "提付")
                {
                    this.txtTaxType.Enabled = false;
                }
                else if (this.txtPayment.Text == "发付" || this.txtPayment.Text == "月结" || this.txtPayment.Text == "回单付" || this.txtPayment.Text == "储值" || this.txtPayment.Text == "代扣")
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

        #region 体积重量代收款等回车事件

        private void txtBulk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // If either station label is not "0", an empty volume, "0" and "." are all
                // rejected; otherwise an empty volume is accepted but "0" or "." is not.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (this.txtBulk.Text == "" || this.txtBulk.Text == "0" || this.txtBulk.Text == ".")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("体积不能为空");
                        txtBulk.Focus();
                        return;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtBulk.Text))
                    {
                        if (this.txtBulk.Text == "0" || this.txtBulk.Text == ".")
                        {
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("体积不能为空");
                            txtBulk.Focus();
                            return;
                        }
                    }
                }
                // Pricing is recalculated only while IsSet is true, and only after the value has
                // passed its check.
                if (IsSet)
                {
                    SetPrice(true);
                }
                this.txtSpecialGoodsType.Focus();
            }
        }

        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The same split as for volume, but on the local path only "." is rejected, so a
                // weight of "0" or empty passes. The Enter order runs weight, volume, then special
                // goods type.
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    if (this.txtWeight.Text == "" || this.txtWeight.Text == "0" || this.txtWeight.Text == ".")
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("重量不能为空或0");
                        txtWeight.Focus();
                        return;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtWeight.Text))
                    {
                        if (this.txtWeight.Text == ".")
                        {
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("重量必须是数值");
                            txtWeight.Focus();
                            return;
                        }
                    }
                }
                if (IsSet)
                {
                    SetPrice(true);
                }
                this.txtBulk.Focus();
            }
        }
        /// <summary>
        /// 运费
        /// </summary>
        private void txtCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Carriage is required; once given, the same five recalculations as the carriage
                // change handler run before focus moves to the first enabled field among
                // commission, delivery fee and memo.
                if (txtCarriage.Text == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("运费不能为空");
                    this.txtCarriage.Focus();
                }
                else
                {
                    SetXXFValue();
                    CalPSFee();
                    SumYFHJ();
                    SumBDYS();
                    SumSJ();
                    if (this.txtCommision.Enabled)
                        txtCommision.Focus();
                    else if (this.txtSHFValue.Enabled)
                        txtSHFValue.Focus();
                    else
                        txtMemo.Focus();
                }

            }
        }
        /// <summary>
        /// 送货费
        /// </summary>
        private void txtSHFValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty delivery fee is stored as "0" rather than rejected.
                if (this.txtSHFValue.Text == "")
                {
                    this.txtSHFValue.Text = "0";
                }
                txtFreightValue.Focus();
            }
        }
        /// <summary>
        /// 代收货款
        /// </summary>
        private void txtCommision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The collection amount must not be empty; focus then skips the delivery fee when
                // that field is disabled.
                if (this.txtCommision.Text == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("代收货款不能为空");
                    this.txtCommision.Focus();
                }
                else
                {
                    if (this.txtSHFValue.Enabled)
                        this.txtSHFValue.Focus();
                    else
                        this.txtFreightValue.Focus();
                }
            }
        }
        #endregion
        private void txtXXFValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty is rejected, and a lone "." is turned into "0" so the field holds a
                // number.
                if (this.txtXXFValue.Text == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("短途费不能为空");
                    this.txtXXFValue.Focus();
                }
                else
                {
                    if (this.txtXXFValue.Text == ".")
                    {
                        this.txtXXFValue.Text = "0";
                    }
                    this.btnSave.Focus();
                }
            }
        }
        /// <summary>
        /// 保价
        /// </summary>
        private void txtFreightValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtFreightValue.Text == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保价不能为空");
                    this.txtFreightValue.Focus();
                }
                else
                {
                    // When both station labels are "0" the cost type stays "1" and entry goes to
                    // memo; otherwise this.StartStationCostFPType is used, and "2" or "4" sends
                    // focus to txtSWXXF first.
                    string StartStationCostFPType = "1";
                    if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                    {
                        StartStationCostFPType = this.StartStationCostFPType;
                    }
                    if (StartStationCostFPType == "2" || StartStationCostFPType == "4")
                    {
                        txtSWXXF.Focus();
                    }
                    else
                    {
                        txtMemo.Focus();
                    }
                }
            }
        }

        private void txtPrintNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPrintNum.Text == "")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("标签份数不能为空");
                    this.txtPrintNum.Focus();
                }
                else if (this.txtPrintNum.Text.ToInt32(0) > this.txtFreightNum.Text.ToInt32(0))
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("标签份数不能大于件数");
                    this.txtPrintNum.Focus();
                }
                else
                    this.btnSave.Focus();
            }
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The same cost-type rule as the insured-value handler: "2" or "4" passes through
                // txtRelationBillID, and anything else goes straight to the label count.
                string StartStationCostFPType = "1";
                if (labStartStationIsOutside.Text != "0" || labEndStationIsOutside.Text != "0")
                {
                    StartStationCostFPType = this.StartStationCostFPType;
                }
                if (StartStationCostFPType == "2" || StartStationCostFPType == "4")
                {
                    txtRelationBillID.Focus();
                }
                else
                {
                    txtPrintNum.Focus();
                }
            }
        }

        /// <summary>
        /// 关联订单回车事件，跳至 打印数量
        /// </summary>
        private void txtRelationBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPrintNum.Focus();
            }
        }
        /// <summary>
        /// 寄件人Enter事件
        /// </summary>
        private void txtSName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A read-only ID card means a stored number was applied, so entry skips it and
                // selects the whole receiver phone for overwriting.
                if (this.txtIDCard.Properties.ReadOnly)
                {
                    this.txtEPhone.Focus();
                    this.txtEPhone.SelectAll();
                }
                else
                    this.txtIDCard.Focus();
            }
        }
        /// <summary>
        /// 寄件人电话回车事件 输入发货人信息 没有则清空
        /// </summary>
        private void txtSPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Lookups need at least 7 trimmed characters: "1234567" searches, while "123456"
                // clears the sender name, unlocks the ID card and resets the flags as for a
                // non-blacklisted sender.
                if (this.txtSPhone.Text.Trim().Length >= 7)
                {
                    BindFHR();
                }
                else
                {
                    txtSName.Text = "";
                    this.txtSName.Focus();
                    this.txtIDCard.Properties.ReadOnly = false;
                    this.txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    lblIDCard.Text = "";
                    Initialize("0", "0", "0", true);
                }
            }
        }

        private void Initialize(string IsBlackList, string IsCommision, string IsBFValue, bool IsBFInitialize)
        {
            // The caption colour is reset to black on every call, but the caption text is only
            // ever set to "不代收" in this method; nothing here sets it back.
            lblDSKTitle.ForeColor = System.Drawing.Color.Black;
            // Blacklisted contacts skip the station check entirely: IsCommision "1" marks no
            // collection, and IsBFValue "1" disables and zeroes insured value regardless of
            // IsBFInitialize.
            if (IsBlackList == "1")
            {
                if (IsCommision == "1")
                {
                    lblDSKTitle.ForeColor = System.Drawing.Color.Red;
                    lblDSKTitle.Text = "不代收";
                }
                if (IsBFValue == "1")
                {
                    txtFreightValue.Enabled = false;
                    txtFreightValue.Text = "0";
                }
            }
            else
            {
                // Without an arrival station a tip is shown and the remaining steps, including the
                // insured-value update, are skipped; short phone entries reach this too, since
                // they pass "0" flags.
                if (txtEndStation_New.EditValue == null)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择到达站!");
                    return;
                }
                else
                {
                    // Exactly one valid, non-back-bill row for the station must exist; zero or
                    // several rows show the same tip and return before the insured-value step.
                    DataRow[] dr = this.CityListDataTable.Select("StationId='"+txtEndStation_New.EditValue.ToString()+"' and IsValid='1' and IsBackBill='0'");

                    if (dr.Length == 1)
                    {
                        // A station whose IsDHDS is not "1" is marked as not collecting; otherwise
                        // ControlCommision is run with that station ID.
                        if (dr[0]["StationID"].ToString() != "" && dr[0]["IsDHDS"].ToString() != "1")
                        {
                            lblDSKTitle.ForeColor = System.Drawing.Color.Red;
                            lblDSKTitle.Text = "不代收";
                        }
                        else
                        {
                            ControlCommision(dr[0]["StationID"].ToString());
                        }
                    }
                    else
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择到达站!");
                        return;
                    }

                    // Only sender-side calls pass true: 储值 disables and zeroes insured value, and
                    // any other payment enables it.
                    if (IsBFInitialize)
                    {
                        if (txtPayment.EditValue.ToString() != "储值")
                        {
                            txtFreightValue.Enabled = true;
                        }
                        else
                        {
                            txtFreightValue.Enabled = false;
                            txtFreightValue.Text = "0";
                        }
                    }

                }
            }
        }

        private void txtEName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.bPlaceBox1.Focus();
            }
        }
        /// <summary>
        /// 收件人手机号码
        /// </summary>
        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Uses the same 7-character threshold as the sender phone; a shorter value clears
                // the receiver name and resets the flags without touching insured value.
                if (this.txtEPhone.Text.Trim().Length >= 7)
                {
                    BindSHR("enter");
                }
                else
                {
                    txtEName.Text = "";
                    this.txtEName.Focus();
                    Initialize("0", "0", "0", false);
                }
            }
        }
        #endregion
        private void txtCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // With a card number typed but no member data loaded yet, GetMemberInfo is called
            // first, so the recalculations below run after it.
            if (this.txtSCardNum.Text.Trim() != "" && dtMemberSend == null)
            {
                GetMemberInfo("", true);
            }
            // All fee sums rerun on every carriage change, so the totals follow each edit; the
            // Enter handler repeats them before moving on.
            SetXXFValue();
            CalPSFee();
            SumYFHJ();
            SumBDYS();
            SumSJ();
        }
    }
}
