/*
 * Shows remittance totals per station from TFin_CityRemitance, filtered by audit date and by
 * station or station type, or by an advanced condition, as either a per-station or a
 * per-station-per-day grid. BindData builds the filter through GetConditionSql, runs a grid query
 * and a per-station totals query, and keeps the results in fields that the export, print and
 * voucher handlers read later. Because of this the voucher export depends on a prior search for
 * its date and its station rows. The same grid also has Excel import of freight bills and row
 * deletion wired to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmRemittanceState : BaseDock
    {
        /// <summary>
        /// Per-station totals from the countSql query in BindData; only the voucher export reads
        /// it. It starts as an empty table with no rows, so a voucher export before any search runs
        /// its station loop zero times and writes only the two fixed rows.
        /// </summary>
        private System.Data.DataTable dtSouce = new DataTable();

        /// <summary>
        /// Used in two file names: the import template, e.g. "网点汇款汇总-模板.xls", and the summary
        /// export file.
        /// </summary>
        private string moduleName = "网点汇款汇总";
        /// <summary>
        /// The latest grid query result. Being static, it is shared by every instance of this form
        /// class, so a second open copy of the form sees the table from whichever copy searched
        /// last.
        /// </summary>
        private static DataTable dt;
        /// <summary>
        /// BindData sets this to the same table object as dt. btnExport_Click checks it for null to
        /// tell whether any search has run yet.
        /// </summary>
        private static DataTable dbImport;
        /// <summary>
        /// End date of the search, parsed from txtSendDate2 in BindData. The voucher export takes
        /// its month, day and date strings from it, so before any search it holds DateTime's
        /// default value.
        /// </summary>
        DateTime systime;
        /// <summary>
        /// When non-null, GetConditionSql uses this instead of the date and station controls. The
        /// advanced search dialog sets it, and the search button (or Enter) clears it, so refreshes
        /// in between keep the advanced filter.
        /// </summary>
        SearchCondition advanceCondition;

        /// <summary>
        /// The advanced search dialog, created on first use and then reused, so its event is
        /// subscribed only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        
        public FrmRemittanceState()
        {
            // Must run before InitDictItem, which fills the lookup and date controls that the
            // designer code creates.
            InitializeComponent();

            InitDictItem();

            //重载这些事件
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            // Add, delete and refresh hooks of the grid control. Refresh reruns BindData with
            // whatever condition is currently active.
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // Adds this form's own context menu items to the grid's menu.
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Each time BindData assigns a new table, the column widths are reset by this handler.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // Blanks out placeholder dates and zero amounts in the displayed text only; the cell
            // values and footer sums are unchanged.
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The add, edit and delete menu items are hidden, leaving the grid as a read-only
            // summary view.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            
            // The footer must be visible for the Sum summaries that BindData sets on the amount
            // columns to appear.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// Subscribed in the constructor but applies no styling, so cells keep the grid's default
        /// look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the shown text for date, decimal and int columns. Other column types keep
        /// the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string sFileName; 
            // Date branch: nullable and non-nullable DateTime columns are treated alike.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                sFileName=e.Column.FieldName;
                // A null value keeps the default text; only non-null values are inspected.
                if (e.Value != null)
                {
                    // The DBNull test must come first: || short-circuits, and Convert.ToDateTime
                    // cannot convert DBNull. Any value on or before 1900-01-01 is shown blank,
                    // e.g. a stored 1900-01-01 00:00.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Seconds are dropped; a value with time 14:05:59 shows as yyyy-MM-dd
                        // 14:05.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            // Numeric branch for decimal and int columns, including nullable ones. A zero amount
            // is shown blank, while non-zero values keep the default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) ||
                e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                sFileName=e.Column.FieldName;
                if (e.Value != null)
                {
                    // Same ordering as the date branch: DBNull is checked before Convert.ToDecimal
                    // is called. For example, a pos value of 0 shows an empty cell, but the footer
                    // sum still adds it as 0.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value)==0 )
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        //设置表样式
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //获取表格列名 GridColumn
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                // Gives every column the same 120 width, because BestFitColumnWith is turned off
                // in the constructor.
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 120;
                }

                // Runs after the loop so that a Memo column, if present, ends up at 200 instead of
                // 120.
                SetGridColumWidth("Memo",200);
            }
        }

        /// <summary>
        /// Looks a column up by field name and sets its width.
        /// </summary>
        private void SetGridColumWidth(String columnName,int width)
        {
            GridColumn col1 = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);

            // Does nothing when the current table has no column with that field name.
            if (col1 != null)
            {
                col1.Width =width;
            }
        }

        /// <summary>
        /// Empty: the setup is done in the constructor instead.
        /// </summary>
        public override void FormOnLoad()
        {
  
        }

        /// <summary>
        /// 初始化字典项页面
        /// </summary>
        private void InitDictItem()
        {
            ////初始化下拉项
            this.txtBelong.CustomSType = "-1";
            // Fills the belong list before selecting the logged-in user's HQ in it.
            // txtSType_EditValueChanged later copies this value into the station control.
            this.txtBelong.BindData();
            txtBelong.CustomStationValue =base.LoginUserInfo.BelongHQ;
            // The value "" ("所有") means no type filter in GetConditionSql. "0" and "1" become a
            // b.Stype equality condition.
            CListItem[] cs = new CListItem[]{ new CListItem("分理处","0"),new CListItem("分公司","1"),new CListItem("所有","")};
            this.txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cs, null, "", "", "网点类型", false, "", true, "", null);
            // Both dates default to today, so the first search covers a single audit day.
            this.txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // BindData compares this control's text with the two mode strings. Any other text
            // makes BindData return without querying.
            this.txtSearchType.SelectedIndex = 0;
           
            
        }

        /// <summary>
        /// Reruns the current query, keeping any advanced condition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }



        /// <summary>
        /// Asks for confirmation, deletes each selected row by its ID cell, then reloads the grid
        /// once.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // 如果删除选择 Waring
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) { return; }

            // 先获取选中行
            int[] selectedRows = this.winGridView1.GridView1.GetSelectedRows();
            // GetSelectedRows returns row handles. The ID is read as display text from the "ID"
            // column of each row.
            foreach (int i in selectedRows)
            {
                // 获取 ID 主键
                string iD = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                // One service call per selected row, so deleting n rows makes n calls before the
                // single reload.
                CallerFactory<IFreightBillService>.Instance.Delete(iD);
            }
            // The reload happens after the loop, so the grid is queried once no matter how many
            // rows were deleted.
            BindData();
        }


        /// <summary>
        /// Empty: double-click and edit actions do nothing on this summary grid.
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the grid when a save notification arrives.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// Forwards to btnAddNew_Click, whose body is empty.
        /// </summary>
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);

        }

        /// <summary>
        /// 开始导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the grid's whole current table to the exporter. If DataSource is not a
            // DataTable, "as" yields null.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Reruns the full query on a page change, using the current condition.
            BindData();
        }

        /// <summary>
        /// Returns the WHERE body, without the keyword, that BindData appends after "state=1 and"
        /// in both of its queries. Without an advanced condition it builds the body from the date
        /// range and either the station or the station type. With an advanced condition it wraps
        /// that condition in a subquery on TFin_CityRemitance.
        /// </summary>
        private string GetConditionSql()
        {

            // The advanced condition wins whenever it is set; the controls are read only when it
            // is null.
            SearchCondition search = advanceCondition;
            if (search == null)
            {
                //date
                search = new SearchCondition();
                // Adds an AuditDate range taken from the two date editors.
                MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(search, "AuditDate", txtSendDate1, txtSendDate2);


                // A chosen station takes precedence: the station type is then not filtered at all.
                if (this.txtStation.CustomStationValue.ToString() != "")
                {
                    search.AddCondition("a.StationID", this.txtStation.CustomStationValue, SqlOperator.Equal);
                }else
                {

                    // An empty type value ("所有") adds no condition, so every station type matches.
                    if (this.txtSType.EditValue.ToString() != "")
                        search.AddCondition("b.Stype", this.txtSType.EditValue.ToString(), SqlOperator.Equal);
                }

            }
            // string.Replace removes each case-sensitive "Where" in the built text, leaving a bare
            // condition list that can follow "and".
            string cmdText = search.BuildConditionSql().Replace("Where", "");
            // Advanced fields are remittance-table columns, so the condition is applied inside
            // "a.ID in (select ID from TFin_CityRemitance where ...)", which keeps it apart from
            // the joined station table's columns.
            if (advanceCondition != null)
            {
                //高级查询的字段是汇款单的字段
                cmdText = "a.ID in (select ID from TFin_CityRemitance where " + cmdText + ")";
            }

            // Both BindData queries and countSql embed this same text.
            return cmdText;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            //设置列名称
            this.winGridView1.AddColumnAlias("AuditDate", "审核日期");
            // Maps query field names to the Chinese grid captions. The aliases are registered
            // before the data source is assigned.
            this.winGridView1.AddColumnAlias("StationID", "网点编码");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("FinCode", "财务编码");
            this.winGridView1.AddColumnAlias("xj", "现金");
            this.winGridView1.AddColumnAlias("hk", "银行汇款");
            this.winGridView1.AddColumnAlias("hksr", "银行汇款(收入)");
            this.winGridView1.AddColumnAlias("hkzc", "银行汇款(支出)");
            
            this.winGridView1.AddColumnAlias("pos", "POS");
            this.winGridView1.AddColumnAlias("upos", "银联POS");
            this.winGridView1.AddColumnAlias("ewm", "扫码支付");
            this.winGridView1.AddColumnAlias("nx", "农信");
            this.winGridView1.AddColumnAlias("ccb", "建行聚合码");
            this.winGridView1.AddColumnAlias("hj", "合计");

            // One condition shared by the grid query and countSql, so the grid and dtSouce cover
            // the same remittance rows.
            string cmdText = GetConditionSql();

            
            // Stores the end date for the voucher export, which runs later and reads only this
            // field and dtSouce.
            systime = this.txtSendDate2.Text.ToDateTime();

            string sqltxt = "";

            // Picks the query shape from the search type text: per-station totals, or per-station
            // totals per audit day.
            if (this.txtSearchType.Text == "汇总查询")
            {
                // hk is returned by the query but left out of the displayed columns; the grid
                // shows its split into hksr and hkzc instead.
                this.winGridView1.DisplayColumns = "FinCode,StationID,StationName,xj,hksr,hkzc,pos,upos,ewm,nx,ccb,hj";
                // hj adds xj, hk, pos, upos, ewm, nx and ccb, with isnull turning a null sum into
                // 0. Example: X 100, H of Type 0 50, H of Type 1 20, P 30 gives xj 100, hk 70,
                // hksr 50, hkzc 20, pos 30, hj 200. hksr and hkzc are not added again.
                sqltxt = "select FinCode,StationID,StationName,sum(xj) as xj,sum(hk) as hk,sum(hksr) as hksr,sum(hkzc) as hkzc,sum(pos) as pos,sum(upos) upos,sum(ewm) as ewm,sum(nx) as nx,sum(ccb) as ccb," +
                         "isnull(sum(xj),0)+isnull(sum(hk),0)+isnull(sum(pos),0)+isnull(sum(upos),0)+isnull(sum(ewm),0)+isnull(sum(nx),0)+isnull(sum(ccb),0) as hj from ( ";
                // Inner query: each remittance row puts its RCarriage into exactly one column
                // chosen by Rtype, and every other column is null for that row. hksr and hkzc take
                // an H row's amount only when Type is '0' or '1' respectively; otherwise they take
                // 0.
                sqltxt += "select FinCode,a.StationId,b.StationName, case Rtype  when 'X' then isnull(RCarriage,0) end as xj,case Rtype when 'H' then isnull(RCarriage,0)  end as hk,case Rtype when 'H' then (case Type when '0' then isnull(RCarriage,0) else 0 end) end as hksr,case Rtype when 'H' then (case Type when '1' then isnull(RCarriage,0) else 0 end) end as hkzc,";
                // Only rows with state=1 are counted. The left join keeps remittances whose
                // station is absent from tm_citylist, with a null StationName.
                sqltxt += " case Rtype when 'P' then isnull(RCarriage,0)  end as Pos,case Rtype when 'U' then isnull(RCarriage,0)  end as UPos,case Rtype when 'E' then isnull(RCarriage,0)  end as ewm,case Rtype when 'N' then isnull(RCarriage,0)  end as nx,case Rtype when 'C' then isnull(RCarriage,0)  end as ccb from (select   ID,RCarriage,stationId,RType,State,AuditDate,Type from TFin_CityRemitance) a  left join tm_citylist b on a.stationid=b.stationid  where state=1 and ";
                sqltxt += cmdText;
                // One output row per FinCode, StationId and StationName combination.
                sqltxt += " ) as ss group by FinCode,StationId,StationName";
            }
            else if (this.txtSearchType.Text == "按天查询")
            {
                // Same columns as the summary view, plus AuditDate first.
                this.winGridView1.DisplayColumns = "AuditDate,FinCode,StationID,StationName,xj,hksr,hkzc,pos,upos,ewm,nx,ccb,hj";
                // Style 121 followed by varchar(10) keeps only the yyyy-mm-dd part, so two
                // remittances audited at different times on the same day fall into one group.
                sqltxt = "select convert(varchar(10),AuditDate,121) AuditDate,FinCode,StationID,StationName,sum(xj) xj,sum(hk) hk,sum(hksr) hksr,sum(hkzc) hkzc,sum(pos) pos,sum(upos) upos,sum(ewm) ewm,sum(nx) nx,sum(ccb) ccb,isnull(sum(xj),0)+isnull(sum(hk),0)+isnull(sum(pos),0)+isnull(sum(upos),0)+isnull(sum(ewm),0)+isnull(sum(nx),0)+isnull(sum(ccb),0) as hj from(";
                // Same per-row pivot as the summary query; the grouping adds the day string.
                sqltxt += "select a.AuditDate,FinCode,a.stationid,b.StationName,case Rtype  when 'X' then isnull(RCarriage,0) end as xj,case Rtype when 'H' then isnull(RCarriage,0) end as hk,case Rtype when 'H' then (case Type when '0' then isnull(RCarriage,0) else 0 end) end as hksr,case Rtype when 'H' then (case Type when '1' then isnull(RCarriage,0) else 0 end) end as hkzc,case Rtype when 'P' then isnull(RCarriage,0)  end as Pos,case Rtype when 'U' then isnull(RCarriage,0)  end as UPos,case Rtype when 'E' then isnull(RCarriage,0)  end as ewm,case Rtype when 'N' then isnull(RCarriage,0)  end as nx,case Rtype when 'C' then isnull(RCarriage,0)  end as ccb from  (select   ID,RCarriage,stationId,RType,State,AuditDate,Type from TFin_CityRemitance) a left join tm_citylist b on a.stationid=b.stationid  where state=1 and " + cmdText + " ) as ss group by FinCode,StationId,StationName,convert(varchar(10),AuditDate,121)";
            }
            else
            {
                // Any other search type text leaves the grid, dt and dtSouce unchanged.
                return;
            }
            // Per-station totals for the voucher export. SumHuiKuan counts only H rows with Type
            // '0'; Carriage adds those to the P amounts. Example: H of Type 0 50, H of Type 1 20,
            // P 30 gives SumHuiKuan 50, SumPos 30, Carriage 80. "else 0" makes absent types sum to
            // 0 rather than null.
            string countSql = "select b.StationID,b.StationName,FinCode,sum(case Rtype when 'H' then (case Type when '0' then isnull(RCarriage,0) else 0 end) when 'P' then isnull(RCarriage,0) else 0 end) Carriage\r\n                " +
                                      ",sum(case Rtype when 'H' then (case Type when '0' then isnull(RCarriage,0) else 0 end) else 0 end) SumHuiKuan\r\n                " +
                                      ",sum(case Rtype when 'P' then isnull(RCarriage,0) else 0 end) SumPos," +
                                      "sum(case Rtype when 'U' then isnull(RCarriage,0) else 0 end) SumUPos,"+
                                      "sum(case Rtype when 'E' then isnull(RCarriage,0) else 0 end) SumEwm," +
                                      "sum(case Rtype when 'N' then isnull(RCarriage,0) else 0 end) SumNX," +
                                      "sum(case Rtype when 'C' then isnull(RCarriage,0) else 0 end) SumCCB" +
                                      " from TFin_CityRemitance a left join TM_CityList b on a.StationID=b.StationID where a.State=1 and " + cmdText+
                                      " group by FinCode,b.StationID,b.StationName";

            // Fills dtSouce through the remittance service's SqlTable.
            dtSouce = CallerFactory<ICityRemitanceService>.Instance.SqlTable(countSql);


            // The grid query runs through the freight-bill service's SqlTable.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sqltxt);
            // Both fields now refer to the same table object, not a copy.
            dbImport = dt;
            // Assigning the data source raises DataSourceChanged, which resets the column widths.
            this.winGridView1.DataSource = dt;

            // An empty result shows a notice and returns before the footer sums are configured; dt
            // and dbImport still hold the empty table.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;

            }

            // Footer sums for each amount column, looked up by the upper-cased field name, e.g.
            // "XJ".
            this.winGridView1.gridView1.Columns["xj".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["hksr".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["hkzc".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["pos".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["upos".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["ewm".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["nx".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["ccb".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["hj".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Empty body: the footer sums above are the only totals shown.
            GetSumInfo(dt);

            // Title used when the grid control prints.
            this.winGridView1.PrintTitle = "发货统计表";
            // Cells cannot be edited; the grid only displays query results.
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql read the date, station and
            // type controls again.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
        private void GetSumInfo(DataTable dt)
        {
        }

        /// <summary>
        /// Has no body; the add menu is also hidden in the constructor.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Enter in a search control runs the simple search, which also drops any advanced
        /// condition.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Called with nulls; btnSearch_Click does not use its arguments.
                btnSearch_Click(null, null);
            }
        }


        private void btnImport_Click(object sender, EventArgs e)
        {
            //导入运单
            string tempName = string.Format("{0}-模板.xls", moduleName);
            // A new import dialog is made on each click. This local dlg hides the advanced-search
            // field of the same name.
            FrmImportExcelData dlg = new FrmImportExcelData();
            // The template file is looked up next to the executable under the name built from
            // moduleName.
            dlg.SetTemplate(tempName, System.IO.Path.Combine(Application.StartupPath, tempName));
            // OnDataSave is called with each spreadsheet row; OnRefreshData reloads the grid.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            // Modal, so the grid reloads only through OnRefreshData while the dialog is open.
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// Copies one spreadsheet row into a FreightBillInfo by column header text and inserts it.
        /// It returns the service's insert result, which the import dialog receives.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isOk = false;
            bool isOk2 = false;
            // Cutoff: parsed dates on or before 1900-01-01 are not assigned.
            DateTime defTime = Convert.ToDateTime("1900-01-01");
            DateTime tryResult;
            FreightBillInfo param = new FreightBillInfo();
            // Each header text must match a column in the sheet exactly; the DataRow string
            // indexer throws ArgumentException for a missing column.
            param.BillID = dr["票号"].ToString();
            param.BillCode = dr["货号"].ToString();
            param.ExtBillID= dr["外联单号"].ToString();
            // SendDate is set only when the text parses and is after the cutoff. A blank cell
            // fails TryParse and leaves SendDate at its default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tryResult) && tryResult > defTime)
            {
                param.SendDate = tryResult;
            }
            param.StartStation = dr["起运站编号"].ToString();
            param.EndStation = dr["到达站编号"].ToString();
            param.SubCity = dr["终到站"].ToString();
            param.TransType = dr["运输类别(普运/快运)"].ToString();
            param.SCardNum = dr["会员卡"].ToString();
            param.ISBackTicket = dr["签回单"].ToString();
            param.ISWaitInform = dr["等通知放货"].ToString();
            param.SName = dr["发货人"].ToString();
            param.SPhone = dr["发货电话"].ToString();
            param.EName = dr["收货人"].ToString();
            param.EPhone = dr["收货电话"].ToString();
            param.FreightName = dr["货名"].ToString();
            param.Pack = dr["包装"].ToString();
            // Numeric cells go through ToInt32 or ToDecimal with 0 as the fallback argument.
            param.FreightNum = dr["件数"].ToString().ToInt32(0);
            param.Weight = dr["重量"].ToString().ToDecimal(0);
            param.Bulk = dr["体积"].ToString().ToDecimal(0);
            param.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            param.Memo = dr["备注"].ToString();
            param.State = dr["货物状态"].ToString();

            param.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            // Code-style cells such as bill type and bill property are stored as the raw text of
            // the cell.
            param.BillType = dr["票种:0手工1微机,2移动"].ToString();
            param.RelationBillID = dr["相关联票号"].ToString();
            param.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            param.Carriage = dr["运费"].ToString().ToDecimal(0);
            param.Payment = dr["运费方式"].ToString();
            param.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            param.SHFPay = dr["送货费方式"].ToString();
            param.FreightValue = dr["保价"].ToString().ToDecimal(0);
            param.BFRate = dr["保价率"].ToString().ToDecimal(0);
            param.BFValue = dr["保费"].ToString().ToDecimal(0);
            param.Commision = dr["代收款"].ToString().ToDecimal(0);
            param.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            param.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            param.TaxValue = dr["税金"].ToString().ToDecimal(0);


            param.FillName = dr["制单员"].ToString();
            // FillDate follows the same rule as SendDate.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tryResult) && tryResult > defTime)
            {
                param.FillDate = tryResult;
            }
            param.PrivateCode = dr["内部号"].ToString();
            param.FillCorp = dr["开票公司"].ToString();
            param.FillDept = dr["开票部门"].ToString();
            param.FillStation = dr["开票网点"].ToString();

            // The insert result goes straight back to the import dialog.
            isOk = CallerFactory<IFreightBillService>.Instance.Insert(param);

            return isOk;
        }

        /// <summary>
        /// Writes the last grid result to an Excel file with Chinese headers and a running 序号.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Null only before the first search. After a search with no rows it is an empty table,
            // and the export writes a file with headers only.
            if (dbImport == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }

            string filename;
            // The suggested name is moduleName, "-" and today's yyyyMMdd. Cancelling the dialog
            // leaves the name empty and nothing is written.
            filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(filename))
            {

                DataTable dtExport;
                // 序号 carries an "|int" suffix in the column spec; the other columns have none.
                dtExport = DataTableHelper.CreateTable("序号|int,财务编码,网点编号,网点名称,现金,银行汇款(收入),银行汇款(支出),POS,银联POS,扫码支付,农信,建行聚合码,合计");
                DataRow row;
                int i = 1;
                // 序号 counts from 1 in row order. The cell values are read from dt, the same table
                // that dbImport refers to.
                for (int ix = 0; ix < dbImport.Rows.Count; ix++)
                {
                    row = dtExport.NewRow();
                    row["序号"] = i++;
                    // Each value is copied as text. hk is not exported; only its hksr and hkzc
                    // split is.
                    row["财务编码"] = dt.Rows[ix]["FinCode"].ToString();
                    row["网点编号"] = dt.Rows[ix]["StationID"].ToString();
                    row["网点名称"] = dt.Rows[ix]["StationName"].ToString();

                    row["现金"] = dt.Rows[ix]["xj"].ToString();
                    row["银行汇款(收入)"] = dt.Rows[ix]["hksr"].ToString();
                    row["银行汇款(支出)"] = dt.Rows[ix]["hkzc"].ToString();
                    row["POS"] = dt.Rows[ix]["pos"].ToString();
                    row["银联POS"] = dt.Rows[ix]["upos"].ToString();
                    row["扫码支付"] = dt.Rows[ix]["ewm"].ToString();
                    row["农信"] = dt.Rows[ix]["nx"].ToString();
                    row["建行聚合码"] = dt.Rows[ix]["ccb"].ToString();
                    row["合计"] = dt.Rows[ix]["hj"].ToString();
                    dtExport.Rows.Add(row);
                }
                try
                {
                    string msg = "";
                    // An empty msg after the call is treated as success.
                    AsposeExcelTools.DataTableToExcel2(dtExport, filename, out msg);

                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program associated with its extension.
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception is logged and its message shown; no partial-file cleanup
                    // happens here.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }

            }


        }

        /// <summary>
        /// Opens the advanced search dialog, creating and configuring it on first use only.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Field types and aliases come from the remittance service, so the conditions name
                // remittance columns. That is why GetConditionSql wraps them in a subquery on
                // TFin_CityRemitance.
                dlg.FieldTypeTable = CallerFactory<ICityRemitanceService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityRemitanceService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,CreateDate,RType,RCarriage,Remark,OperName,OperDate,State,Auditer,AuditDate";
                // Subscribed once inside the null check, so each condition change triggers exactly
                // one BindData.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition stays in effect for refreshes and page changes until the simple
            // search clears it.
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Empty click handler.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid view with a fixed title.
            PrintDGV.Print_GridView(winGridView1.gridView1, "收货统计");
        }

        /// <summary>
        /// Rebinds the station list whenever the type changes, limited to the selected belong HQ.
        /// </summary>
        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtSType.EditValue != null)
            {
                // The station list takes its HQ filter from the belong control's current value.
                this.txtStation.CustomBelongHQ = txtBelong.CustomStationValue;
                // A chosen type limits the stations to that type. An empty type ("所有") uses the
                // list "0,1,3".
                if (this.txtSType.EditValue.ToString() != "")
                    this.txtStation.CustomSType = this.txtSType.EditValue.ToString();
                else
                    this.txtStation.CustomSType = "0,1,3";
                // The station list is reloaded after both filters are set.
                this.txtStation.BindData();
            }

        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a voucher table: two fixed header rows, then up to six rows per station taken
        /// from dtSouce, one for each non-zero payment total, and writes it to Excel. Dates and
        /// month come from systime, so a search must run first.
        /// </summary>
        private void btnExportPZ_Click(object sender, EventArgs e)
        {

            string filename;
            // The suggested file name is "汇款凭证-" plus today's yyyyMMdd.
            filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "汇款凭证-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(filename))
            {
                // This local dt hides the static field dt, so the grid's table is not touched.
                DataTable dt;
                
                // Only 行号 carries the "|int" suffix; every other column has none.
                dt = DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
 
                DataRow row;
                // A single counter numbers every row in the voucher. The two header rows take 1
                // and 2, and station rows continue from 3.
                int i = 1;
                row = dt.NewRow();
                // Month of the searched end date, e.g. 3 for March, without a leading zero.
                row["会计期间"] = systime.Month.ToString();
                row["凭证类别字"] ="银";
                row["凭证类别排序号"] = "1";
                row["凭证编号"] = "179";
                row["行号"] = i++;
                row["制单日期"] = systime.ToString("yyyy-MM-dd");
                row["附单据数"] = "-1";
                // The maker and bookkeeper are fixed name literals, repeated on every row of the
                // voucher.
                row["制单人"] = "李明华";
                row["审核人"] = "";
                row["记账人"] = "陈志刚";
                row["记账标志"] = "0";
                row["出纳人"] = "";
                row["凭证标志"] = "";
                row["凭证头自定义项1"] = "";
                row["凭证头自定义项2"] = "";
                // Month and day joined by a dot; month 3 and day 5 give "3.5汇款".
                row["摘要"] = systime.Month + "." + systime.Day + "汇款";
                // The first header row uses subject code 100207; the second row differs mainly in
                // using 100217.
                row["科目编码"] = "100207";
                row["币种"] = "";
                row["借方金额"] = "";
                // Credit is the literal text "$0.00", not a computed amount.
                row["贷方金额"] = "$0.00";
                row["外币借方金额"] = "";
                row["外币贷方金额"] = "0";
                row["汇率"] = "0";
                row["数量借方"] = "0";
                row["数量贷方"] = "0";
                row["结算方式编码"] = "";
                row["票号"] = "";
                row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                row["部门编码"] = "";
                row["职员编码"] ="";
                row["客户编码"] ="";
                row["项目大类编码"] = "";
                row["业务员"] = "";
                // Both header subject codes, separated by a space, appear as the counterpart code
                // on every row.
                row["对方科目编码"] = "100207 100217";
                row["银行帐两清标志"] = "";
                row["往来帐两清标志"] = "";
                row["是否核销"] = "0";
                row["外部凭证帐套号"] = "";
                row["外部凭证会计年度"] = "";
                row["外部凭证系统名称"] = "";
                row["外部凭证系统版本号"] = "";
                row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                row["外部凭证会计期间"] = "";
                row["外部凭证业务类型"] = "";
                row["外部凭证业务号"] = "";
                row["日期"] = "";
                row["标志"] = "";
                row["外部凭证单据号"] = "0";
                row["凭证是否可修改"] = "1";
                row["凭证分录是否可增删"] = "0";
                row["凭证合计金额是否保值"] = "0";
                row["分录数值是否可修改"] = "1";
                row["分录科目是否可修改"] = "1";
                row["分录受控科目可用状态"] = "***";
                row["分录往来项是否可修改"] = "1";
                row["分录部门是否可修改"] = "1";
                row["分录项目是否可修改"] = "1";
                row["分录往来项是否必输"] = "0";
                row["自定义字段1"] = "";
                row["自定义字段2"] = "";
                row["自定义字段3"] = "";
                row["自定义字段4"] = "";
                row["自定义字段5"] = "";
                row["自定义字段6"] = "";
                row["自定义字段7"] = "";
                row["自定义字段8"] = "";
                row["自定义字段9"] = "";
                row["自定义字段10"] = "";
                row["现金项目编号"] = "";
                row["现金借方"] = "";
                row["现金贷方"] = "";
                dt.Rows.Add(row);

                // The second header row repeats the first with 科目编码 100217 and 行号 2.
                row = dt.NewRow();
                row["会计期间"] = systime.Month.ToString();
                row["凭证类别字"] = "银";
                row["凭证类别排序号"] = "1";
                row["凭证编号"] = "179";
                row["行号"] = i++;
                row["制单日期"] = systime.ToString("yyyy-MM-dd");
                row["附单据数"] = "-1";
                row["制单人"] = "李明华";
                row["审核人"] = "";
                row["记账人"] = "陈志刚";
                row["记账标志"] = "0";
                row["出纳人"] = "";
                row["凭证标志"] = "";
                row["凭证头自定义项1"] = "";
                row["凭证头自定义项2"] = "";
                row["摘要"] = systime.Month + "." + systime.Day+"汇款";
                row["科目编码"] = "100217";
                row["币种"] = "";
                row["借方金额"] = "";
                row["贷方金额"] = "$0.00";
                row["外币借方金额"] = "";
                row["外币贷方金额"] = "0";
                row["汇率"] = "0";
                row["数量借方"] = "0";
                row["数量贷方"] = "0";
                row["结算方式编码"] = "";
                row["票号"] = "";
                row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                row["部门编码"] = "";
                row["职员编码"] = "";
                row["客户编码"] = "";
                row["项目大类编码"] = "";
                row["业务员"] = "";
                row["对方科目编码"] = "100207 100217";
                row["银行帐两清标志"] = "";
                row["往来帐两清标志"] = "";
                row["是否核销"] = "0";
                row["外部凭证帐套号"] = "";
                row["外部凭证会计年度"] = "";
                row["外部凭证系统名称"] = "";
                row["外部凭证系统版本号"] = "";
                row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                row["外部凭证会计期间"] = "";
                row["外部凭证业务类型"] = "";
                row["外部凭证业务号"] = "";
                row["日期"] = "";
                row["标志"] = "";
                row["外部凭证单据号"] = "0";
                row["凭证是否可修改"] = "1";
                row["凭证分录是否可增删"] = "0";
                row["凭证合计金额是否保值"] = "0";
                row["分录数值是否可修改"] = "1";
                row["分录科目是否可修改"] = "1";
                row["分录受控科目可用状态"] = "***";
                row["分录往来项是否可修改"] = "1";
                row["分录部门是否可修改"] = "1";
                row["分录项目是否可修改"] = "1";
                row["分录往来项是否必输"] = "0";
                row["自定义字段1"] = "";
                row["自定义字段2"] = "";
                row["自定义字段3"] = "";
                row["自定义字段4"] = "";
                row["自定义字段5"] = "";
                row["自定义字段6"] = "";
                row["自定义字段7"] = "";
                row["自定义字段8"] = "";
                row["自定义字段9"] = "";
                row["自定义字段10"] = "";
                row["现金项目编号"] = "";
                row["现金借方"] = "";
                row["现金贷方"] = "";
                dt.Rows.Add(row);
                // One pass per station row in dtSouce, in query order. Each of the six totals adds
                // a row only when non-zero.
                for (int ix = 0; ix < dtSouce.Rows.Count; ix++)
                {
                    // The test compares text: a row is added unless the total's text is exactly
                    // "0.00". Example: SumHuiKuan 50.00 and SumPos 0.00 add only the bank
                    // remittance row.
                    if (dtSouce.Rows[ix]["SumHuiKuan"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // 摘要 joins the month, a dot, the day, the station name and the payment
                        // label.
                        row["摘要"] = systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "银行汇款";
                        // Every station row uses subject 112203, with the header subjects as its
                        // counterpart.
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        // Debit is the literal "$0.00"; the credit carries the station's total as
                        // text.
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumHuiKuan"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] =systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        // The station's FinCode from countSql fills the customer code.
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                    // Same row layout for the POS total, with label "POS汇款".
                    if (dtSouce.Rows[ix]["SumPos"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "POS汇款";
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumPos"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                    // Same row layout for the SumUPos total.
                    if (dtSouce.Rows[ix]["SumUPos"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "银联POS汇款";
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumUPos"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                    // Same row layout for the SumEwm total.
                    if (dtSouce.Rows[ix]["SumEwm"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "扫码支付";
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumEwm"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                    // Same row layout for the SumNX total.
                    if (dtSouce.Rows[ix]["SumNX"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] =systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "农信";
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumNX"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                    // Same row layout for the SumCCB total, the last of the six per-station
                    // checks.
                    if (dtSouce.Rows[ix]["SumCCB"].ToString() != "0.00")
                    {
                        row = dt.NewRow();
                        row["会计期间"] = systime.Month.ToString();
                        row["凭证类别字"] = "银";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = i++;
                        row["制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志刚";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = systime.Month + "." + systime.Day + dtSouce.Rows[ix]["StationName"].ToString() + "建行聚合码收款";
                        row["科目编码"] = "112203";
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dtSouce.Rows[ix]["SumCCB"].ToString();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = dtSouce.Rows[ix]["FinCode"].ToString();
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = "100207 100217";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        row["外部凭证单据号"] = "0";
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        row["自定义字段1"] = "";
                        row["自定义字段2"] = "";
                        row["自定义字段3"] = "";
                        row["自定义字段4"] = "";
                        row["自定义字段5"] = "";
                        row["自定义字段6"] = "";
                        row["自定义字段7"] = "";
                        row["自定义字段8"] = "";
                        row["自定义字段9"] = "";
                        row["自定义字段10"] = "";
                        row["现金项目编号"] = "";
                        row["现金借方"] = "";
                        row["现金贷方"] = "";
                        dt.Rows.Add(row);
                    }
                }

                try
                {
                    string msg = "";
                    // Writes the voucher table; a non-empty msg reports a failure without an
                    // exception.
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out msg);

                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        // After a successful write, the user can choose to open the file.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions from the write are logged and shown, as in the summary export.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }

            }

        }
    }
}
