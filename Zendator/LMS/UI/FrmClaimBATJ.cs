/*
 * Builds a per-line claims summary from tc_claims in one of two modes picked in txtSearchType:
 * "报案统计" counts claims per ClaimType for each transport line, and "赔付统计" counts claims and sums
 * DutyCost per ClaimType for each DutyName. The constructor wires grid events and Enter-key
 * searching, and loads lookup tables. A search, started by the button or by Enter, clears
 * advanceCondition and calls BindData. BindData gets a WHERE fragment from GetConditionSql, runs
 * the mode's SQL, stores the result in dtinfo and sets footer sums. dtinfo is the shared state
 * read by the grid's own export and by btnExport_Click, which writes an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Diagnostics;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimBATJ : BaseDock
    {
        /// <summary>
        /// When non-null, GetConditionSql uses this instead of the date range; set by
        /// dlg_ConditionChanged and cleared by btnSearch_Click.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created once in btnAdvanceSearch_Click and reused, so its ConditionChanged handler is
        /// attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Filled by InitDictItem with two-column tables (id first, display name second), the
        /// column order BindSouce reads.
        /// </summary>
        private DataTable citylist = new DataTable();
        private DataTable BelongHQlist = new DataTable();
        private DataTable trucklist = new DataTable();
        private DataTable workgrouplist = new DataTable();
        private DataTable worker = new DataTable();
        private DataTable Driver = new DataTable();
        /// <summary>
        /// Prefix of the file name suggested for the claim-report export.
        /// </summary>
        private string moduleName = "理赔报案汇总";

        public FrmClaimBATJ()
        {
            // Must run before InitDictItem and the event wiring, because both touch controls
            // created here.
            InitializeComponent();
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
    		this.winGridView1.OnEditSelected +=
                new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected +=
                new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;//自适应宽度
            // Each new data source resets every column to a fixed width, see
            // gridView1_DataSourceChanged.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            
            // Overrides the designer, which turns the add and edit menu entries on.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
      
            //注册Enter查询事件.
            foreach (Control item in this.layoutControl1.Controls)
            {
                // Only direct children of layoutControl1 get this, so Enter searches from the
                // mode, date and duty editors but not from the buttons or the grid, which sit on
                // the form itself.
                item.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Changes only the displayed text, never the cell value, so footer sums still use the real
        /// numbers. Dates that are DBNull or on or before 1900-01-01 show as blank, and other dates
        /// show as yyyy-MM-dd HH:mm. Numeric cells that come out as zero also show blank.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // DBNull is tested first because Convert.ToDateTime throws
                    // InvalidCastException on DBNull.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Covers the int counts and the DutyCost sums of both queries. For example, a line
            // with no 货丢 claims shows an empty cell instead of 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                if (e.Value.ToString().ToDecimal(0) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }


        /// <summary>
        /// Gives every column a width of 120 whenever a new result is bound.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 120;
                }
            }
        }
        /// <summary>
        /// Does nothing when no column has the given field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            var column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
           
        }
		private void InitDictItem(){
            // Default range is the last 30 days up to today, written as yyyy-MM-dd text. This
            // replaces the designer's fixed EditValue.
            txtSendDate1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // These six queries run in the constructor, so the form is built only after every
            // lookup has returned. City rows are split by stype: '0', '1' and '3' here, '-1' for
            // BelongHQlist.
            citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype in('0','1','3')");
            BelongHQlist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid as DutyId,stationname as DutyName from tm_citylist where stype ='-1'");
            trucklist = CallerFactory<ITruckInfoService>.Instance.SqlTable("select TruckCode as DutyId,TruckCode as DutyName from tt_truckinfo ");
            workgrouplist = CallerFactory<IWorkgroupService>.Instance.SqlTable("select GroupCode as DutyId,GroupName as DutyName from TT_Workgroup ");
            worker = CallerFactory<IWorkersService>.Instance.SqlTable("select WorderCode,WorkerName from TT_Workers");
            Driver = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");
        }

        /// <summary>
        /// Re-runs the query with the current mode, dates or advance condition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Asks for confirmation first and returns without deleting anything on No. Each selected
        /// row is deleted by the display text of its "ID" cell through IFreightBillService, and one
        /// rebind follows all the deletes.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            int[] selectedRows = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int r in selectedRows)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(r, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);                
            }
            this.BindData();
		}

		void winGridView1_OnEditSelected(object sender, EventArgs e)
		{
            
		}
		/// <summary>
		/// Rebinds so saved changes appear in the summary.
		/// </summary>
		void dlg_OnDataSaved(object sender, EventArgs e)
		{
			
			this.BindData();
		}
		void winGridView1_OnAddNew(object sender, EventArgs e)
		{  
			this.btnAddNew_Click(null, null);
		}

        /// <summary>
        /// Supplies the grid's built-in export with the last bound summary result.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the grid the table from the last BindData as is; no new query runs.
            this.winGridView1.AllToExport = this.dtinfo;
        }

		void winGridView1_OnPageChanged(object sender, EventArgs e)
		{
			// Re-runs the full query rather than fetching one page.
			this.BindData();
        }


        /// <summary>
        /// Returns a condition fragment without the word "Where", because BindData writes its own
        /// "where" before it. Replace removes every occurrence of "Where" in the built text, not
        /// just the leading one.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {   
                condition = new SearchCondition();
                // The date column follows the mode: ReportTime for "报案统计", AuditDate for "赔付统计".
                // Any other text leaves the new condition empty.
                if (this.txtSearchType.Text == "报案统计")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ReportTime", txtSendDate1, txtSendDate2);

                }
                else if (this.txtSearchType.Text == "赔付统计")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "AuditDate", txtSendDate1, txtSendDate2);
                }
            }          
            string sql = condition.BuildConditionSql().Replace("Where","");
            return sql;
        }
        /// <summary>
        /// Last result of BindData. It starts with no columns, which btnExport_Click uses to tell
        /// that no search has run yet.
        /// </summary>
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// The mode is read from txtSearchType at call time, so a refresh after switching modes
        /// runs the new mode's query.
        /// </summary>
        private void BindData()
        {
            string sql = this.GetConditionSql();
            string columnSql = "";

            if (this.txtSearchType.Text == "报案统计")
            {   
                // Lists the columns to display. The query also selects d.ID, which this list
                // leaves out.
                this.winGridView1.DisplayColumns = "线路,货损,货丢,串货,货票不同行,走货不及时,其它,污染,票据错误,货损上车,装车不合理,总合计";
                // Each sum(case...) counts the claims of one ClaimType for a line, and count(1)
                // counts every claim in the group, including ClaimType values not listed. For
                // example, 3 货损, 2 其它 and 1 unlisted type give 货损=3, 其它=2, 总合计=6. A claim is
                // linked to its line through freight bill, end station and line main, and all
                // joins are left joins, so claims with no match fall into a group whose line is
                // null.
                columnSql = " select d.ID,d.LineName 线路\r\n ,sum(case when ClaimType='货损' then 1 else 0 end) 货损\r\n ,sum(case when ClaimType='货丢' then 1 else 0 end) 货丢\r\n ,sum(case when ClaimType='串货' then 1 else 0 end) 串货\r\n ,sum(case when ClaimType='货票不同行' then 1 else 0 end) 货票不同行\r\n,sum(case when ClaimType='走货不及时' then 1 else 0 end) 走货不及时\r\n ,sum(case when ClaimType='其它' then 1 else 0 end) 其它\r\n,sum(case when ClaimType='污染' then 1 else 0 end) 污染\r\n ,sum(case when ClaimType='票据错误' then 1 else 0 end) 票据错误\r\n ,sum(case when ClaimType='货损上车' then 1 else 0 end) 货损上车\r\n ,sum(case when ClaimType='装车不合理' then 1 else 0 end) 装车不合理,count(1) 总合计 from tc_claims a left join TF_FreightBill b on a.BillID=b.BillID left join TM_CityList c on b.EndStation=c.StationID left join TT_lineMain d on c.LineID=d.ID\r\n  where " + sql + "  group by d.LineName,d.ID order by d.ID";
            }
            else if (this.txtSearchType.Text == "赔付统计")
            {
                this.winGridView1.DisplayColumns = "线路,货损-票,货损-金,货丢-票,货丢-金,串货-票,串货-金,货票不同行-票,货票不同行-金,走货不及时-票,走货不及时-金,其它-票,其它-金,污染-票,污染-金,票据错误-票,票据错误-金,货损上车-票,货损上车-金,装车不合理-票,装车不合理-金,合计-票,合计-金";
                // Each ClaimType gets a count column (-票) and a DutyCost sum column (-金). A claim
                // matched by several rows of V_ClaimsDutyCost is counted and summed once per row.
                // Rows with a null dutyname or State -1 are left out. Sorting by length and then
                // by name puts "A2" before "A10".
                columnSql = " \r\nselect DutyName 线路\r\n ,sum(case when ClaimType='货损' then 1 else 0 end) [货损-票]\r\n ,sum(case when ClaimType='货损' then DutyCost else 0 end) [货损-金]\r\n ,sum(case when ClaimType='货丢' then 1 else 0 end) [货丢-票]\r\n ,sum(case when ClaimType='货丢' then DutyCost else 0 end) [货丢-金]\r\n ,sum(case when ClaimType='串货' then 1 else 0 end) [串货-票]\r\n ,sum(case when ClaimType='串货' then DutyCost else 0 end) [串货-金]\r\n ,sum(case when ClaimType='货票不同行' then 1 else 0 end) [货票不同行-票]\r\n ,sum(case when ClaimType='货票不同行' then DutyCost else 0 end) [货票不同行-金]\r\n ,sum(case when ClaimType='走货不及时' then 1 else 0 end) [走货不及时-票]\r\n ,sum(case when ClaimType='走货不及时' then DutyCost else 0 end) [走货不及时-金] \r\n ,sum(case when ClaimType='其它' then 1 else 0 end) [其它-票]\r\n ,sum(case when ClaimType='其它' then DutyCost else 0 end) [其它-金] \r\n ,sum(case when ClaimType='污染' then 1 else 0 end) [污染-票]\r\n ,sum(case when ClaimType='污染' then DutyCost else 0 end) [污染-金] \r\n ,sum(case when ClaimType='票据错误' then 1 else 0 end) [票据错误-票]\r\n ,sum(case when ClaimType='票据错误' then DutyCost else 0 end) [票据错误-金] \r\n ,sum(case when ClaimType='货损上车' then 1 else 0 end) [货损上车-票]\r\n ,sum(case when ClaimType='货损上车' then DutyCost else 0 end) [货损上车-金] \r\n ,sum(case when ClaimType='装车不合理' then 1 else 0 end) [装车不合理-票]\r\n ,sum(case when ClaimType='装车不合理' then DutyCost else 0 end) [装车不合理-金] \r\n ,count(1) [合计-票],sum(DutyCost) [合计-金] from tc_claims a left join V_ClaimsDutyCost b on a.ID=b.CliamsId\r\n  where " + sql + " and dutyname is not null and a.State not in (-1) group by DutyName order by len(DutyName),DutyName";

            }
            // Both modes run through IFreightBillService, and the new result replaces dtinfo,
            // which export and refresh then read.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(columnSql);

            this.winGridView1.DataSource = dtinfo;
            // Sizes columns to their content right after binding.
            this.winGridView1.gridView1.BestFitColumns();
            
            // The footer shows the Sum of each count or amount column set below.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            if (this.txtSearchType.Text == "报案统计")
            {
                
                // Column names must match the query aliases exactly; ToUpper leaves these Chinese
                // names unchanged. Renaming an alias therefore also needs the same change here and
                // in btnExport_Click.
                this.winGridView1.gridView1.Columns["货损".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货丢".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["串货".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货票不同行".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["走货不及时".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["其它".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["总合计".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["污染".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["票据错误".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货损上车".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["装车不合理".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.PrintTitle= "理赔赔付汇总";
            }
            else if (this.txtSearchType.Text == "赔付统计")
            {
                // Every -票 and -金 column, the two totals included, gets a footer sum, which is 22
                // columns in all.
                this.winGridView1.gridView1.Columns["货损-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货损-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货丢-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货丢-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["串货-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["串货-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货票不同行-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货票不同行-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["走货不及时-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["走货不及时-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["其它-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["其它-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["合计-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["合计-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["污染-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["污染-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["票据错误-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["票据错误-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货损上车-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["货损上车-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["装车不合理-票".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["装车不合理-金".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.PrintTitle = "理赔赔付汇总";
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing this makes GetConditionSql rebuild the filter from the mode and dates,
            // dropping any advance-search condition.
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
          
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Runs a search the same way as clicking the button, so Enter also discards an
                // advance condition.
                this.btnSearch_Click(null,null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
           
            this.BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and the candidate column list are loaded only on first use. The
            // dialog returns its result through ConditionChanged.
            if (this.dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                this.dlg.ConditionChanged +=
                    new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Kept, so later refreshes reuse this condition until the next plain search.
            this.advanceCondition = condition;
            this.BindData();
        }
        private void BindSouce(CustomGridLookUpEdit ControlId, DataTable dtsouce)
        {
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dtsouce.Rows.Count; i++)
            {
                // Passes column 1 then column 0 of each row to CListItem. Both columns are read as
                // strings, so a table with fewer than two columns would fail here.
                list.Add(new CListItem(dtsouce.Rows[i][1].ToString(), dtsouce.Rows[i][0].ToString()));
            }
            ExtensionMethod.BindDictItems(ControlId, list);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Picks the export layout from the last result: only the claim-report query produces
            // 总合计. Before any search, dtinfo has no columns and the combo text decides. For
            // example, after a "赔付统计" search, switching the combo to "报案统计" without searching
            // still exports the payout layout.
            if (this.dtinfo.Columns.Count > 0 ? this.dtinfo.Columns.Contains("总合计") : this.txtSearchType.Text == "报案统计")
            {
                // Suggests moduleName plus today's date, followed by .xls. An empty path means the
                // dialog was cancelled, and nothing is written.
                string savePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + DateTime.Now.ToString("yyyy-MM-dd")));
                if (string.IsNullOrEmpty(savePath))
                {
                    return;
                }

                // Only 序号 carries a type suffix (int); the other columns are given by name alone.
                DataTable dt = DataTableHelper.CreateTable("序号|int,线路,货损,货丢,串货,货票不同行,走货不及时,其它,污染,票据错误,货损上车,装车不合理,总合计");

                // Row numbers start at 1 and follow dtinfo's row order.
                int idx = 1;
                for (int i = 0; i < this.dtinfo.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["序号"] = idx++;
                    // Copies by column name, so every name here must exist in dtinfo. Values go in
                    // as strings.
                    row["线路"] = dtinfo.Rows[i]["线路"].ToString();
                    row["货损"] = dtinfo.Rows[i]["货损"].ToString();
                    row["货丢"] = dtinfo.Rows[i]["货丢"].ToString();
                    row["串货"] = dtinfo.Rows[i]["串货"].ToString();
                    row["货票不同行"] = dtinfo.Rows[i]["货票不同行"].ToString();
                    row["走货不及时"] = dtinfo.Rows[i]["走货不及时"].ToString();
                    row["其它"] = dtinfo.Rows[i]["其它"].ToString();

                    row["污染"] = dtinfo.Rows[i]["污染"].ToString();
                    row["票据错误"] = dtinfo.Rows[i]["票据错误"].ToString();
                    row["货损上车"] = dtinfo.Rows[i]["货损上车"].ToString();
                    row["装车不合理"] = dtinfo.Rows[i]["装车不合理"].ToString();
                    row["总合计"] = dtinfo.Rows[i]["总合计"].ToString();
                 
                    dt.Rows.Add(row);
                }

                // Errors come back two ways: as text in err, or as an exception, which is logged
                // and then shown.
                try
                {
                    string err = "";
                    AsposeExcelTools.DataTableToExcel2(dt, savePath, out err);
                    if (!string.IsNullOrEmpty(err))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", err));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the application the system associates with
                            // it.
                            Process.Start(savePath);
                        }
                    }

                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    
                }
            }
            else
            {
                // This layout uses its own fixed file name prefix instead of moduleName.
                string savePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "赔付统计汇总" + DateTime.Now.ToString("yyyy-MM-dd")));
                if (string.IsNullOrEmpty(savePath))
                {
                    return;
                }

                DataTable dt = DataTableHelper.CreateTable("序号|int,线路,货损-票,货损-金,货丢-票,货丢-金,串货-票,串货-金,货票不同行-票,货票不同行-金,走货不及时-票,走货不及时-金,其它-票,其它-金,污染-票,污染-金,票据错误-票,票据错误-金,货损上车-票,货损上车-金,装车不合理-票,装车不合理-金,合计-票,合计-金");

                int idx = 1;
                for (int i = 0; i < this.dtinfo.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["序号"] = idx++;
                    // Copies by position: dtinfo column j goes to export column j+1, right after
                    // 序号. This depends on the payout query's 23 columns matching the CreateTable
                    // list in order. For example, dtinfo column 0 (线路) lands in export column 1
                    // (线路).
                    for (int j = 0; j < this.dtinfo.Columns.Count; j++)
                    {
                        row[j + 1] = dtinfo.Rows[i][j].ToString();
                    }
                    dt.Rows.Add(row);
                }

                try
                {
                    string err = "";
                    AsposeExcelTools.DataTableToExcel2(dt, savePath, out err);
                    if (!string.IsNullOrEmpty(err))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", err));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            Process.Start(savePath);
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
        /// Only relabels the first date field for the chosen mode. The grid keeps its old result
        /// until the next search.
        /// </summary>
        private void txtSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtSearchType.Text == "报案统计")
            {
                this.layoutControlItem3.Text = "报案日期";
            }
            else
            {
                this.layoutControlItem3.Text = "赔付日期";
            }
        }
    }
}
