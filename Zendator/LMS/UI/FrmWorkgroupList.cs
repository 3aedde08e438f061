/*
 * Lists the loader work groups that belong to the login user's sorting center in a paged grid,
 * with a name search, export, and add or edit through a modal FrmEditWorkgroup. The constructor
 * wires the pager's page, refresh, add and edit events. Each of these ends in BindData, which
 * builds a parameterized condition with GetConditionSql, fetches one page from IWorkgroupService
 * and rebinds the grid. Export reuses the same condition and the same field and from text, but
 * queries every matching row without paging. The edit form's saved event calls BindData again, so
 * the list shows the change as soon as the dialog saves.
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
    /// 装卸工班组（TT_Workgroup，登录用户所属分拣中心的班组）：查询、新建、编辑，编辑窗体为 FrmEditWorkgroup（停用在编辑窗体中设置）
    /// </summary>
    public partial class FrmWorkgroupList : BaseDock
    {
        public FrmWorkgroupList()
        {
            InitializeComponent();
            // Paging, refresh, add and edit all run through pager events, and OnStartExport fills
            // AllToExport before the pager writes its file.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in the name box runs the same search as the button, so it also
            // returns to page 1.
            txtGroupName.KeyUp += SearchControl_KeyUp;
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
            // Values are appended to the caller's list in the order their placeholders appear in
            // the returned text, so that same list must travel with the condition to the service.
            // The HQStationID filter is always added, which scopes the rows to the user's
            // BelongHQ.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("a.HQStationID", LoginUserInfo.BelongHQ, SqlOperator.Equal, true);
            condition.AddCondition("a.GroupName", txtGroupName.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// IsValid is turned into display text in SQL: '1' shows 有效, and any other value, null
        /// included, shows 停用. HQStationName comes from a left join, so a group with no matching
        /// city row still appears with a blank center. ID is selected but not displayed because the
        /// edit handler reads it.
        /// </summary>
        private const string Fields = "a.ID,b.StationName HQStationName,a.GroupCode,a.GroupName,a.GroupType,a.WorkerName,a.Telphone,case when a.IsValid='1' then '有效' else '停用' end IsValid,a.Memo";
        private const string From = "TT_Workgroup a left join TM_CityList b on a.HQStationID=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "HQStationName,GroupCode,GroupName,GroupType,WorkerName,Telphone,IsValid,Memo";
            winGridViewPager1.AddColumnAlias("HQStationName", "分拣中心");
            winGridViewPager1.AddColumnAlias("GroupCode", "班组编码");
            winGridViewPager1.AddColumnAlias("GroupName", "班组名称");
            winGridViewPager1.AddColumnAlias("GroupType", "班组类型");
            winGridViewPager1.AddColumnAlias("WorkerName", "负责人");
            winGridViewPager1.AddColumnAlias("Telphone", "电话");
            winGridViewPager1.AddColumnAlias("IsValid", "状态");
            winGridViewPager1.AddColumnAlias("Memo", "备注");
            // The local copy is passed by ref to the service, and the record count it comes back
            // with is written to the pager so the page count stays correct.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            DataTable dt = CallerFactory<IWorkgroupService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开班组编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditWorkgroup dlg = new FrmEditWorkgroup();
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
            // The row's ID comes from the focused row's hidden ID column. It is empty when no row
            // is focused, and then nothing opens.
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
            // Uses the same condition and values as the grid but no paging, so the export holds
            // the whole filtered set rather than the current page.
            winGridViewPager1.AllToExport = CallerFactory<IWorkgroupService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Going back to page 1 keeps a narrower result from being requested at a page index
            // beyond its end.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The toolbar buttons reuse the pager handlers, so both paths behave the same way.
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
