/*
 * Shows freight transfers whose headquarters outbound time falls inside a chosen date window, in a
 * detail grid (winGridView1) and a summary grid (winGridView2) that counts bills per day or per
 * line. The constructor sets default dates and wires the grid events. FormOnLoad calls
 * BindData(true), which only prepares columns and binds empty data to the summary grid. The search
 * button calls BindData(), which runs two SQL queries through ICommonFunctionService and keeps the
 * results in dtinfo and dtinfohz. The grid's export hands over dtinfo as it stands, and the Export
 * button merges the summary rows into dtinfo by position before writing an Excel file.
 */
using System;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil.Entity;
using MELNEMEX.Framework.Commons.Authorization;
using MELNEMEX.Framework.Commons.Authentication;
using MELNEMEX.Framework.Commons.CommonHelper;
using MELNEMEX.Framework.Commons.FilesOperation;
using MELNEMEX.Framework.Commons.Serialization;
using MELNEMEX.Framework.ControlUtil.WindowFormHelper;
using MELNEMEX.Framework.BaseUI.UILogHelper;
using DataTableHelper = MELNEMEX.Framework.Commons.DataTableHelper;
using System.Diagnostics;
using StringHelper = MELNEMEX.Framework.Commons.StringHelper;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;
using MELNEMEX.Framework.ControlUtil.Attri;



namespace Zendator.LMS.UI
{
    public partial class FrmPHBTX : MELNEMEX.Framework.BaseUI.BaseDock
    {  
        /// <summary>
        /// Search condition read by GetConditionSql; while it is null, that method builds a default
        /// IsSend = 1 condition.
        /// </summary>
        private SearchCondition advanceCondition;     

        /// <summary>
        /// Set to false only for the duration of btnSearch_Click. BindData shows the "no records"
        /// tip only while it is false, so refreshes, deletes and saved-data rebinds that find
        /// nothing stay silent.
        /// </summary>
        bool isload = true;
        /// <summary>
        /// Detail rows from the last search. Both export paths read this table, and btnPrint_Click
        /// adds HQOutDatehz and BillCount columns to this same object. It starts with no columns
        /// and no rows, so an export before any search has no data rows.
        /// </summary>
        DataTable dtinfo = new DataTable();

        /// <summary>
        /// Summary rows from the last search: HQOutDatehz and BillCount when chkLine was unchecked,
        /// or LineID, LineName and BillCount when it was checked.
        /// </summary>
        DataTable dtinfohz = new DataTable();

        public FrmPHBTX()
        {
            InitializeComponent();

            // Fills the date editors before any query runs. BindData reads them through Text, so
            // these strings become the first search window.
            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;

            winGridView1.ShowLineNumber = true;//显示行号

            // Each rebind resets the column widths, and the display-text handlers blank empty
            // dates and zero numbers in the detail grid.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowStyle += gridView1_RowStyle;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 显示数据自定义样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Date columns: DBNull is tested first, because Convert.ToDateTime cannot convert
            // DBNull. Any date on or before 1900-01-01 also shows blank, and other dates show with
            // seconds, e.g. "yyyy-MM-dd HH:mm:ss".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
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

            // Decimal and int columns: DBNull or a value of exactly 0 shows as an empty cell. Any
            // other value keeps the grid's default text. Only the displayed text changes, not the
            // cell value.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same date and zero-number blanking rules as
        /// gridView1_CustomColumnDisplayText.
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {         
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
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

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Identical rules to gridView1_CustomColumnDisplayText, and it is attached to the same
        /// detail view in the constructor.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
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

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }


        /// <summary>
        /// Gives every column a width of 90 each time a new table is bound. After a search with
        /// rows, BindData then calls BestFitColumns, which replaces these widths. When the search
        /// returns nothing, BindData returns before that call and the 90 width stays.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn cl in winGridView1.gridView1.Columns)
                {
                    cl.Width = 90;
                }                
            }
        }

        #region 窗体权限集成

