/*
 * Shows stations and their transfer points in one filterable grid. The search fields, or a
 * condition from the advanced search dialog, are turned into a WHERE fragment by GetConditionSql.
 * BindData wraps that fragment around a query over TM_CityList, TM_SubCity or both, puts the
 * result in the field dt, and binds dt to winGridView1. The grid's display-text and cell-style
 * handlers then use dt, dtProvince and the row values to blank, translate or colour cells.
 * InitDictItem must run after InitializeComponent, because it fills the province and station
 * controls that the layout creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmCityListInfo : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Province code and name pairs loaded once in InitDictItem. It fills the province dropdown
        /// and turns provinceID codes into names in the grid.
        /// </summary>
        private DataTable dtProvince;//省份信息
        /// <summary>
        /// Set by the advanced search dialog. While it is non-null, GetConditionSql uses it in
        /// place of the province, area and state fields. btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition;

        /// <summary>
        /// Created on first use and then reused, so the dialog keeps its state between openings.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Last query result bound to the grid. gridView1_CustomColumnDisplayText indexes it by
        /// list-source row, which works only because the same table is the grid's DataSource.
        /// </summary>
        private DataTable dt = null;

        public FrmCityListInfo()
        {
            InitializeComponent();
            // Runs database queries to fill the province list and the station picker before the
            // form is shown.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The grid layout is stored per form name and per logged-in user ID, so each user
            // keeps their own column settings.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Add, edit and delete menus are hidden and cells are read-only, so the grid is a
            // browse-only report.
            winGridView1.gridView1.OptionsBehavior.Editable = false; 
            //设置回车查询事件
            foreach (Control c in this.layoutControl1.Controls)
            {
                // Every editor in the search layout gets this handler, so pressing Enter in any of
                // them runs a search.
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

    
        /// <summary>
        /// 行状态处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // 颜色处理
            string IsValid = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsValid".ToUpper()).ToString();
            // A row whose IsValid is "0" has every cell drawn in red.
            if (IsValid == "0") e.Appearance.ForeColor = Color.Red;
            // Column names are upper-cased for lookup, so this matches only when the bound columns
            // carry upper-case field names.
            string StationName= winGridView1.gridView1.GetRowCellValue(e.RowHandle, "StationName".ToUpper()).ToString();
            string SubCity= winGridView1.gridView1.GetRowCellValue(e.RowHandle, "SubCity".ToUpper()).ToString();
            string TType= winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TType".ToUpper()).ToString();
            // Own-station rows select StationName again as SubCity, so the two differ only on
            // transfer rows. On those rows the SubCity cell is drawn blue.
            if (StationName != SubCity)
            {
                if (e.Column.FieldName == "SubCity".ToUpper())
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }

            // Own-station rows always carry TType '直达'. Any other value marks a first or second
            // transfer row, so its TType cell is drawn blue.
            if (TType != "直达")
            {
                if (e.Column.FieldName == "TType".ToUpper())
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        #region 数据格式处理
        /// <summary>
        /// Changes only the displayed text. The underlying values in dt stay unchanged, so sorting
        /// and export still see the raw codes.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string re = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Null database dates and sentinel dates on or before 1900-01-01 show as
                    // blank. For example, 1900-01-01 00:00 shows as empty, while 2020-03-05
                    // 14:30:00 shows as "2020-03-05 14:30".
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
            // Only the exact value "1" shows as the open label. Any other non-null value,
            // including an empty string, shows as closed.
            if (e.Column.FieldName == "IsValid".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "正常";
                    }
                    else
                    {
                        e.DisplayText = "停业";
                    }
            }
            else if (e.Column.FieldName == "provinceID".ToUpper())
            {
                // Linear search through the province table on each cell paint. When the code is
                // not found, the raw provinceID is left as the display text.
                if (dtProvince != null)
                {
                    for (int i = 0; i < dtProvince.Rows.Count; i++)
                    {
                        if (dtProvince.Rows[i]["省份编码"].ToString() == e.Value.ToString())
                        {
                            e.DisplayText = dtProvince.Rows[i]["名称"].ToString();
                            break;
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "IsSupport".ToUpper() || e.Column.FieldName == "IsDHDS".ToUpper() || e.Column.FieldName == "IsAllowBackTicket".ToUpper() || e.Column.FieldName == "AllowWaitInform".ToUpper())
            {
                // Positive flags: "1" shows a check mark and anything else shows blank.
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "√" : "";

            }
            else if (e.Column.FieldName == "IsBackBill".ToUpper() || e.Column.FieldName == "IsDisableTFPay".ToUpper())
            {
                // Inverted flags: "1" shows blank and any other value shows a check mark.
                // Own-station rows select '0' for IsDisableTFPay, so they always show the mark.
                // Transfer rows select '' for IsBackBill, so they show the mark too.
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "" : "√";

            }
            else if (e.Column.FieldName == "BackToStation".ToUpper())
            {
                // Replaces the stored station ID with the name from the first CityListDataTable
                // row whose StationID matches.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

            else if (e.Column.FieldName == "StationID".ToUpper())
            {
                // Guards the index into dt. Until a query has run, dt is null and the ID is shown
                // as is.
                if (dt == null || e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= dt.Rows.Count) return;
                DataRow r = dt.Rows[e.ListSourceRowIndex];
                string StationName = r["StationName".ToUpper()].ToString();
                string SubCity = r["SubCity".ToUpper()].ToString();
                // On transfer rows the StationID column holds the parent station's ID. It is
                // hidden so that only own-station rows show an ID.
                if (StationName != SubCity)
                {
                    e.DisplayText = "";
                }
            }

        }
        #endregion

        #region

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

            // Resets every column to 80 pixels whenever a new source is bound, then widens or
            // narrows the known columns.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn g in this.winGridView1.gridView1.Columns)
                {
                    g.Width = 80;
                }

                SetGridColumWidth("StationID".ToUpper(), 65);
                SetGridColumWidth("Tel".ToUpper(), 100);
                SetGridColumWidth("Phone".ToUpper(), 90);
                SetGridColumWidth("Principal".ToUpper(), 65);
                SetGridColumWidth("IsValid".ToUpper(), 60);
                SetGridColumWidth("IsSupport".ToUpper(), 60);
                SetGridColumWidth("IsDHDS".ToUpper(), 60);
                SetGridColumWidth("IsBackBill".ToUpper(), 60);
                SetGridColumWidth("platcode".ToUpper(), 40);
                SetGridColumWidth("LineName".ToUpper(), 60);
                SetGridColumWidth("Address".ToUpper(), 150);
                SetGridColumWidth("StationMemo".ToUpper(), 150);
            }
        }

        /// <summary>
        /// 设置数据表列的宽度，若列不存在则忽略
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn dc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (dc != null)
            {
                dc.Width = width;
            }
        }

        #endregion
        /// <summary>
        /// The first load binds an empty table and runs no query. Data appears only after a search.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }
        /// <summary>
        /// The province query keeps only provinces that have at least one valid station or valid
        /// transfer point. The empty first item lets the user clear the province filter.
        /// </summary>
        private void InitDictItem()
        {
            //所属省份
            dtProvince = CallerFactory<ICommonFunctionService>.Instance.SqlTable(@"select provinceID as 省份编码,province as 名称 from TM_Province where provinceID in (
                            select distinct provinceID from (
                            select distinct provinceID from TM_CityList where IsValid='1' union select provinceID from TM_SubCity where IsValid='1'
                            ) a ) order by provinceID");
            List<CListItem> lstProvince = new List<CListItem>();

            lstProvince.Add(new CListItem("", ""));
            for (int i = 0; i < dtProvince.Rows.Count; i++)
            {
                lstProvince.Add(new CListItem(dtProvince.Rows[i]["名称"].ToString(), dtProvince.Rows[i]["省份编码"].ToString()));
            }
            this.txtProvinceID.BindDictItems(lstProvince);
            this.txtProvinceID.EditValue = "";

            // Restricts the station picker to valid entries, including transfer points, before it
            // loads its list.
            this.txtStationName.ContainSubCity = "1";
            this.txtStationName.CustomIsValid = "1";
            this.txtStationName.BindData();

            // Item 0 is the open state, so the default search returns only rows with IsValid =
            // '1'.
            this.txtState.SelectedIndex = 0;


        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Returns without deleting anything when the user answers No.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            int[] selectRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int rowIndex in selectRows)
            {
                // The ID is read from the display text of each selected row. Transfer rows select
                // '' as ID.
                string id = winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<ICityListService>.Instance.Delete(id);
            }
            BindData(false);
        }
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Transfer rows have an empty ID, so nothing opens for them. Only own-station rows can
            // be edited.
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditCityList dlg = new FrmEditCityList("1");
                dlg.ID = id;
                // Reloads the grid only when the edit dialog closes with OK.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData(false);
                }
            }
        }

        /// <summary>
        /// Any data-saved notification reloads the grid with the current filters.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the rows of the union query, so it contains the transfer rows built in
            // BindData.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;

        }

        /// <summary>
        /// Builds the text placed after "where" in BindData's outer query, so every name it uses
        /// must be a column of the unioned result.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition s = advanceCondition;
            if (s == null)
            {
                s = new SearchCondition();

                // An empty province selection adds no condition.
                if (this.txtProvinceID.EditValue != null && this.txtProvinceID.EditValue.ToString() != "")
                {
                    s.AddCondition("ProvinceID", this.txtProvinceID.EditValue.ToString(), SqlOperator.Equal);
                }
                if (this.txtArea.EditValue != null && this.txtArea.EditValue.ToString() != "")
                {
                    // Filters on txtArea.Text rather than EditValue. The area list is bound with
                    // the city name as text and cityID as value, while AreaName holds names.
                    s.AddCondition("AreaName", this.txtArea.Text, SqlOperator.Equal);
                }

                //网点状态
                if (this.txtState.Text == "正常")
                {
                    s.AddCondition("IsValid", "1", SqlOperator.Equal);
                }
                else if (this.txtState.Text == "停业")
                {
                    s.AddCondition("IsValid", "0", SqlOperator.Equal);
                }
            }

            // Strips the "Where" keyword, since BindData adds its own "where". Replace is
            // case-sensitive and removes every occurrence of "Where".
            string strSQL = s.BuildConditionSql().Replace("Where", ""); ;


            // The station filter is applied even when advanceCondition is set. It matches the
            // station itself or any transfer point with that ID.
            if (this.txtStationName.CustomStationValue != "")
            {
                // Single quotes are doubled before the value is placed inside a SQL string
                // literal, so an ID containing O'X becomes O''X.
                string stationValue = (this.txtStationName.CustomStationValue ?? "").Replace("'", "''");
                strSQL += " and  (StationID='" + stationValue + "' or SubCityID = '"+ stationValue + "')";
            }

            return strSQL;
        }
        /// <summary>
        /// Passing true only binds an empty grid. Passing false builds and runs the query, and that
        /// is the only path that sets dt.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            winGridView1.DisplayColumns = "provinceID,AreaName,StationID,TType,StationName,SubCity,Tel,Tel2,Phone,Principal,Address,IsValid,IsSupport,IsDHDS,IsBackBill,IsDisableTFPay,IsAllowBackTicket,AllowWaitInform,BackToStation,platcode,LineName,StationMemo";
            // Aliases from the service come first, and the AddColumnAlias calls below add to or
            // override them for this report.
            winGridView1.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();

            winGridView1.AddColumnAlias("TType", "网点类型");
            winGridView1.AddColumnAlias("StationName", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达/中转网点");
            
            winGridView1.AddColumnAlias("SType", "网点类型");
            winGridView1.AddColumnAlias("platcode", "货台");
            winGridView1.AddColumnAlias("LineName", "线路");
            winGridView1.AddColumnAlias("IsValid", "开通状态");
            winGridView1.AddColumnAlias("IsSupport", "支持快运");
            winGridView1.AddColumnAlias("IsDHDS", "支持代收");
            winGridView1.AddColumnAlias("IsBackBill", "支持到货");
            winGridView1.AddColumnAlias("BackToStation", "原返网点");
            winGridView1.AddColumnAlias("Tel", "到达货客服");
            winGridView1.AddColumnAlias("Tel2", "出发货客服");
            winGridView1.AddColumnAlias("IsDisableTFPay", "支持提付");
            winGridView1.AddColumnAlias("IsAllowBackTicket", "支持回单");
            winGridView1.AddColumnAlias("AllowWaitInform", "支持控货");



            if (FormLoad)
                ExtensionMethod.BindEmptyData(winGridView1);
            else
            {
                string strSQL = GetConditionSql();

                string strC = "select * from (";


                //查询自有网点
                if (this.txtType.EditValue.ToString() == "自有" || this.txtType.EditValue.ToString() == "全部")
                {
                    // Own stations come from TM_CityList joined to their line. Each is marked
                    // '直达', has an empty SubCityID, and repeats StationName as SubCity. Tel
                    // becomes "AreaCode-Tel" when an area code is present, for example 010 and
                    // 12345678 give "010-12345678".
                    strC += "select provinceID,AreaName,'' stationtype,StationID,'' SubCityID,'直达' TType,StationName,StationName SubCity,case when isnull(AreaCode,'')!='' then AreaCode+'-'+Tel else Tel end as Tel,case when isnull(AreaCode2,'')!='' then AreaCode2+'-'+Tel2 else Tel2 end as Tel2,Phone,Principal,Address,a.IsValid,IsDHDS,IsBackBill,'0' IsDisableTFPay,'1' IsAllowBackTicket,AllowWaitInform,BackToStation,platcode,LineName,a.ID from TM_CityList a left join tt_linemain b on a.LineID=b.ID ";
                }

                //查询中转网点
                if (this.txtType.EditValue.ToString() == "中转" || this.txtType.EditValue.ToString() == "全部")
                {
                    // UNION ALL is inserted only when both branches are selected, keeping the SQL
                    // valid for a single branch.
                    if (this.txtType.EditValue.ToString() == "全部") { strC += " UNION ALL "; }
                    // Transfer points are taken from TM_SubCity and joined to their parent station
                    // through BelongStationID. StationID holds the parent's ID and SubCityID holds
                    // the transfer point's own ID. SubCityType '1' becomes '一转'; any other value,
                    // including null, becomes '二转'.
                    strC += @"SELECT a.provinceID,a.AreaName,'中转' stationtype,b.StationID,a.StationID SubCityID,case when SubCityType='1' then '一转' else '二转' end TType,StationName,SubCityName SubCity,case when isnull(a.AreaCode,'')!='' then a.AreaCode+'-'+a.Tel else a.Tel end as Tel,'' Tel2,a.Phone,a.Principal,a.Address,a.IsValid,a.IsDHDS,'' IsBackBill,IsDisableTFPay,IsAllowBackTicket,a.AllowWaitInform,'' BackToStation,platcode,LineName,'' ID from TM_SubCity a LEFT JOIN TM_CityList b ON a.BelongStationID=b.StationID left join tt_linemain c on b.LineID=c.ID";
                }

                // The union is wrapped as the derived table citylist, so the filter applies to the
                // aliased columns of both branches alike. Own rows have stationtype '' and sort
                // before the '中转' rows of the same station name.
                strC += ") citylist where " + strSQL + " order by provinceID,AreaName,StationName,stationtype,SubCity";

                dt = CallerFactory<ICityAccountService>.Instance.SqlTable(strC);

                this.winGridView1.DataSource = dt;
                this.winGridView1.gridView1.BestFitColumns();//GridControl自适应列宽


                // On an empty result the message is shown and the method returns early, skipping
                // column pinning and the print title.
                if (dt.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                
                // Columns are pinned by position, not by name. Changing DisplayColumns or the
                // column order of the query changes which columns stay fixed at the left.
                this.winGridView1.gridView1.Columns[0].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[1].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[2].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[3].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[5].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[6].Fixed = FixedStyle.Left;
                this.winGridView1.gridView1.Columns[7].Fixed = FixedStyle.Left;
            }

            this.winGridView1.PrintTitle = "网点信息表报表";

        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the quick-search fields take effect again.
            advanceCondition = null;
            BindData(false);
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// Maps one imported row, keyed by its column headings, into a new station record and
        /// inserts it. Numeric fields that fail to parse become 0. The result is whatever the
        /// service's Insert returns.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool ret = false;

            DateTime date = Convert.ToDateTime("1900-01-01");
            CityListInfo cityInfo = new CityListInfo();
            cityInfo.StationID = dr["网点编码"].ToString();
            cityInfo.StationName = dr["网点名称"].ToString();
            cityInfo.ProvinceID = dr["所属省份"].ToString();
            cityInfo.SType = dr["网点类型"].ToString().ToInt32(0);
            cityInfo.BelongHQ = dr["所属分拣中心"].ToString();
            cityInfo.Address = dr["详细地址"].ToString();
            cityInfo.Tel = dr["网点电话"].ToString();
            cityInfo.Principal = dr["负责人"].ToString();
            cityInfo.Phone = dr["经理电话"].ToString();
            cityInfo.POSCode = dr["POS机号"].ToString();
            cityInfo.BankName = dr["开户行"].ToString();
            cityInfo.BankCard = dr["银行卡号"].ToString();
            cityInfo.AccountName = dr["户名"].ToString();
            cityInfo.IsValid = dr["是否有效"].ToString();
            cityInfo.IsBackBill = dr["是否收到货"].ToString();
            cityInfo.IfDiscount = dr["是否有回扣"].ToString();
            cityInfo.DiscountType = dr["回扣方式"].ToString();
            cityInfo.DiscountPrice = dr["回扣单价"].ToString().ToDecimal(0m);
            cityInfo.DiscountRate = dr["回扣比率"].ToString().ToDecimal(0m);
            cityInfo.Spell = dr["网点拼音"].ToString();
            cityInfo.Distance = dr["距离"].ToString().ToInt32(0);
            cityInfo.FinCode = dr["财务编码"].ToString();

            ret = CallerFactory<ICityListService>.Instance.Insert(cityInfo);

            return ret;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is configured once. Later clicks reopen the same instance.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,StationName,provinceID,AreaName,Address,Tel,Principal,Phone,IsBackBill,IsDHDS";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the dialog's condition so that later refreshes keep using it until the search
            // button clears it.
            advanceCondition = condition;
            BindData(false);
        }

        private void txtProvinceID_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtProvinceID.EditValue != null)
            {
                // Lists areas of the chosen province that have at least one valid station or
                // transfer point. The province code is quote-escaped before it is concatenated
                // into the SQL.
                string strSQL = @"select * from TM_Area where city in (
                    select distinct AreaName from (
                    select distinct AreaName from TM_CityList where IsValid='1' union select AreaName from TM_SubCity where IsValid='1'
                    ) a ) and Father='" + this.txtProvinceID.EditValue.ToString().Replace("'", "''") + "' order by cityID";
                DataTable dtCity = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSQL);
                List<CListItem> lstCity = new List<CListItem>();

                for (int i = 0; i < dtCity.Rows.Count; i++)
                {
                    lstCity.Add(new CListItem(dtCity.Rows[i]["city"].ToString(), dtCity.Rows[i]["cityID"].ToString()));
                }
                // Rebinds the area list on every province change, replacing the previous
                // province's areas.
                this.txtArea.BindDictItems(lstCity);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid's current view with the title "网络信息".
            PrintDGV.Print_GridView(winGridView1.gridView1, "网络信息");//打印

        }

    
    }
}
