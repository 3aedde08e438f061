/*
 * Runs a freight-bill search form. The user enters a bill number and/or bill code, with a
 * send-date range, or sets an advanced condition. BindData turns these into a WHERE fragment
 * through GetConditionSql, pulls one page from the freight-bill service and binds it to the pager
 * grid. It also sums five money columns into footer totals and labels. The grid's display-text and
 * cell-style handlers then render codes, dates and station IDs as readable text, and read the
 * shared dt table for the goods-payment state. BindData clears both text boxes after each
 * successful query, so paging and refresh must first restore the saved lastBillID and
 * lastBillCode. Excel import and export reuse the same condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillSearchPDS : BaseEditFormMY
    {
        #region 变量定义
        /// <summary>
        /// When non-null, this condition replaces the text boxes and date range entirely in
        /// GetConditionSql and lifts BindData's empty-input check. It is set by the advanced search
        /// dialog and cleared only by the search button.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and then reused, so the dialog keeps its
        /// field setup and event wiring between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Holds the page most recently returned by BindData. The CommisionState display handler
        /// indexes it by ListSourceRowIndex to reach columns that are not on screen.
        /// </summary>
        DataTable dt = null;
        #endregion
        /// <summary>
        /// Set to false only while btnSearch_Click runs, so the "no records" tip appears only for
        /// button searches. Enter-key searches, page changes and refreshes with no rows fall
        /// through silently.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Copies of the box values from the last query that succeeded. Paging and refresh write
        /// them back into the boxes because BindData empties the boxes after binding.
        /// </summary>
        private string lastBillID = "", lastBillCode = "";
        /// <summary>
        /// Used as the base name for the import template and the export file.
        /// </summary>
        private string moduleName = "运单查询";
        public FrmFreightBillSearchPDS()
        {
            // The designer must build the controls before InitDictItem writes the date boxes and
            // before the pager events below are wired.
            InitializeComponent();
            InitDictItem();
            // Every pager action (page change, export, edit, add, delete, refresh) is routed to a
            // handler on this form.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // Column widths, display text and cell styles are set through grid view events, so
            // they apply again every time a new page is bound.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // These lines override the designer's true values, so the pager's context menu offers
            // no add, edit or delete items here.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            // The pager's settings key joins the form name and the login user's ID, so each user
            // gets separately stored pager settings for this form.
            winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + base.LoginUserInfo.ID.ToString();
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// Styles one cell as it is drawn. A TransType cell whose value equals the fast-transport
        /// text gets a red background with LightCyan as the second colour. The three yes/no flag
        /// columns are drawn in bold blue 12-point Tahoma, so set flags stand out.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "TransType")
            {
                // The value is read by field name from the row handle that is being styled.
                string type = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                if (type == "快运")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

            if (e.Column.FieldName == "ISBackTicket" || e.Column.FieldName == "ISWaitInform" || e.Column.FieldName == "IsBTWF")
            {
                Font f = new Font("Tahoma", 12, FontStyle.Bold);
                e.Appearance.Font = f;
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
        }

        /// <summary>
        /// Converts raw cell values to display text, one column family per block. A value that
        /// matches none of the listed codes keeps the grid's default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies to any DateTime or nullable DateTime column. DBNull, and any date on or
            // before the cutoff in the code, shows as blank. Any other date is shown with minutes,
            // so a value at 14:05:30 on a given day shows as that day plus 14:05.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fn = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first, so Convert.ToDateTime is reached only for real
                    // values.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            // Replaces a station ID with its name by scanning CityListDataTable row by row and
            // stopping at the first row whose StationID matches as text. If no row matches, the
            // raw ID stays.
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation")
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

            // The money columns are shown rounded to whole units, so 12.6 displays as 13. XXFValue
            // is not in this list and keeps its default text.
            if (e.Column.FieldName == "Carriage" || e.Column.FieldName == "Commision" || e.Column.FieldName == "BFValue" || e.Column.FieldName == "SHFValue")
            {
                if (e.Value != null) e.DisplayText = Convert.ToDecimal(e.Value).ToString("f0");
            }

            // Maps the bill-type codes 0, 1 and 2 to the manual, computer and mobile ticket
            // labels.
            if (e.Column.FieldName == "BillType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "手工票";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "微机票";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "移动票";
                    }
            }

            // For this flag and the next two, the code 1 shows the "yes" text and 0 shows blank,
            // so only set flags are visible.
            if (e.Column.FieldName == "ISBackTicket")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            if (e.Column.FieldName == "ISWaitInform")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            if (e.Column.FieldName == "IsBTWF")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }
            // The code 1 shows the next-day-refund text. The code 0 shows blank.
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退款";
                    }
                    else if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "";
                    }
            }

            // The code 3 is shown as already paid out. Any other state is worked out by
            // SysCommon.GetCommisionState from the transport state, the raw value, the collected
            // amount and the member card. These are read from dt, because TransState is queried
            // but not among the displayed columns.
            if (e.Column.FieldName == "CommisionState")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "已发放";
                    }
                    else
                    {
                        // ListSourceRowIndex is the row's position in the bound data source, not
                        // its visual row, so sorting the grid does not break this lookup into dt.
                        DataRow rowd = dt.Rows[e.ListSourceRowIndex];
                        string comision = rowd["Commision"].ToString();
                        string card = rowd["SCardNum"].ToString();
                        string transState = rowd["TransState"].ToString();
                        e.DisplayText = SysCommon.GetCommisionState(transState, e.Value, comision, card);
                    }
            }

        }

        /// <summary>
        /// Runs each time a page is bound. All columns are reset to width 70, then the date, type
        /// and memo columns get fixed widths. Any of those three that is absent is skipped by
        /// SetGridColumWidth.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 70;
                }
                SetGridColumWidth("SendDate", 120);
                SetGridColumWidth("TransType", 40);
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Looks the column up by field name and sets its width only when it exists, so a missing
        /// column does nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col1 = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col1 != null)
            {
                col1.Width = width;
            }
        }

        /// <summary>
        /// The body is empty and base.FormOnLoad is not called, so nothing is queried from here
        /// when the form loads.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Sets the default send-date range from two months before today up to today, as yyyy-MM-dd
        /// text.
        /// </summary>
        private void InitDictItem()
        {
            txtSendDate1.Text = DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

        }

        /// <summary>
        /// Refresh restores the last values into the boxes before rebinding. Without this, the
        /// empty-box check in BindData would stop the refresh.
        /// </summary>
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.txtBillID.Text = lastBillID;
            this.txtBillCode.Text = lastBillCode;
            BindData();
        }
        //删除选定记录
        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted through the service by the display text of its ID cell.
            // The grid is rebound once, after every delete has run.
            int[] selectedRowsIndex = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowIndex in selectedRowsIndex)
            {
                string idRow = winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(idRow);
            }
            BindData();
        }
        //修改选定记录
        void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the grid after an edit dialog reports a save.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 添加新记录
        /// </summary>
        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }
        /// <summary>
        /// 开始导出
        /// </summary>
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The export uses the same condition as the grid but calls the unpaged
            // FindToDataTable, so every matching row is handed to the pager's export, not just the
            // visible page.
            string condition = GetConditionSql();

            this.winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.FindToDataTable(condition);

        }
        /// <summary>
        /// 页码修改
        /// </summary>
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // Page changes restore the last values for the same reason as refresh: BindData
            // cleared the boxes after the previous query.
            this.txtBillID.Text = lastBillID;
            this.txtBillCode.Text = lastBillCode;
            BindData();
        }
        /// <summary>
        /// Builds the condition text. An advanced condition is used as it is. Otherwise the bill ID
        /// and bill code get LikeFull matches and SendDate gets the range from the two date
        /// editors. string.Replace then removes the text Where wherever it appears in the built
        /// string, leaving a predicate the service can use.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.LikeFull);
                condition.AddCondition("BillCode", this.txtBillCode.Text.Trim(), SqlOperator.LikeFull);
                condition.AddDateConditionConvert("SendDate", this.txtSendDate1, this.txtSendDate2);
            }
            string cdt = condition.BuildConditionSql().Replace("Where", "");
            return cdt;
        }
        /// <summary>
        /// Sets the columns and aliases, checks the inputs, fetches one page, binds it and fills
        /// the footer sums. On success it saves the box values and clears the boxes ready for the
        /// next entry.
        /// </summary>
        private void BindData()
        {
            this.winGridViewPager1.DisplayColumns = "TransType,BillID,State,CommisionState,BillCode,SendDate,Saddress,Eaddress,EName,FreightName,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,RelationBillID,Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum";
            // The service's alias dictionary is fetched first. The AddColumnAlias calls that
            // follow add captions for columns that come only from this query's joins and aliases.
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.AddColumnAlias("TransType", "类别");
            this.winGridViewPager1.AddColumnAlias("Saddress", "起运站");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达站");
            this.winGridViewPager1.AddColumnAlias("CommisionState", "货款状态");
            this.winGridViewPager1.AddColumnAlias("RelationBillID", "返程票号");
            this.winGridViewPager1.AddColumnAlias("BillType", "票据类型");
            this.winGridViewPager1.AddColumnAlias("SCardNum", "会员卡");
            // This check is skipped while an advanced condition is active. Otherwise at least one of
            // the two boxes must hold text for any query to run, including page changes and refreshes.
            if (this.advanceCondition == null && (txtBillID.Text.Trim() == "") && (txtBillCode.Text.Trim() == ""))
            {
                MessageDxUtil.ShowTips("请输入票号或货号");
                this.txtBillCode.Focus();
                return;
            }

            // The pager info is passed by ref. The service fills in RecordCount, which is copied
            // back so the pager can show the page count.
            string condition = GetConditionSql();
            PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;

            // The start and end stations are joined to the station table twice, and their names
            // are returned as Saddress and Eaddress. Rows are paged on a.id. TransState is
            // selected for the CommisionState display handler even though it is not displayed.
            dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF("a.TransType,BillID,State,CommisionState,TransState,BillCode,SendDate,c.StationName Saddress,d.StationName Eaddress,EName,FreightName,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,RelationBillID,a.Memo,ISBackTicket,ISWaitInform,IsBTWF,PutCommsionType,BillType,SCardNum",
                                                                                          "tf_freightbill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.billpkid left join tm_citylist c with(nolock) on c.StationID=a.StartStation " +
                                                                                          " left join tm_citylist d with(nolock) on d.StationID=a.EndStation ", condition, ref pagerInfo, "a.id", true);
            this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            this.winGridViewPager1.DataSource = this.dt;
            this.winGridViewPager1.PrintTitle = "运单主表报表";
            // An empty result from a search-button click shows a tip and returns before the boxes
            // are cleared, so the user can correct the input. On other paths an empty result
            // continues and clears the boxes.
            if (dt.Rows.Count < 1)
            {
                if (!isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }

            }
            // The box values are saved before the boxes are cleared, so the next page change or
            // refresh can repeat this query.
            lastBillID = this.txtBillID.Text;
            lastBillCode = this.txtBillCode.Text;
            this.txtBillID.Text = this.txtBillCode.Text = "";
            this.txtBillCode.Focus();
            // Summary types are set after DataSource is assigned, so the footer sums cover the
            // rows now bound, which is the current page.
            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The sum is concatenated with an empty string, so a null SummaryValue becomes empty
            // text and ToDecimal(0) gives 0. The short-haul fee total keeps two decimals, and the
            // other totals are rounded to whole units.
            labCarriageTotal.Text = "运费合计：" + (winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryValue + "").ToDecimal(0).ToString("f0");
            labCommisionTotal.Text = "代收款合计：" + (winGridViewPager1.gridView1.Columns["Commision"].SummaryItem.SummaryValue + "").ToDecimal(0).ToString("f0");
            labXXFValueTotal.Text = "短途费合计：" + (winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryValue + "").ToDecimal(0).ToString("f2");
            labBFValueTotal.Text = "保费合计：" + (winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryValue + "").ToDecimal(0).ToString("f0");
            labSHFValueTotal.Text = "送货费合计：" + (winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryValue + "").ToDecimal(0).ToString("f0");
        }
        /// <summary>
        /// Clears any advanced condition, so the boxes and date range decide the query. isload is
        /// set to false only around this BindData call, so an empty result shows the tip.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return triggers the same path as the search button, including clearing the advanced
        /// condition.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the Excel import dialog with a template named after moduleName in the
        /// application's startup folder. The dialog calls ExcelData_OnDataSave for each row and
        /// ExcelData_OnRefreshData to rebind.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData importDlg = new FrmImportExcelData();
            importDlg.SetTemplate(templateFileName, Path.Combine(Application.StartupPath, templateFileName));
            importDlg.OnDataSave += ExcelData_OnDataSave;
            importDlg.OnRefreshData += ExcelData_OnRefreshData;
            importDlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one spreadsheet row, by its header names, onto a new FreightBillInfo and inserts it
        /// through the service. The service's result is returned.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool ret = false;
            bool exists = false;
            DateTime Now19000101 = Convert.ToDateTime("1900-01-01");
            DateTime convertdate;
            FreightBillInfo info = new FreightBillInfo()
                {
                    BillID = dr["票号"].ToString(),
                    BillCode = dr["货号"].ToString(),
                    ExtBillID = dr["外联单号"].ToString(),
                };

            // The send date is set only when the text parses and falls after the cutoff. Otherwise
            // the entity keeps its default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out convertdate) && convertdate > Now19000101)
            {
                info.SendDate = convertdate;
            }

            info.StartStation = dr["起运站编号"].ToString();
            info.EndStation = dr["到达站编号"].ToString();
            info.SubCity = dr["终到站"].ToString();
            info.TransType = dr["运输类别(普运/快运)"].ToString();
            info.SCardNum = dr["会员卡"].ToString();
            info.ISBackTicket = dr["签回单"].ToString();
            info.ISWaitInform = dr["等通知放货"].ToString();
            info.SName = dr["发货人"].ToString();
            info.SPhone = dr["发货电话"].ToString();
            info.EName = dr["收货人"].ToString();
            info.EPhone = dr["收货电话"].ToString();
            info.FreightName = dr["货名"].ToString();
            info.Pack = dr["包装"].ToString();
            // Numeric cells that cannot be parsed become 0 through the ToInt32 and ToDecimal
            // defaults, so a blank piece count imports as 0 and does not raise an error.
            info.FreightNum = dr["件数"].ToString().ToInt32(0);
            info.Weight = dr["重量"].ToString().ToDecimal(0M);
            info.Bulk = dr["体积"].ToString().ToDecimal(0M);
            info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            info.Memo = dr["备注"].ToString();
            info.State = dr["货物状态"].ToString();
            info.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            info.BillType = dr["票种:0手工1微机,2移动"].ToString();
            info.RelationBillID = dr["相关联票号"].ToString();
            info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            info.Carriage = dr["运费"].ToString().ToDecimal(0M);
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = dr["送货费"].ToString().ToDecimal(0M);
            info.SHFPay = dr["送货费方式"].ToString();
            info.FreightValue = dr["保价"].ToString().ToDecimal(0M);
            info.BFRate = dr["保价率"].ToString().ToDecimal(0M);
            info.BFValue = dr["保费"].ToString().ToDecimal(0M);
            info.Commision = dr["代收款"].ToString().ToDecimal(0M);
            info.XXFValue = dr["短途费"].ToString().ToDecimal(0M);
            info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            info.TaxValue = dr["税金"].ToString().ToDecimal(0M);
            info.FillName = dr["制单员"].ToString();
            // The fill date follows the same parse-and-cutoff rule as the send date.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out convertdate) && convertdate > Now19000101)
            {
                info.FillDate = convertdate;
            }
            info.PrivateCode = dr["内部号"].ToString();
            info.FillCorp = dr["开票公司"].ToString();
            info.FillDept = dr["开票部门"].ToString();
            info.FillStation = dr["开票网点"].ToString();

            ret = CallerFactory<IFreightBillService>.Instance.Insert(info);
            return ret;
        }

        /// <summary>
        /// Exports every bill matching the current condition to an Excel file. Nothing happens when
        /// the save dialog returns an empty name.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string excelFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(excelFileName))
            {
                return;
            }
            string condition = GetConditionSql();
            // Find returns the full unpaged list, so the file can hold more rows than the grid
            // shows.
            List<FreightBillInfo> listInfos = CallerFactory<IFreightBillService>.Instance.Find(condition);
            // The column spec is a comma-separated list. The |int suffix gives the serial-number
            // column an int type.
            DataTable outputTable = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别,会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型,备注,货物状态,打印次数,票种,相关联票号,票据属性,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型,税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");

            DataRow drOut;
            // The serial number starts at 1 and rises by one per bill, in the order returned by
            // Find.
            int I_number = 1;
            for (int i = 0; i < listInfos.Count; i++)
            {
                drOut = outputTable.NewRow();
                drOut["序号"] = I_number++;
                drOut["票号"] = listInfos[i].BillID;
                drOut["货号"] = listInfos[i].BillCode;
                drOut["外联单号"] = listInfos[i].ExtBillID;
                drOut["发货日期"] = listInfos[i].SendDate;
                drOut["起运站编号"] = listInfos[i].StartStation;
                drOut["到达站编号"] = listInfos[i].EndStation;
                drOut["终到站"] = listInfos[i].SubCity;
                drOut["运输类别"] = listInfos[i].TransType;
                drOut["会员卡"] = listInfos[i].SCardNum;
                drOut["签回单"] = listInfos[i].ISBackTicket;
                drOut["等通知放货"] = listInfos[i].ISWaitInform;
                drOut["发货人"] = listInfos[i].SName;
                drOut["发货电话"] = listInfos[i].SPhone;
                drOut["收货人"] = listInfos[i].EName;
                drOut["收货电话"] = listInfos[i].EPhone;
                drOut["货名"] = listInfos[i].FreightName;
                drOut["包装"] = listInfos[i].Pack;
                drOut["件数"] = listInfos[i].FreightNum;
                drOut["重量"] = listInfos[i].Weight;
                drOut["体积"] = listInfos[i].Bulk;
                drOut["货物类型"] = listInfos[i].GoodsType;
                drOut["备注"] = listInfos[i].Memo;
                drOut["货物状态"] = listInfos[i].State;
                drOut["打印次数"] = listInfos[i].PrintTimes;
                drOut["票种"] = listInfos[i].BillType;
                drOut["相关联票号"] = listInfos[i].RelationBillID;
                drOut["票据属性"] = listInfos[i].BillProperty;
                drOut["运费"] = listInfos[i].Carriage;
                drOut["运费方式"] = listInfos[i].Payment;
                drOut["送货费"] = listInfos[i].SHFValue;
                drOut["送货费方式"] = listInfos[i].SHFPay;
                drOut["保价"] = listInfos[i].FreightValue;
                drOut["保价率"] = listInfos[i].BFRate;
                drOut["保费"] = listInfos[i].BFValue;
                drOut["代收款"] = listInfos[i].Commision;
                drOut["短途费"] = listInfos[i].XXFValue;
                drOut["发票类型"] = listInfos[i].TaxType;
                drOut["税金"] = listInfos[i].TaxValue;
                drOut["制单员"] = listInfos[i].FillName;
                drOut["制单日期"] = listInfos[i].FillDate;
                drOut["内部号"] = listInfos[i].PrivateCode;
                drOut["开票公司"] = listInfos[i].FillCorp;
                drOut["开票部门"] = listInfos[i].FillDept;
                drOut["开票网点"] = listInfos[i].FillStation;
                outputTable.Rows.Add(drOut);
            }
            try
            {
                string ret = string.Empty;
                // The helper reports failure through its out string. Empty text means success, and
                // only then is the user offered to open the file.
                AsposeExcelTools.DataTableToExcel2(outputTable, excelFileName, out ret);
                if (!string.IsNullOrEmpty(ret))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ret));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file through the shell's
                        // associated program.
                        Process.Start(excelFileName);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from writing or opening the file is logged and shown, so a failed
                // export does not close the form.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Sets up the dialog's field types, captions and selectable columns only on the first use.
        /// The dialog's ConditionChanged event feeds dlg_ConditionChanged.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the dialog's condition and rebinds. Later page changes, refreshes and Enter-key
        /// searches keep using this condition until the search button clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Opens the bill-detail form for the double-clicked bill. The click is ignored when no row
        /// is focused (negative handle), when the hit test shows the click was outside a row cell,
        /// or when the BillID is empty.
        /// </summary>
        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            var i = winGridViewPager1.gridView1.FocusedRowHandle;
            if (i < 0)
                return;

            // The screen mouse position is converted to client coordinates and hit-tested, so
            // clicks on headers or empty space do not open the detail form.
            Point point = winGridViewPager1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridViewPager1.gridView1.CalcHitInfo(point);
            if (!info.InRowCell)
            {
                return;
            }
            var billid = winGridViewPager1.gridView1.GetRowCellValue(i, "BillID").ToString();
            if (billid != "")
            {
                FrmFreightBillDirects frm = new FrmFreightBillDirects();
                frm.billid = billid;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Puts the caret in the bill-code box when the form first appears, so input can start
        /// there at once.
        /// </summary>
        private void FrmFreightBillSearchPDS_Shown(object sender, EventArgs e)
        {
            this.txtBillCode.Focus();
        }

        /// <summary>
        /// Enter runs BindData directly. Unlike the search button, it keeps any advanced condition
        /// and leaves isload true, so an empty result shows no tip.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindData();
            }
        }

        /// <summary>
        /// Enter behaves the same as in the bill-number box.
        /// </summary>
        private void txtBillCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindData();
            }
        }

        /// <summary>
        /// Returns focus to the bill-code box each time the form is activated, for example after
        /// the detail dialog closes.
        /// </summary>
        private void FrmFreightBillSearchPDS_Activated(object sender, EventArgs e)
        {
            this.txtBillCode.Focus();
        }


    }
}
