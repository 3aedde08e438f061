/*
 * Collects a reason and releases a batch of frozen goods records in one service call. The caller
 * sets ids before showing the dialog. Load shows how many entries DialogCommon.IdList yields, and
 * OK checks that same list and the reason, builds a tracking entry, and closes with OK only when
 * the service reports success.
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
    /// 批量解除异常：ids为异常库（TF_HQStockFreeze）记录编号，填写原因后货物回到分拣中心库存
    /// </summary>
    public partial class FrmUndoFreezeMemo : BaseForm
    {
        public string ids = "";

        public FrmUndoFreezeMemo()
        {
            InitializeComponent();
        }

        private void FrmUndoFreezeMemo_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // The count is the number of non-empty comma-separated entries, so a list of "3,5,"
            // shows 2.
            lblCount.Text = DialogCommon.IdList(ids).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string idList = DialogCommon.IdList(ids);
            if (idList == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入解除异常原因");
                txtMemo.Focus();
                return;
            }
            // These go to UndoFreezeBatch by position: headquarters, operator name, reason, then
            // the two fixed labels for the action and the old state.
            string[] values = new string[] { LoginUserInfo.BelongHQ, LoginUserInfo.FullName, txtMemo.Text.Trim(), "解除异常", "异常" };
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "解除异常";
            directs.Description = txtMemo.Text.Trim();
            directs.OperType = "系统";
            directs.IfPublic = "0";
            // OK is disabled while the batch call runs and enabled again afterwards, so after a
            // failure the user can edit the reason and try again.
            btnOK.Enabled = false;
            bool ok = CallerFactory<IHQStockFreezeService>.Instance.UndoFreezeBatch(idList, values, directs);
            btnOK.Enabled = true;
            if (ok)
            {
                MessageDxUtil.ShowTips("货物解除异常成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("货物解除异常失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