        /// <summary>
        /// Passing true skips both queries: the summary grid gets empty data, and the detail grid
        /// only receives its column list and aliases.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        private void InitDictItem()
        {
            // The default window runs from 30 days before today to yesterday. With today as day D,
            // BindData turns it into D-30 08:00:00 up to D-1 08:00:00, with both ends excluded.
            txtReportDate1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            txtReportDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }

        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Re-runs both queries with isload still true, so an empty result shows no tip.
            BindData();
        }

        /// <summary>
        /// 删除选定的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            //删除提示
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            //获取选定的行
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            //逐个删除
            foreach (var row in rows)
            {
                //获取选定行的主键值
                string id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");

                // Each selected row is deleted with its own service call, keyed by the display
                // text of its ID cell. The grid is rebound once, after the loop ends.
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }

            //刷新表格内容
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Rebinds with the current dates and checkbox state after data is saved elsewhere.
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 开始导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // AllToExport receives dtinfo exactly as the last BindData left it, so the export
            // reflects the last search, not the dates now shown in the editors.
            string whereString = GetConditionSql();
            //同时导出所有数据，而不是当前屏幕呈现的数据
            //使用下述代码可以获取sqlServer数据库中查询后的数据
            winGridView1.AllToExport = dtinfo; 
        }

        /// <summary>
        /// 构造查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            //假如没有查询条件，则构造一个
            SearchCondition sc = advanceCondition;
            // With no advanced condition set, a one-clause condition IsSend = 1 is built.
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("IsSend", "1", SqlOperator.Equal);
            }

            //根据SearchCondition创建查询条件
            var whereString = sc.BuildConditionSql().Replace("Where", "");

            // Replace is case-sensitive and removes every "Where" substring, leaving only the
            // condition text without its keyword.
            return whereString;
        }
        #region IWorkItem 成员

        /// <summary>
        /// 查询时显示的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BindData(bool FormLoad = false)
        {
            //设置要显示的列
            winGridView1.DisplayColumns = "PlatCode,LineName,BillID,SendDate,StationName,SName,SPhone,EName,EPhone,FreightName,FreightNum,"
                + "Carriage,Commision,HQOutDate";

            //将列原始名转成自定义名称
            winGridView1.AddColumnAlias("PlatCode", "货台");
            // Aliases map raw field names to the grid's column headers; fields not listed in
            // DisplayColumns stay hidden.
            winGridView1.AddColumnAlias("LineName", "线路");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SendDate", "收货日期");
            winGridView1.AddColumnAlias("StationName", "起运站");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("FreightName", "货名");
            winGridView1.AddColumnAlias("FreightNum", "件数");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "货款");
            winGridView1.AddColumnAlias("HQOutDate", "总部出库时间");

            // The summary grid's columns must match the query picked further down by the same
            // chkLine test. If the box changes between searches, the columns and the data are
            // still set together within this one call.
            if (chkLine.Checked)
            {
                winGridView2.DisplayColumns = "LineName,BillCount";
                winGridView2.AddColumnAlias("LineID", "线路");
                winGridView2.AddColumnAlias("LineName", "线路");
                winGridView2.AddColumnAlias("BillCount", "票数");
            }
            else
            {
                winGridView2.DisplayColumns = "HQOutDatehz,BillCount";
                winGridView2.AddColumnAlias("HQOutDatehz", "时间");
                winGridView2.AddColumnAlias("BillCount", "票数");
            }
            

            if (FormLoad)
            {
                winGridView2.BindEmptyData();
            }
            else
            {
                // Builds the window bounds from the editors' text. A valid date such as
                // "2024-03-05" becomes "2024-03-05 08:00:00". Unparsable text leaves only "
                // 08:00:00" as the bound.
                var sql = GetConditionSql();
                DateTime date1, date2;
                var BTime = (DateTime.TryParse(txtReportDate1.Text, out date1) ? date1.ToString("yyyy-MM-dd") : string.Empty) + " 08:00:00";
                var ETime = (DateTime.TryParse(txtReportDate2.Text, out date2) ? date2.ToString("yyyy-MM-dd") : string.Empty) + " 08:00:00";
                // Detail query: transfers with HQOutDate strictly between the two bounds, whose
                // end station has SType '1' and IsOutSideReport '0'. It also keeps only HQOutDate
                // hours 9 through 14, inclusive, and orders rows by outbound time, then platform,
                // line and station.
                var strSql = string.Format(@"SELECT d.PlatCode,d.LineName,b.BillID,b.SendDate,e.StationName,c.StationName,b.SName,b.SPhone,b.EName,b.EPhone,b.FreightName,b.FreightNum,b.Carriage,b.Commision,a.HQOutDate FROM dbo.TF_FreightTransfer a LEFT JOIN dbo.TF_FreightBill b ON a.BillPkid = b.ID LEFT JOIN dbo.TM_CityList c ON b.EndStation = c.StationID LEFT JOIN dbo.TT_LineMain d ON c.LineID = d.ID LEFT JOIN dbo.TM_CityList e ON b.StartStation = e.StationID WHERE a.HQOutDate > '{0}' AND a.HQOutDate < '{1}' AND c.SType = '1' AND c.IsOutSideReport = '0' AND (DATENAME(HOUR,a.HQOutDate) >= 9 AND DATENAME(HOUR,a.HQOutDate) <= 14) ORDER BY a.HQOutDate,d.PlatCode,d.LineName,c.StationName", BTime, ETime);

                // Per-day summary: shifting HQOutDate back 8 hours makes each day run from 08:00
                // to the next 08:00. A transfer at 07:30 on day D+1 therefore counts toward day D.
                // Style 121 truncated to 10 characters yields the yyyy-mm-dd key. No hour-of-day
                // filter applies here, so these counts can exceed the detail row count.
                var strSql2 = string.Format(@"SELECT CONVERT(VARCHAR(10),DATEADD(HOUR,-8,a.HQOutDate),121) HQOutDatehz,COUNT(*) BillCount FROM dbo.TF_FreightTransfer a LEFT JOIN dbo.TF_FreightBill b ON a.BillPkid = b.ID LEFT JOIN dbo.TM_CityList c ON b.EndStation = c.StationID LEFT JOIN dbo.TT_LineMain d ON c.LineID = d.ID LEFT JOIN dbo.TM_CityList e ON b.StartStation = e.StationID WHERE a.HQOutDate > '{0}' AND a.HQOutDate < '{1}' AND c.SType = '1' AND c.IsOutSideReport = '0' GROUP BY CONVERT(VARCHAR(10),DATEADD(HOUR,-8,a.HQOutDate),121) ORDER BY CONVERT(VARCHAR(10),DATEADD(HOUR,-8,a.HQOutDate),121)", BTime, ETime);

                if (chkLine.Checked)
                {
                    // Per-line summary over the same window and station filters, grouped by line
                    // ID and name instead of day.
                    strSql2 = string.Format(@"SELECT c.LineID,d.LineName,COUNT(*) BillCount FROM dbo.TF_FreightTransfer a LEFT JOIN dbo.TF_FreightBill b ON a.BillPkid = b.ID LEFT JOIN dbo.TM_CityList c ON b.EndStation = c.StationID LEFT JOIN dbo.TT_LineMain d ON c.LineID = d.ID LEFT JOIN dbo.TM_CityList e ON b.StartStation = e.StationID WHERE a.HQOutDate > '{0}' AND a.HQOutDate < '{1}'  AND c.SType = '1' AND c.IsOutSideReport = '0'  GROUP BY c.LineID,d.LineName ORDER BY c.LineID,d.LineName", BTime, ETime);
                }

                // Both results replace the fields, so the export paths always use the latest
                // search.
                dtinfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
                dtinfohz = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql2);

                // Both grids are bound before the empty check, so an empty result still clears the
                // previous rows.
                winGridView2.DataSource = dtinfohz;
                winGridView1.DataSource = dtinfo;

                // An empty search made from the button shows the tip and returns early, skipping
                // footer setup, the summary totals and BestFitColumns.
                if (dtinfo.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }

                winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView2.gridView1.OptionsView.ShowFooter = true;

                // Footer totals: the sum of BillCount in the summary grid, and the sums of
                // Carriage and Commision in the detail grid. Columns are looked up by their
                // upper-cased field names.
                winGridView2.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                winGridView1.gridView1.BestFitColumns();
            }

            // Runs on every call, including form load.
            winGridView2.PrintTitle = "票货不同行";
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // isload is false only while this BindData runs, so only this path can show the "no
            // records" tip.
            isload = false;
            BindData();
            isload = true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            // dt and dtinfo refer to the same table, so the columns and values added below stay on
            // dtinfo after the export.
            dt = dtinfo;

            if (!dt.Columns.Contains("HQOutDatehz"))
            {
                dt.Columns.Add("HQOutDatehz");
            }
            if (!dt.Columns.Contains("BillCount"))
            {
                dt.Columns.Add("BillCount");
            }

            // Pairs summary row i with detail row i by position and stops at the shorter table.
            // With 3 summary rows and 10 detail rows, only detail rows 0 to 2 get a date or line
            // and a count. In per-line mode, LineName is stored in the HQOutDatehz column.
            for (int i = 0; i < dtinfohz.Rows.Count && i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["HQOutDatehz"] = dtinfohz.Columns.Contains("HQOutDatehz") ? dtinfohz.Rows[i]["HQOutDatehz"].ToString() : dtinfohz.Rows[i]["LineName"].ToString();
                dt.Rows[i]["BillCount"] = dtinfohz.Rows[i]["BillCount"].ToString();
            }

            // The suggested file name carries today's date as yyyyMMdd. An empty path, as when the
            // dialog is cancelled, skips the whole export.
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "票货不同行-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(path))
            {
                // Column 序号 is typed int. The remaining names become the sheet's headers, in the
                // order written.
                var newdt = DataTableHelper.CreateTable("序号|int,货台,线路,票号,收货日期,起运站,发货人,发货电话,收货人,收货电话,货名,件数,运费,货款,总部出库时间,,日期,票数");
                var nn = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow newRow = newdt.NewRow();
                    // 序号 is a running number starting at 1, one per detail row.
                    newRow["序号"] = nn++;
                    newRow["货台"] = dt.Rows[i]["PlatCode"].ToString();
                    newRow["线路"] = dt.Rows[i]["LineName"].ToString();
                    newRow["票号"] = dt.Rows[i]["BillID"].ToString();
                    newRow["收货日期"] = dt.Rows[i]["SendDate"].ToString();
                    newRow["起运站"] = dt.Rows[i]["StationName"].ToString();
                    newRow["发货人"] = dt.Rows[i]["SName"].ToString();
                    newRow["发货电话"] = dt.Rows[i]["SPhone"].ToString();
                    newRow["收货人"] = dt.Rows[i]["EName"].ToString();
                    newRow["收货电话"] = dt.Rows[i]["EPhone"].ToString();
                    newRow["货名"] = dt.Rows[i]["FreightName"].ToString();
                    newRow["件数"] = dt.Rows[i]["FreightNum"].ToString();
                    newRow["运费"] = dt.Rows[i]["Carriage"].ToString();
                    newRow["货款"] = dt.Rows[i]["Commision"].ToString();
                    newRow["总部出库时间"] = dt.Rows[i]["HQOutDate"].ToString();
                    // Summary values appear only beside the first rows filled by the loop above;
                    // the later rows carry empty strings.
                    newRow["日期"] = dt.Rows[i]["HQOutDatehz"].ToString();
                    newRow["票数"] = dt.Rows[i]["BillCount"].ToString();
                    newdt.Rows.Add(newRow);
                }

                try
                {
                    string result = null;
                    // A non-empty result holds the error text; it is shown and the open-file
                    // prompt is skipped.
                    AsposeExcelTools.DataTableToExcel2(newdt, path
                                                         , out result);
                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", result));

                        return;
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // .xls.
                        Process.Start(path);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from writing or opening the file is logged and its message
                    // shown, so the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
       
    }
}
