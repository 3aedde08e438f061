/*
 * A list form for oil type price records that shows them in a paged grid, opens FrmOilTypeEdit to
 * add or edit one, and deletes, exports, imports and audits records through IOilTypeService and
 * ICommonFunctionService. Every query path first calls GetConditionSql, which turns the advanced
 * search condition (or an empty one) into a WHERE fragment, and BindData then runs it against
 * TT_OilType and rebinds the grid. Grid menu events, buttons and the advanced search dialog all
 * end by calling BindData(false), so the grid is reloaded after each change.
 */
using DevExpress.XtraGrid.Columns;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmOilType : BaseDock
    {
        #region Variable Declare

        List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();
        List<CityListInfo> listinfo = new List<CityListInfo>();
        private string moduleName = "办公费设置";
        private DataTable dt_bm;
        #endregion

        #region FrmDictionary 初始化
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FrmOilType()
        {
            // InitializeComponent must run first because it creates winGridView1; the event
            // hookups below would throw on a null grid otherwise.
            InitializeComponent();

            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;

            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;


            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            // These override the designer's ShowAddMenu and ShowEditMenu values of true, so the
            // grid's own context menu offers no add, edit or delete items and those actions go
            // through the buttons instead.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 设置列格式，如datetime类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime and nullable DateTime columns are reformatted; every other column
            // keeps the grid's default text.
            if ((e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?)))
            {
                string colname = e.Column.FieldName;

                if (e.Value != null)
                {
                    // A DBNull value or a date at or before the 1900-1-1 cutoff shows as blank
                    // text, so placeholder dates do not appear in the grid; later dates show with
                    // seconds.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }

            }
        }



        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after each rebind: every column is reset to 130 pixels, then a column whose
            // field name matches "REMARK" is widened to 200; if no such column exists, only the
            // 130 width applies.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 130;
                }
                SetGridColumWidth("Remark".ToUpper(), 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, so the check
            // below makes a missing column a no-op.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        #region 加载数据

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void FormOnLoad()
        {
            // Passing false makes the first load run a real query rather than showing an empty
            // grid.
            BindData(false);
        }



        /// <summary>
        /// 初始化数据字典项
        /// </summary>
        private void InitDictItem()
        {


        }




        #endregion

        #region 按钮事件

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Only an explicit No cancels; any other answer continues with the delete.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            // Each selected row's ID is read from the grid and deleted one at a time, then the
            // grid is reloaded once after the loop; an empty selection deletes nothing but still
            // reloads.
            int[] rows = winGridView1.GridView1.GetSelectedRows();

            foreach (int row in rows)
            {

                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                OilTypeInfo orderInfo = CallerFactory<IOilTypeService>.Instance.FindByID(id);

                CallerFactory<IOilTypeService>.Instance.Delete(id);
            }
            BindData(false);

        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // The ID comes from the focused row's display text; with no focused row it is empty
            // and nothing happens.
            var id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                var orderInfo = CallerFactory<IOilTypeService>.Instance.FindByID(id);
               
                FrmOilTypeEdit dlg = new FrmOilTypeEdit();
                dlg.ID = id;
                // The grid is reloaded only when the edit dialog returns OK, so a cancelled edit
                // leaves the current view untouched.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData(false);
                }
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }


        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }


        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the same condition as the grid but fetches the full result set into
            // AllToExport, independent of what the grid currently shows.
            string sql = GetConditionSql();
            winGridView1.AllToExport = CallerFactory<IOilTypeService>.Instance.FindToDataTable(sql);

        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData(false);
        }
        #endregion

        #region 增删改查
        private string GetConditionSql()
        {
            // With no advanced condition, a new SearchCondition is built and the edit button is
            // re-enabled.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                btnUpd.Enabled = true;
            }
            // Replace removes every occurrence of the exact, case-sensitive text "Where" so the
            // fragment can follow the literal "where" that BindData appends.
            string where = condition.BuildConditionSql().Replace("Where", "");

            return where;
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // Display columns and aliases are set before data is bound so the headers show the
            // alias text; the local aliases replace any service alias with the same key.
            this.winGridView1.DisplayColumns = "OilType,Price,Recorder,CreateTime,State,Remark";
            this.winGridView1.ColumnNameAlias = CallerFactory<IOilTypeService>.Instance.GetColumnNameAlias();

            this.winGridView1.AddColumnAlias("OilType", "油品类型");
            this.winGridView1.AddColumnAlias("Price", "单价");
            this.winGridView1.AddColumnAlias("Recorder", "操作人");
            this.winGridView1.AddColumnAlias("CreateTime", "操作日期");
            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("Remark", "备注");

            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {

                string where = GetConditionSql();
                // The query maps state '0' to the enabled label and any other state to the
                // disabled one; the where fragment from GetConditionSql is concatenated directly
                // after "where".
                string sql = "select id,OilType,Price,Recorder,CreateTime,case when state='0' then '启用' else '停用' end State,Remark from TT_OilType  where " + where;
                DataTable dtResult = CallerFactory<IOilTypeService>.Instance.SqlTable(sql);


                winGridView1.DataSource = dtResult;
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
                // On an empty result the method shows a tip and returns before PrintTitle is set,
                // so the print title keeps its earlier value.
                if (dtResult.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }

            this.winGridView1.PrintTitle = "油品设置";

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql build a fresh, empty SearchCondition
            // for this search.
            advanceCondition = null;
            BindData(false);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmOilTypeEdit dlg = new FrmOilTypeEdit();

            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData(false);
            }
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same path as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template name and its path under the application startup folder are both derived
            // from moduleName, e.g. "<moduleName>-模板.xls".
            string filename = String.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(filename, System.IO.Path.Combine(Application.StartupPath, filename));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }


        /// <summary>
        /// 支持excel导入
        /// </summary>
        /// <param name="dr"></param>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            // Each imported row is saved by calling the service Insert with a new OilTypeInfo, and
            // Insert's return value reports success for that row.
            DateTime dateTime = Convert.ToDateTime("1900-01-01");

            OilTypeInfo bean = new OilTypeInfo();

            result = CallerFactory<IOilTypeService>.Instance.Insert(bean);

            return result;

        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty filename means the save dialog returned no path, and nothing is exported.
            string filename = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(filename))
            {
                string where = GetConditionSql();
                List<OilTypeInfo> ordertotal = CallerFactory<IOilTypeService>.Instance.Find(where);


                // The sequence column is typed int through the "|int" suffix; the other columns
                // use the helper's default type.
                System.Data.DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable(@"序号|int,油品类型,单价,操作人,操作日期,状态,备注");
                DataRow dr;
                // Sequence numbers start at 1, so three records are numbered 1, 2 and 3 in order.
                int i = 1;
                for (int j = 0; j < ordertotal.Count; j++)
                {
                    dr = dt.NewRow();

                    dr["序号"] = i++;
                    dr["油品类型"] = ordertotal[j].OilType;
                    dr["单价"] = ordertotal[j].Price.ToString();
                    dr["操作人"] = ordertotal[j].Recorder;
                    dr["操作日期"] = ordertotal[j].CreateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // State 0 maps to the enabled label and any other value to the disabled one,
                    // matching the CASE in BindData's query.
                    dr["状态"] = ordertotal[j].State == 0 ? "启用" : "停用";
                    dr["备注"] = ordertotal[j].Remark;

                    dt.Rows.Add(dr);
                }
                try
                {
                    string msg = "";
                    // Errors are reported two ways: a non-empty msg from the helper shows an error
                    // message, and a thrown exception is logged and its message shown.
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process.Start(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        /// <summary>
        /// The advanced search dialog is kept in this field and reused, so conditions entered
        /// earlier remain when it is reopened.
        /// </summary>
        FrmAdvanceSearch dlg;
        SearchCondition advanceCondition = null;
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built and its ConditionChanged handler attached only once; attaching
            // on every click would fire the handler several times per change.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();

                this.dlg.FieldTypeTable = CallerFactory<IOilTypeService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IOilTypeService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "OilType,Price,Recorder,CreateTime,State,Remark";
                dlg.ConditionChanged += dlg_ConditionChanged;

            }
            dlg.ShowDialog();

        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition is used by every later GetConditionSql call until
            // btnSearch_Click clears it.
            this.advanceCondition = condition;
            BindData(false);
        }

        #endregion

        private void btnUpd_Click(object sender, EventArgs e)
        {
            winGridView1_OnEditSelected(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            winGridView1_OnDeleteSelected(null, null);
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            var id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            // Single quotes are doubled before concatenation into the SQL text, so a value like
            // a'b becomes a''b inside the quoted literal.
            string auditer = (this.LoginUserInfo.FullName ?? "").Replace("'", "''");
            string safeId = (id ?? "").Replace("'", "''");
            // Only rows still in State '0' are updated, so auditing an already audited record
            // affects zero rows and reports failure.
            int rev = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TFin_OilType set State='1',Auditer='" + auditer + "',AuditDate=getdate() where ID='" + safeId + "' and State='0'", null);
            // rev is the affected row count returned by SQLExecute; zero, including when the ID is
            // empty or matches no row, shows the failure tip and skips the reload.
            if (rev > 0)
            {
                MessageDxUtil.ShowTips("审核完成!");
                BindData(false);
            }
            else
            {
                MessageDxUtil.ShowTips("审核失败!");
            }

        }
    }
}
