/*
 * Loads one freight bill for the transfer editor and fills the form from it. DisplayInfo queries
 * V_ThirdFreightDetailNew for the number typed in txtBillID and stores the result in dtSelect. It
 * then fills labels and input fields, works out derived amounts and sets which inputs are editable
 * from the bill's State. SumZZCom recomputes txtBalance from the fee fields DisplayInfo has just
 * filled, and ClearCtrols resets the form when no row matches. The KeyDown handlers move focus
 * along the entry fields on Enter, ending at btnInputBill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferEdit2023 : BaseEditFormMY
    {
        /// <summary>
        /// Reads the bill number from txtBillID rather than from its argument, so txtBillID must
        /// hold the number before this is called.
        /// </summary>
        private void DisplayInfo(string BillID)
        {
            llCorpName.Text = "创新";

            // The query maps ISWaitInform '1' to '是' (yes) and everything else to an empty string,
            // and takes EFee from the first valid TFin_PreAllocationData row. Interval is the day
            // count from the QSTime_R date to newfeebackdate, so it is positive when that date
            // falls before newfeebackdate. Single quotes in the typed number are doubled before it
            // is spliced into the SQL.
            string str = "select a.ID,State,BillID,BillCode,StationInDate as OperDate,OperName,SHRAddress,SubCityName,EName,Ephone,FreightName,Payment,Carriage,SHFPay,SHFValue,TFSHF,BFValue,Commision,ISBackTicket,TransferFee,ZZDeliver,(case when ISWaitInform='1' then '是' else '' end) ISWaitInform,'' SHAddress,a.Memo,Senddate,SName,Sphone,Weight,[Bulk],TranDate,EnterpriseName,CompanyBillId,ZZPayment,FreightNum,RawSHFValue,StartStation,IsBTWF,BillProperty,Pack,TransferType\r\n            ,SAddress,StationName EAddress,SName,SPhone,SendDate,FillName,Case when ISNULL(AreaCode,'')+'-'+ISNULL(StartTel,'')<>'' then ISNULL(AreaCode,'')+'-'+ISNULL(StartTel,'') else StartPhone end StartStationPhone,CompanyBillId,ZZPhone,ZZStationAddr,ZZMemo,CompanyCode,ZZPayment,ZZCarriage,ZZDeliver,ISZZBackTicket,ZZCommision,BalanceCarriage,ZCZB,BDYS,TakeMoney,(select top 1 EFee from TFin_PreAllocationData where BillID=a.BillID and IsValid='1' ) EFee,YFJZState,HKJZState,datediff(dd,convert(varchar(10),QSTime_R,121),'" + newfeebackdate + "') interval,DeliverType,BalanceWeight,SpecialGoodsType,SWXXFPay,SWXXF,FreightValue from V_ThirdFreightDetailNew a where BillID='" + this.txtBillID.Text.Trim().Replace("'", "''") + "'";

            // The result is kept in the dtSelect field, so other form code can read the loaded
            // row.
            this.dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(str);

            if (this.dtSelect.Rows.Count > 0)
            {

                DataRow dr = this.dtSelect.Rows[0];

                // A bill whose QSTime_R date is earlier than newfeebackdate is not handled here.
                // The user is sent to another transfer screen, and the form is cleared and
                // refocused.
                if (dr["interval"].ToString().ToInt32(0) > 0)
                {
                    MessageDxUtil.ShowTips("请到老版中转管理界面下进行中转!");
                    ClearCtrols();
                    txtBillID.Focus();
                    return;
                }
                // Splits BillID before its last four characters and appends the piece count. For
                // example, BillID "AB12345678" with FreightNum 3 shows "AB1234 5678-3". BillID
                // must have at least four characters.
                this.llBillCode.Text = dr["BillID"].ToString().Substring(0, dr["BillID"].ToString().Length - 4) + " " + dr["BillID"].ToString().Substring(dr["BillID"].ToString().Length - 4) + "-" + dr["FreightNum"];
                this.llSAddress.Text = dr["SAddress"].ToString();
                this.llSubCity.Text = this.llSubCity2.Text = dr["SubCityName"].ToString();
                this.llDeliverType.Text = dr["DeliverType"].ToString();
                this.llBalanceWeight.Text = dr["BalanceWeight"].ToString();
                // Looks up the special goods type in the dictionary type '特殊货物类型' and shows its
                // Remark column rather than its name.
                if (dr["SpecialGoodsType"].ToString() != "")
                {
                    string sql = "select a.Name,a.Value,a.Remark from TB_DictData a left join TB_DictType b on a.DictType_ID=b.ID where b.name='特殊货物类型' and a.Name='" + dr["SpecialGoodsType"].ToString().Replace("'", "''") + "'";
                    DataTable tSpecialGoodsType = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                    if (tSpecialGoodsType.Rows.Count > 0)
                        this.llSpecialGoodsType.Text = tSpecialGoodsType.Rows[0]["Remark"].ToString();
                }
                this.llCarriage.Text = dr["Payment"].ToString() + " " + dr["Carriage"].ToString() + "元";
                // SHFValue and TFSHF are added together. For example, 10 + 5 = 15 shows SHFPay
                // followed by "15元", while a sum of 0 or less shows "0元".
                this.llSHFValue.Text = dr["SHFValue"].ToString().ToDecimal(0) + dr["TFSHF"].ToString().ToDecimal(0) > 0 ? dr["SHFPay"].ToString() + " " +
                    (dr["SHFValue"].ToString().ToDecimal(0) + dr["TFSHF"].ToString().ToDecimal(0)).ToString("f0") + "元" : "0元";
                this.llFreightValue.Text = dr["FreightValue"].ToString().ToDecimal(0).ToString("f0") + "元";

                this.llBFValue.Text = dr["BFValue"].ToString().ToDecimal(0).ToString("f0") + "元";
                // ISWaitInform already arrives as '是' or an empty string because of the CASE in
                // the query.
                this.llTZFH.Text = dr["ISWaitInform"].ToString() == "是" ? "是" : "";
                this.llBTWF.Text = dr["IsBTWF"].ToString() == "1" ? "是" : "";

                //在llFreightValue2后面加声明价值
                llFreightValue2.Text = "声明价值" + (dr["FreightValue"].ToString().ToDecimal(0) > 0 ? "【" + dr["FreightValue"].ToString().ToDecimal(0).ToString("f0") + "】" : "");

                //保价需求修改 提付且有保价在提货页面
                if (dr["Payment"].ToString() == "提付" && dr["BFValue"].ToString().ToDecimal(0) > 0)
                {
                    // The insured value is shown on the pickup line only when payment is '提付'
                    // (collect on delivery) and BFValue is above zero. Otherwise the label is
                    // blanked.
                    llTFBFValue.Text = dr["BFValue"].ToString().ToDecimal(0).ToString("f0");
                }
                else
                    llTFBFValue.Text = "";

                this.llCommision.Text = dr["Commision"].ToString() + "元";
                this.llSWXXF.Text = dr["SWXXFPay"].ToString() + " " + dr["SWXXF"].ToString() + "元";
                this.lblbillpkid.Text = dr["ID"].ToString();
                this.lblPack.Text = dr["Pack"].ToString();
                this.lblbfvalue.Text = dr["bfvalue"].ToString().ToDecimal(0).ToString("f0");
                this.lblweightbulk.Text = dr["weight"].ToString() + "公斤 / " + dr["bulk"].ToString() + "方";
                this.lblBillID.Text = dr["BillID"].ToString();
                this.lblFreightName.Text = dr["FreightName"].ToString();
                this.lblfreightnum.Text = dr["freightnum"].ToString().ToDecimal(0).ToString("f0");
                this.lblPayment.Text = this.lblPayment2.Text = dr["Payment"].ToString();
                this.payment = dr["Payment"].ToString();
                this.lblCarriage.Text = dr["Carriage"].ToString().ToDecimal(0).ToString("f0");
                this.txtZZCommision.Text = this.lblCommision.Text = dr["Commision"].ToString().ToDecimal(0).ToString("f0");
                this.lblEFee.Text = dr["EFee"].ToString().ToDecimal(0).ToString("f2");
                decimal Weimeng = 0;
                // For collect-on-delivery fees (SHFPay '提付'), TFSHF fills the transfer fee fields.
                // Otherwise Shfvalue does. Both paths leave lblShfvalue equal to txtZZSHF.
                if (dr["SHFPay"].ToString() == "提付")
                {
                    this.txtZZSHF.Text = this.txtZCSHF.Text = this.txtZZSHF.Text = dr["TFSHF"].ToString().ToDecimal(0).ToString("f0");
                    this.lblShfvalue.Text = this.txtZZSHF.Text;
                }
                else
                {
                    this.txtZZSHF.Text = this.txtZCSHF.Text = this.txtZZSHF.Text = dr["Shfvalue"].ToString().ToDecimal(0).ToString("f0");
                    this.lblShfvalue.Text = dr["Shfvalue"].ToString().ToDecimal(0).ToString("f0");
                }
                // For collect-on-delivery freight, the amount to collect adds Carriage and BFValue
                // to the commission. For example, Commision 20, Carriage 100 and BFValue 5 give
                // txt_BDYS 125. Any other payment gives 20.
                if (dr["Payment"].ToString() == "提付")
                    Weimeng += dr["Carriage"].ToString().ToDecimal(0) + dr["BFValue"].ToString().ToDecimal(0);

                this.txtCarriage.Text = dr["Carriage"].ToString().ToDecimal(0).ToString("f0");
                this.txt_BDYS.Text = this.txtbdys.Text = (dr["Commision"].ToString().ToDecimal(0) + Weimeng).ToString("f0");
                this.llBDYS.Text = this.txtbdys.Text + "元";

                this.lblShaddress.Text = dr["Shaddress"].ToString();
                this.lblMemo.Text = dr["Memo"].ToString();
                this.lblSHFPay.Text = dr["SHFPay"].ToString();
                // A collect-on-delivery fee cannot be edited in txtZZSHF.
                if (lblSHFPay.Text == "提付")
                    this.txtZZSHF.Enabled = false;
                GetSubCityCode(dr["SubCityName"].ToString());
                txtSubCity.Text = dr["SubCityName"].ToString();

                // Runs only after lblCommision, lblPayment, lblCarriage, txtZZSHF and lblShfvalue
                // are filled, because it reads all of them. Here txtBalance comes out 0, since
                // both fee fields hold the same value.
                SumZZCom();

                this.lblSName.Text = dr["SName"].ToString();
                this.lblSPhone.Text = dr["SPhone"].ToString();
                this.lblEName.Text = dr["EName"].ToString();
                this.lblEPhone.Text = dr["EPhone"].ToString();
                // SendDate is shown down to the minute.
                this.lblSendDate.Text = dr["SendDate"].ToString().ToDateTime().ToString("yyyy-MM-dd HH:mm");
                this.lblFillName.Text = dr["FillName"].ToString();
                // The query joins AreaCode and StartTel with '-', so an empty area code leaves a
                // leading dash. For example, "-5551234" is shown as "5551234".
                this.lblStartStationPhone.Text = dr["StartStationPhone"].ToString().TrimStart('-');
                this.lblState.Text = dr["State"].ToString();
                this.txtZZpayType.Text = dr["SHFPay"].ToString();
                if (dr["ISBackTicket"].ToString() == "1")
                {
                    this.txtISBackTicket.Text = this.txtISBackTicket2.Text = "是";
                }
                else
                {
                    this.txtISBackTicket.Text = this.txtISBackTicket2.Text = "否";
                }
                payment = dr["Payment"].ToString();
                // Collect-on-delivery bills show a blue "未收" (not collected) with the caption
                // "转货应收". Other bills show a red "未支" (not paid) with "转货应支". State '已提' (picked
                // up) replaces the status with the settled wording. The leading spaces in the
                // status text are deliberate padding.
                if (payment == "提付")
                {
                    this.lblZHWS.Text = "       未收";
                    this.lblZHWS.ForeColor = Color.Blue;
                    this.lbYS.Text = "转货应收";
                    if (dr["State"].ToString() == "已提")
                        this.lblZHWS.Text = "结算已收";
                }
                else
                {
                    this.lblZHWS.Text = "       未支";
                    this.lblZHWS.ForeColor = Color.Red;
                    this.lbYS.Text = "转货应支";
                    if (dr["State"].ToString() == "已提")
                        this.lblZHWS.Text = "结算已支";
                }

                // Only bills in '在到达站' or '已送转' take new transfer input. For these, focus goes to
                // the transfer bill number and btnInputBill is enabled. Any other state locks the
                // inputs, disables btnInputBill and returns focus to txtBillID.
                if (dr["State"].ToString() == "在到达站" || dr["State"].ToString() == "已送转")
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
                    this.txtZZMemo.Enabled = false;
                    this.txtBillID.Focus();
                    this.txtBillID.SelectAll();
                    this.btnInputBill.Enabled = false;
                }

                // For states that take no new input, the stored transfer details are loaded into
                // the fields instead. The transfer company is found by matching EnterpriseName in
                // the Belong table and is set through its EnterpriseCode.
                if (dr["State"].ToString() != "在到达站" && dr["State"].ToString() != "已送转")
                {
                    this.txtZZBillID.Text = dr["CompanyBillId"].ToString();
                    this.txtZZPhone.Text = dr["ZZPhone"].ToString();
                    this.txtZZStationAddr.Text = dr["ZZStationAddr"].ToString();
                    this.txtZZMemo.Text = dr["ZZMemo"].ToString();
                    if (Belong.Rows.Count > 0)
                    {
                        // Quotes are doubled here for the DataTable.Select filter expression, not
                        // for SQL.
                        DataRow[] belongRows = Belong.Select("EnterpriseName='" + dr["EnterpriseName"].ToString().Replace("'", "''") + "'");
                        if (belongRows.Length > 0)
                            this.txtZZCompany.EditValue = belongRows[0]["EnterpriseCode"].ToString();
                    }
                    this.txt_BDYS.Text = this.txtbdys.Text = dr["BDYS"].ToString().ToDecimal(0).ToString("f0");
                    this.txtZCCarriage.Text = dr["ZZCarriage"].ToString().ToDecimal(0).ToString("f0");
                    // Leading minus signs are dropped from TakeMoney, so "-80" shows as 80.
                    this.txtzhws.Text = dr["TakeMoney"].ToString().TrimStart('-').ToDecimal(0).ToString("f0");
                    this.txtZB.Text = dr["ZCZB"].ToString().ToDecimal(0).ToString("f0");
                }

                //已中转可修改
                if (dr["State"].ToString() == "已中转")
                {
                    this.btnModify.Enabled = true;
                }

                // Repeats the lock for non-input states and also puts EnterpriseName into
                // txtZZCompany's text. This keeps the company name shown even when Belong has no
                // matching row.
                if (dr["State"].ToString() != "在到达站" && dr["State"].ToString() != "已送转")
                {
                    this.txtBillID.Enabled = false;
                    this.txtZZBillID.Enabled = false;
                    this.txtZZCompany.Enabled = false;
                    this.txtSubCity.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZPhone.Enabled = false;
                    this.txtZZStationAddr.Enabled = false;
                    this.txtZCCarriage.Enabled = false;
                    this.txtZZMemo.Enabled = false;
                    this.txtZZBillID.Text = dr["CompanyBillId"].ToString();
                    this.txtZZPhone.Text = dr["ZZPhone"].ToString();
                    this.txtZZStationAddr.Text = dr["ZZStationAddr"].ToString();
                    this.txtZZMemo.Text = dr["ZZMemo"].ToString();
                    this.txtZZCompany.Text = dr["EnterpriseName"].ToString();
                    this.txt_BDYS.Text = this.txtbdys.Text = dr["BDYS"].ToString().ToDecimal(0).ToString("f0");
                    this.txtZCCarriage.Text = dr["ZZCarriage"].ToString().ToDecimal(0).ToString("f0");
                    this.txtzhws.Text = dr["TakeMoney"].ToString().TrimStart('-').ToDecimal(0).ToString("f0");
                    this.txtZB.Text = dr["ZCZB"].ToString().ToDecimal(0).ToString("f0");
                }

            }
            else
            {
                // No row for the typed number, so the form is reset and focus goes back to
                // txtBillID.
                ClearCtrols();
                txtBillID.Focus();
            }

        }

        private void CalDDZLR()
        {
        }

        private void txtZZBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.txtZCCarriage.Focus();
        }

        private void txtZZCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtZZPhoneSH.Focus();
            }
        }

        private void txtZZPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.txtZZStationAddr.Focus();
        }

        private void txtZZCarriage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.txtZZCommision.Focus();
        }

        /// <summary>
        /// Pressing Enter keeps focus on the transfer commission while it is 0 and the bill either
        /// has a commission or is collect on delivery. For example, lblCommision 15 with
        /// txtZZCommision 0 stays put. Otherwise focus moves to btnInputBill.
        /// </summary>
        private void txtZZCommision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if ((this.lblCommision.Text.ToDecimal(0) > 0 || this.lblPayment.Text == "提付") && this.txtZZCommision.Text.ToDecimal(0) == 0)
                    this.txtZZCommision.Focus();
                else
                    this.btnInputBill.Focus();
            }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.btnInputBill.Focus();
        }

        /// <summary>
        /// Blanks every bill field DisplayInfo fills. lblEFee, txt_BDYS and txtbdys are set to "0"
        /// rather than empty so they still parse as numbers.
        /// </summary>
        private void ClearCtrols()
        {
            this.txtBillID.Focus();

            this.txtBillID.Text = "";
            this.lblbillpkid.Text = this.lblPack.Text = this.lblbfvalue.Text =
            this.lblweightbulk.Text = this.lblfreightnum.Text = this.lblBillID.Text = this.llSubCity.Text = this.lblFreightName.Text = this.lblPayment.Text =
            this.lblCarriage.Text = this.lblCommision.Text = this.lblShfvalue.Text = this.lblSHFPay.Text
            = this.lblShaddress.Text = this.lblMemo.Text = "";

            txtSubCity.Text = this.txtYS.Text = this.txtZB.Text = "";
            this.llBalanceWeight.Text = this.llBDYS.Text = this.llBFValue.Text = this.llBillCode.Text = this.llBTWF.Text =
             this.llCarriage.Text = this.llCommision.Text = this.llCorpName.Text = this.llDeliverType.Text = this.llFreightValue.Text =
             this.llFreightValue2.Text = this.llSAddress.Text = this.llSHFValue.Text = this.llSpecialGoodsType.Text = this.llSubCity.Text =
             this.llSubCity2.Text = this.llSWXXF.Text = this.llTFBFValue.Text = this.llTZFH.Text = this.llYS.Text = "";


            
            this.lblSName.Text = this.lblSPhone.Text = this.lblEName.Text = this.lblEPhone.Text =
            this.lblSendDate.Text = this.lblFillName.Text = this.lblStartStationPhone.Text = this.lblState.Text = this.txtZZPhone.Text =
             this.txtZZStationAddr.Text = this.txtZZMemo.Text = "";
            this.lblBalance.Text = "";
            this.txtBalance.Text = "";
            this.txtZZBillID.Text =
            this.txtZZSHF.Text = this.txtZCSHF.Text =
            this.txtZZCommision.Text = "";
            this.txtZCCarriage.Text = "";
            this.lblEFee.Text = this.txt_BDYS.Text = this.txtbdys.Text = "0";

            this.txtCarriage.Text = "";
            this.txtSubCityCode.Text = "";
            this.txtBillID.Focus();
        }

        /// <summary>
        /// txtBalance is lblShfvalue minus txtZZSHF. For example, 30 − 20 gives 10, and a
        /// non-numeric entry counts as 0.
        /// </summary>
        private void SumZZCom()
        {
            decimal totalCommision = this.lblCommision.Text.ToDecimal(0);
            if (this.lblPayment.Text == "提付")
                totalCommision += this.lblCarriage.Text.ToDecimal(0);
            decimal shfvalue = this.txtZZSHF.Text.ToDecimal(0);
            decimal shouldpay = this.lblShfvalue.Text.ToDecimal(0) - shfvalue;
            this.txtBalance.Text = shouldpay.ToString();
        }


        /// <summary>
        /// Recomputes the balance whenever the transfer carriage value changes.
        /// </summary>
        private void txtZZCarriage_EditValueChanged(object sender, EventArgs e)
        {
            SumZZCom(); //计算中转佣金
            CalDDZLR();
        }

        private void txtZZpayment_EditValueChanged(object sender, EventArgs e)
        {
            SumZZCom(); //计算中转佣金
        }

        private void txtZZCarriage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Changing the transfer company refreshes its details through DisplayZZGSInfo.
        /// </summary>
        private void txtZZCompany_EditValueChanged(object sender, EventArgs e)
        {
            DisplayZZGSInfo();
        }

        private void txtSubCity_OnEditValueChanged(object sender, EventArgs e)
        {
        }

    }
}
