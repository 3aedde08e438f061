/*
 * Sends a claim back for reprocessing with a reason the user must type. The caller sets billid and
 * claimid before showing the dialog, and Load copies them into the labels. On OK, the code checks
 * the reason, loads the claim by claimid, and uses the claim's quick flag and state to pick the
 * operation type and the direction name. It then passes a parameter dictionary and a direction
 * record to CZClaim, and returns Yes when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔审核退回：填写原因后把理赔单（claimid）退回重新处理——待审核的快速理赔退回为普通未处理理赔，
    /// 其他未处理理赔清除调查期限重新调查；记理赔流程，成功时返回 Yes
    /// </summary>
    public partial class FrmAddRebackMemo : BaseForm
    {
        public string billid = "";
        public string claimid = "";

        public FrmAddRebackMemo()
        {
            InitializeComponent();
        }

        private void FrmAddRebackMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblClaimId.Text = claimid;
            lblBillID.Text = billid;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string memo = txtMemo.Text.Trim();
            if (memo == "")
            {
                MessageDxUtil.ShowTips("请输入退回原因");
                txtMemo.Focus();
                return;
            }
            ClaimsInfo claim = CallerFactory<IClaimsService>.Instance.FindSingleByValues("ClaimId=@p0", claimid);
            if (claim == null)
            {
                MessageDxUtil.ShowTips("理赔单不存在");
                return;
            }
            // Both conditions must hold. For example, IsQuickClaims "1" with State 10 goes through
            // as an ordinary "BH" return.
            bool quick = claim.IsQuickClaims == "1" && claim.State == 11;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@ClaimID", claimid);
            dict.Add("@OperName", LoginUserInfo.FullName);
            dict.Add("@OperType", quick ? "BHQuickClaimsPic" : "BH");
            FreightClaimDirectsInfo directs = new FreightClaimDirectsInfo();
            directs.BillID = billid;
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = quick ? "驳回快速理赔" : "退回";
            directs.Description = memo;
            // The button is disabled during the service call to block a second submission, and it
            // is enabled again whatever the result.
            btnOK.Enabled = false;
            bool ok = CallerFactory<IClaimsService>.Instance.CZClaim(dict, directs);
            btnOK.Enabled = true;
            if (ok)
            {
                MessageDxUtil.ShowTips("退回成功");
                // Success returns Yes, not OK, so callers must test for Yes.
                DialogResult = DialogResult.Yes;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("退回失败，理赔单状态已改变");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
