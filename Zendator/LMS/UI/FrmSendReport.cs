/*
 * Builds a per-station freight report for a chosen time window and shows it as a grid with footer
 * sums and a five-bar chart. The constructor fills the filter controls through InitDictItem and
 * TxtBind, then wires the grid's events. A search runs BindData. BindData checks the window, takes
 * a WHERE fragment from GetConditionSql, picks one of four SQL texts by the date-type combo's
 * selected item, and runs it through the freight bill service into dtinfo. The chart (DataBindPict
 * and CreateData) and Excel export both read dtinfo, so they follow the last query that reached
 * the service. The date-type and station-type change handlers adjust the time fields and the
 * station picker before the next search.
 */
#region namespace

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using System.Windows.Forms;

#endregion

namespace Zendator.LMS.UI
{
    public partial class FrmSendReport : BaseDock
    {
        /// <summary>
        /// When not null, GetConditionSql uses this condition instead of building one from the
        /// filter controls. dlg_ConditionChanged sets it, and btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and then reused, so its ConditionChanged
        /// handler is attached only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Holds the result of the last query BindData sent. It starts with no columns or rows,
        /// which CreateData and btnExport_Click read as zero rows.
        /// </summary>
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// Used as the base for the import template file name and the default export file name.
        /// </summary>
        string moduleName = "收货日报";



        /// <summary>
        /// Builds the controls, then fills the filters, then hooks the grid's events.
        /// </summary>
        public FrmSendReport()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets values on controls whose change
            // handlers are wired there. Setting txtSType and txtDateType here already fires
            // txtSType_EditValueChanged and txtDateType_EditValueChanged.
            InitDictItem();

            // The export, edit, add, delete and refresh events are routed to this form's handlers.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            // The designer-created context menu is appended to the grid's own menu.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Column widths are reset each time a new table is assigned. BestFitColumns in
            // BindData later overrides them when rows are returned.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // Blanks zero and empty cells in the display only. The footer sums still add the
            // underlying values.
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Hides the grid's add, edit and delete menu items. The report rows are per-station
            // aggregates.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }



        /// <summary>
        /// Rewrites a cell's text by column type, and only when e.Value is not null. Dates at or
        /// before 1900-01-01, and DBNull values, show as blank. Other dates show as yyyy-MM-dd
        /// HH:mm.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                string columnname = e.Column.FieldName;
                if (e.Value != null)
                {

                    // The DBNull test comes first, so the short-circuit `||` keeps
                    // Convert.ToDateTime from being handed DBNull.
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
            // Only decimal and int columns, nullable or not, are blanked. Columns of other numeric
            // types keep their default text.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(System.Nullable<decimal>)
                || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(System.Nullable<int>))
            {
                string columnname = e.Column.FieldName;
                if (e.Value != null)
                {

                    // For example, a station with ZZL 0.00 shows an empty cell, while 12.5 keeps
                    // the grid's own text.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every data source change. Every column is first set to 100 pixels, then the
        /// station code and name columns are set to 80 and 120.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;

                }
                // Field names are looked up upper-cased, the same form BindData uses for
                // Columns[...].
                SetGridColumWidth("stationid".ToUpper(), 80);
                SetGridColumWidth("stationname".ToUpper(), 120);
            }
        }

        /// <summary>
        /// A field name with no matching column is ignored and leaves the widths unchanged.
        /// </summary>
        void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn colModel = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (colModel != null) { colModel.Width = width; }
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Binds the station-type lookup with five choices. Their values are "0", "5", "6" and "3",
        /// and the last choice uses "" to mean no type filter. GetConditionSql translates these
        /// values into SQL conditions.
        /// </summary>
        private void TxtBind()
        {
            CListItem[] items = new CListItem[5];
            items[0] = new CListItem("市内分理处", "0");
            items[1] = new CListItem("省内分公司", "5");
            items[2] = new CListItem("省外网点", "6");
            items[3] = new CListItem("落货开发", "3");
            items[4] = new CListItem("所有", "");
            this.txtSType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);
            // Both ends start at 08:00, today and tomorrow. For example, run on day D they give D
            // 08:00 to D+1 08:00 until the next line adjusts them.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");
            txtSendDate2.Text = DateTime.Now.AddDays(1.0).ToString("yyyy-MM-dd 08:00");
            // Selecting the first item changes the edit value and fires
            // txtDateType_EditValueChanged. That item is neither the second nor the fourth, so
            // both times become 00:00 and the initial window is D 00:00 to D+1 00:00.
            txtDateType.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化本地化字典项
        /// </summary>
        private void InitDictItem()
        {
          
            TxtBind();
            // Collects each distinct non-empty inspector name found on valid city-list rows.
            string strSql = "select distinct JCYName from TM_CityList where isnull(JCYName,'')<>'' and IsValid='1'";
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(strSql);
            // An extra blank row gives the lookup an empty choice. GetConditionSql treats an empty
            // value as no inspector filter.
            DataRow dr = dt.NewRow();
            dr["JCYName"] = "";
            dt.Rows.Add(dr);
            List< CListItem> dictItems = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The name serves as both the displayed text and the stored value.
                dictItems.Add(new CListItem(dt.Rows[i]["JCYName"].ToString(), dt.Rows[i]["JCYName"].ToString()));                
            }
            this.txtJCYUser.BindDictItems(dictItems);
            txtJCYUser.EditValue = "";            

