/*
 * Lists freight return applications, joined to their bill and to the start and end station names,
 * in a paged grid. The list is filtered by apply date range, bill ID and deal state.
 * GetConditionSql builds the filter and fills a parameter list, and that list must go to the same
 * query call as the condition string. Fields and From are shared by the paged query and by the
 * unpaged export, so both show the same rows. Editing opens FrmFreightSQFZCL for the focused row
 * and reloads the list when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 返总申请（TF_FreightReturnApply）：查询并处理，处理窗体为 FrmFreightSQFZCL（票号、申请ID、票据ID）
    /// </summary>
    public partial class FrmFreightReturnApplyList : BaseDock
    {
        /// <summary>
        /// Paging, refresh and export all go back to BindData or the same condition; the add and
        /// delete menus are hidden, so this list only queries and hands rows to the handling form.
        /// </summary>
        public FrmFreightReturnApplyList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in the bill ID box runs a search, which also resets paging to the
            // first page.
            txtBillID.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // The default filter covers the last 30 days up to and including today.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-30);
            txtEndDate.EditValue = DateTime.Today;
            // The item values "0", "1" and "2" match the DealState codes that Fields decodes and
            // that the state filter compares against.
            txtDealState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("未处理", "0"), new CListItem("同意", "1"), new CListItem("驳回", "2") }, null, "", "", "", true, "全部", true, "0");
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            // Each added condition appends its value to values in order, so the returned text and
            // the list must be used together in the same call.
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.ApplyDate", txtBeginDate, txtEndDate);
            condition.AddCondition("b.BillID", txtBillID.Text.Trim(), SqlOperator.Equal, true);
            // isnull maps a missing DealState to '0', so the 未处理 filter also matches rows never
            // handled; this agrees with the else branch in Fields.
            condition.AddCondition("isnull(a.DealState,'0')", txtDealState.EditValue, SqlOperator.Equal, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// ID and BillPkId are selected but not displayed; ShowEdit and the edit handler read them
        /// from the focused row. The case expression turns DealState codes into text for the grid
        /// and the export.
        /// </summary>
        private const string Fields = "a.ID,a.BillPkId,b.BillID,c.StationName StartStationName,d.StationName EndStationName,a.ApplyPerson,a.ApplyDate,a.ApplyReason,case a.DealState when '1' then '同意' when '2' then '驳回' else '未处理' end DealState,a.DealPerson,a.DealDate,a.DealResult";
        /// <summary>
        /// Left joins keep an application even when its bill or station row is missing; the missing
        /// names then come back as null.
        /// </summary>
        private const string From = "TF_FreightReturnApply a left join TF_FreightBill b on a.BillPkId=b.ID left join TM_CityList c on a.StartStation=c.StationID left join TM_CityList d on a.EndStation=d.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "BillID,StartStationName,EndStationName,ApplyPerson,ApplyDate,ApplyReason,DealState,DealPerson,DealDate,DealResult";
            winGridViewPager1.AddColumnAlias("BillID", "票号");
            winGridViewPager1.AddColumnAlias("StartStationName", "起运站");
            winGridViewPager1.AddColumnAlias("EndStationName", "到达站");
            winGridViewPager1.AddColumnAlias("ApplyPerson", "申请人");
            winGridViewPager1.AddColumnAlias("ApplyDate", "申请日期");
            winGridViewPager1.AddColumnAlias("ApplyReason", "申请原因");
            winGridViewPager1.AddColumnAlias("DealState", "状态");
            winGridViewPager1.AddColumnAlias("DealPerson", "处理人");
            winGridViewPager1.AddColumnAlias("DealDate", "处理日期");
            winGridViewPager1.AddColumnAlias("DealResult", "处理结果");
            // The service takes pagerInfo by reference and sets its RecordCount. That count is
            // copied back so the pager can show the page total.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IFreightReturnApplyService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开返总处理窗体，确定后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmFreightSQFZCL dlg = new FrmFreightSQFZCL();
            dlg.AppID = id;
            // The bill number and bill key come from the focused grid row, so ShowEdit must only
            // be called for that row's ID.
            dlg.billid = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BillID");
            dlg.FID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BillPkId");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // With no focused row the ID is empty and nothing opens.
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
            // The condition has no "where", so one is prepended here. The query has no paging, so
            // every matching row goes to the export.
            winGridViewPager1.AllToExport = CallerFactory<IFreightReturnApplyService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Returning to page 1 keeps a new, smaller result from leaving the pager on a page
            // past its end.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button reuses the grid's edit path, so it acts on the focused row.
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
