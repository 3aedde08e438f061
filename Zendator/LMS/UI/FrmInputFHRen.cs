/*
 * Marks the payment slips listed in IDS as reviewed under the reviewer name typed in. The caller
 * sets IDS and the two fee strings before showing the form, and Load only displays them. OK sends
 * the ID list with a review flag to LingKuanOperation and closes with OK only when the call
 * returns more than zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费付款单复核：显示所选付款单（IDS）的应付、实付金额，填写复核人后把付款单记为已复核
    /// </summary>
    public partial class FrmInputFHRen : BaseForm
    {
        public string IDS = "";
        public string factFee = "";
        public string oriFee = "";

        public FrmInputFHRen()
        {
            InitializeComponent();
        }

        private void FrmInputFHRen_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Shows how many non-empty comma-separated parts IdList returns; for example, 3,5,8
            // gives 3.
            lblCount.Text = DialogCommon.IdList(IDS).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
            lblOriFee.Text = oriFee;
            lblFactFee.Text = factFee;
            // The reviewer defaults to the logged-in user's full name but can be overwritten.
            txtFHRen.Text = LoginUserInfo.FullName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string ids = DialogCommon.IdList(IDS);
            if (ids == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            if (txtFHRen.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入复核人");
                txtFHRen.Focus();
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@PayBillAudit", "1");
            dict.Add("@OperName", txtFHRen.Text.Trim());
            // No load IDs are passed. A result of zero or less keeps the form open, so the user
            // sees that the slips had already changed.
            if (CallerFactory<IStationTruckService>.Instance.LingKuanOperation(ids, "", dict) > 0)
            {
                MessageDxUtil.ShowTips("复核成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("复核失败，付款单状态已改变！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
