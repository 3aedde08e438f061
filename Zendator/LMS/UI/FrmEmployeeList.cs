/*
 * Lists employees in a paged grid, joined with their category name and filtered by category and
 * name. FormOnLoad loads the valid categories into dtClass and the lookup, then binds the first
 * page. Every later search, page change, refresh or save runs BindData again with the current
 * filters. GetConditionSql builds the filter text and fills a parameter list, which both the grid
 * query and the export pass along with it. Adding needs a subcategory to be selected, because its
 * code and parent code are handed to the edit dialog.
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
    /// 员工（TO_Employee）：按类别查询、新建、编辑，编辑窗体为 FrmEditEmployee；新建时以所选类别（小类）及其上级类别预选
    /// </summary>
    public partial class FrmEmployeeList : BaseDock
    {
        /// <summary>
        /// 员工类别（TO_EmployeeClass 的有效项）
        /// </summary>
        private DataTable dtClass;

        public FrmEmployeeList()
        {
            InitializeComponent();
            // Pager events go to handlers that rebind, export or open the editor. The delete menu
            // is hidden, so the list offers no delete.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowDeleteMenu = false;
            // Pressing Enter in the name box runs the same search as the button.
            txtEmployeeName.KeyUp += SearchControl_KeyUp;
        }

        public override void FormOnLoad()
        {
            // Kept in a field because ShowEdit later searches it for the selected category and its
            // ParentCode.
            dtClass = CallerFactory<IEmployeeClassService>.Instance.FindToDataTable("IsValid='1'");
            txtClassID.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtClass, "Name", "Code", "类别", true, "全部", true, "");
            BindData();
        }

        /// <summary>
        /// 查询条件（不含 Where）
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            // The selected code is compared with both a.ClassID and a.TopClass, and both
            // conditions are added under the same group name "class".
            condition.AddCondition("a.ClassID", txtClassID.EditValue, SqlOperator.Equal, true, "class");
            condition.AddCondition("a.TopClass", txtClassID.EditValue, SqlOperator.Equal, true, "class");
            condition.AddCondition("a.EmployeeName", txtEmployeeName.Text.Trim(), SqlOperator.Like, true);
            // Returns the condition text and appends its parameter values to values in order.
            // Callers must pass that same list to the query that uses the text.
            return condition.BuildConditionByValues(values);
        }

        private const string Fields = "a.ID,c.Name ClassName,a.EmployeeName,a.Sex,a.Telphone,a.IDCard,a.BelongOU,a.JobDuty,a.EntryDate,a.LeaveDate,a.Status";
        private const string From = "TO_Employee a left join TO_EmployeeClass c on a.ClassID=c.Code";

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "ClassName,EmployeeName,Sex,Telphone,IDCard,BelongOU,JobDuty,EntryDate,LeaveDate,Status";
            winGridViewPager1.AddColumnAlias("ClassName", "类别");
            winGridViewPager1.AddColumnAlias("EmployeeName", "姓名");
            winGridViewPager1.AddColumnAlias("Sex", "性别");
            winGridViewPager1.AddColumnAlias("Telphone", "电话");
            winGridViewPager1.AddColumnAlias("IDCard", "身份证号");
            winGridViewPager1.AddColumnAlias("BelongOU", "所属部门/班组");
            winGridViewPager1.AddColumnAlias("JobDuty", "职务");
            winGridViewPager1.AddColumnAlias("EntryDate", "入职日期");
            winGridViewPager1.AddColumnAlias("LeaveDate", "离职日期");
            winGridViewPager1.AddColumnAlias("Status", "状态");
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo is passed by ref so the service can return the total row count. It is
            // copied back below so the pager can show the page count.
            DataTable dt = CallerFactory<IEmployeeService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ID", true, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            winGridViewPager1.PrintTitle = Text;
        }

        /// <summary>
        /// 打开员工编辑窗体（id 为空时按所选类别新建），保存后刷新列表
        /// </summary>
        private void ShowEdit(string id)
        {
            FrmEditEmployee dlg = new FrmEditEmployee();
            dlg.ID = id;
            if (id == "")
            {
                DataRow row = null;
                foreach (DataRow r in dtClass.Rows)
                {
                    // If several rows match, the last one wins. With no selection, EditValue is
                    // null and row stays null.
                    if (txtClassID.EditValue != null && r["Code"].ToString() == txtClassID.EditValue.ToString()) row = r;
                }
                // A row with an empty ParentCode is a top-level category, so choosing one stops
                // here. A subcategory whose ParentCode is "A" opens the dialog with PClassID "A".
                if (row == null || row["ParentCode"].ToString() == "")
                {
                    MessageDxUtil.ShowTips("请先选择员工类别（小类）");
                    return;
                }
                dlg.ClassID = row["Code"].ToString();
                dlg.PClassID = row["ParentCode"].ToString();
            }
            // Rebinds after each save. The page index is not reset, so the list stays on the
            // current page.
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
            // Reads the display text of the ID column in the focused row. An empty result opens
            // nothing.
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
            // Uses the same fields, join and filter as the grid but without paging, so the export
            // covers every matching row, not just the current page.
            winGridViewPager1.AllToExport = CallerFactory<IEmployeeService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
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
            // Goes back to page 1 so a narrower filter does not leave the pager on a page past the
            // end of the new result.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The buttons reuse the pager handlers, which ignore sender and e, so null is passed
            // for both.
            winGridViewPager1_OnAddNew(null, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            winGridViewPager1_OnEditSelected(null, null);
        }
    }
}
