/*
 * Shows the waybills the caller put in dtBind as a read-only confirmation with their count and
 * SWXXF total, then on OK sends the whole table and one event record to PutSWYJ in a single call.
 * The caller must fill dtBind before showing the dialog and should treat DialogResult.OK as
 * success; a false result keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 省外佣金批量发放确认：显示所选运单（dtBind：BillID、SWXXF）的票数和佣金合计，确认后逐票发放（运单记已发放、写发放记录和事件）
    /// </summary>
    public partial class FrmSWYJPutConfirm : BaseForm
    {
        public DataTable dtBind = null;
        public DataTable dtBindOld = null;

        public FrmSWYJPutConfirm()
        {
            InitializeComponent();
        }

        private void FrmSWYJPutConfirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // A null table shows 0 here, but the OK handler refuses both a null and an empty table
            // before calling the service.
            lblBillCount.Text = dtBind == null ? "0" : dtBind.Rows.Count.ToString();
            lblSumSWXXF.Text = DialogCommon.Sum(dtBind, "SWXXF").ToString("0.00");
            gridControl1.DataSource = dtBind;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtBind == null || dtBind.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要发放的记录");
                return;
            }
            FreightEventInfo info = new FreightEventInfo();
            // 发放人记在 BillID 上（服务按它写 BackSFeePutName），逐票写事件时再换成票号
            info.BillID = LoginUserInfo.FullName;
            info.OperFullName = DialogCommon.OperFullName(LoginUserInfo);
            info.OperStation = LoginUserInfo.StationID;
            info.DirectName = "省外佣金发放";
            info.Description = txtMemo.Text.Trim();
            // Disabled while the blocking call runs, so a second click cannot submit the same rows
            // again.
            btnOK.Enabled = false;
            bool ok = CallerFactory<IFreightBillService>.Instance.PutSWYJ(dtBind, info);
            btnOK.Enabled = true;
            if (ok)
            {
                MessageDxUtil.ShowTips("发放成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On false the dialog stays open with DialogResult unset, so the user can only
                // cancel and query again.
                MessageDxUtil.ShowTips("发放失败，所选运单可能已发放，请重新查询！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
