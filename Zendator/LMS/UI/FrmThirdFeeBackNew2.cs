/*
 * Lists transit (中转) freight records for the logged-in station whose freight or 代收款 amounts are
 * still open, lets the user tick rows, totals the ticked amounts, and passes the ticked rows to a
 * write-off dialog. btnSearch_Click records the chosen mode in curSelType and curType. It then
 * calls BindData, which builds its WHERE text through GetConditionSql. The result goes either to
 * gridView1 as detail rows or to winGridView1 as one summary row per transit company. Every tick
 * or grid click runs CheckBoxSelectionChanged, which rebuilds selectdt from scratch, and
 * GetStateInfo then turns selectdt into the count and money labels. btnBack_Click splits selectdt
 * into ID lists and opens FrmThirdFeeBackWinNew2, reloading when that dialog returns OK; dtsouce
 * keeps the last loaded table for the display-text handler and for the Excel export.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.ComponentModel;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdFeeBackNew2 : BaseDock
    {
        /// <summary>
        /// Holds one row per ticked grid row, using the schema built by CreateTable.
        /// CheckBoxSelectionChanged rebuilds it after every tick, BindData clears it on reload,
        /// GetStateInfo sums it, and btnBack_Click hands it to the write-off dialog. Its columns
        /// have to exist before the first tick; the constructor guarantees this through
        /// InitDictItem.
        /// </summary>
        DataTable selectdt = new DataTable();
        /// <summary>
        /// Scratch fields: selectdr is reused as each new selection row is built, and selectdc is
        /// used only while CreateTable adds columns.
        /// </summary>
        DataRow selectdr;
        DataColumn selectdc;
        /// <summary>
        /// The txtSchDetail value captured at the last search. The export reads this value and not
        /// the live combo, so it matches the data that was actually loaded.
        /// </summary>
        string curType = "明细";
        /// <summary>
        /// The txtHXItem value (全部, 运费 or 代收款) captured at the last search. It drives the column
        /// layout, the selection rules, the label totals, quick select and the export. It stays
        /// empty until the first search, so until then GetStateInfo leaves the total label alone
        /// and CheckBoxSelectionChanged skips the 全部 rules.
        /// </summary>
        string curSelType = "";
        /// <summary>
        /// _disItemCheck2 keeps the most recent disabled clone of the Check2 editor, which
        /// gridView1_CustomRowCellEdit creates.
        /// </summary>
        RepositoryItemCheckEdit _disItemCheck1, _disItemCheck2;
        /// <summary>
        /// State of the check box drawn in the CHECK1 header. gridView1_Click flips it and
        /// gridView1_CustomDrawColumnHeader paints it. BindData never resets it, so the header
        /// keeps its last state across searches.
        /// </summary>
        bool m_checkStatus1 = false;
        bool m_checkStatus2 = false;
        /// <summary>
        /// The table BindData loaded most recently, in either mode.
        /// gridView1_CustomColumnDisplayText indexes it by list-source row for CZType, and the
        /// export reads it row by row. For that reason it must be the same table instance that is
        /// bound to the grid.
        /// </summary>
        DataTable dtsouce = null;
         /// <summary>
         /// This is true everywhere except inside btnSearch_Click, which sets it to false. As a
         /// result BindData shows the 无查询记录 tip only for user searches, not for reloads after the
         /// write-off dialog or the advanced search.
         /// </summary>
         bool isload = true;
        string moduleName = "核销运费货款";
        /// <summary>
        /// InitializeComponent has to run first so the controls exist. InitDictItem then sets the
        /// default date range and builds the selectdt columns, and the remaining grid events are
        /// wired here instead of in the designer.
        /// </summary>
        public FrmThirdFeeBackNew2()
        {
            InitializeComponent();
            InitDictItem();

            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.RowCellStyle += gridView1_RowCellStyle;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            gridView1.OptionsSelection.MultiSelect = true;
            // Replaces the designer's CellSelect mode with whole-row selection; SelectRow and
            // UnselectRow in txtBillidcheck_KeyDown act on this.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // With auto width off, columns keep their own widths and the grid scrolls horizontally
            // instead of squeezing every column into the form width.
            gridView1.OptionsView.ColumnAutoWidth = false;

            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.Click += gridView1_Click;
            gridView1.CustomDrawColumnHeader += gridView1_CustomDrawColumnHeader;
            gridView1.CustomRowCellEdit += gridView1_CustomRowCellEdit;

            // These handlers turn the '0'/'1' strings returned by the detail query into check
            // states for the two tick columns.
            chkctr1.QueryCheckStateByValue += chkctr1_QueryCheckStateByValue;
            chkctr2.QueryCheckStateByValue += chkctr2_QueryCheckStateByValue;
            // The summary grid is set up as a plain read-only list with line numbers: no add, edit
            // or delete menus and no check box column. This overrides the designer values that
            // turned those menus on.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

        }

        /// <summary>
        /// The designer also attaches this handler to CheckedChanged on both in-cell check editors,
        /// so it runs on ordinary grid clicks and on every tick. Each header flag flips only when
        /// DevControlHelper.ClickGridCheckBox returns true for its column, which keeps the flag in
        /// step with the header box. The selection totals are rebuilt in every case.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            // "Check1".ToUpper() gives CHECK1, which matches the upper-case FieldName of the grid
            // column.
            if (DevControlHelper.ClickGridCheckBox(gridView1, "Check1".ToUpper(), m_checkStatus1))
            {
                m_checkStatus1 = !m_checkStatus1;
            }
            if (DevControlHelper.ClickGridCheckBox(gridView1, "Check2".ToUpper(), m_checkStatus2))
            {
                m_checkStatus2 = !m_checkStatus2;
            }
            CheckBoxSelectionChanged();
        }

        /// <summary>
        /// For the two tick columns, the normal header is replaced with a plain background plus a
        /// check box that reflects m_checkStatus1 or m_checkStatus2. Clearing InnerElements before
        /// DrawObject means the background is painted without the header's own inner elements, such
        /// as its sort glyph.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            //全选
            if (e.Column != null && e.Column.FieldName == "Check1".ToUpper())   // Check1是CheckBox列的Field
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, m_checkStatus1);
                e.Handled = true; // Handled属性的重要性在这里并未体现出来，但在另外一个自定义绘制的事件中却是必须的。
            }
            if (e.Column != null && e.Column.FieldName == "Check2".ToUpper())   // Check2是CheckBox列的Field
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, m_checkStatus2);
                e.Handled = true; // Handled属性的重要性在这里并未体现出来，但在另外一个自定义绘制的事件中却是必须的。
            }
        }

        /// <summary>
        /// Resets every column to 100 px, then widens the summary column names. SetGridColumWidth
        /// skips any name that gridView1 does not contain, so for detail columns only the 100 px
        /// reset applies. BindData also calls BestFitColumns right after assigning the data source.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (gridView1.Columns.Count > 0)
            {
                foreach (GridColumn drc in gridView1.Columns)
                {
                    drc.Width = 100;
                }
                //设置栏宽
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
        /// Maps a CHECK1 cell value to a check state. The query supplies '0', which gives "0" and
        /// Unchecked; after SetRowCellValue(true) the value gives "True" and Checked. A null value
        /// is treated as checked. Any text not listed, including the empty string that DBNull
        /// produces, reaches the default branch and also shows checked. Setting Handled makes the
        /// editor use this state instead of its own value comparison.
        /// </summary>
        private void chkctr1_QueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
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
                case "True":
                    e.CheckState = CheckState.Checked;
                    break;
                case "False":
                    e.CheckState = CheckState.Unchecked;
                    break;
                case "Yes": // "Yes" is the value of the ValueChecked property 
                    goto case "True";
                case "No": // "No" is the value of the ValueUnchecked property 
                    goto case "False";
                case "1":
                    goto case "True";
                case "0":
                    goto case "False";
                default:
                    e.CheckState = CheckState.Checked;
                    break;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Uses the same mapping as chkctr1 for CHECK2 cells. A null value becomes a string that
        /// matches no case, so it reaches the default branch and shows checked, which is the same
        /// result chkctr1 gives for null.
        /// </summary>
        private void chkctr2_QueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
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
                case "True":
                    e.CheckState = CheckState.Checked;
                    break;
                case "False":
                    e.CheckState = CheckState.Unchecked;
                    break;
                case "Yes": // "Yes" is the value of the ValueChecked property 
                    goto case "True";
                case "No": // "No" is the value of the ValueUnchecked property 
                    goto case "False";
                case "1":
                    goto case "True";
                case "0":
                    goto case "False";
                default:
                    e.CheckState = CheckState.Checked;
                    break;
            }
            e.Handled = true;

        }

        /// <summary>
        /// Called for each cell while the grid chooses its editor. Only CHECK2 cells are changed:
        /// when the row's 代收款 is already written off (HKBackState "1") or DSCommision is zero, a
        /// disabled, read-only copy of the editor replaces the normal one, so the row cannot be
        /// ticked for collection. Example: HKBackState "0" with DSCommision 0 gets the disabled
        /// box. The detail query also zeroes DSCommision whenever HKBackState is not '0'.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "Check1".ToUpper() &&
                  e.Column.FieldName != "Check2".ToUpper()
                )
                return;
            object dr = gridView1.GetRow(e.RowHandle);

            if (e.Column.Name == "gcCheck1")
            {
            }
            if (e.Column.Name == "gcCheck2")
            {
                // The clone is taken from e.RepositoryItem, which is the column's chkctr2, on
                // every call. The copy keeps chkctr2's caption and null style, while chkctr2
                // itself stays editable for other rows.
                _disItemCheck2 = (RepositoryItemCheckEdit)e.RepositoryItem.Clone();

                _disItemCheck2.Enabled = false;
                _disItemCheck2.ReadOnly = true;

                // Both values go through ToString, and DSCommision is then parsed with
                // ToDecimal(0) before it is compared with zero.
                string hkstate = gridView1.GetRowCellValue(e.RowHandle, "HKBackState".ToUpper()).ToString();
                string dscommision = gridView1.GetRowCellValue(e.RowHandle, "DSCommision".ToUpper()).ToString();
                if (hkstate == "1" || dscommision.ToDecimal(0) == 0)
                {
                    e.RepositoryItem = _disItemCheck2;
                }
            }

        }

        /// <summary>
        /// Any committed change in either tick column triggers a full rebuild of the selection and
        /// its totals.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Check1".ToUpper() || e.Column.FieldName == "Check2".ToUpper())
            {
                CheckBoxSelectionChanged();
            }
        }

        /// <summary>
        /// Rebuilds selectdt from every grid row instead of patching it, so unticking a row simply
        /// leaves it out of the next rebuild. Convert.ToString turns a ticked bool into "True",
        /// while the query's '0' stays "0", so only the exact text "True" counts as ticked.
        /// </summary>
        private void CheckBoxSelectionChanged()
        {
            selectdt.Clear();

            // The loop runs over row handles 0 to RowCount-1, that is, rows in their displayed
            // order; GetDataRow maps each handle back to its DataRow.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                DataRow dr = gridView1.GetDataRow(i);
                string ischk1 = Convert.ToString(gridView1.GetRowCellValue(i, "Check1".ToUpper()));
                string ischk2 = Convert.ToString(gridView1.GetRowCellValue(i, "Check2".ToUpper()));
                selectdr = selectdt.NewRow();
                if (ischk1 == "True" || ischk2 == "True")
                {
                    // Convert.ToInt32 throws on an ID that is not numeric, which stops the whole
                    // rebuild; the parsed values are then stored as text because both columns are
                    // string-typed.
                    selectdr["ID"] = Convert.ToInt32(dr["ID"].ToString());
                    selectdr["BillPkid"] = Convert.ToInt32(dr["BillPkid"].ToString());
                    // Every amount starts at 0. A row ticked only in Check2 therefore carries no
                    // freight amounts, and a Check1 row outside 全部 mode carries no 代收款.
                    selectdr["SelMoney"] = selectdr["SelDZMoney"] = selectdr["SelDSMoney"] = selectdr["SelSHF"] = selectdr["SelTFBF"] = selectdr["SelAllCarriage"] = selectdr["SelCommision"] = 0;
                    selectdr["YFBackState"] = dr["YFBackState"].ToString();
                    selectdr["HKBackState"] = dr["HKBackState"].ToString();
                    selectdr["CZType"] = dr["CZType"].ToString();
                    selectdr["State"] = dr["State"].ToString();
                    selectdr["IsYD"] = dr["IsYD"].ToString();
                    // YFChk and HKChk start at "0" and mark which write-offs this row requests:
                    // freight and collection, respectively.
                    selectdr["YFChk"] = selectdr["HKChk"] = "0";
                    if (ischk1 == "True")
                    {
                        // The query already returns DSMoney as DSMoney+TFBF for open freight, so
                        // TFBF is not added again here. Example: DSMoney column 120 (100 + 20),
                        // TFBF 20, DZMoney 30 gives SelMoney 120 - 30 = 90.
                        selectdr["SelMoney"] = (dr["DSMoney"].ToString().ToDecimal(0) - dr["DZMoney"].ToString().ToDecimal(0));
                        selectdr["SelDZMoney"] = dr["DZMoney"].ToString().ToDecimal(0);
                        selectdr["SelDSMoney"] = dr["DSMoney"].ToString().ToDecimal(0);
                        selectdr["SelSHF"] = dr["ZZSHF"].ToString().ToDecimal(0);
                        selectdr["SelTFBF"] = dr["TFBF"].ToString().ToDecimal(0);
                        selectdr["SelAllCarriage"] = dr["AllCarriage"].ToString().ToDecimal(0);

                        // Outside 全部 mode, a Check1 tick always requests a freight write-off.
                        selectdr["YFChk"] = "1";
                        // In 全部 mode the Check2 column is hidden, so Check1 covers both parts.
                        // Freight is flagged only while YFBackState is "0", and 代收款 is carried and
                        // flagged when it is open and positive. Example: YFBackState 1,
                        // HKBackState 0 and DSCommision 500 give YFChk "0", HKChk "1" and
                        // SelCommision 500. SelDSMoney is 0 here because the query zeroes DSMoney
                        // once freight is written off.
                        if (curSelType == "全部")
                        {
                            selectdr["YFChk"] = dr["YFBackState"].ToString() == "0" ? "1" : "0";
                            selectdr["SelCommision"] = dr["DSCommision"].ToString().ToDecimal(0);
                            selectdr["HKChk"] = (dr["HKBackState"].ToString() == "0" && dr["DSCommision"].ToString().ToDecimal(0) > 0 ? "1" : "0");
                        }
                    }
                    // A Check2 tick, whether from 代收款 mode or from quick select, requests the
                    // collection write-off and carries DSCommision. It overwrites whatever the
                    // Check1 branch set for those two fields.
                    if (ischk2 == "True")
                    {
                        selectdr["SelCommision"] = dr["DSCommision"].ToString().ToDecimal(0);

                        selectdr["HKChk"] = "1";

                    }

                    selectdt.Rows.Add(selectdr);
                }
            }
            // The count and money labels are refreshed after every rebuild, even when nothing is
            // ticked.
            GetStateInfo(selectdt);
        }

        /// <summary>
        /// Runs for each drawn cell. Later assignments overwrite earlier ones, so the due-date
        /// colours in 代收款 mode replace both the red for negative amounts and the green of
        /// written-off state cells.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A written-off freight or collection state ("1") is shown in bold dark green.
            if (e.Column.FieldName == "YFBackState".ToUpper())
            {
                string bk = gridView1.GetRowCellValue(e.RowHandle, "YFBackState".ToUpper()).ToString();
                if (bk == "1")
                {
                    e.Appearance.ForeColor = Color.DarkGreen;
                    e.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                }
            }

            if (e.Column.FieldName == "HKBackState".ToUpper())
            {
                string bk = gridView1.GetRowCellValue(e.RowHandle, "HKBackState".ToUpper()).ToString();
                if (bk == "1")
                {
                    e.Appearance.ForeColor = Color.DarkGreen;
                    e.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                }
            }

            if (e.Column.FieldName == "ZZGSMC".ToUpper())
            {
                // A transit company name equal to the fixed marker text below is shown in bold
                // blue.
                string bk = gridView1.GetRowCellValue(e.RowHandle, "ZZGSMC".ToUpper()).ToString();
                if (bk == "原返作废空账")
                {
                    e.Appearance.ForeColor = Color.Blue;
                    e.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                }
            }
            // For rows whose IsYD is "0", every cell in the row, not only the amount cells, turns
            // red when DSMoney or DZMoney is negative.
            string isyd = gridView1.GetRowCellValue(e.RowHandle, "IsYD".ToUpper()).ToString();
            if (isyd == "0")
            {
                decimal DSMoney = gridView1.GetRowCellValue(e.RowHandle, "DSMoney".ToUpper()).ToString().ToDecimal(0);
                decimal DZMoney = gridView1.GetRowCellValue(e.RowHandle, "DZMoney".ToUpper()).ToString().ToDecimal(0);
                decimal DSCommision = gridView1.GetRowCellValue(e.RowHandle, "DSCommision".ToUpper()).ToString().ToDecimal(0);

                if (DSMoney < 0 || DZMoney < 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }

            // This reads the live txtHXItem text, not curSelType, so switching the radio button
            // changes the colouring before any new search. interval is the number of days since
            // ExpectTransTakeDate. Example: due in 3 days gives -3 and blue, overdue by 2 days
            // gives 2 and red, and due in 10 days gives -10 and no colour.
            if (txtHXItem.Text == "代收款")
            {
                int iinterval = gridView1.GetRowCellValue(e.RowHandle, "interval".ToUpper()).ToString().ToInt32(0);
                if (iinterval > 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (iinterval <= 0 && iinterval >= -4)//小于等于0，大于等于-4，
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                else if (iinterval <= -5)
                {
                }
            }

        }

        /// <summary>
        /// Only changes the text shown in the grid: the underlying values, the footer sums and the
        /// Excel export, which reads dtsouce directly, are not affected.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string strFieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as empty placeholders and shown
                    // blank; all other dates are cut to yyyy-MM-dd.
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


            // Station ID columns are resolved by a linear scan of CityListDataTable; the first
            // matching StationID supplies the name, and if nothing matches the raw ID stays
            // visible.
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

            // Decimal cells holding zero or DBNull are shown blank, so zeroed amounts look empty.
            // Because of the else-if chain, only non-decimal columns go on to the code-mapping
            // branches below.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string strFieldname = e.Column.FieldName;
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
                // The row is fetched from dtsouce by ListSourceRowIndex. That index is valid
                // because BindData binds dt1 and stores the same table in dtsouce. sortfield2 0
                // marks rows from TFin_ThirdFeeBackNew; when such a row also has IsYD 0, it shows
                // 原返 instead of the query's empty CZType. Rows from the _CZ table keep their own
                // CZType.
                if (e.Value != null)
                {
                    DataRow dr = dtsouce.Rows[e.ListSourceRowIndex];
                    string sortfield2 = dr["sortfield2".ToUpper()].ToString();
                    string IsYD = dr["IsYD".ToUpper()].ToString();
                    if (sortfield2 == "0" && IsYD == "0")
                    {
                        e.DisplayText = "原返";
                    }
                }
            }

            // This runs after the decimal branch and overrides it: a nonzero 代收款 is shown without
            // decimals (123.6 is shown as "124"), and zero is shown blank.
            if (e.Column.FieldName == "DSCOMMISION")
            {
                if (e.Value.ToString().ToDecimal(0) != 0)
                {
                    e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("f0");
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Opens FrmFreightBillDirects modally for the focused bill, passing its BillID, its pkid
        /// and the type "zzhcq". A negative handle, meaning no data row is focused, is ignored. An
        /// empty BillID opens nothing, and any exception, such as a null cell value, is caught
        /// without a message.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int selectRow = gridView1.FocusedRowHandle;
            if (selectRow < 0)
            {
                return;
            }
            else
            {
                try
                {
                    string BillID = gridView1.GetRowCellValue(selectRow, "BillID".ToUpper()).ToString();
                    // DataRow column lookup ignores case when names differ only in case, so
                    // "BIllPKID" finds the BillPkid column.
                    int billpkid = gridView1.GetDataRow(selectRow)["BIllPKID"].ToString().ToInt32(0);
                    if (BillID != "")
                    {
                        FrmFreightBillDirects FP = new FrmFreightBillDirects();
                        FP.billid = BillID;
                        FP.type = "zzhcq";
                        FP.pkid = billpkid;
                        FP.ShowDialog();
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Sets the width only when gridView1 has a column with that field name; an unknown name is
        /// silently ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// Passes FormLoad = true. In 明细 mode, which is txtSchDetail's default, BindData returns
        /// before it queries, so the form opens with an empty grid until 查询 is clicked. Only
        /// summary mode loads data at this point.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
           
        }
        private void InitDictItem()
        {

            // The range starts on day 1 of the month two months back and ends today. On any day of
            // month M, the start date is the first day of month M-2.
            txtSendDate1.Text = DateTime.Now.AddMonths(-2).ToString("yyyy-MM-01");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            //编写DataTable
            CreateTable();
        }

        /// <summary>

        /// 编写DataTable的方法

        /// </summary>

        private void CreateTable()
        {
            // Defines the selectdt schema that CheckBoxSelectionChanged fills and GetStateInfo
            // sums. It must run only once, because adding a column name a second time throws
            // DuplicateNameException; InitDictItem, called from the constructor, is its only
            // caller here. ID and BillPkid are string columns, so the integer values written to
            // them are stored as text.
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
        }
     
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reloads with the current filters and the current advanced condition, if there is
            // one.
            BindData();
        }

        /// <summary>
        /// 高级查询条件
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// 高级查询窗体
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// 获取查询sql
        /// </summary>
        /// <returns>sql条件</returns>
        private string GetConditionSql()
        {

            // When advanceCondition is set, it replaces every basic filter (dates, company, bill
            // numbers, type), but the write-off state clauses and the BillPkid clause are still
            // appended. Replace("Where", "") removes the keyword so the fragment can follow the
            // caller's own "where". Whatever the mode, the result ends with " and a.BillPkid<>0".
            SearchCondition condition = advanceCondition;
            string strCondition = "";
            // Summary mode uses only the date range. Its state filter is fixed to "freight open,
            // or 代收款 open and nonzero", regardless of txtHXItem and txtPayment.
            if (txtSchDetail.Text == "未核销汇总")
            {
                if (condition == null)
                {
                    condition = new SearchCondition();
                    condition.AddDateCondition("ZZDate", txtSendDate1, txtSendDate2);
                }
                strCondition = condition.BuildConditionSql().Replace("Where", "");
                strCondition += " and (YFBackState='0' or (HKBackState='0' and DSCommision!=0))";
            }
            else
            {
                if (condition == null)
                {
                    condition = new SearchCondition();
                    condition.AddCondition("ZZGSMC", txtThirdCorp.Text.Trim());
                    // Bill number and transit bill number are matched with SqlOperator.Like.
                    condition.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Like);
                    condition.AddCondition("ZZGSPH", txtTransBillID.Text.Trim(), SqlOperator.Like);
                    // txtSchType is never shown, because its layout item has Visibility Never, but
                    // its value is still read here; its default 全部 adds no IsYD filter.
                    if (txtSchType.Text == "原单")
                    {
                        condition.AddCondition("a.IsYD", "1", SqlOperator.Like);
                    }
                    else if (txtSchType.Text == "返程")
                    {
                        condition.AddCondition("a.IsYD", "0", SqlOperator.Like);
                    }
                    condition.AddDateCondition("ZZDate", txtSendDate1, txtSendDate2);
                }
                strCondition = condition.BuildConditionSql().Replace("Where", "");
                // Example: 运费 with payment 提付 appends " and (YFBackState='0') and a.Payment='提付'"
                // before the closing BillPkid clause.
                if (txtHXItem.Text == "全部")
                {
                    strCondition += " and (YFBackState='0' or (HKBackState='0' and DSCommision!=0))";
                }
                else if (txtHXItem.Text == "运费")
                {
                    strCondition += " and (YFBackState='0')";
                }
                else if (txtHXItem.Text == "代收款")
                {
                    strCondition += " and (HKBackState='0' and DSCommision!=0)";
                }
                // 发付类 means any payment other than 提付; 全部 adds no payment clause.
                if (txtPayment.Text == "发付类")
                {
                    strCondition += " and a.Payment<>'提付'";
                }
                else if (txtPayment.Text == "提付")
                {
                    strCondition += " and a.Payment='提付'";
                }
            }
            strCondition += " and a.BillPkid<>0";
            return strCondition;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(bool FormLoad=false)
        {

            // Summary mode fills winGridView1 with one row per transit company; detail mode fills
            // gridView1 with one row per record.
            if (txtSchDetail.Text == "未核销汇总")
            {
                string strWhere = GetConditionSql();

                //设置界面显示列别名
                winGridView1.AddColumnAlias("EnterpriseName", "中转物流");
                winGridView1.AddColumnAlias("BillCount", "单数");
                winGridView1.AddColumnAlias("WJDSMoney", "需收运费");
                winGridView1.AddColumnAlias("WJTFBF", "提付保费");
                winGridView1.AddColumnAlias("WJDZMoney", "需支运费");
                winGridView1.AddColumnAlias("WJZZSHF", "需支送货费");
                winGridView1.AddColumnAlias("WJCommision", "代收款");
                winGridView1.AddColumnAlias("WJHJ", "应收合计");

                //设置界面要显示的列
                winGridView1.DisplayColumns = "EnterpriseName,BillCount,WJDSMoney,WJTFBF,WJDZMoney,WJZZSHF,WJCommision,WJHJ";

                // Each part is zeroed once it is written off: freight amounts when YFBackState is
                // not '0', and 代收款 when HKBackState is not '0'. Rows from TFin_ThirdFeeBackNew and
                // TFin_ThirdFeeBackNew_CZ are combined with union, which drops any row that is
                // identical in both halves. Each half is limited to the login station, with quotes
                // doubled inside the literal.
                string strCount2 = @" select a.ID,state,BillID,ZZGSMC,(case when YFBackState='0' then DSMoney else 0 end) WJDSMoney,(case when YFBackState='0' then DZMoney else 0 end) WJDZMoney, (case when YFBackState='0' then ZZSHF else 0 end) WJZZSHF, (case when YFBackState='0' then TFBF else 0 end) WJTFBF,(case when HKBackState='0' then DSCommision else 0 end) WJCommision
                            from TFin_ThirdFeeBackNew a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + strWhere;
                strCount2 += " and a.EndStation='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "'";
                strCount2 += @" union  " + @" select a.ID,state,BillID,ZZGSMC,(case when YFBackState='0' then DSMoney else 0 end) WJDSMoney,(case when YFBackState='0' then DZMoney else 0 end) WJDZMoney, (case when YFBackState='0' then ZZSHF else 0 end) WJZZSHF, (case when YFBackState='0' then TFBF else 0 end) WJTFBF,(case when HKBackState='0' then DSCommision else 0 end) WJCommision
                            from TFin_ThirdFeeBackNew_CZ a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + strWhere;
                strCount2 += " and a.EndStation='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "'";

                // Groups by company name. WJHJ = WJDSMoney - WJDZMoney - WJZZSHF + WJCommision.
                // Example: bill A with open freight 200/50/10 and bill B with only 300 of 代收款 open
                // give BillCount 2 and WJHJ 140 + 300 = 440. Unlike the detail query, WJDSMoney
                // does not include TFBF, and WJTFBF appears in its own column but is left out of
                // WJHJ.
                string sql = @"select ZZGSMC EnterpriseName,COUNT(1) BillCount,sum(WJDSMoney) WJDSMoney,sum(WJTFBF) WJTFBF,sum(WJDZMoney) WJDZMoney,sum(WJZZSHF) WJZZSHF,sum(WJCommision) WJCommision,sum(WJDSMoney-WJDZMoney-WJZZSHF+WJCommision) WJHJ from (" + strCount2 + ") a group by ZZGSMC";
                dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                winGridView1.DataSource = dtsouce;
                // After fitting the column widths, every summary column is made read-only.
                winGridView1.gridView1.BestFitColumns();
                for (int i = 0; i < dtsouce.Columns.Count; i++)
                {
                    winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // Footer sums are switched on only when at least one company row came back.
                if (dtsouce.Rows.Count > 0)
                {
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJDSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJTFBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJDZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["WJHJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            else
            {
                // This is the form-load call, so nothing is queried in detail mode.
                if ( FormLoad)
                {
                    return;
                }
                string strWhere = GetConditionSql();

                DataTable dt1 = new DataTable();
                // BDYS is the row's receivable: open freight (DSMoney+TFBF-DZMoney-ZZSHF) plus
                // open 代收款. Example: 100+20-30-10 = 80, plus 代收款 500, gives 580; in 运费 mode the
                // 代收款 part is dropped, giving 80. This reads the live txtHXItem; when called from
                // btnSearch_Click it agrees with curSelType, which was captured just before.
                string expr = ",(case when YFBackState='0' then DSMoney+TFBF-DZMoney-ZZSHF else 0 end)+(case when HKBackState='0' then DSCommision else 0 end) BDYS";
                if (txtHXItem.Text == "运费")
                {
                    expr = ",(case when YFBackState='0' then DSMoney+TFBF-DZMoney-ZZSHF else 0 end) BDYS";
                }
                string strsql2 = "";

                // Check1 and Check2 start as '0', so every box starts unticked. DSMoney already
                // includes TFBF for open freight. The first half takes rows from
                // TFin_ThirdFeeBackNew with an empty CZType, sortfield = own ID and sortfield2 0;
                // the second half takes _CZ rows with their CZType, sortfield = OldID and
                // sortfield2 1. interval is the number of days since ExpectTransTakeDate.
                strsql2 = @" select a.ID,state,'创新' OriCorp,c.AddTime,BillID,FreightName,FreightNum,a.Payment,AllCarriage,ZZDate,ZZGSMC,SubCityName,EName,ZZGSDH,SAddress,ZZGSPH,b.ZZPayment,a.ZZCarriage,(case when YFBackState='0' then DSMoney+TFBF else 0 end) DSMoney,(case when YFBackState='0' then DZMoney else 0 end) DZMoney,(case when YFBackState='0' then ZZSHF else 0 end) ZZSHF,(case when HKBackState='0' then DSCommision else 0 end) DSCommision" + expr + @",'0' Check1,'0' Check2,YFBackTime,HKBackTime,c.ExpectTransTakeDate,TelInMemo,IsYD,'' CZType,TFBF,YFBackState,HKBackState,YFBackOper,HKBackOper,a.BillPkid,a.ID sortfield,0 sortfield2,a.ID sortfield3,datediff(d,c.ExpectTransTakeDate,getdate()) interval                    from TFin_ThirdFeeBackNew a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + strWhere;
                strsql2 += " and a.EndStation='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "'";
                strsql2 += @" union ";
                strsql2 += @" select a.ID,state,'创新' OriCorp,c.AddTime,BillID,FreightName,FreightNum,a.Payment,AllCarriage,ZZDate,ZZGSMC,SubCityName,EName,ZZGSDH,SAddress,ZZGSPH,b.ZZPayment,a.ZZCarriage,(case when YFBackState='0' then DSMoney+TFBF else 0 end) DSMoney,(case when YFBackState='0' then DZMoney else 0 end) DZMoney,(case when YFBackState='0' then ZZSHF else 0 end) ZZSHF,(case when HKBackState='0' then DSCommision else 0 end) DSCommision" + expr + @",'0' Check1,'0' Check2,YFBackTime,HKBackTime,c.ExpectTransTakeDate,TelInMemo,IsYD,CZType,TFBF,YFBackState,HKBackState,YFBackOper,HKBackOper,a.BillPkid,a.OldID sortfield,1 sortfield2,a.ID sortfield3,datediff(d,c.ExpectTransTakeDate,getdate()) interval                    from TFin_ThirdFeeBackNew_CZ a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + strWhere;
                strsql2 += " and a.EndStation='" + Convert.ToString(LoginUserInfo.StationID).Replace("'", "''") + "'";

                // Within the same due date and bill, the TFin_ThirdFeeBackNew row comes first
                // (sortfield2 0), followed by its _CZ rows ordered by OldID and then by their own
                // ID.
                strsql2 = "select * from (" + strsql2 + ") a order by ExpectTransTakeDate,BillID,sortfield2,sortfield,sortfield3";
                // dtsouce and dt1 refer to the same table. gridView1_CustomColumnDisplayText
                // depends on this when it indexes dtsouce by list-source row.
                dtsouce = dt1 = CallerFactory<IFreightBillService>.Instance.SqlTable(strsql2);

              
                // The state columns are always hidden, but their values still drive cell
                // colouring, the tick editors, quick select and the selection rules.
                gridView1.Columns["YFBackState".ToUpper()].Visible = false;
                gridView1.Columns["HKBackState".ToUpper()].Visible = false;
                // In 全部 mode every amount column and only CHECK1 are visible, because one tick
                // covers both freight and 代收款.
                if (curSelType == "全部")
                {

                    gridView1.Columns["OriCorp".ToUpper()].Visible = false;
                    gridView1.Columns["AddTime".ToUpper()].Visible = true;
                    gridView1.Columns["AddTime".ToUpper()].VisibleIndex = 1;
                    gridView1.Columns["BillID".ToUpper()].Visible = true;
                    gridView1.Columns["BillID".ToUpper()].VisibleIndex = 2;
                    gridView1.Columns["FreightName".ToUpper()].Visible = true;
                    gridView1.Columns["FreightName".ToUpper()].VisibleIndex = 3;
                    gridView1.Columns["FreightNum".ToUpper()].Visible = true;
                    gridView1.Columns["FreightNum".ToUpper()].VisibleIndex = 4;
                    gridView1.Columns["Payment".ToUpper()].Visible = true;
                    gridView1.Columns["Payment".ToUpper()].VisibleIndex = 5;
                    gridView1.Columns["AllCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["AllCarriage".ToUpper()].VisibleIndex = 6;
                    gridView1.Columns["TFBF".ToUpper()].Visible = true;
                    gridView1.Columns["TFBF".ToUpper()].VisibleIndex = 7;
                    gridView1.Columns["ZZDate".ToUpper()].Visible = true;
                    gridView1.Columns["ZZDate".ToUpper()].VisibleIndex = 8;
                    gridView1.Columns["ZZGSMC".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSMC".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["SubCityName".ToUpper()].Visible = true;
                    gridView1.Columns["SubCityName".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["EName".ToUpper()].Visible = true;
                    gridView1.Columns["EName".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["ZZGSPH".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSPH".ToUpper()].VisibleIndex = 12;
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["ZZCarriage".ToUpper()].VisibleIndex = 13;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DSMoney".ToUpper()].VisibleIndex = 14;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DZMoney".ToUpper()].VisibleIndex = 15;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = true;
                    gridView1.Columns["ZZSHF".ToUpper()].VisibleIndex = 16;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = true;
                    gridView1.Columns["DSCommision".ToUpper()].VisibleIndex = 17;
                    gridView1.Columns["BDYS".ToUpper()].Visible = true;
                    gridView1.Columns["BDYS".ToUpper()].VisibleIndex = 18;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK1".ToUpper()].VisibleIndex = 19;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = false;
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["YFBackTime".ToUpper()].VisibleIndex = 20;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = true;
                    gridView1.Columns["HKBackTime".ToUpper()].VisibleIndex = 21;

                    gridView1.Columns["ExpectTransTakeDate".ToUpper()].Visible = false;
                    gridView1.Columns["TelInMemo".ToUpper()].Visible = true;
                    gridView1.Columns["TelInMemo".ToUpper()].VisibleIndex = 22;
                    gridView1.Columns["IsYD".ToUpper()].Visible = true;
                    gridView1.Columns["IsYD".ToUpper()].VisibleIndex = 23;
                    gridView1.Columns["CZType".ToUpper()].Visible = true;
                    gridView1.Columns["CZType".ToUpper()].VisibleIndex = 24;
                }
                else if (curSelType == "运费")
                {
                    // In 运费 mode the 代收款 column is hidden, only CHECK1 is shown, and the 代收款
                    // write-off time moves to position 2.
                    gridView1.Columns["OriCorp".ToUpper()].Visible = false;
                    gridView1.Columns["AddTime".ToUpper()].Visible = true;
                    gridView1.Columns["AddTime".ToUpper()].VisibleIndex = 1;
                    gridView1.Columns["BillID".ToUpper()].Visible = true;
                    gridView1.Columns["BillID".ToUpper()].VisibleIndex = 3;
                    gridView1.Columns["FreightName".ToUpper()].Visible = true;
                    gridView1.Columns["FreightName".ToUpper()].VisibleIndex = 4;
                    gridView1.Columns["FreightNum".ToUpper()].Visible = true;
                    gridView1.Columns["FreightNum".ToUpper()].VisibleIndex = 5;
                    gridView1.Columns["Payment".ToUpper()].Visible = true;
                    gridView1.Columns["Payment".ToUpper()].VisibleIndex = 6;
                    gridView1.Columns["AllCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["AllCarriage".ToUpper()].VisibleIndex = 7;
                    gridView1.Columns["TFBF".ToUpper()].Visible = true;
                    gridView1.Columns["TFBF".ToUpper()].VisibleIndex = 8;
                    gridView1.Columns["ZZDate".ToUpper()].Visible = true;
                    gridView1.Columns["ZZDate".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["ZZGSMC".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSMC".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["SubCityName".ToUpper()].Visible = true;
                    gridView1.Columns["SubCityName".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["EName".ToUpper()].Visible = true;
                    gridView1.Columns["EName".ToUpper()].VisibleIndex = 12;
                    gridView1.Columns["ZZGSPH".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSPH".ToUpper()].VisibleIndex = 13;
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["ZZCarriage".ToUpper()].VisibleIndex = 14;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DSMoney".ToUpper()].VisibleIndex = 15;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = true;
                    gridView1.Columns["DZMoney".ToUpper()].VisibleIndex = 16;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = true;
                    gridView1.Columns["ZZSHF".ToUpper()].VisibleIndex = 17;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = false;
                    gridView1.Columns["BDYS".ToUpper()].Visible = true;
                    gridView1.Columns["BDYS".ToUpper()].VisibleIndex = 18;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK1".ToUpper()].VisibleIndex = 19;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = false;
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = true;
                    gridView1.Columns["HKBackTime".ToUpper()].VisibleIndex = 2;
                    gridView1.Columns["ExpectTransTakeDate".ToUpper()].Visible = false;
                    gridView1.Columns["TelInMemo".ToUpper()].Visible = true;
                    gridView1.Columns["TelInMemo".ToUpper()].VisibleIndex = 20;
                    gridView1.Columns["IsYD".ToUpper()].Visible = true;
                    gridView1.Columns["IsYD".ToUpper()].VisibleIndex = 21;
                    gridView1.Columns["CZType".ToUpper()].Visible = true;
                    gridView1.Columns["CZType".ToUpper()].VisibleIndex = 22;
                }
                else if (curSelType == "代收款")
                {
                    // In 代收款 mode the freight amount columns, BDYS and CHECK1 are hidden; CHECK2,
                    // the freight write-off time and the due date are shown.
                    gridView1.Columns["OriCorp".ToUpper()].Visible = false;
                    gridView1.Columns["AddTime".ToUpper()].Visible = true;
                    gridView1.Columns["AddTime".ToUpper()].VisibleIndex = 1;
                    gridView1.Columns["BillID".ToUpper()].Visible = true;
                    gridView1.Columns["BillID".ToUpper()].VisibleIndex = 3;
                    gridView1.Columns["FreightName".ToUpper()].Visible = true;
                    gridView1.Columns["FreightName".ToUpper()].VisibleIndex = 4;
                    gridView1.Columns["FreightNum".ToUpper()].Visible = true;
                    gridView1.Columns["FreightNum".ToUpper()].VisibleIndex = 5;
                    gridView1.Columns["Payment".ToUpper()].Visible = true;
                    gridView1.Columns["Payment".ToUpper()].VisibleIndex = 6;
                    gridView1.Columns["AllCarriage".ToUpper()].Visible = true;
                    gridView1.Columns["AllCarriage".ToUpper()].VisibleIndex = 7;
                    gridView1.Columns["ZZDate".ToUpper()].Visible = true;
                    gridView1.Columns["ZZDate".ToUpper()].VisibleIndex = 8;
                    gridView1.Columns["ZZGSMC".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSMC".ToUpper()].VisibleIndex = 9;
                    gridView1.Columns["SubCityName".ToUpper()].Visible = true;
                    gridView1.Columns["SubCityName".ToUpper()].VisibleIndex = 10;
                    gridView1.Columns["EName".ToUpper()].Visible = true;
                    gridView1.Columns["EName".ToUpper()].VisibleIndex = 11;
                    gridView1.Columns["ZZGSPH".ToUpper()].Visible = true;
                    gridView1.Columns["ZZGSPH".ToUpper()].VisibleIndex = 12;
                    gridView1.Columns["ZZCarriage".ToUpper()].Visible = false;
                    gridView1.Columns["TFBF".ToUpper()].Visible = false;
                    gridView1.Columns["DSMoney".ToUpper()].Visible = false;
                    gridView1.Columns["DZMoney".ToUpper()].Visible = false;
                    gridView1.Columns["ZZSHF".ToUpper()].Visible = false;
                    gridView1.Columns["DSCommision".ToUpper()].Visible = true;
                    gridView1.Columns["DSCommision".ToUpper()].VisibleIndex = 13;
                    gridView1.Columns["BDYS".ToUpper()].Visible = false;
                    gridView1.Columns["CHECK1".ToUpper()].Visible = false;
                    gridView1.Columns["CHECK2".ToUpper()].Visible = true;
                    gridView1.Columns["CHECK2".ToUpper()].VisibleIndex = 14;
                    gridView1.Columns["YFBackTime".ToUpper()].Visible = true;
                    gridView1.Columns["YFBackTime".ToUpper()].VisibleIndex = 2;
                    gridView1.Columns["HKBackTime".ToUpper()].Visible = false;
                    gridView1.Columns["ExpectTransTakeDate".ToUpper()].Visible = true;
                    gridView1.Columns["ExpectTransTakeDate".ToUpper()].VisibleIndex = 15;
                    gridView1.Columns["TelInMemo".ToUpper()].Visible = true;
                    gridView1.Columns["TelInMemo".ToUpper()].VisibleIndex = 16;
                    gridView1.Columns["IsYD".ToUpper()].Visible = false;
                    gridView1.Columns["CZType".ToUpper()].Visible = false;
                }

                // The data is bound before the columns are fitted. The wider indicator leaves room
                // for the row numbers drawn in gridView1_CustomDrawRowIndicator.
                wingridControl.DataSource = dt1;
                gridView1.BestFitColumns();
                gridView1.IndicatorWidth = 40;
                // Every column is made read-only first, so that only the two tick columns,
                // re-enabled just below, accept input.
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }             

                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowEdit = true;
                gridView1.Columns["Check2".ToUpper()].OptionsColumn.AllowEdit = true;

                // The tick columns keep their fixed 80 px width and cannot be resized by the user.
                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSize = false;
                gridView1.Columns["Check2".ToUpper()].OptionsColumn.AllowSize = false;

                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gridView1.Columns["Check1".ToUpper()].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
               
                // Totals and selectdt are reset on every reload because the grid rows behind the
                // old selection are gone.
                selectdt.Clear();
                labelCount.Text = lblSelDSMoney.Text = lblSelDZMoney.Text = lblSelSHF.Text  = lblSelCommision.Text= lblSelSumMoney.Text = "0";

                // The empty-result tip appears only during btnSearch_Click. The method returns
                // before the footer sums are set.
                if (dt1.Rows.Count <= 0 && isload==false)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                // The footer sums cover the grid's current rows, that is, the open amounts of
                // everything loaded.
                gridView1.OptionsView.ShowFooter = true;
                gridView1.Columns["DZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["DSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["ZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["TFBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["DSCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["BDYS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["AllCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                labelCount.Text = "0";

            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Discards any advanced condition, so a normal search always uses the visible filter
            // controls.
            advanceCondition = null;
            isload = false;
            // Captures the mode before BindData runs, because BindData's column layout, and later
            // the totals and export, all read these fields.
            curSelType = txtHXItem.EditValue.ToString();
            curType =txtSchDetail.Text;
            // Both grids sit at the same position and size, and only one is visible. 中转核销 is
            // disabled in summary mode because ticks exist only in the detail grid.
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
                // BindData is called twice here; each call reruns the query and the column layout
                // and resets selectdt and the labels.
                BindData();
                BindData();
            }

            // All total labels are made visible first. Each mode then hides the labels it does not
            // use and moves the rest left so no gaps remain.
            labXS.Visible = labXZ.Visible = labXZSH.Visible = labDS.Visible = labHJ.Visible =
            lblSelDSMoney.Visible = lblSelDZMoney.Visible = lblSelSHF.Visible = lblSelCommision.Visible = lblSelSumMoney.Visible = true;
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
                
                labDS.Location = new Point(179, labDS.Location.Y);
                lblSelCommision.Location = new Point(253, lblSelCommision.Location.Y);

                labHJ.Location = new Point(379, labHJ.Location.Y);
                lblSelSumMoney.Location = new Point(453, lblSelSumMoney.Location.Y);
            }
            // Restored so that later reloads, after the write-off dialog or the advanced search,
            // do not show the empty-result tip.
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button; btnSearch_Click ignores its sender and
            // event arguments, so passing null is harmless.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// The advanced search dialog is created once and then reused, so it keeps its field lists
        /// and state between openings. Its ConditionChanged event stores the condition and reloads,
        /// and the next normal search discards it.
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sums selectdt with DataTable.Compute and writes the results into the labels. The grand
        /// total is then computed from the label text. Example in 全部 mode: SelDSMoney 120,
        /// SelCommision 500, SelDZMoney 30 and SelSHF 10 give 580, which matches that row's BDYS.
        /// SelMoney and SelTFBF are not shown; they reach the dialog only through dtList.
        /// </summary>
        private void GetStateInfo(DataTable dtBind)
        {
            labelCount.Text = dtBind.Rows.Count.ToString();

            lblSelDZMoney.Text = dtBind.Compute("sum(SelDZMoney)", "").ToString().ToDecimal(0).ToString();
            lblSelDSMoney.Text = dtBind.Compute("sum(SelDSMoney)", "").ToString().ToDecimal(0).ToString();
            lblSelSHF.Text = dtBind.Compute("sum(SelSHF)", "").ToString().ToDecimal(0).ToString();
            lblSelCommision.Text = dtBind.Compute("sum(SelCommision)", "").ToString().ToDecimal(0).ToString();

            // 运费 mode leaves out 代收款 and 代收款 mode shows only 代收款. While curSelType is still empty,
            // the total label is left as it was.
            if (curSelType == "全部")
            {
                lblSelSumMoney.Text = (lblSelDSMoney.Text.ToDecimal(0) + lblSelCommision.Text.ToDecimal(0) - lblSelDZMoney.Text.ToDecimal(0) - lblSelSHF.Text.ToDecimal(0)).ToString();
            }
            else if (curSelType == "运费")
            {
                lblSelSumMoney.Text = (lblSelDSMoney.Text.ToDecimal(0)  - lblSelDZMoney.Text.ToDecimal(0) - lblSelSHF.Text.ToDecimal(0)).ToString();
            }
            else if (curSelType == "代收款")
            {
                lblSelSumMoney.Text = lblSelCommision.Text;
            }

        }

        private void txtJZState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void FrmThirdFeeBack_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refuses to run late at night, then sorts the ticked rows into ID lists for the write-off
        /// dialog and reloads when that dialog returns OK.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            string hour = "";
            // The hour comes from the database server clock, not the local machine. Example: 23:15
            // gives "23-15-00", whose first part is "23", so the action is blocked; the block
            // covers 23:00 to 00:59. When no row comes back, the time check is skipped.
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            if (dt.Rows.Count > 0)
            {
                hour = Convert.ToDateTime(dt.Rows[0][0]).ToString("HH-mm-ss");
                if (hour.Split('-')[0] == "23" || hour.Split('-')[0] == "00")
                {
                    MessageDxUtil.ShowTips("23点至01点之间不能进行此操作！");
                    return;
                }
            }

            // selectdt is cleared on every reload, so a search with no ticks after it ends here.
            if (selectdt.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
                return;
            }
            else
            {
                string ids = "";
                string idsYF = "";
                string fcids = "";
                string czids = "";
                string billpkids = "";
                // Each ticked row goes into exactly one of ids, idsYF, fcids or czids; every row
                // also adds its BillPkid.
                for (int i = 0; i < selectdt.Rows.Count; i++)
                {
                    DataRow dr = selectdt.Rows[i];

                    // An empty CZType marks rows from TFin_ThirdFeeBackNew, because the detail
                    // query gives all of those '' as their CZType.
                    if (dr["CZType"].ToString() == "")
                    {
                        if (dr["IsYD"].ToString() == "1")
                        {
                            // Rows with IsYD "1" go to ids when their state is 中转签收, or when it is
                            // 公司结算 and 代收款 is selected. Every other IsYD "1" row goes to idsYF;
                            // rows with any other IsYD go to fcids.
                            if (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.中转签收) ||
                                 (dr["State"].ToString() == FreightState.GetDescription(FreightState.States.公司结算) && dr["SelCommision"].ToString().ToDecimal(0) > 0)
                                )
                            {
                                ids += dr["ID"].ToString() + ",";
                            }
                            else
                            {
                                idsYF += dr["ID"].ToString() + ",";
                            }
                        }
                        else
                        {
                            fcids += dr["ID"].ToString() + ",";
                        }

                    }
                    else//异地出错反核销表
                    {
                        czids += dr["ID"].ToString() + ",";
                    }
                    // BillPkid values are collected in selectdt order; a bill ticked in both
                    // tables contributes its BillPkid twice.
                    billpkids += dr["BillPkid"].ToString() + ",";
                }
                // Each list is comma-joined with the trailing comma removed; a list with no
                // entries stays "".
                ids = ids.TrimEnd(',');
                idsYF = idsYF.TrimEnd(',');
                fcids = fcids.TrimEnd(',');
                czids = czids.TrimEnd(',');
                billpkids = billpkids.TrimEnd(',');
                FreightEventInfo eventInfo = new FreightEventInfo();
                eventInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                eventInfo.OperStation = LoginUserInfo.StationID;
                eventInfo.DirectName = "中转物流核销";
                eventInfo.Description = "";
                FrmThirdFeeBackWinNew2 fm = new FrmThirdFeeBackWinNew2();
                fm.opertype = "SH";
                fm.ids = ids;
                fm.idsYF = idsYF;
                fm.fcids = fcids;
                fm.czids = czids;
                fm.billpkids = billpkids;
                fm.eventInfo = eventInfo;
                // dtList is selectdt itself, the same instance and not a copy, so the dialog sees
                // every selected amount and flag.
                fm.dtList = selectdt;
                fm.ShowDialog();
                // The reload after OK also clears selectdt and resets the labels to 0.
                if (fm.DialogResult == DialogResult.OK)
                {
                    BindData();
                }
            }
        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows get 1-based numbers; negative handles, which are not data rows, keep their
            // default indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// On Enter, every row whose bill number exactly equals the trimmed input is ticked where
        /// its part is still open and then focused, after which the box is cleared for the next
        /// entry.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bool exists = false;
                // An empty input or an empty grid skips the search and goes straight to the "not
                // found" tip.
                if (txtBillidcheck.Text.Trim() != "" && gridView1.RowCount > 0)
                {
                    int FocusedRowHandle = gridView1.FocusedRowHandle;
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {                      
                        string billid = gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (billid == txtBillidcheck.Text.Trim())
                        {
                            // In 运费 and 全部 modes, freight is ticked through CHECK1 only while it
                            // is not yet written off.
                            if (curSelType == "运费" || curSelType == "全部")
                            {
                                string yfback = gridView1.GetRowCellValue(i, "YFBackState".ToUpper()).ToString();
                                if (yfback != "1")
                                {
                                    gridView1.SetRowCellValue(i, "Check1".ToUpper(), true);
                                    gridView1.UnselectRow(FocusedRowHandle);
                                    gridView1.SelectRow(i);
                                    // LocateByDisplayText searches from row handle 0, so when the
                                    // same bill number appears in several rows, focus goes to the
                                    // first of them.
                                    gridView1.FocusedRowHandle = gridView1.LocateByDisplayText(0, gridView1.Columns["BILLID"], billid);
                                }
                            }
                            // In 全部 mode this also sets the hidden CHECK2, so
                            // CheckBoxSelectionChanged marks HKChk and carries the 代收款 alongside
                            // any CHECK1 values.
                            if (curSelType == "代收款" || curSelType == "全部")
                            {
                                string hkback = gridView1.GetRowCellValue(i, "HKBackState".ToUpper()).ToString();
                                string dscommision = gridView1.GetRowCellValue(i, "DSCommision".ToUpper()).ToString();
                                if (hkback != "1" && Convert.ToDecimal(dscommision) != 0)
                                {
                                    gridView1.SetRowCellValue(i, "Check2".ToUpper(), true);
                                    gridView1.UnselectRow(FocusedRowHandle);
                                    gridView1.SelectRow(i);
                                    gridView1.FocusedRowHandle = gridView1.LocateByDisplayText(0, gridView1.Columns["BILLID"], billid);
                                }
                            }
                            // A row counts as found even when both parts are already written off
                            // and nothing was ticked, so no tip is shown in that case.
                            exists = true;
                            CheckBoxSelectionChanged();
                        }
                    }
                   
                }
                if (!exists)
                {
                    MessageDxUtil.ShowTips("查询不到相对应的票号");
                }
                // The input is cleared and keeps focus, so the next bill number can be entered at
                // once.
                txtBillidcheck.Text = "";
                txtBillidcheck.Focus();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name ends with today's date in yyyyMMdd format; an empty path, as
            // returned when the dialog is cancelled, exports nothing.
            string excelFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "中转核销-" + DateTime.Now.ToString("yyyyMMdd")));
          
                if (!string.IsNullOrEmpty(excelFilePath))
                {
                    string titlestr = "";
                    // The header list follows the mode of the last search, not the current
                    // controls, and its columns match the fields filled for that mode below.
                    if (curType == "明细")
                    {
                        if (curSelType == "全部")
                        {
                            titlestr = "序号|int,到货日期,票号,货物名称,件数,方式,运费,中转日期,中转公司,到达站,收货人,中转单号,中转费,需收运费,需支运费,需支送货费,代收款,本单应收,运费核销,代收核销,沟通记录,原单,类型";
                        }
                        else if (curSelType == "运费")
                        {
                            titlestr = "序号|int,到货日期,代收核销,票号,货物名称,件数,方式,运费,中转日期,中转公司,到达站,收货人,中转单号,中转费,需收运费,需支运费,需支送货费,本单应收,沟通记录,原单,类型";
                        }
                        else
                        {
                            titlestr = "序号|int,到货日期,运费核销,票号,货物名称,件数,方式,运费,中转日期,中转公司,到达站,收货人,中转单号,代收款,应核销日期,沟通记录";
                        }
                    }
                    else
                    {
                        titlestr = "序号|int,中转物流,单数,需收运费,需支运费,需支送货费,代收款,合计";
                    }
                    var dt= DataTableHelper.CreateTable(titlestr);                 
                    int n = 1;
                    // The rows come from dtsouce, the last loaded table; when it is null the file
                    // gets only a header. Raw values are written, such as unformatted dates and
                    // zero amounts, except that IsYD becomes 是 or empty.
                    for (int i = 0; dtsouce != null && i < dtsouce.Rows.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["序号"] = n++;                     
                        if (curType == "明细")
                        {
                            dr["到货日期"] = dtsouce.Rows[i]["AddTime"].ToString();
                            dr["票号"] = dtsouce.Rows[i]["BillID"].ToString();
                            dr["货物名称"] = dtsouce.Rows[i]["FreightName"].ToString();
                            dr["件数"] = dtsouce.Rows[i]["FreightNum"].ToString();
                            dr["方式"] = dtsouce.Rows[i]["Payment"].ToString();
                            dr["运费"] = dtsouce.Rows[i]["AllCarriage"].ToString();
                            dr["中转日期"] = dtsouce.Rows[i]["ZZDate"].ToString();
                            dr["中转公司"] = dtsouce.Rows[i]["ZZGSMC"].ToString();
                            dr["到达站"] = dtsouce.Rows[i]["SubCityName"].ToString();
                            dr["收货人"] = dtsouce.Rows[i]["EName"].ToString(); 
                            dr["中转单号"] = dtsouce.Rows[i]["ZZGSPH"].ToString();
                            if (curSelType == "全部")
                            {
                                dr["中转费"] = dtsouce.Rows[i]["ZZCarriage"].ToString();
                                dr["需收运费"] = dtsouce.Rows[i]["DSMoney"].ToString();
                                dr["需支运费"] = dtsouce.Rows[i]["DZMoney"].ToString();
                                dr["需支送货费"] = dtsouce.Rows[i]["ZZSHF"].ToString();
                                dr["代收款"] = dtsouce.Rows[i]["DSCommision"].ToString();
                                dr["本单应收"] = dtsouce.Rows[i]["BDYS"].ToString();
                                dr["运费核销"] = dtsouce.Rows[i]["YFBackTime"].ToString();
                                dr["代收核销"] = dtsouce.Rows[i]["HKBackTime"].ToString();
                                dr["沟通记录"] = dtsouce.Rows[i]["TelInMemo"].ToString();
                                dr["原单"] = dtsouce.Rows[i]["IsYD"].ToString() == "1" ? "是" : "";
                                dr["类型"] = dtsouce.Rows[i]["CZType"].ToString();
                            }
                            else if (curSelType == "运费")
                            {
                                dr["代收核销"] = dtsouce.Rows[i]["HKBackTime"].ToString();
                                dr["中转费"] = dtsouce.Rows[i]["ZZCarriage"].ToString();
                                dr["需收运费"] = dtsouce.Rows[i]["DSMoney"].ToString();
                                dr["需支运费"] = dtsouce.Rows[i]["DZMoney"].ToString();
                                dr["需支送货费"] = dtsouce.Rows[i]["ZZSHF"].ToString();
                                dr["本单应收"] = dtsouce.Rows[i]["BDYS"].ToString();
                                dr["沟通记录"] = dtsouce.Rows[i]["TelInMemo"].ToString();
                                dr["原单"] = dtsouce.Rows[i]["IsYD"].ToString() == "1" ? "是" : "";
                                dr["类型"] = dtsouce.Rows[i]["CZType"].ToString();
                            }
                                else if (curSelType == "代收款")
                            {
                                dr["运费核销"] = dtsouce.Rows[i]["YFBackTime"].ToString();
                                dr["代收款"] = dtsouce.Rows[i]["DSCommision"].ToString();
                                dr["应核销日期"] = dtsouce.Rows[i]["ExpectTransTakeDate"].ToString();
                                dr["沟通记录"] = dtsouce.Rows[i]["TelInMemo"].ToString();
                            }
                        }
                        else
                        {
                            // Summary rows carry the company totals; WJTFBF is not exported.
                            dr["中转物流"] = dtsouce.Rows[i]["EnterpriseName"].ToString();
                            dr["单数"] = dtsouce.Rows[i]["BillCount"].ToString();
                            dr["需收运费"] = dtsouce.Rows[i]["WJDSMoney"].ToString();
                            dr["需支运费"] = dtsouce.Rows[i]["WJDZMoney"].ToString();
                            dr["需支送货费"] = dtsouce.Rows[i]["WJZZSHF"].ToString();
                            dr["代收款"] = dtsouce.Rows[i]["WJCommision"].ToString();
                            dr["合计"] = dtsouce.Rows[i]["WJHJ"].ToString();

                        }
                        dt.Rows.Add(dr);
                    }
                    try
                    {
                        string errorMsg = "";

                        var dv = dt.DefaultView;
                        if (curSelType == "明细")
                        {
                            dv.Sort = "ZZDate,BillID";
                        }
                        // ToTable copies the view, in its current order, into a new table.
                        dt = dv.ToTable();


                        // The helper reports failure through errorMsg; an empty message means the
                        // file was written.
                        AsposeExcelTools.DataTableToExcel2(dt, excelFilePath, out errorMsg);
                        if (!string.IsNullOrEmpty(errorMsg))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                // Opens the file with the program Windows associates with it.
                                System.Diagnostics.Process.Start(excelFilePath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unexpected errors are logged and shown to the user instead of closing
                        // the form.
                        LogTextHelper.Error(ex);

                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
           
        }
    }
}
