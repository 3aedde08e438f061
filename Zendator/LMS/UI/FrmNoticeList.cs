/*
 * Shows the valid notices from TO_Notice as a paged, read-only grid filtered by a title search,
 * and opens the selected notice in FrmNoticeSearchDetail. Every grid event and the search funnel
 * into BindData, which rebuilds the parameterised condition from GetConditionSql and fetches one
 * page. Export builds the same condition again but runs it unpaged, so the exported rows match the
 * current filter. Rows are opened by the ID column, which is fetched but not displayed.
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
    /// 公告（TO_Notice 中有效的）：查询并阅读，内容窗体为 FrmNoticeSearchDetail
    /// </summary>
    public partial class FrmNoticeList : BaseDock
    {
        public FrmNoticeList()
        {
            InitializeComponent();
            // Page changes and refreshes both re-query through BindData, so the current title
            // filter always applies to the page being shown.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            // Add and delete menus are hidden, so the grid only lists and opens notices.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in the title box runs the same search as the button.
            txtTitle.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // BuildConditionByValues puts the parameter values into the list passed in, and the
            // returned text refers to them. Callers must pass that same list on to the query.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.IsValid", "1", SqlOperator.Equal);
            condition.AddCondition("a.Title", txtTitle.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// Fields and From are shared by the paged query and the export, so the two queries return
        /// the same columns.
        /// </summary>
        private const string Fields = "a.ID,a.Title,a.OperName,a.OperDate";
        private const string From = "TO_Notice a";

        private void BindData()
        {
            // ID is left out of DisplayColumns but is still in Fields, so it stays readable from
            // the focused row.
            winGridViewPager1.DisplayColumns = "Title,OperName,OperDate";
            winGridViewPager1.AddColumnAlias("Title", "标题");
            winGridViewPager1.AddColumnAlias("OperName", "发布人");
            winGridViewPager1.AddColumnAlias("OperDate", "发布时间");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<INoticeService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            // pagerInfo is passed by ref, so the service can hand back a different object. Copying
            // RecordCount back keeps the pager's own PagerInfo showing the total.
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开公告内容窗体
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmNoticeSearchDetail dlg = new FrmNoticeSearchDetail();
            dlg.noticeid = id;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // If no ID text comes back, the guard skips opening the detail form.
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
            // This export query has no paging, so every row that matches the filter is exported,
            // not just the visible page.
            winGridViewPager1.AllToExport = CallerFactory<INoticeService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new filter may match fewer pages than the old one, so the search restarts at page
            // 1 before binding.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The edit button reuses the grid's handler, so it opens the same focused row under
            // the same empty-ID check.
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