            //登录员属部门是“监察”时，只显示省内分公司
            if (base.LoginUserInfo.DeptName == "监察部")
            {
                // Presetting the station type fires txtSType_EditValueChanged, which rebinds the
                // station picker for that type. Other departments keep the value set when the
                // lookup was bound.
                txtSType.EditValue = "5";
            }
            else if (base.LoginUserInfo.DeptName == "市场部")
            {
                txtSType.EditValue = "0";
            }

        }


        /// <summary>
        /// Re-queries with the current filters. advanceCondition is left as is, so an advanced
        /// condition stays in force.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selectedRows)
            {
                // Each selected row's ID cell display text is sent to the freight bill service's
                // Delete. The grid is then re-queried.
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-queries after a dialog reports saved data.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click with no sender or arguments.
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 开始导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the aggregated report rows shown in the grid.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Re-queries the whole report for a page change.
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Returns condition text with the word "Where" stripped, so BindData can paste it after
        /// its own "where". The first part comes from advanceCondition or the filter controls. A
        /// date range is then appended for the first and third date types, since BindData adds its
        /// own date columns for the second and fourth. An inspector filter is appended last.
        /// </summary>
        private string GetConditionSql()
        {
            //查询条件
            SearchCondition cond = advanceCondition;
            if (cond == null)
            {
                cond = new SearchCondition();
                // The station-type value maps to SQL as follows. "0" gives stype 0 within the
                // province, and "5" gives stype 1 within the province. "6" keeps only
                // out-of-province stations, and "3" gives stype 3. "" adds nothing.
                if (txtSType.EditValue.ToString() == "0")
                {
                    cond.AddCondition("b.stype", txtSType.EditValue.ToString(), SqlOperator.IsEqual);
                    cond.AddCondition("b.IsOutSideReport", "0", SqlOperator.IsEqual);
                }
                else if (txtSType.EditValue.ToString() == "5")
                {
                    cond.AddCondition("b.stype", "1", SqlOperator.IsEqual);
                    cond.AddCondition("b.IsOutSideReport", "0", SqlOperator.IsEqual);
                }
                else if (txtSType.EditValue.ToString() == "6")
                {                    
                    cond.AddCondition("b.IsOutSideReport", "1", SqlOperator.IsEqual);
                }
                else if (txtSType.EditValue.ToString() == "3")
                {
                    cond.AddCondition("b.stype", txtSType.EditValue.ToString(), SqlOperator.IsEqual);                    
                }

                // Adds the picker's current station value as an equality condition on b.stationid.
                cond.AddCondition("b.stationid", txtStation.CustomStationValue, SqlOperator.IsEqual);

                // The checkbox adds its own IsOutSideReport = 1 condition, whatever the station
                // type chose.
                if (cbxIsOutSideReport.Checked)
                {
                    cond.AddCondition("b.IsOutSideReport", "1", SqlOperator.IsEqual);
                }
                
            }
 
 
            // Replace removes every case-sensitive occurrence of "Where", leaving just the
            // condition text.
            string strSqlCondition = cond.BuildConditionSql().Replace("Where", "");
            // The third item filters on S_YSDate, and the first on SendDate. Both use the
            // half-open range start <= x < end. For example, D 00:00 to D+1 00:00 keeps one full
            // day.
            if (txtDateType.Text != "入库时间" && txtDateType.Text != "出库时间")
            {
                string conditionsql = strSqlCondition;
                if (txtDateType.Text == "考核时间")
                {
                    strSqlCondition = conditionsql + " and S_YSDate  >=  '" +
                     txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                     + "' AND S_YSDate  <  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                     + "'";
                }
                else
                {
                    strSqlCondition = conditionsql + " and SendDate  >=  '" +
                       txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                       + "' AND SendDate  <  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                       + "'";
                }
                
            }
            // Applies only while the inspector layout item is shown and a non-blank name is
            // chosen. Single quotes are doubled, and the filter keeps only stations listed under
            // that name in TM_Citylist.
            if (layoutJCY.Visibility == LayoutVisibility.Always && txtJCYUser.EditValue.ToString() != "")
            {
                strSqlCondition = strSqlCondition + " and b.stationid in (select StationID from TM_Citylist where JCYName='"+ txtJCYUser.EditValue.ToString().Replace("'", "''") + "')";
            }
            return strSqlCondition;
        }

        /// <summary>
        /// Sets the column list and aliases first, validates the window, then builds the query for
        /// the chosen date type. It runs the query, sets footer sums and draws the chart. The
        /// defaults suit the first and second items; the fourth widens the list and the third
        /// narrows it.
        /// </summary>
        private void BindData()
        {
            winGridView1.DisplayColumns = "stationid,stationname,ZHL,ZZL,FCL,KFL,SWL,SWLoadWeight,SWLoadBulk,HJ";
            winGridView1.AddColumnAlias("stationid", "网点编码");
            winGridView1.AddColumnAlias("stationname", "网点名称");
            winGridView1.AddColumnAlias("ZHL", "正货量");
            winGridView1.AddColumnAlias("ZZL", "中转量");
            winGridView1.AddColumnAlias("FCL", "返程量");
            winGridView1.AddColumnAlias("KFL", "落货开发量");
            winGridView1.AddColumnAlias("SWL", "省外量");
            winGridView1.AddColumnAlias("SWLoadWeight", "省外重量");
            winGridView1.AddColumnAlias("SWLoadBulk", "省外体积");
            winGridView1.AddColumnAlias("HJ", "合计");
            // The end must be strictly later than the start, so equal times are rejected too.
            // Returning here leaves the grid, chart and dtinfo holding the previous result.
            if ((txtSendDate2.Text.ToDateTime() <= txtSendDate1.Text.ToDateTime()))
            {
                MessageDxUtil.ShowTips("截止日期不能小于开始日期");
                return;
            }

            string strSqlCondition = GetConditionSql();
            string fieldList = "";
            string dtconditionsql = "";
            string dtconditionsql1 = "";
            // The fourth item unions two halves. Rows with no SendToSecDate are picked by
            // HQOutDate, and the rest by SendToSecDate, so each transfer row falls in at most one
            // half. This window is start < x <= end, unlike the half-open range the other items
            // use.
            if (txtDateType.Text == "出库时间")
            {
                winGridView1.DisplayColumns = "stationid,stationname,ZHL,ZZL,FCL,KFL,SWL,HJ,ZHCommision,ZZCommision ,FCCommision,KFCommision,SWCommision,HJCommision";
                winGridView1.AddColumnAlias("ZHCommision", "正货代收");
                winGridView1.AddColumnAlias("ZZCommision", "中转代收");
                winGridView1.AddColumnAlias("FCCommision", "返程代收");
                winGridView1.AddColumnAlias("KFCommision", "落货开发代收");
                winGridView1.AddColumnAlias("SWCommision", "省外代收");
                winGridView1.AddColumnAlias("HJCommision", "合计代收");
                dtconditionsql = " State not in ('作废') and (SendToSecDate is null and HQOutDate  >  '" +
                       txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND HQOutDate  <=  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "') ";
                dtconditionsql1 = " State not in ('作废') and (SendToSecDate is not null and SendToSecDate  >  '" +
                       txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND SendToSecDate  <=  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "') ";
                // Each row's Carriage goes to one bucket by origin type b and destination d. ZHL
                // is origin 0 to an in-province destination. ZZL is origin 1 to an in-province
                // type-1 destination, and FCL origin 1 to any other in-province destination. KFL
                // is any origin-3 row, and SWL an out-of-province destination from a non-3 origin.
                // Commision is split the same way. For example, Carriage 50 from type 1 to
                // in-province type 1 gives ZZL 50 and HJ 50.
                fieldList = " select bb.stationid,bb.stationname,ZHL,ZZL,FCL,KFL,SWL,ZHL+ZZL+FCL+KFL+SWL as HJ,ZHCommision,ZZCommision ,FCCommision,KFCommision,SWCommision "
                    +",(ZHCommision+ZZCommision+FCCommision+KFCommision+SWCommision) HJCommision"
                    + "\r\n                    from TM_CityList bb right join( \r\n                    select stationid,stationname,sum(ZHL) ZHL,sum(FCL) FCL,sum(KFL) KFL,sum(SWL) SWL,sum(ZZL) ZZL,sum(ZHCommision) ZHCommision,sum(ZZCommision) ZZCommision"
                    + "\r\n\t\t\t\t\t,sum(FCCommision) FCCommision,sum(KFCommision) KFCommision,sum(SWCommision) SWCommision from (" 
                    + "\r\n                            select billid,b.stationid,b.stationname,t.BillPkid,"
                    + "\r\n\t\t                (case when b.stype='0' and d.IsOutSide='0' then ff.Carriage else 0 end) ZHL,"
                    + "\r\n                        (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then ff.Carriage else 0 end) ZZL,"
                    + "\r\n                        (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then ff.Carriage else 0 end) FCL ,"
                    + "\r\n                        (case when b.stype='3' then ff.Carriage else 0 end) KFL ,"
                    + "\r\n                        (case when d.IsOutSide='1' and b.SType!='3' then ff.Carriage else 0 end) SWL,"
                    + "\r\n\t\t                (case when b.stype='0' and d.IsOutSide='0' then ff.Commision else 0 end) ZHCommision,"
                    + "\r\n                        (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then ff.Commision else 0 end) ZZCommision,"
                    + "\r\n                        (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then ff.Commision else 0 end) FCCommision ,"
                    + "\r\n                        (case when b.stype='3' then ff.Commision else 0 end) KFCommision ,"
                    + "\r\n                        (case when d.IsOutSide='1' and b.SType!='3' then ff.Commision else 0 end) SWCommision"
                    + "\r\n                        from TF_FreightTransfer t left join TF_FreightBill ff on t.BillPkid=ff.ID left join tm_citylist b with(nolock) on ff.StartStation=b.StationID  left join tm_citylist d with(nolock) on ff.EndStation=d.StationID"
                    + "\r\n                where " + strSqlCondition + " and " + dtconditionsql + "  union all" + "\r\n                            select billid,b.stationid,b.stationname,t.BillPkid,"
                    + "\r\n\t\t                (case when b.stype='0' and d.IsOutSide='0' then ff.Carriage else 0 end) ZHL,"
                    + "\r\n                        (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then ff.Carriage else 0 end) ZZL,"
                    + "\r\n                        (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then ff.Carriage else 0 end) FCL ,"
                    + "\r\n                        (case when b.stype='3' then ff.Carriage else 0 end) KFL ,"
                    + "\r\n                        (case when d.IsOutSide='1' and b.SType!='3' then ff.Carriage else 0 end) SWL,"
                    + "\r\n\t\t                (case when b.stype='0' and d.IsOutSide='0' then ff.Commision else 0 end) ZHCommision,"
                    + "\r\n                        (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then ff.Commision else 0 end) ZZCommision,"
                    + "\r\n                        (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then ff.Commision else 0 end) FCCommision ,"
                    + "\r\n                        (case when b.stype='3' then ff.Commision else 0 end) KFCommision ,"
                    + "\r\n                        (case when d.IsOutSide='1' and b.SType!='3' then ff.Commision else 0 end) SWCommision"
                    + "\r\n                        from TF_FreightTransfer t left join TF_FreightBill ff on t.BillPkid=ff.ID left join tm_citylist b with(nolock) on ff.StartStation=b.StationID  left join tm_citylist d with(nolock) on ff.EndStation=d.StationID"
                    + "\r\n                where " + strSqlCondition + " and " + dtconditionsql1 + ""; 
                // Totals are grouped per station. The city list is right-joined, and its where
                // keeps only stations of type 0, 1 or 3; the result is sorted by name.
                fieldList = fieldList
                    + " ) tmp group by  stationid,stationname) aa  on bb.StationID=aa.StationID where  bb.SType in ('0','1','3')"
                    + "\r\n                    order by StationName";


            }
            else if (txtDateType.Text == "考核时间")
            {
                // The third item reads TFin_PreAllocationData, and its window comes from
                // GetConditionSql on S_YSDate. The two load columns are constant 0.
                winGridView1.DisplayColumns = "stationid,stationname,ZHL,ZZL,FCL,KFL,SWL,HJ";
                winGridView1.AddColumnAlias("KFL", "落货开发量");
                // Amounts are Carriage+BFValue, except KFL, which uses BalanceCarriage+BFValue.
                // SWL adds two parts: out-of-province type-1 origins going anywhere except another
                // out-of-province type-1 station, and non-3 origins going to one. For example,
                // Carriage 100 and BFValue 2 from such an origin to an in-province type-0 station
                // give SWL 102. The SQL "--" after SWL starts a line comment that swallows the
                // trailing comma, and the following line break ends it before "from".
                fieldList = "select a.StationName,a.StationId,"
            + "s.ZHL,s.ZZL,s.FCL,s.KFL,s.SWL,s.ZHL+s.ZZL+s.FCL+s.KFL+s.SWL as HJ,0 SWLoadWeight,0 SWLoadBulk \r\n"
            + "from tm_citylist a with(nolock) right join ( \r\n"
            + "select b.stationid,"
            + "b.stationname,"
            + "sum(case when (b.SType='0') and (d.SType in ('0','1','3') and d.IsOutSide='0') then a.Carriage+a.BFValue else 0 end) ZHL,  "
            + "sum(case when b.stype='1' and b.IsOutSide='0' and d.stype='1' and d.IsOutSide='0' then a.Carriage+a.BFValue else 0 end) ZZL,"//线路运费
            + "sum(case when b.stype='1' and b.IsOutSide='0' and d.stype!='1' then a.Carriage+a.BFValue else 0 end) FCL,"//线路运费
            + "sum(case when b.stype='3' then a.BalanceCarriage+a.BFValue else 0 end) KFL,"
            + "isnull(sum(case when (b.IsOutSide='1' and b.SType='1') and (d.IsOutSide<>'1' or d.SType<>'1') then a.Carriage+a.BFValue else 0 end),0)\r\n"
            + "+ isnull(sum(case when (d.SType='1' and d.IsOutSide='1' and b.SType!='3') then a.Carriage+a.BFValue else 0 end),0) SWL--," 
            + "\r\n from TFin_PreAllocationData a with(nolock) left join tm_citylist b with(nolock) on a.startStation=b.StationID  \r\n"
            + " left join tm_citylist d with(nolock) on a.endstation=d.StationID  where " + strSqlCondition + " group by  b.stationid,b.stationname ) s on a.StationID = s.stationid where a.SType in ('0','1','3') order by a.Stype,a.stationname  ";
            }
            else if (txtDateType.Text == "入库时间")
            {
                // These fragments begin with " and" because they are appended straight after the
                // condition text. The first half takes bills that entered in the window and have
                // no SortingDate yet. The second takes bills sorted in the window, so a sorted
                // bill counts by its sorting time. Both halves require ReciveState T or Y.
                dtconditionsql = " and HQInDate  >=  '" +
                       txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND HQInDate  <  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' and SortingDate is null and ReciveState in('T','Y') ";
                dtconditionsql1 = " and SortingDate  >=  '" +
                       txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' AND SortingDate  <  '" + txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss")
                    + "' and ReciveState in('T','Y') ";
                // The received-time query is assigned only inside this check on the start day.
                // A start day before it gets a tip and no query.
                if (txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd").ToDateTime() >= "2021-05-14".ToDateTime())
                {
                    // The amount prefers the truck-detail Carriage and falls back to the bill's
                    // Carriage when the left join finds none. The load weight and bulk totals are
                    // taken only for out-of-province destinations from non-3 origins.
                    fieldList = " select bb.stationid,bb.stationname,ZHL,ZZL,FCL,KFL,SWL,ZHL+ZZL+FCL+KFL+SWL as HJ,SWLoadWeight,SWLoadBulk  "
                        + "\r\n                       from TM_CityList bb right join( "
                        + "\r\n                       select stationid,stationname,sum(ZHL) ZHL,sum(FCL) FCL,sum(KFL) KFL,sum(SWL) SWL,sum(ZZL) ZZL,sum(SWLoadWeight) SWLoadWeight,sum(SWLoadBulk) SWLoadBulk from ("
                        + "\r\n                             select billid,b.stationid,b.stationname,m.BillPkid,(case when b.stype='0' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) ZHL,"
                        + "\r\n                                (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) ZZL,"
                        + "\r\n                                (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) FCL ,"
                        + "\r\n                                (case when b.stype='3' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) KFL ,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) SWL,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then isnull(LoadWeight,0) else 0 end) SWLoadWeight,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then isnull(LoadBulk,0) else 0 end) SWLoadBulk "
                        + "\r\n                                from TF_FreightTransfer t left join TF_FreightBill ff on t.BillPkid=ff.ID left join tf_stationtruckdetail m with(nolock) on t.BillPkid=m.BillPkid  and ReciveState in ('Y','T') "
                        + "\r\n                                 left join tm_citylist b with(nolock) on ff.StartStation=b.StationID  left join tm_citylist d with(nolock) on ff.EndStation=d.StationID"
                        + "\r\n                    where " + strSqlCondition + dtconditionsql;
                    fieldList = fieldList + "  union all"
                        + "\r\n                            select billid,b.stationid,b.stationname,m.BillPkid,(case when b.stype='0' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) ZHL,"
                        + "\r\n                                (case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) ZZL,"
                        + "\r\n                                (case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) FCL ,"
                        + "\r\n                                (case when b.stype='3' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) KFL ,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then (CASE WHEN m.Carriage IS NULL THEN ff.Carriage ELSE m.Carriage END) else 0 end) SWL,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then isnull(LoadWeight,0) else 0 end) SWLoadWeight,"
                        + "\r\n                                (case when d.IsOutSide='1' and b.SType!='3' then isnull(LoadBulk,0) else 0 end) SWLoadBulk "
                        + "\r\n                                from TF_FreightTransfer t left join TF_FreightBill ff on t.BillPkid=ff.ID left join tf_stationtruckdetail m with(nolock) on t.BillPkid=m.BillPkid  and ReciveState in ('Y','T') "
                        + "\r\n                                 left join tm_citylist b with(nolock) on ff.StartStation=b.StationID  left join tm_citylist d with(nolock) on ff.EndStation=d.StationID"
                        + "\r\n                    where " + strSqlCondition + dtconditionsql1;
                    fieldList = fieldList
                        + " ) tmp group by  stationid,stationname) aa  on bb.StationID=aa.StationID where  bb.SType in ('0','1','3')"
                        + "\r\n                     order by StationName";
                }
                else
                {
                    MessageDxUtil.ShowTips("入库时间的开始日期不能早于2021-05-14");
                    return;
                }
            }
            else
            {

                // The first item aggregates tf_freightbill directly, filtered by SendDate through
                // GetConditionSql. Rows in the excluded state named in the query are left out. It
                // uses the same five buckets and takes out-of-province weight and bulk from the
                // bill's own Weight and Bulk.
                fieldList = "select a.StationName,a.StationId,"
            + "s.ZHL,s.ZZL,s.FCL,s.KFL,s.SWL,s.ZHL+s.ZZL+s.FCL+s.KFL+s.SWL as HJ,SWLoadWeight,SWLoadBulk from tm_citylist a with(nolock) right join ( \r\n"
            + "select b.stationid,"
            + "b.stationname,"
            + "sum(case when b.stype='0' and d.IsOutSide='0' then a.Carriage else 0 end) ZHL, "
            + "sum(case when b.stype='1' and d.stype='1' and d.IsOutSide='0' then a.Carriage else 0 end) ZZL,"//线路运费
            + "sum(case when b.stype='1' and d.stype!='1' and d.IsOutSide='0' then a.Carriage else 0 end) FCL,"//线路运费
            + "sum(case when b.stype='3' then a.Carriage else 0 end) KFL,"
            + "sum(case when d.IsOutSide='1' and b.SType!='3' then a.Carriage else 0 end) SWL,"
            + "sum(case when d.IsOutSide='1' and b.SType!='3' then isnull(a.Weight,0) else 0 end) SWLoadWeight,"
            + "sum(case when d.IsOutSide='1' and b.SType!='3' then isnull(a.[Bulk],0) else 0 end) SWLoadBulk"
            + "\r\n from tf_freightbill a with(nolock) left join tm_citylist b with(nolock) on a.startStation=b.StationID " 
            + " left join tm_citylist d with(nolock) on a.endstation=d.StationID "
            + " where " + strSqlCondition + " and state<>'作废' group by  b.stationid,b.stationname ) s on a.StationID = s.stationid where a.SType in ('0','1','3') order by a.Stype,a.stationname  ";
            }

            // dtinfo is replaced before the row-count check, so after an empty result the chart
            // and export see zero rows.
            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(fieldList);
           
            winGridView1.DataSource = dtinfo;
            // Footer sums are set per query. Columns are looked up upper-cased, so each column
            // named here must exist in that query's result.
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            winGridView1.gridView1.Columns["ZHL".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ZZL".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["FCL".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["KFL".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["SWL".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            // The load columns get sums only for the first and second items, and the commission
            // columns only for the fourth. The third item's load columns are always 0, so they get
            // no sum.
            if (txtDateType.Text != "考核时间")
            {
                if (txtDateType.Text == "出库时间")
                {
                    winGridView1.gridView1.Columns["ZHCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["ZZCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["FCCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["KFCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SWCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["HJCommision".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                }
                else
                {
                    winGridView1.gridView1.Columns["SWLoadWeight".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SWLoadBulk".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
                }
            }
            winGridView1.gridView1.Columns["HJ".ToUpper()].SummaryItem.SummaryType = SummaryItemType.Sum;
            // With no rows, the chart is emptied and a tip is shown. The grid then keeps the empty
            // table and skips best-fit.
            if (!(dtinfo.Rows.Count > 0))
            {

                chartControl1.Series.Clear();

                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            DataBindPict();
            this.winGridView1.PrintTitle = "发货统计表";
            // Best-fit replaces the fixed widths set in gridView1_DataSourceChanged.
            winGridView1.gridView1.BestFitColumns();
            winGridView1.gridView1.OptionsBehavior.Editable = false;

            
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes this search use the visible filter controls.
            advanceCondition = null;
            BindData();

        }

        /// <summary>
        /// Builds a two-column table of five points from the column sums of dtinfo. Each point is
        /// labeled with its caption followed by the total, so the labels stay distinct. For
        /// example, a ZHL sum of 1200.5 appends 1200.5 to the first caption. The order here puts
        /// SWL before KFL.
        /// </summary>
        private DataTable CreateData()
        {

            string strSqlCondition = GetConditionSql();
           
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("argument", typeof(string)));
            table.Columns.Add(new DataColumn("datavalue", typeof(decimal)));
            decimal coun = dtinfo.Compute("sum(ZHL)", "").ToString().ToDecimal(0);
            decimal qscoun = dtinfo.Compute("sum(ZZL)", "").ToString().ToDecimal(0);
            decimal fpcoun = dtinfo.Compute("sum(FCL)", "").ToString().ToDecimal(0);
            decimal kycoun = dtinfo.Compute("sum(SWL)", "").ToString().ToDecimal(0);
            decimal kfcoun = dtinfo.Compute("sum(KFL)", "").ToString().ToDecimal(0);
            table.Rows.Add("正货量" + coun, coun);
            table.Rows.Add("中转量" + qscoun, qscoun);
            table.Rows.Add("返程量" + fpcoun, fpcoun);
            table.Rows.Add("省外量" + kycoun, kycoun);
            table.Rows.Add("落货开发量" + kfcoun, kfcoun);

            return table;
        }

        /// <summary>
        /// Redraws the chart from scratch with one bar series over the CreateData table, and hides
        /// the legend.
        /// </summary>
        private void DataBindPict()
        {


            this.chartControl1.Series.Clear();
            DataTable dt = CreateData();
            this.chartControl1.DataSource = dt;
            this.chartControl1.Series.Add(this.CreateSeries(dt, ViewType.Bar, NumericFormat.None));

            this.chartControl1.Legend.Visible = false;
            chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Each table row becomes one bar. The "argument" column supplies the category on a
        /// qualitative scale, and "datavalue" supplies the numeric value.
        /// </summary>
        private DevExpress.XtraCharts.Series CreateSeries(DataTable dt, ViewType viewType, NumericFormat format)
        {
            Series serices = new Series("Serices1 ", viewType);
            serices.DataSource = dt;


            serices.ArgumentScaleType = ScaleType.Qualitative;
            serices.ArgumentDataMember = "argument";

            serices.ValueScaleType = ScaleType.Numerical;
            serices.ValueDataMembers.AddRange(new string[] { "datavalue" });
            serices.PointOptions.PointView = PointView.ArgumentAndValues;
            serices.PointOptions.ValueNumericOptions.Format = format;


            serices.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            return serices;
        }

        #region 按钮Click事件

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        #endregion 按钮Click事件

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, which also clears any advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the import dialog with a template file named from moduleName in the application's
        /// startup folder. Each row is handed to ExcelData_OnDataSave, and a refresh re-queries the
        /// report.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFileName, Path.Combine(System.Windows.Forms.Application.StartupPath, templateFileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one sheet row to a FreightBillInfo by its Chinese column headers and inserts it,
        /// returning the service's result. A header missing from the sheet makes the DataRow
        /// indexer throw ArgumentException.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;

            bool pk = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");//小于这个年份的都视为无效日期
            DateTime tempDate;

            FreightBillInfo info = new FreightBillInfo();
            info.BillID = dr["票号"].ToString();
            info.BillCode = dr["货号"].ToString();
            info.ExtBillID = dr["外联单号"].ToString();
            // A date is taken only when it parses and is later than 1900-01-01. Otherwise SendDate
            // keeps the new object's default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                info.SendDate = tempDate;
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
            // Counts and amounts go through the ToInt32 and ToDecimal extensions with 0 as the
            // argument.
            info.FreightNum = dr["件数"].ToString().ToInt32(0);
            info.Weight =StringExtensionMethod.ToDecimal (dr["重量"].ToString(), 0);
            info.Bulk = StringExtensionMethod.ToDecimal (dr["体积"].ToString(), 0);
            info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            info.Memo = dr["备注"].ToString();
            info.State = dr["货物状态"].ToString();
            info.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            info.BillType = dr["票种:0手工1微机,2移动"].ToString();
            info.RelationBillID = dr["相关联票号"].ToString();
            info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            info.Carriage = StringExtensionMethod.ToDecimal (dr["运费"].ToString(), 0);
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = StringExtensionMethod.ToDecimal (dr["送货费"].ToString(), 0);
            info.SHFPay = dr["送货费方式"].ToString();
            info.FreightValue = StringExtensionMethod.ToDecimal (dr["保价"].ToString(), 0);
            info.BFRate = StringExtensionMethod.ToDecimal (dr["保价率"].ToString(), 0);
            info.BFValue = StringExtensionMethod.ToDecimal (dr["保费"].ToString(), 0);
            info.Commision = StringExtensionMethod.ToDecimal (dr["代收款"].ToString(), 0);
            info.XXFValue = StringExtensionMethod.ToDecimal (dr["短途费"].ToString(), 0);
            info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            info.TaxValue = StringExtensionMethod.ToDecimal (dr["税金"].ToString(), 0);
            info.FillName = dr["制单员"].ToString();
            // The fill date follows the same parse-and-later-than-1900 rule as SendDate.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                info.FillDate = tempDate;
            }

            info.PrivateCode = dr["内部号"].ToString();
            info.FillCorp = dr["开票公司"].ToString();
            info.FillDept = dr["开票部门"].ToString();
            info.FillStation = dr["开票网点"].ToString();

            pk = CallerFactory<IFreightBillService>.Instance.Insert(info);
            return pk;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name is moduleName plus today's yyyyMMdd. An empty result means the
            // dialog was cancelled, and nothing is written.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+"-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                // Exports a fixed subset of seven columns from dtinfo: a serial number, the
                // station columns, the first three buckets and the total. Which columns exist does
                // not depend on the date type chosen.
                DataTable infoList = DataTableHelper.CreateTable("序号|int,网点编码,网点名称,正货量,中转量,返程量,合计");
                int i = 1;
                for (int j = 0; j < this.dtinfo.Rows.Count; j++)
                {
                    DataRow drNew = infoList.NewRow();

                    // Serial numbers start at 1 and follow the dtinfo row order.
                    drNew["序号"] = i++;
                    drNew["网点编码"] = dtinfo.Rows[j]["stationid"].ToString();
                    drNew["网点名称"] = dtinfo.Rows[j]["stationname"].ToString();
                    drNew["正货量"] = dtinfo.Rows[j]["ZHL"].ToString();
                    drNew["中转量"] = dtinfo.Rows[j]["ZZL"].ToString();
                    drNew["返程量"] = dtinfo.Rows[j]["FCL"].ToString();
                    
                    drNew["合计"] = dtinfo.Rows[j]["HJ"].ToString();
                    infoList.Rows.Add(drNew);
                }
                try
                {
                    string error = "";
                    // Failures come back either through the error text or as an exception, and
                    // both are reported. Only the exception path is also logged.
                    AsposeExcelTools.DataTableToExcel2(infoList, filename,out error);
                    
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",  error));
                       
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the written file with its associated application through the
                            // shell.
                            Process.Start(filename);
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

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog gets the freight bill service's field types, aliases and searchable
            // columns once, on first use.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,"
                + "ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,"
                + "Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,"
                + "SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,"
                + "PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition replaces only the control-built filters. GetConditionSql still appends
            // the date range and the inspector filter.
            advanceCondition = condition;
            BindData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid view as currently shown, including its footer sums.
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "收货统计");
        }

        private void txtSType_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the picker untouched.
            if (txtSType.EditValue != null)
            {
                // The picker is limited to the login user's HQ. An empty "all" value becomes the
                // type list "0,1,3", and any other value is passed on as selected.
                txtStation.CustomBelongHQ = base.LoginUserInfo.BelongHQ;
                if (txtSType.EditValue.ToString() != "")
                    //判断物流类型
                    txtStation.CustomSType = txtSType.EditValue.ToString();
                else
                    txtStation.CustomSType = "0,1,3";
                // Rebinding the picker and clearing its value drops any station chosen under the
                // previous type.
                txtStation.BindData();
                txtStation.CustomStationValue = "";
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps only the day part of both ends and sets a fixed time by date type. The second and
        /// fourth items use 08:00, and the others 00:00. For example, a start of D 13:45 becomes D
        /// 08:00 when the fourth item is chosen.
        /// </summary>
        private void txtDateType_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt1 = txtSendDate1.Text.ToDateTime();
            txtSendDate1.Text = dt1.ToString("yyyy-MM-dd") + ((txtDateType.Text == "入库时间" || txtDateType.Text == "出库时间") ? " 08:00" : " 00:00");
            dt1 = txtSendDate2.Text.ToDateTime();
            txtSendDate2.Text = dt1.ToString("yyyy-MM-dd") + ((txtDateType.Text == "入库时间" || txtDateType.Text == "出库时间") ? " 08:00" : " 00:00");
        }
    }
}
