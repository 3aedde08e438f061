/*
 * Lets a user review one return application for a bill and record a decision to approve or reject
 * it. The caller sets billid, AppID and FID before the form loads. FormOnLoad fills the bill-info
 * control and the application text, then decides from the login user's SType and the application's
 * DealState whether the decision controls can be edited. The three history tabs (goods flow, bill
 * flow, claim flow) each have a paged grid that queries its own service, filtered by the same
 * BillID condition, the first time its tab is opened. btnAddMemo_Click checks the bill on the
 * server, builds the application update, the procedure parameters and a bill event record, and
 * sends them together through BackApplyDeal.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 申请-处理
    /// </summary>
    public partial class FrmBackApplyCL : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// Bill number shared by every query on this form: bill info, the three grid conditions,
        /// the bill lookup on confirm, and the event record; left as "", the tabs never load their
        /// grids.
        /// </summary>
        public string billid = "";//单号
        public string AppID = "";//申请ID
        public string FID = "";//任务ID

        public FrmBackApplyCL()
        {
            // Designer setup must run first, because everything below reads controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitDictItem();

            //货物流向
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            // All three pagers get the same wiring with their own handlers: page change and
            // refresh both re-run that grid's BindData method, and export loads the full unpaged
            // result.
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // These events belong to the inner grid view, so column widths and display text are
            // reapplied each time the pager binds a new data source.
            winGridViewPager1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // Add, edit and delete are switched off here, overriding the true values set by the
            // designer, so each grid only displays history.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;

            //票据流向
            winGridViewPager2.OnPageChanged += winGridViewPager2_OnPageChanged;
            winGridViewPager2.OnStartExport += winGridViewPager2_OnStartExport;
            winGridViewPager2.OnRefresh += winGridViewPager2_OnRefresh;
            // Each pager is given its own context menu strip so that the appended menus are kept
            // separate.
            winGridViewPager2.AppendedMenu = contextMenuStrip2;
            winGridViewPager2.ShowLineNumber = true;
            winGridViewPager2.BestFitColumnWith = false;
            winGridViewPager2.gridView1.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            winGridViewPager2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);
            winGridViewPager2.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            winGridViewPager2.ShowAddMenu = false;
            winGridViewPager2.ShowEditMenu = false;
            winGridViewPager2.ShowDeleteMenu = false;

            //理赔流向
            winGridViewPager3.OnPageChanged += winGridViewPager3_OnPageChanged;
            winGridViewPager3.OnStartExport += winGridViewPager3_OnStartExport;
            winGridViewPager3.OnRefresh += winGridViewPager3_OnRefresh;
            winGridViewPager3.AppendedMenu = contextMenuStrip3;
            winGridViewPager3.ShowLineNumber = true;
            winGridViewPager3.BestFitColumnWith = false;
            // Claim flow uses the same display-text rules as the other grids, but its own width
            // handler gives different widths for the operator and description columns.
            winGridViewPager3.gridView1.DataSourceChanged += new System.EventHandler(this.gridView3_DataSourceChanged);
            winGridViewPager3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            winGridViewPager3.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            winGridViewPager3.ShowAddMenu = false;
            winGridViewPager3.ShowEditMenu = false;
            winGridViewPager3.ShowDeleteMenu = false;

        }

        /// <summary>
        /// Called by the base form at load time; reads billid and AppID, so both must be set before
        /// the form is shown.
        /// </summary>
        public override void FormOnLoad()
        {
            //禁用窗体最大化
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            // Fills the first tab, the one selected at start, with the bill's details straight
            // away; the other tabs load only when opened.
            userBillInfo20231.BindData(billid);

            //绑定申请信息
            FreightBackApplyInfo apply = CallerFactory<IFreightBackApplyService>.Instance.FindByID(AppID);
            // If no application is found, none of the switches below run and the decision controls
            // stay as the designer left them.
            if (apply != null)
            {
                txtApplyReason.Text = apply.ApplyReason;
                txtDealResult.Text = apply.DealResult;

                // Only SType -1 or 2 may decide; any other user always gets read-only controls and
                // a disabled confirm button, whatever the state.
                if (this.LoginUserInfo.SType != -1 && this.LoginUserInfo.SType != 2)
                {
                    rgDeal.Properties.ReadOnly = true;
                    txtMemo.Properties.ReadOnly = true;
                    btnAddMemo.Enabled = false;
                }
                else
                {
                    // A deciding user can edit only while DealState is "0"; any other state counts
                    // as already handled and locks the controls.
                    if (apply.DealState == "0")
                    {
                        rgDeal.Properties.ReadOnly = false;
                        txtMemo.Properties.ReadOnly = false;
                        btnAddMemo.Enabled = true;
                    }
                    else
                    {
                        rgDeal.Properties.ReadOnly = true;
                        txtMemo.Properties.ReadOnly = true;
                        btnAddMemo.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// 任何下拉框都请在这里初始化数据字典
        /// </summary>
        private void InitDictItem()
        {

        }

        /// <summary>
        /// RowStyle
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// 修改列默认显示的值
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期时间格式，只取到分
            if (((e.Column.ColumnType == typeof(System.DateTime))
                 || (e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))))
            {
                // Field name is read here but is not used in this branch.
                string strFieldName = e.Column.FieldName;

                // Null values keep the grid's default text; DBNull and dates no later than the
                // 1900 cutoff are blanked, and real dates drop their seconds, e.g. a time with 33
                // seconds past 14:07 shows as "HH:mm" = "14:07".
                if (e.Value != null)
                {
                    if (e.Value.Equals(System.DBNull.Value) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            else if (e.Column.FieldName == "OperStation")
            {
                // Translates a station ID into its name through a linear scan of
                // CityListDataTable, comparing both sides as strings; the first match wins, and
                // with no match the raw value stays on screen.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {

                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// 设置各列的宽
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs only when columns exist: every column gets a base width of 100, then three
            // known columns are widened.
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth("OperTime", 120);
                SetGridColumWidth("OperFullName", 280);
                SetGridColumWidth("Description", 250);
            }
        }

        /// <summary>
        /// 设置NxGridView列宽
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Lookup is by field name rather than caption; a name that is not in the view is
            // ignored.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            //导出Excel直接从数据库读取数据
            string strWere = this.GetConditionSql();
            // Export bypasses paging: the whole result for this BillID is loaded from the service
            // into AllToExport rather than taken from the current page.
            winGridViewPager1.AllToExport = CallerFactory<IFreightDirectsService>.Instance.FindToDataTable(strWere);
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// RowStyle
        /// </summary>
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// 修改列默认显示的值
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期时间格式，只取到分
            if (((e.Column.ColumnType == typeof(System.DateTime))
                 || (e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))))
            {
                string strFieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // Same date rule as the goods-flow grid: DBNull or a date no later than the
                    // 1900 cutoff shows blank, otherwise minutes precision.
                    if (e.Value.Equals(System.DBNull.Value) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            else if (e.Column.FieldName == "OperStation")
            {
                // Same station-name lookup as the first grid, reading the same shared
                // CityListDataTable.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {

                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// 设置各列的宽
        /// </summary>
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths match the goods-flow grid: 100 by default, with OperTime 120, OperFullName
            // 280 and Description 250.
            if (winGridViewPager2.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridViewPager2.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth2("OperTime", 120);
                SetGridColumWidth2("OperFullName", 280);
                SetGridColumWidth2("Description", 250);
            }
        }

        /// <summary>
        /// 设置NxGridView列宽
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth2(string columnName, int width)
        {
            // Identical to SetGridColumWidth except that it targets the second pager's view.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager2.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridViewPager2_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData2();
        }

        private void winGridViewPager2_OnStartExport(object sender, EventArgs e)
        {
            //导出Excel直接从数据库读取数据
            string strWere = this.GetConditionSql();
            // Bill-flow export reads from the event service, the same service that receives new
            // event records when a decision is saved.
            winGridViewPager2.AllToExport = CallerFactory<IFreightEventService>.Instance.FindToDataTable(strWere);
        }

        private void winGridViewPager2_OnRefresh(object sender, EventArgs e)
        {
            this.BindData2();
        }

        /// <summary>
        /// RowStyle
        /// </summary>
        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// 修改列默认显示的值
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //日期时间格式，只取到分
            if (((e.Column.ColumnType == typeof(System.DateTime))
                 || (e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))))
            {
                string strFieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // Same date display rule as the other two grids.
                    if (e.Value.Equals(System.DBNull.Value) || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            else if (e.Column.FieldName == "OperStation")
            {
                // Same station-name lookup as the other two grids.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {

                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// 设置各列的宽
        /// </summary>
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager3.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridViewPager3.gridView1.Columns)
                {
                    column.Width = 100;
                }

                // Claim flow gives OperFullName less room (230) and Description more (350) than
                // the other two grids.
                SetGridColumWidth3("OperTime", 120);
                SetGridColumWidth3("OperFullName", 230);
                SetGridColumWidth3("Description", 350);
            }
        }

        /// <summary>
        /// 设置NxGridView列宽
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth3(string columnName, int width)
        {
            // Identical to SetGridColumWidth except that it targets the third pager's view.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager3.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridViewPager3_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData3();
        }

        private void winGridViewPager3_OnStartExport(object sender, EventArgs e)
        {
            //导出Excel直接从数据库读取数据
            string strWere = this.GetConditionSql();
            // Claim-flow export uses the claim-directs service with the same BillID condition.
            winGridViewPager3.AllToExport = CallerFactory<IFreightClaimDirectsService>.Instance.FindToDataTable(strWere);
        }

        private void winGridViewPager3_OnRefresh(object sender, EventArgs e)
        {
            this.BindData3();
        }

        /// <summary>
        /// 构建搜索查询sql
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A new SearchCondition is built on each call, holding only BillID equal to billid.
            SearchCondition search = null;

            if (search == null)
            {
                search = new SearchCondition();
                search.AddCondition("BillID", billid, SqlOperator.Equal);
            }
            // Every occurrence of "Where" is removed from the built SQL, so that the services
            // receive a bare condition.
            string strWere = search.BuildConditionSql().Replace("Where", "");
            return strWere;

        }

        /// <summary>
        /// Goods-flow binding: sets the visible columns and aliases, queries one page, then copies
        /// the total back into the pager's record count.
        /// </summary>
        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();
            string strWere = this.GetConditionSql();
            // The pager's PagerInfo is passed by ref; the service returns the record count in it,
            // and that count is copied back to the pager so its page navigation reflects the
            // total.
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<FreightDirectsInfo> lst = CallerFactory<IFreightDirectsService>.Instance.FindWithPager(strWere, ref pagerInfo);
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            // Wrapping the list in SortableBindingList lets users sort the displayed page by
            // clicking column headers.
            winGridViewPager1.DataSource = new SortableBindingList<FreightDirectsInfo>(lst);
            winGridViewPager1.PrintTitle = "货物流向报表";
        }

        private void BindData2()
        {
            // Bill-flow binding follows the same steps against the event service.
            winGridViewPager2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();
            string strWere = this.GetConditionSql();
            PagerInfo pagerInfo = winGridViewPager2.PagerInfo;
            List<FreightEventInfo> lst = CallerFactory<IFreightEventService>.Instance.FindWithPager(strWere, ref pagerInfo);
            winGridViewPager2.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager2.DataSource = new SortableBindingList<FreightEventInfo>(lst);
            winGridViewPager2.PrintTitle = "票据流向报表";
        }

        private void BindData3()
        {
            // Claim-flow binding leaves out OperType from the displayed columns, unlike the other
            // two grids.
            winGridViewPager3.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";
            winGridViewPager3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();
            string strWere = this.GetConditionSql();
            PagerInfo pagerInfo = winGridViewPager3.PagerInfo;
            List<FreightClaimDirectsInfo> lst = CallerFactory<IFreightClaimDirectsService>.Instance.FindWithPager(strWere, ref pagerInfo);
            winGridViewPager3.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(lst);
            winGridViewPager3.PrintTitle = "理赔流向报表";
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {

        }

        #region 选择TabPage事件
        /// <summary>
        /// 选择TabPage事件
        /// </summary>
        private void Claim_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 1 to 3 are the three flow tabs; index 0 is bill info, already filled in
            // FormOnLoad.
            if (Claim.SelectedTabPageIndex == 1)
            {
                // A grid loads only when it has no rows and billid is set, so later visits to the
                // tab do not query again; after that, only refresh and paging re-query.
                if (winGridViewPager1.GridView1.RowCount <= 0 && billid != "")
                    BindData();
            }
            else if (Claim.SelectedTabPageIndex == 2)
            {
                if (winGridViewPager2.GridView1.RowCount <= 0 && billid != "")
                    BindData2();
            }
            else if (Claim.SelectedTabPageIndex == 3)
            {
                if (winGridViewPager3.GridView1.RowCount <= 0 && billid != "")
                    BindData3();
            }
        }
        #endregion

        /// <summary>
        /// Closes without setting DialogResult, so the caller sees no OK result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAddMemo_Click(object sender, EventArgs e)
        {
            // Single quotes in billid are doubled before it is spliced into the SQL, and a null
            // billid becomes an empty string; the database's getdate() supplies the time used as
            // DealDate.
            string sql0 = "select state,getdate() dtime,RelationBillID from tf_freightbill where BillId='" + (billid ?? "").Replace("'", "''") + "'";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql0);
            // If the bill is not found, the method does nothing and gives no message.
            if (dt.Rows.Count > 0)
            {
                // Server time from the query is used rather than the local clock, so DealDate
                // follows the database time.
                DateTime serDat = dt.Rows[0]["dtime"].ToString().ToDateTime();

                // A bill with a non-empty RelationBillID can only be rejected; choosing agree
                // (index 0) shows a tip and stops.
                if (dt.Rows[0]["RelationBillID"].ToString() != "" && rgDeal.SelectedIndex == 0)
                {
                    MessageDxUtil.ShowTips("运单已经原返开单，不允许再进行同意处理，请拒绝退回！");
                    return;
                }

                FreightBackApplyInfo appMod = new FreightBackApplyInfo();
                // AppID is converted with ToInt32 and a default argument of 0.
                appMod.ID = AppID.ToInt32(0);
                // The memo text is carried in the ApplyReason field of the update object.
                appMod.ApplyReason = txtMemo.Text;//处理备注
                // DealPerson records who decided: "总部-" plus the full name for SType -1 or 2,
                // otherwise "网点-" plus the station name.
                if (this.LoginUserInfo.SType == -1 || this.LoginUserInfo.SType == 2)
                {
                    appMod.DealPerson = "总部-" + this.LoginUserInfo.FullName;
                }
                else
                {
                    appMod.DealPerson = "网点-" + this.LoginUserInfo.StationName;
                }
                // Index 0 maps to the radio item "1" (agree) and gives DealState "1"; index 1 is
                // reject and gives DealState "9"; both stamp the server time.
                if (rgDeal.SelectedIndex == 0)
                {
                    appMod.DealDate = serDat;
                    appMod.DealState = "1";
                    // An empty or whitespace memo stops the save with a tip, for either choice.
                    if (txtMemo.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("备注信息不能为空！");
                        return;
                    }
                }
                else if (rgDeal.SelectedIndex == 1)
                {
                    appMod.DealState = "9";
                    appMod.DealDate = serDat;
                    if (txtMemo.Text.Trim() == "")
                    {
                        MessageDxUtil.ShowTips("备注信息不能为空！");
                        return;
                    }
                }
                if (txtMemo.Text.Trim() != "")
                {
                    // The stored result appends the deciding user's name, e.g. memo "ok" by user X
                    // gives "ok(X)".
                    appMod.DealResult = txtMemo.Text + "(" + this.LoginUserInfo.FullName + ")";
                }
                else
                {
                    appMod.DealResult = "";
                }

                // Parameter names carry an @ prefix and go to BackApplyDeal alongside the event
                // and the application object.
                Dictionary<string, string> keys = new Dictionary<string, string>();
                keys.Add("@BillPkId", FID);
                keys.Add("@AppId", AppID);
                if (rgDeal.SelectedIndex == 0)
                {
                    // @Memo prefixes the choice text to the memo and appends the user's name, e.g.
                    // "同意退回:ok(X)" when agreeing.
                    if (txtMemo.Text.Trim() != "")
                        keys.Add("@Memo", "同意退回:" + txtMemo.Text + "(" + this.LoginUserInfo.FullName + ")");
                    else
                        keys.Add("@Memo", "同意退回:(" + this.LoginUserInfo.FullName + ")");
                }
                else if (rgDeal.SelectedIndex == 1)
                {
                    if (txtMemo.Text.Trim() != "")
                        keys.Add("@Memo", "拒绝退回:" + txtMemo.Text + "(" + this.LoginUserInfo.FullName + ")");
                    else
                        keys.Add("@Memo", "拒绝退回:(" + this.LoginUserInfo.FullName + ")");
                }
                // AppState is sent as the fixed value "2" whichever choice is made.
                keys.Add("@AppState", "2");

                //启返操作记录
                FreightEventInfo frevent = new FreightEventInfo();
                frevent.BillID = billid;
                // Operator text joins company, department, station and full name with dashes; the
                // first separator is a char, which string concatenation turns into "-".
                frevent.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                frevent.OperStation = this.LoginUserInfo.StationID;
                // Event names follow the radio choice, and the event description is the raw memo
                // without the user name.
                if (rgDeal.SelectedIndex == 0)
                {
                    frevent.DirectName = "同意返回";
                    frevent.Description = txtMemo.Text;
                }
                else if (rgDeal.SelectedIndex == 1)
                {
                    frevent.DirectName = "拒绝返回";
                    frevent.Description = txtMemo.Text;
                }
                // One call carries the parameters, the event and the application update; the fixed
                // last argument is "0".
                int ret = CallerFactory<IFreightBackApplyService>.Instance.BackApplyDeal(keys, frevent, appMod, "0");
                // Only a positive return sets DialogResult to OK; otherwise the form stays open
                // with no message.
                if (ret > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }

        }

        private void FrmBackApplyCL_Load(object sender, EventArgs e)
        {
            // Focus goes to the memo box so the user can start typing the note at once.
            txtMemo.Focus();
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车后光标转到确认按钮上。
            {
                // Enter only moves focus to the confirm button; it does not click it, so another
                // key press or click is still needed to save.
                btnAddMemo.Focus();
            }
        }


    }
}
