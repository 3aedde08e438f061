/*
 * Shows a read-only grid of payout detail rows for one station whose HPState is 'N' within a date
 * window, with a row count and a total. The constructor only stores the five arguments. The Load
 * handler resolves the window, sets up the columns, runs one parameterized query joining payout
 * details to freight bills, and fills the total label. Print sends the grid out under the form's
 * title.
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
    /// 未回收黄票明细：网点在发放日期范围内（按单日汇总时为 downdate 当天）未回收（HPState N）的货款发放明细
    /// </summary>
    public partial class FrmYellowStateDetail : BaseForm
    {
        private readonly string station;
        private readonly string date1;
        private readonly string date2;
        private readonly string searchtype;
        private readonly string downdate;

        /// <summary>
        /// The arguments are stored before InitializeComponent because the Load handler reads them
        /// all.
        /// </summary>
        public FrmYellowStateDetail(string station, string date1, string date2, string searchtype, string downdate)
        {
            this.station = station;
            this.date1 = date1;
            this.date2 = date2;
            this.searchtype = searchtype;
            this.downdate = downdate;
            InitializeComponent();
        }

        private void FrmYellowStateDetail_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            DateTime from, to;
            // A parseable downdate overrides date1 and date2 and narrows the window to that single
            // day.
            if (!string.IsNullOrEmpty(downdate) && DateTime.TryParse(downdate, out from))
            {
                to = from;
            }
            else
            {
                // If date1 fails to parse, TryParse leaves from at DateTime.MinValue. An
                // unparseable date2 falls back to from, which gives a one-day window.
                DateTime.TryParse(date1, out from);
                if (!DateTime.TryParse(date2, out to))
                {
                    to = from;
                }
            }
            lblTitle.Text = DialogCommon.StationName(station) + "  " + searchtype + "  " + from.ToString("yyyy-MM-dd") + " ~ " + to.ToString("yyyy-MM-dd");
            winGridView1.ShowCheckBox = false;
            winGridView1.DisplayColumns = "DownDate,DownBillCode,BillID,BillCode,SCardNum,SName,OldCommision,TCommison,TPoundage,DownPerson,BankName,AccountName";
            winGridView1.AddColumnAlias("DownDate", "发放日期");
            winGridView1.AddColumnAlias("DownBillCode", "发放单号");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SCardNum", "会员卡号");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("OldCommision", "代收款");
            winGridView1.AddColumnAlias("TCommison", "发放金额");
            winGridView1.AddColumnAlias("TPoundage", "手续费");
            winGridView1.AddColumnAlias("DownPerson", "发放人");
            winGridView1.AddColumnAlias("BankName", "开户行");
            winGridView1.AddColumnAlias("AccountName", "户名");
            winGridView1.PrintTitle = Text;
            // The upper bound is exclusive and set to the day after to, so rows at any time on the
            // end day are included. For example, from = to = day D gives [D 00:00, D+1 00:00).
            // isnull maps a NULL HPState to empty, so those rows are excluded.
            DataTable dt = CallerFactory<ISCardDownloadDetailService>.Instance.SqlTableByValues(
                "select a.DownDate,a.DownBillCode,b.BillID,b.BillCode,b.SCardNum,b.SName,a.OldCommision,a.TCommison,a.TPoundage,a.DownPerson,a.BankName,a.AccountName"
                + " from TFin_SCardDownloadDetail a left join TF_FreightBill b on a.BillPkid=b.ID"
                + " where a.StartStation=@p0 and a.DownDate>=@p1 and a.DownDate<@p2 and isnull(a.HPState,'')='N' order by a.DownDate",
                station, from.Date, to.Date.AddDays(1));
            winGridView1.DataSource = dt;
            // The total sums OldCommision (the collected amount), not TCommison, and is formatted
            // with two decimals.
            lblSum.Text = dt.Rows.Count + "单  " + DialogCommon.Sum(dt, "OldCommision").ToString("0.00");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints under PrintTitle, which Load set to the form's Text.
            PrintDGV.Print_GridView(winGridView1.gridView1, winGridView1.PrintTitle);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
