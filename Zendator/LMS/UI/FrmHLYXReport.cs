/*
 * Builds a per-station report of freight carriage totals by shipment state over a send-date range,
 * and opens detail or chart dialogs from it. BindData runs one grouped SQL query, keeps the result
 * in dtinfo and binds it to the grid. The detail button, also reached by double-clicking the grid,
 * maps the focused amount column back to a state code through TypeColumns. The chart button passes
 * the same dtinfo on, so both dialogs depend on the last search having run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货流运行统计：发货日期内每个网点（按起运站或到达站）各货流状态的运费合计——待运、发往分拣中心、分拣中、
    /// 在分拣中心、配载中；明细查看为 FrmHLYXReportDetail（所选单元格的网点和状态），图表分析为 FrmHLYXReportPic
    /// </summary>
    public partial class FrmHLYXReport : BaseDock
    {
        /// <summary>
        /// 金额列与明细窗体的状态类型
        /// </summary>
        private static readonly string[,] TypeColumns =
        {
            { "DYCarriage", "dy" }, { "ZTZCarriage", "ztz" }, { "FJZCarriage", "fjz" }, { "ZFJCarriage", "zfj" }, { "FJPZCarriage", "fjpz" }
        };

        /// <summary>
        /// Result of the last BindData; the chart dialog gets this table, so it reflects the last
        /// search rather than the current date or radio settings.
        /// </summary>
        private DataTable dtinfo = new DataTable();

        public FrmHLYXReport()
        {
            InitializeComponent();
            winGridView1.ShowLineNumber = true;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Double-click takes the same path as the detail button, including its focused-cell
            // check.
            winGridView1.OnGridViewMouseDoubleClick += winGridView1_OnGridViewMouseDoubleClick;
        }

        public override void FormOnLoad()
        {
            // Default range runs from seven days ago through today, and the first query runs on
            // load.
            txtSendDate1.EditValue = DateTime.Today.AddDays(-7);
            txtSendDate2.EditValue = DateTime.Today;
            BindData();
        }

        private void BindData()
        {
            string hq = LoginUserInfo.BelongHQName;
            // "S" groups by StartStation and any other value by EndStation; only this fixed column
            // name is concatenated into the SQL, and every value goes in as a parameter.
            string stationField = txtSearchType.EditValue.ToString() == "S" ? "StartStation" : "EndStation";
            // Each sum adds a bill's Carriage only when its State matches, and DYCarriage counts
            // two states. Example: one station with bills of 100 (@p0), 50 (@p1) and 30 (@p3)
            // gives DYCarriage 150 and FJZCarriage 30. The left join keeps stations that have no
            // TM_CityList row, with a null StationName.
            string sql = "select a.StationID,c.StationName,"
                + "sum(case when a.State in (@p0,@p1) then a.Carriage else 0 end) DYCarriage,"
                + "sum(case when a.State=@p2 then a.Carriage else 0 end) ZTZCarriage,"
                + "sum(case when a.State=@p3 then a.Carriage else 0 end) FJZCarriage,"
                + "sum(case when a.State=@p4 then a.Carriage else 0 end) ZFJCarriage,"
                + "sum(case when a.State=@p5 then a.Carriage else 0 end) FJPZCarriage"
                + " from (select " + stationField + " StationID,State,Carriage from TF_FreightBill where SendDate>=@p6 and SendDate<@p7) a"
                + " left join TM_CityList c on a.StationID=c.StationID group by a.StationID,c.StationName order by a.StationID";
            // Arguments bind by position to @p0..@p7. The end date gets one extra day so the whole
            // last day is included: a range of the 1st to the 7th becomes SendDate >= 1st and <
            // 8th.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTableByValues(sql,
                FreightState.GetDescription(FreightState.States.待运), FreightState.GetDescription(FreightState.States.站点收货),
                "发往" + hq, FreightState.GetDescription(FreightState.States.分拣中), "在" + hq, FreightState.GetDescription(FreightState.States.配载中),
                txtSendDate1.DateTime.Date, txtSendDate2.DateTime.Date.AddDays(1));
            // StationID is not shown but stays in the data source, where btnDetail_Click reads it.
            winGridView1.DisplayColumns = "StationName,DYCarriage,ZTZCarriage,FJZCarriage,ZFJCarriage,FJPZCarriage";
            winGridView1.AddColumnAlias("StationName", "网点");
            winGridView1.AddColumnAlias("DYCarriage", "待运");
            winGridView1.AddColumnAlias("ZTZCarriage", "发往" + hq);
            winGridView1.AddColumnAlias("FJZCarriage", "分拣中");
            winGridView1.AddColumnAlias("ZFJCarriage", "在" + hq);
            winGridView1.AddColumnAlias("FJPZCarriage", "配载中");
            winGridView1.DataSource = dtinfo;
            winGridView1.PrintTitle = Text;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            btnDetail_Click(null, null);
        }

        /// <summary>
        /// 所选网点、所选状态列的票据明细
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // With no focused row this gives an empty string, which leads to the tip below.
            string stationID = winGridView1.gridView1.GetFocusedRowCellDisplayText("StationID");
            string column = winGridView1.gridView1.FocusedColumn == null ? "" : winGridView1.gridView1.FocusedColumn.FieldName;
            string type = "";
            // The field name is matched without regard to case; StationName or any other
            // non-amount column leaves type empty.
            for (int i = 0; i < TypeColumns.GetLength(0); i++)
            {
                if (string.Equals(TypeColumns[i, 0], column, StringComparison.OrdinalIgnoreCase)) type = TypeColumns[i, 1];
            }
            if (stationID == "" || type == "")
            {
                MessageDxUtil.ShowTips("请选择要查看明细的网点状态单元格");
                return;
            }
            FrmHLYXReportDetail dlg = new FrmHLYXReportDetail();
            dlg.StationID = stationID;
            dlg.Type = type;
            dlg.SearchType = txtSearchType.EditValue.ToString();
            // Dates are passed as day strings, without the extra day that BindData adds.
            dlg.Sdate = txtSendDate1.DateTime.ToString("yyyy-MM-dd");
            dlg.Edate = txtSendDate2.DateTime.ToString("yyyy-MM-dd");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 各状态运费合计的柱状图（按到达站统计时为收货，只有待运和发往分拣中心）
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            // The label is "发货" for start-station grouping and "收货" otherwise, read from the
            // radio's current value even if the search ran with the other one.
            FrmHLYXReportPic dlg = new FrmHLYXReportPic(txtSearchType.EditValue.ToString() == "S" ? "发货" : "收货");
            dlg.dtinfo = dtinfo;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }
    }
}
