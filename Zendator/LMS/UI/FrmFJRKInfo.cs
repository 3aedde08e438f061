/*
 * Shows a searchable, exportable grid of goods records from TF_TmpHQInStock, joined to
 * V_FreightBillInfo on BillID, and lets the user delete checked rows. Every query goes through
 * GetConditionSql, which builds the WHERE clause from an advanced-search condition if one is
 * stored, or else from the date range and station fields, and then adds the radio-group state
 * filter. BindData, export and delete all reuse that clause, so the grid, the export and the
 * delete always see the same filters. The search button, the Enter key in any filter field and the
 * refresh event all end in BindData. The advanced-search dialog stores its condition in shared
 * state, which the next plain search clears.
 */
namespace Zendator.LMS.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using Zendator.LMS;
    using Zendator.LMS.Entity;
    using Zendator.LMS.Facade;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.ControlUtil.Facade;
    using MELNEMEX.Pager.WinControl;

    /// <summary>
    /// Docked query form; the filter controls above the grid feed one SQL text, and every grid
    /// action rebinds through BindData.
    /// </summary>
    public class FrmFJRKInfo : BaseDock
    {
        /// <summary>
        /// Condition from the advanced-search dialog; while it is non-null it replaces the date and
        /// station filters in GetConditionSql, and btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Age in days at which rows turn blue in gridView1_RowCellStyle; it pairs with redDay, and
        /// a row is blue only when strictly between the two thresholds.
        /// </summary>
        private int blueDay = 0;
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components = null;
        /// <summary>
        /// Last bound result set; BindData replaces it on every query and uses its column count to
        /// lock grid columns.
        /// </summary>
        private DataTable dtinfo;
        /// <summary>
        /// Advanced-search dialog, created lazily on first use and then reused, so its field lists
        /// and event hookup are set only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private SimpleButton btnPrint;
        private SimpleButton btnSearch;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private UserStation txtArriveStation;
        private string KeySelect = "check";
        private WinGridView winGridView1;
        private LayoutControlItem layoutControlItem1;
        private int seletRow = 0;
        private int clickedRow = 0;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem10;
        private LabelControl labelControl1;
        private int redDay = 0;
        private Label lbldsk;
        private Label lblOutSideFee;
        private Label lblOutSideFeeFF;
        private Label label11;
        private Label label12;
        private LabelControl lblCount;

        private string moduleName = "集中分拣入库情况";
        private RadioGroup txtState;
        /// <summary>
        /// Row colouring in gridView1_RowCellStyle runs only when this equals "明细查询".
        /// </summary>
        private string SearchType = "";

        /// <summary>
        /// InitializeComponent must run first because InitDictItem and the event hookups below
        /// touch controls it creates.
        /// </summary>
        public FrmFJRKInfo()
        {
            this.InitializeComponent();
            this.InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(this.winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;

            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.OnCheckBoxSelectionChanged += new GridCheckMarksSelection.SelectionChangedEventHandler(this.gridView1_OnCheckBoxSelectionChanged);

            // Builds the grid's registry key from the form name and the login user's ID.
            this.winGridView1.Form_RegeditKey = base.FindForm().Name + "_" + base.LoginUserInfo.ID;
            // Hooks KeyUp on every control inside the filter layout, so pressing Enter in any
            // filter field runs a search.
            foreach (Control p in this.layoutControl1.Controls)
            {
                p.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// Colours a row by the age of its HQOUTDATE value, with both dates turned into yyyyMMdd
        /// strings so the integers compare in calendar order.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (SearchType == "明细查询")
            {
                string inTime = Convert.ToDateTime(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "HQOUTDATE").ToString()).ToString("yyyyMMdd");
                string blueTime = DateTime.Now.AddDays(-blueDay).ToString("yyyyMMdd");
                string redTime = DateTime.Now.AddDays(-redDay).ToString("yyyyMMdd");
                // Example with blueDay 3 and redDay 7: a row 5 days old is below the blue cutoff
                // and above the red one, so it turns blue; a row 7 or more days old fails the
                // strict lower bound and falls to the red check below.
                if (inTime.ToInt32(0) < blueTime.ToInt32(0) && inTime.ToInt32(0) > redTime.ToInt32(0))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                // Checked after the blue test, so red wins for rows at or before the red cutoff.
                if (inTime.ToInt32(0) <= redTime.ToInt32(0))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Formats date cells and turns station IDs into names for display only; the underlying
        /// cell values stay the same.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (((e.Column.ColumnType == typeof(DateTime)) || (e.Column.ColumnType == typeof(DateTime?))))
            {
                string Name = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 show as blank; other dates show
                    // to the minute.
                    if (e.Value == System.DBNull.Value || System.Convert.ToDateTime(e.Value) <= System.Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = System.Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Linear search of CityListDataTable by StationID; when no row matches, DisplayText
            // keeps its default, so the raw ID stays visible.
            if (e.Column.FieldName == ("EndStation") || e.Column.FieldName == "StartStation")
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every column to 100 pixels whenever the grid gets a new source, then widens Memo
        /// to 200.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in this.winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// Does nothing when no column has this field name, so it is harmless to call for columns
        /// absent from the current query.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        #region  (接口成员)
        public override void FormOnLoad()
        {

        }
        /// <summary>
        /// Default filter covers the last six days plus today, seven calendar days inclusive.
        /// </summary>
        private void InitDictItem()
        {
            this.txtSendDate1.Text = DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
            this.txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // PlatCode must be set before BindData so the station list loads for that code.
            txtArriveStation.PlatCode = "B5";
            txtArriveStation.BindData();
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Collects the IDs of checked rows and deletes them after confirmation, then rebinds so
        /// the grid matches the table.
        /// </summary>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            string ids = "";
            int p = 0;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                // The checkbox column is read as the last grid column, and its value is compared
                // as the string "True".
                string id = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (id == "True")
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    // Builds a comma list, for example rows with IDs 12 and 15 give "12,15," and
                    // TrimEnd below turns that into "12,15" for the IN clause.
                    ids = ids + dr["ID"] + ",";
                    p++;
                }
            }
            ids = ids.TrimEnd(',');
            // With nothing checked the user gets a tip and no SQL is sent.
            if (!(p > 0))
            {
                MessageDxUtil.ShowTips("请选择要删除的记录");
                return;
            }
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("delete from TF_TmpHQInStock where ID in ("+ ids + ")", null);
            this.BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {

        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Runs the same query as BindData and hands the full result to the grid's export.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();
            sql = " select a.ID,MarkDate,State,Worker,SAddress, EAddress,Case when EAddress=SubCity then '' else SubCity end SubCity,a.BillID,BillCode,FreightName,Pack,Weight,[bulk],MarkOper,TruckNum\r\nfrom TF_TmpHQInStock a left join V_FreightBillInfo b on a.BillID=b.BillID where " + sql + " order by MarkDate";
            this.winGridView1.AllToExport = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 获取查询条件.
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A stored advanced condition takes priority; the date range and station fields are
            // read only when none is stored.
            SearchCondition condition = this.advanceCondition;
            if ((condition == null))
            {
                condition = new SearchCondition();
                condition.AddDateCondition("MarkDate", this.txtSendDate1, this.txtSendDate2);
                condition.AddCondition("b.EndStation", txtArriveStation.CustomStationValue, SqlOperator.Equal);
            }
            // Removes the keyword "Where" so the clause can follow the fixed "where" that the
            // callers put in their SELECT.
            string sql = condition.BuildConditionSql().Replace("Where","");
            // The state radio group narrows the result: "未扫描入库" keeps only rows whose State is
            // '发往郑州分拣', any other choice except "全部" excludes them, and "全部" adds nothing.
            // EditValue must be non-null here.
            if (txtState.EditValue.ToString() == "全部")
            {
            }
            else if (txtState.EditValue.ToString() == "未扫描入库")
            {
                sql += " and State ='发往郑州分拣'";
            }
            else
            {
                sql += " and State<>'发往郑州分拣'";
            }
            return sql;
        }

        /// <summary>
        /// Sets visible columns and captions, runs the filtered query, binds it, makes columns
        /// read-only, and adds weight and volume totals when rows come back.
        /// </summary>
        private void BindData()
        {
            //显示列
            this.winGridView1.DisplayColumns = "MarkDate," + "State," + "Worker," + "SAddress, " + "EAddress," + "SubCity," + "BillID," + "BillCode,"+ "FreightName," + "Pack," + "Weight,"+ "bulk," + "MarkOper," + "TruckNum";
            //别名
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            // These entries go on top of the service aliases loaded on the line above, so the
            // local captions override them.
            this.winGridView1.AddColumnAlias("MarkDate","标识时间");
            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("Worker", "卸车人");
            this.winGridView1.AddColumnAlias("SAddress", "起运站");
            this.winGridView1.AddColumnAlias("EAddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("FreightName", "货名");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("bulk", "体积");
            this.winGridView1.AddColumnAlias("MarkOper", "标识人");
            this.winGridView1.AddColumnAlias("TruckNum", "车次号");

            string sql = GetConditionSql();

            // SubCity is blanked where it equals EAddress, so the 到达站 column shows a value only
            // when it differs from the arrival outlet.
            sql = " select a.ID,MarkDate,State,Worker,SAddress, EAddress,Case when EAddress=SubCity then '' else SubCity end SubCity,a.BillID,BillCode,FreightName,Pack,Weight,[bulk],MarkOper,TruckNum\r\nfrom TF_TmpHQInStock a left join V_FreightBillInfo b on a.BillID=b.BillID where " + sql;

            sql = sql + " order by MarkDate";

            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtinfo;

            // Iterates by the result's column count, so it assumes the grid has at least as many
            // columns as the DataTable.
            for (int i = 0; i < dtinfo.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            winGridView1.gridView1.BestFitColumns();
            if (!(dtinfo.Rows.Count > 0))
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // The footer and its sums are set up only for non-empty results; the columns are
                // looked up by the upper-case names WEIGHT and BULK.
                winGridView1.gridView1.OptionsView.ShowFooter = true;

                winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "集中分拣入库情况";
            }           
        }

        /// <summary>
        /// Clears any advanced condition so a plain search always uses the visible filter fields.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The dialog is built once; later clicks only show it again, keeping the user's last
        /// criteria.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                //显示列
                this.dlg.DisplayColumns =
                    "BillID," + "BillCode," + "ExtBillID," + "SendDate," + "StartStation," + "EndStation," + "SubCity,"
                    + "TransType," + "SCardNum," + "ISBackTicket,"
                    + "ISWaitInform," + "SName," + "SPhone," + "EName," + "EPhone," + "FreightName," + "Pack," + "FreightNum,"
                    + "Weight," + "Bulk," + "GoodsType,"
                    + "Memo," + "State," + "PrintTimes," + "BillType,"
                    + "RelationBillID," + "BillProperty,"
                    + "Carriage," + "BaseCarriage," + "Payment,"
                    + "SHFValue," + "SHFPay," + "FreightValue," + "BFRate,"
                    + "BFValue," + "Commision," + "XXFValue," + "TaxType,"
                    + "TaxValue," + "FillName," + "FillDate,"
                    + "PrivateCode," + "FillCorp," + "FillDept,"
                    + "FillStation";

                // The dialog reports its condition through this event, which stores it and
                // rebinds.
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// The button captioned "删除" goes to the same delete routine as the grid's delete event.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            winGridView1_OnDeleteSelected(null,null);
        }
        #endregion

        /// <summary>
        /// Opens the bill detail only for a double-click inside a data cell of the column captioned
        /// "票号"; header, footer or empty-area clicks are ignored by the handle and hit tests.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int FocusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (FocusedRowHandle < 0)
            {
                return;
            }
            Point vTestPoint;
            // The mouse position is turned into grid coordinates before the hit test, otherwise
            // the screen point would give wrong hit info.
            vTestPoint = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(vTestPoint);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow gridrow = this.winGridView1.gridView1.GetDataRow(FocusedRowHandle);
            string id = (gridrow["BillID"]).ToString();

            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (id != "")
                {
                    FrmFreightBillDirects form = new FrmFreightBillDirects();
                    form.billid = id;
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Keeps the selected-count label in line with the grid's checked rows.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            this.lblCount.Text = this.winGridView1.GetCheckedRows().Count.ToString();
        }

        /// <summary>
        /// Works from anywhere on the form because InitializeComponent sets KeyPreview to true; F8
        /// checks all rows.
        /// </summary>
        private void FrmNetLeftGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                this.btnSelechAll_Click(null, null);
            }
        }


        private void btnSelechAll_Click(object sender, EventArgs e)
        {
            SetCheck();
        }

        /// <summary>
        /// Sets the last grid column, the checkbox column, to true for every row the view currently
        /// shows, which in turn drives the count label through the selection-changed event.
        /// </summary>
        private void SetCheck()
        {
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                DataRow gridrow = this.winGridView1.gridView1.GetDataRow(i);
                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it sets the state radio group's default to "未扫描入库", so the first search
        /// shows only rows not yet scanned in; it sets KeyPreview so the F8 shortcut works; and it
        /// wires the search, delete and double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFJRKInfo));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtState = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.lblOutSideFeeFF = new System.Windows.Forms.Label();
            this.lblOutSideFee = new System.Windows.Forms.Label();
            this.lbldsk = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.txtArriveStation = new UserStation();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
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
            this.layoutControl1.Controls.Add(this.txtArriveStation);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(923, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(41, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(117, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(176, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(112, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtState
            // 
            this.txtState.EditValue = "未扫描入库";
            this.txtState.Location = new System.Drawing.Point(321, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("未扫描入库", "未扫描入库"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("已处理", "已处理")});
            this.txtState.Size = new System.Drawing.Size(187, 29);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 59;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(923, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(130, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(685, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(218, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtState;
            this.layoutControlItem10.CustomizationFormText = "货物状态";
            this.layoutControlItem10.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(220, 33);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(220, 33);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 33);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "状态";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(779, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(855, 67);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "删除";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(923, 332);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // lblOutSideFeeFF
            // 
            this.lblOutSideFeeFF.AutoSize = true;
            this.lblOutSideFeeFF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOutSideFeeFF.Location = new System.Drawing.Point(1259, 645);
            this.lblOutSideFeeFF.Name = "lblOutSideFeeFF";
            this.lblOutSideFeeFF.Size = new System.Drawing.Size(18, 19);
            this.lblOutSideFeeFF.TabIndex = 14;
            this.lblOutSideFeeFF.Text = "0";
            this.lblOutSideFeeFF.Visible = false;
            // 
            // lblOutSideFee
            // 
            this.lblOutSideFee.AutoSize = true;
            this.lblOutSideFee.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOutSideFee.Location = new System.Drawing.Point(1075, 645);
            this.lblOutSideFee.Name = "lblOutSideFee";
            this.lblOutSideFee.Size = new System.Drawing.Size(18, 19);
            this.lblOutSideFee.TabIndex = 14;
            this.lblOutSideFee.Text = "0";
            this.lblOutSideFee.Visible = false;
            // 
            // lbldsk
            // 
            this.lbldsk.AutoSize = true;
            this.lbldsk.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbldsk.Location = new System.Drawing.Point(948, 642);
            this.lbldsk.Name = "lbldsk";
            this.lbldsk.Size = new System.Drawing.Size(18, 19);
            this.lbldsk.TabIndex = 14;
            this.lbldsk.Text = "0";
            this.lbldsk.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label12.Location = new System.Drawing.Point(1183, 645);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 19);
            this.label12.TabIndex = 13;
            this.label12.Text = "省外发付:";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label11.Location = new System.Drawing.Point(999, 645);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 19);
            this.label11.TabIndex = 13;
            this.label11.Text = "省外提付:";
            this.label11.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(13, 434);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "已选票数：";
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCount.Location = new System.Drawing.Point(90, 433);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(9, 19);
            this.lblCount.TabIndex = 40;
            this.lblCount.Text = "0";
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
            this.txtArriveStation.Location = new System.Drawing.Point(563, 12);
            this.txtArriveStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtArriveStation.Name = "txtArriveStation";
            this.txtArriveStation.OnlySideOutStation = null;
            this.txtArriveStation.PlatCode = null;
            this.txtArriveStation.Size = new System.Drawing.Size(130, 29);
            this.txtArriveStation.TabIndex = 40;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtArriveStation;
            this.layoutControlItem1.CustomizationFormText = "到达网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "到达网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // FrmFJRKInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 459);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbldsk);
            this.Controls.Add(this.lblOutSideFeeFF);
            this.Controls.Add(this.lblOutSideFee);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSearch);
            this.KeyPreview = true;
            this.Name = "FrmFJRKInfo";
            this.Text = "集中分拣入库情况";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNetLeftGood_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
