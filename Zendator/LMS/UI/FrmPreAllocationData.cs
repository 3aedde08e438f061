/*
 * Filters freight pre-allocation records and shows them in a paged grid. The user picks an
 * accounting date range, a bill number, start and end stations with their station types, and bill
 * types; GetConditionSql turns these into a WHERE fragment, and BindData uses it to fetch one page
 * from the joined table and view and sets up column aliases and footer sums. An advanced search
 * dialog can replace the whole basic condition through the shared advanceCondition field, which a
 * basic search clears again. The export button runs the same condition without paging and writes
 * the rows with Chinese column headers to a spreadsheet file. Grid display handlers turn dates,
 * station IDs and freight-type codes into readable text without changing the cell values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Diagnostics;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraCharts;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运费预分配
    /// </summary>
    public partial class FrmPreAllocationData : BaseDock
    {
        /// <summary>
        /// Controls whether BindData shows the "no records" tip. It is true at all times except
        /// while btnSearch_Click runs, so only an explicit search reports an empty result; page
        /// changes, refreshes and advanced searches stay silent.
        /// </summary>
        bool isload = true;
        /// <summary>
        /// Used to name the default export file and the import template file, so renaming it
        /// changes both file names.
        /// </summary>
        private string moduleName = "运费预分配查询";
        /// <summary>
        /// The advanced search dialog is created on first use and then kept, so its field list and
        /// the user's last inputs stay in place between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;

        public FrmPreAllocationData()
        {
            // Must run first, because InitDictItem and the event wiring below use the controls it
            // creates.
            InitializeComponent();
            this.InitDictItem();
            //设置Grid参数
            this.winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            // The pager's own export button is hidden further down, and exporting goes through
            // btnExport instead.
            this.winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            
            // These grid handlers only change widths and display text; the row data stays as
            // returned by the service.
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Every BindData call asks the service for at most 500 rows of the current page.
            this.winGridViewPager1.PagerInfo.PageSize = 500;
            this.winGridViewPager1.ShowExportButton = false;
        }

        
        /// <summary>
        /// No cell styling is applied here; the handler is attached in the constructor.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Changes only what a cell shows, so sorting, footer sums and exports still use the raw
        /// values.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Date columns: DBNull, or any value on or before the minimum-date cutoff, shows as
            // blank; every other date is shown to the minute in year-month-day hour:minute form.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // Because this if has no braces, the else below belongs to the inner if, so a null
                // value keeps the grid's default text.
                if(e.Value!=null)
                if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                {
                    e.DisplayText = "";
                   
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");

                }
            }
            // Station columns hold station IDs. Each cell scans CityListDataTable row by row and
            // shows the StationName of the first row whose StationID matches. If no row matches,
            // the raw ID stays, and the work grows with the table size for every cell drawn.
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation" || e.Column.FieldName == "TakeStation")
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString()
                        )
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

            // The four freight-type codes are replaced by their Chinese labels; any other code is
            // shown as stored. The whole else-if chain sits under the null check.
            if (e.Column.FieldName == "FreightType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "SNZD")
                {
                    e.DisplayText = "省内直达";
                }
                else if (e.Value.ToString() == "SNZZ")
                    {
                        e.DisplayText = "省内中转";
                    }
                    else if (e.Value.ToString() == "SWZD")
                    {
                        e.DisplayText = "省外直达";
                    }
                    else if (e.Value.ToString() == "SWZZ")
                    {
                        e.DisplayText = "省外中转";
                    }

            }
        }
        
        /// <summary>
        /// Gives every column a fixed width of 100 and SendDate 110, but only once the view has
        /// both columns and rows. BindData calls BestFitColumns after it assigns the data source.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn col in winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                this.SetGridColumWidth("SendDate", 110);
            }
        }
        /// <summary>
        /// Looks the column up by field name and does nothing if it is not present, so a name
        /// missing from the current result is not an error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }


        /// <summary>
        /// 重载父窗口“刷新”工具条按钮处理事件方法
        /// </summary>
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始字典数据
        /// </summary>
        private void InitDictItem()
        {
            // Fills the station pickers' lists; the type lookups later rebind them with a type
            // filter.
            this.txtStartStation.BindData();
            this.txtEndStation.BindData();
            // Both ends of the date range start at today, so the default search covers a single
            // accounting day.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            //绑定单据类型
            this.txtBillType.Properties.Items.Clear();
            // Each bill type is stored as a value from "1" to "5". GetConditionSql reads the
            // checked values back as one comma-separated string.
            txtBillType.Properties.ValueMember = "Value";
            txtBillType.Properties.DisplayMember = "Text";
            txtBillType.Properties.Items.Add("1", "省内分成");
            txtBillType.Properties.Items.Add("2", "省外纯成本");
            txtBillType.Properties.Items.Add("3", "省外成本+提成");
            txtBillType.Properties.Items.Add("4", "省外纯分成");
            txtBillType.Properties.Items.Add("5", "议价票");

            // One item list serves both type lookups. GetConditionSql maps "0" to type 0 and not
            // outside, "5" to type 1 and not outside, "6" to outside only and "3" to type 3, while
            // the empty value adds no type filter.
            CListItem[] items = new CListItem[5];
            items[0] = new CListItem("市内分理处", "0");
            items[1] = new CListItem("省内分公司", "5");
            items[2] = new CListItem("省外网点", "6");
            items[3] = new CListItem("落货开发", "3");
            items[4] = new CListItem("所有", "");
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);
            this.txtEtype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items, null, "", "", "网点类型", false, "", true, "", null);
        }

        /// <summary>
        /// Refresh, page change, saved dialog data and import refresh all rebind with the same
        /// condition, including any active advanced one.
        /// </summary>
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// After a confirmation, deletes each selected row through the service using the display
        /// text of its ID column, then rebinds once after the loop.
        /// </summary>
        void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            int[] selectedRowIndexs = this.winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowIndex in selectedRowIndexs)
            {
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                CallerFactory<IPreAllocationDataService>.Instance.Delete(id);
            }
            BindData();
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The pager has already moved its PagerInfo to the new page, so BindData fetches that
        /// page.
        /// </summary>
        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Returns the filter as a fragment with the "Where" keyword removed, so callers can
        /// prepend their own WHERE.
        /// </summary>
        private string GetConditionSql()
        {
            // An advanced condition takes precedence over the basic controls as a whole, so none
            // of them apply, not even the IsValid filter added below.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("a.BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("a.StartStation", txtStartStation.CustomStationValue, SqlOperator.Equal);
                condition.AddCondition("a.EndStation", txtEndStation.CustomStationValue, SqlOperator.Equal);
                // The date range is matched against the accounting date column S_YSDate, although
                // the visible caption on the form reads as a send date.
                condition.AddDateCondition("a.S_YSDate", this.txtSendDate1, this.txtSendDate2);
                // Start-station type mapping. For example, choosing "5" produces Stype = 1 and
                // SIsOutSide = 0, and choosing "6" filters only on SIsOutSide = 1 with no Stype
                // check.
                if (this.txtStype.EditValue.ToString() == "0")
                {
                    condition.AddCondition("Stype", this.txtStype.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("SIsOutSide", "0", SqlOperator.Equal);
                }
                else if (this.txtStype.EditValue.ToString() == "5")
                {
                    condition.AddCondition("Stype", "1", SqlOperator.Equal);
                    condition.AddCondition("SIsOutSide", "0", SqlOperator.Equal);
               
                }
                else if (this.txtStype.EditValue.ToString() == "6")
                {
                    condition.AddCondition("SIsOutSide", "1", SqlOperator.Equal);
                }
                else if (this.txtStype.EditValue.ToString() == "3")
                {
                    condition.AddCondition("Stype", this.txtStype.EditValue.ToString(), SqlOperator.Equal);
                }



                // Same mapping as above for the end-station type, applied to the etype and
                // EIsOutSide columns.
                if (this.txtEtype.EditValue.ToString() == "0")
                {
                    condition.AddCondition("etype", this.txtEtype.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("EIsOutSide", "0", SqlOperator.Equal);
                }
                else if (this.txtEtype.EditValue.ToString() == "5")
                {
                   condition.AddCondition("etype", "1", SqlOperator.Equal);
                   condition.AddCondition("EIsOutSide", "0", SqlOperator.Equal);
                    
                }
                else if (this.txtEtype.EditValue.ToString() == "6")
                {
                    condition.AddCondition("EIsOutSide", "1", SqlOperator.Equal);
                }
                else if (this.txtEtype.EditValue.ToString() == "3")
                {
                   condition.AddCondition("etype", this.txtEtype.EditValue.ToString(), SqlOperator.Equal);
                }

                // Only valid records are listed in a basic search.
                condition.AddCondition("a.IsValid", "1", SqlOperator.Equal);


                //票据类型类型
                string cls = this.txtBillType.Properties.GetCheckedItems().ToString();
                // Builds a quoted list for an IN filter. For example, checking 1 and 3 gives "1,
                // 3", which splits into "1" and " 3"; after trimming and quoting this becomes
                // "'1','3'".
                string strType = "";
                string[] cliss = cls.Split(',');
                for (int i = 0; i < cliss.Length; i++)
                {
                    if (cliss[i].Trim() != "")
                    {
                        strType += "'"+cliss[i].Trim() + "',";
                    }
                }
                // Removes the trailing comma. When nothing is checked, the string stays empty and
                // no bill-type filter is added.
                strType = strType.TrimEnd(',');

                if (strType != "")
                {
                    condition.AddCondition("b.FP_Type", strType, SqlOperator.In);
                }

            }
            // Every occurrence of "Where" is removed, not just the leading keyword.
            string sql = condition.BuildConditionSql().Replace("Where", ""); ;
            return sql;
        }

        /// <summary>
        /// Set by dlg_ConditionChanged and cleared by btnSearch_Click; while it is set, it replaces
        /// the basic filter in every rebind.
        /// </summary>
        SearchCondition advanceCondition;

        private void BindData()
        {
            // Without a bill number, at least one station or type must be chosen; a date range on
            // its own is rejected. This check reads the basic controls even when an advanced
            // condition is active.
            if (txtBillID.Text.Trim() == "")
            {
                if (txtStartStation.CustomStationValue == "" && txtEndStation.CustomStationValue == "" && this.txtStype.EditValue.ToString()=="" && this.txtEtype.EditValue.ToString()=="")
                {
                    MessageDxUtil.ShowTips("请选择起运站或者到达网点或者类型");
                    return;
                }
            }
            // The field names and their order here must match the aliases produced by the select
            // list below, for example SubCity and bulk, or the columns will not show.
            this.winGridViewPager1.DisplayColumns = "SendDate,S_YSDate,BillID,StartStation,EndStation,SubCity,Weight,bulk,Carriage,BalanceCarriage,XXFValue,TaxValue,SFee,BackSFee,SWXXF,HQMFeeValue,CorpFee,EFee,ZZCostValue,FreightType,UnloadFee,LoadFee,Payment,SHFValue,BFValue,CheckCarriage,CustomID,TakeStation,RedWordType";
            // The service's alias dictionary is assigned before the local aliases are added; the
            // order matters because assigning the dictionary after the additions would replace
            // them.
            this.winGridViewPager1.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.AddColumnAlias("S_YSDate", "记账日期");
            this.winGridViewPager1.AddColumnAlias("EndStation", "到达网点");
            this.winGridViewPager1.AddColumnAlias("SubCity", "到达站");
            this.winGridViewPager1.AddColumnAlias("BalanceCarriage", "结算运费");
            this.winGridViewPager1.AddColumnAlias("TaxValue", "税金");
            this.winGridViewPager1.AddColumnAlias("CorpFee", "公司分成");
            this.winGridViewPager1.AddColumnAlias("FreightType", "货运类型");
            this.winGridViewPager1.AddColumnAlias("BackSFee", "省外发货分成");         
            this.winGridViewPager1.AddColumnAlias("SWXXF", "省外佣金");         
           
            this.winGridViewPager1.AddColumnAlias("HQMFeeValue", "管理费");
            this.winGridViewPager1.AddColumnAlias("ZZCostValue", "中转费");
            this.winGridViewPager1.AddColumnAlias("Weight", "重量");         
            this.winGridViewPager1.AddColumnAlias("bulk", "体积");         

            string sql = GetConditionSql();
            // The service fills in the total record count on pagerInfo. The count is then copied
            // back to the pager so it can show the page count.
            PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;
            // SubCity is shown only when it is non-empty and differs from b.EAddress. For example,
            // SubCity "X" with EAddress "X" gives an empty string. Every field referenced by the
            // sums below must appear in this list.
            string columns=" a.SendDate,a.S_YSDate,a.BillID,a.StartStation,a.EndStation,Case when b.SubCity<>'' and SubCity<>b.EAddress then SubCity else '' end SubCity,b.Weight,[bulk],a.Carriage,a.BalanceCarriage,a.XXFValue,a.TaxValue,SFee,a.BackSFee,a.SWXXF,HQMFeeValue,CorpFee,EFee,a.ZZCostValue,a.FreightType,UnloadFee,LoadFee,a.Payment,a.SHFValue,a.BFValue,a.CheckCarriage,CustomID,a.TakeStation,RedWordType";
            // The left join keeps pre-allocation rows that have no matching freight record; the b
            // columns are then null for those rows.
            string tablename=" TFin_PreAllocationData a left join V_FreightInfo b on a.BillID=b.BillID ";

            DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.FindByViewWithPager2(columns, tablename, sql, "a.ID", false, pagerInfo);
            this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            this.winGridViewPager1.DataSource = dt;
            this.winGridViewPager1.gridView1.BestFitColumns();
            // Reports an empty result only for a search started by the button (isload is false).
            if (dt.Rows.Count <= 0 && !isload)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("无查询记录！");
            }
            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums cover only the rows of the current page, because the grid holds one page
            // at a time. Indexing a column by a field name that is not in the result would fail,
            // so this list must follow the select list.
            this.winGridViewPager1.gridView1.Columns["Carriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["BalanceCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["XXFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["TaxValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["SFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["EFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["CorpFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["LoadFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["UnloadFee"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["CheckCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
             this.winGridViewPager1.gridView1.Columns["ZZCostValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["Weight"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["bulk"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["BackSFee"].SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["SWXXF"].SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["HQMFeeValue"].SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;

            winGridViewPager1.PrintTitle = "运费预分配表报表";



        }

        /// <summary>
        /// 查询事件      
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the advanced condition makes the basic controls apply again. isload is set
            // false for this one bind so that an empty result is reported.
            advanceCondition = null;
            isload = false;
            this.BindData();
            isload = true;
        }
        /// <summary>
        /// Enter runs the same path as the search button.
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application start-up folder under the module name.
            string templateName = string.Format("{0}-模板.xls", this.moduleName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateName, System.IO.Path.Combine(Application.StartupPath, templateName));

            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(this.ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(this.ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 导入Excel的保存数据方法
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isok = false;
            DateTime defaultTime=Convert.ToDateTime("1900-01-01");
            DateTime dt;

            PreAllocationDataInfo info = new PreAllocationDataInfo();
            info.BillID = dr["票号"].ToString();
            info.BillPkid = dr["票号ID"].ToString().ToInt32(0);
            // A date is set only if the text parses and is later than the cutoff; otherwise the
            // entity property keeps its default. The same rule applies to every date column below.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dt))
            {
                if (dt > defaultTime)
                {
                    info.SendDate = dt;
                }
            }
            info.StartStation = dr["发货站"].ToString();
            info.EndStation = dr["到达站"].ToString();
            info.TakeStation = dr["提货站"].ToString();
            info.CustomID = dr["客户编号"].ToString();
            info.Carriage = dr["运费"].ToString().ToDecimal(0);
            info.BalanceCarriage = dr["结算运费(运费-税金-短途费+保费)"].ToString().ToDecimal(0);
            info.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            info.TaxValue = dr["税金((运费+保费+送货费)*税率)"].ToString().ToDecimal(0);
            info.SFee = dr["发货分成"].ToString().ToDecimal(0);
            info.EFee = dr["到货分成"].ToString().ToDecimal(0);
            info.CorpFee = dr["分拣1分成"].ToString().ToDecimal(0);
            info.FreightType = dr["货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)"].ToString();
            info.IfAllocation = dr["能否分成(提货时标记为1)"].ToString();
            info.Payment = dr["运费方式"].ToString();
            info.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            info.BFValue = dr["保费"].ToString().ToDecimal(0);
            info.IsValid = dr["是否有效"].ToString();
            if (DateTime.TryParse(dr["应收记账日期(起站)"].ToString(), out dt))
            {
                if (dt > defaultTime)
                {
                    info.S_YSDate = dt;
                }
            }
            if (DateTime.TryParse(dr["应收记账日期(到站)"].ToString(), out dt))
            {
                if (dt > defaultTime)
                {
                    info.E_YSDate = dt;
                }
            }
            info.YF_VoucherID = dr["应收凭证ID(运费)"].ToString().ToInt32(0);
            if (DateTime.TryParse(dr["运费分配日期"].ToString(), out dt))
            {
                if (dt > defaultTime)
                {
                    info.FP_Date = dt;
                }
            }
            info.FP_VoucherID = dr["运费分配凭证ID"].ToString().ToInt32(0);
            info.RedWordType = dr["冲红类型"].ToString();
            if (DateTime.TryParse(dr["添加时间"].ToString(), out dt))
            {
                if (dt > defaultTime)
                {
                    info.AddTime = dt;
                }
            }
            info.CorpFee2 = dr["分拣2分成"].ToString().ToDecimal(0);
            info.LoadFee = dr["装车费"].ToString().ToDecimal(0);
            info.UnloadFee = dr["卸车费"].ToString().ToDecimal(0);
            info.CheckCarriage = dr["手工检验运费"].ToString().ToDecimal(0);
             isok = CallerFactory<IPreAllocationDataService>.Instance.Insert(info);
            return isok;
        }

        /// <summary>
        /// Exports the full filtered list, without paging, under the same headers that
        /// ExcelData_OnDataSave reads, so the exported file has the same layout the import expects.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string sql = GetConditionSql();
                List<PreAllocationDataInfo> list = CallerFactory<IPreAllocationDataService>.Instance.Find(sql);
                // The header list must stay identical to the keys used below and in
                // ExcelData_OnDataSave. Only the 序号 column carries an explicit int type.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,票号ID,发货日期,发货站,到达站,提货站,客户编号,运费,结算运费(运费-税金-短途费+保费),短途费,税金((运费+保费+送货费)*税率),发货分成,到货分成,分拣1分成,货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ),能否分成(提货时标记为1),运费方式,送货费,保费,是否有效,应收记账日期(起站),应收记账日期(到站),应收凭证ID(运费),运费分配日期,运费分配凭证ID,冲红类型,添加时间,分拣2分成,装车费,卸车费,手工检验运费");
                DataRow row;
                // Row numbers start at 1 and follow the order returned by Find.
                int serial = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    row = dt.NewRow();
                    row["序号"] = serial++;
                    row["票号"] = list[i].BillID;
                    row["票号ID"] = list[i].BillPkid;
                    row["发货日期"] = list[i].SendDate;
                    row["发货站"] = list[i].StartStation;
                    row["到达站"] = list[i].EndStation;
                    row["提货站"] = list[i].TakeStation;
                    row["客户编号"] = list[i].CustomID;
                    row["运费"] = list[i].Carriage;
                    row["结算运费(运费-税金-短途费+保费)"] = list[i].BalanceCarriage;
                    row["短途费"] = list[i].XXFValue;
                    row["税金((运费+保费+送货费)*税率)"] = list[i].TaxValue;
                    row["发货分成"] = list[i].SFee;
                    row["到货分成"] = list[i].EFee;
                    row["分拣1分成"] = list[i].CorpFee;
                    row["货运类型(SNZD省内直达,SNZZ省内中转,SWZD,SNZZ)"] = list[i].FreightType;
                    row["能否分成(提货时标记为1)"] = list[i].IfAllocation;
                    row["运费方式"] = list[i].Payment;
                    row["送货费"] = list[i].SHFValue;
                    row["保费"] = list[i].BFValue;
                    row["是否有效"] = list[i].IsValid;
                    row["应收记账日期(起站)"] = list[i].S_YSDate;
                    row["应收记账日期(到站)"] = list[i].E_YSDate;
                    row["应收凭证ID(运费)"] = list[i].YF_VoucherID;
                    row["运费分配日期"] = list[i].FP_Date;
                    row["运费分配凭证ID"] = list[i].FP_VoucherID;
                    row["冲红类型"] = list[i].RedWordType;
                    row["添加时间"] = list[i].AddTime;
                    row["分拣2分成"] = list[i].CorpFee2;
                    row["装车费"] = list[i].LoadFee;
                    row["卸车费"] = list[i].UnloadFee;
                    row["手工检验运费"] = list[i].CheckCarriage;
                    dt.Rows.Add(row);
                }

                // Errors can come back in two ways, as text in outString or as an exception. Both
                // end in an error message, and the exception is logged as well.
                try
                {
                    string outString = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out outString);
                    if (!string.IsNullOrEmpty(outString))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", outString));
                    }
                    else
                    {

                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            
                            // Opens the saved file with whatever application the system associates
                            // with its extension.
                            System.Diagnostics.Process.Start(fileName);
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
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The field types, aliases and display columns are loaded from the service once, when
            // the dialog is first created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IPreAllocationDataService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IPreAllocationDataService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillPkid,SendDate,StartStation,EndStation,TakeStation,CustomID,Carriage,BalanceCarriage,XXFValue,TaxValue,SFee,EFee,CorpFee,FreightType,IfAllocation,Payment,SHFValue,BFValue,IsValid,S_YSDate,E_YSDate,YF_VoucherID,FP_Date,FP_VoucherID,RedWordType,AddTime,CorpFee2,LoadFee,UnloadFee,CheckCarriage";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// The new condition stays in effect for later page changes and refreshes until the basic
        /// search button clears it.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //查看详细
            int rowSelected = this.winGridViewPager1.gridView1.FocusedRowHandle;
            // A negative handle means there is no data row, for example when nothing is focused or
            // a group row is focused.
            if (rowSelected < 0) return;
            // The mouse position is converted to the pager's client coordinates and hit-tested, so
            // double-clicks on headers or empty space are ignored.
            Point point = winGridViewPager1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridViewPager1.gridView1.CalcHitInfo(point);
            if (!info.InRowCell) { return; }

                // Opens the freight bill detail dialog for the focused row's BillID; an empty ID
                // opens nothing.
                string billid = this.winGridViewPager1.gridView1.GetRowCellValue(rowSelected, "BillID").ToString();
                if (billid == "") return;
                FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                dlg.billid = billid;
                dlg.ShowDialog();
        }

        /// <summary>
        /// Restricts the start-station picker to the chosen type; "所有" becomes "0,1,3". The raw
        /// lookup value is passed as is, so "5" and "6" reach the station control unchanged, unlike
        /// in GetConditionSql.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtStype.EditValue != null)
            {
                if (this.txtStype.EditValue.ToString() != "")
                    this.txtStartStation.CustomSType = this.txtStype.EditValue.ToString();
                else
                    this.txtStartStation.CustomSType = "0,1,3";
                // The current user's name is set before rebinding so the list is built for that
                // user. Clearing the value afterwards prevents a station from the old list from
                // staying in the filter.
                this.txtStartStation.CurUserID = this.LoginUserInfo.Name;
                this.txtStartStation.BindData();
                this.txtStartStation.CustomStationValue = "";
            }
        }

        /// <summary>
        /// Same as the start-type handler, applied to the end-station picker.
        /// </summary>
        private void txtEtype_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtEtype.EditValue != null)
            {
                if (this.txtEtype.EditValue.ToString() != "")
                    this.txtEndStation.CustomSType = this.txtEtype.EditValue.ToString();
                else
                    this.txtEndStation.CustomSType = "0,1,3";
                this.txtEndStation.CurUserID = this.LoginUserInfo.Name;
                this.txtEndStation.BindData();
                this.txtEndStation.CustomStationValue = "";
            }
        }

        /// <summary>
        /// The handler the export button is wired to. It runs a single unpaged query with Chinese
        /// column aliases and writes the result directly, so its layout differs from the import
        /// template.
        /// </summary>
        private void btnExport_Click_1(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string sql = GetConditionSql();

                // Shows station names from SAddress and EAddress instead of IDs, and combines SFee
                // and BackSFee into one column, so these values cannot be read back in separately.
                string columns = " a.SendDate 发货日期,a.S_YSDate 记账日期,a.BillID 票号,SAddress 起运站,EAddress 到达网点\r\n,Case when b.SubCity<>'' and SubCity<>b.EAddress then SubCity else '' end 到达站,b.Weight 重量,[bulk] 方量,a.Carriage 运费\r\n,a.BalanceCarriage 结算运费,a.XXFValue 信息费,a.TaxValue 税金,SFee+a.BackSFee 起站利润,a.SWXXF 省外佣金,HQMFeeValue 管理费\r\n,CorpFee 公司利润,EFee 到站利润,UnloadFee 卸车费,LoadFee 装车费,a.Payment 结算方式,a.SHFValue 送货费,a.BFValue 保费,a.CheckCarriage 手核";

                string tablename = " TFin_PreAllocationData a left join V_FreightInfo b on a.BillID=b.BillID ";

                // Relies on GetConditionSql returning a fragment without its own WHERE keyword.
                string strSql = "select " + columns
                    + " from " + tablename + " where " + sql;

                DataTable dt = CallerFactory<IPreAllocationDataService>.Instance.SqlTable(strSql);

                try
                {
                    string outString = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out outString);
                    if (!string.IsNullOrEmpty(outString))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", outString));
                    }
                    else
                    {

                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {

                            System.Diagnostics.Process.Start(fileName);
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
    }

}
