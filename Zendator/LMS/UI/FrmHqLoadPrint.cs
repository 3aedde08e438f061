/*
 * Shows the details of one head-office truck load and prints its list. Load reads Trucknum and
 * State, fetches the truck header through IHQTruckService and fills the labels. It then sets up
 * the grid columns and print title, and binds the truck's waybill rows with their totals. The
 * caller must assign both fields before showing the form, because Load reads them only once.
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
    /// 总部装车车次明细（出库单）：按车次号显示 TF_HQTruck 车次信息和车上运单（TF_HQTruckDetail），可打印列表；
    /// State 为调用方的审核/发车状态，显示在标题中
    /// </summary>
    public partial class FrmHqLoadPrint : BaseForm
    {
        /// <summary>
        /// Used as the lookup key for the truck and in the print title. Changing it after Load does
        /// not refresh the form.
        /// </summary>
        public string Trucknum = "";
        public string State = "";

        public FrmHqLoadPrint()
        {
            InitializeComponent();
        }

        private void FrmHqLoadPrint_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            lblState.Text = State;
            // For example, a State of "已审核" gives "总部装车明细(已审核)". An empty State adds no brackets.
            Text = "总部装车明细" + (string.IsNullOrEmpty(State) ? "" : "(" + State + ")");
            // A null result leaves the header labels unfilled, and the grid is later bound with
            // empty data.
            HQTruckInfo truck = CallerFactory<IHQTruckService>.Instance.FindSingleByValues("TruckNum=@p0", Trucknum);
            lblTruckNum.Text = Trucknum;
            if (truck != null)
            {
                lblArriveStation.Text = DialogCommon.StationName(truck.ArriveStation);
                lblLDate.Text = truck.LDate.ToString("yyyy-MM-dd HH:mm");
                lblTruckCard.Text = truck.TruckCard;
                lblDriver.Text = truck.Driver + " " + truck.DriverPhone;
                // With "0.##", a fee of 350.50 shows as "350.5" and 300 shows as "300".
                lblTruckFee.Text = truck.TruckFee.ToString("0.##") + " " + truck.BalanceType;
            }
            winGridView1.ShowCheckBox = false;
            // These names match the column aliases in the query below, and AddColumnAlias gives
            // each one its caption.
            winGridView1.DisplayColumns = "BillID,BillCode,Saddress,Eaddress,SubCity,FreightName,Pack,FreightNum,Weight,Bulk,Payment,Carriage,CheckCarriage,Commision,Deliver,LoadMemo,ReciveState";
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达站");
            winGridView1.AddColumnAlias("SubCity", "终到站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("CheckCarriage", "手核运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Deliver", "送货费");
            winGridView1.AddColumnAlias("LoadMemo", "出库备注");
            winGridView1.AddColumnAlias("ReciveState", "签收状态");
            // Set before the null check, so btnPrint_Click still has a title when no truck was
            // found.
            winGridView1.PrintTitle = "总部出库单（" + Trucknum + "）";
            if (truck == null)
            {
                winGridView1.BindEmptyData();
                return;
            }
            // The rows are filtered by the truck's ID rather than its number. The left joins keep
            // detail rows whose bill or station is missing, with nulls in those columns.
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTableByValues(
                "select b.BillID,b.BillCode,c.StationName Saddress,d.StationName Eaddress,b.SubCity,b.FreightName,b.Pack,a.FreightNum,b.Weight,b.[Bulk] Bulk,a.Payment,a.Carriage,a.CheckCarriage,a.Commision,a.Deliver,a.LoadMemo,a.ReciveState"
                + " from TF_HQTruckDetail a left join TF_FreightBill b on a.BillPkid=b.ID left join TM_CityList c on b.StartStation=c.StationID left join TM_CityList d on b.EndStation=d.StationID"
                + " where a.Mpkid=@p0 order by b.BillCode", truck.ID);
            winGridView1.DataSource = dt;
            // The piece count is the FreightNum sum with no decimals. The bill count is the number
            // of rows, one per waybill.
            lblTotal.Text = DialogCommon.Sum(dt, "FreightNum").ToString("0") + "件/" + dt.Rows.Count + "票";
            lblFeeTotal.Text = DialogCommon.Sum(dt, "Carriage").ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the inner grid view with the title set during Load.
            PrintDGV.Print_GridView(winGridView1.gridView1, winGridView1.PrintTitle);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
