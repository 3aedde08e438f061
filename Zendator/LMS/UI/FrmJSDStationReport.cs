/*
 * Lists station settlement transfer reports from TFin_JSDStationReport joined to tm_citylist,
 * moves checked reports through their states, and writes transfer lists and accounting voucher
 * sheets to Excel. The constructor wires the grid events, and InitDictItem fills the station-type
 * and user pickers; for users whose SType is not -1 it also locks the filters to their own station
 * and turns the action buttons off. Both the grid query in BindData and the export-all query build
 * their WHERE clause in GetConditionSql, from either the advanced-search condition or the
 * on-screen filters plus a station scope. BindData keeps its result in dtinfo and the end date in
 * exporttime, and btnExportPZ_Click reads both later. btnDown_Click moves checked 'A' rows to
 * state '1' and can then pass their IDs to Export, which btnExport_Click also calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Pager.WinControlDx;

namespace Zendator.LMS.UI
{
    public partial class FrmJSDStationReport : BaseDock
    {
        /// <summary>
        /// Wires the grid events, then fills the pickers through InitDictItem, which may disable
        /// the buttons.
        /// </summary>
        public FrmJSDStationReport()
        {
            InitializeComponent();
            InitDictItem();
            // The export-all handler runs the same query as BindData and hands the full table to
            // the grid's exporter.
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Two hooks shape what the grid shows: DataSourceChanged resets column widths on each
            // rebind, and CustomColumnDisplayText rewrites how dates, decimals and State codes
            // appear.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(gridView1_DataSourceChanged);
            ((DevExpress.XtraGrid.Views.Base.ColumnView)(winGridView1.gridView1)).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
       

        /// <summary>
        /// Runs on every rebind and first gives each column a fixed 100-pixel width. Only then does
        /// it widen the date-range column, so that one value is not lost to the loop.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 100;
                }
                // The lookup uses the upper-case field name. If no column matches,
                // SetGridColumWidth does nothing.
                SetGridColumWidth("StartEndDate".ToUpper(), 155);               

            }
        }
        /// <summary>
        /// Sets the width of the column whose FieldName equals columnName. A missing column is
        /// skipped rather than raising an error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        /// <summary>
        /// Changes only the text shown in the grid; the bound values stay as they are. Date and
        /// decimal columns are matched by type, while State is matched by field name, so one column
        /// can pass through more than one branch.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldName = "";
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(Nullable<System.DateTime>))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank. Every other date
                    // shows with seconds, for example 2:05 pm with no seconds prints as
                    // "14:05:00".
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            if (e.Column.ColumnType == typeof(System.Decimal) || e.Column.ColumnType == typeof(Nullable<System.Decimal>))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero and DBNull amounts show as blank, while non-zero decimals keep the
                    // grid's default text. A row with PutMoney 0 therefore shows an empty 实发分成
                    // cell.
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // Maps the stored state codes to labels: "0" becomes generated, "A" becomes
            // downloadable, "1" becomes downloaded and "2" becomes signed back. Any other code
            // keeps its raw text.
            if (e.Column.FieldName == "State".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "已生成";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已下载";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已回签";
                    }
                    else if (e.Value.ToString() == "A")
                    {
                        e.DisplayText = "可下载";
                    }
            }
        }

        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Holds the users loaded in InitDictItem together with their stationlist. GetConditionSql
        /// later searches this table by Name to find the stations a chosen user may see.
        /// </summary>
        DataTable userdt = new DataTable();
        /// <summary>
        /// Runs once from the constructor. It fills the station-type picker, locks the filters for
        /// users whose SType is not -1, sets the default date range and fills the user picker.
        /// </summary>
        private void InitDictItem()
        {

            // Each picker item pairs a label with the code GetConditionSql reads. The "" item
            // selects every type, and txtStype_EditValueChanged turns that into the station-type
            // list "0,1,3".
            CListItem[] data = new CListItem[5];

            data[0] = new CListItem("市内分理处", "0");

            data[1] = new CListItem("省内分公司", "5");

            data[2] = new CListItem("省外网点", "6");
            data[3] = new CListItem("落货开发", "3");
            data[4] = new CListItem("所有", "");

            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, data);

            // For these users the station type comes from their own station's IsOutSideReport flag
            // and SType. Both filters and all four action buttons are then disabled, so such users
            // can only search and print their own station.
            if (LoginUserInfo.SType != -1)
            {
                CityListInfo ccc = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlEscape(LoginUserInfo.StationID) + "'");
                if (ccc.IsOutSideReport == "0")
                {
                    // SType 0 maps to type code "0", and every other non -1 SType maps to "5".
                    // GetConditionSql turns "5" into b.stype='1'.
                    txtStype.EditValue = LoginUserInfo.SType == 0 ? "0" : "5";
                }
                else
                {
                    txtStype.EditValue = "6";
                }

                // The station is assigned after txtStype.EditValue because
                // txtStype_EditValueChanged clears CustomStationValue whenever it runs.
                txtStype.Enabled = false;
                txtStationID.CustomStationValue = LoginUserInfo.StationID;
                txtStationID.Enabled = false;


                btnAdd.Enabled = false;               
                btnDown.Enabled = false;
                btnSign.Enabled = false;
                btnExport.Enabled = false;
            }
           
            // The default range covers seven calendar days including today, for example the 1st
            // through the 7th.
            txtReportDate1.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
            txtReportDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Loads every user in a department whose handno starts with the same first seven
            // characters as the login user's department handno. Users with no TM_UserPower row get
            // an empty stationlist.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> dlistUser = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                dlistUser.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            // The picker shows FullName and stores Name. It then defaults to the login user, so
            // their stationlist scopes the first search unless a station is chosen.
            txtUser.BindDictItems(dlistUser);           
            txtUser.EditValue = LoginUserInfo.Name;
           
        }      
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same select and filter as BindData, so the export-all output matches what the
        /// search returned.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string queryCondition = GetConditionSql();
            string sql = "select a.ID,a.STATIONID,a.STATIONNAME,b.Principal,CONVERT(varchar(10),StartDate,121)+' ~ '+CONVERT(varchar(10),EndDate,121) StartEndDate,LeftMoney,SumMoney,PutMoney,OperDate,OperName,AuditDate,AuditName,DownDate,DownName,SignDate,SignName,State,Name,a.FeeCard,a.FeeName,a.FeeBankName,DownID,DownMemo,SignMemo" +
                                      ",CONVERT(varchar(10),StartDate,121) StartDate,CONVERT(varchar(10),EndDate,121) EndDate,FinCode " +
                                    " from TFin_JSDStationReport a left join tm_citylist b " +
                                    "on a.stationid=b.stationid " +
                                    " where " + queryCondition +
                                    " order by a.id desc";
            winGridView1.AllToExport = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// The Export method uses this as the prefix of its default file name.
        /// </summary>
        string moduleName = "转账单";
        /// <summary>
        /// Builds the SQL filter without its leading Where keyword. When advanceCondition is set it
        /// replaces every on-screen filter, but the station or user scope below is still appended.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            // 如果有高级查询的条件则使用，否则按查询控制组件的值加入查询条件 
            if (condition == null)
            {
                // The selected state decides which timestamp the date range filters. For example,
                // "可下载" filters AuditDate between the two date boxes, while "已下载" filters
                // DownDate.
                condition = new SearchCondition();

                if (txtState.Text == "已生成")
                {
                    condition.AddDateCondition("OperDate", txtReportDate1, txtReportDate2);
                }
                else if (txtState.Text == "可下载")
                {
                    condition.AddDateCondition("AuditDate", txtReportDate1, txtReportDate2);
                }
                else if (txtState.Text == "已下载")
                {
                    condition.AddDateCondition("DownDate", txtReportDate1, txtReportDate2);
                }
                else if (txtState.Text == "已回签")
                {
                    condition.AddDateCondition("SignDate", txtReportDate1, txtReportDate2);
                }

                // Type codes "0" and "3" filter b.stype directly and "5" filters b.stype='1'; all
                // three keep only stations with IsOutSideReport='0'. Code "6" keeps only
                // out-of-province stations, and "" adds no type filter.
                string stype = Convert.ToString(txtStype.EditValue);
                if (stype=="0"||stype=="3")
                {
                    condition.AddCondition("b.stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else
                    if (stype == "5")
                {
                    condition.AddCondition("b.stype", "1", SqlOperator.Equal);
                    condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (stype == "6")
                {
                    condition.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);
                }
                else if (stype == "3")
                {
                    condition.AddCondition("b.stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                }
           
                           
                // These two Like conditions filter on the report name and the download number.
                condition.AddCondition("Name", txtDownName.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("DownID", txtDownID.Text.Trim(), SqlOperator.Like);
                // Adds the state code that matches the label. For SType -1 users it also enables
                // only the button that fits that state: downloading from "可下载", and sign-back plus
                // export from "已下载".
                if (txtState.Text == "已生成")
                {
                    condition.AddCondition("state", "0", SqlOperator.Equal);
                    if (LoginUserInfo.SType == -1)
                    {
                        btnDown.Enabled = false;
                        btnSign.Enabled = false;
                        btnExport.Enabled = false;
                    }
                }
                else if (txtState.Text == "可下载")
                {
                    condition.AddCondition("state", "A", SqlOperator.Equal);
                    if (LoginUserInfo.SType == -1)
                    {
                        btnDown.Enabled = true;
                        btnSign.Enabled = false;
                        btnExport.Enabled = false;
                    }
                }
                else if (txtState.Text == "已下载")
                {
                    condition.AddCondition("state", "1", SqlOperator.Equal);
                    if (LoginUserInfo.SType == -1)
                    {
                        btnDown.Enabled = false;
                        btnSign.Enabled = true;
                        btnExport.Enabled = true;
                    }
                }
                else if (txtState.Text == "已回签")
                {
                    condition.AddCondition("state", "2", SqlOperator.Equal);
                    if (LoginUserInfo.SType == -1)
                    {
                        btnDown.Enabled = false;
                        btnSign.Enabled = false;
                        btnExport.Enabled = false;
                    }
                }
            }
            // Strips the keyword because the callers already place " where " before this text.
            string queryCondition = condition.BuildConditionSql().Replace("Where", "");
            // A picked station takes priority over the user's station list.
            if (txtStationID.CustomStationValue != "")
            {
                queryCondition = queryCondition + " and a.StationID='" + SqlEscape(txtStationID.CustomStationValue) + "' ";
            }
            else
            {
                string station = "";
                 // When no station is picked, the selected user's stationlist limits the rows. A
                 // user with an empty list, or one not found in userdt, adds no station limit.
                 if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
                 {
                     DataRow[] drs = userdt.Select("Name='" + SqlEscape(txtUser.EditValue.ToString()) + "'");
                     if (drs.Length > 0)
                     {
                         station = drs[0]["stationlist"].ToString();
                     }
                 }
                 if (station != "")
                {
                    // Turns a comma list into a quoted IN list, for example A01,B02 becomes
                    // in('A01','B02').
                    queryCondition = queryCondition + " and a.StationID in('" + SqlEscape(station).Replace(",", "','") + "') ";
                }
            }
            return queryCondition;
        }
       
        /// <summary>
        /// Holds the last search result. btnExportPZ_Click builds its voucher from these rows, not
        /// from the checked rows.
        /// </summary>
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// When true, BindData skips the "no records" tip. btnSearch_Click clears it only for its
        /// own call, so rebinds after other actions stay quiet.
        /// </summary>
        bool isload = true;
        /// <summary>
        /// Runs the filtered query into the grid, then sets which columns can be edited, their
        /// widths and the footer sums. Search, advanced search, refresh, paging and the add,
        /// download and sign dialogs all refresh the grid through this method.
        /// </summary>
        private void BindData()
        {

            // Only these fields are shown. ID, StartDate, EndDate and FinCode are still in dtinfo,
            // because print and the voucher export need them.
            winGridView1.DisplayColumns = "STATIONID,STATIONNAME,Principal,StartEndDate,LeftMoney,SumMoney,PutMoney,OperDate,OperName,AuditDate,AuditName,DownDate,DownName,SignDate,SignName,State,Name,FeeCard,FeeName,FeeBankName,DownID,DownMemo,SignMemo";

            winGridView1.AddColumnAlias("STATIONID", "合同号");
            winGridView1.AddColumnAlias("STATIONNAME", "网点名称");
            winGridView1.AddColumnAlias("Principal", "经理");
            winGridView1.AddColumnAlias("StartEndDate", "结算时限");
            winGridView1.AddColumnAlias("LeftMoney", "上期欠款");
            winGridView1.AddColumnAlias("SumMoney", "本期应发分成");
            winGridView1.AddColumnAlias("PutMoney", "实发分成"); 
            winGridView1.AddColumnAlias("OperDate", "结算日期");
            winGridView1.AddColumnAlias("OperName", "结算人");
            winGridView1.AddColumnAlias("DownDate","下载日期");
            winGridView1.AddColumnAlias("DownName","下载人");
            winGridView1.AddColumnAlias("SignDate", "回签日期");
            winGridView1.AddColumnAlias("SignName", "回签人");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("Name", "结算单名称");
            winGridView1.AddColumnAlias("FeeCard", "分成卡号");
            winGridView1.AddColumnAlias("FeeName", "分成卡户名");
            winGridView1.AddColumnAlias("FeeBankName", "分成卡开户行");
            winGridView1.AddColumnAlias("DownID", "下载单号");
            winGridView1.AddColumnAlias("DownMemo", "下载备注");
            winGridView1.AddColumnAlias("SignMemo", "回签备注");
            winGridView1.AddColumnAlias("AuditDate", "可下载日期");
            winGridView1.AddColumnAlias("AuditName", "可下载操作人");
          
             // Captures the end date at search time. The voucher export uses it for its period and
             // document dates, even if the date box changes afterwards.
             exporttime= txtReportDate2.Text.ToDateTime();
            // 获取查询条件
            string queryCondition = GetConditionSql();
            string sql = "select a.ID,a.STATIONID,a.STATIONNAME,b.Principal,CONVERT(varchar(10),StartDate,121)+' ~ '+CONVERT(varchar(10),EndDate,121) StartEndDate,LeftMoney,SumMoney,PutMoney,OperDate,OperName,AuditDate,AuditName,DownDate,DownName,SignDate,SignName,State,Name,a.FeeCard,a.FeeName,a.FeeBankName,DownID,DownMemo,SignMemo" +
                                      ",CONVERT(varchar(10),StartDate,121) StartDate,CONVERT(varchar(10),EndDate,121) EndDate,FinCode " +
                                    " from TFin_JSDStationReport a left join tm_citylist b "+
                                    "on a.stationid=b.stationid " +
                                    " where " + queryCondition+
                                    " order by a.id desc";
            dtinfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtinfo;
            if (dtinfo.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }         
            // Every column except the last one becomes read-only.
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }

            for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].BestFit();
            }
            // Shows a footer with sums of the three money columns. The lookup uses upper-case
            // field names, in the same way as SetGridColumWidth.
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            winGridView1.gridView1.Columns["LeftMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["SumMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["PutMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

        }

        /// <summary>
        /// Clears any advanced condition so the on-screen filters apply again. It also lowers
        /// isload for this one call, so an empty result shows a tip.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            isload = false;
            this.BindData();
            isload = true;
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        // 改用由组件自身来维护高级查询条件
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and then kept, so it remembers the condition built earlier.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// The dialog reports each new condition through dlg_ConditionChanged and does not return
        /// it from ShowDialog.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                // Station columns of b (tm_citylist) that a does not have too, so a condition names one column.
                dlg.DisplayColumns = "FinCode,Principal,AreaName,Address,Tel,Phone";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the condition so GetConditionSql uses it instead of the on-screen filters, then
        /// searches again.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// Limits the station picker to the chosen type and clears any picked station. The "All"
        /// item ("") becomes the type list "0,1,3".
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() == "")
                {
                    txtStationID.CustomSType = "0,1,3";
                }
                else
                {
                    txtStationID.CustomSType = txtStype.EditValue.ToString();
                }
                txtStationID.CustomWidth = txtStationID.Width;
                txtStationID.BindData();
                txtStationID.CustomStationValue = "";
            }
        } 

        /// <summary>
        /// Opens the add dialog and refreshes the grid only if it closes with OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmJSDAddStation dlg = new FrmJSDAddStation();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.BindData();
            }
        }

        /// <summary>
        /// Marks the checked reports as downloaded, stamping who did it, the time and a memo, and
        /// then offers to export them.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            List<int> listRowId = winGridView1.GetCheckedRows();
            if (listRowId.Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择操作记录");
                return;
            }
            // The name from this dialog becomes the DownMemo for rows with a positive PutMoney.
            // Cancelling stops the download before anything changes.
            string name = "";
            FrmJSDAddStationName dlg1 = new FrmJSDAddStationName();
            dlg1.type = "down";
            if (dlg1.ShowDialog() == DialogResult.OK)
            {
                name = dlg1.name;
            }
            else
                return;

            // Collects the IDs of the checked rows into a comma list. For example, IDs 5 and 9
            // give ",5,9", and removing the first character leaves "5,9".
            string ids = "";
            foreach (int index in listRowId)
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(index);
                ids += "," + dr["ID"];
            }
            ids = ids.Remove(0, 1);

            // Updates only rows still in state 'A' whose station has both FeeCard and FeeName, and
            // copies the card details from tm_citylist into each row. Rows with PutMoney <= 0 get
            // a fixed memo and an empty DownID. The others get a DownID made from the current
            // server time with every '-', ' ' and ':' removed, giving a 14-digit yyyyMMddHHmmss
            // string.
            string cmd = "update TFin_JSDStationReport set state='1',DownDate=getdate(),DownName='" + SqlEscape(LoginUserInfo.FullName) + "',DownMemo=(case when PutMoney<=0 then '本次不于转帐' else '" + SqlEscape(name) + "' end),DownID=(case when PutMoney>0 then replace(replace(replace(CONVERT(varchar(19), getdate(), 121 ),'-',''),' ',''),':','') else '' end),FeeCard=d.FeeCard,FeeName=d.FeeName,FeeBankName=d.FeeBankName " +
                "from TFin_JSDStationReport c,(select stationid,FeeCard,FeeName,FeeBankName from tm_citylist) d where c.stationid=d.stationid and c.id in(" + ids + ") and c.state='A' and isnull(d.FeeCard,'')!='' and isnull(d.FeeName,'')!='' ";
            int result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(cmd);
            // result is the number of rows updated. When it is smaller than the number checked,
            // some rows were skipped by the state or card conditions.
            if (result > 0)
            {
                this.BindData();
                if (listRowId.Count != result)
                {
                    // Lists the stations of the selected rows that are still in state '0' and
                    // shows them in one tip.
                    string check = "select b.StationName from TFin_JSDStationReport a left join TM_CityList b on a.StationID=b.StationID where  a.id in(" + ids + ") and state='0'";
                    DataTable dtcheck = CallerFactory<ICommonFunctionService>.Instance.SqlTable(check);
                    if (dtcheck.Rows.Count > 0)
                    {
                        string name1 = "";
                        for (int i = 0; i < dtcheck.Rows.Count; i++)
                        {
                            name1 += dtcheck.Rows[i]["StationName"].ToString() + ",";
                        }
                        name1 = name1.TrimEnd(',') + "转账信息不完整，不能下载";
                        MessageDxUtil.ShowTips(name1);
                    }
                }
                // Export receives every selected ID, not only the rows updated above. Its own
                // filters keep only rows with a positive PutMoney and full card details.
                if (MessageDxUtil.ShowYesNoAndTips("下载成功,要导出么？") == DialogResult.No)
                {
                    return;
                }
                Export(ids);
            }
            else
            {
                MessageDxUtil.ShowTips("下载失败");
            }
        }
        /// <summary>
        /// Writes a transfer list for the given comma-separated IDs to an .xls file the user picks.
        /// Only rows with PutMoney &gt; 0 and both FeeCard and FeeName set are included; rows with
        /// a negative amount are reported afterwards.
        /// </summary>
        private void  Export(string ids)
        {
            // Rows with a PutMoney of exactly 0, or null, are left out here and are not reported
            // below either.
            DataTable dtExport = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select *,CONVERT(varchar(10),StartDate,121)+' ~ '+CONVERT(varchar(10),EndDate,121) StartEndDate from TFin_JSDStationReport where id in(" + ids + ") and isnull(PutMoney,0)>0 and isnull(FeeCard,'')!='' and isnull(FeeName,'')!=''");
            // Cancelling the save dialog returns an empty name, and then nothing is written.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls",
                 moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // In this column spec only 序号 carries a type, int; the other columns take the
                // helper's default. Numbering starts at 1 and follows the query's row order.
                DataTable dt = DataTableHelper.CreateTable(
                            "序号|int,合同号,网点名称,结算日期段,上期欠款,本期应发分成,实发分成,分成卡号,分成卡户名,分成卡开户行,下载单号");

                int j = 1;
                for (int i = 0; i < dtExport.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["序号"] = j++;
                    row["合同号"] = dtExport.Rows[i]["STATIONID"].ToString();
                    row["网点名称"] = dtExport.Rows[i]["STATIONNAME"].ToString();
                    row["结算日期段"] = dtExport.Rows[i]["StartEndDate"].ToString();
                    row["上期欠款"] = dtExport.Rows[i]["LeftMoney"].ToString();
                    row["本期应发分成"] = dtExport.Rows[i]["SumMoney"].ToString();
                    row["实发分成"] = dtExport.Rows[i]["PutMoney"].ToString();
                    row["分成卡号"] = dtExport.Rows[i]["FeeCard"].ToString();
                    row["分成卡户名"] = dtExport.Rows[i]["FeeName"].ToString();
                    row["分成卡开户行"] = dtExport.Rows[i]["FeeBankName"].ToString();
                    row["下载单号"] = dtExport.Rows[i]["DownID"].ToString();

                    dt.Rows.Add(row);
                }

                try
                {
                    string errorInfo = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(
                            string.Format("导出Excel出现错误：{0}", errorInfo));
                        return;
                    }

                    // After a successful write, this names the stations whose selected rows have a
                    // negative PutMoney, so the user knows they were left out.
                    DataTable dtzerox = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select *,CONVERT(varchar(10),StartDate,121)+' ~ '+CONVERT(varchar(10),EndDate,121) StartEndDate from TFin_JSDStationReport where id in(" + ids + ") and isnull(PutMoney,0)<0 and isnull(FeeCard,'')!='' and isnull(FeeName,'')!=''");
                    if (dtzerox.Rows.Count > 0)
                    {
                        string name1 = "";
                        for (int i = 0; i < dtzerox.Rows.Count; i++)
                        {
                            name1 += dtzerox.Rows[i]["StationName"].ToString() + ",";
                        }
                        name1 = name1.TrimEnd(',') + "分成为负数，未导出";
                        MessageDxUtil.ShowTips(name1);
                    }

                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }


        }
     

        /// <summary>
        /// Opens the sign-back dialog and refreshes the grid only on OK.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            FrmJSDSignStation dlg = new FrmJSDSignStation();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.BindData();
            }
           
        }

       
      

        /// <summary>
        /// Exports the checked rows again, but only when every one of them has the same DownID, so
        /// one file covers one download batch.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            List<int> listRowId = winGridView1.GetCheckedRows();
            if (listRowId.Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要导出的记录");
                return;
            }
            List<string> liststr = new List<string>();
            string ids = "";
            foreach (int index in listRowId)
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(index);
                ids += "," + dr["id"];
                // liststr holds each distinct DownID, and its count must be exactly 1. Rows with
                // an empty DownID count as one more distinct value.
                if (!liststr.Contains(dr["DownID"].ToString()))
                {
                    liststr.Add(dr["DownID"].ToString());
                }
               
            }
            if (liststr.Count != 1)
            {
                MessageDxUtil.ShowTips("请选择同一下载单号记录");
                return;
            }
            ids = ids.Remove(0, 1);
            Export(ids);
        }

        /// <summary>
        /// Opens the station report for the focused row. If no row is focused, nothing happens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int focusedRow = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusedRow < 0)
            {                
                return;
            }
            else
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(focusedRow);
                string iD = dr["ID"].ToString();
                string stationID = dr["stationid"].ToString();               
                string sDate = dr["StartDate"].ToString();
                string eDate;
                // Passes an end date one day past the stored EndDate; for example, an EndDate on
                // the last day of a month becomes the first day of the next month.
                DateTime m = dr["EndDate"].ToString().ToDateTime();             
                m=m.AddDays(1);
                eDate =m.ToString("yyyy-MM-dd");            

                MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.JSDStation om = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.JSDStation();
                om.jsdID = iD;
                om.SDate = sDate;
                om.EDate = eDate;
                om.Station = stationID;
                om.ShowDialog();
            }
            
        }
        //导出凭证
        DateTime exporttime;
        /// <summary>
        /// Writes an accounting voucher sheet from every row of the last search (dtinfo). If the
        /// search returned no rows, nothing is written, even after a file name has been chosen.
        /// </summary>
        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls",
              "分成结算凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            // When dtinfo has rows, BindData has run, so exporttime holds that search's end date.
            if (!string.IsNullOrEmpty(fileName) && dtinfo.Rows.Count>0)
            {
                // Only 行号 carries a type, int. The column names and their order make up the
                // voucher import layout, and every row sets each of them.
                DataTable dt = DataTableHelper.CreateTable(
                            "会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                // j numbers the lines across both loops. With N data rows, the three fixed lines
                // get numbers N+1 through N+3.
                int j = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();

                    row["会计期间"] = exporttime.Month.ToString();
                    row["凭证类别字"] = "银";
                    row["凭证类别排序号"] = "1";               
                    row["凭证编号"] = "179";
                    row["行号"] = j++;
                    row["制单日期"] = exporttime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    // Each data row becomes one debit line. The summary is the station name
                    // followed by the report name, and the debit amount is PutMoney.
                    row["摘要"] = dtinfo.Rows[i]["STATIONNAME"].ToString() + dtinfo.Rows[i]["NAME"].ToString();
                    row["科目编码"] = "112202";
                    row["币种"] = "";
                    // The debit cell gets PutMoney converted with ToDecimal, while the credit cell
                    // is fixed text.
                    row["借方金额"] = dtinfo.Rows[i]["PutMoney"].ToString().ToDecimal();
                    row["贷方金额"] = "$0.00";
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] ="0";
                    row["数量借方"] = "0";
                    row["数量贷方"] ="0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = exporttime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = dtinfo.Rows[i]["FinCode"].ToString();
                    row["项目大类编码"] =  "";
                    row["业务员"] =  "";
                    row["对方科目编码"] = "112202";
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = exporttime.ToString("yyyy-MM-dd");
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
                    row["现金借方"] = "" ;
                    row["现金贷方"] ="";
                   
                    dt.Rows.Add(row);
                }
                // After the data rows come exactly three more lines with zero amounts. Each one
                // uses a fixed summary prefix and account code, plus the NAME of the first row in
                // dtinfo.
                for (int i = 0; i < 3; i++)
                {
                    DataRow row = dt.NewRow();

                    row["会计期间"] = exporttime.Month.ToString();
                    row["凭证类别字"] = "银";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = j++;
                    row["制单日期"] = exporttime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    if (i == 0)
                    {
                        row["摘要"] = "建行201334转" + dtinfo.Rows[0]["NAME"].ToString();
                        row["科目编码"] = "100207";
                    }
                    else if(i==1)
                    {
                        row["摘要"] = "兴业0613转" + dtinfo.Rows[0]["NAME"].ToString(); 
                        row["科目编码"] = "100221";
                    }
                    else if (i == 2)
                    {
                        row["摘要"] = "建行1067转" + dtinfo.Rows[0]["NAME"].ToString();
                        row["科目编码"] = "100227";
                    }
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = "$0.00";
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = exporttime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = "112202";
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = exporttime.ToString("yyyy-MM-dd");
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
                    row["现金项目编号"] ="";
                    row["现金借方"] = "";
                    row["现金贷方"] = "";

                    dt.Rows.Add(row);
                }        
                try
                {
                    string errorInfo = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MessageDxUtil.ShowError(
                            string.Format("导出Excel出现错误：{0}", errorInfo));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Renames the date filter's caption to match the timestamp that GetConditionSql filters
        /// for the chosen state, for example "下载日期" for downloaded. Other values keep the current
        /// caption.
        /// </summary>
        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtState.Text == "已生成")
            {
                layoutControlItem2.Text = "结算日期";
            }
            else if (txtState.Text == "可下载")
            {
                layoutControlItem2.Text = "可下日期";
            }
            else if (txtState.Text == "已下载")
            {
                layoutControlItem2.Text = "下载日期";
            }
            else if (txtState.Text == "已回签")
            {
                layoutControlItem2.Text = "回签日期";
            }
        }


    }
}
