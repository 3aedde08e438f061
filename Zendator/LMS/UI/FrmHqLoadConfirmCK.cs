/*
 * Shows a headquarters truck trip and its selected bills for dispatch confirmation, then saves the
 * dispatch. The opener sets the public fields before showing the form modally. On load the form
 * looks up the arrival station and totals the bill table. The work-group picker fills private
 * fields that the OK handler later sends as parameters. OK validates the fee and copies the edited
 * values onto objInfo. It then hands everything to HqLoadOperation, and closes with
 * DialogResult.OK only when that call returns a positive result.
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
    /// 总部装车确认出库：显示调用方交来的车次（objInfo）和所选运单（ckdt）的汇总，填写车费、车费类型、装车班组和备注后，
    /// 以出库方式（"2"）保存车次：运单发往到达站、写轨迹（directs）、出分拣中心库存、计算装车费
    /// </summary>
    public partial class FrmHqLoadConfirmCK : BaseForm
    {
        public HQTruckInfo objInfo = new HQTruckInfo();
        public FreightDirectsInfo directs = new FreightDirectsInfo();
        /// <summary>
        /// The selected bills; when this is null or empty, OK refuses to save.
        /// </summary>
        public DataTable ckdt = null;
        public string Hqtruckid = "";
        public string BillPkId = "";
        /// <summary>
        /// Used only for the bill-count label when ckdt is null.
        /// </summary>
        public int count = 0;

        /// <summary>
        /// These stay empty until the work-group picker returns OK, and are sent as empty strings
        /// otherwise.
        /// </summary>
        private string workGroupID = "";
        private string workCode = "";
        private string workName = "";
        private string loadType = "";

        public FrmHqLoadConfirmCK()
        {
            InitializeComponent();
        }

        private void FrmHqLoadConfirmCK_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = objInfo.TruckNum;
            lblTruckCard.Text = objInfo.TruckCard;
            lblDriver.Text = objInfo.Driver + " " + objInfo.DriverPhone;
            // If no station matches, the raw station ID is shown and the load type stays empty.
            CityListInfo arrive = CallerFactory<ICityListService>.Instance.FindSingleByValues("StationID=@p0", objInfo.ArriveStation);
            lblArriveStation.Text = arrive == null ? objInfo.ArriveStation : arrive.StationName;
            loadType = arrive == null ? "" : arrive.LoadTruckType;
            lblLoadType.Text = loadType;
            lblBillCount.Text = (ckdt == null ? count : ckdt.Rows.Count).ToString();
            lblFreightNum.Text = DialogCommon.Sum(ckdt, "FreightNum").ToString("0");
            lblCarriage.Text = DialogCommon.Sum(ckdt, "Carriage").ToString("0.00");
            lblCheckCarriage.Text = DialogCommon.Sum(ckdt, "CheckCarriage").ToString("0.00");
            lblLoadFee.Text = DialogCommon.Sum(ckdt, "LoadFee").ToString("0.00");
            // The "0.##" format drops trailing zeros, so 150.50 shows as "150.5" and 150 shows as
            // "150".
            txtTruckFee.Text = objInfo.TruckFee.ToString("0.##");
            txtBalanceType.Text = string.IsNullOrEmpty(objInfo.BalanceType) ? "到付" : objInfo.BalanceType;
            if (string.IsNullOrEmpty(objInfo.Remark) && objInfo.ID > 0)
            {
                // the opener does not hand in the trip's remark (单据备注): start from the stored one, the save writes it back
                HQTruckInfo trip = CallerFactory<IHQTruckService>.Instance.FindByID(objInfo.ID);
                objInfo.Remark = trip == null ? "" : trip.Remark;
            }
            txtRemark.Text = objInfo.Remark;
            txtTruckFee.Focus();
        }

        /// <summary>
        /// The picker is pre-selected with the current group, so reopening it keeps the earlier
        /// choice unless it is changed.
        /// </summary>
        private void btnWorkGroup_Click(object sender, EventArgs e)
        {
            FrmHashSelect f = new FrmHashSelect();
            f.GroupType = "FJ";
            f.WorkGroupID = workGroupID;
            if (f.ShowDialog() == DialogResult.OK)
            {
                workGroupID = f.WorkGroupID;
                workCode = f.WorkCode;
                workName = f.WorkName;
                // The label reads as the group with the worker names in parentheses, or the bare
                // group when no names were returned.
                lblWorkGroup.Text = f.WorkGroup + (f.WorkName == "" ? "" : "(" + f.WorkName + ")");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ckdt == null || ckdt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要出库的记录");
                return;
            }
            decimal truckFee;
            // A blank box counts as 0 and is accepted; "-5" or "abc" is rejected.
            if (!decimal.TryParse(txtTruckFee.Text.Trim() == "" ? "0" : txtTruckFee.Text.Trim(), out truckFee) || truckFee < 0)
            {
                MessageDxUtil.ShowTips("请输入正确的车费");
                txtTruckFee.Focus();
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定车次【" + objInfo.TruckNum + "】出库吗？") != DialogResult.Yes)
            {
                return;
            }
            // Edits are copied only after the user confirms, so a "No" answer leaves objInfo
            // unchanged.
            objInfo.TruckFee = truckFee;
            objInfo.BalanceType = txtBalanceType.Text.Trim();
            objInfo.Remark = txtRemark.Text.Trim();
            // The worker count comes from the comma-separated names, so "A,B,C" gives 3 and an
            // empty name gives 0.
            int workerNum = workName == "" ? 0 : workName.Split(',').Length;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("@WorkgroupID", workGroupID);
            dict.Add("@WorkerCode", workCode);
            dict.Add("@workersName", workName);
            dict.Add("@WorkerNum", workerNum.ToString());
            dict.Add("@LoadType", loadType ?? "");
            // The load fee is read back from the label, so it is the two-decimal rounded sum shown
            // to the user.
            dict.Add("@FactLoadFee", lblLoadFee.Text.ToDecimal(0).ToString());
            dict.Add("@OperName", LoginUserInfo.FullName);
            // Disabling the button blocks a second submit while the save runs; it is re-enabled on
            // both outcomes.
            btnOK.Enabled = false;
            int result = 0;
            try
            {
                result = CallerFactory<IHQTruckService>.Instance.HqLoadOperation(objInfo, directs, Hqtruckid, "2", ckdt, dict);
            }
            catch (Exception ex)
            {
                // A thrown exception is logged and leaves result at 0, so the user sees the
                // failure message.
                LogTextHelper.Error(ex);
            }
            btnOK.Enabled = true;
            if (result > 0)
            {
                MessageDxUtil.ShowTips("出库成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageDxUtil.ShowTips("出库失败，请重新加载数据后再试！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
