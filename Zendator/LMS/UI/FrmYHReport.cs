/*
 * Shows leftover-cargo figures in four linked grids: an overall total, one row per platform, the
 * routes of one platform and the stations of one route. A search, from the button or Enter in a
 * filter control, runs BindData. BindData reads the station type and date range, stores them in
 * fields, and fills the first two grids from the stored procedure sp_SearchYHReport.
 * Double-clicking a platform row fills the route grid, and double-clicking a route fills the
 * station grid, both reusing the stored fields so they match the last search. The dtinfo table is
 * overwritten by every query and read by the Excel export, while a separate Excel import inserts
 * truck records through the same service.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using static MELNEMEX.Framework.ControlUtil.ExtensionMethod;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 货台余货统计
    /// </summary>
    public class FrmYHReport : BaseDock
    {
        /// <summary>
        /// 高级查询条件
        /// </summary>
        SearchCondition advanceCondition;

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private ContextMenuStrip contextMenuStrip1; //新增\修改\删除\导出菜单 
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtLDate1;
        private DevExpress.XtraEditors.DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl labDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labDate2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Result table of the most recent sp_SearchYHReport call. BindData sets it twice and each
        /// double-click handler replaces it, so it holds whichever grid's rows were loaded last.
        /// </summary>
        private DataTable dtinfo;
        /// <summary>
        /// Created on the first click of btnAdvanceSearch_Click and kept for the life of the form.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        private WinGridView winGridView2;
        private WinGridView winGridView3;
        private WinGridView winGridView4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip3;
        private ContextMenuStrip contextMenuStrip4;
        private DevExpress.XtraEditors.LookUpEdit txtStype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Start of the searched range as yyyy-MM-dd. BindData sets it and both drill-down handlers
        /// read it. It stays empty until the first search.
        /// </summary>
        private string Date1 = "";
        /// <summary>
        /// End of the searched range as yyyy-MM-dd, already moved one day past the last date
        /// picked.
        /// </summary>
        private string Date2 = "";
        /// <summary>
        /// Station-type value chosen at the last search: "0", "1", "3", or "" for all types.
        /// </summary>
        private string SSType = "";
        /// <summary>
        /// Used as the print title, in the import template name and in the default export file
        /// name.
        /// </summary>
        private string moduleName = "货台余货统计";
        /// <summary>
        /// Owns the four context menus, which are created with it, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Sets up the four grids in the same way and wires the handlers that differ between them.
        /// Only winGridView1 blanks zero and empty values, and only winGridView2 colours cells, so
        /// the route and station grids show raw values.
        /// </summary>
        public FrmYHReport()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to txtStype and the date boxes
            // created there.
            InitDictItem();

            winGridView1.OnRefresh += winGridView1_OnRefresh;
            // The menus are empty strips appended to each grid's own menu. With add, edit, delete
            // and check boxes switched off, the grid offers no editing entries.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;


            // Column widths are set by the DataSourceChanged handlers rather than by best-fit.
            winGridView1.BestFitColumnWith = false;
            // The handler reapplies widths every time a table is bound, because each new source
            // brings its own columns.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            // Only the totals grid hides zero decimals and empty dates; the other three grids do
            // not register this handler.
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);

            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

            // The platform grid is set up like the totals grid but without display-text
            // formatting.
            winGridView2.AppendedMenu = this.contextMenuStrip2;
            winGridView2.ShowLineNumber = true;


            winGridView2.BestFitColumnWith = false;
            winGridView2.gridView1.DataSourceChanged += gridView2_DataSourceChanged;

            // Colours each platform's ZB cell red when its share exceeds its KHRatio target.
            winGridView2.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            winGridView2.ShowAddMenu = false;
            winGridView2.ShowEditMenu = false;
            winGridView2.ShowDeleteMenu = false;
            winGridView2.ShowCheckBox = false;

            winGridView3.AppendedMenu = this.contextMenuStrip3;
            winGridView3.ShowLineNumber = true;


            winGridView3.BestFitColumnWith = false;
            // The route grid gets widths only, with no cell styling.
            winGridView3.gridView1.DataSourceChanged += gridView3_DataSourceChanged;
            winGridView3.ShowAddMenu = false;
            winGridView3.ShowEditMenu = false;
            winGridView3.ShowDeleteMenu = false;
            winGridView3.ShowCheckBox = false;

            winGridView4.AppendedMenu = this.contextMenuStrip4;
            winGridView4.ShowLineNumber = true;


            winGridView4.BestFitColumnWith = false;
            // The station grid is configured like the route grid.
            winGridView4.gridView1.DataSourceChanged += gridView4_DataSourceChanged;
            winGridView4.ShowAddMenu = false;
            winGridView4.ShowEditMenu = false;
            winGridView4.ShowDeleteMenu = false;
            winGridView4.ShowCheckBox = false;


            // The key combines the form name and the user ID, so grid settings are kept per user.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + base.LoginUserInfo.ID.ToString();


            // Pressing Enter in any search control runs the same search as the button.
            foreach (Control item in layoutControl1.Controls)
            {
                // The handler attaches to the station-type box, both date boxes and the labels.
                // btnSearch sits directly on the form, outside layoutControl1, so it is not
                // included.
                item.KeyUp += SearchControl_KeyUp;
            }

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        //设置显示格式
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //处理时间类型
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(Nullable<System.DateTime>))
            {
                string fieldName = e.Column.FieldName;
                // A null value leaves the grid's default text untouched.
                if (e.Value != null)
                {
                    // Dates at or before 1900-1-1 are shown blank, so empty dates stored in the
                    // database as that value do not appear.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Later dates drop their time, so a value at 14:30 shows only its day in
                        // yyyy-MM-dd form.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }

            // Non-zero decimals keep the grid's default text; only zero and DBNull are replaced.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(Nullable<decimal>))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero and null decimals are shown blank to keep the grid readable. The footer
                    // sums still include them.
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }
        /// <summary>
        /// Every column of the totals grid gets the same width of 100.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // After the grid is cleared there may be no columns, and then no width is set.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 100;//100宽度
                }
            }
        }
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView2.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView2.gridView1.Columns)
                {
                    item.Width = 100;//100宽度
                }
                // These narrower widths are applied after the blanket 100. Swapping the order
                // would overwrite them with 100.
                this.SetGridColumWidth2("PlatCode", 40);
                this.SetGridColumWidth2("ZB", 70);
            }
        }

        /// <summary>
        /// Runs for every cell in winGridView2 and only acts on the ZB column.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the ZB cell of each row is styled. The row's target is read from the KHRatio
            // column of the same row.
            DataRow dr = this.winGridView2.gridView1.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == "ZB")
            {
                // DBNull turns into "" through ToString, so a platform whose target is null is
                // treated as having no target.
                string KHBili = dr["KHRatio"].ToString();
                // Only a percent sign is stripped. Any other suffix makes the text unparsable, and
                // it then counts as 0.
                string ZhanBi = dr["ZB"].ToString().Replace("%", "");

                // A platform with no target gets no colouring.
                if (KHBili != "")
                {

                    // ZB arrives as text such as "12.5%". The percent sign is stripped and the
                    // number compared with KHRatio. With ZB "12.5%" and KHRatio "10", 12.5 > 10,
                    // so the cell turns red. Text that does not parse counts as 0.
                    if (ZhanBi.ToDecimal(0) > KHBili.ToDecimal(0))
                    {
                        // Cells that do not exceed the target keep the grid's default background.
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Route grid: LineName is set to 50, PlatCode to 40 and ZB to 70, after the default of
        /// 100.
        /// </summary>
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView3.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView3.gridView1.Columns)
                {
                    item.Width = 100;//100宽度
                }
                this.SetGridColumWidth3("LineName", 50);
                this.SetGridColumWidth3("PlatCode", 40);
                this.SetGridColumWidth3("ZB", 70);

            }
        }

        /// <summary>
        /// Station grid: StationName is set to 80 and LineName and ZB are narrowed; all other
        /// columns are 95.
        /// </summary>
        private void gridView4_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView4.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView4.gridView1.Columns)
                {
                    // This grid has more columns, so the default width here is 95 instead of 100.
                    item.Width = 95;//95宽度
                }
                this.SetGridColumWidth4("LineName", 50);
                this.SetGridColumWidth4("StationName", 80);
                this.SetGridColumWidth4("ZB", 70);
            }
        }
        /// <summary>
        /// Looks the column up by field name in winGridView1 and sets its width only when the
        /// column exists.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // A missing column is skipped, so a result without that field does not throw.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }

        }
        /// <summary>
        /// Same lookup as SetGridColumWidth, applied to winGridView2.
        /// </summary>
        private void SetGridColumWidth2(string columnName, int width)
        {
            GridColumn col = winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }

        }
        /// <summary>
        /// Same lookup, applied to the route grid winGridView3.
        /// </summary>
        private void SetGridColumWidth3(string columnName, int width)
        {
            GridColumn col = winGridView3.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }

        }

        /// <summary>
        /// Same lookup, applied to the station grid winGridView4.
        /// </summary>
        private void SetGridColumWidth4(string columnName, int width)
        {
            GridColumn col = winGridView4.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }

        }

        /// <summary>
        /// No data is loaded here or in the constructor, so the grids stay empty until the first
        /// search.
        /// </summary>
        public override void FormOnLoad()
        {
        }


        /// <summary>
        /// 初始化下拉框
        /// </summary>
        void InitDictItem()
        {
            // Each item pairs display text with the value that later becomes the station-type
            // argument.
            CListItem item1 = new CListItem("分理处", "0");
            CListItem item2 = new CListItem("分公司", "1");
            CListItem item3 = new CListItem("落货开发", "3");
            CListItem item4 = new CListItem("所有", "");


            // The values 0, 1 and 3 are passed to the procedure as the station type. "所有" maps to
            // an empty string, which sends an empty type argument.
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { item1, item2, item3, item4 }, null, "", "");

            // Starts on "所有", so the first search uses the empty station type.
            txtStype.EditValue = "";

            // Both dates default to yesterday, so the first search covers one day.
            this.txtLDate1.Text = this.txtLDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 根据查询条件取得对应SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Falls back to an empty condition when no advanced search is active.
            SearchCondition searchCondition = advanceCondition;
            if (searchCondition == null) searchCondition = new SearchCondition();

            // Strips the "Where" keyword so the text can be used as a bare condition. Replace
            // removes every occurrence of "Where", not only the leading one.
            string Where = searchCondition.BuildConditionSql().Replace("Where", "");
            return Where;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
            // O'Neil becomes O''Neil. Null becomes an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the top-level search. It sets columns and aliases, stores the date range and
        /// station type, clears all grids, fills the totals and platform grids, and then turns on
        /// their footer sums. The footer lines come after binding because they look up columns by
        /// field name.
        /// </summary>
        private void BindData()
        {
            // The totals grid leaves out PlatCode and KHRatio, because its single level has no
            // platform or target.
            winGridView1.DisplayColumns = "LeftCarriage,RKCarriage,CKCarriage,LDYHCarriage,ZB";

            // KHRatio is shown as 指标 beside ZB, and it is the value the red colouring compares
            // against.
            winGridView2.DisplayColumns = "PlatCode,LeftCarriage,RKCarriage,CKCarriage,LDYHCarriage,ZB,KHRatio";

            // The aliases replace field names with the Chinese headers shown in the grid.
            this.winGridView1.AddColumnAlias("LeftCarriage", "昨日余货");
            this.winGridView1.AddColumnAlias("RKCarriage", "今日入库");
            this.winGridView1.AddColumnAlias("CKCarriage", "今日出库");
            this.winGridView1.AddColumnAlias("LDYHCarriage", "凌晨两点余货");
            this.winGridView1.AddColumnAlias("ZB", "占比");

            this.winGridView2.AddColumnAlias("PlatCode", "货台");
            this.winGridView2.AddColumnAlias("LeftCarriage", "昨日余货");
            this.winGridView2.AddColumnAlias("RKCarriage", "今日入库");
            this.winGridView2.AddColumnAlias("CKCarriage", "今日出库");
            this.winGridView2.AddColumnAlias("LDYHCarriage", "凌晨两点余货");
            this.winGridView2.AddColumnAlias("ZB", "占比");
            this.winGridView2.AddColumnAlias("KHRatio", "指标");

            // The dates are normalised to yyyy-MM-dd and kept in fields so the drill-down queries
            // use the same range as the last search, even if the date boxes are edited afterwards.
            Date1 = txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
            // The end date is moved forward one day so the chosen last day is fully included.
            // Picking the same day D in both boxes queries from D to D+1, which matches the
            // 08:00-to-08:00 window the labels show.
            Date2 = txtLDate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd");

            // All four grids are cleared before querying so the drill-down grids never show rows
            // from an earlier date range or station type.
            winGridView1.DataSource = null;
            winGridView2.DataSource = null;
            winGridView3.DataSource = null;
            winGridView4.DataSource = null;

            // The station type is stored so the later drill-down queries reuse the same filter as
            // the totals they came from.
            SSType = this.txtStype.EditValue.ToString();
            // The last argument of sp_SearchYHReport selects the level. An empty value gives the
            // overall totals for winGridView1, "1" gives per-platform rows, "2" gives routes of
            // one platform and "3" gives stations of one route.
            string mySql = "exec sp_SearchYHReport '" + Date1 + "','" + Date2 + "','" + SqlText(SSType) + "','','','',''";

            // The result table is kept in dtinfo and bound straight to the grid.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(mySql);
            winGridView1.DataSource = dtinfo;

            // Same date range and station type as the overall query, with level "1" to get one row
            // per platform for winGridView2.
            mySql = "exec sp_SearchYHReport '" + Date1 + "','" + Date2 + "','" + SqlText(SSType) + "','','','','" + "1'";

            // dtinfo now holds the per-platform rows. An export straight after a search therefore
            // writes platform rows, not the overall total.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(mySql);
            winGridView2.DataSource = dtinfo;

            #region 汇总
            // The footer shows column sums of the four quantity columns. ZB is not summed, because
            // adding shares together is meaningless.
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The indexer finds columns by field name, so the bound result must contain all four
            // quantity columns.
            winGridView1.gridView1.Columns["LeftCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView1.gridView1.Columns["RKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView1.gridView1.Columns["CKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView1.gridView1.Columns["LDYHCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方

            #endregion

            #region 货台
            // The platform grid sums the same four columns as the totals grid.
            winGridView2.gridView1.OptionsView.ShowFooter = true;
            winGridView2.gridView1.Columns["LeftCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView2.gridView1.Columns["RKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView2.gridView1.Columns["CKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView2.gridView1.Columns["LDYHCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方


            #endregion


            // Only the totals grid gets the module name as its print title.
            winGridView1.PrintTitle = moduleName;

        }

        /// <summary>
        /// Reached both by the button and by Enter in a filter control.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced condition that was set earlier.
            this.advanceCondition = null;
            BindData();
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Null arguments are passed because the click handler does not read them.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the import form with a template file expected in the application folder.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // With the current moduleName the name is "货台余货统计-模板.xls".
            string templateName = string.Format("{0}-模板.xls", moduleName);
            string templateFile = Path.Combine(Application.StartupPath, templateName);
            FrmImportExcelData frmImportExcelData = new FrmImportExcelData();
            frmImportExcelData.SetTemplate(templateName, templateFile);
            // ExcelData_OnDataSave receives one sheet row at a time and returns whether it was
            // stored. OnRefreshData reloads the report.
            frmImportExcelData.OnDataSave += ExcelData_OnDataSave;
            frmImportExcelData.OnRefreshData += ExcelData_OnRefreshData;
            frmImportExcelData.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Maps one imported Excel row to a truck record by its Chinese column headers. Every
        /// header used below must be present in the sheet.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // Stays false unless the service insert reports success.
            bool result = false;

            bool hasError3 = false;
            // Threshold for the four date columns: only values after it are copied to the entity.
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            // Reused for every date field. TryParse overwrites it on each call, so an earlier date
            // cannot carry over to a later field.
            DateTime dt = new DateTime();

            HQTruckInfo truckEntity = new HQTruckInfo();
            truckEntity.TruckNum = dr["车次编号"].ToString();
            truckEntity.SendStation = dr["发车网点"].ToString();
            truckEntity.ArriveStation = dr["到达网点"].ToString();


            // A date is set only when it parses and is later than 1900-01-01. Otherwise the entity
            // keeps its own default.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out dt))
            {
                if (dt > minDate)
                {
                    truckEntity.LDate = dt;
                }
            }

            truckEntity.TruckCard = dr["车牌号"].ToString();
            truckEntity.Driver = dr["司机"].ToString();
            truckEntity.DriverPhone = dr["电话"].ToString();

            // Numbers that fail to parse become 0 instead of stopping the import.
            truckEntity.FeeTotal = dr["总运值"].ToString().ToDecimal(0);
            // Counts that do not parse as integers become 0.
            truckEntity.Total = dr["总件数"].ToString().ToInt32(0);
            truckEntity.TruckFee = dr["车费"].ToString().ToDecimal(0);
            // The settlement type is stored as the sheet text, without checking it against any
            // list.
            truckEntity.BalanceType = dr["车费结算(回付/提付)"].ToString();

            truckEntity.Remark = dr["备注"].ToString();
            truckEntity.OperName = dr["操作人"].ToString();

            if (DateTime.TryParse(dr["操作时间"].ToString(), out dt))
            {
                if (dt > minDate)
                {
                    truckEntity.OperDate = dt;
                }
            }

            // The yes/no columns are copied as text, with no conversion to a boolean.
            truckEntity.IsSend = dr["是否发车"].ToString();
            truckEntity.WorkgroupID = dr["装车组编号"].ToString();
            truckEntity.IsSign = dr["是否签收"].ToString();
            truckEntity.Signer = dr["签收人"].ToString();

            if (DateTime.TryParse(dr["签收时间"].ToString(), out dt))
            {
                if (dt > minDate)
                {
                    truckEntity.SignDate = dt;
                }
            }


            // Stored as text even though the header describes a rule about zero fees; this code
            // applies no such rule.
            truckEntity.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            truckEntity.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal(0);
            truckEntity.BalanceOperName = dr["结算人"].ToString();


            if (DateTime.TryParse(dr["结算时间"].ToString(), out dt))
            {
                if (dt > minDate)
                {
                    truckEntity.BalanceDate = dt;
                }
            }


            // The service's bool is returned as this row's outcome.
            result = CallerFactory<IHQTruckService>.Instance.Insert(truckEntity);
            return result;
        }
        /// <summary>
        /// Writes the rows of dtinfo to an Excel file under fixed Chinese headers.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name carries the module name and today's date as yyyyMMdd.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            // An empty name, as when the save dialog is cancelled, exports nothing.
            if (!string.IsNullOrEmpty(fileName))
            {
                // The "|int" suffix types 序号 as int; the other names carry no type suffix.
                DataTable reportTable = DataTableHelper.CreateTable("序号|int,日期,货台,线路,网点编码,网点名称,昨日余货,今日入库,今日出库,今日余货,凌晨两点余货");

                // Row numbers start at 1, so the third exported row gets 3.
                int irowCount = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow row = reportTable.NewRow();
                    row["序号"] = irowCount++;

                    // Export reads from dtinfo, which every query overwrites. The file therefore
                    // holds the rows of whichever grid was loaded last, and those rows must have
                    // all the columns named here.
                    row["日期"] = dtinfo.Rows[i]["ReportDate"].ToString();
                    row["货台"] = dtinfo.Rows[i]["PlatCode"].ToString();
                    row["线路"] = dtinfo.Rows[i]["LineName"].ToString();
                    row["网点编码"] = dtinfo.Rows[i]["StationId"].ToString();
                    row["网点名称"] = dtinfo.Rows[i]["StationName"].ToString();
                    row["昨日余货"] = dtinfo.Rows[i]["LeftCarriage"].ToString();
                    row["今日入库"] = dtinfo.Rows[i]["RKCarriage"].ToString();
                    row["今日出库"] = dtinfo.Rows[i]["CKCarriage"].ToString();
                    // 今日余货 is taken from YHCarriage, a column that none of the grids display.
                    row["今日余货"] = dtinfo.Rows[i]["YHCarriage"].ToString();
                    row["凌晨两点余货"] = dtinfo.Rows[i]["LDYHCarriage"].ToString();


                    reportTable.Rows.Add(row);
                }
                try
                {
                    string error = "";
                    // The export tool reports failure through the error out parameter rather than
                    // by throwing.
                    AsposeExcelTools.DataTableToExcel2(reportTable, fileName, out error);

                    // Aspose reports errors through the out parameter. An empty value means the
                    // file was written.
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with whatever program the system associates
                            // with .xls files.
                            System.Diagnostics.Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and shown, so a failed export does not close the form.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so its field lists are loaded only once and its
            // conditions persist between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and column aliases come from the truck service and drive the
                // dialog's field list.
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                // These are truck-record fields, not the report columns shown in the grids.
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            // Modal; a changed condition comes back through dlg_ConditionChanged.
            dlg.ShowDialog();
        }
        /// <summary>
        /// Receives the condition built in the advanced search dialog.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // An advanced condition replaces the current one and reloads at once.
            advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void txtLDate1_EditValueChanged(object sender, EventArgs e)
        {
            // The label shows the start of the window at 08:00 on the chosen first day.
            labDate1.Text = txtLDate1.Text + " 08:00";
        }

        private void txtLDate2_EditValueChanged(object sender, EventArgs e)
        {
            // The label shows the end of the window at 08:00 on the day after the chosen last day,
            // the same shift BindData applies.
            labDate2.Text = txtLDate2.Text.ToDateTime().AddDays(1).ToString("yyyy-MM-dd") + " 08:00";
        }

        /// <summary>
        /// Drills from a platform row to its routes in winGridView3, using the range and station
        /// type stored by the last BindData.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // The row used is the focused one. The hit test below only checks that the click
            // landed on a cell.
            int FocusedRowHandle = winGridView2.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, for example in an empty grid.
            if (FocusedRowHandle < 0)
            {
                return;
            }

            // Control.MousePosition is in screen coordinates and is converted to the grid
            // control's client area for the hit test.
            Point pt = winGridView2.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView2.gridView1.CalcHitInfo(pt);
            // Only a double-click on a data cell drills down. Clicks on headers, the footer or
            // empty space are ignored even when a row is focused.
            if (!info.InRowCell) { return; }

            // A DBNull platform code turns into "" here and is then replaced below.
            string PlatCode = winGridView2.gridView1.GetRowCellValue(FocusedRowHandle, "PlatCode").ToString();


            // An empty platform code is sent as "0" rather than as an empty argument.
            if (PlatCode == "")
            {
                // An empty code sends '0' as the sixth procedure argument.
                PlatCode = "0";
            }

            // Columns and aliases are set before binding, so the new table shows with these
            // headers.
            winGridView3.DisplayColumns = "LineName,PlatCode,LeftCarriage,RKCarriage,CKCarriage,LDYHCarriage,ZB";
            this.winGridView3.AddColumnAlias("PlatCode", "货台");
            this.winGridView3.AddColumnAlias("LineName", "线路");
            this.winGridView3.AddColumnAlias("LeftCarriage", "昨日余货");
            this.winGridView3.AddColumnAlias("RKCarriage", "今日入库");
            this.winGridView3.AddColumnAlias("CKCarriage", "今日出库");
            this.winGridView3.AddColumnAlias("LDYHCarriage", "凌晨两点余货");
            this.winGridView3.AddColumnAlias("ZB", "占比");

            // Both lower grids are cleared so stations from an earlier route do not stay beside
            // the new route list.
            winGridView3.DataSource = null;
            winGridView4.DataSource = null;

            // Level "2" takes the platform code as the sixth argument. The route grid is filtered
            // by the platform that was double-clicked.
            string mySql2 = "exec sp_SearchYHReport '" + Date1 + "','" + Date2 + "','" + SqlText(SSType) + "','','','" + SqlText(PlatCode) + "','" + "2'";

            // dtinfo is replaced by the route rows, so an export now writes routes.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(mySql2);
            winGridView3.DataSource = dtinfo;

            // The footer totals are set after binding, because the columns exist only once the
            // data source is set.
            this.winGridView3.gridView1.OptionsView.ShowFooter = true;
            winGridView3.gridView1.Columns["LeftCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView3.gridView1.Columns["RKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView3.gridView1.Columns["CKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView3.gridView1.Columns["LDYHCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方


        }

        /// <summary>
        /// Drills from a route row to its stations in winGridView4, with the same guards as the
        /// platform double-click.
        /// </summary>
        private void winGridView3_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int FocusedRowHandle = winGridView3.gridView1.FocusedRowHandle;
            if (FocusedRowHandle < 0)
            {
                return;
            }

            Point pt = winGridView3.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView3.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell) { return; }

            // The route is identified by its name, not by a code.
            string LineName = winGridView3.gridView1.GetRowCellValue(FocusedRowHandle, "LineName").ToString();

            // An empty route name is sent as "0", in the same way as an empty platform code.
            if (LineName == "")
            {
                LineName = "0";
            }

            // The station grid shows StationName first, followed by the route and the quantity
            // columns.
            winGridView4.DisplayColumns = "StationName,LineName,LeftCarriage,RKCarriage,CKCarriage,LDYHCarriage,ZB";
            this.winGridView4.AddColumnAlias("LineName", "线路");
            this.winGridView4.AddColumnAlias("StationName", "网点名称");
            this.winGridView4.AddColumnAlias("LeftCarriage", "昨日余货");
            this.winGridView4.AddColumnAlias("RKCarriage", "今日入库");
            this.winGridView4.AddColumnAlias("CKCarriage", "今日出库");
            this.winGridView4.AddColumnAlias("LDYHCarriage", "凌晨两点余货");
            this.winGridView4.AddColumnAlias("ZB", "占比");


            // Only the station grid is cleared here; the route list stays as it is so another
            // route can be picked.
            this.winGridView4.DataSource = null;

            // Level "3" takes the route name as the fifth argument and leaves the platform
            // argument empty.
            string mySql2 = "exec sp_SearchYHReport '" + Date1 + "','" + Date2 + "','" + SqlText(SSType) + "','','" + SqlText(LineName) + "','','" + "3'";

            // dtinfo now holds the station rows, and the export reads it.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(mySql2);
            winGridView4.DataSource = dtinfo;


            // The station grid sums the same four quantity columns as the other grids.
            this.winGridView4.gridView1.OptionsView.ShowFooter = true;
            winGridView4.gridView1.Columns["LeftCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView4.gridView1.Columns["RKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView4.gridView1.Columns["CKCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方
            winGridView4.gridView1.Columns["LDYHCarriage"].SummaryItem.SummaryType =
                DevExpress.Data.SummaryItemType.Sum;//汇总到下方

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the four context menus created with it, so disposing it releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter row in layoutControl1 with btnSearch to its right, and the four grids
        /// in two rows of two. It wires the date-change, search-click and double-click handlers.
        /// Only winGridView2 and winGridView3 get a double-click handler, so the station grid is
        /// the deepest level.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYHReport));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labDate2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labDate1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.winGridView3 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.winGridView4 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1289, 67);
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
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Controls.Add(this.labDate2);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labDate1);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1346, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labDate2
            // 
            this.labDate2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labDate2.Location = new System.Drawing.Point(621, 12);
            this.labDate2.Name = "labDate2";
            this.labDate2.Size = new System.Drawing.Size(138, 29);
            this.labDate2.StyleController = this.layoutControl1;
            this.labDate2.TabIndex = 12;
            this.labDate2.Text = "2016-09-09 08:00";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(608, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 29);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "~";
            // 
            // labDate1
            // 
            this.labDate1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labDate1.Location = new System.Drawing.Point(465, 12);
            this.labDate1.Name = "labDate1";
            this.labDate1.Size = new System.Drawing.Size(139, 29);
            this.labDate1.StyleController = this.layoutControl1;
            this.labDate1.TabIndex = 10;
            this.labDate1.Text = "2016-01-01 08:00";
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(214, 12);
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
            this.txtLDate2.Location = new System.Drawing.Point(349, 12);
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
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1346, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLDate1;
            this.layoutControlItem3.CustomizationFormText = "发车时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(173, 0);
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
            this.layoutControlItem4.Location = new System.Drawing.Point(323, 0);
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
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labDate1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(453, 0);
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
            this.layoutControlItem6.Location = new System.Drawing.Point(596, 0);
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
            this.layoutControlItem7.Location = new System.Drawing.Point(609, 0);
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
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(751, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(575, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // winGridView1
            // 
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(660, 220);
            this.winGridView1.TabIndex = 38;
            // 
            // winGridView2
            // 
            this.winGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(678, 95);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(680, 220);
            this.winGridView2.TabIndex = 39;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView2_OnGridViewMouseDoubleClick);
            // 
            // winGridView3
            // 
            this.winGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.winGridView3.AppendedMenu = null;
            this.winGridView3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView3.ColumnNameAlias")));
            this.winGridView3.DataSource = null;
            this.winGridView3.DisplayColumns = " ";
            this.winGridView3.Form_RegeditKey = "";
            this.winGridView3.Location = new System.Drawing.Point(12, 321);
            this.winGridView3.Name = "winGridView3";
            this.winGridView3.PrintTitle = "  ";
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowCheckBox = false;
            this.winGridView3.ShowDeleteMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowExportButton = true;
            this.winGridView3.Size = new System.Drawing.Size(660, 417);
            this.winGridView3.TabIndex = 40;
            this.winGridView3.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView3_OnGridViewMouseDoubleClick);
            // 
            // winGridView4
            // 
            this.winGridView4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView4.AppendedMenu = null;
            this.winGridView4.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView4.ColumnNameAlias")));
            this.winGridView4.DataSource = null;
            this.winGridView4.DisplayColumns = " ";
            this.winGridView4.Form_RegeditKey = "";
            this.winGridView4.Location = new System.Drawing.Point(678, 321);
            this.winGridView4.Name = "winGridView4";
            this.winGridView4.PrintTitle = "  ";
            this.winGridView4.ShowAddMenu = false;
            this.winGridView4.ShowCheckBox = false;
            this.winGridView4.ShowDeleteMenu = false;
            this.winGridView4.ShowEditMenu = false;
            this.winGridView4.ShowExportButton = true;
            this.winGridView4.Size = new System.Drawing.Size(680, 417);
            this.winGridView4.TabIndex = 41;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(61, 4);
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(65, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Size = new System.Drawing.Size(116, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 13;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStype;
            this.layoutControlItem1.CustomizationFormText = "网点类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(173, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(173, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(173, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // FrmYHReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 750);
            this.Controls.Add(this.winGridView3);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.winGridView4);
            this.Controls.Add(this.winGridView2);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmYHReport";
            this.Text = "货台余货统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
