/*
 * Builds a printable loading list for one truck number, which the caller puts in TRUCKNUM before
 * the form loads. Load shows the truck header when the record exists, joins the truck's bills to
 * freight bill rows for weight and volume, and fills the grid in platform, line, end station and
 * bill code order. It then totals bills, pieces, weight, volume and freight. The print button
 * prints that grid under the title set in Load.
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
    /// 网点出库单打印：按车次号（TRUCKNUM）列出车上运单（按线路、到达站、货号排列）及合计，打印出库清单
    /// </summary>
    public partial class FrmStationLoadprint : BaseForm
    {
        /// <summary>
        /// Read only once, in Load; setting it after the form has loaded does not refresh the list.
        /// </summary>
        public string TRUCKNUM = "";

        public FrmStationLoadprint()
        {
            InitializeComponent();
        }

        private void FrmStationLoadprint_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            // May return null; the truck number label is still filled, but stations and
            // plate/driver stay blank.
            StationTruckInfo truck = CallerFactory<IStationTruckService>.Instance.FindSingleByValues("TruckNum=@p0", TRUCKNUM);
            lblTruckNum.Text = TRUCKNUM;
            if (truck != null)
            {
                lblStations.Text = DialogCommon.StationName(truck.SendStation) + " → " + DialogCommon.StationName(truck.ArriveStation);
                lblTruckCard.Text = truck.TruckCard + " " + truck.Driver;
            }
            winGridView1.ShowCheckBox = false;
            // These names must match the query's output columns, which is why b.[Bulk] is aliased
            // to Bulk.
            winGridView1.DisplayColumns = "platcode,lineName,EAddress,SubCity,BillCode,BillID,FreightName,Pack,FreightNum,Weight,Bulk,SName,EName,Payment,Carriage,Commision";
            winGridView1.AddColumnAlias("platcode", "站台");
            winGridView1.AddColumnAlias("lineName", "线路");
            winGridView1.AddColumnAlias("EAddress", "到达站");
            winGridView1.AddColumnAlias("SubCity", "终到站");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("Payment", "结算方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.PrintTitle = "出库清单（" + TRUCKNUM + "）";
            // The left join keeps bills that have no matching TF_FreightBill row, and their Weight
            // and Bulk come back null. The rows are sorted by endstation, which is not shown, so
            // bills for one end station sit together within a line.
            DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTableByValues(
                "select a.platcode,a.lineName,a.EAddress,a.SubCity,a.BillCode,a.BillID,a.FreightName,a.Pack,a.FreightNum,b.Weight,b.[Bulk] Bulk,a.SName,a.EName,a.Payment,a.Carriage,a.Commision"
                + " from V_StationTruck_FGS a left join TF_FreightBill b on a.BillPkid=b.ID where a.TruckNum=@p0 order by a.platcode,a.lineName,a.endstation,a.BillCode", TRUCKNUM);
            winGridView1.DataSource = dt;
            // Bills come first and pieces second, the reverse of the view form's label.
            lblTotal.Text = dt.Rows.Count + "票/" + DialogCommon.Sum(dt, "FreightNum").ToString("0") + "件";
            // Weight keeps up to two decimals and volume up to three: a volume sum of 12.3456
            // shows as "12.346M3".
            lblWeightBulk.Text = DialogCommon.Sum(dt, "Weight").ToString("0.##") + "KG/" + DialogCommon.Sum(dt, "Bulk").ToString("0.###") + "M3";
            lblFeeTotal.Text = DialogCommon.Sum(dt, "Carriage").ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDGV.Print_GridView(winGridView1.gridView1, winGridView1.PrintTitle);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
