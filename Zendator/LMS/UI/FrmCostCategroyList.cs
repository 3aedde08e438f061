/*
 * Lists cost categories in a paged grid filtered by name, and opens an edit dialog to add one or
 * change the selected one. The constructor wires the pager's events. Every path that can change
 * what is on screen (page change, refresh, search, a save in the dialog) ends in BindData, which
 * rebuilds the name filter with fresh parameter values and asks the service for the current page.
 * Export runs the same filter without paging.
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
    /// 费用科目（TFin_CostCategroy）：查询、新建、编辑，编辑窗体为 FrmEditCostCategroy（停用在编辑窗体中设置）
    /// </summary>
    public partial class FrmCostCategroyList : BaseDock
    {
        public FrmCostCategroyList()
        {
            InitializeComponent();
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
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
            SearchCondition condition = new SearchCondition();
            // The text goes into the values list rather than into the SQL, and
            // BuildConditionByValues returns condition text that refers to it. That same list must
            // travel with the text to the service.
            condition.AddCondition("a.Name", txtName.Text.Trim(), SqlOperator.Like, true);
            return condition.BuildConditionByValues(values);
        }

        /// <summary>
        /// The self join on PCode supplies the parent's name as PName, so a top-level row or an
        /// unknown PCode shows NULL. IsFixed '1' shows '是' and anything else is blank; IsValid '1'
        /// shows '有效' and anything else shows '停用'.
        /// </summary>
        private const string Fields = "a.ID,a.Code,a.Name,a.PCode,b.Name PName,case when a.IsFixed='1' then '是' else '' end IsFixed,case when a.IsValid='1' then '有效' else '停用' end IsValid,a.Remark";
        private const string From = "TFin_CostCategroy a left join TFin_CostCategroy b on a.PCode=b.Code";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "Code,Name,PName,IsFixed,IsValid,Remark";
            winGridViewPager1.AddColumnAlias("Code", "科目编码");
            winGridViewPager1.AddColumnAlias("Name", "科目名称");
            winGridViewPager1.AddColumnAlias("PName", "上级科目");
            winGridViewPager1.AddColumnAlias("IsFixed", "固定");
            winGridViewPager1.AddColumnAlias("IsValid", "状态");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo is passed by ref so the service can write the total row count back. That
            // count is copied onto the pager so its page numbers match the filter.
            DataTable dt = CallerFactory<ICostCategroyService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.Code", false, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开费用科目编辑窗体（id 为空时新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditCostCategroy dlg = new FrmEditCostCategroy();
            dlg.ID = id;
            // The handler is attached before the modal ShowDialog call, so a save inside the
            // dialog reloads this list while the dialog is still open.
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
            // The ID comes from the focused row's ID cell. With no focused row the text is empty
            // and no dialog opens.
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
            // Export ignores paging. It reuses the same condition with a new values list, so every
            // matching row goes to AllToExport.
            winGridViewPager1.AllToExport = CallerFactory<ICostCategroyService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Going back to page 1 first keeps a narrower filter from asking for a page beyond its
            // last one.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
