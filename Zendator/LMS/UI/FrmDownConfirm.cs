/*
 * Shows a download summary and detail grid that the caller supplies through public fields, and on
 * confirmation creates the download through ISCardDownloadService.CreateCommisionDown. The caller
 * sets the fields and then shows the form. Each time the form becomes visible, BindSummary clears
 * downId and the memo and redraws the labels and grid from the current field values. btnOK_Click
 * closes with DialogResult.OK and fills downId only when the service returns a value other than
 * empty or "0"; otherwise the form stays open so the user can retry.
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
    /// 货款转账下载确认：显示调用方交来的下载汇总（info）和明细（DtDown），确认后按调用方的查询语句（SQL）生成下载单：
    /// 下载单主表（info）、明细、运单事件（eventinfo），返回下载单号 downId。调用方重复使用同一实例，每次显示时重新读取。
    /// </summary>
    public partial class FrmDownConfirm : BaseForm
    {
        /// <summary>
        /// The caller sets these sums before showing the form; this same object is then passed to
        /// CreateCommisionDown together with eventinfo and DtDown.
        /// </summary>
        public SCardDownloadInfo info = new SCardDownloadInfo();
        public FreightEventInfo eventinfo = new FreightEventInfo();
        public DataTable DtDown = null;
        public string SQL = "";
        public string PutCommsionType = "";
        public string TakeDate = "";
        public string BankName = "";
        public string CardNum = "";
        public string DownType = "";
        public string BillCount = "";
        public string PutObject = "";
        public string MemberId = "";
        public string SumThirdPoundage = "";
        public string CompanyCardSN = "";
        public string CompanyCardSW = "";
        public string StationCardSN = "";
        public string StationCardSW = "";
        public string BaseCommision = "";
        public string HNProvinceid = "";
        public string downId = "";

        public FrmDownConfirm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebinding on every change to visible, rather than once on Load, lets a reused instance
        /// show the values set for this round; hiding the form skips the rebind.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                BindSummary();
            }
        }

        private void BindSummary()
        {
            MaximizeBox = false;
            MinimizeBox = false;
            // Cleared so a caller that reads downId after Cancel cannot see the id from an earlier
            // successful download.
            downId = "";
            // An earlier success closes the form with the button still disabled, so a reused
            // instance would stay locked without this.
            btnOK.Enabled = true;
            txtMemo.Text = "";
            Text = CardNum == "yq" ? "银企下载确认" : "转账下载确认";
            lblBankName.Text = BankName;
            lblTakeDate.Text = TakeDate;
            // For example, DownType "A" with PutCommsionType "B" shows "A/B"; with an empty
            // PutCommsionType it shows just "A".
            lblDownType.Text = DownType + (string.IsNullOrEmpty(PutCommsionType) ? "" : "/" + PutCommsionType);
            lblPutObject.Text = PutObject + (string.IsNullOrEmpty(MemberId) ? "" : "(" + MemberId + ")");
            lblBillCount.Text = DtDown == null ? "0" : DtDown.Rows.Count.ToString(); // BillCount is the caller's per-download maximum
            lblSumCommision.Text = info.SumCommision.ToString("0.00");
            lblSumPoundage.Text = info.SumPoundage.ToString("0.00") + (string.IsNullOrEmpty(SumThirdPoundage) ? "" : "(下沉" + SumThirdPoundage + ")");
            lblSumDKCarriage.Text = info.SumDKCarriage.ToString("0.00");
            lblSumPutOut.Text = info.SumPutOut.ToString("0.00");
            gridControl1.DataSource = DtDown;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The service is never called without rows to download or a query to run.
            if (DtDown == null || DtDown.Rows.Count == 0 || string.IsNullOrEmpty(SQL))
            {
                MessageDxUtil.ShowTips("没有数据不能下载");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定下载" + DtDown.Rows.Count + "票货款吗？") != DialogResult.Yes)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@Type", "0");
            dict.Add("@DownType", DownType);
            dict.Add("@SQL", SQL);
            dict.Add("@RowsCount", DtDown.Rows.Count.ToString()); // the service checks the rows it reads again against this
            dict.Add("@User", LoginUserInfo.FullName);
            dict.Add("@StationId", LoginUserInfo.StationID);
            dict.Add("@Memo", txtMemo.Text.Trim());
            // Disabled for the duration of the call so a second click cannot submit the download
            // twice.
            btnOK.Enabled = false;
            // Starting at "0" means an exception from the service, which is only logged, falls
            // into the failure branch below.
            string result = "0";
            try
            {
                result = CallerFactory<ISCardDownloadService>.Instance.CreateCommisionDown(dict, eventinfo, info, DtDown, null);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            // Any non-empty result other than "0" is taken as the new download id.
            if (!string.IsNullOrEmpty(result) && result != "0")
            {
                downId = result;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnOK.Enabled = true;
                MessageDxUtil.ShowTips("下载失败，下载的票据已经发生变化，请重新查询！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
