/*
 * Shows a freight-charge report grid per station, filled from the stored procedure
 * sp_CarriageReport using a station type, a station, a date range and a search mode chosen in the
 * filter row. The constructor binds the filter editors and grid events, then every path that
 * refreshes data (Search button, Enter in a filter, grid refresh, advanced search, import refresh)
 * goes through BindData. BindData stores the result in dtSelect, and the Excel export later reads
 * that same table, so export reflects the last query rather than the current filters. The date
 * editors check each change against the database server's clock and reject today or later.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public partial class FrmCarriageReport : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Condition from the advanced-search dialog; while non-null GetConditionSql uses it
        /// instead of the date and station filters, and btnSearch_Click resets it to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced-search dialog, created on first use and kept so later openings reuse the same
        /// instance and its event subscription.
        /// </summary>
        FrmAdvanceSearch dlg;

        /// <summary>
        /// Last result of BindData; null until the first query, which btnExport_Click checks before
        /// copying rows.
        /// </summary>
        DataTable dtSelect = null;
        /// <summary>
        /// Used both as the base of the export file name and of the import template name.
        /// </summary>
        string moduleName = "运费日报";
        public FrmCarriageReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the editors' EditValueChanged handlers are already
            // attached when InitDictItem assigns their starting values.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // These assignments replace the designer values, so the grid ends up without check
            // boxes or its own export button.
            winGridView1.ShowCheckBox = false;
            winGridView1.ShowExportButton = false;
            // Grid settings are stored under this key.
            winGridView1.Form_RegeditKey = "FrmReturnList";

            // Only direct children of layoutControl1 get the handler, so Enter in the filter row
            // starts a search; the buttons and grid sit outside it.
            foreach (Control item in layoutControl1.Controls)
            {
                item.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Only changes display text, never the cell value, so sums and exports still see the raw
        /// data.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A date on or before 1900-01-01 is treated like an empty value, e.g.
                    // 1900-01-01 00:00 shows blank while 2014-06-26 08:30 shows "2014-06-26
                    // 08:30".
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

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero amounts are blanked, e.g. 0.00 shows nothing and 12.50 keeps the grid's
                    // default text.
                    if (e.Value == System.DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Fires each time BindData assigns a new table, resetting every column to width 100 and
        /// then widening Memo to 200 if such a column exists.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null for an unknown field, so a name not in the current result
        /// is ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #region 页面初始化函数
        public override void FormOnLoad()
        {
            
        }

        private void InitDictItem()
        {
            // Both dates start at yesterday; assigning them raises the date handlers, which query
            // the server time and accept the value because it lies before today.
            txtSendDate1.Text = txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            //网点类型
            CListItem[] typeSource = new CListItem[] { 
                    new CListItem("分理处","0" ),
                    new CListItem("分公司","1" ),
                    new CListItem("所有","")                    
                };
            // The third item has an empty value, which txtStationType_EditValueChanged turns into
            // the station filter "0,1,3".
            txtStationType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, typeSource, null, "", "", "网点类型", false, "", true, "1");
            //根据服务器是否开启限制登录网点
            //限制：只显示自己网点
            if (LoginUserInfo.SType != -1)
            {
                // Setting EditValue raises txtStationType_EditValueChanged, which sets CustomSType
                // and rebinds txtStation before the headquarters and station are assigned below.
                txtStationType.EditValue = LoginUserInfo.SType;
                txtStationType.Enabled = false;
                this.txtStation.CustomBelongHQ = LoginUserInfo.BelongHQ;
                this.txtStation.BindData();
                // The station value is assigned after BindData has run; both editors are then
                // disabled so the user stays on their own station type and station.
                this.txtStation.CustomStationValue = LoginUserInfo.StationID;
                this.txtStation.Enabled = false;
            }
            // Selects the first search mode, so BindData starts with the per-day column set that
            // includes ReportDate.
            txtSearchType.SelectedIndex = 0;
        }
        #endregion

        #region GridView的Tab事件
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // IDs are read as display text from the "ID" column and deleted one at a time; the
            // grid is reloaded only after the last delete.
            int[] rowAry = this.winGridView1.GridView1.GetSelectedRows();
            string id;
            foreach (int i in rowAry)
            {
                id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        { 
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// The export path of the grid uses the report table shown in the grid.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the grid's current table to its export; the cast gives null if the source is
            // not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 条件和查询控制

        private static string SqlSafe(string value)
        {
            // Doubles each single quote so a value stays inside one quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns condition text with every case-sensitive "Where" removed, followed by extra
        /// "and" clauses chosen by the station type.
        /// </summary>
        private string GetConditionSql()
        {
            // 1. 设置查询条件
            SearchCondition sc = this.advanceCondition == null ? new SearchCondition() : this.advanceCondition;
            if (this.advanceCondition == null)
            {
                // Without an advanced condition the date range and the station filter for the
                // chosen type are added to a new SearchCondition.
                sc.AddDateCondition("a.HQInDate", txtSendDate1, txtSendDate2);
                // EditValue.ToString() is called with no null check, so this relies on
                // txtStationType having a value.
                if (txtStationType.EditValue.ToString() == "0")
                {
                    sc.AddCondition("b.EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else if (txtStationType.EditValue.ToString() == "1")
                {
                    sc.AddCondition("b.StartStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                }
            }
            // Station clauses are appended after the condition is built and do not depend on
            // advanceCondition, so they also apply to an advanced search.
            string strSql = sc.BuildConditionSql().Replace("Where", "");
            if (txtStationType.EditValue.ToString() == "0")
            {
                strSql += " and b.EndStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
            }
            else if (txtStationType.EditValue.ToString() == "1")
            {
                // Type "1" with station S01 appends " and  b.StartStation='S01'   and b.payment
                // in('回单付','代扣') "; type "0" appends only the EndStation clause, and an empty type
                // appends nothing.
                strSql += " and  b.StartStation='" + SqlSafe(this.txtStation.CustomStationValue) + "'";
                strSql += "   and b.payment in('回单付','代扣') ";
            }
            return strSql;
        }


        private void BindData()
        {
            // Compares the combo's text with the first item, so only that mode includes the
            // ReportDate column; any other text drops it.
            if (txtSearchType.Text == "按每天查")
            {
                winGridView1.DisplayColumns = "ReportDate,StationID,StationName,DHFFL,DHTF,DHSH,DHSHF,DHBF,FHFFL,FHTF,FHSH,FHSHF,FHBF";
            }
            else
            {
                winGridView1.DisplayColumns = "StationID,StationName,DHFFL,DHTF,DHSH,DHSHF,DHBF,FHFFL,FHTF,FHSH,FHSHF,FHBF";
            }
            // Aliases are registered on every call, including ReportDate when it is not displayed.
            winGridView1.AddColumnAlias("ReportDate", "日期");
            winGridView1.AddColumnAlias("StationID", "网点编码");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("DHFFL", "到货发付类");
            winGridView1.AddColumnAlias("DHTF", "到货提付");
            winGridView1.AddColumnAlias("DHSH", "到货手核");
            winGridView1.AddColumnAlias("DHSHF", "到货送货费");
            winGridView1.AddColumnAlias("DHBF", "到货保费");
            winGridView1.AddColumnAlias("FHFFL", "发货发付类");
            winGridView1.AddColumnAlias("FHTF", "发货提付");
            winGridView1.AddColumnAlias("FHSH", "发货手核");
            winGridView1.AddColumnAlias("FHSHF", "发货送货费");
            winGridView1.AddColumnAlias("FHBF", "发货保费");



            // 2. 显示查询结果
            string strSql = GetConditionSql();


            // The procedure receives five quoted arguments in fixed order: station type, station,
            // start date text, end date text and search-mode text, each passed through SqlSafe.
            dtSelect = CallerFactory<IFreightBillService>.Instance
            .SqlTable("exec sp_CarriageReport '" + SqlSafe(txtStationType.EditValue.ToString()) + "','"
                                        + SqlSafe(this.txtStation.CustomStationValue) + "','" + SqlSafe(txtSendDate1.Text) + "','"+SqlSafe(txtSendDate2.Text)+"','"+SqlSafe(txtSearchType.Text)+"'");
            // Assigning the source raises gridView1_DataSourceChanged, which resets the column
            // widths before the footer sums below are set.
            winGridView1.DataSource = dtSelect;

            // On an empty result the grid still shows the empty table and only a notice is
            // displayed; footer sums are set only when rows exist.
            if (dtSelect.Rows.Count > 0)
            {
                 //合计
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Each summed column is looked up by its field name in upper case, so these ten
                // columns must be present in the result.
                this.winGridView1.gridView1.Columns["DHFFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["DHTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["DHSH".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["DHSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["DHBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FHFFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FHTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FHSH".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FHSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["FHBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                this.winGridView1.PrintTitle = "运费日报"; 
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the next query use only the on-screen filters.
            advanceCondition = null;
            BindData();
        }
        #endregion
        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any filter control behaves like the Search button, including dropping an
            // advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #region 其它事件
        private void btnImport_Click(object sender, EventArgs e)
        {
            //1.下载模板
            string sourceUrl = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            // The template file is expected next to the program under the name "运费日报-模板.xls".
            frm.SetTemplate(sourceUrl, System.IO.Path.Combine(Application.StartupPath, sourceUrl));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Called per spreadsheet row by the import form; each field is read by its Chinese header
        /// text, so a workbook whose headers differ makes the lookup fail for that column.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool ok = false;
            #region 1. 数据保存验证
            bool checkOK = false;
            DateTime minTime = Convert.ToDateTime("1900-01-01");
            #endregion
            #region 2. 保存数据
            DateTime temp;
            FreightBillInfo model = new FreightBillInfo();
            model.BillID = dr["票号"].ToString();
            model.BillCode = dr["货号"].ToString();
            model.ExtBillID = dr["外联单号"].ToString();
            // The send date is set only when the cell parses as a date later than 1900-01-01;
            // otherwise the model keeps its default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out temp) && temp > minTime)
            {
                model.SendDate = temp;
            }
            model.StartStation = dr["起运站编号"].ToString();
            model.EndStation = dr["到达站编号"].ToString();
            model.SubCity = dr["终到站"].ToString();
            model.TransType = dr["运输类别(普运/快运)"].ToString();
            model.SCardNum = dr["会员卡"].ToString();
            model.ISBackTicket = dr["签回单"].ToString();
            model.ISWaitInform = dr["等通知放货"].ToString();
            model.SName = dr["发货人"].ToString();
            model.SPhone = dr["发货电话"].ToString();
            model.EName = dr["收货人"].ToString();
            model.EPhone = dr["收货电话"].ToString();
            model.FreightName = dr["货名"].ToString();
            model.Pack = dr["包装"].ToString();
            // Counts and amounts go through the ToInt32 and ToDecimal string extensions rather
            // than direct casts.
            model.FreightNum = dr["件数"].ToString().ToInt32();
            model.Weight = dr["重量"].ToString().ToDecimal();
            model.Bulk = dr["体积"].ToString().ToDecimal();
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            model.Memo = dr["备注"].ToString();
            model.State = dr["货物状态"].ToString();
            model.PrintTimes = dr["打印次数"].ToString().ToInt32();
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            model.RelationBillID = dr["相关联票号"].ToString();
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            model.Carriage = dr["运费"].ToString().ToDecimal();
            model.Payment = dr["运费方式"].ToString();
            model.SHFValue = dr["送货费"].ToString().ToDecimal();
            model.SHFPay = dr["送货费方式"].ToString();
            model.FreightValue = dr["保价"].ToString().ToDecimal();
            model.BFRate = dr["保价率"].ToString().ToDecimal();
            model.BFValue = dr["保费"].ToString().ToDecimal();
            model.Commision = dr["代收款"].ToString().ToDecimal();
            model.XXFValue = dr["短途费"].ToString().ToDecimal();
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            model.TaxValue = dr["税金"].ToString().ToDecimal();
            model.FillName = dr["制单员"].ToString();
            // Same rule as the send date: only a parseable date after 1900-01-01 is copied.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out temp) && temp > minTime)
            {
                model.FillDate = temp;
            }
            model.PrivateCode = dr["内部号"].ToString();
            model.FillCorp = dr["开票公司"].ToString();
            model.FillDept = dr["开票部门"].ToString();
            model.FillStation = dr["开票网点"].ToString();
            // The row's success is whatever Insert returns; no other check gates the insert.
            ok = CallerFactory<IFreightBillService>.Instance.Insert(model);
            #endregion
            return ok;
        }

        // 将数据导出Excel文件
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name is the module name followed by today's date as yyyyMMdd with an
            // .xls extension; an empty path means the dialog was cancelled and nothing is written.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filePath))
            {
                string strSql = GetConditionSql();
                // Column names are separated by commas and "|int" marks a typed column; unmarked
                // columns hold the string forms copied below.
                DataTable dt = DataTableHelper.CreateTable("序号|int,日期,网点编码,网点名称,到货发付类,到货提付,到货手核,到货送货费,发货发付类,发货提付,发货手核,发货送货费");
                int tempIndex = 1;
                // Rows come from dtSelect, the last BindData result, with a 1-based sequence
                // number; if no query has run the file holds only headers.
                for (int i = 0; dtSelect != null && i < dtSelect.Rows.Count; i++)
                {
                    DataRow drTemp = dt.NewRow();
                    drTemp["序号"] = tempIndex++;
                    // ReportDate is read here even though the summary mode does not list it among
                    // the displayed columns.
                    drTemp["日期"] = dtSelect.Rows[i]["ReportDate"].ToString();
                    drTemp["网点编码"] = dtSelect.Rows[i]["StationID"].ToString();
                    drTemp["网点名称"] = dtSelect.Rows[i]["StationName"].ToString();
                    drTemp["到货发付类"] = dtSelect.Rows[i]["DHFFL"].ToString();
                    drTemp["到货提付"] = dtSelect.Rows[i]["DHTF"].ToString();
                    drTemp["到货手核"] = dtSelect.Rows[i]["DHSH"].ToString();
                    drTemp["到货送货费"] = dtSelect.Rows[i]["DHSHF"].ToString();
                    drTemp["发货发付类"] = dtSelect.Rows[i]["FHFFL"].ToString();
                    drTemp["发货提付"] = dtSelect.Rows[i]["FHTF"].ToString();
                    drTemp["发货手核"] = dtSelect.Rows[i]["FHSH"].ToString();
                    drTemp["发货送货费"] = dtSelect.Rows[i]["FHSHF"].ToString();


                    dt.Rows.Add(drTemp);
                }
                try
                {
                    string msg = "";
                    // Failure is reported through msg, so a non-empty message is shown as an error
                    // and no open prompt appears.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, filePath, out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {//如果出错，则显示提示
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from writing or opening the file are logged and shown, leaving
                    // the form usable.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and display columns are fetched from the service only on first
            // creation.
            if (this.dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition stays in effect for later refreshes until btnSearch_Click
            // clears it.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        private void txtStationType_EditValueChanged(object sender, EventArgs e)
        {
            // A null value leaves the station list unchanged; an empty value (the third item) sets
            // the station filter to "0,1,3" before rebinding.
            if (txtStationType.EditValue != null)
            {
                if (txtStationType.EditValue.ToString() != "")
                    this.txtStation.CustomSType = txtStationType.EditValue.ToString();
                else
                    this.txtStation.CustomSType = "0,1,3";
                this.txtStation.BindData();
            }
        }

        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            // The current time is read from the database server, so the check follows the server
            // clock rather than the local one.
            System.Data.DataTable dtTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime dateNow = dtTime.Rows[0][0].ToString().ToDateTime();
            // The chosen date is compared with the server's date at midnight; with the server on
            // the 10th, picking the 10th or later resets the editor to the local yesterday.
            if (Convert.ToDateTime(this.txtSendDate1.EditValue) >= dateNow.ToString("yyyy-MM-dd").ToDateTime())
            {
                // Assigning EditValue here raises this handler again, which then checks the reset
                // value.
                txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                MessageDxUtil.ShowTips("只能选择今天之前日期！");
                return;
            }
        }

        private void txtSendDate2_EditValueChanged(object sender, EventArgs e)
        {
            // Same server-time check as the start date, applied to the end date.
            System.Data.DataTable dtTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime dateNow = dtTime.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(this.txtSendDate2.EditValue) >= dateNow.ToString("yyyy-MM-dd").ToDateTime())
            {
                txtSendDate2.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                MessageDxUtil.ShowTips("只能选择今天之前日期！");
                return;
            }
        }

    }
}
