/*
 * Lists card download batches from TFin_SCardDownload, filtered either by the on-screen boxes or
 * by a condition from the advanced-search dialog. GetConditionSql is the single source of the
 * where-text: BindData, the grid's export event and the export button all call it, and
 * advanceCondition decides which kind of filter it builds. BindData sets the columns and captions,
 * loads the rows, then makes cells read-only and adds footer sums. CustomColumnDisplayText turns
 * stored codes and floor values into display text without changing the data. Double-clicking a
 * batch opens the sign-back form or the view form according to IsSigned, and reloads the grid when
 * that dialog returns OK.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 有卡回签报表
    /// </summary>
    public class FrmCommSignCard : BaseDock
    {
        /// <summary>
        /// Builds the import template name and the default export file name, "有卡回签-模板.xls" and
        /// "有卡回签.xls".
        /// </summary>
        string moduleName = "有卡回签";

        SearchCondition advanceCondition = null;//高级查询条件

        /// <summary>
        /// Created on the first advanced search and kept for the life of the form.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private DevExpress.XtraEditors.LookUpEdit txtOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CustomGridLookUpEdit txtBankName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.LookUpEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtOrderId;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private WinGridView winGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtDownType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// InitDictItem has to run before any query, because GetConditionSql reads EditValue from
        /// the boxes it binds.
        /// </summary>
        public FrmCommSignCard()
        {
            InitializeComponent();

            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;

           
            winGridView1.ShowLineNumber = true;
            // Automatic fitting is off. Widths come from gridView1_DataSourceChanged and from the
            // BestFit calls in BindData.
            winGridView1.BestFitColumnWith = false;

            // Fires on each DataSource assignment in BindData, before the row count is checked, so
            // widths are reset even for an empty result.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            //客户端设置GridView 列显示
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // InitializeComponent runs first and sets ShowCheckBox to true; this line turns the
            // check boxes off again.
            winGridView1.ShowCheckBox = false;

            // Enter in any filter box runs a new search, which also drops any advanced condition.
            foreach (Control c in this.layoutControl1.Controls)
            {
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
          
        }

        /// <summary>
        /// Only the shown text changes. Cell values, sorting and footer sums still use the stored
        /// values, so a blanked zero still adds 0 to a Sum.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string colName;
            // Plain and nullable DateTime columns both take this path. A null e.Value, as opposed
            // to DBNull, keeps the grid's own formatting.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Null, DBNull and dates on or before 1900-01-01 show blank, so unset dates
                    // stored as a floor value do not appear.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // AccountDate shows the day only; every other date column also shows hours
                        // and minutes.
                        if (e.Column.FieldName == "AccountDate")
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }

                    }
                }
            }

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                colName = e.Column.FieldName;
                //没有计算过时，显示为空
                if (e.Value != null)
                {
                    // A zero decimal shows blank, the same as a null, so a real zero amount cannot
                    // be told apart from an uncalculated one.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // Unknown download-type codes keep their raw display text.
            if (e.Column.FieldName == "DownBillType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "YK")
                    {
                        e.DisplayText = "有卡";
                    }
                    else if (e.Value.ToString() == "WK")
                    {
                        e.DisplayText = "无卡";
                    }

            }
            // Codes "0" and "1" are mapped; any other IsSigned value keeps its raw text.
            if (e.Column.FieldName == "IsSigned")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未回签";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已回签";
                    }

            }
            // PutCommsionType and BankState are chained with else-if, since a column matches only
            // one field name. PutCommsionType codes other than "0" and "1" keep their raw text.
            if (e.Column.FieldName == "PutCommsionType")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "普通货款";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "次日退";
                    }
            }
            else if (e.Column.FieldName == "BankState")
            {
                // Unlike the other code columns, a BankState code not listed here shows blank
                // rather than its raw value.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未处理";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "同步运单信息";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已上传文件";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "已下载";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "银行处理已成功";
                    }
                    else if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "银行处理失败";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
            }
        }

        /// <summary>
        /// Widths are reset on every rebind; field names not present are skipped by
        /// SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns yet there is nothing to size.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Every column first gets 80 so that unnamed columns have a known width; the
                    // named ones are then set narrower or wider. On a non-empty load BindData
                    // later calls BestFit on each column, which resizes them again.
                    col.Width = 80;//默认为80
                }
                SetGridColumWidth("SumBill", 50);
                SetGridColumWidth("PassBill", 50);
                SetGridColumWidth("SumPoundage", 60);
                SetGridColumWidth("PassPoundage", 60);
                SetGridColumWidth("SumDKCarriage", 60);
                SetGridColumWidth("PassDKCarriage", 60);
                SetGridColumWidth("DownBillCode", 120);
                SetGridColumWidth("DownDate", 120);
                SetGridColumWidth("SignDate", 120);

            }
        }

        //设置列宽
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// No query runs when the form loads. The grid stays empty until a search, Enter in a
        /// filter box, a refresh or an advanced condition.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 字典绑定
        /// </summary>
        private void InitDictItem()
        {
            // The "all" entry carries an empty value, which GetConditionSql treats as no filter.
            CListItem[] downTypeItems = { new CListItem("全部", ""), new CListItem("有卡", "YK"), new CListItem("无卡", "WK") };

            // Bound with "" as its default value and then set to "", so the box starts on 全部.
            txtDownType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, downTypeItems, null, "", "", "下载类型", false, "", true, "", 70);
            txtDownType.EditValue = "";

            // Both ends of the range default to today, so the first search covers today only.
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            //状态
            CListItem[] stateItems = { new CListItem("未回签","0"),new CListItem("已回签","1") };

            // The state box starts on "0", showing unsigned batches first.
            txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, stateItems, null, "", "", "状态", false, "", true, "0", 70);

            // Codes "0", "1" and "2" select DownDate, SignDate and AccountDate in GetConditionSql;
            // the box starts on "0".
            CListItem[] dateTypeItems = { new CListItem("下载日期", "0"), new CListItem("回签日期", "1"), new CListItem("转账日期", "2") };
            txtDateType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, dateTypeItems, null, "", "", "状态", false, "", true, "0", 70);
            //银行类型
            CListItem[] providerItems = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("银行名称");
            // Bank names come from the 银行名称 dictionary type. While nothing is picked, EditValue
            // stays null and GetConditionSql adds no bank filter.
            txtBankName.BindCustomGridLookUpEdit(providerItems);
            //类型
            CListItem[] typeItems = { new CListItem("分理处","0"), new CListItem("分公司","1"), new CListItem("所有","") };

            // 所有 carries an empty value. GetConditionSql adds the CommisonObject condition
            // whenever EditValue is not null, without the empty-string check it uses for
            // DownBillType.
            txtOption.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, typeItems, null, "", "", "发放对象", false, "", true, "", 70);
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reloads with whatever condition is current, advanced or on-screen.
            BindData();
        }

        /// <summary>
        /// Export pulls all batch rows matching the current condition, the same query the grid
        /// shows.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string sqlWhere = GetConditionSql();
            string sql = "select id,DownBillCode,DownBillType,DownPerson,DownDate,PutCommsionType,BankType,IsSigned,Signer,SignDate,AccountDate,SumBill,SumCommision,SumPoundage,SumPutOut,PassBill,PassCommision,PassPoundage,PassStationPoundage,(PassPoundage-PassStationPoundage) CenterPoundage,PassPutOut,BankState,RepeatTimes from TFin_SCardDownload";
            // The export runs the query again instead of reusing the grid's table, so rows changed
            // since the last load are included.
            winGridView1.AllToExport = CallerFactory<ISCardDownloadService>.Instance.FindBySQLString(sql, sqlWhere, "id", true);
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 生成查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // When an advanced-search condition is set, it replaces every on-screen filter; the
            // date kind, state, bank, payee and code boxes are ignored until the Search button
            // clears it.
            var condition = this.advanceCondition;
            if (condition == null)
            {
                // The state box offers only "0" and "1", with no "all" entry, so the built
                // condition always limits IsSigned to the chosen code.
                condition = new SearchCondition();
                // Only "0", "1" and "2" add a date range; any other date kind leaves the query
                // unbounded by date.
                if (this.txtDateType.EditValue.ToString() == "0")//下载时间
                {
                    condition.AddDateCondition("DownDate", txtSendDate1, txtSendDate2);
                }
                else if (this.txtDateType.EditValue.ToString() == "1")//回签时间
                {
                   
                    condition.AddDateCondition("SignDate", txtSendDate1, txtSendDate2);
                }
                else if (this.txtDateType.EditValue.ToString() == "2")//转账时间
                {

                    condition.AddDateCondition("AccountDate", txtSendDate1, txtSendDate2);
                }
                //回签状态
                condition.AddCondition("IsSigned", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                //银行类型
                if (this.txtBankName.EditValue != null)
                    condition.AddCondition("BankType", this.txtBankName.EditValue.ToString(), SqlOperator.Equal);
                //发放对象
                if (this.txtOption.EditValue != null)
                    condition.AddCondition("CommisonObject", this.txtOption.EditValue.ToString(), SqlOperator.Equal);

                // An empty string means "all" download types, so no DownBillType condition is
                // added.
                if (this.txtDownType.EditValue.ToString() != "")
                    condition.AddCondition("DownBillType", this.txtDownType.EditValue.ToString(), SqlOperator.Equal);

                //下单单号
                if (this.txtOrderId.Text.Trim() != "")
                    condition.AddCondition("DownBillCode", this.txtOrderId.Text.Trim(), SqlOperator.Equal);

               
            }

            // The service call takes the condition without the keyword, so "Where" is stripped
            // from the built text; the replace is case-sensitive and removes every occurrence,
            // including one inside a value.
            return condition.BuildConditionSql().Replace("Where", ""); ;

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // This list sets the grid's column order. CenterPoundage exists only as the computed
            // alias in the select below.
            winGridView1.DisplayColumns = "DownBillCode,DownBillType,DownPerson,DownDate,PutCommsionType,BankType,IsSigned,Signer,SignDate,AccountDate,SumBill,SumCommision,SumPoundage,SumPutOut,PassBill,PassCommision,PassPoundage,PassStationPoundage,CenterPoundage,PassPutOut,BankState,RepeatTimes";
                            
            // The service's aliases are assigned first. The AddColumnAlias calls after them supply
            // the captions for IsSigned, the computed CenterPoundage and the other listed fields.
            winGridView1.ColumnNameAlias = CallerFactory<ISCardDownloadService>.Instance.GetColumnNameAlias();

            winGridView1.AddColumnAlias("IsSigned", "发款状态");
            winGridView1.AddColumnAlias("CenterPoundage", "公司手续费");
            winGridView1.AddColumnAlias("AccountDate", "转账时间");
            winGridView1.AddColumnAlias("PassStationPoundage", "回签发货网点手续费");
            winGridView1.AddColumnAlias("BankState", "银行状态");
            winGridView1.AddColumnAlias("RepeatTimes", "重试次数");

            string sqlWhere = GetConditionSql();

            // CenterPoundage is computed in the query as PassPoundage minus PassStationPoundage,
            // e.g. 12.50 - 8.00 = 4.50; it does not exist as a stored column.
            string sql = "select id,DownBillCode,DownBillType,DownPerson,DownDate,PutCommsionType,BankType,IsSigned,Signer,SignDate,AccountDate,SumBill,SumCommision,SumPoundage,SumPutOut,PassBill,PassCommision,PassPoundage,PassStationPoundage,(PassPoundage-PassStationPoundage) CenterPoundage,PassPutOut,BankState,RepeatTimes from TFin_SCardDownload";
            // Results are ordered by id, with true passed as the sort flag.
            DataTable dtSource = CallerFactory<ISCardDownloadService>.Instance.FindBySQLString(sql, sqlWhere, "id", true);
            // Assigning DataSource raises DataSourceChanged, which resets the column widths before
            // the empty check below.
            winGridView1.DataSource = dtSource;

            // On no rows the method returns before column setup and footer totals, so those
            // settings are kept from the previous non-empty load.
            if (dtSource.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }

            // Grid columns are indexed by the position of the source table's columns, so this
            // relies on the grid holding at least as many columns as the table.
            for (int i = 0; i < dtSource.Columns.Count; i++)
            {
                // Cells are read-only; changes go through the dialogs opened by a double-click.
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                winGridView1.gridView1.Columns[i].BestFit();
            }

            //总计
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer totals look columns up by field name; each named column must be in both the
            // select list and DisplayColumns or the lookup yields null.
            this.winGridView1.gridView1.Columns["SumBill"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["SumCommision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["SumPutOut"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PassBill"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PassCommision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PassPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PassStationPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["CenterPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PassPutOut"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // The print title is set only after a non-empty load.
            winGridView1.PrintTitle = "有卡下载单报表";
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the query use the on-screen filters again.
            advanceCondition = null;
            BindData();
        }


        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // btnSearch_Click reads neither argument, so null is passed for both.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入excel
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up beside the executable under the name built from
            // moduleName.
            string moduleName1 = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(moduleName1, Path.Combine(Application.StartupPath, moduleName1));

            // The dialog's OnRefreshData event reloads the grid through ExcelData_OnRefreshData.
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // With an empty or null file name nothing is exported.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(filename))
            {
                string sqlWhere = GetConditionSql();

                // This export also reads freight bills with the batch-screen condition, so the
                // result depends on those field names existing on the bill table.
                IList<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(sqlWhere);
                // Names separated by "|" carry a column type; the rest are untyped. Column names
                // with commas or parentheses must match the row keys below exactly.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,货款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // CreateTable splits the spec on commas, so 票种:0手工1微机,2移动 arrives as two columns,
                // 票种:0手工1微机 and 2移动. The first is renamed to the full text and the second removed.
                // Headers written with full-width commas (，) are not split and need no such step.
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                int index = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Row numbers start at 1 and run in list order.
                    dr["序号"] = index++;
                    dr["票号"] = list[i].BillID;
                    dr["货号"] = list[i].BillCode;
                    dr["外联单号"] = list[i].ExtBillID;
                    dr["发货日期"] = list[i].SendDate;
                    dr["起运站编号"] = list[i].StartStation;
                    dr["到达站编号"] = list[i].EndStation;
                    dr["终到站"] = list[i].SubCity;
                    dr["运输类别(普运/快运)"] = list[i].TransType;
                    dr["会员卡"] = list[i].SCardNum;
                    dr["签回单"] = list[i].ISBackTicket;
                    dr["等通知放货"] = list[i].ISWaitInform;
                    dr["发货人"] = list[i].SName;
                    dr["发货电话"] = list[i].SPhone;
                    dr["收货人"] = list[i].EName;
                    dr["收货电话"] = list[i].EPhone;
                    dr["货名"] = list[i].FreightName;
                    dr["包装"] = list[i].Pack;
                    dr["件数"] = list[i].FreightNum;
                    dr["重量"] = list[i].Weight;
                    dr["体积"] = list[i].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    dr["备注"] = list[i].Memo;
                    dr["货物状态"] = list[i].State;
                    dr["打印次数"] = list[i].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[i].BillType;
                    dr["相关联票号"] = list[i].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    dr["运费"] = list[i].Carriage;
                    dr["运费方式"] = list[i].Payment;
                    dr["送货费"] = list[i].SHFValue;
                    dr["送货费方式"] = list[i].SHFPay;
                    dr["保价"] = list[i].FreightValue;
                    dr["保价率"] = list[i].BFRate;
                    dr["保费"] = list[i].BFValue;
                    dr["货款"] = list[i].Commision;
                    dr["短途费"] = list[i].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    dr["税金"] = list[i].TaxValue;
                    dr["制单员"] = list[i].FillName;
                    dr["制单日期"] = list[i].FillDate;
                    dr["内部号"] = list[i].PrivateCode;
                    dr["开票公司"] = list[i].FillCorp;
                    dr["开票部门"] = list[i].FillDept;
                    dr["开票网点"] = list[i].FillStation;

                    dt.Rows.Add(dr);
                }

                try
                {
                    string message = "";

                    // The helper reports failure through message as well as by exception, so both
                    // paths are handled.
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out message);
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program registered for its extension.
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (Exception error)
                {
                    // The exception is logged before its message is shown.
                    LogTextHelper.Error(error);
                    MessageDxUtil.ShowError(error.Message);
                }
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The advanced-search dialog is created once and reused, keeping its fields and last
            // condition between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The dialog offers freight-bill fields and captions, while BindData applies the
                // returned condition to TFin_SCardDownload. The chosen fields must therefore exist
                // on that table for the query to run.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                // Subscribed inside the null check so the handler is added only once. Subscribing
                // on every opening would reload the grid once per subscription.
                dlg.ConditionChanged += dlg_ConditionChanged;
            }

            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored rather than used once, because GetConditionSql reads it on every later reload
            // and export until Search clears it.
            advanceCondition = condition;

            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, such as a group or filter row.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            //判断是否双击的数据行
            Point p = winGridView1.PointToClient(Control.MousePosition);//获取当前坐标
            GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }
            //修改
            DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
            // The row key is read as "ID" while the query selects "id"; DataTable column lookup
            // ignores case.
            string id = dr["ID"].ToString();
            string state = dr["IsSigned"].ToString();
            // Passed to the sign-back form along with the batch id; the view form takes only the
            // id.
            string downType = dr["DownBillType"].ToString();
            // Unsigned batches open the sign-back form; signed ones open the view. Other states do
            // nothing.
            if (state == "0")
            {
               //进入回签窗口 
                FrmCommSignCardDetail dlg = new FrmCommSignCardDetail(id, downType);
                // The grid reloads only when the dialog returns OK.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
            else if (state == "1")
            {
                FrmCommSignView dlg = new FrmCommSignView(id);

                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }


        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then hands the rest to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommSignCard));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDownType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOption = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBankName = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtDateType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtDownType);
            this.layoutControl1.Controls.Add(this.txtOrderId);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtOption);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1159, 50);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDownType
            // 
            this.txtDownType.Location = new System.Drawing.Point(63, 12);
            this.txtDownType.Name = "txtDownType";
            this.txtDownType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownType.Properties.Appearance.Options.UseFont = true;
            this.txtDownType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDownType.Properties.NullText = "";
            this.txtDownType.Size = new System.Drawing.Size(65, 26);
            this.txtDownType.StyleController = this.layoutControl1;
            this.txtDownType.TabIndex = 39;
            // 
            // txtOrderId
            // 
            this.txtOrderId.Location = new System.Drawing.Point(721, 12);
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOrderId.Properties.Appearance.Options.UseFont = true;
            this.txtOrderId.Size = new System.Drawing.Size(102, 26);
            this.txtOrderId.StyleController = this.layoutControl1;
            this.txtOrderId.TabIndex = 9;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = null;
            this.txtSendDate2.Location = new System.Drawing.Point(442, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Size = new System.Drawing.Size(104, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 8;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(311, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(113, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(579, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.NullText = "";
            this.txtState.Size = new System.Drawing.Size(87, 26);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 4;
            // 
            // txtOption
            // 
            this.txtOption.Location = new System.Drawing.Point(998, 12);
            this.txtOption.Name = "txtOption";
            this.txtOption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOption.Properties.Appearance.Options.UseFont = true;
            this.txtOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOption.Properties.NullText = "";
            this.txtOption.Size = new System.Drawing.Size(116, 26);
            this.txtOption.StyleController = this.layoutControl1;
            this.txtOption.TabIndex = 6;
            // 
            // txtBankName
            // 
            this.txtBankName.DisableAddNew = false;
            this.txtBankName.Location = new System.Drawing.Point(878, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.AutoComplete = false;
            this.txtBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBankName.Properties.ImmediatePopup = true;
            this.txtBankName.Properties.NullText = "";
            this.txtBankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBankName.Properties.ValidateOnEnterKey = true;
            this.txtBankName.Properties.View = this.customGridLookUpEdit1View;
            this.txtBankName.Size = new System.Drawing.Size(65, 26);
            this.txtBankName.StyleController = this.layoutControl1;
            this.txtBankName.TabIndex = 5;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDateType
            // 
            this.txtDateType.Location = new System.Drawing.Point(183, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.NullText = "";
            this.txtDateType.Size = new System.Drawing.Size(95, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1159, 50);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(146, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(146, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(146, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1106, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(33, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtState;
            this.layoutControlItem1.CustomizationFormText = "状态";
            this.layoutControlItem1.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "状态";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBankName;
            this.layoutControlItem2.CustomizationFormText = "银行类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(815, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "银行类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOption;
            this.layoutControlItem4.CustomizationFormText = "发放对象";
            this.layoutControlItem4.Location = new System.Drawing.Point(935, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(171, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(171, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(171, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "发放对象";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDateType;
            this.layoutControlItem5.CustomizationFormText = "日期类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "日期类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSendDate2;
            this.layoutControlItem6.CustomizationFormText = "~";
            this.layoutControlItem6.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(122, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(122, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(122, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "~";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtOrderId;
            this.layoutControlItem7.CustomizationFormText = "下载单号";
            this.layoutControlItem7.Location = new System.Drawing.Point(658, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(157, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(157, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(157, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "下载单号";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDownType;
            this.layoutControlItem8.CustomizationFormText = "下载类型";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "下载类型";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1101, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 101);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1159, 567);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // FrmCommSignCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmCommSignCard";
            this.Text = "转账回签";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
