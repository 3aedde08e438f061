/*
 * Loads a per-station daily receivable-versus-payable table and shows it in a grid with sum
 * footers, then optionally writes the rows to an Excel file. The constructor wires grid events and
 * the Enter-key search, and InitDictItem fills the station-type lookup and the default dates,
 * locking both station filters for users whose SType is not -1. The search button clears
 * advanceCondition and calls BindData, which asks GetConditionSql for a WHERE fragment and stores
 * the rows in dtSelect. When the advanced-search dialog has set advanceCondition, that condition
 * replaces the form's own filters. Export reads dtSelect, and the date editors reject any day that
 * is not before the server's current date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using DevExpress.XtraEditors;
using System.IO;

namespace Zendator.LMS.UI
{
    public partial class FrmYSYDPHReport : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Holds the rows from the last BindData and stays null until the first query. Export reads
        /// this table, so it writes what was last loaded, not what the filter controls show now.
        /// </summary>
        DataTable dtSelect = null;
        /// <summary>
        /// Used as the title part of both the import template file name and the export file name.
        /// </summary>
        string moduleName = "应收应打平衡表";
        public FrmYSYDPHReport()
        {
            // Must run before InitDictItem, which reads and assigns the designer-created editors.
            // Setting the date text there fires the date EditValueChanged handlers, which each
            // query the server.
            InitializeComponent();
            InitDictItem();

            // These settings run after InitializeComponent, so they override the designer values;
            // ShowCheckBox and ShowExportButton end up false here.
            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new System.EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;
            winGridView1.ShowExportButton = false;
            winGridView1.Form_RegeditKey = "FrmReturnList";

            // Only controls placed directly in layoutControl1 get this handler, so Enter in any
            // filter editor starts a search; btnSearch and the grid sit outside it.
            foreach (Control ctrl in this.layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Blanks out values that carry no information. Date cells that are DBNull or on or before
        /// 1900-01-01 show empty, and other dates show as "yyyy-MM-dd HH:mm". Decimal cells equal
        /// to 0 show empty, so a row whose PZ is 0 has a blank difference column. A null e.Value
        /// leaves the default text in place.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(Object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first so the || short-circuits; Convert.ToDateTime is
                    // never reached for DBNull, which it could not convert.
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }

                }

            }
        }

        /// <summary>
        /// Runs on each new data source, since BindData replaces the table on every query. It
        /// resets every column to width 100 and then widens Memo to 200. Nothing happens while the
        /// view has no columns.
        /// </summary>
        private void gridView1_DataSourceChanged(Object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn c in winGridView1.gridView1.Columns)
                {
                    c.Width = 100;
                }
                this.SetGridColumWidth("Memo", 200);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null for a field that is not in the result, so a missing
        /// column is skipped instead of throwing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Both dates default to yesterday by the local clock, giving a one-day range. The lookup
        /// values "0" and "1" pick a station type, and "" stands for all types. Assigning EditValue
        /// for a restricted user fires txtStationType_EditValueChanged, which rebinds txtStation
        /// before its HQ and station are set. The station picker is bound before its value is
        /// assigned; keep that order when editing.
        /// </summary>
        private void InitDictItem()
        {
            DevExpress.XtraEditors.DateEdit documentDate = this.txtSendDate1;
            DevExpress.XtraEditors.DateEdit endDate = this.txtSendDate2;

            documentDate.Text = endDate.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            CListItem[] stationTypeItems = new CListItem[] { new CListItem("分理处", "0"), new CListItem("分公司", "1"), new CListItem("所有", "") };
            txtStationType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, stationTypeItems, null, "", "", "网点类型", false);

            if (LoginUserInfo.SType != -1)
            {
                txtStationType.EditValue = LoginUserInfo.SType;
                txtStationType.Enabled = false;
                txtStation.CustomBelongHQ = LoginUserInfo.BelongHQ;
                txtStation.BindData();
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
            }
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Asks for confirmation, then reads the "ID" display text of each selected row and deletes
        /// it through the freight bill service. The grid is reloaded only once, after all selected
        /// rows are deleted.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            int[] selectedIndexs = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selectedIndexs)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");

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
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Gives the grid the full bound table, so an export covers every loaded row and not just
        /// the visible page.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// When advanceCondition is set it is used as-is, and the date, station, type and balance
        /// controls are ignored. Otherwise it filters a.ReportDate by the two date editors and
        /// matches station and type exactly. With the checkbox ticked it keeps only rows where PZ
        /// is not "0".
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition eq = this.advanceCondition;
            if (eq == null)
            {
                eq = new SearchCondition();
                eq.AddDateCondition("a.ReportDate", txtSendDate1, this.txtSendDate2);

                eq.AddCondition("a.StationID", this.txtStation.CustomStationValue, SqlOperator.Equal);
                eq.AddCondition("SType", this.txtStationType.EditValue.ToString(), SqlOperator.Equal);
                if (chkBP.Checked)
                {
                    eq.AddCondition("PZ", "0", SqlOperator.NotEqual);

                }
            }
            // The keyword is removed because BindData writes its own "where" before this fragment.
            string selecteSql = eq.BuildConditionSql().Replace("Where", "");
            return selecteSql;
        }

        private void BindData()
        {
            // The visible columns and their captions are set again on every bind, before the new
            // table is assigned.
            winGridView1.DisplayColumns = "ReportDate,StationID,StationName,YSMoney,TFCarriage,TFBFValue,TFCXPSfee,Commision,YDMoney,PZ";
            winGridView1.AddColumnAlias("ReportDate", "日期");
            winGridView1.AddColumnAlias("StationID", "网点编码");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("YSMoney", "应收金额");
            winGridView1.AddColumnAlias("TFCarriage", "提付运费");
            winGridView1.AddColumnAlias("TFBFValue", "提付保费");
            winGridView1.AddColumnAlias("TFCXPSfee", "提付城乡配送费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("YDMoney", "应打金额");
            winGridView1.AddColumnAlias("PZ", "差额");
            string selecteSql = GetConditionSql();
            // StationID, ReportDate and PZ come from PZ_Result. The left join to TM_CityList is
            // there so the unqualified SType filter has a column to resolve against.
            dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.* from PZ_Result a left join TM_CityList b on a.StationID=b.StationID where " + selecteSql);
            winGridView1.DataSource = dtSelect;
            // An empty result is still assigned, so the grid clears before the tip appears. The
            // footer sums over the money columns are switched on only when rows exist.
            if (dtSelect.Rows.Count > 0)
            {

                winGridView1.gridView1.OptionsView.ShowFooter = true;
                winGridView1.gridView1.Columns["YSMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TFCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TFBFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TFCXPSfee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["YDMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["PZ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "应收应打平衡表";

            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// Clearing the advanced condition makes GetConditionSql rebuild the filter from the form's
        /// own controls.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            BindData();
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
        /// The template file "&lt;moduleName&gt;-模板.xls" is taken from the application's startup
        /// folder. The import dialog calls ExcelData_OnDataSave once per sheet row and
        /// ExcelData_OnRefreshData to reload the grid.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frmImport = new FrmImportExcelData();
            frmImport.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            frmImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmImport.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmImport.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a FreightBillInfo by its Chinese column headers; a header
        /// missing from the sheet makes the DataRow indexer throw. Numeric cells are converted with
        /// 0 passed as the fallback. The result is whatever the service's Insert returns.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool hasUserId = false;
            DateTime errorDate = Convert.ToDateTime("1900-01-01");

            {
                FreightBillInfo info = new FreightBillInfo();
                info.BillID = dr["票号"].ToString();
                info.BillCode = dr["货号"].ToString();
                info.ExtBillID = dr["外联单号"].ToString();
                DateTime tempDate = Convert.ToDateTime("1900-01-01");
                DateTime dateTest;
                // A date is assigned only if it parses and is later than 1900-01-01. For example,
                // "2014-06-26" is stored, while "abc" or "1899-12-31" leaves SendDate at the
                // entity's default.
                if (DateTime.TryParse(dr["发货日期"].ToString(), out dateTest) && dateTest > tempDate)
                {
                    info.SendDate = dateTest;
                }

                info.StartStation = dr["起运站编号"].ToString();
                info.EndStation = dr["到达站编号"].ToString();
                info.SubCity = dr["终到站"].ToString();
                info.TransType = dr["运输类别(普运/快运)"].ToString();
                info.SCardNum = dr["会员卡"].ToString();
                info.ISBackTicket = dr["签回单"].ToString();
                info.ISWaitInform = dr["等通知放货"].ToString();
                info.SName = dr["发货人"].ToString();
                info.SPhone = dr["发货电话"].ToString();
                info.EName = dr["收货人"].ToString();
                info.EPhone = dr["收货电话"].ToString();
                info.FreightName = dr["货名"].ToString();
                info.Pack = dr["包装"].ToString();
                info.FreightNum = dr["件数"].ToString().ToInt32(0);
                info.Weight = dr["重量"].ToString().ToDecimal(0);
                info.Bulk = dr["体积"].ToString().ToDecimal(0);
                info.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
                info.Memo = dr["备注"].ToString();
                info.State = dr["货物状态"].ToString();
                info.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
                info.BillType = dr["票种:0手工1微机,2移动"].ToString();
                info.RelationBillID = dr["相关联票号"].ToString();
                info.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
                info.Carriage = dr["运费"].ToString().ToDecimal(0);
                info.Payment = dr["运费方式"].ToString();
                info.SHFValue = dr["送货费"].ToString().ToDecimal(0);
                info.SHFPay = dr["送货费方式"].ToString();
                info.FreightValue = dr["保价"].ToString().ToDecimal(0);
                info.BFRate = dr["保价率"].ToString().ToDecimal(0);
                info.BFValue = dr["保费"].ToString().ToDecimal(0);
                info.Commision = dr["代收款"].ToString().ToDecimal(0);
                info.XXFValue = dr["短途费"].ToString().ToDecimal(0);
                info.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
                info.TaxValue = dr["税金"].ToString().ToDecimal(0);
                info.FillName = dr["制单员"].ToString();
                if (DateTime.TryParse(dr["制单日期"].ToString(), out dateTest) && dateTest > tempDate)
                {
                    info.FillDate = dateTest;
                }
                info.PrivateCode = dr["内部号"].ToString();
                info.FillCorp = dr["开票公司"].ToString();
                info.FillDept = dr["开票部门"].ToString();
                info.FillStation = dr["开票网点"].ToString();
                result = CallerFactory<IFreightBillService>.Instance.Insert(info);
            }

            return result;
        }

        /// <summary>
        /// Requires an earlier query; dtSelect is null until then. An empty path from the save
        /// dialog means the user cancelled, and nothing is written. The default file name is
        /// moduleName followed by today's date as yyyyMMdd.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dtSelect == null)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            string filepath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filepath))
            {


                string strWhere = this.GetConditionSql();
                DataTable dt = DataTableHelper.CreateTable("序号|int,日期,网点编码,网点名称,应收金额,提付运费,提付保费,提付城乡配送费,代收款,应打金额,差额");
                int i = 1;
                // Copies each loaded row into the export table as text under its Chinese caption,
                // numbering rows from 1 in the 序号 column.
                for (int j = 0; j < dtSelect.Rows.Count; j++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["日期"] = dtSelect.Rows[j]["ReportDate"].ToString();
                    dr["网点编码"] = dtSelect.Rows[j]["StationID"].ToString();
                    dr["网点名称"] = dtSelect.Rows[j]["StationName"].ToString();
                    dr["应收金额"] = dtSelect.Rows[j]["YSMoney"].ToString();
                    dr["提付运费"] = dtSelect.Rows[j]["TFCarriage"].ToString();
                    dr["提付保费"] = dtSelect.Rows[j]["TFBFValue"].ToString();
                    dr["提付城乡配送费"] = dtSelect.Rows[j]["TFCXPSfee"].ToString();
                    dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                    dr["应打金额"] = dtSelect.Rows[j]["YDMoney"].ToString();
                    dr["差额"] = dtSelect.Rows[j]["PZ"].ToString();
                    dt.Rows.Add(dr);
                }
                // Failures arrive two ways: an error string from the Excel helper, which is only
                // shown, or an exception, which is logged and then shown. The file is opened only
                // after the user confirms.
                try
                {
                    string strError = "";

                    AsposeExcelTools.DataTableToExcel2(dt, filepath, out strError);
                    if (!string.IsNullOrEmpty(strError))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filepath);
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
        /// Set by the advanced-search dialog and cleared by the search button; while it is non-null
        /// it fully decides the WHERE clause.
        /// </summary>
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// The dialog is created once and then reused. Its field list and aliases are loaded only
        /// on the first open, and the handler is attached only once, so later opens do not add
        /// duplicate handlers.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the dialog's condition and reloads at once, so the form's own filter controls are
        /// ignored until the next search click.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// Narrows the station picker to the chosen type, then rebinds it. The "所有" item, whose
        /// value is "", widens it to types 0, 1 and 3. A null value skips the rebind.
        /// </summary>
        private void txtStationType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStationType.EditValue != null)
            {
                if (txtStationType.EditValue.ToString() != "")
                    txtStation.CustomSType = txtStationType.EditValue.ToString();
                else txtStation.CustomSType = "0,1,3";
                txtStation.BindData();


            }
        }

        /// <summary>
        /// Runs "select getdate()" on every change so the check uses the server's date, not the
        /// local clock. If the server date is day D, choosing D or later is reset to the local day
        /// before today. That reset fires this handler again, and the earlier date then passes. The
        /// designer default and InitDictItem also trigger this check.
        /// </summary>
        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime serverNow = dt.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(txtSendDate1.EditValue) >= serverNow.ToString("yyyy-MM-dd").ToDateTime())
            {
                this.txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

                MessageDxUtil.ShowTips("只能选择今天之前日期！");
            }
        }
        /// <summary>
        /// Applies the same server-date check to the end of the range, so neither end can reach the
        /// server's current day.
        /// </summary>
        private void txtSendDate2_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime serverNow = dt.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(txtSendDate2.EditValue) >= serverNow.ToString("yyyy-MM-dd").ToDateTime())
            {
                this.txtSendDate2.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");


                MessageDxUtil.ShowTips("只能选择今天之前日期！");
            }
        }
    }
}
