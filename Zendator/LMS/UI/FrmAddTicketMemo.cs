/*
 * Marks the selected tickets in ids as reversed, with a required reason. Load shows how many ids
 * there are. OK loads each ticket, stamps the reversal status, operator and time, appends the
 * reason to Reason, and saves it. The dialog reports how many saves succeeded.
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
    /// 考核单冲正：所选考核单（ids）填写冲正原因后记为已冲正（冲正人、冲正时间，原因附在考核原因后）
    /// </summary>
    public partial class FrmAddTicketMemo : BaseForm
    {
        public string ids = "";

        public FrmAddTicketMemo()
        {
            InitializeComponent();
        }

        private void FrmAddTicketMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // The count is the number of non-empty comma-separated entries in the normalised id
            // list.
            lblCount.Text = DialogCommon.IdList(ids).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string idList = DialogCommon.IdList(ids);
            if (idList == "")
            {
                MessageDxUtil.ShowTips("请选择要冲正的记录!");
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入冲正原因");
                txtMemo.Focus();
                return;
            }
            int done = 0;
            // Missing tickets and tickets already reversed are skipped, so running this again does
            // not append the reason twice.
            foreach (string id in idList.Split(','))
            {
                TicketInfo ticket = CallerFactory<ITicketService>.Instance.FindByID(id);
                if (ticket == null || ticket.RemoveStatus == "已冲正")
                {
                    continue;
                }
                ticket.RemoveStatus = "已冲正";
                ticket.RemoveOper = LoginUserInfo.FullName;
                ticket.RemoveTime = DateTime.Now;
                // A null Reason is treated as empty. For example, "late" with the memo "typo"
                // becomes "late[冲正:typo]".
                ticket.Reason = (ticket.Reason ?? "") + "[冲正:" + txtMemo.Text.Trim() + "]";
                if (CallerFactory<ITicketService>.Instance.Update(ticket, ticket.ID))
                {
                    done++;
                }
            }
            // done counts only successful updates. The dialog still closes with OK when done is 0.
            MessageDxUtil.ShowTips("冲正成功" + done + "条");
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
