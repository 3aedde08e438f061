/*
 * Shows the claim id, bill number and amount passed in by the caller, and prefills the payee and
 * document number from the stored claim. On confirm it builds two records in one call to the
 * claims service: a claim record with the payee fields and the logged-in user as payer, and a
 * process-step record describing the payout. The dialog closes with OK only when the service
 * reports success. Cancel closes it with Cancel.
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
    /// 财务发放赔付款：填写领款人、证件号和备注后记入理赔单（领款时间、发放人）并记理赔流程
    /// </summary>
    public partial class FrmInputPutout : BaseForm
    {
        /// <summary>
        /// These come from the caller and are only displayed or copied into records. claimCost is
        /// an already formatted string and is used as-is in the step description.
        /// </summary>
        private readonly string claimId;
        private readonly string billId;
        private readonly string claimCost;

        public FrmInputPutout(string claimId, string billId, string claimCost)
        {
            this.claimId = claimId;
            this.billId = billId;
            this.claimCost = claimCost;
            InitializeComponent();
        }

        private void FrmInputPutout_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblClaimId.Text = claimId;
            lblBillID.Text = billId;
            lblClaimCost.Text = claimCost;
            // Looks up the stored claim by id so an earlier payee can be prefilled. If none is
            // found the fields stay empty. The memo is never prefilled.
            ClaimsInfo claim = CallerFactory<IClaimsService>.Instance.FindSingleByValues("ClaimId=@p0", claimId);
            if (claim != null)
            {
                txtPayeePerson.Text = claim.PayeePerson;
                txtPayeePaper.Text = claim.PayeePaper;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the payee name is required; the document number and memo may be blank.
            if (txtPayeePerson.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入领款人");
                txtPayeePerson.Focus();
                return;
            }
            // A new object carrying only these fields is sent, not the claim loaded in Load.
            ClaimsInfo info = new ClaimsInfo();
            info.ClaimId = claimId;
            info.BillId = billId;
            info.PayeePerson = txtPayeePerson.Text.Trim();
            info.PayeePaper = txtPayeePaper.Text.Trim();
            info.PayeeMemo = txtPayeeMemo.Text.Trim();
            info.PutOutPerson = LoginUserInfo.FullName;
            FreightClaimDirectsInfo directs = new FreightClaimDirectsInfo();
            directs.BillID = billId;
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "赔付款发放";
            // Example: payee "X", cost "200" and an empty memo give "领款人:X,200元". A non-empty memo
            // is appended after another comma.
            directs.Description = "领款人:" + info.PayeePerson + "," + claimCost + "元" + (info.PayeeMemo == "" ? "" : "," + info.PayeeMemo);
            // On false the form stays open with its input, so the user can retry.
            if (CallerFactory<IClaimsService>.Instance.FinecePutoutClaim(info, directs))
            {
                MessageDxUtil.ShowTips("发放成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("发放失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
