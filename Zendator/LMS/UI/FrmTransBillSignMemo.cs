/*
 * A dialog for acting on one transfer receipt, configured by the caller through the public string
 * fields before it is shown. strType picks the mode: 0 void, 1 change bank and card, 2 reject, 3
 * change account name. On Load, InitDictItem fills the read-only labels from those fields,
 * reshapes the editor area for the mode and binds the bank list. On confirm, the mode's inputs are
 * checked and a yes/no prompt is shown. Only a Yes answer sets DialogResult.OK, leaving the inputs
 * in strNewBankName, strMemo, strNewCardNo and strNewAccountName for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.UI;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 佣金收据签队反馈
    /// </summary>
    public partial class FrmTransBillSignMemo : BaseForm
    {
        private List<TransAcountDetailInfo> listItemAdd = new List<TransAcountDetailInfo>();//送货人明细    

        public FrmTransBillSignMemo()
        {
            InitializeComponent();
        }

        public string PutCommsionType2;     
        public string TakeDate2;

        public string BankName2;            //开户银行     
        public string CardNum2;             //银行账户      
        public string CompanyCardSN2;       //公司刷卡终端号
        public string CompanyCardSW2;       //公司刷卡票据号
        public string StationCardSN2;       //网点刷卡终端号 
        public string StationCardSW2;       //网点刷卡票据号
        public string BaseCommision2;       //基本佣金    
        public string HNProvinceid2;
        public string BillCount2;
        /// <summary>
        /// Compared as a string in InitDictItem, btnConfirm_Click and the Activated handler, so a
        /// value outside "0" to "3" matches no branch.
        /// </summary>
        public string strType = "0"; //0,作废；1，修改选择银行;2,驳回；3，修改户名
        public DataTable dtBind = null;
        public DataTable dtBindOld = null;
        public string PutObject2;       

        public string StrBillID;
        public string MemberId;
        public string strMemo;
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
        public string strNewBankName;
        public string strNewCardNo;
        public string strNewAccountName = "";
        public string strSumPutOut = "";

        /// <summary>
        /// Copies the editors into the public fields first, so the caller sees what was typed even
        /// when a check below returns early with the form still open.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            strNewBankName = txtNewBankName.Text;
            strMemo = txtMemo.Text.Trim();
            strNewCardNo = txtSignFailedNum.Text.Trim();

            // Mode "1" needs a bank name, a card number and an account name, but no memo.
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
            // When the new card number equals the old account ID, the user is asked whether to go
            // on, and choosing No leaves the form open.
            if (strType == "1" && strNewCardNo == strAccountID)
            {
                if (MessageDxUtil.ShowYesNoAndTips("新银行卡号与老卡号不一致！是否继续？") == DialogResult.No)
                {
                    return;
                }
            }
            strNewAccountName = txtNewAccountName.Text.Trim();
            if (strType == "1" && string.IsNullOrEmpty(strNewAccountName))
            {
                MessageDxUtil.ShowTips("新户名不能为空！");
                return;
            }
            // Mode "0" needs only a memo. Mode "2" has no required field here.
            if (strType=="0" && string.IsNullOrEmpty(strMemo))
            {
                MessageDxUtil.ShowTips("作废原因不能为空！");
                return;
            }
            string strWarning = "";
            //0,作废；1，修改选择银行;2,驳回；3，修改户名
            if (strType == "0")
            {
                strWarning = "确定要作废当前选定转账收据吗?";
            }
            else if (strType == "1")
            {
                strWarning = "确定要修改当前收据的转账银行及卡号吗?";
            }
            else if (strType == "3")
            {
                // Mode "3" checks the new account name and the memo here, since the earlier checks
                // only cover modes "0" and "1".
                if (string.IsNullOrEmpty(strNewAccountName))
                {
                    MessageDxUtil.ShowTips("新户名不能为空！");
                    return;
                }
                if (string.IsNullOrEmpty(strMemo))
                {
                    MessageDxUtil.ShowTips("原因备注不能为空！");
                    return;
                }
                strWarning = "确定要修改当前收据的户名吗?";
            }
            // Every mode reaches this prompt. Answering No keeps the form open with its current
            // input.
            if (MessageDxUtil.ShowYesNoAndTips(strWarning) == DialogResult.No)
            {
                return;
            }
           

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
   
        /// <summary>
        /// Closes with DialogResult.Cancel. The public fields may still hold text copied by an
        /// earlier confirm attempt that failed a check.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Called from Load, so the caller must set the public fields first. A null strAccountID
        /// would throw at its Length.
        /// </summary>
        private void InitDictItem()
        {
            CListItem[] _ListItem = null;

            /*
                ＊　银行帐户为5位的测试条件区别为4的多少倍+后面余数
            */
            string strNewID = "";
            // Splits the account ID into groups of four digits for display. For example, 13 digits
            // give three full groups plus the remainder: "6222020212345" becomes "6222 0202 1234
            // 5". A length that is a multiple of four leaves a trailing space.
            int intCIndex = strAccountID.Length / 4;
            for (int i = 0; i < intCIndex; i++)
            {
                strNewID = strNewID + strAccountID.Substring(i * 4, 4) + " ";
            }
            if (strAccountID.Length % 4 > 0)
                strNewID = strNewID + strAccountID.Substring(intCIndex * 4);

            txtSFIDCard.Text = strIDCard;
            txtTransBillCode.Text = strTransBillCode;
            txtAccountName.Text = strAccountName;
            txtBankAccountID.Text = strNewID;
            txtBankName.Text = strBankName;
            txtBillCount.Text = strBillCount;
            txtSignFailedNum.Text = strSignFailedNum;
            txtMemo.Text = strMemo;
            //0,作废；1，修改选择银行;2,驳回；3，修改户名
            if (strType == "0")
            {
                this.Text = "作废未审核收据";
                lbcLbMemo.Text = "作废原因";
                lbc1.Visible = false;
                txtNewBankName.Visible = false;
                lbc2.Visible = false;
                txtSignFailedNum.Visible = false;
                txtMemo.Height += 189;
                txtMemo.Location = new Point(txtNewBankName.Location.X,txtNewBankName.Location.Y);
            }
            else if (strType == "1")
            {
                this.Text = "修改转账银行及卡号";
                lbcLbMemo.Text = "修改原因";
                // Prefills the old bank name. The account name is shown but locked, so in this
                // mode only the bank and card number are meant to change.
                txtNewBankName.EditValue = strBankName;
                txtSignFailedNum.Focus();
                txtNewAccountName.Text = strAccountName;
                txtNewAccountName.Properties.ReadOnly = true;
            }
            else if (strType == "2")
            {
                this.Text = "驳回转账收据";
                lbcLbMemo.Text = "驳回原因";
                lbc1.Visible = false;
                txtNewBankName.Visible = false;
                lbc2.Visible = false;
                txtSignFailedNum.Visible = false;
                txtMemo.Height += 189;
                txtMemo.Location = new Point(txtNewBankName.Location.X, txtNewBankName.Location.Y);
            }
            else if (strType == "3")
            {
                this.Text = "手工发放货款";
                lbcLbMemo.Text = "原因备注";
                // Mode "3" reuses the bank row's label to show the total from strSumPutOut, while
                // the account name editor stays editable.
                lbc1.Text = "总计发放货款：" + strSumPutOut + "元";
                txtNewBankName.Visible = false;
                lbc2.Visible = false;
                txtSignFailedNum.Visible = false;
            }

            // The bank list is loaded for every mode, even when its editor is hidden.
            _ListItem = DictItemUtil.GetDictByDictType("银行名称");
            txtNewBankName.BindCustomGridLookUpEdit(_ListItem);
        }


        private void FrmCommPutConfirm_Load(object sender, EventArgs e)
        {
            InitDictItem();
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        private void txtSignFailedNum_KeyDown(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Enter in the memo moves focus to the confirm button only when the bill code label is
        /// empty.
        /// </summary>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtTransBillCode.Text == "")
                {
                    btnConfirm.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on every activation, not just the first, so focus returns to the mode's main editor
        /// whenever the form regains focus.
        /// </summary>
        private void FrmCommPutConfirm_Activated(object sender, EventArgs e)
        {
            //0,作废；1，修改；2,驳回
            if (strType == "0")
            {
                txtMemo.Focus();
            }
            else if (strType == "1")
            {
                txtSignFailedNum.Focus();
            }
            else if (strType == "2")
            {
                txtMemo.Focus();
            }
            else if (strType == "3")
            {
                txtMemo.Focus();
            }
        }
    }
}
