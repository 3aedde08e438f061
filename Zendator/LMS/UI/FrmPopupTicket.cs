/*
 * Shows the current user's penalty tickets added since the start of the previous day in a grid,
 * and opens a freight bill when its bill number cell is double-clicked. FormOnLoad, refresh,
 * search and condition callbacks all funnel into BindData. BindData queries the ticket service,
 * stores the result in dt and binds it to winGridView1. The display-text handler formats date and
 * status cells, looking up rows of that same dt. An Excel import path maps sheet rows to
 * TicketInfo and inserts them one by one.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity;
using Newtonsoft.Json;

namespace Zendator.LMS.UI
{
    public partial class FrmPopupTicket : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Condition from the advanced-search dialog; the search button sets it to null and
        /// ConditionChanged replaces it, each time followed by a reload.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition = null;
        /// <summary>
        /// Advanced-search dialog, built once on first use and then reused so its settings and
        /// event subscription persist between openings.
        /// </summary>
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg = null;
        private SimpleButton btnSearch;
        /// <summary>
        /// Table last returned by BindData; gridView1_CustomColumnDisplayText indexes its rows by
        /// ListSourceRowIndex, so it must be the same table the grid is bound to.
        /// </summary>
        private DataTable dt = new DataTable();
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private SimpleButton btnClose;
        /// <summary>
        /// Used to build the import template file name, giving "考核罚单-模板.xls".
        /// </summary>
        private String moduleName = "考核罚单";

        /// <summary>
        /// Event wiring must follow InitializeComponent, which creates winGridView1; rows are not
        /// loaded here but in FormOnLoad.
        /// </summary>
        public FrmPopupTicket()
        {
            InitializeComponent();
            InitDictItem();

            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            // The designer's context menu is added to the grid's own right-click menu.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date cells that are DBNull or on or before 1900-01-01 show blank; any other date
            // shows to the minute. Null values keep the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                        return;
                    }
                    else
                    {
                        // Field names are compared in upper case, matching the column names used
                        // elsewhere in this form; the bounds check keeps the row lookup inside dt.
                        if (e.Column.FieldName == "PlanDealDate".ToUpper() && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < this.dt.Rows.Count)
                        {
                            //“分拨库存超时”此类罚单应处理时间显示为当天，不允许超过24时。
                            var dataRow = this.dt.Rows[e.ListSourceRowIndex];
                            string TicketItem = dataRow["TicketItem".ToUpper()].ToString();
                            if (TicketItem == "分拨库存超时")
                            {
                                // Subtracting one minute makes a deadline at midnight display as
                                // the day before it, e.g. midnight at the start of a day becomes
                                // 23:59 of the previous day, so only that earlier date shows; a
                                // deadline later in a day keeps its own date.
                                e.DisplayText = e.Value.ToString().ToDateTime().AddMinutes(-1).ToString("yyyy-MM-dd");
                            }
                            else
                                e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
            }
            else if (e.Column.FieldName == "Status".ToUpper())
            {
                // "0" displays as 未复核; any other value displays as 已复核.
                if (e.Value != null)
                    e.DisplayText = string.Format("{0}", e.Value.ToString() == "0" ? "未复核" : "已复核");
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0 && this.winGridView1.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                }
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// The first data load happens here rather than in the constructor.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        private void InitDictItem()
        {
        }

        private void winGridView1_OnRefresh(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void dlg_OnDataSaved(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal, e.g.
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets visible columns and captions, builds the query for the user's stations, loads the
        /// table into dt and the grid, then turns on the fine total in the footer.
        /// </summary>
        private void BindData()
        {
            // TicketType is selected by the query but is not listed here.
            this.winGridView1.DisplayColumns = @"Status,AuditTime,TicketNo,TicketItem,StationName,BillID,TicketMoney,Reason,PlanDealDate,RemoveStatus,OriTicketNo";

            // The service's aliases are loaded first, and the calls below then set Chinese
            // captions per field; the double-click handler relies on BillID's caption being "票号".
            this.winGridView1.ColumnNameAlias = CallerFactory<ITicketService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("AuditTime", "复核时间");
            this.winGridView1.AddColumnAlias("TicketNo", "罚单号");
            this.winGridView1.AddColumnAlias("Status", "状态");
            this.winGridView1.AddColumnAlias("ComplainStatus", "申诉");
            this.winGridView1.AddColumnAlias("TicketType", "罚单种类");
            this.winGridView1.AddColumnAlias("TicketItem", "罚单项目");
            this.winGridView1.AddColumnAlias("StationName", "处罚网点");
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("TicketMoney", "罚款金额");
            this.winGridView1.AddColumnAlias("Reason", "处罚原因");
            this.winGridView1.AddColumnAlias("ComplainContent", "申诉过程");
            this.winGridView1.AddColumnAlias("PlanDealDate", "应完成时间");
            this.winGridView1.AddColumnAlias("FactDealDate", "实际完成时间");
            this.winGridView1.AddColumnAlias("AddOper", "录入人");
            this.winGridView1.AddColumnAlias("AddTime", "录入时间");
            this.winGridView1.AddColumnAlias("AuditOper", "复核人");
            this.winGridView1.AddColumnAlias("RemoveStatus", "冲正");
            this.winGridView1.AddColumnAlias("OriTicketNo", "冲正单号");
            this.winGridView1.AddColumnAlias("RemoveOper", "冲正操作人");
            this.winGridView1.AddColumnAlias("RemoveTime", "冲正时间");
            this.winGridView1.AddColumnAlias("ComplainDate", "申诉时间");
            this.winGridView1.AddColumnAlias("RejectDate", "驳回时间");

            // Style 121 turns a datetime into "yyyy-mm-dd hh:mi:ss.mmm", so varchar(10) keeps only
            // the date; comparing those strings includes every ticket added from the start of
            // yesterday onward.
            string sql = "select Status,AuditTime,TicketNo,TicketType,TicketItem,StationName,BillID,TicketMoney,Reason,PlanDealDate,RemoveStatus,OriTicketNo from TFin_Ticket where " +
                          $" convert(varchar(10),addtime,121)>=convert(varchar(10),dateadd(day,-1,getdate()),121) and StationID='{EscapeSql(LoginUserInfo.StationID)}'";
            // With related stations present, the comma-separated list becomes a quoted IN list
            // plus the user's own station. For example, related "A,B" and own station "C" give in
            // ('A','B','C'). Quotes are escaped before commas are replaced. Only this query adds
            // the order by StationID.
            if (base.LoginUserInfo.RelationStationIDs !="")
            {
                sql = "select Status,AuditTime,TicketNo,TicketType,TicketItem,StationName,BillID,TicketMoney,Reason,PlanDealDate,RemoveStatus,OriTicketNo from TFin_Ticket where " +
                              $" convert(varchar(10),addtime,121)>=convert(varchar(10),dateadd(day,-1,getdate()),121) and StationID in ('{EscapeSql(LoginUserInfo.RelationStationIDs).Replace(",", "','") }','{EscapeSql(LoginUserInfo.StationID)}') order by StationID";
            }
            
            // dt is replaced before the grid is rebound, so display-text lookups for the new rows
            // index the new table.
            dt = CallerFactory<ITicketService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dt;
            this.winGridView1.gridView1.BestFitColumns();
            this.winGridView1.PrintTitle = "考核罚单报表";

            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer shows the sum of the fine amount column, looked up by its upper-case
            // name.
            this.winGridView1.gridView1.Columns["TicketMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Drops any advanced condition and reloads.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// Pressing Enter acts like the search button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, null);
        }

        /// <summary>
        /// The template is expected in the application's startup folder. Each sheet row is passed
        /// to ExcelData_OnDataSave, and the dialog's refresh callback reloads the grid.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            #region 下载模板并导入数据
            string templateName = String.Format("{0}-模板.xls", moduleName);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData dlg = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            dlg.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(this.ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(this.ExcelData_OnRefreshData);
            dlg.ShowDialog();
            #endregion
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Builds a TicketInfo from one sheet row by header name and inserts it, returning the
        /// service's result to the import dialog. The DataRow indexer throws for a missing header.
        /// Both StationID and StationName come from 处罚网点, and the last three removal fields use
        /// English headers.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            //定义是否保存成功
            bool inserted = false;
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");

            DateTime date;
            TicketInfo info = new TicketInfo();
            info.TicketNo = dr["罚单号"].ToString();
            info.Status = dr["状态"].ToString();
            info.TicketType = dr["罚单种类"].ToString();
            info.TicketItem = dr["罚单项目"].ToString();
            info.StationID = dr["处罚网点"].ToString();
            info.StationName = dr["处罚网点"].ToString();
            info.BillID = dr["票号"].ToString();
            info.TicketMoney = dr["罚款金额"].ToString().ToInt32();
            info.Reason = dr["处罚原因"].ToString();
            // A date field is set only when the cell parses and is later than 1900-01-01. An empty
            // cell fails to parse and a 1900-01-01 cell is not later, so both leave the field at
            // its default.
            if (DateTime.TryParse(dr["应完成时间"].ToString(), out date) && date > defaultDate)
            {
                info.PlanDealDate = date;
            }
            if (DateTime.TryParse(dr["实际完成时间"].ToString(), out date) && date > defaultDate)
            {
                info.FactDealDate = date;
            }
            info.AddOper = dr["录入人"].ToString();
            if (DateTime.TryParse(dr["录入时间"].ToString(), out date) && date > defaultDate)
            {
                info.AddTime = date;
            }
            info.AuditOper = dr["复核人"].ToString();
            if (DateTime.TryParse(dr["复核时间"].ToString(), out date) && date > defaultDate)
            {
                info.AuditTime = date;
            }
            info.RemoveStatus = dr["冲正"].ToString();
            info.RemoveOper = dr["RemoveOper"].ToString();
            if (DateTime.TryParse(dr["RemoveTime"].ToString(), out date) && date > defaultDate)
            {
                info.RemoveTime = date;
            }
            info.OriTicketNo = dr["OriTicketNo"].ToString();

            inserted = CallerFactory<ITicketService>.Instance.Insert(info);

            return inserted;

        }

        /// <summary>
        /// Field types, aliases and columns are fetched only on first use; later clicks reopen the
        /// same dialog.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ITicketService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ITicketService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TicketNo,Status,TicketType,TicketItem,StationID,StationName,BillID,TicketMoney,Reason,PlanDealDate,FactDealDate,AddOper,AddTime,AuditOper,AuditTime,RemoveStatus,RemoveOper,RemoveTime,OriTicketNo";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();

        }
        /// <summary>
        /// Keeps the chosen condition and reloads the grid.
        /// </summary>
        void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Opens the freight bill dialog only for a double-click on a data cell in the bill number
        /// column whose bill ID is non-empty.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, System.EventArgs e)
        {
            int sel = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused.
            if (sel < 0)
            {
                return;
            }
            // The screen mouse position is converted to grid coordinates so a double-click on
            // headers or empty space falls outside a row cell and is ignored.
            System.Drawing.Point pt = winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(pt);
            if (!hitInfo.InRowCell)
            {
                return;
            }

            DataRow dr = this.winGridView1.gridView1.GetDataRow(sel);
            string billid = dr["BillID"].ToString();
            // The check uses the caption rather than the field name, so it depends on the "票号"
            // alias set in BindData.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }


        }

        /// <summary>
        /// The button labelled 进入系统 only closes this popup.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

 
    }
}
