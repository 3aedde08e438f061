/*
 * Lists the customers in TM_CityCustomer that belong to the logged-in user's station, filtered by
 * customer code and company name, and lets the user create, edit or delete them. GetConditionSql
 * is the single source of the filter for both the paged grid load and the unpaged export. It
 * always adds the login station, so neither path shows another station's customers. Searching,
 * paging, refreshing, deleting and saving in FrmEditCityCustomer all end in BindData.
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
    /// 本网点客户（TM_CityCustomer）：查询、新建、编辑、删除，编辑窗体为 FrmEditCityCustomer（客户属于登录网点）
    /// </summary>
    public partial class FrmCityCustomerList : BaseDock
    {
        public FrmCityCustomerList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            // Enter in either filter box triggers a search through SearchControl_KeyUp.
            txtCustomerCode.KeyUp += SearchControl_KeyUp;
            txtCustomerName.KeyUp += SearchControl_KeyUp;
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
            SearchCondition condition = new SearchCondition();
            // The station filter takes LoginUserInfo.StationID rather than a picker value, and it
            // is added without the trailing flag that the two text filters pass. Code and name are
            // trimmed and matched with Like.
            condition.AddCondition("a.StationId", LoginUserInfo.StationID, SqlOperator.Equal);
            condition.AddCondition("a.CustomerCode", txtCustomerCode.Text.Trim(), SqlOperator.Like, true);
            condition.AddCondition("a.CustomerName", txtCustomerName.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        private const string Fields = "a.ID,a.CustomerCode,a.CustomerName,b.StationName";
        /// <summary>
        /// The left join keeps customers whose StationId has no row in TM_CityList; their
        /// StationName is then empty in the grid.
        /// </summary>
        private const string From = "TM_CityCustomer a left join TM_CityList b on a.StationId=b.StationID";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "CustomerCode,CustomerName,StationName";
            winGridViewPager1.AddColumnAlias("CustomerCode", "客户编码");
            winGridViewPager1.AddColumnAlias("CustomerName", "公司名称");
            winGridViewPager1.AddColumnAlias("StationName", "网点");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // Rows are sorted on a.ID. The returned total is copied back to the pager so its page
            // count covers all matching customers.
            DataTable dt = CallerFactory<ICityCustomerService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开网点客户编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditCityCustomer dlg = new FrmEditCityCustomer();
            dlg.ID = id;
            // The editor's save event reloads the list. Because ShowDialog blocks, the refreshed
            // grid is already in place when the dialog closes.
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
            // All selected rows are deleted, not just the focused one. Nothing happens when no
            // rows are selected or the user answers No.
            int[] rows = winGridViewPager1.GridView1.GetSelectedRows();
            if (rows.Length == 0 || MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            foreach (int i in rows)
            {
                // Each row is deleted by the ID in its display text, with one service call per
                // row. Row handles refer to the grid as it was before any deletion, so the grid is
                // reloaded only once, after the loop.
                CallerFactory<ICityCustomerService>.Instance.Delete(winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID"));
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
            // Export uses the same filter, login station included, without paging.
            winGridViewPager1.AllToExport = CallerFactory<ICityCustomerService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Return triggers the search; other keys just edit the filter text.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reset to page 1 so a new filter starts from the first page of its results.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The toolbar buttons forward to the pager handlers, so the menu and the buttons
            // behave the same way.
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
