/*
 * Confirmation dialog that takes a trip summary from the caller through public fields, lets the
 * user pick a truck, driver, fee and fee type, and submits everything in one service call. The
 * caller must fill objInfo, directs, billIDs and the display strings before showing the form,
 * because Load copies them into labels and OK sends them on. Load also fetches the truck table,
 * which feeds both the truck lookup and the handler that fills in driver and phone. On success the
 * dialog closes with DialogResult.OK. Any failure, including an exception, keeps it open and shows
 * a message.
 */
using System;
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
    /// 补录装车确认发车：显示调用方交来的车次汇总，选择车牌、司机、车费后把所列运单（billIDs）补装上车并发车签收：
    /// 写车次明细和轨迹（directs），车次记为已发车、由当前用户签收
    /// </summary>
    public partial class FrmZBLoadConfirm : BaseForm
    {
        /// <summary>
        /// OK writes the user's choices into this object before the call, so the caller sees them
        /// even when the call fails.
        /// </summary>
        public StationTruckInfo objInfo = new StationTruckInfo();
        public FreightDirectsInfo directs = new FreightDirectsInfo();
        public string Center = "";
        public string carriage = "";
        public string count = "";
        public string freightcount = "";
        public string startstation = "";
        public string billIDs = "";
        /// <summary>
        /// Null until Load runs. It holds every truck row and is searched by the edit-changed
        /// handler.
        /// </summary>
        private DataTable trucks;

        public FrmZBLoadConfirm()
        {
            InitializeComponent();
        }

        private void FrmZBLoadConfirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = objInfo.TruckNum;
            lblStartStation.Text = startstation;
            lblFreightCount.Text = freightcount;
            lblCount.Text = count;
            lblCarriage.Text = carriage;
            // The condition "1=1" loads every truck without filtering.
            trucks = CallerFactory<ITruckInfoService>.Instance.FindToDataTable("1=1");
            txtTruckCard.Properties.DataSource = trucks;
            txtTruckCard.Properties.DisplayMember = "TruckCode";
            txtTruckCard.Properties.ValueMember = "TruckCode";
            txtBalanceType.Text = "到付";
        }

        /// <summary>
        /// Scans linearly for the first row whose TruckCode matches as a string. If nothing
        /// matches, the driver and phone boxes keep their current text.
        /// </summary>
        private void txtTruckCard_EditValueChanged(object sender, EventArgs e)
        {
            string code = Convert.ToString(txtTruckCard.EditValue);
            foreach (DataRow row in trucks.Rows)
            {
                if (row["TruckCode"].ToString() == code)
                {
                    txtDriver.Text = row["Owner"].ToString();
                    txtDriverPhone.Text = row["DriverPhone"].ToString();
                    break;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string truckCard = Convert.ToString(txtTruckCard.EditValue);
            if (truckCard == "")
            {
                MessageDxUtil.ShowTips("车牌号不能为空！");
                txtTruckCard.Focus();
                return;
            }
            decimal truckFee;
            // A blank fee counts as 0. Non-numeric or negative input is rejected, so "" becomes 0
            // while "-5" fails.
            if (!decimal.TryParse(txtTruckFee.Text.Trim() == "" ? "0" : txtTruckFee.Text.Trim(), out truckFee) || truckFee < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的车费");
                txtTruckFee.Focus();
                return;
            }
            objInfo.TruckCard = truckCard;
            objInfo.Driver = txtDriver.Text.Trim();
            objInfo.DriverPhone = txtDriverPhone.Text.Trim();
            objInfo.TruckFee = truckFee;
            objInfo.BalanceType = txtBalanceType.Text.Trim();
            objInfo.Remark = txtRemark.Text.Trim();
            // Disabled around the call and re-enabled afterwards whatever the outcome, including
            // an exception.
            btnOK.Enabled = false;
            int result = 0;
            try
            {
                // Passes "2" and the current user's full name along with the trip, trajectory and
                // bill IDs. An exception is logged and leaves result at 0, so it ends in the same
                // failure message as a non-positive return.
                result = CallerFactory<IStationTruckService>.Instance.ZBLoadOperation(objInfo, directs, "2", billIDs, LoginUserInfo.FullName);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            btnOK.Enabled = true;
            if (result > 0)
            {
                MessageDxUtil.ShowTips("发车成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("发车失败，车次已发车或运单已改变！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing with Cancel tells the caller nothing was submitted.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
