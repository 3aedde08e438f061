/*
 * A dialog that the caller fills through its public fields before showing it. On load it copies
 * those fields into the labels, binds dtDetail to the grid and loads every truck into the plate
 * lookup. Picking a plate fills in the driver and phone from that truck table. Confirming checks
 * the plate and fee, copies the inputs onto objInfo and sends objInfo, directs and Center to the
 * station load service in one call. Only a positive result closes the dialog with OK.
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
    /// 网点装车确认发车：显示调用方交来的车次汇总和装车明细（dtDetail），选择车牌、司机、车费后发车：
    /// 车上运单改为 Center 状态（发往分拣中心），写中转记录和轨迹（directs），车次记为已发车
    /// </summary>
    public partial class FrmStationConfirm : BaseForm
    {
        /// <summary>
        /// Must be set by the caller before Load, which shows TruckNum; confirming overwrites the
        /// plate, driver, fee, balance and remark fields.
        /// </summary>
        public StationTruckInfo objInfo = new StationTruckInfo();
        public FreightDirectsInfo directs = new FreightDirectsInfo();
        /// <summary>
        /// Passed unchanged as the last argument of StationLoadOperation.
        /// </summary>
        public string Center = "";
        public string carriage = "";
        public string count = "";
        public string freightcount = "";
        public string startstation = "";
        public DataTable dtDetail = null;
        /// <summary>
        /// Filled only in Load; the plate-change handler reads it, so it stays null until Load has
        /// run.
        /// </summary>
        private DataTable trucks;

        public FrmStationConfirm()
        {
            InitializeComponent();
        }

        private void FrmStationConfirm_Load(object sender, EventArgs e)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            lblTruckNum.Text = objInfo.TruckNum;
            lblStartStation.Text = startstation;
            lblFreightCount.Text = freightcount;
            lblCount.Text = count;
            lblCarriage.Text = carriage;
            gridControl1.DataSource = dtDetail;
            // the opener's loading list: show its columns under the opener's captions, hide the rest (OrderID …)
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                string caption;
                // The lookup ignores case, so a column named billcode is shown as 货号; a field with
                // no entry is hidden and keeps its own caption.
                column.Visible = Captions.TryGetValue(column.FieldName, out caption);
                column.Caption = caption ?? column.Caption;
            }
            // The condition 1=1 is always true, so every truck record is loaded.
            trucks = CallerFactory<ITruckInfoService>.Instance.FindToDataTable("1=1");
            txtTruckCard.Properties.DataSource = trucks;
            // Display and value are both TruckCode, so EditValue is the plate string that the
            // handlers compare and save.
            txtTruckCard.Properties.DisplayMember = "TruckCode";
            txtTruckCard.Properties.ValueMember = "TruckCode";
            txtBalanceType.Text = "到付";
        }

        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TransType", "类别" }, { "BillCode", "货号" }, { "BillID", "票号" }, { "SName", "发货人" }, { "FreightName", "货名" },
            { "FreightNum", "件数" }, { "PlatCode", "货区" }, { "LineName", "线路" }, { "Eaddress", "到达站" }, { "Carriage", "运费" }
        };

        private void txtTruckCard_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup gives an empty string; the first row whose TruckCode matches fills
            // the driver fields, and if none matches they keep their text.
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
            // A blank fee counts as 0; 12.5 parses, while abc or -3 is rejected and focus returns
            // to the fee box.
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
            // Disabled around the service call and re-enabled afterwards, whether or not the call
            // threw.
            btnOK.Enabled = false;
            int result = 0;
            try
            {
                // An exception is only logged and leaves result at 0, so it ends in the same
                // failure message as a refused dispatch.
                result = CallerFactory<IStationTruckService>.Instance.StationLoadOperation(objInfo, directs, "2", Center);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            btnOK.Enabled = true;
            // Zero or negative leaves the dialog open, with objInfo already holding the entered
            // values.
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
            // Closes without calling the service.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
