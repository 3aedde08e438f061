/*
 * Loads one truck's delay application by truck number and lets the user approve or reject it. The
 * form shows the stored status, the application text and the requested hours. Confirming is
 * possible only while the stored status text equals the description of EDelayStatus.SBZ. On
 * confirm, the decision, the approved hours, the remark and the operator details are packed into a
 * named-parameter dictionary and passed with the truck number to HqTruckDelay. The form closes
 * with OK only when that call returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 延迟到车申请审核：显示车次的延迟申请，同意（核准小时数）或驳回，写处理意见和轨迹
    /// </summary>
    public partial class FrmArriveTruckDelayDowith : BaseForm
    {
        /// <summary>
        /// Set once in the constructor; it is the key for both the load query and the HqTruckDelay
        /// update.
        /// </summary>
        private readonly string truckNum;

        public FrmArriveTruckDelayDowith(string truckNum)
        {
            this.truckNum = truckNum;
            InitializeComponent();
        }

        private void FrmArriveTruckDelayDowith_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = truckNum;
            // @p0 is bound to truckNum. When no row matches, the status, content and hours
            // controls keep their initial text.
            System.Data.DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTableByValues(
                "select DelayStatus,DelayApplyContent,DelayHours,AllowDelayRemark from TF_HQTruck where TruckNum=@p0", truckNum);
            if (dt.Rows.Count > 0)
            {
                lblDelayStatus.Text = dt.Rows[0]["DelayStatus"].ToString();
                txtApplyContent.Text = dt.Rows[0]["DelayApplyContent"].ToString();
                txtDelayHours.Text = dt.Rows[0]["DelayHours"].ToString();
            }
            // The status is compared as display text, so DelayStatus must hold the enum
            // description; any other stored value leaves the form read-only.
            btnOK.Enabled = lblDelayStatus.Text == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.SBZ);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the value "1" means approve; any other value, including null, is treated as
            // rejection.
            bool agree = Convert.ToString(rgDeal.EditValue) == "1";
            decimal hours = 0;
            // Hours are checked only when approving, so "0", "-2" or "abc" block an approval. On
            // rejection, hours stays 0 and "0" is sent.
            if (agree && (!decimal.TryParse(txtDelayHours.Text.Trim(), out hours) || hours <= 0))
            {
                MessageDxUtil.ShowTips("请输入核准小时数");
                txtDelayHours.Focus();
                return;
            }
            // A remark is required for both approval and rejection.
            if (txtAllowDelayRemark.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入处理意见");
                txtAllowDelayRemark.Focus();
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@FullName", DialogCommon.OperFullName(LoginUserInfo));
            dict.Add("@StationID", LoginUserInfo.StationID);
            dict.Add("@AllowDelayRemark", txtAllowDelayRemark.Text.Trim());
            dict.Add("@OperName", LoginUserInfo.FullName);
            dict.Add("@DelayHours", hours.ToString());
            // The new status is stored as description text (YHZ or BH), the same form that Load
            // compares against.
            dict.Add("@DelayStatus", EnumHelper.GetDescription(typeof(EDelayStatus), agree ? EDelayStatus.YHZ : EDelayStatus.BH));
            if (CallerFactory<IHQTruckService>.Instance.HqTruckDelay(truckNum, dict))
            {
                MessageDxUtil.ShowTips("处理成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("处理失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
