/*
 * Confirms a sign-back of a worker fee download bill. On load it shows row counts and FactMoney
 * totals for the successful (dtSing) and failed (dtCancel) tables the caller supplies. On OK it
 * requires a reason when any row failed, adds the transfer date and reason to dict, fills
 * eventinfo and passes all of them to CreateFeeDown. The caller must set dict, dtSing and dtCancel
 * before the form loads, because the totals are computed only once in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费下载单回签确认：显示回签成功（dtSing）和失败（dtCancel）的笔数、金额，填写转账日期和失败原因后，
    /// 连同调用方准备的参数（dict）一起回签下载单并记事件（eventinfo）
    /// </summary>
    public partial class FrmWorkerFeeSignConfirm : BaseForm
    {
        public Dictionary<string, string> dict = new Dictionary<string, string>();
        public FreightEventInfo eventinfo = new FreightEventInfo();
        public DataTable dtSing = new DataTable();
        public DataTable dtCancel = new DataTable();

        public FrmWorkerFeeSignConfirm()
        {
            InitializeComponent();
            // Defaults the transfer date to today; only the date part is ever sent, as yyyy-MM-dd.
            txtAccountDate.DateTime = DateTime.Today;
        }

        private void FrmWorkerFeeSignConfirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Example: 3 successful and 2 failed rows show 5, 3 and 2; amounts of 120.50 and 30.00
            // give a sum of 150.50.
            lblBillCount.Text = (dtSing.Rows.Count + dtCancel.Rows.Count).ToString();
            lblPassCount.Text = dtSing.Rows.Count.ToString();
            lblCancelCount.Text = dtCancel.Rows.Count.ToString();
            decimal pass = DialogCommon.Sum(dtSing, "FactMoney");
            decimal cancel = DialogCommon.Sum(dtCancel, "FactMoney");
            lblPassMoney.Text = pass.ToString("0.00");
            lblCancelMoney.Text = cancel.ToString("0.00");
            lblSumMoney.Text = (pass + cancel).ToString("0.00");
            // 只有回签失败的记录需要填写原因
            txtMemo.Enabled = dtCancel.Rows.Count > 0;
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOK.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A reason is required only when there are failed rows; whitespace alone counts as
            // empty because of Trim.
            if (dtCancel.Rows.Count > 0 && txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入回签失败原因");
                txtMemo.Focus();
                return;
            }
            // Disabled while the synchronous service call runs and enabled again afterwards,
            // whatever the result.
            btnOK.Enabled = false;
            dict["@AccountDate"] = txtAccountDate.DateTime.ToString("yyyy-MM-dd");
            if (txtMemo.Text.Trim() != "")
            {
                dict["@Memo"] = txtMemo.Text.Trim();
            }
            eventinfo.DirectName = "装卸费发放成功";
            eventinfo.Description = "转账日期:" + txtAccountDate.DateTime.ToString("yyyy-MM-dd");
            // The third argument is passed as null. A result of "0" keeps the form open with a
            // tip; any other string closes it with OK.
            string result = CallerFactory<IWorkerFeeDownService>.Instance.CreateFeeDown(dict, eventinfo, null, dtSing, dtCancel);
            btnOK.Enabled = true;
            if (result != "0")
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("回签失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
