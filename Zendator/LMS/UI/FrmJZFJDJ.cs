/*
 * Shows a searchable grid of dispatch records read from tf_Stationtruck, and opens FrmJZFJDJView
 * for one or several of them. The constructor builds the controls, fills the default filters and
 * pickers in InitDictItem, and wires the grid events. The Search button, the Enter key, a grid
 * refresh and the advanced dialog all end in BindData, which takes its filter text from
 * GetConditionSql and rebinds the grid. The grid's own events then set display text, cell colour
 * and column widths. The field advanceCondition decides whether the on-screen filters or the
 * dialog's condition are used.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Pager.WinControl;
    using DevExpress.XtraEditors;

    public class FrmJZFJDJ : BaseDock
    {
        /// <summary>
        /// Null means GetConditionSql builds its filter from the on-screen controls. It is set by
        /// dlg_ConditionChanged and cleared by btnSearch_Click.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Holds the latest query result and is replaced on every BindData call. The grid is bound
        /// to this same table.
        /// </summary>
        private DataTable dtinfo;
        /// <summary>
        /// Created on the first advanced search and kept for the life of the form.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private SimpleButton btnSearch;
        private ContextMenuStrip contextMenuStrip1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DateEdit txtLDate1;
        private DateEdit txtLDate2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private UserStation txtArriveStation;
        private LayoutControlItem layoutControlItem2;
        private WinGridView winGridView1;
        private EmptySpaceItem emptySpaceItem1;
        private CustomGridLookUpEdit txtCarCode;
        private CustomGridView customGridView1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnMark;
        /// <summary>
        /// Used as the grid's print title once a search returns rows.
        /// </summary>
        private string moduleName = "集中分拣单据";
        /// <summary>
        /// Filled by InitializeComponent; the context menu is created inside it, so disposing it
        /// also disposes that menu.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because InitDictItem and the event wiring below use
        /// the controls it creates.
        /// </summary>
        public FrmJZFJDJ()
        {
            this.InitializeComponent();
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnAddNew += new EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // DataSourceChanged fires on each BindData rebind, so the column widths are set again
            // after every search.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowCheckBox = true;
            // Pressing Enter in any filter box runs the same search as the button. Only controls
            // already inside layoutControl1 at this point get the handler.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Runs for every painted cell, but only the IsSign column changes. The colour is set per
        /// cell, so other columns of the same row keep their normal colour.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow row = this.winGridView1.gridView1.GetDataRow(e.RowHandle);

            // The grid's field names are compared in upper case here and in
            // gridView1_DataSourceChanged, while the row is still read by "IsSign". Any value
            // other than "1", DBNull included, shows red.
            if (e.Column.FieldName == "IsSign".ToUpper())
            {
                string val = row["IsSign"].ToString();

                if (val != "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Only DisplayText changes here. The values in the bound DataTable stay as they were read.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            //将为null的时间，显示为空而不是0001-1-1 0:00:00
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as unset and shown blank, as are
                    // DBNull values. All other dates show to the minute, for example 2014-07-01
                    // 08:30.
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
            //将0的小数，显示为空而不是0.0000
            if (e.Column.ColumnType == typeof(Decimal) || e.Column.ColumnType == typeof(Decimal?))
            {
                columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A zero amount shows blank. Any non-zero amount keeps the grid's own
                    // formatting.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0.00M)
                    {
                        e.DisplayText = "";
                    }
                }
            }

        }

        /// <summary>
        /// Because every rebind resets the widths, any width the user drags by hand is lost on the
        /// next search or refresh.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 70 wide, then the four known columns are widened.
            // Missing columns are skipped by SetGridColumWidth.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column1 in this.winGridView1.gridView1.Columns)
                {
                    column1.Width = 70;
                }
                // Field names are matched in upper case, as in gridView1_RowCellStyle; "LDATE"
                // matches the LDate column of the select in BindData.
                SetGridColumWidth("LDATE", 110);
                SetGridColumWidth("StationName".ToUpper(), 100);
                SetGridColumWidth("TruckNum".ToUpper(), 110);
                SetGridColumWidth("TruckCard".ToUpper(), 90);
            }
        }

        /// <summary>
        /// Looks the column up by its exact field name. An unknown name leaves every width as it
        /// was and raises no error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Left empty, so nothing here loads rows when the form is shown. The grid fills only after
        /// a search, the Enter key, a refresh or an advanced condition.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// These values replace the fixed EditValue dates set in InitializeComponent. For example,
        /// if today is the 10th of a month, the range runs from the 4th to the 10th.
        /// </summary>
        private void InitDictItem()
        {
            // The default range covers seven days, today and the six days before it.
            this.txtLDate1.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtArriveStation.CustomWidth = this.txtArriveStation.Width;
            this.txtArriveStation.IsWorkgrooupUnload = "3";
            this.txtArriveStation.BindData();

            // This list feeds the plate picker with every truck and its station, whatever the
            // other filters say.
            string strSql = "select TruckCode as TruckCard,stationname from TT_TruckInfo a left join tm_citylist b on a.StationID=b.StationID order by TruckCard";
            // This query runs once, when the form is constructed. Trucks added later appear in the
            // picker only after the form is opened again.
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
            List<CListItem> items = new List<CListItem>();
            int i = 0;
            // Each row becomes one item, with the plate first and the station name second. A
            // DBNull station name becomes an empty string through ToString.
            for (; i < dt.Rows.Count; i++)
            {
                CListItem item = new CListItem(dt.Rows[i]["TruckCard"].ToString(), dt.Rows[i]["stationname"].ToString());
                items.Add(item);
            }
            this.txtCarCode.BindCarItems(items, "");
        }

        /// <summary>
        /// Reruns the current search and keeps advanceCondition. btnSearch_Click differs because it
        /// clears that condition first.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows of the joined select in BindData, as the grid shows them.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Returns only the text that follows "where" in BindData. For example, with no advanced
        /// condition, no station and no plate, it is the built IsSend and date filter, then the
        /// IsWorkgrooupUnload clause, then the sorting subquery.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            // A condition from the advanced dialog replaces the date, station and IsSend filters
            // entirely; btnSearch_Click clears it to bring them back.
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("IsSend", "1", SqlOperator.Equal);
                // The date range is read straight from the two date editors each time the filter
                // is built.
                condition.AddDateCondition("LDate", this.txtLDate1, this.txtLDate2);
                condition.AddCondition("SendStation", this.txtArriveStation.CustomStationValue, SqlOperator.Equal);
            }
            // The built condition starts with "Where", which is cut off because BindData writes
            // its own "where". Replace removes every "Where" with that exact casing, not only the
            // first.
            string str = condition.BuildConditionSql().Replace("Where", "");

            // An empty station box means no station was chosen, so only stations with
            // IsWorkgrooupUnload '3' are kept, the same value the station picker is bound with in
            // InitDictItem. The alias b must exist in the outer query, as it does in BindData.
            if (this.txtArriveStation.CustomStationValue == "")
                str += " and b.IsWorkgrooupUnload='3'";
            // Single quotes are doubled so a plate typed with a quote stays inside the SQL string
            // literal.
            if (this.txtCarCode.Text != "")
                str += " and a.TruckCard='" + this.txtCarCode.Text.Replace("'", "''") + "'";
            // Keeps only dispatches with at least one detail line whose waybill is in the state
            // this query names and whose destination station's line has PlatCode 'B5'. It is
            // appended even when an advanced condition is set, so the advanced search can narrow
            // this list but never widen it.
            str += " and (select count(1) from TF_StationTruckDetail x left join TM_CityList y on x.EAddress=y.StationID left join TT_LineMain z on y.LineID=z.ID left join TF_FreightBill u on x.BillPkid=u.ID where x.mpkid=a.ID and z.PlatCode='B5' and u.State='发往郑州分拣')>0";

            return str;
        }

        /// <summary>
        /// The steps run in a fixed order: build the filter, query, bind, then set the column
        /// options. Columns exist only after the DataSource is set, so the AllowEdit loop must come
        /// after binding.
        /// </summary>
        private void BindData()
        {
            string searchConditionSql = GetConditionSql();
            // Only these four fields are shown, and each gets its caption from the alias set on
            // the lines below.
            this.winGridView1.DisplayColumns = "LDate,StationName,TruckNum,TruckCard";
            this.winGridView1.AddColumnAlias("LDate", "出库日期");
            this.winGridView1.AddColumnAlias("StationName", "起运站");
            this.winGridView1.AddColumnAlias("TruckNum", "车次号");
            this.winGridView1.AddColumnAlias("TruckCard", "车牌号");

            // GetConditionSql refers to aliases a and b and starts with a filter rather than
            // "where", so the select must keep these aliases and this join.
            string strSql2 = "select LDate,StationName,TruckNum,TruckCard from tf_Stationtruck a left join tm_citylist b on a.SendStation=b.StationID where " + searchConditionSql + " order by ldate desc";

            // The whole SQL text is sent to the service in one call, and its table replaces
            // dtinfo.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql2);
            this.winGridView1.DataSource = this.dtinfo;
            // On an empty result the grid is still rebound, and is left empty, before the tip is
            // shown.
            if (this.dtinfo.Rows.Count > 0)
            {
                // The bound is Count - 1, so the last column stays editable; btnMark_Click reads
                // that last column as the row's check box.
                for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                // The footer and print title are set only when rows come back. An empty search
                // leaves them as the previous search left them.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.PrintTitle = this.moduleName;
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// This is also the handler for the Enter key in the filter boxes, called through
        /// SearchControl_KeyUp with null arguments.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes Search use the on-screen filters again.
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search. Every other key in the filter boxes is ignored here.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so its fields and condition handler are set
            // only once.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                // These fields are the ones the advanced dialog offers for building a condition.
                this.dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            // The dialog is modal. A new condition reaches this form through dlg_ConditionChanged,
            // which rebinds at once.
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// The stored condition stays in force for later refreshes until the Search button clears
        /// it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row.
            int index = this.winGridView1.gridView1.FocusedRowHandle;
            if (index < 0)
            {
                return;
            }
            DataRow row = this.winGridView1.gridView1.GetDataRow(index);
            // ToString turns a DBNull TruckNum into an empty string, so a null TruckNum is handled
            // the same as an empty one.
            string truckNum = row["TruckNum"].ToString();
            // Rows with an empty TruckNum do nothing, since the view form is keyed by TruckNum.
            if (truckNum != "")
            {
                StationTruckInfo truckInfo = new StationTruckInfo();
                truckInfo.TruckNum = truckNum;
                // The form is shown modally, and the grid is not rebound after it closes.
                FrmJZFJDJView _frm = new FrmJZFJDJView(truckInfo, 2);
                _frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rows are visited by handle, from 0 to RowCount - 1, and each one's last column is read
        /// as its check state.
        /// </summary>
        private void btnMark_Click(object sender, EventArgs e)
        {

            string callCenters = "";
            int i = 0;
            // A row counts as chosen when its last column's value turns into the text "True". The
            // chosen TruckNum values are joined with commas, so three rows give "A,B,C" after the
            // trailing comma is trimmed.
            for (int j = 0; j < this.winGridView1.gridView1.RowCount; j++)
            {
                // Convert.ToString turns a null cell into an empty string, so such a row is not
                // counted.
                string value = System.Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(j, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));

                if (value == "True")
                {
                    DataRow row = this.winGridView1.gridView1.GetDataRow(j);
                    callCenters += row["TruckNum"].ToString() + ",";
                    i++;
                }
            }
            callCenters = callCenters.TrimEnd(',');

            // Here i is the number of chosen rows; when it is zero, a tip is shown and no form
            // opens.
            if (!(i > 0))
            {
                MessageDxUtil.ShowTips("请选择要标识的记录");
                return;
            }

            // The view form gets every chosen TruckNum in one comma-separated string. A
            // double-click passes a single TruckNum, with the same mode 2.
            StationTruckInfo truckInfo = new StationTruckInfo();
            truckInfo.TruckNum = callCenters;

            FrmJZFJDJView _frm = new FrmJZFJDJView(truckInfo, 2);
            _frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container, and with it the context menu, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the four filter editors are added to layoutControl1 here, so they are the only
        /// controls that get the Enter handler in the constructor. The two buttons sit directly on
        /// the form and do not get it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zendator.LMS.UI.FrmJZFJDJ));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCarCode = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView1 = new Zendator.LMS.UI.CustomGridView();
            this.txtArriveStation = new Zendator.LMS.UI.UserStation();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnMark = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(753, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtCarCode);
            this.layoutControl1.Controls.Add(this.txtArriveStation);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Location = new System.Drawing.Point(4, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(901, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCarCode
            // 
            this.txtCarCode.DisableAddNew = false;
            this.txtCarCode.Location = new System.Drawing.Point(536, 12);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarCode.Properties.Appearance.Options.UseFont = true;
            this.txtCarCode.Properties.AutoComplete = false;
            this.txtCarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCarCode.Properties.ImmediatePopup = true;
            this.txtCarCode.Properties.NullText = "";
            this.txtCarCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtCarCode.Properties.PopupSizeable = false;
            this.txtCarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCarCode.Properties.ValidateOnEnterKey = true;
            this.txtCarCode.Properties.View = this.customGridView1;
            this.txtCarCode.Size = new System.Drawing.Size(132, 26);
            this.txtCarCode.StyleController = this.layoutControl1;
            this.txtCarCode.TabIndex = 39;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtArriveStation
            // 
            this.txtArriveStation.BackColor = System.Drawing.Color.Transparent;
            this.txtArriveStation.BelongStationID = null;
            this.txtArriveStation.ContainSubCity = null;
            this.txtArriveStation.CurUserID = null;
            this.txtArriveStation.CurWorkerGroup = null;
            this.txtArriveStation.CustomBelongHQ = null;
            this.txtArriveStation.CustomIsValid = null;
            this.txtArriveStation.CustomStationValue = "";
            this.txtArriveStation.CustomSType = null;
            this.txtArriveStation.FPType = null;
            this.txtArriveStation.IsDisplayAll = null;
            this.txtArriveStation.IsWorkgrooupUnload = null;
            this.txtArriveStation.Location = new System.Drawing.Point(363, 12);
            this.txtArriveStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtArriveStation.Name = "txtArriveStation";
            this.txtArriveStation.OnlySideOutStation = null;
            this.txtArriveStation.PlatCode = null;
            this.txtArriveStation.Size = new System.Drawing.Size(130, 29);
            this.txtArriveStation.TabIndex = 8;
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(65, 12);
            this.txtLDate1.Name = "txtLDate1";
            this.txtLDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate1.Properties.Appearance.Options.UseFont = true;
            this.txtLDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtLDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtLDate1.Size = new System.Drawing.Size(118, 26);
            this.txtLDate1.StyleController = this.layoutControl1;
            this.txtLDate1.TabIndex = 3;
            // 
            // txtLDate2
            // 
            this.txtLDate2.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate2.Location = new System.Drawing.Point(201, 12);
            this.txtLDate2.Name = "txtLDate2";
            this.txtLDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate2.Properties.Appearance.Options.UseFont = true;
            this.txtLDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtLDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtLDate2.Size = new System.Drawing.Size(117, 26);
            this.txtLDate2.StyleController = this.layoutControl1;
            this.txtLDate2.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(901, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLDate1;
            this.layoutControlItem3.CustomizationFormText = "发车时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "出库日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLDate2;
            this.layoutControlItem4.CustomizationFormText = "发车时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(135, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtArriveStation;
            this.layoutControlItem2.CustomizationFormText = "网点";
            this.layoutControlItem2.Location = new System.Drawing.Point(310, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "起运站";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(660, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(221, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCarCode;
            this.layoutControlItem1.CustomizationFormText = "车牌号";
            this.layoutControlItem1.Location = new System.Drawing.Point(485, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(175, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "车牌号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(4, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(901, 572);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnMark
            // 
            this.btnMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMark.Location = new System.Drawing.Point(828, 67);
            this.btnMark.Name = "btnMark";
            this.btnMark.Size = new System.Drawing.Size(69, 22);
            this.btnMark.TabIndex = 14;
            this.btnMark.Text = "标识";
            this.btnMark.Click += new System.EventHandler(this.btnMark_Click);
            // 
            // FrmJZFJDJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnMark);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmJZFJDJ";
            this.Text = "集中分拣单据";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
