/*
 * Lists the waybills taken at one arrival station over a date range, narrowed to one kind of
 * payment or amount, and shows their count and a total. The caller sets Type, Station, SelDate and
 * SelDate2 before showing. The load handler turns Type into a SQL condition and a sum column, runs
 * one parameterized query, binds the result to the grid and fills the two labels. Print sends the
 * same grid out with the form title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 提货统计明细（PageType "yttj"）：到达网点（Station）在提货日期 SelDate～SelDate2 内已提运单中，
    /// 按 Type 所指的款项（ytff 发付、ytdk 代扣、ythd 回单付、ytyj 月结、yttf 提付、yttfbf 提付保费、ytRawSHFValue 原票送货费、ytCommision 代收款）列出明细
    /// </summary>
    public partial class FrmSendStateDetail : BaseForm
    {
        /// <summary>
        /// An unknown or empty Type falls to the default branch, which keeps rows with freight or a
        /// collected amount.
        /// </summary>
        public string Type = "";
        public string PageType = "";
        public string Station = "";
        public string SelDate = "";
        public string SelDate2 = "";

        public FrmSendStateDetail()
        {
            InitializeComponent();
        }

        private void FrmSendStateDetail_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            string filter;
            // Carriage is summed unless a branch below names TFBF, RawSHFValue or Commision
            // instead.
            string sumColumn = "Carriage";
            switch (Type)
            {
                case "ytff": filter = "a.Payment='发付'"; break;
                case "ytdk": filter = "a.Payment='代扣'"; break;
                case "ythd": filter = "a.Payment='回单付'"; break;
                case "ytyj": filter = "a.Payment='月结'"; break;
                case "yttf": filter = "a.Payment='提付'"; break;
                case "yttfbf": filter = "a.Payment='提付' and a.BFValue>0"; sumColumn = "TFBF"; break;
                case "ytRawSHFValue": filter = "isnull(a.RawSHFValue,0)<>0"; sumColumn = "RawSHFValue"; break;
                case "ytCommision": filter = "a.Commision>0"; sumColumn = "Commision"; break;
                default: filter = "(a.Carriage>0 or a.Commision>0)"; break;
            }
            DateTime date1, date2;
            // If SelDate does not parse, date1 stays DateTime.MinValue and the title shows that
            // date.
            DateTime.TryParse(SelDate, out date1);
            // An empty or bad SelDate2 gives a one-day range on date1.
            if (!DateTime.TryParse(SelDate2, out date2))
            {
                date2 = date1;
            }
            lblTitle.Text = DialogCommon.StationName(Station) + "  " + date1.ToString("yyyy-MM-dd") + " ~ " + date2.ToString("yyyy-MM-dd");
            winGridView1.ShowCheckBox = false;
            winGridView1.DisplayColumns = "TakeDate,BillID,SAddress,SubCity,EName,FreightName,Payment,Carriage,TFBF,RawSHFValue,Commision,Memo";
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("TFBF", "提付保费");
            winGridView1.AddColumnAlias("RawSHFValue", "原票送货费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.PrintTitle = Text;
            // Only the station and the dates are parameters; the condition text comes from the
            // switch above. The end bound is the day after date2 with a strict less-than, so every
            // time on date2 counts. TFBF is worked out here as BFValue for 提付 bills and 0
            // otherwise. The left join keeps bills whose start station has no city row, with a
            // null SAddress.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTableByValues(
                "select b.TakeDate,a.BillID,c.StationName SAddress,a.SubCity,a.EName,a.FreightName,a.Payment,a.Carriage,(case when a.Payment='提付' then a.BFValue else 0 end) TFBF,a.RawSHFValue,a.Commision,a.Memo"
                + " from TF_FreightTakeBalance b inner join TF_FreightBill a on a.ID=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID"
                + " where a.EndStation=@p0 and b.TakeDate>=@p1 and b.TakeDate<@p2 and " + filter + " order by b.TakeDate desc",
                Station, date1.Date, date2.Date.AddDays(1));
            winGridView1.DataSource = dt;
            // Shows the row count and the sum of the column picked above, to two decimal places.
            lblSum.Text = dt.Rows.Count + "票  " + DialogCommon.Sum(dt, sumColumn).ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDGV.Print_GridView(winGridView1.gridView1, winGridView1.PrintTitle);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
