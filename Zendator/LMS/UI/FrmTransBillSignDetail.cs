/*
 * Shows the detail rows of one no-card transfer receipt in a grid and lets the user review,
 * approve, export or pay them out. The constructor loads the receipt header by ID and wires the
 * grid events. FormOnLoad then picks review or view mode from strType and calls BindData, which
 * queries the detail rows into dtDown and fills the grid, the footer sums and the header boxes. In
 * review mode, the checkbox handlers and SetAllCheck keep each row's TransState in step with its
 * check mark, and getTotal refreshes the counters. The approve and return handlers check those
 * states, build listItemAdd through SetListItem and send the header and the list to the receipt
 * service, while view mode instead exports dtDown in a bank layout or marks the receipt as paid by
 * hand.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// FrmTransBillSignDetail<br />
    /// 转账订单回签/退回
    /// </summary>
    public class FrmTransBillSignDetail : BaseDock
    {
        #region 变量定义
        /// <summary>
        /// ID of the receipt being shown, given to the constructor. GetConditionSql uses it as the
        /// filter value when no advanced condition is set.
        /// </summary>
        private string strTransBillID;                                                      //转账订单ID
        /// <summary>
        /// Detail rows from the last BindData call, and null until BindData has run. The counters,
        /// the export layouts and the confirmation dialog all read this table, so they always work
        /// on whatever the latest query returned.
        /// </summary>
        private DataTable dtDown;                                                           //详单
        /// <summary>
        /// Receipt header loaded in the constructor. SetListItem stamps the state, sign date and
        /// signer on it, and the approve and return handlers send it to the service.
        /// btnConfirm_Click declares a local with the same name, which hides this field inside that
        /// method.
        /// </summary>
        Zendator.LMS.Entity.TransAcountNoCardInfo info;
        /// <summary>
        /// Optional search condition set by dlg_ConditionChanged and cleared by btnSearch_Click.
        /// While it is null, GetConditionSql limits the query to strTransBillID.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// 要添加的运输附加信息
        /// </summary>
        List<Zendator.LMS.Entity.TransAcountDetailInfo> listItemAdd = new List<Zendator.LMS.Entity.TransAcountDetailInfo>();
        #endregion
        DataTable dtBind = null;
        /// <summary>
        /// Callers set strType after construction and before the form loads. "1" opens review mode,
        /// and any other value opens view-only mode.
        /// </summary>
        public string strType = "0";
        #region 窗体及控件事件
        /// <summary>
        /// After the header is loaded, the grid is set up with export and refresh hooks, the
        /// context menu, line numbers and the display-text handler. The add, edit and delete menus
        /// and the export button, which the designer turns on, are switched off here.
        /// </summary>
        public FrmTransBillSignDetail(string id)
        {

            strTransBillID = id;
            // The receipt header is loaded before the controls exist. The approve, return and
            // list-building code depends on this object not being null.
            info = CallerFactory<ITransAcountNoCardService>.Instance.FindByID(strTransBillID);
            InitializeComponent();
            // The export hook reads the detail table with the same condition as the grid, but
            // without the join and subquery that BindData adds.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged fires each time BindData assigns a table, so the column sizing
            // below runs again on every reload.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowExportButton = false;
            // Changes to the check marks drive the review state of each row. The mapping is in
            // gridView1_OnCheckBoxSelectionChanged.
            winGridView1.OnCheckBoxSelectionChanged += new GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
        }

      
        private string checkFlag = "";
        /// <summary>
        /// Starts at -1. txtBillSearch_KeyDown writes 0 at the start of each row it scans and the
        /// row index on a match, so after a scan it keeps a match's index only if no later row was
        /// scanned after that match.
        /// </summary>
        int SelectIndex = -1;
        /// <summary>
        /// Branches on how many rows are checked: none, all, or some. The first two cases reset
        /// every row through SetAllCheck and write the labels directly. The third changes only the
        /// focused row's TransState and then recounts with getTotal.
        /// </summary>
        void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // GetCheckedRows returns the handles of the checked rows, and its count chooses the
            // branch below.
            List<int> checkIndexs = winGridView1.GetCheckedRows();
            int count = checkIndexs.Count;
            // RowCount is the number of visible grid rows. Comparing it with the checked count
            // detects the select-all case.
            int rowCount = winGridView1.GridView1.RowCount;
            
            if (count == 0)//一张都没有选中
            {
                // SetAllCheck(false) writes false into every checkbox cell and 3 into every
                // TransState, so clearing all marks fails every row.
                SetAllCheck(false);
                lbChecked.Text = "已选票数：0";
                // When nothing is checked, every row has just been set to state 3 by SetAllCheck,
                // so the unchecked count equals the full detail table.
                lbNoChecked.Text = "未选票数：" + dtDown.Rows.Count.ToString();
                lblCheckedCommision.Text = "已选金额：0";
            }
            else if (count == rowCount)//全部选中
            {
                // Checking every row marks each one as passed (2).
                SetAllCheck(true);//
                lbChecked.Text = "已选票数：" + dtDown.Rows.Count.ToString();
                lbNoChecked.Text = "未选票数：0";
                // This label shows the exact decimal sum of Commision over dtDown, while getTotal
                // rounds each row, so the two can differ for the same rows. If every Commision is
                // null, Compute returns DBNull and this conversion throws.
                lblCheckedCommision.Text = "已选金额：" + Convert.ToDecimal(dtDown.Compute("Sum(Commision)", "")).ToString();
            }
            else
            {
                // Only the focused row is toggled here. The handler assumes the row whose checkbox
                // changed is the focused one.
                int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
                // A negative handle means no data row is focused, so the state is left unchanged.
                if (rowIndex < 0)
                {
                    return;
                }
                // GetDataRow returns the DataRow behind the handle, which is a row of dtDown.
                System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(rowIndex);
                string TransState = row["TransState"].ToString();
                // TransState codes match the grid display text: 1 is not reviewed, 2 is passed, 3
                // is failed. Toggling a single checkbox moves the focused row 1 to 2, 2 to 3 and 3
                // to 2, so a reviewed row never returns to 1.
                if (TransState == "1")
                {
                    TransState = "2";
                }
                else if (TransState == "2")
                {
                    TransState = "3";
                }
                else if (TransState == "3")
                {
                    TransState = "2";
                }
                // Writing through the grid also updates the bound row in dtDown, so SetListItem
                // later reads the new state.
                winGridView1.gridView1.SetRowCellValue(rowIndex, "TransState", TransState);
                // Recounts the checked and unchecked labels after the change.
                getTotal();
            }
        }

        /// <summary>
        /// Rows keep the default cell appearance, because this handler sets no style.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the displayed text, and the values in dtDown stay as loaded. Dates and
        /// decimals are matched by column type and TransState by field name, so one column can pass
        /// through more than one block.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string column = e.Column.FieldName;
                // A null value keeps the grid's default text.
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as empty and shown blank. Other
                    // dates are shown without their time.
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                //decimal绑定为DBNULL会报异常，自动转为0，故特殊处理
                string column = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero decimals are shown blank, so a true zero amount looks the same as a
                    // missing one.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // TransState codes other than 1, 2 and 3 keep their raw text.
            if (e.Column.FieldName == "TransState")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.DisplayText = "未审核";
                    }
                    else if (Convert.ToInt32(e.Value) == 2)
                    {
                        e.DisplayText = "已通过";
                    }
                    else if (Convert.ToInt32(e.Value) == 3)
                    {
                        e.DisplayText = "未通过";
                    }
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Columns are auto-fitted first, then the listed ones are given fixed widths. Names
            // that are not in the grid are skipped.
            if ((this.winGridView1.gridView1.Columns.Count > 0))
            {
                foreach (GridColumn gc in this.winGridView1.gridView1.Columns)
                {
                    gc.BestFit();
                }
                // Widths are in pixels and replace the best-fit width just computed for these
                // columns.
                SetGridColumWidth("IDCard", 150);
                SetGridColumWidth("BankCardNo", 150);
                SetGridColumWidth("Commision", 80);
                SetGridColumWidth("Poundage", 80);
                SetGridColumWidth("StationPoundage", 60);
                SetGridColumWidth("CenterPoundage", 80);
                SetGridColumWidth("FactHitMoney", 80);
            }
        }

        /// <summary>
        /// Sets one column's width by field name, and does nothing when the field is not a grid
        /// column.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        /// <summary>
        /// Runs when the form loads, so strType must already be set, because both InitDictItem and
        /// BindData read it. The window is then fixed in size, with no maximize or minimize box.
        /// </summary>
        public override void FormOnLoad()
        {
            this.InitDictItem();
            this.BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 初始化字典数据项
        /// </summary>
        private void InitDictItem()
        {
            // Review mode keeps the approve button and the search panel. View mode hides them,
            // grows the grid by the search panel's height, and shows export and manual payout
            // instead.
            if (strType== "1")//回签
            {
                // The mode word is appended to the title set by the designer.
                this.Text += "审核";
            }
            else
            {
                this.Text += "查看";
                // The grid takes over the space of the hidden quick-search panel below it. For
                // example, the designer height of 509 plus the panel height of 64 gives 573.
                this.winGridView1.Height += this.gcBillSearch.Height;
                this.btnSignOK.Visible = false;
                this.gcBillSearch.Visible = false;
                this.gbHeader.Visible = false;
                // Export and manual payout are shown only here, so they never appear in review
                // mode.
                this.btnImport.Visible = this.btnConfirm.Visible = true;
            }
            // The return and single-bill buttons stay hidden in both modes.
            this.btnSignFailed.Visible = false;
            this.btnSignSingleBill.Visible = false;
        }
        #endregion

        #region 按钮列表相关事件
        /// <summary>
        /// Refresh reloads the list with the current advanced condition, if there is one.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// Base text for the import template name and for the proposed export file names.
        /// </summary>
        String moduleName = "无卡转账收据明细审核";

        /// <summary>
        /// Fills AllToExport with the detail rows that match the current condition, read through
        /// the detail service.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string strSql = this.GetConditionSql();
            this.winGridView1.AllToExport = CallerFactory<ITransAcountDetailService>.Instance.FindToDataTable(strSql);
        }


        /// <summary>
        /// A page change reloads the whole list with the current condition.
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 组条件sql
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            // With no advanced condition, the list is limited to the details of this receipt.
            if (condition == null)
            {
                //条件赋值
                condition = new SearchCondition();
                // The value is the receipt ID given to the constructor, so the default list shows
                // only this receipt's details.
                condition.AddCondition("TransBillID", strTransBillID, SqlOperator.Equal);
            }
            // The "Where" keyword is removed because BindData appends this text after its own "
            // where ". Any other "Where" inside a value would also be removed.
            string wheresql = condition.BuildConditionSql().Replace("Where", "");

            return wheresql;
        }

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            //加上自定义查询条件
            //0701修改，按个人需求显示列
            this.winGridView1.DisplayColumns = "TransBillCode,BillID,TransState,Saddress,Eaddress,SubCity,Senddate,TakeDate,SName,SMobile,Payment,Commision,FactHitMoney,SumPoundage,StationPoundage,CenterPoundage,ThirdPoundage";
            // Captions come from the detail service. The four AddColumnAlias calls after it set
            // captions for SumPoundage, ThirdPoundage, Eaddress and SubCity. The double-click
            // handler finds its column by caption, so it depends on these aliases.
            this.winGridView1.ColumnNameAlias = CallerFactory<ITransAcountDetailService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("SumPoundage","总手续费");
            winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");

            string strSql = GetConditionSql();
            // Each row joins its receipt to get BankCardName and looks up SubCity from the freight
            // bill. This assumes at most one freight bill per BillID, otherwise the subquery
            // fails.
            string strSql2 = "select a.*,b.BankCardName,(select SubCity from TF_FreightBill where BIllID=a.BillID) SubCity from TFin_TransAcountDetail a left join TFin_TransAcountNoCard b on a.TransBillCode=b.TransBillCode where " + strSql;
            // The result replaces dtDown, so the counters, exports and submissions always use the
            // latest query.
            dtDown = CallerFactory<ITransAcountDetailService>.Instance.SqlTable(strSql2);
            // With no rows the grid is cleared, and the header fields keep their previous text.
            if (dtDown.Rows.Count > 0)
            {
                // Checkboxes appear only in review mode, where they carry the pass or fail
                // decision for each row.
                if (strType == "1")
                {
                    this.winGridView1.ShowCheckBox = true;
                }
                else
                    this.winGridView1.ShowCheckBox = false;
                // The data source is set before SetAllCheck, because the checkbox column and rows
                // must exist before they can be written.
                this.winGridView1.DataSource = dtDown;
                if (strType == "1")
                {
                    // In review mode every row starts checked, which also sets every TransState to
                    // 2.
                    SetAllCheck(true); //全部选中
                }
                this.winGridView1.PrintTitle = "无卡转账收据明细";
                //列表显示的字段均设置为可否编辑
                for (int i = 0; i < dtDown.Columns.Count; i++)
                {
                    this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                //设置footer
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // These summaries need the named columns to exist in the grid. A missing column
                // throws.
                this.winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["StationPoundage"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CenterPoundage"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["ThirdPoundage"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FactHitMoney"].SummaryItem.SummaryType = SummaryItemType.Sum;
                // The counters are filled after the data source and, in review mode, after
                // SetAllCheck, so the checked count starts at the full row count.
                getTotal();
                // The header boxes show the first detail row. This assumes all rows of one receipt
                // share the same payee and bank.
                this.txtBillCode.Text = dtDown.Rows[0]["TransBillCode"].ToString();
                this.txtName.Text = dtDown.Rows[0]["AccountName"].ToString();
                this.txtIDCard.Text = dtDown.Rows[0]["IDCard"].ToString();
                this.txtBankName.Text = dtDown.Rows[0]["BankName"].ToString();
                this.txtBankCard.Text = dtDown.Rows[0]["BankCard"].ToString();
                // The total is the number of detail rows returned, whatever mode the form is in.
                lbTotal.Text = "总票数：" + dtDown.Rows.Count.ToString();
            }
            else
            {
                this.winGridView1.DataSource = null;
                // This tip appears on every empty load, including refreshes and the reload after a
                // manual payout.
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("暂无查询记录");
            }
        }
        //获取选中票数和金额
        private void getTotal()
        {
            // The checked handles are read from the grid, so this count reflects the check marks
            // and not TransState.
            List<int> checkIndexs = winGridView1.GetCheckedRows();
            lbChecked.Text = "已选票数：" + checkIndexs.Count.ToString();
            // The unchecked count is the table row count minus the checked rows. It assumes the
            // grid shows every row of dtDown.
            lbNoChecked.Text = "未选票数：" + (dtDown.Rows.Count - checkIndexs.Count).ToString();
            // Each Commision is converted with Convert.ToInt32, which rounds to the nearest
            // integer, with halves going to the even neighbour. For example, 12.5 counts as 12 and
            // 13.5 counts as 14, so this total can differ from the footer's decimal sum.
            int sumMoney = 0;
            // A checked row with an empty Commision makes Convert.ToInt32 below throw.
            foreach (int index in checkIndexs)
            {
                System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(index);
                sumMoney += Convert.ToInt32(row["Commision"]);
            }
            lblCheckedCommision.Text = "已选金额：" + sumMoney.ToString();
        }

        /// <summary>
        /// Sets every visible row's check mark and TransState together. It serves select-all,
        /// clear-all and the initial load in review mode. Writes go to row handles 0 to RowCount -
        /// 1, so rows hidden by a grid filter are skipped.
        /// </summary>
        private void SetAllCheck(bool checkState)
        {
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                // The checkbox column is taken to be the last grid column, so any column added
                // after it would receive the check value instead.
                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], checkState);
                // Checking and review state are kept in step: checked rows are passed (2) and
                // unchecked rows are failed (3).
                this.winGridView1.gridView1.SetRowCellValue(i, "TransState", checkState ? "2" : "3");
            }
        }
        #endregion
        #endregion
        #region 按钮查询相关事件
        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the search fall back to this receipt's rows.
            advanceCondition = null;
            this.BindData();
        }

        /// <summary>
        /// 控件KeyUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            //键盘回车查询
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same search as the button. The handler does not read its sender
                // or arguments, so nulls are passed.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the import dialog with a template named after moduleName and stored in the
        /// application folder. When the dialog reports new data, ExcelData_OnRefreshData reloads
        /// the grid. The designer wires the export button to btnImport_Click_1, not to this method.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string strTemplate = string.Format("{0}-模板.xls", moduleName);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData frm = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            frm.SetTemplate(strTemplate, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, strTemplate));
            frm.OnRefreshData += ExcelData_OnRefreshData;
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 条件改变事件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition replaces the default receipt filter until btnSearch_Click clears
            // it.
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// Scanning a bill ID and pressing Enter finds its row, checks it, shows its bill, arrival
        /// point and amount in the large labels, and moves the selection there. Blank input is
        /// ignored and leaves the box as it was.
        /// </summary>
        private void txtBillSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBillSearch.Text.Trim() != "")
                {
                    // The previously focused row is remembered so its selection can be removed
                    // when a match is found.
                    int oldFocusIndex = this.winGridView1.gridView1.FocusedRowHandle;
                    bool isFind = false;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                        // SelectIndex is reset on every row and set on each match, so when bill
                        // IDs repeat, the last matching row wins.
                        SelectIndex = 0;
                        // The input is trimmed before the exact comparison, but the cell value is
                        // not.
                        if (Convert.ToString(row["BillID"].ToString()) == txtBillSearch.Text.Trim())//判断是否找到一张收据里的那张快件
                        {
                            // The last grid column is read as the checkbox column, as in
                            // SetAllCheck, and its value is compared as text.
                            string str = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            // The checkbox is only ever turned on here, never off. Scanning a bill
                            // already checked leaves it checked.
                            if (str == "False")//当该行的Checkbox为False的时候选中Checkbox
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], true);
                            }
                            lbcBillLB.Text = "票号:";
                            lblBillID.Text = Convert.ToString(row["BillID"].ToString());
                            // The station label shows Eaddress, the column captioned 到达网点 in
                            // BindData, not SubCity.
                            lblStation.Text = "到达站:" + Convert.ToString(row["Eaddress"].ToString());
                            // The amount is shown rounded to a whole number. For example, 123.6 is
                            // shown as 124.
                            lblCommision.Text = "代收款:" + Convert.ToDecimal(row["Commision"].ToString()).ToString("f0");
                            isFind = true;
                            // When the same bill matches more than once, each match unselects only
                            // the originally focused row, so earlier matches stay selected.
                            this.winGridView1.gridView1.UnselectRow(oldFocusIndex);
                            this.winGridView1.gridView1.SelectRow(i);
                            // Focus goes to the first row whose displayed BillID matches, which
                            // can differ from row i when IDs repeat.
                            this.winGridView1.gridView1.FocusedRowHandle =
                            this.winGridView1.gridView1.LocateByDisplayText(
                            0, this.winGridView1.gridView1.Columns["BillID"], txtBillSearch.Text.Trim());

                            SelectIndex = i;
                        }

                    }
                    // Labels are reset only when nothing matched. The search box is always cleared
                    // so the next scan starts empty.
                    if (!isFind)
                    {
                        lbcBillLB.Text = "票号";
                        lblBillID.Text = "";
                        lblStation.Text = "到达站";
                        lblCommision.Text = "代收款";
                        MessageDxUtil.ShowTips("未找到票据信息");
                    }
                    txtBillSearch.Text = "";
                    txtBillSearch.Focus();
                }
            }
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // The focused row is used, not the row under the mouse. CalcHitInfo below only checks
            // that the mouse is inside a data cell.
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }
            {
                // The mouse position is converted to the grid control's own coordinates before the
                // hit test.
                Point pt = this.winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
                // The detail window opens only for a double-click on a data cell in the column
                // captioned "票号", not on headers or empty space.
                if (!info.InRowCell)
                {
                    return;
                }
            }
            System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(rowIndex);
            string currBillID = row["BillID"].ToString();
            // The column is matched by caption, so a change to the aliases set in BindData changes
            // which column opens the window.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (currBillID != "")
                {
                    // The detail window is modal, so this form waits until it closes.
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = currBillID;
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 设置对象信息
        /// </summary>
        /// <param name="strState"></param>
        private void SetListItem(string strState)
        {
            // The list is cleared first so that repeated submit attempts do not send duplicate
            // detail rows.
            listItemAdd.Clear();
            //回签状态
            info.BillState = strState;
            // The sign date and signer are stamped at the moment the list is built, which is just
            // before submission.
            info.SignDate = DateTime.Now;
            // The signer is the full name of the logged-in user.
            info.Signer = LoginUserInfo.FullName;

            // Rows are read in grid order by handle, so rows hidden by a grid filter are left out
            // of the submitted list.
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                Zendator.LMS.Entity.TransAcountDetailInfo infoDetail = new Zendator.LMS.Entity.TransAcountDetailInfo();
                // Every row is converted with Convert. An empty numeric or date cell throws here,
                // except ThirdPoundage, which falls back to 0.
                infoDetail.ID = Convert.ToInt32(row["ID"].ToString());
                infoDetail.TransBillID = Convert.ToInt32(row["TransBillID"].ToString());
                // The receipt code comes from the header, not from the row.
                infoDetail.TransBillCode = info.TransBillCode;
                infoDetail.BillPkid = Convert.ToInt32(row["BillPkid"].ToString());
                infoDetail.BillID = row["BillID"].ToString();
                infoDetail.StartStation = row["StartStation"].ToString();
                infoDetail.EndStation = row["EndStation"].ToString();
                infoDetail.Saddress = row["Saddress"].ToString();
                infoDetail.SMobile = row["SMobile"].ToString();
                infoDetail.SName = row["SName"].ToString();
                infoDetail.Eaddress = row["Eaddress"].ToString();
                infoDetail.SendDate = Convert.ToDateTime(row["SendDate"].ToString());
                infoDetail.TakeDate = Convert.ToDateTime(row["TakeDate"].ToString());
                // The account fields come from the receipt header (info), not from the row, so all
                // details carry the same payee.
                infoDetail.AccountName = info.BankCardName;
                infoDetail.IDCard = info.IDCard;
                infoDetail.BankCard = info.BankCardNo;
                infoDetail.BankName = info.BankType;
                infoDetail.DKCarriage = Convert.ToDecimal(row["DKCarriage"].ToString());
                infoDetail.BFValue = Convert.ToDecimal(row["BFValue"].ToString());
                infoDetail.CenterPoundage = Convert.ToDecimal(row["CenterPoundage"].ToString());
                infoDetail.Commision = Convert.ToDecimal(row["Commision"].ToString());
                infoDetail.Poundage = Convert.ToDecimal(row["Poundage"].ToString());
                infoDetail.FactHitMoney = Convert.ToDecimal(row["FactHitMoney"].ToString());
               
                infoDetail.SHFValue = Convert.ToDecimal(row["SHFValue"].ToString());
                infoDetail.StationPoundage = Convert.ToDecimal(row["StationPoundage"].ToString());
                infoDetail.Payment = row["Payment"].ToString();
                // TransState carries the pass or fail value set through the check marks in review
                // mode.
                infoDetail.TransState = row["TransState"].ToString();
                infoDetail.LostState = row["LostState"].ToString();
                infoDetail.SCardNum = row["SCardNum"].ToString();
                infoDetail.ThirdPoundage = Convert.ToDecimal(row["ThirdPoundage"].ToString()=="" ? "0" : row["ThirdPoundage"].ToString());
                // The total fee is recomputed rather than read from the grid. For example, a
                // Poundage of 5 plus a ThirdPoundage of 2 gives a SumPoundage of 7.
                infoDetail.SumPoundage = infoDetail.Poundage +infoDetail.ThirdPoundage;
                // listItemAdd then holds one detail object per visible row, ready for
                // AddTransBill.
                listItemAdd.Add(infoDetail);
            }

        }
        #endregion
        #region 生成收据
        private void btnSignSingleBill_Click(object sender, EventArgs e)
        {
            // This reuses the double-click handler, which reads the mouse position at the moment
            // of the click.
            winGridView1_OnGridViewMouseDoubleClick(null, null);
        }

        /// <summary>
        /// Counts rows by TransState: 1 is not reviewed, 3 is failed and 2 is passed. Approval goes
        /// ahead only when all rows pass and the confirmation dialog, which receives dtDown,
        /// returns something other than Cancel.
        /// </summary>
        private void btnSignOK_Click(object sender, EventArgs e)
        {
            // btnSignSingleBill is disabled for the whole handler and enabled again on the warning
            // and failure returns.
            this.btnSignSingleBill.Enabled = false;
            int iUnChecked = 0;
            int iNotPass = 0;
            int iPass = 0;
            // This is the row focused before the scan. Each flagged row unselects only this row
            // and not the previous flagged one, so several flagged rows can stay selected
            // together.
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                // Convert.ToInt32 throws if TransState is empty or not numeric.
                if (Convert.ToInt32(row["TransState"].ToString()) == 1)
                {
                    // Each unreviewed or failed row is selected and focused in turn, so the last
                    // such row ends up focused when the warning is shown.
                    this.winGridView1.gridView1.UnselectRow(rowIndex);
                    this.winGridView1.gridView1.SelectRow(i);
                    this.winGridView1.gridView1.FocusedRowHandle = i;
                    iUnChecked++;
                }
                else if (Convert.ToInt32(row["TransState"].ToString()) == 3)
                {
                    this.winGridView1.gridView1.UnselectRow(rowIndex);
                    this.winGridView1.gridView1.SelectRow(i);
                    this.winGridView1.gridView1.FocusedRowHandle = i;
                    iNotPass++;
                }
                else if (Convert.ToInt32(row["TransState"].ToString()) == 2)
                {
                    iPass++;
                }
            }
            // The order of checks matters. Unreviewed rows block approval before failed rows are
            // reported, and approval is submitted only when every row is in state 2.
            if (iUnChecked > 0)
            {
                // For example, with 10 rows, 2 in state 1 and 1 in state 3, this warning reports
                // 2, and the failed row is not mentioned yet.
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("尚有" + iUnChecked + "票没有审核，请全部完成后再次进行审核操作!");
                this.btnSignSingleBill.Enabled = true;
                return;
            }
            else if (iNotPass > 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("有" + iNotPass + "票没有审核通过，请联系申请网点及时处理!");
                this.btnSignSingleBill.Enabled = true;
                return;
            }
            else if (iPass == winGridView1.GridView1.RowCount)//全部通过后处理
            {
                // The confirmation dialog gets the whole dtDown and type "1". Only Cancel stops
                // the submission.
                Zendator.LMS.UI.FrmSignMultiConfirm dlg = new FrmSignMultiConfirm();
                dlg.DtDown = dtDown;
                dlg.strType = "1";
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    // Cancelling the confirmation dialog leaves btnSignSingleBill disabled,
                    // because that button was disabled at the start of this handler.
                    return;
                }
                // The receipt state "1" marks approval. The detail list must be rebuilt from the
                // grid before AddTransBill, because the service receives listItemAdd.
                SetListItem("1");
                FreightEventInfo freightEvent = new FreightEventInfo();
                // The operator text joins company, department, station and user name with hyphens.
                freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEvent.OperStation = LoginUserInfo.StationID;
                freightEvent.DirectName = "无卡转账审核";
                freightEvent.Description = "审核通过,收据单号:" + info.TransBillCode;
                // AddTransBill receives the header, the event record and the rebuilt detail list,
                // and the last argument is passed as null.
                string strReulst = CallerFactory<ITransAcountNoCardService>.Instance.
                    AddTransBill(info, freightEvent, listItemAdd, null);
                // The service signals success only with the exact string "OK". Any other text is
                // treated as failure, and the form stays open.
                if (strReulst != "OK")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("操作失败，请稍后重新尝试提交！");
                    this.btnSignSingleBill.Enabled = true;
                    return;
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("操作成功，请等候进一步转账处理！");
                    // Setting OK before Close lets a caller that opened this form as a dialog see
                    // that the receipt was submitted.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Sends the receipt back to the station. It counts states the same way as approval, but it
        /// needs at least one failed row and no unreviewed row, and it asks for a remark in
        /// FrmTransBillSignMemo first.
        /// </summary>
        private void btnSignFailed_Click(object sender, EventArgs e)
        {
            
            string strMemo = "";
            string strBillIDs = "";
            int iUnChecked = 0;
            int iNotPass = 0;
            int iPass = 0;
            int rowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                if (Convert.ToInt32(row["TransState"].ToString()) == 1)
                {
                    this.winGridView1.gridView1.UnselectRow(rowIndex);
                    this.winGridView1.gridView1.SelectRow(i);
                    // The focus moves to the row matching the quick-search text, not to row i. If
                    // that text is empty, no row may be found.
                    this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(
                               0, this.winGridView1.gridView1.Columns["BillID"], txtBillSearch.Text.Trim());
                    iUnChecked++;
                }
                else if (Convert.ToInt32(row["TransState"].ToString()) == 3)
                {
                    this.winGridView1.gridView1.UnselectRow(rowIndex);
                    this.winGridView1.gridView1.SelectRow(i);
                    this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(
                                0, this.winGridView1.gridView1.Columns["BillID"], txtBillSearch.Text.Trim());

                    iNotPass++;
                    // The failed bill IDs are collected with a trailing comma. The list is used as
                    // the default remark, for example "不合格票：A1,B2,".
                    strBillIDs += row["BillID"].ToString() + ",";
                }
                else if (Convert.ToInt32(row["TransState"].ToString()) == 2)
                {
                    iPass++;
                }
            }
            // A return is allowed only when at least one row is failed. If every row has passed,
            // or any row is still unreviewed, nothing is sent.
            if (iPass == this.winGridView1.GridView1.RowCount)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("所有票单均已审核通过，不能将当前转账收据退回网点!");
                return;
            }
            else if (iUnChecked > 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("尚有" + iUnChecked + "票没有审核，请全部完成后再次进行审核操作!");
                return;
            }

            // The dialog is filled from the header boxes as shown on screen. Only the receipt code
            // is taken from info.
            FrmTransBillSignMemo dlg = new FrmTransBillSignMemo();
            string strIDCard = this.txtIDCard.Text.ToString().Trim();
            string strBankName = this.txtBankName.Text.ToString().Trim();
            string strBankCard = this.txtBankCard.Text.ToString().Trim();
            string strAccountName = this.txtName.Text.ToString().Trim();

            // For example, 10 rows with 3 failed pass "10" and "3" as text.
            dlg.strBillCount = this.winGridView1.GridView1.RowCount.ToString();
            dlg.strSignFailedNum = iNotPass.ToString();
            dlg.strTransBillCode = info.TransBillCode;            //转账单号
            dlg.strAccountID = strBankCard;     //账户账号
            dlg.strBankName = strBankName;      //银行名称
            dlg.strAccountName = strAccountName;//账户名称
            dlg.strIDCard = strIDCard;          //持卡人身份证
            dlg.strMemo = "不合格票：" + strBillIDs;            //初始化备注

            // Only an OK result from the memo dialog submits the return. Any other result leaves
            // the data unchanged.
            DialogResult dr = dlg.ShowDialog();
            if (System.Windows.Forms.DialogResult.OK == dr)
            {
                strMemo = dlg.strMemo;
                info.SignMemo = strMemo;
                // The receipt state "2" marks a return to the station. The remark typed in the
                // dialog is stored on the receipt before the detail list is built.
                SetListItem("2");
                //产生事件
                FreightEventInfo freightEvent = new FreightEventInfo();
                freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                freightEvent.OperStation = LoginUserInfo.StationID;
                freightEvent.DirectName = "无卡转账审核";
                // Unlike approval, this event description does not include the receipt code.
                freightEvent.Description = "审核退回";

                // This is the same service call as approval. It differs in the state "2", the
                // stored remark and the event text.
                string strReulst = CallerFactory<ITransAcountNoCardService>.Instance.
                            AddTransBill(info, freightEvent, listItemAdd, null);
                if (strReulst != "OK")
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("退回操作失败，请稍后重新尝试提交！");
                    this.btnSignSingleBill.Enabled = true;
                    return;
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("退回操作成功，请通知网点及时处理！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Closes with Cancel and submits nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Clicking the large bill label opens the freight bill detail for the last matched scan.
        /// The label is empty before any match and after a scan that finds nothing.
        /// </summary>
        private void lblBillID_Click(object sender, EventArgs e)
        {
            if (lblBillID.Text.ToString() == "")
            {
                return;
            }
            string currBillID = lblBillID.Text.ToString();
            if (currBillID != "")
            {
                FrmFreightBillDirects frm = new FrmFreightBillDirects();
                frm.billid = currBillID;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Each branch asks for a file name, copies every dtDown row into a new table with that
        /// bank's column headers, and writes it through AsposeExcelTools.DataTableToExcel2. It then
        /// offers to open the file. Errors returned in strErr are shown, and thrown errors are also
        /// logged.
        /// </summary>
        private void btnImport_Click_1(object sender, EventArgs e)
        {
            string strbankname = this.txtBankName.Text.Trim();
            // The receipt code from the header becomes part of every proposed file name.
            string strtitle = this.txtBillCode.Text.Trim();
            // The export layout is chosen by exact bank name. Any other name, or an empty name,
            // produces no file and no message.
            if(strbankname.ToString() !="")
            {
                if (strbankname.ToString() == "建行")
                {
                    // The proposed name is moduleName followed by the receipt code, then the bank
                    // name in parentheses, then .xls.
                    string doc = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls",
                        moduleName+strtitle + "(" + strbankname.ToString() + ")"));
                    // With an empty path, nothing is written.
                    if (!string.IsNullOrEmpty(doc))
                    {

                        DataTable newdt2 = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");
                        // n counts from 1 alongside i, so 序号 runs 1, 2, 3 in dtDown order.
                        int n = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow row = newdt2.NewRow();
                            row["序号"] = n++;
                            // The card number and holder name come from each detail row's BankCard
                            // and the joined BankCardName, not from the header boxes.
                            row["银行卡号"] = dtDown.Rows[i]["BankCard"].ToString();
                            row["会员名称"] = dtDown.Rows[i]["BankCardName"].ToString();
                            // Amounts are copied as text from FactHitMoney, not from Commision.
                            row["转账金额"] = dtDown.Rows[i]["FactHitMoney"].ToString();
                            // Every bank format prefixes the bill ID with the same fixed text.
                            row["票号"] = "创新"+dtDown.Rows[i]["BillID"].ToString();
                            row["备注"] ="";
                            newdt2.Rows.Add(row);
                        }
                        try
                        {
                            string strErr = "";
                            // strErr carries errors that the writer reports without throwing.
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(newdt2, doc, out strErr);

                            if (!string.IsNullOrEmpty(strErr))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    // The saved file is opened with the program associated with
                                    // its extension.
                                    System.Diagnostics.Process.Start(doc);
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (strbankname.ToString() == "浦发")
                {
                    string doc = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls",
                        moduleName+strtitle + "(" + strbankname.ToString() + ")"));
                    if (!string.IsNullOrEmpty(doc))
                    {

                        // This bank uses a different column order from the first layout. The
                        // sequence number is not the first column.
                        DataTable newdt2 = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");
                        int n = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow row = newdt2.NewRow();
                            row["银行卡号"] = dtDown.Rows[i]["BankCard"].ToString();
                            row["转账金额"] = dtDown.Rows[i]["FactHitMoney"].ToString();
                            row["会员名称"] = dtDown.Rows[i]["BankCardName"].ToString();
                            // The sequence number still runs 1, 2, 3 in dtDown order, only in a
                            // later column.
                            row["序号"] = n++;
                            row["票号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();
                            newdt2.Rows.Add(row);
                        }
                        try
                        {
                            string strErr = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(newdt2, doc, out strErr);

                            if (!string.IsNullOrEmpty(strErr))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    System.Diagnostics.Process.Start(doc);
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (strbankname.ToString() == "兴业")
                {
                    string doc = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls",
                        moduleName+strtitle + "(" + strbankname.ToString() + ")"));
                    if (!string.IsNullOrEmpty(doc))
                    {
                        // The members table is queried but its rows are not used in this export.
                        DataTable mdt = CallerFactory<IMemberSService>.Instance.SqlTable("select Tel,MemberID from tc_members where bankname='兴业' ");
                        DataTable newdt2 = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,收款户名,收款账户,金额,运单号,手机号码（非必输）,备注(非必输)");
                        int n = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow row = newdt2.NewRow();
                            // Numbering uses i + 1, which gives 1, 2, 3 in dtDown order.
                            row["序号"] = i + 1;
                            row["收款户名"] = dtDown.Rows[i]["BankCardName"].ToString();
                            row["收款账户"] = dtDown.Rows[i]["BankCard"].ToString();
                            row["金额"] = dtDown.Rows[i]["FactHitMoney"].ToString();
                            row["运单号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();
                            // The optional phone and remark columns are left blank.
                            row["手机号码（非必输）"] = "";
                            row["备注(非必输)"] = "";
                            newdt2.Rows.Add(row);
                        }
                        try
                        {
                            string strErr = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(newdt2, doc, out strErr);

                            if (!string.IsNullOrEmpty(strErr))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    System.Diagnostics.Process.Start(doc);
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (strbankname == "郑州")
                {
                    string doc = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls",
                        moduleName + strtitle + "(" + strbankname.ToString() + ")"));
                    if (!string.IsNullOrEmpty(doc))
                    {
                        DataTable newdt2 = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");
                        // This layout starts with a summary row holding the row count and the
                        // FactHitMoney sum. Detail rows follow from numbering 1.
                        DataRow row2 = newdt2.NewRow();
                        row2["编号"] = "总笔数";
                        // For example, 3 detail rows with FactHitMoney 10, 20 and 30 give a first
                        // row of 总笔数, 3, 总金额, 60.
                        row2["姓名"] = dtDown.Rows.Count;
                        row2["账号"] = "总金额";
                        // If every FactHitMoney is null, Compute returns DBNull and the total cell
                        // is empty.
                        row2["金额"] = dtDown.Compute("sum(FactHitMoney)", "").ToString();
                        newdt2.Rows.Add(row2);
                        // Detail numbering restarts at 1 after the summary row.
                        int n = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow row = newdt2.NewRow();
                            row["编号"] = n++;
                            row["姓名"] = dtDown.Rows[i]["BankCardName"].ToString();
                            row["账号"] = dtDown.Rows[i]["BankCard"].ToString();
                            row["金额"] = dtDown.Rows[i]["FactHitMoney"].ToString();
                            row["物流单号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();
                            newdt2.Rows.Add(row);
                        }
                        try
                        {
                            string strErr = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(newdt2, doc, out strErr);

                            if (!string.IsNullOrEmpty(strErr))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    System.Diagnostics.Process.Start(doc);
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the shown receipt as paid by hand after a yes/no prompt. The button is disabled
        /// before the service call, so a second click is not possible while the call runs.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("确定要进行手工发款回签吗？") == DialogResult.No)
            {
                return;
            }
            btnConfirm.Enabled = false;
            // The receipt is re-read by its code from the header box, with single quotes doubled
            // for the SQL literal. If no match is found, info is null.
            Zendator.LMS.Entity.TransAcountNoCardInfo info = CallerFactory<ITransAcountNoCardService>.Instance.FindSingle("TransBillCode='" + this.txtBillCode.Text.Trim().Replace("'", "''") + "'");
            if (info == null)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("未找到收据信息");
                btnConfirm.Enabled = true;
                return;
            }

            // The event record holds the operator, the station and a fixed direction and
            // description.
            FreightEventInfo freightEvent = new FreightEventInfo();
            freightEvent.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            freightEvent.OperStation = LoginUserInfo.StationID;
            freightEvent.DirectName = "财务手工转账发款";
            freightEvent.Description = "手工发款回签";
            // State "7" marks the receipt as paid out by hand.
            info.BillState = "7";//已发款
           
            // HandPutOutTransBillCode receives the re-read header with state 7 and the event. As
            // with AddTransBill, only "OK" counts as success.
            string strReulst = CallerFactory<ITransAcountNoCardService>.Instance.HandPutOutTransBillCode(info, freightEvent);
            if (strReulst != "OK")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("手工发款回签操作失败，请稍后重新尝试提交！");
                // The button is re-enabled only on failure, so a second payout cannot be sent from
                // the same screen after success.
                btnConfirm.Enabled = true;
                return;
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("手工发款回签操作成功！");
                // On success the button stays disabled and only the list is reloaded.
                BindData(); 
            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Paged grid control that holds the detail rows. Its inner gridView1 view is what the
        /// handlers read and write.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Hidden by the designer and again by InitDictItem, so the return handler runs only if
        /// other code makes this button visible.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSignFailed;
        private DevExpress.XtraEditors.SimpleButton btnSignSingleBill;
        private DevExpress.XtraEditors.SimpleButton btnSignOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// The read-only header boxes are filled from the first detail row in BindData. The return
        /// and export code read them back.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtBankCard;
        /// <summary>
        /// Its exact text selects the export layout in btnImport_Click_1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// btnConfirm_Click uses this box's text as the key to re-read the receipt.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraLayout.LayoutControlItem lbcBillCode;
        /// <summary>
        /// Quick-search panel with the scan box and the large result labels. It is hidden in view
        /// mode.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcBillSearch;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblBillID;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        /// <summary>
        /// Scan box. Enter runs the bill lookup, and btnSignFailed_Click also reads its text to
        /// place the focus.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillSearch;
        private DevExpress.XtraEditors.LabelControl lblStation;
        /// <summary>
        /// Holds the total, unchecked, checked and amount counters. It is hidden in view mode.
        /// </summary>
        private System.Windows.Forms.GroupBox gbHeader;
        private System.Windows.Forms.Label lbNoChecked;
        private System.Windows.Forms.Label lbChecked;
        private System.Windows.Forms.Label lblCheckedCommision;
        private System.Windows.Forms.Label lbTotal;
        private DevExpress.XtraEditors.LabelControl lbcBillLB;
        /// <summary>
        /// Captioned as a bank export, wired to btnImport_Click_1 and visible only in view mode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;

        /// <summary>
        /// Disposes the designer components held in components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The constructor later turns off the grid menus and
        /// export button set on here, and InitDictItem changes visibility and the grid height by
        /// mode. The grid double-click and the button clicks are wired here, while the other grid
        /// events are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransBillSignDetail));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtBankCard = new DevExpress.XtraEditors.TextEdit();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbcBillCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSignOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnSignFailed = new DevExpress.XtraEditors.SimpleButton();
            this.btnSignSingleBill = new DevExpress.XtraEditors.SimpleButton();
            this.gcBillSearch = new DevExpress.XtraEditors.GroupControl();
            this.lbcBillLB = new DevExpress.XtraEditors.LabelControl();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.txtBillSearch = new DevExpress.XtraEditors.TextEdit();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.lbTotal = new System.Windows.Forms.Label();
            this.lblCheckedCommision = new System.Windows.Forms.Label();
            this.lbChecked = new System.Windows.Forms.Label();
            this.lbNoChecked = new System.Windows.Forms.Label();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBillCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillSearch)).BeginInit();
            this.gcBillSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSearch.Properties)).BeginInit();
            this.gbHeader.SuspendLayout();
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
            this.winGridView1.Location = new System.Drawing.Point(12, 97);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1186, 509);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtBillCode);
            this.layoutControl1.Controls.Add(this.txtIDCard);
            this.layoutControl1.Controls.Add(this.txtBankCard);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(255, 256, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1185, 52);
            this.layoutControl1.TabIndex = 35;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(77, 12);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(111, 26);
            this.txtBillCode.StyleController = this.layoutControl1;
            this.txtBillCode.TabIndex = 43;
            // 
            // txtIDCard
            // 
            this.txtIDCard.EditValue = "";
            this.txtIDCard.Location = new System.Drawing.Point(377, 12);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIDCard.Properties.Appearance.Options.UseFont = true;
            this.txtIDCard.Properties.ReadOnly = true;
            this.txtIDCard.Size = new System.Drawing.Size(181, 26);
            this.txtIDCard.StyleController = this.layoutControl1;
            this.txtIDCard.TabIndex = 45;
            // 
            // txtBankCard
            // 
            this.txtBankCard.EditValue = "";
            this.txtBankCard.Location = new System.Drawing.Point(727, 12);
            this.txtBankCard.Name = "txtBankCard";
            this.txtBankCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankCard.Properties.Appearance.Options.UseFont = true;
            this.txtBankCard.Properties.ReadOnly = true;
            this.txtBankCard.Size = new System.Drawing.Size(181, 26);
            this.txtBankCard.StyleController = this.layoutControl1;
            this.txtBankCard.TabIndex = 44;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(597, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(61, 26);
            this.txtBankName.StyleController = this.layoutControl1;
            this.txtBankName.TabIndex = 43;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(242, 12);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(66, 26);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 42;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lbcBillCode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1185, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(900, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(265, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtName;
            this.layoutControlItem6.CustomizationFormText = "发货人";
            this.layoutControlItem6.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "收款人";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(45, 18);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.txtBankName;
            this.layoutControlItem7.CustomizationFormText = "银行";
            this.layoutControlItem7.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "银行";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(30, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtBankCard;
            this.layoutControlItem8.CustomizationFormText = "银行卡号";
            this.layoutControlItem8.Location = new System.Drawing.Point(650, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(250, 28);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(250, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "银行卡号";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtIDCard;
            this.layoutControlItem9.CustomizationFormText = "身份证号";
            this.layoutControlItem9.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(250, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(250, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(250, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "身份证号";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // lbcBillCode
            // 
            this.lbcBillCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbcBillCode.AppearanceItemCaption.Options.UseFont = true;
            this.lbcBillCode.Control = this.txtBillCode;
            this.lbcBillCode.CustomizationFormText = "收据单号";
            this.lbcBillCode.Location = new System.Drawing.Point(0, 0);
            this.lbcBillCode.MaxSize = new System.Drawing.Size(180, 30);
            this.lbcBillCode.MinSize = new System.Drawing.Size(180, 30);
            this.lbcBillCode.Name = "lbcBillCode";
            this.lbcBillCode.Size = new System.Drawing.Size(180, 32);
            this.lbcBillCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcBillCode.Text = "收据单号";
            this.lbcBillCode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbcBillCode.TextSize = new System.Drawing.Size(60, 18);
            this.lbcBillCode.TextToControlDistance = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(1123, 66);
            this.btnCancel.MaximumSize = new System.Drawing.Size(73, 25);
            this.btnCancel.MinimumSize = new System.Drawing.Size(73, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 25);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSignOK
            // 
            this.btnSignOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnSignOK.Appearance.Options.UseFont = true;
            this.btnSignOK.Location = new System.Drawing.Point(1036, 66);
            this.btnSignOK.MaximumSize = new System.Drawing.Size(73, 25);
            this.btnSignOK.MinimumSize = new System.Drawing.Size(73, 25);
            this.btnSignOK.Name = "btnSignOK";
            this.btnSignOK.Size = new System.Drawing.Size(73, 25);
            this.btnSignOK.TabIndex = 37;
            this.btnSignOK.Text = "审核确认";
            this.btnSignOK.Click += new System.EventHandler(this.btnSignOK_Click);
            // 
            // btnSignFailed
            // 
            this.btnSignFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSignFailed.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnSignFailed.Appearance.Options.UseFont = true;
            this.btnSignFailed.Location = new System.Drawing.Point(957, 66);
            this.btnSignFailed.MaximumSize = new System.Drawing.Size(73, 25);
            this.btnSignFailed.MinimumSize = new System.Drawing.Size(73, 25);
            this.btnSignFailed.Name = "btnSignFailed";
            this.btnSignFailed.Size = new System.Drawing.Size(73, 25);
            this.btnSignFailed.TabIndex = 36;
            this.btnSignFailed.Text = "驳回";
            this.btnSignFailed.Visible = false;
            this.btnSignFailed.Click += new System.EventHandler(this.btnSignFailed_Click);
            // 
            // btnSignSingleBill
            // 
            this.btnSignSingleBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSignSingleBill.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnSignSingleBill.Appearance.Options.UseFont = true;
            this.btnSignSingleBill.Location = new System.Drawing.Point(878, 66);
            this.btnSignSingleBill.MaximumSize = new System.Drawing.Size(73, 25);
            this.btnSignSingleBill.MinimumSize = new System.Drawing.Size(73, 25);
            this.btnSignSingleBill.Name = "btnSignSingleBill";
            this.btnSignSingleBill.Size = new System.Drawing.Size(73, 25);
            this.btnSignSingleBill.TabIndex = 40;
            this.btnSignSingleBill.Text = "单票";
            this.btnSignSingleBill.ToolTip = "可双击不合格的票据行进行标识";
            this.btnSignSingleBill.Visible = false;
            this.btnSignSingleBill.Click += new System.EventHandler(this.btnSignSingleBill_Click);
            // 
            // gcBillSearch
            // 
            this.gcBillSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBillSearch.Controls.Add(this.lbcBillLB);
            this.gcBillSearch.Controls.Add(this.lblStation);
            this.gcBillSearch.Controls.Add(this.labelControl9);
            this.gcBillSearch.Controls.Add(this.lblBillID);
            this.gcBillSearch.Controls.Add(this.lblCommision);
            this.gcBillSearch.Controls.Add(this.txtBillSearch);
            this.gcBillSearch.Location = new System.Drawing.Point(12, 612);
            this.gcBillSearch.Name = "gcBillSearch";
            this.gcBillSearch.Size = new System.Drawing.Size(1186, 64);
            this.gcBillSearch.TabIndex = 43;
            this.gcBillSearch.Text = " ";
            // 
            // lbcBillLB
            // 
            this.lbcBillLB.Appearance.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcBillLB.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbcBillLB.Location = new System.Drawing.Point(9, 30);
            this.lbcBillLB.Name = "lbcBillLB";
            this.lbcBillLB.Size = new System.Drawing.Size(50, 24);
            this.lbcBillLB.TabIndex = 39;
            this.lbcBillLB.Text = "票号";
            // 
            // lblStation
            // 
            this.lblStation.Appearance.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStation.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStation.Location = new System.Drawing.Point(203, 30);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(75, 24);
            this.lblStation.TabIndex = 38;
            this.lblStation.Text = "到达站";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Location = new System.Drawing.Point(674, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 24);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "快速查找";
            // 
            // lblBillID
            // 
            this.lblBillID.Appearance.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblBillID.Location = new System.Drawing.Point(73, 30);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(0, 24);
            this.lblBillID.TabIndex = 36;
            this.lblBillID.Click += new System.EventHandler(this.lblBillID_Click);
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommision.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCommision.Location = new System.Drawing.Point(426, 30);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(75, 24);
            this.lblCommision.TabIndex = 33;
            this.lblCommision.Text = "代收款";
            // 
            // txtBillSearch
            // 
            this.txtBillSearch.Location = new System.Drawing.Point(794, 25);
            this.txtBillSearch.Name = "txtBillSearch";
            this.txtBillSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSearch.Properties.Appearance.Options.UseFont = true;
            this.txtBillSearch.Size = new System.Drawing.Size(148, 36);
            this.txtBillSearch.TabIndex = 17;
            this.txtBillSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillSearch_KeyDown);
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.lbTotal);
            this.gbHeader.Controls.Add(this.lblCheckedCommision);
            this.gbHeader.Controls.Add(this.lbChecked);
            this.gbHeader.Controls.Add(this.lbNoChecked);
            this.gbHeader.Location = new System.Drawing.Point(12, 55);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(858, 39);
            this.gbHeader.TabIndex = 44;
            this.gbHeader.TabStop = false;
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbTotal.Location = new System.Drawing.Point(6, 15);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(68, 18);
            this.lbTotal.TabIndex = 3;
            this.lbTotal.Text = "总票数：";
            // 
            // lblCheckedCommision
            // 
            this.lblCheckedCommision.AutoSize = true;
            this.lblCheckedCommision.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblCheckedCommision.Location = new System.Drawing.Point(614, 15);
            this.lblCheckedCommision.Name = "lblCheckedCommision";
            this.lblCheckedCommision.Size = new System.Drawing.Size(83, 18);
            this.lblCheckedCommision.TabIndex = 2;
            this.lblCheckedCommision.Text = "已选金额：";
            // 
            // lbChecked
            // 
            this.lbChecked.AutoSize = true;
            this.lbChecked.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbChecked.Location = new System.Drawing.Point(405, 15);
            this.lbChecked.Name = "lbChecked";
            this.lbChecked.Size = new System.Drawing.Size(83, 18);
            this.lbChecked.TabIndex = 1;
            this.lbChecked.Text = "已选票数：";
            // 
            // lbNoChecked
            // 
            this.lbNoChecked.AutoSize = true;
            this.lbNoChecked.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbNoChecked.Location = new System.Drawing.Point(211, 15);
            this.lbNoChecked.Name = "lbNoChecked";
            this.lbNoChecked.Size = new System.Drawing.Size(83, 18);
            this.lbNoChecked.TabIndex = 0;
            this.lbNoChecked.Text = "未选票数：";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(905, 66);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 26);
            this.btnImport.TabIndex = 46;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click_1);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(1010, 66);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 26);
            this.btnConfirm.TabIndex = 45;
            this.btnConfirm.Text = "确认回签";
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmTransBillSignDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 682);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.gcBillSearch);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnSignOK);
            this.Controls.Add(this.btnSignFailed);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.btnSignSingleBill);
            this.Name = "FrmTransBillSignDetail";
            this.Text = "无卡转账收据明细";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcBillCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBillSearch)).EndInit();
            this.gcBillSearch.ResumeLayout(false);
            this.gcBillSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSearch.Properties)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
