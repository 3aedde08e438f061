/*
 * Lets the user choose SMS and/or WeChat notice. On confirm it writes 1 or 0 into the owning
 * FrmTakeFreight's isSms and isWX and closes with OK. Cancel leaves those fields as they were.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 提货通知方式选择：勾选短信和/或微信，确定后写回提货窗体的 isSms、isWX
    /// </summary>
    public partial class FrmTakeFreight_SMS_Confirm : BaseForm
    {
        private readonly FrmTakeFreight owner;

        public FrmTakeFreight_SMS_Confirm(FrmTakeFreight owner)
        {
            this.owner = owner;
            InitializeComponent();
        }

        private void FrmTakeFreight_SMS_Confirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one box must be ticked. SMS starts ticked, so an unchanged dialog passes.
            if (!chkSms.Checked && !chkWX.Checked)
            {
                MessageDxUtil.ShowTips("请选择信息通知的方式");
                return;
            }
            owner.isSms = chkSms.Checked ? 1 : 0;
            owner.isWX = chkWX.Checked ? 1 : 0;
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
