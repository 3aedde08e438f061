/*
 * Moves a batch of stock bills into the exception store. The caller sets ids before the form is
 * shown, and Load displays how many are selected. OK requires a non-empty list and a reason. It
 * then builds a freeze record and a tracking entry and submits them in one HqGoodFreezeBatch call.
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
    /// 分拣中心库存货物批量转入异常库：ids为运单主键列表，填写异常原因后冻结（出库存、记异常库和轨迹）
    /// </summary>
    public partial class FrmToFreezing : BaseForm
    {
        /// <summary>
        /// This must be set before Load runs, because the count is computed there from
        /// DialogCommon.IdList(ids).
        /// </summary>
        public string ids = "";

        public FrmToFreezing()
        {
            InitializeComponent();
        }

        private void FrmToFreezing_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Empty segments are not counted, so "a,,b" counts as 2.
            lblCount.Text = DialogCommon.IdList(ids).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string idList = DialogCommon.IdList(ids);
            // With an empty list the service is never called.
            if (idList == "")
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入异常原因");
                txtMemo.Focus();
                return;
            }
            HQStockFreezeInfo info = new HQStockFreezeInfo();
            info.StationID = LoginUserInfo.BelongHQ;
            info.FreezeOper = LoginUserInfo.FullName;
            info.State = "异常";
            info.FreezeMemo = txtMemo.Text.Trim();
            FreightDirectsInfo directs = new FreightDirectsInfo();
            directs.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            directs.OperStation = LoginUserInfo.StationID;
            directs.DirectName = "转入异常库";
            directs.Description = txtMemo.Text.Trim();
            directs.OperType = "系统";
            directs.IfPublic = "0";
            // OK is disabled while the batch call runs and is re-enabled after it returns,
            // whatever the result.
            btnOK.Enabled = false;
            int ret = CallerFactory<IHQStockFreezeService>.Instance.HqGoodFreezeBatch(info, directs, idList, LoginUserInfo.BelongHQName);
            btnOK.Enabled = true;
            // Only a positive result counts as success. Zero or less shows the failure message and
            // keeps the dialog open for another try.
            if (ret > 0)
            {
                MessageDxUtil.ShowTips("货物转入异常库成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("货物转入异常库失败，请确认货物状态");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
