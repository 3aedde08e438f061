/*
 * Shows the charges due on a batch of waybills, takes the cash or scan payment, and records the
 * pickup. The constructor stores the waybill rows and applies claim reductions. Load then sums the
 * charges for the ids in BillPkId and sets the amount due. Cash typed into txtCash is copied into
 * the hidden txtFactMoney, which gives the change shown. btnSave_Click passes everything to
 * TakeManage in one call. btnZXFK_Click runs the same save after a scan payment succeeds. The
 * caller must set BillPkId, and IsExistsISBackTicket if needed, before the form is shown, because
 * Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Drawing.Printing;
using System.Drawing;
using MELNEMEX.Framework.Commons;
using System.Windows.Forms;
using System.Data;

namespace Zendator.LMS.UI
{
    public partial class FrmTakeInfoSend : BaseEditFormMY
    {
        /// <summary>
        /// Comma-separated list of bill ids, pasted as-is into the IN clauses of the Load and
        /// InitDictItem queries.
        /// </summary>
        public string BillPkId = "";
        /// <summary>
        /// Waybill rows given to the constructor; they are passed unchanged to TakeManage on save.
        /// </summary>
        System.Data.DataTable dtInfo;//存放运单信息
        decimal total = 0;
        decimal commTotal = 0;
        decimal sumSHF = 0;
        /// <summary>
        /// Passed through to TakeManage; txtCash_Leave also checks it, though both of its branches
        /// set the same value.
        /// </summary>
        public string VIPState = "0";//提货方式

        /// <summary>
        /// Quoted list of the BillId values, built by the constructor and used only in the claims
        /// query.
        /// </summary>
        string strBill = "";//运单Id集
        int cash = 0;
        int cusPos = 0;
        int comPos = 0;

        /// <summary>
        /// When true, InitDictItem shows the red lblBack warning.
        /// </summary>
        public bool IsExistsISBackTicket = false;

        public FrmTakeInfoSend()
        {
        }
        /// <summary>
        /// dt must have at least one row, because the trailing comma of strBill is cut off by
        /// position.
        /// </summary>
        public FrmTakeInfoSend(System.Data.DataTable dt)
        {
            dtInfo = dt;
            InitializeComponent();

            lblBillCount.Text = dt.Rows.Count.ToString();//单数
            lblReduce.Text = "0";
            lblState.Text = "未收款";

            //取运单ID
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each id is wrapped in single quotes with any inner quote doubled, so "a'b"
                // becomes 'a''b'.
                strBill = strBill + "'" + dt.Rows[i]["BillId"].ToString().Replace("'", "''") + "',";
            }
            strBill = strBill.Substring(0, strBill.Length - 1);   

            #region 减免认领
            // Adds up ReverseMoney for claims with state 4 or above on these bills at the login
            // station. isnull gives 0 when nothing matches.
            string strSql = "select isnull(sum(ReverseMoney),0) as  ReverseMoney from tc_Claims where state>=4 and  billid in(" + strBill + ") and ReverseStation='"+ LoginUserInfo.StationID+ "'";
            System.Data.DataTable dtClaims = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(strSql);
            if (dtClaims.Rows.Count > 0)
            {
                // The reduction is formatted with f0 so the later Convert.ToInt32 on
                // lblReduce.Text can parse it.
                lblReduce.Text = dtClaims.Rows[0]["ReverseMoney"].ToString().ToDecimal(0).ToString("f0");
            }
            else
            {
                lblReduce.Text = "0";
            }
            #endregion
            
            // total, sumSHF and commTotal still hold their initial 0 here, so the due amount is
            // just the negative reduction, e.g. a reduction of 50 shows -50. FrmTakeInfo_Load
            // later replaces all of these values.
            lbltfTotal.Text = total.ToString("f2");//代收货款
            lblSHFTotal.Text = sumSHF.ToString("f0");//送货费
            lblCommisionTotal.Text = commTotal.ToString("f0");//保费
            lblbehoveTotal.Text = ((Convert.ToInt32(lblCommisionTotal.Text) + Convert.ToDecimal(lbltfTotal.Text) + Convert.ToInt32(lblSHFTotal.Text) - Convert.ToInt32(lblReduce.Text))).ToString();//应找款项
            
            txtFactMoney.Focus();
        }

        /// <summary>
        /// Sets lblBack's visibility, fills the courier list with active workers of this station,
        /// and prefills the courier only when all bills share a single SendPerson.
        /// </summary>
        private void InitDictItem()
        {
            #region 签回单厅取消
            if (IsExistsISBackTicket) 
            { 
                lblBack.Visible = true; 
            }
            else 
            { 
                lblBack.Visible = false; 
            }
            #endregion 
            //网点员工
            DataTable dtWorker = CallerFactory<IWorkerInfoService>.Instance.SqlTable("select WorkerName,Tel from TC_WorkerInfo where StationID='" + LoginUserInfo.StationID + "' and State='1'");
            for (int i = 0; i < dtWorker.Rows.Count; i++)
            {
                txtTakeName.Properties.Items.Add(dtWorker.Rows[i]["WorkerName"].ToString());
            }
            //网店员工结束

            //提货业务员预回车
            string strName = "select distinct SendPerson from TF_FreightTakeBalance where billpkid in(" + BillPkId + ")";           
            DataTable dtnames = CallerFactory<IFreightTakeBalanceService>.Instance.SqlTable(strName);          
            // With two or more distinct senders, or none, the field stays empty for the user to
            // choose.
            if (dtnames.Rows.Count == 1) 
            {
                txtTakeName.Text = dtnames.Rows[0]["SendPerson"].ToString();
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the input, builds the two log records and the pickup record, and saves them with
        /// one TakeManage call. A positive result counts as success, -1 means an ID number is
        /// required, and anything else is a failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Money received is required only when something is due. txtFactMoney is hidden and is
            // filled from txtCash.
            if (lblbehoveTotal.Text.ToDecimal(0) > 0) 
            {
                if (txtFactMoney.Text.Trim()=="")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("实收金额不能为空！");
                    return;
                }
            }

            // An ID number may be left empty; otherwise it must be 15 or 18 characters long.
            if (txtIdCard.Text.Trim().Length != 0 && txtIdCard.Text.Trim().Length != 15 && txtIdCard.Text.Trim().Length != 18)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("输入的身份证号格式不正确！");
                return;
            }
            //派送信息
            FreightDirectsInfo directsInfo = new FreightDirectsInfo();
            directsInfo.BillID = "";
            directsInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            directsInfo.OperStation = LoginUserInfo.StationID;
            directsInfo.DirectName = "正常签收";
            // Joins the courier, ID number, receiver and remark with commas, skipping empty ones,
            // e.g. only a courier and a remark give "派送员:X,remark".
            string strDir="";
            if (txtTakeName.Text.Trim() != "")
            {
                strDir = "派送员:" + txtTakeName.Text.Trim();
            }
            if (txtIdCard.Text.Trim() != "")
            {
                if (strDir != "")
                {
                    strDir = strDir + ",";
                }
                strDir = strDir + "签收人身份证:" + txtIdCard.Text.Trim() ;
            }
            if (txtPerson.Text.Trim() != "")
            {
                if (strDir != "")
                {
                    strDir = strDir + ",";
                }
                strDir = strDir + "签收人:" + txtPerson.Text.Trim();
            }
            if (txtRemark.Text.Trim() != "")
            {
                if (strDir != "")
                {
                    strDir = strDir + ",";
                }
                strDir = strDir + txtRemark.Text;
            }
            directsInfo.Description = strDir;
            directsInfo.OperType = "系统";               
            directsInfo.IfPublic = "1";
            //图章信息
            FreightTakeBalanceInfo ftbInfo = new FreightTakeBalanceInfo();
            ftbInfo.TakeStation = LoginUserInfo.StationID;
            ftbInfo.TakeUName = txtPerson.Text.Trim();
            ftbInfo.PaperType = "身份证";
            ftbInfo.PaperCode = txtIdCard.Text.Trim();
            ftbInfo.CustomPOS = 0;
            // Cash is filled from the premium total, not from the amount the customer typed.
            ftbInfo.Cash = lblCommisionTotal.Text.ToDecimal(0);
            ftbInfo.SendPerson = txtTakeName.Text.Trim();
            //提货业务记录，为了网点业务员记录自己的提货业务

            FreightDirectsInfo directltInfo = new FreightDirectsInfo();
            directltInfo.BillID = "";
            directltInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            directltInfo.OperStation = LoginUserInfo.StationID;
            directltInfo.DirectName = "提货通知";
            directltInfo.Description = "";
            directltInfo.OperType = "系统";
            directltInfo.IfPublic = "1";


            string SMSState = "";
            if (checkBox2.Checked)
            {
                SMSState = "1";
            }
            else
            {
                SMSState = "0";
            }

            Dictionary<string, string> paraDict = new Dictionary<string, string>();
            paraDict.Add("@SendPerson", txtTakeName.Text.Trim());
            paraDict.Add("@Memo", txtRemark.Text.Trim());

            int resultInt = CallerFactory<IFreightTakeBalanceService>.Instance.TakeManage(dtInfo
                , directsInfo, ftbInfo, "2", SMSState, directltInfo, VIPState, paraDict);
            // On success, save and scan pay are disabled so the same batch cannot be submitted
            // twice. btnZXFK_Click detects success by the "已收款" text set here.
            if (resultInt > 0)
            {               
                lblState.Text = "已收款";
                btnZXFK.Enabled = false;
                lblState.ForeColor = Color.Blue;
                btnSave.Enabled = false;                    
                btnCancel.Focus();

            }
            else if (resultInt == -1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("存在通知放货的票据，请输入收货人证件号！");
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("提货失败！");
            }
                
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK ;
            Close(); 
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Change equals amount received minus amount due, e.g. 200 received against 108.50 due
        /// shows 91.50. A shortfall shows as a negative number.
        /// </summary>
        private void txtFactMoney_EditValueChanged(object sender, EventArgs e)
        {
            lblGiveChange.Text = (txtFactMoney.Text.ToDecimal(0) - lblbehoveTotal.Text.ToDecimal(0)).ToString();//应找金额
        }

        private void txtFactMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTakeName.Focus();
            }
        } 

        private void txtTakeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {                
                btnSave.Focus();
            }
        } 
        /// <summary>
        /// Runs InitDictItem, then two aggregate queries over BillPkId, then sets the amount due
        /// and decides whether scan pay is offered.
        /// </summary>
        private void FrmTakeInfo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            
            InitDictItem(); 
            string str = "";
            // Carriage, BFValue, PSFee and CXPSFee count only for bills paid on pickup (提付).
            // Commision, RawSHFValue and tfshf are summed over every bill.
            str = "select SUM(tt.BFValue) BFValue,sum(carriage) as Carriage,sum(Commision) as Commision,sum(RawSHFValue) as RawSHFValue,SUM(tfshf) as tfshf,sum(isnull(CXPSFee,0)) CXPSFee,sum(isnull(PSFee,0)) PSFee from (select payment,RawSHFValue,case payment when '提付' then carriage else 0 end as Carriage,case payment when '提付' then BFValue else 0 end as BFValue,Commision,tfshf" +
                ",case payment when '提付' then isnull(CXPSFee,0) else 0 end as CXPSFee,case payment when '提付' then isnull(PSFee,0) else 0 end as PSFee from tf_freightbill where id in(" + BillPkId + ")) as tt";
            System.Data.DataTable takes = CallerFactory<ICommonFunctionService>.Instance.SqlTable(str);
            // Convert.ToDecimal on an empty aggregate would throw, so every id in BillPkId is
            // expected to match at least one bill.
            commTotal = Convert.ToDecimal(takes.Rows[0]["Commision"].ToString());//保费 
            total = Convert.ToDecimal(takes.Rows[0]["Carriage"].ToString());//代收货款 
            sumSHF = Convert.ToDecimal(takes.Rows[0]["RawSHFValue"].ToString());//送货费
            lbltfTotal.Text = total.ToString("f2");//合计
            lblSHFTotal.Text = sumSHF.ToString("f0");
            lblCommisionTotal.Text = commTotal.ToString("f0");
            lblTFSHF.Text = takes.Rows[0]["tfshf"].ToString().ToDecimal(0).ToString("f0");//提付送货费
            lblTfPSFee.Text = takes.Rows[0]["PSFee"].ToString().ToDecimal(0).ToString("f0"); ;//提付派送费
            lblCXPSFee.Text = takes.Rows[0]["CXPSFee"].ToString().ToDecimal(0).ToString("f0"); ;//提付城乡配送费

            lblTFCTF.Text = takes.Rows[0]["BFValue"].ToString().ToDecimal(0).ToString("f0");//提付保费
            // Adds up the carriage of each bill's related original bill when that original is 回单付
            // and already 已结算 and the bill's BillProperty is '1'. This sum is taken off the amount
            // due.
            str = "select isnull(sum(oldbill.Carriage),0) SumYJHDCarriage from TF_FreightBill a left join TF_FreightBill oldbill on a.RelationBillID=oldbill.BillID " +
                "where a.ID in (" + BillPkId + ")" +
                " and oldbill.Payment='回单付' and a.BillProperty='1' and oldbill.HDBalanceState='已结算'";
            takes = CallerFactory<ICommonFunctionService>.Instance.SqlTable(str);
            lblYDHDF.Text = takes.Rows[0]["SumYJHDCarriage"].ToString().ToDecimal(0).ToString("f0");//原单已结代收货款
            
            // The integer fields go through Convert.ToInt32, which only works because each label
            // was formatted with f0 above. Example: commission 10, carriage 100.50, delivery 5,
            // RawSHF 20, BF 3, no reduction gives 138.50.
            lblbehoveTotal.Text = ((Convert.ToInt32(lblCommisionTotal.Text) + Convert.ToDecimal(lbltfTotal.Text) + lblTfPSFee.Text.Trim().ToDecimal(0) + Convert.ToInt32(lblSHFTotal.Text)
                + Convert.ToInt32(lblTFSHF.Text) + Convert.ToInt32(lblCXPSFee.Text) + Convert.ToInt32(lblTFCTF.Text) - Convert.ToInt32(lblReduce.Text))).ToString();//应找款项

            // Continuing the example, an already-settled sum of 30 leaves 108.50 due, stored with
            // two decimals.
            lblbehoveTotal.Text = (lblbehoveTotal.Text.ToDecimal(0) - lblYDHDF.Text.ToDecimal(0)).ToString("f2");
            txtCash.Enabled = true;
            // Scan pay needs the FrmEPay_Record permission and a nonzero amount due.
            btnZXFK.Enabled = HasFunction("FrmEPay_Record");
            if (btnZXFK.Enabled)
            {
                if (lblbehoveTotal.Text.Trim().ToDecimal(0) == 0)
                {
                    btnZXFK.Enabled = false;
                }
            }
        }

        private void FrmTakeInfoSend_Activated(object sender, EventArgs e)
        {
            txtCash.Focus();
        }

        /// <summary>
        /// Keeps the hidden txtFactMoney in step with the visible cash box, so every keystroke also
        /// updates the change through txtFactMoney_EditValueChanged.
        /// </summary>
        private void txtCash_EditValueChanged(object sender, EventArgs e)
        {
            txtFactMoney.Text = txtCash.Text.ToString().ToDecimal(0).ToString();
        }

        /// <summary>
        /// Pressing Enter moves through the fields in this order: cash, ID number, receiver,
        /// remark, courier, save.
        /// </summary>
        private void txtCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdCard.Focus();
            }
        }

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace. Together with MaxLength 6, this
        /// limits cash to whole amounts up to 999999.
        /// </summary>
        private void txtCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;

            }
        }

        /// <summary>
        /// When the cash box is left empty, the amount received becomes 0 and the change becomes
        /// the negative amount due.
        /// </summary>
        private void txtCash_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Whichever way the form closes, the caller receives DialogResult.OK.
        /// </summary>
        private void FrmTakeInfoSend_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK; 
            Close(); 
        }

        private void FrmTakeInfoSend_Shown(object sender, EventArgs e)
        {
            txtCash.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void txtRemark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTakeName.Focus();
            }
        }

        private void txtIdCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPerson.Focus();
            }
        }

        private void txtPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRemark.Focus();
            }
        }
        
        /// <summary>
        /// Opens the payment window for the amount due. A Cancel result still counts as paid if
        /// QueryEPay_Record reports that its order succeeded.
        /// </summary>
        private void btnZXFK_Click(object sender, EventArgs e)
        {
            bool isok = false;
            FrmOnlineEPay_Win frmXXF = new FrmOnlineEPay_Win(lblbehoveTotal.Text.Trim());            
            DialogResult Result = frmXXF.ShowDialog();
            if (Result == DialogResult.OK)
            {
                isok = true;
            }
            else if (Result == DialogResult.Cancel)
            {
                string pkId = frmXXF.TextOrderID;
                EPay_QueryObject objQuery = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(pkId);
                if (objQuery.success == true)
                {
                    isok = true;
                }
            }

            if (isok == true)
            {
                // Treats the full amount due as received so the check in btnSave_Click passes,
                // then saves directly.
                txtCash.Text = txtFactMoney.Text = lblbehoveTotal.Text;
                btnSave_Click(null, null);

                // "已收款" appears here only if the save succeeded, so a failed save leaves the
                // status unchanged.
                if (lblState.Text == "已收款")
                {
                    lblState.Text = "扫码支付成功";
                    lblState.ForeColor = Color.Green;
                    lblState.Appearance.Font = new Font(new FontFamily("黑体"), 18, FontStyle.Bold);
                    lblState.Location = new Point(136, 19);
                }
            }
        }
    }
}
