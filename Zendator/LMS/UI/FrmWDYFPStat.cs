/*
 * Shows, for a chosen date range and one of three calculation modes, two read-only summary tables
 * that stored procedures return. The radio group txtDateType picks which procedure runs. It runs
 * twice, once with 'FC' for the top grid and once with 'CB' for the bottom grid. BindData is the
 * only place data is loaded; the search button, the Enter key, grid refresh, paging and
 * advanced-search changes all lead to it. Both grids share display rules that blank zero amounts
 * and empty dates and turn RType codes into row labels. The voucher export needs a prior BindData,
 * because that is where the two tables are stored and the button is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public class FrmWDYFPStat : BaseDock
    {
        /// <summary>
        /// Holds the condition last returned by the advanced-search dialog. A plain search resets
        /// it to null, and GetConditionSql falls back to an empty condition in that case.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and then reused, so its ConditionChanged
        /// handler is subscribed only once and its entries survive between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Row source for btnExport_Click, which copies its columns by their Chinese names, so any
        /// table stored here must carry exactly those column names.
        /// </summary>
        private DataTable dtExport = new DataTable();

        /// <summary>
        /// Used as the prefix of the suggested export file name, followed by the current date as
        /// yyyyMMdd and the .xls extension.
        /// </summary>
        string moduleName = "网点预分配汇总";

        public FrmWDYFPStat()
        {
            // Must run before everything below, because InitDictItem and the event wiring reach
            // controls that only exist after it.
            InitializeComponent();

            // Fills both date boxes with yesterday's date so a first search has a valid range.
            InitDictItem();

            //Excel
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            // The edit, add and delete hooks are empty, and the matching menus are hidden further
            // down, so the grid acts as a read-only report.
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            // Both grids share the same context menu strip, so items added to it appear in each
            // grid.
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Only the top grid resets column widths when data is bound; BindData then calls
            // BestFitColumns, which runs after this reset and decides the final widths.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // Hides the add, edit and delete menus that the designer turned on, leaving refresh
            // and export.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            winGridView2.AppendedMenu = this.contextMenuStrip1;
            winGridView2.ShowLineNumber = true;
            winGridView2.BestFitColumnWith = false;
            // The bottom grid gets only the display-text rules: it has no width reset and no
            // export hook.
            winGridView2.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            winGridView2.ShowAddMenu = false;
            winGridView2.ShowEditMenu = false;
            winGridView2.ShowDeleteMenu = false;

        }

        /// <summary>
        /// Empty handler: rows keep the grid's default cell style.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites only the displayed text and never the bound value, so export and sorting still
        /// see the raw data. For example, RType "3" shows the settlement label, a decimal 12.5
        /// keeps its default text and a decimal 0 shows blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show as yyyy-MM-dd, and values at or before the cutoff parsed below
            // show as blank.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string temp = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first, so the || short-circuit keeps
                    // Convert.ToDateTime from ever seeing DBNull.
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
            else if (e.Column.FieldName == "RType")
            {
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

            // This is a separate if, not an else-if, so it also runs for RType. If RType were a
            // decimal column, its codes 1 to 5 are non-zero and the label set above stays.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string temp = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero and DBNull both show blank, so a grid full of empty amounts reads as
                    // blank cells rather than 0s.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0m)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as gridView1_CustomColumnDisplayText for the bottom grid; a change to one
        /// display rule has to be repeated in both handlers.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string temp = e.Column.FieldName;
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
            else if (e.Column.FieldName == "RType")
            {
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

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string temp = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0m)
                    {
                        e.DisplayText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Gives every column a width of 100 each time the top grid's data source changes; an empty
        /// column set skips the loop.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 100;
                }

            }
        }

        /// <summary>
        /// Works on the top grid only, and does nothing when the field name matches no column.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);

            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// 显示时加载
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化需要加载的字典项目
        /// </summary>
        private void InitDictItem()
        {
            // The text uses the same yyyy-MM-dd pattern as the editors' mask, so the box accepts
            // it as typed input.
            txtSenddate1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            txtSenddate2.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
        }


        /// <summary>
        /// Reloads with whatever is currently in the date boxes and the mode selector.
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

        /// <summary>
        /// Reloads both grids with the current inputs.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 导出
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole bound table to the exporter so every row is written, not only the
            // visible page. If the source is not a DataTable, the as cast gives null.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 翻页时触发
        /// </summary>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Every page change reruns both queries with the current inputs.
            BindData();
        }

        /// <summary>
        /// 取出查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // With no saved condition, an empty SearchCondition builds the text. The replace
            // strips the keyword so the result can follow a caller's own WHERE or AND; it is
            // case-sensitive and hits every occurrence of "Where" in the text.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindData()
        {
            // Both tables start empty, so if the mode matches none of the three branches, both
            // grids are bound to empty tables rather than keeping old rows.
            DataTable dt = new DataTable();
            DataTable dtNet = new DataTable();
            // Single quotes are doubled so the date text stays inside the quoted literal it is
            // spliced into.
            string date1 = txtSenddate1.Text.Replace("'", "''");
            string date2 = txtSenddate2.Text.Replace("'", "''");
            // The designer sets "New" as the default, so EditValue is set at start. Each mode
            // calls a different procedure with the same five-argument shape: both dates, two empty
            // arguments, then 'FC' for the top grid or 'CB' for the bottom one.
            if (txtDateType.EditValue.ToString() == "N")
            {
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ] '" + date1 + "','" + date2 + "','','','FC'");
                dtNet = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ] '" + date1 + "','" + date2 + "','','','CB'");
            }
            else if (txtDateType.EditValue.ToString() == "Y")
            {
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ2022] '" + date1 + "','" + date2 + "','','','FC'");
                dtNet = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ2022] '" + date1 + "','" + date2 + "','','','CB'");
            }
            else if (txtDateType.EditValue.ToString() == "New")
            {
                dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ202208] '" + date1 + "','" + date2 + "','','','FC'");
                dtNet = CallerFactory<ICommonFunctionService>.Instance.SqlTable("exec [sp_SearchPHZ202208] '" + date1 + "','" + date2 + "','','','CB'");
            }
  
            // Field names in display order; the two lists differ, for example PSFee and
            // TransferFee appear only on top and GLF only below.
            winGridView1.DisplayColumns = "RType,YF,BF,PSFee,XXF,XXFZB,XXFHY,SJ,FFSHF,YKUnloadFee,BalanceCarriage,SFee,EFee,CorpFee,FLCFee,FGSFee,KFFee,UnloadFee,TransferFee,LoadFee,TSBF,TEBF,TCorpBF1,TCorpBF2,FLCBF,FGSBF,KFBF,FUnloadFee,FLoadFee,FYKUnloadFee,TYFLCFee,TYFGSFee,TYKFFee,CorpFeeTHFLC,CorpFeeTHFGS,NoInHQCarriage";
            winGridView2.DisplayColumns = "RType,YF,GLF,BF,XXF,SJ,FFSHF,BalanceCarriage,SFee,EFee,CorpFee,FLCFee,FGSFee,KFFee,UnloadFee,LoadFee,TSBF,TEBF,TCorpBF1,TCorpBF2,FUnloadFee,FLoadFee,TYFLCFee,TYFGSFee,FLCBF,FGSBF,KFBF,TYKFFee,CorpFeeTHFLC,CorpFeeTHFGS,NoInHQCarriage";
            // Captions are assigned per grid, so the same field can read differently. XXF, for
            // example, is captioned as information fee on top and as out-of-province commission
            // below.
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
            // The bottom grid's captions describe the split amounts as profit where the top grid
            // calls them shares.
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

            // Setting DataSource fires gridView1_DataSourceChanged (widths set to 100), and
            // BestFitColumns then overrides those widths.
            winGridView1.DataSource = dt;
            winGridView1.gridView1.BestFitColumns();
            // Editing is switched off after binding, and the footer is hidden because no totals
            // are configured.
            winGridView1.gridView1.OptionsBehavior.Editable = false;
            winGridView1.gridView1.OptionsView.ShowFooter = false;

            // The bottom grid is bound and fitted the same way, without the width reset step.
            winGridView2.DataSource = dtNet;
            winGridView2.gridView1.BestFitColumns();
            winGridView2.gridView1.OptionsBehavior.Editable = false;
            winGridView2.gridView1.OptionsView.ShowFooter = false;

            // Title used when the top grid is printed.
            winGridView1.PrintTitle = "网点预分配汇总";
            winGridView1.gridView1.OptionsBehavior.Editable = false;

            // Voucher export is offered only to users whose SType is -1 and only in modes Y or
            // New. The tables are captured only in that branch; otherwise the button is disabled,
            // so stale fields cannot be used.
            if (LoginUserInfo.SType == -1 && txtDateType.EditValue.ToString() != "N")
            {
                btnExportPZ.Enabled = true;
                dtExportFCPZ = dt;
                dtExportCBPZ = dtNet;
            }
            else
            {
                btnExportPZ.Enabled = false;
            }
        }

        /// <summary>
        /// Both date boxes must be non-blank after trimming; a successful search clears any
        /// advanced condition before loading.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtSenddate1.Text.Trim() == "" || txtSenddate2.Text.Trim() == "")
            {
                MessageDxUtil.ShowWarning("请选择要查询的日期段");
            }
            else
            {
                advanceCondition = null;
                BindData();
            }
        }

        /// <summary>
        /// Enter is forwarded with null arguments, which btnSearch_Click never reads.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Reloads both grids.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The dialog's field types and captions come from IFreightBillService, and DisplayColumns
        /// limits the fields it offers. ShowDialog is modal, and the dialog reports back through
        /// dlg_ConditionChanged.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();

                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();

                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }


        /// <summary>
        /// Stores the new condition first, so any later read of advanceCondition sees it, then
        /// reloads.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            //记录多重条件
            advanceCondition = condition;
            BindData();

        }

        /// <summary>
        /// Opens a bill detail window only when a real row is focused, the mouse is over a data
        /// cell, the focused column's caption is 票号, and the row's BillID is not empty.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //获取光标点的坐标
            int focusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid.
            if (focusedRowHandle < 0)
            {
                return;
            }
            // The mouse position is turned into grid coordinates so the hit test can tell a data
            // cell from headers or blank space.
            System.Drawing.Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt); //实际这里还可以有更多的信息
            if (!info.InRowCell)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(focusedRowHandle);
            // Indexing by name needs a BillID column in the bound table.
            string billId = row["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billId != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billId;
                    frm.ShowDialog();
                }
            }

        }
        /// <summary>
        /// Builds a fresh table with a fixed column layout, copies dtExport row by row with a
        /// running number starting at 1, then writes it to the chosen file. Failures come back
        /// either through retstr or as an exception, and both are shown to the user.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //选择保存位置路径
            string saveFileName = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
            DataTable dt = null;
            if (!string.IsNullOrEmpty(saveFileName))
            {
                // 序号 is declared as int; every other value is copied as text with ToString.
                dt = DataTableHelper.CreateTable("序号|int,开始时间,截止时间,期初运费,期初保费,期初信息费,期初税金,期初发付送货费,增减运费,增减保费,增减信息费,增减税金,增减发付送货费,分配运费,分配保费,分配信息费,分配税金,分配发付送货费,期末运费,期末保费,期末信息费,期末税金,期末发付送货费");
                // i counts written rows separately from m, so the first exported row is numbered 1
                // while m starts at 0.
                int i = 1;
                for (int m = 0; m < dtExport.Rows.Count; m++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["开始时间"] = dtExport.Rows[m]["开始时间"].ToString();
                    dr["截止时间"] = dtExport.Rows[m]["截止时间"].ToString();
                    dr["期初运费"] = dtExport.Rows[m]["期初运费"].ToString();
                    dr["期初保费"] = dtExport.Rows[m]["期初保费"].ToString();
                    dr["期初信息费"] = dtExport.Rows[m]["期初信息费"].ToString();
                    dr["期初税金"] = dtExport.Rows[m]["期初税金"].ToString();
                    dr["期初发付送货费"] = dtExport.Rows[m]["期初发付送货费"].ToString();
                    dr["增减运费"] = dtExport.Rows[m]["增减运费"].ToString();
                    dr["增减保费"] = dtExport.Rows[m]["增减保费"].ToString();
                    dr["增减信息费"] = dtExport.Rows[m]["增减信息费"].ToString();
                    dr["增减税金"] = dtExport.Rows[m]["增减税金"].ToString();
                    dr["增减发付送货费"] = dtExport.Rows[m]["增减发付送货费"].ToString();
                    dr["分配运费"] = dtExport.Rows[m]["分配运费"].ToString();
                    dr["分配保费"] = dtExport.Rows[m]["分配保费"].ToString();
                    dr["分配信息费"] = dtExport.Rows[m]["分配信息费"].ToString();
                    dr["分配税金"] = dtExport.Rows[m]["分配税金"].ToString();
                    dr["分配发付送货费"] = dtExport.Rows[m]["分配发付送货费"].ToString();
                    dr["期末运费"] = dtExport.Rows[m]["期末运费"].ToString();
                    dr["期末保费"] = dtExport.Rows[m]["期末保费"].ToString();
                    dr["期末信息费"] = dtExport.Rows[m]["期末信息费"].ToString();
                    dr["期末税金"] = dtExport.Rows[m]["期末税金"].ToString();
                    dr["期末发付送货费"] = dtExport.Rows[m]["期末发付送货费"].ToString();
                    dt.Rows.Add(dr);
                }
            }
            try
            {
                string retstr = "";
                // A non-empty retstr after the call means the write failed, and its text is shown
                // in the error message.
                AsposeExcelTools.DataTableToExcel2(dt, saveFileName, out retstr);
                if (!string.IsNullOrEmpty(retstr))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", retstr));
                }
                else
                {
                    //提示
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // its extension.
                        Process.Start(saveFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before its message is shown, so details remain after the
                // dialog closes.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }


        /// <summary>
        /// Hold the 'FC' and 'CB' tables from the last BindData that passed the voucher-export
        /// check; both stay null until then.
        /// </summary>
        private DataTable dtExportFCPZ = null;
        private DataTable dtExportCBPZ = null;

        /// <summary>
        /// Passes only the start date text, not the end date, together with the two stored tables
        /// and the current mode.
        /// </summary>
        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            FrmWDYFPExportType frm = new FrmWDYFPExportType(txtSenddate1.Text, dtExportFCPZ, dtExportCBPZ, txtDateType.EditValue.ToString());
            frm.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container along with the base form resources.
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
        /// Designer layout. It sets "New" as the default mode, hides btnExport, starts btnExportPZ
        /// disabled, and wires both grids' double-click to the same handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWDYFPStat));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDateType = new DevExpress.XtraEditors.RadioGroup();
            this.txtSenddate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSenddate1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportPZ = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 97);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1137, 274);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(987, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 51;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtSenddate2);
            this.layoutControl1.Controls.Add(this.txtSenddate1);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1137, 51);
            this.layoutControl1.TabIndex = 52;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "New";
            this.txtDateType.Location = new System.Drawing.Point(292, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "年前"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Y", "年后"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("New", "22年8月")});
            this.txtDateType.Size = new System.Drawing.Size(189, 27);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 55;
            // 
            // txtSenddate2
            // 
            this.txtSenddate2.EditValue = null;
            this.txtSenddate2.Location = new System.Drawing.Point(172, 12);
            this.txtSenddate2.Name = "txtSenddate2";
            this.txtSenddate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate2.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate2.Size = new System.Drawing.Size(109, 26);
            this.txtSenddate2.StyleController = this.layoutControl1;
            this.txtSenddate2.TabIndex = 50;
            // 
            // txtSenddate1
            // 
            this.txtSenddate1.EditValue = null;
            this.txtSenddate1.Location = new System.Drawing.Point(41, 12);
            this.txtSenddate1.Name = "txtSenddate1";
            this.txtSenddate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate1.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSenddate1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSenddate1.Size = new System.Drawing.Size(113, 26);
            this.txtSenddate1.StyleController = this.layoutControl1;
            this.txtSenddate1.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(485, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 27);
            this.label1.TabIndex = 34;
            this.label1.Text = " ";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(63, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1137, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(644, 31);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSenddate1;
            this.layoutControlItem2.CustomizationFormText = "发货日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(146, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSenddate2;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(127, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDateType;
            this.layoutControlItem4.CustomizationFormText = " ";
            this.layoutControlItem4.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(200, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(200, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " ";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(4, 14);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(903, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 22);
            this.btnExport.TabIndex = 53;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // winGridView2
            // 
            this.winGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(12, 377);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = true;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = true;
            this.winGridView2.ShowEditMenu = true;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(1137, 276);
            this.winGridView2.TabIndex = 37;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(44, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(340, 14);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "从2022-01-28日开始启用  ----- 从2022-08-01日启用新分成关系";
            // 
            // btnExportPZ
            // 
            this.btnExportPZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPZ.Enabled = false;
            this.btnExportPZ.Location = new System.Drawing.Point(1063, 69);
            this.btnExportPZ.Name = "btnExportPZ";
            this.btnExportPZ.Size = new System.Drawing.Size(74, 22);
            this.btnExportPZ.TabIndex = 56;
            this.btnExportPZ.Text = "导出凭证";
            this.btnExportPZ.Click += new System.EventHandler(this.btnExportPZ_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Location = new System.Drawing.Point(404, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(196, 14);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "从2023-03-22日开始有保费分配数据";
            // 
            // FrmWDYFPStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 695);
            this.Controls.Add(this.btnExportPZ);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.winGridView2);
            this.Controls.Add(this.winGridView1);
            this.Name = "FrmWDYFPStat";
            this.Text = "网点预分配汇总";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponent; constructor and handlers rely on them existing
        /// after that call.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit txtSenddate2;
        private DevExpress.XtraEditors.DateEdit txtSenddate1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Radio group whose EditValue is "N", "Y" or "New" and selects which stored procedure
        /// BindData runs.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnExportPZ;
        private DevExpress.XtraEditors.LabelControl labelControl2;

    }
}
