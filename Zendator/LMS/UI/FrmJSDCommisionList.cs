/*
 * Lists settlement reports from TFin_JSDCommisionReport in a paged grid, filtered by report date
 * range and station, and opens FrmJSDAddCommision for the focused or a new report. FormOnLoad
 * seeds the filters and binds the station picker before the first BindData. Search, page change,
 * refresh and a dialog closing with OK all end in BindData, which rebuilds the parameterized
 * condition through GetConditionSql on every call. Export reuses the same Fields, From and
 * condition without paging, so the exported rows match the grid's filter.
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
    /// 代收款结算单（TFin_JSDCommisionReport）：查询、新建、复核或查看，结算单窗体为 FrmJSDAddCommision（未复核的以类型"0"打开，已复核的以"1"只读打开）
    /// </summary>
    public partial class FrmJSDCommisionList : BaseDock
    {
        public FrmJSDCommisionList()
        {
            InitializeComponent();
            // Each pager event goes to a handler that either rebinds or opens the edit dialog, so
            // the grid is always reloaded from the current filter controls.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
        }

        public override void FormOnLoad()
        {
            // The default window is the last 30 days through today, inclusive of both ends as
            // chosen by the date controls.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            // The station picker is bound before BindData, because GetConditionSql reads its
            // CustomStationValue.
            txtStationID.BindData();
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // Parameter values are appended to the caller's list in the same order their
            // placeholders enter the text. The caller must pass that list together with the
            // returned text.
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.ReportDate", txtBeginDate, txtEndDate);
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// StateName maps '0' to unreviewed and any other value to reviewed. The raw state column
        /// is still selected because ShowEdit reads it from the focused row.
        /// </summary>
        private const string Fields = "a.id ID,a.StationID,a.StationName,a.StartDate,a.EndDate,a.ReportDate,a.LeftMoney,a.ContactsMoney,a.BehoveCommision,a.CommisionPutOut,a.OperName,a.state,case when a.state='0' then '未复核' else '已复核' end StateName";
        private const string From = "TFin_JSDCommisionReport a";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "StationName,StartDate,EndDate,ReportDate,LeftMoney,ContactsMoney,BehoveCommision,CommisionPutOut,OperName,StateName";
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("StartDate", "开始日期");
            winGridViewPager1.AddColumnAlias("EndDate", "截止日期");
            winGridViewPager1.AddColumnAlias("ReportDate", "结算日期");
            winGridViewPager1.AddColumnAlias("LeftMoney", "余额");
            winGridViewPager1.AddColumnAlias("ContactsMoney", "往来款");
            winGridViewPager1.AddColumnAlias("BehoveCommision", "应付代收款");
            winGridViewPager1.AddColumnAlias("CommisionPutOut", "已付代收款");
            winGridViewPager1.AddColumnAlias("OperName", "操作人");
            winGridViewPager1.AddColumnAlias("StateName", "状态");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo is passed by ref so the service can write the total record count back. The
            // next line copies that count onto the pager so its page total is right.
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.id", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开结算单窗体（id 为空时新建；未复核的可复核，已复核的只读），确定后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            // A new report (empty id) or a focused row in state "0" opens as type "0". Anything
            // else opens as "1". The state is read from the focused row, so the id passed in must
            // come from that same row, as the edit handler does.
            string type = id == "" || winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("state") == "0" ? "0" : "1";
            FrmJSDAddCommision dlg = new FrmJSDAddCommision(id, type);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // With no focused row the id is empty and nothing opens.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                ShowEdit(id);
            }
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            ShowEdit("");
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
            // The export fetches every matching row with no paging. The condition is placed
            // straight after "where" because GetConditionSql returns text without that keyword.
            winGridViewPager1.AllToExport = CallerFactory<ICityListService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resets to page 1 so a narrower filter does not leave the pager on a page past the
            // end.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The buttons reuse the pager handlers with null arguments, since those handlers
            // ignore sender and e.
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
