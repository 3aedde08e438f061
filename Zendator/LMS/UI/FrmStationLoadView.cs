/*
 * Shows one station truck load read-only: on load it re-reads the truck record from the service
 * (by truck number first, then by ID), fills the header labels, and queries the bills on that
 * truck into the grid with piece and freight totals. Load also sets the print title that the print
 * button later uses. The close button only dismisses the form and returns nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点装车车次查看（只读）：按调用方交来的车次（至少有车次号）显示车次信息和车上运单，可打印列表
    /// </summary>
    public partial class FrmStationLoadView : BaseForm
    {
        private readonly StationTruckInfo truckInfo;
        private readonly int from;

        public FrmStationLoadView(StationTruckInfo info, int from)
        {
            // A null argument is replaced by an empty entity so Load can read its fields without
            // null checks; with no truck number and an ID of 0 or less, the labels show that empty
            // entity's values.
            truckInfo = info ?? new StationTruckInfo();
            this.from = from;
            InitializeComponent();
        }

        private void FrmStationLoadView_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            StationTruckInfo truck = truckInfo;
            if (!string.IsNullOrEmpty(truckInfo.TruckNum))
            {
                // Truck number wins over ID; if the lookup returns null, the passed-in object is
                // shown as it came.
                truck = CallerFactory<IStationTruckService>.Instance.FindSingleByValues("TruckNum=@p0", truckInfo.TruckNum) ?? truckInfo;
            }
            else if (truckInfo.ID > 0)
            {
                truck = CallerFactory<IStationTruckService>.Instance.FindByID(truckInfo.ID) ?? truckInfo;
            }
            lblTruckNum.Text = truck.TruckNum;
            lblSendStation.Text = DialogCommon.StationName(truck.SendStation);
            lblArriveStation.Text = DialogCommon.StationName(truck.ArriveStation);
            // Dates in 1900 or earlier print as blank, so an unset DateTime (year 1) gives an
            // empty label rather than "0001-01-01 00:00".
            lblLDate.Text = truck.LDate.Year > 1900 ? truck.LDate.ToString("yyyy-MM-dd HH:mm") : "";
            lblTruckCard.Text = truck.TruckCard;
            lblDriver.Text = truck.Driver + " " + truck.DriverPhone;
            // "0.##" drops trailing zeros: 800 gives "800", 1200.5 gives "1200.5".
            lblTruckFee.Text = truck.TruckFee.ToString("0.##") + " " + truck.BalanceType;
            // "2" maps to signed, "1" to departed, and any other value, null included, to not
            // departed.
            lblState.Text = truck.IsSend == "2" ? "已签收" : truck.IsSend == "1" ? "已发车" : "未发车";
            lblRemark.Text = truck.Remark;

            winGridView1.ShowCheckBox = false;
            winGridView1.DisplayColumns = "BillID,BillCode,SAddress,EAddress,SubCity,FreightName,Pack,FreightNum,SName,EName,EPhone,Payment,Carriage,Commision,Deliver,BFValue";
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("EAddress", "到达站");
            winGridView1.AddColumnAlias("SubCity", "终到站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Deliver", "送货费");
            winGridView1.AddColumnAlias("BFValue", "保价费");
            winGridView1.PrintTitle = "网点装车清单（" + truck.TruckNum + "）";
            // The bill list is keyed on the truck number of the reloaded record, and null is
            // turned into an empty string so the parameter is always a string.
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTableByValues("select * from V_StationTruck_FGS where TruckNum=@p0 order by BillCode asc", truck.TruckNum ?? "");
            winGridView1.DataSource = dt;
            // Pieces come first and bills second here; the print form uses the reverse order. "0"
            // rounds the summed pieces to a whole number.
            lblTotal.Text = DialogCommon.Sum(dt, "FreightNum").ToString("0") + "件/" + dt.Rows.Count + "票";
            lblFeeTotal.Text = DialogCommon.Sum(dt, "Carriage").ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Uses the title built in Load, so it names the truck that Load resolved.
            PrintDGV.Print_GridView(winGridView1.gridView1, winGridView1.PrintTitle);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Always Cancel, since this view changes nothing for the caller to act on.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
