/*
 * Shows the logged-in station's workers in a paged grid, filtered by the name and number boxes,
 * and opens the edit dialog to add or change a record. Every refresh goes through BindData: first
 * load, search, page change, the pager's refresh, and a save in the edit dialog. GetConditionSql
 * supplies both the filter text and its parameter values. Both the paged query and the full export
 * use it together with the shared Fields and From constants, so the grid and the export apply the
 * same filter.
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
    /// 本网点员工（TC_WorkerInfo）：查询、新建、编辑，编辑窗体为 FrmEditWorkerInfo（员工属于登录网点，离职在编辑窗体中设置）
    /// </summary>
    public partial class FrmWorkerInfoList : BaseDock
    {
        public FrmWorkerInfoList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in either search box runs the same search as the button.
            txtWorkerName.KeyUp += SearchControl_KeyUp;
            txtWorkerNumber.KeyUp += SearchControl_KeyUp;
        }

        /// <summary>
        /// Runs the first query once the form is loaded, after the constructor has wired the pager
        /// events.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // The station condition is added on every call, so rows are always limited to the
            // login station. The name and number text is trimmed and matched with Like.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.StationID", LoginUserInfo.StationID, SqlOperator.Equal);
            condition.AddCondition("a.WorkerName", txtWorkerName.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.WorkerNumber", txtWorkerNumber.Text.Trim(), SqlOperator.Like, true);
            // Returns the condition text without the Where keyword and appends its parameter
            // values to the caller's list. The text and that list must be passed on together, in
            // the same call, for the parameters to line up.
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// The CASE expressions turn the '1' codes into labels. Any other value, including NULL,
        /// falls to the ELSE label.
        /// </summary>
        private const string Fields = "a.ID,a.WorkerNumber,a.WorkerName,b.StationName,a.Tel,a.IDCard,a.JoinDate,a.LeaveDate,case when a.WorkerState='1' then '在编' else '不在编' end WorkerState,case when a.State='1' then '在职' else '离职' end State,a.Memo";
        /// <summary>
        /// The left join keeps workers whose StationID has no TM_CityList row; their StationName is
        /// then NULL.
        /// </summary>
        private const string From = "TC_WorkerInfo a left join TM_CityList b on a.StationID=b.StationID";

        private void BindData()
        {
            // ID is selected in Fields but left out of DisplayColumns. OnEditSelected still reads
            // it from the focused row.
            winGridViewPager1.DisplayColumns = "WorkerNumber,WorkerName,StationName,Tel,IDCard,JoinDate,LeaveDate,WorkerState,State,Memo";
            winGridViewPager1.AddColumnAlias("WorkerNumber", "工号");
            winGridViewPager1.AddColumnAlias("WorkerName", "姓名");
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("Tel", "电话");
            winGridViewPager1.AddColumnAlias("IDCard", "身份证号");
            winGridViewPager1.AddColumnAlias("JoinDate", "入职日期");
            winGridViewPager1.AddColumnAlias("LeaveDate", "离职日期");
            winGridViewPager1.AddColumnAlias("WorkerState", "在编");
            winGridViewPager1.AddColumnAlias("State", "状态");
            winGridViewPager1.AddColumnAlias("Memo", "备注");
            // pagerInfo goes to the service by ref, and the service returns one page. The updated
            // RecordCount is copied back so the pager's page count matches the current filter.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IWorkerInfoService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开员工编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // A new modal dialog is created on each call. The list is rebound only when the dialog
            // raises OnDataSaved, so closing without saving leaves the grid as it was.
            FrmEditWorkerInfo dlg = new FrmEditWorkerInfo();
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
            // The display text is empty when no row is focused, for example on an empty grid, and
            // then nothing opens.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // An empty ID tells the edit dialog to create a new worker.
            ShowEdit("");
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // The query reads the search boxes as they are now, so text typed but not yet searched
            // also takes effect on a page change.
            BindData();
        }

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // The export runs the same Fields, From and condition without paging, so it returns
            // every matching row rather than just the current page.
            winGridViewPager1.AllToExport = CallerFactory<IWorkerInfoService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Going back to page 1 keeps the pager from staying on a page number beyond the new,
            // smaller result count.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The toolbar buttons reuse the pager's add and edit handlers, so both paths behave
            // the same.
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
