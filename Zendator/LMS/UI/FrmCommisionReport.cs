/*
 * Shows a daily report of collected amounts per station, with an optional filter on station type,
 * a station and a date range. The search button, or Enter in any filter control, validates the
 * filter and calls BindData, which runs the report procedure and puts its rows in the grid with
 * footer sums. The last result is kept in dtSelect, so Excel export writes exactly what was last
 * queried. The advanced-search dialog can also set advanceCondition, which stays in force until
 * the next plain search clears it. A spreadsheet import path maps sheet rows to freight bills and
 * inserts them through the same freight-bill service.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;


namespace Zendator.LMS.UI
{
    public partial class FrmCommisionReport : BaseDock
    {

        /// <summary>
        /// Condition from the advanced-search dialog. When null, GetConditionSql builds its
        /// condition from the filter panel; btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// Created on first use and then reused, so the dialog keeps its state between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Result of the last BindData call. btnExport_Click reads it, so an export before any
        /// search produces a file with headers only.
        /// </summary>
        DataTable dtSelect = null;
        /// <summary>
        /// Base name for the import template and the default export file name.
        /// </summary>
        string moduleName = "代收日报";
        /// <summary>
        /// Server time read once while the form is built. The date guards compare against this
        /// value, not against the local clock, and it is not refreshed while the form stays open.
        /// </summary>
        DateTime nowTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
        public FrmCommisionReport()
        {
            // Controls must exist before InitDictItem fills them and before the grid events below
            // are attached.
            InitializeComponent();
            InitDictItem();
            
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh); 
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // These three view events run for every data source change and every cell drawn, so
            // the work they do should stay light.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);               
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            // These settings override the designer's values: the check box and export button shown
            // at design time are turned off here.
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Form_RegeditKey = "FrmReturnList";

            // Only direct children of the layout panel get the Enter-to-search handler; controls
            // nested inside them do not.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
          
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldName;
            // Dates of 1900-01-01 or earlier, and DBNull, are shown as blank; a value such as
            // 2014-06-26 08:05:00 is shown as "2014-06-26 08:05". Only the displayed text changes,
            // not the cell value.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                #region 处理日期列的值
                fieldName = e.Column.FieldName;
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
                #endregion
            }

            // Replaces a station code with its name by scanning CityListDataTable row by row;
            // codes not found keep their default text. The cost grows with that table for every
            // cell drawn in these columns.
            if (e.Column.FieldName == "EndStation" || e.Column.FieldName == "StartStation")
            {
                #region
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == (CityListDataTable.Rows[i]["StationID"]).ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
                #endregion
            }

            // Zero amounts and DBNull show as blank cells. Footer sums still add the underlying
            // values, so blanks count as 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                #region 处理数值列的值
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
                #endregion
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets a fixed width of 100 for each column, then widens Memo to 200.
            // SetGridColumWidth ignores a field that is not in the result.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 100;
                  
                }
                SetGridColumWidth("Memo", 200);
            }

        }

        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }


        public override void FormOnLoad()
        {
        }


        #region 内部方法

        void InitDictItem()
        {
            // Both dates default to yesterday by the local clock, so a first search covers one day
            // and passes the single-day rule in btnSearch_Click.
            this.txtSendDate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");  
            this.txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"); 
            // The "所有" entry has an empty value. txtStationType_EditValueChanged turns that value
            // into the list "0,1,3" for the station picker, and BindData passes it to the
            // procedure as an empty string.
            CListItem[] items = new CListItem[] {
                new CListItem("分理处","0"),
                new CListItem("分公司","1"),
                new CListItem("所有","")
            };
            this.txtStationType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "1");

            #region 当前登录操作员
            // When the user's SType is not -1, the station picker is bound to the user's own
            // BelongHQ, set to the user's station and disabled, so searches are tied to that
            // station.
            if (!this.LoginUserInfo.SType.Equals(-1))
            {
                this.txtStation.CustomBelongHQ = this.LoginUserInfo.BelongHQ;
                this.txtStation.BindData();
                this.txtStation.CustomStationValue = this.LoginUserInfo.StationID;
                this.txtStation.Enabled = false;
            }
            #endregion


        
        }  

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {

            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            //删除记录
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            // Each selected row is deleted by the display text of its ID column, one service call
            // per row. The grid is reloaded only after all deletions.
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
        
            foreach (int rowIndex in selectedRows)
            {
             
                string ID = this.winGridView1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(ID);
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

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Gives the grid the report rows it shows as its export source.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        string GetConditionSql()
        {
            // The advanced condition, when set, takes precedence over the panel values. The
            // condition text is returned with the "Where" word removed.
            SearchCondition search = this.advanceCondition;
            if (search == null)
            {//如果不是高级查询，则检查条件面板的声明
                search = new SearchCondition();
                search.AddCondition("StationType", this.txtStationType.EditValue.ToString(), SqlOperator.Equal);
                search.AddCondition("StationId", this.txtStation.CustomStationValue.ToString(), SqlOperator.Equal);   //发站
                search.AddCondition("SDate", this.txtSendDate1.EditValue.ToString(), SqlOperator.Equal);
                search.AddCondition("EDate", this.txtSendDate2.EditValue.ToString(), SqlOperator.Equal);  //框中录入的发货日期
              

            }
            string conditionsql = search.BuildConditionSql().Replace("Where", "");

            return conditionsql;
        }

        private void BindData()
        {
            // Sets the column order. Aliases are loaded from the service first, and the report
            // headings below then override entries for these fields.
            this.winGridView1.DisplayColumns = "ReportDate,StationId,StationName,BehoveCommision,POS,OnLine,HK,CASH,CommisionBack,CommisionChange";   //字段显示顺序
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("ReportDate", "日期");
            this.winGridView1.AddColumnAlias("StationId", "网点编号");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("BehoveCommision", "本日应收");
            this.winGridView1.AddColumnAlias("POS", "网点POS");
            this.winGridView1.AddColumnAlias("OnLine", "在线支付");
            this.winGridView1.AddColumnAlias("HK", "汇款");
            this.winGridView1.AddColumnAlias("CASH", "现金");
            this.winGridView1.AddColumnAlias("CommisionBack", "退货代收");
            this.winGridView1.AddColumnAlias("CommisionChange", "代收款增减");

            string conditionsql = GetConditionSql();
            // The four panel values are sent as positional quoted arguments. Single quotes in the
            // type and station values are doubled, for example A'B becomes 'A''B', and both dates
            // are normalized to yyyy-MM-dd.
            string sql = "exec sp_CommisionReport '" + this.txtStationType.EditValue.ToString().Replace("'", "''") + "','" + this.txtStation.CustomStationValue.ToString().Replace("'", "''") + "','" + this.txtSendDate1.EditValue.ToString().ToDateTime().ToString("yyyy-MM-dd") + "','" + this.txtSendDate2.EditValue.ToString().ToDateTime().ToString("yyyy-MM-dd") + "'";
            dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);             

            this.winGridView1.DataSource = dtSelect;
            // When there are no rows, only a tip is shown and the footer settings from an earlier
            // search are left as they were.
            if (dtSelect.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                // These lookups by field name expect the procedure's result to contain every one
                // of these column names.
                this.winGridView1.gridView1.Columns["BehoveCommision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["POS"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["OnLine"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["HK"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CASH"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CommisionBack"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["CommisionChange"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             
                this.winGridView1.PrintTitle = "代收日报";  //打印标题
            }


        }
        #endregion

        #region 投件业务



        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search always drops any advanced condition, so the panel values apply again.
            this.advanceCondition = null;
            // Checks that both dates are present. When no station is chosen, the range must also
            // be a single day: for example, 2014-06-25 to 2014-06-26 with an empty station shows a
            // tip and stops.
            if (this.txtSendDate1.EditValue.ToString().Trim() == "" || this.txtSendDate2.EditValue.ToString().Trim() == "")
            {
                MessageDxUtil.ShowTips("查询时间不允许为空！");
                return;
            }
            if (this.txtStation.CustomStationValue.ToString() == "")
            {
                if (txtSendDate1.Text.ToDateTime() != txtSendDate2.Text.ToDateTime())
                {
                    MessageDxUtil.ShowTips("查询网点为空时，只能查询一天数据！");
                    return;
                }
            }
            BindData();
        }

        /// <summary>
        /// 新单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
         
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter goes through the same validation as a click on the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            #region 数据导入
            // The template is expected in the application's startup folder, under the module name
            // followed by "-模板.xls".
            string templateFileName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData dlgImport = new FrmImportExcelData();
            dlgImport.SetTemplate(templateFileName,
                Path.Combine(Application.StartupPath, templateFileName));

            // The import dialog calls ExcelData_OnDataSave once per sheet row and
            // ExcelData_OnRefreshData to reload the grid afterwards.
            dlgImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlgImport.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlgImport.ShowDialog();

            #endregion
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a FreightBillInfo by the sheet's Chinese column headers and
        /// returns the Insert result to the import dialog. The DataRow indexer throws if a header
        /// is missing, so the sheet must contain every column read here.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime tempDate;

            FreightBillInfo model = new FreightBillInfo();
            model.BillID = dr["票号"].ToString();
            model.BillCode = dr["货号"].ToString();
            model.ExtBillID = dr["外联单号"].ToString();
            // The send date is set only when the cell parses as a date later than 1900-01-01;
            // otherwise the model keeps its default. FillDate below follows the same rule.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                model.SendDate = tempDate;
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
            // Numeric cells go through the string conversion extensions with 0 passed to them.
            model.FreightNum = dr["件数"].ToString().ToInt32(0);
            model.Weight = dr["重量"].ToString().ToDecimal(0);
            model.Bulk = dr["体积"].ToString().ToDecimal(0);
            model.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            model.Memo = dr["备注"].ToString();
            model.State = dr["货物状态"].ToString();
            model.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            model.BillType = dr["票种:0手工1微机,2移动"].ToString();
            model.RelationBillID = dr["相关联票号"].ToString();
            model.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            model.Carriage = dr["运费"].ToString().ToDecimal(0);
            model.Payment = dr["运费方式"].ToString();
            model.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            model.SHFPay = dr["送货费方式"].ToString();
            model.FreightValue = dr["保价"].ToString().ToDecimal(0);
            model.BFRate = dr["保价率"].ToString().ToDecimal(0);
            model.BFValue = dr["保费"].ToString().ToDecimal(0);
            model.Commision = dr["代收款"].ToString().ToDecimal(0);
            model.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            model.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            model.TaxValue = dr["税金"].ToString().ToDecimal(0);
            model.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate) && tempDate > minDate)
            {
                model.FillDate = tempDate;
            }
            model.PrivateCode = dr["内部号"].ToString();
            model.FillCorp = dr["开票公司"].ToString();
            model.FillDept = dr["开票部门"].ToString();
            model.FillStation = dr["开票网点"].ToString();
            result = CallerFactory<IFreightBillService>.Instance.Insert(model);
            return result;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported if the save dialog returns an empty path.
            string excelFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!string.IsNullOrEmpty(excelFilePath))
            {
                string conditionsql = GetConditionSql();
                // Builds a new table with report headings. 序号 is an int numbered from 1; every
                // other column holds the string form of the matching dtSelect value, taken in
                // dtSelect's row order.
                DataTable data =DataTableHelper.CreateTable("序号|int,日期,网点编号,网点名称,本日应收,网点POS,在线支付,汇款,现金,退货,代收款增减");

                DataRow drWant;
                int NO = 1;
                for (int i = 0; dtSelect != null && i < dtSelect.Rows.Count; i++)
                {

                    drWant = data.NewRow();
                    drWant["序号"] = NO++;
                    drWant["日期"] = dtSelect.Rows[i]["ReportDate"].ToString();
                    drWant["网点编号"] = dtSelect.Rows[i]["StationId"].ToString();
                    drWant["网点名称"] = dtSelect.Rows[i]["StationName"].ToString();
                    drWant["本日应收"] = dtSelect.Rows[i]["BehoveCommision"].ToString();
                    drWant["网点POS"] = dtSelect.Rows[i]["POS"].ToString();
                    drWant["在线支付"] = dtSelect.Rows[i]["OnLine"].ToString();
                    drWant["汇款"] = dtSelect.Rows[i]["HK"].ToString();
                    drWant["现金"] = dtSelect.Rows[i]["CASH"].ToString();
                    drWant["退货"] = dtSelect.Rows[i]["CommisionBack"].ToString();
                    drWant["代收款增减"] = dtSelect.Rows[i]["CommisionChange"].ToString();

                    data.Rows.Add(drWant);
                }

                try
                {
                    string ErrMsg = "";
                    // Errors are reported in two ways: through ErrMsg, which is shown before
                    // returning, and through exceptions, which are logged and shown by the catch
                    // block.
                    AsposeExcelTools.DataTableToExcel2(data,excelFilePath,out ErrMsg);
                    if (!string.IsNullOrEmpty(ErrMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", ErrMsg));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the file with the program the system associates with it.
                        System.Diagnostics.Process.Start(excelFilePath);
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
            // Field list and aliases are loaded only on first creation. Later openings reuse the
            // same dialog, and each ConditionChanged stores the condition and reloads the grid.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }


        void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "退货报表");
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Returns early when no row is focused or when the click is outside a row cell;
            // otherwise it does nothing further.
            int focusedRowIndex =this. winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowIndex < 0)
            {
                return;
            }
            Point eventPoint = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(eventPoint);
            if (!info.InRowCell)
            {
                return;
            }
        }
        #endregion

        private void txtStationType_EditValueChanged(object sender, EventArgs e)
        {
            // A non-empty type is passed as is to the station picker. The "所有" entry becomes
            // "0,1,3". The picker's list is then rebound for that filter.
            if (this.txtStationType.EditValue != null)
            {
                if (this.txtStationType.EditValue.ToString() != "") this.txtStation.CustomSType = this.txtStationType.EditValue.ToString();
                else this.txtStation.CustomSType = "0,1,3";
                this.txtStation.BindData();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick_1(object sender, EventArgs e)
        {
            // Handler wired in the designer to the grid's double-click. It stops when no row is
            // focused or when the click point, converted to grid coordinates, is not in a row
            // cell; nothing else happens.
            int focusedRowIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowIndex < 0)
            {
                return;
            }
            Point eventPoint = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(eventPoint);
            if (!info.InRowCell)
            {
                return;
            }
        }

        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            // A start date at or after the server time captured in nowTime is replaced with
            // yesterday's date by the local clock, and a tip is shown. For example, with the form
            // opened at 10:00, a date of the next day (00:00) is replaced.
            if (this.txtSendDate1.Text.ToDateTime() >= this.nowTime)
            {
                this.txtSendDate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");  
                MessageDxUtil.ShowTips("只能选择今天之前日期！");
            }
        }

        private void txtSendDate2_EditValueChanged(object sender, EventArgs e)
        {
            // Same guard as for the start date, applied to the end date.
            if (this.txtSendDate2.Text.ToDateTime() >= this.nowTime)
            {
                this.txtSendDate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");  
                MessageDxUtil.ShowTips("只能选择今天之前日期！");
            }
        }

  
    }
}
