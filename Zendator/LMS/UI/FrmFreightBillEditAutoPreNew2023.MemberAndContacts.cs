/*
 * Handles the member card, sender and receiver parts of the prepaid bill form. This covers looking
 * up a card, filling sender, payment choices and tax type from it, suggesting receivers from
 * history, and resetting the form for the next bill. Card lookups start in the card box's KeyDown,
 * Leave or DoubleClick handlers and run through GetMemberInfo, DealScardNum and SchMemberTable,
 * then BindFHROld and BindSHROld fill sender and receiver. Shared form fields carry state between
 * these steps: dtMemberSend holds the matched member rows, dtENameInfo and dtReceiver hold lookup
 * results, and flag records whether Enter already ran a lookup. The login's SType (-1 or 2 versus
 * any other) changes which payment lists are offered and whether phone-based sender lookup fills
 * anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.PersistenceLayer;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data.SqlClient;
using MELNEMEX.Pager.Entity;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using BMap.NET.WindowsForm;



using MELNEMEX.WareHouseMis.UI;
using System.Data;
using Zendator.LMS;
using MELNEMEX.Framework.BaseUI.PublicMethod;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using System.Threading;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Pager.WinControlDx;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Ultilities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.Ultilities.Security;
using Newtonsoft.Json;
using String = System.String;
using Thread = System.Threading.Thread;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAutoPreNew2023 : BaseEditFormMY
    {
        /// <summary>
        /// 判断是否会员卡里面是否有足够的钱
        /// </summary>
        private bool IsConsume(ConsumeListInfo info, string payment, string cmd)
        {
            // Only the 储值 payment is checked; every other payment returns true. The member's
            // Balance must cover the new total, with help from the stored bill's CarriageTotal
            // when cmd is "update" and that bill (same BillID) was also 储值. Example: balance 50,
            // stored 储值 total 30 and new total 70 give 80, which is at least 70 and passes. With a
            // stored 提付 bill, 50 is less than 70 and fails.
            if (payment == "储值")
            {
                if (info != null)
                {
                    decimal oldTotal = 0;
                    decimal sumbalancestation = info.Balance;//会员余额

                    decimal carriagetotal = txtCarriageTotal.Text.ToDecimal(0);//总运费

                    if (cmd == "update")
                    {
                        var oldBill = FreightBill_PreService.Instance.FindSingle("BillID='" + txtBillID.Text.Replace("'", "''") + "'");
                        if (oldBill != null)
                        {
                            if (oldBill.Payment == "储值")
                            {
                                oldTotal = oldBill.CarriageTotal;
                            }
                        }
                    }
                    if (sumbalancestation + oldTotal < carriagetotal)
                    {
                        MessageDxUtil.ShowTips("会员卡余额不足，请充值");
                        return false;
                    }
                }
                else
                {
                    // A null ConsumeListInfo is treated as an empty card and fails.
                    MessageDxUtil.ShowTips("会员卡余额为零，请充值");
                    return false;
                }
                return true;
            }
            else return true;
        }

        /// <summary>
        /// Resets the entry fields for the next bill, rebinds payment with 提付 as the default, and
        /// moves focus. Anything that must read the entered values has to run before this.
        /// </summary>
        public void ControlValueClear()
        {
            // StartCZLF is reset only for SType -1 or 2; EndCZLF is always reset.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
                StartCZLF = "0";
            }
            EndCZLF = "0";

            txtEndStation_New.EditValue = null;//到达站
            txtSubCity_New.CustomStationValue = "";
            labEndStationIsOutside.Text = "";
            lblStationMemo2.Text = lblDistance.Text = "";
            txtISWaitInform.Enabled = false;
            txtISWaitInform.Checked = false;
            lblLimitCommision.Visible = false;
            subcityLimitCommision = "";
            lblTransType.Text = "";
            lblMemberName.Text = "";
            txtGoodsType.Text = "";//物品类型（非常规物品）
            ClearControlValue(txtPrintNum);//打印次数
            ClearControlValue(txtEName);//收货人
            ClearControlValue(txtEPhone);//收货联系电话
            ClearControlValue(txtENameAddress);//收货人地址
            ClearControlValue(txtAllCarriage);//总件数
            ClearControlValue(txtFreightName);//托运货物
            ClearControlValue(txtPack);//包装
            ClearControlValue(txtFreightNum);//件数
            ClearControlValue(txtWeight);//重量	
            ClearControlValue(txtBulk);//体积	
            ClearControlValue(txtGoodsType);//(非常规物品)
            ClearControlValue(txtCarriage);//运费
            ClearControlValue(txtSHFValue);//货价
            cbxSHFType.Text = "发付";
            ClearControlValue(txtCommision);//佣金	
            lblDSKTitle.ForeColor = Color.Black;
            lblDSKTitle.Text = "代收款";
            txtISWaitInform.Checked = false;
            ClearControlValue(txtMemo);//	备注
            ClearControlValue(txtRelationBillID);//交货单号
            ClearControlValue(txtFreightValue);//		保价费
            labBFValue.Text = "";
            ClearControlValue(txtCarriageTotal);//合计费
            ClearControlValue(txtISWaitInform);//签收通知
            ClearControlValue(txtBillTotal);//开票时间
            // When the login has a non-empty OnlySendSCard, the sender name, phone, card number
            // and ID card survive the reset, so consecutive bills keep the same sender.
            if (LoginUserInfo.OnlySendSCard == "")
            {
                ClearControlValue(txtSName);//发货人
                ClearControlValue(txtSPhone);//联系电话
                ClearControlValue(txtSCardNum);//会员卡号
                lblMemberName.Text = "";
                txtIDCard.Text = "";//发货人身份证
                txtIDCard.Properties.ReadOnly = false;
                txtIDCard.Properties.PasswordChar = '\0';
                lblIDCard.Text = "";//发人身份证
            }
            //发货人-以为其他客户有可能使用了网点客户卡
            ClearControlValue(txtFreightName);//托运货物
            ClearControlValue(txtPack);//包装
            ClearControlValue(txtPayment);//运费类型

            // Payment is rebound to dtPayment and set to 提付, which replaces any list or value that
            // DealScardNum bound from a member card.
            this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
            txtISBackTicket.Checked = false;
            this.txtPayment.EditValue = "提付";
            // For SType -1 or 2, the bill number advances through
            // FrmFreightBillEditAuto2023.NextBillID from the current number. An empty result sends
            // focus to the bill box; otherwise focus goes to transport type, which defaults to 普运.
            // Other logins use their own TransType.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
                txtBillID.Text = FrmFreightBillEditAuto2023.NextBillID(txtBillID.Text.Trim());
                if (txtBillID.Text == "") txtBillID.Focus();
                else txtTransType.Focus();
                this.txtTransType.EditValue = "普运";
            }
            else
            {
                this.txtTransType.EditValue = LoginUserInfo.TransType;
                txtTransType.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The dialog closes with DialogResult.OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void txtSCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Return sets flag to "enter" before the lookup, so the Leave that follows skips its
            // own lookup. An empty card moves focus to the sender phone and clears member data.
            if (e.KeyCode == Keys.Return)
            {
                flag = "enter";
                if (txtSCardNum.Text.Trim() != "")
                {
                    GetMemberInfo("", true);
                }
                else
                {
                    txtSPhone.Focus();
                    MemberInfoClear();
                }
            }
        }

        private void txtSCardNum_Leave(object sender, EventArgs e)
        {
            // Runs the lookup only when Enter did not already do so; txtSCardNum_Enter resets flag
            // whenever the box regains focus. With an empty box, member data is cleared. For
            // billType "3" it is cleared only if the stored bill (FindByID(ID)) had a card.
            if (flag != "enter")
            {

                if (txtSCardNum.Text.Trim() != "")
                {
                    GetMemberInfo("enter", true);
                }
                else
                {
                    if (billType != "3")
                    {
                        MemberInfoClear();
                    }
                    else
                    {
                        if (FreightBill_PreService.Instance.FindByID(ID).SCardNum != "")
                        {
                            MemberInfoClear();
                        }
                    }
                }
            }
            // bHYMustBF is recomputed on every Leave, whatever flag holds. It is true with no card
            // or an unknown card, and false only when the member's MustBF is "0". The card is
            // escaped before the lookup, and SetBF then applies the result.
            if (txtSCardNum.Text.Trim() == "") bHYMustBF = true;
            else
            {
                var member = MemberSService.Instance.FindSingle("MemberID='" + txtSCardNum.Text.Trim().Replace("'", "''") + "'");
                if (member != null)
                {
                    bHYMustBF = member.MustBF == "0" ? false : true;
                }
                else bHYMustBF = true;
            }
            SetBF();
        }

        /// <summary>
        /// Undoes what DealScardNum filled: the member label, ID card, balance station, tax type
        /// and dtMemberSend. It also restores the default payment list. Payment stays disabled for
        /// billType "3".
        /// </summary>
        private void MemberInfoClear()
        {
            lblMemberName.Text = "";
            this.txtIDCard.Text = "";
            txtIDCard.Properties.PasswordChar = '\0';
            this.lblIDCard.Text = "";
            lblBalanceStation.Text = "";
            this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
            if (billType != "3")
            {
                this.txtPayment.Enabled = true;
            }
            this.txtTaxType.EditValue = "";
            dtMemberSend = null;
        }

        private void txtSCardNum_DoubleClick(object sender, EventArgs e)
        {
            if (txtSCardNum.Text.Trim() != "")
            {
                GetMemberInfo("enter", true);
            }
        }

        private void txtSCardNum_Enter(object sender, EventArgs e)
        {
            flag = "";
        }



        private void GetMemberInfo(string enter, bool isBind)
        {
            // With isBind true the lookup always runs. With false, an empty card only moves focus
            // by billType: "1" goes to the receiver name and "0" to the bill number. The enter
            // argument passes through to BindSHROld, where it decides whether flag is set.
            if (!isBind)
            {
                if (txtSCardNum.Text.Trim() != "")
                {
                    DealScardNum(enter, isBind);
                }
                else
                {
                    if (billType == "1")
                    {
                        txtEName.Focus();
                    }
                    else if (billType == "0")
                    {
                        txtBillID.Focus();
                    }
                }
            }
            else
            {
                DealScardNum(enter, isBind);
            }
        }

        /// <summary>
        /// Matches the card text against MemberID or Tel among valid, non-blacklisted members, so a
        /// phone number can match several rows. The V_Members view is tried first. If it returns
        /// nothing, a direct query over TC_MemberS joined to TC_MemberLevel runs with the same
        /// filter. That query aliases columns to the names DealScardNum and BindFHROld read, such
        /// as SendName, SendPhone, LastFreightName and LastPack.
        /// </summary>
        private void SchMemberTable()
        {
            string g_sql;
            string sql;
            string cardNum = txtSCardNum.Text.Trim().Replace("'", "''");
            sql = " isValid=1 and (MemberId='" + cardNum + "' or Tel='" + cardNum + "') and IsBlackList=0";

            dtMemberSend = MemberSService.Instance.FindByView("V_Members", sql);
            if (dtMemberSend.Rows.Count == 0)
            {
                g_sql = "SELECT   a.ID, OpeningStation, MemberID, MemberName, \r\n                BankName, OpeningBank, BankCard, \r\n                CardName, TransType, SumBalance, Savings, \r\n                SumCarriage, LevelCode, SumPoints, \r\n                IsBlackList, LastMDate, a.IsValid, OldMemberID, \r\n                Birthday, Sex, Company, Tel, \r\n                Address, MDate, IDCard, PayType, \r\n                Remark, ISNULL(TaxType, '') AS TaxType, \r\n                b.Name AS LevelName, MemberName SendName, Tel SendPhone, \r\n                BalanceStation, IsBack, IsVIP, YF_YPJS, \r\n                YF_XPJS, YF_AddGoods, QJ_YPYF, QJ_XPJS, \r\n                QJ_AddGoods, HH_YPJS, HH_XPJS, \r\n                HH_AddGoods, SumLineGoodsName, IfDiscount, \r\n                DiscountType, DiscountPrice, DiscountRate, \r\n                TransLB, MLastFreightName LastFreightName, MLastPack LastPack, \r\n                DiscountStationIDs,MustBF\r\nFROM      TC_MemberS a WITH (nolock) INNER JOIN\r\n                TC_MemberLevel b WITH (nolock) ON a.LevelCode = b.Code where a.isValid=1 and (MemberId='" + cardNum + "' or Tel='" + cardNum + "') and IsBlackList=0";
                dtMemberSend = CommonFunctionService.Instance.SqlTable(g_sql);
            }
        }

        private void ClearMemberTxt()
        {
            txtSCardNum.Text = "";
            // isWXLevel is false only while focus returns to the card box, so any handler run by
            // that Focus call sees false. It is set back to true afterwards.
            isWXLevel = false;
            txtSCardNum.Focus();
            isWXLevel = true;

            MemberInfoClear();
        }

        private void DealScardNum(string enter, bool isBind)
        {
            // Fills the form from the first matched member row. No match clears the card box and
            // member data. A member with IsVip "1" is refused in the same way.
            SchMemberTable();
            if (dtMemberSend.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("会员卡不存在,或会员卡未启用！");
                ClearMemberTxt();
                return;
            }
            if (dtMemberSend.Rows.Count > 0)
            {
                if (dtMemberSend.Rows[0]["IsVip"].ToString() == "1")
                {
                    MessageDxUtil.ShowTips("大客户不允许在此开票！");
                    MemberInfoClear();
                    txtSCardNum.Text = "";
                    txtSCardNum.Focus();
                    return;
                }

                // When the member's MustBF is "0" but the login requires a declared value,
                // labBFValue is set to "0".
                if (dtMemberSend.Rows[0]["MustBF"].ToString() == "0" && LoginUserInfo.MustBF)
                {
                    labBFValue.Text = "0";
                }

                // The card box is rewritten with the row's MemberID, so a lookup by phone leaves
                // the member ID in the box.
                txtSCardNum.Text = dtMemberSend.Rows[0]["MemberID"].ToString();
                lblMemberName.Text = dtMemberSend.Rows[0]["MemberName"].ToString() + " " + dtMemberSend.Rows[0]["Tel"].ToString();
                txtIDCard.Text = dtMemberSend.Rows[0]["IDCard"].ToString();
                // A stored ID card makes the box read-only. An empty one leaves it editable and
                // unmasked.
                if (dtMemberSend.Rows[0]["IDCard"].ToString() == "")
                {
                    txtIDCard.Properties.ReadOnly = false;
                    txtIDCard.Properties.PasswordChar = '\0';
                    this.lblIDCard.Text = "";
                }
                else
                {
                    txtIDCard.Properties.ReadOnly = true;
                }
                lblBalanceStation.Text = dtMemberSend.Rows[0]["BalanceStation"].ToString();
                isBack = dtMemberSend.Rows[0]["IsBack"].ToString();
                if (isBack == "1")
                {
                    txtISBackTicket.Checked = true;
                }
                else
                {
                    txtISBackTicket.Checked = false;
                }

                // Maps the member's TaxType to the tax list through its Memo column and sets that
                // row's ConValue. If several rows match, the last one wins; if none matches, the
                // tax type keeps its previous value.
                for (int j = 0; j < dtTaxType.Rows.Count; j++)
                {
                    if (dtMemberSend.Rows[0]["TaxType"].ToString() == dtTaxType.Rows[j]["Memo"].ToString())
                    {
                        this.txtTaxType.EditValue = dtTaxType.Rows[j]["ConValue"].ToString();
                    }
                }

                if (isBind)
                {
                    //判断发货人
                    if (string.IsNullOrEmpty(ID) || txtPayment.Text != "储值")
                    {
                        // Payment and sender are rebound for new bills, or for existing bills
                        // whose payment is not 储值. An existing 储值 bill keeps its current payment
                        // and sender.
                        bool isHave = false;
                        if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                        {
                            // For SType -1 or 2, a member PayType found in dtPaymentAll's ConValue
                            // column binds that full list and locks payment to PayType. Otherwise
                            // the normal list is bound with 提付. An empty PayType leaves payment as
                            // it was.
                            if (dtMemberSend.Rows[0]["PayType"].ToString() != "" && dtPaymentAll != null)
                            {
                                for (int j = 0; j < dtPaymentAll.Rows.Count; j++)
                                {
                                    if (dtMemberSend.Rows[0]["PayType"].ToString() == dtPaymentAll.Rows[j]["ConValue"].ToString())
                                    {
                                        isHave = true;
                                        break;
                                    }
                                }
                                if (isHave)
                                {
                                    this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPaymentAll, "ConValue", "ConValue", "运费方式", false);
                                    this.txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString();
                                    this.txtPayment.Enabled = false;
                                }
                                else
                                {
                                    this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false);
                                    this.txtPayment.EditValue = "提付";
                                    if (billType != "3")
                                    {
                                        this.txtPayment.Enabled = true;
                                    }
                                }
                            }

                            if (isBack == "1")
                            {
                                txtISBackTicket.Checked = true;
                            }
                            else if (isBack == "0")
                            {
                                txtISBackTicket.Checked = false;
                            }

                            // With 回单付 payment the return-ticket box is disabled, keeping the
                            // checked state that isBack set.
                            if (txtPayment.Text.ToString() == "回单付")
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
                            // Other logins use the member's PayType only when the current start
                            // station equals the member's BalanceStation. A PayType missing from
                            // dtPayment is added to a copy, so the shared dtPayment keeps its
                            // rows. At any other station payment falls back to 提付, and the return
                            // ticket is unchecked.
                            if (labStartStationID.Text == lblBalanceStation.Text)
                            {
                                if (dtMemberSend.Rows[0]["PayType"].ToString() != "" && dtPayment != null)
                                {
                                    for (int j = 0; j < dtPayment.Rows.Count; j++)
                                    {
                                        if (dtMemberSend.Rows[0]["PayType"].ToString() == dtPayment.Rows[j]["Payment"].ToString())
                                        {
                                            isHave = true;
                                            break;
                                        }
                                    }
                                    if (isHave)
                                    {
                                        this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false);
                                        this.txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString();
                                    }
                                    else
                                    {
                                        DataTable dtTemp = dtPayment.Copy();
                                        DataRow dr = dtTemp.NewRow();
                                        dr["Payment"] = dtMemberSend.Rows[0]["PayType"].ToString();
                                        dtTemp.Rows.Add(dr);
                                        this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtTemp, "Payment", "Payment", "运费方式", false);
                                        this.txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString();
                                    }
                                }

                                if (isBack == "1")
                                {
                                    txtISBackTicket.Checked = true;
                                }
                                else if (isBack == "0")
                                {
                                    txtISBackTicket.Checked = false;
                                }

                                if (txtPayment.Text.ToString() == "回单付")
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
                                this.txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false);
                                this.txtPayment.EditValue = "提付";
                                if (billType != "3")
                                {
                                    this.txtPayment.Enabled = true;
                                }

                                txtISBackTicket.Checked = false;
                                txtISBackTicket.Enabled = true;
                            }
                        }
                        // BindFHROld fills the sender and may go on to fill the receiver.
                        BindFHROld(enter);
                    }
                }
                // SumSJ runs after every successful match, including when isBind is false.
                SumSJ();
            }
        }

        private void BindSHROld(string enter)
        {
            // Suggests a receiver from history, keyed by card number, sender phone and arrival
            // station; nothing happens without an arrival station. One row fills name, phone and
            // address and moves focus to the piece count. Several rows open FrmSendNameSelect, and
            // a cancelled or nameless pick sends focus to the receiver phone. ControlCommision
            // runs whenever any row was found.
            if (txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
            {
                string Stationid = txtEndStation_New.EditValue.ToString();
                dtENameInfo = new downLoad().GetENameInfo(txtSCardNum.Text.Trim(), txtSPhone.Text.Trim(),
                    Stationid);
                if (dtENameInfo.Rows.Count > 0)
                {
                    if (dtENameInfo.Rows.Count == 1)
                    {
                        txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                        txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                        txtENameAddress.Text = dtENameInfo.Rows[0]["Address"].ToString();
                        // flag is set to "enter" before focus moves, so the card box's Leave
                        // handler, which checks flag, does not repeat the member lookup when this
                        // call came from an Enter path.
                        if (enter == "enter")
                        {
                            flag = "enter";
                        }
                        txtFreightNum.Focus();
                    }
                    else if (dtENameInfo.Rows.Count > 1)
                    {
                        FrmSendNameSelect snd = new FrmSendNameSelect("2", dtENameInfo, "1", Stationid);
                        if (snd.ShowDialog() == DialogResult.OK)
                        {
                            txtEName.Text = snd.sendname;
                            txtEPhone.Text = snd.sendphone;
                            txtENameAddress.Text = snd.address;

                            if (snd.sendname != "")
                            {
                                if (enter == "enter")
                                {
                                    flag = "enter";
                                }
                                txtFreightNum.Focus();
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
                            if (enter == "enter")
                            {
                                flag = "enter";
                            }
                            txtEPhone.Focus();
                        }
                    }
                    ControlCommision(Stationid);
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
        }

        private void BindFHROld(string enter)
        {
            // One member row fills the sender name and phone, plus the last freight name and pack
            // when IsAutoComplete is "1". Several rows open a picker whose choice fills all four
            // fields; Cancel leaves them untouched.
            if (dtMemberSend.Rows.Count == 1)
            {
                txtSName.Text = dtMemberSend.Rows[0]["SendName"].ToString();
                txtSPhone.Text = dtMemberSend.Rows[0]["SendPhone"].ToString();
                if (LoginUserInfo.IsAutoComplete == "1")
                {
                    this.txtFreightName.Text = dtMemberSend.Rows[0]["LastFreightName"].ToString();
                    this.txtPack.Text = dtMemberSend.Rows[0]["LastPack"].ToString();
                }
            }
            else if (dtMemberSend.Rows.Count > 1)
            {
                FrmSendNameSelect snd = new FrmSendNameSelect("1", dtMemberSend, "1", "");
                if (snd.ShowDialog() == DialogResult.OK)
                {
                    txtSName.Text = snd.sendname;
                    txtSPhone.Text = snd.sendphone;
                    txtFreightName.Text = snd.sendfreightname;
                    txtPack.Text = snd.sendpack;
                }
            }
            // LenovoInput "1" on the login station's row skips the receiver suggestion and moves
            // to the receiver phone, and a missing station row does the same. Otherwise BindSHROld
            // fills the receiver.
            DataRow[] drs = CityListDataTable.Select("stationid='" + labStartStationID.Text + "'"); //当前登录网点
            if (drs.Length > 0)
            {
                if (drs[0]["LenovoInput"].ToString() == "1")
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
            // Looks up receivers by phone at the arrival station in "到货" mode and passes the
            // chosen row's IsBlackList, IsCommision and IsBFValue to Initialize with false. No
            // match clears the name and passes zeros. A picked receiver_id with no matching
            // dtENameInfo row fills the text but skips Initialize.
            if (txtEndStation_New.EditValue != null && txtEndStation_New.EditValue.ToString() != "")
            {
                string Stationid = txtEndStation_New.EditValue.ToString();
                dtENameInfo = new downLoad().GetReceiverInfo("到货", txtEPhone.Text.Trim(),
                Stationid);
                if (dtENameInfo.Rows.Count == 1)
                {
                    txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                    txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                    txtENameAddress.Text = dtENameInfo.Rows[0]["Address"].ToString();
                    Initialize(dtENameInfo.Rows[0]["IsBlackList"].ToString(), dtENameInfo.Rows[0]["IsCommision"].ToString(), dtENameInfo.Rows[0]["IsBFValue"].ToString(), false);
                }
                else if (dtENameInfo.Rows.Count > 1)
                {
                    FrmSendNameSelect snd = new FrmSendNameSelect("2", dtENameInfo, "2", Stationid);
                    if (snd.ShowDialog() == DialogResult.OK)
                    {
                        txtEName.Text = snd.sendname;
                        txtEPhone.Text = snd.sendphone;
                        txtENameAddress.Text = snd.address;
                        DataRow[] drs = dtENameInfo.Select("id='" + snd.receiver_id + "'");
                        if (drs.Length > 0)
                        {
                            Initialize(drs[0]["IsBlackList"].ToString(), drs[0]["IsCommision"].ToString(), drs[0]["IsBFValue"].ToString(), false);
                        }
                    }
                }
                else
                {
                    txtEName.Text = "";
                    Initialize("0", "0", "0", false);
                }
                txtEName.Focus();
                if (enter == "enter")
                {
                    flag = "enter";
                }
            }
            else
            {
                MessageDxUtil.ShowTips("到达站为空时不能选择收货人！");
            }
        }

        private void BindFHR()
        {
            // Looks up the sender by phone at the start station in "发货" mode. Only logins whose
            // SType is neither -1 nor 2 use the result. Those two types always get a cleared ID
            // card, an empty ReceiverID and zero flags passed to Initialize with true. Focus ends
            // on the sender name either way.
            dtReceiver = new downLoad().GetReceiverInfo("发货", txtSPhone.Text.Trim(), labStartStationID.Text);
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                // A single row fills the sender, the last goods when auto-complete is on,
                // ReceiverID and the transport type when set. BindFHRPayment applies the saved
                // payment and return ticket, and the ID card is filled and made read-only when
                // present.
                if (dtReceiver.Rows.Count == 1)
                {
                    txtSName.Text = dtReceiver.Rows[0]["Reveiver"].ToString();
                    txtSPhone.Text = dtReceiver.Rows[0]["Tel"].ToString();
                    if (LoginUserInfo.IsAutoComplete == "1")
                    {
                        this.txtFreightName.Text = dtReceiver.Rows[0]["LastFreightName"].ToString();
                        this.txtPack.Text = dtReceiver.Rows[0]["LastPack"].ToString();
                    }
                    ReceiverID = dtReceiver.Rows[0]["ReceiverID"].ToString();
                    if (dtReceiver.Rows[0]["R_TransType"].ToString() != "")
                    {
                        this.txtTransType.EditValue = dtReceiver.Rows[0]["R_TransType"].ToString();
                    }
                    BindFHRPayment(dtReceiver.Rows[0]["R_payment"].ToString(), dtReceiver.Rows[0]["R_ISBackTicket"].ToString());
                    Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    txtIDCard.Text = dtReceiver.Rows[0]["IDNumber"].ToString();
                    if (dtReceiver.Rows[0]["IDNumber"].ToString() == "")
                    {
                        txtIDCard.Properties.ReadOnly = false;
                        txtIDCard.Properties.PasswordChar = '\0';
                        this.lblIDCard.Text = "";
                    }
                    else
                    {
                        txtIDCard.Properties.ReadOnly = true;
                    }
                }
                else if (dtReceiver.Rows.Count > 1)
                {
                    // With several rows, the picker fills name, phone, goods and pack. The
                    // remaining fields come from the dtReceiver row whose id equals the picked
                    // receiver_id, and are skipped if no row matches.
                    FrmSendNameSelect snd = new FrmSendNameSelect("1", dtReceiver, "2", "");
                    if (snd.ShowDialog() == DialogResult.OK)
                    {
                        txtSName.Text = snd.sendname;
                        txtSPhone.Text = snd.sendphone;
                        txtFreightName.Text = snd.sendfreightname;
                        txtPack.Text = snd.sendpack;
                        DataRow[] drs = dtReceiver.Select("id='" + snd.receiver_id + "'");
                        if (drs.Length > 0)
                        {
                            if (drs[0]["R_TransType"].ToString() != "")
                            {
                                this.txtTransType.EditValue = drs[0]["R_TransType"].ToString();
                            }
                            ReceiverID = drs[0]["ReceiverID"].ToString();
                            Initialize(drs[0]["IsBlackList"].ToString(), drs[0]["IsCommision"].ToString(), drs[0]["IsBFValue"].ToString(), true);
                            BindFHRPayment(drs[0]["R_payment"].ToString(), drs[0]["R_ISBackTicket"].ToString());
                            txtIDCard.Text = drs[0]["IDNumber"].ToString();
                            if (drs[0]["IDNumber"].ToString() == "")
                            {
                                txtIDCard.Properties.ReadOnly = false;
                                txtIDCard.Properties.PasswordChar = '\0';
                                this.lblIDCard.Text = "";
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
                    // Here dtReceiver has no rows, so the sender name, ReceiverID and ID card are
                    // cleared and Initialize gets zeros.
                    txtIDCard.Properties.ReadOnly = false;
                    this.txtIDCard.Text = "";
                    txtIDCard.Properties.PasswordChar = '\0';
                    this.lblIDCard.Text = "";
                    ReceiverID = "";
                    txtSName.Text = "";
                    if (dtReceiver.Rows.Count > 0)
                    {
                        Initialize(dtReceiver.Rows[0]["IsBlackList"].ToString(), dtReceiver.Rows[0]["IsCommision"].ToString(), dtReceiver.Rows[0]["IsBFValue"].ToString(), true);
                    }
                    else
                    {
                        Initialize("0", "0", "0", true);
                    }
                }
                // On this path flag becomes "enter" whatever the match count was.
                flag = "enter";
            }
            else
            {
                txtIDCard.Properties.ReadOnly = false;
                this.txtIDCard.Text = "";
                txtIDCard.Properties.PasswordChar = '\0';
                this.lblIDCard.Text = "";
                ReceiverID = "";
                Initialize("0", "0", "0", true);
            }
            txtSName.Focus();
        }
    }
}
