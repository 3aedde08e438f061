/*
 * Shows the charges due on a batch of freight bills at pickup, takes cash or scan-code payment and
 * records the pickup. The constructor keeps the bill table and looks up the claim deduction for
 * those bills. Load sums the bill charges, subtracts the deduction and the settled receipt-bill
 * carriage, and shows the amount due. Typing in the cash box copies an integer into the hidden
 * fact-money box, whose change event recomputes the change owed. Save checks the input, builds the
 * trace and balance records, calls TakeManage, can print each bill, then locks the form; the
 * scan-code button reuses Save once a payment is confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.UI
{
    public partial class FrmTakeInfo : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// Rows for the bills being picked up; the constructor reads the BillId column and Save
        /// reads the ID column, so the caller's table must have both.
        /// </summary>
        DataTable dtInfo;
        decimal total = 0;
        decimal commTotal = 0;
        decimal sumSHF = 0;
        string strBill = "";
        /// <summary>
        /// Pickup mode from the caller: 6 clears the print box, zeroes the two delivery-fee labels,
        /// records the centre-pickup state and passes "6" to TakeManage; 1 passes "1"; any other
        /// value never calls TakeManage, so Save always reports failure.
        /// </summary>
        int Type = 0;
        int cash = 0;
        int cusPos = 0;
        int comPos = 0;
        /// <summary>
        /// Comma-separated numeric primary keys. Load passes them through ToIdList, so the caller
        /// must set them before the form loads, with at least one id.
        /// </summary>
        public string BillPkId = "";
        /// <summary>
        /// Passed unchanged to TakeManage and tested in txtCash_Leave.
        /// </summary>
        public string VIPState = "0";
        /// <summary>
        /// Read by InitDictItem during Load, so it must be set before the form is shown.
        /// </summary>
        public bool IsExistsISBackTicket = false;
        PrintFreightBill print = new PrintFreightBill();//打印
        /// <summary>
        /// Lets the FormClosing handler call Close no more than once.
        /// </summary>
        private bool isClosing = false;

        public FrmTakeInfo()
        {

        }

        /// <summary>
        /// Each BillId is wrapped in single quotes with any inner quote doubled, then joined with
        /// commas, so "A1" and "B'2" become 'A1','B''2' in the IN list. The table is expected to
        /// hold at least one row, since the trailing comma is cut with Substring.
        /// </summary>
        public FrmTakeInfo(DataTable dt,int type)
        {
            dtInfo = dt;
            InitializeComponent();
            lblBillCount.Text = dt.Rows.Count.ToString();//总票数
            lblReduce.Text = "0";//减免金额
            lblState.Text = "未收款";//未收款
            Type = type;
            if (type == 6)
            {
                checkBox1.Checked = false;
            }
            //循环获取票号，查询理赔冲减金额
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                strBill += "'" + dt.Rows[i]["BillId"].ToString().Replace("'", "''") + "',";
            }

            strBill = strBill.Substring(0, strBill.Length - 1);
            // Sums ReverseMoney over claims at state 4 or above for these bills whose
            // ReverseStation is the login station; isnull makes an empty match return 0, not NULL.
            string Sql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid in(" + strBill + ") and ReverseStation='" + (LoginUserInfo.StationID ?? "").Replace("'", "''") + "'";

            DataTable dtQK = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(Sql);
            if (dtQK.Rows.Count > 0)
            {
                // Rounded to a whole number because Load later parses this label with
                // Convert.ToInt32.
                lblReduce.Text = dtQK.Rows[0]["ReverseMoney"].ToString().ToDecimal().ToString("f0");
            }
            else
            {
                lblReduce.Text = "0";
            }
          
          
        }

        /// <summary>
        /// 根据是否存在回单票据显示提示
        /// </summary>
        private void InitDictItem()
        {
            // lblBack is the large red receipt-ticket warning.
            if (IsExistsISBackTicket)
            {
                lblBack.Visible = true;
            }
            else
            {
                lblBack.Visible = false;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Fact money is required only when something is due; a zero or negative amount due
            // skips this check.
            if (lblbehoveTotal.Text.ToDecimal() > 0)
            {
                if (txtFactMoney.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("实收金额不能为空！");
                    return;
                }
            }

            // An empty ID number is allowed; otherwise only lengths 15 and 18 are accepted after
            // trimming.
            if (txtIdCard.Text.Trim().Length != 0 && txtIdCard.Text.Trim().Length != 15 && txtIdCard.Text.Trim().Length != 18)
            {
                MessageDxUtil.ShowTips("输入的身份证号格式不正确！");
                return;
            }

            FreightDirectsInfo directInfo = new FreightDirectsInfo();
            directInfo.BillID = "";
            directInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName; ;
            directInfo.OperStation = LoginUserInfo.StationID;
            string FreightState = "正常签收";
            if (Type==6)
            {
                FreightState="中心提货";
            }
            // With name "A", ID "X" and remark "R" the description becomes the signer label plus
            // A, then ",", the ID label plus X, then ",R"; missing parts are left out with no
            // stray commas. With all three empty only the state name is stored.
            if (txtTakeName.Text.Trim() == "" && txtIdCard.Text.Trim() == "" && txtRemark.Text.Trim() == "")
            {
                directInfo.DirectName = FreightState;
                directInfo.Description = txtRemark.Text;
            }
            else
            {
                string rem="";
                if (txtTakeName.Text.Trim() != "")
                {
                    rem = "签收人：" + txtTakeName.Text;
                }
                if (txtIdCard.Text.Trim() != "")
                {
                    if (rem != "")
                    {
                        rem=rem + ",提货证件号：" + txtIdCard.Text;
                    }
                    else
                    {
                        rem = "提货证件号：" +txtIdCard.Text;
                    }
                }
                if (txtRemark.Text.Trim() != "")
                {
                    if (rem != "")
                    {
                        rem=rem + "," + txtRemark.Text;
                    }
                    else
                    {
                        rem = txtRemark.Text;
                    }
                }
                directInfo.DirectName = FreightState;
                directInfo.Description =rem;
            }
            directInfo.OperType = "系统";
            directInfo.IfPublic = "1";
            FreightTakeBalanceInfo takeBalanceInfo = new FreightTakeBalanceInfo();
            takeBalanceInfo.TakeStation = LoginUserInfo.StationID;
            takeBalanceInfo.TakeUName = txtTakeName.Text.Trim();
            takeBalanceInfo.PaperType = "身份证";
            takeBalanceInfo.PaperCode = txtIdCard.Text.Trim();
            takeBalanceInfo.Memo = txtRemark.Text.Trim();
            takeBalanceInfo.CustomPOS = 0;
            // The cash recorded on the balance is the collection total label, not the typed cash.
            takeBalanceInfo.Cash = lblCommisionTotal.Text.ToDecimal();

            FreightDirectsInfo noticeDirectInfo = new FreightDirectsInfo();
            noticeDirectInfo.BillID = "";
            noticeDirectInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName; ;
            noticeDirectInfo.OperStation = LoginUserInfo.StationID;
            noticeDirectInfo.DirectName = "提货通知";
            noticeDirectInfo.Description = "";
            noticeDirectInfo.IfPublic = "1";
            noticeDirectInfo.OperType = "系统";

            string notifySender = "";
            if (checkBox2.Checked)
            {
                notifySender = "1";
            }
            else
            {
                notifySender = "0";
            }
            int result = 0;
            Dictionary<string, string> rs = new Dictionary<string, string>();
            // TakeManage fills rs and returns a count; result stays 0 for any Type other than 1 or
            // 6.
            if (Type == 1)
            {
                  result = CallerFactory<IFreightTakeBalanceService>.Instance.    TakeManage(dtInfo, directInfo, takeBalanceInfo, "1", notifySender, noticeDirectInfo, VIPState,rs);
            }
            else if(Type==6)
            { 
                result = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtInfo, directInfo, takeBalanceInfo, "6", notifySender, noticeDirectInfo, VIPState, rs); 
            }

            // Positive means success, -1 means some bill needs the consignee's ID number, anything
            // else is a general failure.
            if (result > 0)
            {
                //签收且提货成功后打印单据
                string BillID = "";
                string Sql = "";
                if (checkBox1.Checked)
                {
                    // Builds "id1,id2,..." from the ID column and re-parses it through ToIdList
                    // before it goes into the Find filter.
                    for (int i = 0; i < dtInfo.Rows.Count; i++)
                    {
                        BillID = BillID + dtInfo.Rows[i]["ID"].ToString() + ",";
                    }
                    BillID = BillID.Substring(0, BillID.Length - 1);
                    Sql = " Id in(" + ToIdList(BillID) + ")";
                    IList<FreightBillInfo> printInfo = CallerFactory<IFreightBillService>.Instance.Find(Sql);

                    for (int idx = 0; idx < printInfo.Count; idx++)
                    {
                        FreightBillInfo billInfo = new FreightBillInfo();

                        billInfo.BillID = printInfo[idx].BillID;
                        billInfo.BillCode = printInfo[idx].BillCode;
                        billInfo.ExtBillID = printInfo[idx].ExtBillID;
                        billInfo.SendDate = printInfo[idx].SendDate;
                        // Station IDs are swapped for station names from CityListDataTable; the
                        // first matching row is used, so each station on a bill must exist there.
                        DataRow[] dr = CityListDataTable.Select("StationID='" + printInfo[idx].StartStation + "'");
                        billInfo.StartStation = dr[0]["StationName"].ToString();
                        DataRow[] dre = CityListDataTable.Select("StationID='" + printInfo[idx].EndStation + "'");
                        billInfo.EndStation = dre[0]["StationName"].ToString();
                        billInfo.SCardNum = printInfo[idx].SCardNum;
                        billInfo.SName = printInfo[idx].SName;
                        billInfo.SPhone = printInfo[idx].SPhone;
                        billInfo.EName = printInfo[idx].EName;
                        billInfo.EPhone = printInfo[idx].EPhone;
                        billInfo.FreightName = printInfo[idx].FreightName;
                        billInfo.Pack = printInfo[idx].Pack;
                        billInfo.FreightNum = printInfo[idx].FreightNum;
                        billInfo.Weight = printInfo[idx].Weight;
                        billInfo.Bulk = printInfo[idx].Bulk;
                        billInfo.GoodsType = printInfo[idx].GoodsType;
                        billInfo.Memo = printInfo[idx].Memo;
                        billInfo.Carriage = printInfo[idx].Carriage;
                        billInfo.PSFee = printInfo[idx].PSFee;
                        billInfo.CXPSFee = printInfo[idx].CXPSFee;
                        billInfo.DeliverType = printInfo[idx].DeliverType;
                        billInfo.SHRAddress = printInfo[idx].SHRAddress;
                        billInfo.FP_Type = printInfo[idx].FP_Type;
                        billInfo.Payment = printInfo[idx].Payment;
                        billInfo.SHFValue = printInfo[idx].SHFValue;
                        billInfo.SHFPay = printInfo[idx].SHFPay;
                        billInfo.TFSHF = printInfo[idx].TFSHF;
                        billInfo.OutSideFee = printInfo[idx].OutSideFee;
                        billInfo.FreightValue = printInfo[idx].FreightValue;
                        billInfo.BFRate = printInfo[idx].BFRate;
                        billInfo.BFValue = printInfo[idx].BFValue;
                        billInfo.Commision = printInfo[idx].Commision;
                        billInfo.PutCommsionType = printInfo[idx].PutCommsionType;
                        billInfo.XXFValue = printInfo[idx].XXFValue;
                        billInfo.TaxType = printInfo[idx].TaxType;
                        billInfo.TaxRate = printInfo[idx].TaxRate;
                        billInfo.TaxValue = printInfo[idx].TaxValue;
                        billInfo.FillName = printInfo[idx].FillName;
                        billInfo.CarriageTotal = printInfo[idx].CarriageTotal;//合计 
                        billInfo.ISBackTicket = printInfo[idx].ISBackTicket;
                        // One print call per bill, in the order Find returned them.
                        print.PrintBill(billInfo, "提货", LoginUserInfo, null, null, null);
                    }
                }

                // Marks the form as paid and disables save and scan-code payment so the same batch
                // cannot be submitted twice; btnZXFK_Click checks this caption to see whether Save
                // succeeded.
                lblState.Text = "已收款";
                btnZXFK.Enabled = false;
                lblState.ForeColor = Color.Blue;
                btnSave.Enabled = false;
                btnCancel.Focus();
            }
            else if (result == -1)
            { 
                MessageDxUtil.ShowTips("存在通知放货的票据，请输入收货人证件号！");
            }
            else
            {
                MessageDxUtil.ShowTips("提货失败！");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The opener gets OK whether or not a pickup was saved; FormClosing sets the same
            // result.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void txtFactMoney_EditValueChanged(object sender, EventArgs e)
        {
            // Change = fact money minus amount due, e.g. 5000 - 3200.00 = 1800.00. A fact value of
            // "0" shows 0 rather than a negative change.
            if (txtFactMoney.Text.Trim() != "0")
            {
                lblGiveChange.Text = (txtFactMoney.Text.ToDecimal() - lblbehoveTotal.Text.ToDecimal()).ToString();
            }
            else
            {
                lblGiveChange.Text = "0";
            }
        }

        private void txtFactMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdCard.Focus();
            }
        }

        private void txtTakeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRemark.Focus();
            }
        }

        /// <summary>
        /// Enter goes to the signer box only when an ID number was typed; with an empty ID it jumps
        /// straight to Save.
        /// </summary>
        private void txtIdCard_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.Enter)
                {
                    if (txtIdCard.Text.Trim()!="")
                    {
                        txtTakeName.Focus();
                    }
                    else
                    {
                        btnSave.Focus();
                    }
                }
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }

        private void FrmTakeInfo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            
            InitDictItem();
            //绑定数据
            string sql = "";
            // Each key is parsed as a long and rewritten before being placed in the SQL IN list.
            string billPkIds = ToIdList(BillPkId);
            // Carriage, OutSideFee, BFValue, CXPSFee and PSFee count only for rows whose payment
            // is the collect-on-pickup value; Commision, RawSHFValue and tfshf are summed over
            // every selected bill.
            sql = "select SUM(tt.BFValue) BFValue,sum(carriage) as Carriage,sum(Commision) as Commision,sum(RawSHFValue) as RawSHFValue,SUM(tfshf) as tfshf,SUM(OutSideFee) as OutSideFee,sum(isnull(CXPSFee,0)) CXPSFee,sum(isnull(PSFee,0)) PSFee from (select payment,RawSHFValue,case payment when '提付' then carriage else 0 end as Carriage,case payment when '提付' then OutSideFee else 0 end as OutSideFee,Commision,tfshf,case payment when '提付' then BFValue else 0 end as BFValue\r\n,case payment when '提付' then isnull(CXPSFee,0) else 0 end as CXPSFee,case payment when '提付' then isnull(PSFee,0) else 0 end as PSFee from tf_freightbill where id in(" + billPkIds + ")) as tt";
            DataTable dtSum = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);

            commTotal =Convert.ToDecimal(dtSum.Rows[0]["Commision"].ToString());
            total = Convert.ToDecimal(dtSum.Rows[0]["Carriage"].ToString());
            sumSHF = Convert.ToDecimal(dtSum.Rows[0]["RawSHFValue"].ToString());
                       
            lbltfTotal.Text = total.ToString("f2");//提付合计
            lblSHFTotal.Text = sumSHF.ToString("f0");
            lblCommisionTotal.Text = commTotal.ToString("f0");//代收款合计
            lblTFSHF.Text = dtSum.Rows[0]["tfshf"].ToString().ToDecimal(0).ToString("f0");//提付送货费
            lblTFCTF.Text = dtSum.Rows[0]["BFValue"].ToString().ToDecimal(0).ToString("f0");//提付保费合计
            // In mode 6 both delivery-fee labels show 0, so they add nothing to the amount due.
            lblTfPSFee.Text = Type == 6 ? "0" : dtSum.Rows[0]["PSFee"].ToString().ToDecimal(0).ToString("f0");//提付派送费合计
            lblCXPSFee.Text = Type == 6 ? "0" : dtSum.Rows[0]["CXPSFee"].ToString().ToDecimal(0).ToString("f0");//提付城乡配送费合计

            // Sums the carriage of each linked original bill (RelationBillID to BillID) whose
            // payment is receipt-bill, whose receipt balance is settled, and whose new bill has
            // BillProperty '1'; isnull gives 0 when nothing matches.
            sql = "select isnull(sum(oldbill.Carriage),0) SumYJHDCarriage from TF_FreightBill a left join TF_FreightBill oldbill on a.RelationBillID=oldbill.BillID where a.ID in (" + billPkIds + ") and oldbill.Payment='回单付' and a.BillProperty='1' and oldbill.HDBalanceState='已结算'";
            dtSum = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            lblYDHDF.Text = dtSum.Rows[0]["SumYJHDCarriage"].ToString().ToDecimal(0).ToString("f0");//原单已结回单费用

            // Amount due = collection + pickup carriage + PSFee + raw SHF + TFSHF + CXPSFee +
            // BFValue - claim deduction, then minus the settled receipt-bill carriage. Example:
            // 3000 + 200.00 + 0 + 200 + 0 + 0 + 0 - 0 = 3400, minus 200 gives 3200.00. The
            // Convert.ToInt32 calls rely on those labels having been written with "f0"; a label
            // holding "200.00" would make them throw FormatException.
            lblbehoveTotal.Text = ((Convert.ToInt32(lblCommisionTotal.Text) + Convert.ToDecimal(lbltfTotal.Text)
                + lblTfPSFee.Text.Trim().ToDecimal() + Convert.ToInt32(lblSHFTotal.Text)
                + Convert.ToInt32(lblTFSHF.Text) + Convert.ToInt32(lblCXPSFee.Text)
                + Convert.ToInt32(lblTFCTF.Text) - Convert.ToInt32(lblReduce.Text))).ToString();//应收总额

            //应收总额需要减去已结算原单所产生的的回单费用

            lblbehoveTotal.Text = (lblbehoveTotal.Text.ToDecimal() - lblYDHDF.Text.ToDecimal()).ToString("f2");
            txtCash.Enabled = true;
            // Scan-code payment needs the FrmEPay_Record function, and is then turned off when
            // exactly zero is due.
            btnZXFK.Enabled = HasFunction("FrmEPay_Record");
            if (btnZXFK.Enabled) //应收总额为0则不能在线支付
            {
                if (lblbehoveTotal.Text.Trim().ToDecimal() == 0)
                {
                    btnZXFK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 将逗号分隔的主键列表规范为数字列表
        /// </summary>
        private static string ToIdList(string ids)
        {
            // Example: " 12, 007" becomes "12,7". A null or empty input gives one empty part, and
            // any empty or non-numeric part makes long.Parse throw FormatException.
            List<string> list = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                long id = long.Parse(part.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                list.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", list.ToArray());
        }

        private void FrmTakeInfo_Shown(object sender, EventArgs e)
        {
            // 焦点设置到现金栏
            txtCash.Focus();
        }

        private void txtCash_EditValueChanged(object sender, EventArgs e)
        {
            // The hidden fact-money box follows the cash box as an integer, and its own change
            // event then updates the change owed.
            txtFactMoney.Text = txtCash.Text.ToString().ToInt32(0).ToString();
        }

        private void txtCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdCard.Focus();
            }
        }

        private void txtCustomPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void txtCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 (codes 48 to 57) and backspace (code 8) get through; every
            // other key is swallowed.
            if (!((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void txtCash_Leave(object sender, EventArgs e)
        {
            // Leaving the cash box empty sets fact money to 0 in both VIP branches, so the change
            // shows the full amount due as a negative, e.g. -3200.00.
            if (txtCash.Text == "")
            {
                txtCash.Text = "";
                cusPos = 0;
                if (VIPState == "1")
                {
                    txtFactMoney.Text = cusPos.ToString();
                    lblGiveChange.Text = (Convert.ToDecimal(txtFactMoney.Text) - Convert.ToDecimal(lblbehoveTotal.Text)).ToString();
                }
                else
                {
                    txtFactMoney.Text = "0";
                    lblGiveChange.Text = (Convert.ToDecimal(txtFactMoney.Text) - Convert.ToDecimal(lblbehoveTotal.Text)).ToString();
                }
            }
        }

        private void FrmTakeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, including the window's close button, reports OK to the opener.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            if (!isClosing)
            {
                isClosing = true;
                this.Close();
            }
        }

        /// <summary>
        /// 扫码支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZXFK_Click(object sender, EventArgs e)
        {
            bool isOK = false;
            // The payment dialog is handed the amount due as text.
            FrmOnlineEPay_Win frmOnlineEPay = new FrmOnlineEPay_Win(lblbehoveTotal.Text.Trim());
            DialogResult ret = frmOnlineEPay.ShowDialog();

            // OK counts as paid; Cancel is not a failure by itself, since the order is then
            // queried and counted as paid if the query reports success.
            if (ret == DialogResult.OK)
            {
                isOK = true;
            }
            else if (ret == DialogResult.Cancel)
            {
                string OrderID = frmOnlineEPay.TextOrderID;
                EPay_QueryObject queryEntity = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(OrderID);
                //查询结果为支付成功
                if (queryEntity.success)
                {      
                    isOK = true;          
                }
            }
            if (isOK)
            {
                // Puts the full amount due in both money boxes before calling Save, so the
                // fact-money check in Save passes.
                txtCash.Text = txtFactMoney.Text = lblbehoveTotal.Text;
                this.btnSave_Click(null, null);
                // This caption is set only on Save's success path, so a failed save leaves the
                // paid-state caption unchanged.
                if (lblState.Text == "已收款")
                {
                    lblState.Text = "扫码支付成功" ;
                    lblState.ForeColor = System.Drawing.Color.Green;
                    lblState.Appearance.Font = new Font("黑体", 18, System.Drawing.FontStyle.Bold);
                    lblState.Location = new System.Drawing.Point(136, 19);
                }
            }
        }
    }
}
