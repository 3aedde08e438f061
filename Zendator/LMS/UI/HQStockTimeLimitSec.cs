/*
 * Queries freight bills held in hub stock or in sorting, shows them in a grid with highlighting,
 * and lets hub users send checked bills to other workflows. The constructor first binds the
 * station picker and default date range in InitDictItem, then wires the grid events. A search,
 * from the button or from Enter in a filter control, calls BindData. BindData builds raw SQL from
 * GetConditionSql, the radio-group state and the date range, then binds the result and sets the
 * footer sums. Checking rows drives GetSumCarriage, which totals the payment amounts into the
 * footer labels, and the bill-number and goods-number boxes toggle the check on matching rows. The
 * action buttons read the check value from the last grid column, pass the IDs of checked rows to a
 * dialog, and rebind when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.IO;
using System.Data.OleDb;
using System.Collections;
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.BaseUI;
using System.Data;

namespace Zendator.LMS.UI
{
    public partial class HQStockTimeLimitSec : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// When non-null, GetConditionSql uses this condition as is and drops the station filter.
        /// btnSearch_Click clears it and dlg_ConditionChanged sets it, so an advanced condition
        /// lasts until the next plain search.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first click of the advanced-search button and kept, so later openings
        /// reuse the same dialog, its loaded field lists and its single ConditionChanged
        /// subscription.
        /// </summary>
        private FrmAdvanceSearch dlg;

        //增加是否选取的标记外理
        private string KeySelect = "check";
        //键盘事件中的单元格标记
        private int seletRow = 0;
        //鼠标点击时的行标记
        private int clickedRow = 0;

        /// <summary>
        /// Holds the quoted, comma-separated station IDs for the user's work group, built once in
        /// InitDictItem; stations A and B give "'A','B'". The text "'%'" means no list, and
        /// GetConditionSql checks for exactly that text before using this as an IN list.
        /// </summary>
        string strStationList = "";


        /// <summary>
        /// Names both the import template file and the default export file name.
        /// </summary>
        private readonly string moduleName = "库存时效";
        public HQStockTimeLimitSec()
        {
            // Must run before InitDictItem, which sets properties on the station picker and date
            // editors created here.
            InitializeComponent();
            // Reads LoginUserInfo and queries the database, so constructing this screen needs a
            // logged-in user and a working service layer.
            InitDictItem();

            // The export handler points the export at the whole bound DataTable rather than at
            // what the grid shows.
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);//导出事件注册
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires on every rebind, so the column widths are reset each time BindData assigns a
            // new table.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(gridView1_DataSourceChanged);
            // Display text, cell colours and row colours are all applied per paint through these
            // three handlers, never stored in the data.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Adds the check column. All selection and action code in this class reads and writes
            // the last grid column as this check value, so the column order must keep it last.
            winGridView1.ShowCheckBox = true;
            // Each check or uncheck routes through gridView1_OnCheckBoxSelectionChanged, which in
            // turn refreshes the footer totals.
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);

            //加上过滤器功能
            this.winGridView1.gridView1.OptionsCustomization.AllowFilter = true; //加上选中列的过滤功能是AllowFilter

            // Only the children of layoutControl1 get this handler: the date editors, radio group,
            // station picker and check box. The two lookup text boxes sit outside it and handle
            // Enter through their own KeyDown handlers instead of searching.
            foreach (Control item in layoutControl1.Controls)
            {
                item.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }


        /// <summary>
        /// 设置列的格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Field names are compared in upper case because the grid exposes the bound columns
            // under upper-case field names; a mixed-case comparison would never match.
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                // Both flag values that CustomColumnDisplayText shows as 急 (1) and 特 (2) get the
                // same red-to-light-cyan cell background.
                string vlaue = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend".ToUpper()).ToString();
                if (vlaue == "1" || vlaue == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            // TransType is read for every painted cell of the row, but only the TransType cell
            // itself is coloured, and only when its value is 快运.
            string type = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
            if (type == "快运")
            {
                if (e.Column.FieldName == "TransType".ToUpper())
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        /// <summary>
        /// 慢单高亮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to rows with no DataRow behind them, so GetDataRow would
            // return nothing to read.
            int rowHandle = e.RowHandle;
            if (rowHandle < 0)
                return;
            string pubdate = "";
            System.Data.DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);
            // Every query branch in BindData aliases ExpectOutHQDate as ExpectOutDate, so this
            // column exists whatever state is selected; DBNull becomes an empty string.
            pubdate = row["ExpectOutDate"].ToString();
            // The whole row turns red once the raw expected-out time has passed. For example, a
            // value from yesterday evening is red now, and an empty value never is. This compares
            // the raw value, not the shifted date shown in the cell.
            if (pubdate != "" && pubdate.ToDateTime() < DateTime.Now)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formats every date column as yyyy-MM-dd HH:mm. A nullable ExpectOutDate column is
            // skipped here, and in any case the ExpectOutDate block at the end of this method
            // overwrites its text.
            if (e.Column.ColumnType == typeof(DateTime) || (e.Column.ColumnType == typeof(DateTime?) && e.Column.FieldName != "ExpectOutDate".ToUpper()))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test must come first: the || stops before Convert.ToDateTime,
                    // which would fail on DBNull. Dates on or before 1900-1-1 count as
                    // placeholders and show blank, so 1900-01-01 00:00 displays as "".
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }

            }
            else if (e.Column.FieldName == "FFL" || e.Column.FieldName == "TF")
            {
                // Hides zero amounts. A 提付 bill has FFL 0, so its FFL cell is empty and only its
                // TF cell shows the carriage.
                if (e.Value.ToString().ToDecimal() == 0)
                {
                    e.DisplayText = "";
                }
            }
            else if (e.Column.FieldName == "IsQuickSend".ToUpper() || e.Column.FieldName == "IsSpecialGoods".ToUpper() || e.Column.FieldName == "IsThreePassPlus".ToUpper()
                || e.Column.FieldName == "IsBreakablePlus".ToUpper() || e.Column.FieldName == "IsPreBill".ToUpper())
            {
                // All five flag columns share one mapping: 1 shows 急, 2 shows 特, anything else is
                // blank. So IsSpecialGoods = 1 also displays 急.
                if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.DisplayText = "急";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.DisplayText = "特";
                }
                else
                {
                    e.DisplayText = "";
                }
            }

            if (e.Column.FieldName == "ExpectOutDate".ToUpper())
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    // Subtracts one minute before dropping the time, so a value at exactly
                    // midnight shows the previous day. For example, midnight starting the 10th
                    // displays the 9th, while 10:00 on the 10th displays the 10th.
                    e.DisplayText = e.Value.ToString().ToDateTime().AddMinutes(-1).ToString("yyyy-MM-dd");
                }
            }

        }


        /// <summary>
        ///绑定之后再设置列宽,必须用数据源变更的事件，用此方法才可以正确设置列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no bound columns there is nothing to size; this also covers a data source
            // cleared to null.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn dc in winGridView1.gridView1.Columns)
                {
                    // Each column is first set to 100, then three named columns are widened. Any
                    // column name that this view does not have is simply skipped by
                    // SetGridColumWidth.
                    dc.Width = 100;
                }
                this.SetGridColumWidth("Memo", 200);
                this.SetGridColumWidth("SendDate", 120);
                this.SetGridColumWidth("HQInDate", 120);
            }

        }
        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null when the view has no such column. The "0" state's query
            // selects no Memo column, for example, so that column is left alone in that state.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        ///  窗体加载,实现Dock接口中的方法（必须重写）
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化下拉项
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = CityListDataTable;

            // Work-group users get a picker limited to their group and a station IN list derived
            // from the group's load lines. Other users get an ungrouped picker that is locked to
            // their own station unless SType is -1.
            if (this.LoginUserInfo.WorkerGroup != "")
            {
                ddlSAddress.CustomSType = "0,1,3";
                ddlSAddress.CustomWidth = ddlSAddress.Width;
                ddlSAddress.OnlySideOutStation = "1";
                ddlSAddress.CustomIsValid = "1";
                ddlSAddress.CurWorkerGroup = this.LoginUserInfo.WorkerGroup;
                ddlSAddress.BindData();
                // Single quotes in the group code are doubled before being embedded in the SQL.
                // Indexing Rows[0] requires the group to have a row in TT_WorkGroup, otherwise
                // this line throws.
                string lineid = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select LoadLineID from TT_WorkGroup where GroupCode = '" + (this.LoginUserInfo.WorkerGroup ?? "").Replace("'", "''") + "'").Rows[0]["LoadLineID"].ToString();
                if (lineid.Trim() != "")
                {
                    // lineid is embedded as is inside IN (...), so LoadLineID must already hold a
                    // comma-separated list of line IDs. Only valid outside stations on those lines
                    // are returned.
                    DataTable dtstation = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationID from TM_CityList where LineID in (" + lineid + ") and IsValid='1' and IsOutSide='1'");
                    if (dtstation.Rows.Count > 0)
                    {
                        // Builds the quoted list from the first row and then appends ",'id'" for
                        // each further row. For example, rows A, B and C give "'A','B','C'".
                        strStationList = "'" + dtstation.Rows[0][0].ToString() + "'";
                        for (int i = 1; i < dtstation.Rows.Count; i++)
                        {
                            strStationList = strStationList + ",'" + dtstation.Rows[i][0].ToString() + "'";
                        }
                    }
                    else
                    {
                        // No stations on the group's lines means no IN filter: GetConditionSql
                        // treats "'%'" as "do not use the list".
                        strStationList = "'%'";
                    }
                }
                else
                {
                    // An empty LoadLineID also falls back to "no IN filter".
                    strStationList = "'%'";
                }
            }
            else
            {
                ddlSAddress.CustomSType = "0,1,3";
                ddlSAddress.CustomWidth = ddlSAddress.Width;
                ddlSAddress.OnlySideOutStation = "1";
                ddlSAddress.CustomIsValid = "1";
                ddlSAddress.BindData();
                // SType -1 users may pick any station. Any other user is fixed to their own
                // StationID, and because the picker is disabled, GetConditionSql then always
                // filters by that one station.
                if (this.LoginUserInfo.SType != -1)
                {
                    this.ddlSAddress.CustomStationValue = this.LoginUserInfo.StationID;
                    this.ddlSAddress.Enabled = false;
                }
            }


            // The default range runs from one month ago to today. BindData later reads these back
            // through the editors' Text, parses them, and compares whole days.
            this.txtSendDate1.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            this.txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }


        #region 事件处理
        /// <summary>
        /// Re-runs the current query with the same state, dates and condition.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Exports the whole DataTable bound by BindData. The result is null when the grid's
            // source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Always empty; it is appended as is at the end of the condition text.
            string strWhere = "";
            SearchCondition con = advanceCondition;
            // An advanced condition fully replaces the station filter below; the IsOutSide
            // fragment is still added further down.
            if (con == null)
            {
                con = new SearchCondition();
                // The IN list applies only to work-group users who picked no station and whose
                // list is real. Otherwise EndStation is compared with the picker value, whatever
                // that value is.
                if (this.LoginUserInfo.WorkerGroup != "" && this.ddlSAddress.CustomStationValue == "" && strStationList != "'%'")
                {
                    con.AddCondition("EndStation", strStationList, SqlOperator.In);
                }
                else
                {
                    con.AddCondition("EndStation", this.ddlSAddress.CustomStationValue, SqlOperator.Equal);
                }
            }

            // Strips the "Where" keyword so BindData can put the text after its own "where".
            // Replace removes every case-sensitive occurrence of "Where", not just the leading
            // one.
            string str = con.BuildConditionSql().Replace("Where", "");
            // With no station picked, only destinations marked IsOutSide='1' are kept. The alias b
            // must match the TM_CityList join on EndStation that every BindData query uses.
            if (this.ddlSAddress.CustomStationValue == "")
            {
                str += " and b.IsOutSide='1'";
            }
            str += strWhere;
            return str;
        }
        /// <summary>
        /// Builds the SQL for the radio state: "0" reads hub stock (TF_HQStock), "-1" reads sorting
        /// stock (TF_HQSortingStock), and "" takes the UNION of both. It then binds the result,
        /// locks editing and sets the footer sums.
        /// </summary>
        private void BindData()
        {
            //设置分页导出的标题
            winGridView1.AddColumnAlias("State", "货物状态");
            // These aliases are the column captions for display, print and export. BillID's
            // caption 票号 is what the double-click handler tests for.
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("IsQuickSend", "急");
            winGridView1.AddColumnAlias("IsPreBill", "议");

            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("HQInDate", "入库时间");
            winGridView1.AddColumnAlias("SendToSecDate", "往第二分拨日期");
            winGridView1.AddColumnAlias("ReachSecDate", "入第二分拨日期");
            winGridView1.AddColumnAlias("ExpectOutDate", "应出分拨日期");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "方量");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("FFL", "发付类");
            winGridView1.AddColumnAlias("TF", "提付");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("SortingDate", "分拣扫描");
            winGridView1.AddColumnAlias("SortingScanner", "分拣员");
            winGridView1.AddColumnAlias("IsSpecialGoods", "异");
            winGridView1.AddColumnAlias("IsThreePassPlus", "三");
            winGridView1.AddColumnAlias("IsBreakablePlus", "易");
            winGridView1.AddColumnAlias("Memo", "备注");



            // Holds the station or advanced condition without its Where keyword; each branch below
            // places it right after "where".
            string sqlWhere = GetConditionSql();

            string strWhere = "";
            string strWhere2 = "";
            // For hub stock, a bill qualifies when its HQInDate or its SortingDate falls in the
            // range, and its state is "在" plus the user's hub name or one of the two
            // second-station states. Dates are compared as yyyy-MM-dd strings, so both ends
            // include whole days: a bill put in at 23:59 on the end day is kept.
            if (this.radSelHQState.EditValue.ToString() == "0" || this.radSelHQState.EditValue.ToString() == "")
            {
                //设置查询状态
                string loginStationSaveKu = string.Format("在{0}", this.LoginUserInfo.BelongHQName).Replace("'", "''");

                // Builds the range and state filter for the hub-stock query only; the sorting
                // query uses strWhere2.
                strWhere = " and ( (Convert(varchar(10),HQInDate,121)>='" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' and Convert(varchar(10),HQInDate,121)<='" + this.txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "') or (Convert(varchar(10),SortingDate,121)>='" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' and Convert(varchar(10),SortingDate,121)<='" + this.txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "')) and a.State in('" + loginStationSaveKu + "','" + FreightState.GetDescription(FreightState.States.发货到第二网点) + "','" + FreightState.GetDescription(FreightState.States.发往第二网点上花农产品分拣) + "')  ";
            }
            // For sorting, only SortingDate is range-checked, and the state must be 已送分拣中心 or
            // 发货到第二网点. The "" state builds both filters.
            if (this.radSelHQState.EditValue.ToString() == "-1" || this.radSelHQState.EditValue.ToString() == "")
            {
                strWhere2 = " and (Convert(varchar(10),SortingDate,121)>='" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' and Convert(varchar(10),SortingDate,121)<='" + this.txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "' and a.State in ('" + FreightState.GetDescription(FreightState.States.已送分拣中心) + "','" + FreightState.GetDescription(FreightState.States.发货到第二网点) + "'))";
            }


            string strSelectColumn = "";
            string strSelectedWhere = "";
            string strNoSelectedWhere = "";
            string strSql = "";
            // The "0" state requires a TF_HQStock row (e.ID is not null). Carriage is split by
            // payment: FFL is the carriage of any non-提付 bill and TF is the carriage of 提付 bills.
            // For example, 月结 with carriage 50 gives FFL 50, TF 0 and yj 50. The ff, yj, hd, dk
            // and cz columns feed GetSumCarriage.
            if (this.radSelHQState.EditValue.ToString() == "0")
            {
                winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,HQInDate,ExpectOutDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Payment,FFL,TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                strSelectColumn = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,HQInDate,ExpectOutHQDate ExpectOutDate,ReachSecDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],a.IsSpecialGoods,a.IsThreePassPlus,a.IsBreakablePlus,Payment,case when payment<>'提付' then Carriage else 0 end FFL,case payment when '提付' then Carriage else 0 end TF,Commision,SHFValue,SName,SPhone,EName,EPhone,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz";
                strSelectedWhere = " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQStock e on a.ID=e.BillPkid";
                strSql = "select " + strSelectColumn + strSelectedWhere + " where " + sqlWhere + strWhere + " and e.ID is not null ";
                // Enabled for every state branch here, then disabled again further down for
                // work-group users.
                this.btnToFreezing.Enabled = this.btnQXFH.Enabled = true;
            }
            else if (this.radSelHQState.EditValue.ToString() == "-1")
            {
                // The sorting query selects no payment columns. That is why the money footer sums
                // are skipped for -1, and why GetSumCarriage finds no tf column and adds nothing.
                winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,ExpectOutDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Memo,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz";
                winGridView1.AddColumnAlias("ExpectOutDate", "应出分拨日期");
                strSelectColumn = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],a.IsSpecialGoods,a.IsThreePassPlus,a.IsBreakablePlus,a.Memo";

                // Joins both stock tables, but only the sorting-stock join (e) is required to
                // match.
                strSelectedWhere = " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQSortingStock e on a.ID=e.BillPkid left join TF_HQStock f on a.ID=f.BillPkid";
                strSql = "select " + strSelectColumn + strSelectedWhere + " where " + sqlWhere + strWhere2 + " and e.ID is not null ";
                this.btnToFreezing.Enabled = this.btnQXFH.Enabled = true;
            }
            else if (this.radSelHQState.EditValue.ToString() == "")
            {
                //分拣中心--库存
                winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,HQInDate,ExpectOutDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Payment,FFL,TF,Commision,SHFValue,SName,SPhone,EName,EPhone,Memo";
                // The "" state joins two selects with UNION. Both select lists must keep the same
                // columns in the same order, and UNION also drops rows that are identical in both
                // parts.
                string strSelectedColumn = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,HQInDate,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],a.IsSpecialGoods,a.IsThreePassPlus,a.IsBreakablePlus,Payment,case when payment<>'提付' then Carriage else 0 end FFL,case payment when '提付' then Carriage else 0 end TF,Commision,SHFValue,SName,SPhone,EName,EPhone,a.Memo,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz";
                strSelectedWhere = " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQStock e on a.ID=e.BillPkid where " + sqlWhere + strWhere + " and e.ID is not null ";
                strSql = "select " + strSelectedColumn + strSelectedWhere;

                //增加联合查询分拣中心
                string strSelectedColumn1 = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,HQInDate,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],a.IsSpecialGoods,a.IsThreePassPlus,a.IsBreakablePlus,Payment,case when payment<>'提付' then Carriage else 0 end FFL,case payment when '提付' then Carriage else 0 end TF,Commision,SHFValue,SName,SPhone,EName,EPhone,a.Memo,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz";
                // Reuses strSelectedWhere for the sorting half, with strWhere2 as its range and
                // state filter.
                strSelectedWhere = " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQSortingStock e on a.ID=e.BillPkid left join TF_HQStock f on a.ID=f.BillPkid where " + sqlWhere + strWhere2 + " and e.ID is not null ";
                strSql = strSql + " union " + "select " + strSelectedColumn1 + "  " + strSelectedWhere;

                this.btnToFreezing.Enabled = this.btnQXFH.Enabled = true;
            }
            // Work-group users can look but cannot move bills to the exception or cancel-shipment
            // stores, whatever state is selected.
            if (this.LoginUserInfo.WorkerGroup != "")
            {
                this.btnToFreezing.Enabled = this.btnQXFH.Enabled = false;
            }
            //仅查超时数据的过滤
            if (this.chkCQ.Checked == true)
            {
                // Wraps the query as a derived table named a, so the trailing "order by a.ID"
                // still resolves. Only rows whose expected-out time has passed are kept.
                strSql = "select * from (" + strSql + ") a where (ExpectOutDate<>'' and ExpectOutDate<getdate())";
            }
            strSql = strSql + " order by a.ID ";
            // Loads the full result into one DataTable; the grid paging has no effect on the
            // query.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            this.winGridView1.DataSource = dt;
            // Locks editing by position, one grid column for each DataTable column.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            winGridView1.gridView1.BestFitColumns();
            // Footer sums are only set up when rows came back. Weight and Bulk are summed in every
            // state; the money columns only outside -1, because that query lacks them.
            if (dt.Rows.Count > 0)
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                if (this.radSelHQState.EditValue.ToString() != "-1")
                {
                    winGridView1.gridView1.Columns["FFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["TF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                winGridView1.PrintTitle = "库存时效";
            }
            else
            {

                // The empty table has already been bound, so the grid is cleared before the tip is
                // shown.
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }

        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //分拨中心用户才可操作延时出库
            if (this.LoginUserInfo.WorkerGroup == "" && (this.LoginUserInfo.SType == -1 || this.LoginUserInfo.SType == 2))
            {
                // Only users with no work group and SType -1 or 2 may delay an outbound; the
                // button state is recomputed on every search.
                this.btnDelayOut.Enabled = true;
            }
            else
            {
                this.btnDelayOut.Enabled = false;
            }

            // Drops any advanced condition, so a plain search always goes back to the station
            // filter.
            advanceCondition = null;
            this.BindData();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 搜索控件按回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passes nulls; btnSearch_Click does not read its arguments.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and is looked up next to the executable.
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData editForm = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            editForm.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            // The import form calls ExcelData_OnDataSave once per sheet row, then raises
            // OnRefreshData, which rebinds this grid.
            editForm.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            editForm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            editForm.ShowDialog();
        }
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a FreightBillInfo by its Chinese column headers. Every header
        /// read here must exist in the sheet, or the DataRow indexer throws. The return value is
        /// whether Insert succeeded.
        /// </summary>
        private bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {

            bool isSuccess = false;
            bool isExsit = false;

            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime tryDate;
            FreightBillInfo entity = new FreightBillInfo();
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // A date is kept only if it parses and falls after 1900-01-01. Otherwise SendDate
            // stays at the entity's own default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tryDate) && tryDate > minDate)
            {
                entity.SendDate = tryDate;
            }
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.TransType = dr["运输类别(普运/快运)"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();
            entity.SName = dr["发货人"].ToString();
            entity.SPhone = dr["发货电话"].ToString();
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            // Numeric fields pass 0 as the fallback argument to the conversion helpers.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal(0);
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);
            entity.Commision = dr["代收款"].ToString().ToDecimal(0);
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);
            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tryDate) && tryDate > minDate)
            {
                entity.FillDate = tryDate;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            // Each row is inserted on its own, so a failure on one row does not undo rows inserted
            // earlier.
            isSuccess = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return isSuccess;
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty result means the save dialog was cancelled, and nothing is exported.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                //获取数据
                string strWhere = GetConditionSql();
                // Uses only GetConditionSql's station or advanced condition. The radio state and
                // date range do not apply here, so the export can cover bills the grid does not
                // show.
                IList<FreightBillInfo> listInfo = CallerFactory<IFreightBillService>.Instance.Find(strWhere);
                //数据转换
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // Renames the first half back to the full header containing the comma, and the
                // next line drops the stray "2移动" column. This keeps the header matching what
                // ExcelData_OnDataSave reads.
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                int serialNo = 1;
                for (int i = 0; i < listInfo.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Numbers exported rows from 1, in the order Find returned them.
                    dr["序号"] = serialNo++;
                    dr["票号"] = listInfo[i].BillID;
                    dr["货号"] = listInfo[i].BillCode;
                    dr["外联单号"] = listInfo[i].ExtBillID;
                    dr["发货日期"] = listInfo[i].SendDate;
                    dr["起运站编号"] = listInfo[i].StartStation;
                    dr["到达站编号"] = listInfo[i].EndStation;
                    dr["终到站"] = listInfo[i].SubCity;
                    dr["运输类别(普运/快运)"] = listInfo[i].TransType;
                    dr["会员卡"] = listInfo[i].SCardNum;
                    dr["签回单"] = listInfo[i].ISBackTicket;
                    dr["等通知放货"] = listInfo[i].ISWaitInform;
                    dr["发货人"] = listInfo[i].SName;
                    dr["发货电话"] = listInfo[i].SPhone;
                    dr["收货人"] = listInfo[i].EName;
                    dr["收货电话"] = listInfo[i].EPhone;
                    dr["货名"] = listInfo[i].FreightName;
                    dr["包装"] = listInfo[i].Pack;
                    dr["件数"] = listInfo[i].FreightNum;
                    dr["重量"] = listInfo[i].Weight;
                    dr["体积"] = listInfo[i].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = listInfo[i].GoodsType;
                    dr["备注"] = listInfo[i].Memo;
                    dr["货物状态"] = listInfo[i].State;
                    dr["打印次数"] = listInfo[i].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = listInfo[i].BillType;
                    dr["相关联票号"] = listInfo[i].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = listInfo[i].BillProperty;
                    dr["运费"] = listInfo[i].Carriage;
                    dr["运费方式"] = listInfo[i].Payment;
                    dr["送货费"] = listInfo[i].SHFValue;
                    dr["送货费方式"] = listInfo[i].SHFPay;
                    dr["保价"] = listInfo[i].FreightValue;
                    dr["保价率"] = listInfo[i].BFRate;
                    dr["保费"] = listInfo[i].BFValue;
                    dr["代收款"] = listInfo[i].Commision;
                    dr["短途费"] = listInfo[i].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = listInfo[i].TaxType;
                    dr["税金"] = listInfo[i].TaxValue;
                    dr["制单员"] = listInfo[i].FillName;
                    dr["制单日期"] = listInfo[i].FillDate;
                    dr["内部号"] = listInfo[i].PrivateCode;
                    dr["开票公司"] = listInfo[i].FillCorp;
                    dr["开票部门"] = listInfo[i].FillDept;
                    dr["开票网点"] = listInfo[i].FillStation;
                    dt.Rows.Add(dr);
                }
                try
                {
                    string errormsg = "";
                    // A non-empty errormsg reports failure without throwing. Exceptions are caught
                    // below, logged, and shown.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errormsg);
                    if (!string.IsNullOrEmpty(errormsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errormsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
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
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // Loads the field types and captions from the freight-bill service once, when the
                // dialog is created.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();  //用来显示别名的集合
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition replaces the station filter until the next plain search clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Uses the focused row. A negative handle means no data row is focused.
            int row = winGridView1.gridView1.FocusedRowHandle;
            if (row < 0)
                return;
            // Converts the screen mouse position to client coordinates for the hit test, so
            // double-clicks on headers or empty space are ignored.
            Point clickpos = winGridView1.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = winGridView1.gridView1.CalcHitInfo(clickpos);
            if (hInfo.InRowCell == false)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(row);
            string strBilld = dr["BillID"].ToString();

            // Opens the bill detail only when the focused column's caption is 票号, the caption
            // BindData gives BillID, and the bill number is not empty.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (strBilld != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = strBilld;
                    dlg.ShowDialog();
                }
            }
        }

        private void radSelHQState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the range to the last month whenever the state changes. It does not rebind,
            // so the grid still shows the previous results until the next search.
            this.txtSendDate1.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            this.txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            //得到当前选定行的数据
            System.Data.DataRow dr = null;
            // After a lookup by bill or goods number, KeySelect is "keyDown" and seletRow is the
            // matched row, so that row is processed instead of the focused one.
            if (KeySelect == "keyDown")
            {
                clickedRow = seletRow;
            }
            else
            {
                clickedRow = winGridView1.gridView1.FocusedRowHandle;
            }
            dr = winGridView1.gridView1.GetDataRow(clickedRow);
            //得到票号
            string billid = System.Convert.ToString(dr["BillId"].ToString());
            //得到选择列的值
            string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
            //便遍所有行，修改值
            KeySelect = "check";
            if (chked == "True")
            {
                this.winGridView1.gridView1.SetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], true);
            }
            else if (chked == "False")
            {
                this.winGridView1.gridView1.SetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
            }

            // Rows in state 已送分拣中心 do not refresh the totals, so the labels keep their previous
            // values when such a row is toggled.
            string billState = System.Convert.ToString(dr["State"].ToString());
            if (billState != FreightState.GetDescription(FreightState.States.已送分拣中心))
            {
                GetSumCarriage();
            }
        }

        /// <summary>
        /// 统计运费
        /// </summary>
        private void GetSumCarriage()
        {
            // Recomputes every total from all checked rows, not incrementally, so unchecking
            // everything shows 0 in each label.
            List<int> listRows = winGridView1.GetCheckedRows();
            decimal sumffl = 0;
            decimal sumtfl = 0;
            decimal sumdsk = 0;
            decimal sumyj = 0;
            decimal sumdk = 0;
            decimal sumhd = 0;
            decimal sumdxyj = 0;
            decimal sumhckc = 0;
            if (listRows.Count > 0)
            {
                foreach (int r in listRows)
                {
                    DataRow row = winGridView1.gridView1.GetDataRow(r);
                    // Rows from the -1 query have no tf column and are skipped. DataTable column
                    // lookup ignores case, so "tf" finds the TF column.
                    if (row == null || !row.Table.Columns.Contains("tf"))
                        continue;
                    sumtfl += row["tf"].ToString().ToDecimal();
                    sumdsk += row["Commision"].ToString().ToDecimal();
                    // The 发付 label shows FFL, which is the carriage of every non-提付 bill, not just
                    // the ff column.
                    sumffl += row["ffl"].ToString().ToDecimal();
                    sumyj += row["yj"].ToString().ToDecimal();
                    sumdk += row["dk"].ToString().ToDecimal();
                    sumhd += row["hd"].ToString().ToDecimal();
                }
            }
            // "f0" shows whole numbers, so 12.4 displays as 12.
            lblcheckedffl.Text = sumffl.ToString("f0");
            lblcheckedtfl.Text = sumtfl.ToString("f0");
            lblcheckeddsk.Text = sumdsk.ToString("f0");
            lblcheckedyj.Text = sumyj.ToString("f0");
            lblcheckeddk.Text = sumdk.ToString("f0");
            lblcheckedhd.Text = sumhd.ToString("f0");
        }

        /// <summary>
        /// 按票号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Needs non-empty text and a bound grid with at least one row.
                if (txtBillidcheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool isFind = false;
                    // Scans every grid row and toggles each row whose BillID matches, not just the
                    // first one.
                    for (int row = 0; row < this.winGridView1.GridView1.RowCount; row++)
                    {
                        //得到此行数据
                        string newBillid = winGridView1.gridView1.GetRowCellValue(row, "BILLID").ToString();
                        if (newBillid == this.txtBillidcheck.Text.Trim())
                        {
                            // Moves the selection from the last processed row to the match.
                            // seletRow and KeySelect then tell the selection-changed handler to
                            // process this row rather than the focused one.
                            this.winGridView1.gridView1.UnselectRow(clickedRow);
                            this.winGridView1.gridView1.SelectRow(row);
                            isFind = true;
                            seletRow = row;
                            KeySelect = "keyDown";
                            //新行为选定状态
                            string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(row, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            //便遍所有行，修改值
                            if (chked == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(row, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else if (chked == "True")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(row, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }
                        }
                    }
                    if (!isFind)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的票号");
                    }
                    // Clears and refocuses the box so the next number can be scanned straight
                    // away.
                    txtBillidcheck.Text = "";
                    txtBillidcheck.Focus();
                }
            }
        }

        private void txtBillCodecheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBillCodecheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool isFind = false;
                    // Counts the matching rows so that an ambiguous goods number can be detected
                    // after the scan.
                    int ishasnum = 0;
                    //查询货号
                    for (int row = 0; row < this.winGridView1.GridView1.RowCount; row++)
                    {
                        //得到此行数据
                        string newBillCodeid = winGridView1.gridView1.GetRowCellValue(row, "BillCode".ToUpper()).ToString();
                        if (newBillCodeid == this.txtBillCodecheck.Text.Trim())
                        {
                            this.winGridView1.gridView1.UnselectRow(clickedRow);
                            this.winGridView1.gridView1.SelectRow(row);
                            isFind = true;
                            seletRow = row;
                            KeySelect = "keyDown";
                            //新行为选定状态
                            string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(row, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                            //便遍所有行，修改值
                            if (chked == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(row, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else if (chked == "True")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(row, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }
                            ishasnum = ishasnum + 1;
                        }
                    }
                    if (!isFind)
                    {
                        MessageDxUtil.ShowTips("查询不到相对应的货号");
                    }
                    // When several rows share the goods number, each of them is unchecked again.
                    // For example, two unchecked rows with code X are first both checked and then
                    // both set false, leaving neither selected.
                    if (ishasnum > 1)
                    {
                        MessageDxUtil.ShowTips("该货号匹配到多行，请用票号查询");
                        //重复参选的重新选择
                        for (int row = 0; row < this.winGridView1.GridView1.RowCount; row++)
                        {
                            //得到此行数据
                            string newBillCodeid = winGridView1.gridView1.GetRowCellValue(row, "BillCode".ToUpper()).ToString();
                            if (newBillCodeid == this.txtBillCodecheck.Text.Trim())
                            {
                                this.winGridView1.gridView1.UnselectRow(clickedRow);
                                this.winGridView1.gridView1.SelectRow(row);
                                isFind = true;
                                seletRow = row;
                                KeySelect = "keyDown";

                                this.winGridView1.GridView1.SetRowCellValue(row, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }
                        }
                    }
                    txtBillCodecheck.Text = "";
                    txtBillCodecheck.Focus();
                }
            }
        }

        /// <summary>
        /// 分拨库存转异常库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToFreezing_Click(object sender, EventArgs e)
        {
            string ids = "";

            // Collects the IDs of checked rows with a trailing comma, trimmed before the dialog.
            // For example, IDs 5 and 9 give "5,9".
            int hasnumber = 0;
            //查询所有的已选择记录,取得ID
            for (int row = 0; row < winGridView1.gridView1.RowCount; row++)
            {
                string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(row, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (chked == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(row);

                    ids += dr["ID"].ToString() + ",";

                    hasnumber = hasnumber + 1;
                }
            }
            if (hasnumber <= 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            FrmToFreezing frm = new FrmToFreezing();
            frm.ids = ids.TrimEnd(',');
            frm.ShowDialog();
            // Rebinds after the dialog closes, whatever the user did in it.
            BindData();
        }

        /// <summary>
        /// 延时出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelayOut_Click(object sender, EventArgs e)
        {
            string ids = "";
            string hqOutDate = "";

            int hasnumber = 0;
            //查询所有的已选择记录,取得ID
            for (int row = 0; row < winGridView1.gridView1.RowCount; row++)
            {
                string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(row, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (chked == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(row);

                    ids += dr["ID"].ToString() + ",";

                    hasnumber = hasnumber + 1;

                    // Keeps the expected-out date of the last checked row. It is only passed on
                    // when exactly one row is checked, so it always belongs to that row.
                    hqOutDate = dr["ExpectOutDate"].ToString(); //应出分拨日期
                }
            }
            // Delaying works on exactly one bill. Zero or several checked rows only show a tip.
            if (hasnumber != 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("一次只能操作一条记录！");
            }
            else
            {
                FrmDelayOutHQ frm = new FrmDelayOutHQ();
                frm.ID = ids.TrimEnd(',');
                frm.oldHQOutDate = hqOutDate;
                frm.ShowDialog();
                BindData();
            }
        }

        /// <summary>
        /// 转入取消发货库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQXFH_Click(object sender, EventArgs e)
        {
            string ids = "";

            int hasnumber = 0;
            string billid = "";
            string allStation = "";
            string billpkid = "";

            bool isHQ = true;
            //查询所有的已选择记录,取得ID
            for (int row = 0; row < winGridView1.gridView1.RowCount; row++)
            {
                string chked = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(row, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (chked == "True")
                {
                    System.Data.DataRow dr = winGridView1.gridView1.GetDataRow(row);
                    billid = Convert.ToString(dr["BillId"].ToString());
                    billpkid = Convert.ToString(dr["ID"].ToString());
                    allStation = dr["State"].ToString();
                    // Each checked row must be in state 已送分拣中心 or "在" plus the user's hub name.
                    // The first row that fails stops the whole action before anything is counted.
                    if (allStation != FreightState.GetDescription(FreightState.States.已送分拣中心) && allStation != ("在" + LoginUserInfo.BelongHQName))
                    {
                        MessageDxUtil.ShowTips("状态【" + allStation + "】，不能取消发货！");
                        return;
                    }
                    hasnumber = hasnumber + 1;

                }
            }
            // Zero checked rows show a tip, several are refused, and only a single row opens the
            // memo dialog with that bill's number and ID.
            if (hasnumber == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            else if (hasnumber > 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("取消发货只能针对一条记录操作！");
            }
            else
            {
                FrmHFFHAddMemo frm = new FrmHFFHAddMemo("QXFH");
                frm.billid = billid;
                frm.billpkid = billpkid;
                frm.ShowDialog();
                // Rebinds after the dialog closes so the grid reflects any change of state.
                BindData();
            }
        }
    }
}
