/*
 * Shows, in a read-only grid, the invalidated waybills with red-word records for one departure
 * station within a day range, plus a row count and carriage total. The caller must set Station,
 * SelDate and SelDate2 before showing the form, since the Load handler reads them once to build
 * the title, query and sum. Print sends the loaded grid to the printer under the form's caption.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 作废统计明细：起运站（Station）在日期 SelDate～SelDate2 内作废冲红（RedWordType ZFDY）的运单明细
    /// </summary>
    public partial class FrmZFListDetail : BaseForm
    {
        public string Station = "";
        /// <summary>
        /// Start day; if it does not parse, date1 stays DateTime.MinValue, so the range starts at
        /// the earliest date.
        /// </summary>
        public string SelDate = "";
        /// <summary>
        /// Optional end day; if it does not parse, the range covers only the start day.
        /// </summary>
        public string SelDate2 = "";

        public FrmZFListDetail()
        {
            InitializeComponent();
        }

        private void FrmZFListDetail_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            DateTime date1, date2;
            DateTime.TryParse(SelDate, out date1);
            if (!DateTime.TryParse(SelDate2, out date2))
            {
                date2 = date1;
            }
            lblTitle.Text = DialogCommon.StationName(Station) + "  " + date1.ToString("yyyy-MM-dd") + " ~ " + date2.ToString("yyyy-MM-dd");
            winGridView1.ShowCheckBox = false;
            winGridView1.DisplayColumns = "S_YSDate,BillID,BillCode,SendDate,EAddress,SName,EName,FreightName,FreightNum,Payment,Carriage,Commision,Memo";
            winGridView1.AddColumnAlias("S_YSDate", "作废日期");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("EAddress", "到达站");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "作废运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.PrintTitle = Text;
            // The range is half-open: the upper bound is midnight after date2, so all of date2's
            // day is included, and .Date drops any time of day in either input.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTableByValues(
                "select a.S_YSDate,b.BillID,b.BillCode,b.SendDate,d.StationName EAddress,b.SName,b.EName,b.FreightName,b.FreightNum,b.Payment,b.Carriage,b.Commision,b.Memo"
                + " from TFin_Preallocationdata a left join TF_FreightBill b on a.BillID=b.BillID left join TM_CityList d on b.EndStation=d.StationID"
                + " where a.StartStation=@p0 and a.S_YSDate>=@p1 and a.S_YSDate<@p2 and b.State=@p3 and a.Carriage<-500 and a.RedWordType='ZFDY' order by a.S_YSDate",
                Station, date1.Date, date2.Date.AddDays(1), FreightState.GetDescription(FreightState.States.Invalid));
            winGridView1.DataSource = dt;
            // The count is the number of rows bound to the grid, and the carriage total is shown
            // with two decimals.
            lblSum.Text = dt.Rows.Count + "票  " + DialogCommon.Sum(dt, "Carriage").ToString("0.00");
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
