/*
 * Lists the detail rows of one download bill, whose id is passed to the constructor, in a
 * checkable grid, and keeps two labels showing how many rows are checked and the sum of their
 * FactMoney. BindData builds the WHERE text through GetConditionSql, loads dtDown, checks every
 * row and resets the labels to the full totals; the check-selection callback then adjusts the
 * labels up or down one row at a time. The confirm button splits the grid into the checked table
 * dt and the unchecked table dtC and passes them, with totals and login data, to
 * FrmWorkerFeeSignConfirm, closing this form with OK when that dialog returns OK. Other handlers
 * export dtDown to one of four spreadsheet layouts chosen by the first row's bank value, print by
 * bill code, and jump to a row by exact account name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费回签页面
    /// </summary>
    public partial class FrmWorkerFeeSignDetail : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region Upper variable definition

        private DataTable dtSelect = null;
        private DataTable dtBind = null;
        private string checkFlag = "";
        /// <summary>
        /// Row handle that the selection callback reads for the changed row. -1 means no selection
        /// event has been handled yet. 0 means use the focused row.
        /// </summary>
        int SelectIndex = -1;
        /// <summary>
        /// Bill id given to the constructor. GetConditionSql, dlg_ConditionChanged and the confirm
        /// dictionary all use it to limit the data to this bill.
        /// </summary>
        private string DownID;
        /// <summary>
        /// Checked rows collected by btnConfirm_Click, with columns ID and FactMoney built by
        /// CreateTable. It is cleared and refilled on every click.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Result of the last BindData query. The totals, the full-check case and every export read
        /// from it.
        /// </summary>
        private DataTable dtDown;
        private DataRow dr;
        private DataColumn dc;
        /// <summary>
        /// Unchecked rows collected by btnConfirm_Click, with the same two-column schema as dt.
        /// </summary>
        private DataTable dtC = new DataTable();
        private DataRow drC;
        private DataColumn dcC;
        /// <summary>
        /// Signed FactMoney of the row whose check just changed. GetStateInfo adds it, together
        /// with count (+1 or -1), to the total labels.
        /// </summary>
        private decimal factComm;
        private int count;
        /// <summary>
        /// Bank value and bill code copied from the first row of dtDown by BindData. They stay at
        /// their previous values when a query returns no rows.
        /// </summary>
        private string bankname = "";
        private string DownBillCode = "";
        /// <summary>
        /// Used as the prefix of export file names and of the import template file name.
        /// </summary>
        private string moduleName = "装卸费转账回签";
        #endregion


        /// <summary>
        /// Initialization.
        /// </summary>
        public FrmWorkerFeeSignDetail(string id)
        {
            // DownID is stored first so that the query run later from FormOnLoad already filters
            // by this bill.
            DownID = id;
            InitializeComponent();
            // With check boxes on, the handlers below treat the last grid column as the check-mark
            // column.
            winGridView1.ShowCheckBox = true;
            // Builds the schemas of dt and dtC. btnConfirm_Click assumes these exist before it
            // adds rows.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;//显示行号
            winGridView1.BestFitColumnWith = false;//自动调整列宽设置为false后，自动保存列宽效果才能生效
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;//默认不显示修改、删除菜单，需要外部特殊设置这些菜单
            winGridView1.OnCheckBoxSelectionChanged += new GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
        }
        /// <summary>
        /// 选框修改回调事件
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, System.EventArgs e)
        {
            // Updates the two total labels after a check mark changes. All checked or none checked
            // sets the labels directly. Any other change adds or removes only the one changed row,
            // so the labels depend on their previous text being correct.
            List<int> lst = winGridView1.GetCheckedRows();
            int checkedCount = lst.Count;
            int totalcount = this.winGridView1.GridView1.RowCount;
            // The first event after construction only moves SelectIndex from -1 to 0 and leaves
            // the labels as they are.
            if (SelectIndex != -1)
            {
                #region head check
                // When every visible row is checked, the totals are taken from the whole dtDown
                // table rather than summed from the grid.
                if (checkedCount == totalcount)//全选
                {
                    // If dtDown has no rows, Compute returns DBNull and Convert.ToString turns it
                    // into an empty label.
                    lblSumBill.Text = dtDown.Rows.Count.ToString();
                    lblSumPutOut.Text = Convert.ToString(dtDown.Compute("Sum(FactMoney)", ""));
                }
                else if (checkedCount == 0)//全不选
                {
                    // When nothing is checked, the labels are reset to literal zero values.
                    lblSumBill.Text = "0";
                    lblSumPutOut.Text = "0.00";
                } //表头单击
                else
                {
                    #region 最后选择的行????? checked
                    // This branch covers a single row's check changing. It finds that row and
                    // reads its new check value.
                    DataRow drSel = null;
                    Boolean Is_mark = true;//单行是否是被选中
                    // SelectIndex is 0 in normal use, so the row is taken to be the focused row,
                    // which is the one just clicked.
                    if (SelectIndex == 0)
                    {
                        drSel = winGridView1.GridView1.GetDataRow(winGridView1.GridView1.FocusedRowHandle);
                        // The new state is read from the last column, which the grid uses for
                        // check marks.
                        Is_mark = Convert.ToBoolean(winGridView1.GridView1.GetRowCellValue(winGridView1.GridView1.FocusedRowHandle, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1]));//并且拿出的是已勾选框的值
                    }
                    else
                    {
                        drSel = winGridView1.GridView1.GetDataRow(SelectIndex);
                        Is_mark = Convert.ToBoolean(winGridView1.GridView1.GetRowCellValue(SelectIndex, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1]));//并且拿出的是已勾选框的值                   
                    }

                    // Example: the labels read 3 and 150.00 and a row with FactMoney 20 is
                    // checked, so count=1 and factComm=20 give 4 and 170.00. Unchecking the same
                    // row instead gives 2 and 130.00.
                    if (Is_mark)//选中
                    {
                        count = 1;
                        factComm = Convert.ToDecimal(drSel["FactMoney"].ToString());
                        GetStateInfo(dt);
                    }
                    else if (!Is_mark)//取消
                    {
                        count = -1;
                        factComm = -Convert.ToDecimal(drSel["FactMoney"].ToString());
                        GetStateInfo(dtBind);
                    }
                    #endregion
                }
                #endregion
            }
            else
            { SelectIndex = 0; }
        }
        /// <summary>
        /// 获取装卸费信息
        /// </summary>
        private void GetStateInfo(DataTable dt)
        {
            //单数
            lblSumBill.Text = (lblSumBill.Text.ToString().ToInt32() + count).ToString();
            //实发合计
            lblSumPutOut.Text = (lblSumPutOut.Text.ToString().ToDecimal() + factComm).ToString();
        }
        /// <summary>
        /// 获取装卸费信息
        /// </summary>
        private void GetStateInfo()
        {
            // Recomputes both totals from scratch over the checked row handles, without using the
            // current label text.
            List<int> lst = winGridView1.GetCheckedRows();
            decimal SumPutOut = 0;
            for (int i = 0; i < lst.Count; i++)
            {
                // Handles come from GetCheckedRows and are turned back into DataRows so that
                // FactMoney can be read.
                DataRow dr = winGridView1.GridView1.GetDataRow(lst[i]);
                SumPutOut += Convert.ToDecimal(dr["FactMoney"].ToString());
            }
            //单数
            lblSumBill.Text = lst.Count.ToString();
            //实发合计
            lblSumPutOut.Text = SumPutOut.ToString();
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }



        /// <summary>
        /// Changes only the displayed text, not the underlying values. Affected cells of date and
        /// decimal columns appear blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化时间显示
            string field = "";
            // Dates on or before 1900-01-01 count as empty and show blank. Others show as
            // yyyy-MM-dd HH:mm. AddTime is a varchar from the query, so it is a string column and
            // does not reach this branch.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                field = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first, because Convert.ToDateTime on DBNull would throw.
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

            //格式化金额显示
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                // Decimal columns, such as FactMoney, show blank when the value is DBNull or
                // exactly 0.
                field = e.Column.FieldName;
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
        /// Gives every column a width of 70 whenever the grid's data source is replaced.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gc in winGridView1.gridView1.Columns)
                {
                    gc.Width = 70;
                }
            }
        }
        /// <summary>
        /// 设置GridView列显示宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field name, so such a call changes
            // nothing.
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Window load.
        /// </summary>
        public override void FormOnLoad()
        {
            // The data is loaded here rather than in the constructor. The window then becomes
            // fixed-size, with no maximize or minimize buttons.
            BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }



        /// <summary>
        /// 初始化数据字典
        /// </summary>
        private void InitDictItem()
        {
            CreateTable();
        }
        /// <summary>
        /// 创建DT
        /// </summary>
        private void CreateTable()
        {
            // Both tables get the same two columns: ID as string and FactMoney as decimal.
            dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FactMoney", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dcC = new DataColumn("ID", System.Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("FactMoney", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
        }

        #region 数据查询

        /// <summary>
        /// Null means the default filter of this bill only. dlg_ConditionChanged sets it and
        /// btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and reused afterwards, so the dialog
        /// keeps its earlier inputs.
        /// </summary>
        private FrmAdvanceSearch dlg;

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {

            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the whole bound DataTable, not only the rows visible or checked.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// 翻页
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Page changes run the same full query again.
            BindData();
        }

        private string GetConditionSql()
        {
            // Returns the text that BindData appends after its own WHERE. Without an advanced
            // search, the filter is b.DownBillCode equal to DownID.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("b.DownBillCode", DownID, SqlOperator.Equal);
            }
            // Every occurrence of the exact text Where is removed, because BindData writes its own
            // where keyword.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            // Advanced conditions use unprefixed detail-table field names, so they are wrapped in
            // a subquery on detail IDs. For example, condition text C becomes b.ID in (select ID
            // from TFin_WorkerDownDetail where C).
            if (advanceCondition != null)
            {
                //高级查询的字段是下载明细的字段（dlg_ConditionChanged 加上了本下载单）
                conditionSql = "b.ID in (select ID from TFin_WorkerDownDetail where " + conditionSql + ")";
            }
            return conditionSql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {

            // Sets the displayed columns and their captions, then runs the query. Column order in
            // the grid follows this list, while dtDown also holds ID, SumBill and SumPutOut for
            // other code to use.
            winGridView1.DisplayColumns = "Account,AccountName,DownBillCode,Banktype,AddTime,FactMoney,TruckNum,FeeType";
            string joinCause = GetConditionSql();
            winGridView1.AddColumnAlias("Account", "卡号");
            winGridView1.AddColumnAlias("AccountName", "户名");
            winGridView1.AddColumnAlias("DownBillCode", "下载单号");
            winGridView1.AddColumnAlias("Banktype", "银行");
            winGridView1.AddColumnAlias("AddTime", "发生日期");
            winGridView1.AddColumnAlias("FactMoney", "装卸费");
            winGridView1.AddColumnAlias("TruckNum", "车次号");
            winGridView1.AddColumnAlias("FeeType", "费用类型");
            //从数据库搜索数据显示到grid
            string sql = "select b.Account,b.AccountName,c.DownBillCode,c.Banktype,a.ID,Convert(varchar(10),a.AddTime,121) as AddTime,b.FactMoney,c.SumBill,c.SumPutOut,a.TruckNum,a.FeeType from TFin_WorkerDownDetail b with(nolock) left join TFin_WorkerFeeDown c with(nolock) on c.Id=b.DownBillCode left join TFin_WorkerFeeRecord a on b.WorkerFeeRID=a.ID ";
            // The detail table b is joined to the bill header c and the fee record a, then
            // filtered by GetConditionSql.
            sql += " where " + joinCause;

            // Rows are sorted by account name, which keeps all rows of the same payee together in
            // the grid and in every export.
            sql += " order by AccountName,DownBillCode";
            // Loaded through the card download service. Everything below reads this table.
            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtDown;
            winGridView1.PrintTitle = "转账发放打印";
            // Every column is made read-only and fitted to its content. The loop indexes grid
            // columns by the count of dtDown columns.
            for (int i = 0; i < dtDown.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                winGridView1.gridView1.Columns[i].BestFit();

            }
            // SetCheck marks every row as checked, and getTotal then sets the labels to the full
            // count and sum. Whatever the selection callback did while rows were being checked,
            // the labels end up with the full totals.
            SetCheck();
            getTotal();
            // The bank value and bill code come from the first row only. The export layout and the
            // print dialog both rely on them.
            if (dtDown.Rows.Count > 0)
            {
                bankname = dtDown.Rows[0]["BankType"].ToString();
                DownBillCode = dtDown.Rows[0]["DownBillCode"].ToString();
            }
        }
        /// <summary>
        /// Sets the labels to the row count and FactMoney sum of the whole dtDown table, ignoring
        /// check marks.
        /// </summary>
        private void getTotal()
        {
            //单数
            lblSumBill.Text = dtDown.Rows.Count.ToString();
            //实发合计
            lblSumPutOut.Text = Convert.ToString(dtDown.Compute("Sum(FactMoney)", ""));
        }
        /// <summary>
        /// 设置Check状态
        /// </summary>
        private void SetCheck()
        {
            // Writes true into the last column of each row, so every row starts checked after a
            // load.
            for (int row = 0; row < winGridView1.GridView1.RowCount; row++)
            {
                winGridView1.GridView1.SetRowCellValue(row, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Drops any advanced condition so that the next load uses only the default bill
            // filter.
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up in the application startup folder under the module name
            // followed by the template suffix.
            string xlsName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(xlsName, System.IO.Path.Combine(Application.StartupPath, xlsName));
            // After the dialog reports new data, the grid is reloaded.
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types and aliases come from the download-detail service, matching the
            // subquery that GetConditionSql builds.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IWorkerDownDetailService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IWorkerDownDetailService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "Account,AccountName,FactMoney,BankName";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The bill filter is added to the user's condition without a table prefix, since the
            // condition runs inside the subquery on the detail table.
            advanceCondition = condition.AddCondition("DownBillCode", DownID, SqlOperator.Equal);
            BindData();
        }
        #endregion
        /// <summary>
        /// 确认回签
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //遍历GRID中所有数据把选择的行分成两个table，dt里是yes的数据，dtC里是no的数据；
            #region
            FrmWorkerFeeSignConfirm frm = new FrmWorkerFeeSignConfirm();
            // Both tables are emptied first, so repeated clicks do not pile up rows from earlier
            // clicks.
            dt.Rows.Clear();
            dtC.Rows.Clear();
            string isCheck;
            DataRow drS;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                // The check cell is compared as text. Convert.ToString(true) gives True, while
                // null or false puts the row into dtC.
                isCheck = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                drS = winGridView1.gridView1.GetDataRow(i);
                if (isCheck == "True")
                {
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(drS["ID"].ToString());
                    // Values are assigned as strings, and the decimal FactMoney column converts
                    // them on assignment.
                    dr["FactMoney"] = Convert.ToString(drS["FactMoney"].ToString());
                    dt.Rows.Add(dr);
                }
                else
                {
                    drC = dtC.NewRow();
                    drC["ID"] = Convert.ToString(drS["ID"].ToString());
                    drC["FactMoney"] = Convert.ToString(drS["FactMoney"].ToString());
                    dtC.Rows.Add(drC);
                }
            }
            // The confirm dialog receives both tables so that it can refresh the data locally.
            frm.dtSing = dt;//填入yes的数据到confirm页面用来作局部刷新
            frm.dtCancel = dtC;//填入no的数据到confirm页面用来作局部刷新
            Dictionary<string, string> dict = new Dictionary<string, string>();
            frm.dict.Add("@Type", "1");
            // With no checked rows, Compute would return DBNull, so 0 is passed instead. For
            // example, three checked rows of 10, 20 and 30 give @PassBill 3 and @PassPutOut 60.
            if (dt.Rows.Count > 0)
            {
                frm.dict.Add("@PassBill", dt.Rows.Count.ToString());
                frm.dict.Add("@PassPutOut", Convert.ToString(dt.Compute("Sum(FactMoney)", "")));
            }
            else
            {
                frm.dict.Add("@PassBill", dt.Rows.Count.ToString());
                frm.dict.Add("@PassPutOut", "0");
            }
            // The operator details come from the logged-in user's info.
            frm.dict.Add("@User", LoginUserInfo.FullName);
            frm.dict.Add("@StationId", LoginUserInfo.StationID);
            frm.dict.Add("@DownID", DownID);
            frm.eventinfo.BillID = "";
            frm.eventinfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            frm.eventinfo.OperStation = LoginUserInfo.StationID;
            // Only an OK result from the confirm dialog closes this form with OK. Any other result
            // keeps it open for changes.
            if (DialogResult.OK == frm.ShowDialog())
            {
                MessageDxUtil.ShowTips("装卸费发放成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
#endregion
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int row = winGridView1.gridView1.FocusedRowHandle;//取行号
            if (row < 0) return;
            Point point = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
            if (!info.InRowCell) return; //InRowCell确保点击在列头时会return
        }

        private void btnImport_Click_1(object sender, EventArgs e)
        {
            // Exports every row of dtDown, checked or not, in a layout chosen by the bank value of
            // the first row. An empty or unrecognised bank value does nothing.
            if (bankname.ToString() != "")
            {
                // 根据Excel列结构创建内存表
                #region 建行
                if (bankname.ToString() == "建行")
                {
                    //弹出文件保存窗口
                    String path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + (bankname.ToString()) + ")"));
                    // An empty path means the save dialog was cancelled, so nothing is written.
                    if (!string.IsNullOrEmpty(path))
                    {
                        // The column order here is the layout for this bank: serial number, card
                        // number, name, amount, reference and remark.
                        DataTable dtExcel = DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");
                        int iSnb = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();

                            // Serial numbers start at 1 and follow the row order of dtDown, which
                            // is sorted by account name.
                            dr["序号"] = iSnb++;//iSnb是序号
                            dr["银行卡号"] = dtDown.Rows[i]["Account"].ToString();
                            dr["会员名称"] = dtDown.Rows[i]["AccountName"].ToString();
                            dr["转账金额"] = dtDown.Rows[i]["FactMoney"].ToString();
                            // The reference is a fixed text prefix followed by the truck number.
                            dr["票号"] = "远航" + dtDown.Rows[i]["TruckNum"].ToString();
                            dr["备注"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string errinfo = "";
                            // Writing problems can arrive either as the errinfo text or as an
                            // exception, and both are shown to the user.
                            AsposeExcelTools.DataTableToExcel2(dtExcel, path, out errinfo);
                            if (!string.IsNullOrEmpty(errinfo))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                            }
                            else
                            {
                                if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    // Opens the saved file with the program that the shell
                                    // associates with it.
                                    Process.Start(path);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged before its message is shown.
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                #endregion
                #region 浦发
                else if (bankname.ToString() == "浦发")
                {
                    //弹出文件保存窗口
                    String path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + (bankname.ToString()) + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        // This bank uses a different column order, starting with the card number
                        // and amount, and has no remark column.
                        DataTable dtExcel = DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");
                        int iSnb = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();

                            dr["银行卡号"] = dtDown.Rows[i]["Account"].ToString();
                            dr["转账金额"] = dtDown.Rows[i]["FactMoney"].ToString();
                            dr["会员名称"] = dtDown.Rows[i]["AccountName"].ToString();
                            dr["序号"] = iSnb++;//iSnb是序号
                            dr["票号"] = "远航" + dtDown.Rows[i]["TruckNum"].ToString();
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string errinfo = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, path, out errinfo);
                            if (!string.IsNullOrEmpty(errinfo))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                            }
                            else
                            {
                                if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(path);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                #endregion
                #region 兴业
                else if (bankname.ToString() == "兴业")
                {
                    //弹出文件保存窗口
                    String path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + (bankname.ToString()) + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        // Phone numbers for this bank are loaded once, before the loop. Each row
                        // then looks up its phone by MemberID.
                        DataTable dtTel = CallerFactory<IMemberSService>.Instance.SqlTable("select Tel,MemberID from tc_members where bankname='兴业' ");
                        DataTable dtExcel = DataTableHelper.CreateTable("订单号,收款人账号,收款户名,货款,是否包含运费,运费计算方式,单位数量,是否发送短信,终端号,备注,收款人手机号");
                        int iSnb = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();
                            dr["订单号"] = dtDown.Rows[i]["TruckNum"].ToString();
                            dr["收款人账号"] = dtDown.Rows[i]["Account"].ToString();
                            dr["收款户名"] = dtDown.Rows[i]["AccountName"].ToString();
                            dr["货款"] = dtDown.Rows[i]["FactMoney"].ToString();
                            dr["是否包含运费"] = "";
                            dr["运费计算方式"] = "";
                            dr["单位数量"] = "";
                            dr["是否发送短信"] = "是";
                            dr["终端号"] = "";
                            dr["备注"] = "";
                            // The first matching member supplies the phone number. If there is no
                            // match, the cell is left blank.
                            DataRow[] draTel = dtTel.Select("MemberID='" + dtDown.Rows[i]["SCardNum"].ToString() + "'");
                            if (draTel.Length > 0)
                                dr["收款人手机号"] = draTel[0]["Tel"].ToString();
                            else
                                dr["收款人手机号"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string errinfo = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, path, out errinfo);
                            if (!string.IsNullOrEmpty(errinfo))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                            }
                            else
                            {
                                if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(path);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                #endregion
                #region 郑州
                else if (bankname == "郑州")//郑州
                {
                    //弹出文件保存窗口
                    String path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + (bankname.ToString()) + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        DataTable dtExcel = DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");

                        // This layout starts with a summary row before the detail rows, putting
                        // the row count under the name column and the FactMoney total under the
                        // amount column.
                        DataRow drZ = dtExcel.NewRow();
                        drZ["编号"] = "总笔数";
                        drZ["姓名"] = dtDown.Rows.Count;
                        drZ["账号"] = "总金额";
                        drZ["金额"] =dtDown.Compute("sum(FactMoney)","").ToString();
                        dtExcel.Rows.Add(drZ);

                        int iSnb = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();

                            dr["编号"] = iSnb++;//iSnb是序号
                            dr["姓名"] = dtDown.Rows[i]["AccountName"].ToString();
                            dr["账号"] = dtDown.Rows[i]["Account"].ToString();
                            dr["金额"] = dtDown.Rows[i]["FactMoney"].ToString();
                            dr["物流单号"] = "远航" + dtDown.Rows[i]["TruckNum"].ToString();
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string errinfo = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, path, out errinfo);
                            if (!string.IsNullOrEmpty(errinfo))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                            }
                            else
                            {
                                if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(path);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                } 
                #endregion
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
          // Prints using the bill code cached from the first loaded row.
          new CommPutPrint() { putPkId = DownBillCode ,type = "2"}.ShowDialog();
        }

        private void txtAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter with non-blank text, finds the first row whose AccountName equals the
                // trimmed input exactly, selects it and scrolls to it.
                if (this.txtAccountName.Text.Trim() != "")
                {
                    bool found = false;
                    SelectIndex = 0;
                    int rowFocused = this.winGridView1.gridView1.FocusedRowHandle;
                    // Rows are scanned in grid order. For example, if the names are A, B, B,
                    // searching B stops at row 1.
                    for (int rows = 0; rows < this.winGridView1.GridView1.RowCount; rows++)
                    {
                        DataRow drBill = winGridView1.gridView1.GetDataRow(rows);
                        // The input is trimmed but the cell value is not, so a name stored with
                        // spaces does not match.
                        if (Convert.ToString(drBill["AccountName"].ToString()) == this.txtAccountName.Text.Trim())
                        {
                            SelectIndex = rows;
                            found = true;
                            this.winGridView1.gridView1.UnselectRow(rowFocused);
                            this.winGridView1.gridView1.SelectRow(rows);
                            // The focused row is set by searching the displayed AccountName text
                            // from the top row.
                            this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["AccountName"], this.txtAccountName.Text.Trim());
                            // Moving to the first row and then forward by the matched index
                            // scrolls the grid onto the match.
                            this.winGridView1.GridView1.MoveFirst();
                            this.winGridView1.GridView1.MoveBy(rows);
                            break;
                        }
                    }
                    // SelectIndex goes back to 0, so the selection callback again uses the focused
                    // row.
                    SelectIndex = 0;
                    if (!found)
                    {
                        MessageDxUtil.ShowTips("未找到户名信息");
                    }
                    // The box is cleared and keeps focus, ready for the next name.
                    txtAccountName.Text = "";
                    txtAccountName.Focus();
                }
            }
        }
    }
}
