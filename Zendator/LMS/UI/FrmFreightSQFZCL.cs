/*
 * Shows a freight bill together with one pending return application and lets the user approve or
 * reject it. FormOnLoad binds the bill control, loads the application by AppID, and unlocks the
 * decision controls only when the bill is in the returned state and the application is still
 * undecided. Three tab pages hold paged grids of cargo-flow, bill-flow and claim-flow records, all
 * filtered to the same BillID by GetConditionSql. Each grid loads the first time its tab is
 * opened, and again on page change or refresh. The confirm button re-reads the bill state and
 * server time, then builds an application update, a parameter set and an event record, and passes
 * them together to BackApplyDeal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors;

namespace Zendator.LMS.UI
{
	/// <summary>
	/// 返总申请处理。
    /// 主要适用 单对象编辑操作界面。
	/// </summary>
	public class FrmFreightSQFZCL: MELNEMEX.Framework.BaseUI.BaseEditFormMY
	{
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage tb1;
        private DevExpress.XtraTab.XtraTabControl Claim;
        private DevExpress.XtraTab.XtraTabPage tb2;
        private DevExpress.XtraTab.XtraTabPage tb3;
        private DevExpress.XtraTab.XtraTabPage tb4;
        private UserBill userBill1;
        private WinGridViewPager winGridViewPager1;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager2;
        private WinGridViewPager winGridViewPager3;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip3;
        private SimpleButton btnClose;
        private SimpleButton btnAddMemo;
        private LabelControl labelControl1;
        private TextEdit txtMemo;
        /// <summary>
        /// Read by FormOnLoad, by the grid filter and by the confirm handler, so it must be set
        /// before the form loads; while it is empty the tabs never load their grids.
        /// </summary>
        public string billid = "";  //票据Id
        /// <summary>
        /// Used to look up the application on load and parsed to an int as the ID of the updated
        /// application record.
        /// </summary>
        public string AppID = "";
        public string FID = "";  //沉淀库中的FID
        private GroupBox groupBox1;
        private RadioGroup rgDeal;
        private Label label1;
        private GroupBox groupBox2;
        private MemoEdit txtApplyReason;
        private GroupBox groupBox3;
        private MemoEdit txtDealResult;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs first, so the pager settings below override the designer's
		/// values. For example, the designer sets ShowAddMenu to true, and the false assigned here
		/// is the value that stays.
		/// </summary>
		public FrmFreightSQFZCL()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            //初始化一些下拉列表的键值
            InitDictItem();
            // Page changes and refresh on the first pager both go back to BindData; the second and
            // third pagers route the same events to BindData2 and BindData3.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Hides the add, edit and delete menu items so the grids on this form can only be
            // viewed, paged and exported.
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;

            winGridViewPager2.OnPageChanged += new EventHandler(winGridViewPager2_OnPageChanged);
            winGridViewPager2.OnStartExport += new EventHandler(winGridViewPager2_OnStartExport);
            winGridViewPager2.OnRefresh += new EventHandler(winGridViewPager2_OnRefresh);
            winGridViewPager2.AppendedMenu = contextMenuStrip2;
            winGridViewPager2.ShowLineNumber = true;
            winGridViewPager2.BestFitColumnWith = false;
            winGridViewPager2.gridView1.DataSourceChanged += new EventHandler(gridView2_DataSourceChanged);
            winGridViewPager2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);
            winGridViewPager2.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView2_RowCellStyle);
            winGridViewPager2.ShowAddMenu = false;
            winGridViewPager2.ShowEditMenu = false;
            winGridViewPager2.ShowDeleteMenu = false;

            winGridViewPager3.OnPageChanged += new EventHandler(winGridViewPager3_OnPageChanged);
            winGridViewPager3.OnStartExport += new EventHandler(winGridViewPager3_OnStartExport);
            winGridViewPager3.OnRefresh += new EventHandler(winGridViewPager3_OnRefresh);
            winGridViewPager3.AppendedMenu = contextMenuStrip3;
            winGridViewPager3.ShowLineNumber = true;
            winGridViewPager3.BestFitColumnWith = false;
            winGridViewPager3.gridView1.DataSourceChanged += new EventHandler(gridView3_DataSourceChanged);
            winGridViewPager3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView3_CustomColumnDisplayText);
            winGridViewPager3.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView3_RowCellStyle);
            winGridViewPager3.ShowAddMenu = false;
            winGridViewPager3.ShowEditMenu = false;
            winGridViewPager3.ShowDeleteMenu = false;
		}

        /// <summary>
        /// A fixed border with no maximize or minimize box keeps the hand-placed layout at its
        /// designed size.
        /// </summary>
        public override void FormOnLoad()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            //
            userBill1.BindData(billid);
            //

            FreightReturnApplyInfo applyInfo = CallerFactory<IFreightReturnApplyService>.Instance.FindByID(AppID);
            // When no application is found, the reason and result boxes stay empty and the
            // decision controls keep their designer state, which is editable.
            if (applyInfo != null)
            {
                txtApplyReason.Text = applyInfo.ApplyReason;
                txtDealResult.Text = applyInfo.DealResult;
                // The comparison is against the description text of the returned state, because
                // the bill control exposes its state as text.
                if (userBill1.State != FreightState.GetDescription(FreightState.States.已返总))
                {
                    rgDeal.Properties.ReadOnly = true;
                    txtMemo.Properties.ReadOnly = true;
                    btnAddMemo.Enabled = false;
                }
                else
                {
                    // A DealState of "0" marks an application not yet decided; any other value
                    // locks the form even when the bill is in the returned state.
                    if (applyInfo.DealState == "0")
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
                // Shows an earlier decision: "1" selects the first radio item (agree) and "2"
                // selects the second (reject). Any other value leaves the designer default, which
                // is the first item.
                if (applyInfo.DealState == "1")
                {
                    rgDeal.SelectedIndex = 0;
                }
                else if (applyInfo.DealState == "2")
                {
                    rgDeal.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void InitDictItem()
        {
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }


        #region winGridViewPager1_OnRefresh
        /// <summary>
        /// Dates on or before the cutoff in the code, and DBNull values, show as blank. Later dates
        /// show as year-month-day plus hours and minutes, with seconds dropped.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                //如果为日期型
                if (e.Value != null)
                {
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
            // Replaces a station ID with its name by scanning CityListDataTable row by row. The
            // first row whose StationID text matches wins; if none matches, the raw ID stays.
            if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// Runs on each new data source: every column is reset to 100 pixels, then three known
        /// columns are widened. With no columns yet, nothing is changed.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("OperTime", 120);
                SetGridColumWidth("OperFullName", 280);
                SetGridColumWidth("Description", 250);
            }
        }

        /// <summary>
        /// 设置表格的某个列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for a field the grid is not showing, so a missing
            // column name is ignored instead of failing.
            GridColumn col = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        /// <summary>
        /// 分页改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 输出所有记录到Excel中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the same BillID filter as the grid but asks for the full table, so every
            // record is exported, not only the current page.
            string sql = GetConditionSql();
            winGridViewPager1.AllToExport = CallerFactory<IFreightDirectsService>.Instance.FindToDataTable(sql);
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }


        #region winGridViewPager2_OnRefresh
        /// <summary>
        /// Formats the second grid in the same way as the first: blank for old or null dates, and
        /// station names in place of station IDs.
        /// </summary>
        void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                //如果为日期型
                if (e.Value != null)
                {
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
            if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// Same width rules as the first grid, applied to the second pager's columns.
        /// </summary>
        void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager2.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridViewPager2.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth2("OperTime", 120);
                SetGridColumWidth2("OperFullName", 280);
                SetGridColumWidth2("Description", 250);
            }
        }

        /// <summary>
        /// 设置表格的某个列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth2(string columnName, int width)
        {
            GridColumn col = winGridViewPager2.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        /// <summary>
        /// 分页改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager2_OnPageChanged(object sender, EventArgs e)
        {
            BindData2();
        }


        /// <summary>
        /// 输出所有记录到Excel中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager2_OnStartExport(object sender, EventArgs e)
        {
            // Exports every bill-flow record for the bill through the event service rather than
            // the current page only.
            string sql = GetConditionSql();
            winGridViewPager2.AllToExport = CallerFactory<IFreightEventService>.Instance.FindToDataTable(sql);
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager2_OnRefresh(object sender, EventArgs e)
        {
            BindData2();
        }

        void gridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }


        #region winGridViewPager3_OnRefresh
        /// <summary>
        /// Formats the third grid with the same date and station rules as the other two.
        /// </summary>
        void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                //如果为日期型
                if (e.Value != null)
                {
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
            if (e.Column.FieldName == "OperStation")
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
        }

        /// <summary>
        /// The third grid uses different widths, 230 for the operator and 350 for the description,
        /// because it shows one column fewer.
        /// </summary>
        void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager3.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridViewPager3.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth3("OperTime", 120);
                SetGridColumWidth3("OperFullName", 230);
                SetGridColumWidth3("Description", 350);
            }
        }

        /// <summary>
        /// 设置表格的某个列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth3(string columnName, int width)
        {
            GridColumn col = winGridViewPager3.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        /// <summary>
        /// 分页改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager3_OnPageChanged(object sender, EventArgs e)
        {
            BindData3();
        }


        /// <summary>
        /// 输出所有记录到Excel中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager3_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();
            // Exports every claim-flow record for the bill, unpaged.
            winGridViewPager3.AllToExport = CallerFactory<IFreightClaimDirectsService>.Instance.FindToDataTable(sql);
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridViewPager3_OnRefresh(object sender, EventArgs e)
        {
            BindData3();
        }

        /// <summary>
        /// 返回查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition sc = null;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("BillID", this.billid, SqlOperator.Equal);
            }
            string where = sc.BuildConditionSql().Replace("Where", "");
            return where;
        }
        
        /// <summary>
        /// 绑定货物流向数据
        /// </summary>
        private void BindData()
        {
            // Display columns and aliases are set before the data so the grid shows only these
            // fields, with the service's captions.
            winGridViewPager1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightDirectsService>.Instance.GetColumnNameAlias();
            string where = GetConditionSql();

            //
            PagerInfo pagerInfo1 = winGridViewPager1.PagerInfo;
            // The pager's current page settings go in by reference, and the service fills in the
            // total record count.
            List<FreightDirectsInfo> list = CallerFactory<IFreightDirectsService>.Instance.FindWithPager(where, ref pagerInfo1);
            //
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo1.RecordCount;
            //
            winGridViewPager1.DataSource = new SortableBindingList<FreightDirectsInfo>(list);
            winGridViewPager1.PrintTitle = "货物流向报表";
        }

        private void BindData2()
        {
            // Bill-flow records use the same column list as cargo flow but come from the event
            // service.
            winGridViewPager2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";
            winGridViewPager2.ColumnNameAlias = CallerFactory<IFreightEventService>.Instance.GetColumnNameAlias();
            string where = GetConditionSql();

            //
            PagerInfo pagerInfo2 = winGridViewPager2.PagerInfo;
            List<FreightEventInfo> list = CallerFactory<IFreightEventService>.Instance.FindWithPager(where, ref pagerInfo2);
            //
            winGridViewPager2.PagerInfo.RecordCount = pagerInfo2.RecordCount;
            //
            winGridViewPager2.DataSource = new SortableBindingList<FreightEventInfo>(list);
            winGridViewPager2.PrintTitle = "票据流向报表";
        }

        /// <summary>
        /// Claim-flow records have no OperType column, so the list here has six fields instead of
        /// seven.
        /// </summary>
        private void BindData3()
        {
            winGridViewPager3.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";
            winGridViewPager3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>.Instance.GetColumnNameAlias();
            string where = GetConditionSql();

            //
            PagerInfo pagerInfo3 = winGridViewPager3.PagerInfo;
            List<FreightClaimDirectsInfo> list = CallerFactory<IFreightClaimDirectsService>.Instance.FindWithPager(where, ref pagerInfo3);
            //
            winGridViewPager3.PagerInfo.RecordCount = pagerInfo3.RecordCount;
            //
            winGridViewPager3.DataSource = new SortableBindingList<FreightClaimDirectsInfo>(list);
            winGridViewPager3.PrintTitle = "理赔流向报表";
        }



        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tab index 0 is the bill page, filled on load; indexes 1 to 3 map to the three grids in
        /// designer order. A grid loads only while it has no rows, so a tab whose query found
        /// nothing is queried again each time it is reopened.
        /// </summary>
        private void Claim_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (Claim.SelectedTabPageIndex == 1)
            {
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the decision. It checks for a memo, re-reads the bill, confirms it is still in the
        /// returned state, and then sends the application update, the parameters and a new event
        /// record in one service call.
        /// </summary>
        private void btnAddMemo_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only memo stops the save and returns focus to the memo box.
            if (txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("备注信息不能为空！");
                txtMemo.Focus();
                return;
            }
            //
            string sql = "select state,getdate() dtime from tf_freightbill where BillId='" + (billid ?? "").Replace("'", "''") + "'";
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            // If no bill row is found, the handler ends without a message.
            if (dt.Rows.Count > 0)
            {
                // The decision date comes from the server clock rather than the local machine, so
                // records from different clients share one time source.
                var now1 = dt.Rows[0]["dtime"].ToString().ToDateTime();
                //判断当前状态是否是已返总
                if (dt.Rows[0]["State"].ToString() == FreightState.GetDescription(FreightState.States.已返总))
                {

                    FreightReturnApplyInfo applyInfo = new FreightReturnApplyInfo();
                    applyInfo.ID = AppID.ToInt32();
                    applyInfo.ApplyReason = this.txtMemo.Text;
                    // An SType of -1 records the decision as headquarters plus the user's full
                    // name; any other value records it as a station plus the station name.
                    if (LoginUserInfo.SType == -1)
                    {
                        applyInfo.DealPerson = "总部-" + LoginUserInfo.FullName;
                    }
                    else
                    {
                        applyInfo.DealPerson = "网点-" + LoginUserInfo.StationName;
                    }
                    applyInfo.DealDate = now1;
                    // Uses the same mapping as the load step in reverse: the first radio item
                    // gives "1" and the second gives "2". The handler reads SelectedIndex, not the
                    // item values.
                    if (rgDeal.SelectedIndex == 0)
                    {
                        applyInfo.DealState = "1";
                    }
                    else if (rgDeal.SelectedIndex == 1)
                    {
                        applyInfo.DealState = "2";
                    }
                    // The stored result is the memo followed by the user's name in parentheses;
                    // for example, memo "ok" from user "A" becomes "ok(A)".
                    applyInfo.DealResult = this.txtMemo.Text + "(" + LoginUserInfo.FullName + ")";

                    //
                    Dictionary<string, string> whereItems = new Dictionary<string, string>();
                    whereItems.Add("@BillPkId", FID);
                    whereItems.Add("@AppId", AppID);
                    if (rgDeal.SelectedIndex == 0)
                    {
                        if (this.txtMemo.Text.Trim() == "")
                        {
                            whereItems.Add("@Memo", "同意返总:(" + LoginUserInfo.FullName + ")");
                        }
                        else
                        {
                            whereItems.Add("@Memo", "同意返总:" + this.txtMemo.Text + "(" + LoginUserInfo.FullName + ")");
                        }
                    }
                    else if (rgDeal.SelectedIndex == 1)
                    {
                        if (this.txtMemo.Text.Trim() == "")
                        {
                            whereItems.Add("@Memo", "驳回申请:(" + LoginUserInfo.FullName + ")");
                        }
                        else
                        {
                            whereItems.Add("@Memo", "驳回申请:" + this.txtMemo.Text + "(" + LoginUserInfo.FullName + ")");
                        }
                    }

                    // The application state parameter is always sent as "2", whichever way the
                    // decision goes.
                    whereItems.Add("@AppState", "2");

                    FreightEventInfo directsInfo = new FreightEventInfo();
                    directsInfo.BillID = billid;
                    // The operator text joins company, department, station and user name with '-'
                    // separators.
                    directsInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' + LoginUserInfo.FullName;
                    directsInfo.OperStation = LoginUserInfo.StationID;

                    // The event's name follows the decision, and its description is the raw memo
                    // without the user name.
                    if (rgDeal.SelectedIndex == 0)
                    {
                        directsInfo.DirectName = "同意返总";
                        directsInfo.Description = this.txtMemo.Text;
                    }
                    else if (rgDeal.SelectedIndex == 1)
                    {
                        directsInfo.DirectName = "驳回申请";
                        directsInfo.Description = this.txtMemo.Text;
                    }

                    // A positive affected count sets DialogResult to OK, which closes a form shown
                    // with ShowDialog and tells the caller the decision was saved. A zero count
                    // leaves the form open with no message.
                    int effect = CallerFactory<IFreightReturnApplyService>.Instance.BackApplyDeal(whereItems, directsInfo, applyInfo, "0");
                    if (effect > 0)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("状态发生改变，不允许再进行处理！");
                }
            }
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the confirm button but does not press it, so saving still needs
            // a separate click or key press.
            if (e.KeyCode == Keys.Return)
            {
                btnAddMemo.Focus();
            }
        }

        /// <summary>
        /// Each time the form becomes active, focus returns to the memo box so the user can type at
        /// once.
        /// </summary>
        private void FrmFreightSQFZCL_Activated(object sender, EventArgs e)
        {
            txtMemo.Focus();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the three context menus created with
            // it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates the tab control with pages tb1 to tb4 in the order the tab-change handler relies
        /// on. It hides the inherited OK and Cancel buttons and sets up the decision radio group
        /// with its agree and reject items. The designer turns on the pagers' add, edit and delete
        /// menus, and the constructor turns them off afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightSQFZCL));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tb1 = new DevExpress.XtraTab.XtraTabPage();
            this.userBill1 = new UserBill();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMemo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.Claim = new DevExpress.XtraTab.XtraTabControl();
            this.tb2 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb3 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager2 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb4 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager3 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rgDeal = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtApplyReason = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDealResult = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.tb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).BeginInit();
            this.Claim.SuspendLayout();
            this.tb2.SuspendLayout();
            this.tb3.SuspendLayout();
            this.tb4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(697, 638);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(869, 638);
            this.btnCancel.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(778, 638);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(82, 638);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(302, 638);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tb1
            // 
            this.tb1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tb1.Appearance.PageClient.Options.UseBackColor = true;
            this.tb1.Controls.Add(this.userBill1);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(944, 353);
            this.tb1.Text = "票据信息";
            // 
            // userBill1
            // 
            this.userBill1.BackColor = System.Drawing.Color.Transparent;
            this.userBill1.Field = "BillID";
            this.userBill1.Location = new System.Drawing.Point(3, 3);
            this.userBill1.Name = "userBill1";
            this.userBill1.Size = new System.Drawing.Size(943, 354);
            this.userBill1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(523, 638);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddMemo
            // 
            this.btnAddMemo.Location = new System.Drawing.Point(367, 638);
            this.btnAddMemo.Name = "btnAddMemo";
            this.btnAddMemo.Size = new System.Drawing.Size(80, 23);
            this.btnAddMemo.TabIndex = 2;
            this.btnAddMemo.Text = "确定";
            this.btnAddMemo.Click += new System.EventHandler(this.btnAddMemo_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(39, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(80, 61);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(625, 24);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // Claim
            // 
            this.Claim.Location = new System.Drawing.Point(12, 10);
            this.Claim.Name = "Claim";
            this.Claim.SelectedTabPage = this.tb1;
            this.Claim.Size = new System.Drawing.Size(950, 382);
            this.Claim.TabIndex = 6;
            this.Claim.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tb1,
            this.tb2,
            this.tb3,
            this.tb4});
            this.Claim.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
            // 
            // tb2
            // 
            this.tb2.Controls.Add(this.winGridViewPager1);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(944, 353);
            this.tb2.Text = "货物流向";
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(918, 332);
            this.winGridViewPager1.TabIndex = 87;
            // 
            // tb3
            // 
            this.tb3.Controls.Add(this.winGridViewPager2);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(944, 353);
            this.tb3.Text = "票据流向";
            // 
            // winGridViewPager2
            // 
            this.winGridViewPager2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager2.AppendedMenu = null;
            this.winGridViewPager2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager2.ColumnNameAlias")));
            this.winGridViewPager2.DataSource = null;
            this.winGridViewPager2.DisplayColumns = "";
            this.winGridViewPager2.Form_RegeditKey = "";
            this.winGridViewPager2.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager2.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager2.Name = "winGridViewPager2";
            this.winGridViewPager2.PrintTitle = "";
            this.winGridViewPager2.ShowAddMenu = true;
            this.winGridViewPager2.ShowCheckBox = false;
            this.winGridViewPager2.ShowDeleteMenu = true;
            this.winGridViewPager2.ShowEditMenu = true;
            this.winGridViewPager2.ShowExportButton = true;
            this.winGridViewPager2.Size = new System.Drawing.Size(918, 333);
            this.winGridViewPager2.TabIndex = 12;
            // 
            // tb4
            // 
            this.tb4.Controls.Add(this.winGridViewPager3);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(944, 353);
            this.tb4.Text = "理赔流向";
            // 
            // winGridViewPager3
            // 
            this.winGridViewPager3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager3.AppendedMenu = null;
            this.winGridViewPager3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager3.ColumnNameAlias")));
            this.winGridViewPager3.DataSource = null;
            this.winGridViewPager3.DisplayColumns = "";
            this.winGridViewPager3.Form_RegeditKey = "";
            this.winGridViewPager3.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager3.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager3.Name = "winGridViewPager3";
            this.winGridViewPager3.PrintTitle = "";
            this.winGridViewPager3.ShowAddMenu = true;
            this.winGridViewPager3.ShowCheckBox = false;
            this.winGridViewPager3.ShowDeleteMenu = true;
            this.winGridViewPager3.ShowEditMenu = true;
            this.winGridViewPager3.ShowExportButton = true;
            this.winGridViewPager3.Size = new System.Drawing.Size(918, 332);
            this.winGridViewPager3.TabIndex = 12;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rgDeal);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Location = new System.Drawing.Point(16, 526);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(941, 91);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "处理意见:";
            // 
            // rgDeal
            // 
            this.rgDeal.EditValue = "1";
            this.rgDeal.Location = new System.Drawing.Point(80, 21);
            this.rgDeal.Name = "rgDeal";
            this.rgDeal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "同意"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("-1", "拒绝")});
            this.rgDeal.Size = new System.Drawing.Size(159, 25);
            this.rgDeal.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtApplyReason);
            this.groupBox2.Location = new System.Drawing.Point(16, 398);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(448, 128);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "申请返入沉淀库原因";
            // 
            // txtApplyReason
            // 
            this.txtApplyReason.Location = new System.Drawing.Point(22, 21);
            this.txtApplyReason.Name = "txtApplyReason";
            this.txtApplyReason.Properties.ReadOnly = true;
            this.txtApplyReason.Size = new System.Drawing.Size(420, 98);
            this.txtApplyReason.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtDealResult);
            this.groupBox3.Location = new System.Drawing.Point(470, 398);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(487, 128);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "处理意见";
            // 
            // txtDealResult
            // 
            this.txtDealResult.Location = new System.Drawing.Point(24, 23);
            this.txtDealResult.Name = "txtDealResult";
            this.txtDealResult.Properties.ReadOnly = true;
            this.txtDealResult.Size = new System.Drawing.Size(457, 96);
            this.txtDealResult.TabIndex = 0;
            // 
            // FrmFreightSQFZCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 669);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Claim);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddMemo);
            this.Name = "FrmFreightSQFZCL";
            this.Text = "返总处理";
            this.Activated += new System.EventHandler(this.FrmFreightSQFZCL_Activated);
            this.Controls.SetChildIndex(this.btnAddMemo, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.Claim, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.tb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).EndInit();
            this.Claim.ResumeLayout(false);
            this.tb2.ResumeLayout(false);
            this.tb3.ResumeLayout(false);
            this.tb4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDeal.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyReason.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
