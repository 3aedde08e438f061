/*
 * Builds a docked report form that lists each branch's leftover goods for a date range, filtered
 * by dock, line, branch type and branch. The constructor lays out the controls, wires the grid
 * events, and fills the filter lists and default dates from TT_LineMain through InitDictItem. The
 * search button, Enter in a filter, the grid refresh and an advanced-search condition change all
 * end in BindData. BindData builds an exec string for sp_SearchYHReport from the filter controls,
 * keeps the result in dtinfo and binds it to the grid. Export copies dtinfo into a sheet with
 * Chinese headings, and an Excel import handler inserts truck records one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Attachment.UI;  
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Report form on the BaseDock base; the dtinfo, advanceCondition and dlg fields carry state
    /// between searches, exports and dialog openings.
    /// </summary>
    public class FrmYHReportBak : BaseDock
    {
        /// <summary>
        /// Set by the advanced search dialog and cleared by a plain search; GetConditionSql treats
        /// null as an empty condition.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Result of the most recent BindData call. It stays null until the first search, and
        /// export reads it instead of the grid.
        /// </summary>
        private System.Data.DataTable dtinfo = null;
        /// <summary>
        /// Used to name both the import template file and the exported workbook.
        /// </summary>
        private string moduleName = "货台余货统计";
        /// <summary>
        /// Advanced search dialog, created on first use in btnAdvanceSearch_Click and then kept for
        /// the life of the form.
        /// </summary>
        MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtLDate1;
        private DevExpress.XtraEditors.DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private UserStation txtArriveStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtStype;
        private DevExpress.XtraEditors.LabelControl labDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labDate2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit txtPlatCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LookUpEdit txtline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before InitDictItem, because InitDictItem writes to the
        /// date editors and lookups it creates. Setting the dates fires their change handlers,
        /// which fill the 08:00 labels.
        /// </summary>
        public FrmYHReportBak()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            //初始化一些和业务相关的枚举类型
            InitDictItem();

            // The refresh event reloads through BindData, and the export event swaps in the whole
            // bound table before the grid writes it out.
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;

            // The grid shows this form's context menu next to its own items.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;//显示行号
            // Column widths are not fitted to content here; gridView1_DataSourceChanged sets every
            // column to a fixed width after each bind.
            winGridView1.BestFitColumnWith = false; //每一列自适应列宽

            // These grid view handlers format cell text and reset widths whenever the data
            // changes.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false; //是否显示行选择的CheckBox

            // The key joins the form name with the user ID so each user's grid layout is kept
            // apart.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();

            // Enter pressed in any filter control runs the search.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Runs for each cell the grid paints and changes only the text shown, never the bound
        /// value. For example, a decimal 0 shows blank, and a DateTime with a time part shows just
        /// its yyyy-MM-dd day.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string key;
            #region 时间格式
            // Both plain and nullable DateTime columns are handled, since stored procedure columns
            // may come back either way.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                key = e.Column.FieldName;
                // A null value leaves the grid's default text in place; DBNull is handled inside.
                if (e.Value != null)
                {
                    // Values on or before 1900-01-01 are treated as unset and shown blank; other
                    // dates show only the day.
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
            #endregion

            #region 金额为0不显示
            // Only decimal columns are blanked at zero, so integer columns still show 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                key = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero amounts show as blank so only non-zero cells stand out; the stored
                    // value and footer sums are unchanged.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Bound to DataSourceChanged, so this runs after each assignment of DataSource in
        /// BindData.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //控制列的宽度
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn o in winGridView1.gridView1.Columns)
                {
                    // Every column is reset to a fixed width of 100 whenever a new data source is
                    // bound.
                    o.Width = 100;
                }
            }
        }

        /// <summary>
        /// Sets one column's width by field name and does nothing when the grid has no such column.
        /// </summary>
        void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        /// <summary>
        /// Nothing runs on load: the filters are filled in the constructor, and data loads only
        /// when a search runs.
        /// </summary>
        public override void FormOnLoad()
        {

        }
        /// <summary>
        /// 初始化一些和业务相关的枚举类型
        /// </summary>
        private void InitDictItem()
        {
            // Both dates default to yesterday, so an unchanged first search covers one day;
            // setting Text raises the change handlers that fill the 08:00 labels.
            this.txtLDate1.Text = this.txtLDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

            //网点类型
            var listItem = new[]
            {
                new CListItem("分理处", "0"),
                new CListItem("分公司", "1"),
                new CListItem("所有", "")
            };
            // The "所有" item has an empty value, which txtStype_EditValueChanged treats as no
            // branch-type filter.
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, listItem, null, "", "", "", false, "", true, "", null);

            //货台
            DataTable yeesUltraGridDisplayRow = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct platcode from tt_linemain");
            // The list is cleared first so that calling this method again does not duplicate the
            // dock codes.
            this.txtPlatCode.Properties.Items.Clear();
            // The leading empty item lets the dock filter be left blank, which passes an empty
            // string to the procedure.
            this.txtPlatCode.Properties.Items.Add("");
            foreach (DataRow yeesUltraGridDisplayRow1 in yeesUltraGridDisplayRow.Rows)
            {
                // Each distinct platcode row adds its first column as an item, so the item list
                // follows the order the query returns.
                this.txtPlatCode.Properties.Items.Add(yeesUltraGridDisplayRow1[0]);
            }
            // Starts with the blank entry selected so no dock filter is applied at first.
            this.txtPlatCode.Text = "";


            //线路

            DataTable yeesUltraGridDisplayRow1s = CallerFactory<ILineMainService>.Instance.SqlTable("select ID,LineName,PlatCode from TT_LineMain where IsValid='1'");
            // One extra slot holds the blank choice at index 0, so row i-1 of the table fills item
            // i; with 3 lines the array holds 4 items.
            CListItem[] items1 = new CListItem[yeesUltraGridDisplayRow1s.Rows.Count + 1];
            // The blank item at index 0 lets the line filter be cleared back to nothing.
            items1[0] = new CListItem("", "");
            for (int i = 1; i <= yeesUltraGridDisplayRow1s.Rows.Count; i++)
            {
                // Display text and value are both the line name, and the name is what BindData
                // passes to the procedure.
                items1[i] = new CListItem(yeesUltraGridDisplayRow1s.Rows[i - 1]["LineName"].ToString(), yeesUltraGridDisplayRow1s.Rows[i - 1]["LineName"].ToString());
            }
            // The array now holds one entry per valid line plus the blank entry, and it is bound
            // as the line lookup's list.
            this.txtline.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items1, null, "", "", "", false, "", false, "", null);

        }

        #region 基础方法
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Deletes each selected row by the display text of its ID column, then reloads the
            // list once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            // All row handles are read before any delete and the grid is rebound only after the
            // loop, so the handles stay valid while the IDs are read.
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in rows)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(id);
            }

            BindData();
        }

        /// <summary>
        /// Reads the focused row's ID and the ID of every row, in grid order, by display text.
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> recordIdlist = new List<string>();
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string recordId = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                recordIdlist.Add(recordId);
            }


            if (!string.IsNullOrEmpty(id))
            {
            }
        }

        /// <summary>
        /// Reloads the report after a dialog reports that it has saved data.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// The as-cast gives null if the grid is bound to anything other than a DataTable.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出全部数据
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Builds a condition string from advanceCondition. Removing "Where" turns " Where A='1'"
        /// into " A='1'"; string.Replace is case-sensitive, so only that exact casing is removed.
        /// </summary>
        private string GetConditionSql()
        {
            /* 拼出查询表达式 */
            MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
            if (condition == null) condition = new MELNEMEX.Framework.Commons.SearchCondition();
            // Removing "Where" leaves only the condition text for FindToDataTable; an empty
            // condition gives an empty string.
            string str = condition.BuildConditionSql().Replace("Where", "");
            return str;
        }

        private void BindData()
        {
            // Columns and aliases are set again on every search, before the data source is
            // assigned, so the headings are in place when the grid builds its columns.
            this.winGridView1.DisplayColumns = "ReportDate,PlatCode,LineName,StationId,StationName,LeftCarriage,RKCarriage,CKCarriage,YHCarriage,LDYHCarriage";
            this.winGridView1.AddColumnAlias("ReportDate", "日期");
            this.winGridView1.AddColumnAlias("PlatCode", "货台");
            this.winGridView1.AddColumnAlias("LineName", "线路");
            this.winGridView1.AddColumnAlias("StationId", "网点编码");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("LeftCarriage", "昨日余货");
            this.winGridView1.AddColumnAlias("RKCarriage", "今日入库");
            this.winGridView1.AddColumnAlias("CKCarriage", "今日出库");
            this.winGridView1.AddColumnAlias("YHCarriage", "今日余货");
            this.winGridView1.AddColumnAlias("LDYHCarriage", "凌晨两点余货");

            string txtline = "";
            // An unset or blank line lookup becomes an empty string rather than null, so the
            // Replace call below always has a string.
            if (this.txtline.EditValue != null && this.txtline.EditValue.ToString() != "")
            {
                txtline = this.txtline.EditValue.ToString();
            }

            // The end date is sent as the day after the picked "to" date, so the range covers the
            // whole last day; the labels show each bound as 08:00 of its day. Each text value
            // doubles single quotes before it is placed between quotes in the statement.
            string sql = "exec sp_SearchYHReport '" + this.txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "','" + this.txtLDate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + "','" + this.txtStype.EditValue.ToString().Replace("'", "''") + "','" + (this.txtArriveStation.CustomStationValue ?? "").Replace("'", "''") + "','" + txtline.Replace("'", "''") + "','" + this.txtPlatCode.Text.Replace("'", "''") + "'";
            // The returned table is kept in dtinfo so that export uses the same rows the grid
            // shows.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
            // This assignment raises DataSourceChanged, which resets every column to width 100.
            this.winGridView1.DataSource = dtinfo;
            // With no rows, the footer sums are left untouched, so a footer from an earlier search
            // stays switched on.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // The footer and the Sum summaries are turned on only once rows exist, because the
                // summary columns are looked up by name.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Column names here must match those returned by the procedure and listed in
                // DisplayColumns, since the grid indexer is used without a null check.
                this.winGridView1.gridView1.Columns["LeftCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["RKCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CKCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["YHCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["LDYHCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // Sets the title the grid uses when it prints.
                this.winGridView1.PrintTitle = "货台余货统计";             
            }
        }
        #endregion
        #region 界面事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition chosen earlier.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 支持按下回车查询
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a search; every other key is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                // Passes through btnSearch_Click so that Enter also clears any advanced condition.
                this.btnSearch_Click(null, null);  //回车查询数据
            }
        }

        /// <summary>
        /// The template is the file "&lt;moduleName&gt;-模板.xls" in the application's startup
        /// folder.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}-模板.xls", moduleName);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData dlg = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            dlg.SetTemplate(fileName, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, fileName));
            // The import dialog raises OnDataSave with one DataRow at a time; ExcelData_OnDataSave
            // turns that row into an insert.
            dlg.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            // After an import, the dialog's refresh event reloads the report with the current
            // filters.
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        //刷新数据
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// Maps one Excel row to a truck record by column heading; a heading missing from the sheet
        /// makes the row indexer throw.
        /// </summary>
        private bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {
            bool blnSuccess = false;
            bool blnInsert = false;
            // Dates on or before this lower bound are treated as empty, in the same way the grid
            // blanks them.
            DateTime minRQ = Convert.ToDateTime("1900-01-01");

            DateTime LDate;
            HQTruckInfo item = new HQTruckInfo();
            // The station, driver and remark text fields are copied as the cell's ToString, so a
            // DBNull cell becomes an empty string.
            item.TruckNum = dr["车次编号"].ToString();
            item.SendStation = dr["发车网点"].ToString();
            item.ArriveStation = dr["到达网点"].ToString();
            // Import dates that cannot be parsed, or that fall on or before 1900-01-01, leave the
            // field at its default.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out LDate) && LDate > minRQ)
            {
                item.LDate = LDate;
            }

            item.TruckCard = dr["车牌号"].ToString();
            item.Driver = dr["司机"].ToString();
            item.DriverPhone = dr["电话"].ToString();
            item.FeeTotal = dr["总运值"].ToString().ToDecimal();
            item.Total = dr["总件数"].ToString().ToInt32();
            item.TruckFee = dr["车费"].ToString().ToDecimal();
            item.BalanceType = dr["车费结算(回付/提付)"].ToString();
            item.Remark = dr["备注"].ToString();
            item.OperName = dr["操作人"].ToString();
            // The operation, sign and balance dates below follow the same parse-and-bound rule as
            // the departure date.
            if (DateTime.TryParse(dr["操作时间"].ToString(), out LDate) && LDate > minRQ)
            {
                item.OperDate = LDate;
            }

            item.IsSend = dr["是否发车"].ToString();
            item.WorkgroupID = dr["装车组编号"].ToString();
            item.IsSign = dr["是否签收"].ToString();
            item.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out LDate) && LDate > minRQ)
            {
                item.SignDate = LDate;
            }

            item.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            item.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
            item.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out LDate) && LDate > minRQ)
            {
                item.BalanceDate = LDate;
            }

            // The Insert result is returned to the import dialog as this row's success flag.
            blnSuccess = CallerFactory<IHQTruckService>.Instance.Insert(item);

            return blnSuccess;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {

            // The suggested name is moduleName, a dash and today's date as yyyyMMdd; an empty
            // result means the user cancelled, and nothing happens.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // The "|int" suffix types the serial-number column as an integer; the remaining
                // columns take the default type.
                DataTable dt = DataTableHelper.CreateTable("序号|int,日期,货台,线路,网点编码,网点名称,昨日余货,今日入库,今日出库,今日余货,凌晨两点余货");
                // The serial number is counted separately from i so that it always starts at 1.
                int count = 1;
                // The null check on dtinfo lets export run before any search, producing a sheet
                // with headers only.
                for (int i = 0; dtinfo != null && i < dtinfo.Rows.Count; i++)
                {
                    {
                        DataRow newRow = dt.NewRow();

                        // The serial number starts at 1 and follows the order of the rows in
                        // dtinfo.
                        newRow["序号"] = count++;
                        // Each cell is copied as ToString, so a DBNull value becomes an empty
                        // string in the sheet.
                        newRow["日期"] = dtinfo.Rows[i]["ReportDate"].ToString();
                        newRow["货台"] = dtinfo.Rows[i]["PlatCode"].ToString();
                        newRow["线路"] = dtinfo.Rows[i]["LineName"].ToString();
                        newRow["网点编码"] = dtinfo.Rows[i]["StationId"].ToString();
                        newRow["网点名称"] = dtinfo.Rows[i]["StationName"].ToString();
                        newRow["昨日余货"] = dtinfo.Rows[i]["LeftCarriage"].ToString();
                        newRow["今日入库"] = dtinfo.Rows[i]["RKCarriage"].ToString();
                        newRow["今日出库"] = dtinfo.Rows[i]["CKCarriage"].ToString();
                        newRow["今日余货"] = dtinfo.Rows[i]["YHCarriage"].ToString();
                        newRow["凌晨两点余货"] = dtinfo.Rows[i]["LDYHCarriage"].ToString();

                        dt.Rows.Add(newRow);

                    }
                }

                try
                {
                    string errorInfo = "";
                    // Writes the whole table to fileName; any error text comes back through
                    // errorInfo.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorInfo);
                    // The Excel helper reports failure through errorInfo rather than an exception,
                    // so both paths are checked.
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorInfo));
                    }
                    else
                    {
                        // The file opens with the program the system associates with .xls files.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            System.Diagnostics.Process.Start(fileName);
                    }

                }
                catch (Exception ex)
                {
                    // Exceptions thrown while writing are logged and then shown to the user, and
                    // the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The advanced search dialog is built once and reused, so conditions entered in it
            // stay between openings.
            if (dlg == null)
            {
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                // The field types and aliases come from the truck service, so the dialog offers
                // truck record fields.
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";  //显示的列
                // Each condition the dialog produces reaches dlg_ConditionChanged.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Keeps the new condition in advanceCondition and reloads at once; btnSearch_Click later
        /// resets it to null.
        /// </summary>
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
        }

        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or null branch type clears the filter; the branch list is rebuilt and any
            // earlier choice is cleared, since it may not belong to the new type.
            if (this.txtStype.EditValue != null && this.txtStype.EditValue.ToString() != "")
            {
                // UserStation filters its branch list by this type value.
                this.txtArriveStation.CustomSType = this.txtStype.EditValue.ToString();
            }
            else
            {
                this.txtArriveStation.CustomSType = "";
            }
            // Rebinding happens after the type is set so that the branch list reflects the new
            // type.
            this.txtArriveStation.BindData();
            this.txtArriveStation.CustomStationValue = "";
        }

        private void txtLDate1_EditValueChanged(object sender, EventArgs e)
        {
            // The start label shows the picked day at 08:00; the date sent to the procedure
            // carries no time part.
            this.labDate1.Text = this.txtLDate1.Text + " 08:00";
        }

        private void txtLDate2_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the exclusive upper bound sent to the stored procedure: picking 2016-09-08
            // shows "2016-09-09 08:00".
            this.labDate2.Text = this.txtLDate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + " 08:00";
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYHReportBak));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtline = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPlatCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labDate2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labDate1 = new DevExpress.XtraEditors.LabelControl();
            this.txtArriveStation = new Zendator.LMS.UI.UserStation();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1100, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtline);
            this.layoutControl1.Controls.Add(this.txtPlatCode);
            this.layoutControl1.Controls.Add(this.labDate2);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labDate1);
            this.layoutControl1.Controls.Add(this.txtArriveStation);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1233, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtline
            // 
            this.txtline.Location = new System.Drawing.Point(126, 12);
            this.txtline.Name = "txtline";
            this.txtline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtline.Properties.Appearance.Options.UseFont = true;
            this.txtline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtline.Properties.NullText = "";
            this.txtline.Size = new System.Drawing.Size(91, 26);
            this.txtline.StyleController = this.layoutControl1;
            this.txtline.TabIndex = 14;
            // 
            // txtPlatCode
            // 
            this.txtPlatCode.Location = new System.Drawing.Point(39, 12);
            this.txtPlatCode.Name = "txtPlatCode";
            this.txtPlatCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatCode.Properties.Appearance.Options.UseFont = true;
            this.txtPlatCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPlatCode.Size = new System.Drawing.Size(54, 26);
            this.txtPlatCode.StyleController = this.layoutControl1;
            this.txtPlatCode.TabIndex = 13;
            // 
            // labDate2
            // 
            this.labDate2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labDate2.Location = new System.Drawing.Point(979, 12);
            this.labDate2.Name = "labDate2";
            this.labDate2.Size = new System.Drawing.Size(138, 29);
            this.labDate2.StyleController = this.layoutControl1;
            this.labDate2.TabIndex = 12;
            this.labDate2.Text = "2016-09-09 08:00";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(966, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 29);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "~";
            // 
            // labDate1
            // 
            this.labDate1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labDate1.Location = new System.Drawing.Point(823, 12);
            this.labDate1.Name = "labDate1";
            this.labDate1.Size = new System.Drawing.Size(139, 29);
            this.labDate1.StyleController = this.layoutControl1;
            this.labDate1.TabIndex = 10;
            this.labDate1.Text = "2016-01-01 08:00";
            // 
            // txtArriveStation
            // 
            this.txtArriveStation.BackColor = System.Drawing.Color.Transparent;
            this.txtArriveStation.CustomBelongHQ = null;
            this.txtArriveStation.CustomIsValid = null;
            this.txtArriveStation.CustomStationValue = "";
            this.txtArriveStation.CustomSType = null;
            this.txtArriveStation.Location = new System.Drawing.Point(407, 12);
            this.txtArriveStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtArriveStation.Name = "txtArriveStation";
            this.txtArriveStation.Size = new System.Drawing.Size(132, 29);
            this.txtArriveStation.TabIndex = 8;
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(572, 12);
            this.txtLDate1.Name = "txtLDate1";
            this.txtLDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate1.Properties.Appearance.Options.UseFont = true;
            this.txtLDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Size = new System.Drawing.Size(117, 26);
            this.txtLDate1.StyleController = this.layoutControl1;
            this.txtLDate1.TabIndex = 3;
            this.txtLDate1.EditValueChanged += new System.EventHandler(this.txtLDate1_EditValueChanged);
            // 
            // txtLDate2
            // 
            this.txtLDate2.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate2.Location = new System.Drawing.Point(707, 12);
            this.txtLDate2.Name = "txtLDate2";
            this.txtLDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate2.Properties.Appearance.Options.UseFont = true;
            this.txtLDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Size = new System.Drawing.Size(112, 26);
            this.txtLDate2.StyleController = this.layoutControl1;
            this.txtLDate2.TabIndex = 4;
            this.txtLDate2.EditValueChanged += new System.EventHandler(this.txtLDate2_EditValueChanged);
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(274, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.ImmediatePopup = true;
            this.txtStype.Properties.NullText = "";
            this.txtStype.Properties.ValidateOnEnterKey = true;
            this.txtStype.Size = new System.Drawing.Size(100, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 9;
            this.txtStype.EditValueChanged += new System.EventHandler(this.txtStype_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1233, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLDate1;
            this.layoutControlItem3.CustomizationFormText = "发车时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(531, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLDate2;
            this.layoutControlItem4.CustomizationFormText = "发车时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtArriveStation;
            this.layoutControlItem2.CustomizationFormText = "网点";
            this.layoutControlItem2.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(165, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "网点";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStype;
            this.layoutControlItem1.CustomizationFormText = "网点类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(157, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(157, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(157, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labDate1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(811, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(143, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(954, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(13, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(13, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(13, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labDate2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(967, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(142, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(142, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(142, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtPlatCode;
            this.layoutControlItem8.CustomizationFormText = "货台";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(85, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(85, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(85, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "货台";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtline;
            this.layoutControlItem9.CustomizationFormText = "线路";
            this.layoutControlItem9.Location = new System.Drawing.Point(85, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(124, 33);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(124, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "线路";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 96);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1233, 572);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1175, 67);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1109, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmYHReportBak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1257, 680);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmYHReportBak";
            this.Text = "货台余货统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
