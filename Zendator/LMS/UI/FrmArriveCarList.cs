/*
 * Queries truck dispatch (发货) and arrival (到货) records, either per truck or summed by day or
 * month, shows them in a grid with footer sums and a freight-plus-collection total, and exports
 * them to Excel. The constructor binds the filter lookups and preloads driver and user tables. The
 * search button, the Enter key, grid refresh and the advanced-search dialog all end in BindData,
 * which calls GetConditionSql for the WHERE text and then picks one of several SQL statements,
 * running it locally or posting it to a remote service. The result is kept in dtinfo, which the
 * display handlers, the export and the double-click handler all read. searchtype and strDateWhere
 * carry state from the last query into those later steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.UI;
using Portal = MELNEMEX.WareHouseMis.UI.Portal;
using DevExpress.XtraGrid.Columns;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Security.Common;
using Zendator.LMS.DALSQL;
using Newtonsoft.Json.Linq;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 对账统计界面
    /// </summary>
    public partial class FrmArriveCarList : BaseDock
    {
        /// <summary>
        /// Cached filter set. When it is non-null, GetConditionSql reuses it as is and ignores the
        /// filter controls, though the date range and the user's station list are still appended
        /// each time. btnSearch_Click clears it, and dlg_ConditionChanged fills it from the
        /// advanced-search dialog.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// DriverCode to DriverName lookup, filled once in InitDictItem and scanned by the
        /// display-text handler. Until it is filled, the table has no rows and driver codes show
        /// unchanged.
        /// </summary>
        DataTable driverdt = new DataTable();
        /// <summary>
        /// Users of the login department's branch with their stationlist. It is filled only when
        /// the login user has no worker group; otherwise it stays empty and the station-list
        /// restriction in GetConditionSql never applies.
        /// </summary>
        DataTable userdt = new DataTable();
        /// <summary>
        /// Result of the last query and the grid's data source. It is null until the first query
        /// runs, and the export checks for that. The IsSign display text reads it by list-source
        /// index, so it must stay the same table the grid is bound to.
        /// </summary>
        DataTable dtinfo;

        /// <summary>
        /// Date-range clause built by GetConditionSql and reused inside BindData's per-truck
        /// subqueries, so GetConditionSql must run before those SQL strings are assembled. It is
        /// assigned only when the date type matches one of the three known texts; otherwise it
        /// keeps its previous value.
        /// </summary>
        string strDateWhere = "";
        /// <summary>
        /// Query mode captured when BindData runs. The export and the double-click handler use this
        /// rather than the combo, so they agree with the data in dtinfo even if the user changes
        /// the combo afterwards.
        /// </summary>
        string searchtype = "";

        /// <summary>
        /// Base for the export file name and the import template name.
        /// </summary>
        string moduleName = "出(入)库单";//用于导出excel等

        /// <summary>
        /// Advanced-search dialog. It is created on first use and then reused, so its conditions
        /// persist between openings.
        /// </summary>
        FrmAdvanceSearch dlg;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtLDate1;
        private DevExpress.XtraEditors.DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Station picker. Its CustomStationValue holds the selected station ID, and an empty
        /// string means no station. Many branches in GetConditionSql and BindData depend on that
        /// value.
        /// </summary>
        private UserStation txtArriveStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Grid wrapper used for all results. Its inner gridView1 (also reached as GridView1)
        /// receives the columns, summaries and display handlers.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.ComboBoxEdit txtType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtCarType;
        private DevExpress.XtraEditors.TextEdit txtTruckCard;
        private CustomGridLookUpEdit txtUser;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Station-type lookup. An empty EditValue means all types. Changing it rebinds the station
        /// picker through txtStype_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtStype;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit cbxIsOutSideReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblSum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// When checked, an arrival detail query for a chosen station uses the station's
        /// FYStationID and the DJ_ tables, and runs through the remote HTTP path instead of the
        /// local service.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSchFY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// UI入口
        /// </summary>
        public FrmArriveCarList()
        {

            // Creates the controls, so it must run before InitDictItem, which binds data into
            // them.
            InitializeComponent();

            // Sets default dates and binds lookups. It also restricts the station and type pickers
            // according to the login user and loads driverdt and userdt.
            InitDictItem();

            // The wrapper's export, edit, add, delete and refresh actions are routed to handlers
            // in this form.
            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);

            // Attaches the designer's context menu to the grid's own menu.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;//默认用BestFitColumns，宽度自动填充，设为false则不用该方法，会自动加滚动条
            //设置gridcontrol显示
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // Display text for dates, decimals, driver codes and status flags is produced here
            // rather than in the SQL.
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);

            // Colours IsSign cells by status.
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            //菜单
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;//显示CheckBox



            // Each direct child of the layout control gets the KeyUp handler, so pressing Enter in
            // any filter field runs the same search as the button. The buttons and the grid sit
            // outside the layout control and are not included.
            foreach (Control c in layoutControl1.Controls)
            {
                c.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Colours the status cell red for any IsSign value other than "1", which covers "0", "B"
        /// and empty values.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // GetDataRow maps the grid's row handle to the underlying DataRow, so sorting or
            // filtering in the grid does not misalign it.
            DataRow dr = winGridView1.gridView1.GetDataRow(e.RowHandle);
            // The comparison is case-sensitive, so it matches only because the grid reports
            // upper-case field names. The ToUpper calls throughout this form rely on that.
            if (e.Column.FieldName == "IsSign".ToUpper())//未签收的标记为红色
            {
                // DataRow lookup by column name falls back to a case-insensitive match, so the
                // mixed-case name finds the column whatever case the grid uses.
                string issign = dr["IsSign"].ToString();
                if (issign != "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Rewrites cell text only and leaves values unchanged, so sorting, footer sums and the
        /// export still see the raw data.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldName;
            // In the summary modes LDate comes back as a varchar from convert(), so this branch
            // does not apply and the day or month string shows as is.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as empty and shown blank. A value
                    // of 08:30 on some day shows as that day followed by 08:30.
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

            // Zero and DBNull decimals are shown blank so that sparse fee columns read clearly.
            // Other decimals keep the grid's default text, except SignWeight.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (e.Column.FieldName == "SignWeight".ToUpper())
                        {
                            // SignWeight is shown with no decimal places, so a value of 12.6
                            // displays as 13.
                            e.DisplayText = e.Value.ToString().ToDecimal().ToString("f0");
                        }
                    }
                }
            }
            // Linear scan of the driver table. The first matching DriverCode supplies the name,
            // and an unmatched code keeps its raw text.
            if (e.Column.FieldName == "Driver".ToUpper())
            {
                for (int i = 0; i < driverdt.Rows.Count; i++)
                {
                    if ((e.Value).ToString() == driverdt.Rows[i]["DriverCode"].ToString())
                    {
                        e.DisplayText = driverdt.Rows[i]["DriverName"].ToString();
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "SFZM")
            {
                // Flag column: "1" shows 是, any other non-empty value shows blank, and a missing
                // or empty value shows a slash.
                if ((e.Value != null) && (e.Value.ToString() != ""))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
                else
                {
                    e.DisplayText = "/";
                }
            }

            if (e.Column.FieldName == "IsSign".ToUpper())
            {
                // ListSourceRowIndex indexes dtinfo directly, which lets this handler read IsSend
                // for the same record even after the grid is sorted. A negative index, as on
                // non-data rows, gives no row.
                DataRow dr = e.ListSourceRowIndex >= 0 ? dtinfo.Rows[e.ListSourceRowIndex] : null;
                string issend = dr != null ? dr["IsSend".ToUpper()].ToString() : "";
                if (e.Value != null)
                {
                    // "0" means 未签收, but when IsSend is "1" the same value means 未审核. "1" and "B"
                    // map to fully and partly signed, and any other value keeps its raw text.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未签收";
                        if (issend == "1") { e.DisplayText = "未审核"; }
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已签收";
                    }
                    else if (e.Value.ToString() == "B")
                    {
                        e.DisplayText = "部分签收";
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time a result is bound. It first gives every column a width of 70 and then
        /// widens the date, truck number and phone columns.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 70;
                }
                // When rows are returned, BindData later calls BestFitColumns, which sizes the
                // columns to their content again.
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
                SetGridColumWidth("BalanceDate".ToUpper(), 110);
            }
        }

        /// <summary>
        /// Does nothing when the column is absent. Summary results lack SignDate, TruckNum and
        /// others, so the calls in the handler above must tolerate a missing column.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn dataCol = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (dataCol != null)
            {
                dataCol.Width = width;
            }
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 绑定字典项目
        /// </summary>
        private void InitDictItem()
        {
            //默认时间为当前月的第一天
            this.txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");
            // The default range runs from the 1st of the current month at 08:00 to today at 08:00,
            // so on the 15th it covers the 1st 08:00 to the 15th 08:00. This overwrites the fixed
            // date set in the designer.
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");

            //绑定字典值
            CListItem[] list = new CListItem[4];
            // An empty value means all station types. txtStype_EditValueChanged turns it into
            // "0,1,3", which is exactly the three values listed here.
            list[0] = new CListItem("所有", "");
            list[1] = new CListItem("分理处", "0");
            list[2] = new CListItem("分公司", "1");
            list[3] = new CListItem("落货开发", "3");
            // Binds the four station types to the lookup.
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, list, null, "", "", "网点类型", false, "", true, "", null);

            // Users in a worker group get a station picker limited by that group. If they also
            // have related stations, the picker is widened to those stations, their own station
            // and every valid station on the group's load lines.
            if (LoginUserInfo.WorkerGroup != "")
            {
                txtArriveStation.CustomWidth = txtArriveStation.Width;
                txtArriveStation.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                if (LoginUserInfo.RelationStationIDs != "")
                {
                    string s = "";
                    // LoadLineID is a comma-separated list of line IDs, and it is placed directly
                    // into the IN list of the next query.
                    string loadlineid = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select LoadLineID from TT_WorkGroup where GroupCode = '" + (LoginUserInfo.WorkerGroup ?? "").Replace("'", "''") + "'").Rows[0][0].ToString();
                    if (loadlineid.Trim() != "")
                    {
                        // Only stations marked IsValid='1' on those lines are added.
                        DataTable dt1 = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationID from TM_CityList where LineID in (" + loadlineid + ") and IsValid='1'");
                        if (dt1.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // Each ID is prefixed with a comma, so the list can be appended
                                // straight after StationID. Related "A,B", own station "C" and
                                // line stations D and E give "A,B,C,D,E".
                                s = s + "," + dt1.Rows[i][0].ToString();
                            }
                        }
                    }
                    txtArriveStation.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID + s;
                    txtArriveStation.CurWorkerGroup = "";//注销班组，要不然只能查班组内的网点
                    // The picker starts on the user's own station, and btnSearch_Click requires a
                    // station for these users.
                    txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
                }
                // Applies the worker-group or related-station settings to the picker.
                txtArriveStation.BindData();
            }
            else
            {
                // Users whose SType is -1 keep both pickers unrestricted. Any other SType locks
                // the station type to the user's own.
                if (LoginUserInfo.SType != -1)
                {
                    if (LoginUserInfo.RelationStationIDs == "")
                    {
                        // With no related stations, both the type and the station are fixed to the
                        // user's own and the pickers are disabled.
                        this.txtStype.EditValue = LoginUserInfo.SType;
                        this.txtStype.Enabled = false;
                        this.txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
                        this.txtArriveStation.Enabled = false;
                    }
                    else
                    {
                        // With related stations, the picker lists them plus the user's own
                        // station. The handler is then called directly to rebind it, though the
                        // handler acts only when txtStype already has a non-null value.
                        this.txtArriveStation.RelationStationIDs = LoginUserInfo.RelationStationIDs + "," + LoginUserInfo.StationID;
                        txtStype_EditValueChanged(null, null);
                        this.txtStype.Enabled = false;
                        this.txtArriveStation.CustomStationValue = LoginUserInfo.StationID;
                    }
                }
            }

            // Car-fee filter. The blank entry means no filter. BindData uses the texts directly
            // for dispatch and maps them to 回付/到付 for arrivals.
            list = new CListItem[3];
            list[0] = new CListItem("", "");
            list[1] = new CListItem("网点付", "网点付");
            list[2] = new CListItem("扣网点", "扣网点");
            // Binds the three car-fee options to the lookup.
            this.txtCarType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, list, null, "", "", "", false, "", true, "", null);

            // Loaded once for the lifetime of the form, so drivers added later show as codes until
            // the form is reopened.
            driverdt = CallerFactory<IHQDriverService>.Instance.SqlTable("select DriverCode,DriverName from TT_HQDriver");

            if (LoginUserInfo.WorkerGroup == "")
            {
                // Selects users whose department handno starts with the first seven characters of
                // the login department's handno. The left join gives each user their stationlist,
                // or '' when no TM_UserPower row exists.
                string sql = @"select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
                userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                List<CListItem> templist = new List<CListItem>();
                for (int i = 0; i < userdt.Rows.Count; i++)
                {
                    // The display text is FullName and the value is the account Name.
                    // GetConditionSql finds the stationlist through that Name.
                    templist.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
                }
                txtUser.BindDictItems(templist);
                // Defaults to the current user, so that user's station list restricts the query
                // until another user is picked.
                txtUser.EditValue = LoginUserInfo.Name;
            }
            if (LoginUserInfo.SType != -1)
            {
                // Removes the third item, 审核日期, for users with an SType. This relies on the
                // designer's item order and leaves them with only the dispatch and sign dates.
                txtDateType.Properties.Items.RemoveAt(2);
            }
        }

        /// <summary>
        /// Reruns the query with the cached condition; unlike the search button, it does not reset
        /// it.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Deletion goes ahead only after the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Each selected row's ID is read as display text and deleted through the truck
            // service, one call per row. The grid is reloaded afterwards.
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            int row; string id;
            foreach (int r in rows)
            {
                row = r;
                id = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(id);
            }
            this.BindData();
        }

        private void winGridView1_OnEditSelected(object sender, System.EventArgs e)
        {
            // Reads the focused row's ID and then the IDs of every visible row in grid order.
            string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> ids = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string getid = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                ids.Add(getid);
            }

            if (!string.IsNullOrEmpty(id))
            {
            }
        }

        /// <summary>
        /// Reloads the grid after the edit dialog saves.
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnAddNew(object sender, System.EventArgs e)
        {
            // The wrapper's add action goes through the same path as an add button.
            this.btnAddNew_Click(null, null);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            // Gives the wrapper's export the whole bound table rather than only the visible page.
            // The as cast yields null if the source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 得到查询语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Filters are read from the controls only when no condition is cached. After an
            // advanced search, the dialog's condition replaces all of these control filters.
            if (advanceCondition == null)
            {
                advanceCondition = new SearchCondition();
                advanceCondition.AddCondition("TruckNum", txtTruckNum.Text.Trim(), SqlOperator.LikeStartAt);
                // For arrivals, filtering is by arrival station when a station is chosen;
                // otherwise it is by the arrival station's type and outside-line flag.
                if (txtType.Text == "到货")
                {
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                    {
                        // In detail mode with the checkbox set, the chosen station is swapped for
                        // its FYStationID from the city list, and the filter matches on that
                        // instead.
                        if (chkSchFY.Checked && txtSearchType.Text == "明细查询")
                        {
                            string fystation = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + txtArriveStation.CustomStationValue.ToString().Replace("'", "''") + "'").FYStationID;
                            advanceCondition.AddCondition("ArriveStation", fystation, SqlOperator.LikeStartAt);
                        }
                        else
                        {
                            advanceCondition.AddCondition("ArriveStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.LikeStartAt);
                        }

                    }
                    else
                    {
                        // The b alias is the arrival-station city-list join in every arrival query
                        // in BindData, so those joins must keep that alias.
                        if (txtStype.EditValue.ToString() != "")
                        {
                            advanceCondition.AddCondition("b.Stype", txtStype.EditValue.ToString(), SqlOperator.LikeStartAt);
                        }
                        if (cbxIsOutSideReport.Checked)//显示省外线
                        {
                            advanceCondition.AddCondition("b.IsOutSide", "1", SqlOperator.LikeStartAt);//模糊查询，避免出现通联这样的
                        }
                    }

                    // Arrival queries keep only trucks whose IsSend matches "2". The double-click
                    // handler also treats "2" as 已审核.
                    advanceCondition.AddCondition("IsSend", "2", SqlOperator.LikeStartAt);

                }
                else if (txtType.Text == "发货")
                {
                    // For dispatch, the same choice is made on SendStation, and the type and
                    // outside-line flags come from the c alias, the send-station join in BindData.
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                    {
                        advanceCondition.AddCondition("SendStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.LikeStartAt);
                    }
                    else
                    {
                        if (txtStype.EditValue.ToString() != "")
                        {
                            advanceCondition.AddCondition("c.Stype", txtStype.EditValue.ToString(), SqlOperator.LikeStartAt);
                        }
                        if (cbxIsOutSideReport.Checked)//显示省外线
                        {
                            advanceCondition.AddCondition("c.IsOutSide", "1", SqlOperator.LikeStartAt);//模糊查询，避免出现通联这样的
                        }
                    }
                    // Dispatch queries keep trucks with IsSend at most "1".
                    advanceCondition.AddCondition("IsSend", "1", SqlOperator.LessThanOrEqual);
                }
                // Plate number uses the Like operator, while truck number and stations use
                // LikeStartAt.
                advanceCondition.AddCondition("TruckCard", this.txtTruckCard.Text.Trim(), SqlOperator.Like);
            }
            // The leading keyword is stripped so that BindData can place the text after its own
            // "where".
            string strCondition = advanceCondition.BuildConditionSql().Replace("Where", "");

            // The end bound is exclusive and one second after the entered minute. An end of 08:00
            // gives "< 08:00:01", so 08:00:00 is included and 08:00:01 is not. The same pattern
            // applies to SignDate and BalanceDate.
            if (txtDateType.Text == "发车日期")
            {
                strDateWhere = " and LDate>='" + this.txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") +
                        "' and LDate<'" + this.txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                strCondition += strDateWhere;
            }
            else if (txtDateType.Text == "签收日期")
            {
                strDateWhere = " and SignDate>='" + this.txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") +
                        "' and SignDate<'" + this.txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                strCondition += strDateWhere;
            }
            else if (txtDateType.Text == "审核日期")
            {
                strDateWhere = " and BalanceDate>='" + this.txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") +
                        "' and BalanceDate<'" + this.txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                strCondition += strDateWhere;
            }

            // When no station is chosen, the selected user's stationlist limits the result. A list
            // of "S1,S2" becomes " and ArriveStation in('S1','S2') ", or the SendStation
            // equivalent for dispatch. An empty list adds nothing.
            if (txtArriveStation.CustomStationValue == "")
            {
                string str = "";
                if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
                {
                    // Quotes in the account name are doubled before it is used in the DataTable
                    // filter expression.
                    DataRow[] list = userdt.Select("Name='" + txtUser.EditValue.ToString().Replace("'", "''") + "'");
                    if (list.Length > 0)
                    {
                        str = list[0]["stationlist"].ToString();
                    }
                }
                if (str != "")//权限优先于传参
                {
                    if (txtType.Text == "到货")
                    {
                        strCondition = strCondition + " and ArriveStation in('" + str.Replace(",", "','") + "') ";
                    }
                    else if (txtType.Text == "发货")
                    {
                        strCondition = strCondition + " and SendStation in('" + str.Replace(",", "','") + "') ";
                    }
                }
            }

            // The returned text has no leading "where"; callers add it.
            return strCondition;
        }

        private void BindData()
        {
            // Default column list and aliases; the detail branches below replace the list.
            winGridView1.DisplayColumns = "LDate,SignDate,TruckNum,StationName,ArriveName,FinCode,SignWeight,SignBulk,SignFF,SignYJ,SignHDF,SignDK,SignTF,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark";
            // Starts from the service's alias dictionary, and the calls below override individual
            // names.
            winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias(); //取得对应的字段更名
            // LDate's caption follows the mode, because the summary queries return a day or month
            // string under the same name.
            if (txtSearchType.Text == "明细查询")
            {
                this.winGridView1.AddColumnAlias("LDate", "发车时间");
                this.winGridView1.AddColumnAlias("SignDate", "回签时间");
            }
            else if (txtSearchType.Text == "按天汇总")
            {
                this.winGridView1.AddColumnAlias("LDate", "发车日期");
            }
            else if (txtSearchType.Text == "按月汇总")
            {
                this.winGridView1.AddColumnAlias("LDate", "发车月份");
            }
            this.winGridView1.AddColumnAlias("TruckNum", "车次编号");
            this.winGridView1.AddColumnAlias("TruckCard", "车牌号");
            this.winGridView1.AddColumnAlias("StationName", "发车网点");
            this.winGridView1.AddColumnAlias("ArriveName", "到达网点");
            this.winGridView1.AddColumnAlias("Driver", "司机");
            this.winGridView1.AddColumnAlias("DriverPhone", "电话");
            this.winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            this.winGridView1.AddColumnAlias("TruckFee", "车费");
            this.winGridView1.AddColumnAlias("FeeTotal", "总运费");
            this.winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            this.winGridView1.AddColumnAlias("Total", "总件数");
            this.winGridView1.AddColumnAlias("SignFF", "发付");
            this.winGridView1.AddColumnAlias("SignTF", "提付");
            this.winGridView1.AddColumnAlias("SignYJ", "月结");
            this.winGridView1.AddColumnAlias("SignHDF", "回单付");
            this.winGridView1.AddColumnAlias("FFL", "发付类合计");
            this.winGridView1.AddColumnAlias("SignDK", "代扣");
            this.winGridView1.AddColumnAlias("SignCZ", "储值");
            this.winGridView1.AddColumnAlias("SignCommision", "代收款");
            this.winGridView1.AddColumnAlias("BalanceType", "车费类型");
            this.winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SignBFValue", "保费");
            this.winGridView1.AddColumnAlias("Remark", "发车备注");
            this.winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            this.winGridView1.AddColumnAlias("OutSideFeeTotal", "省外运费");
            this.winGridView1.AddColumnAlias("FinCode", "财务编码");
            this.winGridView1.AddColumnAlias("SignWeight", "重量");
            this.winGridView1.AddColumnAlias("SignBulk", "体积");
            //形成动态更新sql
            searchtype = txtSearchType.Text;
            // Must run before the SQL below is built, because it also sets strDateWhere, which the
            // subqueries reuse.
            string sql = GetConditionSql();
            // For dispatch, the car-fee text is compared directly. For arrivals, 扣网点 maps to 回付
            // and 网点付 to 到付.
            if (txtType.Text == "发货")
            {
                if (txtCarType.Text != "")
                {
                    sql = sql + " and BalanceType='" + txtCarType.Text.Replace("'", "''") + "'";
                }
            }
            else if (txtType.Text == "到货")
            {
                if (txtCarType.Text == "扣网点")
                {
                    sql += " and BalanceType='回付'";
                }
                else if (txtCarType.Text == "网点付")
                {
                    sql += " and BalanceType='到付'";
                }
            }
            else
            {
                // Any other type text stops here, before any query, and the grid keeps its
                // previous data.
                MessageDxUtil.ShowTips("请选择类型");
                return;
            }
            string strSql = "";
            if (txtType.Text == "发货")
            {
                // Turns the account's StationList into a quoted SQL list, so "S1,S2" becomes
                // 'S1','S2'. Only the first row is used, and an account without a row gets no
                // extra restriction.
                DataTable dtuser = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select '''' + replace(StationList,',',''',''') + '''' from TM_OutsidePersonPower a where UserAccount='" + (LoginUserInfo.Name ?? "").Replace("'", "''") + "'");
                if (dtuser.Rows.Count > 0)
                {
                    sql = sql + " and a.SendStation in (" + dtuser.Rows[0][0].ToString() + ")";
                }
                if (txtSearchType.Text == "明细查询")
                {
                    // Detail dispatch columns add per-truck profit and fee totals computed by the
                    // subqueries below.
                    winGridView1.DisplayColumns = "LDate,SignDate,TruckNum,StationName,ArriveName,SignWeight,SignBulk,SignCarriage,SignCheckCarriage,SumSNCarriage,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,SumSFee,SumFHPProfit,SumSWXXF,FinCode,SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignSHFValue,SumCXPSFee,SignBFValue,SignCommision,Remark";
                    this.winGridView1.AddColumnAlias("SignWeight", "重量");
                    this.winGridView1.AddColumnAlias("SignBulk", "体积");
                    this.winGridView1.AddColumnAlias("SumSNCarriage", "省内运费合计");
                    this.winGridView1.AddColumnAlias("SumSFee", "发车毛利");
                    this.winGridView1.AddColumnAlias("SumFHPProfit", "上级抽取");
                    this.winGridView1.AddColumnAlias("SumSWXXF", "省外佣金");
                    this.winGridView1.AddColumnAlias("TruckFee", "车费");
                    this.winGridView1.AddColumnAlias("SumCXPSFee", "城乡配送费");
                    string sql2 = "";
                    // With a station chosen, the subqueries are limited to that SendStation as
                    // well.
                    if (txtArriveStation.CustomStationValue.ToString() != "")
                    {
                        sql2 = " and SendStation='" + txtArriveStation.CustomStationValue.ToString().Replace("'", "''") + "'";
                    }

                    // Each subquery sums one truck's detail rows (aa.mpkid=a.ID), skipping rows
                    // whose ReciveState is 'C'. SumSFee adds SFEE and BACKSFEE from valid
                    // preallocation rows. The stored SumSFee column is selected as SumSFee2, so
                    // the grid's SumSFee shows the computed value. FFL is
                    // SignFF+SignYJ+SignHDF+SignDK, so 100, 0, 20 and 5 give 125.
                    strSql = "select LDate,SignDate,TruckNum,c.StationName,b.StationName ArriveName,SignWeight,SignBulk,SignCarriage,SignCheckCarriage,SumSNCarriage,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,cast(SumSFee as decimal(18,2)) SumSFee2,cast(SumFHPProfit as decimal(18,2)) SumFHPProfit,(select sum(case when aa.ReciveState<>'C' then SWXXF else 0 end) from TF_StationTruckDetail aa left join TF_StationTruck bb on aa.mpkid=bb.ID left join TF_Freightbill cc on aa.BillPkid=cc.ID " +
                                "                   where aa.mpkid=a.ID " + strDateWhere + sql2 +
                                "                   ) SumSWXXF,(select sum(case when aa.ReciveState<>'C' then CXPSFee else 0 end) from TF_StationTruckDetail aa left join TF_StationTruck bb on aa.mpkid=bb.ID left join TF_Freightbill cc on aa.BillPkid=cc.ID where aa.mpkid=a.ID " + strDateWhere + sql2 + ") SumCXPSFee" +
                                ",(select CAST(SUM(case when aa.ReciveState<>'C' then cc.SFEE+ISNULL(cc.BACKSFEE,0) else 0 end) AS DECIMAL(18,2)) from TF_StationTruckDetail aa left join TF_StationTruck bb on aa.mpkid=bb.ID LEFT JOIN TFIN_PREALLOCATIONDATA cc ON aa.BILLPKID=cc.BILLPKID AND cc.ISVALID='1' where aa.mpkid=a.ID " + strDateWhere + sql2 + ") SumSFee," +
                                   "c.FinCode,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,SignSHFValue,SignBFValue,SignCommision,Remark,OutSideFeeTotal,BalanceTruckFee,FeeTotal,IsSend from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID " +
                               " where " + sql + " order by ldate desc";
                }
                else if (txtSearchType.Text == "按天汇总")
                {
                    // Style 121 cut to ten characters gives yyyy-mm-dd, so rows group by day, send
                    // station, arrival station and the send station's FinCode. Each sum treats
                    // NULL as 0.
                    strSql = "select convert(varchar(10),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignWeight,0))SignWeight,sum(isnull(SignBulk,0))SignBulk,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal,sum(isnull(TruckFee,0)) TruckFee from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";
                }
                else if (txtSearchType.Text == "按月汇总")
                {
                    // Cutting style 121 to seven characters gives yyyy-mm, so the same sums group
                    // by month.
                    strSql = "select convert(varchar(7),LDate,121) LDate,c.StationName,c.FinCode,b.StationName ArriveName,sum(isnull(SignWeight,0))SignWeight,sum(isnull(SignBulk,0))SignBulk,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(SignCarriage,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal,sum(isnull(TruckFee,0)) TruckFee from TF_StationTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,c.FinCode order by ldate desc";
                }
            }
            else if (txtType.Text == "到货")
            {
                // The same account station list applies to arrivals, but restricts ArriveStation.
                DataTable dtuser = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select '''' + replace(StationList,',',''',''') + '''' from TM_OutsidePersonPower a where UserAccount='" + (LoginUserInfo.Name ?? "").Replace("'", "''") + "'");
                if (dtuser.Rows.Count > 0)
                {
                    sql = sql + " and a.ArriveStation in (" + dtuser.Rows[0][0].ToString() + ")";
                }
                if (txtSearchType.Text == "明细查询")
                {
                    //合计栏内容：签收日期、车次编号、财务编码、发付类合计、提付、储值、运费总计、手核运费、送货费、保费、代收款、省外运费
                    if (LoginUserInfo.SType == -1)
                    {
                        // Only users without an SType see BalanceDate, which matches the removal
                        // of the review-date option for the others.
                        winGridView1.DisplayColumns = "LDate,BalanceDate,SignDate,IsSign,TruckNum,StationName,ArriveName,SignWeight,SignBulk,SignCarriage,SignCheckCarriage,SNSumCarriage,SWSumLoadFee,BalanceType,TruckFee,WorkgroupID,WorkersName,sfzm,TruckCard,Driver,DriverPhone,LoadLineType,SumEFee,SumDHPProfit,SumZZCarriage,  SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignSHFValue,SignBFValue,SignCommision, FinCode,OutSideFeeTotal,IsSendFromSec,Remark";
                    }
                    else
                    {
                        winGridView1.DisplayColumns = "LDate,SignDate,IsSign,TruckNum,StationName,ArriveName,SignWeight,SignBulk,SignCarriage,SignCheckCarriage,SNSumCarriage,SWSumLoadFee,BalanceType,TruckFee,WorkgroupID,WorkersName,sfzm,TruckCard,Driver,DriverPhone,LoadLineType,SumEFee,SumDHPProfit,SumZZCarriage,  SignFF,SignYJ,SignHDF,SignDK,FFL,SignTF,SignCZ,SignSHFValue,SignBFValue,SignCommision, FinCode,OutSideFeeTotal,IsSendFromSec,Remark";
                    }
                    this.winGridView1.AddColumnAlias("LoadLineType", "装车线路类型");
                    this.winGridView1.AddColumnAlias("SNSumCarriage", "省内运费合计");
                    this.winGridView1.AddColumnAlias("SWSumLoadFee", "省外装车费");
                    this.winGridView1.AddColumnAlias("SignWeight", "重量");
                    this.winGridView1.AddColumnAlias("SignBulk", "体积");
                    this.winGridView1.AddColumnAlias("SumEFee", "到站毛利");
                    this.winGridView1.AddColumnAlias("SumDHPProfit", "上级抽取");
                    this.winGridView1.AddColumnAlias("SumZZCarriage", "中转费用");
                    this.winGridView1.AddColumnAlias("IsSendFromSec", "第二场地发车");
                    this.winGridView1.AddColumnAlias("WorkgroupID", "班组");
                    this.winGridView1.AddColumnAlias("WorkersName", "工人");
                    this.winGridView1.AddColumnAlias("IsSign", "签收");
                    this.winGridView1.AddColumnAlias("TruckFee", "车费");
                    this.winGridView1.AddColumnAlias("BalanceDate", "发车审核时间");
                    this.winGridView1.AddColumnAlias("sfzm", "是否装满");

                    // SumWeight, SumBulk and FeeTotal are aliased to the Sign* names, so arrival
                    // and dispatch results share column names for the display, footer and export
                    // code. SUMZZCARRIAGE totals one truck's ZZCARRIAGE from valid third-party
                    // freight rows within strDateWhere.
                    strSql = "select LDate,BalanceDate,SignDate,IsSign,TruckNum,c.StationName,b.StationName ArriveName,SumWeight SignWeight,SumBulk SignBulk,FeeTotal as SignCarriage,SignCheckCarriage,SNSumCarriage,SWSumLoadFee,BalanceType,TruckFee,WorkgroupID,WorkersName,sfzm,TruckCard,Driver,DriverPhone,LoadLineType,SumEFee,SumDHPProfit,(SELECT ISNULL(SUM(ISNULL(ZZCARRIAGE,0)),0)  FROM TF_HQTRUCKDETAIL TD LEFT JOIN TF_THIRDFREIGHTINFO THIRD ON TD.BILLPKID=THIRD.BILLPKID left join TF_HQTruck tt on TD.Mpkid=tt.ID WHERE TD.MPKID=A.ID AND THIRD.ISVALID='1' " + strDateWhere + " ) SUMZZCARRIAGE,SumZZCostValue,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,BalanceTruckFee,FeeTotal,SignSHFValue,SignBFValue,SignCommision,b.FinCode,OutSideFeeTotal,IsSendFromSec,Remark,IsSend from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " order by LDate desc";

                    // Same statement against the DJ_ tables. It is used only with the checkbox and
                    // a chosen station, and it is sent through the remote path below.
                    if (chkSchFY.Checked && txtArriveStation.CustomStationValue != "")
                    {
                        strSql = "select LDate,BalanceDate,SignDate,IsSign,TruckNum,c.StationName,b.StationName ArriveName,SumWeight SignWeight,SumBulk SignBulk,FeeTotal as SignCarriage,SignCheckCarriage,SNSumCarriage,SWSumLoadFee,BalanceType,TruckFee,WorkgroupID,WorkersName,sfzm,TruckCard,Driver,DriverPhone,LoadLineType,SumEFee,SumDHPProfit,(SELECT ISNULL(SUM(ISNULL(ZZCARRIAGE,0)),0)  FROM DJ_HQTRUCKDETAIL TD LEFT JOIN DJ_THIRDFREIGHTINFO THIRD ON TD.BILLPKID=THIRD.BILLPKID left join DJ_HQTruck tt on TD.Mpkid=tt.ID WHERE TD.MPKID=A.ID AND THIRD.ISVALID='1' " + strDateWhere + " ) SUMZZCARRIAGE,SumZZCostValue,SignFF,SignYJ,SignHDF,SignDK,(SignFF+SignYJ+SignHDF+SignDK) FFL,SignTF,SignCZ,BalanceTruckFee,FeeTotal,SignSHFValue,SignBFValue,SignCommision,b.FinCode,OutSideFeeTotal,IsSendFromSec,Remark,IsSend from DJ_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " order by LDate desc";
                    }
                }
                else if (txtSearchType.Text == "按天汇总")
                {
                    // Arrival daily summary. It uses the arrival station's FinCode (b) where the
                    // dispatch summary uses the sender's (c), and FeeTotal is summed as
                    // SignCarriage.
                    strSql = "select convert(varchar(10),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SumWeight,0))SignWeight,sum(isnull(SumBulk,0))SignBulk,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal,sum(isnull(TruckFee,0)) TruckFee from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(10),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";
                }
                else if (txtSearchType.Text == "按月汇总")
                {
                    // Monthly form of the same arrival summary, keyed by yyyy-mm.
                    strSql = "select convert(varchar(7),LDate,121) LDate,c.StationName,b.StationName ArriveName,b.FinCode,sum(isnull(SumWeight,0))SignWeight,sum(isnull(SumBulk,0))SignBulk,sum(isnull(SignFF,0)) SignFF,sum(isnull(SignYJ,0)) SignYJ,sum(isnull(SignHDF,0)) SignHDF,sum(isnull(SignDK,0)) SignDK,(sum(isnull(SignFF,0))+sum(isnull(SignYJ,0))+sum(isnull(SignHDF,0))+sum(isnull(SignDK,0))) FFL,sum(isnull(SignTF,0)) SignTF,sum(isnull(SignCZ,0)) SignCZ,sum(isnull(FeeTotal,0)) SignCarriage,sum(isnull(SignCheckCarriage,0)) SignCheckCarriage,sum(isnull(SignSHFValue,0)) SignSHFValue,sum(isnull(SignBFValue,0)) SignBFValue,sum(isnull(SignCommision,0)) SignCommision,sum(isnull(OutSideFeeTotal,0)) OutSideFeeTotal,sum(isnull(TruckFee,0)) TruckFee from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where " + sql + " group by convert(varchar(7),LDate,121),c.StationName,b.StationName,b.FinCode order by LDate desc";
                }
            }
            // This condition mirrors the one that selected the DJ_ statement, so that statement is
            // always the one sent remotely.
            if (txtType.Text == "到货" && txtSearchType.Text == "明细查询" && chkSchFY.Checked && txtArriveStation.CustomStationValue != "")
            {
                // Single quotes in the SQL are turned into # before the text is encrypted and
                // embedded in the request.
                strSql = MELNEMEX.Security.Common.EncryptHelper.EncryptStr(strSql.Replace("'", "#"), "YOUR_ENCRYPT_KEY");
                string postData = "{'cmd': 'sqltable', 'schtype' : 'schhqtruck', 'qstr' : '" + strSql + "'}";
                // The response's "result" field is converted into the table that becomes dtinfo.
                string retrunmessage = HttpClientHelper.HttpPostStatic(Portal.gc.RemoteURL, postData);
                JObject jret = JObject.Parse(retrunmessage);
                string ret = jret["result"].ToString();
                dtinfo = MELNEMEX.Security.Common.JsonHelper.JsonToDataTable(ret);
            }
            else
            {
                // All other queries run through the local truck service.
                dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
            }
            // Binding fires DataSourceChanged, so column widths are reset before the steps below.
            winGridView1.DataSource = dtinfo;
            // With no rows, the footer and the total label are not updated, and lblSum keeps the
            // previous query's total.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // Marks columns read-only, from the first up to but not including the last.
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                winGridView1.gridView1.BestFitColumns();
                // Shows the footer that holds the per-column sums.
                winGridView1.gridView1.OptionsView.ShowFooter = true;//显示合计列
                if (txtSearchType.Text == "明细查询")
                {
                    // BalanceTruckFee, FeeTotal and the fee totals below are selected only by the
                    // detail queries, so their sums are set only in this branch.
                    winGridView1.gridView1.Columns["BalanceTruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if (txtType.Text == "发货")
                    {
                        winGridView1.gridView1.Columns["SumSNCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumFHPProfit".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumSWXXF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumCXPSFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                    else if (txtType.Text == "到货")
                    {
                        winGridView1.gridView1.Columns["SNSumCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SWSumLoadFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumEFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumDHPProfit".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SumZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                }

                // Every one of the six queries selects these column names, so any change to a
                // query must keep them.
                winGridView1.gridView1.Columns["SignWeight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignBulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCheckCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignHDF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SignBFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TruckFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "出/入库单";

                // Sums SignTF plus SignCommision over all result rows, matching the label's
                // caption. Rows of 100 + 50 and 20.5 + 0 give 170.50.
                decimal total = 0;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    total += dtinfo.Rows[i]["SignTF"].ToString().ToDecimal() + dtinfo.Rows[i]["SignCommision"].ToString().ToDecimal();
                }
                lblSum.Text = total.ToString("f2");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the cache makes GetConditionSql rebuild the filters from the controls,
            // discarding any advanced-search condition.
            advanceCondition = null;
            // Users in a worker group or with related stations must pick a station before
            // searching.
            if (LoginUserInfo.WorkerGroup != "")
            {
                if (txtArriveStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择一个网点"); return;
                }
            }
            if (LoginUserInfo.RelationStationIDs != "")
            {
                if (txtArriveStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择要查询的网点!"); return;
                }
            }
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询条件回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a filter field starts the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }




        /// <summary>
        /// Offers a template named after moduleName from the startup folder. Each imported row goes
        /// to ExcelData_OnDataSave, and the grid reloads on refresh.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //点击上传按钮时，先下载模板，执行SetTemplate
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        bool ExcelData_OnDataSave(DataRow dr)
        {
            // Maps one imported sheet row to a truck record by its Chinese column headers and
            // returns the service's insert result.
            bool retValue = false;
            bool isvalidDateTime = false;
            DateTime defaultTime = Convert.ToDateTime("1900-01-01");
            DateTime goTime;
            HQTruckInfo model = new HQTruckInfo();

            model.TruckNum = dr["车次编号"].ToString();
            model.SendStation = dr["发车网点"].ToString();
            model.ArriveStation = dr["到达网点"].ToString();
            // A time is copied only when it parses and is later than 1900-01-01; otherwise the
            // model keeps its default. The same rule applies to the operation, sign and settlement
            // times.
            if (DateTime.TryParse(dr["发车时间"].ToString(), out goTime))
            {
                if (goTime > defaultTime)
                {
                    model.LDate = goTime;
                }
            }
            model.TruckCard = dr["车牌号"].ToString();
            model.Driver = dr["司机"].ToString();
            model.DriverPhone = dr["电话"].ToString();
            // Numeric cells go through the ToDecimal and ToInt32 extensions on their text.
            model.FeeTotal = dr["总运值"].ToString().ToDecimal();
            model.Total = dr["总件数"].ToString().ToInt32();
            model.TruckFee = dr["车费"].ToString().ToDecimal();
            model.BalanceType = dr["车费结算(回付/提付)"].ToString();
            model.Remark = dr["备注"].ToString();
            model.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out goTime))
            {
                if (goTime > defaultTime)
                {
                    model.OperDate = goTime;
                }
            }

            model.IsSend = dr["是否发车"].ToString();
            model.WorkgroupID = dr["装车组编号"].ToString();
            model.IsSign = dr["是否签收"].ToString();
            model.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out goTime))
            {
                if (goTime > defaultTime)
                {
                    model.SignDate = goTime;
                }
            }
            model.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            model.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
            model.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out goTime))
            {
                if (goTime > defaultTime)
                {
                    model.BalanceDate = goTime;
                }
            }

            retValue = CallerFactory<IHQTruckService>.Instance.Insert(model);//赋值，插入到数据库
            return retValue;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is moduleName, a hyphen and today's yyyyMMdd with .xls. No
            // path, or no query run yet, ends the export.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (string.IsNullOrEmpty(filePath) || dtinfo == null)
                return;
            DataTable dtExport;
            // The layout follows the mode of the last query, not the current combo, so it matches
            // dtinfo. 序号 is the only column declared with an |int suffix.
            if (searchtype == "明细查询")
            {
                // The 城乡配送费 column is added only when the type combo shows 发货.
                dtExport = DataTableHelper.CreateTable("序号|int,发车时间,车次编号,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费," + (txtType.Text == "发货" ? "城乡配送费," : "") + "保费,代收款,省外运费,车费类型,车费,车牌号,司机,电话,发车备注");
            }
            else if (searchtype == "按天汇总")
            {
                dtExport = DataTableHelper.CreateTable("序号|int,发车日期,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
            }
            else
            {
                dtExport = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
            }
            // The serial number starts at 1 and increases by one per exported row.
            int row = 1;
            DataRow dataRow;
            for (int i = 0; i < dtinfo.Rows.Count; i++)
            {
                dataRow = dtExport.NewRow();
                dataRow["序号"] = row++;
                // These fields exist in every mode's result, so they are copied for every row.
                dataRow["发车网点"] = dtinfo.Rows[i]["StationName"].ToString();
                dataRow["到达网点"] = dtinfo.Rows[i]["ArriveName"].ToString();
                dataRow["财务编码"] = dtinfo.Rows[i]["FinCode"].ToString();
                dataRow["发付"] = dtinfo.Rows[i]["SignFF"].ToString();
                dataRow["月结"] = dtinfo.Rows[i]["SignYJ"].ToString();
                dataRow["回单付"] = dtinfo.Rows[i]["SignHDF"].ToString();
                dataRow["代扣"] = dtinfo.Rows[i]["SignDK"].ToString();
                dataRow["发付类合计"] = dtinfo.Rows[i]["FFL"].ToString();
                dataRow["提付"] = dtinfo.Rows[i]["SignTF"].ToString();
                dataRow["储值"] = dtinfo.Rows[i]["SignCZ"].ToString();
                dataRow["手核运费"] = dtinfo.Rows[i]["SignCheckCarriage"].ToString();
                dataRow["运费合计"] = dtinfo.Rows[i]["SignCarriage"].ToString();
                dataRow["送货费"] = dtinfo.Rows[i]["SignSHFValue"].ToString();
                dataRow["保费"] = dtinfo.Rows[i]["SignBFValue"].ToString();
                dataRow["代收款"] = dtinfo.Rows[i]["SignCommision"].ToString();
                dataRow["省外运费"] = dtinfo.Rows[i]["OutSideFeeTotal"].ToString();
                // Truck-level fields exist only in detail results. The distribution fee is copied
                // only when that column was created.
                if (searchtype == "明细查询")
                {
                    dataRow["发车时间"] = dtinfo.Rows[i]["LDate"].ToString();
                    dataRow["车次编号"] = dtinfo.Rows[i]["TruckNum"].ToString();
                    dataRow["车费类型"] = dtinfo.Rows[i]["BalanceType"].ToString();
                    dataRow["车费"] = dtinfo.Rows[i]["TruckFee"].ToString();
                    dataRow["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                    dataRow["司机"] = dtinfo.Rows[i]["Driver"].ToString();
                    dataRow["电话"] = dtinfo.Rows[i]["DriverPhone"].ToString();
                    dataRow["发车备注"] = dtinfo.Rows[i]["Remark"].ToString();
                    if (dtExport.Columns.Contains("城乡配送费"))
                    {
                        dataRow["城乡配送费"] = dtinfo.Rows[i]["SumCXPSFee"].ToString();
                    }
                }
                else if (searchtype == "按天汇总")
                {
                    // Summary modes fill their date column from LDate, which holds the day or
                    // month string.
                    dataRow["发车日期"] = dtinfo.Rows[i]["LDate"].ToString();
                }
                else if (searchtype == "按月汇总")
                {
                    dataRow["发车月份"] = dtinfo.Rows[i]["LDate"].ToString();
                }
                dtExport.Rows.Add(dataRow);
            }
            try
            {
                string errorMsg = "";
                // Write errors are reported through errorMsg. Thrown exceptions are logged and
                // shown by the catch below.
                MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtExport, filePath, out errorMsg);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the file with the program the shell associates with it.
                        System.Diagnostics.Process.Start(filePath);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Created and configured once with field types, aliases and a column list. Later
            // clicks reopen the same dialog.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                // A new condition from the dialog is stored and the query reruns immediately.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;//往条件查询变量赋值，使高级查询条件生效
            this.BindData();//进行查询
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, System.EventArgs e)
        {
            // A negative handle means no data row is focused.
            int rowIndex = winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0)
            {
                return;
            }

            // The screen mouse position is converted to the wrapper's client coordinates and
            // hit-tested, so only a double-click on a data cell continues.
            Point point = winGridView1.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
            if (!info.InRowCell)
            {
                return;
            }
            // Summary rows have no TruckNum, so only detail results open the truck views.
            if (searchtype != "明细查询")
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(rowIndex);
            string trucknum = dr["TruckNum"].ToString();
            // Both detail queries select IsSend, so the column is present here.
            string isSend = dr["IsSend"].ToString();

            if (trucknum != "")
            {
                if (txtType.Text == "发货")
                {
                    // Dispatch rows open the station load view with a model that carries only the
                    // truck number.
                    StationTruckInfo model = new StationTruckInfo();
                    model.TruckNum = trucknum;
                    FrmStationLoadView dlg = new FrmStationLoadView(model, 2);
                    dlg.ShowDialog();
                }
                else if (txtType.Text == "到货")
                {
                    // Arrival rows open the print view, marked 已审核 when IsSend is "2" and 未审核
                    // otherwise.
                    string state = "未审核";
                    if (isSend == "2") { state = "已审核"; }
                    FrmHqLoadPrint dlg = new FrmHqLoadPrint();
                    dlg.Trucknum = trucknum;
                    dlg.State = state;
                    dlg.ShowDialog();
                }
            }
        }

        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the picker unchanged. An empty type becomes "0,1,3", so the
            // picker lists all three types.
            if (txtStype.EditValue != null)
            {
                if (txtStype.EditValue.ToString() != "") this.txtArriveStation.CustomSType = txtStype.EditValue.ToString(); else this.txtArriveStation.CustomSType = "0,1,3"; 
                this.txtArriveStation.CurUserID = LoginUserInfo.Name;
                // The picker is rebound for the current user and type. The selected station is
                // then cleared, so a station of another type is never kept.
                this.txtArriveStation.BindData();
                this.txtArriveStation.CustomStationValue = "";
            }
        }
    }
}
