/*
 * Loads one claim-payout download batch into a checkbox grid and keeps a running count and sum of
 * the ticked bills, which the user changes by clicking or by typing bill numbers to untick. On
 * confirm, the form splits rows into ticked and unticked tables and hands both, with summary
 * parameters, to a confirm dialog; it can also export the loaded rows as bank-transfer
 * spreadsheets. The shared state is dtDown (the loaded rows), SelectIndex, count and oldClaimCost
 * (the label deltas), and bankname and DownBillCode (taken from the first row). The constructor
 * builds the table schemas and wires the grid events. FormOnLoad then calls BindData, which ticks
 * every row before getTotal overwrites the labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using MELNEMEX.Framework.ControlUtil.Facade;

using System.Web;

using System.Transactions;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 导出理赔上一笔的费用
    /// </summary>
    public class FrmClaimCostSignDetail : BaseDock
    {
        private string DownID;
        /// <summary>
        /// Result of the last BindData query. The totals, the all-ticked case, the confirm step and
        /// both exports read rows from it.
        /// </summary>
        private DataTable dtDown;
        private bool bIsView; //是否是查看
        /// <summary>
        /// Stays null and is only passed to GetStateInfo, which ignores its table argument.
        /// </summary>
        private DataTable dtBind = null; //取dt的默认值
        /// <summary>
        /// Scratch row and column holders that CreateTable and btnConfirm_Click reuse while
        /// building dt and dtC.
        /// </summary>
        private DataRow dr;
        private DataColumn dc;
        private DataRow drC;
        private DataColumn dcC;
        /// <summary>
        /// Signed amount that GetStateInfo adds to the sum label: the row's cost when ticking and
        /// its negative when unticking.
        /// </summary>
        private decimal oldClaimCost;

        private int SelectIndex = -1;
        /// <summary>
        /// Signed bill delta, +1 or -1, that GetStateInfo adds to the count label.
        /// </summary>
        private int count;

        /// <summary>
        /// When null, GetConditionSql falls back to filtering by DownID; btnSearch_Click sets it
        /// back to null.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Ticked rows for sign-back. The schema is built once by CreateTable; the rows are cleared
        /// and refilled on each confirm click.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Unticked rows for cancellation, with the same six-column schema as dt.
        /// </summary>
        private DataTable dtC = new DataTable();
        /// <summary>
        /// Bank name from the first loaded row. It picks the bank-specific button and appears in
        /// export file names.
        /// </summary>
        private string bankname = "";
        private string DownBillCode = "";
        /// <summary>
        /// Prefix of both export file names.
        /// </summary>
        private string moduleName = "赔付款回签";

        #region 初始化

        public FrmClaimCostSignDetail(string id, bool isview)
        {
            DownID = id;
            this.bIsView = isview;
            // InitializeComponent must run first, because every later line reads or configures
            // controls it creates.
            InitializeComponent();
            // The checkbox column is added as the grid's last column; every read or write of a
            // row's tick below addresses it as Columns[Count - 1], so no column may be appended
            // after it.
            this.winGridView1.ShowCheckBox = true;
            // Builds the column schemas of dt and dtC once; later confirm clicks only clear their
            // rows.
            InitDictItem();
            // View mode hides the confirm button and the bill-number box with its label and
            // removes the checkboxes, so the window becomes read-only apart from exporting.
            if (bIsView)
            {
                btnConfirm.Visible = txtBillID.Visible = labelControl6.Visible = false;
                this.winGridView1.ShowCheckBox = false;

                
            }
            // The grid's own export is pointed at the whole bound table rather than the current
            // page.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // The empty designer context menu is attached to the grid's menu.
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Column widths are reset to a fixed size each time the source changes.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Add, edit and delete menu entries are hidden, so rows can only be ticked or unticked
            // here.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

            // Each tick change updates the count and sum labels through the handler below.
            this.winGridView1.OnCheckBoxSelectionChanged += new GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
        }

        /// <summary>
        /// Keeps the count and sum labels current as ticks change. A change to a single row is
        /// applied as a delta instead of re-summing every checked row.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

            // Handles of the ticked rows. Comparing their count with the grid's row count detects
            // the all-ticked and none-ticked cases.
            List<int> rows = winGridView1.GetCheckedRows();
            int yes = rows.Count;
            int No = winGridView1.GridView1.RowCount;
            // SelectIndex starts at -1. The first change event after the form is built is
            // swallowed and only moves SelectIndex to 0. From then on, 0 means "use the focused
            // row" and any other value is the row the bill-number box just found.
            if (SelectIndex != -1)
            {
                //选中的行数
                if (yes == No) //全选
                {
                    // When all rows are ticked, the totals are recomputed from dtDown instead of
                    // by delta, so any drift in the labels is corrected.
                    this.lblSumBill.Text = dtDown.Rows.Count.ToString();
                    this.lblSumClaimCost.Text = Convert.ToString(dtDown.Compute("Sum(TClaimCost)", ""));
                    return;
                }
                else if (yes == 0)
                {
                    // When none are ticked, both labels are reset to fixed text instead of by
                    // delta.
                    this.lblSumBill.Text = "0";
                    this.lblSumClaimCost.Text = "0.00";
                    return;
                }
                else
                {

                    DataRow r = null;
                    bool isCheck = true;
                    // The changed row is taken to be the focused row, or the row that
                    // txtBillID_KeyDown matched. That row's own checkbox value decides whether it
                    // is added or removed.
                    if (SelectIndex == 0)
                    {
                        r = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                        isCheck = Convert.ToBoolean(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    }
                    else
                    {
                        r = this.winGridView1.gridView1.GetDataRow(SelectIndex);
                        isCheck = Convert.ToBoolean(this.winGridView1.gridView1.GetRowCellValue(SelectIndex, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    }
                    // Ticking adds one bill and that row's cost. Unticking subtracts both. With
                    // labels at 5 and 500.00, unticking a row of 120.50 gives 4 and 379.50.
                    if (isCheck)
                    {
                        count = 1;

                        // The row's cost goes through its string form before it is converted to
                        // decimal.
                        oldClaimCost = Convert.ToDecimal(r["TClaimCost"].ToString());
                        GetStateInfo(dt);
                    }
                    else if (!isCheck)
                    {
                        count = -1;

                        oldClaimCost = -Convert.ToDecimal(r["TClaimCost"].ToString());
                        GetStateInfo(dtBind);//dtBind:取dt的默认值
                    }
                }

            }
            else
            {
                SelectIndex = 0;
            }
        }

        /// <summary>
        /// The table argument is not read. The labels are updated by count and oldClaimCost, which
        /// the caller must set first. Label text that is not a number is read through
        /// ToInt32/ToDecimal.
        /// </summary>
        private void GetStateInfo(DataTable dt)
        {
            // Example: the label reads "5" and count is -1, so it becomes "4". The sum label adds
            // oldClaimCost the same way.
            lblSumBill.Text = (lblSumBill.Text.ToString().ToInt32() + count).ToString();
            lblSumClaimCost.Text = (lblSumClaimCost.Text.ToString().ToDecimal() + oldClaimCost).ToString();
        }

        /// <summary>
        /// 统计选中行的单数和赔付款
        /// </summary>
        private void GetStateInfo()
        {
            // Recomputes both labels from scratch. Ticked rows costing 100 and 20.5 give "2" and
            // "120.5".
            List<int> rows = winGridView1.GetCheckedRows();
            decimal dec = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow r = this.winGridView1.gridView1.GetDataRow(rows[i]);
                dec += Convert.ToDecimal(r["TClaimCost"].ToString());
            }
            lblSumBill.Text = rows.Count.ToString();
            lblSumClaimCost.Text = dec.ToString();
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-01-01 are shown blank, the same as DBNull.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // The DBNull test comes first and || short-circuits, so a DBNull value is
                    // never passed to Convert.ToDateTime.
                    if (e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Other dates are shown with hours and minutes, without seconds.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            // A decimal cell showing zero or DBNull is left blank, so a zero payout shows as an
            // empty cell.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // As with dates, DBNull is tested before Convert.ToDecimal is called on the
                    // value.
                    if (e.Value == DBNull.Value
                        || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // The comparison is made against the upper-case field name "SIGNSTATE". Any value
            // other than "Y" is shown as not signed back, including an empty value.
            if (e.Column.FieldName == "SignState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "Y" ? "已回签" : "未回签";
                }
            }


        }

        /// <summary>
        /// Every column is reset to width 100 whenever the source changes; BestFitColumnWith is
        /// turned off in the constructor.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs on every source change and is skipped when the grid has no columns yet.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }

        /// <summary>
        /// 用name取得列
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null for an unknown field name, so an unknown name leaves
            // all widths unchanged.
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 窗体初始化，开始绑定数据
        /// </summary>
        public override void FormOnLoad()
        {
            // Data is bound first, then the window is fixed to a single-size border without
            // maximize or minimize.
            BindData();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
        #endregion


        private void InitDictItem()
        {
            CreateTable();
        }
        private void CreateTable()
        {

            // Both tables get the same six columns. TClaimCost is decimal and the rest are
            // strings; btnConfirm_Click writes these exact names.
            dc = new DataColumn("ID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ClaimId", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("TClaimCost", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);

            dc = new DataColumn("detailID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("IsQuickClaims", Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("BillID", Type.GetType("System.String"));
            dt.Columns.Add(dc);


            // dtC mirrors dt column for column, so a row can go to either table with the same
            // assignments.
            dcC = new DataColumn("ID", Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("ClaimId", Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("TClaimCost", Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);

            dcC = new DataColumn("detailID", Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("IsQuickClaims", Type.GetType("System.String"));
            dtC.Columns.Add(dcC);

            dcC = new DataColumn("BillID", Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
        }

        #region BindData
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Refreshing re-queries and re-ticks every row, so any unticks made so far are lost.
            BindData();
        }

        /// <summary>
        /// 根据条件导出所有行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export takes the grid's whole DataSource table; if that is not a DataTable, the
            // as-cast yields null.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// With no advanced condition, the filter is the download batch id this window was opened
        /// with. "Where" is stripped because BindData and the export caller add their own.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // Matches on the batch code column of the detail table, aliased b in BindData's
                // query.
                condition.AddCondition("b.DownBillCode", DownID, SqlOperator.Equal);
            }

            // String.Replace is case-sensitive, so only the exact spelling "Where" is removed.
            string where = condition.BuildConditionSql().Replace("Where", "");
            return where;
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void BindData()
        {
            // View mode adds the sign-state column at the front; the confirm window is not
            // reachable there.
            winGridView1.DisplayColumns = "BillID,ClaimId,TClaimCost,Banktype,AccountName,BankCard,ClaimantType,SName,Sphone,EName,EPhone,Saddress,Eaddress";
            if (bIsView == true)
            {
                winGridView1.DisplayColumns = "SignState,BillID,ClaimId,TClaimCost,Banktype,AccountName,BankCard,ClaimantType,SName,Sphone,EName,EPhone,Saddress,Eaddress";
            }
            // The condition is built after the display columns and before the aliases; none of
            // them depends on the others.
            string where = GetConditionSql();
            this.winGridView1.AddColumnAlias("BillId", "票号");
            this.winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            this.winGridView1.AddColumnAlias("TClaimCost", "赔付款");
            this.winGridView1.AddColumnAlias("Banktype", "银行");
            this.winGridView1.AddColumnAlias("AccountName", "户名");
            this.winGridView1.AddColumnAlias("BankCard", "银行卡号");
            this.winGridView1.AddColumnAlias("ClaimantType", "领款方");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("Sphone", "发货电话");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");

            // Alias for the sign-state column, which is displayed only in view mode.
            this.winGridView1.AddColumnAlias("SignState", "状态");




            // The query also returns the columns that the confirm and export steps read, though
            // they are not displayed: ID, detailID, BankName, PayeeMemo, IsQuickClaims and
            // DownBillCode.
            string sql = "select a.ID,SignState,a.BillID,b.ClaimId,b.TClaimCost,c.Banktype,b.AccountName,b.Account as BankCard,b.ClaimantType,a.SName,Sphone,EName,EPhone,Saddress,Eaddress,c.DownBillCode,c.SumBill,c.SumClaimCost,b.ID detailID,b.BankName,PayeeMemo,IsQuickClaims from v_freightInfo a inner join TFin_ClaimCostDownloadDetail b with(nolock) on a.id=b.billpkid  inner join TFin_ClaimCostDownload c with(nolock) on c.Id=b.DownBillCode left join TC_Claims d on b.ClaimId=d.ClaimId ";

            // The stripped condition is appended after an explicit " where ".
            sql = sql + " where " + where;

            // Rows are ordered by account name, then claim id. The exported sequence numbers
            // follow this order.
            sql += " order by AccountName,ClaimId";
            // The result replaces dtDown and becomes the grid source. Totals, confirm and exports
            // all use this new table.
            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtDown;
            this.winGridView1.gridView1.BestFitColumns();

            //公共设置
            winGridView1.PrintTitle = "赔付款转账发放打印";


            //修改状态
            for (int i = 0; i < dtDown.Columns.Count; i++)
            {
                // Only the first dtDown.Columns.Count grid columns are locked by position. The
                // checkbox column is kept last, so it lies past them when the grid has one column
                // per table field, and ticks stay editable.
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Order matters. SetCheck ticks every row and fires change events that shift the
            // labels. getTotal runs after it and overwrites the labels with the full row count and
            // sum.
            SetCheck();
            getTotal();
            // Bank and batch code come from the first row, on the assumption that one batch is one
            // bank. With no rows, both keep their previous values, empty on first load.
            if (dtDown.Rows.Count > 0)
            {
                // The first row supplies both values; rows from other banks or batches do not
                // change them.
                bankname = dtDown.Rows[0]["BankType"].ToString();
                DownBillCode = dtDown.Rows[0]["DownBillCode"].ToString();
            }
            // The batch code is shown in the header label.
            lblClaimId.Text = DownBillCode;
            // The bank-specific export button is only ever shown here and is not hidden again on a
            // later rebind.
            if (bankname.ToString() == "兴业")
            {
                simpleButton1.Visible = true;
            }
        }
        private void getTotal()
        {
            // On an empty table, Compute returns DBNull, so the sum label shows an empty string
            // rather than 0.
            lblSumBill.Text = dtDown.Rows.Count.ToString();
            lblSumClaimCost.Text = Convert.ToString(dtDown.Compute("Sum(TClaimCost)", ""));
        }
        private void SetCheck()
        {
            // Writes true into the last column of every row handle from 0 to RowCount-1. Each
            // write can raise the tick-change event.
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
            }
        }

        #endregion


        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the advanced condition makes the query filter by the opening batch id
            // again.
            this.advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 查询条件回车后执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; the null arguments are not read by that
            // handler.
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, null);
        }

        /// <summary>
        /// Splits the grid into ticked rows, which go to dt for sign-back, and unticked rows, which
        /// go to dtC for cancellation. Both tables are passed to the confirm dialog together with
        /// the summary parameters.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // A fresh dialog is created on each click, so nothing from an earlier cancelled
            // attempt carries over in it.
            FrmClaimSignConfirm Confirm = new FrmClaimSignConfirm();
            // Rows are cleared first, so pressing confirm again after cancelling the dialog does
            // not duplicate rows.
            dt.Rows.Clear();
            dtC.Rows.Clear();

            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The tick is read as the string "True". A null or DBNull cell therefore counts as
                // unticked and goes to the cancel table.
                string IsCheck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                DataRow r = this.winGridView1.gridView1.GetDataRow(i);

                if (IsCheck == "True")
                {
                    dr = dt.NewRow();
                    // Each value goes through its string form; the decimal TClaimCost column
                    // converts the cost text back when it is stored.
                    dr["ID"] = Convert.ToString(r["ID"].ToString());
                    dr["ClaimId"] = Convert.ToString(r["ClaimId"].ToString());
                    dr["TClaimCost"] = Convert.ToString(r["TClaimCost"].ToString());
                    dr["detailID"] = Convert.ToString(r["detailID"].ToString());
                    dr["IsQuickClaims"] = Convert.ToString(r["IsQuickClaims"].ToString());
                    dr["BillID"] = Convert.ToString(r["BillID"].ToString());

                    dt.Rows.Add(dr);
                }
                else
                {
                    drC = dtC.NewRow();

                    drC["ID"] = Convert.ToString(r["ID"].ToString());
                    drC["ClaimId"] = Convert.ToString(r["ClaimId"].ToString());
                    drC["TClaimCost"] = Convert.ToString(r["TClaimCost"].ToString());
                    drC["detailID"] = Convert.ToString(r["detailID"].ToString());
                    drC["IsQuickClaims"] = Convert.ToString(r["IsQuickClaims"].ToString());
                    drC["BillID"] = Convert.ToString(r["BillID"].ToString());

                    dtC.Rows.Add(drC);
                }
            }
            // The dialog receives these same table instances, not copies made here.
            Confirm.dtSing = dt;
            Confirm.dtCancel = dtC;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Parameter keys are passed as named "@" entries in the dialog's dictionary; @Type is
            // fixed at "1".
            Confirm.dict.Add("@Type","1");
            // Sum over an empty table gives DBNull, so "0" is passed explicitly for an empty
            // selection.
            if (dt.Rows.Count > 0)
            {
                // Example: ticked rows of 10, 20 and 30.5 give @PassBill "3" and @PassClaimCost
                // "60.5".
                Confirm.dict.Add("@PassBill", dt.Rows.Count.ToString());
                Confirm.dict.Add("@PassClaimCost", Convert.ToString(dt.Compute("Sum(TClaimCost)", "")));//取table的总金额
            }
            else
            {
                Confirm.dict.Add("@PassBill", dt.Rows.Count.ToString());
                Confirm.dict.Add("@PassClaimCost", "0");
            }

            // The user name, station and batch id identify who signs back which batch.
            Confirm.dict.Add("@User", LoginUserInfo.FullName);
            Confirm.dict.Add("@StationId", this.LoginUserInfo.StationID);
            Confirm.dict.Add("@DownID", DownID);
            Confirm.eventinfo.BillID = "";
            // The operator text joins company, department, station and user name with hyphens.
            Confirm.eventinfo.OperFullName = this.LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            Confirm.eventinfo.OperStation = LoginUserInfo.StationID;
            // The window closes with OK only if the confirm dialog returns OK. Otherwise the ticks
            // stay as they were.
            if (DialogResult.OK == Confirm.ShowDialog())
            {
                MessageDxUtil.ShowTips("赔付款发放成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Enter unticks every row whose BillID equals the trimmed text, and focuses the match. The
        /// box is cleared afterwards whether or not a match was found.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key acts; other keys just type into the box.
            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only input is ignored and the box keeps its text.
                if (txtBillID.Text.Trim() != "")
                {
                    bool isFind = false;
                    // Set to 0 so any tick event raised while scanning uses the focused row unless
                    // a match overrides it.
                    SelectIndex = 0;
                    // The previously focused row is remembered so its selection can be cleared
                    // when a match is found.
                    int index = this.winGridView1.gridView1.FocusedRowHandle;
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        DataRow r = this.winGridView1.gridView1.GetDataRow(i);
                        if (Convert.ToString(r["BillID"].ToString()) == txtBillID.Text.Trim())
                        {
                            // SelectIndex must be set before the cell is written. Writing the cell
                            // raises the change event, which reads SelectIndex to find the row. A
                            // match at row 0 falls back to the focused row, which was moved to the
                            // match just before.
                            SelectIndex = i;
                            isFind = true;
                            this.winGridView1.gridView1.UnselectRow(index);
                            this.winGridView1.gridView1.SelectRow(i);
                            // LocateByDisplayText searches from row 0, so when several rows share
                            // a BillID focus lands on the first of them.
                            this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BillID"], txtBillID.Text.Trim());
                            this.winGridView1.gridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                        }
                    }
                    // Reset after the loop so later mouse ticks are read from the focused row
                    // again.
                    SelectIndex = 0;
                    if (!isFind)
                    {
                        MessageDxUtil.ShowTips("未找到票据信息");
                    }
                    // The box is cleared and refocused, ready for the next bill number.
                    txtBillID.Text = "";
                    txtBillID.Focus();
                }
            }
        }

        /// <summary>
        /// Only a double-click on a data cell in the column captioned "票号" with a non-empty bill
        /// number opens the bill detail.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle is not a data row, so nothing opens.
            int index = this.winGridView1.gridView1.FocusedRowHandle;
            if (index < 0)
            {
                return;
            }
            // The screen mouse position is converted to grid-control coordinates before the hit
            // test.
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(pt);
            if (!hitInfo.InRowCell)
            {
                return;
            }
            DataRow dr = this.winGridView1.gridView1.GetDataRow(index);
            string billid = dr["BillID"].ToString();
            // The check uses the focused column's caption, which comes from the "BillId" alias set
            // in BindData.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm1 = new FrmFreightBillDirects();
                    frm1.billid = billid;
                    frm1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The bank-transfer export covers every loaded row, ticked or not. The file name is built
        /// from the module name, batch code and bank name.
        /// </summary>
        private void btnImport_Click_1(object sender, EventArgs e)
        {
            // Example: batch code "D001" with bank "X" suggests the name "赔付款回签D001(X).xls". An
            // empty path means the dialog was cancelled and nothing is written.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+ DownBillCode+"("+ bankname.ToString()+")"));// 取得保存路径
            if (!string.IsNullOrEmpty(filePath))
            {
                // The comma-separated list gives the export columns in their sheet order.
                DataTable dt = DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注,银行,领款备注");
                DataRow dr;
                int index = 1;
                for (int i = 0; i < dtDown.Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    // Sequence numbers start at 1 and follow the grid's query order.
                    dr["序号"] = index++;
                    dr["银行卡号"] = dtDown.Rows[i]["BankCard"].ToString();
                    dr["会员名称"] = dtDown.Rows[i]["AccountName"].ToString();
                    dr["转账金额"] = dtDown.Rows[i]["TClaimCost"].ToString();
                    dr["票号"] = dtDown.Rows[i]["BillID"].ToString() ?? "";
                    // The remark is the bill number followed by a fixed suffix.
                    dr["备注"] = dtDown.Rows[i]["BillID"].ToString() + "赔付款";
                    dr["银行"] = dtDown.Rows[i]["BankName"].ToString();
                    dr["领款备注"] = dtDown.Rows[i]["PayeeMemo"].ToString();
                    dt.Rows.Add(dr);
                }

                // Export errors come back either through strError or as an exception. Both are
                // shown to the user, and exceptions are also logged.
                try
                {
                    string strError = "";
                    ///  导出excel
                    
                        AsposeExcelTools.DataTableToExcel2(dt, filePath, out strError);//对于大数据量以csv方法导出

                    if (!string.IsNullOrEmpty(strError))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the written file with the program the system associates with
                            // it.
                            Process.Start(filePath);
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
        /// <summary>
        /// 导出兴业银行格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The bank name is checked again here, not only through the button's visibility.
            if (bankname.ToString()=="兴业")
            {
                // Same file-name pattern and cancel behaviour as the standard export.
                string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + bankname.ToString() + ")"));// 取得保存路径
                if (!string.IsNullOrEmpty(filePath))
                {
                    // dtbank is loaded but not used when the rows are built below.
                    DataTable dtbank=CallerFactory<IMemberSService>.Instance.SqlTable("select Tel,MemberID from tc_members where bankname='兴业' ");
                    // The bank's column layout. Columns that cannot be filled from dtDown are
                    // written as blanks.
                    DataTable dt = DataTableHelper.CreateTable("序号,是否兴业银行账户,收款账号,收款户名,收款银行及营业网点,是否同城,汇入地址,转账金额,转账用途");
                    DataRow dr;
                    int index = 1;
                    for (int i = 0; i < dtDown.Rows.Count; i++)
                    {
                        dr = dt.NewRow();

                        // Sequence numbers are derived from the loop index, so they start at 1 and
                        // follow dtDown's order.
                        dr["序号"] = i + 1;
                        // Every row is marked as a same-bank account, since this export is
                        // reachable only for that bank.
                        dr["是否兴业银行账户"] = "是";
                        dr["收款账号"] = dtDown.Rows[i]["BankCard"].ToString();
                        dr["收款户名"] =dtDown.Rows[i]["AccountName"].ToString();
                        dr["收款银行及营业网点"] = "";
                        dr["是否同城"] = "";
                        dr["汇入地址"] = "";
                        dr["转账金额"] = dtDown.Rows[i]["TClaimCost"].ToString();
                        // The transfer purpose carries the bill number alone, without the suffix
                        // the other export adds.
                        dr["转账用途"] = dtDown.Rows[i]["BillID"].ToString();

                        dt.Rows.Add(dr);
                    }

                    try
                    {
                        string strError = "";
                        ///  导出excel

                        AsposeExcelTools.DataTableToExcel2(dt, filePath, out strError);//对于大数据量以csv方法导出

                        if (!string.IsNullOrEmpty(strError))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                Process.Start(filePath);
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
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting a DialogResult, unlike a successful confirm, which sets OK
            // first.
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer container; Dispose releases it together with the context menu created inside
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.LabelControl lblSumClaimCost;
        private DevExpress.XtraEditors.LabelControl lblSumBill;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblClaimId;

        /// <summary>
        /// Disposes the designer components before the base class disposes the form.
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
        /// Designer layout. simpleButton1 starts hidden until BindData finds the matching bank, and
        /// the totals labels hold placeholder text until getTotal fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSumClaimCost = new DevExpress.XtraEditors.LabelControl();
            this.lblSumBill = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblClaimId = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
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
            this.winGridView1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 44);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1074, 515);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblSumClaimCost);
            this.groupBox1.Controls.Add(this.lblSumBill);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 560);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1073, 47);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // lblSumClaimCost
            // 
            this.lblSumClaimCost.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumClaimCost.Location = new System.Drawing.Point(255, 21);
            this.lblSumClaimCost.Name = "lblSumClaimCost";
            this.lblSumClaimCost.Size = new System.Drawing.Size(5, 19);
            this.lblSumClaimCost.TabIndex = 18;
            this.lblSumClaimCost.Text = " ";
            // 
            // lblSumBill
            // 
            this.lblSumBill.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumBill.Location = new System.Drawing.Point(60, 21);
            this.lblSumBill.Name = "lblSumBill";
            this.lblSumBill.Size = new System.Drawing.Size(48, 19);
            this.lblSumBill.TabIndex = 17;
            this.lblSumBill.Text = "单数：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Location = new System.Drawing.Point(21, 21);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 17);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "单数：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Location = new System.Drawing.Point(175, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "赔付款合计：";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(87, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(131, 26);
            this.txtBillID.TabIndex = 5;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(876, 12);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(99, 26);
            this.btnConfirm.TabIndex = 36;
            this.btnConfirm.Text = "确认回签";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(771, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 26);
            this.btnImport.TabIndex = 37;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click_1);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(13, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 19);
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Text = "取消票号";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(642, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(99, 26);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Text = "导出兴业新格式";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(981, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 26);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(235, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 19);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "下载单号:";
            // 
            // lblClaimId
            // 
            this.lblClaimId.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaimId.Location = new System.Drawing.Point(311, 15);
            this.lblClaimId.Name = "lblClaimId";
            this.lblClaimId.Size = new System.Drawing.Size(70, 19);
            this.lblClaimId.TabIndex = 41;
            this.lblClaimId.Text = "下载单号:";
            // 
            // FrmClaimCostSignDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 613);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.lblClaimId);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtBillID);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmClaimCostSignDetail";
            this.Text = "赔付款回签";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
