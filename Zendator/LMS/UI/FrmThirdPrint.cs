/*
 * Collects reprint options: whether to print the delivery note, and a reason that cannot be left
 * blank. A caller may preset PrintYD before showing the form, and Load copies it into the
 * checkbox. OK writes the checkbox state and the trimmed reason back to PrintYD and memo, which
 * the caller reads after DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转单据重打选项：是否打印发货单（PrintYD）和重打原因（memo）
    /// </summary>
    public partial class FrmThirdPrint : BaseForm
    {
        public bool PrintYD = true;
        public string memo = "";

        public FrmThirdPrint()
        {
            InitializeComponent();
        }

        private void FrmThirdPrint_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            chkPrintYD.Checked = PrintYD;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank reason blocks confirmation, so memo is never empty when the result is OK.
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入重打原因");
                txtMemo.Focus();
                return;
            }
            PrintYD = chkPrintYD.Checked;
            memo = txtMemo.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
