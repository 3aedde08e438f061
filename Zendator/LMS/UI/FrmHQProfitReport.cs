/*
 * A DevExpress report form that lists truck trip fees either for outbound trips ("发货", table
 * TF_StationTruck) or for inbound trips ("到货", table TF_HQTruck). It can show them as detail rows,
 * day totals or month totals, with footer sums, and can export the result to Excel. The
 * constructor calls InitDictItem to fill the filter defaults and load driverdt and userdt. Each
 * search runs GetConditionSql, which reads the form fields or a stored advanced condition.
 * BindData wraps that fragment in one of six SQL statements and saves the result in dtinfo and the
 * mode in searchtype. Export and the double-click drill-down then read those two fields. An Excel
 * import path inserts HQTruckInfo rows one sheet row at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ManegerUser;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUIDx;
using DevExpress.XtraGrid.Views.Grid;

namespace Zendator.LMS.UI
{
    public partial class FrmHQProfitReport : BaseDock
    {
        /// <summary>
        /// Condition from the advanced search dialog. While it is non-null, GetConditionSql uses it
        /// instead of the simple filter fields. btnSearch_Click sets it back to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Result of the last BindData query. The grid is bound to it and btnExport_Click reads it.
        /// It stays null until the first search runs.
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Starts as an empty table, so the driver-name loop in the display handler runs zero times
        /// until InitDictItem replaces it.
        /// </summary>
        DataTable driverdt = new DataTable();
        /// <summary>
        /// Users visible to the login department, each with a stationlist column. It is filled in
        /// InitDictItem and searched by GetConditionSql through DataTable.Select.
        /// </summary>
        DataTable userdt = new DataTable();
        /// <summary>
        /// Created on the first advanced-search click and kept, so later clicks reopen the same
        /// dialog with its previous state.
        /// </summary>
        FrmAdvanceSearch dlg;
        string searchtype = "";
        /// <summary>
        /// Used to build both the import template file name and the default export file name.
        /// </summary>
        string moduleName = "出(入)库单";
        /// <summary>
        /// InitializeComponent must run first so that every control InitDictItem and the event
        /// wiring touch already exists.
        /// </summary>
        public FrmHQProfitReport()
        {
            InitializeComponent();
            // This runs inside the constructor, so the driver and user tables are queried when the
            // form object is built, not in FormOnLoad.
            InitDictItem();

            //注册列表点击任意按钮事件
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;

            // contextMenuStrip1 is attached to the grid's own menu, so its items appear alongside
            // the grid's built-in entries.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires after each BindData assigns a new table. It is used to reapply column widths,
            // because a new source rebuilds the columns.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // Runs for every cell drawn and changes only the text shown. Underlying values, footer
            // sums and the export still see the raw data.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Add, edit and delete menu items and row checkboxes are turned off, so the grid works
            // as a read-only report view.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

            // Enter in any filter control runs the search.
            foreach (Control ctl in this.layoutControl1.Controls)
            {
                // Only direct children of layoutControl1 are hooked, because Control.Controls does
                // not include nested controls.
                ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Three independent checks run on each cell: one for date columns, one for decimal
        /// columns, and one for the driver column. Each can overwrite DisplayText.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Nullable columns are checked too. In the day and month modes LDate comes back as
            // varchar from convert(), so this date formatting does not apply to it.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates at or before 1900-01-01 are treated as blank placeholders and show as
                    // empty text.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            // A nonzero decimal keeps the grid's default text. Only zero and DBNull are blanked.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero amounts show as blank so only nonzero fees stand out.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Driver codes are turned into names by a linear scan of driverdt, which is loaded
            // once in InitDictItem. An unmatched code keeps its raw text.
            if (e.Column.FieldName == "Driver".ToUpper())
            {

                for (int i = 0; i < driverdt.Rows.Count; i++)
                {
                    // Codes are compared as strings, so a code stored with different spacing or
                    // case will not match.
                    if (e.Value.ToString() == driverdt.Rows[i]["DriverCode"].ToString())
                    {
                        e.DisplayText = driverdt.Rows[i]["DriverName"].ToString();
                        break;
                    }
                }
            }
            
        }

        #region 表单事件
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is reset to 70 pixels each time the data source changes, and then a few
            // wider columns get their own width. Field names are upper-cased to match how the grid
            // names its columns.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                // Every column, including any not listed below, ends up 70 pixels wide.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 70;
                }
                //*****修改显示列宽度
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }
        /// <summary>
        /// 设置列宽度
        /// </summary>
        /// <param name="columnName"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is not in the current result. For
            // example, SignDate and TruckNum are absent from the day and month queries, and those
            // are simply skipped.
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        #endregion

        
        public override void FormOnLoad()
        {
        }
        #region 自定义

        /// <summary>
        /// 初始化字典项目
        /// </summary>
        private void InitDictItem()
        {

            // The default range runs from 08:00 on the first of this month to 08:00 today.
            txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");
            // On the 17th of a month, for example, the range runs from the 1st at 08:00 to the
            // 17th at 08:00 of that month. The 08:00 time is fixed text inside the format string.
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");
            // The first entry has an empty value. GetConditionSql treats an empty value as "no
            // station-type filter"; the values "0" and "1" go into the Stype conditions.
            CListItem[] typeList = new CListItem[3];
            typeList[0] = new CListItem("所有", "");
            typeList[1] = new CListItem("分理处", "0");
            typeList[2] = new CListItem("分公司", "1");
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, typeList, null, "", "", "网点类型", false, "", true, "", null);
            // An SType other than -1 locks the station type and station to the user's own, so such
            // users see only their own station.
            if (LoginUserInfo.SType != -1)
            {
                // The value is written as a string so it matches the "0" and "1" item values of
                // the list above.
                txtStype.EditValue = LoginUserInfo.SType.ToString();
                txtStype.Enabled = false;
                txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
                txtArriveStation.Enabled = false;
            }

            // Fee-type picker. The blank entry adds no BalanceType filter in BindData. The other
            // two entries use their display text as their value.
            typeList = new CListItem[3];
            typeList[0] = new CListItem("", "");
            typeList[1] = new CListItem("网点付", "网点付");
            typeList[2] = new CListItem("扣网点", "扣网点");
            txtCarType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, typeList, null, "", "", "", false, "", true, "", null);
            // The driver lookup is read once per form instance, so drivers added later show as raw
            // codes until the form is created again.
            driverdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");


            // Users are limited to departments whose handno shares the first 7 characters of the
            // login department's handno. stationlist is '' when the user has no power row.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b " +
                " where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> cList = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                // Each entry shows the FullName and stores the Name. GetConditionSql later looks
                // up that Name in userdt.
                cList.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            txtUser.BindDictItems(cList);
            // The picker defaults to the login user, so that user's stationlist limits the search
            // unless another user is chosen.
            txtUser.EditValue = LoginUserInfo.Name;
        }
        #endregion
        #region 按钮操作
        /// <summary>
        /// 修改后刷新列表
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reruns the query with the current fields and any stored advanced condition.
            BindData();
        }
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No leaves every row untouched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Each selected row is passed to IHQTruckService.Delete using the display text of its
            // ID cell, one call per row. The grid is reloaded once after the loop.
            int[] rows = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int rowIndex in rows)
            {
                string value = this.winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(value);
            }
            this.BindData();      
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string value = this.winGridView1.GridView1.GetFocusedRowCellDisplayText("ID");
            List<string> lists = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                lists.Add(id);
            }
            if (!string.IsNullOrEmpty(value))
            {
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole bound result table to the grid's export as AllToExport.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        #endregion
        /// <summary>
        /// Returns the text that follows "where" in BindData's SELECT. Station, date and
        /// user-station filters are appended as " and ..." clauses.
        /// </summary>
        string GetConditionSql()
        {
            // A condition chosen in the advanced search dialog replaces all of the simple filter
            // fields; btnSearch_Click clears it so the form fields apply again.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                // TruckNum must match exactly. TruckCard, added after the direction block, uses
                // SqlOperator.LeftLike instead.
                sc.AddCondition("TruckNum", this.txtTruckNum.Text.Trim(), SqlOperator.Equal);
                // When neither direction is chosen, only the truck number and card conditions are
                // added. BindData then stops with a tip before running any query.
                if (this.txtType.Text == "到货")
                {
                    // A picked station filters ArriveStation for inbound trips and SendStation for
                    // outbound trips. Station type and the outside-report checkbox apply only when
                    // no station is picked.
                    if (txtArriveStation.CustomStationValue.ToString() != "") //到达网点
                    {
                        sc.AddCondition("ArriveStation", this.txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal); //到达网点
                    }
                    else
                    {
                        if (this.txtStype.EditValue.ToString() != "")
                        {
                            // Inbound trips filter station type on alias b (the arrival station
                            // join); outbound trips use alias c (the sending station), matching
                            // the joins in BindData.
                            sc.AddCondition("b.Stype", this.txtStype.EditValue.ToString(), SqlOperator.Equal);
                        }
                        if (cbxIsOutSideReport.Checked)
                        {
                            // Limits inbound trips to arrival stations flagged IsOutSideReport =
                            // 1.
                            sc.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);
                        }
                    }
                    // Only rows with IsSend equal to "2" are reported for either direction; the
                    // drill-down treats that value as audited.
                    sc.AddCondition("IsSend", "2", SqlOperator.Equal);
                }
                else if (this.txtType.Text == "发货")
                {
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                    {
                        sc.AddCondition("SendStation", this.txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
                    }
                    else
                    {
                        if (this.txtStype.EditValue.ToString() != "")
                        {
                            sc.AddCondition("c.Stype", this.txtStype.EditValue.ToString(), SqlOperator.Equal);
                        }
                        if (cbxIsOutSideReport.Checked )
                        {
                            sc.AddCondition("c.IsOutSideReport", "1", SqlOperator.Equal);
                        }
                    }
                    sc.AddCondition("IsSend", "2", SqlOperator.Equal);
                }
                sc.AddCondition("TruckCard", this.txtTruckCard.Text.Trim(), SqlOperator.LeftLike);
            }
            // BuildConditionSql returns a leading "Where"; it is stripped because the caller's
            // SELECT already writes "where" before this fragment.
            string sqlCondition = sc.BuildConditionSql().Replace("Where", "");
            // An advanced condition skips the form fields, including the locked station. For users
            // with SType other than -1, the login station is appended here, so they still see only
            // their own station.
            if (advanceCondition != null && LoginUserInfo.SType != -1)
            {
                if (this.txtType.Text == "到货")
                {
                    // The station ID is quote-doubled before it goes inside the literal.
                    sqlCondition = sqlCondition + " and ArriveStation='" + EscapeQuote(LoginUserInfo.StationID.ToString()) + "' ";
                }
                else if (this.txtType.Text == "发货")
                {
                    sqlCondition = sqlCondition + " and SendStation='" + EscapeQuote(LoginUserInfo.StationID.ToString()) + "' ";
                }
            }
            // If the date-type box matches neither entry, no date range is added at all.
            if (txtDateType.Text == "发车日期")
            {
                // The upper bound adds one second and uses "<", so a row stamped exactly at the
                // end minute (seconds zero) is still included. Example: end 2024-05-10 08:00
                // becomes LDate < '2024-05-10 08:00:01'.
                sqlCondition = sqlCondition + " and LDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and LDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            else if (txtDateType.Text == "签收日期")
            {
                // Same bounds as the departure-date case, applied to SignDate instead.
                sqlCondition = sqlCondition + " and SignDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and SignDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            // The per-user station list applies only when no single station is picked; a picked
            // station already narrows the query more tightly.
            if(txtArriveStation.CustomStationValue=="")
            {
                string stationlist = "";
                // A null or empty user choice leaves stationlist empty, so no station-list
                // restriction is added.
                if (txtUser.EditValue != null && ! string.IsNullOrEmpty(txtUser.EditValue.ToString()))
                {
                    // The user name is quoted for DataTable.Select, which uses the same
                    // doubled-quote rule as SQL.
                    DataRow[] rows = userdt.Select("Name='" + EscapeQuote(txtUser.EditValue.ToString()) + "'");
                    // A user name not found in userdt also leaves stationlist empty.
                    if (rows.Length > 0)
                    {
                        stationlist = rows[0]["stationlist"].ToString();
                    }
                }
                // An empty stationlist, including the isnull(...,'') case for users with no power
                // row, adds no restriction.
                if(stationlist!="")
                {
                    if (this.txtType.Text == "到货")
                    {
                        // stationlist is a comma-separated list; each comma becomes "','" so "A,B"
                        // turns into in('A','B'). Quotes are doubled first so a quote in a value
                        // cannot end the literal.
                        sqlCondition = sqlCondition + " and ArriveStation in('" + EscapeQuote(stationlist).Replace(",", "','") + "') ";
                    }
                    else if (this.txtType.Text == "发货")
                    {
                        sqlCondition = sqlCondition + " and SendStation in('" + EscapeQuote(stationlist).Replace(",", "','") + "') ";
                    }
                }
            }
            return sqlCondition;
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal. For example, O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Sets the captions, builds the condition and adds the fee-type filter. It then picks one
        /// SQL statement by direction and mode, runs it, binds the result and turns on footer sums.
        /// Captions are set before the DataSource is assigned.
        /// </summary>
        private void BindData()
        {
            // One column list serves all three modes. The summary queries return fewer fields,
            // such as no TruckNum, SignDate or Driver.
            this.winGridView1.DisplayColumns = "LDate,SignDate,TruckNum,StationName,ArriveName,FinCode,SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark";
            // The service supplies the base caption map, and the AddColumnAlias calls below set
            // the captions this report uses.
            this.winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
            // Only the LDate caption depends on the mode: departure time, day, or month.
            if (txtSearchType.Text == "明细查询")
            {
                winGridView1.AddColumnAlias("LDate", "发车时间");
                winGridView1.AddColumnAlias("SignDate", "回签时间");
            }
            else if (txtSearchType.Text == "按天汇总")
            {
                winGridView1.AddColumnAlias("LDate", "发车日期");
            }
            else if (txtSearchType.Text == "按月汇总")
            {
                winGridView1.AddColumnAlias("LDate", "发车月份");
            }
            winGridView1.AddColumnAlias("TruckNum", "车次编号");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("StationName", "发车网点");
            winGridView1.AddColumnAlias("ArriveName", "到达网点");
            winGridView1.AddColumnAlias("Driver", "司机");
            winGridView1.AddColumnAlias("DriverPhone", "电话");
            winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("FeeTotal", "总运费");
            winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            winGridView1.AddColumnAlias("Total", "总件数");
            winGridView1.AddColumnAlias("SignFF", "发付");
            winGridView1.AddColumnAlias("SignTF", "提付");
            winGridView1.AddColumnAlias("SignYJ", "月结");
            winGridView1.AddColumnAlias("SignHDF", "回单付");
            winGridView1.AddColumnAlias("FFL", "发付类合计");
            winGridView1.AddColumnAlias("SignDK", "代扣");
            winGridView1.AddColumnAlias("SignCZ", "储值");
            winGridView1.AddColumnAlias("SignCommision", "代收款");
            winGridView1.AddColumnAlias("BalanceType", "车费类型");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            winGridView1.AddColumnAlias("SignBFValue", "保费");
            winGridView1.AddColumnAlias("Remark", "发车备注");
            winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            winGridView1.AddColumnAlias("OutSideFeeTotal", "省外运费");
            winGridView1.AddColumnAlias("FinCode", "财务编码");
            // searchtype records the mode of the last search. Export and the double-click
            // drill-down use it, not the live combo box, so they match the rows on screen.
            searchtype = txtSearchType.Text;
            // The fee-type filter below is appended after the shared condition is built.
            string sqlCondition = GetConditionSql();
            // For outbound trips, any non-empty fee type is compared as typed, because those rows
            // store the picker text itself.
            if (txtType.Text == "发货")
            {
                if (txtCarType.Text != "")
                {
                    sqlCondition = sqlCondition + " and BalanceType='" + EscapeQuote(txtCarType.Text) + "'";
                }

            }
            else if (txtType.Text == "到货")
            {
                if (txtCarType.Text == "扣网点")
                {
                    // Inbound fee types are stored under different words from the picker: "扣网点"
                    // maps to BalanceType '回付' and "网点付" to '到付'. Outbound rows store the picker
                    // text itself.
                    sqlCondition += " and BalanceType='回付'";
                }
                else if (txtCarType.Text == "网点付")
                {
                    sqlCondition += " and BalanceType='到付'";
                }


            }
            else
            {
                // The method returns before the query runs, so the grid keeps the previous result
                // and searchtype already holds the new mode.
                MessageDxUtil.ShowTips("请选择类型");
                return;
            }
            string sql = "";
            if (txtType.Text == "发货")
            {
                // The three outbound statements read TF_StationTruck and take FinCode from the
                // sending station (alias c).
                if (txtSearchType.Text == "明细查询")
                {
                    // In detail rows FFL adds the four fees without isnull, so a null in any one
                    // of them makes FFL null for that row.
                    sql = "select LDate,SignDate,TruckNum,c.StationName,c.FinCode,b.StationName ArriveName,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignCarriage,SignCheckCarriage,BalanceTruckFee,FeeTotal,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " order by ldate desc";
                }
                else if (txtSearchType.Text == "按天汇总")
                {
                    // Day totals group on convert(...,121) cut to 10 characters (yyyy-mm-dd); the
                    // month query cuts to 7 (yyyy-mm). isnull keeps a null fee from turning a
                    // whole sum null.
                    sql = "select convert(varchar(10),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";
                }
                else if (txtSearchType.Text == "按月汇总")
                {
                    // The month query is the day query with convert cut to 7 characters. Both
                    // group by period, sending station, arrival station and FinCode, so each row
                    // is one station pair per period.
                    sql = "select convert(varchar(7),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";
                }
            }
            else if (txtType.Text == "到货")
            {
                // The inbound statements read TF_HQTruck and take FinCode from the arrival station
                // (alias b).
                if (txtSearchType.Text == "明细查询")
                {
                    // Inbound queries read TF_HQTruck and show FeeTotal under the SignCarriage
                    // column, so the grid and export keep one column set for both directions.
                    sql = "select LDate,SignDate,TruckNum,c.StationName,b.StationName ArriveName,b.FinCode,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignCheckCarriage,BalanceTruckFee,FeeTotal,FeeTotal as SignCarriage,SignSHFValue,SignBFValue,SignCommision,OutSideFeeTotal,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " order by LDate desc";
                }
                else if (txtSearchType.Text == "按天汇总")
                {
                    // In the inbound summaries, SignCarriage is the summed FeeTotal, which keeps
                    // the column set equal to the outbound summaries.
                    sql = "select convert(varchar(10),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";
                }
                else if (txtSearchType.Text == "按月汇总")
                {
                    sql = "select convert(varchar(7),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sqlCondition + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";
                }
            }
            // Both directions run through IHQTruckService.SqlTable, whichever table the statement
            // reads.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(sql);
            // Assigning the source triggers gridView1_DataSourceChanged, which resets the column
            // widths.
            this.winGridView1.DataSource = dtinfo;
            // The empty result is still bound first so the grid clears before the message shows.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            else
            {
                // The loop stops one short of Columns.Count, so the last column keeps its
                // AllowEdit setting.
                for (int index = 0; index < this.winGridView1.gridView1.Columns.Count - 1; index++)
                {
                    // Columns are locked against editing on every successful search, because the
                    // columns are rebuilt with each new source.
                    this.winGridView1.GridView1.Columns[index].OptionsColumn.AllowEdit = false;
                }
                // The footer row is where the Sum summaries set below are shown.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // BalanceTruckFee, TruckFee and FeeTotal exist only in the detail query; setting a
                // summary on them in summary modes would look up a column that is not there.
                if (txtSearchType.Text == "明细查询")
                {
                    winGridView1.gridView1.Columns["BalanceTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                // The columns from here on exist in all three modes for both directions, so these
                // lookups find a column every time.
                winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignHDF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCZ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["FFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignBFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["OutSideFeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Caption used when the grid is printed.
                winGridView1.PrintTitle = "出/入库单";
            }
        }
        
        /// <summary>
        /// Clearing the advanced condition makes the form fields apply again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        #region 本页面的额外事件处理
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Any Enter released in a hooked filter control runs a normal search, which also drops
            // any advanced condition.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// With moduleName "出(入)库单", the template is "出(入)库单-模板.xls" in the application's startup
        /// folder. The dialog calls ExcelData_OnDataSave for each sheet row and
        /// ExcelData_OnRefreshData afterwards.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string excelName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(excelName, Path.Combine(Application.StartupPath, excelName));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads the report with the current filters after an import.
        /// </summary>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 导入Excel数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one sheet row onto a new HQTruckInfo and returns the result of the service
            // Insert.
            bool result = false;
            // Imported dates at or before 1900-01-01 are skipped, so the entity keeps its own
            // default.
            var defdate = Convert.ToDateTime("1900-01-01");

            HQTruckInfo tr = new HQTruckInfo();
            DateTime d1;
            // Text columns are copied unchanged, so an empty cell becomes an empty string.
            tr.TruckNum = dr["车次编号"].ToString();
            tr.SendStation = dr["发车网点"].ToString();
            tr.ArriveStation = dr["到达网点"].ToString();
            // If the text does not parse as a date, LDate is left as the entity set it.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out d1))
            {
                if (d1 > defdate)
                    tr.LDate = d1;
            }
            tr.TruckCard = dr["车牌号"].ToString();
            tr.Driver = dr["司机"].ToString();
            tr.DriverPhone = dr["电话"].ToString();
            // The import column names must match the template headers exactly; a missing header
            // makes the indexer throw for that row.
            tr.FeeTotal = dr["总运值"].ToString().ToDecimal();
            tr.Total = dr["总件数"].ToString().ToInt32();
            tr.TruckFee = dr["车费"].ToString().ToDecimal();
            // The header text must include the parenthesised note exactly as written.
            tr.BalanceType = dr["车费结算(回付/提付)"].ToString();
            tr.Remark = dr["备注"].ToString();
            tr.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out d1))
            {
                if (d1 > defdate)
                    tr.OperDate = d1;
            }
            // Flags such as IsSend and IsSign are stored as the raw cell text. GetConditionSql
            // later filters on IsSend equal to "2".
            tr.IsSend = dr["是否发车"].ToString();
            tr.WorkgroupID = dr["装车组编号"].ToString();
            tr.IsSign = dr["是否签收"].ToString();
            tr.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out d1))
            {
                if (d1 > defdate)
                    tr.SignDate = d1;
            }
            tr.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            tr.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
            tr.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out d1))
            {
                if (d1 > defdate)
                    tr.BalanceDate = d1;
            }

            // A failed insert returns false for this row. Errors thrown by the service are not
            // caught here.
            result = CallerFactory<IHQTruckService>.Instance.Insert(tr);
            return result;
        }


        /// <summary>
        /// The export is built from dtinfo, not from the grid. None of the display handler's
        /// changes apply: zeros stay "0", drivers stay as codes and dates use DateTime.ToString.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // A search that found no rows still leaves dtinfo non-null, so it exports a file with
            // headers only.
            if (dtinfo == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // The suggested name is the module name plus the current date as yyyyMMdd. An empty
            // path, such as when the dialog is cancelled, skips the export.
            string saveExcelPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(saveExcelPath))
            {
                // The default layout is the month-summary column set; the detail and day modes
                // replace it.
                DataTable outdt = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
                // The layout follows searchtype, the mode of the last completed search, not the
                // current combo box.
                if (searchtype == "明细查询")
                {
                    outdt = DataTableHelper.CreateTable("序号|int,发车时间,车次编号,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费,车费类型,车费,车牌号,司机,电话,发车备注");
                }
                else if (searchtype == "按天汇总")
                {
                    outdt = DataTableHelper.CreateTable("序号|int,发车日期,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
                }
                // The 序号 column numbers the exported rows from 1 in dtinfo order.
                int index = 1;
                // dtinfo comes from the last BindData call; export before any search has no table
                // to read.
                for (int k = 0; k < dtinfo.Rows.Count; k++)
                {
                    DataRow newDr = outdt.NewRow();
                    newDr["序号"] = index++;
                    // These fields come back from all six queries, so they are copied in every
                    // mode.
                    newDr["发车网点"] = dtinfo.Rows[k]["StationName"].ToString();
                    newDr["到达网点"] = dtinfo.Rows[k]["ArriveName"].ToString();
                    newDr["财务编码"] = dtinfo.Rows[k]["FinCode"].ToString();
                    newDr["发付"] = dtinfo.Rows[k]["SignFF"].ToString();
                    newDr["月结"] = dtinfo.Rows[k]["SignYJ"].ToString();
                    newDr["回单付"] = dtinfo.Rows[k]["SignHDF"].ToString();
                    newDr["代扣"] = dtinfo.Rows[k]["SignDK"].ToString();
                    newDr["发付类合计"] = dtinfo.Rows[k]["FFL"].ToString();
                    newDr["提付"] = dtinfo.Rows[k]["SignTF"].ToString();
                    newDr["储值"] = dtinfo.Rows[k]["SignCZ"].ToString();
                    newDr["手核运费"] = dtinfo.Rows[k]["SignCheckCarriage"].ToString();
                    newDr["运费合计"] = dtinfo.Rows[k]["SignCarriage"].ToString();
                    newDr["送货费"] = dtinfo.Rows[k]["SignSHFValue"].ToString();
                    newDr["保费"] = dtinfo.Rows[k]["SignBFValue"].ToString();
                    newDr["代收款"] = dtinfo.Rows[k]["SignCommision"].ToString();
                    newDr["省外运费"] = dtinfo.Rows[k]["OutSideFeeTotal"].ToString();
                    // Only the fields of the matching mode are filled. The other columns do not
                    // exist in that layout.
                    if (searchtype == "明细查询")
                    {
                        // LDate is a DateTime here, so the text follows the current culture's
                        // ToString format, not the grid's yyyy-MM-dd HH:mm.
                        newDr["发车时间"] = dtinfo.Rows[k]["LDate"].ToString();
                        newDr["车次编号"] = dtinfo.Rows[k]["TruckNum"].ToString();
                        newDr["车费类型"] = dtinfo.Rows[k]["BalanceType"].ToString();
                        newDr["车费"] = dtinfo.Rows[k]["TruckFee"].ToString();
                        newDr["车牌号"] = dtinfo.Rows[k]["TruckCard"].ToString();
                        newDr["司机"] = dtinfo.Rows[k]["Driver"].ToString();
                        newDr["电话"] = dtinfo.Rows[k]["DriverPhone"].ToString();
                        newDr["发车备注"] = dtinfo.Rows[k]["Remark"].ToString();
                    }
                    else if (searchtype == "按天汇总")
                    {
                        // In the day and month modes LDate is already text from convert(), such as
                        // yyyy-mm-dd or yyyy-mm.
                        newDr["发车日期"] = dtinfo.Rows[k]["LDate"].ToString();
                    }
                    else if (searchtype == "按月汇总")
                    {
                        newDr["发车月份"] = dtinfo.Rows[k]["LDate"].ToString();
                    }
                    outdt.Rows.Add(newDr);
                }
                try
                {
                    string errorMsg = "";
                    // A non-empty errorMsg is reported as a failure even when no exception is
                    // thrown.
                    AsposeExcelTools.DataTableToExcel2(outdt, saveExcelPath, out errorMsg);

                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with whatever application the system associates
                            // with .xls.
                            System.Diagnostics.Process.Start(saveExcelPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and shown, and the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The ConditionChanged handler is attached only when the dialog is created, so
            // reopening the dialog never adds a second subscription.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The dialog's field types and captions come from IHQTruckService. Its
                // DisplayColumns list HQTruck fields, not the report's own columns.
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is kept, so later refreshes reuse it until a normal search clears it.
            advanceCondition = condition;
            BindData();
        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to open.
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;

            //增加判断是否双击列方法
            if (rowHandle < 0)
            {
                return;
            }

            // The mouse position is hit-tested so that double-clicks on headers, the footer or
            // empty space do nothing.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(p);
            if (!hi.InRowCell)
            {
                return;
            }
            // Only detail rows carry TruckNum and IsSend, so summary rows do not open a
            // drill-down.
            if(searchtype!="明细查询")
            {
                return;
            }
            DataRow drcurrentrow = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string trucknum = drcurrentrow["TruckNum"].ToString();
            string issend = drcurrentrow["IsSend"].ToString();
            // Rows with an empty TruckNum do not open any view.
            if (trucknum != "")
            {
                // The drill-down follows the current direction box, not the direction of the
                // search that produced the rows.
                if(txtType.Text=="发货")
                {
                    StationTruckInfo entity = new StationTruckInfo();
                    entity.TruckNum = trucknum;
                    // The view receives an entity holding only TruckNum, plus the second argument
                    // 2.
                    FrmStationLoadView frm = new FrmStationLoadView(entity, 2);
                    frm.ShowDialog();
                }
                else if (txtType.Text == "到货")
                {
                    string state = "未审核";
                    // IsSend "2" shows the trip as audited; any other value shows it as not
                    // audited.
                    if(issend=="2")
                    {
                        state = "已审核";
                    }
                    FrmHqLoadPrint frm = new FrmHqLoadPrint();
                    // The inbound print form is given the trip number and the audit state text
                    // worked out above.
                    frm.Trucknum = trucknum;
                    frm.State = state;
                    frm.ShowDialog();
                }
            }
        }

        #endregion

        /// <summary>
        /// Changing the station type rebinds the station picker to that type, or to "0,1,3" when
        /// "所有" is chosen. It then clears any picked station.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if(txtStype.EditValue!=null)
            {
                if (txtStype.EditValue.ToString() != "")
                    txtArriveStation.CustomSType = txtStype.EditValue.ToString();
                else
                    txtArriveStation.CustomSType = "0,1,3";
                txtArriveStation.BindData();
                // Clearing the station stops a station of the previous type from staying selected
                // and filtering the search.
                txtArriveStation.CustomStationValue = "";
            }
        }

       
    }

}
