/*
 * Builds a one-row freight summary for a chosen time window and shows it in a grid. BindData reads
 * the two date editors, formats them as invariant yyyy-MM-dd HH:mm text, runs six SUM queries
 * through the freight bill service and writes each total into a six-column table that becomes the
 * grid's data source. The search button, the Enter key, the grid refresh and the advanced-search
 * dialog each lead to BindData. The advanced-search handler also stores its condition in
 * advanceCondition, which GetConditionSql reads and btnSearch_Click clears. The field dtExport is
 * reused as scratch for every query, so after a bind it holds only the last result, and the export
 * button reads it from there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Single-row report: six freight totals for the chosen time window, split into returned,
    /// transferred and regular goods, each as received and as assessed.
    /// </summary>
    public  class FrmDayFHStat : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 高级搜索条件
        /// </summary>
        SearchCondition advanceCondition;

        /// <summary>
        /// Advanced-search dialog. It stays null until btnAdvanceSearch_Click first creates it, and
        /// is then reused for the life of the form.
        /// </summary>
        FrmAdvanceSearch dlg;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1; 

        /// <summary>
        /// Scratch table shared by BindData and btnExport_Click. Each of the six queries overwrites
        /// it, so after a bind it holds only the regular-assessed result: one row with one column.
        /// </summary>
        DataTable dtExport = new DataTable();
      

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit txtSenddate2;
        private DevExpress.XtraEditors.DateEdit txtSenddate1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkIsOutsideReport;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Prefix of the file name suggested when exporting in btnExport_Click.
        /// </summary>
        private string moduleName = "整点返货统计";
        public FrmDayFHStat()
        {
            // Must run before InitDictItem and the event wiring below, because both use controls
            // that are created here.
            InitializeComponent();
            InitDictItem();

            // Export, refresh and the appended context menu are wired here. Add, edit and delete
            // are hidden below, so their handlers stay empty.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            // Columns keep the fixed width set in gridView1_DataSourceChanged instead of fitting
            // their content.
            this.winGridView1.BestFitColumnWith = false;

            // These three handlers attach to the inner gridView1, so they apply to whatever table
            // BindData binds.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // These three flags override the true values the designer sets for the add, edit and
            // delete menus.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        /// <summary>
        /// Empty handler, so cells keep the grid's default style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Dates at or before 1900-01-01 are treated as no value and shown blank. Other dates
            // show only the day part.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fdName = e.Column.FieldName;
                // A null value leaves the default display text unchanged.
                if (e.Value != null)
                {

                    // DBNull is tested first, so Convert.ToDateTime never receives it. The 1900
                    // literal is parsed under the current culture.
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
            // The field name is compared in upper case, so only a column named exactly EADDRESS is
            // matched.
            if (e.Column.FieldName == "Eaddress".ToUpper())
            {
                // Each EADDRESS cell that is displayed scans CityListDataTable from the top, so
                // the cost grows with that table's row count.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    // The first StationID match wins. With no match, the raw value stays
                    // displayed.
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {

                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Every rebind resets all column widths to 150, overriding any earlier width set on the
        /// grid.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    // With the six report columns this gives 900 pixels of column width, because
                    // best fit is turned off in the constructor.
                    item.Width = 150;
                }

            }
        }

        /// <summary>
        /// 设置表列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field name, so a missing column is
            // ignored instead of throwing.
            GridColumn _col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (_col != null)
            {
                _col.Width = width;
            }
        }

        /// <summary>
        /// Does nothing and does not call the base implementation.
        /// </summary>
        public override void FormOnLoad()
        {
            
        }

        /// <summary>
        /// 初始化下来选择项
        /// </summary>
        private void InitDictItem()
        {
            // The default window is today from 08:00 to 14:00.
            txtSenddate1.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");
            // Both values are written as text in the editors' own yyyy-MM-dd HH:mm pattern.
            // BindData later reads the parsed DateTime, not this text.
            txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd 14:00");
           
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // A grid refresh reruns all six queries with the current date boxes.
            BindData();
        }
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Rebinds by rerunning all six queries.
            BindData();
        }
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The as cast gives null when the data source is not a DataTable.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the summary row shown in the grid.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Rebinds the whole summary; the one-row result has nothing to page through.
            BindData();
        }

        string GetConditionSql()
        {
            // advanceCondition is set by dlg_ConditionChanged and set back to null by
            // btnSearch_Click.
            SearchCondition condition = this.advanceCondition;
            // An advanced-search condition, when set, replaces the date-box condition entirely.
            // The search button clears it so the date boxes apply again.
            if (condition == null)
            {
                condition = new SearchCondition();
                
                // The fallback condition is built from the two date editors.
                condition.AddDateCondition("signdate", this.txtSenddate1, this.txtSenddate2);
            }
            // Strips the leading "Where" so the text can be embedded in another clause. Replace is
            // case-sensitive and removes every occurrence of "Where" in the string, not just the
            // first.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }

        private void BindData()
        {
            // These names must match the columns added below, or the grid shows no data for them.
            this.winGridView1.DisplayColumns = "返货收货,返货考核,中转收货,中转考核,正货收货,正货考核";

            // Columns.Add with only a name creates string columns. Decimal totals are therefore
            // stored as text, and a DBNull sum stays DBNull.
            DataTable dt = new DataTable();
            dt.Columns.Add("返货收货");
            dt.Columns.Add("返货考核");
            dt.Columns.Add("中转收货");
            dt.Columns.Add("中转考核");
            dt.Columns.Add("正货收货");
            dt.Columns.Add("正货考核");
            
            // The row is filled by all six queries and added to the table only after the last one.
            // If any query throws, nothing is bound and the grid keeps its earlier data.
            DataRow dr = dt.NewRow();

            // Invariant culture keeps the literal as yyyy-MM-dd HH:mm whatever the Windows locale,
            // so the SQL date text parses the same everywhere. The queries append the seconds
            // themselves.
            string startTime = txtSenddate1.DateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            // Example: with the editors at 08:00 and 14:00 on the same day, the received queries
            // compare SendDate >= "… 08:00:00" and < "… 14:00:01". A bill sent at exactly 14:00:00
            // is therefore counted.
            string endTime = txtSenddate2.DateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

            // Holds, in turn, only the returned-assessed total and the regular-assessed total, the
            // two values that pass through ToDecimal.
            decimal dec = 0;
            //返货收货
            string sqlString = "select sum(Carriage) 返货收货 from tf_Freightbill a left join TF_FreightTransfer b on a.ID=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID\r\n"
            +"left join TM_CityList d on a.EndStation=d.StationID where SendDate>='"+startTime+":00' and SendDate<'"+endTime+":01'"+
            "and state not in ('作废') and c.SType='1' and d.SType='0' and c.IsOutSide='0' and d.IsOutSide='0'";
            // Each query appends the same station filter when the box is ticked. The designer sets
            // this checkbox to Visible = false, so its state comes only from code that sets it.
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            // SqlTable on the service instance returns the query result as a DataTable, which
            // replaces dtExport.
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            // SUM with no GROUP BY always returns exactly one row, so Rows[0] exists. Over no
            // matching bills that value is NULL and the cell gets DBNull. Received totals are
            // stored as returned; the two assessed totals on 241 and 289 go through ToDecimal
            // first.
            dr["返货收货"] = dtExport.Rows[0][0];

            //返货考核
            sqlString = "select sum(b.Carriage) 返货考核 \r\n"
            +"from TFin_Preallocationdata b left join TM_CityList c on b.StartStation = c.StationID\r\n"
            +"\t\tleft join TM_CityList d on b.EndStation = d.StationID\r\n"
            +"where S_YSDate>='" + startTime + ":00' and S_YSDate<'" + endTime + ":00' and c.SType='1' and d.SType='0' and c.IsOutSide='0' and d.IsOutSide='0' ";
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            // The assessed window uses S_YSDate >= start:00 and < end:00. With 08:00–14:00, a
            // record at 14:00:00 falls outside, unlike in the received queries.
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            // DBNull.ToString() yields an empty string, and that is what ToDecimal receives when
            // no record matches.
            dec = dtExport.Rows[0][0].ToString().ToDecimal();
            dr["返货考核"] = dec;

            //中转收货
            sqlString = "select sum(Carriage) 中转收货 from tf_Freightbill a left join TF_FreightTransfer b on a.ID=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID\r\n"
            + "left join TM_CityList d on a.EndStation=d.StationID where SendDate>='" + startTime + ":00' and SendDate<'" + endTime + ":01'" +
            " and state not in ('作废') and c.SType='1' and d.SType='1' and c.IsOutSide='0' and d.IsOutSide='0'";
            // Differs from the returned-received query only in requiring d.SType='1' instead of
            // '0'.
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            // Stored as returned, like the other received totals.
            dr["中转收货"] = dtExport.Rows[0][0];

            //中转考核
            sqlString = "select sum(b.Carriage) 中转考核 from TFin_Preallocationdata b\r\n" +
              "\t\tleft join TM_CityList c on b.StartStation = c.StationID\r\n"+
              "\t\tleft join TM_CityList d on b.EndStation = d.StationID\r\n"+
              "where S_YSDate>='" + startTime + ":00' and S_YSDate<'" + endTime + ":00' and c.SType='1' and d.SType='1' and c.IsOutSide='0' and d.IsOutSide='0' ";
            // Same window and joins as the returned-assessed query, but with d.SType='1'.
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            // Not passed through ToDecimal, so an empty match leaves DBNull and a blank cell.
            dr["中转考核"] = dtExport.Rows[0][0];

            //正货收货
            sqlString = "select sum(Carriage) 正货收货 from tf_Freightbill a left join TF_FreightTransfer b on a.ID=b.BillPkid left join TM_CityList c on a.StartStation=c.StationID\r\n"
              + "left join TM_CityList d on a.EndStation=d.StationID where SendDate>='" + startTime + ":00' and SendDate<'" + endTime + ":01'" +
              "and state not in ('作废') and c.SType='0' and c.IsOutSide='0' and d.IsOutSide='0'";
            // The regular-received query filters on c.SType='0' only and puts no SType condition
            // on d.
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            dr["正货收货"] = dtExport.Rows[0][0];

            //正货考核
            sqlString = "select sum(b.Carriage)  正货考核 \r\n"
              +"from TFin_Preallocationdata b \r\n"+
              "\t\tleft join TM_CityList c on b.StartStation = c.StationID\r\n"+
              "\t\tleft join TM_CityList d on b.EndStation = d.StationID\r\n"+
              "where S_YSDate>'" + startTime + ":00' and S_YSDate<='" + endTime + ":00' and (c.SType='0' and c.IsOutSide='0') and (d.SType in ('0','1') and d.IsOutSide='0')  ";
            // This window excludes the start and includes the end. With 08:00–14:00, a record at
            // 08:00:00 is left out and one at 14:00:00 is counted. The d side accepts SType '0' or
            // '1'.
            if (this.chkIsOutsideReport.Checked == true)
            {
                sqlString += " and c.IsOutsideReport='0' and d.IsOutsideReport='0'";
            }
            dtExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlString);
            dec = dtExport.Rows[0][0].ToString().ToDecimal();
            dr["正货考核"] = dec;
            

            dt.Rows.Add(dr);
            // DisplayColumns, set at the top of this method, limits the grid to the six names
            // added above.
            this.winGridView1.DataSource = dt;
            
            // dtExport now holds only the last query's result. Because that query is an aggregate,
            // it always has one row.
            if (dtExport.Rows.Count > 0)
            {
                // Shows the footer, sets the print title and makes the summary read-only after
                // each bind.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.PrintTitle = "整点返货统计" ;
                this.winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }
        /// <summary>
        /// 按条件搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears the advanced condition so the date boxes are used on the next bind.
            advanceCondition = null;
            BindData();
        }
        /// <summary>
        /// 在文本框敲下回车触发查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                // Reuses the search handler; it never reads its arguments, so nulls are passed.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入数据之后，刷新DataGruidView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Rebinds by rerunning all six queries.
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so earlier field choices persist between
            // openings. The field list and the handler are set only on the first call.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // Comma-separated freight bill field names offered in the dialog. The field type
                // table and the alias map also come from the freight bill service, and all three
                // are fetched only once.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            // ShowDialog is modal, so this handler returns only after the dialog closes.
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the condition so a later export uses it too.
            advanceCondition = condition;
            // Rebinds at once, rerunning all six queries.
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Beyond the guard, the handler takes no action for any row.
            int selectedRowHeadle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, such as a group or filter row.
            if (selectedRowHeadle < 0)
            {
                return;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Proposes moduleName followed by today's date as eight yyyyMMdd digits and then .xls.
            // A null or empty result skips building the table.
            string saveFile = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            DataTable dt = null;
            // dt is filled only when a file name was returned.
            if (!string.IsNullOrEmpty(saveFile))
            {
                // Every name read from dtExport below must exist as a column there, or the row
                // indexer throws.
                dt = DataTableHelper.CreateTable("序号|int,日期,原代收,实发,总手续费,退起运站,退到达站,公司得手续费");
                int no = 1;
                // Numbering starts at 1 and increases once per exported row.
                for (int i = 0; i < dtExport.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = no++;
                    dr["日期"] = dtExport.Rows[i]["日期"].ToString();
                    dr["原代收"] = dtExport.Rows[i]["原代收"].ToString();
                    dr["实发"] = dtExport.Rows[i]["实发"].ToString();
                    dr["总手续费"] = dtExport.Rows[i]["总手续费"].ToString();
                    dr["退起运站"] = dtExport.Rows[i]["退起运站"].ToString();
                    dr["退到达站"] = dtExport.Rows[i]["退到达站"].ToString();
                    dr["公司得手续费"] = dtExport.Rows[i]["公司得手续费"].ToString();
                   
                    dt.Rows.Add(dr);
                }
            }


            try
            {
                // Filled through the out parameter of DataTableToExcel2.
                string Mess = "";
                bool bResult = AsposeExcelTools.DataTableToExcel2(dt, saveFile, out Mess);
                // Success is judged by an empty message, not by bResult.
                if (!string.IsNullOrEmpty(Mess))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", Mess));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program Windows associates with it.
                        System.Diagnostics.Process.Start(saveFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from writing or opening the file is logged first, and then its
                // message is shown.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        #region 设计器
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class's Dispose runs on both paths, after the container has been disposed.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayFHStat));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSenddate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSenddate1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkIsOutsideReport = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOutsideReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1137, 588);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1051, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 51;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtSenddate2);
            this.layoutControl1.Controls.Add(this.txtSenddate1);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1137, 51);
            this.layoutControl1.TabIndex = 52;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSenddate2
            // 
            this.txtSenddate2.EditValue = null;
            this.txtSenddate2.Location = new System.Drawing.Point(221, 12);
            this.txtSenddate2.Name = "txtSenddate2";
            this.txtSenddate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate2.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSenddate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSenddate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtSenddate2.Size = new System.Drawing.Size(167, 26);
            this.txtSenddate2.StyleController = this.layoutControl1;
            this.txtSenddate2.TabIndex = 50;
            // 
            // txtSenddate1
            // 
            this.txtSenddate1.EditValue = null;
            this.txtSenddate1.Location = new System.Drawing.Point(41, 12);
            this.txtSenddate1.Name = "txtSenddate1";
            this.txtSenddate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate1.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSenddate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSenddate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtSenddate1.Size = new System.Drawing.Size(162, 26);
            this.txtSenddate1.StyleController = this.layoutControl1;
            this.txtSenddate1.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(392, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(733, 27);
            this.label1.TabIndex = 34;
            this.label1.Text = " ";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(63, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1137, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(737, 31);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSenddate1;
            this.layoutControlItem2.CustomizationFormText = "发货日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(195, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(195, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(195, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSenddate2;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // chkIsOutsideReport
            // 
            this.chkIsOutsideReport.Location = new System.Drawing.Point(371, 69);
            this.chkIsOutsideReport.Name = "chkIsOutsideReport";
            this.chkIsOutsideReport.Properties.Caption = "不含省外监管网点";
            this.chkIsOutsideReport.Size = new System.Drawing.Size(141, 19);
            this.chkIsOutsideReport.TabIndex = 53;
            this.chkIsOutsideReport.Visible = false;
            // 
            // FrmDayFHStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 695);
            this.Controls.Add(this.chkIsOutsideReport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmDayFHStat";
            this.Text = "整点返货统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOutsideReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion



    }
}
