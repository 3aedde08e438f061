/*
 * Modal dialog that collects a cancel reason, or a reprint reason when type is "bd", and shows the
 * caller's count of selected items. On OK the trimmed text is left in memo.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 撤销/补打原因：调用方给出所选票数（count），确定后读 memo；type 为 "bd" 时为单据补打原因（可不填）
    /// </summary>
    public partial class FrmTakeFreightCX : BaseForm
    {
        public int count = 0;
        public string type = "";
        public string memo = "";

        public FrmTakeFreightCX()
        {
            InitializeComponent();
        }

        private void FrmTakeFreightCX_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // "bd" also hides the count row.
            if (type == "bd")
            {
                Text = "补打原因";
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            lblCount.Text = count.ToString();
            txtMemo.Focus();
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter moves focus to OK instead of adding a line, while Shift+Enter still
            // reaches the memo editor.
            if (e.KeyCode == Keys.Return && !e.Shift)
            {
                btnOK.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            memo = txtMemo.Text.Trim();
            // memo is assigned before this check, so a rejected attempt still leaves the trimmed
            // text in it.
            if (type != "bd" && memo == "")
            {
                MessageDxUtil.ShowTips("请输入原因");
                txtMemo.Focus();
                return;
            }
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
