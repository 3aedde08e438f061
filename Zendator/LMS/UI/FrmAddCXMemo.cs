/*
 * Cancels a claim after the user gives a reason. The caller sets claimid and billid before showing
 * the form, and the load handler displays them. OK builds a ClaimsInfo carrying the cancellation
 * and a FreightClaimDirectsInfo flow entry named 销单. Both go to IClaimsService.XDClaim in one
 * call.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔销单：填写销单原因后把理赔单（claimid）销单（状态 -1，记销单人、时间和原因）并记理赔流程；成功时返回 Yes
    /// </summary>
    public partial class FrmAddCXMemo : BaseForm
    {
        /// <summary>
        /// Both fields are shown as labels and sent unchanged to XDClaim, so they must be set
        /// before the form loads.
        /// </summary>
        public string billid = "";
        public string claimid = "";

        public FrmAddCXMemo()
        {
            InitializeComponent();
        }

        private void FrmAddCXMemo_Load(object sender, EventArgs e)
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
            // A blank or whitespace-only reason stops the click before anything is built or sent.
            if (memo == "")
            {
                MessageDxUtil.ShowTips("请输入销单原因");
                txtMemo.Focus();
                return;
            }
            ClaimsInfo info = new ClaimsInfo();
            info.ClaimId = claimid;
            // -1 is the claim state written for a cancelled claim. The reason goes into both
            // CancelRemark and the flow entry's Description.
            info.State = -1;
            info.CancelPerson = LoginUserInfo.FullName;
            info.CancelRemark = memo;
            FreightClaimDirectsInfo directs = new FreightClaimDirectsInfo();
            directs.BillID = billid;
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "销单";
            directs.Description = memo;
            btnOK.Enabled = false;
            bool ok = CallerFactory<IClaimsService>.Instance.XDClaim(info, directs, billid);
            btnOK.Enabled = true;
            if (ok)
            {
                MessageDxUtil.ShowTips("销单成功");
                // Success returns Yes, not OK, so the caller must test for Yes.
                DialogResult = DialogResult.Yes;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("销单失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
