/*
 * Looks up one waybill by number and fills the form's labels and editable transfer fields. It then
 * opens or locks the carrier inputs according to the waybill's state. Enter-key handlers chain
 * focus through the entry fields. Change handlers recalculate the collection balance and fetch the
 * chosen carrier company's contact details. The buttons add a carrier company, save a
 * communication record or open tracking. The methods share form state: dtSelect holds the loaded
 * row, payment holds its payment mode, Belong holds the station's carrier companies, State gates
 * the contact lookup, and strBill selects the bill to track. DisplayInfo must run first, because
 * the balance and the company matching read what it fills in.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferEdit : BaseEditFormMY
    {
        /// <summary>
        /// 显示货物信息
        /// </summary>
        /// <param name="BillID"></param>
        private void DisplayInfo(string BillID)
        {

            // One row of the detail view, left-joined to the balance table by primary key, is
            // filtered by the trimmed text of txtBillID with quotes doubled. interval is the
            // whole-day difference from QSTime_R to newfeebackdate, and EFee comes from the first
            // valid pre-allocation row.
            string strSql = "select a.ID,State,BillID,BillCode,StationInDate as OperDate,OperName,SHRAddress,SubCityName,EName,Ephone,FreightName,Payment,Carriage,SHFPay,SHFValue,TFSHF,BFValue,Commision,ISBackTicket,TransferFee,ZZDeliver,(case when ISWaitInform='1' then '√' else '' end) ISWaitInform,'' SHAddress,a.Memo,Senddate,SName,Sphone,Weight,[Bulk],TranDate,EnterpriseName,CompanyBillId,ZZPayment,FreightNum,RawSHFValue,StartStation,IsBTWF,BillProperty,Pack,TransferType\r\n            " +
                    ",SAddress,StationName EAddress,SName,SPhone,SendDate,FillName,Case when ISNULL(AreaCode,'')+'-'+ISNULL(StartTel,'')<>'' then ISNULL(AreaCode,'')+'-'+ISNULL(StartTel,'') else StartPhone end StartStationPhone,CompanyBillId,ZZPhone,ZZStationAddr,ZZMemo,CompanyCode,ZZPayment,ZZCarriage,ZZDeliver,ISZZBackTicket,ZZCommision,BalanceCarriage,ZCZB,BDYS,TakeMoney,TransferMoney,(select top 1 EFee from TFin_PreAllocationData where BillID=a.BillID and IsValid='1' ) EFee,YFJZState,HKJZState,datediff(dd,convert(varchar(10),QSTime_R,121),'" + newfeebackdate + "') interval from V_ThirdFreightDetail a left join TF_FreightTakeBalance b on a.ID=b.BillPkid where BillID='" + this.txtBillID.Text.Trim().Replace("'", "''") + "'";

            // The result is kept in dtSelect; only the first row is used below.
            dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);

            if (dtSelect.Rows.Count > 0)
            {
                DataRow row = dtSelect.Rows[0];

                int blf = row["interval"].ToString().ToInt32(0);
                // A waybill is rejected when QSTime_R falls on or after newfeebackdate. For
                // example, day 10 against day 12 gives 2 and proceeds, while day 12 against day 12
                // gives 0 and clears the form.
                if (blf <= 0)
                {
                    MessageDxUtil.ShowTips("请到新版中转管理界面下进行中转!");
                    ClearCtrols();
                    txtBillID.Focus();
                    return;
                }

                lblbillpkid.Text = row["ID"].ToString();
                lblPack.Text = row["Pack"].ToString();

                lblbfvalue.Text = row["bfvalue"].ToString().ToDecimal(0).ToString("f0");
                lblweightbulk.Text = row["weight"].ToString() + "(kg)/" + row["bulk"].ToString() + "(m³)";
                lblBillID.Text = row["BillID"].ToString();
                lblSubCity.Text = row["SAddress"].ToString() + "→" + row["EAddress"].ToString() + "→" + row["SubCityName"].ToString();
                lblFreightName.Text = row["FreightName"].ToString();
                lblfreightnum.Text = row["freightnum"].ToString().ToDecimal(0).ToString("f0");
                lblPayment.Text = lblPayment2.Text = row["Payment"].ToString();
                payment = row["Payment"].ToString();
                lblCarriage.Text = row["Carriage"].ToString().ToDecimal(0).ToString("f0");
                lblCommision.Text = txtZZCommision.Text = row["Commision"].ToString().ToDecimal(0).ToString("f0");
                lblEFee.Text = row["EFee"].ToString().ToDecimal(0).ToString("f2");
                //收货付款与提付金额
                decimal basecarriage = 0;
                // For 提付 the transfer collection amount is taken from TFSHF; otherwise it comes
                // from SHFValue. Either way it is rounded to a whole number.
                if (row["SHFPay"].ToString() == "提付")
                {
                    txtZZSHF.Text = txtZCSHF.Text = txtZCSHF.Text = row["TFSHF"].ToString().ToDecimal(0).ToString("f0"); ;
                    lblShfvalue.Text = txtZZSHF.Text;
                }
                else
                {
                    txtZZSHF.Text = txtZCSHF.Text = txtZCSHF.Text = row["Shfvalue"].ToString().ToDecimal(0).ToString("f0"); ;
                    lblShfvalue.Text = row["Shfvalue"].ToString().ToDecimal(0).ToString("f0");
                }
                
                // Only 提付 waybills add freight and BFValue to the base amount. For example,
                // Commision 50, Carriage 100 and BFValue 5 give 155 for 提付, and 50 for any other
                // payment mode.
                if (row["Payment"].ToString() == "提付")
                {
                    basecarriage += row["Carriage"].ToString().ToDecimal(0) + row["BFValue"].ToString().ToDecimal(0);
                }

                txtCarriage.Text = row["Carriage"].ToString().ToDecimal(0).ToString("f0");

                txtbdys.Text = txt_BDYS.Text = (row["Commision"].ToString().ToDecimal(0) + basecarriage).ToString("f0");
                lblShaddress.Text = row["Shaddress"].ToString();
                lblMemo.Text = row["Memo"].ToString();
                lblSHFPay.Text = row["SHFPay"].ToString();
                // A 提付 collection amount is fixed by the waybill, so its transfer field is locked.
                if (lblSHFPay.Text == "提付")
                {
                    txtZZSHF.Enabled = false;
                }
                GetSubCityCode(row["SubCityName"].ToString());
                txtSubCity.Text = row["SubCityName"].ToString();

                // This runs after txtZZSHF and lblShfvalue are set, so the first balance shown
                // matches the loaded values.
                SumZZCom();


                lblSName.Text = row["SName"].ToString();
                lblSPhone.Text = row["SPhone"].ToString();
                lblEName.Text = row["EName"].ToString();
                lblEPhone.Text = row["EPhone"].ToString();
                lblSendDate.Text = row["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm");
                lblFillName.Text = row["FillName"].ToString();
                lblStartStationPhone.Text = row["StartStationPhone"].ToString();
                lblState.Text = row["State"].ToString();
                txtZZpayType.Text = row["SHFPay"].ToString();

                // Only "1" counts as a return ticket; empty or any other value shows 否.
                if (row["ISBackTicket"].ToString() == "1")
                {
                    txtISBackTicket.Text = txtISBackTicket2.Text = "是";
                }
                else
                {
                    txtISBackTicket.Text = txtISBackTicket2.Text = "否";
                }

           
                payment = row["Payment"].ToString();

              
                // 提付 means money is received, shown in blue; other modes mean money is paid out,
                // shown in red. The 已提 state relabels the second caption as a settlement.
                if (payment == "提付")
                {
                    this.lblZHYS.Text = "转货已收";
                    this.lblZHWS.Text = "       未收";
                    this.lblZHWS.ForeColor = this.lblZHYS.ForeColor = Color.Blue;
                    this.lbYS.Text = "转货应收";
                    if (row["State"].ToString() == "已提")
                    {
                        this.lblZHWS.Text = "结算已收";
                    }
                }
                else
                {
                    this.lblZHYS.Text = "转货已支";
                    this.lblZHWS.Text = "       未支";
                    this.lblZHWS.ForeColor = this.lblZHYS.ForeColor = Color.Red;
                    this.lbYS.Text = "转货应支";
                    if (row["State"].ToString() == "已提")
                    {
                        this.lblZHWS.Text = "结算已支";
                    }
                }
                // Only 在到达站 and 已送转 allow entering a transfer. Any other state locks the inputs
                // and shows the transfer data already stored on the row.
                if (row["State"].ToString() == "在到达站" || row["State"].ToString() == "已送转")//只有这两种状态，才可以做可当中转
                {
                    this.txtZZBillID.Focus();
                    this.btnInputBill.Enabled = true;
                }
                else
                {
                    this.txtBillID.Enabled = false;

                    this.txtZZBillID.Enabled = false;
                    this.txtZZCompany.Enabled = false;
                    this.txtSubCity.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZStationAddr.Enabled = false;
                    this.txtZCCarriage.Enabled = false;
                    this.txtzhys.Enabled = false;
                    this.txtZZMemo.Enabled = false;

                    this.txtBillID.Focus();
                    this.txtBillID.SelectAll();
                    this.btnInputBill.Enabled = false;
                    this.txtZZBillID.Text = row["CompanyBillId"].ToString();
                    this.txtZZPhone.Text = row["ZZPhone"].ToString();
                    this.txtZZStationAddr.Text = row["ZZStationAddr"].ToString();
                    this.txtZZMemo.Text = row["ZZMemo"].ToString();
                    if (Belong.Rows.Count > 0)
                    {
                        // Quotes are doubled for the DataTable filter expression. The company
                        // lookup is set to the code of the first enterprise whose name matches.
                        DataRow[] drs = Belong.Select("EnterpriseName='" + row["EnterpriseName"].ToString().Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            this.txtZZCompany.EditValue = drs[0]["EnterpriseCode"].ToString();
                        }
                    }

                    this.txtZCCarriage.Text = row["ZZCarriage"].ToString().ToDecimal().ToString("f0");
                    // TrimStart('-') removes the sign, so stored negative amounts are shown as
                    // magnitudes; for example, "-120" is shown as "120".
                    this.txtzhys.Text = row["TransferMoney"].ToString().TrimStart('-').ToDecimal().ToString("f0");
                    this.txtzhws.Text = row["TakeMoney"].ToString().TrimStart('-').ToDecimal().ToString("f0");
                    this.txtbdys.Text = this.txt_BDYS.Text = row["BDYS"].ToString().ToDecimal().ToString("f0");
                    this.txtZB.Text = row["ZCZB"].ToString().ToDecimal().ToString("f0");

                }
                // Only 已中转 enables the change, query and settlement buttons. No path here disables
                // them again.
                if (row["State"].ToString() == "已中转")
                {

                    this.btnZZTHCS.Enabled = this.btnSaveQBill.Enabled = true;
                    this.btnModify.Enabled = true;
                }
                // Every state except 在到达站 locks and reloads the fields, including 已送转, which then
                // keeps btnInputBill enabled from the earlier branch. Here the company lookup is
                // given the enterprise name as its text rather than a code.
                if (row["State"].ToString() != "在到达站" )
                {
                    this.txtBillID.Enabled = false;
                    this.txtZZBillID.Enabled = false;
                    this.txtZZCompany.Enabled = false;
                    this.txtSubCity.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZStationAddr.Enabled = false;
                    this.txtZCCarriage.Enabled = false;
                    this.txtzhys.Enabled = false;
                    this.txtZZMemo.Enabled = false;
                    this.txtZZBillID.Text = row["CompanyBillId"].ToString();
                    this.txtZZPhone.Text = row["ZZPhone"].ToString();
                    this.txtZZStationAddr.Text = row["ZZStationAddr"].ToString();
                    this.txtZZMemo.Text = row["ZZMemo"].ToString();
                    this.txtZZCompany.Text = row["EnterpriseName"].ToString();
                    this.txtbdys.Text = this.txt_BDYS.Text = row["BDYS"].ToString().ToDecimal().ToString("f0");
                    this.txtZCCarriage.Text = row["ZZCarriage"].ToString().ToDecimal().ToString("f0");
                    this.txtzhys.Text= row["TransferMoney"].ToString().TrimStart('-').ToDecimal().ToString("f0");
                    this.txtzhws.Text= row["TakeMoney"].ToString().TrimStart('-').ToDecimal().ToString("f0");
                    this.txtZB.Text = row["ZCZB"].ToString().ToDecimal().ToString("f0");
                }

            }
            else
            {
                // No matching waybill: the display is cleared and focus returns to the bill
                // number.
                ClearCtrols();
                txtBillID.Focus();
            }
        }

        private void CalDDZLR()
        {
        }

        private void SetEndStationValue(string value)
        {
        }

        private void txtZZBillID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along a fixed path: bill number, company, freight, commission,
            // submit. Phone goes on to the station address.
            if (e.KeyCode == Keys.Return)
            {
                this.txtZZCompany.Focus();
            }
        }

        private void txtZZCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtZCCarriage.Focus();
            }
        }

        private void txtZZPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtZZStationAddr.Focus();
            }
        }

        private void txtZZCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtZZCommision.Focus();
            }
        }

        private void txtZZCommision_KeyDown(object sender, KeyEventArgs e)
        {
            //当外发公司佣金为0时，不允提交开单
            if (e.KeyCode == Keys.Return)
            {
                // Focus stays on the transfer commission while it is 0 and either the original
                // commission is above 0 or payment is 提付. For example, a commission of 30 with a
                // transfer value of 0 stays; a commission of 0 on a non-提付 waybill moves on.
                if ((lblCommision.Text.ToDecimal(0) > 0 || lblPayment.Text == "提付") && txtZZCommision.Text.ToDecimal(0) == 0)
                {
                    this.txtZZCommision.Focus();
                }
                else
                {
                    this.btnInputBill.Focus();
                }
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnInputBill.Focus();
            }
        }

        /// <summary>
        /// Resets the bill and transfer fields. EFee and both BDYS fields get "0" instead of empty.
        /// txtzhws, txtZB, the company selection and enabled states are left as they are.
        /// </summary>
        private void ClearCtrols()
        {
            this.txtBillID.Focus();
            this.txtBillID.Text = "";
            this.lblbillpkid.Text = this.lblPack.Text = this.lblbfvalue.Text = this.lblweightbulk.Text = this.lblfreightnum.Text = this.lblBillID.Text = this.lblSubCity.Text = this.lblFreightName.Text = this.lblPayment.Text = this.lblCarriage.Text = this.lblCommision.Text = this.lblShfvalue.Text =lblSHFPay.Text= this.lblShaddress.Text = lblMemo.Text = "";
            this.txtSubCity.Text = "";
            this.lblSName.Text = this.lblSPhone.Text = this.lblEName.Text = this.lblEPhone.Text = this.lblSendDate.Text = this.lblFillName.Text = this.lblStartStationPhone.Text = "";
            this.txtZZPhone.Text = this.txtZZStationAddr.Text = txtZZMemo.Text = lblState.Text = "";
            this.lblBalance.Text = ""; this.txtBalance.Text = "";
            this.txtZZBillID.Text = this.txtZZSHF.Text = this.txtZCSHF.Text = this.txtZZCommision.Text = "";
            this.txtZCCarriage.Text = ""; this.txtzhys.Text = "";
            lblEFee.Text = txt_BDYS.Text = txtbdys.Text = "0";
            this.txtCarriage.Text = "";
            this.txtSubCityCode.Text = "";
            txtBillID.Focus();
        }

        /// <summary>
        /// Only the balance is displayed: the original collection amount minus the transfer
        /// collection amount. For example, 200 minus 150 shows "50".
        /// </summary>
        private void SumZZCom()
        {
            decimal zzcom = lblCommision.Text.ToDecimal();
            if (this.lblPayment.Text == "提付")
            {
                zzcom += this.lblCarriage.Text.ToDecimal();
            }
            decimal shf = this.txtZZSHF.Text.ToDecimal();
            decimal balance = this.lblShfvalue.Text.ToDecimal() - shf;

            this.txtBalance.Text = balance.ToString();
        }

        private void txtZZCarriage_EditValueChanged(object sender, EventArgs e)
        {
            // Editing freight or the collection amount immediately refreshes the balance.
            SumZZCom();
            CalDDZLR();

        }

        private void txtZZpayment_EditValueChanged(object sender, EventArgs e)
        {
            SumZZCom();
        }


        private void txtZZCarriage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtZZCompany_EditValueChanged(object sender, EventArgs e)
        {
            // This is also wired to TextChanged, so the contact lookup runs on either event.
            DisplayZZGSInfo();
        }

        private void txtSubCity_OnEditValueChanged(object sender, EventArgs e)
        {
        }

        private void DisplayZZGSInfo()
        {
            // Contact details are only looked up before the waybill is transferred. After that,
            // the stored values shown by DisplayInfo stay untouched.
            if (State != "已中转")
            {
                // The lookup needs both a selected company and a sub-city code. Without either,
                // the phone and address fields are blanked.
                if (this.txtZZCompany.EditValue != null && this.txtZZCompany.EditValue.ToString() != "" && txtSubCityCode.Text != "")
                {
                    string sql = "select a.* from TM_SubTransferCompany a left join TM_LogisticsEnterprise b on a.EnterpriseCode=b.EnterpriseCode where EnterpriseName='" + this.txtZZCompany.Text.Replace("'", "''") + "' and a.BelongStationID='" + this.LoginUserInfo.StationID + "' and SubCity='" + this.txtSubCityCode.Text.Replace("'", "''") + "'";
                    DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The mobile number is preferred; Tel is used only when Phone is empty.
                        // When no matching company exists for this station and sub-city, both
                        // fields are cleared.
                        this.txtZZPhone.Text = dt.Rows[0]["Phone"].ToString() != "" ? dt.Rows[0]["Phone"].ToString() : dt.Rows[0]["Tel"].ToString();
                        this.txtZZStationAddr.Text = dt.Rows[0]["Address"].ToString();
                    }
                    else
                    {
                        this.txtZZPhone.Text = "";
                        this.txtZZStationAddr.Text = "";
                    }
                }
                else
                {
                    this.txtZZPhone.Text = "";
                    this.txtZZStationAddr.Text = "";
                }
            }

        }

        private void txtZZCarriage_Enter(object sender, EventArgs e)
        {
        }


        private void txtZZSHF_EditValueChanged(object sender, EventArgs e)
        {
            SumZZCom();
            CalDDZLR();
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            FrmEditLogisticsEnterprise frm = new FrmEditLogisticsEnterprise();
            frm.InitFunction(LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                // After a company is added, Belong is reloaded with the valid enterprises of the
                // login station, and the lookup is rebound to show names and store codes.
                Belong = CallerFactory<ICityListService>.Instance.SqlTable("select EnterpriseName,EnterpriseCode from dbo.TM_LogisticsEnterprise where BelongStationID='" + this.LoginUserInfo.StationID + "' and IsValid='1' ");

                CListItem[] clist = new CListItem[Belong.Rows.Count];
                for (int i = 0; i < Belong.Rows.Count; i++)
                {
                    clist[i] = new CListItem(Belong.Rows[i]["EnterpriseName"].ToString(), Belong.Rows[i]["EnterpriseCode"].ToString());
                }
                ExtensionMethod.BindCustomGridLookUpEdit(this.txtZZCompany, clist);
            }
        }

        private void txtZZCompany_TextChanged(object sender, EventArgs e)
        {
            DisplayZZGSInfo();
        }

        private void btnTelInForm_Click(object sender, EventArgs e)
        {
            // A blank communication record is refused before any service call.
            if (this.txtMemo.Text.Trim() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请输入沟通记录!");
                return;
            }
            FreightAddMemoInfo info = new FreightAddMemoInfo();
            info.BillID = this.lblBillID.Text;
            info.MemoType = "沟通记录";
            info.Memo = this.txtMemo.Text;
            info.AddUserName = LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            info.OperStation = LoginUserInfo.StationID;
            // The service gets the balance row's primary key and the trimmed text, plus a memo
            // record that holds the untrimmed text. Setting DialogResult to OK closes the form
            // when it is shown modally.
            if (CallerFactory<IFreightTakeBalanceService>.Instance.SetTelInForm(this.lblbillpkid.Text, this.txtMemo.Text.Trim(), info))
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保存沟通记录成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保存沟通记录失败");
            }
        }

        private void btnZZTHCS_Click(object sender, EventArgs e)
        {
            // Switches to the second tab page (index 1).
            xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[1];
        }

        private void txtZZpayType_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_LookBill_Click(object sender, EventArgs e)
        {

            // Tracking opens only when strBill is non-empty.
            if (strBill != "")
            {
                FrmFreightBillDirects frm = new FrmFreightBillDirects();

                frm.billid = this.strBill;

                frm.ShowDialog();
            }
        }

        private void txtzhys_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are accepted, so minus signs and decimal points
            // cannot be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
