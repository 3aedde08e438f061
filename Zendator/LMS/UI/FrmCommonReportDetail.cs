/*
 * Shows a detail grid for one station's report on one date. The constructor stores the station,
 * column selector, date and report kind, and wires the grid events. FormOnLoad, the grid's refresh
 * button and a changed advanced-search condition all call BindData, which builds a SQL query, runs
 * it through the freight-bill service and binds the resulting DataTable. Only the "XXF" report
 * kind builds a query here: it lists freight bills taken on the report date that have a positive
 * information fee, with sum footers. Display handlers format dates, swap station codes for names
 * and reset column widths on each bind, and double-clicking a bill-number cell opens that bill's
 * detail dialog.
 */
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmCommonReportDetail : BaseDock
    {
        /// <summary>
        /// Last condition applied in the advanced-search dialog. Null means no extra filter, and
        /// GetConditionSql then uses an empty SearchCondition.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and then reused, so its settings stay in
        /// place between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private String stationID = "";
        /// <summary>
        /// Placed inside square brackets as a column name in the query, so it chooses which bill
        /// column is compared with stationID.
        /// </summary>
        private String stationType = "";
        /// <summary>
        /// Kept as yyyy-MM-dd so it matches the first ten characters that SQL Server convert style
        /// 121 produces from TakeDate.
        /// </summary>
        private String reportDate = "";
        /// <summary>
        /// Selects the report kind. BindData only builds a query and sum footers when this equals
        /// "XXF".
        /// </summary>
        private String dataType = "";
        public FrmCommonReportDetail(String StationID, String StationType, String ReportDate, String DataType)
        {
            // InitializeComponent must run first so that winGridView1 and contextMenuStrip1 exist
            // before the handlers and options below are set.
            InitializeComponent();
            InitDictItem();
            this.stationID = StationID;
            this.stationType = StationType;
            this.reportDate = ReportDate.ToDateTime().ToString("yyyy-MM-dd");
            this.dataType = DataType;
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // DataSourceChanged fires on each bind, so column widths are reset after every
            // BindData call.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // Overrides the designer's ShowCheckBox = true.
            this.winGridView1.ShowCheckBox = false;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        { 
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Covers both plain and nullable date columns.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // Values at or below the code's cutoff date show as blank. Later dates are
                    // shown as yyyy-MM-dd, with no time part.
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

            // Field names are compared in upper case, so a column bound as STARTSTATIONNAME
            // matches here. The query returns station codes in these name columns, and this step
            // replaces each code with a readable name.
            if (e.Column.FieldName == "StartStationName".ToUpper()
                || e.Column.FieldName == "EndStationName".ToUpper()
                || e.Column.FieldName == "StationName".ToUpper()
                || e.Column.FieldName == "ArriveStationName".ToUpper()
                || e.Column.FieldName == "SendStationName".ToUpper()
                || e.Column.FieldName == "TakeStationName".ToUpper()
                || e.Column.FieldName == "PutStationName".ToUpper())
            {
                // Does a linear search of CityListDataTable by StationID. The first match wins,
                // and if nothing matches the raw code stays on screen.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Each column is first set to 80 pixels, then TAKEDATE is widened to 105 so
                    // the whole date fits.
                    col.Width = 80;
                }
                SetGridColumWidth("TakeDate".ToUpper(), 105);
            }
        }


        /// <summary>
        /// Does nothing when no column has that field name, so it can be called for columns a query
        /// did not return.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        private void InitDictItem()
        {
            
        }

        public override void FormOnLoad()
        {
            BindData();
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the whole bound table instead of only the rows currently shown.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable; //导出与报表相同的数据
        }

        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            // String.Replace removes every case-sensitive "Where", so " Where x=1" becomes " x=1",
            // ready to follow the "and" in BindData.
            string wherestr = condition.BuildConditionSql().Replace("Where", "");
            return wherestr;
        }

        private void BindData()
        {
            string sql = "";
            string returns = "";
            string columns = "";
            if (dataType == "XXF")
            {
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("BillCode", "货号");
                this.winGridView1.AddColumnAlias("StartStation", "起运站编码");
                this.winGridView1.AddColumnAlias("StartStationName", "起运站名称");
                this.winGridView1.AddColumnAlias("EndStation", "到达站编码");
                this.winGridView1.AddColumnAlias("EndStationName", "到达站名称");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Carriage", "运费");
                this.winGridView1.AddColumnAlias("XXFValue", "短途费");
                this.winGridView1.AddColumnAlias("TakeDate", "提货日期");
                this.winGridView1.PrintTitle = "信息费查询";

                returns = @"a.BillID,a.BillCode,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,a.Payment,a.Carriage,a.XXFValue,c.TakeDate";
                columns = @"BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,Payment,Carriage,XXFValue,TakeDate";

                // Doubling ] keeps the value inside its bracketed column name, and doubling '
                // keeps the station ID inside its string literal.
                string safeStationType = (stationType ?? "").Replace("]", "]]");
                string safeStationID = (stationID ?? "").Replace("'", "''");
                sql = "select " + returns + @" from TF_FreightBill a left join TF_FreightTakeBalance c on a.id=c.billpkid where ";
                // Keeps bills taken on reportDate at the selected station, whose state is Took or
                // InStorage, and whose XXFValue is positive.
                sql += @" convert(varchar(10),TakeDate,121)='" + this.reportDate + "' and a.[" + safeStationType + "]='" + safeStationID + "' and a.State in ('" + FreightState.GetDescription(FreightState.States.Took) + "','" + FreightState.GetDescription(FreightState.States.InStorage) + "') and a.XXFValue>0";
                // The advanced condition is appended after "and", which is why GetConditionSql
                // strips its leading Where.
                sql += " and " + GetConditionSql();
                // Lists the same fields, in the same order, as the SELECT aliases in returns.
                winGridView1.DisplayColumns = columns; //前台表格控件显示  
            }
            DataTable resultTable = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = resultTable;
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            if (dataType == "XXF")
            {
                // Columns are looked up by upper-case field name, the same form used by the width
                // and display handlers.
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["XXFValue".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            }
            // The window caption follows the print title set for the report kind.
            this.Text = winGridView1.PrintTitle;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears the advanced condition so the plain search runs without it.
            this.advanceCondition = null;
            BindData();
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in any TextEdit except txtBillID runs the search.
                if ((sender as DevExpress.XtraEditors.TextEdit).Name != "txtBillID")
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The service lookups for field types and aliases only run when the dialog is first
            // built.
            if (dlg == null)
            {
                //高级查询对话框
                dlg = new FrmAdvanceSearch();
                //业务字段的数据类型
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                //给与查询对话框必须显示的属性
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                //设置过滤列
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform";
                // Subscribed once, when the dialog is created, so each applied condition triggers
                // a single rebind.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored before binding because BindData reads it through GetConditionSql.
            this.advanceCondition = condition;
            BindData();
        }

        private void FrmDailyReportDetail_Load(object sender, EventArgs e)
        {
            // A fixed border with no maximize or minimize buttons keeps the window at its designer
            // size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Any exception during the lookup or the dialog is caught and ignored, so a failed
            // open leaves the grid as it was.
            try
            {
                // Negative handles, such as group rows or no focused row, are ignored.
                int RowIndex = this.winGridView1.gridView1.FocusedRowHandle;
                if (RowIndex < 0)
                    return;
                //获取当前单元格
                System.Drawing.Point gridPoint = winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(gridPoint);
                // Ignores double-clicks on headers, footers or empty space.
                if (!info.InRowCell)
                    return;

                DataRow row = this.winGridView1.gridView1.GetDataRow(RowIndex);
                // The column is recognised by its caption. 票号 opens the BillID value, and 返程票号
                // opens the RelationBillID value.
                if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    string billId = row["BillID"].ToString();
                    // An empty ID opens nothing.
                    if (billId != "")
                    {
                        FrmFreightBillDirects direct = new FrmFreightBillDirects();
                        direct.billid = billId;
                        direct.ShowDialog();
                    }
                }
                else if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "返程票号")
                {
                    string billId = row["RelationBillID"].ToString();
                    if (billId != "")
                    {
                        FrmFreightBillDirects direct = new FrmFreightBillDirects();
                        direct.billid = billId;
                        direct.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
