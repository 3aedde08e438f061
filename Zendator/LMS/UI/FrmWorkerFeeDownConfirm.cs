/*
 * Shows a worker-fee download summary and its detail rows, both supplied by the caller through
 * public fields. On confirmation it sends them, with the caller's query text, to the worker-fee
 * download service and returns the new download number. The caller must fill info, eventinfo,
 * DtDown, SQL and the label strings before showing the form. OnVisibleChanged copies these into
 * the controls every time the form becomes visible, so one instance can be shown repeatedly. After
 * a dialog result of OK, downId holds the number the service returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费转账下载确认：显示调用方交来的下载汇总（info）和明细（DtDown），确认后按调用方的查询语句（SQL）生成下载单，
    /// 装卸费记录改为已下载并记事件（eventinfo），返回下载单号 downId。调用方重复使用同一实例，每次显示时重新读取。
    /// </summary>
    public partial class FrmWorkerFeeDownConfirm : BaseForm
    {
        public WorkerFeeDownInfo info = new WorkerFeeDownInfo();
        public FreightEventInfo eventinfo = new FreightEventInfo();
        public DataTable DtDown = null;
        public string SQL = "";
        public string DownType = "";
        public string AddTime = "";
        public string BankName = "";
        public string BillCount = "";
        public string downId = "";

        public FrmWorkerFeeDownConfirm()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MaximizeBox = false;
                MinimizeBox = false;
                // Cleared on each showing so that a cancelled run never leaves the previous run's
                // download number for the caller to read.
                downId = "";
                btnOK.Enabled = true;
                txtMemo.Text = "";
                lblBankName.Text = BankName;
                lblAddTime.Text = AddTime;
                lblDownType.Text = DownType;
                // The count label comes from info.SumBill, while the confirmation prompt below
                // counts the rows of DtDown.
                lblBillCount.Text = info.SumBill.ToString();
                lblSumPutOut.Text = info.SumPutOut.ToString("0.00");
                gridControl1.DataSource = DtDown;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Refuses to continue with no detail rows or no query text, so the service is never
            // called with an empty selection.
            if (DtDown == null || DtDown.Rows.Count == 0 || string.IsNullOrEmpty(SQL))
            {
                MessageDxUtil.ShowTips("没有数据不能下载");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定下载" + DtDown.Rows.Count + "笔装卸费吗？") != DialogResult.Yes)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@Type", "0");
            dict.Add("@DownType", DownType);
            dict.Add("@SQL", SQL);
            dict.Add("@RowsCount", DtDown.Rows.Count.ToString());
            dict.Add("@User", LoginUserInfo.FullName);
            dict.Add("@Memo", txtMemo.Text.Trim());
            // Disabled before the service call to block a second click while it runs; it is
            // re-enabled only on failure.
            btnOK.Enabled = false;
            // Defaults to "0" so that an exception, which is only logged, falls into the failure
            // branch below.
            string result = "0";
            try
            {
                result = CallerFactory<IWorkerFeeDownService>.Instance.CreateFeeDown(dict, eventinfo, info, DtDown, null);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            // An empty result or "0" counts as failure, and the user is told to query again.
            if (!string.IsNullOrEmpty(result) && result != "0")
            {
                downId = result;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnOK.Enabled = true;
                MessageDxUtil.ShowTips("下载失败，选择的下载信息已经发生更改，请重新查询！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
