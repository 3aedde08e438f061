/*
 * Lists the stations in TM_CityList with their finance codes, bank details and time limits,
 * filtered by the station picker, and opens one of two modal editors for the focused row. Every
 * action that changes what is shown ends in BindData: loading, searching, changing page,
 * refreshing, or saving in either editor. BindData rebuilds the condition from the picker and
 * fetches one page. Export reuses the same condition and field list but fetches every matching row
 * at once. The picker must be bound before the first BindData, because the condition reads its
 * value.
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
    /// 网点（TM_CityList）的财务设置与时效设置：编辑窗体为 FrmEditCityCredit（财务设置）和 FrmEditTimeLimitSet（时效设置），
    /// 网点本身在运营网络（FrmCityListInfo）中新建
    /// </summary>
    public partial class FrmCityCreditList : BaseDock
    {
        /// <summary>
        /// Only edit, refresh, paging and export handlers are attached. The add and delete menus
        /// are hidden, so this list can only change existing stations.
        /// </summary>
        public FrmCityCreditList()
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

        /// <summary>
        /// txtStationID.BindData runs first so that CustomStationValue is ready when BindData
        /// builds the condition.
        /// </summary>
        public override void FormOnLoad()
        {
            txtStationID.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            // The returned text and the values list belong together. The same list is passed as
            // the parameter array to the paged query or the export query, so each caller builds a
            // fresh list for each call.
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// IsValid is turned into display words in SQL: '1' becomes the open text, and anything
        /// else, NULL included, becomes the closed text. Fields and From are shared by paging and
        /// export, so both return the same columns.
        /// </summary>
        private const string Fields = "a.ID,a.StationID,a.StationName,a.FinCode,a.POSCode,a.CostFPType,a.BankName,a.FeeCard,a.FeeName,a.TimeLimitFirst,a.TimeLimitSecond,a.TimeLimitReach,a.TimeLimitTake,a.TimeLimitTrans,case when a.IsValid='1' then '正常' else '停业' end IsValid";
        private const string From = "TM_CityList a";

        private void BindData()
        {
            // Columns and aliases are reset on every call. ID is fetched but not in
            // DisplayColumns; it stays in the data so the edit handlers can read it from the
            // focused row.
            winGridViewPager1.DisplayColumns = "StationID,StationName,FinCode,POSCode,CostFPType,BankName,FeeCard,FeeName,TimeLimitFirst,TimeLimitSecond,TimeLimitReach,TimeLimitTake,TimeLimitTrans,IsValid";
            winGridViewPager1.AddColumnAlias("StationID", "网点编号");
            winGridViewPager1.AddColumnAlias("StationName", "网点名称");
            winGridViewPager1.AddColumnAlias("FinCode", "财务编码");
            winGridViewPager1.AddColumnAlias("POSCode", "POS编码");
            winGridViewPager1.AddColumnAlias("CostFPType", "省外票分配模式");
            winGridViewPager1.AddColumnAlias("BankName", "银行");
            winGridViewPager1.AddColumnAlias("FeeCard", "收费卡号");
            winGridViewPager1.AddColumnAlias("FeeName", "收费户名");
            winGridViewPager1.AddColumnAlias("TimeLimitFirst", "一次中转时效");
            winGridViewPager1.AddColumnAlias("TimeLimitSecond", "二次中转时效");
            winGridViewPager1.AddColumnAlias("TimeLimitReach", "到达时效");
            winGridViewPager1.AddColumnAlias("TimeLimitTake", "提货时效");
            winGridViewPager1.AddColumnAlias("TimeLimitTrans", "中转时效");
            winGridViewPager1.AddColumnAlias("IsValid", "状态");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo goes in by ref and comes back with the total record count. That count is
            // copied to the pager so its page count covers all matching stations, not just this
            // page.
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.StationID", false, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开网点财务设置窗体，保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // ShowDialog is modal, so this method returns only after the editor closes. Any save
            // made in the editor has already refreshed the list through dlg_OnDataSaved.
            FrmEditCityCredit dlg = new FrmEditCityCredit();
            dlg.ID = id;
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Shared by both editors, so a save in either the finance form or the time-limit form
        /// reloads the current page with the current filter.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // The ID comes from the focused row's display text. With no row focused it is empty
            // and nothing opens.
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
            // Unlike BindData, this query is not paged. Every row matching the current filter goes
            // to AllToExport, with the same columns as the grid query.
            winGridViewPager1.AllToExport = CallerFactory<ICityListService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Back to page 1 before reloading, so a narrower filter does not leave the pager on a
            // page past the end of the new result.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button reuses the pager's edit handler, so both paths apply the same empty-ID
            // check.
            winGridViewPager1_OnEditSelected(null, null);
        }

        /// <summary>
        /// 打开所选网点的时效设置窗体，保存后刷新列表
        /// </summary>
        private void btnTimeLimit_Click(object sender, EventArgs e)
        {
            // Same focused-row rule as editing: without an ID the button does nothing.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            // Opens the time-limit editor instead of the finance one, with the same ID, the same
            // login context and the same refresh on save.
            FrmEditTimeLimitSet dlg = new FrmEditTimeLimitSet();
            dlg.ID = id;
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }
    }
}
