/*
 * Asks for a single name. The caller sets type and, optionally, name before showing the dialog,
 * then reads name after an OK result. In "down" mode the captions are relabelled. Otherwise the
 * box defaults to the current year and month plus 结算单, and a preset name overrides either default.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 结算单名称输入：type 为 "add" 时是新生成结算单的名称，"down" 时是下载转账的说明；确定后读 name
    /// </summary>
    public partial class FrmJSDAddStationName : BaseForm
    {
        public string name = "";
        public string type = "";

        public FrmJSDAddStationName()
        {
            InitializeComponent();
        }

        private void FrmJSDAddStationName_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            if (type == "down")
            {
                Text = "转账说明";
                layoutControlItem1.Text = "转账说明";
            }
            else
            {
                txtName.Text = DateTime.Today.ToString("yyyy年MM月") + "结算单";
            }
            // A non-empty preset wins. In "down" mode with no preset, the box stays empty.
            txtName.Text = name == "" ? txtName.Text : name;
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same validation and close as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                // The prompt uses the current caption, so it reads correctly in both modes.
                MessageDxUtil.ShowTips("请输入" + layoutControlItem1.Text);
                txtName.Focus();
                return;
            }
            // name is written only here. On cancel it keeps whatever the caller set.
            name = txtName.Text.Trim();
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
