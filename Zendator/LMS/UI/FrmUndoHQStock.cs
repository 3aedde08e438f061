/*
 * Searches headquarters stock waybills by send date, starting station, waybill number and state.
 * Results appear in a checkbox grid with colour cues and footer totals, and the user can undo the
 * headquarters stock-in of exactly one ticked waybill. BindData builds its SQL from either the
 * quick-search controls or the condition saved by the advanced search dialog, and every refresh
 * path ends there. Excel import turns each template row into a FreightBillInfo and inserts it,
 * while export queries FreightBillInfo with the same condition and writes the template columns.
 * Grid display handlers rewrite dates, zero amounts and flag codes as they are drawn and leave the
 * data unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Diagnostics;
using System.IO;
using System.Data.OleDb;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 要货中心库存
    /// </summary>
    public partial class FrmUndoHQStock : BaseDock
    {
        /// <summary>
        /// The advanced-search dialog sets this and the Search button clears it. While it is not
        /// null, GetConditionSql uses it in place of all the quick-search controls.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced search and reused after that, so the same instance and its
        /// single ConditionChanged subscription serve every later opening.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private string strStationList = "";
        /// <summary>
        /// Names both the import template file and the default export file name.
        /// </summary>
        private string moduleName = "中心库存";

        public FrmUndoHQStock()
        {
            InitializeComponent();
            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            // contextMenuStrip1 is attached to the grid as its extra menu, next to the built-in
            // items that the flags below switch off.
            winGridView1.AppendedMenu = contextMenuStrip1;
              winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;

            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
              winGridView1.gridView1.RowStyle += gridView1_RowStyle;

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // btnUndoHQStock_Click reads this checkbox column as the grid's last column to find
            // which rows are ticked.
            winGridView1.ShowCheckBox = true;
              // Only direct children of layoutControl1 get the Enter-to-search handler. Controls
              // nested deeper, or added later, do not.
              foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
          
          }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        
            string value;
            // Field names are compared with upper-cased literals, the same way columns are looked
            // up elsewhere in this form. A value of 1 or 2 in IsQuickSend paints that one cell
            // red.
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                value =  winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend".ToUpper()).ToString();
                if (value == "1" || value == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
              
            }

            // The row's TransType is read for every cell, but only the TransType cell itself is
            // coloured, and only when it equals 快运.
            string TransType = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
            if (TransType == "快运")
            {
                if (e.Column.FieldName == "TransType".ToUpper())
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

        }


        void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowhandle = e.RowHandle;
            // Negative handles, such as group rows, have no data row behind them, so they keep the
            // default style.
            if (rowhandle < 0)
                return;
            string str = "";
            var dr = winGridView1.gridView1.GetDataRow(rowhandle);
            str =  dr["ExpectOutDate"].ToString();
          
                // Rows whose ExpectOutDate (ExpectOutHQDate renamed in the query) is already past
                // get red text. An empty value is never coloured.
                if (str != "" && str.ToDateTime() < DateTime.Now)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
          
        }

       

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Covers both DateTime and nullable DateTime columns. DBNull and values on or before
            // the minimum date show blank, and any later value shows as yyyy-MM-dd HH:mm, so a
            // time of 14:05 ends in "14:05".
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var fieldName = e.Column.FieldName;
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
            }
            else if (e.Column.FieldName == "Commision".ToUpper() || e.Column.FieldName == "SHFValue".ToUpper())
            {
                // Commission and delivery-fee cells worth zero show blank, so an amount of 0.00
                // renders empty and only real amounts stay visible.
                if (e.Value.ToString().ToDecimal() == 0)
                {
                    e.DisplayText = "";
                }
            }
            else if (e.Column.FieldName == "IsQuickSend".ToUpper() || e.Column.FieldName == "IsSpecialGoods".ToUpper()
                || e.Column.FieldName == "IsThreePassPlus".ToUpper() || e.Column.FieldName == "IsBreakablePlus".ToUpper()
                || e.Column.FieldName == "IsPreBill".ToUpper())
            {
                // All five flag columns share one mapping: 1 shows 急, 2 shows 特, and anything
                // else, including null, shows nothing.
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


        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is reset to width 100 and then three named columns are widened. This
            // runs again each time the grid gets a new data source.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("SendDate", 120);
                SetGridColumWidth("HQInDate", 120);
            }
        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // A name with no matching column is skipped. Memo and SendDate are not in BindData's
            // select list, so for them this call changes nothing.
            var column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {

        }

        private void InitDictItem()
        {
             DataTable dt =CityListDataTable;
             // Sets up the station picker before it binds its items. Its CustomStationValue later
             // feeds the StartStation filter and the guard in BindData.
             ddlQAddress.CustomSType = "0,1,3";
             ddlQAddress.CustomWidth = ddlQAddress.Width;
             ddlQAddress.CustomIsValid = "1";
             ddlQAddress.BelongStationID = "自属网点";
             ddlQAddress.BindData();

            // The default send-date window runs from one year before today up to today.
            txtSendDate1.EditValue =DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
            txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd"); 
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
           BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Grid-menu export takes only the rows already loaded and does not run a fresh query.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

   

        private string GetConditionSql()
        {
            // When an advanced condition is set it is used as it is, and the date, station,
            // waybill and state controls are ignored.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddDateCondition("SendDate", txtSendDate1, txtSendDate2);
                condition.AddCondition("StartStation", ddlQAddress.CustomStationValue, SqlOperator.Equal);
                condition.AddCondition("BillID", txtBillid.Text.Trim(), SqlOperator.Equal);
                // State is qualified with the alias a because the query also joins a table whose
                // State column it reads as f.State.
                condition.AddCondition("a.State", txtState.EditValue.ToString(), SqlOperator.Equal);

            }
            // The leading Where from BuildConditionSql is removed because BindData writes its own
            // "where" before the condition.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }
        private void BindData()
        {
            // A search needs a starting station or a waybill number. Without either, no query runs
            // and the grid keeps its old rows. This check reads the quick controls even when an
            // advanced condition is active.
            if (ddlQAddress.CustomStationValue == "" && txtBillid.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请选择起运站或着输入票号!");
                return;
            }

            winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,StationOutDate,SortingDate,HQInDate,ExpectOutDate,Saddress,Eaddress,SubCity,"
                    + "FreightName,Pack,Weight,Bulk,IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Carriage,Commision,SHFValue,SName,SPhone,EName,EPhone";
            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("TransType", "类别");
            this.winGridView1.AddColumnAlias("IsQuickSend", "急");
            this.winGridView1.AddColumnAlias("IsPreBill", "议");
            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("StationOutDate", "发车日期");
            this.winGridView1.AddColumnAlias("SortingDate", "分拣扫描");
            this.winGridView1.AddColumnAlias("HQInDate", "入库时间");
            this.winGridView1.AddColumnAlias("ExpectOutDate", "应出分拨日期");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");
            this.winGridView1.AddColumnAlias("EName", "收货人");

            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("Bulk", "方量");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SPhone", "发货电话");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("IsSpecialGoods", "异");
            this.winGridView1.AddColumnAlias("IsThreePassPlus", "三");
            this.winGridView1.AddColumnAlias("IsBreakablePlus", "易");

            string condition = GetConditionSql();


            // ExpectOutHQDate is renamed ExpectOutDate to match the column that RowStyle reads.
            // The start and end station names come from two separate joins of TM_CityList, aliased
            // c and b.
            string StrFields = @"a.ID,a.State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,StationOutDate,SortingDate,HQInDate,ExpectOutHQDate ExpectOutDate,"
                             + @"c.StationName Saddress,b.StationName Eaddress,SubCity,"
                     + "FreightName,Pack,Weight,[Bulk],IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Carriage,Commision,SHFValue,SName,SPhone,EName,EPhone";
            string StrConditions = @" from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID "
                                             + " left join TM_CityList c on a.StartStation=c.StationID "
                                             + " left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid"
                                             + " left join TF_HQStock e on a.ID=e.BillPkid"
                                             + " left join TF_HQStockFreeze f on a.ID=f.BillPkid";
            // A waybill passes if it has no freeze row, since isnull turns the missing state into
            // 解冻, or if its freeze state is 解冻. Only BillProperty 0 rows are listed, ordered by
            // ID.
            string strsql = "select " + StrFields + StrConditions + " where " + condition
                    + " and isnull(f.State,'解冻')='解冻'"
                    + " and a.BillProperty=0 order by a.ID ";
            // For the 取消发货 state the stock join switches from TF_HQStock to TF_HQStockCancel. The
            // selected fields, filters and ordering stay the same.
            if (txtState.EditValue.ToString() == "取消发货")
            {
                StrConditions = @" from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID "
                                             + " left join TM_CityList c on a.StartStation=c.StationID"
                                             + " left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid"
                                             + " left join TF_HQStockCancel e on a.ID=e.BillPkid"
                                             + " left join TF_HQStockFreeze f on a.ID=f.BillPkid";
                strsql = "select " + StrFields + StrConditions + " where " + condition
                        + " and isnull(f.State,'解冻')='解冻'"
                        + " and a.BillProperty=0 order by a.ID ";
            
            }
            DataTable dataTable = CallerFactory<IFreightBillService>.Instance.SqlTable(strsql);
            winGridView1.DataSource = dataTable;
            winGridView1.gridView1.BestFitColumns();

            // An empty result only shows a tip, and the column options and footer totals below are
            // set only when rows exist.
            if (dataTable.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                // Makes the first grid columns read-only, one for each data-table column, so
                // result cells cannot be edited in place.
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                winGridView1.gridView1.OptionsView.ShowFooter = true;

                // The footer shows sums of weight, volume, freight, collection amount and delivery
                // fee, with each column looked up by its upper-cased name.
                winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "中心库存";
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition sends GetConditionSql back to the quick-search
            // controls for this and later searches.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询控件回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            //创建excel模板
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            // The template is named after moduleName and sits in the application folder. Each
            // imported row goes through ExcelData_OnDataSave, and the list reloads through
            // OnRefreshData.
            var importDlg = new FrmImportExcelData();
            importDlg.SetTemplate(templateFileName, Path.Combine(Application.StartupPath, templateFileName));
            importDlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            importDlg.OnRefreshData +=new EventHandler(ExcelData_OnRefreshData);
            importDlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool blret = false;

            //定义时间类型的最小值
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            // Reused for both date columns. TryParse plus the minimum-date check leave a date
            // unset when the cell is blank, unreadable, or on or before the minimum, instead of
            // failing the row.
            DateTime dtTemp;

            FreightBillInfo entity = new FreightBillInfo();
            // Each key must match a template header exactly, descriptive text in brackets
            // included, because a missing column makes the DataRow indexer throw.
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();

            if (DateTime.TryParse(dr["发货日期"].ToString(), out dtTemp))
            {
                if (dtTemp > minDate)
                    entity.SendDate = dtTemp;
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
            // ToInt32(0) turns a blank or non-numeric count into 0. The amount columns below go
            // through ToDecimal in the same way.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal();
            entity.Bulk = dr["体积"].ToString().ToDecimal();
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();

            entity.Carriage = dr["运费"].ToString().ToDecimal();

            entity.Payment = dr["运费方式"].ToString();
            entity.SHFValue = dr["送货费"].ToString().ToDecimal();
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal();
            entity.BFRate = dr["保价率"].ToString().ToDecimal();
            entity.BFValue = dr["保费"].ToString().ToDecimal();
            entity.Commision = dr["代收款"].ToString().ToDecimal();
            entity.XXFValue = dr["短途费"].ToString().ToDecimal();
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal();

            entity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dtTemp))
            {
                if (dtTemp > minDate)
                    entity.FillDate = dtTemp;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString(); 

            //开始保存        
            blret = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            // The insert's result is passed straight back to the import dialog as this row's
            // success flag.
            return blret;
     
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty file name stops the export before any query runs.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string strWhere = GetConditionSql();
                // Uses the same condition text as BindData, but runs it through the
                // FreightBillInfo service without the joins and extra filters that BindData adds.
                var list = CallerFactory<IFreightBillService>.Instance.Find(strWhere);
                // CreateTable splits this spec on commas, so the header containing ",2移动" arrives
                // as two columns. The next two lines rename the first part to the full header and
                // remove the second, which leaves one column with exactly the name the import
                // reads.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow dr;
                // Row numbers start at 1 and go up by one for each exported waybill.
                int i = 1;
                for (int j = 0; j < list.Count; j++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["票号"] = list[j].BillID;
                    dr["货号"] = list[j].BillCode;
                    dr["外联单号"] = list[j].ExtBillID;
                    dr["发货日期"] = list[j].SendDate;
                    dr["起运站编号"] = list[j].StartStation;
                    dr["到达站编号"] = list[j].EndStation;
                    dr["终到站"] = list[j].SubCity;
                    dr["运输类别(普运/快运)"] = list[j].TransType;
                    dr["会员卡"] = list[j].SCardNum;
                    dr["签回单"] = list[j].ISBackTicket;
                    dr["等通知放货"] = list[j].ISWaitInform;

                    dr["发货人"] = list[j].SName;
                    dr["发货电话"] = list[j].SPhone;
                    dr["收货人"] = list[j].EName;
                    dr["收货电话"] = list[j].EPhone;

                    dr["货名"] = list[j].FreightName;
                    dr["包装"] = list[j].Pack;
                    dr["件数"] = list[j].FreightNum;
                    dr["重量"] = list[j].Weight;
                    dr["体积"] = list[j].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[j].GoodsType;
                    dr["备注"] = list[j].Memo;
                    dr["货物状态"] = list[j].State;
                    dr["打印次数"] = list[j].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[j].BillType;
                    dr["相关联票号"] = list[j].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[j].BillProperty;

                    dr["运费"] = list[j].Carriage;

                    dr["运费方式"] = list[j].Payment;

                    dr["送货费"] = list[j].SHFValue;
                    dr["送货费方式"] = list[j].SHFPay;
                    dr["保价"] = list[j].FreightValue;
                    dr["保价率"] = list[j].BFRate;
                    dr["保费"] = list[j].BFValue;
                    dr["代收款"] = list[j].Commision;
                    dr["短途费"] = list[j].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[j].TaxType;
                    dr["税金"] = list[j].TaxValue;

                    dr["制单员"] = list[j].FillName;
                    dr["制单日期"] = list[j].FillDate;
                    dr["内部号"] = list[j].PrivateCode;
                    dr["开票公司"] = list[j].FillCorp;
                    dr["开票部门"] = list[j].FillDept;
                    dr["开票网点"] = list[j].FillStation;

                    dt.Rows.Add(dr);
                }


                try
                {
                    string strErr = "";

                    // Failures can come back either through strErr or as an exception. Both paths
                    // show the message, and neither offers to open the file.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            Process.Start(fileName);
                    }
                }
                catch (Exception er)
                {
                    LogTextHelper.Error(er);
                    MessageDxUtil.ShowError(er.Message);
                }
            }
        }

        #region 高级查询构造

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field metadata from the service are loaded once per form
            // instance.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,"
                                   + "FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,"
                                   + "THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,"
                                   + "FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The saved condition stays in force for later refreshes and page changes until Search
            // clears it.
            advanceCondition = condition;
            BindData();
        }

        #region 双击事件

        /// <summary>
        /// 双击事件方法
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks with no focused row or outside a data cell. Only the column
            // captioned 票号 opens FrmFreightBillDirects, and only when that row's waybill number is
            // non-empty.
            int i = winGridView1.gridView1.FocusedRowHandle;
            if (i < 0)
            {
                return;
            }
            //判断是否是双击
            Point p = winGridView1.PointToClient(Control.MousePosition);
            var hi = winGridView1.gridView1.CalcHitInfo(p);
            if (!hi.InRowCell)
            {
                return;//不是双击行上
            } 
            
            DataRow currRow = winGridView1.gridView1.GetDataRow(i);
            string strBillID = currRow["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (strBillID != "")
                {
                    FrmFreightBillDirects freight = new FrmFreightBillDirects();
                    freight.billid = strBillID;
                    freight.ShowDialog();
                }
                return;
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// 撤销要货中心入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndoHQStock_Click(object sender, EventArgs e)
        {
            string strIDS = "";
            int iCount = 0;
            string strBillID = "";//记录第一次选中的票号
            string strState = "";
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {

                // The checkbox value is read from the grid's last column and compared with the
                // text "True". Each ticked row adds its ID and overwrites strBillID and strState.
                var ss = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));

                if (ss == "True")
                {
                    DataRow currRow = winGridView1.gridView1.GetDataRow(i);
                    strIDS = strIDS + currRow["ID"].ToString() + ",";
                    strBillID = currRow["BillID"].ToString();
                    strState = currRow["State"].ToString();
                    iCount++;
                }
            }
            strIDS = strIDS.TrimEnd(',');
            // Exactly one ticked row is required, so strIDS holds one ID and strBillID and
            // strState belong to that row. With zero or several ticked rows, nothing happens
            // beyond the tip.
            if (iCount != 1)
            {
                MessageDxUtil.ShowTips("一次只能操作一条记录！");
                return;
            }

            if (MessageDxUtil.ShowYesNoAndTips("确定要对票号" + strBillID + "做撤销入库处理吗?") == DialogResult.No)
                return;

            FreightDirectsInfo entity = new FreightDirectsInfo();
            entity.BillID = strBillID;
            // The operator label joins company, department, station and user name with hyphens.
            entity.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            entity.OperStation = LoginUserInfo.StationID;
            entity.DirectName = "撤销总部入库";
            // The old goods state is written into the tracking entry and is also passed to
            // UndoHQStock.
            entity.Description = "原状态:" + strState;
            entity.IfPublic = "0";
            entity.OperType = "系统";


            // A return of 0 means failure and leaves the grid as it is. Any other value reloads
            // the grid so the undone waybill shows its new state.
            int iRet = CallerFactory<IFreightBillService>.Instance.UndoHQStock(strIDS, entity, LoginUserInfo.BelongHQName, strState);
            if (iRet == 0)
            {
                MessageDxUtil.ShowWarning("撤销失败");
                return;
            }
            else
            {
                MessageDxUtil.ShowWarning("撤销成功");
                BindData();
            }

        }
    
    }
}
