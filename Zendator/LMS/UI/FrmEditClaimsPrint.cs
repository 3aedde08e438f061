/*
 * Looks up one claim by the claimid the caller sets before showing the form, shows its fixed
 * fields as labels and its payee and bank fields as editable text, then writes the edits back
 * through the claims service. Load must run first, because it fills the claim field that the OK
 * handler changes and saves.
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
    /// 赔付单打印前核对领款信息：按理赔单号（claimid）读出领款人、证件、收款银行卡，修改后保存，返回 OK 后调用方打印赔付单
    /// </summary>
    public partial class FrmEditClaimsPrint : BaseForm
    {
        /// <summary>
        /// Set this before the form is shown; Load reads it once for the lookup.
        /// </summary>
        public string claimid = "";
        /// <summary>
        /// Null when no record matches; OK is then disabled, so btnOK_Click never reads a null
        /// claim.
        /// </summary>
        private ClaimsInfo claim;

        public FrmEditClaimsPrint()
        {
            InitializeComponent();
        }

        private void FrmEditClaimsPrint_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblClaimId.Text = claimid;
            claim = CallerFactory<IClaimsService>.Instance.FindSingleByValues("ClaimId=@p0", claimid);
            if (claim == null)
            {
                btnOK.Enabled = false;
                return;
            }
            lblBillID.Text = claim.BillId;
            // Always two decimals, so 12.5 shows as 12.50.
            lblClaimCost.Text = claim.ClaimCost.ToString("0.00");
            lblClaimType.Text = claim.ClaimType;
            txtPayeePerson.Text = claim.PayeePerson;
            txtPayeePaper.Text = claim.PayeePaper;
            txtPayBank.Text = claim.PayBank;
            txtPayCardName.Text = claim.PayCardName;
            txtPayBankCard.Text = claim.PayBankCard;
            txtPayeeMemo.Text = claim.PayeeMemo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the payee name is required; the other fields may be saved empty.
            if (txtPayeePerson.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入领款人");
                txtPayeePerson.Focus();
                return;
            }
            // The edits are written onto the loaded record before the save, so after a failed save
            // the record already holds them and a retry sends them again.
            claim.PayeePerson = txtPayeePerson.Text.Trim();
            claim.PayeePaper = txtPayeePaper.Text.Trim();
            claim.PayBank = txtPayBank.Text.Trim();
            claim.PayCardName = txtPayCardName.Text.Trim();
            claim.PayBankCard = txtPayBankCard.Text.Trim();
            claim.PayeeMemo = txtPayeeMemo.Text.Trim();
            if (CallerFactory<IClaimsService>.Instance.Update(claim, claim.ID))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The dialog result stays unset on failure, so the form stays open for another
                // try.
                MessageDxUtil.ShowTips("保存失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
