/*
 * Lists shipments bound for the logged-in station at one of four stages chosen in txtState (在到达站,
 * 已送转, 已中转, 已提), and runs the transfer actions on them. BindData gets the WHERE text from
 * GetConditionSql and adds stage-specific date, join and fee-back clauses. It then runs the SQL
 * through the freight bill service and sets captions, visible columns, footer sums and button
 * states from searchState, the stage captured at that moment. The grid (dtsouce) and the Excel
 * export (dvsouce) share the result table, while check marks in the grid's last column feed
 * dtSelect and the footer labels. Send-out, original return, undo, reprint and the transfer editor
 * each read the ticked or focused rows and open a dialog or call a service, and most of them
 * reload through BindData afterwards. The constructor must run InitDictItem first, because it
 * creates dtSelect's columns and loads the fee-back start date the queries compare against.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferFreightNew : BaseDock
    {
        /// <summary>
        /// Bill number, ID and start station of the single checked row, kept between the checks in
        /// btnApply_Click and the return dialog it opens.
        /// </summary>
        private string billid;
        /// <summary>
        /// Holds the back state handed to FrmFreightBackNew. btnApply_Click sets it to "9"
        /// immediately before it constructs that dialog, so no other value reaches the dialog from
        /// this form.
        /// </summary>
        private string backstate;
        /// <summary>
        /// Besides the return flow, btnCancel_Click also writes the checked row's ID here, and its
        /// transfer-undo write-off query reads the value back from this field. Any value left over
        /// from an earlier return is overwritten before that read.
        /// </summary>
        private string id;
        private string starstation;
        /// <summary>
        /// Reused as the row being filled on each pass of the selection loop. Only valid right
        /// after NewRow.
        /// </summary>
        private DataRow drSelect;
        /// <summary>
        /// Scratch variable for CreateTable: each column is built into it and then added to
        /// dtSelect. After construction it simply refers to the last column added, EFee.
        /// </summary>
        private DataColumn dcSelect;
        /// <summary>
        /// The stage that was active at the last BindData. Button states, cancel type and export
        /// layout follow this value, not the radio group's current value.
        /// </summary>
        private string searchState = "";
        /// <summary>
        /// Same table as dtsouce. The Excel export reads from it, so an export always reflects the
        /// last query and not later edits to the filters.
        /// </summary>
        private DataTable dvsouce = new DataTable();
        private int selectCount = 0;
        private int waitcount = 0;
        /// <summary>
        /// Holds the checked rows for the footer totals. Its columns are created once in
        /// CreateTable, and the selection handler depends on them existing.
        /// </summary>
        private DataTable dtSelect = new DataTable();
        /// <summary>
        /// One print helper lives for the whole form and is reused for every bill printed in
        /// btnReprint_Click.
        /// </summary>
        private PrintFreightBill print = new PrintFreightBill();
        private int blueDay = 0;
        private int redDay = 0;
        private int greenDay = 0;
        private string VipState = "0";
        /// <summary>
        /// "0" shows the "no records" tip when a query returns nothing. btnOutStock_Click sets "1"
        /// to refresh silently after a send-out. btnSearch_Click resets it to "0".
        /// </summary>
        private string mess = "0";
        /// <summary>
        /// A single Font instance is shared by every cell through gridView1_RowCellStyle, so
        /// styling a large grid does not create a new font for each cell.
        /// </summary>
        private Font ft = new Font("Tahoma", 11);
        private string today = "";
        /// <summary>
        /// Lower bound, as a yyyy-MM-dd string, compared against converted dates in the 在到达站, 已中转
        /// and 已提 queries.
        /// </summary>
        private string newfeebackdate = "";
        /// <summary>
        /// Table returned by the last BindData query and bound to the grid. Check-mark handlers
        /// reach its rows through GetDataRow, and the 已中转 and 已提 footers compute their ratio of
        /// totals from it. Its columns differ by stage, which is why the selection handler checks
        /// Columns.Contains before reading EFee and ZZCarriage.
        /// </summary>
        private DataTable dtsouce = new DataTable();
        #region 初始化

        /// <summary>
        /// 构造
        /// </summary>
        public FrmThirdTransferFreightNew()
        {
            // InitDictItem must follow InitializeComponent, since it writes into the
            // designer-created editors (textEdit1, textEdit2, txtState) and needs them to exist.
            InitializeComponent();
            InitDictItem();
            // Grid export and refresh are routed to this form. Export-all takes the current
            // DataSource, and refresh reruns BindData against whatever stage and filters are on
            // screen at that moment.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged+=new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText+=new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            // The grid's built-in add, edit and delete menu entries are hidden, so rows change
            // only through this form's buttons and the dialogs they open.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

            // Each change of a check mark rebuilds dtSelect from all ticked rows and refreshes the
            // seven footer labels.
            this.winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // The grid's saved layout key is per form name and per user ID, so each user keeps
            // their own column settings.
            this.winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// Rebuilds dtSelect from every checked row and recomputes the footer totals. It walks all
        /// grid rows rather than lstRows, so the totals follow the check-mark cells.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> lstRows = this.winGridView1.GetCheckedRows();
            int selectCountTemp = lstRows.Count;
            int weitcount = this.winGridView1.GridView1.RowCount;

            // Cleared first, so dtSelect is rebuilt in full on every event rather than added to.
            // Unticking a row simply means it is not copied on this pass.
            dtSelect.Clear();
            //循环查看表格是否被选中

            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // GetDataRow maps the row handle back to the underlying DataRow of dtsouce, so
                // fields left out of DisplayColumns can still be read here.
                DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                // Reads the check state from the last grid column, the checkbox column the grid
                // appends. A checked cell's text is "True".
                string isSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                if (isSelect == "True")
                {
                    drSelect = dtSelect.NewRow();
                    // ID, BillId, Payment, Carriage, Commision and SHFValue are read without a
                    // Contains check. Each of the four stage SELECT statements returns them, and
                    // any new stage query must keep them. DataRow lookups ignore case, so BillId
                    // also finds BillID.
                    drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                    drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                    drSelect["Payment"] = Convert.ToString(dr["Payment"].ToString());
                    // 提付 rows put their carriage into Carriage (shown as 提付). All other payment
                    // types put it into FFCarriage (shown as 发付类). Each row counts toward exactly
                    // one of the two totals.
                    if (drSelect["Payment"].ToString() == "提付")
                    {
                        // Carriage goes into the decimal column as text, and the DataTable
                        // converts it. For example, a 提付 row with carriage 120 stores 120 here and
                        // 0 in FFCarriage.
                        drSelect["Carriage"] = Convert.ToString(dr["Carriage"].ToString());
                        drSelect["FFCarriage"] = "0";
                    }
                    else
                    {
                        drSelect["Carriage"] = "0";
                        drSelect["FFCarriage"] = Convert.ToString(dr["Carriage"].ToString());
                    }
                    drSelect["Commision"] = Convert.ToString(dr["Commision"].ToString());
                    drSelect["SHFValue"] = Convert.ToString(dr["SHFValue"].ToString());
                    // Only some stage queries return EFee and ZZCarriage. A missing column counts
                    // as 0, so Compute still works on every stage.
                    if (dr.Table.Columns.Contains("EFee"))
                    {
                        // EFee comes from a subquery that yields NULL when a bill has no valid
                        // TFin_PreAllocationData row. Its text passes through ToDecimal with a 0
                        // fallback before it reaches the decimal column.
                        drSelect["EFee"] = dr["EFee"].ToString().ToDecimal(0m);
                    }
                    else
                    {
                        drSelect["EFee"] = "0";
                    }
                    if (dr.Table.Columns.Contains("ZZCarriage"))
                    {
                        drSelect["ZZCarriage"] = Convert.ToString(dr["ZZCarriage"].ToString());
                    }
                    else
                    {
                        drSelect["ZZCarriage"] = "0";
                    }
                    dtSelect.Rows.Add(drSelect);
                }
            }
            // Compute on an empty table returns DBNull, which Convert.ToDecimal would reject. The
            // empty case sets every label to "0" directly instead.
            if (dtSelect.Rows.Count > 0)
            {
                labelRowsCount.Text = dtSelect.Rows.Count.ToString();
                // Each row fills only one of Carriage and FFCarriage, so these two totals split
                // the carriage by payment type. For example, ticked rows 提付 100 and 发付 80 show
                // 100.00 here and 80.00 in lblFFCarriage.
                lblCarriage.Text = Convert.ToDecimal(dtSelect.Compute("Sum(Carriage)", "")).ToString("f2");
                // Collection amount and delivery fee are shown as whole numbers. Carriage-type
                // totals keep two decimals, for example 12.5 + 7.25 shows 19.75.
                lblCommision.Text = Convert.ToDecimal(dtSelect.Compute("Sum(Commision)", "")).ToString("f0");
                lblZZSHF.Text = Convert.ToDecimal(dtSelect.Compute("Sum(SHFValue)", "")).ToString("f0");
                lblFFCarriage.Text = Convert.ToDecimal(dtSelect.Compute("Sum(FFCarriage)", "")).ToString("f2");
                // On 已送转, whose query has neither EFee nor ZZCarriage, every copied value for both
                // is 0, and the same holds for ZZCarriage on 在到达站. These labels therefore read
                // 0.00 on those stages.
                lblEFee.Text = Convert.ToDecimal(dtSelect.Compute("Sum(EFee)", "")).ToString("f2");
                lblZZCarriage.Text = Convert.ToDecimal(dtSelect.Compute("Sum(ZZCarriage)", "")).ToString("f2");
            }
            else
            {
                lblZZCarriage.Text = lblEFee.Text = lblFFCarriage.Text = lblZZSHF.Text = lblCommision.Text = lblCarriage.Text = labelRowsCount.Text = "0";
            }
        }
        /// <summary>
        /// Applies the same font to every cell so rows match the grid's 11pt Tahoma setting.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            e.Appearance.Font = ft;
        }

        /// <summary>
        /// Formats grid cells. Field names arrive in upper case, which is why each literal is
        /// compared through ToUpper or written upper case.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only columns typed as DateTime or nullable DateTime enter this branch. A date that
            // arrives as text in the result keeps its raw display.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string strFieldName=e.Column.FieldName;
                // A null value leaves the default text untouched. DBNull and the placeholder dates
                // are handled just below.
                if (e.Value != null)
                {
                    // Dates at or before 1900-01-01 are placeholders for "no date" and show blank.
                    if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= (System.Convert.ToDateTime("1900-1-1")))
                        e.DisplayText = "";
                    else
                    {
                        // Deadline-type dates show month and day only. The write-off times and
                        // every other date column show month, day, hour and minute.
                        if (strFieldName != "LastTakeDate".ToUpper() && strFieldName != "ExpectTransTakeDate".ToUpper() && strFieldName != "TimeLimitTransTake".ToUpper() && strFieldName != "ExpectOutDate".ToUpper() && strFieldName != "YFBackTime".ToUpper() && strFieldName != "HKBackTime".ToUpper())
                            e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                        else 
                        {
                            // Inside this branch the field is one of the six listed names. The
                            // four deadline columns (LastTakeDate, ExpectTransTakeDate,
                            // TimeLimitTransTake, ExpectOutDate) drop the time, so a value at
                            // 14:30 shows only its month and day.
                            if (strFieldName == "LastTakeDate".ToUpper() || strFieldName == "ExpectTransTakeDate".ToUpper() || strFieldName == "TimeLimitTransTake".ToUpper() || strFieldName == "ExpectOutDate".ToUpper())
                                e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("MM-dd");
                            else
                            {
                                if (strFieldName == "YFBackTime".ToUpper() || strFieldName == "HKBackTime".ToUpper())
                                    e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                            }
                        }
                    }
                }
            }
            // Money columns show whole numbers, with zero left blank. A value of 35.6 shows as 36,
            // because f0 rounds.
            if (e.Column.FieldName == "COMMISION" || e.Column.FieldName == "BFVALUE" || e.Column.FieldName == "SHFVALUE" ||e.Column.FieldName=="ZZCARRIAGE"|| e.Column.FieldName == "ZZDELIVER" || e.Column.FieldName.ToUpper()=="BDYS".ToUpper() || e.Column.FieldName.ToUpper() == "TakeMoney".ToUpper())
            {
                // Assumes e.Value is not null for these columns; database nulls arrive as DBNull,
                // whose text is empty and converts to 0.
                if (e.Value.ToString().ToDecimal(0m) != 0m)
                {
                    e.DisplayText = e.Value.ToString().ToDecimal(0m).ToString("f0");
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            // Volume keeps two decimals. Zero is left blank.
            if (e.Column.FieldName.ToUpper() == "Bulk".ToUpper())
            {
                if (e.Value.ToString().ToDecimal(0m) != 0m)
                {
                    // f2 keeps two places, so a volume of 1.234 shows 1.23 and a volume of 2 shows
                    // 2.00.
                    e.DisplayText = e.Value.ToString().ToDecimal(0m).ToString("f2");
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            // Bill property codes 0, 1 and 2 get labels. Other codes show their raw value.
            if (e.Column.FieldName == "BillProperty".ToUpper())
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "普票";
                    }
                    else if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "返程";
                    }
                    else if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "回单";
                    }
                }
            }

            if (e.Column.FieldName == "DeliverType".ToUpper())
            {
                if (e.Value != null)
                {
                    // Self pickup (自提) is left blank so only delivery types stand out.
                    if (Convert.ToString(e.Value) == "自提")
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString();
                    }
                }
            }
            // For receipt flags, only the stored value "1" shows 是. A 0, empty text or any other
            // code is blanked, so the column reads as a plain yes marker.
            if (e.Column.FieldName == "ISBACKTICKET" || e.Column.FieldName == "ISZZBACKTICKET")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }

                }
            }

            // A state equal to the Sending_ToStock description is shown as 送转中, and every other
            // state keeps its stored text.
            if (e.Column.FieldName == "STATE")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == Zendator.LMS.DALSQL.FreightState.GetDescription(FreightState.States.Sending_ToStock))
                    {
                        e.DisplayText = "送转中";
                    }
            }
            if (e.Column.FieldName == "ZCZB")
            {
                // The transfer-out ratio is rounded up to a whole percent. A value of 12.3 shows
                // 13% and 12.0 shows 12%. Zero or negative values keep their default text.
                if (e.Value.ToString().ToDecimal(0m) > 0m)
                {
                    // The 已中转 query already multiplied the ratio by 100, so Math.Ceiling acts on a
                    // percentage and no further scaling happens here.
                    e.DisplayText = Math.Ceiling(e.Value.ToString().ToDecimal(0m)) + "%";
                }
            }
            // Write-off state columns show 已核销 only for "1". Any other value, including 0, is
            // blanked.
            if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (e.Value != null)
                {
                    if (System.Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "已核销";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }
        /// <summary>
        /// Every new data source resets all columns to 60px. SetGridColumWidth can then widen
        /// single columns.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.winGridView1.gridView1.Columns)
                {
                    // Every column starts at 60 pixels. BindData then calls BestFitColumns on the
                    // bound grid, which can resize the columns to their content.
                    c.Width = 60;
                }
            }
        }
        /// <summary>
        /// Sets one column's width by field name. Does nothing when the column is absent from the
        /// current stage's query.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        /// <summary>
        /// Left empty, because the form's setup runs in the constructor through InitDictItem and
        /// not on load.
        /// </summary>
        public override void FormOnLoad()
        {

        }
        #endregion
        #region 加载下拉列表

        /// <summary>
        /// Sets the defaults for the first query: no date range, stage 在到达站.
        /// </summary>
        private void InitDictItem()
        {
            this.textEdit1.Text = this.textEdit2.Text = "";
            // dtSelect's columns are created once here, before any check-mark event can fire. A
            // second CreateTable call would try to add columns with names that already exist, and
            // DataTable would throw.
            CreateTable();
            this.greenDay = 1;
            this.redDay = 0;
            this.blueDay = -1;
            // The stage value must be one of the four strings that GetConditionSql and BindData
            // compare against. Any other value leaves BindData's SQL text empty.
            this.txtState.EditValue = "在到达站";
           

            // "today" comes from the database server's clock, not the local PC, so it matches
            // server-side dates.
            today = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime().ToString("yyyy-MM-dd");
            // Read once at construction, so every later BindData compares against the same
            // fee-back start date for the life of the form.
            newfeebackdate = SysCommon.GetNewFeeBackBeginDate(null);
        }
        /// <summary>
        /// Columns for the selection totals table. Carriage, FFCarriage, Commision, SHFValue, EFee
        /// and ZZCarriage must stay decimal, otherwise Sum in the selection handler fails.
        /// </summary>
        private void CreateTable()
        {
            this.dcSelect = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("YFJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("HKJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BDYSYF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("EName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("TFSHF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BDYS", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("OutSideFee", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("BFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("TakeMoney", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("SHFValue", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("FFCarriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("ZZCarriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            dcSelect = new DataColumn("EFee", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
        }
        #endregion
        #region 列表事件

        /// <summary>
        /// Refresh goes straight to BindData, which rereads txtState and every filter box. It can
        /// therefore switch stages without the 已提 date check that btnSearch_Click applies, and it
        /// leaves dtSelect as it is.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Export-all takes the records the current search loaded into the grid.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Page changes also rerun the whole query. BindData fetches every matching row in one call
        /// and does no paging of its own.
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 查询

        /// <summary>
        /// 构造查询SQL语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // advanceCondition is assigned only by dlg_ConditionChanged. Once it is set, the block
            // below is skipped, so the form's filter boxes, the EndStation restriction and the
            // stage conditions no longer apply, and the advanced condition stays in force for
            // every later search and refresh.
            SearchCondition condition = this.advanceCondition;
            // Holds raw SQL appended after the built conditions. Only the 已提 branch fills it, so
            // it stays empty for the other stages and for advanced searches.
            string sqlwhere = "";
            if (condition == null)
            {
                condition = new SearchCondition();
                // Only shipments whose destination is the logged-in station are listed.
                condition.AddCondition("a.EndStation", LoginUserInfo.StationID, SqlOperator.Equal);
                if (this.txtState.EditValue.ToString() == "在到达站")
                {
                    // Each stage filters its range on its own date column: StationInDate here,
                    // ThirdOutStockDate for 已送转 and TranDate for 已中转. 已提 uses the TakeDate text
                    // clause further down instead.
                    condition.AddDateCondition("StationInDate", this.textEdit1, this.textEdit2);
                    // State is matched against the stage text itself, so for 在到达站 and 已送转 the
                    // selector strings double as stored State values.
                    condition.AddCondition("State", (this.txtState.EditValue).ToString(), SqlOperator.Equal);   //货物状态
                }
                else if (this.txtState.EditValue.ToString() == "已送转")
                {
                    condition.AddDateCondition("ThirdOutStockDate", this.textEdit1, this.textEdit2);
                    condition.AddCondition("State", (this.txtState.EditValue).ToString(), SqlOperator.Equal);   //货物状态
                }
                else if (this.txtState.EditValue.ToString() == "已中转")
                {
                    condition.AddDateCondition("TranDate", this.textEdit1, this.textEdit2);
                    // The 已中转 stage also includes shipments already picked up (已提), as long as
                    // neither freight nor collection has been written off (JZState 0).
                    condition.AddCondition("State", "'已中转','已提'", SqlOperator.In);   //货物状态
                    condition.AddCondition("TF_FreightTakeBalance.YFJZState", "0", SqlOperator.Equal, false, "AA");
                    condition.AddCondition("TF_FreightTakeBalance.HKJZState", "0", SqlOperator.Equal, false, "AA");
                }
                else if (this.txtState.EditValue.ToString() == "已提")
                {
                    // 已提 lists only bills picked up at this station with both write-offs done. Its
                    // date range is on TakeDate, applied as text in yyyy-MM-dd form.
                    condition.AddCondition("TakeStation", LoginUserInfo.StationID, SqlOperator.Equal);
                    condition.AddCondition("State", "已提", SqlOperator.Equal);                                                    //货物状态
                    condition.AddCondition("YFJZState", "1", SqlOperator.Equal);
                    condition.AddCondition("HKJZState", "1", SqlOperator.Equal);
                    // Single quotes are doubled so the typed dates cannot break the SQL literal.
                    sqlwhere = " and ((Convert(varchar(10),TakeDate,121)>='" + textEdit1.Text.Replace("'", "''") + "' and Convert(varchar(10),TakeDate,121)<='" + textEdit2.Text.Replace("'", "''") + "'))";
                }
                // Empty text boxes are assumed to add no condition; only filled fields narrow the
                // query.
                condition.AddCondition("SubCityName", this.txtEAddress.Text.Trim(), SqlOperator.Like);                    //到达城市
                condition.AddCondition("EnterpriseName", this.txtThirdCorp.Text.ToString().Trim(), SqlOperator.Like);     //中转物流
                condition.AddCondition("ThirdOutStockPSY", this.txtSendPerson.Text.ToString().Trim(), SqlOperator.Like);  //中转员
                // Bill number, transfer bill number and the receipt exclusion are exact matches.
                // City, transfer company, staff, consignee name and consignee phone use Like.
                condition.AddCondition("a.BillId", this.txtBillID.Text.Trim(), SqlOperator.Equal);                         //票据号码
                // Receipt-type bills (BillProperty 2) are always excluded from this screen.
                condition.AddCondition("BillProperty", "2", SqlOperator.NotEqual);
                condition.AddCondition("CompanyBillId", this.txtTransBill.Text.Trim(), SqlOperator.Equal);                   //中转单号
                condition.AddCondition("EName", this.txtEName.Text.Trim(), SqlOperator.Like);                                //收货人
                condition.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Like);                                //收货人电话
                // 有代收 keeps bills with a collection amount above 0. 无代收 keeps bills with exactly
                // 0. 全部 adds nothing.
                if (this.txtBillType.EditValue.ToString() == "有代收")
                {
                    condition.AddCondition("Commision", "0", SqlOperator.MoreThan);
                }
                else if (this.txtBillType.EditValue.ToString() == "无代收")
                {
                    condition.AddCondition("Commision", "0", SqlOperator.Equal);
                }
            }
            // The removal of "Where" lets callers put the result after their own WHERE and append
            // further "and" clauses.
            string result = condition.BuildConditionSql().Replace("Where", "") + sqlwhere;
            return result;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void BindData()
        {
            // Check boxes are switched on for every stage, because all the action buttons read
            // ticks from the grid's last column.
            winGridView1.ShowCheckBox = true;
            searchState = (this.txtState.EditValue).ToString();
            btnApply.Enabled = true;
            btnCancel.Enabled = true;
            // Send-out is enabled only for the 在到达站 stage. Every other stage leaves it off.
            this.btnOutStock.Enabled = false;//外派送转默认不可操作
            // Resulting states: 在到达站 allows transfer and send-out only, and 已送转 allows undo only,
            // with transfer left as it was. 已中转 allows return and undo, and 已提 allows return only.
            // Send-out starts disabled above, so it is never on for the last three stages.
            if (searchState == "在到达站")
            {
                btnApply.Enabled = false;
                btnCancel.Enabled = false;
                this.btnTransfer.Enabled = true;
                this.btnOutStock.Enabled = true;
            }
            else if (searchState == "已送转")
            {
                btnApply.Enabled = false;
            }
            else if (searchState == "已中转")
            {
                this.btnTransfer.Enabled = false;
            }
            else if (searchState == "已提")
            {
                this.btnTransfer.Enabled = false;
                btnCancel.Enabled = false;
            }
            // Captions shared by all stages. Each stage block below may override some of them,
            // such as BFValue becoming 提付保费.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("SubCityName", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("ISBackTicket", "回单");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("TransferFee", "中转成本");
            winGridView1.AddColumnAlias("SHFPay", "送货费方式");
            winGridView1.AddColumnAlias("SHFValue", "发付送货费");
            winGridView1.AddColumnAlias("BFValue", "保费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("EnterpriseName", "中转物流");
            winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
            winGridView1.AddColumnAlias("ZZPayment", "中转方式");
            winGridView1.AddColumnAlias("ZZCarriage", "中转费");
            winGridView1.AddColumnAlias("ZZDeliver", "中转送货");
            winGridView1.AddColumnAlias("ZZCommision", "中转代收");
            winGridView1.AddColumnAlias("OperName", "中转操作人");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("SHAddress", "收货地址");
            winGridView1.AddColumnAlias("ISWaitInform", "等通知放货");
            winGridView1.AddColumnAlias("Recorder", "操作员");
            winGridView1.AddColumnAlias("ISZZBackTicket", "中转回单");
            winGridView1.AddColumnAlias("ThirdOutStockPSY", "中转员");
            winGridView1.AddColumnAlias("LastTakeDate", "应返日期");
            winGridView1.AddColumnAlias("EFee", "到站毛利");

            String mysql = "";
            // The base condition is built once, and each stage branch then appends its own
            // fee-back date clause or wraps it in joins. mysql stays empty when searchState
            // matches none of the four stages.
            String sqlwhere = this.GetConditionSql();

            if (searchState == "在到达站")
            {
                // On this stage OperDate is StationInDate aliased in the SELECT, so the arrival
                // time is what the 到货时间 caption shows and what the ORDER BY sorts on.
                winGridView1.AddColumnAlias("OperDate", "到货时间");
                winGridView1.AddColumnAlias("ExpectOutDate", "应转出");
                winGridView1.AddColumnAlias("TelInMemo", "沟通备注");
                winGridView1.AddColumnAlias("Pack", "包装");
                winGridView1.AddColumnAlias("State", "货物状态");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("BFValue", "提付保费");
                winGridView1.AddColumnAlias("DeliverType", "交货方式");
                // DisplayColumns limits what is shown, but the SELECT returns more. FreightNum,
                // RawSHFValue, SHFPay and SHRAddress are read from the DataRow by send-out, and
                // BindData enables send-out only on this stage.
                winGridView1.DisplayColumns = "OperDate,ExpectOutDate,BillID,BillCode,SAddress,SubCityName,FreightName,Weight,Bulk,EName,Ephone,DeliverType,Payment,Carriage,Commision,BFValue,SHFValue,ISBackTicket,EFee,TelInMemo,SHAddress,Memo,Pack,State,Senddate,SName,Sphone";
                // QSTime_R cut to yyyy-MM-dd text by style 121 sorts in date order. A text
                // comparison with newfeebackdate therefore keeps records from that day onward.
                sqlwhere = sqlwhere + " and convert(varchar(10),QSTime_R,121)>='" + newfeebackdate + "'";
                // BFValue is shown only for 提付 bills. For others it is 0, so footer sums count the
                // insurance fee only where the consignee pays it. EFee is the first valid
                // pre-allocation row rounded to 2 places.
                mysql = @"select ID,BillID,BillCode,StationInDate as OperDate,ExpectOutDate,OperName,SAddress,SubCityName,EName,Ephone,FreightName,Pack,Weight,[Bulk],DeliverType,Payment,Carriage,TransferFee,SHFPay,SHFValue,case when Payment='提付' then BFValue else 0 end BFValue,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee,Commision,ISBackTicket,ZZDeliver,(case when ISWaitInform='1' then '√' else '' end) ISWaitInform,TelInMemo,SHRAddress SHAddress,Memo,Senddate,SName,Sphone,TranDate,EnterpriseName,CompanyBillId,ZZPayment,FreightNum,RawSHFValue,StartStation,IsBTWF,BillProperty,TransferType,SHRAddress,State,BDYS,TFSHF from V_ThirdFreightDetailNew a where " + sqlwhere;
                if (LoginUserInfo.IsOutSide == "1")
                {
                    // Outside users get the same rows wrapped in a subquery, so the ORDER BY below
                    // applies to the outer select.
                    mysql = "select * from (" + mysql + ") a ";
                }
                // Rows come back in arrival order, with ties broken by BillCode. Each stage
                // appends the same kind of ORDER BY after its optional outer select.
                mysql = mysql + " order by OperDate,BillCode";
            }
            else if (searchState == "已送转")
            {
                // OperDate here is ThirdOutStockDate, so both the grid caption and the Excel 出库日期
                // column carry the send-out date.
                winGridView1.AddColumnAlias("OperDate", "出库日期");
                winGridView1.AddColumnAlias("ThirdOutStockPSY", "中转员");
                winGridView1.AddColumnAlias("ThirdPSYTel", "中转员电话");
                winGridView1.AddColumnAlias("ExpectOutDate", "应转出");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("BFValue", "提付保费");
                winGridView1.AddColumnAlias("DeliverType", "交货方式");
                winGridView1.DisplayColumns = "BillID,BillCode,OperDate,ThirdOutStockPSY,ThirdPSYTel,ExpectOutDate,SubCityName,DeliverType,Payment,Carriage,BFValue,SHFValue,Commision,ISBackTicket,TelInMemo,SName,Sphone,EName,Ephone,FreightName,Weight,Bulk,SHAddress,Memo,OperName";
                // 已送转 selects no EFee, ZZCarriage, StartStation or FreightNum. The selection
                // footer therefore reads 0 for those sums, and send-out and return, which need the
                // missing fields, are disabled on this stage.
                mysql = @"select ID,State,BillID,BillCode,Recorder,ThirdOutStockDate as OperDate,ThirdOutStockPSY,ThirdPSYTel,ExpectOutDate,ExpectTransTakeDate,SubCityName,Commision,DeliverType,Payment,Carriage,case when Payment='提付' then BFValue else 0 end BFValue,SHFValue,ISBackTicket,TelInMemo,SName,Sphone,EName,Ephone,FreightName,Weight,[Bulk],SHRAddress'SHAddress',Memo,OperName from V_ThirdFreightDetailNew a where " + sqlwhere + " ";
                if (LoginUserInfo.IsOutSide == "1")
                {
                    mysql = "select * from (" + mysql + ") a ";
                }
                mysql = mysql + " order by OperDate,BillCode";
            }
            else if (searchState == "已中转")
            {
                winGridView1.AddColumnAlias("BillFFLSHFValue", "发付送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("ExpectOutDate", "应转出");
                winGridView1.AddColumnAlias("EnterpriseName", "中转物流");
                // OperDate here is TranDate, so the list is ordered by transfer date and the
                // export's 中转日期 column holds it.
                winGridView1.AddColumnAlias("OperDate", "中转日期");
                winGridView1.AddColumnAlias("ExpectTransTakeDate", "应提货");
                winGridView1.AddColumnAlias("ZZPhone", "到达电话");
                winGridView1.AddColumnAlias("TelInMemo", "沟通记录");
                winGridView1.AddColumnAlias("TakeMoney", "结算应收");
                winGridView1.AddColumnAlias("BDYS", "本单应收");
                winGridView1.AddColumnAlias("ZZPhone", "到站电话");
                winGridView1.AddColumnAlias("CompanyBillId", "中转单号");
                winGridView1.AddColumnAlias("ZCZB", "转出占比");
                winGridView1.AddColumnAlias("YFBackTime", "运费核销");
                winGridView1.AddColumnAlias("CommisionHXDate", "货款核销");
                winGridView1.AddColumnAlias("BDYSYF", "应收运费");
                winGridView1.AddColumnAlias("BFValue", "提付保费");
                
                // BillFFLSHFValue is displayed in place of SHFValue on this stage. The Excel
                // export still writes SHFValue, which the query also returns as a.SHFValue.
                winGridView1.DisplayColumns = @"BillID,BillCode,FreightName,Payment,Carriage,BFValue,BillFFLSHFValue
                        ,Commision,ISBackTicket,ExpectOutDate,OperDate,EnterpriseName
                        ,SubCityName,CompanyBillId,EFee,ZZCarriage,ZCZB,YFBackTime,CommisionHXDate
                        ,TelInMemo,SName,Sphone,EName,Ephone,Weight,Bulk,Memo,OperName";
                // Keeps only records added on or after the new fee-back start date, and bills that
                // have no related (returned) bill.
                sqlwhere = sqlwhere + " and convert(varchar(10),TF_FreightTakeBalance.AddTime,121)>='" + newfeebackdate + "' and isnull(RelationBillID,'')=''";
                // ZCZB divides ZZCarriage by the first valid EFee, with an EFee of 0 replaced by
                // 0.00001. It casts the result to two decimals and only then multiplies by 100, so
                // 31 over 120 is 0.2583, cast to 0.26, giving 26.00. A zero, negative or NULL
                // transfer fee gives 0, and a bill without a valid pre-allocation row gives NULL.
                mysql = @"select a.ID,a.BillID,BillCode,FreightName,a.Payment,Carriage,case when a.Payment='提付' then BFValue else 0 end BFValue,BillFFLSHFValue,Commision
,a.ISBackTicket,ExpectOutDate,ExpectTransTakeDate,TranDate as OperDate,EnterpriseName,SubCity AS SubCityName
,CompanyBillId,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee
,TF_ThirdFreightInfo.ZZCarriage ,CAST(CASE WHEN TF_ThirdFreightInfo.ZZCarriage > 0 THEN TF_ThirdFreightInfo.ZZCarriage /
                    (SELECT   TOP 1 CASE WHEN EFee = 0 THEN 0.00001 ELSE EFee END
                     FROM      TFin_PreAllocationData
                     WHERE   BillID = a.BillID AND IsValid = '1') ELSE 0 END AS DECIMAL(13, 2)) * 100 AS ZCZB
	 ,YFBackState,YFBackTime,CommisionHXDate,HKBackState,TelInMemo,SName,Sphone,EName,Ephone,Weight,[Bulk],a.Memo,OperName,a.SHFValue,a.StartStation,IsBTWF,BillProperty,a.State
from TF_FreightBill a left join  dbo.TF_ThirdFreightInfo ON dbo.TF_ThirdFreightInfo.BillPkid = a.ID AND dbo.TF_ThirdFreightInfo.IsValid = '1' 
LEFT OUTER JOIN TF_FreightTakeBalance ON a.ID = dbo.TF_FreightTakeBalance.BillPkid 
left join TM_CityList on TM_CityList.StationID=a.StartStation
left join TFin_ThirdFeeBackNew tfb on a.ID=tfb.BillPkid and tfb.IsYD='1' ";
                // The 已中转 query reads from TF_FreightBill, where the city column is SubCity.
                // Filter text naming SubCityName is renamed to match. The join to
                // TFin_ThirdFeeBackNew must have found a row.
                mysql = mysql + " where " + sqlwhere.Replace("SubCityName", "SubCity") + " and tfb.id is not null";
                if (LoginUserInfo.IsOutSide == "1")
                {
                    mysql = "select * from (" + mysql + ") a ";
                }
                mysql = mysql + " order by OperDate,BillCode";
            }
            else if (searchState == "已提")
            {
                winGridView1.AddColumnAlias("BillFFLSHFValue", "发付送货费");
                winGridView1.AddColumnAlias("SHRAddress", "收货地址");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("StationInDate", "到货日期");
                // OperDate here is TakeDate, the same column the 已提 date range filters on, so rows
                // are ordered by pickup date.
                winGridView1.AddColumnAlias("OperDate", "提货日期");
                winGridView1.AddColumnAlias("TakeMoney", "结算应收");
                winGridView1.AddColumnAlias("BDYS", "本单应收");
                winGridView1.AddColumnAlias("TelInMemo", "沟通记录");
                winGridView1.AddColumnAlias("ZZPhone", "到站电话");
                winGridView1.AddColumnAlias("ZCZB", "转出占比");
                winGridView1.AddColumnAlias("YFBackTime", "运费核销");
                winGridView1.AddColumnAlias("HKBackTime", "货款核销");
                winGridView1.AddColumnAlias("EnterpriseName", "中转物流");

                winGridView1.DisplayColumns = @"YFBackTime,HKBackTime,BillID,BillCode,EnterpriseName,SubCityName
,CompanyBillId,Payment,Carriage,BillFFLSHFValue,Commision,ISBackTicket,EFee
,ZZCarriage,ZCZB,TelInMemo,SHRAddress,SName,Sphone,EName,Ephone,FreightName,Weight,Bulk,Memo,OperName";
                sqlwhere = sqlwhere + " and convert(varchar(10),QSTime_R,121)>='" + newfeebackdate + "'";
                // 已提 reads ZZCarriage and ZCZB straight from the view. BillFFLSHFValue comes from
                // the first valid TF_ThirdFreightInfo row for the bill, and EFee from the first
                // valid pre-allocation row.
                mysql = @"select a.ID,YFBackState,HKBackState,YFBackTime,HKBackTime,State,BillID,BillCode,EnterpriseName,SubCityName
,CompanyBillId,a.Payment,Carriage,(select top 1 BillFFLSHFValue from TF_ThirdFreightInfo where billpkid=a.ID and isvalid='1') BillFFLSHFValue
,Commision,ISBackTicket,(select top 1 cast(round(EFee,2) as decimal(10,2)) from TFin_PreAllocationData where billid=a.BillID and IsValid='1') EFee
,a.ZZCarriage,ZCZB,TelInMemo,SHRAddress,SName,Sphone,EName,Ephone,FreightName,Weight,[Bulk],Memo,OperName
,Recorder,TakeDate as OperDate,ZZPhone,BDYS,SAddress,TransferFee,SHFPay,SHFValue,BFValue,TranDate,ZZPayment,Senddate,StationInDate,FreightNum,StartStation,IsBTWF,BillProperty
from V_ThirdFreightDetailNew a left join TFin_ThirdFeeBackNew tfb on a.ID=tfb.BillPkid and tfb.IsYD='1' where " + sqlwhere;
                if (LoginUserInfo.IsOutSide == "1")
                {
                    mysql = "select * from (" + mysql + ") a ";
                }
                mysql = mysql + " order by OperDate,BillCode";
            }
            // Both fields point to the same table: dtsouce drives the grid and dvsouce drives the
            // Excel export.
            dvsouce = dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(mysql);
            // Assigning the DataSource raises DataSourceChanged, which resets every column to 60
            // pixels before the BestFitColumns call.
            winGridView1.DataSource = dtsouce;
            winGridView1.PrintTitle = "中转管理";
            this.winGridView1.gridView1.BestFitColumns();
            // Makes the grid read-only column by column. This assumes grid column i matches result
            // column i.
            for (int i = 0; i < dtsouce.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            if (dtsouce.Rows.Count > 0)
            {
                // The footer is only ever switched on, never off. After an empty result it keeps
                // whatever state and summary settings the previous query left.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                if (searchState == "在到达站")
                {
                    // Footer columns are looked up by upper-case field name. A name missing from
                    // this stage's query throws, so these lists must match each SELECT.
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TransferFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else if (searchState == "已送转")
                {
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                else if (searchState == "已中转")
                {
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BillFFLSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // The footer ratio is the total transfer fee over the total EFee, not the sum
                    // of the row ratios. For example, 30 ÷ 120 × 100 shows 25.00%.
                    decimal _EFee = dtsouce.Compute("sum(EFee)", "1=1").ToString().ToDecimal(0);
                    decimal _ZZCarriage = dtsouce.Compute("sum(ZZCarriage)", "1=1").ToString().ToDecimal(0);
                    // A zero EFee total becomes 0.00001 to avoid division by zero. Any nonzero
                    // transfer fee then shows a very large percentage.
                    if (_EFee == 0)
                        _EFee = 0.00001M;
                    // SetSummary's second argument is the display format. It is built from the
                    // precomputed ratio with no placeholder, so it shows that fixed text rather
                    // than a live sum of ZCZB and does not follow later grid filtering.
                    this.winGridView1.gridView1.Columns["ZCZB".ToUpper()].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, (_ZZCarriage / _EFee * 100).ToString("f2") + "%");
                }
                else if (searchState == "已提")
                {
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BillFFLSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["EFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    decimal _EFee = dtsouce.Compute("sum(EFee)", "1=1").ToString().ToDecimal(0);
                    decimal _ZZCarriage = dtsouce.Compute("sum(ZZCarriage)", "1=1").ToString().ToDecimal(0);
                    if (_EFee == 0)
                        _EFee = 0.00001M;
                    // Same ratio of totals as on 已中转. With an EFee total of 0 and a transfer fee
                    // total of 5, it shows 5 ÷ 0.00001 × 100 = 50000000.00%.
                    this.winGridView1.gridView1.Columns["ZCZB".ToUpper()].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, (_ZZCarriage / _EFee * 100).ToString("f2") + "%");
                }
            }
            else
            {
                // The "no records" tip is suppressed when mess is "1".
                if (mess == "0")
                {
                    MessageDxUtil.ShowTips("查无记录！");
                }
            }
        }
        #endregion
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            mess = "0";
            if (this.txtState.EditValue.ToString() == "已提")
            {
                // Only 已提 demands both dates, because its TakeDate clause is raw text. With an
                // empty bound, the <= '' comparison matches no row at all.
                if (string.IsNullOrEmpty(this.textEdit1.Text) || string.IsNullOrEmpty(this.textEdit2.Text))
                {
                    MessageDxUtil.ShowTips("起始日期或结束日期不能为空");
                    return;
                }
            }
            BindData();
            // The previous selection totals table is cleared after the new data is bound.
            dtSelect.Clear();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in a search box wired to this handler behaves like the search button,
                // including the 已提 date check and the reset of mess.
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #region 高级搜索

        /// <summary>
        /// Null until the advanced dialog reports a condition. From then on GetConditionSql builds
        /// from it instead of the form's filter boxes.
        /// </summary>
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg = null;


        /// <summary>
        /// The advanced search dialog is created once and reused, so its conditions persist between
        /// openings. Each confirmed change becomes the only filter and reloads the grid.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and aliases are fetched from the freight bill service only on the
                // first opening, and the same lists are reused afterwards.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform,CommisionFreezeState,LostState";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        #endregion

        /// <summary>
        /// 查看单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
           // Double-clicking opens the transfer editor for the focused row only when the pointer
           // is on a data cell. Clicks on headers, the footer or empty grid space return early.
           int rowHandle=this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            else
            {              
                System.Drawing.Point p = this.winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(p);
                if (!info.InRowCell)
                { return; }
            }
                // btnTransfer_Click is called directly, so the editor opens even on stages where
                // btnTransfer is disabled.
                btnTransfer_Click(null, null);
                    
        }

        /// <summary>
        /// Choosing 已提 fills in the last 7 days, because that stage needs a date range. 在到达站 and
        /// 已中转 clear the dates and the transfer staff filter.
        /// </summary>
        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtState.EditValue != null)
            {
                if (this.txtState.EditValue.ToString() == "已提")
                {
                    // Uses the local PC clock, unlike InitDictItem, which takes its date from the
                    // database server. The range runs from seven days back to today, both as
                    // yyyy-MM-dd text.
                    this.textEdit1.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                    this.textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else if (this.txtState.EditValue.ToString() == "在到达站" || this.txtState.EditValue.ToString() == "已中转")
                {
                    // 已送转 matches neither branch, so switching to it keeps whatever dates and
                    // transfer-staff text are already entered.
                    this.textEdit1.Text = this.textEdit2.Text = "";
                    this.txtSendPerson.Text = "";
                }
            }
        }

        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        ///查询票号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box or an empty grid does nothing, and the box is not cleared in that
                // case.
                if (this.txtBillidcheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool checkend = false;
                    // The loop does not stop at the first match, so every unticked row carrying
                    // the number is ticked.
                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        string checkBillid = (this.winGridView1.gridView1.GetRowCellValue(i, "BILLID")).ToString();
                        // Compared with the full trimmed text, so a partial bill number finds
                        // nothing.
                        if (checkBillid == this.txtBillidcheck.Text.Trim())
                        {
                            string ischeck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                            // Rows already ticked are left alone and do not count as found.
                            // Scanning the same number a second time therefore shows the not-found
                            // tip.
                            if (ischeck == "False")
                            {
                                //选中行
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true); //列数为gridView1的列数-1，因为最后一列为添加的选择列

                                // Focus moves to the first row whose displayed bill number
                                // matches.
                                this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BILLID"], checkBillid);
                                checkend = true;
                            }
                        }
                    }
                    if (!checkend)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的票号");
                    }
                    this.txtBillidcheck.Text = "";
                    this.txtBillidcheck.Focus();
                }
                
            }
        }
        #region 选择全部
        //选择所有
        private void btnSelechAll_Click(object sender, EventArgs e)
        {
            SetCheck();
        }
        /// <summary>
        /// Ticks every grid row through the checkbox column. Each tick raises the selection event,
        /// which rebuilds the totals.
        /// </summary>
        private void SetCheck()
        {
            DataTable dtSelect = new DataTable();
            DataRow drSelect;
            DataColumn dcSelct = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("EName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true); //列数为gridView1的列数-1，因为最后一列为添加的选择列
                drSelect = dtSelect.NewRow();
                drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                drSelect["Payment"] = Convert.ToString(dr["Payment"].ToString());
                // Only 提付 rows carry their carriage into this table. All others get 0.
                if (Convert.ToString(dr["Payment"].ToString()) == "提付")
                {
                    drSelect["Carriage"] = Convert.ToString(dr["Carriage"].ToString());
                }
                else
                    drSelect["Carriage"] = 0;
                drSelect["Commision"] = Convert.ToString(dr["Commision"].ToString());
                dtSelect.Rows.Add(drSelect);
            }
        }
        #endregion
        #region 送转出库
        //送转出库
        private void btnOutStock_Click(object sender, EventArgs e)
        {
            // GetCheckedRows is a first check. The loop below reads the check column itself and
            // builds the list from rows whose cell reads "True".
            if (winGridView1.GetCheckedRows().Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要外派送转的票单!");
                return;
            }
            // A local table, separate from the form's totals table, carries only what
            // FrmThirdOutStockSend needs. Every column is a string, so amounts are stored
            // pre-formatted as whole numbers.
            DataTable dtSelect = new DataTable();
            DataRow drSelect;
            decimal sumWeight = 0m;
            decimal sumBulk = 0m;
            decimal BFValue = 0m;
            bool hasDel=false;
            DataColumn dcSelct = new DataColumn("ID", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("BillId", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("SName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("SHRAddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Ephone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Payment", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Commision", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("Carriage", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("SHFPay", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("SHFValue", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            dcSelct = new DataColumn("RawSHFValue", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelct);
            for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                // A new row is made for every grid row but added only when the row is ticked. Rows
                // made for unticked lines are dropped.
                drSelect = dtSelect.NewRow();
                string isSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                if (isSelect == "True")
                {
                    drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                    drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                    // FreightNum, SName, SHRAddress, SHFPay and RawSHFValue come from the 在到达站
                    // SELECT, the only stage on which BindData enables this button.
                    drSelect["FreightNum"] = Convert.ToString(dr["FreightNum"].ToString());
                    drSelect["SName"] = Convert.ToString(dr["SName"].ToString());
                    drSelect["SHRAddress"] = Convert.ToString(dr["SHRAddress"].ToString());
                    drSelect["Ephone"] = Convert.ToString(dr["Ephone"].ToString());
                    drSelect["Payment"] = Convert.ToString(dr["Payment"].ToString());
                    // Lookups such as "payment" and "bfvalue" find Payment and BFValue, because
                    // DataRow column names match without regard to case.
                    if (dr["payment"].ToString() == "提付")
                    {
                        // The insurance fee is summed only for 提付 rows. For example, two 提付 rows
                        // with fees 5 and 3 plus one 发付 row give 8.
                        BFValue += dr["bfvalue"].ToString().ToDecimal(0m);
                    }
                    // Commision, Carriage, SHFValue and RawSHFValue must be numeric.
                    // Convert.ToDecimal throws on an empty or DBNull value.
                    string temp=Convert.ToDecimal(dr["Commision"].ToString()).ToString("f0");
                    drSelect["Commision"] = temp;
                    // f0 rounds to whole units for the dialog, so a carriage of 12.6 is passed as
                    // "13".
                    drSelect["Carriage"] = Convert.ToDecimal(dr["Carriage"].ToString()).ToString("f0");
                    drSelect["SHFPay"] = Convert.ToString(dr["SHFPay"].ToString());
                    drSelect["SHFValue"] = Convert.ToDecimal(dr["SHFValue"].ToString()).ToString("f0");
                    drSelect["RawSHFValue"] = Convert.ToDecimal(dr["RawSHFValue"].ToString()).ToString("f0");
                    dtSelect.Rows.Add(drSelect);
                    // Weight and volume totals use a 0 fallback, so a blank weight adds nothing.
                    // For example, 10.5, a blank and 4 give 14.5.
                    sumWeight += Convert.ToString(dr["Weight"].ToString()).ToDecimal(0);
                    sumBulk += Convert.ToString(dr["Bulk"].ToString()).ToDecimal(0);
                    // Any 10-digit bill number in the selection blocks the whole send-out.
                    if (dr["BillId"].ToString().Length == 10)
                        hasDel = true;
                }
            }
            // Reached when GetCheckedRows reported a tick but no check cell read "True".
            if (dtSelect.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能外派送转");
            }
            else
            {
                if (hasDel)
                {
                    MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                    return;
                }
                // The dialog receives the ticked rows and the 提付 insurance total. The weight and
                // volume totals are set on it before it is shown.
                FrmThirdOutStockSend dlg = new FrmThirdOutStockSend(dtSelect,BFValue);
                dlg.sumWeight = sumWeight;
                dlg.sumBulk = sumBulk;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    // After a successful send-out the grid reloads without the "no records" tip,
                    // even when the list becomes empty.
                    mess = "1";
                    BindData();

                }
            }
        }
        #endregion
        #region 原货返回

        //原货返回
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The form-level totals table is emptied here, but this method does not recalculate
            // the footer labels.
            dtSelect.Clear();
            string IsBTWF = "0";
            int selectedCount = 0;
            string billProperty = "";
            // Each ticked row overwrites billid, id, starstation, IsBTWF and billProperty and adds
            // one to the count. The values are used only when exactly one row was ticked.
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string isSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                if (isSelect == "True")
                {
                    DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                    billid = Convert.ToString(dr["BillId"].ToString());
                    id = Convert.ToString(dr["ID"].ToString());
                    starstation = Convert.ToString(dr["StartStation"].ToString());
                    IsBTWF = dr["IsBTWF"].ToString();
                    billProperty = dr["BillProperty"].ToString();
                    selectedCount++;
                }
            }
            // Checks run in this order: nothing ticked, more than one ticked, IsBTWF "1", bill
            // property 1 or 6, then 2, then 4. The first failing check shows its tip and stops,
            // and any other property, for example 0, passes.
            if (selectedCount == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            else if (selectedCount > 1)
            {
                MessageDxUtil.ShowTips("原返操作只能针对一条记录操作！");
                return;
            }
            else if (IsBTWF == "1")
            {
                MessageDxUtil.ShowTips("此票不提勿返，不允许进行原返相关操作！");
                return;
            }
            else if (billProperty == "1" || billProperty == "6")
            {
                MessageDxUtil.ShowTips("此票是原返票，不允许进行二次原返！");
                return;
            }
            else if (billProperty == "2")
            {
                MessageDxUtil.ShowTips("此票是回单票，不允许进行原返！");
                return;
            }
            else if (billProperty == "4")
            {
                MessageDxUtil.ShowTips("此票是大客户取件票，不允许原返！");
                return;
            }
            // Assumes the start station lookup returns at least one row. A station that refuses
            // returns passes only if it names a station to return to.
            DataTable startstaioninfo = CallerFactory<IFreightTakeBalanceService>.Instance.GetStationInfo(starstation);
            if (startstaioninfo.Rows[0]["IsBackBill"].ToString() == "1")
            {
                if (startstaioninfo.Rows[0]["BackToStation"].ToString() == "")
                {
                    MessageDxUtil.ShowTips("该网点已拒收到货，不再接收退货！");
                    return;
                }
            }
            //已提 货物，无代收款或代收款为0的或发货的票的不能做原返
            DataTable dtstate = CallerFactory<ICityListService>.Instance.SqlTable("select state,payment,commision,isnull(RelationBillID,'') RelationBillID,YFJZState,HKJZState from tf_freightbill a left join TF_FreightTakeBalance b on a.id=b.billpkid where billid='" + billid.Replace("'", "''") + "'");
            // When no bill matches, these state checks are skipped and the return dialog still
            // opens.
            if (dtstate.Rows.Count > 0)
            {
                // Only the Transed and Taked states pass, and any other state is named in the tip.
                if (dtstate.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.Transed) && dtstate.Rows[0]["state"].ToString() != FreightState.GetDescription(FreightState.States.Taked))
                {
                    MessageDxUtil.ShowTips("货物状态为" + dtstate.Rows[0]["state"].ToString() + ",只能已中转和已提货物才能做原返");
                    return;
                }
                if (dtstate.Rows[0]["RelationBillID"].ToString() != "")
                {
                    MessageDxUtil.ShowTips("该货物已经做过原返");
                    return;
                }
                // A picked-up bill with no collection amount may be returned only for the payment
                // types 发付, 月结 and 提付.
                if (dtstate.Rows[0]["state"].ToString() == FreightState.GetDescription(FreightState.States.Taked) && dtstate.Rows[0]["commision"].ToString().ToDecimal(0m) == 0m)
                {
                    if (dtstate.Rows[0]["payment"].ToString() == "发付" || dtstate.Rows[0]["payment"].ToString() == "月结" || dtstate.Rows[0]["payment"].ToString() == "提付")
                    { }
                    else
                    {
                        MessageDxUtil.ShowTips("已提货物只能是发付/月结/提付无代收款的票才能做原返");
                        return;
                    }
                }
                else if (dtstate.Rows[0]["commision"].ToString().ToDecimal(0m) > 0m)
                {
                    // Reached for bills with a collection above 0 that are not the picked-up,
                    // zero-collection case. The return is refused once the collection write-off
                    // flag HKJZState is "1".
                    if (dtstate.Rows[0]["HKJZState"].ToString() == "1")
                    {
                        MessageDxUtil.ShowTips("货款已核销，不能做原返，请先撤销货款核销");
                        return;
                    }
                }
            }

            // Back state "9" is passed to the return dialog for this screen's returns.
            backstate = "9";
            FrmFreightBackNew dlg = new FrmFreightBackNew(backstate, billid, id, starstation);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                MessageDxUtil.ShowTips("操作成功！");

            }
            // The grid reloads whether or not the dialog was confirmed.
            BindData();
        }
        #endregion
        #region 撤销
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // searchState picks the undo: 已中转 undoes a transfer and 已送转 undoes a send-out.
            // BindData enables this button only on those two stages. For any other stage
            // canceltype stays empty, and after the prompts neither branch below runs.
            string canceltype = "";
            string operate = "";
            if (searchState == "已中转")
            {
                canceltype = "UndoTrans";
                operate = "中转";
            }
            else if (searchState == "已送转")
            {
                canceltype = "UndoStock";
                operate = "送转";
            }
            // The user confirms before the selection is checked, so an empty selection is reported
            // after the question.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要执行撤销" + operate + "操作吗？") == DialogResult.No)
            {
                return;
            }
            List<int> lstRows = this.winGridView1.GetCheckedRows();
            if (lstRows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录不能撤销" + operate);
                return;
            }
            else if (lstRows.Count > 1)
            {
                //一次只能选择一条记录
                MessageDxUtil.ShowTips("不能同时多票撤销！");
                return;

            }
            else
            {
                DataTable dtSelect = new DataTable();
                DataRow drSelect;
                DataColumn dcSelct = new DataColumn("ID", System.Type.GetType("System.String"));
                dtSelect.Columns.Add(dcSelct);
                dcSelct = new DataColumn("BillId", System.Type.GetType("System.String"));
                dtSelect.Columns.Add(dcSelct);
                dcSelct = new DataColumn("State", System.Type.GetType("System.String"));
                dtSelect.Columns.Add(dcSelct);

                // With exactly one tick, this adds one row to the local table and leaves id
                // holding that row's ID for the write-off query.
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {
                    string isSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                    if (isSelect == "True")
                    {
                        DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                        drSelect = dtSelect.NewRow();
                        drSelect["ID"] = Convert.ToString(dr["ID"].ToString());
                        drSelect["BillId"] = Convert.ToString(dr["BillId"].ToString());
                        drSelect["State"] = Convert.ToString(dr["State"].ToString());
                        dtSelect.Rows.Add(drSelect);
                        id = Convert.ToString(dr["ID"].ToString());
                    }
                }
                // Rows[0] exists here because exactly one row was checked.
                if (dtSelect.Rows[0]["BillID"].ToString().Length == 10)
                {
                    MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                    return;
                }

                // A transfer cannot be undone once either freight or collection is written off.
                // The service repeats this check and returns -1, and it returns -3 when the
                // freight was written off externally.
                if (canceltype == "UndoTrans")
                {
                    //判断当前货物是否已核销 
                    string sqlcheck = "select ISNULL(HKJZState,0)HKJZState,ISNULL(YFJZState,0)YFJZState from  TF_FreightTakeBalance where  BillPkid='" + id.Replace("'", "''") + "'";
                    DataTable dtcheck = new DataTable();
                    dtcheck = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlcheck);
                    // A bill with no TF_FreightTakeBalance row passes this check. ISNULL makes a
                    // missing flag read as 0, so only an explicit "1" blocks the undo.
                    if (dtcheck.Rows.Count > 0)
                    {
                        if (dtcheck.Rows[0]["HKJZState"].ToString() == "1" || dtcheck.Rows[0]["YFJZState"].ToString() == "1")
                        {
                            MessageDxUtil.ShowTips("该票据有核销过程，不能撤销中转！");
                            return;
                        }
                    }
                    Dictionary<string, string> lstSql = new Dictionary<string, string>();
                    FreightDirectsInfo directsInfo = new FreightDirectsInfo();
                    directsInfo.BillID = dtSelect.Rows[0]["BillID"].ToString();
                    // The operator name joins company, department, station and user name with
                    // hyphens, in that order.
                    directsInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    directsInfo.OperStation = LoginUserInfo.StationID;
                    directsInfo.OperType = "系统";
                    // The undo is checked against the radio group's current value, which can
                    // differ from searchState if the stage was changed without searching again.
                    if ((this.txtState.EditValue).ToString() != FreightState.GetDescription(FreightState.States.Transed))    //货物状态
                    {
                        MessageDxUtil.ShowTips("当前货物不能进行" + operate + "撤消操作。");
                    }
                    else
                    {
                        // FrmTakeFreightCX collects the undo reason, which becomes the log
                        // description. Its count is the number of bills in the local table, which
                        // is always 1 here.
                        FrmTakeFreightCX dlg = new FrmTakeFreightCX();
                        dlg.count = dtSelect.Rows.Count;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            directsInfo.DirectName = "中转取消";
                            directsInfo.Description = dlg.memo;
                            int count = CallerFactory<IThirdFeeBackNewService>.Instance.ThirdFreihtUndoNew(dtSelect, directsInfo, canceltype, lstSql);
                            // Only a positive result reloads the grid. A result of -1, -3 or
                            // anything else leaves the rows as they were.
                            if (count > 0)
                            {
                                MessageDxUtil.ShowTips("撤销成功！");
                                BindData();
                            }
                            else if (count == -1)
                            { 
                              MessageDxUtil.ShowTips("该票据有核销过程！请先撤销核销");
                            }
                            else if (count == -3)
                            { 
                              MessageDxUtil.ShowTips("该票运费已外部核销！不能撤销中转");
                            }
                            else
                            {
                                MessageDxUtil.ShowTips("撤销失败！");
                            }
                        }
                    }

                }
                else if (canceltype == "UndoStock")
                {
                    Dictionary<string, string> lstSql = new Dictionary<string, string>();
                    FreightDirectsInfo directsInfo = new FreightDirectsInfo();
                    directsInfo.BillID = dtSelect.Rows[0]["BillID"].ToString();
                    directsInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                    directsInfo.OperStation = LoginUserInfo.StationID;
                    directsInfo.OperType = "系统";
                    // Same guard as the transfer undo, except that the selector must equal the
                    // Sending_ToStock description.
                    if ((this.txtState.EditValue).ToString() != FreightState.GetDescription(FreightState.States.Sending_ToStock))    //货物状态
                    {
                        MessageDxUtil.ShowTips("当前货物不能进行" + operate + "撤消操作。");
                    }
                    else
                    {
                        FrmTakeFreightCX dlg = new FrmTakeFreightCX();
                        dlg.count = dtSelect.Rows.Count;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            directsInfo.DirectName = "撤销送转";
                            directsInfo.Description = dlg.memo;
                            // Send-out undo goes through a different service and is handled as
                            // plain success (> 0) or failure, with no special result codes.
                            int count = CallerFactory<IThirdFreightInfoService>.Instance.ThirdFreihtUndo(dtSelect, directsInfo, canceltype, lstSql);
                            if (count > 0)
                            {
                                MessageDxUtil.ShowTips("撤销成功！");
                                BindData();
                            }
                            else
                            {
                                MessageDxUtil.ShowTips("撤销失败！");
                            }
                        }
                    }
                }

            }
        }
        #endregion
        #region 单据补打
        /// <summary>
        /// 单据打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            List<string> lstBillids = new List<string>();
            // Collects the bill numbers of every ticked row in grid order. Only BillId is read, so
            // this works on any stage.
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string isSelect = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));  //列数为gridView1的列数-1，因为最后一列为添加的选择列
                if (isSelect == "True")
                {
                    DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                    lstBillids.Add(dr["BillId"].ToString());
                }
            }
            if (lstBillids.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行单据打印");
            }
            else
            {
                FreightDirectsInfo directsInfo = new FreightDirectsInfo();
                directsInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                directsInfo.OperStation = LoginUserInfo.StationID;
                directsInfo.DirectName = "单据重打";
                FrmThirdPrint dlg = new FrmThirdPrint();
                // Nothing is logged or printed unless the print dialog returns OK, and freight
                // bills are printed only when PrintYD is chosen.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    directsInfo.Description = dlg.memo;
                    if (dlg.PrintYD)
                    {
                        //打印发货单
                        for (int u = 0; u < lstBillids.Count; u++)
                        {
                            // Each bill is reloaded by its number, so the printout uses the stored
                            // bill record rather than the grid row.
                            FreightBillInfo info = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + lstBillids[u].Replace("'", "''") + "'");
                            directsInfo.BillID = lstBillids[u];
                            // The same directsInfo object is inserted for each bill, with only
                            // BillID changed. The log entry is written before the null check, so a
                            // number with no stored bill is still logged.
                            CallerFactory<IFreightDirectsService>.Instance.Insert(directsInfo);
                            if (info != null)
                            {
                                // Stored station IDs are replaced by station names for printing.
                                // This assumes both IDs exist in the city list; otherwise [0]
                                // throws.
                                info.StartStation = base.CityListDataTable.Select("StationID='" + info.StartStation + "'")[0]["StationName"].ToString();
                                info.EndStation = base.CityListDataTable.Select("StationID='" + info.EndStation + "'")[0]["StationName"].ToString();
                                print.PrintBill(info, "中转", this.LoginUserInfo,null,null,null );
                            }
                        }
                    }
                }
            }
        }
        #endregion
        private void FrmThirdTransferFreight_KeyDown(object sender, KeyEventArgs e)
        {
            //F8：全选事件
            if (e.KeyCode == Keys.F8)
            {
                btnSelechAll_Click(null,null);
            }
        }

        private void FrmThirdTransferFreight_Load(object sender, EventArgs e)
        {

        }

        //定义单击事件
        private void winGridView1_OnGridViewMouseClick(object sender, EventArgs e)
        {
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
        }

        private void FrmThirdTransferFreight_Activated(object sender, EventArgs e)
        {
            // Each activation puts the cursor in the consignee-phone box, where pressing Enter
            // runs a query.
            this.txtEPhone.Focus();
        }
        #region  操作

        /// <summary>
        /// 中转单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string billnum = "";
            // With no focused row, billnum stays empty and the editor opens with an empty bill
            // number.
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
            }
            else
            {
                System.Drawing.Point p = this.winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(p);
                DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
                // Uses the focused row, not the ticked rows, so check marks have no effect on
                // which bill is edited.
                billnum = dr["BillID"].ToString();
            }
            // 10-digit bill numbers are refused, as in send-out and cancel.
            if (billnum.Length == 10)
            {
                MessageDxUtil.ShowTips("不能操作10位票号，请重新选择！");
                return;
            }
            // The editor gets the selector's current stage text, which may differ from searchState
            // when the stage was changed without a new search.
            FrmThirdTransferEdit2023 dlg2023 = new FrmThirdTransferEdit2023(billnum,this.txtState.EditValue.ToString());
            {
                if (DialogResult.OK == dlg2023.ShowDialog())
                {
                    // After OK only 在到达站 and 已送转 reload. On 已中转 and 已提 the grid keeps its rows
                    // until the next query.
                    if (searchState == "在到达站" || searchState == "已送转")
                    {
                        BindData();
                    }
                }
            }
            
        }
        #endregion
        /// <summary>
        /// 查询收货人电话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter with an empty phone box does not trigger a search.
                if (this.txtEPhone.Text.Trim() != "")
                {
                    // Unlike btnSearch_Click, this calls BindData directly, so mess is not reset,
                    // the 已提 date check is skipped and dtSelect is not cleared.
                    BindData();
                }
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is 中转管理- plus today's date as yyyyMMdd, with an .xls
            // extension. An empty path from a cancelled dialog ends the method.
            string savepath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "中转管理-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(savepath))
            {
                string tableString = "";
                // searchState, not the selector, picks the header list, so the headers match the
                // columns dvsouce holds from the last query.
                if (searchState == "在到达站")
                {
                    // Every caption assigned in the loop below must appear in this list, because
                    // indexing a DataRow by an unknown column name throws.
                    tableString = "序号|int,到货时间,应转出,票号,货号,起运站,到达站,货物名称,重量,体积,收货人,收货电话,运费方式,运费,代收货款,发付送货费,签回单,到站毛利,沟通记录,收货地址,备注,包装,货物状态,发货日期,发货人,发货电话";
                }
                else if (searchState == "已送转")
                {
                    tableString = "序号|int,票号,货号,出库日期,中转员,中转员电话,应转出,到达站,运费方式,运费,发付送货费,代收款,签回单,沟通备注,发货人,发货电话,收货人,收货电话,货物名称,重量,体积,收货地址,备注,中转操作人";
                }
                else if (searchState == "已中转")
                {
                    tableString = "序号|int,票号,货号,货物名称,运费方式,运费,发付送货费,代收款,签回单,应转出,中转日期,中转物流,到达站,中转单号,到站毛利,中转费,转出占比,运费核销,代收核销,沟通记录,发货人,发货电话,收货人,收货电话,重量,体积,备注,中转操作人";
                }
                else if (searchState == "已提")
                {
                    tableString = "序号|int,运费核销,代收核销,票号,货号,中转物流,到达站,中转单号,运费方式,运费,发付送货费,代收款,签回单,到站毛利,中转费,转出占比,沟通记录,收货地址,发货人,发货电话,收货人,收货电话,货物名称,重量,体积,备注,中转操作人";
                }
                DataTable excelTable = DataTableHelper.CreateTable(tableString);
                int xuhao = 1;
                // Reads dvsouce rather than the grid, so grid sorting, filtering and check marks
                // have no effect on the file.
                for (int i = 0; i < dvsouce.Rows.Count; i++)
                {
                    DataRow dr = excelTable.NewRow();
                    // Sequence numbers follow the query order. The sort by bill number below
                    // reorders the rows, so the numbers no longer run in sequence in the file.
                    dr["序号"] = xuhao++;
                    if (this.searchState == "在到达站")
                    {
                        // Values are copied as text through ToString. Dates keep the DataTable's
                        // full date-time text rather than the grid's MM-dd formats, and zero
                        // amounts are written as 0 instead of blank.
                        dr["到货时间"] = dvsouce.Rows[i]["OperDate"].ToString();
                        dr["应转出"] = dvsouce.Rows[i]["ExpectOutDate"].ToString();
                        dr["票号"] = dvsouce.Rows[i]["BillID"].ToString();
                        dr["货号"] = dvsouce.Rows[i]["BillCode"].ToString();
                        dr["起运站"] = dvsouce.Rows[i]["SAddress"].ToString();
                        dr["到达站"] = dvsouce.Rows[i]["SubCityName"].ToString();
                        dr["货物名称"] = dvsouce.Rows[i]["FreightName"].ToString();
                        dr["重量"] = dvsouce.Rows[i]["Weight"].ToString();
                        dr["体积"] = dvsouce.Rows[i]["Bulk"].ToString();
                        dr["收货人"] = dvsouce.Rows[i]["EName"].ToString();
                        dr["收货电话"] = dvsouce.Rows[i]["Ephone"].ToString();
                        dr["运费方式"] = dvsouce.Rows[i]["Payment"].ToString();
                        dr["运费"] = dvsouce.Rows[i]["Carriage"].ToString();
                        dr["代收货款"] = dvsouce.Rows[i]["Commision"].ToString();
                        // The receipt flag is written as 是 only for "1", matching the grid
                        // display.
                        dr["签回单"] = dvsouce.Rows[i]["ISBackTicket"].ToString() == "1" ? "是" : "";
                        dr["到站毛利"] = dvsouce.Rows[i]["EFee"].ToString();
                        dr["沟通记录"] = dvsouce.Rows[i]["TelInMemo"].ToString();
                        dr["收货地址"] = dvsouce.Rows[i]["SHAddress"].ToString();
                        dr["备注"] = dvsouce.Rows[i]["Memo"].ToString();
                        dr["包装"] = dvsouce.Rows[i]["Pack"].ToString();
                        dr["货物状态"] = dvsouce.Rows[i]["State"].ToString();
                        dr["发货日期"] = dvsouce.Rows[i]["Senddate"].ToString();
                        dr["发货人"] = dvsouce.Rows[i]["SName"].ToString();
                        dr["发货电话"] = dvsouce.Rows[i]["Sphone"].ToString();
                    }
                    else if (this.searchState == "已送转")
                    {
                        dr["票号"] = dvsouce.Rows[i]["BillID"].ToString();
                        dr["货号"] = dvsouce.Rows[i]["BillCode"].ToString();
                        dr["出库日期"] = dvsouce.Rows[i]["OperDate"].ToString();
                        dr["中转员"] = dvsouce.Rows[i]["ThirdOutStockPSY"].ToString();
                        dr["中转员电话"] = dvsouce.Rows[i]["ThirdPSYTel"].ToString();
                        dr["应转出"] = dvsouce.Rows[i]["ExpectOutDate"].ToString();
                        dr["到达站"] = dvsouce.Rows[i]["SubCityName"].ToString();
                        dr["运费方式"] = dvsouce.Rows[i]["Payment"].ToString();
                        dr["运费"] = dvsouce.Rows[i]["Carriage"].ToString();
                        dr["发付送货费"] = dvsouce.Rows[i]["SHFValue"].ToString();
                        dr["代收款"] = dvsouce.Rows[i]["Commision"].ToString();
                        dr["签回单"] = dvsouce.Rows[i]["ISBackTicket"].ToString() == "1" ? "是" : "";
                        dr["沟通备注"] = dvsouce.Rows[i]["TelInMemo"].ToString();
                        dr["发货人"] = dvsouce.Rows[i]["SName"].ToString();
                        dr["发货电话"] = dvsouce.Rows[i]["Sphone"].ToString();
                        dr["收货人"] = dvsouce.Rows[i]["EName"].ToString();
                        dr["收货电话"] = dvsouce.Rows[i]["EPhone"].ToString();
                        dr["货物名称"] = dvsouce.Rows[i]["FreightName"].ToString();
                        dr["重量"] = dvsouce.Rows[i]["Weight"].ToString();
                        dr["体积"] = dvsouce.Rows[i]["Bulk"].ToString();
                        dr["收货地址"] = dvsouce.Rows[i]["SHAddress"].ToString();
                        dr["备注"] = dvsouce.Rows[i]["Memo"].ToString();
                        dr["中转操作人"] = dvsouce.Rows[i]["OperName"].ToString();
                    }
                    else if (this.searchState == "已中转")
                    {
                        dr["票号"] = dvsouce.Rows[i]["BillID"].ToString();
                        dr["货号"] = dvsouce.Rows[i]["BillCode"].ToString();
                        dr["货物名称"] = dvsouce.Rows[i]["FreightName"].ToString();
                        dr["运费方式"] = dvsouce.Rows[i]["Payment"].ToString();
                        dr["运费"] = dvsouce.Rows[i]["Carriage"].ToString();
                        dr["发付送货费"] = dvsouce.Rows[i]["SHFValue"].ToString();
                        dr["代收款"] = dvsouce.Rows[i]["Commision"].ToString();
                        dr["签回单"] = dvsouce.Rows[i]["ISBackTicket"].ToString() == "1" ? "是" : "";
                        dr["应转出"] = dvsouce.Rows[i]["ExpectOutDate"].ToString();
                        dr["中转日期"] = dvsouce.Rows[i]["OperDate"].ToString();
                        dr["中转物流"] = dvsouce.Rows[i]["EnterpriseName"].ToString();
                        dr["到达站"] = dvsouce.Rows[i]["SubCityName"].ToString();
                        dr["中转单号"] = dvsouce.Rows[i]["CompanyBillId"].ToString();
                        dr["到站毛利"] = dvsouce.Rows[i]["EFee"].ToString();
                        dr["中转费"] = dvsouce.Rows[i]["ZZCarriage"].ToString();
                        // ZCZB is written as the raw query value, without the grid's ceiling or %
                        // sign, so 25.00 stays 25.00.
                        dr["转出占比"] = dvsouce.Rows[i]["ZCZB"].ToString();
                        dr["运费核销"] = dvsouce.Rows[i]["YFBackTime"].ToString();
                        dr["代收核销"] = dvsouce.Rows[i]["CommisionHXDate"].ToString();
                        dr["沟通记录"] = dvsouce.Rows[i]["TelInMemo"].ToString();
                        dr["发货人"] = dvsouce.Rows[i]["SName"].ToString();
                        dr["发货电话"] = dvsouce.Rows[i]["Sphone"].ToString();
                        dr["收货人"] = dvsouce.Rows[i]["EName"].ToString();
                        dr["收货电话"] = dvsouce.Rows[i]["EPhone"].ToString();
                        dr["重量"] = dvsouce.Rows[i]["Weight"].ToString();
                        dr["体积"] = dvsouce.Rows[i]["Bulk"].ToString();
                        dr["备注"] = dvsouce.Rows[i]["Memo"].ToString();
                        dr["中转操作人"] = dvsouce.Rows[i]["OperName"].ToString();
                    }
                    else if (searchState == "已提")
                    {
                        // The write-off columns take the time fields. YFBackState and HKBackState,
                        // which drive 已核销 in the grid, are not exported.
                        dr["运费核销"] = dvsouce.Rows[i]["YFBackTime"].ToString();
                        dr["代收核销"] = dvsouce.Rows[i]["HKBackTime"].ToString();
                        dr["票号"] = dvsouce.Rows[i]["BillID"].ToString();
                        dr["货号"] = dvsouce.Rows[i]["BillCode"].ToString();
                        dr["中转物流"] = dvsouce.Rows[i]["EnterpriseName"].ToString();
                        dr["到达站"] = dvsouce.Rows[i]["SubCityName"].ToString();
                        dr["中转单号"] = dvsouce.Rows[i]["CompanyBillId"].ToString();
                        dr["运费方式"] = dvsouce.Rows[i]["Payment"].ToString();
                        dr["运费"] = dvsouce.Rows[i]["Carriage"].ToString();
                        dr["发付送货费"] = dvsouce.Rows[i]["SHFValue"].ToString();
                        dr["代收款"] = dvsouce.Rows[i]["Commision"].ToString();
                        dr["签回单"] = dvsouce.Rows[i]["ISBackTicket"].ToString() == "1" ? "是" : "";
                        dr["到站毛利"] = dvsouce.Rows[i]["EFee"].ToString();
                        dr["中转费"] = dvsouce.Rows[i]["ZZCarriage"].ToString();
                        dr["转出占比"] = dvsouce.Rows[i]["ZCZB"].ToString();
                        dr["沟通记录"] = dvsouce.Rows[i]["TelInMemo"].ToString();
                        // 已提 reads SHRAddress because its SELECT has no SHAddress alias.
                        dr["收货地址"] = dvsouce.Rows[i]["SHRAddress"].ToString();
                        dr["发货人"] = dvsouce.Rows[i]["SName"].ToString();
                        dr["发货电话"] = dvsouce.Rows[i]["Sphone"].ToString();
                        dr["收货人"] = dvsouce.Rows[i]["EName"].ToString();
                        dr["收货电话"] = dvsouce.Rows[i]["EPhone"].ToString();
                        dr["货物名称"] = dvsouce.Rows[i]["FreightName"].ToString();
                        dr["重量"] = dvsouce.Rows[i]["Weight"].ToString();
                        dr["体积"] = dvsouce.Rows[i]["Bulk"].ToString();
                        dr["备注"] = dvsouce.Rows[i]["Memo"].ToString();
                        dr["中转操作人"] = dvsouce.Rows[i]["OperName"].ToString();
                    }
                    excelTable.Rows.Add(dr);
                }
                try
                {
                    string error = "";
                    //按照票号排序
                    DataView dataview = excelTable.DefaultView;
                    // Sorts 票号 as text, so "100" comes before "99".
                    dataview.Sort = "票号 asc";
                    // ToTable copies the rows in the view's sort order, which gives the sorted
                    // table that is written to savepath.
                    excelTable = dataview.ToTable();
                    AsposeExcelTools.DataTableToExcel2((DataTable)excelTable, savepath, out error);
                    // The export helper reports failures through the error text. Exceptions are
                    // logged and shown instead.
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            System.Diagnostics.Process.Start(savepath);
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
    }
