/*
 * Shows one station's operation-log rows from the last 90 days in a paged grid and lets the user
 * export them or filter them further. The constructor stores the station id and wires the grid
 * events. Loading, the grid's refresh, the plain search and a changed advanced condition all end
 * in BindData, which builds the query from the station id, the 90-day window and the current
 * advanceCondition and keeps the result in dtsouce for export. Display handlers reformat date
 * cells, map station ids to names and reset column widths. A separate handler maps one
 * spreadsheet-style row onto a freight-bill entity and inserts it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using DevExpress.XtraEditors;

namespace Zendator.LMS.UI
{
    public partial class FrmStationOpLog : BaseDock
    {
        /// <summary>
        /// Last condition chosen in the advanced search dialog; null means no extra filter, and
        /// GetConditionSql then builds one from a new empty SearchCondition.
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on the first advanced search and reused afterwards, so its ConditionChanged
        /// handler is subscribed only once.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        WinGridView winGridView1;
        /// <summary>
        /// Table last bound to the grid; the export handler hands this same object to the grid, so
        /// export covers the rows last loaded.
        /// </summary>
        DataTable dtsouce = new DataTable();
        string stationID = "";

        DevExpress.XtraEditors.SimpleButton btnSearch;
        DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>
        /// InitializeComponent must run first because the handlers below attach to winGridView1,
        /// which it creates; stationID is stored before any BindData can read it.
        /// </summary>
        public FrmStationOpLog(string StationID)
        {
            InitializeComponent();
            stationID = StationID;
            InitDictItem();
            #region 表格初始化
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Runs after InitializeComponent, so it overrides the designer's ShowCheckBox = true.
            winGridView1.ShowCheckBox = false;
            #endregion

        }
        /// <summary>
        /// Leaves every cell with the style the grid gives it.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Runs for each displayed cell and changes only the shown text; the bound values in
        /// dtsouce stay as loaded.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(System.Nullable<System.DateTime>))
            {
                if (e.Value != null)
                {
                    // DBNull and any date at or before 1900-1-1 show as an empty cell, so
                    // placeholder dates stay blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
            // Field names are compared in upper case, so this matches only when the bound column
            // is named, for example, STATIONNAME.
            if ((e.Column.FieldName == "StartStationName".ToUpper()) || (e.Column.FieldName == "EndStationName".ToUpper()) || (e.Column.FieldName == "StationName".ToUpper())
                || (e.Column.FieldName == "ArriveStationName".ToUpper()) || (e.Column.FieldName == "SendStationName".ToUpper())
                || (e.Column.FieldName == "TakeStationName".ToUpper()) || (e.Column.FieldName == "PutStationName".ToUpper()))
            {
                // Scans CityListDataTable in order; the first row whose StationID text equals the
                // cell value supplies the shown name, and with no match the text is left
                // unchanged.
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
        /// Every column is first set to 80 and the named ones are then overridden; reversing the
        /// order would wipe the specific widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 80;
                }

                SetGridColumWidth("TransType".ToUpper(), 40);

                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);

                SetGridColumWidth("ClaimId".ToUpper(), 110);
                SetGridColumWidth("CreateDate".ToUpper(), 125);

                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);

                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("HQDate".ToUpper(), 125);
                SetGridColumWidth("ModifyDate".ToUpper(), 125);
                SetGridColumWidth("LDate".ToUpper(), 125);
                SetGridColumWidth("TakeDate".ToUpper(), 125);
                SetGridColumWidth("S_YSDate".ToUpper(), 125);
                SetGridColumWidth("E_YSDate".ToUpper(), 125);
                SetGridColumWidth("YS_Date".ToUpper(), 125);
                SetGridColumWidth("HQInDate".ToUpper(), 125);
                SetGridColumWidth("SignDate".ToUpper(), 125);
                SetGridColumWidth("CreateTime".ToUpper(), 125);
                SetGridColumWidth("POSCode".ToUpper(), 100);
                SetGridColumWidth("BankCard".ToUpper(), 125);
                SetGridColumWidth("Card".ToUpper(), 140);
                SetGridColumWidth("Remark".ToUpper(), 130);
            }
        }

        /// <summary>
        /// ColumnByFieldName gives null for a field the grid lacks, so a missing column is skipped
        /// instead of throwing.
        /// </summary>
        void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void InitDictItem()
        {


        }
        /// <summary>
        /// Loads the grid through the same BindData path as refresh and search.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The grid takes AllToExport as the data to export; it is set from dtsouce.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetConditionSql();
            // Export uses the station operation log rows bound to the grid, so export and display match.
            winGridView1.AllToExport = dtsouce;
        }

        /// <summary>
        /// 得到过滤条件SQL
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Falls back to an empty SearchCondition when no advanced search has been applied.
            SearchCondition cond = this.advanceCondition;
            if (cond == null)
            {
                cond = new SearchCondition();
            }
            // Removes every case-sensitive "Where" so the text can follow the "and" in BindData;
            // for example "Where OpType='x'" becomes " OpType='x'".
            string ConditionSql = cond.BuildConditionSql().Replace("Where", "");

            return ConditionSql;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            string sql = "";
            string strGroupInfo = "";
            string DisplayColumn = "";
            // Aliases map the log's field names to the header captions the grid shows.
            winGridView1.AddColumnAlias("OpType", "操作类型");
            winGridView1.AddColumnAlias("OperName", "操作人");
            winGridView1.AddColumnAlias("OperTime", "操作时间");
            winGridView1.AddColumnAlias("OperDescription", "说明");
            winGridView1.PrintTitle = "操作日志";
            // The select list and the display list name the same four fields, so every queried
            // column is shown.
            strGroupInfo = " OpType,OperName,OperTime,OperDescription";
            DisplayColumn = "OpType,OperName,OperTime,OperDescription";
            // Doubling each single quote keeps the station id inside the quoted SQL literal: O'K
            // becomes O''K.
            string safeStationID = (stationID ?? "").Replace("'", "''");
            // Picks this station's rows whose OperTime is at most 90 whole days before the current
            // server date, as counted by datediff in days, plus the advanced condition, newest id
            // first.
            sql = "select " + strGroupInfo + " from TM_CityListOperRecord where OpStation='" + safeStationID + "' and datediff(d,OperTime,getdate())<=90 and " + GetConditionSql() + " order by id desc ";
            winGridView1.DisplayColumns = DisplayColumn;
            // The table is stored in dtsouce before binding so that display and export share it.
            dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtsouce;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Copies the print title into the window caption.
            this.Text = winGridView1.PrintTitle;
        }

        /// <summary>
        /// Drops any advanced condition, so the reload filters only by station and the 90-day
        /// window.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// Enter starts a search from any text field except one named txtBillID; sender must be a
        /// TextEdit, since a null cast result would throw on Name.
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if ((sender as DevExpress.XtraEditors.TextEdit).Name != "txtBillID")
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Reloads the grid through BindData.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Copies one row, read by column captions, into a FreightBillInfo and returns the result
        /// of the service's Insert for it.
        /// </summary>
        private bool ExcelData_OnDataSave(System.Data.DataRow dr)
        {
            bool isOk = false;
            FreightBillInfo entity = new FreightBillInfo();
            // Parsed dates must be later than this value to be copied, so an empty or placeholder
            // date leaves the entity field unset.
            DateTime dtdefine = Convert.ToDateTime("1900-01-01");
            DateTime dt;
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // A value that does not parse leaves SendDate unset instead of throwing.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt))
            {
                if (dt > dtdefine)
                    entity.SendDate = dt;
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
            entity.FreightNum = dr["件数"].ToString().ToInt32();
            entity.Weight = dr["重量"].ToString().ToDecimal();
            entity.Bulk = dr["体积"].ToString().ToDecimal();
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32();
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.Carriage = dr["运费"].ToString().ToDecimal();
            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal();
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.DeliverType = dr["交接方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal();
            entity.BFRate = dr["保价率"].ToString().ToDecimal();
            entity.BFValue = dr["保费"].ToString().ToDecimal();
            entity.Commision = dr["代收款"].ToString().ToDecimal();
            entity.XXFValue = dr["短途费"].ToString().ToDecimal();
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal();
            entity.FillName = dr["制单员"].ToString();
            // FillDate follows the same parse-and-threshold rule as SendDate.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dt))
            {
                if (dt > dtdefine)
                    entity.FillDate = dt;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            
            // The row is inserted through the same service that BindData uses for its query.
            isOk= CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return isOk;
        }

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is set up only once; later clicks show the same instance with its earlier
            // settings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The fields are the log's own columns, the ones the grid shows.
                dlg.FieldTypeTable = new System.Collections.Generic.Dictionary<string, string> { { "OpType", "System.String" }, { "OperName", "System.String" }, { "OperTime", "System.DateTime" }, { "OperDescription", "System.String" } };
                // Shares the grid's alias dictionary so the dialog shows the same captions as the
                // grid.
                dlg.ColumnNameAlias = winGridView1.ColumnNameAlias;
                dlg.DisplayColumns = "OpType,OperName,OperTime,OperDescription";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            // dlg is never null at this point, so the dialog always opens modally.
            if (dlg != null)
                dlg.ShowDialog();
        }

        /// <summary>
        /// Keeps the new condition for later reloads and refreshes at once; it stays in effect
        /// until btnSearch clears it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Fixes the window size: a single fixed border and no maximize or minimize buttons.
        /// </summary>
        private void FrmStationOpLog_Load(object sender, EventArgs e)
        {
            this.MaximizeBox=false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
