/*
 * Shows a summary grid of voided freight bills, grouped by originating station, and exports it to
 * Excel. On-screen filters are a date range, an origin station, a station-type choice and a hidden
 * sorting-center picker. GetConditionSql turns them, or a stored advanced-search condition that
 * takes their place, into a WHERE fragment. BindData wraps that fragment in a grouped SQL query
 * and keeps the result in dtinfo, which is both the grid source and the export source.
 * Double-clicking a row opens a detail form for that station, and changing the type or sorting
 * center re-filters the station picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraEditors;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public class FrmZFList : BaseDock
    {
        /// <summary>
        /// When not null, this condition is used as-is by GetConditionSql and every on-screen
        /// filter is ignored; btnSearch_Click sets it back to null.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Advanced-search dialog, created on first use and then reused, so it keeps its state
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private UserStation txtStation;
        private UserStation txtHQStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtEndStype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the grid events and hides the grid's add, edit and delete menu items. InitDictItem
        /// runs after InitializeComponent because it fills editors the designer code creates.
        /// </summary>
        public FrmZFList()
        {
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender,DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Formats cells for display only; the underlying values are unchanged. Dates on or before
        /// 1900-01-01 and DBNull show as blank, and other dates show as yyyy-MM-dd. Decimal zero or
        /// DBNull shows as blank, so a station with Carriage 0 shows an empty cell rather than "0".
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string name;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                name = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                name = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Column field names are compared upper-cased, as the Columns lookups in BindData also
            // do. The station ID is replaced by the first CityListDataTable row whose StationID
            // text matches. If no row matches, the raw ID stays.
            if (e.Column.FieldName == "EndStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString(); break;
                    }
                }
            }
        }

        /// <summary>
        /// Every new data source resets all columns to width 90, because BestFitColumnWith is
        /// turned off in the constructor.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 90;
                }
            }
        }

        /// <summary>
        /// Does nothing if no column has that field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }
        /*日期控件初始化*/
        private void InitDictItem()
        {
            // Defaults the range to the first day of the current month through today, both written
            // as yyyy-MM-dd text.
            txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The item values "9", "7", "5" and "8" are the codes GetConditionSql maps to
            // SType/IsOutSide pairs. The empty value means all types.
            CListItem[] items = new CListItem[5];
            items[0] = new CListItem("省内分理处", "9");
            items[1] = new CListItem("省内分公司", "5");
            items[2] = new CListItem("省外分理处", "7");
            items[3] = new CListItem("省外分公司", "8");
            items[4] = new CListItem("所有", "");
            this.txtEndStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);
            // Loads the sorting-center picker with CustomSType "-1" and preselects the user's
            // BelongHQ.
            txtHQStation.CustomSType = "-1";
            txtHQStation.BindData();
            txtHQStation.CustomStationValue = LoginUserInfo.BelongHQ;
            // Users whose SType is not -1 are locked to their own station. A non-empty station
            // value then makes GetConditionSql filter by station and skip the type filter.
            if (LoginUserInfo.SType != -1) { txtStation.CustomStationValue = LoginUserInfo.StationID; txtStation.Enabled = false; this.txtHQStation.Enabled = false; }
        }
        /*刷新*/
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        #region 2.非公用功能区域

        /*批量作废列表*/
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) { return; }
            // Deletes one record per selected row, keyed by the ID column's display text, then
            // refreshes the grid once at the end.
            int[] selRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int sel in selRows)
            {
                string ID = winGridView1.GridView1.GetRowCellDisplayText(sel, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(ID);
            }
            BindData();
        }

        /*选定列表*/
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /*新建列表*/
        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Gives the grid's own export the current data source; it is null if the source is not
            // a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        #endregion
        #region 3.公用功能区域
        /// <summary>
        /// Builds the WHERE body without the keyword. A station choice takes precedence over the
        /// type choice. The type maps to c.SType and c.IsOutSide: "9" gives 0/0, "7" gives 0/1, "5"
        /// gives 1/0 and "8" gives 1/1. An empty type adds neither.
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced condition skips all the blocks below, including the three fixed filters,
            // so it must carry its own.
            SearchCondition search = advanceCondition;
            if (search == null)
            {
                search = new SearchCondition();
                search.AddDateCondition("S_YSDate", this.txtSendDate1, this.txtSendDate2);
                if (txtStation.CustomStationValue != "") { search.AddCondition("a.StartStation", txtStation.CustomStationValue, SqlOperator.Equal); }
                else
                {
                    if (txtEndStype.EditValue.ToString() != "") {
                        if (txtEndStype.EditValue.ToString() == "9")
                        {
                            search.AddCondition("c.SType", "0", SqlOperator.Equal);
                            search.AddCondition("c.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "7")
                        {
                            search.AddCondition("c.SType", "0", SqlOperator.Equal);
                            search.AddCondition("c.IsOutSide", "1", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "5")
                        {
                            search.AddCondition("c.SType", "1", SqlOperator.Equal);
                            search.AddCondition("c.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "8")
                        {
                            search.AddCondition("c.SType", "1", SqlOperator.Equal);
                            search.AddCondition("c.IsOutSide", "1", SqlOperator.Equal);
                        }                        
                    }
                }
                // These three filters always apply to on-screen searches: the state equals the
                // Invalid description, a.Carriage is below -500, and RedWordType is ZFDY.
                search.AddCondition("State", Zendator.LMS.DALSQL.FreightState.GetDescription(FreightState.States.Invalid), SqlOperator.Equal);
                search.AddCondition("a.Carriage", "-500", SqlOperator.LessThan);
                search.AddCondition("RedWordType", "ZFDY", SqlOperator.Equal);

            }
            // Removes the "Where" keyword that BuildConditionSql emits, because BindData writes
            // its own "where" before the fragment.
            string sqlWhere = search.BuildConditionSql().Replace("Where", "");          
            return sqlWhere;
            
        }

        /// <summary>
        /// Replaced on each BindData. It stays an empty table until the first query, so an earlier
        /// export writes only the header row.
        /// </summary>
        DataTable dtinfo=new DataTable();//用于导出
        /// <summary>
        /// Used as the grid title and as the stem of the import template and export file names.
        /// </summary>
        private string moduleName="作废统计";
        private void  BindData()
        {
            // Requires a station or a type before querying. This check reads the on-screen editors
            // even when an advanced condition is in effect.
            if (txtStation.CustomStationValue == "" && txtEndStype.EditValue.ToString() == "") 
            { MessageDxUtil.ShowTips("请选择起运站或者起运站类型"); return; }

            string sqlWhere = GetConditionSql();
            string Sql = "";
                // Column names and aliases are set before the data source, so the grid shows only
                // these four columns under their captions.
                winGridView1.DisplayColumns = "StartStation,StationName,Carriage,BillCount";
                winGridView1.AddColumnAlias("StartStation", "发货网点");
                winGridView1.AddColumnAlias("StationName", "网点名称");
                winGridView1.AddColumnAlias("Carriage", "作废运费");
                winGridView1.AddColumnAlias("BillCount", "作废票数");

                // Joins the preallocation rows to freight bills for the carriage amount and to the
                // city list for the station attributes. It then groups them so each origin station
                // gives one row, with its summed Carriage and its bill count, ordered by station
                // name.
                Sql = "select a.StartStation,c.StationName,c.SType,c.IsOutSide,sum(b.Carriage) Carriage,count(1) BillCount from TFin_Preallocationdata a left join TF_FreightBill b on a.BillID=b.BillID left join TM_CityList c on a.StartStation=c.StationID\r\nwhere " + sqlWhere + " group by a.StartStation,c.StationName,c.SType,c.IsOutSide order by c.StationName";

            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(Sql);            
            winGridView1.DataSource = dtinfo;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer totals sum the Carriage and BillCount columns across all station rows; the
            // column keys are upper-cased like the other field-name lookups.
            winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else winGridView1.PrintTitle = "作废统计";
        }
        /*查询*/
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so the on-screen filters apply again.
            advanceCondition = null;
            BindData();
        }
        /*新增*/
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search editor runs the same search as the button, including
            // clearing the advanced condition.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is the module name plus "-模板.xls", read from the application's startup
            // folder.
            string templateFileName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFileName, System.IO.Path.Combine(Application.StartupPath, templateFileName));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSuccessed = false;
            return isSuccessed;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is the module name followed by today's date as yyyyMMdd. An
            // empty result means the user cancelled, and nothing is written.
            string outputFile = FileDialogHelper.SaveExcel(string.Format("{0}.xls", (this.moduleName + DateTime.Now.ToString("yyyyMMdd"))));
            if (!string.IsNullOrEmpty(outputFile))
            {
                DataTable dt = new DataTable();
                    // Copies dtinfo into a new table with Chinese headers and a 序号 sequence column
                    // counting from 1. Every other value is copied as text.
                    dt = DataTableHelper.CreateTable("序号|int,发货网点,网点名称,作废运费,作废票数");
                    int xh=1; DataRow dr;
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        dr = dt.NewRow();
                        dr["序号"] = xh++;
                        dr["发货网点"] = dtinfo.Rows[i]["StartStation"].ToString();
                        dr["网点名称"] = dtinfo.Rows[i]["StationName"].ToString();
                        dr["作废运费"] = dtinfo.Rows[i]["Carriage"].ToString();
                        dr["作废票数"] = dtinfo.Rows[i]["BillCount"].ToString();
                        dt.Rows.Add(dr);
                    }
                try
                {
                    string errMsg = "";
                    // Failures arrive in two ways: as errMsg text or as an exception. Both are
                    // shown to the user, and only the exception is also logged.
                    AsposeExcelTools.DataTableToExcel2(dt, outputFile, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(outputFile);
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
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types, aliases and column list are loaded only when the dialog is
                // first created; later openings reuse them.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the condition from the dialog and queries at once; later Refresh calls keep using
        /// it until a normal search clears it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// With a sorting center chosen, the station picker is limited to that center and to the
        /// chosen type, or to "0,1,3" when no type is chosen. With none chosen, it is rebound with
        /// CustomIsValid "2".
        /// </summary>
        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            if (txtHQStation.CustomStationValue != "") {
                if (txtEndStype.EditValue.ToString() != "")
                {
                    txtStation.CustomSType = txtEndStype.EditValue.ToString();
                }
                else { txtStation.CustomSType = "0,1,3"; }
                txtStation.CustomBelongHQ = txtHQStation.CustomStationValue;
                txtStation.BindData();
            }
            else {
                txtStation.CustomIsValid = "2";
                txtStation.BindData();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Does nothing unless a row is focused, the click hit a data cell, and that cell's
            // display text is not empty.
            int FocusedRowHandle = winGridView1.gridView1.FocusedRowHandle;//获取你DataGridView当前是第几行
            if (FocusedRowHandle < 0) return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(pt);//获取你点击所在的行和列
            if (hi.InRowCell == false) { return; }//判断你点击是否在单元格里
            string ss = winGridView1.gridView1.GetFocusedDisplayText();
            if (ss == "") { return; }
            DataRow drinfo = winGridView1.gridView1.GetDataRow(FocusedRowHandle); 

            // The dates are read from the editors at the moment of the click, and the station
            // comes from the focused row's StartStation.
            string inSD = "", inSD2 = "",Station="";
            Station = drinfo["StartStation"].ToString();
            inSD = this.txtSendDate1.Text;
            inSD2 = this.txtSendDate2.Text;
            new FrmZFListDetail { Station = Station, SelDate = inSD, SelDate2 = inSD2 }.ShowDialog();
        }

        /// <summary>
        /// Applies the same type-to-CustomSType rule as the sorting-center handler. It copies the
        /// center only when the center picker's CustomBelongHQ is non-empty, then rebinds the
        /// station list.
        /// </summary>
        private void txtEndStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtEndStype.EditValue.ToString() != "")
            {
                txtStation.CustomSType = txtEndStype.EditValue.ToString();
            }
            else { txtStation.CustomSType = "0,1,3"; }
            if (txtHQStation.CustomBelongHQ != "") { txtStation.CustomBelongHQ = txtHQStation.CustomStationValue; }
            txtStation.BindData();

        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base class
        /// clean-up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The sorting-center item has Visibility Never, so that picker
        /// is not shown, yet InitDictItem still sets its value and the value-changed handlers still
        /// read it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEndStype = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStation = new UserStation();
            this.txtHQStation = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtEndStype);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtHQStation);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1227, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEndStype
            // 
            this.txtEndStype.EditValue = "";
            this.txtEndStype.Location = new System.Drawing.Point(590, 12);
            this.txtEndStype.Name = "txtEndStype";
            this.txtEndStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndStype.Properties.Appearance.Options.UseFont = true;
            this.txtEndStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndStype.Properties.NullText = "";
            this.txtEndStype.Size = new System.Drawing.Size(99, 26);
            this.txtEndStype.StyleController = this.layoutControl1;
            this.txtEndStype.TabIndex = 22;
            this.txtEndStype.EditValueChanged += new System.EventHandler(this.txtEndStype_EditValueChanged);
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(734, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(130, 27);
            this.txtStation.TabIndex = 19;
            // 
            // txtHQStation
            // 
            this.txtHQStation.BackColor = System.Drawing.Color.Transparent;
            this.txtHQStation.BelongStationID = null;
            this.txtHQStation.ContainSubCity = null;
            this.txtHQStation.CurUserID = null;
            this.txtHQStation.CurWorkerGroup = null;
            this.txtHQStation.CustomBelongHQ = null;
            this.txtHQStation.CustomIsValid = null;
            this.txtHQStation.CustomStationValue = "";
            this.txtHQStation.CustomSType = null;
            this.txtHQStation.FPType = null;
            this.txtHQStation.IsDisplayAll = null;
            this.txtHQStation.IsNoIncludeLeafStation = null;
            this.txtHQStation.IsWorkgrooupUnload = null;
            this.txtHQStation.Location = new System.Drawing.Point(65, 12);
            this.txtHQStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtHQStation.Name = "txtHQStation";
            this.txtHQStation.OnlySideOutStation = null;
            this.txtHQStation.PlatCode = null;
            this.txtHQStation.RelationStationIDs = null;
            this.txtHQStation.Size = new System.Drawing.Size(128, 27);
            this.txtHQStation.TabIndex = 18;
            this.txtHQStation.OnEditValueChanged += new System.EventHandler(this.txtHQStation_OnEditValueChanged);
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(250, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(123, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(407, 12);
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
            this.txtSendDate2.Size = new System.Drawing.Size(126, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1227, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "作废日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(365, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(160, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "  ~  ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(25, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(856, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(351, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtHQStation;
            this.layoutControlItem1.CustomizationFormText = "分拣中心";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "分拣中心";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEndStype;
            this.layoutControlItem7.CustomizationFormText = "到达站类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(525, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(156, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(156, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(156, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "网点类型";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStation;
            this.layoutControlItem5.CustomizationFormText = "提货网点";
            this.layoutControlItem5.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(175, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "起运站";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1093, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 93);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1227, 575);
            this.winGridView1.TabIndex = 48;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1169, 65);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 49;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FrmZFList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1251, 680);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmZFList";
            this.Text = "作废统计";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
