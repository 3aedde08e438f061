/*
 * A docked form that sums daily station financial rows per station for a chosen date range and
 * station type, shows them in a grid with footer totals, and then creates a settlement sheet for
 * that same range through a stored procedure. The search button clears any advanced condition and
 * calls BindData. BindData builds a WHERE clause, either from the advanced-search dialog's
 * condition or from the type and date editors, runs a grouped query and configures the grid.
 * BindData also records the type and dates it used, and the settle button refuses to run until
 * those are set, so a search must come before settlement. Choosing a station type looks up the
 * latest end date already settled for that type and locks the start date to the day after it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace Zendator.LMS.UI
{
    public class FrmJSDAddStation : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Set by the advanced-search dialog and reset to null by the search button. While it is
        /// non-null, GetConditionSql uses it in place of the type and date editors.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Together with addsdate and addedate, holds the type and yyyy-MM-dd dates from the last
        /// BindData. btnAdd_Click sends these, not the live editor values, so edits made after a
        /// search reach the procedure only after searching again. The empty string means no usable
        /// search has run yet.
        /// </summary>
        private string addstype = "";
        private string addsdate = "";
        private string addedate = "";
        /// <summary>
        /// Is true except during a search started by the button. BindData shows the no-records tip
        /// only while it is false, so refreshes and advanced searches stay silent on empty results.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Created on first use and then reused, so its ConditionChanged handler is subscribed only
        /// once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private string moduleName = "生成结算单";

        #region  设计器变量

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtReportDate1;
        private DevExpress.XtraEditors.DateEdit txtReportDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private LookUpEdit txtStype;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because InitDictItem and the event wiring below touch
        /// the controls it creates.
        /// </summary>
        public FrmJSDAddStation()
        {
            InitializeComponent();
            // InitDictItem may set txtStype.EditValue. Its EditValueChanged handler is already
            // wired by InitializeComponent, so a pinned user type can trigger the
            // last-settled-date lookup while the form is still being built.
            InitDictItem();

            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);

            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);

            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);

            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            // Each time BindData assigns a new table, this resets column widths before BindData's
            // own BestFit pass runs.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.BestFitColumnWith = false;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Sets every column to width 100, then widens STARTENDDATE to 155 if that column exists.
        /// The column name is upper-cased to match how field names are looked up throughout this
        /// form.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }

                SetGridColumWidth("StartEndDate".ToUpper(), 155);
            }
        }

        /// <summary>
        /// Looks the column up by field name and silently does nothing when the column is absent,
        /// so a query without that field causes no error.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (null != col)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// Rewrites cell text by column type. Dates show as yyyy-MM-dd, and are blank when DBNull
        /// or on or before 1900-01-01. Decimals that are zero or DBNull show blank, so a station
        /// with no oil cost shows an empty cell rather than 0. Non-zero decimals keep the grid's
        /// default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string columnName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // DBNull is tested first, so the date conversion never receives it.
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
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }

            // STATE codes "0", "1" and "2" are replaced with fixed labels. Any other value, or a
            // null value, keeps its default text.
            if (e.Column.FieldName == "State".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "已生成";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已下载";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已回签";
                    }
            }
        }

        /// <summary>
        /// Overridden with an empty body, so nothing is bound when the form opens. The grid first
        /// fills when a search runs.
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// The default range covers the last seven days, from six days ago through today. For
        /// example, on day 10 the range is days 4 through 10.
        /// </summary>
        private void InitDictItem()
        {
            this.txtReportDate1.Text = System.DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd");
            this.txtReportDate2.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            // The item with the empty value selects all types. For that item, BindData records an
            // empty addstype, which makes btnAdd_Click refuse to settle. txtStype_EditValueChanged
            // also leaves the start date editable for it.
            CListItem[] items = new CListItem[4];
            items[0] = new CListItem("分理处", "0");
            items[1] = new CListItem("分公司", "1");
            items[2] = new CListItem("落货开发", "3");
            items[3] = new CListItem("所有", "");
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items);

            // A user whose SType is not -1 is pinned to that type: the lookup is set to it and
            // disabled, so they can only query and settle their own type.
            if (base.LoginUserInfo.SType != -1)
            {
                this.txtStype.EditValue = base.LoginUserInfo.SType;
                this.txtStype.Enabled = false;
            }
        }

        /// <summary>
        /// Reruns BindData with the current condition, which is the advanced one if it is set.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {


        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Export uses the table already bound by the last BindData rather than querying again, so
        /// the file matches what the grid shows.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string condition = this.GetConditionSql();
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Uses the advanced condition exactly as given when one exists, ignoring the editors.
        /// Otherwise it builds a ReportDate range from the two date editors plus an stype equality.
        /// The text "Where" is stripped from the built SQL because BindData writes its own "where"
        /// before inserting this clause.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddDateCondition("ReportDate", this.txtReportDate1, this.txtReportDate2);
                condition.AddCondition("stype", Convert.ToString(this.txtStype.EditValue), SqlOperator.Equal);
            }

            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one T-SQL string literal. For
        /// example, a'b becomes a''b. Null becomes the empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the display columns and their captions before binding, so the grid shows only the
        /// listed fields under those captions. It then queries, binds, best-fits the columns and
        /// turns on footer sums.
        /// </summary>
        private void BindData()
        {
            // The order of this list sets the left-to-right column order in the grid.
            this.winGridView1.DisplayColumns = "StationId,StationName,ArriveMoney,SendMoney,BackSFee,TLeafProfit,OutSideFeeArriveDFL,OutSideFeeSendTF,SHFArrive,BackPoundage,BackZFPoundage,BackDkCarriage,BackUnloadFee,BackCXF,BackZZTF,BackZZFF,BackZZFFSHF,SWZZF,SWXFXXF,SWQFXXF,KLeafProfit,OffsetThirdPoundage,ShortCarCost,CarCost,KCarriageInsurance,OfficeCost,MaterialCost,PayCost,YKCost,OilCost,SMSFee,KCXF,KThirdPoundage,KTimeLimitFee,FinancialCost,OperFee\r\n,BackPSFee,BackFHYT,BackDHYT,BackBFSum\r\n,KFHYTS,KFHYTE,KFHZBYT,KFHPSF,KFHXXF,KFHTAX,KFHXCF,KFHZYF,KFHZCF\r\n,KDHYTS,KDHYTE,KDHZBYT,KDHPSF,KDHXXF,KDHTAX,KDHXCF,KDHZYF,KDHZCF,StationMoney";
            this.winGridView1.AddColumnAlias("StationId", "合同号");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            //折叠后网点分成合计
            this.winGridView1.AddColumnAlias("StationMoney", "应分成合计");

            this.winGridView1.AddColumnAlias("ArriveMoney", "到货分成");
            this.winGridView1.AddColumnAlias("SendMoney", "发货分成");
            this.winGridView1.AddColumnAlias("TLeafProfit", "提下级利润");
            this.winGridView1.AddColumnAlias("KLeafProfit", "上级抽取");
            this.winGridView1.AddColumnAlias("OutSideFeeArriveDFL", "到货省外运费");
            this.winGridView1.AddColumnAlias("OutSideFeeSendTF", "发货省外运费");
            this.winGridView1.AddColumnAlias("SHFArrive", "到货送货费");
            this.winGridView1.AddColumnAlias("OfficeCost", "办公费");
            this.winGridView1.AddColumnAlias("MaterialCost", "物料费");
            this.winGridView1.AddColumnAlias("PayCost", "赔付");
            this.winGridView1.AddColumnAlias("YKCost", "预扣");
            this.winGridView1.AddColumnAlias("OilCost", "燃油费");
            this.winGridView1.AddColumnAlias("SMSFee", "短信费");
            this.winGridView1.AddColumnAlias("FinancialCost", "分成记账");
            this.winGridView1.AddColumnAlias("BackPoundage", "退代发手续费");
            this.winGridView1.AddColumnAlias("BackZFPoundage", "退自发手续费");
            this.winGridView1.AddColumnAlias("BackDkCarriage", "退回扣");
            this.winGridView1.AddColumnAlias("ShortCarCost", "盘货费");
            this.winGridView1.AddColumnAlias("CarCost", "回付车费");
            this.winGridView1.AddColumnAlias("KCarriageInsurance", "货物预约险");
            this.winGridView1.AddColumnAlias("BackUnloadFee", "退装卸费");
            this.winGridView1.AddColumnAlias("BackCXF", "退促销费");
            this.winGridView1.AddColumnAlias("BackZZTF", "退中转提付");
            this.winGridView1.AddColumnAlias("BackZZFF", "退中转发付类");
            this.winGridView1.AddColumnAlias("BackZZFFSHF", "退中转发付送货费");
            this.winGridView1.AddColumnAlias("OffsetThirdPoundage", "冲下沉手续费");
            this.winGridView1.AddColumnAlias("KCXF", "扣促销费");
            this.winGridView1.AddColumnAlias("KThirdPoundage", "扣下沉手续费");
            this.winGridView1.AddColumnAlias("KTimeLimitFee", "扣时效超时");
            this.winGridView1.AddColumnAlias("BackSFee", "省外发货利润");
            this.winGridView1.AddColumnAlias("SWZZF", "省外中转费");
            this.winGridView1.AddColumnAlias("SWXFXXF", "省外现返");
            this.winGridView1.AddColumnAlias("SWQFXXF", "省外欠返");
            this.winGridView1.AddColumnAlias("OperFee", "其他");

            this.winGridView1.AddColumnAlias("BackPSFee", "退派送费");
            this.winGridView1.AddColumnAlias("BackFHYT", "发货补贴");
            this.winGridView1.AddColumnAlias("BackDHYT", "到货补贴");
            this.winGridView1.AddColumnAlias("BackBFSum", "退保费");

            this.winGridView1.AddColumnAlias("KFHYTS", "发货承担起站补贴");
            this.winGridView1.AddColumnAlias("KFHYTE", "发货承担到站补贴");
            this.winGridView1.AddColumnAlias("KFHZBYT", "发货承担管理费");
            this.winGridView1.AddColumnAlias("KFHPSF", "发货承担配送费");
            this.winGridView1.AddColumnAlias("KFHXXF", "发货承担回扣");
            this.winGridView1.AddColumnAlias("KFHTAX", "发货承担税金");
            this.winGridView1.AddColumnAlias("KFHXCF", "发货承担卸车费");
            this.winGridView1.AddColumnAlias("KFHZYF", "发货承担转运费");
            this.winGridView1.AddColumnAlias("KFHZCF", "发货承担装车费");

            this.winGridView1.AddColumnAlias("KDHYTS", "到货承担起站补贴");
            this.winGridView1.AddColumnAlias("KDHYTE", "到货承担到站补贴");
            this.winGridView1.AddColumnAlias("KDHZBYT", "到货承担管理费");
            this.winGridView1.AddColumnAlias("KDHPSF", "到货承担配送费");
            this.winGridView1.AddColumnAlias("KDHXXF", "到货承担回扣");
            this.winGridView1.AddColumnAlias("KDHTAX", "到货承担税金");
            this.winGridView1.AddColumnAlias("KDHXCF", "到货承担卸车费");
            this.winGridView1.AddColumnAlias("KDHZYF", "到货承担转运费");
            this.winGridView1.AddColumnAlias("KDHZCF", "到货承担装车费");


            // The condition is taken before the snapshot below, and the snapshot comes from the
            // editors even when an advanced condition drove the query.
            string condition = this.GetConditionSql();

            addstype = Convert.ToString(txtStype.EditValue);
            // Dates are normalised to yyyy-MM-dd text, the form in which btnAdd_Click passes them
            // to the procedure.
            addsdate = this.txtReportDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
            addedate = this.txtReportDate2.Text.ToDateTime().ToString("yyyy-MM-dd");

            // Groups TFin_DailyReport rows per station. The left join to TM_Citylist lets
            // conditions refer to station columns such as stype. Every fee is wrapped in
            // isnull(...,0), so a missing value counts as zero instead of making the sum null.
            // BackBFSum adds two columns together. StationMoney is a signed total: income and
            // refund columns are added and deductions subtracted. For example, ArriveMoney 500,
            // SendMoney 300, OilCost 50, SMSFee 10 and all others null give 500+300-50-10 = 740.
            string sql = @"select a.StationId,a.StationName,
		 sum(isnull(ArriveMoney,0)) ArriveMoney,sum(isnull(SendMoney,0)) SendMoney,sum(isnull(BackSFee,0)) BackSFee,sum(isnull(TLeafProfit,0)) TLeafProfit,sum(isnull(KLeafProfit,0)) KLeafProfit,
		 sum(isnull(OutSideFeeArriveDFL,0)) OutSideFeeArriveDFL,sum(isnull(OutSideFeeSendTF,0)) OutSideFeeSendTF,sum(isnull(SHFArrive,0)) SHFArrive,
		 sum(isnull(BackPoundage,0)) BackPoundage,sum(isnull(BackZFPoundage,0)) BackZFPoundage,sum(isnull(BackDkCarriage,0)) BackDkCarriage,
		 sum(isnull(BackUnloadFee,0)) BackUnloadFee,sum(isnull(BackCXF,0)) BackCXF,sum(isnull(BackZZTF,0)) BackZZTF,
		 sum(isnull(BackZZFF,0)) BackZZFF,sum(isnull(BackZZFFSHF,0)) BackZZFFSHF,sum(isnull(SWZZF,0)) SWZZF,
		 sum(isnull(SWXFXXF,0)) SWXFXXF,sum(isnull(SWQFXXF,0)) SWQFXXF,sum(isnull(OffsetThirdPoundage,0)) OffsetThirdPoundage,
		 sum(isnull(ShortCarCost,0)) ShortCarCost,sum(isnull(CarCost,0)) CarCost,sum(isnull(KCarriageInsurance,0)) KCarriageInsurance,sum(isnull(OfficeCost,0)) OfficeCost,
		 sum(isnull(MaterialCost,0)) MaterialCost,sum(isnull(PayCost,0)) PayCost,sum(isnull(YKCost,0)) YKCost,sum(isnull(OilCost,0)) OilCost,
		 sum(isnull(SMSFee,0)) SMSFee,sum(isnull(KCXF,0)) KCXF,sum(isnull(KThirdPoundage,0)) KThirdPoundage,
		 sum(isnull(KTimeLimitFee,0)) KTimeLimitFee,sum(isnull(FinancialCost,0)) FinancialCost,sum(isnull(OperFee,0)) OperFee,
sum(isnull(BackPSFee,0)) BackPSFee,sum(isnull(BackFHYT,0)) BackFHYT,sum(isnull(BackDHYT,0)) BackDHYT,sum(isnull(BackFHBF,0)+isnull(BackDHBF,0)) BackBFSum,
sum(isnull(KFHYTS,0)) KFHYTS,sum(isnull(KFHYTE,0)) KFHYTE,sum(isnull(KFHZBYT,0)) KFHZBYT,
sum(isnull(KFHPSF,0)) KFHPSF,sum(isnull(KFHXXF,0)) KFHXXF,sum(isnull(KFHTAX,0)) KFHTAX,
sum(isnull(KFHXCF,0)) KFHXCF,sum(isnull(KFHZYF,0)) KFHZYF,sum(isnull(KFHZCF,0)) KFHZCF,
sum(isnull(KDHYTS,0)) KDHYTS,sum(isnull(KDHYTE,0)) KDHYTE,sum(isnull(KDHZBYT,0)) KDHZBYT,
sum(isnull(KDHPSF,0)) KDHPSF,sum(isnull(KDHXXF,0)) KDHXXF,sum(isnull(KDHTAX,0)) KDHTAX,
sum(isnull(KDHXCF,0)) KDHXCF,sum(isnull(KDHZYF,0)) KDHZYF,sum(isnull(KDHZCF,0)) KDHZCF,
		 sum(isnull(ArriveMoney,0)+isnull(SendMoney,0)+isnull(BackSFee,0)+isnull(OutSideFeeArriveDFL,0)+isnull(OutSideFeeSendTF,0)+isnull(SHFArrive,0)
		 +isnull(BackPoundage,0)+isnull(BackZFPoundage,0)+isnull(BackDkCarriage,0)+isnull(BackUnloadFee,0)+isnull(BackCXF,0)+isnull(BackZZTF,0)
		 +isnull(BackZZFF,0)+isnull(BackZZFFSHF,0)-isnull(SWZZF,0)-isnull(SWXFXXF,0)-isnull(SWQFXXF,0)+isnull(OffsetThirdPoundage,0)
		 -isnull(ShortCarCost,0)-isnull(CarCost,0)-isnull(KCarriageInsurance,0)-isnull(OfficeCost,0)-isnull(MaterialCost,0)-isnull(PayCost,0)-isnull(YKCost,0)-isnull(OilCost,0)
		 -isnull(SMSFee,0)-isnull(KCXF,0)-isnull(KThirdPoundage,0)-isnull(KTimeLimitFee,0)-isnull(FinancialCost,0)+isnull(OperFee,0)+isnull(TLeafProfit,0)-isnull(KLeafProfit,0)
+isnull(BackPSFee,0)+isnull(BackFHYT,0)+isnull(BackDHYT,0)+isnull(BackFHBF,0)+isnull(BackDHBF,0)
-isnull(KFHYTS,0)-isnull(KFHYTE,0)-isnull(KFHZBYT,0)-isnull(KFHPSF,0)-isnull(KFHXXF,0)-isnull(KFHTAX,0)-isnull(KFHXCF,0)-isnull(KFHZYF,0)-isnull(KFHZCF,0)
-isnull(KDHYTS,0)-isnull(KDHYTE,0)-isnull(KDHZBYT,0)-isnull(KDHPSF,0)-isnull(KDHXXF,0)-isnull(KDHTAX,0)-isnull(KDHXCF,0)-isnull(KDHZYF,0)-isnull(KDHZCF,0)
		 ) StationMoney from TFin_DailyReport a left join TM_Citylist b on a.StationID=b.StationID 
        where " + condition + " group by a.StationId,a.StationName ";
            // The aliases and display columns set above must already be in place when the
            // DataSource is assigned here.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dt;

            // The tip appears only for a button search that returned no rows.
            if (dt.Rows.Count <= 0 && !this.isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            // BestFit runs after binding, so it replaces the fixed widths that DataSourceChanged
            // just applied with widths fitted to the data.
            for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].BestFit();
            }

            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer totals are switched on per fee column, looked up by upper-case field name.
            // StationId, StationName and StationMoney get no footer total.
            winGridView1.gridView1.Columns[("ArriveMoney".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SendMoney".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OutSideFeeArriveDFL".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OutSideFeeSendTF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SHFArrive".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OfficeCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("MaterialCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("PayCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("YKCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OilCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SMSFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("FinancialCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OperFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackPoundage".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackZFPoundage".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackDkCarriage".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("ShortCarCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("CarCost".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KCarriageInsurance".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackUnloadFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackCXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KCXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackZZTF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackZZFF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackZZFFSHF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("OffsetThirdPoundage".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KThirdPoundage".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KTimeLimitFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackSFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SWZZF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SWXFXXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("SWQFXXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("TLeafProfit".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KLeafProfit".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackPSFee".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackFHYT".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackDHYT".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("BackBFSum".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            winGridView1.gridView1.Columns[("KFHYTS".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHYTE".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHZBYT".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHPSF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHXXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHTAX".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHXCF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHZYF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KFHZCF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHYTS".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHYTE".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHZBYT".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHPSF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHXXF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHTAX".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHXCF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHZYF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns[("KDHZCF".ToUpper())].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Clearing advanceCondition makes the editors drive the query. isload is false only for
        /// the duration of this BindData call, so only this path can show the empty-result tip.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            this.isload = false;
            this.BindData();
            this.isload = true;
        }

        /// <summary>
        /// Treats the Enter key as a click on search. The search handler ignores its arguments, so
        /// passing nulls is harmless.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The dialog's field types and aliases come from the city list service, so advanced
        /// conditions are built over station columns.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<ICityListService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<ICityListService>.Instance.GetColumnNameAlias();
                // Station columns of b (TM_Citylist) that a (TFin_DailyReport) does not have too, so a condition names one column.
                this.dlg.DisplayColumns = "FinCode,Principal,AreaName,Address,Tel,Phone";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        /// <summary>
        /// Replaces the stored advanced condition and rebinds. isload stays true here, so an empty
        /// result shows no tip.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// For a specific type, finds the latest settled end date in TFin_JSDStationReport for that
        /// type, then sets the start date to the following day and locks it, so each new settlement
        /// begins where the last one ended. For example, a last end date of day 15 gives a start of
        /// day 16. With no earlier settlement, or with the all-types item, the start date stays
        /// editable. The end date is never changed here.
        /// </summary>
        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtStype.EditValue != null && this.txtStype.EditValue.ToString() != "")
            {
                // Style 121 truncated to 10 characters turns EndDate into yyyy-MM-dd, so rows are
                // grouped per calendar day and the text sorts in date order. Descending order with
                // top 1 picks the latest day.
                string sql = @"select top 1 convert(varchar(10),EndDate,121) enddate,COUNT(1) from  TFin_JSDStationReport a left join TM_CityList b on a.StationId=b.StationID where SType='" + SqlEscape(this.txtStype.EditValue.ToString()) + @"' group by convert(varchar(10),EndDate,121) order by convert(varchar(10),EndDate,121) desc,COUNT(1) desc";
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                    this.txtReportDate1.Text = dt.Rows[0]["enddate"].ToString().ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                    this.txtReportDate1.Enabled = false;
                }
                else
                {
                    this.txtReportDate1.Enabled = true;
                }
            }
            else
            {
                this.txtReportDate1.Enabled = true;
            }
        }

        /// <summary>
        /// Settles using the snapshot from the last search, so a search with a specific type must
        /// have run first. A name is then collected in FrmJSDAddStationName, and nothing happens
        /// unless that dialog returns OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (addsdate == "" || addedate == "" || addstype == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择生成结算单条件并查询");
                return;
            }

            FrmJSDAddStationName frm = new FrmJSDAddStationName();
            frm.type = "add";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The procedure receives, in order: start date, end date, type, an empty string,
                // the user's full name and the entered name. Each value is quote-escaped.
                DataTable dttrr = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_CreateJSDStation] '" + SqlEscape(addsdate) + "','" + SqlEscape(addedate) + "','" + SqlEscape(addstype) + "','','" + SqlEscape(base.LoginUserInfo.FullName) + "','" + SqlEscape(frm.name) + "'");
                // The procedure's first row and first column carry the status. Only "0" counts as
                // success, which closes this form with DialogResult OK. Any other value shows the
                // failure tip and leaves the form open.
                string res = dttrr.Rows[0][0].ToString();
                if (res == "0")
                {
                    MessageDxUtil.ShowTips("结算单生成成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("结算单生成失败");
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, and then lets the base
        /// form dispose its controls.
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
        /// Creates and lays out the controls, and wires Click for the search and settle buttons and
        /// EditValueChanged for the type lookup. The date editors' initial values set here are
        /// overwritten by InitDictItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJSDAddStation));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtReportDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtReportDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(995, 67);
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
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtReportDate1);
            this.layoutControl1.Controls.Add(this.txtReportDate2);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1127, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtReportDate1
            // 
            this.txtReportDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate1.Location = new System.Drawing.Point(213, 12);
            this.txtReportDate1.Name = "txtReportDate1";
            this.txtReportDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate1.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Size = new System.Drawing.Size(125, 26);
            this.txtReportDate1.StyleController = this.layoutControl1;
            this.txtReportDate1.TabIndex = 2;
            // 
            // txtReportDate2
            // 
            this.txtReportDate2.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate2.Location = new System.Drawing.Point(393, 12);
            this.txtReportDate2.Name = "txtReportDate2";
            this.txtReportDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate2.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Size = new System.Drawing.Size(125, 26);
            this.txtReportDate2.StyleController = this.layoutControl1;
            this.txtReportDate2.TabIndex = 3;
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(65, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Properties.PopupSizeable = false;
            this.txtStype.Size = new System.Drawing.Size(93, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 6;
            this.txtStype.EditValueChanged += new System.EventHandler(this.txtStype_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1127, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtReportDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "开始日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtReportDate2;
            this.layoutControlItem3.CustomizationFormText = "报表日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "结束日期";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(510, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(597, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtStype;
            this.layoutControlItem4.CustomizationFormText = "网点类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "网点类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(1070, 67);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 22);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "结算";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1127, 451);
            this.winGridView1.TabIndex = 38;
            // 
            // FrmJSDAddStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 558);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmJSDAddStation";
            this.Text = "生成结算单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
