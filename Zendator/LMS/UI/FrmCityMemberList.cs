/*
 * Maintains the TM_CityMember rows, each linking a member number to a station. Rows can be
 * searched by station and member number, and created, edited or deleted through FrmEditCityMember.
 * The station picker is bound on load before the first query because GetConditionSql reads its
 * value. The same condition and values pair drives both the paged grid and the unpaged export.
 * Every change (search, page, refresh, delete, save in the editor) reloads through BindData, so
 * the grid shows the database state after each action.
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
    /// 会员限定网点（TM_CityMember）：查询、新建、编辑、删除，编辑窗体为 FrmEditCityMember
    /// </summary>
    public partial class FrmCityMemberList : BaseDock
    {
        public FrmCityMemberList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            // Only the member box reacts to Enter; the station picker relies on the search button.
            txtMembersID.KeyUp += SearchControl_KeyUp;
        }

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
            // Station is compared for equality; the member number is trimmed and matched with
            // Like.
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            condition.AddCondition("a.MembersID", txtMembersID.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// IsValid becomes the enabled text for '1' and the disabled text for anything else.
        /// StationName and MemberName come from the joined tables.
        /// </summary>
        private const string Fields = "a.ID,a.StationID,b.StationName,a.MembersID,c.MemberName,case when a.IsValid='1' then '启用' else '停用' end IsValid,a.Remark,a.OperName,a.OperDate";
        /// <summary>
        /// Both joins are left joins, so a row whose station or member is missing from TM_CityList
        /// or TC_MemberS still appears, with an empty name.
        /// </summary>
        private const string From = "TM_CityMember a left join TM_CityList b on a.StationID=b.StationID left join TC_MemberS c on a.MembersID=c.MemberID";

        private void BindData()
        {
            // StationID and ID are selected but not shown; ID stays in the data for the edit and
            // delete handlers.
            winGridViewPager1.DisplayColumns = "StationName,MembersID,MemberName,IsValid,Remark,OperName,OperDate";
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            winGridViewPager1.AddColumnAlias("MembersID", "会员号");
            winGridViewPager1.AddColumnAlias("MemberName", "会员姓名");
            winGridViewPager1.AddColumnAlias("IsValid", "状态");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            winGridViewPager1.AddColumnAlias("OperName", "操作人");
            winGridViewPager1.AddColumnAlias("OperDate", "操作时间");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo goes in by ref, and its returned total is copied back so the pager's page
            // count matches the filtered set.
            DataTable dt = CallerFactory<ICityMemberService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开会员限定网点编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditCityMember dlg = new FrmEditCityMember();
            dlg.ID = id;
            // A save in the editor fires dlg_OnDataSaved, which reloads the grid with the current
            // filter and page.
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
            // Editing uses the focused row only; an empty ID means no row is focused and nothing
            // opens.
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

        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Every selected row is deleted after a single confirmation. With no selection, or
            // after a No answer, nothing is deleted.
            int[] rows = winGridViewPager1.GridView1.GetSelectedRows();
            if (rows.Length == 0 || MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            foreach (int i in rows)
            {
                // Row handles are read before any reload, and the grid is rebuilt only once, after
                // all deletions.
                CallerFactory<ICityMemberService>.Instance.Delete(winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID"));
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
            // The export query has the same columns and filter as the grid but no paging, so it
            // includes every matching record.
            winGridViewPager1.AllToExport = CallerFactory<ICityMemberService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the member box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reset to the first page before reloading, so a new filter is not shown from an old
            // page number.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The buttons forward to the pager handlers, so both entry points share the same
            // selection checks.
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
