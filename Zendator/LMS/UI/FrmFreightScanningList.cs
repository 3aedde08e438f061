/*
 * Lists inventory-check records in a paged grid, filtered by scan date range and station, and
 * opens a detail dialog for the focused row. FormOnLoad seeds the last 30 days, binds the station
 * picker, then calls BindData. Search, paging and refresh all rerun BindData, which rebuilds the
 * parameterised condition from the current inputs on every call. Export reuses the same Fields,
 * From and condition without paging, so the grid and the export always select the same rows. The
 * detail dialog takes its station, state and fine from hidden columns of the focused row, and an
 * OK result reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 监察部盘点单（TF_FreightScanning）：查询并查看明细、处罚，明细窗体为 FrmFreightScanningDetail（盘点单ID、网点、状态、罚款）
    /// </summary>
    public partial class FrmFreightScanningList : BaseDock
    {
        /// <summary>
        /// Pager events are wired after InitializeComponent because winGridViewPager1 only exists
        /// from then on; the add and delete menus are hidden, so the grid offers only viewing,
        /// paging, refresh and export.
        /// </summary>
        public FrmFreightScanningList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
        }

        public override void FormOnLoad()
        {
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            // The station picker is bound before the first BindData because GetConditionSql reads
            // its CustomStationValue.
            txtStationID.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // The returned text holds placeholders, and their values are appended to the caller's
            // list in the same order, so the caller must pass that same list to the query.
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.ScanDate", txtBeginDate, txtEndDate);
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// StationID and state are selected but not displayed; ShowEdit reads them from the focused
        /// row. StateName maps state '1' to 已处罚 and every other value, null included, to 未处理.
        /// </summary>
        private const string Fields = "a.id ID,a.StationID,b.StationName,a.ScanDate,a.OperName,a.state,case when a.state='1' then '已处罚' else '未处理' end StateName,a.cfmoney";
        /// <summary>
        /// The left join keeps scan rows whose station has no TM_CityList match; their StationName
        /// is then null.
        /// </summary>
        private const string From = "TF_FreightScanning a left join TM_CityList b on a.StationID=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "StationName,ScanDate,OperName,StateName,cfmoney";
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("ScanDate", "盘点日期");
            winGridViewPager1.AddColumnAlias("OperName", "盘点人");
            winGridViewPager1.AddColumnAlias("StateName", "状态");
            winGridViewPager1.AddColumnAlias("cfmoney", "罚款金额");
            // pagerInfo is passed by ref so the service can fill in the total RecordCount, which
            // is copied back so the pager can show the right page count.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.id", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开盘点明细窗体，保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmFreightScanningDetail dlg = new FrmFreightScanningDetail();
            dlg.scid = id;
            // These values come from the focused row's display text, so they belong to the same
            // row whose ID was passed in; cfmoney uses 0 as its default when converted.
            dlg.stationid = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            dlg.cfstate = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("state");
            dlg.money = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("cfmoney").ToDecimal(0);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // No focused row yields an empty ID, and then nothing opens.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // Export uses a fresh values list and no paging, so it returns every matching row
            // rather than only the current page.
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 keeps a narrower new filter from landing on a page past the end
            // of the new result.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The edit handler ignores its arguments, so passing null is enough.
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
