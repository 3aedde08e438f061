/*
 * Shows non-deleted users in a paged grid with their department, home station, viewable stations
 * and outside-person stations, filtered by account or full name. BindData and the export handler
 * build the same parameterized condition through GetConditionSql and query the same Fields/From
 * join through ICityListService; BindData fetches one page, while export fetches every matching
 * row. Both edit buttons read Name and DeptName from the focused row, open a station dialog and
 * rebind the grid only when it returns OK. Searching, by button or Enter, first resets to page 1.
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
    /// 用户（T_ACL_User）的可查看网点：网点权限用 FrmUserSelectStation（TM_UserPower），外部人员网点用 FrmOutsidePersonSelectStation（TM_OutsidePersonPower），
    /// 两者都以登录帐号和部门名称打开
    /// </summary>
    public partial class FrmUserStationList : BaseDock
    {
        public FrmUserStationList()
        {
            InitializeComponent();
            // The pager handlers are attached after InitializeComponent, because the grid control
            // exists only from then on.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            // Add and delete menus are hidden, so the grid offers only edit, refresh and export.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            txtName.KeyUp += SearchControl_KeyUp;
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
            // The parameter values are appended to the list the caller passes in, in the order the
            // built condition uses them, so that same list must reach the query.
            SearchCondition condition = new SearchCondition();
            // This clause is always present, so the returned condition is never empty and can
            // follow " where " directly.
            condition.AddCondition("isnull(a.Deleted,0)", "0", SqlOperator.Equal);
            // Both Like conditions take the same trimmed text and the same key "name".
            condition.AddCondition("a.Name", txtName.Text.Trim(), SqlOperator.Like, true, "name");
            condition.AddCondition("a.FullName", txtName.Text.Trim(), SqlOperator.Like, true, "name");
            return condition.BuildConditionByValues(values);
        }

        private const string Fields = "a.ID,a.Name,a.FullName,b.Name DeptName,c.StationName,d.StationList,e.StationList OutsideStationList";
        /// <summary>
        /// With left joins, users lacking a department, station or power row still appear, with
        /// null in those columns. Every matching TM_UserPower or TM_OutsidePersonPower row for an
        /// account gives that user its own line.
        /// </summary>
        private const string From = "T_ACL_User a left join T_ACL_OU b on a.Dept_ID=b.ID left join TM_CityList c on a.StationID=c.StationID left join TM_UserPower d on a.Name=d.UserAccount left join TM_OutsidePersonPower e on a.Name=e.UserAccount";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "Name,FullName,DeptName,StationName,StationList,OutsideStationList";
            winGridViewPager1.AddColumnAlias("Name", "登录帐号");
            winGridViewPager1.AddColumnAlias("FullName", "姓名");
            winGridViewPager1.AddColumnAlias("DeptName", "部门");
            winGridViewPager1.AddColumnAlias("StationName", "所属网点");
            winGridViewPager1.AddColumnAlias("StationList", "可查看网点");
            winGridViewPager1.AddColumnAlias("OutsideStationList", "外部人员网点");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo is passed by ref, so the service can fill in RecordCount. That count is
            // copied back to the pager so it can show the page total.
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", false, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开所选用户的网点权限窗体，确定后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmUserSelectStation dlg = new FrmUserSelectStation();
            // Values come from the focused row, the same row whose ID the caller checked.
            dlg.User = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("Name");
            dlg.UserDept = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("DeptName");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            // An empty ID means no row is focused, so nothing opens.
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
            // Export uses the same join and condition as the grid, but without paging, so it
            // returns all matching users.
            winGridViewPager1.AllToExport = CallerFactory<ICityListService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the name box runs the same search as the button.
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Going back to page 1 keeps a narrower filter from leaving the pager on a page past
            // the new total.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }

        /// <summary>
        /// 打开所选用户的外部人员网点窗体，确定后刷新列表
        /// </summary>
        private void btnOutside_Click(object sender, EventArgs e)
        {
            // This is the same focused-row guard as in winGridViewPager1_OnEditSelected.
            if (string.IsNullOrEmpty(winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID")))
            {
                return;
            }
            FrmOutsidePersonSelectStation dlg = new FrmOutsidePersonSelectStation();
            dlg.User = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("Name");
            dlg.UserDept = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("DeptName");
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }
    }
}
