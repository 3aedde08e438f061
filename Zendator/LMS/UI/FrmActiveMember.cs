/*
 * Activates a member card: pressing Enter in the card box looks the member up by card number or
 * phone, shows the result, and enables the OK button only for a card that is not yet active and
 * not blacklisted. The looked-up record is kept in the member field, and btnOK_Click sets it
 * active and saves it through IMemberSService.Update. A successful save closes the dialog with OK;
 * a failed or thrown save keeps it open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 会员激活：按会员卡号或电话找到未启用的会员卡（TC_MemberS.IsValid≠1），确认后启用，
    /// 之后开票时即可按卡号调出会员
    /// </summary>
    public partial class FrmActiveMember : BaseForm
    {
        /// <summary>
        /// Result of the last successful lookup, or null. btnOK_Click acts only on this record, so
        /// every new search clears it first.
        /// </summary>
        private MemberSInfo member;

        public FrmActiveMember()
        {
            InitializeComponent();
        }

        private void FrmActiveMember_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Stays disabled until a lookup finds an inactive, non-blacklisted card.
            btnOK.Enabled = false;
        }

        /// <summary>
        /// 回车按卡号或电话查找会员
        /// </summary>
        private void txtCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Clear the old result before searching, so an empty input or a failed lookup cannot
            // leave an earlier card ready to activate.
            member = null;
            lblMemberName.Text = lblTel.Text = lblOpeningStation.Text = lblState.Text = "";
            btnOK.Enabled = false;
            string cardNum = txtCardNum.Text.Trim();
            if (cardNum == "")
            {
                return;
            }
            SearchCondition condition = new SearchCondition();
            // The same input is tested against both MemberID and Tel. Both conditions share the
            // group "card".
            condition.AddCondition("MemberID", cardNum, SqlOperator.Equal, false, "card");
            condition.AddCondition("Tel", cardNum, SqlOperator.Equal, false, "card");
            List<object> values = new List<object>();
            // BuildConditionByValues fills values as it builds the filter. Arguments are evaluated
            // left to right, so values.ToArray() already holds those parameters.
            member = CallerFactory<IMemberSService>.Instance.FindSingleByValues(condition.BuildConditionByValues(values), values.ToArray());
            if (member == null)
            {
                MessageDxUtil.ShowTips("会员卡不存在！");
                txtCardNum.Focus();
                return;
            }
            lblMemberName.Text = member.MemberName;
            lblTel.Text = member.Tel;
            lblOpeningStation.Text = DialogCommon.StationName(member.OpeningStation);
            // A blacklisted card shows only its state. The button keeps the false value set above.
            if (member.IsBlackList == "1")
            {
                lblState.Text = "黑名单";
            }
            else
            {
                // For example, IsValid "0" shows 未启用 and enables the button; IsValid "1" shows 已启用
                // and leaves it disabled.
                lblState.Text = member.IsValid == "1" ? "已启用" : "未启用";
                btnOK.Enabled = member.IsValid != "1";
            }
            if (btnOK.Enabled)
            {
                btnOK.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (member == null)
            {
                return;
            }
            // Cancelling the confirmation leaves the record unchanged.
            if (MessageDxUtil.ShowYesNoAndTips("确定激活会员卡【" + member.MemberID + "】吗？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                member.IsValid = "1";
                member.LastMDate = DateTime.Now;
                member.LastMOper = LoginUserInfo.FullName;
                if (CallerFactory<IMemberSService>.Instance.Update(member, member.ID))
                {
                    MessageDxUtil.ShowTips("会员卡激活成功！");
                    // Only a true result from Update closes the dialog with OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("会员卡激活失败！");
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
