/*
 * Reports a delayed arrival for one truck run, identified by the number passed to the constructor.
 * Load shows that number and looks up the run to add its plate, driver and departure time; if the
 * lookup finds nothing, only the number is shown. OK validates the hours and the reason, builds a
 * dictionary of named parameters, and passes it with the truck number to HqTruckDelay. The boolean
 * that call returns decides whether the form reports success and closes, or reports failure and
 * stays open.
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
    /// 到达网点上报延迟到车：填写延迟小时数和原因，车次延迟状态改为上报中，车上运单记轨迹
    /// </summary>
    public partial class FrmArriveTruckDelay : BaseForm
    {
        /// <summary>
        /// Set once in the constructor and used both for the lookup and for the report.
        /// </summary>
        private readonly string truckNum;

        public FrmArriveTruckDelay(string truckNum)
        {
            this.truckNum = truckNum;
            InitializeComponent();
        }

        private void FrmArriveTruckDelay_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = truckNum;
            // The truck number is bound as @p0, and a null result simply leaves the info label
            // blank.
            HQTruckInfo truck = CallerFactory<IHQTruckService>.Instance.FindSingleByValues("TruckNum=@p0", truckNum);
            if (truck != null)
            {
                lblArriveInfo.Text = truck.TruckCard + " " + truck.Driver + " 发车：" + truck.LDate.ToString("yyyy-MM-dd HH:mm");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal hours;
            // Non-numeric text, 0 and negatives are all rejected; "2.5" passes with hours = 2.5.
            if (!decimal.TryParse(txtDelayHours.Text.Trim(), out hours) || hours <= 0)
            {
                MessageDxUtil.ShowTips("请输入延迟小时数");
                txtDelayHours.Focus();
                return;
            }
            if (txtDelayApplyContent.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入延迟原因");
                txtDelayApplyContent.Focus();
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // @FullName is formatted by DialogCommon.OperFullName, while @OperName carries the
            // plain FullName, so the two entries can differ.
            dict.Add("@FullName", DialogCommon.OperFullName(LoginUserInfo));
            dict.Add("@StationID", LoginUserInfo.StationID);
            dict.Add("@DelayApplyContent", txtDelayApplyContent.Text.Trim());
            dict.Add("@OperName", LoginUserInfo.FullName);
            dict.Add("@DelayHours", hours.ToString());
            // The status is stored as the description text of EDelayStatus.SBZ, not as its numeric
            // value.
            dict.Add("@DelayStatus", EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.SBZ));
            if (CallerFactory<IHQTruckService>.Instance.HqTruckDelay(truckNum, dict))
            {
                MessageDxUtil.ShowTips("上报成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the dialog stays open with its input intact, so the user can submit
                // again.
                MessageDxUtil.ShowTips("上报失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
