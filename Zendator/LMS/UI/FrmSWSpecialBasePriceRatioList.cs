/*
 * Lists special base-price ratios for pairs of start and arrival stations in a paged grid,
 * filtered by the two station pickers. BindData is the single reload path: it runs on load,
 * search, page change, refresh, after a save in the edit dialog and after deletes. Export reruns
 * the same filter and the shared Fields and From without paging. The form's buttons and the
 * pager's own events all go through the same handlers.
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
    /// 省外特殊基价比例（TFin_SWSpecialBasePriceRatio）：查询、新建、编辑、删除，编辑窗体为 FrmEditSWSpecialBasePriceRatio
    /// </summary>
    public partial class FrmSWSpecialBasePriceRatioList : BaseDock
    {
        /// <summary>
        /// Hooking the pager events here routes the pager's built-in actions into the same handlers
        /// the form buttons use.
        /// </summary>
        public FrmSWSpecialBasePriceRatioList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
        }

        public override void FormOnLoad()
        {
            // Pickers are bound before BindData because GetConditionSql reads their
            // CustomStationValue.
            txtSStation.BindData();
            txtEStation.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // values collects the parameters that belong to the returned condition text, so both
            // must be passed on together, as BindData and the export handler do.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.SStation", txtSStation.CustomStationValue, SqlOperator.Equal, true);
            condition.AddCondition("a.EStation", txtEStation.CustomStationValue, SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// Shared by the paged query and the export so both return the same columns. The two
        /// station names come from separate left joins on TM_CityList, so a ratio row whose station
        /// has no match there is still listed, with an empty name.
        /// </summary>
        private const string Fields = "a.ID,b.StationName SStationName,c.StationName EStationName,a.SWBasePriceRatio,a.Status,a.AddOper,a.AddTime,a.AuditOper,a.AuditTime";
        private const string From = "TFin_SWSpecialBasePriceRatio a left join TM_CityList b on a.SStation=b.StationID left join TM_CityList c on a.EStation=c.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "SStationName,EStationName,SWBasePriceRatio,Status,AddOper,AddTime,AuditOper,AuditTime";
            winGridViewPager1.AddColumnAlias("SStationName", "起运站");
            winGridViewPager1.AddColumnAlias("EStationName", "到达站");
            winGridViewPager1.AddColumnAlias("SWBasePriceRatio", "基价比例");
            winGridViewPager1.AddColumnAlias("Status", "状态");
            winGridViewPager1.AddColumnAlias("AddOper", "添加人");
            winGridViewPager1.AddColumnAlias("AddTime", "添加时间");
            winGridViewPager1.AddColumnAlias("AuditOper", "审核人");
            winGridViewPager1.AddColumnAlias("AuditTime", "审核时间");
            // pagerInfo goes in by ref. The record count the service puts into it is copied back
            // so the pager can show its page count.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开省外特殊基价编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // Modal; the list reloads through OnDataSaved rather than from the dialog result, so
            // closing without saving causes no reload.
            FrmEditSWSpecialBasePriceRatio dlg = new FrmEditSWSpecialBasePriceRatio();
            dlg.ID = id;
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // Read from the display text of the hidden ID column. It is empty when no row is
            // focused, and then nothing opens.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // An empty ID tells the edit dialog to create a new record.
            ShowEdit("");
        }

        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted when no row is selected or the user answers No.
            int[] rows = winGridViewPager1.GridView1.GetSelectedRows();
            if (rows.Length == 0 || MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Each ID is read from the grid before BindData replaces the data source, and rows are
            // deleted one service call each, with a single reload after the loop.
            foreach (int i in rows)
            {
                CallerFactory<ISWSpecialBasePriceRatioService>.Instance.Delete(winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID"));
            }
            BindData();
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
            // Fetches every row matching the current filter, not just the current page, so the
            // export holds the whole result.
            winGridViewPager1.AllToExport = CallerFactory<ISWSpecialBasePriceRatioService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Back to page 1, since the new filter may give fewer pages than the current index.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // sender and e are not used by the handlers, so null is passed.
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnDeleteSelected(null, null);
        }
    }
}
