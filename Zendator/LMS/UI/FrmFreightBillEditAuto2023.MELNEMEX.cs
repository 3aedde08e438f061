/*
 * Resets the freight bill entry form and fills sender, payment, tax and receipt fields from a
 * member looked up by card number or phone, then moves on to choosing a receiver.
 * ControlValueClear clears the controls according to the login station type, can advance the bill
 * number with NextBillID, and re-reads StartCZLF. The card box's Enter, KeyDown, Leave and
 * DoubleClick handlers share the `flag` field, so a lookup already run by the Return key is not
 * run again when focus leaves. Every lookup goes through GetMemberInfo to DealScardNum, which
 * fills dtMemberSend with SchMemberTable and applies the member's rules. BindFHROld then chooses
 * the sender and, depending on the start station's LenovoInput value, hands over to BindSHROld for
 * the receiver. BindSHR looks receivers up by phone instead and applies their flags through
 * Initialize.
 */
using System;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using Zendator;
using DevExpress.XtraEditors.Mask;
using MELNEMEX.Framework.ControlUtilDx;
using DevExpress.XtraEditors.Controls;
using BMap.NET.WindowsForm;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单
    /// </summary>
    public partial class FrmFreightBillEditAuto2023 : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {

        //重置控件值
        #region 重置控件值
        /// <summary>
        /// 重置控件值
        /// </summary>
        public void ControlValueClear()
        {
            // Only login types -1 and 2 reset StartCZLF here; for other types it keeps its
            // previous value until the query at the end of this method. EndCZLF is reset for every
            // type.
            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
            {
                StartCZLF = "0";
            }
            EndCZLF = "0";
            //Label
            this.txtEndStation_New.EditValue = null;
            this.txtSubCity_New.CustomStationValue = "";
            this.labEndStationIsOutside.Text = "";
            this.lblStationMemo2.Text = this.lblDistance.Text = "";
            txtISWaitInform.Enabled = false;
            txtISWaitInform.Checked = false;
            lblLimitCommision.Visible = false;
            subcityLimitCommision = "";
            this.lblTransType.Text = "";
            this.txtGoodsType.Text = "";
            this.lblMinNum.Text = "0";
            //TextEdit
            base.ClearControlValue(this.txtPrintNum);
            base.ClearControlValue(this.txtEName);
            base.ClearControlValue(this.txtEPhone);
            // One chained assignment empties the map place box selection and query text, the
            // receiver distance label and the cached receiver address together, so none of them is
            // left holding the previous bill's address.
            this.bPlaceBox1.SelLocation = this.bPlaceBox1.QueryText = this.lblSHRDistance.Text = this.strCurSHRAddress = "";
            base.ClearControlValue(this.txtFreightName);
            base.ClearControlValue(this.txtPack);
            base.ClearControlValue(this.txtFreightNum);
            base.ClearControlValue(this.txtWeight);
            base.ClearControlValue(this.txtBulk);
            base.ClearControlValue(this.txtGoodsType);
            base.ClearControlValue(this.txtCarriage);
            base.ClearControlValue(this.txtSHFValue);
            this.cbxSHFType.Text = "发付";
            base.ClearControlValue(this.txtCommision);
            this.lblDSKTitle.ForeColor = Color.Black;
            this.lblDSKTitle.Text = "代收款";
            this.txtCommsionType.Checked = false;
            this.txtISWaitInform.Checked = false;
            base.ClearControlValue(this.txtCommsionType);
            base.ClearControlValue(this.txtMemo);
            base.ClearControlValue(this.txtRelationBillID);
            base.ClearControlValue(this.txtXXFValue);
            // Both branches put "0" in txtFreightValue; they differ only in labBFValue, which
            // becomes "1" when the login user's MustBF is set and "0" otherwise.
            if (base.LoginUserInfo.MustBF)
            {
                this.txtFreightValue.Text = "0";
                this.labBFValue.Text = "1";
            }
            else
            {
                this.txtFreightValue.Text = "0";
                this.labBFValue.Text = "0";
            }
            this.txtDeliverType.Text = base.LoginUserInfo.DefDeliver;
            this.txtSpecialGoodsType.EditValue = "000";
            base.ClearControlValue(this.txtCarriageTotal);
            base.ClearControlValue(this.txtISWaitInform);
            this.txtPSFee.Text = "";
            this.txtCXPSFee.Text = "";
            base.ClearControlValue(this.txtBillTotal);
            this.chkIsSpecialGoods.Checked = false;
            this.chkIsThreePassPlus.Checked = false;
            this.chkIsBreakablePlus.Checked = false;
            base.ClearControlValue(this.txtSWXXF);
            this.lblBackSFee.Visible = false;
            this.txtIsQuickSend.Checked = false;
            this.txtIsQuickSend.Enabled = false;
            ParamFPType = "";
            IsAllowYJ="0";
            // cbDisplay is enabled only when bIsEnableCost is true. Its checked state starts from
            // the user's IsDisplayCost setting and is then forced to false when cost display is
            // disabled. Example: IsDisplayCost "1" with bIsEnableCost false leaves the box
            // unchecked and disabled.
            this.cbDisplay.Enabled = bIsEnableCost;
            this.cbDisplay.Checked = base.LoginUserInfo.IsDisplayCost == "1" ? true : false;
            this.cbDisplay.Checked = bIsEnableCost ? this.cbDisplay.Checked : bIsEnableCost;
            this.txtCostFee.Text = this.txtDZJ.Text = "";
            StartStationCostFPType = base.LoginUserInfo.FPType;
            
            // When txtMul is checked, the sender fields are kept and the member is looked up again
            // with isBind false, so payment and sender binding are skipped. Otherwise the sender
            // and member fields are cleared only when OnlySendSCard is the empty string. Freight
            // name, pack, back-ticket, SWXXFPay and SHFType are reset in either case.
            if (!this.txtMul.Checked)
            {
                if (base.LoginUserInfo.OnlySendSCard == "")
                {
                    base.ClearControlValue(this.txtSName);
                    base.ClearControlValue(this.txtSPhone);
                    base.ClearControlValue(this.txtSCardNum);
                    base.ClearControlValue(this.txtPayment);                   
                    // Rebinding to dtPayment brings back the default payment list. DealScardNum
                    // may have bound dtPaymentAll or a copy with an extra member row, and that
                    // list must not carry over to the next bill.
                    txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
                    this.txtPayment.EditValue = "提付";
                    lblMemberName.Text = "";
                    this.txtTaxType.EditValue = "";
                    labTaxValue.Text = "";
                    this.txtIDCard.Text= "";
                    this.txtIDCard.Properties.ReadOnly = false;
                    // A PasswordChar of '\0' shows the ID card text unmasked.
                    this.txtIDCard.Properties.PasswordChar = '\0';
                    this.lblIDCard.Text = "";
                }
                base.ClearControlValue(this.txtFreightName);
                base.ClearControlValue(this.txtPack);
                this.txtISBackTicket.Checked = false;
                this.txtSWXXFPay.EditValue = "现返";
                this.cbxSHFType.EditValue = "发付";
            }
            else
            {
                GetMemberInfo("", false);
            }

            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
            {
                // In manual mode the bill number and the three start station labels are cleared
                // and focus returns to the bill ID box. In auto mode the previous number is
                // advanced and the start station labels are kept, so the StartCZLF query below can
                // still use the station ID. Both paths end with the transport type set to "普运".
                if (!this.cbBillAuto.Checked)
                {
                    base.ClearControlValue(this.txtBillID);
                    labStartStationID.Text = "";
                    labStartStation.Text = "";
                    labStartStationIsOutside.Text = "";
                    this.txtBillID.Focus();
                }
                else
                {
                    // Bill-number auto-increment: the digits are incremented as text so leading
                    // zeros and width are kept. Example: "00123" gives "00124", and all nines
                    // such as "999" gives "1000". An empty or non-numeric bill number is cleared
                    // for manual entry.
                    string strBillID = NextBillID(this.txtBillID.Text.Trim());
                    this.txtBillID.Text = strBillID;
                    if (strBillID == "") this.txtBillID.Focus();
                    else this.txtTransType.Focus();
                }
                this.txtTransType.EditValue = "普运";
            }
            else//1、2级站的运输方式取用户设置默认值
            {
                this.txtTransType.EditValue = base.LoginUserInfo.TransType;
                // For the other station types, bill numbering is handled only when billType is
                // "0". For any other billType, focus goes to the WeChat order box, whose text and
                // OrderID are cleared, when isWeChat is "1", and to the transport type box
                // otherwise.
                if (billType=="0")
                {
                    if (!this.cbBillAuto.Checked)
                    {
                        base.ClearControlValue(this.txtBillID);
                        this.txtBillID.Focus();
                    }
                    else
                    {
                        // Same text increment as the SType -1/2 branch above: "0099" gives
                        // "0100". Empty or non-numeric text is cleared the same way.
                        string strBillID = NextBillID(this.txtBillID.Text.Trim());
                        this.txtBillID.Text = strBillID;
                        if (strBillID == "") this.txtBillID.Focus();
                        else this.txtTransType.Focus();
                    }
                }
                else
                {
                    if (isWeChat == "1")
                    {
                        this.txtWeCharOrder.Focus();
                        this.txtWeCharOrder.Text = "";
                        OrderID = "";
                    }
                    else
                    {
                        this.txtTransType.Focus();
                    }
                }
            }
            //重置时，重新取始发站的StartCZLF
            if (this.cbBillAuto.Checked && labStartStationID.Text != "")
            {
                // The query runs only in auto-number mode with a known start station, and
                // apostrophes in the station ID are doubled. If no row is found, StartCZLF keeps
                // the value set earlier, which is "0" for login types -1 and 2.
                DataTable dtCZLF = CallerFactory<ICityListService>.Instance.SqlTable(
                    "select StartCZLF from tm_citylist with(nolock) where StationID='" +
                    labStartStationID.Text.Replace("'", "''") + "'");
                if (dtCZLF.Rows.Count > 0)
                {
                    StartCZLF = dtCZLF.Rows[0][0].ToString();
                }
            }
        }
        /// <summary>
        /// Works on a char array and never parses the text as a number, so width and leading zeros
        /// are kept and no integer overflow can occur. Example: "129" becomes "130": the last '9'
        /// turns into '0', the '2' becomes '3', and the loop returns at once. The method is static
        /// and reads no form state.
        /// </summary>
        internal static string NextBillID(string strBillID)
        {
            char[] digits = strBillID.ToCharArray();
            if (digits.Length == 0) return "";
            foreach (char ch in digits)
            {
                // The check compares against '0' to '9' directly, so only ASCII digits are
                // accepted. Any other character, including digits from other scripts that
                // char.IsDigit would accept, makes the result empty.
                if (ch < '0' || ch > '9') return "";
            }
            for (int i = digits.Length - 1; i >= 0; i--)
            {
                if (digits[i] != '9')
                {
                    digits[i]++;
                    return new string(digits);
                }
                digits[i] = '0';
            }
            // This line is reached only when every digit was '9' and has been set to '0', so the
            // leading "1" makes the number one character longer.
            return "1" + new string(digits);
        }
        #endregion

        /// <summary>
        /// 发件人处理
        /// </summary>
        #region 发件人处理
        /// <summary>
        /// 根据卡号查询发件人姓名
        /// </summary>
        private void txtSCardNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车查找会员卡信息
            {
                // Setting flag before the lookup tells txtSCardNum_Leave, which runs when focus
                // leaves after this lookup, not to search again. An empty card moves focus to the
                // sender phone and drops any member data already shown.
                flag = "enter";
                if (this.txtSCardNum.Text.Trim() != "")
                {
                    // Passing isBind true makes GetMemberInfo go straight to DealScardNum. The ""
                    // enter argument is passed on to BindFHROld and BindSHROld, where only "enter"
                    // sets flag again.
                    GetMemberInfo("", true);
                }
                else
                {
                    this.txtSPhone.Focus();
                    MemberInfoClear();
                }
            }
        }
        #endregion

        private void txtSCardNum_Leave(object sender, EventArgs e)
        {
            //不是回车时进行查找
            if (flag != "enter")
            {

                if (this.txtSCardNum.Text.Trim() != "")
                {

                    GetMemberInfo("enter", true);
                }
                else
                {
                    // With an empty card, a billType other than "3" always clears the member data.
                    // For "3" the saved bill is loaded by ID, and the data is cleared only when
                    // that bill has a card number stored.
                    if (billType != "3")
                    {
                        MemberInfoClear();
                    }
                    else if (CallerFactory<IFreightBillService>.Instance.FindByID(ID).SCardNum != "")//如果输入的是待发货物，带出的会员信息，CLEAR切换到修改界面时
                    {
                        MemberInfoClear();
                    }
                }

            }
            // Runs on every leave, whether or not a lookup happened. bHYMustBF is true for an
            // empty card or an unknown member, and false only when the member's MustBF equals "0".
            // SetBF then applies it.
            SetCostValue();//手输会员卡，赋值标准结算金额
            if (txtSCardNum.Text.Trim() == "") bHYMustBF = true;
            else
            {
                MemberSInfo memberSInfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + txtSCardNum.Text.Trim().Replace("'", "''") + "'");
                if (memberSInfo != null)
                {
                    bHYMustBF = memberSInfo.MustBF == "0" ? false : true;
                }
                else
                    bHYMustBF = true;
            }
            SetBF();
        }
        /// <summary>
        /// 会员信息清空
        /// </summary>
        private void MemberInfoClear()
        {
            // Resets only the values that come from a member. Setting dtMemberSend to null means
            // later code finds no member, and SetXXFValue recomputes without one. The card text
            // itself is left unchanged; ClearMemberTxt clears it separately.
            lblMemberName.Text = "";
            this.txtIDCard.Text = "";
            this.txtIDCard.Properties.PasswordChar = '\0';
            this.lblIDCard.Text = "";
            lblBalanceStation.Text = "";
            txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
            txtTaxType.EditValue = "";
            dtMemberSend = null;
            SetXXFValue();
        }
        /// <summary>
        /// 双击查询会员信息
        /// </summary>
        private void txtSCardNum_DoubleClick(object sender, EventArgs e)
        {

            // A double-click always searches and binds when the box has text, and passes "enter"
            // on just as the Leave handler does.
            if (this.txtSCardNum.Text.Trim() != "")
            {
                GetMemberInfo("enter", true);
            }
        }
        //进入清空标识
        private void txtSCardNum_Enter(object sender, EventArgs e)
        {
            // Clearing flag when the box gets focus lets the next Leave search unless the Return
            // key sets flag again first.
            flag = "";
        }

        #region 根据会员卡号查询
        /// <summary>
        ///根据会员卡号查询会员信息
        /// </summary>
        ///  <param name="enter">是否是按Enter查询true表示可以查找，false不能查找</param>
        ///  <param name="isBind">是否绑定查询出的值</param>
        private void GetMemberInfo(string enter, bool isBind)
        {
            //判断是否进行查找会员信息，如果是回车或双击进行查找了。此处不再查找
            if (isBind == false)
            {
                // With isBind false the lookup runs only for a non-empty card. With an empty card,
                // focus moves to the receiver name for billType "1" and to the bill ID for "0";
                // other bill types leave focus where it is. With isBind true the lookup runs
                // whatever the text, and the callers in this file check for non-empty text first.
                if (this.txtSCardNum.Text.Trim() != "")//不空时进行查找会员信息
                {
                    DealScardNum(enter, isBind);
                }
                else
                {
                    if (billType == "1")
                    {
                        this.txtEName.Focus();
                    }
                    else if (billType == "0")
                    {
                        this.txtBillID.Focus();
                    }
                }
            }
            else
            {
                DealScardNum(enter, isBind);
            }
        }

        private void SchMemberTable()
        {
            // The card text is matched against both MemberId and Tel, so a phone number can return
            // several rows. Only valid, non-blacklisted members are included, and apostrophes in
            // the input are doubled.
            string strWhere = " isValid=1 and (MemberId='" + this.txtSCardNum.Text.Trim().Replace("'", "''") + "' or Tel='" + this.txtSCardNum.Text.Trim().Replace("'", "''") + "') and IsBlackList=0";
            dtMemberSend = CallerFactory<IMemberSService>.Instance.FindByView("V_Members", strWhere);
            //视图中查不到时，直接从会员表中查找
            if (dtMemberSend.Rows.Count == 0)
            {
                // The fallback aliases columns (SendName, SendPhone, LastFreightName, LastPack) to
                // the names that DealScardNum and BindFHROld read from the view. The inner join
                // leaves out members whose LevelCode has no TC_MemberLevel row, and ISNULL turns a
                // null TaxType into ''.
                string strSql = @"SELECT   a.ID, OpeningStation, MemberID, MemberName, 
                BankName, OpeningBank, BankCard, 
                CardName, TransType, SumBalance, Savings, 
                SumCarriage, LevelCode, SumPoints, 
                IsBlackList, LastMDate, a.IsValid, OldMemberID, 
                Birthday, Sex, Company, Tel, 
                Address, MDate, IDCard, PayType, 
                Remark, ISNULL(TaxType, '') AS TaxType, 
                b.Name AS LevelName, MemberName SendName, Tel SendPhone, 
                BalanceStation, IsBack, IsVIP, YF_YPJS, 
                YF_XPJS, YF_AddGoods, QJ_YPYF, QJ_XPJS, 
                QJ_AddGoods, HH_YPJS, HH_XPJS, 
                HH_AddGoods, SumLineGoodsName, IfDiscount, 
                DiscountType, DiscountPrice, DiscountRate, 
                TransLB, MLastFreightName LastFreightName, MLastPack LastPack, 
                DiscountStationIDs,IsSupportFastest,SupportFastestStationIDs,MustBF
FROM      TC_MemberS a WITH (nolock) INNER JOIN
                TC_MemberLevel b WITH (nolock) ON a.LevelCode = b.Code where a.isValid=1 and (MemberId='" + this.txtSCardNum.Text.Trim().Replace("'", "''") + "' or Tel='" + this.txtSCardNum.Text.Trim().Replace("'", "''") + "') and IsBlackList=0";

                dtMemberSend = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
            }
        }
        private void ClearMemberTxt()
        {
            this.txtSCardNum.Text = "";
            // isWXLevel is false only while focus moves and is set back to true afterwards, even
            // if it was false before. BindSHROld uses the same pattern.
            isWXLevel = false;
            this.txtSCardNum.Focus();
            isWXLevel = true;
            MemberInfoClear();
        }
        /// <summary>
        /// 处理会员信息
        /// </summary>
        /// <param name="scardnum"></param>
        private void DealScardNum(string enter, bool isBind)
        {
            SchMemberTable();
            // With no member found, a tip is shown and the card box is cleared and focused, so no
            // stale member stays on the form.
            if (dtMemberSend.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("会员卡不存在,或会员卡未启用！");
                ClearMemberTxt();
                return;
            }
            else
            {
                if (dtMemberSend.Rows.Count > 0)
                {
                    //大客户禁止开单操作
                    if (dtMemberSend.Rows[0]["IsVip"].ToString() == "1")
                    {
                        MessageDxUtil.ShowTips("大客户不允许在此开票！");
                        MemberInfoClear();
                        this.txtSCardNum.Text = "";
                        this.txtSCardNum.Focus();
                        return;
                    }
                    // The card box is overwritten with the member ID, so a lookup made by phone
                    // number leaves the real card number in the box.
                    this.txtSCardNum.Text = dtMemberSend.Rows[0]["MemberID"].ToString();
                    lblMemberName.Text = dtMemberSend.Rows[0]["MemberName"].ToString();
                    this.txtIDCard.Text = dtMemberSend.Rows[0]["IDCard"].ToString();
                    // A member with no stored ID card leaves the field editable and unmasked. A
                    // stored ID card makes it read-only, and the mask is not changed here.
                    if (dtMemberSend.Rows[0]["IDCard"].ToString() == "")
                    {
                        this.txtIDCard.Properties.ReadOnly = false;
                        this.txtIDCard.Properties.PasswordChar = '\0';
                        this.lblIDCard.Text = "";
                    }
                    else
                    {
                        this.txtIDCard.Properties.ReadOnly = true;
                    }
                    lblBalanceStation.Text = dtMemberSend.Rows[0]["BalanceStation"].ToString();
                    isBack = dtMemberSend.Rows[0]["IsBack"].ToString();
                    if (isBack == "1")
                    {
                        this.txtISBackTicket.Checked = true;
                    }
                    else
                    {
                        this.txtISBackTicket.Checked = false;
                    }
                    // The member's TaxType text is matched against the Memo column of dtTaxType,
                    // and ConValue is selected. The loop has no break, so the last matching row
                    // wins; with no match, the previous tax type stays.
                    for (int i = 0; i < dtTaxType.Rows.Count; i++)
                    {
                        if (dtMemberSend.Rows[0]["TaxType"].ToString() == dtTaxType.Rows[i]["Memo"].ToString())
                        {
                            this.txtTaxType.EditValue = dtTaxType.Rows[i]["ConValue"].ToString();
                        }
                    }
                    if (isBind)
                    {
                        // When an existing bill (ID set) is being edited with payment "储值",
                        // payment, back-ticket and sender binding are all left as they are.
                        if (!string.IsNullOrEmpty(ID) && txtPayment.Text == "储值")
                        {
                        }
                        else
                        {
                            bool IsHave = false;//会员绑定的支付方式是否属于终端该支付方式
                            int i;
                            // For login types -1 and 2, the member's PayType is looked up in the
                            // ConValue column of dtPaymentAll. If found, the full list is bound
                            // and PayType is selected; if not, the default list with "提付" is used.
                            // An empty PayType or a null dtPaymentAll leaves payment untouched.
                            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
                            {
                                if (dtMemberSend.Rows[0]["PayType"].ToString() != "" && dtPaymentAll != null)
                                {
                                    for (i = 0; i < dtPaymentAll.Rows.Count; i++)
                                    {
                                        if (dtMemberSend.Rows[0]["PayType"].ToString() == dtPaymentAll.Rows[i]["ConValue"].ToString())
                                        {
                                            IsHave = true;
                                            break;
                                        }
                                    }
                                    if (IsHave)
                                    {
                                        txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPaymentAll, "ConValue", "ConValue", "运费方式", false, "");
                                        txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString();
                                    }
                                    else
                                    {
                                        txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "");
                                        txtPayment.EditValue = "提付";
                                    }
                                }
                                if (isBack == "1")
                                {
                                    this.txtISBackTicket.Checked = true;
                                }
                                else if (isBack == "0")
                                {
                                    this.txtISBackTicket.Checked = false;
                                }

                                // The back-ticket box is locked when the payment text is "回单付" and
                                // unlocked for any other payment.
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
                            // For other station types, the member's payment method applies only
                            // when the start station equals the member's balance station. At any
                            // other station, payment falls back to "提付" and back-ticket is
                            // unchecked and enabled.
                            if (labStartStationID.Text == lblBalanceStation.Text)
                            {
                                if (dtMemberSend.Rows[0]["PayType"].ToString() != "" && dtPayment != null)
                                {
                                    for (i = 0; i < dtPayment.Rows.Count; i++)
                                    {
                                        if (dtMemberSend.Rows[0]["PayType"].ToString() == dtPayment.Rows[i]["Payment"].ToString())
                                        {
                                            IsHave = true;
                                            break;
                                        }
                                    }
                                    if (IsHave)
                                    {
                                        txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "");
                                        txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString();
                                    }
                                    else
                                    {
                                        // A PayType that is missing from dtPayment is added to a
                                        // copy, so the shared dtPayment stays unchanged for later
                                        // rebinding in MemberInfoClear and ControlValueClear.
                                        DataTable dt = dtPayment.Copy();
                                        DataRow dr = dt.NewRow();
                                        dr["Payment"] = dtMemberSend.Rows[0]["PayType"].ToString();
                                        dt.Rows.Add(dr);
                                        txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt, "Payment", "Payment", "运费方式", false, "");
                                        txtPayment.EditValue = dtMemberSend.Rows[0]["PayType"].ToString(); 
                                    }
                                }
                                if (isBack == "1")
                                {
                                    this.txtISBackTicket.Checked = true;
                                }
                                else if (isBack == "0")
                                {
                                    this.txtISBackTicket.Checked = false;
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
                                    txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "");
                                    txtPayment.EditValue= "提付";
                                this.txtISBackTicket.Checked = false;
                                txtISBackTicket.Enabled = true;
                            }
                        }
                            // Sender binding, and through it the receiver lookup, follows the
                            // payment setup and never runs on the stored-value edit path.
                            BindFHROld(enter);
                        }
                    }
                    // These recalculations run for any member that is found and is not a VIP,
                    // whether isBind is true or false.
                    SetXXFValueEnabled();
                    SetXXFValue();
                    SumSJ();
                }
                SetIsQuickSend();
            }

        }
        /// <summary>
        /// 根据会员信息绑定收货人信息(旧收货人功能)
        /// </summary>
        /// <param name="enter">是否按回车输入查找</param>
        private void BindSHROld(string enter)
        {
            //下拉框不存在、收货人列表先根据所有到达站
            if (this.txtEndStation_New.EditValue != null && this.txtEndStation_New.EditValue.ToString() != "")
            {
                // The receiver history is queried by card, sender phone and destination station.
                // Without a destination, focus moves to the sub-city box and nothing is looked up.
                string strStation = this.txtEndStation_New.EditValue.ToString();
                dtENameInfo = new MELNEMEX.WareHouseMis.UI.downLoad().GetENameInfo(this.txtSCardNum.Text.Trim(), this.txtSPhone.Text.Trim(), strStation);
                if (dtENameInfo.Rows.Count > 0)
                {
                    if (dtENameInfo.Rows.Count == 1)//如果只有一条记录,直接赋值
                    {
                        this.txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                        this.txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                        // The place board is turned off while the stored address and location are
                        // written in, bPlaceBox1_Leave is called directly to process them, and the
                        // board is turned back on.
                        bPlaceBox1.ShowBPlacesBoard = false;
                        bPlaceBox1.QueryText = dtENameInfo.Rows[0]["Address"].ToString();
                        bPlaceBox1.SelLocation = dtENameInfo.Rows[0]["PLocation"].ToString();
                        bPlaceBox1_Leave(null, null);
                        bPlaceBox1.ShowBPlacesBoard = true;


                        if (enter == "enter")
                        {
                            flag = "enter";
                        }
                        this.txtDeliverType.Focus();
                    }
                    else if (dtENameInfo.Rows.Count > 1)//弹出窗口选择
                    {
                        // With several receivers, the picker decides focus: a chosen name goes on
                        // to delivery type, while an empty name or a cancel goes to the receiver
                        // phone. flag is set to "enter" on each path when the call came with
                        // "enter".
                        FrmSendNameSelect select = new FrmSendNameSelect("2", dtENameInfo, "1", strStation);
                        if (select.ShowDialog() == DialogResult.OK)
                        {
                            this.txtEName.Text = select.sendname;
                            this.txtEPhone.Text = select.sendphone;
                            bPlaceBox1.ShowBPlacesBoard = false;
                            bPlaceBox1.QueryText = select.address;
                            bPlaceBox1.SelLocation = select.plocation;
                            bPlaceBox1_Leave(null, null);
                            bPlaceBox1.ShowBPlacesBoard = true;
                            if (select.sendname != "")
                            {
                                if (enter == "enter")
                                {
                                    flag = "enter";
                                }
                                this.txtDeliverType.Focus();
                            }
                            else
                            {
                                if (enter == "enter")
                                {
                                    flag = "enter";
                                }
                                this.txtEPhone.Focus();
                            }
                        }
                        else
                        {
                            if (enter == "enter")
                            {
                                flag = "enter";
                            }
                            this.txtEPhone.Focus();
                        }
                    }
                    // Runs whenever at least one receiver row exists, even if the picker was
                    // cancelled.
                    ControlCommision(strStation);
                }
                else
                {
                    if (enter == "enter")
                    {
                        flag = "enter";
                    }
                    // With no receiver history in WeChat mode, focus jumps to the freight count
                    // while isWXLevel is false; otherwise the receiver phone gets focus.
                    if (isWeChat == "1")
                    {
                        isWXLevel = false;
                        this.txtFreightNum.Focus();
                        isWXLevel = true;
                    }
                    else
                    {
                        this.txtEPhone.Focus();
                    }
                }
            }
            else
            {
                this.txtSubCity_New.Focus();
            }
        }
        /// <summary>
        /// 绑定发货人信息(旧收货人功能)
        /// </summary>
        /// <param name="enter">是否按回车，如果按回车输入则为true，否则为false</param>
        private void BindFHROld(string enter)
        {
            FrmSendNameSelect frmSendNameSelect;
            // With exactly one row, sender name and phone are filled, and last freight name and
            // pack only when IsAutoComplete is "1". With several rows, the picker fills all four
            // whatever IsAutoComplete is, and a cancel leaves the fields as they were.
            if (dtMemberSend.Rows.Count == 1)
            {
                this.txtSName.Text = dtMemberSend.Rows[0]["SendName"].ToString();
                this.txtSPhone.Text = dtMemberSend.Rows[0]["SendPhone"].ToString();
                if (base.LoginUserInfo.IsAutoComplete == "1")
                {
                    this.txtFreightName.Text = dtMemberSend.Rows[0]["LastFreightName"].ToString();
                    this.txtPack.Text = dtMemberSend.Rows[0]["LastPack"].ToString();
                }
            }
            else if (dtMemberSend.Rows.Count > 1)
            {
                frmSendNameSelect = new FrmSendNameSelect("1", dtMemberSend, "1", "");
                if (frmSendNameSelect.ShowDialog() == DialogResult.OK)
                {
                    this.txtSName.Text = frmSendNameSelect.sendname;
                    this.txtSPhone.Text = frmSendNameSelect.sendphone;
                    this.txtFreightName.Text = frmSendNameSelect.sendfreightname;
                    this.txtPack.Text = frmSendNameSelect.sendpack;
                }
            }
            // The start station's LenovoInput value decides what happens next: "1" sends focus to
            // the receiver phone without any receiver lookup, any other value runs BindSHROld, and
            // an unknown station also goes to the receiver phone.
            DataRow[] dr = CityListDataTable.Select("stationid='" + labStartStationID.Text + "'");
            if (dr.Length > 0)
            {
                if (dr[0]["LenovoInput"].ToString() == "1")
                {
                    this.txtEPhone.Focus();
                }
                else
                {
                    BindSHROld(enter);
                }
            }
            else 
            {
                this.txtEPhone.Focus();
            }
        }
        #endregion

        #region 根据会员信息绑定收货人信息
        /// <summary>
        /// 根据会员信息绑定收货人信息(旧收货人功能)
        /// </summary>
        /// <param name="enter">是否按回车输入查找</param>
        private void BindSHR(string enter)
        {
            //下拉框不存在、收货人列表先根据所有到达站
            if (this.txtEndStation_New.EditValue != null && this.txtEndStation_New.EditValue.ToString() != "")
            {
                string strStation = this.txtEndStation_New.EditValue.ToString();
                // Unlike BindSHROld, the receiver list is searched by the receiver phone already
                // typed, with "到货", not by the sender card.
                dtENameInfo = new MELNEMEX.WareHouseMis.UI.downLoad().GetReceiverInfo("到货", this.txtEPhone.Text.Trim(), strStation);
                if (dtENameInfo.Rows.Count == 1)//如果只有一条记录,直接赋值
                {
                    this.txtEName.Text = dtENameInfo.Rows[0]["Reveiver"].ToString();
                    this.txtEPhone.Text = dtENameInfo.Rows[0]["Tel"].ToString();
                    bPlaceBox1.ShowBPlacesBoard = false;
                    bPlaceBox1.QueryText = dtENameInfo.Rows[0]["Address"].ToString();
                    bPlaceBox1.SelLocation = dtENameInfo.Rows[0]["PLocation"].ToString();
                    bPlaceBox1_Leave(null, null);
                    bPlaceBox1.ShowBPlacesBoard = true;
                    // A single match fills the receiver and passes its blacklist, commission and
                    // BF flags to Initialize. With no match, the name is cleared and Initialize
                    // gets "0" for all three flags. A cancelled picker changes neither fields nor
                    // flags.
                    Initialize(dtENameInfo.Rows[0]["IsBlackList"].ToString(), dtENameInfo.Rows[0]["IsCommision"].ToString(), dtENameInfo.Rows[0]["IsBFValue"].ToString(), false);
                }
                else if (dtENameInfo.Rows.Count > 1)//弹出窗口选择
                {
                    FrmSendNameSelect select = new FrmSendNameSelect("2", dtENameInfo, "2", strStation);
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        this.txtEName.Text = select.sendname;
                        this.txtEPhone.Text = select.sendphone;
                        bPlaceBox1.ShowBPlacesBoard = false;
                        bPlaceBox1.QueryText = select.address;
                        bPlaceBox1.SelLocation = select.plocation;
                        bPlaceBox1_Leave(null, null);
                        bPlaceBox1.ShowBPlacesBoard = true;

                        // After the picker closes, the flags are read from dtENameInfo by
                        // receiver_id. If the ID is not found, Initialize is skipped and the
                        // previous flags remain.
                        DataRow[] row = dtENameInfo.Select("id='" + select.receiver_id + "'");
                        if (row.Length > 0)
                        {
                            Initialize(row[0]["IsBlackList"].ToString(), row[0]["IsCommision"].ToString(), row[0]["IsBFValue"].ToString(), false);
                        }
                    }
                }
                else
                {
                    this.txtEName.Text = "";
                    Initialize("0", "0", "0", false);
                }
                // Focus moves to the receiver name on every path that has a destination, and flag
                // is set to "enter" only when the call came with "enter".
                this.txtEName.Focus();
                if (enter == "enter")
                {
                    flag = "enter";
                }
            }
            else
            {
                // Without a destination no receiver lookup is possible, so a tip is shown and
                // focus goes to the sub-city box to pick a destination first.
                MessageDxUtil.ShowTips("到达站为空时不能选择收货人！");
                this.txtSubCity_New.Focus();
            }
        }
        #endregion
    }
}
