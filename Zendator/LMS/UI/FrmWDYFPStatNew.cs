/*
 * Shows two summary grids of amounts for a chosen date range. The upper grid holds the results of
 * a stored-procedure call ending in 'FC' and the lower grid the same call ending in 'CB'. The
 * date-type radio group picks which procedure runs, and for the "New" one the data-type radio
 * group adds a filter value. Searching checks the dates, then BindData sets each grid's columns
 * and captions before binding its table. Display-text handlers blank zero amounts and dates on or
 * before 1900-01-01. For a user whose LoginUserInfo.SType is -1, the tables just loaded are kept
 * so the voucher-export dialog can be opened with them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Zendator.LMS.UI;
using DevExpress.XtraGrid.Views.Grid;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点预分配汇总
    /// </summary>
    public partial class FrmWDYFPStatNew : BaseDock
    {
        /// <summary>
        /// Set only by dlg_ConditionChanged; btnSearch_Click resets it to null before each plain
        /// search, and GetConditionSql treats null as an empty SearchCondition.
        /// </summary>
        private SearchCondition advanceCondition;//高级查询保存的条件
        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and reused afterwards, so its
        /// ConditionChanged subscription is made only once.
        /// </summary>
        FrmAdvanceSearch dlg;//高级查询窗体
        /// <summary>
        /// Source rows for btnExport_Click; each of its named columns is read row by row there.
        /// </summary>
        DataTable dtExport = new DataTable();
        /// <summary>
        /// Also used as the prefix of the default export file name, for example the module name
        /// followed by 20240131 and ".xls".
        /// </summary>
        string moduleName = "网点预分配汇总(新)";

        //打印凭证变量
        DataTable dtExportFCPZ = null;
        /// <summary>
        /// Together with dtExportFCPZ, holds the upper and lower grid tables from the last BindData
        /// that enabled btnExportPZ; both stay null until that happens.
        /// </summary>
        DataTable dtExportCBPZ = null;

        /// <summary>
        /// InitializeComponent must run first, since every following line touches controls it
        /// creates.
        /// </summary>
        public FrmWDYFPStatNew()
        {
            InitializeComponent();
            // Puts yesterday's date in both date boxes, so a search with no edits covers a single
            // day.
            InitDictItem();//初始化字典表中的项目
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);

            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            // Both grids share this one context menu instance.
            winGridView1.AppendedMenu = contextMenuStrip1;

            winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;

            // Only winGridView1 gets the fixed-width handler; winGridView2 keeps the widths set by
            // BestFitColumns in BindData.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            // The designer turns the add, edit and delete menus on; these lines turn them off at
            // run time, so the grids are read-only views.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;


            winGridView2.AppendedMenu = contextMenuStrip1;

            winGridView2.ShowLineNumber = true;
            this.winGridView2.BestFitColumnWith = false;

            // winGridView2 uses a separate handler with the same formatting rules as
            // winGridView1's.
            this.winGridView2.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;


            winGridView2.ShowAddMenu = false;
            winGridView2.ShowEditMenu = false;
            winGridView2.ShowDeleteMenu = false;

        }

        #region 编辑前
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 编辑列样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            //列是日期格式
            if (e.Column.ColumnType == typeof(DateTime)
                || (e.Column.ColumnType == typeof(DateTime?)))
            {
                // Date columns: a DBNull value or any date on or before 1900-01-01 shows as blank;
                // otherwise only the date part is shown, so 2023-12-05 14:30 displays as
                // "2023-12-05".
                string fileName = e.Column.FieldName;
                {
                    if (e.Value != null)
                    {
                        if ((e.Value == DBNull.Value) || (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1")))
                        {
                            e.DisplayText = "";//这样设置是必须的，以免出现未转换前的时间格式  
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "RType")
            {
                // The RType column holds a code; values "1" to "5" get fixed captions, and any
                // other value keeps the grid's default text.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "期初数据";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "本期增减";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "本期结算";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "计算得期末数据";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "统计得期末数据";
                    }
                }
            }


            //列是money 并且 值为0 值为空
            if (e.Column.ColumnType == typeof(decimal)
                || (e.Column.ColumnType == typeof(decimal?)))
            {
                // Runs as a separate check after the date and RType branches. A decimal column
                // whose value is DBNull or equals zero shows as blank, so 0.00 appears empty while
                // 12.50 keeps its normal text.
                string fileName = e.Column.FieldName;
                {
                    if (e.Value != null)
                    {
                        if ((e.Value == DBNull.Value) || (Convert.ToDecimal(e.Value) == 0))
                        {
                            e.DisplayText = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 编辑列样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            //列是日期格式
            if (e.Column.ColumnType == typeof(DateTime)
                || (e.Column.ColumnType == typeof(DateTime?)))
            {
                // Same date rule as the upper grid: DBNull or on/before 1900-01-01 shows blank,
                // else yyyy-MM-dd.
                string fileName = e.Column.FieldName;
                {
                    if (e.Value != null)
                    {
                        if ((e.Value == DBNull.Value) || (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1")))
                        {
                            e.DisplayText = "";//这样设置是必须的，以免出现未转换前的时间格式  
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "RType")
            {
                // Same RType code-to-caption mapping as the upper grid, for codes 1 to 5.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "期初数据";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "本期增减";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "本期结算";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "计算得期末数据";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "统计得期末数据";
                    }
                }
            }


            //列是money 并且 值为0 值为空
            if (e.Column.ColumnType == typeof(decimal)
                || (e.Column.ColumnType == typeof(decimal?)))
            {
                // Same decimal rule as the upper grid: zero or DBNull amounts display as blank.
                string fileName = e.Column.FieldName;
                {
                    if (e.Value != null)
                    {
                        if ((e.Value == DBNull.Value) || (Convert.ToDecimal(e.Value) == 0))
                        {
                            e.DisplayText = "";
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets every column of the upper grid to width 100 when the grid has columns; an empty
        /// column set is left alone.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {


                foreach (GridColumn gc in this.winGridView1.gridView1.Columns)
                {
                    //控制列的宽度
                    gc.Width = 100;
                }
            }
        }

        /// <summary>
        /// Sets one upper-grid column's width by field name; when no column has that field name,
        /// the call does nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn gc = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始化字典表中的项目
        /// </summary>
        private void InitDictItem()
        {
            // Both boxes get the same day, formatted to match the yyyy-MM-dd mask set in the
            // designer.
            txtSenddate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            txtSenddate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Re-runs the query with the current values of the date and radio controls.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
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
        }

        /// <summary>
        /// The "as" cast leaves AllToExport null when the grid's data source is not a DataTable.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            string condition = GetConditionSql();
            // "Export all" uses the procedure results shown in the grid.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// Reloads both grids; BindData always queries the full result rather than one page.
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // With no advanced condition stored, an empty SearchCondition is used, so the result
            // comes only from its default SQL.
            SearchCondition se = this.advanceCondition;
            if (se == null) se = new SearchCondition();

            // The "Where" keyword is cut out so the caller can join this text into a larger
            // clause; "Where A=1" becomes " A=1".
            string whereCondition = se.BuildConditionSql();//去掉空的where
            whereCondition = whereCondition.Replace("Where", "");
            return whereCondition;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so a value stays one SQL string literal: O'Neil becomes
            // O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Start as empty tables, so if EditValue is neither "Old" nor "New" both grids are
            // bound to tables with no rows or columns.
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            if (txtDateType.EditValue.ToString() == "Old")
            {
                // The "Old" procedure gets an empty third argument, so the data-type choice has no
                // effect in this mode.
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ202311] '" + SqlValue(txtSenddate1.Text) + "','" + SqlValue(txtSenddate2.Text) + "','','','FC'");
                dt2 = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ202311] '" + SqlValue(txtSenddate1.Text) + "','" + SqlValue(txtSenddate2.Text) + "','','','CB'");
            }
            else if (txtDateType.EditValue.ToString() == "New")
            {
                // The third argument is the data-type value, one of "", "F" or "L" from the
                // designer's items. For 2024-01-01 to 2024-01-31 with "F", the text sent is exec
                // [sp_SearchPHZ2024] '2024-01-01','2024-01-31','F','','FC'.
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ2024] '" + SqlValue(txtSenddate1.Text) + "','" + SqlValue(txtSenddate2.Text) + "','" + SqlValue(txtDataType.EditValue.ToString()) + "','','FC'");
                dt2 = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ2024] '" + SqlValue(txtSenddate1.Text) + "','" + SqlValue(txtSenddate2.Text) + "','" + SqlValue(txtDataType.EditValue.ToString()) + "','','CB'");
            }


            // Column lists and captions are set before the data sources are assigned, so the new
            // tables appear with these columns and captions. The two grids differ: only the upper
            // grid lists PSFee, XXFZB, XXFHY, TransferFee and the YK columns, and only the lower
            // one lists GLF.
            winGridView1.DisplayColumns = "RType,YF,BF,PSFee,XXF,XXFZB,XXFHY,SJ,FFSHF,YKUnloadFee,BalanceCarriage,SFee,EFee,CorpFee,FLCFee,FGSFee,KFFee,UnloadFee,TransferFee,LoadFee,TSBF,TEBF,TCorpBF1,TCorpBF2,FLCBF,FGSBF,KFBF,FUnloadFee,FLoadFee,FYKUnloadFee,TYFLCFee,TYFGSFee,TYKFFee,CorpFeeTHFLC,CorpFeeTHFGS,NoInHQCarriage";
            winGridView2.DisplayColumns = "RType,YF,GLF,BF,XXF,SJ,FFSHF,BalanceCarriage,SFee,EFee,CorpFee,FLCFee,FGSFee,KFFee,UnloadFee,LoadFee,TSBF,TEBF,TCorpBF1,TCorpBF2,FUnloadFee,FLoadFee,TYFLCFee,TYFGSFee,FLCBF,FGSBF,KFBF,TYKFFee,CorpFeeTHFLC,CorpFeeTHFGS,NoInHQCarriage";

            winGridView1.AddColumnAlias("RType", "说明");
            winGridView1.AddColumnAlias("YF", "运费");
            winGridView1.AddColumnAlias("BF", "保费");
            winGridView1.AddColumnAlias("PSFee", "配送费");
            winGridView1.AddColumnAlias("XXF", "信息费");
            winGridView1.AddColumnAlias("XXFZB", "总部信息费");
            winGridView1.AddColumnAlias("XXFHY", "会员信息费");
            winGridView1.AddColumnAlias("SJ", "税金");
            winGridView1.AddColumnAlias("FFSHF", "发付送货费");
            winGridView1.AddColumnAlias("YKUnloadFee", "预扣卸车费");
            winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");

            winGridView1.AddColumnAlias("SFee", "起运站分成");
            winGridView1.AddColumnAlias("EFee", "到达站分成");
            winGridView1.AddColumnAlias("CorpFee", "公司分成");

            winGridView1.AddColumnAlias("UnloadFee", "卸车费");
            winGridView1.AddColumnAlias("TransferFee", "转运费");
            winGridView1.AddColumnAlias("LoadFee", "装车费");

            winGridView1.AddColumnAlias("FUnloadFee", "实际卸车费");
            winGridView1.AddColumnAlias("FLoadFee", "实际装车费");
            winGridView1.AddColumnAlias("FYKUnloadFee", "实际预扣卸车费");

            winGridView1.AddColumnAlias("FLCFee", "分部分成");
            winGridView1.AddColumnAlias("FGSFee", "分公司分成");
            winGridView1.AddColumnAlias("KFFee", "开发部分成");
            winGridView1.AddColumnAlias("TYFLCFee", "停业分部分成");
            winGridView1.AddColumnAlias("TYFGSFee", "停业分公司分成");
            winGridView1.AddColumnAlias("TYKFFee", "停业开发部分成");
            winGridView1.AddColumnAlias("CorpFeeTHFLC", "总部提货得到货分成(分部)");
            winGridView1.AddColumnAlias("CorpFeeTHFGS", "总部提货得到货分成(分公司)");

            winGridView1.AddColumnAlias("NoInHQCarriage", "未入库运费");
            winGridView1.AddColumnAlias("TSBF", "起站保费");
            winGridView1.AddColumnAlias("TEBF", "到站保费");
            winGridView1.AddColumnAlias("TCorpBF1", "公司保费1");
            winGridView1.AddColumnAlias("TCorpBF2", "公司保费2");
            winGridView1.AddColumnAlias("FLCBF", "分理处保费");
            winGridView1.AddColumnAlias("FGSBF", "分公司保费");
            winGridView1.AddColumnAlias("KFBF", "开发部保费");

            // Several fields share names with the upper grid but get different captions here, such
            // as XXF and the SFee to KFFee group.
            winGridView2.AddColumnAlias("RType", "说明");
            winGridView2.AddColumnAlias("YF", "运费");
            winGridView2.AddColumnAlias("GLF", "管理费");
            winGridView2.AddColumnAlias("BF", "保费");
            winGridView2.AddColumnAlias("XXF", "省外佣金");
            winGridView2.AddColumnAlias("SJ", "税金");
            winGridView2.AddColumnAlias("FFSHF", "发付送货费");
            winGridView2.AddColumnAlias("BalanceCarriage", "结算运费");
            winGridView2.AddColumnAlias("SFee", "起运站利润");
            winGridView2.AddColumnAlias("EFee", "到达站利润");
            winGridView2.AddColumnAlias("CorpFee", "公司利润");
            winGridView2.AddColumnAlias("UnloadFee", "卸车费");
            winGridView2.AddColumnAlias("LoadFee", "装车费");
            winGridView2.AddColumnAlias("FUnloadFee", "实际卸车费");
            winGridView2.AddColumnAlias("FLoadFee", "实际装车费");
            winGridView2.AddColumnAlias("CorpFeeTH", "总部提货得到货分成");
            winGridView2.AddColumnAlias("FLCFee", "分部利润");
            winGridView2.AddColumnAlias("FGSFee", "分公司利润");
            winGridView2.AddColumnAlias("KFFee", "开发部利润");
            winGridView2.AddColumnAlias("TYFLCFee", "停业分部利润");
            winGridView2.AddColumnAlias("TYFGSFee", "停业分公司利润");
            winGridView2.AddColumnAlias("TYKFFee", "停业开发部利润");
            winGridView2.AddColumnAlias("CorpFeeTHFLC", "总部提货得到货分成(分部)");
            winGridView2.AddColumnAlias("CorpFeeTHFGS", "总部提货得到货分成(分公司)");
            winGridView2.AddColumnAlias("NoInHQCarriage", "未入库运费");
            winGridView2.AddColumnAlias("TSBF", "起站保费");
            winGridView2.AddColumnAlias("TEBF", "到站保费");
            winGridView2.AddColumnAlias("TCorpBF1", "公司保费1");
            winGridView2.AddColumnAlias("TCorpBF2", "公司保费2");
            winGridView2.AddColumnAlias("FLCBF", "分理处保费");
            winGridView2.AddColumnAlias("FGSBF", "分公司保费");
            winGridView2.AddColumnAlias("KFBF", "开发部保费");
            // BestFitColumns is called right after binding, so widths follow the loaded content.
            winGridView1.DataSource = dt;
            this.winGridView1.gridView1.BestFitColumns();
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;//不可编辑
            this.winGridView1.gridView1.OptionsView.ShowFooter = false;

            winGridView2.DataSource = dt2;
            this.winGridView2.gridView1.BestFitColumns();
            this.winGridView2.gridView1.OptionsBehavior.Editable = false;//不可编辑
            this.winGridView2.gridView1.OptionsView.ShowFooter = false;

            this.winGridView1.PrintTitle = "网点预分配汇总(新)";
            this.winGridView1.gridView1.OptionsBehavior.Editable = false;//不可编辑

            // The freshly loaded tables are kept only when this condition holds. In the else
            // branch only the button is disabled, and tables kept by an earlier search stay in the
            // fields.
            if (LoginUserInfo.SType == -1 && txtDateType.Text != "N")//总部帐号
            {
                this.btnExportPZ.Enabled = true;
                this.dtExportFCPZ = dt;
                this.dtExportCBPZ = dt2;
            }
            else
            {
                this.btnExportPZ.Enabled = false;
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both date boxes must be non-blank after trimming; otherwise a warning is shown and
            // no query runs.
            if (txtSenddate1.Text.Trim() == "" || txtSenddate2.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请选择要查询的日期段");
                return;
            }
            // Clearing the advanced condition means a plain search never reuses one picked earlier
            // in the advanced dialog.
            this.advanceCondition = null;
            this.BindData();
        }
        /// <summary>
        /// 回车键,查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter triggers the same path as the search button, including the date check.
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(null, null);
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            // Reloads both grids with the current control values.
            BindData();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field list, captions and column list are built once; later clicks
            // reopen the same instance with its previous state.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();//列的&名字类型
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }


        /// <summary>
        /// Stores the condition picked in the advanced dialog and reloads the grids immediately.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// 明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, such as a group or header row, so
            // nothing opens.
            int focusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (focusedRowHandle < 0) return;
            // MousePosition is in screen coordinates; converting it to the grid's client
            // coordinates lets the hit test tell whether the click landed on a row cell.
            Point localMousePosition = this.winGridView1.PointToClient(MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(localMousePosition);
            if (!info.InRowCell) return;

            DataRow row = this.winGridView1.gridView1.GetDataRow(focusedRowHandle);

            string billID = row["BillID"].ToString();
            // The detail form opens only when the focused column's caption is "票号" and the row's
            // BillID is non-empty.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billID != "")
                {
                    FrmFreightBillDirects f = new FrmFreightBillDirects();
                    f.billid = billID;
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 全部导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty or null name means the save dialog was cancelled, and the method returns
            // without writing anything.
            string fileSaveName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + System.DateTime.Now.ToString("yyyyMMdd")));
            DataTable df = null;
            if (string.IsNullOrEmpty(fileSaveName) != true)
            {
                // Builds a table whose first column is an int sequence and the rest are copied as
                // text from dtExport columns of the same names, one output row per source row.
                df = DataTableHelper.CreateTable("序号|int,开始时间,截止时间,期初运费,期初保费,期初信息费,期初税金,期初发付送货费,增减运费,增减保费,增减信息费,增减税金,增减发付送货费,分配运费,分配保费,分配信息费,分配税金,分配发付送货费,期末运费,期末保费,期末信息费,期末税金,期末发付送货费");
                // Numbering starts at 1, so the first copied row gets 1 and the tenth gets 10.
                int i = 1;//从1开始
                for (int j = 0; j < dtExport.Rows.Count; j++)
                {
                    DataRow r = df.NewRow();
                    r["序号"] = i++;
                    r["开始时间"] = dtExport.Rows[j]["开始时间"].ToString();
                    r["截止时间"] = dtExport.Rows[j]["截止时间"].ToString();
                    r["期初运费"] = dtExport.Rows[j]["期初运费"].ToString();
                    r["期初保费"] = dtExport.Rows[j]["期初保费"].ToString();
                    r["期初信息费"] = dtExport.Rows[j]["期初信息费"].ToString();
                    r["期初税金"] = dtExport.Rows[j]["期初税金"].ToString();
                    r["期初发付送货费"] = dtExport.Rows[j]["期初发付送货费"].ToString();
                    r["增减运费"] = dtExport.Rows[j]["增减运费"].ToString();
                    r["增减保费"] = dtExport.Rows[j]["增减保费"].ToString();
                    r["增减信息费"] = dtExport.Rows[j]["增减信息费"].ToString();
                    r["增减税金"] = dtExport.Rows[j]["增减税金"].ToString();
                    r["增减发付送货费"] = dtExport.Rows[j]["增减发付送货费"].ToString();
                    r["分配运费"] = dtExport.Rows[j]["分配运费"].ToString();
                    r["分配保费"] = dtExport.Rows[j]["分配保费"].ToString();
                    r["分配信息费"] = dtExport.Rows[j]["分配信息费"].ToString();
                    r["分配税金"] = dtExport.Rows[j]["分配税金"].ToString();
                    r["分配发付送货费"] = dtExport.Rows[j]["分配发付送货费"].ToString();
                    r["期末运费"] = dtExport.Rows[j]["期末运费"].ToString();
                    r["期末保费"] = dtExport.Rows[j]["期末保费"].ToString();
                    r["期末信息费"] = dtExport.Rows[j]["期末信息费"].ToString();
                    r["期末税金"] = dtExport.Rows[j]["期末税金"].ToString();
                    r["期末发付送货费"] = dtExport.Rows[j]["期末发付送货费"].ToString();
                    df.Rows.Add(r);
                }
            }
            else
            {
                return;
            }
            try
            {
                string str = "";
                // The helper reports failure through the out string; an empty string means the
                // file was written, and the user is then offered to open it.
                AsposeExcelTools.DataTableToExcel2(df, fileSaveName, out str);

                if (string.IsNullOrEmpty(str) == false)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", str));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(fileSaveName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception during writing or opening is logged and its message shown instead
                // of being rethrown.
                MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            // Passes the start date text, the two kept tables and the date type. Both tables are
            // null if no search has enabled the button yet.
            FrmWDYFPExportType f = new FrmWDYFPExportType(txtSenddate1.Text, dtExportFCPZ, dtExportCBPZ, txtDateType.EditValue.ToString());
            f.ShowDialog();
        }

        /// <summary>
        /// "New" enables the data-type choice. Any other selection disables it and resets it to the
        /// "" item, so switching back to "New" starts from that item.
        /// </summary>
        private void txtDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(txtDateType.EditValue.ToString() == "New")
            {
                this.txtDataType.Enabled = true;
            }
            else
            {
                this.txtDataType.Enabled = false;
                this.txtDataType.EditValue = "";
            }
        }
    }
}
