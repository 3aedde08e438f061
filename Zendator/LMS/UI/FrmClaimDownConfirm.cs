/*
 * The caller fills the public fields and then shows the form, and each time it becomes visible the
 * labels, memo and grid are refreshed from those fields. Confirming packs the caller's query, the
 * row count, and the login user's name and station into named parameters. It sends them, with the
 * summary, event record and detail table, to the download service. A reply other than "0" is
 * stored in downId and closes the dialog with OK. Anything else, including an exception, keeps the
 * form open so the user can query again.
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
    /// 赔付款下载确认：显示调用方交来的下载汇总（info）和明细（DtDown），确认后按调用方的查询语句（SQL）生成赔付款下载单并记理赔流程（eventinfo），
    /// 返回下载单号 downId。调用方重复使用同一实例，每次显示时重新读取。
    /// </summary>
    public partial class FrmClaimDownConfirm : BaseForm
    {
        public ClaimCostDownloadInfo info = new ClaimCostDownloadInfo();
        public FreightClaimDirectsInfo eventinfo = new FreightClaimDirectsInfo();
        public DataTable DtDown = null;
        public string SQL = "";
        public string TakeDate = "";
        public string BankName = "";
        public string BillCount = "";
        /// <summary>
        /// Holds an empty string until a download succeeds, so the caller should read it only after
        /// the dialog returns OK.
        /// </summary>
        public string downId = "";

        public FrmClaimDownConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The refresh happens on every showing rather than in Load, because Load fires only once
        /// per instance while the caller reuses it; clearing downId and re-enabling OK drop state
        /// left over from the previous showing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MaximizeBox = false;
                MinimizeBox = false;
                downId = "";
                btnOK.Enabled = true;
                txtMemo.Text = "";
                lblBankName.Text = BankName;
                lblTakeDate.Text = TakeDate;
                // 下载笔数 = 交来的明细行数（调用方的 BillCount 是它的下载次数 downcount，不是笔数）
                lblBillCount.Text = DtDown == null ? "0" : DtDown.Rows.Count.ToString();
                // Shown with two decimals, e.g. 1234.5 displays as 1234.50.
                lblSumClaimCost.Text = info.SumClaimCost.ToString("0.00");
                gridControl1.DataSource = DtDown;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DtDown == null || DtDown.Rows.Count == 0 || string.IsNullOrEmpty(SQL))
            {
                MessageDxUtil.ShowTips("没有数据不能下载");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定下载" + lblBillCount.Text + "笔赔付款吗？") != DialogResult.Yes)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@Type", "0");
            dict.Add("@SQL", SQL);
            // Read from the label, so the count sent is DtDown's row count as it was when the form
            // was last shown.
            dict.Add("@RowsCount", lblBillCount.Text);
            dict.Add("@User", LoginUserInfo.FullName);
            dict.Add("@StationId", LoginUserInfo.StationID);
            dict.Add("@Memo", txtMemo.Text.Trim());
            // Re-enabled only on failure, since success closes the form.
            btnOK.Enabled = false;
            // Starts at "0" so that an exception, which is only logged, is handled like a rejected
            // download.
            string result = "0";
            try
            {
                result = CallerFactory<IClaimCostDownloadService>.Instance.CreateClaimCostDown(dict, eventinfo, info, DtDown, null);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            // A null, empty or "0" reply means failure; any other string is the new download id.
            if (!string.IsNullOrEmpty(result) && result != "0")
            {
                downId = result;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnOK.Enabled = true;
                MessageDxUtil.ShowTips("下载失败，下载的赔付款已经发生变化，请重新查询！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
