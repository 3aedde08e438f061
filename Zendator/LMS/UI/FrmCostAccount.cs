/*
 * Lists cost-account records from TFin_CostAccount, joined to the city list, and lets the user
 * add, edit, delete, review, import and export them. The constructor runs InitDictItem, which
 * loads departments, categories, stations and subject codes into fields. Those fields fill the
 * filter dropdowns and also let gridView1_CustomColumnDisplayText turn stored codes into names.
 * BindData gets its WHERE body from GetConditionSql, which reads either the form's filter controls
 * or an advanced condition, then binds the query result to winGridView1. The selected-sum label,
 * export and review each walk the grid rows and read the row's checkbox from the grid's last
 * column.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil.WebService;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.Utils.Menu;
using MELNEMEX.Framework.UpdateUtils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Linq;
namespace Zendator.LMS.UI
{
    public partial class FrmCostAccount : BaseDock
    {
        /// <summary>
        /// Valid cost categories loaded once in InitDictItem; the CODENAME column holds a category
        /// Code, and the display handler shows the matching Name.
        /// </summary>
        List<CostCategroyInfo> catelist;
        /// <summary>
        /// HandNo and Name of enabled, non-deleted departments; it feeds list_ou and is the first
        /// lookup for STATIONNAME display text.
        /// </summary>
        DataTable dt_bm;
        /// <summary>
        /// When non-null, GetConditionSql uses this condition and ignores every filter control;
        /// btnSearch_Click sets it back to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, created on first use and then reused, so its field setup and
        /// event hook run only once.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Subject codes (Code, Name) that fill txtKMCode, translate the KMNAME column and supply
        /// the subject name on export.
        /// </summary>
        DataTable dttype = new DataTable();
        /// <summary>
        /// Displayed stations as name/StationID pairs; txtStationID uses this list when the unit
        /// type is 网点.
        /// </summary>
        List<CListItem> citylist = new List<CListItem>();
        /// <summary>
        /// Department name/HandNo pairs; txtStationID uses this list when the unit type is 部门.
        /// </summary>
        List<CListItem> list_ou = new List<CListItem>();
        /// <summary>
        /// Prefix of the default export file name, followed by today's date.
        /// </summary>
        string moduleName = "网点记帐";
        public FrmCostAccount()
        {
            // InitializeComponent must run first so the controls exist. InitDictItem then fills
            // the lookup fields before any binding can fire the display handler that reads them.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // These grid handlers are attached here rather than in the designer because gridView1
            // sits inside the pager control.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
         
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(winGridView1_OnCheckBoxSelectionChanged);

            // These three lines override the designer's true values for ShowAddMenu and
            // ShowEditMenu, so the grid's context menu offers no add, edit or delete entries; the
            // form's buttons and the double-click handler do that work instead.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            //为搜索自定义控件绑定键盘事件，以实现回车自动搜索
            foreach (Control ctl in layoutControl1.Controls)
            {
                // Only controls hosted by layoutControl1, that is the filter editors, get this
                // handler; the buttons and the grid are not hooked.
                ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }


        /// <summary>
        /// Recomputes the total from zero on every checkbox change rather than adjusting it,
        /// walking grid rows 0..RowCount-1 in view order. For example, checking rows whose CostFee
        /// is 120.50 and 30 sets the label to 150.50.
        /// </summary>
        void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            decimal feeSum = 0;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                // The check state is converted to a string, so only a cell whose value is boolean
                // true matches "True"; null or false leaves the row out.
                string isCheck = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])); //获取是否勾选checkbox
                if (isCheck == "True")
                {
                    feeSum = feeSum + dr["CostFee"].ToString().ToDecimal();
                }
            }
            labSelectSum.Text = feeSum.ToString();
        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Changes only the text shown; the cell values stay the raw codes returned by BindData's
        /// query.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date handling runs first. When the value is non-null it always returns, so a date
            // column never reaches the name checks below.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank; later dates show
                    // with seconds, e.g. 2020-03-05 14:07:00.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                        return;
                    }
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    return;
                }
            }
            // Field names are compared in upper case, matching the upper-case lookups used for
            // CostFee, OperDate and AuditDate elsewhere in this form.
            if (e.Column.FieldName == "StationName".ToUpper())
            {
                // The department table is searched first and the station table second. If a value
                // matches in both, the station name wins, because the second loop overwrites
                // DisplayText.
                for (int i = 0; i < dt_bm.Rows.Count; i++)
                {
                    if (e.Value.ToString() == dt_bm.Rows[i]["HandNo"].ToString())
                    {
                        e.DisplayText = dt_bm.Rows[i]["Name"].ToString();
                        break;
                    }
                }
                // CityListDataTable is matched by StationID here, so station rows display their
                // station name.
                for (int j = 0; j < CityListDataTable.Rows.Count; j++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[j]["StationName"].ToString();
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "CodeName".ToUpper())
            {
                // This loop has no break, so if two categories share a Code, the last one in
                // catelist decides the text.
                for (int i = 0; i < catelist.Count; i++)
                {
                    if (e.Value.ToString() == catelist[i].Code)
                    {
                        e.DisplayText = catelist[i].Name;
                    }
                }
            }
            else if (e.Column.FieldName == "KMName".ToUpper())
            {
                // Blank subject codes are left as they are; otherwise the last matching row in
                // dttype supplies the name.
                if (e.Value.ToString() != "")
                {
                    for (int i = 0; i < dttype.Rows.Count; i++)
                    {
                        if (e.Value.ToString() == dttype.Rows[i]["Code"].ToString())
                        {
                            e.DisplayText = dttype.Rows[i]["Name"].ToString();
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "STATE")
            {
                if (e.Value != null)
                {
                    // Any value other than "0" shows as reviewed, including unexpected values.
                    if (e.Value.ToString() == "0") e.DisplayText = "未复核";
                    else e.DisplayText = "已复核";
                }
            }
            else if (e.Column.FieldName == "FEETYPE")
            {
                if (e.Value != null)
                {
                    // Values other than "0" and "1" keep their raw text.
                    if (e.Value.ToString() == "0") e.DisplayText = "分成记账";
                    else if (e.Value.ToString() == "1") e.DisplayText = "应收记账";
                }
            }
        }
        /// <summary>
        /// Runs on every rebind. It resets every column to 100 pixels, then widens the two date
        /// columns to 130 so the full date-time text fits.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth("OperDate".ToUpper(), 130);
                SetGridColumWidth("AuditDate".ToUpper(), 130);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is absent, so a missing column is
            // skipped rather than failing.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }


        /// <summary>
        /// The first load binds an empty grid, so no query runs until the user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        private void InitDictItem()
        {
            // The default filter range starts 31 days before today and ends today, both as
            // yyyy-MM-dd text.
            this.txtOperDate1.Text = System.DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd");
            this.txtOperDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            CListItem[] datashow = new CListItem[2] { new CListItem("部门", "部门"), new CListItem("网点", "网点") };
            // Unit type offers two choices and defaults to 网点, which is why the station list, not
            // the department list, is bound below.
            txtDeptType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, datashow, null, "", "", "", false, "", true, "网点", null);
            // Department rows kept in dt_bm for display lookup and copied into list_ou as
            // name/HandNo pairs.
            dt_bm = CallerFactory<ICityListService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and Enabled=1 and Deleted=0");
            for (int i = 0; i < dt_bm.Rows.Count; i++)
            {
                list_ou.Add(new CListItem(dt_bm.Rows[i]["Name"].ToString(), dt_bm.Rows[i]["HandNo"].ToString()));
            }
            catelist = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1'");
            // Only stations with IsDisplay='1' appear in the station dropdown.
            List<CityListInfo> citylist1 = CallerFactory<ICityListService>.Instance.Find("IsDisplay='1'");
            for (int i = 0; i < citylist1.Count; i++)
            {
                citylist.Add(new CListItem(citylist1[i].StationName, citylist1[i].StationID));
            }
            txtStationID.BindDictItems(citylist);
            // Subject codes are limited to valid rows whose stationid is 900 or 901.
            dttype = CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and stationid in('900','901')");
            List<CListItem> clist = new List<CListItem>();
            for (int i = 0; i < dttype.Rows.Count; i++)
            {
                clist.Add(new CListItem(dttype.Rows[i]["Name"].ToString(),dttype.Rows[i]["Code"].ToString()));
            }
            txtKMCode.BindDictItems(clist);
            // The first entry is empty, and GetConditionSql adds no SType filter for an empty
            // value, so it acts as "any type".
            CListItem[] sheetType1 = new CListItem[4] { new CListItem("", ""), new CListItem("分理处", "0"), new CListItem("分公司", "1"),new CListItem("落货开发","3")};
            txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, sheetType1, null, "", "", "网点类型", false, "", true, "", null);
        }
        #region"事件处理"
        private void winGridView1_OnRefresh(object sender, System.EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// Deletes the grid's selected rows, which are not the same as the checkbox rows. Each
        /// record is re-read, and only those whose stored State is "0" are deleted; reviewed ones
        /// are skipped without a message.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, System.EventArgs e)
        {
            if (DialogResult.No == MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？"))
            {
                return;
            }

            // Row handles come from GetSelectedRows, and the ID is read as display text.
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int rowIndex in rows)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CostAccountInfo info = CallerFactory<ICostAccountService>.Instance.FindByID(id);
                if (info.State == "0")
                {
                    CallerFactory<ICostAccountService>.Instance.Delete(id);
                }

            }

            //删除后刷新表格
            this.BindData();

        }

        /// <summary>
        /// The record is re-read so the review check uses the stored State, not the possibly stale
        /// grid value; reviewed records are refused.
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, System.EventArgs e)
        {
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                CostAccountInfo info = CallerFactory<ICostAccountService>.Instance.FindByID(id);
                if (info.State == "1")
                {
                    MessageDxUtil.ShowTips("该单据已复核");
                    return;
                }
                // This local dlg hides the advanced-search field of the same name.
                FrmEditCostAccount dlg = new FrmEditCostAccount();
                dlg.ID = id;
                // The grid rebinds on OnDataSaved and again when the dialog returns OK.
                dlg.OnDataSaved += new System.EventHandler(this.dlg_OnDataSaved);
                dlg.InitFunction(LoginUserInfo, FunctionDict);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    //编辑后刷新表格
                    this.BindData();
                }
            }
        }

        void dlg_OnDataSaved(object sender, System.EventArgs e)
        {
            BindData();

        }

        private void winGridView1_OnAddNew(object sender, System.EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export-all uses the table currently bound to the grid, so it holds whatever the last
            // search returned.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, System.EventArgs e)
        {
            BindData();
        }

        #endregion

        #region "绑定数据"
        /// <summary>
        /// Returns the WHERE body without the keyword; BindData and btnExport_Click append it after
        /// their own "where". It also enables or disables the edit, delete and review buttons as a
        /// side effect. When an advanced condition is set, the button states are left unchanged.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition searchCondition = this.advanceCondition;
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                if (this.txtStationID.EditValue != null && this.txtStationID.EditValue.ToString() != "")
                {
                    searchCondition.AddCondition("a.StationID", this.txtStationID.EditValue.ToString(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                if (this.txtKMCode.EditValue != null && this.txtKMCode.EditValue.ToString() != "")
                {
                    searchCondition.AddCondition("KMCode", this.txtKMCode.EditValue.ToString(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                // OperName, Code and Remark are always added, even when their text is empty.
                searchCondition.AddCondition("OperName", this.txtOperName.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.LikeAll);
                if (this.txtSType.EditValue != null)
                {
                    if (this.txtSType.EditValue.ToString() != "")
                    {
                        searchCondition.AddCondition("SType", this.txtSType.EditValue.ToString(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                    }
                }
                // Fee type is matched by its display text and stored as "0" or "1".
                if (this.txtFeeType.Text == "分成记账")
                {
                    searchCondition.AddCondition("FeeType", "0", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                else if (this.txtFeeType.Text == "应收记账")
                {
                    searchCondition.AddCondition("FeeType", "1", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                // For unreviewed records the date range applies to OperDate; for reviewed records
                // it applies to AuditDate. For example, with State "1" and a range of the last 31
                // days, only records reviewed in that window are returned.
                if (this.txtState.EditValue.ToString() == "0")
                {
                    searchCondition.AddDateCondition("OperDate", this.txtOperDate1, this.txtOperDate2);
                    searchCondition.AddCondition("State", "0", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                    btnUpd.Enabled = true;
                    btnDel.Enabled = true;
                    btnAudit.Enabled = true;
                }
                else if (this.txtState.EditValue.ToString() == "1")
                {
                    searchCondition.AddDateCondition("AuditDate", this.txtOperDate1, this.txtOperDate2);
                    searchCondition.AddCondition("State", "1", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                    btnUpd.Enabled = false;
                    btnDel.Enabled = false;
                    btnAudit.Enabled = false;
                }
                searchCondition.AddCondition("a.Code", this.txtCode.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                searchCondition.AddCondition("a.Remark", this.txtRemark.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.LikeAll);
            }
            // Removes the "Where" keyword that BuildConditionSql prepends, because the caller's
            // SQL already ends in "where".
            string strSqlCondition = searchCondition.BuildConditionSql().Replace("Where", "");
            return strSqlCondition;
        }
        /// <summary>
        /// Column list and aliases are reset on every call. With FormLoad true the grid is bound
        /// empty; otherwise the filtered query runs.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            winGridView1.DisplayColumns = "FeeType,DeptType,StationID,StationName,FinCode,Code,CodeName,CostFee,KMCode,KMName,Remark,OperName,OperDate,State,Auditer,AuditDate";
            winGridView1.ColumnNameAlias = CallerFactory<ICostAccountService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("DeptType", "单位类型");
            winGridView1.AddColumnAlias("StationID", "合同号");
            winGridView1.AddColumnAlias("StationName", "单位名称");
            winGridView1.AddColumnAlias("FinCode", "财务编码");
            winGridView1.AddColumnAlias("FeeType", "费用类型");
            winGridView1.AddColumnAlias("Code", "类型编码");
            winGridView1.AddColumnAlias("CodeName", "类型名称");
            winGridView1.AddColumnAlias("KMCode", "科目编码");
            winGridView1.AddColumnAlias("KMName", "科目名称");
            winGridView1.AddColumnAlias("CostFee", "金额");
            winGridView1.AddColumnAlias("Remark", "费用说明");
            winGridView1.AddColumnAlias("OperName", "操作人");
            winGridView1.AddColumnAlias("OperDate", "操作日期");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("Auditer", "复核人");
            winGridView1.AddColumnAlias("AuditDate", "复核日期");
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string strSqlCondition = GetConditionSql();

                // StationName, CodeName and KMName are selected as copies of StationID, Code and
                // KMCode, so gridView1_CustomColumnDisplayText can show names while the values
                // stay codes.
                string sqlStr = @" select a.ID,FeeType,DeptType,a.StationID,a.StationID as StationName,b.FinCode,Code,Code as CodeName,CostFee,KMCode,KMCode as KMName,Remark,OperName,OperDate,State,Auditer,AuditDate from TFin_CostAccount a left join TM_CityList b on a.StationID=b.StationID where ";
                sqlStr = sqlStr + strSqlCondition;

                DataTable dt = CallerFactory<ICostAccountService>.Instance.SqlTable(sqlStr);
                winGridView1.DataSource = dt;

                // Makes the first dt.Columns.Count grid columns read-only, assuming the grid has
                // at least that many columns.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // With no rows, the method shows a tip and returns before the footer sum is set,
                // the selected-sum label is reset and the print title is assigned.
                if (!(dt.Rows.Count > 0))
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // The footer shows the CostFee total of every row in the grid, not only the
                // checked ones.
                winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            // The selected-sum label restarts at zero after each binding.
            labSelectSum.Text = "0";
            winGridView1.PrintTitle = "费用记帐报表";
        }
        #endregion

        #region"输入框回车事件"

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // A plain search always uses the filter controls, even after an advanced search.
            this.advanceCondition = null;
            this.BindData();
        }
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            // Opens the editor in Add mode and rebinds whatever the dialog returns.
            FrmEditCostAccount frm = new FrmEditCostAccount();
            frm.Type = "Add";
            frm.ShowDialog();
            this.BindData();
        }
       
        #endregion

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The grid rebinds only when the import dialog returns OK.
            MELNEMEX.WareHouseMis.UI.FrmImportWDJZ frm = new MELNEMEX.WareHouseMis.UI.FrmImportWDJZ();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();

        }

        /// <summary>
        /// Maps one spreadsheet row, using Chinese column headers, into a new CostAccountInfo and
        /// inserts it. Each named column must exist, because DataRow throws on an unknown column
        /// name.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            DateTime dtmax = Convert.ToDateTime("1900-01-01");
            DateTime dtmp;
            CostAccountInfo info = new CostAccountInfo();
            info.StationID = dr["费用网点"].ToString();
            info.Code = dr["费用编码"].ToString();
            info.CostFee = dr["费用金额"].ToString().ToDecimal();
            info.Remark = dr["备注"].ToString();
            info.OperName = dr["操作人"].ToString();
            // A date is taken only if it parses and is later than 1900-01-01; otherwise OperDate
            // keeps its default.
            if (DateTime.TryParse(dr["操作日期"].ToString(), out dtmp))
            {
                if (dtmp > dtmax)
                {
                    info.OperDate = dtmp;
                }
            }
            // State is copied as text from the sheet, with no check that it is "0" or "1".
            info.State = dr["状态(0未复核，1已复核)"].ToString();
            info.Auditer = dr["复核人"].ToString();
            if (DateTime.TryParse(dr["复核时间"].ToString(), out dtmp))
            {
                if (dtmp > dtmax)
                {
                    info.AuditDate = dtmp;
                }
            }
            result = CallerFactory<ICostAccountService>.Instance.Insert(info);
            return result;
        }

        /// <summary>
        /// Exports only the checked rows. Their IDs are joined with commas and the trailing comma
        /// is trimmed, e.g. rows 5 and 9 give "5,9".
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (winGridView1.GetCheckedRows().Count == 0)
            {
                MessageDxUtil.ShowTips("请选择需要导出的记录!");
                return;
            }
            else
            {
                string IDslist = "";
                for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    string isCheck1 = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])); //获取是否勾选checkbox
                    if (isCheck1 == "True")
                    {
                        IDslist = IDslist + dr["ID"].ToString() + ",";
                    }
                }
                IDslist = IDslist.Substring(0, IDslist.Length - 1);

                // The current search condition is added as well, so a checked row that no longer
                // matches the filters is left out of the file.
                string Cdition = GetConditionSql();
                // Unlike BindData's query, this one joins TFin_CostCategroy so CodeName is the
                // real category name, and it reads StationName from the city list.
                string strSql = @"  select a.ID,FeeType,DeptType,a.StationID,StationName,FinCode,a.Code,c.Name as CodeName,CostFee,KMCode,a.Remark,OperName,OperDate,State,Auditer,AuditDate from TFin_CostAccount a left join tm_Citylist b on a.StationId=b.StationId left join TFin_CostCategroy c on a.Code=c.Code where ";
                strSql = strSql + Cdition + " and a.Id in(" + IDslist + ")";


                DataTable dt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
                // The suggested file name is the module name plus today's date with an .xls
                // extension; an empty path means the save was not confirmed, and nothing is
                // written.
                string path = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + DateTime.Now.ToString("yyyy-MM-dd")));
                if (!string.IsNullOrEmpty(path))
                {
                    // The sheet's Chinese headers follow the grid aliases, and the leading index
                    // column is typed int.
                    DataTable dtExcel = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号|int,费用类型,单位类型,合同号,单位名称,财务编码,类型编码,类型名称,金额,科目编码,科目名称,费用说明,操作人,操作日期,状态,复核人,复核日期");
                    int indexIP = 1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dataRow = dtExcel.NewRow();
                        dataRow["序号"] = indexIP++;
                        // Fee type codes become their labels; other values are written unchanged.
                        if (dt.Rows[i]["FeeType"].ToString() == "0")
                        {
                            dataRow["费用类型"] = "分成记账";
                        }
                        else if (dt.Rows[i]["FeeType"].ToString() == "1")
                        {
                            dataRow["费用类型"] = "应收记账";
                        }
                        else
                        {
                            dataRow["费用类型"] = dt.Rows[i]["FeeType"].ToString();
                        }
                        dataRow["单位类型"] = dt.Rows[i]["DeptType"].ToString();
                        dataRow["财务编码"] = dt.Rows[i]["FinCode"].ToString();
                        dataRow["合同号"] = dt.Rows[i]["StationID"].ToString();
                        dataRow["单位名称"] = dt.Rows[i]["StationName"].ToString();
                        dataRow["类型编码"] = dt.Rows[i]["Code"].ToString();
                        dataRow["类型名称"] = dt.Rows[i]["CodeName"].ToString();
                        dataRow["金额"] = dt.Rows[i]["CostFee"].ToString();
                        dataRow["科目编码"] = dt.Rows[i]["KMCode"].ToString();
                        if (dt.Rows[i]["KMCode"].ToString() != "")
                        {
                            // The subject name is looked up in dttype by code. If no row matches,
                            // the cell stays unset.
                            DataRow[] dr = dttype.Select("Code='" + dt.Rows[i]["KMCode"].ToString() + "'");
                            if (dr.Length > 0)
                                dataRow["科目名称"] = dr[0]["Name"].ToString();
                        }
                        else
                        {
                            dataRow["科目名称"] = "";
                        }
                      
                        dataRow["费用说明"] = dt.Rows[i]["Remark"].ToString();
                        dataRow["操作人"] = dt.Rows[i]["OperName"].ToString();
                        dataRow["操作日期"] = dt.Rows[i]["OperDate"].ToString();
                        // States other than "0" and "1" leave the 状态 cell empty.
                        if (dt.Rows[i]["State"].ToString() == "0") dataRow["状态"] = "未复核";
                        else if (dt.Rows[i]["State"].ToString() == "1") dataRow["状态"] = "已复核";
                        dataRow["复核人"] = dt.Rows[i]["Auditer"].ToString();
                        dataRow["复核日期"] = dt.Rows[i]["AuditDate"].ToString();
                        dtExcel.Rows.Add(dataRow);
                    }
                    try
                    {
                        string res = string.Empty;
                        // A non-empty res carries the error text from the Excel writer.
                        MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtExcel, path, out res);
                        if (!string.IsNullOrEmpty(res))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", res));
                            return;
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(path);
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
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICostAccountService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICostAccountService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,Code,CostFee,Remark,OperName,OperDate,State,Auditer,AuditDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        private void btnUpd_Click(object sender, EventArgs e)
        {
            winGridView1_OnEditSelected(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            winGridView1_OnDeleteSelected(null, null);
        }

        /// <summary>
        /// Reviews the checked rows with a single UPDATE, setting State to '1', the reviewer name
        /// and the database server's current time.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (winGridView1.GetCheckedRows().Count == 0)
            {
                MessageDxUtil.ShowTips("请选择需要审核的记录!");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("您确定复核选定的记录么？") == DialogResult.No)
            {
                return;
            }
            else
            {
                string IDslist = "";
                //复核记录
                for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    string isCheck1 = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1])); //获取是否勾选checkbox
                    if (isCheck1 == "True")
                    {
                        IDslist = IDslist + dr["ID"].ToString() + ",";
                    }
                }
                IDslist = IDslist.Substring(0, IDslist.Length - 1);
                // A null name becomes empty, and single quotes are doubled so the name fits inside
                // the SQL string literal.
                string auditer = (LoginUserInfo.FullName ?? "").Replace("'", "''");
                // Adding State='0' leaves already-reviewed rows untouched. res counts the rows
                // changed, so with three rows checked and one already reviewed, res is 2 and the
                // review is reported as complete.
                int res = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TFin_CostAccount set State='1',Auditer='" + auditer + "',AuditDate=getdate() where ID in(" + IDslist + ") and State='0'");
                if (res>0)
                {
                    MessageDxUtil.ShowTips("审核完成!");
                    BindData();
                }
                else
                {
                    MessageDxUtil.ShowTips("审核失败!");
                }
            }
        }

        private void winGridView1_DoubleClick(object sender, EventArgs e)
        {
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            
        }

        /// <summary>
        /// Opens the focused row in the editor in Upd mode, passing its stored State; any exception
        /// is caught and ignored, so a failure shows nothing to the user.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int rowid = this.winGridView1.gridView1.FocusedRowHandle;

                // A negative handle means no data row is focused, so there is nothing to open.
                if (rowid < 0)
                {
                    return;
                }
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowid);
                string id = dr["ID"].ToString();
                string state = dr["State"].ToString();
                string code = dr["Code"].ToString();
                // Rows whose category Code is "003" are not opened on double-click.
                if (code == "003") return;
                FrmEditCostAccount dlg = new FrmEditCostAccount();
                dlg.ID = id;
                dlg.State = state;
                dlg.Type = "Upd";
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    //编辑后刷新表格
                    this.BindData();
                }
            }
            catch { }
        }

        /// <summary>
        /// Switching the unit type swaps the station list between departments and stations and
        /// clears the current selection, so an ID from the other list is not carried over. For any
        /// other value, the list stays the same but the selection is still cleared.
        /// </summary>
        private void txtDeptType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDeptType.EditValue != null)
            {
                if (txtDeptType.EditValue.ToString() == "部门")
                {
                    txtStationID.BindDictItems(list_ou);
                }
                else if (txtDeptType.EditValue.ToString() == "网点")
                {
                    txtStationID.BindDictItems(citylist);
                }
                txtStationID.EditValue = "";
            }
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            // Opens category maintenance modally. The lookup fields loaded in InitDictItem are not
            // reloaded afterwards.
            FrmCityCategroyCenter frmV3 = new FrmCityCategroyCenter();
            frmV3.ShowDialog();
        }

    }
}
