/*
 * Lists transfer-carrier fee records whose EndStation is the logged-in user's station. The user
 * can tick freight and collected-payment items to write off, or view unwritten totals per carrier.
 * btnSearch_Click records the chosen mode in curType and curSelType, shows one of two grids and
 * calls BindData. BindData builds a WHERE fragment through GetConditionSql, queries
 * TFin_ThirdFeeBack and TFin_ThirdFeeBack_CZ together and keeps the result in dtsouce. Ticking
 * CHECK1 or CHECK2 rebuilds selectdt in CheckBoxSelectionChanged, and GetStateInfo totals it into
 * the footer labels. btnBack_Click and btnUndoBack_Click turn rows into ID lists for
 * FrmThirdFeeBackWinNew, and btnExport_Click writes dtsouce to Excel in the shape of the last
 * search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Zendator.LMS.DALSQL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 中转物流运费货款核销
    /// </summary>
    public partial class FrmThirdFeeBackNew : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Scratch row reused by CheckBoxSelectionChanged and btnUndoBack_Click while filling a
        /// selection table; it only holds the row currently being built.
        /// </summary>
        System.Data.DataRow selectdr;
        /// <summary>
        /// Scratch column reused by CreateTable while it adds each column of selectdt.
        /// </summary>
        System.Data.DataColumn selectdc;
        /// <summary>
        /// Holds one row per grid row that has CHECK1 or CHECK2 ticked, with the amounts to settle.
        /// It is rebuilt from scratch on every tick change, cleared on each detail reload, and
        /// passed to FrmThirdFeeBackWinNew as dtList.
        /// </summary>
        System.Data.DataTable selectdt = new System.Data.DataTable();
        /// <summary>
        /// Query mode (明细 or 未核销汇总) captured at the last search. btnExport_Click reads it, so an
        /// export follows the last search rather than the current combo text.
        /// </summary>
        string curType = "明细";
        /// <summary>
        /// Write-off item (全部, 运费 or 代收款) captured at the last search. It decides visible columns,
        /// footer label layout, the total formula in GetStateInfo and which boxes the bill-number
        /// shortcut ticks. It stays empty until the first search.
        /// </summary>
        string curSelType = "";
        /// <summary>
        /// Set by btnBack_Click when any selected bill number is 10 characters long, which blocks
        /// the whole operation.
        /// </summary>
        bool bHaveCX = false;

        /// <summary>
        /// Disabled, read-only clones of the check editor, swapped in per cell by
        /// gridView1_CustomRowCellEdit for rows that must not be ticked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _disItemCheck1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _disItemCheck2;

        /// <summary>
        /// Header check-box states for CHECK1 and CHECK2; flipped in gridView1_Click and painted by
        /// gridView1_CustomDrawColumnHeader.
        /// </summary>
        private bool m_checkStatus1 = false;
        private bool m_checkStatus2 = false;

        /// <summary>
        /// Condition from the advance-search dialog; when set, GetConditionSql uses it instead of
        /// the on-screen filters. btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Advance-search dialog, created on first use and reused afterwards, so its field lists
        /// are fetched only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Last query result. The CZType display lookup and the export both read it, so it must
        /// stay the same table that is bound to the visible grid.
        /// </summary>
        DataTable dtsouce = null;
        /// <summary>
        /// False only while btnSearch_Click is running; BindData shows the no-records tip only
        /// then, so reloads after dialogs or advance searches stay silent.
        /// </summary>
        bool isload = true;

        //权限控制模块名称
        private string moduleName = "核销运费货款";

        public FrmThirdFeeBackNew()
        {
            // InitDictItem runs before the handlers below are attached, so filling the default
            // dates and building selectdt raises none of them.
            InitializeComponent();
            InitDictItem();

            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.RowCellStyle += gridView1_RowCellStyle;
            this.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            this.gridView1.OptionsSelection.MultiSelect = true;
            // Overrides the designer's cell-select mode with whole-row selection, which
            // txtBillidcheck_KeyDown relies on when it calls SelectRow and UnselectRow.
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            // Auto width is off so the widths from BestFitColumns and gridView1_DataSourceChanged
            // hold and the grid scrolls sideways instead of squeezing columns.
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);

            // These handlers map the stored CHECK1/CHECK2 text to a box state, since the query
            // returns the literal '0' rather than a boolean.
            this.chkctr1.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(chkctr1_QueryCheckStateByValue);
            this.chkctr2.QueryCheckStateByValue += new DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler(chkctr2_QueryCheckStateByValue);

            // The summary grid gets the form's context menu and row numbers, with its own add,
            // edit, delete and check-box features switched off.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;//显示前面行号
            winGridView1.BestFitColumnWith = false;    // 自动最佳列宽
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
        }
        /// <summary>
        /// Also wired to both check editors' CheckedChanged in the designer, so it runs on grid
        /// clicks and on each tick. When DevControlHelper.ClickGridCheckBox returns true for a
        /// column, the matching header state flips; the selection totals are rebuilt whatever was
        /// clicked.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {

            if (DevControlHelper.ClickGridCheckBox(this.gridView1, "Check1".ToUpper(), m_checkStatus1))
            {
                m_checkStatus1 = !m_checkStatus1;
            }

            if (DevControlHelper.ClickGridCheckBox(this.gridView1, "Check2".ToUpper(), m_checkStatus2))
            {
                m_checkStatus2 = !m_checkStatus2;
            }

            CheckBoxSelectionChanged();
        }

        /// <summary>
        /// Paints the CHECK1 and CHECK2 headers as check boxes: the default inner elements are
        /// cleared, the header background is drawn, then the box reflects m_checkStatus1 or
        /// m_checkStatus2. Handled stops the grid drawing its own caption on top.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == "Check1".ToUpper())
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, m_checkStatus1);
                e.Handled = true;
            }
            if (e.Column != null && e.Column.FieldName == "Check2".ToUpper())
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, m_checkStatus2);
                e.Handled = true;
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Resets every column to width 100, then widens the summary-mode columns;
            // SetGridColumWidth skips names that are absent, so detail data passes through
            // unchanged after the reset.
            if (gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn grid in gridView1.Columns)
                {
                    grid.Width = 100;
                }

                SetGridColumWidth("EnterpriseName".ToUpper(), 110);
                SetGridColumWidth("BillCount".ToUpper(), 70);
                SetGridColumWidth("WJDSMoney".ToUpper(), 110);
                SetGridColumWidth("WJDZMoney".ToUpper(), 110);
                SetGridColumWidth("WJZZSHF".ToUpper(), 110);
                SetGridColumWidth("WJCommision".ToUpper(), 110);
                SetGridColumWidth("WJHJ".ToUpper(), 110);
            }
        }

        /// <summary>
        /// Maps the cell text to a box state: True, Yes and 1 tick it; False, No and 0 clear it. A
        /// null value becomes True, and any other text reaches the default and also shows ticked.
        /// </summary>
        private void chkctr1_QueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            string value = "";
            if (e.Value != null)
            {
                value = e.Value.ToString();
            }
            else
            {
                value = "True";
            }

            switch (value)
            {
                case "True": e.CheckState = CheckState.Checked; break;
                case "False": e.CheckState = CheckState.Unchecked; break;
                case "Yes": e.CheckState = CheckState.Checked; break;
                case "No": e.CheckState = CheckState.Unchecked; break;
                case "1": e.CheckState = CheckState.Checked; break;
                case "0": e.CheckState = CheckState.Unchecked; break;
                default: e.CheckState = CheckState.Checked; break;
            }
            e.Handled = true;

        }

        /// <summary>
        /// Same mapping as chkctr1_QueryCheckStateByValue. A null value becomes the text Frue,
        /// which matches no case, so it reaches the default and shows ticked as well.
        /// </summary>
        private void chkctr2_QueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            string value = "";
            if (e.Value != null)
            {
                value = e.Value.ToString();
            }
            else
            {
                value = "Frue";
            }

            switch (value)
            {
                case "True": e.CheckState = CheckState.Checked; break;
                case "False": e.CheckState = CheckState.Unchecked; break;
                case "Yes": e.CheckState = CheckState.Checked; break;
                case "No": e.CheckState = CheckState.Unchecked; break;
                case "1": e.CheckState = CheckState.Checked; break;
                case "0": e.CheckState = CheckState.Unchecked; break;
                default: e.CheckState = CheckState.Checked; break;
            }
            e.Handled = true;

        }

        private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

            // Swaps in a disabled clone of the check editor for cells that must not be ticked.
            // CHECK1 is locked once the freight is written off (YFBackState 1); CHECK2 is locked
            // once the payment is written off or when DSCommision is zero. A fresh clone is made
            // on every call for these two columns.
            if (e.Column.FieldName != "Check1".ToUpper() && e.Column.FieldName != "Check2".ToUpper())
                return;
            object row = this.gridView1.GetRow(e.RowHandle);

            if (e.Column.Name == "gcCheck1")
            {

                _disItemCheck1 = (RepositoryItemCheckEdit)e.RepositoryItem.Clone();
                _disItemCheck1.Enabled = false;
                _disItemCheck1.ReadOnly = true;
                string yfback = this.gridView1.GetRowCellValue(e.RowHandle, "YFBackState".ToUpper()).ToString();
                if (yfback == "1")
                {
                    e.RepositoryItem = _disItemCheck1;
                }

            }

            if (e.Column.Name == "gcCheck2")
            {

                _disItemCheck2 = (RepositoryItemCheckEdit)e.RepositoryItem.Clone();
                _disItemCheck2.Enabled = false;
                _disItemCheck2.ReadOnly = true;
                string hkback = this.gridView1.GetRowCellValue(e.RowHandle, "HKBackState".ToUpper()).ToString();
                string dscommision = this.gridView1.GetRowCellValue(e.RowHandle, "DSCommision".ToUpper()).ToString();
                // Example: HKBackState 0 with DSCommision 0 still locks CHECK2, since there is no
                // collected payment to settle.
                if (hkback == "1" || dscommision.ToDecimal() == 0)
                {
                    e.RepositoryItem = _disItemCheck2;
                }

            }
        }


        /// <summary>
        /// 如果复选框状态改变就执行的操作
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the two tick columns feed the selection; BindData makes every other column
            // read-only.
            if (e.Column.FieldName == "Check1".ToUpper() || e.Column.FieldName == "Check2".ToUpper())
            {
                CheckBoxSelectionChanged();
            }
        }

        /// <summary>
        /// Rebuilds selectdt from the grid rows and refreshes the footer totals. A row is copied
        /// when either box holds True. The freight amounts are filled only if CHECK1 is ticked and
        /// the commission only if CHECK2 is; YFChk and HKChk record which of the two was chosen.
        /// </summary>
        private void CheckBoxSelectionChanged()
        {
            selectdt.Clear();
            // Walks grid row handles, so rows are copied in the grid's display order.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow dr = this.gridView1.GetDataRow(i);
                string yfcheck = Convert.ToString(this.gridView1.GetRowCellValue(i, "Check1".ToUpper()));
                string hkcheck = Convert.ToString(this.gridView1.GetRowCellValue(i, "Check2".ToUpper()));

                selectdr = selectdt.NewRow();
                // A ticked cell holds the text True, which is what these comparisons test for; the
                // unticked starting value is the '0' returned by the query.
                if (yfcheck == "True" || hkcheck == "True")
                {
                    // ID and BillPkid are parsed as integers before being stored, so a non-numeric
                    // value throws here; selectdt itself keeps them as text.
                    selectdr["ID"] = Convert.ToInt32(dr["ID"].ToString());
                    selectdr["BillPkid"] = Convert.ToInt32(dr["BillPkid"].ToString());
                    selectdr["SelMoney"] = 0;
                    selectdr["SelDZMoney"] = 0;
                    selectdr["SelDSMoney"] = 0;
                    selectdr["SelSHF"] = 0;
                    selectdr["SelTFBF"] = 0;
                    selectdr["SelAllCarriage"] = 0;
                    selectdr["SelCommision"] = 0;
                    selectdr["YFBackState"] = dr["YFBackState"].ToString();
                    selectdr["HKBackState"] = dr["HKBackState"].ToString();
                    selectdr["CZType"] = dr["CZType"].ToString();
                    selectdr["State"] = dr["State"].ToString();
                    selectdr["IsYD"] = dr["IsYD"].ToString();
                    selectdr["YFChk"] = "0";
                    selectdr["HKChk"] = "0";
                    //1为选择，0 为未选择
                    if (yfcheck == "True")
                    {
                        // Net freight to settle is DSMoney + TFBF − DZMoney. Example: DSMoney 100,
                        // TFBF 5 and DZMoney 30 give SelMoney 75.
                        selectdr["SelMoney"] = dr["DSMoney"].ToString().ToDecimal() + dr["TFBF"].ToString().ToDecimal() - dr["DZMoney"].ToString().ToDecimal();
                        selectdr["SelDZMoney"] = dr["DZMoney"].ToString().ToDecimal();
                        selectdr["SelDSMoney"] = dr["DSMoney"].ToString().ToDecimal();
                        selectdr["SelSHF"] = dr["ZZSHF"].ToString().ToDecimal();
                        selectdr["SelTFBF"] = dr["TFBF"].ToString().ToDecimal();
                        selectdr["SelAllCarriage"] = dr["AllCarriage"].ToString().ToDecimal();
                        selectdr["YFChk"] = "1";
                    }
                    if (hkcheck == "True")
                    {
                        selectdr["SelCommision"] = dr["DSCommision"].ToString().ToDecimal();
                        selectdr["HKChk"] = "1";
                    }
                    selectdr["BillID"] = dr["BillID"].ToString();
                    selectdt.Rows.Add(selectdr);
                }
            }

            // Totals are recomputed from the whole table on every change rather than adjusted by
            // the row that changed.
            GetStateInfo(selectdt);
        }

        /// <summary>
        /// Styles cells as they are drawn. Written-off state cells are bold dark green and the
        /// carrier name 原返作废空账 is bold blue. Every cell of a return row (IsYD 0) is red when its
        /// DSMoney or DZMoney is negative.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string cel;
            if (e.Column.FieldName == "YFBackState".ToUpper())
            {

                cel = this.gridView1.GetRowCellValue(e.RowHandle, "YFBackState".ToUpper()).ToString();
                if (cel == "1")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
                }
            }
            if (e.Column.FieldName == "HKBackState".ToUpper())
            {

                cel = this.gridView1.GetRowCellValue(e.RowHandle, "HKBackState".ToUpper()).ToString();
                if (cel == "1")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                    e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
                }
            }

            //原返作废空账
            if (e.Column.FieldName == "ZZGSMC".ToUpper())
            {

                cel = this.gridView1.GetRowCellValue(e.RowHandle, "ZZGSMC".ToUpper()).ToString();
                if (cel == "原返作废空账")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                    e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
                }
            }

            // This test sits outside the column checks, so the red applies to all cells of the
            // row, and IsYD is read on every cell draw.
            string isyd = this.gridView1.GetRowCellValue(e.RowHandle, "IsYD".ToUpper()).ToString();
            if (isyd == "0")//返程显示
            {
                decimal dsmoney = this.gridView1.GetRowCellValue(e.RowHandle, "DSMoney".ToUpper()).ToString().ToDecimal();
                decimal dzmoney = this.gridView1.GetRowCellValue(e.RowHandle, "DZMoney".ToUpper()).ToString().ToDecimal();
                decimal dscommision = this.gridView1.GetRowCellValue(e.RowHandle, "DSCommision".ToUpper()).ToString().ToDecimal();
                if (dsmoney < 0 || dzmoney < 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Formats cells for display only; the bound values stay unchanged, which is why selection
        /// and export read raw values instead.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string colName;
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.DateTime?))
            {
                colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Null values and dates no later than the cut-off in the code show as blank;
                    // other dates show as year-month-day.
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

            // Station columns store an ID; the first matching StationID row in CityListDataTable
            // supplies the name, and an ID with no match keeps its raw text.
            if (e.Column.FieldName == "EndStation".ToUpper() || e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "TakeStation".ToUpper())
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

            // Zero and null decimals show blank. The later checks are else-if branches of this
            // one, so they apply only to non-decimal columns.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
            else if (e.Column.FieldName == "GSJSState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已结算" : "";
                }
            }
            else if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已核销" : "";
                }
            }
            else if (e.Column.FieldName == "CZType".ToUpper())
            {
                if (e.Value != null)
                {
                    // Reads the row from dtsouce by list-source index, so dtsouce must be the
                    // table bound to the grid. Main-table rows (sortfield2 0) that are return rows
                    // (IsYD 0) show 原返; the query gives those rows an empty CZType.
                    DataRow dr = dtsouce.Rows[e.ListSourceRowIndex];
                    string sortfield2 = dr["sortfield2".ToUpper()].ToString();
                    string isyd = dr["IsYD".ToUpper()].ToString();
                    if (sortfield2 == "0" && isyd == "0")
                    {
                        e.DisplayText = "原返";
                    }
                }
            }

            if (e.Column.FieldName == "DSCOMMISION")
            {
                // Non-zero commissions show without decimals, e.g. 150.00 shows as 150; zero shows
                // blank.
                if (e.Value.ToString().ToDecimal() != 0)
                {
                    e.DisplayText = e.Value.ToString().ToDecimal().ToString("f0");
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            // Opens the bill detail form only when the focused column's caption is 票号 and the bill
            // number is not empty. A negative handle does nothing, and exceptions raised here are
            // caught and dropped.
            int selectRow = gridView1.FocusedRowHandle;

            if (selectRow < 0)
            {
                return;
            }
            try
            {
                string billid = gridView1.GetRowCellValue(selectRow, "BillID".ToUpper()).ToString();

                if (gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billid != "")
                    {
                        FrmFreightBillDirects frm = new FrmFreightBillDirects();
                        frm.billid = billid;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {

            }
        }


        private void SetGridColumWidth(string columnName, int width)
        {
            // Width setter for a column looked up by field name; names that are not among the
            // columns are ignored.
            DevExpress.XtraGrid.Columns.GridColumn col = gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        public override void FormOnLoad()
        {
            // BindData(true) queries at load only in summary mode; in the default detail mode it
            // returns at once, leaving the grid empty until the user searches.
            BindData(true);
        }

        private void InitDictItem()
        {
            // Default range runs from the first day of the month two months back to today.
            // Example: on the 17th of month M, the range is the 1st of M−2 to the 17th of M.
            txtSendDate1.Text = DateTime.Now.AddMonths(-2).ToString("yyyy-MM-01");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // selectdt needs its columns before any tick, since CheckBoxSelectionChanged writes to
            // them by name.
            CreateTable();
        }

        private void CreateTable()
        {

            // Defines selectdt's schema: IDs as text, the selected amounts as decimals, and the
            // state and flag fields as text. btnUndoBack_Click clones it, so both selection tables
            // share these column names.
            selectdc = new DataColumn("ID", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("BillPkid", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelMoney", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelDZMoney", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelDSMoney", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelSHF", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelTFBF", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelAllCarriage", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("SelCommision", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("YFBackState", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("HKBackState", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("IsYD", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("CZType", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("State", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("YFChk", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("HKChk", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("BillID", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
        }

        private void winGridView1_OnRefresh(object sender, System.EventArgs e)
        {
            // Reloads with the current filters and any stored advance condition.
            BindData();
        }
        /// <summary>
        /// 获取查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advance-search condition, when present, is used as it stands and the on-screen
            // filters are skipped; only the write-off filter below is appended to it.
            SearchCondition sc = advanceCondition;
            string condition = "";
            // Summary mode filters only by transfer date and keeps only records with something
            // unwritten: freight not written off, or collected payment not written off and
            // non-zero.
            if (txtSchDetail.Text == "未核销汇总")
            {
                if (sc == null)
                {
                    sc = new SearchCondition();


                    sc.AddDateCondition("ZZDate", txtSendDate1, txtSendDate2);
                }
                // The keyword Where is removed so BindData can place the text after its own where.
                // The appended fragments start with and, so they rely on the built condition being
                // non-empty.
                condition = sc.BuildConditionSql().Replace("Where", "");

                condition += " and (YFBackState='0' or (HKBackState='0' and DSCommision!=0))";//未核销
            }
            else
            {
                if (sc == null)
                {
                    sc = new SearchCondition();

                    // Like match on the carrier name and equality on bill and transfer bill
                    // numbers. txtSchType adds a.IsYD 1 for 原单 or 0 for 返程; 全部 adds nothing.
                    sc.AddCondition("ZZGSMC", txtThirdCorp.Text.Trim(), SqlOperator.Like);
                    sc.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                    sc.AddCondition("ZZGSPH", txtTransBillID.Text.Trim(), SqlOperator.Equal);
                    if (txtSchType.Text == "原单")
                    {
                        sc.AddCondition("a.IsYD", "1", SqlOperator.Equal);
                    }
                    else if (txtSchType.Text == "返程")
                    {
                        sc.AddCondition("a.IsYD", "0", SqlOperator.Equal);
                    }
                    sc.AddDateCondition("ZZDate", txtSendDate1, txtSendDate2);
                }
                condition = sc.BuildConditionSql().Replace("Where", "");

                // Example: 运费 keeps rows with YFBackState '0'; 代收款 keeps rows with HKBackState '0'
                // and a non-zero DSCommision; 全部 keeps rows meeting either test.
                if (txtHXItem.Text == "全部")
                {
                    condition += " and (YFBackState='0' or (HKBackState='0' and DSCommision!=0))";//未核销
                }
                else if (txtHXItem.Text == "运费")
                {
                    condition += " and (YFBackState='0')";//未核销
                }
                else if (txtHXItem.Text == "代收款")
                {
                    condition += " and (HKBackState='0' and DSCommision!=0)";//未核销
                }
            }
            return condition;
        }

        private static string EscapeSqlValue(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; null
            // becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void BindData(bool FormLoad = false)
        {
            // Loads one of two views. Summary mode groups unwritten amounts per carrier into
            // winGridView1, and detail mode loads each record into the tick grid. Both union the
            // main TFin_ThirdFeeBack table with TFin_ThirdFeeBack_CZ and restrict each half to the
            // user's station.
            if (txtSchDetail.Text == "未核销汇总")
            {
                string condition = GetConditionSql();

                // Aliases give the summary columns their on-screen captions; DisplayColumns lists
                // which ones are shown and in what order.
                winGridView1.AddColumnAlias("EnterpriseName", "三方物流");
                winGridView1.AddColumnAlias("BillCount", "单数");
                winGridView1.AddColumnAlias("WJDSMoney", "需收运费");
                winGridView1.AddColumnAlias("WJDZMoney", "需支运费");
                winGridView1.AddColumnAlias("WJZZSHF", "需支送货费");
                winGridView1.AddColumnAlias("WJCommision", "代收款");
                winGridView1.AddColumnAlias("WJHJ", "合计");

                winGridView1.DisplayColumns = "EnterpriseName,BillCount,WJDSMoney,WJDZMoney,WJZZSHF,WJCommision,WJHJ";

                // For each record, an unwritten amount is kept only while its state flag is '0';
                // otherwise it counts as 0.
                string sql = string.Format(@" select a.ID,state,BillID,ZZGSMC,(case when YFBackState='0' then DSMoney else 0 end) WJDSMoney,(case when YFBackState='0' then DZMoney else 0 end) WJDZMoney, (case when YFBackState='0' then ZZSHF else 0 end) WJZZSHF,(case when HKBackState='0' then DSCommision else 0 end) WJCommision
                            from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where {0}", condition);
                sql += " and a.EndStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "'";
                // UNION removes rows that are identical in every selected column, so a row only
                // collapses with another that has the same ID and the same values.
                sql += " union  ";
                sql += string.Format(@" select a.ID,state,BillID,ZZGSMC,(case when YFBackState='0' then DSMoney else 0 end) WJDSMoney,(case when YFBackState='0' then DZMoney else 0 end) WJDZMoney, (case when YFBackState='0' then ZZSHF else 0 end) WJZZSHF,(case when HKBackState='0' then DSCommision else 0 end) WJCommision
                            from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where {0}", condition);
                sql += " and a.EndStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "'";
                // Groups by carrier. WJHJ = WJDSMoney − WJDZMoney − WJZZSHF + WJCommision; for
                // example, 300 − 120 − 20 + 500 gives 680. BillCount counts the union rows per
                // carrier.
                sql = @"select ZZGSMC EnterpriseName,COUNT(1) BillCount,sum(WJDSMoney) WJDSMoney,sum(WJDZMoney) WJDZMoney,sum(WJZZSHF) WJZZSHF,sum(WJCommision) WJCommision,sum(WJDSMoney-WJDZMoney-WJZZSHF+WJCommision) WJHJ from (" + sql + ") a group by ZZGSMC";

                dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);

                winGridView1.DataSource = dtsouce;
                winGridView1.gridView1.BestFitColumns();

                // Every summary column is made read-only.
                for (int i = 0; i < dtsouce.Columns.Count; i++)
                {
                    this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                // Footer sums are set only when rows came back; with no rows the footer keeps its
                // earlier state.
                if (dtsouce.Rows.Count > 0)
                {
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    this.winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["WJDSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["WJDZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["WJZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["WJCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["WJHJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            else
            {
                // Detail mode runs no query when called from FormOnLoad.
                if (FormLoad)
                {
                    return;
                }
                string condition = GetConditionSql();

                DataTable dt = new DataTable();
                string sql = "";

                // Check1 and Check2 come back as the text '0', giving the tick columns an unticked
                // starting value. Main-table rows get an empty CZType, sortfield = ID and
                // sortfield2 = 0. btnBack_Click treats an empty CZType as a main-table record.
                sql = string.Format(@" select a.ID,state,BillID,FreightName,FreightNum,a.Payment,AllCarriage,ZZDate,ZZGSMC,ZZGSDH,SAddress,SubCityName,ZZGSPH,b.ZZPayment,a.ZZCarriage,DSMoney,DZMoney,ZZSHF,'0' Check1,TFBF,YFBackState,DSCommision,'0' Check2,HKBackState,IsYD,'' CZType,YFBackOper,YFBackTime,HKBackOper,HKBackTime,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,a.ID sortfield,0 sortfield2,a.ID sortfield3
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where {0}", condition);
                sql += " and a.EndStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "'";
                sql += " union ";
                // CZ rows carry their own CZType, sortfield = OldID and sortfield2 = 1. After
                // ordering by ZZDate and BillID, each main row therefore comes before the CZ rows
                // of the same bill, and those follow OldID, then their own ID.
                sql += string.Format(@" select a.ID,state,BillID,FreightName,FreightNum,a.Payment,AllCarriage,ZZDate,ZZGSMC,ZZGSDH,SAddress,SubCityName,ZZGSPH,b.ZZPayment,a.ZZCarriage,DSMoney,DZMoney,ZZSHF,'0' Check1,TFBF,YFBackState,DSCommision,'0' Check2,HKBackState,IsYD,CZType,YFBackOper,YFBackTime,HKBackOper,HKBackTime,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,a.OldID sortfield,1 sortfield2,a.ID sortfield3
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where {0}", condition);
                sql += " and a.EndStation='" + EscapeSqlValue(LoginUserInfo.StationID) + "'";

                // The same table is kept in dtsouce for the display lookups and the export.
                dtsouce = dt = CallerFactory<IFreightBillService>.Instance.SqlTable(@"select * from (" + sql +") a order by ZZDate,BillID,sortfield2,sortfield,sortfield3");

                #region 不同类型时隐藏列处理

                // Column layout per write-off item: 全部 shows everything in a fixed order, 运费 hides
                // the payment and back-state columns, and 代收款 hides the freight money columns and
                // moves DSCommision and CHECK2 to positions 9 and 10.
                if (curSelType == "全部")
                {
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["ZZCarriage".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DSMoney".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DZMoney".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = true;
                    gridView1.Columns["ZZSHF".ToUpper()].VisibleIndex = 12;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK1".ToUpper()].VisibleIndex = 13;
                    gridView1.Columns["YFBackState".ToUpper()].Visible = true;
                    gridView1.Columns["YFBackState".ToUpper()].VisibleIndex = 14;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = true;
                    gridView1.Columns["DSCommision".ToUpper()].VisibleIndex = 15;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK2".ToUpper()].VisibleIndex = 16;
                    gridView1.Columns["HKBackState".ToUpper()].Visible = true;
                    gridView1.Columns["HKBackState".ToUpper()].VisibleIndex = 17;
                    gridView1.Columns["IsYD".ToUpper()].Visible = true;
                    gridView1.Columns["IsYD".ToUpper()].VisibleIndex = 18;
                    gridView1.Columns["CZType".ToUpper()].Visible = true;
                    gridView1.Columns["CZType".ToUpper()].VisibleIndex = 19;
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = true;
                    gridView1.Columns["YFBackTime".ToUpper()].VisibleIndex = 20;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = true;
                    gridView1.Columns["HKBackTime".ToUpper()].VisibleIndex = 21;
                }
                else if (curSelType == "运费")
                {
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["YFBackState".ToUpper()].Visible = false;
                    gridView1.Columns["HKBackState".ToUpper()].Visible = false;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = false;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = false;
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["ZZCarriage".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DSMoney".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DZMoney".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = true;
                    gridView1.Columns["ZZSHF".ToUpper()].VisibleIndex = 12;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK1".ToUpper()].VisibleIndex = 13;
                    gridView1.Columns["IsYD".ToUpper()].Visible = true;
                    gridView1.Columns["IsYD".ToUpper()].VisibleIndex = 14;
                    gridView1.Columns["CZType".ToUpper()].Visible = true;
                    gridView1.Columns["CZType".ToUpper()].VisibleIndex = 15;
                }
                else if (curSelType == "代收款")
                {
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["YFBackState".ToUpper()].Visible = false;
                    gridView1.Columns["HKBackState".ToUpper()].Visible = false;
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = false;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = false;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = false;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = false;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = false;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = true;
                    gridView1.Columns["DSCommision".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK2".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["IsYD".ToUpper()].Visible = true;
                    gridView1.Columns["IsYD".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["CZType".ToUpper()].Visible = true;
                    gridView1.Columns["CZType".ToUpper()].VisibleIndex = 12;
                }

                #endregion

                // Binding raises gridView1_DataSourceChanged, which resets widths before
                // BestFitColumns recalculates them.
                wingridControl.DataSource = dt;

                gridView1.BestFitColumns();
                // Width 40 leaves room for the row numbers drawn by
                // gridView1_CustomDrawRowIndicator.
                gridView1.IndicatorWidth = 40;

                // All columns are made read-only first, then the two tick columns alone are
                // reopened, so ticking is the only way to change a cell.
                for (int i = 0; i < this.gridView1.Columns.Count; i++)
                {
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowEdit = true;
                gridView1.Columns["Check2".ToUpper()].OptionsColumn.AllowEdit = true;

                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSize = false;
                gridView1.Columns["Check2".ToUpper()].OptionsColumn.AllowSize = false;
                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // The selection table and labels are reset because a reload drops all ticks.
                selectdt.Clear();
                labelCount.Text = lblSelDSMoney.Text = lblSelDZMoney.Text = lblSelSHF.Text = lblSelCommision.Text = lblSelSumMoney.Text = "0";

                // The empty-result tip appears only during a button search (isload false) and ends
                // the method before the footer sums are set.
                if (dt.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                gridView1.OptionsView.ShowFooter = true;
                this.gridView1.Columns["DZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["DSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["ZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["DSCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                labelCount.Text = "0";
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs a search from the on-screen filters. It drops any advance condition, captures
            // the mode and write-off item for later handlers, switches between the summary and
            // detail grids, and lays out the footer labels for the chosen item. Write-off is
            // disabled in summary mode, since that grid has no tick boxes.
            advanceCondition = null;


            isload = false;
            this.curSelType = txtHXItem.EditValue.ToString();
            curType = txtSchDetail.Text;

            if (txtSchDetail.Text == "未核销汇总")
            {
                btnBack.Enabled = false;

                winGridView1.Visible = true;
                wingridControl.Visible = false;

                BindData();
            }
            else
            {
                btnBack.Enabled = true;

                winGridView1.Visible = false;
                wingridControl.Visible = true;

                BindData();
                BindData();
            }

            // All footer labels are made visible first; the branches below then hide the ones the
            // item does not use and move the rest left to close the gaps.
            labXS.Visible = labXZ.Visible = labXZSH.Visible = labDS.Visible = labHJ.Visible = lblSelDSMoney.Visible = lblSelDZMoney.Visible = lblSelSHF.Visible = lblSelCommision.Visible = lblSelSumMoney.Visible = true;

            if (curSelType == "全部")
            {
                labXS.Location = new Point(179, labXS.Location.Y);
                lblSelDSMoney.Location = new Point(256, lblSelDSMoney.Location.Y);
                labXZ.Location = new Point(366, labXZ.Location.Y);
                lblSelDZMoney.Location = new Point(442, lblSelDZMoney.Location.Y);
                labXZSH.Location = new Point(556, labXZSH.Location.Y);
                lblSelSHF.Location = new Point(650, lblSelSHF.Location.Y);
                labDS.Location = new Point(763, labDS.Location.Y);
                lblSelCommision.Location = new Point(837, lblSelCommision.Location.Y);
                labHJ.Location = new Point(963, labHJ.Location.Y);
                lblSelSumMoney.Location = new Point(1037, lblSelSumMoney.Location.Y);
            }
            else if (curSelType == "运费")
            {
                labXS.Location = new Point(179, labXS.Location.Y);
                lblSelDSMoney.Location = new Point(256, lblSelDSMoney.Location.Y);
                labXZ.Location = new Point(366, labXZ.Location.Y);
                lblSelDZMoney.Location = new Point(442, lblSelDZMoney.Location.Y);
                labXZSH.Location = new Point(556, labXZSH.Location.Y);
                lblSelSHF.Location = new Point(650, lblSelSHF.Location.Y);

                labDS.Visible = false;
                lblSelCommision.Visible = false;

                // With the commission pair hidden, the total pair takes the commission pair's X
                // positions, 763 and 837.
                labHJ.Location = new Point(763, labHJ.Location.Y);
                lblSelSumMoney.Location = new Point(837, lblSelSumMoney.Location.Y);
            }
            else if (curSelType == "代收款")
            {
                labXS.Visible = false;
                lblSelDSMoney.Visible = false;
                labXZ.Visible = false;
                lblSelDZMoney.Visible = false;
                labXZSH.Visible = false;
                lblSelSHF.Visible = false;

                // 代收款 shows only the commission and total pairs, moved to start at X 179 where the
                // freight pair sat.
                labDS.Location = new Point(179, labDS.Location.Y);
                lblSelCommision.Location = new Point(253, lblSelCommision.Location.Y);
                labHJ.Location = new Point(379, labHJ.Location.Y);
                lblSelSumMoney.Location = new Point(453, lblSelSumMoney.Location.Y);
            }
            // Restored so that later reloads from dialogs do not show the empty-result tip.
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search field runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 高级查询按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog's field table and aliases are fetched from the freight bill service only
            // when the dialog is first created.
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

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the dialog's condition for GetConditionSql and reloads; the condition stays in
            // force until the next btnSearch_Click clears it.
            this.advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 统计
        /// </summary>
        private void GetStateInfo(DataTable dtBind)
        {
            // Counts the selected rows and sums each amount column of the selection table; the
            // total then depends on curSelType.
            labelCount.Text = dtBind.Rows.Count.ToString();
            lblSelDZMoney.Text = dtBind.Compute("sum(SelDZMoney)", "").ToString().ToDecimal().ToString();
            lblSelDSMoney.Text = dtBind.Compute("sum(SelDSMoney)", "").ToString().ToDecimal().ToString();
            lblSelSHF.Text = dtBind.Compute("sum(SelSHF)", "").ToString().ToDecimal().ToString();
            lblSelCommision.Text = dtBind.Compute("sum(SelCommision)", "").ToString().ToDecimal().ToString();

            // 全部: freight due + commission − freight payable − delivery fee, e.g. 200 + 500 − 80 −
            // 20 = 600. 运费 leaves out the commission (here 100), and 代收款 shows the commission
            // alone (500). Before any search curSelType is empty and the total label is left
            // unchanged.
            if(curSelType =="全部")
            lblSelSumMoney.Text = (lblSelDSMoney.Text.ToDecimal() + lblSelCommision.Text.ToDecimal() - lblSelDZMoney.Text.ToDecimal() - lblSelSHF.Text.ToDecimal()).ToString();
            else  if(curSelType =="运费")
                lblSelSumMoney.Text = (lblSelDSMoney.Text.ToDecimal() - lblSelDZMoney.Text.ToDecimal() - lblSelSHF.Text.ToDecimal()).ToString();
            else  if(curSelType =="代收款")
                lblSelSumMoney.Text = lblSelCommision.Text;
        }

        private void txtJZState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void FrmThirdFeeBack_Load(object sender, EventArgs e)
        {

        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Splits the ticked rows into four comma-separated ID lists and opens
            // FrmThirdFeeBackWinNew in SH mode with them and the full selection table; the grid
            // reloads only if that dialog returns OK.
            if (selectdt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
                return;
            }
            string yfids = "", yfidsa = "", fcids = "", czids = "";
            string billpkids = "";
            bHaveCX = false;
            for (int i = 0; i < selectdt.Rows.Count; i++)
            {
                DataRow dr = selectdt.Rows[i];
                // An empty CZType marks a main-table row, and any other value goes to czids.
                // Return rows (IsYD not 1) go to fcids. Original rows go to yfids when signed for
                // as express, or when arrived with a selected commission above zero, and otherwise
                // to yfidsa.
                if (dr["CZType"].ToString() == "")
                {
                    if (dr["IsYD"].ToString() == "1")
                    {
                        if (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.快件签收) || (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.到达) && dr["SelCommision"].ToString().ToDecimal() > 0))
                        {
                            yfids = yfids + dr["ID"].ToString() + ",";
                        }
                        else
                        {
                            yfidsa = yfidsa + dr["ID"].ToString() + ",";
                        }
                    }
                    else
                    {
                        fcids = fcids + dr["ID"].ToString() + ",";
                    }
                }
                else
                {
                    czids = czids + dr["ID"].ToString() + ",";
                }
                // Every row adds its BillPkid, whichever list its ID went to.
                billpkids = billpkids + dr["BillPkid"].ToString() + ",";

                // One 10-character bill number anywhere in the selection blocks the whole
                // operation once the loop ends.
                if (dr["BillId"].ToString().Length == 10)
                {
                    bHaveCX = true;
                }
            }
            if (bHaveCX)
            {
                MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                return;
            }
            // Each list ends with a comma from the loop; trimming leaves e.g. '5,9' for IDs 5 and
            // 9, and an empty string when a list got no IDs.
            yfids = yfids.TrimEnd(',');
            yfidsa = yfidsa.TrimEnd(',');
            fcids = fcids.TrimEnd(',');
            czids = czids.TrimEnd(',');
            billpkids = billpkids.TrimEnd(',');

            Zendator.LMS.Entity.FreightEventInfo eventInfo = new Zendator.LMS.Entity.FreightEventInfo();
            // The operator label joins company, department, station and name with hyphens.
            eventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            eventInfo.OperStation = LoginUserInfo.StationID;
            eventInfo.DirectName = "中转物流核销";
            eventInfo.Description = "";
            FrmThirdFeeBackWinNew frm = new FrmThirdFeeBackWinNew();
            frm.opertype = "SH";
            frm.ids = yfids;
            frm.idsYF = yfidsa;
            frm.fcids = fcids;
            frm.czids = czids;
            frm.billpkids = billpkids;
            frm.eventInfo = eventInfo;
            frm.dtList = selectdt;
            frm.ShowDialog();

            // Only an OK result triggers the reload, which also clears selectdt and the footer
            // totals.
            if (frm.DialogResult == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void btnUndoBack_Click(object sender, EventArgs e)
        {
            // Undoes a write-off for the single focused row, not for the ticked ones. The designer
            // creates this button hidden.
            int selectRow = gridView1.FocusedRowHandle;
            if (selectRow < 0)
            {
                MessageDxUtil.ShowTips("请选择要操作的数据");
                return;
            }
            string yfids = "", yfidsa = "", fcids = "", czids = "";
            string billpkids = "";
            DataTable dt = new DataTable();
            DataRow dr = gridView1.GetDataRow(selectRow);
            if (dr["CZType"].ToString() == "")
            {
                if (dr["IsYD"].ToString() == "1")
                {
                    // Unlike btnBack_Click, an original row goes to yfids on express sign-off or
                    // on any commission above zero, with no arrival-state test.
                    if (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.快件签收) || (dr["DSCommision"].ToString().ToDecimal() > 0))
                    {
                        yfids = dr["ID"].ToString();
                    }
                    else
                    {
                        yfidsa = dr["ID"].ToString();
                    }
                }
                else
                {
                    fcids = dr["ID"].ToString();
                }
            }
            else
            {
                czids = dr["ID"].ToString();
            }
            billpkids = dr["BillPkid"].ToString();

            // && binds tighter than ||, so the row passes if its freight is written off, or if its
            // payment is written off with a commission above zero.
            if (!(dr["YFBackState"].ToString() == "1" || dr["HKBackState"].ToString() == "1" && dr["DSCommision"].ToString().ToDecimal() > 0))
            {
                MessageDxUtil.ShowTips("选择的记录未核销,请重新选择");
                return;
            }

            yfids = yfids.TrimEnd(',');
            yfidsa = yfidsa.TrimEnd(',');
            fcids = fcids.TrimEnd(',');
            czids = czids.TrimEnd(',');
            billpkids = billpkids.TrimEnd(',');

            // A clone of selectdt gives the one-row table the same columns as the write-off path
            // without disturbing the current selection.
            dt = selectdt.Clone();

            string opertimeyf = this.gridView1.GetRowCellValue(selectRow, "YFBackTime".ToUpper()).ToString();
            string opertimehk = this.gridView1.GetRowCellValue(selectRow, "HKBackTime".ToUpper()).ToString();

            selectdr = dt.NewRow();
            selectdr["ID"] = Convert.ToInt32(dr["ID"].ToString());
            selectdr["BillPkid"] = Convert.ToInt32(dr["BillPkid"].ToString());
            // Unlike CheckBoxSelectionChanged, all amounts are filled regardless of ticks; YFChk
            // and HKChk are set below from the write-off times.
            selectdr["SelMoney"] = dr["DSMoney"].ToString().ToDecimal() + dr["TFBF"].ToString().ToDecimal() - dr["DZMoney"].ToString().ToDecimal();
            selectdr["SelDZMoney"] = dr["DZMoney"].ToString().ToDecimal();
            selectdr["SelDSMoney"] = dr["DSMoney"].ToString().ToDecimal();
            selectdr["SelSHF"] = dr["ZZSHF"].ToString().ToDecimal();
            selectdr["SelTFBF"] = dr["TFBF"].ToString().ToDecimal();
            selectdr["SelAllCarriage"] = dr["AllCarriage"].ToString().ToDecimal();
            selectdr["SelCommision"] = dr["DSCommision"].ToString().ToDecimal();
            selectdr["YFBackState"] = dr["YFBackState"].ToString();
            selectdr["HKBackState"] = dr["HKBackState"].ToString();
            selectdr["CZType"] = dr["CZType"].ToString();
            selectdr["State"] = dr["State"].ToString();
            selectdr["IsYD"] = dr["IsYD"].ToString();
            selectdr["YFChk"] = "0";
            selectdr["HKChk"] = "0";

            // Today's date comes from the database server, so the same-day check does not depend
            // on the client clock.
            DateTime nowdate = CallerFactory<IFreightBillService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();

            // Compares calendar days only; a part written off on the server's current day is
            // flagged for undo. If neither part qualifies, the undo is refused.
            if (opertimeyf.ToDateTime().ToString("yyyy-MM-dd") == nowdate.ToString("yyyy-MM-dd"))
            {
                selectdr["YFChk"] = "1";
            }
            if (opertimehk.ToDateTime().ToString("yyyy-MM-dd") == nowdate.ToString("yyyy-MM-dd"))
            {
                selectdr["HKChk"] = "1";
            }

            if (selectdr["YFChk"].ToString() != "1" && selectdr["HKChk"].ToString() != "1")
            {
                MessageDxUtil.ShowTips("只能撤销当日核销记录,请重新选择");
                return;
            }

            dt.Rows.Add(selectdr);

            Zendator.LMS.Entity.FreightEventInfo eventInfo = new Zendator.LMS.Entity.FreightEventInfo();
            eventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            eventInfo.OperStation = LoginUserInfo.StationID;
            eventInfo.DirectName = "撤消中转物流核销";
            eventInfo.Description = "";
            FrmThirdFeeBackWinNew frm = new FrmThirdFeeBackWinNew();
            frm.opertype = "CXSH";
            frm.ids = yfids;
            frm.idsYF = yfidsa;
            frm.fcids = fcids;
            frm.czids = czids;
            frm.billpkids = billpkids;
            frm.eventInfo = eventInfo;
            frm.dtList = dt;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers in the indicator; negative handles keep their default
            // text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, ticks every row whose bill number equals the typed text, then selects and
            // focuses it. Afterwards it clears and refocuses the box for the next entry, and
            // reports not found when no row matches.
            if (e.KeyCode == Keys.Return)
            {
                bool bFind = false;
                if (txtBillidcheck.Text.Trim() != "" && gridView1.RowCount > 0)
                {
                    int oldrow = gridView1.FocusedRowHandle;
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        string billid = this.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (billid == txtBillidcheck.Text.Trim())
                        {
                            // Freight is ticked in 运费 or 全部 mode if not yet written off; in 全部
                            // both boxes can be ticked on the same row.
                            if (curSelType == "运费" || curSelType == "全部")
                            {
                                string yfback = this.gridView1.GetRowCellValue(i, "YFBackState".ToUpper()).ToString();
                                if (yfback != "1")
                                {
                                    this.gridView1.SetRowCellValue(i, "Check1".ToUpper(), true);
                                    gridView1.UnselectRow(oldrow);
                                    gridView1.SelectRow(i);
                                    // LocateByDisplayText searches from row 0, so with duplicate
                                    // bill numbers the focus lands on the first match.
                                    gridView1.FocusedRowHandle = gridView1.LocateByDisplayText(0, gridView1.Columns["BILLID"], billid);
                                }

                            }
                            if (curSelType == "代收款" || curSelType == "全部")
                            {
                                string hkback = this.gridView1.GetRowCellValue(i, "HKBackState".ToUpper()).ToString();
                                string dscommision = this.gridView1.GetRowCellValue(i, "DSCommision".ToUpper()).ToString();
                                if (hkback != "1" && Convert.ToDecimal(dscommision) != 0)
                                {
                                    this.gridView1.SetRowCellValue(i, "Check2".ToUpper(), true);
                                    gridView1.UnselectRow(oldrow);
                                    gridView1.SelectRow(i);
                                    gridView1.FocusedRowHandle = gridView1.LocateByDisplayText(0, gridView1.Columns["BILLID"], billid);
                                }
                            }
                            // A match counts as found even if nothing could be ticked, and the
                            // totals are recomputed after each matching row.
                            bFind = true;
                            CheckBoxSelectionChanged();
                        }
                    }
                }
                if (!bFind)
                {
                    MessageDxUtil.ShowTips("查询不到相对应的票号");
                }
                txtBillidcheck.Text = "";
                txtBillidcheck.Focus();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            //导出
            if (dtsouce == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            string filename = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", "中转核销-" + System.DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(filename))
            {
                string dtcolumn = "";

                // Column specs per mode: 全部 exports all detail columns, 运费 leaves out the payment
                // and back-state columns, and 代收款 leaves out the freight money columns. Summary
                // mode exports the grouped totals.
                if (curType == "明细")
                {
                    if (curSelType == "全部")
                    {
                        dtcolumn = "序号|int,货物状态,票号,货物名称,件数,运费方式,中转日期,中转公司,到达站,中转单号,中转费,需收运费,需支运费,需支送货费,运费核销,代收款,代收核销,原单,类型,运费核销时间,货款核销时间";
                    }
                    else if (curSelType == "运费")
                    {
                        dtcolumn = "序号|int,货物状态,票号,货物名称,件数,运费方式,中转日期,中转公司,到达站,中转单号,中转费,需收运费,需支运费,需支送货费,原单,类型";
                    }
                    else
                    {
                        dtcolumn = "序号|int,货物状态,票号,货物名称,件数,运费方式,中转日期,中转公司,到达站,中转单号,代收款,原单,类型";
                    }
                }
                else
                {
                    dtcolumn = "序号|int,三方物流,单数,需收运费,需支运费,需支送货费,代收款,合计";
                }

                DataTable dtExport = DataTableHelper.CreateTable(dtcolumn); ;

                DataRow drExport;

                // 序号 counts from 1 in dtsouce order, which in detail mode is the query's ZZDate,
                // BillID order.
                int i = 1;
                for (int iloop = 0; iloop < dtsouce.Rows.Count; iloop++)
                {
                    drExport = dtExport.NewRow();
                    drExport["序号"] = i++;
                    if (curType == "明细")
                    {
                        drExport["货物状态"] = dtsouce.Rows[iloop]["State"].ToString();
                        drExport["票号"] = dtsouce.Rows[iloop]["BillID"].ToString();
                        drExport["货物名称"] = dtsouce.Rows[iloop]["FreightName"].ToString();
                        drExport["件数"] = dtsouce.Rows[iloop]["FreightNum"].ToString();
                        drExport["运费方式"] = dtsouce.Rows[iloop]["Payment"].ToString();
                        drExport["中转日期"] = dtsouce.Rows[iloop]["ZZDate"].ToString();
                        drExport["中转公司"] = dtsouce.Rows[iloop]["ZZGSMC"].ToString();
                        drExport["到达站"] = dtsouce.Rows[iloop]["SubCityName"].ToString();
                        drExport["中转单号"] = dtsouce.Rows[iloop]["ZZGSPH"].ToString();

                        if (curSelType == "全部")
                        {
                            drExport["中转费"] = dtsouce.Rows[iloop]["ZZCarriage"].ToString();
                            drExport["需收运费"] = dtsouce.Rows[iloop]["DSMoney"].ToString();
                            drExport["需支运费"] = dtsouce.Rows[iloop]["DZMoney"].ToString();
                            drExport["需支送货费"] = dtsouce.Rows[iloop]["ZZSHF"].ToString();

                            // Flags are written as the same text the grid shows: 已核销 for 1, 是 for
                            // original rows, and empty otherwise.
                            drExport["运费核销"] = dtsouce.Rows[iloop]["YFBackState"].ToString() == "1" ? "已核销" : "";
                            drExport["代收款"] = dtsouce.Rows[iloop]["DSCommision"].ToString();
                            drExport["代收核销"] = dtsouce.Rows[iloop]["HKBackState"].ToString() == "1" ? "已核销" : "";
                            drExport["原单"] = dtsouce.Rows[iloop]["IsYD"].ToString() == "1" ? "是" : "";
                            drExport["类型"] = dtsouce.Rows[iloop]["CZType"].ToString();
                            drExport["运费核销时间"] = dtsouce.Rows[iloop]["YFBackTime"].ToString();
                            drExport["货款核销时间"] = dtsouce.Rows[iloop]["HKBackTime"].ToString();
                        }
                        else if (curSelType == "运费")
                        {
                            drExport["中转费"] = dtsouce.Rows[iloop]["ZZCarriage"].ToString();
                            drExport["需收运费"] = dtsouce.Rows[iloop]["DSMoney"].ToString();
                            drExport["需支运费"] = dtsouce.Rows[iloop]["DZMoney"].ToString();
                            drExport["需支送货费"] = dtsouce.Rows[iloop]["ZZSHF"].ToString();

                            drExport["原单"] = dtsouce.Rows[iloop]["IsYD"].ToString() == "1" ? "是" : "";
                            drExport["类型"] = dtsouce.Rows[iloop]["CZType"].ToString();
                        }
                        else if (curSelType == "代收款")
                        {
                            drExport["代收款"] = dtsouce.Rows[iloop]["DSCommision"].ToString();
                            drExport["原单"] = dtsouce.Rows[iloop]["IsYD"].ToString() == "1" ? "是" : "";
                            drExport["类型"] = dtsouce.Rows[iloop]["CZType"].ToString();
                        }
                    }
                    else
                    {
                        drExport["三方物流"] = dtsouce.Rows[iloop]["EnterpriseName"].ToString();
                        drExport["单数"] = dtsouce.Rows[iloop]["BillCount"].ToString();
                        drExport["需收运费"] = dtsouce.Rows[iloop]["WJDSMoney"].ToString();
                        drExport["需支运费"] = dtsouce.Rows[iloop]["WJDZMoney"].ToString();
                        drExport["需支送货费"] = dtsouce.Rows[iloop]["WJZZSHF"].ToString();
                        drExport["代收款"] = dtsouce.Rows[iloop]["WJCommision"].ToString();
                        drExport["合计"] = dtsouce.Rows[iloop]["WJHJ"].ToString();
                    }
                    dtExport.Rows.Add(drExport);
                }

                try
                {
                    string err = "";
                    DataView dv = dtExport.DefaultView;
                    if (curSelType == "明细")
                    {
                        dv.Sort = "ZZDate,BillID";
                    }
                    // ToTable copies the view into a new table in its current row order.
                    dtExport = dv.ToTable();

                    // AsposeExcelTools reports failure through err; an empty err means the file
                    // was written, after which the user may open it through the shell.
                    AsposeExcelTools.DataTableToExcel2(dtExport, filename, out err);

                    if (!string.IsNullOrEmpty(err))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", err));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
