/*
 * Lists online payment and refund records in a paged grid and acts on them. The user can narrow
 * the list by station, payment type, device, state, date range and a refund exclusion. Every query
 * goes through GetConditionSql, which builds a condition string from either the form's filters or
 * a stored advanced-search condition; BindData, both exports, the import refresh and the gateway
 * re-query all use that string. BindData loads one page, the grid's display-text handler shows
 * code columns as labels, and three amount columns are totalled. btnSearch_Click is the only place
 * that enables the refund button, and btnRefund_Click checks the focused row's display text before
 * it calls the refund service and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Back-office screen for online payment records. It filters, lists, totals and re-queries
    /// records, and lets authorised users refund a successful payment.
    /// </summary>
    public class FrmEPay_RecordRefund : BaseDock
    {
        #region 变量
        /// <summary>
        /// Null until the advanced search dialog reports a condition. While it is set,
        /// GetConditionSql uses it instead of the filter controls, and btnSearch_Click sets it back
        /// to null.
        /// </summary>
        private SearchCondition advanceCondition;								//复杂查询条件
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and kept for the life of the form, so its
        /// ConditionChanged handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Used to build both the import template name and the default export file name, so
        /// changing it changes the expected template file as well.
        /// </summary>
        private string moduleName = "线上交易记录";						//模块名称
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        /// <summary>
        /// Created in InitializeComponent as the owner of contextMenuStrip1, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Holds the grid and its PagerInfo. The page number and page size in PagerInfo are read by
        /// BindData on every query, and the service fills in the record count.
        /// </summary>
        private WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Disabled in the designer. Only btnSearch_Click turns it on or off.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRefund;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// Its CustomStationValue is passed straight into the station condition. For restricted
        /// users it is fixed in InitDictItem.
        /// </summary>
        private UserStation txtPayStatonID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit txtEPayType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit txtDeviceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtPayState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DateEdit txtAddTime1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit txtAddTime2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnEPayQuery;
        /// <summary>
        /// Read by GetConditionSql on every query, so toggling it takes effect on the next refresh,
        /// page change or search.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNoRefund;
        private DevExpress.XtraLayout.LayoutControlItem chkNoRefund1;
        #endregion

        #region 初始化
        /// <summary>
        /// InitializeComponent has to run first because it creates every control that the later
        /// lines use. Data is not loaded here; FormOnLoad does the first bind.
        /// </summary>
        public FrmEPay_RecordRefund()
        {
            InitializeComponent();
            InitDictItem();
            // Page changes and refreshes both end in BindData, which re-reads the filters. A
            // filter edited without pressing Search therefore still applies when the user pages or
            // refreshes.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // These three handlers shape how each bound page looks: column widths, the label text
            // for code columns, and red rows.
            winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // Up to 1000 records are shown per page.
            winGridViewPager1.PagerInfo.PageSize = 1000;

            // Pressing Enter in any filter control runs the same search as the Search button.
            foreach (var control1 in this.layoutControl1.Controls)
            {
                (control1 as Control).KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Runs for every cell drawn. The red colour covers whole rows because the check never
        /// looks at e.Column.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The comparison below uses raw field values such as "Refund" and "4", not the labels
            // produced by gridView1_CustomColumnDisplayText.
            string tradeType = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TradeType").ToString();
            string payState = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "PayState").ToString();
            // Refund rows and fully refunded payments are drawn in red.
            if (tradeType == "Refund" || payState == "4")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Changes only the text shown; the underlying cell values keep their codes.
        /// btnRefund_Click compares against these labels, so renaming the TradeType or PayState
        /// labels changes which rows it accepts.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Matches on column type rather than field name, so the format applies to every
            // DateTime column, such as AddTime, PayTime, TimeOut and SysTime. Seconds are dropped
            // from the display.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                string fieldName = e.Column.FieldName;
                // A null value leaves the grid's default text in place.
                if (e.Value != null)
                {
                    // A date on or before 1900-1-1 is treated as unset and shown blank. DBNull is
                    // also shown blank.
                    if (e.Value != DBNull.Value && Convert.ToDateTime(e.Value) > Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "EPayType")
            {
                if (e.Value != null)
                {
                    // Codes without a label here keep their raw value as display text. The same
                    // applies to the columns below.
                    if (e.Value.ToString() == "1") e.DisplayText = "汇款";
                    else if (e.Value.ToString() == "2") e.DisplayText = "收单";
                    else if (e.Value.ToString() == "3") e.DisplayText = "提货";
                    else if (e.Value.ToString() == "4") e.DisplayText = "核销";
                }
            }
            else if (e.Column.FieldName == "DeviceType")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1") e.DisplayText = "电脑";
                    else if (e.Value.ToString() == "2") e.DisplayText = "手机";
                    else if (e.Value.ToString() == "3") e.DisplayText = "小程序";
                }
            }
            else if (e.Column.FieldName == "PayState")
            {
                if (e.Value != null)
                {
                    // Codes 2 and 5 both display as pending.
                    if (e.Value.ToString() == "2" || e.Value.ToString() == "5" ) e.DisplayText = "待支付";
                    else if (e.Value.ToString() == "1") e.DisplayText = "交易成功";
                    else if (e.Value.ToString() == "0") e.DisplayText = "交易失败";
                    else if (e.Value.ToString() == "4") e.DisplayText = "已退款";                   
                    else if (e.Value.ToString() == "3") e.DisplayText = "已部分退款";
                    else if (e.Value.ToString() == "-1") e.DisplayText = "超时";
                }
            }
            else if (e.Column.FieldName == "TradeType")
            {
                // A raw "Pay" is shown as "支付". btnRefund_Click requires exactly this label on the
                // focused row.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "Pay") e.DisplayText = "支付";
                    else if (e.Value.ToString() == "Refund") e.DisplayText = "退款";
                }
            }
            else if (e.Column.FieldName == "PayChannel")
            {
                // Channel codes are compared case-sensitively. For example, "alipay" would stay as
                // it is.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "CCB") e.DisplayText = "建行APP";
                    else if (e.Value.ToString() == "Alipay") e.DisplayText = "支付宝";
                    else if (e.Value.ToString() == "WxPay") e.DisplayText = "微信";
                }
            }
        }

        /// <summary>
        /// An empty result leaves the widths from the previous page unchanged.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is reset to width 100 only when there are both columns and rows.
            if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in winGridViewPager1.gridView1.Columns)
                {
                    item.Width = 100;
                }
            }
        }

        /// <summary>
        /// Sets the width of the column with the given field name. A name with no matching column
        /// is ignored and nothing is thrown.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn theColumn = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (theColumn != null)
            {
                theColumn.Width = width;
            }
        }   
         

        /// <summary>
        /// The first query runs here, using the filter values InitDictItem set up, so the initial
        /// list covers today only. The refund button stays disabled until Search is pressed.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            //时间控件
            this.txtAddTime1.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // Both ends of the date range start at today. This replaces the values set in the
            // designer.
            this.txtAddTime2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // These values are the label text itself, while the grid maps codes 1 to 4 to the same
            // labels.
            CListItem[] items1 = new CListItem[5];
            items1[0] = new CListItem("全部", "");
            items1[1] = new CListItem("汇款", "汇款");
            items1[2] = new CListItem("收单", "收单");
            items1[3] = new CListItem("提货", "提货");
            items1[4] = new CListItem("核销", "核销");

            // These values are the same codes 1 to 3 that the grid maps to device labels, so they
            // filter DeviceType directly.
            CListItem[] items2 = new CListItem[4];
            items2[0] = new CListItem("全部", "");
            items2[1] = new CListItem("电脑", "1");
            items2[2] = new CListItem("手机", "2");
            items2[3] = new CListItem("小程序", "3");

            // States 3, 4 and 5 have no entry of their own. States 3 and 4 are reached through the
            // "交易成功" choice, which GetConditionSql widens.
            CListItem[] items3 = new CListItem[5];
            items3[0] = new CListItem("全部", "");
            // The state codes match the ones shown by gridView1_CustomColumnDisplayText. "全部"
            // sends an empty value.
            items3[1] = new CListItem("待支付", "2");
            items3[2] = new CListItem("交易成功", "1");
            items3[3] = new CListItem("交易失败", "0");
            items3[4] = new CListItem("已超时", "-1");

            this.txtEPayType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items1);
            this.txtDeviceType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items2);
            this.txtPayState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items3, null, "", "", "", false, "", true, "1");
            // The station list is loaded before the restriction below assigns CustomStationValue.
            this.txtPayStatonID.BindData();
            // Users whose SType is neither -1 nor 2 are fixed to their own station and cannot
            // change it.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                this.txtPayStatonID.CustomStationValue = LoginUserInfo.StationID;
                this.txtPayStatonID.Enabled = false;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 数据改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 开始导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Export fetches every matching record, not just the current page.
            string where = GetConditionSql();
            // The table is reassigned each time an export starts, so it reflects the filters at
            // that moment rather than when the page was loaded.
            DataTable dt = CallerFactory<IEPay_RecordService>.Instance.FindToDataTable(where);
            winGridViewPager1.AllToExport = dt;
        }

        /// <summary>
        /// 更换页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // The new page number is already in PagerInfo, which BindData passes to the service.
            BindData();
        }

        /// <summary>
        /// 获取查询条件SQL
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Once the advanced search dialog has set a condition, it replaces every filter on the
            // form. btnSearch_Click clears it so the form filters apply again.
            SearchCondition condition = advanceCondition;

            if (condition == null)
            {
                condition = new SearchCondition();
                //条件过滤
                condition.AddDateCondition("AddTime", txtAddTime1, txtAddTime2);
                condition.AddCondition("EPayType", this.txtEPayType.EditValue.ToString(), SqlOperator.Equal);
                condition.AddCondition("DeviceType", this.txtDeviceType.EditValue.ToString(), SqlOperator.Equal);
                // An unrestricted user's station choice is passed as it stands, in the same way as
                // the look-up values above.
                condition.AddCondition("PayStatonID", this.txtPayStatonID.CustomStationValue, SqlOperator.Equal);
                // Choosing "交易成功" (1) also matches states 4 and 3, so fully and partially refunded
                // payments stay in the list. Every other choice matches its own state code only.
                if (this.txtPayState.EditValue.ToString() == "1")
                    condition.AddCondition("PayState", "'1','4','3'", SqlOperator.In);
                else
                    condition.AddCondition("PayState", this.txtPayState.EditValue.ToString(), SqlOperator.Equal);
            }
            // The leading "Where" is removed so the string can be passed on as a bare condition.
            // The refund exclusion below is appended to it with " and".
            string sSql = condition.BuildConditionSql().Replace("Where", "");
            // This check runs after the choice between the advanced condition and the form
            // filters, so the checkbox also narrows an advanced search.
            if (this.chkNoRefund.Checked)
            {
                // This hides refund rows and fully refunded payments (state 4). Partially refunded
                // payments (state 3) still show.
                sSql += " and TradeType<>'Refund' and PayState<>'4'";
            }
            // Callers may append further " and ..." clauses to this string; btnEPayQuery_Click
            // does so.
            return sSql;
        }

        /// <summary>
        /// 根据GridControl数据源
        /// </summary>
        private void BindData()
        { 
            // The column list and aliases are set again on every bind, so a change here applies on
            // the next refresh.
            winGridViewPager1.DisplayColumns = "EPayType,TradeType,DeviceType,PayStatonID,AddTime,OperName,OrderID,PayMoney,PdRate,Poundage,FactPayMoney,PayChannel,TimeOut,PayTime,SysTime,SysSumMoney,SysSumPoundage,PayState";
            // The service's alias table is loaded first. The calls below then set the captions for
            // these fields.
            winGridViewPager1.ColumnNameAlias = CallerFactory<IEPay_RecordService>.Instance.GetColumnNameAlias();
            winGridViewPager1.AddColumnAlias("EPayType", "收款类型");
            winGridViewPager1.AddColumnAlias("DeviceType", "设备类型");
            winGridViewPager1.AddColumnAlias("PayStatonID", "收款网点编码");
            winGridViewPager1.AddColumnAlias("AddTime", "记录时间");
            winGridViewPager1.AddColumnAlias("OperName", "操作人");
            winGridViewPager1.AddColumnAlias("OrderID", "支付流水号");
            winGridViewPager1.AddColumnAlias("PayMoney", "应支付金额");
            winGridViewPager1.AddColumnAlias("PdRate", "费率");
            winGridViewPager1.AddColumnAlias("Poundage", "手续费");
            winGridViewPager1.AddColumnAlias("FactPayMoney", "实付金额");
            winGridViewPager1.AddColumnAlias("PayChannel", "支付通道");
            winGridViewPager1.AddColumnAlias("PayTime", "支付时间");
            winGridViewPager1.AddColumnAlias("TimeOut", "超时时间");
            winGridViewPager1.AddColumnAlias("SysTime", "记账时间");
            winGridViewPager1.AddColumnAlias("SysSumMoney", "记账金额");
            winGridViewPager1.AddColumnAlias("SysSumPoundage", "记账手续费"); 
            winGridViewPager1.AddColumnAlias("PayState", "支付状态"); 
            string sWhere = GetConditionSql();
            // The same PagerInfo object carries the page number and size into the query.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            // pagerInfo is passed by ref; the total count it returns drives the pager.
            DataTable dt = CallerFactory<IEPay_RecordService>.Instance.FindToDataTableWithPager(sWhere, ref pagerInfo);
            // The count is copied back explicitly because the ref parameter lets the service
            // return a different PagerInfo object.
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            // Sizes the columns to their content after the new rows are bound.
            winGridViewPager1.gridView1.BestFitColumns();
            winGridViewPager1.PrintTitle = "线上交易记录报表";
            //合计
            winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            // Footer totals are summed over the rows bound to the grid, which is only the current
            // page.
            winGridViewPager1.gridView1.Columns["PayMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Poundage and FactPayMoney get the same page-level sum as PayMoney.
            winGridViewPager1.gridView1.Columns["Poundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["FactPayMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // This must happen before BindData so that this search uses the form filters and not a
            // leftover advanced condition.
            advanceCondition = null;
            BindData();
            // Refunding is only allowed for users with SType -1 who hold the Refund function. The
            // list must also be filtered to successful payments. This is checked only when Search
            // runs, so changing a filter afterwards does not change the button state until the
            // next search.
            if (LoginUserInfo.SType == -1 && this.txtPayState.EditValue.ToString() == "1" && HasFunction("FrmEPay_RecordRefund/Refund"))
            {
                this.btnRefund.Enabled = true;
            }
            else
            {
                this.btnRefund.Enabled = false;
            }
        }

        /// <summary>
        /// 快捷查询
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // btnSearch_Click ignores its arguments, so null is passed for both.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import template is looked up next to the executable, named after moduleName, for
            // example "线上交易记录-模板.xls".
            string templateName = string.Format("{0}-模板.xls", moduleName);
            // This local variable shadows the dlg field. The advanced search dialog kept in that
            // field is not affected.
            FrmImportExcelData dlg = new FrmImportExcelData();
            // The template is offered under its file name and full path, both built from
            // moduleName.
            dlg.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            // Shown modally, so rows are saved and the grid is refreshed before this method
            // returns.
            dlg.ShowDialog();
        }

        /// <summary>
        /// Reloads the grid with the current filters after the import dialog asks for a refresh.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// The row must contain every header read below, because DataRow's string indexer throws
        /// for an unknown column name. PayState, EPayType and the other code columns are stored as
        /// raw text, so the sheet should hold codes such as "1" and not the grid labels.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool rtnResult = false;
            //针对3个特殊类型的验证，定义临时对象变量
            bool tempBool = false;
            // Imported dates are only assigned when they parse and fall after 1900-01-01.
            // Otherwise the entity keeps its default value.
            DateTime nullTime = Convert.ToDateTime("1900-01-01");
            DateTime tempDateTime;

            EPay_RecordInfo entity = new EPay_RecordInfo();

            // Text values are copied as they stand; an empty cell becomes an empty string.
            entity.EPayType = dr["收款类型"].ToString();
            entity.DeviceType = dr["设备类型"].ToString();
            entity.PayStatonID = dr["收款网点编码"].ToString();
            if (DateTime.TryParse(dr["记录时间"].ToString(), out tempDateTime) && tempDateTime > nullTime)
            {
                entity.AddTime = tempDateTime;
            }
            entity.OperName = dr["操作人"].ToString();
            entity.OrderID = dr["支付流水号"].ToString();
            // Amounts go through ToDecimal on the cell text.
            entity.PayMoney = dr["应支付金额"].ToString().ToDecimal();
            entity.PdRate = dr["费率"].ToString().ToDecimal();
            entity.Poundage = dr["手续费"].ToString().ToDecimal();
            entity.FactPayMoney = dr["实付金额"].ToString().ToDecimal();
            entity.PayChannel = dr["支付通道"].ToString();
            if (DateTime.TryParse(dr["支付时间"].ToString(), out tempDateTime) && tempDateTime > nullTime)
            {
                entity.PayTime = tempDateTime;
            }
            if (DateTime.TryParse(dr["记账时间"].ToString(), out tempDateTime) && tempDateTime > nullTime)
            {
                entity.SysTime = tempDateTime;
            }
            entity.SysSumMoney = dr["记账金额"].ToString().ToDecimal();
            entity.SysSumPoundage = dr["记账手续费"].ToString().ToDecimal();
            // The export below also writes raw state codes, so an exported state column holds
            // values this import can take back unchanged.
            entity.PayState = dr["支付状态"].ToString();

            // Each imported row is inserted as a new record. The return value tells the import
            // dialog whether that row was saved.
            rtnResult = CallerFactory<IEPay_RecordService>.Instance.Insert(entity);
            return rtnResult;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty file name means the save dialog was cancelled, and nothing is exported.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(filename))
            {
                string sWhere = GetConditionSql();
                // Find receives the full condition, so the export covers every matching record,
                // not just the current page.
                List<EPay_RecordInfo> entities = CallerFactory<IEPay_RecordService>.Instance.Find(sWhere);
                // Each header entry is "name" or "name|type"; entries without a type are created
                // as untyped columns.
                DataTable dt = DataTableHelper.CreateTable("序号|int,收款类型,设备类型,收款网点编码,记录时间,操作人,支付流水号,应支付金额,费率,手续费,实付金额,支付通道,支付时间,记账时间,记账金额,记账手续费(没用),支付状态");
                DataRow dataRow;
                int iCount = 1;
                for (int i = 0; i < entities.Count; i++)
                {
                    dataRow = dt.NewRow();
                    // The row number starts at 1 and follows the order returned by Find.
                    dataRow["序号"] = iCount++;
                    dataRow["收款类型"] = entities[i].EPayType;
                    dataRow["设备类型"] = entities[i].DeviceType;
                    dataRow["收款网点编码"] = entities[i].PayStatonID;
                    // Date fields are written as DateTime values, so they are not formatted the
                    // way the grid formats them.
                    dataRow["记录时间"] = entities[i].AddTime;
                    dataRow["操作人"] = entities[i].OperName;
                    dataRow["支付流水号"] = entities[i].OrderID;
                    dataRow["应支付金额"] = entities[i].PayMoney;
                    dataRow["费率"] = entities[i].PdRate;
                    dataRow["手续费"] = entities[i].Poundage;
                    dataRow["实付金额"] = entities[i].FactPayMoney;
                    dataRow["支付通道"] = entities[i].PayChannel;
                    dataRow["支付时间"] = entities[i].PayTime;
                    dataRow["记账时间"] = entities[i].SysTime;
                    dataRow["记账金额"] = entities[i].SysSumMoney;
                    dataRow["记账手续费(没用)"] = entities[i].SysSumPoundage;
                    dataRow["支付状态"] = entities[i].PayState;
                    dt.Rows.Add(dataRow);
                }
                // Exceptions from writing the file or from opening it are logged and shown to the
                // user, so none escape the click handler.
                try
                {
                    string errMsg = "";
                    // A non-empty errMsg means the write failed. The user is told and the file is
                    // not offered for opening.
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out errMsg); 
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Opens the file with whatever application the system associates with it.
                        System.Diagnostics.Process.Start(filename);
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
        ///复杂查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so conditions entered earlier stay in it
            // between openings.
            if (dlg == null)
            {
                // Field types, aliases and the choosable columns are set only when the dialog is
                // created. Later changes to the service's lists are not picked up while the form
                // stays open.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IEPay_RecordService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IEPay_RecordService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "EPayType,DeviceType,PayStatonID,AddTime,OperName,OrderID,PayMoney,PdRate,Poundage,FactPayMoney,PayChannel,TimeOut,PayTime,SysTime,SysSumMoney,SysSumPoundage,PayState";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            // Shown modally. ConditionChanged may fire while the dialog is open and reload the
            // grid behind it.
            dlg.ShowDialog();
        }

        /// <summary>
        /// 查询条件改变事件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The advanced condition stays in effect for paging, refresh and export until Search
            // is pressed again.
            advanceCondition = condition;
            // The first page is loaded with the new condition, using the page number already in
            // PagerInfo.
            BindData();
        }
        #endregion

        /// <summary>
        /// Works on the focused row. Under the grid's mapping, only TradeType "Pay" shows as "支付"
        /// and only PayState "1" shows as "交易成功". The list filtered to successful payments also
        /// holds states 3 and 4, and those rows are rejected here.
        /// </summary>
        private void btnRefund_Click(object sender, EventArgs e)
        {
            // These values come from the focused row's display text, which is the formatted text
            // shown in the grid, not the raw field value.
            string orderId = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("OrderID");
            string tradeType = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("TradeType");
            string amount = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("FactPayMoney");
            string payState = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("PayState");
            if (tradeType != "支付" || payState != "交易成功")
            {
                MessageDxUtil.ShowWarning("只能对交易成功的支付记录退款");
                return;
            }
            // The confirmation shows the actual paid amount (FactPayMoney), and that same amount
            // is sent to EPay_Refund.
            if (MessageDxUtil.ShowYesNoAndWarning("退款后不能撤销，金额" + amount + "元，继续确认?") == DialogResult.Yes)
            {
                // Sends the order ID, the displayed amount and the operator's full name. The
                // result's success flag decides which branch runs, and its message is shown only
                // on failure.
                var result = CallerFactory<IEPay_RecordService>.Instance.EPay_Refund(orderId, amount, this.LoginUserInfo.FullName);
                if (result.success)
                {
                    // After a successful refund, the refund record is queried again so its state
                    // is current before the grid reloads.
                    CallerFactory<IEPay_RecordService>.Instance.QueryEPay_RefundRecord(orderId);
                }
                else
                {
                    MessageDxUtil.ShowWarning(result.message.ToString());
                }
                // The grid reloads whether or not the refund succeeded.
                BindData();
            }

        }

        private void btnEPayQuery_Click(object sender, EventArgs e)
        {
            // Worked case: with "交易成功" chosen, the condition already holds PayState in
            // ('1','4','3'), so this clause leaves only state 3. With "待支付" (2) only state 2
            // remains, and with "交易失败" (0) nothing matches.
            string sWhere = GetConditionSql();
            // Only pending (2) and partially refunded (3) records within the current filter are
            // re-queried with the gateway.
            sWhere += " and PayState in ('2','3')";
            List<EPay_RecordInfo> entities = CallerFactory<IEPay_RecordService>.Instance.Find(sWhere);
            // When nothing matches, no gateway query runs, the grid is not reloaded and no message
            // appears.
            if (entities.Count > 0)
            {
                for (int i = 0; i < entities.Count; i++)
                {
                    // Payments and refunds use different gateway queries. Rows with any other
                    // TradeType are skipped. The query results are not read here; the updated
                    // states appear when the grid reloads.
                    if (entities[i].TradeType == "Pay")
                    {
                        var result = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_Record(entities[i].OrderID);
                    }
                    else if (entities[i].TradeType == "Refund")
                    {
                        var result = CallerFactory<IEPay_RecordService>.Instance.QueryEPay_RefundRecord(entities[i].OrderID);
                    }
                }
                // The grid reloads only when at least one record was re-queried.
                BindData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu and is only present after InitializeComponent has
            // run.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件布局
        /// <summary>
        /// Designer layout: builds the filter row inside layoutControl1, the action buttons and the
        /// pager grid, and wires the Click handlers. btnImport and btnExport start hidden and
        /// btnRefund starts disabled. InitDictItem replaces the date values set here, and the
        /// constructor adds the KeyUp and grid handlers afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEPay_RecordRefund));
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkNoRefund = new DevExpress.XtraEditors.CheckEdit();
            this.txtAddTime2 = new DevExpress.XtraEditors.DateEdit();
            this.txtAddTime1 = new DevExpress.XtraEditors.DateEdit();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPayState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDeviceType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEPayType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPayStatonID = new UserStation();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkNoRefund1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnRefund = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEPayQuery = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRefund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRefund1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1009, 67);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 22);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(934, 67);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(69, 22);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "导入";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 95);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1367, 580);
            this.winGridViewPager1.TabIndex = 11;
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
            this.layoutControl1.Controls.Add(this.chkNoRefund);
            this.layoutControl1.Controls.Add(this.txtAddTime2);
            this.layoutControl1.Controls.Add(this.txtAddTime1);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtPayState);
            this.layoutControl1.Controls.Add(this.txtDeviceType);
            this.layoutControl1.Controls.Add(this.txtEPayType);
            this.layoutControl1.Controls.Add(this.txtPayStatonID);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1367, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkNoRefund
            // 
            this.chkNoRefund.Location = new System.Drawing.Point(1167, 18);
            this.chkNoRefund.Name = "chkNoRefund";
            this.chkNoRefund.Properties.Caption = "不含已退款";
            this.chkNoRefund.Size = new System.Drawing.Size(173, 19);
            this.chkNoRefund.StyleController = this.layoutControl1;
            this.chkNoRefund.TabIndex = 43;
            // 
            // txtAddTime2
            // 
            this.txtAddTime2.EditValue = new System.DateTime(2015, 8, 27, 16, 15, 24, 689);
            this.txtAddTime2.Location = new System.Drawing.Point(524, 12);
            this.txtAddTime2.Name = "txtAddTime2";
            this.txtAddTime2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddTime2.Properties.Appearance.Options.UseFont = true;
            this.txtAddTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAddTime2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAddTime2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtAddTime2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtAddTime2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtAddTime2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAddTime2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtAddTime2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAddTime2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtAddTime2.Size = new System.Drawing.Size(114, 26);
            this.txtAddTime2.StyleController = this.layoutControl1;
            this.txtAddTime2.TabIndex = 42;
            // 
            // txtAddTime1
            // 
            this.txtAddTime1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtAddTime1.Location = new System.Drawing.Point(386, 12);
            this.txtAddTime1.Name = "txtAddTime1";
            this.txtAddTime1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddTime1.Properties.Appearance.Options.UseFont = true;
            this.txtAddTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAddTime1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAddTime1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtAddTime1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtAddTime1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAddTime1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtAddTime1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtAddTime1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAddTime1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtAddTime1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAddTime1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtAddTime1.Size = new System.Drawing.Size(112, 26);
            this.txtAddTime1.StyleController = this.layoutControl1;
            this.txtAddTime1.TabIndex = 41;
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "支付时间";
            this.txtDateType.Location = new System.Drawing.Point(250, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "支付时间",
            "创建时间"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(103, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 20;
            // 
            // txtPayState
            // 
            this.txtPayState.Location = new System.Drawing.Point(1045, 12);
            this.txtPayState.Name = "txtPayState";
            this.txtPayState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayState.Properties.Appearance.Options.UseFont = true;
            this.txtPayState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayState.Properties.NullText = "";
            this.txtPayState.Properties.PopupSizeable = false;
            this.txtPayState.Size = new System.Drawing.Size(118, 26);
            this.txtPayState.StyleController = this.layoutControl1;
            this.txtPayState.TabIndex = 16;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(870, 12);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceType.Properties.Appearance.Options.UseFont = true;
            this.txtDeviceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeviceType.Properties.NullText = "";
            this.txtDeviceType.Properties.PopupSizeable = false;
            this.txtDeviceType.Size = new System.Drawing.Size(118, 26);
            this.txtDeviceType.StyleController = this.layoutControl1;
            this.txtDeviceType.TabIndex = 16;
            // 
            // txtEPayType
            // 
            this.txtEPayType.Location = new System.Drawing.Point(695, 12);
            this.txtEPayType.Name = "txtEPayType";
            this.txtEPayType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEPayType.Properties.Appearance.Options.UseFont = true;
            this.txtEPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEPayType.Properties.NullText = "";
            this.txtEPayType.Properties.PopupSizeable = false;
            this.txtEPayType.Size = new System.Drawing.Size(118, 26);
            this.txtEPayType.StyleController = this.layoutControl1;
            this.txtEPayType.TabIndex = 16;
            // 
            // txtPayStatonID
            // 
            this.txtPayStatonID.BackColor = System.Drawing.Color.Transparent;
            this.txtPayStatonID.BelongStationID = null;
            this.txtPayStatonID.ContainSubCity = null;
            this.txtPayStatonID.CurUserID = null;
            this.txtPayStatonID.CurWorkerGroup = null;
            this.txtPayStatonID.CustomBelongHQ = null;
            this.txtPayStatonID.CustomIsValid = null;
            this.txtPayStatonID.CustomStationValue = "";
            this.txtPayStatonID.CustomSType = null;
            this.txtPayStatonID.FPType = null;
            this.txtPayStatonID.IsDisplayAll = null;
            this.txtPayStatonID.IsNoIncludeLeafStation = null;
            this.txtPayStatonID.IsWorkgrooupUnload = null;
            this.txtPayStatonID.Location = new System.Drawing.Point(65, 12);
            this.txtPayStatonID.Margin = new System.Windows.Forms.Padding(0);
            this.txtPayStatonID.Name = "txtPayStatonID";
            this.txtPayStatonID.OnlySideOutStation = null;
            this.txtPayStatonID.PlatCode = null;
            this.txtPayStatonID.RelationStationIDs = null;
            this.txtPayStatonID.Size = new System.Drawing.Size(128, 29);
            this.txtPayStatonID.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.chkNoRefund1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1367, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtPayStatonID;
            this.layoutControlItem3.CustomizationFormText = "记账网点";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "记账网点";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEPayType;
            this.layoutControlItem7.CustomizationFormText = "收款类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "收款类型";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtDeviceType;
            this.layoutControlItem1.CustomizationFormText = "数据来源";
            this.layoutControlItem1.Location = new System.Drawing.Point(805, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "数据来源";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtPayState;
            this.layoutControlItem2.CustomizationFormText = "支付状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(980, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "支付状态";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDateType;
            this.layoutControlItem6.CustomizationFormText = "时间类型";
            this.layoutControlItem6.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "时间类型";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAddTime1;
            this.layoutControlItem8.CustomizationFormText = "日期";
            this.layoutControlItem8.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(145, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "日期";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAddTime2;
            this.layoutControlItem4.CustomizationFormText = " ~ ";
            this.layoutControlItem4.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " ~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1332, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkNoRefund1
            // 
            this.chkNoRefund1.Control = this.chkNoRefund;
            this.chkNoRefund1.CustomizationFormText = "不含已退款";
            this.chkNoRefund1.Location = new System.Drawing.Point(1155, 0);
            this.chkNoRefund1.Name = "chkNoRefund1";
            this.chkNoRefund1.Size = new System.Drawing.Size(177, 33);
            this.chkNoRefund1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.chkNoRefund1.Text = "不含已退款";
            this.chkNoRefund1.TextSize = new System.Drawing.Size(0, 0);
            this.chkNoRefund1.TextToControlDistance = 0;
            this.chkNoRefund1.TextVisible = false;
            // 
            // btnRefund
            // 
            this.btnRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefund.Enabled = false;
            this.btnRefund.Location = new System.Drawing.Point(1210, 67);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(69, 22);
            this.btnRefund.TabIndex = 15;
            this.btnRefund.Text = "退款";
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1135, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnEPayQuery
            // 
            this.btnEPayQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEPayQuery.Location = new System.Drawing.Point(1285, 67);
            this.btnEPayQuery.Name = "btnEPayQuery";
            this.btnEPayQuery.Size = new System.Drawing.Size(83, 22);
            this.btnEPayQuery.TabIndex = 16;
            this.btnEPayQuery.Text = "查询交易状态";
            this.btnEPayQuery.Click += new System.EventHandler(this.btnEPayQuery_Click);
            // 
            // FrmEPay_RecordRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1391, 680);
            this.Controls.Add(this.btnEPayQuery);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Name = "FrmEPay_RecordRefund";
            this.Text = "线上交易查询";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoRefund1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
