/*
 * Lists station remittance records in a paged grid, filtered by station, a date range on either
 * the payment or the review date, remittance type, income or expense category, reviewer and review
 * state. Every reload goes through BindData, which takes its WHERE text from GetConditionSql,
 * fills the current page, and then runs a second query for totals over the whole filtered set. The
 * same condition feeds both export paths. Toolbar buttons open modal edit and import dialogs and
 * reload only when these return OK; the review button sends all ticked rows to the service in one
 * call. advanceCondition and isload are shared state that change how the next reload filters and
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Excel.Data;
using MELNEMEX.Framework.Excel.Reader;
using MELNEMEX.Framework.Xml;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseService.Services;
using System.ServiceModel;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ExceptionExt;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.Framework.Excel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点建行银联汇款
    /// </summary>
    public partial class FrmCityRemitance : BaseDock
    {
        /// <summary>
        /// When non-null, this replaces every filter field in GetConditionSql. It is set by the
        /// advanced search dialog and cleared again by btnSearch_Click.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, created on first use and then kept, so its settings survive
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private DataTable dtSouce = new DataTable();
        /// <summary>
        /// Stays true except while btnSearch_Click runs, so the "no records" tip appears only for
        /// an explicit search and not for page changes, refreshes or reloads after a dialog closes.
        /// </summary>
        private bool isload = true;

        public FrmCityRemitance()
        {
            // Must run before everything below, because every following line uses controls created
            // here.
            InitializeComponent();

            //设置下拉项
            InitDictItem();

            //设置事件
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            // Lets grid export ask winGridViewPager1_OnStartExport for the full unpaged result
            // instead of taking only the rows on screen.
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected; ;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            //设置内置右键菜单
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;

            // Each new data source triggers the fixed column widths set in
            // gridView1_DataSourceChanged.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // RType, State and Type codes become labels only at display time, so the cell values
            // stay as raw codes for the code that reads them.
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            // Add, edit and delete menu items are switched off here although the designer enables
            // them. Editing stays reachable by double-click, and adding through btnAddNew.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;

            // Each page fetches 500 rows. The grid footer sums in BindData cover only this page,
            // while the total labels cover the whole filter.
            winGridViewPager1.PagerInfo.PageSize = 500;
            winGridViewPager1.OnCheckBoxSelectionChanged += winGridViewPager1_OnCheckBoxSelectionChanged;
            // Pressing Enter in any filter editor inside layoutControl1 runs the same search as
            // the search button.
            foreach (var v in this.layoutControl1.Controls)
            {
                ((Control)v).KeyUp += SearchControl_KeyUp;
            }
        }


        /// <summary>
        /// Recomputes the ticked total by walking every row in the view and reading the last grid
        /// column as the tick state. Each ticked row adds its RCarriage, parsed with 0 as the
        /// fallback for blank or non-numeric text. For example, ticked rows of 120.5 and 30 show
        /// "150.5".
        /// </summary>
        void winGridViewPager1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            decimal sum = 0;
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                DataRow row = winGridViewPager1.gridView1.GetDataRow(i);
                // The tick value is compared as text, so any value whose string form is not
                // exactly "True" counts as unticked.
                string aa = Convert.ToString(winGridViewPager1.gridView1.GetRowCellValue(i, winGridViewPager1.gridView1.Columns[winGridViewPager1.gridView1.Columns.Count - 1]));
                if (aa == "True")
                {
                    sum += row["RCarriage"].ToString().ToDecimal(0);
                }
            }
            this.labSelectSum.Text = sum.ToString();
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        //显示中文 防止数据库字段变更 引起显示中文编码错误
        //标记状态显示中文 
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show blank for DBNull and for any value on or before 1900-01-01. All
            // other dates show down to the minute, so 1900-01-01 00:00 appears empty and any later
            // date appears as "yyyy-MM-dd HH:mm".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first in the short-circuit, so Convert.ToDateTime
                    // never receives DBNull, which it cannot convert.
                    if ((e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1")))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }

                }
            }
            // These single-letter codes match the txtRType lookup and the CASE expressions in both
            // export queries. An unknown code keeps its raw text, so a new code has to be added in
            // all of these places.
            if (e.Column.FieldName == "RType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "X")
                    {
                        e.DisplayText = "现金";
                    }
                    else if (e.Value.ToString() == "H")
                    {
                        e.DisplayText = "汇款";
                    }
                    else if (e.Value.ToString() == "P")
                    {
                        e.DisplayText = "POS";
                    }
                    else if (e.Value.ToString() == "U")
                    {
                        e.DisplayText = "银联POS";
                    }
                    else if (e.Value.ToString() == "E")
                    {
                        e.DisplayText = "扫码";
                    }
                    else if (e.Value.ToString() == "N")
                    {
                        e.DisplayText = "农信";
                    }
                    else if (e.Value.ToString() == "C")
                    {
                        e.DisplayText = "建行聚合码";
                    }
            }
            // State "0" and "1" map to the same two labels the review-state radio group offers.
            // They match the State='0' and State='1' clauses appended in GetConditionSql.
            if (e.Column.FieldName == "State")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未复核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已复核";
                    }
            }
            // Type "0" is income and "1" is expense, the same values the txtType lookup supplies.
            if (e.Column.FieldName == "Type")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "收入";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "支出";
                    }
            }

        }

        //自动设置每列的长度
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //自动设置每列的长度
            if (winGridViewPager1.gridView1.Columns.Count > 0 &&
                winGridViewPager1.gridView1.RowCount > 0)
            {
                // Widths are set only when there are both columns and rows. Every column starts at
                // 100, and the card, date and remark columns are then widened.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth("Card", 145);
                SetGridColumWidth("CreateDate", 110);
                SetGridColumWidth("OperDate", 110);
                SetGridColumWidth("AuditDate", 110);
                SetGridColumWidth("Remark", 200);

            }
        }

        /// <summary>
        /// Looks the column up by field name and does nothing when that field is not in the grid.
        /// Names in the width list can therefore drift from DisplayColumns without throwing.
        /// </summary>
        private void SetGridColumWidth(String columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// Opens with an empty grid instead of querying. Data is fetched only on the first search,
        /// page change, refresh or dialog return.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitDictItem()
        {
            txtStationID.BindData();
            // The date range defaults to the first day of the current month through today, which
            // replaces the fixed date set in the designer.
            txtCreateDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtCreateDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The "所有" entry carries an empty value, which GetConditionSql treats as no RType
            // filter. The other values are the codes that gridView1_CustomColumnDisplayText
            // translates.
            txtRType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,
                new[] { new CListItem("现金", "X"), new CListItem("汇款", "H"), new CListItem("POS", "P"), new CListItem("银联POS", "U"), new CListItem("扫码", "E"), new CListItem("农信", "N"), new CListItem("建行聚合码", "C"), new CListItem("所有", "") });
            txtType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem,
                 new[] { new CListItem("收入", "0"), new CListItem("支出", "1"), new CListItem("所有", "") });

        }

        //刷新
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {

            // After confirmation, this deletes every row in the grid's selection (not the tick
            // boxes) with one service call per row. Each ID is read from the cell's display text,
            // and the current filter is reloaded at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] selectedRowHandles = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                string ID = winGridViewPager1.GridView1.GetRowCellDisplayText(selectedRowHandle, "ID");
                CallerFactory<ICityRemitanceService>.Instance.Delete(ID);
            }
            BindData(false);
        }

        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // Only the focused row is edited. With no focused row, or an empty ID, nothing opens.
            string ID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(ID))
            {
                var dlg = new FrmEditCityRemitance();
                dlg.ID = ID;
                // The list reloads when the dialog raises OnDataSaved and again when it closes
                // with OK.
                dlg.OnDataSaved += dlg_OnDataSaved;
                dlg.InitFunction(LoginUserInfo, FunctionDict);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData(false);
                }
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // The grid menu's add entry reuses the toolbar path, so both create records the same
            // way.
            btnAddNew_Click(null, null);
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            string condition = GetConditionSql();
            // Fetches every filtered record in one query, newest id first. RType, Type and State
            // are translated by SQL CASE expressions into the same labels the grid displays.
            winGridViewPager1.AllToExport = CallerFactory<ICityRemitanceService>.Instance.SqlTable("select TFin_CityRemitance.ID,TFin_CityRemitance.StationID,StationName,FinCode,case RType when 'X' then '现金' when 'H' then '汇款' when 'P' then 'POS' when 'U' then '银联POS' when 'E' then '扫码' when 'N' then '农信' when 'C' then '建行聚合码' end RType,case Type when '0' then '收入' when '1' then '支出' end Type,RCarriage,Card,PosCard,Number,CreateDate,OperDate,case State when '0' then '未复核' when '1' then '已复核' end State,AuditDate,OperName,Auditer,Remark,TradingMoney,BankPoundage,ClearMoney,CorpPoundage from TFin_CityRemitance left join TM_CityList On TFin_CityRemitance.StationID=TM_CityList.StationID where " + condition + " order by TFin_CityRemitance.id desc");
        }


        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData(false);
            // The tick total is reset because the rows it was summed from are no longer in the
            // grid.
            this.labSelectSum.Text = "0";
        }

        /// <summary>
        /// Returns WHERE text without the keyword: either the advanced-search condition or one
        /// built from the filter fields, always followed by the review-state clause.
        /// </summary>
        private string GetConditionSql()
        {
            //设置查询条件
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("TFin_CityRemitance.StationID", txtStationID.CustomStationValue, SqlOperator.Equal);
                if (txtDateType.Text == "缴款")
                {
                    // "缴款" filters on OperDate, and any other choice filters on AuditDate. Both
                    // use the range from txtCreateDate1 to txtCreateDate2.
                    condition.AddDateCondition("OperDate", txtCreateDate1, txtCreateDate2);
                }
                else
                {
                    condition.AddDateCondition("AuditDate", txtCreateDate1, txtCreateDate2);
                }
                // An empty lookup value is the "所有" entry and adds no condition, and the same
                // holds for txtType below.
                if (txtRType.EditValue != null && txtRType.EditValue.ToString() != "")
                    condition.AddCondition("RType", txtRType.EditValue.ToString(), SqlOperator.Equal);
                if (txtType.EditValue != null && txtType.EditValue.ToString() != "")
                    condition.AddCondition("Type", txtType.EditValue.ToString(), SqlOperator.Equal);
                // The reviewer is matched with Like on the trimmed text.
                condition.AddCondition("Auditer", this.txtAuditer.Text.Trim(), SqlOperator.Like);

            }
            // The keyword is stripped so callers can put their own "where" in front and the state
            // clause can be joined with "and".
            string sqlCondition = condition.BuildConditionSql().Replace("Where", "");

            // The state clause is added even when an advanced condition is in use. It also enables
            // the review button only while unreviewed records are listed. For example, unreviewed
            // with RType "U" yields the built condition followed by " and State='0' ".
            if (txtAuditState.EditValue.ToString() == "未复核")
            {
                sqlCondition += " and State='0' ";
                btnAuto.Enabled = true;
            }
            else if (txtAuditState.EditValue.ToString() == "已复核")
            {
                sqlCondition += " and State='1' ";
                btnAuto.Enabled = false;
            }
            return sqlCondition;
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // The column list and aliases are reapplied on every call. ID and Number share the
            // same heading.
            winGridViewPager1.DisplayColumns = "ID,StationID,StationName,FinCode,RType,Type,RCarriage,Card,PosCard,Number,CreateDate,OperDate,State,AuditDate,OperName,Auditer,Remark,TradingMoney,BankPoundage,ClearMoney,CorpPoundage";
            winGridViewPager1.AddColumnAlias("ID", "流水号");
            winGridViewPager1.AddColumnAlias("StationID", "网点编码");
            winGridViewPager1.AddColumnAlias("StationName", "网点名称");
            winGridViewPager1.AddColumnAlias("FinCode", "财务编码");
            winGridViewPager1.AddColumnAlias("RType", "交易类型");
            winGridViewPager1.AddColumnAlias("Type", "交易类别");
            winGridViewPager1.AddColumnAlias("RCarriage", "记账金额");
            winGridViewPager1.AddColumnAlias("Card", "银行卡号");
            winGridViewPager1.AddColumnAlias("PosCard", "POS终端号");
            winGridViewPager1.AddColumnAlias("Number", "流水号");
            winGridViewPager1.AddColumnAlias("CreateDate", "交易日期");
            winGridViewPager1.AddColumnAlias("OperDate", "录入日期");
            winGridViewPager1.AddColumnAlias("State", "状态");
            winGridViewPager1.AddColumnAlias("AuditDate", "记账日期");
            winGridViewPager1.AddColumnAlias("OperName", "录入人");
            winGridViewPager1.AddColumnAlias("Auditer", "记账人");
            winGridViewPager1.AddColumnAlias("Remark", "备注");
            winGridViewPager1.AddColumnAlias("TradingMoney", "交易金额");
            winGridViewPager1.AddColumnAlias("BankPoundage", "银行手续费");
            winGridViewPager1.AddColumnAlias("ClearMoney", "清算金额");
            winGridViewPager1.AddColumnAlias("CorpPoundage", "公司手续费");
            if (FormLoad)
            {
                // Only the empty grid is bound, so no query, totals or footer setup happens on
                // form load.
                ExtensionMethod.BindEmptyData(winGridViewPager1);
            }
            else
            {
                string condition = GetConditionSql();
                PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;

                // Fetches one page with the join to TM_CityList for StationName, ordered on
                // TFin_CityRemitance.id. pagerInfo is passed by reference and comes back with the
                // total RecordCount, which is copied to the pager for its page buttons.
                DataTable dt = CallerFactory<ICityRemitanceService>.Instance.FindToDataTableWithPagerF("TFin_CityRemitance.ID,TFin_CityRemitance.StationID,StationName,FinCode,RType,Type,RCarriage,Card,PosCard,Number,CreateDate,OperDate,State,AuditDate,OperName,Auditer,Remark,TradingMoney,BankPoundage,ClearMoney,CorpPoundage"
                                                                         , "TFin_CityRemitance left join TM_CityList On TFin_CityRemitance.StationID=TM_CityList.StationID", condition, ref pagerInfo, "TFin_CityRemitance.id", true);

                this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
                this.winGridViewPager1.DataSource = dt;
                this.winGridViewPager1.gridView1.BestFitColumns();
                // An empty result returns before the totals and footer are touched, so the labels
                // keep their previous values. The tip shows only while isload is false, meaning
                // during btnSearch_Click.
                if (dt.Rows.Count <= 0 && !isload)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                // 是否可用
                for (int i = 0; i < this.winGridViewPager1.gridView1.Columns.Count - 1; i++)
                {
                    // Every column except the last is made read-only. The last column, which the
                    // selection handler reads as the tick state, stays editable.
                    this.winGridViewPager1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // Totals cover the whole filtered set, not just this page. The four money columns
                // count NULL as 0, while RCarriage is summed as stored. This query has no join, so
                // the condition must name only TFin_CityRemitance columns.
                DataTable dtSum = CallerFactory<ICityRemitanceService>.Instance.SqlTable(" select  SUM(isnull(TradingMoney,0)) TradingMoney ,SUM(isnull(BankPoundage,0)) BankPoundage ,SUM(isnull(ClearMoney,0)) ClearMoney ,SUM(isnull(CorpPoundage,0)) CorpPoundage ,sum(RCarriage) RCarriage from TFin_CityRemitance  where " + condition);
                if (dtSum.Rows.Count > 0)
                {
                    this.lblSum1.Text = dtSum.Rows[0]["TradingMoney"].ToString();
                    this.lblSum2.Text = dtSum.Rows[0]["BankPoundage"].ToString();
                    this.lblSum3.Text = dtSum.Rows[0]["ClearMoney"].ToString();
                    this.lblSum4.Text = dtSum.Rows[0]["CorpPoundage"].ToString();
                    this.labSum.Text = dtSum.Rows[0]["RCarriage"].ToString();
                }

                // 显示合计功能
                this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
                // 执行列合计
                this.winGridViewPager1.gridView1.Columns["RCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Footer sums are computed by the grid over the loaded page only.
                this.winGridViewPager1.gridView1.Columns["TradingMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["BankPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["ClearMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridViewPager1.gridView1.Columns["CorpPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            winGridViewPager1.PrintTitle = "网点汇款";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes the filter fields apply again after an advanced
            // search.
            advanceCondition = null;
            // isload is lowered only for this one reload so that an empty result can show its tip.
            isload = false;
            BindData(false);
            isload = true;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // No ID is set on the dialog, so it works on a new record.
            var dlg = new FrmEditCityRemitance();
            dlg.OnDataSaved += dlg_OnDataSaved;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData(false);
            }
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private  void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// Maps one spreadsheet row onto a CityRemitanceInfo by its header texts, inserts it, and
        /// returns the service's result. Each date is set only when it parses and is later than
        /// 1900-01-01; otherwise the property keeps its default. The amount falls back to 0 when
        /// the cell does not parse. A header missing from the table makes the DataRow indexer
        /// throw.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {

            bool rev = false;
            DateTime minDateTime = Convert.ToDateTime("1900-01-01");
            DateTime myDateTime;
            CityRemitanceInfo task = new CityRemitanceInfo();
            task.StationID = dr["网点ID"].ToString();
            if (DateTime.TryParse(dr["缴款日期"].ToString(), out myDateTime))
            {
                if (myDateTime > minDateTime)
                {
                    task.CreateDate = myDateTime;
                }
            }
            task.RType = dr["缴款类型(X现金，H汇款，P pos）"].ToString();
            task.RCommision = dr["缴款金额"].ToString().ToDecimal(0);
            task.Remark = dr["备注"].ToString();
            task.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作日期"].ToString(), out myDateTime))
            {
                if (myDateTime > minDateTime)
                {
                    task.OperDate = myDateTime;
                }
            }
            task.State = dr["状态(0未复核，1已复核)"].ToString();
            task.Auditer = dr["复核人"].ToString();
            if (DateTime.TryParse(dr["复核日期"].ToString(), out myDateTime))
            {
                if (myDateTime > minDateTime)
                {
                    task.AuditDate = myDateTime;
                }
            }
            rev = CallerFactory<ICityRemitanceService>.Instance.Insert(task);
            return rev;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field metadata are loaded only once, and later clicks show the
            // same instance.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityRemitanceService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityRemitanceService>.Instance.GetColumnNameAlias();
                //设置需要隐藏的特殊字段
                dlg.DisplayColumns = "StationID,CreateDate,RType,RMoney,Remark,OperName,OperDate,State,Auditer,AuditDate";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The chosen condition replaces the filter fields until the next btnSearch_Click
            // clears it.
            advanceCondition = condition;
            BindData(false);
        }


        //建行导入
        private void btnImportWy_Click(object sender, EventArgs e)
        {
            // Each import dialog reloads the list only on OK. Cancelling leaves the grid as it
            // was, and the other import buttons below follow the same pattern.
            FrmImportWy frm = new FrmImportWy();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }
        //POS导入
        private void btnImportPOS_Click(object sender, EventArgs e)
        {
            FrmImportPOS frm = new FrmImportPOS();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        //复核
        private void btnAuto_Click(object sender, EventArgs e)
        {
            // Works on the ticked rows, not on the grid selection that delete uses.
            var selectedRows = this.winGridViewPager1.GetCheckedRows();
            if (!(selectedRows.Count > 0))
            {
                MessageDxUtil.ShowTips("请选择要复核的记录");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("确定要进行复核么？") == DialogResult.No)
                return;

            string sql = "";
            string cityid = "";
            string sum = "";
            foreach (var rowHandle in selectedRows)
            {
                DataRow row = this.winGridViewPager1.gridView1.GetDataRow(rowHandle);
                // Three comma lists are built in the same row order, so the nth ID pairs with the
                // nth station and amount. For example, rows (7, S1, 100) and (9, S2, 50) give
                // "7,9", "S1,S2" and "100,50".
                sql += "," + row["ID"].ToString();
                cityid += "," + row["StationID"].ToString();
                sum += "," + row["RCarriage"].ToString();
            }
            // Each list starts with a comma to drop, and at least one row is ticked at this point.
            sql = sql.Remove(0, 1);
            cityid = cityid.Remove(0, 1);
            sum = sum.Remove(0, 1);
            // The current user's full name is passed as the reviewer. After success the reload
            // still filters on the selected state, so with "未复核" chosen the reviewed rows drop
            // out.
            bool audited = CallerFactory<ICityRemitanceService>.Instance.Audit(sql, this.LoginUserInfo.FullName, cityid, sum);
            if (audited)
            {
                MessageDxUtil.ShowTips("复核完成");
                BindData(false);
            }
            else
            {
                MessageDxUtil.ShowTips("复核失败");
            }

        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = winGridViewPager1.gridView1.FocusedRowHandle;
            // Negative handles mean no data row is focused, so nothing opens.
            if (rowHandle < 0)
            {
                return;
            }
            // The mouse position is converted and hit-tested, so double-clicks on headers, the
            // footer or empty space do not open the editor.
            Point pt = winGridViewPager1.PointToClient(Control.MousePosition);

            GridHitInfo info = winGridViewPager1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
            {
                return;
            }
            //开始编辑表格
            this.winGridViewPager1_OnEditSelected(null, null);
        }

        //兴业导入
        private void btnImportXY_Click(object sender, EventArgs e)
        {
            FrmImportXYPOS frm = new FrmImportXYPOS();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        //扫码导入
        private void btnImportQrCode_Click(object sender, EventArgs e)
        {
            FrmImportQrCode frm = new FrmImportQrCode();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        //郑州银行导入
        private void btnImportZZB_Click(object sender, EventArgs e)
        {
            FrmImportZZB frm = new FrmImportZZB();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        //农信导入
        private void btnImportNX_Click(object sender, EventArgs e)
        {
            FrmImportNX frm = new FrmImportNX();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        //银联POS导入
        private void btnImportPOSNew_Click(object sender, EventArgs e)
        {
            FrmImportPOSNew frm = new FrmImportPOSNew();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name carries today as yyyyMMdd. An empty path means the save
            // dialog was cancelled, and nothing is queried.
            string tempPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "网点汇款-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(tempPath))
            {
                string condition = GetConditionSql();
                // This is the same query as winGridViewPager1_OnStartExport, so the file holds
                // every filtered record, not just the current page.
                string sSql = "select TFin_CityRemitance.ID,TFin_CityRemitance.StationID,StationName,FinCode,case RType when 'X' then '现金' when 'H' then '汇款' when 'P' then 'POS' when 'U' then '银联POS'  when 'E' then '扫码'  when 'N' then '农信'  when 'C' then '建行聚合码' end RType,case Type when '0' then '收入' when '1' then '支出' end Type,RCarriage,Card,PosCard,Number,CreateDate,OperDate,case State when '0' then '未复核' when '1' then '已复核' end State,AuditDate,OperName,Auditer,Remark,TradingMoney,BankPoundage,ClearMoney,CorpPoundage from TFin_CityRemitance left join TM_CityList On TFin_CityRemitance.StationID=TM_CityList.StationID where " + condition + " order by TFin_CityRemitance.id desc";
                //调用后台方法，获取当前页面各列的值
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sSql);
                // The "|int" suffix types the running-number column. Every other value is copied
                // with ToString, so dates and amounts land as text. The column order differs from
                // the query: 录入人 comes before 状态.
                DataTable exportTable = DataTableHelper.CreateTable("序号|int,ID,网点编码,网点名称,财务编码,交易类型,交易类别,记账金额,银行卡号,POS终端号,流水号,交易日期,录入日期,录入人,状态,记账日期,记账人,备注,交易金额,银行手续费,清算金额,公司手续费");
                int i = 1;
                for (int rindex = 0; rindex < dt.Rows.Count; rindex++)
                {
                    DataRow newRow = exportTable.NewRow();
                    // Numbering starts at 1 and follows the query order.
                    newRow["序号"] = i++;
                    newRow["ID"] = dt.Rows[rindex]["ID"].ToString();
                    newRow["网点编码"] = dt.Rows[rindex]["StationID"].ToString();
                    newRow["网点名称"] = dt.Rows[rindex]["StationName"].ToString();
                    newRow["财务编码"] = dt.Rows[rindex]["FinCode"].ToString();
                    newRow["交易类型"] = dt.Rows[rindex]["RType"].ToString();
                    newRow["交易类别"] = dt.Rows[rindex]["Type"].ToString();
                    newRow["记账金额"] = dt.Rows[rindex]["RCarriage"].ToString();
                    newRow["银行卡号"] = dt.Rows[rindex]["Card"].ToString();
                    newRow["POS终端号"] = dt.Rows[rindex]["PosCard"].ToString();
                    newRow["流水号"] = dt.Rows[rindex]["Number"].ToString();
                    newRow["交易日期"] = dt.Rows[rindex]["CreateDate"].ToString();
                    newRow["录入日期"] = dt.Rows[rindex]["OperDate"].ToString();
                    newRow["录入人"] = dt.Rows[rindex]["OperName"].ToString();
                    newRow["状态"] = dt.Rows[rindex]["State"].ToString();
                    newRow["记账日期"] = dt.Rows[rindex]["AuditDate"].ToString();
                    newRow["记账人"] = dt.Rows[rindex]["Auditer"].ToString();
                    newRow["备注"] = dt.Rows[rindex]["Remark"].ToString();
                    newRow["交易金额"] = dt.Rows[rindex]["TradingMoney"].ToString();
                    newRow["银行手续费"] = dt.Rows[rindex]["BankPoundage"].ToString();
                    newRow["清算金额"] = dt.Rows[rindex]["ClearMoney"].ToString();
                    newRow["公司手续费"] = dt.Rows[rindex]["CorpPoundage"].ToString();
                    exportTable.Rows.Add(newRow);
                }
                try
                {
                    string errorMessage = "";
                    AsposeExcelTools.DataTableToExcel2(exportTable, tempPath, out errorMessage);
                    // Failure can arrive through errorMessage as well as by exception, and both
                    // paths end with an error box.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with the program the system associates with its type.
                            System.Diagnostics.Process.Start(tempPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged before being shown, so the form stays open after a
                    // failed export.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnImportXYOld_Click(object sender, EventArgs e)
        {
            FrmImportXYPOS_Old frm = new FrmImportXYPOS_Old();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData(false);
            }
        }
    }
}
