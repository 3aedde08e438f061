/*
 * Lists, filters, audits, deletes and exports transfer-account records for stations in a docked
 * grid form. Clicking search, or pressing Enter in any filter control, clears advanceCondition and
 * calls BindData, which builds a WHERE fragment in GetConditionSql and binds the SQL result to
 * winGridView1. The grid's last column holds the check marks. The selected-sum label, export and
 * audit each walk every row and read that column as the string "True". Edit, delete, audit and
 * double-click re-read the ID, State or Code of a record and reload the grid after a change. State
 * "0" means not yet reviewed and "1" means reviewed, and only state-0 records may be changed.
 */
namespace Zendator.LMS.UI
{
    using MELNEMEX.Framework;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Pager.WinControl;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;

    public class FrmTransferAccount : BaseDock
    {
        private List<Zendator.LMS.Entity.CostCategroyInfo> catelist;
        private System.Data.DataTable dt_bm;
        /// <summary>
        /// Category rows for stations 900 and 901, loaded once in InitDictItem; the export looks up
        /// subject names here by matching KMCode against the Code column.
        /// </summary>
        private System.Data.DataTable dttype = new System.Data.DataTable();
        /// <summary>
        /// When non-null, GetConditionSql uses it as is and skips reading the filter controls;
        /// btnSearch_Click sets it back to null before every search.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Station picker items: display text is StationName, value is StationID, so
        /// txtStationID.EditValue yields the ID used in the filter.
        /// </summary>
        private List<CListItem> citylist = new List<CListItem>();
        private SimpleButton btnSearch;
        private SimpleButton btnAddNew;
        private ContextMenuStrip contextMenuStrip1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DateEdit txtOperDate1;
        private DateEdit txtOperDate2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnUpd;
        private SimpleButton btnDel;
        private SimpleButton btnAudit;
        private LayoutControlItem layoutControlItem7;
        private List<CListItem> list_ou = new List<CListItem>();
        private WinGridView winGridView1;
        private SimpleButton btnImport;
        private LookUpEdit txtTAccountReport;
        private CustomGridLookUpEdit txtStationID;
        private CustomGridView customGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Used as the prefix of the suggested Excel file name in btnImport_Click.
        /// </summary>
        private string moduleName = "网点记帐";
        /// <summary>
        /// Shows the CostFee total of the checked rows; recomputed on each check change and reset
        /// to 0 when BindData finishes with rows.
        /// </summary>
        private LabelControl labSelectSum;
        private LabelControl labelControl1;
        private ComboBoxEdit txtDateType;
        private LayoutControlItem layoutControlItem2;
        private RadioGroup radTAccountType;
        private RadioGroup radState;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem8;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitDictItem and the handler wiring below
        /// touch controls it creates. The add, edit and delete context-menu items are turned off
        /// here, overriding the designer values, so those actions go through the buttons and
        /// double-click instead.
        /// </summary>
        public FrmTransferAccount()
        {
            this.InitializeComponent();
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(this.winGridView1_OnCheckBoxSelectionChanged);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Wiring KeyUp on every filter control lets Enter in any of them run a search.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Sums CostFee over the rows whose check-mark cell (the grid's last column) reads "True".
        /// For example, checked rows of 100 and 25.5 give 125.5. A CostFee that ToDecimal cannot
        /// turn into a number is passed 0m as its fallback.
        /// </summary>
        private void winGridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            decimal selectedSum = 0m;
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                DataRow dataRow = this.winGridView1.gridView1.GetDataRow(i);
                string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (s == "True")
                {
                    selectedSum += dataRow["CostFee"].ToString().ToDecimal(0m);
                }
            }
            labSelectSum.Text = selectedSum.ToString();
        }
        /// <summary>
        /// Paints the text of unreviewed rows (STATE "0") blue; other states keep the default
        /// colour.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string s = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATE").ToString();
            if (s == "0")
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }
        /// <summary>
        /// Formats dates with time and blanks DBNull values and dates not after 1900-01-01, which
        /// hides placeholder dates. A null value is left untouched. The three code columns map
        /// stored codes to labels, and any code outside the listed ones keeps its raw text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column.ColumnType == typeof(DateTime)) || (e.Column.ColumnType == typeof(DateTime?)))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if ((e.Value != DBNull.Value) && (Convert.ToDateTime(e.Value) > Convert.ToDateTime("1900-1-1")))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Field names are compared case-insensitively because elsewhere the grid is addressed
            // by upper-case field names (COSTFEE, OPERDATE).
            if (e.Column.FieldName.ToLower() == "TransferAccountReport".ToLower())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "应收日报";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "应打营业款";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "财务应收日报";
                }
            }
            else if (e.Column.FieldName.ToLower() == "TransferAccountType".ToLower())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "扣款";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "退款";
                }
            }
            else if (e.Column.FieldName.ToLower() == "State".ToLower())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "未复核";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "已复核";
                }
            }
        }

        /// <summary>
        /// Runs after each rebind. Every column is reset to 100 pixels, then the two date columns
        /// are widened to 130 so the full timestamp fits.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                this.SetGridColumWidth("OperDate".ToUpper(), 130);
                this.SetGridColumWidth("AuditDate".ToUpper(), 130);
            }

        }
        /// <summary>
        /// Matches by field name; a name with no matching column is ignored, so a missing column
        /// does not throw.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Binds only an empty grid on first load; no query runs until the user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            this.BindData(true);
        }

        private void InitDictItem()
        {
            // Default date range is the last 31 days up to today.
            txtOperDate1.Text = System.DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd");
            txtOperDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The first, blank entry means "no report filter". GetConditionSql matches the other
            // three by their display text and maps them to codes 0, 1 and 2.
            MELNEMEX.Framework.Commons.CListItem[] objArray1 = new MELNEMEX.Framework.Commons.CListItem[4];
            objArray1[0] = new MELNEMEX.Framework.Commons.CListItem("", "");
            objArray1[1] = new MELNEMEX.Framework.Commons.CListItem("应收日报", "应收日报");
            objArray1[2] = new MELNEMEX.Framework.Commons.CListItem("应打营业款", "应打营业款");
            objArray1[3] = new MELNEMEX.Framework.Commons.CListItem("财务应收日报", "财务应收日报");
            this.txtTAccountReport.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, objArray1, null, "", "", "", false, "", true, "调账报表", null);

            // Only stations flagged IsDisplay='1' are offered in the station picker.
            List<CityListInfo> citylists = CallerFactory<ICityListService>.Instance.Find("IsDisplay='1'");
            for (int i = 0; i < citylists.Count; i++)
            {
                citylist.Add(new MELNEMEX.Framework.Commons.CListItem(citylists[i].StationName, citylists[i].StationID.ToString()));
            } 
            ExtensionMethod.BindDictItems(this.txtStationID, citylist);
            this.dttype = CallerFactory<ICityCategroyService>.Instance.FindToDataTable("IsValid='1' and stationid in('900','901')");
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData(false);
        }

        /// <summary>
        /// Deletes a single selected row after confirmation. The state is re-read from the service
        /// rather than the grid, so a record reviewed since loading is refused. With no selected
        /// rows the loop does nothing and the grid is simply reloaded.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") != DialogResult.No)
            {
                int[] selectedRows = this.winGridView1.GridView1.GetSelectedRows();
                // This uses the grid's row selection, not the check marks used by audit and
                // export.
                if (selectedRows.Length > 1)
                {
                    MessageDxUtil.ShowTips("只能单条删除!");
                    return;
                }
                foreach (int rowHandle in selectedRows)
                {
                    string id = this.winGridView1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                    TransferAccountInfo info = CallerFactory<ITransferAccountService>.Instance.FindByID(id);
                    if (info.State == "0")
                    {
                        CallerFactory<ITransferAccountService>.Instance.Delete(id);
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("只能删除未复核的记录!");
                        return;
                    }
                }
                this.BindData(false);
            }
        }

        /// <summary>
        /// Edits the focused row. The record is fetched fresh so that its current State decides
        /// whether editing is allowed. OnDataSaved also reloads the grid, so the list updates on
        /// every save, not just when the dialog closes with OK.
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string focusedRowCellDisplayText = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(focusedRowCellDisplayText))
            {
                TransferAccountInfo info = CallerFactory<ITransferAccountService>.Instance.FindByID(focusedRowCellDisplayText);
                if (info.State == "1")
                {
                    MessageDxUtil.ShowTips("该单据已复核");
                }
                else
                {
                    FrmEditTransferAccount t = new FrmEditTransferAccount();
                    t.ID = focusedRowCellDisplayText;
                    t.OnDataSaved += new EventHandler(this.dlg_OnDataSaved);
                    t.InitFunction(base.LoginUserInfo, base.FunctionDict);
                    if (DialogResult.OK == t.ShowDialog())
                    {
                        this.BindData(false);
                    }
                }
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData(false);
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Hands the whole bound DataTable to the grid's exporter as the rows to export.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData(false);
        }

        /// <summary>
        /// Returns a condition string with the "Where" keyword removed, because BindData and
        /// btnImport_Click append it after their own "where". A blank radio value stands for "all"
        /// and adds no condition. It also enables or disables the edit, delete and audit buttons,
        /// so calling it changes the UI as a side effect.
        /// </summary>
        private string GetConditionSql()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                if (radState.EditValue.ToString() != "")
                    condition.AddCondition("State", radState.EditValue, MELNEMEX.Framework.Commons.SqlOperator.Equal);
                if (radTAccountType.EditValue.ToString() != "")
                    condition.AddCondition("TransferAccountType", radTAccountType.EditValue, MELNEMEX.Framework.Commons.SqlOperator.Equal);
                if (txtStationID.EditValue != null && txtStationID.EditValue.ToString() != "")
                {
                    // Qualified with the alias "a." because both joined tables have a StationID
                    // column.
                    condition.AddCondition("a.StationID", txtStationID.EditValue.ToString(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                if (txtTAccountReport.Text == "应收日报")
                {
                    condition.AddCondition("TransferAccountReport", "0", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                else if (txtTAccountReport.Text == "应打营业款")
                {
                    condition.AddCondition("TransferAccountReport", "1", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                else if (txtTAccountReport.Text == "财务应收日报")
                {
                    condition.AddCondition("TransferAccountReport", "2", MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                // txtDateType offers only these two entries and hides its text editor, so one of
                // the two date conditions is added.
                if (txtDateType.Text == "制单日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "OperDate", this.txtOperDate1, this.txtOperDate2);
                    this.btnUpd.Enabled = true;
                    this.btnDel.Enabled = true;
                    this.btnAudit.Enabled = true;
                }
                else if (txtDateType.Text == "复核日期")
                {
                    // When filtering by review date, the buttons that change records are disabled,
                    // since the rows shown here have a review date.
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "AuditDate", this.txtOperDate1, this.txtOperDate2);
                    this.btnUpd.Enabled = false;
                    this.btnDel.Enabled = false;
                    this.btnAudit.Enabled = false;
                }
            }
            string str = condition.BuildConditionSql().Replace("Where", "");
            return str;
        }

        /// <summary>
        /// With FormLoad true, only the grid's columns are set up and no query runs. Otherwise it
        /// runs the joined query with the current filter and makes every column read-only. ID and
        /// Code are selected but not in DisplayColumns: ID is read by edit, delete, audit and
        /// export, and Code by double-click.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            this.winGridView1.DisplayColumns = "State,TransferAccountReport,TransferAccountType,StationID,StationName,CostFee,Remark,OperName,OperDate,Auditer,AuditDate";
            this.winGridView1.ColumnNameAlias = CallerFactory<ITransferAccountService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("TransferAccountReport", "调账报表");
            this.winGridView1.AddColumnAlias("TransferAccountType", "调账类型");
            this.winGridView1.AddColumnAlias("StationID", "网点编码");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("CostFee", "金额");
            if (FormLoad)
            {
                ExtensionMethod.BindEmptyData(this.winGridView1);
            }
            else
            {
                string conditionsql = this.GetConditionSql();
                string querySql = " select a.ID,State,TransferAccountReport,TransferAccountType,a.StationID,StationName,a.Code, "+
                    "CostFee,Remark,OperName,OperDate,Auditer,AuditDate from TFin_TransferAccount a left join TM_CityList b on a.StationID=b.StationID  where ";
                querySql += conditionsql;
                DataTable table = CallerFactory<ITransferAccountService>.Instance.SqlTable(querySql);
                this.winGridView1.DataSource = table;
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    this.winGridView1.gridView1.Columns[j].OptionsColumn.AllowEdit = false;
                }
                // An empty result returns here, so the footer setup, the selected-sum reset and
                // the print title below are skipped.
                if (!(table.Rows.Count > 0))
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                    this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                    // A footer sum of CostFee covers all loaded rows, while labSelectSum covers
                    // only checked ones.
                    this.winGridView1.gridView1.Columns["CostFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            this.labSelectSum.Text = "0";
            this.winGridView1.PrintTitle = "费用记帐报表";
        }

        /// <summary>
        /// Clearing advanceCondition forces GetConditionSql to rebuild the filter from the
        /// controls.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            this.BindData(false);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The add dialog is modal; the grid reloads afterwards whatever the dialog result was.
            new FrmEditTransferAccount() { Type = "Add" }.ShowDialog();
            this.BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Exports the checked rows to an .xls file. The current filter is rebuilt from the
        /// controls and the checked IDs are added to it, so a checked row that no longer matches
        /// changed filter controls is left out. The export query also joins the cost-category table
        /// to get the code name.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (this.winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择需要导出的记录!");
            }
            else
            {
                string str = "";
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {
                    string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    if (s == "True")
                    {
                        DataRow dataRow = this.winGridView1.gridView1.GetDataRow(i);
                        str = str + dataRow["ID"].ToString() + ",";
                    }
                }
                // Drops the trailing comma. For checked IDs 5 and 9, the string "5,9," becomes
                // "5,9", which is used in the in(...) list.
                str = str.Substring(0, str.Length - 1);

                string conditionsql = this.GetConditionSql();
                string querySql1 = "  select a.ID,FeeType,DeptType,a.StationID,StationName,FinCode,a.Code,c.Name as CodeName,"+
                    "CostFee,KMCode,a.Remark,OperName,OperDate,State,Auditer,AuditDate from TFin_TransferAccount a left join tm_Citylist b on a.StationId=b.StationId "+
                    "left join TFin_CostCategroy c on a.Code=c.Code where ";
                querySql1 += conditionsql + " and a.Id in(" + str + ")";
                DataTable table1= CallerFactory<ICommonFunctionService>.Instance.SqlTable(querySql1);
                string xlsFile = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName+DateTime.Now.ToString("yyyy-MM-dd")));
                if (!string.IsNullOrEmpty(xlsFile))
                {
                    // Column headers of the exported sheet; the "|int" suffix on the first name is
                    // part of the column spec given to CreateTable.
                    DataTable table2 = DataTableHelper.CreateTable("序号|int,费用类型,单位类型,合同号,单位名称,财务编码,类型编码," +
                        "类型名称,金额,科目编码,科目名称,费用说明,操作人,操作日期,状态,复核人,复核日期");
                    int serialNo = 1;
                    for (int j = 0; j < table1.Rows.Count; j++)
                    {
                        DataRow row = table2.NewRow();
                        row["序号"] = serialNo++;
                        // Fee type codes 0 and 1 become labels; any other value is written as it
                        // stands.
                        if (table1.Rows[j]["FeeType"].ToString() == "0")
                        {
                            row["费用类型"] = "分成记账";
                        }
                        else if (table1.Rows[j]["FeeType"].ToString() == "1")
                        {
                            row["费用类型"] = "应收记账";
                        }
                        else
                        {
                            row["费用类型"] = table1.Rows[j]["FeeType"].ToString();
                        }
 
                        row["单位类型"] = table1.Rows[j]["DeptType"].ToString();
                        row["财务编码"] = table1.Rows[j]["FinCode"].ToString();
                        // The contract-number column is filled from StationID.
                        row["合同号"] = table1.Rows[j]["StationID"].ToString();
                        row["单位名称"] = table1.Rows[j]["StationName"].ToString();
                        row["类型编码"] = table1.Rows[j]["Code"].ToString();
                        row["类型名称"] = table1.Rows[j]["CodeName"].ToString();
                        row["金额"] = table1.Rows[j]["CostFee"].ToString();
                        row["科目编码"] = table1.Rows[j]["KMCode"].ToString();
                        // A subject name is looked up only when KMCode is set and dttype has a
                        // Code column. If no category row matches, the cell is left unset; an
                        // empty KMCode gives an empty name.
                        if (table1.Rows[j]["KMCode"].ToString() != "" && dttype.Columns.Contains("Code"))
                        {
                            DataRow[] dr = dttype.Select("Code='"+table1.Rows[j]["KMCode"].ToString()+"'");
                            if (dr.Length > 0)
                            {
                                row["科目名称"] = dr[0]["Name"].ToString();
                            }
                        }
                        else
                        {
                            row["科目名称"] = "";
                        }

                        row["费用说明"] = table1.Rows[j]["Remark"].ToString();
                        row["操作人"] = table1.Rows[j]["OperName"].ToString();
                        row["操作日期"] = table1.Rows[j]["OperDate"].ToString();
                        // States other than 0 and 1 leave the status cell unset.
                        if (table1.Rows[j]["State"].ToString() == "0")
                            row["状态"] = "未复核";
                        else if (table1.Rows[j]["State"].ToString() == "1")
                            row["状态"] = "已复核";
                        row["复核人"] = table1.Rows[j]["Auditer"].ToString();
                        row["复核日期"] = table1.Rows[j]["AuditDate"].ToString();
                        table2.Rows.Add(row);
                    }
                    try
                    {
                        string reuseFileName = "";
                        // A non-empty reuseFileName coming back is treated as an error message and
                        // shown instead of the success prompt.
                        AsposeExcelTools.DataTableToExcel2(table2, xlsFile, out reuseFileName);
                        if (!string.IsNullOrEmpty(reuseFileName))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", reuseFileName));
                        }
                        else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the shell associates with
                            // .xls.
                            Process.Start(xlsFile);
                        }
                    }
                    catch (Exception exception)
                    {
                        LogTextHelper.Error(exception);
                        MessageDxUtil.ShowError(exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// btnUpd is hidden in the designer; when clicked it runs the same path as the grid's edit
        /// action.
        /// </summary>
        private void btnUpd_Click(object sender, EventArgs e)
        {
            this.winGridView1_OnEditSelected(null, null);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.winGridView1_OnDeleteSelected(null, null);
        }

        /// <summary>
        /// Marks every checked row as reviewed in one UPDATE. The check loop runs before the
        /// UPDATE, so one reviewed row among the checked ones aborts the whole batch with nothing
        /// changed.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            if (this.winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择需要审核的记录!");
            }
            else
            {
                if (MessageDxUtil.ShowYesNoAndTips("您确定复核选定的记录么？") == DialogResult.No)
                {
                    return;
                }
                string str = "";
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {
                    string s = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    if (s == "True")
                    {
                        DataRow dataRow = this.winGridView1.gridView1.GetDataRow(i);
                        str = str + dataRow["ID"].ToString() + ",";

                        string state = dataRow["State"].ToString();
                        if (state == "1")
                        {
                            MessageDxUtil.ShowTips("必须全部为未复核记录!");
                            return;
                        }

                    }
                }
                str = str.Substring(0, str.Length - 1);
                // Single quotes in the user's name are doubled so the name can sit inside the SQL
                // string literal.
                string auditer = (base.LoginUserInfo.FullName ?? "").Replace("'", "''");
                // The State='0' guard skips rows that were reviewed after the grid was loaded. If
                // 3 rows are checked and one was reviewed meanwhile, 2 rows update and the audit
                // still reports success, since any count above zero counts as success. AuditDate
                // comes from the database server's clock.
                int updatedRows = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TFin_TransferAccount set State='1',Auditer='"+auditer+"',AuditDate=getdate() where ID in(" + str + ") and State='0'");
                if (updatedRows > 0)
                {
                    MessageDxUtil.ShowTips("审核完成!");
                    this.BindData(false);
                }
                else
                {
                    MessageDxUtil.ShowTips("审核失败!");
                    return;
                }
            }
        }

        private void winGridView1_DoubleClick(object sender, EventArgs e)
        {
            string focusedRowCellDisplayText = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
        }


        /// <summary>
        /// Opens the focused row in the edit dialog as an update and reloads the grid on OK. A
        /// negative handle means no data row is focused, and rows with Code "003" are never opened.
        /// Any exception here is swallowed, so a failure leaves the form as it was.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
                if (focusedRowHandle < 0)
                {
                    return;
                }
                DataRow dataRow = this.winGridView1.gridView1.GetDataRow(focusedRowHandle);

                string id = dataRow["ID"].ToString();
                string state = dataRow["State"].ToString();

                string code = dataRow["Code"].ToString();
                if (code == "003")
                {
                    return;
                }

                FrmEditTransferAccount t = new FrmEditTransferAccount();
                t.ID = id;
                t.State = state;
                t.Type = "Upd";
                if (DialogResult.OK == t.ShowDialog())
                {
                    this.BindData(false);
                }

            }
            catch (Exception)
            {
            }

        }

        private void txtDeptType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Disposes the designer component container, which owns contextMenuStrip1, before the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The radio groups use values "", "0" and "1", which GetConditionSql reads
        /// as all, unreviewed and reviewed (or debit and refund for the type). ShowCheckBox creates
        /// the check-mark column read as the grid's last column, and double-click is wired here.
        /// The constructor later overrides ShowAddMenu and ShowEditMenu and assigns AppendedMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTransferAccount));
            this.btnAddNew = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.radTAccountType = new RadioGroup();
            this.radState = new RadioGroup();
            this.txtDateType = new ComboBoxEdit();
            this.txtStationID = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtOperDate1 = new DateEdit();
            this.txtOperDate2 = new DateEdit();
            this.txtTAccountReport = new LookUpEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.btnUpd = new SimpleButton();
            this.btnDel = new SimpleButton();
            this.btnAudit = new SimpleButton();
            this.winGridView1 = new WinGridView();
            this.btnImport = new SimpleButton();
            this.labSelectSum = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.radTAccountType.Properties.BeginInit();
            this.radState.Properties.BeginInit();
            this.txtDateType.Properties.BeginInit();
            this.txtStationID.Properties.BeginInit();
            this.customGridLookUpEdit1View.BeginInit();
            this.txtOperDate1.Properties.CalendarTimeProperties.BeginInit();
            this.txtOperDate1.Properties.BeginInit();
            this.txtOperDate2.Properties.CalendarTimeProperties.BeginInit();
            this.txtOperDate2.Properties.BeginInit();
            this.txtTAccountReport.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.layoutControlItem1.BeginInit();
            base.SuspendLayout();
            this.btnAddNew.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnAddNew.Location = new Point(0x410, 0x41);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new Size(0x4b, 0x17);
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            this.btnSearch.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnSearch.Location = new Point(0x3bf, 0x41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x17);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.layoutControl1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.layoutControl1.Controls.Add(this.radTAccountType);
            this.layoutControl1.Controls.Add(this.radState);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtOperDate1);
            this.layoutControl1.Controls.Add(this.txtOperDate2);
            this.layoutControl1.Controls.Add(this.txtTAccountReport);
            this.layoutControl1.Location = new Point(0x15, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(70, 0xb9, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x541, 0x33);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            this.radTAccountType.EditValue = "";
            this.radTAccountType.Location = new Point(0x409, 12);
            this.radTAccountType.Name = "radTAccountType";
            this.radTAccountType.Properties.Appearance.Font = new Font("Tahoma", 8f);
            this.radTAccountType.Properties.Appearance.Options.UseFont = true;
            this.radTAccountType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("", "全部"), new RadioGroupItem("0", "扣款"), new RadioGroupItem("1", "退款") });
            this.radTAccountType.Size = new Size(0x93, 0x1b);
            this.radTAccountType.StyleController = this.layoutControl1;
            this.radTAccountType.TabIndex = 0x35;
            this.radState.EditValue = "";
            this.radState.Location = new Point(0x31a, 12);
            this.radState.Name = "radState";
            this.radState.Properties.Appearance.Font = new Font("Tahoma", 8f);
            this.radState.Properties.Appearance.Options.UseFont = true;
            this.radState.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("", "全部"), new RadioGroupItem("0", "未复核"), new RadioGroupItem("1", "已复核") });
            this.radState.Size = new Size(0xb8, 0x1b);
            this.radState.StyleController = this.layoutControl1;
            this.radState.TabIndex = 0x34;
            this.txtDateType.EditValue = "制单日期";
            this.txtDateType.Location = new Point(0x41, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            EditorButtonCollection buttons = this.txtDateType.Properties.Buttons;
            buttons.Add(new EditorButton(ButtonPredefines.Combo));
            this.txtDateType.Properties.Items.AddRange(new object[] { "制单日期", "复核日期" });
            this.txtDateType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.txtDateType.Size = new Size(0x58, 0x1a);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 9;
            this.txtStationID.DisableAddNew = false;
            this.txtStationID.Location = new Point(0x263, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.txtStationID.Properties.Appearance.Options.UseFont = true;
            this.txtStationID.Properties.AutoComplete = false;
            EditorButtonCollection buttons1 = this.txtStationID.Properties.Buttons;
            buttons1.Add(new EditorButton(ButtonPredefines.Combo));
            this.txtStationID.Properties.ImmediatePopup = true;
            this.txtStationID.Properties.NullText = "";
            this.txtStationID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtStationID.Properties.TextEditStyle = TextEditStyles.Standard;
            this.txtStationID.Properties.ValidateOnEnterKey = true;
            this.txtStationID.Properties.View = this.customGridLookUpEdit1View;
            this.txtStationID.Size = new Size(150, 26);
            this.txtStationID.StyleController = this.layoutControl1;
            this.txtStationID.TabIndex = 8;
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.txtOperDate1.EditValue = new DateTime(0x7de, 7, 4, 0, 0, 0, 0);
            this.txtOperDate1.Location = new Point(0xba, 12);
            this.txtOperDate1.Name = "txtOperDate1";
            this.txtOperDate1.Properties.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtOperDate1.Properties.Appearance.Options.UseFont = true;
            EditorButtonCollection buttons2 = this.txtOperDate1.Properties.Buttons;
            buttons2.Add(new EditorButton(ButtonPredefines.Combo));
            EditorButtonCollection buttons3 = this.txtOperDate1.Properties.CalendarTimeProperties.Buttons;
            buttons3.Add(new EditorButton());
            this.txtOperDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Size = new Size(0x6d, 0x1a);
            this.txtOperDate1.StyleController = this.layoutControl1;
            this.txtOperDate1.TabIndex = 4;
            this.txtOperDate2.EditValue = new DateTime(0x7de, 7, 4, 0, 0, 0, 0);
            this.txtOperDate2.Location = new Point(0x149, 12);
            this.txtOperDate2.Name = "txtOperDate2";
            this.txtOperDate2.Properties.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtOperDate2.Properties.Appearance.Options.UseFont = true;
            EditorButtonCollection buttons4 = this.txtOperDate2.Properties.Buttons;
            buttons4.Add(new EditorButton(ButtonPredefines.Combo));
            EditorButtonCollection buttons5 = this.txtOperDate2.Properties.CalendarTimeProperties.Buttons;
            buttons5.Add(new EditorButton());
            this.txtOperDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Size = new Size(0x6b, 0x1a);
            this.txtOperDate2.StyleController = this.layoutControl1;
            this.txtOperDate2.TabIndex = 5;
            this.txtTAccountReport.EditValue = "网点";
            this.txtTAccountReport.Location = new Point(0x1eb, 12);
            this.txtTAccountReport.Name = "txtTAccountReport";
            this.txtTAccountReport.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.txtTAccountReport.Properties.Appearance.Options.UseFont = true;
            EditorButtonCollection buttons6 = this.txtTAccountReport.Properties.Buttons;
            buttons6.Add(new EditorButton(ButtonPredefines.Combo));
            this.txtTAccountReport.Properties.NullText = "";
            this.txtTAccountReport.Properties.PopupSizeable = false;
            this.txtTAccountReport.Properties.TextEditStyle = TextEditStyles.Standard;
            this.txtTAccountReport.Size = new Size(0x57, 0x1a);
            this.txtTAccountReport.StyleController = this.layoutControl1;
            this.txtTAccountReport.TabIndex = 7;
            this.txtTAccountReport.EditValueChanged += new EventHandler(this.txtDeptType_EditValueChanged);
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.XtraLayout.Utils.BaseItemCollection items = this.layoutControlGroup1.Items;
            items.AddRange(new BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlItem5, this.emptySpaceItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem8, this.layoutControlItem7, this.layoutControlItem1 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(0x541, 0x33);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem4.Control = this.txtOperDate1;
            this.layoutControlItem4.CustomizationFormText = "操作日期1";
            this.layoutControlItem4.Location = new Point(0x91, 0);
            this.layoutControlItem4.MaxSize = new Size(0x8e, 0x1f);
            this.layoutControlItem4.MinSize = new Size(0x8e, 0x1f);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x8e, 0x1f);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "日期";
            this.layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new Size(0x18, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem5.Control = this.txtOperDate2;
            this.layoutControlItem5.CustomizationFormText = "操作日期2";
            this.layoutControlItem5.Location = new Point(0x11f, 0);
            this.layoutControlItem5.MaxSize = new Size(0x8d, 0x1f);
            this.layoutControlItem5.MinSize = new Size(0x8d, 0x1f);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x8d, 0x1f);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "  ~  ";
            this.layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new Size(0x19, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0x494, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x91, 0x1f);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem2.Control = this.txtDateType;
            this.layoutControlItem2.CustomizationFormText = "费用类型";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.MaxSize = new Size(0x91, 0x1f);
            this.layoutControlItem2.MinSize = new Size(0x91, 0x1f);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x91, 0x1f);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期类型";
            this.layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new Size(0x30, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            this.layoutControlItem3.Control = this.radState;
            this.layoutControlItem3.CustomizationFormText = "状态";
            this.layoutControlItem3.Location = new Point(753, 0);
            this.layoutControlItem3.MaxSize = new Size(0xd9, 0x1f);
            this.layoutControlItem3.MinSize = new Size(0xd9, 0x1f);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0xd9, 0x1f);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "状态";
            this.layoutControlItem3.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new Size(0x18, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem8.Control = this.radTAccountType;
            this.layoutControlItem8.CustomizationFormText = "调账类型";
            this.layoutControlItem8.Location = new Point(0x3ca, 0);
            this.layoutControlItem8.MaxSize = new Size(0xca, 0x1f);
            this.layoutControlItem8.MinSize = new Size(0xca, 0x1f);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(0xca, 0x1f);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "调账类型";
            this.layoutControlItem8.TextSize = new Size(0x30, 14);
            this.layoutControlItem7.Control = this.txtTAccountReport;
            this.layoutControlItem7.CustomizationFormText = "单位类型";
            this.layoutControlItem7.Location = new Point(0x1ac, 0);
            this.layoutControlItem7.MaxSize = new Size(142, 0x1f);
            this.layoutControlItem7.MinSize = new Size(142, 0x1f);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(142, 0x1f);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "调账报表";
            this.layoutControlItem7.TextSize = new Size(0x30, 14);
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "单位名称";
            this.layoutControlItem1.Location = new Point(0x23a, 0);
            this.layoutControlItem1.MaxSize = new Size(0xb7, 0x1f);
            this.layoutControlItem1.MinSize = new Size(0xb7, 0x1f);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0xb7, 0x1f);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new Size(0x18, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x3d, 4);
            this.btnUpd.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnUpd.Location = new Point(0x2a7, 0x41);
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.Size = new Size(0x4b, 0x17);
            this.btnUpd.TabIndex = 0x10;
            this.btnUpd.Text = "编辑";
            this.btnUpd.Visible = false;
            this.btnUpd.Click += new EventHandler(this.btnUpd_Click);
            this.btnDel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnDel.Location = new Point(0x503, 0x41);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x4b, 0x17);
            this.btnDel.TabIndex = 0x11;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnAudit.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnAudit.Location = new Point(0x461, 0x41);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new Size(0x4b, 0x17);
            this.btnAudit.TabIndex = 0x12;
            this.btnAudit.Text = "复核";
            this.btnAudit.Click += new EventHandler(this.btnAudit_Click);
            this.winGridView1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.winGridView1.Appearance.Font = new Font("Tahoma", 11f);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = (Dictionary<string, string>)resources.GetObject("winGridView1.ColumnNameAlias");
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new Point(0x15, 0x5e);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new Size(0x541, 0x23e);
            this.winGridView1.TabIndex = 0x2f;
            this.winGridView1.OnGridViewMouseDoubleClick += new EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            this.btnImport.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnImport.Location = new Point(0x4b2, 0x41);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(0x4b, 0x17);
            this.btnImport.TabIndex = 0x30;
            this.btnImport.Text = "导出";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.labSelectSum.Appearance.Font = new Font("Tahoma", 12f);
            this.labSelectSum.Location = new Point(0xfe, 0x45);
            this.labSelectSum.Name = "labSelectSum";
            this.labSelectSum.Size = new Size(9, 0x13);
            this.labSelectSum.TabIndex = 50;
            this.labSelectSum.Text = "0";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12f);
            this.labelControl1.Location = new Point(0xa8, 0x45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(80, 0x13);
            this.labelControl1.TabIndex = 0x31;
            this.labelControl1.Text = "已选合计：";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x55a, 680);
            base.Controls.Add(this.labSelectSum);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.winGridView1);
            base.Controls.Add(this.btnAudit);
            base.Controls.Add(this.layoutControl1);
            base.Controls.Add(this.btnUpd);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.btnAddNew);
            base.Name = "FrmTransferAccount";
            this.Text = "调账单";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.radTAccountType.Properties.EndInit();
            this.radState.Properties.EndInit();
            this.txtDateType.Properties.EndInit();
            this.txtStationID.Properties.EndInit();
            this.customGridLookUpEdit1View.EndInit();
            this.txtOperDate1.Properties.CalendarTimeProperties.EndInit();
            this.txtOperDate1.Properties.EndInit();
            this.txtOperDate2.Properties.CalendarTimeProperties.EndInit();
            this.txtOperDate2.Properties.EndInit();
            this.txtTAccountReport.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem5.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem7.EndInit();
            this.layoutControlItem1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
