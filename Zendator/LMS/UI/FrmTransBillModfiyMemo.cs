/*
 * Dialog that shows a transfer receipt's original details and collects a new transfer-bill number
 * and a reason for the change. The caller fills the public string fields before showing it. Load
 * copies them into the read-only labels and the two editors. Confirm checks that both inputs are
 * non-empty, asks yes/no, and closes with OK. The caller then reads strNewTransBill and strMemo
 * back; Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Controls;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmTransBillModfiyMemo : MELNEMEX.Framework.BaseUI.BaseForm
    {
        ////修改后的信息
        public string PutCommsionType2;

        public string TakeDate2;

        public string BankName2;

        public string CardNum2;

        public string CompanyCardSN2;

        public string CompanyCardSW2;

        public string StationCardSN2;

        public string StationCardSW2;

        public string BaseCommision2;

        public string HNProvinceid2;

        public string BillCount2;

        public string PutObject2;

        public string StrBillID;

        public string MemberId;
        /// <summary>
        /// 新转账单
        /// </summary>
        public string strNewTransBill;
        /// <summary>
        /// 修改原因
        /// </summary>
        public string strMemo;

        ////原始信息
        public string strTransBillCode;

        public string strBillCount;

        public string strSignFailedNum;

        public string strIDCard;

        public string strBankName;

        public string strAccountID;

        public string strAccountName;

        public string strStartStation;

        public string strUserName;
        public string strUserID;

        List<TransAcountDetailInfo> listItemAdd = new List<TransAcountDetailInfo>();

        public System.Data.DataTable dtBind = null;  // 修改后的数据
        public System.Data.DataTable dtBindOld = null;  // 修改前的数据
        public FrmTransBillModfiyMemo()
        {
            InitializeComponent();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

            // Both fields are assigned before validation, so they hold the trimmed text even when
            // confirmation is refused or the dialog is later cancelled.
            strMemo = this.txtMemo.Text.Trim();
            strNewTransBill = this.txtNewTransBill.Text.Trim();
            if (string.IsNullOrEmpty(strNewTransBill))
            {
                MessageDxUtil.ShowTips("新转账单号不能为空！"); 
                return;
            }
            if (string.IsNullOrEmpty(strMemo))
            {
                MessageDxUtil.ShowTips("修改原因不能为空！"); 
                return;
            }
            string strTips = "";
            strTips = "确定要修改当前选定转账收据的单号吗?";
            if (MessageDxUtil.ShowYesNoAndTips(strTips) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            else
            {
                // An OK result is what tells the caller that strNewTransBill and strMemo carry
                // accepted values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitDictItem()
        {
            string cardID = "";
            // Formats the account number into groups of four digits. Example: "1234567890" gives
            // Num 2, then "1234 5678 ", and the remainder adds "90". Length 8 leaves a trailing
            // space. strAccountID must be set before Load, or Length throws.
            int Num = strAccountID.Length / 4;
            for (int i = 0; i < Num; i++)
            {
                cardID += strAccountID.Substring(i * 4, 4) + " ";
            }

            if ((strAccountID.Length % 4) > 0) cardID += strAccountID.Substring(Num * 4);

            txtSFIDCard.Text = strIDCard;
            txtTransBillCode.Text = strTransBillCode;
            txtAccountName.Text = strAccountName;
            txtBankAccountID.Text = cardID;
            txtBankName.Text = strBankName;
            txtBillCount.Text = strBillCount;
            // The new-number editor starts from strSignFailedNum, and the memo editor starts from
            // any preset strMemo.
            txtNewTransBill.Text = strSignFailedNum;
            txtMemo.Text = strMemo;
        }

        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            InitDictItem();
            // These are set at load time so the window stays a fixed-size dialog.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to Confirm only when the original bill-code label is empty;
                // otherwise the key is left to the memo editor.
                if (txtTransBillCode.Text == "")
                {
                    btnConfirm.Focus();
                }
            }
        }


        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            // Runs each time the form is activated, so focus returns to the new-number editor
            // after every switch back.
            this.txtNewTransBill.Focus();
        }
    }
}
