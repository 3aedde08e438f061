/*
 * A dialog that shows a worker's current bank details and, depending on strType, collects either a
 * replacement bank name and card number or a new account name with a reason. Callers set the
 * public fields before showing it. Load fills the labels and switches the layout by mode. Confirm
 * validates by mode, leaves the inputs in public fields such as strNewBankName, strNewCardNo,
 * strNewAccountName and strMemo, and closes with OK for the caller to read them; Cancel closes
 * with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.UI;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

namespace Zendator.LMS.UI
{
    public partial class FrmHandSignMemo : BaseForm
    {
        List<TransAcountDetailInfo> listItemAdd = new List<TransAcountDetailInfo>();
        /// <summary>
        /// Mode selector: "1" changes the bank and card number, "3" is a manual payout; any other
        /// value skips every check in Confirm and shows an empty confirmation prompt.
        /// </summary>
        public string strType = "0";

        //银行列表用
        public string BankName2;

        //银行卡列表
        public string CardNum2;
        public DataTable dtBind = null;
        public DataTable dtBindOld = null;
        public string strMemo;

        //用于编辑的几个参数
        public string strTransBillCode;
        public string strBillCount;
        public string strSignFailedNum;
        public string strBankName;
        public string strAccountID;

        public string strAccountName;
        public string strStartStation;
        public string strUserName;
        public string strUserID;
        public string strNewBankName;
        public string strNewCardNo;
        public string strWorkerID = "";
        public string strNewAccountName = "";
        public string strSumPutOut = "";
        public FrmHandSignMemo()
        {
            InitializeComponent();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Inputs are copied into the public fields before validation, so an attempt that fails
            // validation still leaves these fields updated.
            strNewBankName = txtNewBankName.Text;
            strMemo = txtMemo.Text.Trim();
            strNewCardNo = txtSignFailedNum.Text.Trim();
            if (strType == "1" && string.IsNullOrEmpty(strNewBankName))
            {
                MessageDxUtil.ShowTips("新银行卡名称不能为空！");
                return;
            }
            if (strType == "1" && string.IsNullOrEmpty(strNewCardNo))
            {
                MessageDxUtil.ShowTips("新银行卡号不能为空！");
                return;
            }
            // Compares against the raw strAccountID, not the space-grouped text shown in
            // txtBankAccountID.
            if (strType == "1" && strNewCardNo == strAccountID)
            {
                MessageDxUtil.ShowTips("新银行卡号不能与老卡号一致！");
                return;
            }

            // Read in every mode but required only in mode "3".
            strNewAccountName = txtNewAccountName.Text.Trim();
            if (strType == "3" && string.IsNullOrEmpty(strNewAccountName))
            {
                MessageDxUtil.ShowTips("新户名不能为空！");
                return;
            }
            if (strType == "3" && string.IsNullOrEmpty(strMemo))
            {
                MessageDxUtil.ShowTips("原因不能为空！");
                return;
            }
            string strPrint = "";
            if (strType == "1")
            {
                strPrint = "确定要修改当前记录的转账银行及卡号吗?";
            }
            else if (strType == "3")
            {
                strPrint = "确定要对当前记录进行手工发款确认吗?";
            }
            // Answering No returns without closing, so the user can keep editing.
            if (MessageDxUtil.ShowYesNoAndTips(strPrint) == DialogResult.No) return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitDictItem()
        {
            string strNum = "";
            // Groups the card number in fours for display: a 13-digit number gives i = 3, so the
            // loop builds three groups each followed by a space, and the one leftover digit is
            // appended. strAccountID must be set before the form loads.
            int i = strAccountID.Length / 4;
            for (int j = 0; j < i; j++)
            {
                strNum += strAccountID.Substring(j * 4, 4) + " ";
            }
            if (strAccountID.Length % 4 > 0) strNum += strAccountID.Substring(i * 4);

            // The phone number is fetched through the service facade using strWorkerID on every
            // load.
            txtLinkPhone.Text = CallerFactory<IWorkerBankCardInfoService>.Instance.FindByID(strWorkerID).LinkPhone;
            txtAccountName.Text = strAccountName;
            txtBankAccountID.Text = strNum;
            txtBankName.Text = strBankName;
            txtSignFailedNum.Text = strSignFailedNum;
            txtMemo.Text = strMemo;
            if (strType == "1")//修改
            {
                this.Text = "修改转账银行及卡号";
                lbcLbMemo.Text = "修改原因";
                // Mode "1" prefills the new-value inputs with the current bank and account name.
                txtNewBankName.EditValue = strBankName;
                txtNewAccountName.Text = strAccountName;
                txtSignFailedNum.Focus();
            }
            else if (strType == "3")//手工发款
            {
                this.Text = "手工发放装卸费";
                lbcLbMemo.Text = "原因备注";
                // Mode "3" reuses the lbc1 label to show the payout total and hides the bank and
                // card inputs.
                lbc1.Text = "总计发放：" + strSumPutOut + "元";
                txtNewBankName.Visible = false;
                lbc2.Visible = false;
                txtSignFailedNum.Visible = false;
            }

            // The lookup gets its item list after EditValue was preset above.
            CListItem[] items = DictItemUtil.GetDictByDictType("银行名称2");
            txtNewBankName.BindCustomGridLookUpEdit(items);
        }

        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            InitDictItem();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Enter moves focus from the card number to the memo.
        /// </summary>
        private void txtSignFailedNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMemo.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus from the memo to the Confirm button.
        /// </summary>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConfirm.Focus();
            }
        }

        /// <summary>
        /// Load runs before the form is shown, so focus is set again here each time the form is
        /// activated, on the first input of the current mode.
        /// </summary>
        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            if (strType == "1")
            {
                txtSignFailedNum.Focus();
            }
            else if (strType == "3")
            {
                txtMemo.Focus();
            }
        }
    }
}
