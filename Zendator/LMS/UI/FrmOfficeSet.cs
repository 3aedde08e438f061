/*
 * Shows office-fee deduction records in a grid, each joined to its cost category name, and lets
 * the user search, add, edit, delete, audit, import and export them. The constructor loads the
 * station and department lookup tables that the display-text handler uses to turn codes into
 * names. Each data operation ends by calling BindData, which rebuilds the column setup and, except
 * on the initial load, runs a query filtered through GetConditionSql by the shared
 * advanceCondition field. Both export paths reuse that same condition, so they follow whichever
 * search is active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmOfficeSet : BaseDock
    {
        /// <summary>
        /// Active cost categories, loaded once in InitDictItem and kept for the form's lifetime
        /// without being refreshed.
        /// </summary>
        List<CostCategroyInfo> catelist;
        /// <summary>
        /// Valid stations from the city list service, used as the second lookup when building
        /// StationId display text.
        /// </summary>
        List<CityListInfo> listinfo;
        /// <summary>
        /// Department rows holding HandNo and Name, used as the first lookup when building
        /// StationId display text.
        /// </summary>
        DataTable dt_bm;
        private string moduleName = "办公费设置";//模块名
        public FrmOfficeSet()
            : base()
        {
            InitializeComponent();
            // Lookup data is loaded before the grid handlers are attached, so the display-text
            // handler finds these fields already filled.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The grid's own add, edit and delete menu items are hidden, but their handlers stay
            // attached, and the toolbar buttons below call them directly.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        /// <summary>
        /// 单元格样式事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 列显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // For date columns, a null value keeps the default text, and DBNull or any value at or
            // before 1900-1-1 displays as empty. Any later value shows as yyyy-MM-dd with no time
            // part.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            // StationId is first matched against department HandNo values and then against station
            // IDs. Because the second loop runs last, a station match overrides a department
            // match, and with no match at all the raw value stays.
            if (e.Column.FieldName == "StationId")
            {
                for (int i = 0; i < dt_bm.Rows.Count; i++)
                {
                    if (e.Value.ToString() == dt_bm.Rows[i]["HandNo"].ToString())
                    {
                        e.DisplayText = dt_bm.Rows[i]["Name"].ToString();
                        break;
                    }
                }

                for (int i = 0; i < listinfo.Count; i++)
                {
                    if (e.Value.ToString() == listinfo[i].StationID)
                    {
                        e.DisplayText = listinfo[i].StationName;
                        break;
                    }
                }
            }
            // Object codes 0, 1 and 3 map to fixed labels, and any other non-null value, including
            // 2, shows the label "所有".
            if (e.Column.FieldName == "Object")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "分理处";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "分公司";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "落货开发";
                    }
                    else
                    {
                        e.DisplayText = "所有";
                    }
            }
        }

        /// <summary>
        /// 数据绑定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every time the data source changes, each column is reset to width 100, so a width
            // set with SetGridColumWidth lasts only until the next bind.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }

        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field name, and in that case nothing
            // changes.
            DevExpress.XtraGrid.Columns.GridColumn gridCol = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridCol != null)
            {
                gridCol.Width = width;
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        public override void FormOnLoad()
        {
            // Passing true binds an empty grid, so no query runs until the user searches.
            BindData(true);
        }

        void InitDictItem()
        {
            // Each filter is passed to its service as a raw condition string.
            listinfo = CallerFactory<ICityListService>.Instance.Find("IsValid='1' and SType='1'");
            dt_bm = CallerFactory<ICityListService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and Enabled=1 and Deleted=0");
            catelist = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1'");
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, System.EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnDeleteSelected(object sender, System.EventArgs e)
        {
            // Answering No leaves both the records and the grid untouched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rowIndexes = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rowIndexes)
            {
                // The ID is read as display text for each selected row index, and each record is
                // deleted by its ID in a separate call. The grid reloads once, after the loop
                // ends.
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                var entity = CallerFactory<IOfficeService>.Instance.FindByID(id);
                CallerFactory<IOfficeService>.Instance.Delete(id);
            }
            BindData(false); //刷新绑定数据
        }

        /// <summary>
        /// 编辑界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnEditSelected(object sender, System.EventArgs e)
        {
            // An empty ID, such as when no row has focus, means no dialog opens.
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!String.IsNullOrEmpty(id))
            {
                //当前选择的行
                var entity = CallerFactory<IOfficeService>.Instance.FindByID(id);
                FrmOfficeSetEdit dlg = new FrmOfficeSetEdit();
                dlg.ID = id;
                // The grid reloads only when the edit dialog returns OK, so a cancelled edit
                // causes no query.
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

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, System.EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 导出全部数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {
            //带查询条件的
            string strCondition = GetConditionSql();
            // Export-all uses the same condition as the visible grid, so it covers every matching
            // record under the current search.
            winGridView1.AllToExport = CallerFactory<IOfficeService>.Instance.FindToDataTable(strCondition);
        }


        private void winGridView1_OnPageChanged(object sender, System.EventArgs e)
        {
            BindData(false); //刷新绑定数据
        }

        #region  搜索框操作

        /// <summary>
        /// 获取查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A null advanced condition is replaced with a fresh SearchCondition, so a plain
            // search still builds condition text.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            // The "Where" keyword is removed because BindData appends this text after its own
            // where clause, and FindToDataTable takes the bare condition.
            string strCondition = condition.BuildConditionSql().Replace("Where", "");
            return strCondition;
        }

        /// <summary>
        ///绑定DataGrid读取数据显示
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // The column list and aliases are reapplied on every bind. The aliases added below
            // override service aliases that use the same field names.
            this.winGridView1.DisplayColumns = "Object,Name,Cost,StartTime,EndTime,Recorder,CreateTime,Remark";//要显示列的列头
            this.winGridView1.ColumnNameAlias = CallerFactory<IOfficeService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("Object", "扣除对象");
            this.winGridView1.AddColumnAlias("Name", "费用类型");
            this.winGridView1.AddColumnAlias("Cost", "扣除金额");
            this.winGridView1.AddColumnAlias("StartTime", "起始日期");
            this.winGridView1.AddColumnAlias("EndTime", "截止日期");
            this.winGridView1.AddColumnAlias("CreateTime", "操作日期");
            this.winGridView1.AddColumnAlias("Recorder", "操作人");
            this.winGridView1.AddColumnAlias("Remark", "备注");
            if (FormLoad)
            {
                // On the initial load only the headers are shown and no query runs.
                winGridView1.BindEmptyData();//绑定空白数据
            }
            else
            {
                string wherestr = GetConditionSql();
                // Because this is an inner join, a record whose type has no matching cost category
                // code does not appear in the grid.
                string sqlstr = "select a.*,b.Name  from TFin_Office a inner join TFin_CostCategroy b on a.type=b.code where " + wherestr;
                DataTable lstCarInfo = CallerFactory<IOfficeService>.Instance.SqlTable(sqlstr);
                this.winGridView1.DataSource = lstCarInfo;//绑定数据源
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
                // When there are no rows, a tip is shown and the method returns before PrintTitle
                // is set.
                if (lstCarInfo.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }
            winGridView1.PrintTitle = "办公费设置";
        }
        private SearchCondition advanceCondition = null;//搜索条件
        /// <summary>
        /// The dialog is created on the first advanced search and then reused, so it keeps its
        /// settings and event hookup between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;//高级查询条件界面
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql fall back to an empty
            // SearchCondition for this search.
            advanceCondition = null;
            BindData(false);
        }
        #endregion

        #region 首选菜单

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            FrmOfficeSetEdit dlg = new FrmOfficeSetEdit();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData(false);
            }
        }

        /// <summary>
        /// 搜索框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // The template is expected in the application startup folder, named after the module
            // plus "-模板.xls".
            string excelExportName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelExportName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, excelExportName));
            // OnDataSave is raised once for each imported row, and OnRefreshData reloads the grid
            // after the import.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        #region 导入事件
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false); //刷新绑定数据
        }
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool bSuccess = false;
            DateTime minTime = System.Convert.ToDateTime("1900-01-01");
            OfficeInfo entity = new OfficeInfo();
            bSuccess = CallerFactory<IOfficeService>.Instance.Insert(entity);
            return bSuccess;
        }
        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(filePath))
            {
                //带查询条件的
                string strCondition = GetConditionSql();
                DataTable findList = CallerFactory<IOfficeService>.Instance.FindToDataTable(strCondition);

                // The column spec is comma separated, and "|int" types the serial column while the
                // others use the default type. These names must match the keys assigned below.
                DataTable dt = DataTableHelper.CreateTable("序号|int,扣除对象,费用编码,费用金额,备注,操作人,操作日期,状态(0未复核，1已复核),复核人,复核时间");
                int j = 1;
                //往表格中插入数据
                for (int i = 0; i < findList.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // j starts at 1 and increases by one per copied row, so the exported rows are
                    // numbered 1, 2, 3 in source order.
                    dr["序号"] = j++;
                    dr["扣除对象"] = findList.Rows[i]["Object"].ToString();
                    dr["费用编码"] = findList.Rows[i]["Type"].ToString();
                    dr["费用金额"] = findList.Rows[i]["Cost"].ToString();
                    dr["备注"] = findList.Rows[i]["Remark"].ToString();
                    dr["操作人"] = findList.Rows[i]["Recorder"].ToString();
                    dr["操作日期"] = findList.Rows[i]["CreateTime"].ToString();
                    // Every source value is copied as a string, so dates and amounts appear in
                    // their default ToString form.
                    dr["状态(0未复核，1已复核)"] = findList.Rows[i]["State"].ToString();
                    dr["复核人"] = findList.Rows[i]["Auditer"].ToString();
                    dr["复核时间"] = findList.Rows[i]["AuditDate"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    string strMsg = "";
                    // Errors come back either through strMsg, which is shown as an error message,
                    // or as exceptions, which are logged and then shown.
                    AsposeExcelTools.DataTableToExcel2(dt, filePath, out strMsg);
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strMsg));
                    }
                    else
                    {
                        // Process.Start opens the saved file with whatever program is associated
                        // with its extension.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filePath);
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
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                // Field types and aliases come from the service, so the dialog can build typed
                // conditions for the listed columns.
                this.dlg.FieldTypeTable = CallerFactory<IOfficeService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IOfficeService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "StationID,Code,CostFee,Remark,OperName,OperDate,State,Auditer,AuditDate";
                // The handler is attached only once, when the dialog is created, so reopening it
                // does not add duplicate subscriptions.
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// 高级查询条件改变事件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition stays in effect for later refreshes, exports, edits and deletes
            // until the plain search button clears it.
            advanceCondition = condition;
            BindData(false);
        }

        #endregion
        // 编辑
        private void btnUpd_Click(object sender, EventArgs e)
        {
            // These buttons reuse the grid handlers with null arguments, which works because those
            // handlers read neither sender nor e.
            winGridView1_OnEditSelected(null, null);
        }
        // 删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            winGridView1_OnDeleteSelected(null, null);
        }
        //审核
        private void btnAudit_Click(object sender, EventArgs e)
        {
            
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            // Single quotes in the ID and the user name are doubled, as SQL string literals
            // require, before both values are placed into the update text.
            string safeId = (id ?? "").Replace("'", "''");
            string auditer = (LoginUserInfo.FullName ?? "").Replace("'", "''");
            // The State='0' filter means only unaudited records change. An already audited record,
            // or an ID that matches nothing, updates no rows and reports failure.
            int result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TFin_Office set State='1',Auditer='" + auditer + "',AuditDate=getdate() where ID='" + safeId + "' and State='0'");
            // A positive result counts as success, and the grid reloads only in that case.
            if (result > 0)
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
