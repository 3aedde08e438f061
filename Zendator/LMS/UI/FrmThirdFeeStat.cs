/*
 * A docked statistics form for third-party transfer fees at the logged-in station, with two modes
 * picked in txtDateType: written-off records, or settled but not yet written off. A search builds
 * a filter from the company box, or from a stored advanced condition, and from the date range,
 * then runs three UNION queries over TFin_ThirdFeeBack and TFin_ThirdFeeBack_CZ. The results fill
 * three grids: freight, collected payment and delivery fee. Their sums feed a net total label.
 * Checked rows in the first two grids can have a same-day write-off undone through a dialog, after
 * which the form rebinds. Double-clicking a bill number in any grid opens that bill's detail
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Base;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmThirdFeeStat : BaseDock
    {
        /// <summary>
        /// Null until dlg_ConditionChanged stores one. Once set, GetConditionSql uses it and
        /// ignores the company text box for the rest of the form's life.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and kept, so its field metadata is fetched
        /// and its ConditionChanged handler is attached only once. The undo handlers declare their
        /// own local dlg, which hides this field inside those methods.
        /// </summary>
        FrmAdvanceSearch dlg;



        /// <summary>
        /// Cleared only while btnSearch_Click runs its BindData call, then set back to true.
        /// </summary>
        bool isload = true;//控制：只有在双击查询时才出现查询失败的相关提示
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// The grids are created inside InitializeComponent, so it must run before any of the hooks
        /// below touch winGridView1, winGridView2 or winGridView3.
        /// </summary>
        public FrmThirdFeeStat()
        {
            InitializeComponent();
            // Sets both date boxes to today, which matches the "已核销" mode the designer preselects
            // in txtDateType.
            InitDictItem();
            // The export and refresh hooks are attached to the first grid only. The other two
            // grids have no custom export source and no refresh path.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);   //外挂导出Excel方法            
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);  //外挂刷新方法
            //设置列宽度可以自己调整
            winGridView1.ShowLineNumber = true;
            // Automatic best-fit is switched off on all three grids. BindData calls BestFitColumns
            // and per-column BestFit itself after each bind, so widths follow the freshly loaded
            // data.
            winGridView1.BestFitColumnWith = false;
            winGridView2.BestFitColumnWith = false;
            winGridView3.BestFitColumnWith = false;
            // Runs whenever the first grid's data source is replaced and resets every column to 90
            // pixels. BindData's later best-fit calls then override these widths, so the order of
            // those steps decides the final layout.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            // Each grid gets its own display-text handler because the rules differ. Only the
            // second grid rounds numbers, and only the first and second map settlement and
            // write-off flags to words.
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView2.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            winGridView3.gridView1.CustomColumnDisplayText += gridView3_CustomColumnDisplayText;
            // Styling for the first grid comes from the cell-level handler. The row-level handler
            // attached here has an empty body.
            winGridView1.gridView1.RowStyle += gridView1_RowStyle;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            //去掉新增编辑菜单
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Check boxes on the first two grids are what the undo buttons read through
            // GetCheckedRows. The third grid has none, so delivery-fee rows cannot be undone from
            // this form.
            winGridView1.ShowCheckBox = true;
            winGridView2.ShowCheckBox = true;
        }


        /// <summary>
        /// Empty handler, so row appearance is left entirely to gridView1_RowCellStyle.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {

        }
        /// <summary>
        /// Colours text red for rows whose ISYD value is "0", which the queries label "原返", when
        /// either money value is negative. Because the column is never checked, every cell of such
        /// a row turns red. Example: ISYD "0", DSMONEY -20, DZMONEY 0 gives a red row. With ISYD
        /// "1" the row is never coloured, whatever the amounts.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Fields are looked up by upper-case name here and throughout this class when indexing
            // grid columns, so "IsYD" becomes "ISYD" before the lookup.
            string CZType = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsYD".ToUpper()).ToString();
            if (CZType == "0")
            {
                // The local named DZMoney holds the DSMONEY cell and DSCZMoney holds the DZMONEY
                // cell. The test below treats both alike, so the swap of names does not change
                // which rows turn red.
                decimal DZMoney = (winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DSMoney".ToUpper()).ToString()).ToDecimal(0);
                decimal DSCZMoney = (winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DZMoney".ToUpper()).ToString()).ToDecimal(0);
                decimal DSCommision = (winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DSCommision".ToUpper()).ToString()).ToDecimal(0);
                if (DZMoney < 0 || DSCZMoney < 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Controls cell text in the first grid. A null value leaves the default text alone. Date
        /// columns show blank for DBNull or anything on or before 1900-01-01, and otherwise show
        /// yyyy-MM-dd. Numeric columns show blank for DBNull or zero and keep their default text
        /// otherwise. The flag branches hang off the numeric if's else, so they run only for
        /// columns that are not decimal or int.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
                {
                    // The DBNull test comes first and short-circuits the OR, because
                    // Convert.ToDateTime on DBNull.Value throws. The 1900-01-01 cutoff blanks
                    // placeholder dates as well as missing ones.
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
            // Zero is blanked so empty amounts do not clutter the grid. A nonzero value is left to
            // the grid's own formatting in this handler.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
                {
                    // As with dates, DBNull is tested first because Convert.ToDecimal on
                    // DBNull.Value throws.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }

                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
            else if (e.Column.FieldName == "GSJSState".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已结算" : "";
                }
            }
            else if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已核销" : "";
                }
            }
        }

        /// <summary>
        /// Same rules as the first grid, with two differences. Nonzero numbers are shown with no
        /// decimals, and the settlement flag checked is HKJZSTATE instead of GSJSSTATE.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                    else if (e.Value.ToString().ToDecimal(0) != 0)
                    {
                        e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("f0");
                    }

                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (!(e.Value == null)
            )
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
            else if (e.Column.FieldName == "HKJZState".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已结算" : "";
                }
            }
            else if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已核销" : "";
                }
            }
        }
        /// <summary>
        /// The third grid only blanks empty dates and zero numbers and maps ISYD. It has no
        /// settlement or write-off flag columns to translate.
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string columnName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))
            {
                columnName = e.Column.FieldName;
                if (!(e.Value == null))
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (!(e.Value == null))
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
        }
        /// <summary>
        /// The Count guard skips grids that have no columns yet, for example before the first bind.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 90;
                }
            }
        }
        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        /// <summary>
        /// 重写实现窗体的LOAD事件
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }


        /// <summary>
        /// Both ends default to today, so a first search in "已核销" mode covers a single day.
        /// </summary>
        private void InitDictItem()
        {
            txtSenddate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Reruns the full query with whatever criteria are currently on screen.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }
        /// <summary>
        /// Reloads with the current criteria.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// Exports the grid's whole bound table. If the data source is not a DataTable, the cast
        /// yields null.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 取得页面上输入的查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("ZZGSMC", txtThirdCorp.Text.Trim(), SqlOperator.Like);
            }

            string sql = condition.BuildConditionSql();
            // Removes the keyword so the fragment can follow the "where" already in the query
            // text. string.Replace is case-sensitive, so only the exact spelling "Where" is
            // removed.
            sql = sql.Replace("Where", "");

            return sql;
        }
        /// <summary>
        /// 绑定列表数据
        /// </summary>
        /// <param name="FormLoad">true:窗体加载的数据绑定</param>
        private void BindData(bool FormLoad = false)
        {
            // These lists and aliases are applied on every call. On a search they are replaced by
            // the mode-specific lists set below.
            winGridView1.DisplayColumns = "BillID,Payment,AllCarriage,ZZDate,ZZGSMC,SubCityName,ZZGSPH,ZZCarriage,DZMoney,DSMoney,ZZSHF,YFBackState,YFBackTime,YFBackOper,IsYD,CZType";
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("AllCarriage", "运费");
            winGridView1.AddColumnAlias("ZZDate", "中转日期");
            winGridView1.AddColumnAlias("ZZGSMC", "中转公司");
            winGridView1.AddColumnAlias("SubCityName", "到达站");
            winGridView1.AddColumnAlias("ZZGSPH", "中转票号");
            winGridView1.AddColumnAlias("ZZCarriage", "中转费");
            winGridView1.AddColumnAlias("DZMoney", "支出金额");
            winGridView1.AddColumnAlias("DSMoney", "收回金额");
            winGridView1.AddColumnAlias("ZZSHF", "送货费");
            winGridView1.AddColumnAlias("YFBackState", "运费核销");
            winGridView1.AddColumnAlias("YFBackOper", "核销人");
            winGridView1.AddColumnAlias("YFBackTime", "核销时间");
            winGridView1.AddColumnAlias("IsYD", "原单");
            winGridView1.AddColumnAlias("CZType", "类型");
            winGridView2.DisplayColumns = "BillID,ZZDate,ZZGSMC,SubCityName,ZZGSPH,DSCommision,HKBackState,HKBackOper,HKBackTime";
            winGridView2.AddColumnAlias("BillID", "票号");
            winGridView2.AddColumnAlias("ZZDate", "中转日期");
            winGridView2.AddColumnAlias("ZZGSMC", "中转公司");
            winGridView2.AddColumnAlias("SubCityName", "到达站");
            winGridView2.AddColumnAlias("ZZGSPH", "中转票号");
            winGridView2.AddColumnAlias("DSCommision", "货款");
            winGridView2.AddColumnAlias("HKBackState", "货款核销");
            winGridView2.AddColumnAlias("HKBackOper", "核销人");
            winGridView2.AddColumnAlias("HKBackTime", "核销时间");
            // A load binds only an empty first grid. The other grids and the total labels keep
            // their designer values until the first search.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                // The filter is built once and reused in all six SELECTs of the chosen mode.
                string condition = GetConditionSql();

                string sql = "";
                // Single quotes are doubled because the dates are spliced into SQL literals. The
                // columns are compared through Convert(varchar(10), x, 121), whose first ten
                // characters are year-month-day. A string comparison against the yyyy-MM-dd box
                // text therefore orders like the dates, and both ends are inclusive.
                string date1 = txtSenddate1.Text.Replace("'", "''");
                string date2 = txtSenddate2.Text.Replace("'", "''");
                // The mode is decided by the combo's visible text, so these literals must match
                // the designer's item strings exactly.
                if (txtDateType.Text == "已核销")
                {
                    // Undoing is offered only in write-off mode. Only these queries return the
                    // tablename column that the undo handlers read.
                    btnUndoYFBack.Enabled = btnUndoHKBack.Enabled = true;
                    winGridView1.DisplayColumns = "BillID,Payment,AllCarriage,YFBackState,YFBackTime,ZZGSMC,SubCityName,ZZGSPH,ZZCarriage,DZMoney,DSMoney,IsYD,CZType,ZZDate";
                    winGridView1.AddColumnAlias("BillID", "票号");
                    winGridView1.AddColumnAlias("Payment", "方式");
                    winGridView1.AddColumnAlias("AllCarriage", "运费");
                    winGridView1.AddColumnAlias("YFBackState", "核销");
                    winGridView1.AddColumnAlias("YFBackTime", "核销日期");
                    winGridView1.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView1.AddColumnAlias("SubCityName", "到达站");
                    winGridView1.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView1.AddColumnAlias("ZZCarriage", "中转费");
                    winGridView1.AddColumnAlias("DZMoney", "需支运费");
                    winGridView1.AddColumnAlias("DSMoney", "需收运费");
                    winGridView1.AddColumnAlias("IsYD", "原单");
                    winGridView1.AddColumnAlias("CZType", "类型");
                    winGridView1.AddColumnAlias("ZZDate", "中转日期");

                    //已核消
                    winGridView2.DisplayColumns = "BillID,HKBackState,HKBackTime,ZZGSMC,SubCityName,ZZGSPH,DSCommision,ZZDate";
                    winGridView2.AddColumnAlias("BillID", "票号");
                    winGridView2.AddColumnAlias("HKBackState", "核销");
                    winGridView2.AddColumnAlias("HKBackTime", "核销日期");
                    winGridView2.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView2.AddColumnAlias("SubCityName", "到达站");
                    winGridView2.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView2.AddColumnAlias("DSCommision", "代收");
                    winGridView2.AddColumnAlias("ZZDate", "中转日期");
                    winGridView3.DisplayColumns = "BillID,YFBackTime,ZZGSMC,SubCityName,ZZGSPH,ZZSHF,IsYD,CZType";
                    winGridView3.AddColumnAlias("BillID", "票号");
                    winGridView3.AddColumnAlias("YFBackTime", "核销日期");
                    winGridView3.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView3.AddColumnAlias("SubCityName", "到达站");
                    winGridView3.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView3.AddColumnAlias("ZZSHF", "送货费");
                    winGridView3.AddColumnAlias("IsYD", "原单");
                    winGridView3.AddColumnAlias("CZType", "类型");
                    // First-grid query: freight rows written off within the range. The main-table
                    // half tags rows with tablename '0', uses its own ID as sortfield and derives
                    // CZType from IsYD. The _CZ half tags rows '1', uses OldID as sortfield and
                    // reads CZType from its own column. UNION without ALL drops identical rows
                    // across the halves.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield,'0' tablename
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    // Both halves of every query are limited to the logged-in user's station.
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),YFBackTime,121)>='" + date1 + "' and Convert(varchar(10),YFBackTime,121)<='"+ date2+"'";
                    sql += " union ";
                    sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,a.OldID sortfield,'1' tablename
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),YFBackTime,121)>='" + date1 + "' and Convert(varchar(10),YFBackTime,121)<='" + date2 + "'";
                    // The SQL runs through the freight bill service, and the returned table
                    // becomes the grid's data source.
                    DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    winGridView1.DataSource = dt;
                    // The footer sums index columns by name, and those columns exist only once the
                    // data source is assigned. These lines must therefore stay after the
                    // DataSource assignment.
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    winGridView1.gridView1.BestFitColumns();
                    winGridView1.gridView1.Columns["DZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["DSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["AllCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Second-grid query: collected-payment rows written off within the range,
                    // keyed on HKBackTime. Rows with zero DSCommision are excluded.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield,'0' tablename
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),HKBackTime,121)>='" + date1 + "' and Convert(varchar(10),HKBackTime,121)<='" + date2 + "' and DSCommision<>0";
                    sql += " union ";
                    sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,a.OldID sortfield,'1' tablename
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),HKBackTime,121)>='" + date1 + "' and Convert(varchar(10),HKBackTime,121)<='" + date2 + "' and DSCommision<>0";
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    winGridView2.DataSource = dt2;
                    winGridView2.gridView1.OptionsView.ShowFooter = true;
                    winGridView2.gridView1.BestFitColumns();
                    winGridView2.gridView1.Columns["DSCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Third-grid query: delivery-fee rows written off within the range, keyed on
                    // YFBackTime like the freight grid, but keeping only rows whose ZZSHF is
                    // nonzero.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield,'0' tablename
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                        sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                        sql += " and Convert(varchar(10),YFBackTime,121)>='" + date1 + "' and Convert(varchar(10),YFBackTime,121)<='" + date2 + "' and ZZSHF<>0";
                        sql += " union ";
                        sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,a.OldID sortfield,'1' tablename
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                        sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                        sql += " and Convert(varchar(10),YFBackTime,121)>='" + date1 + "' and Convert(varchar(10),YFBackTime,121)<='" + date2 + "' and ZZSHF<>0";
                        DataTable dt3 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        winGridView3.DataSource = dt3;
                        winGridView3.gridView1.OptionsView.ShowFooter = true;
                        winGridView3.gridView1.BestFitColumns();
                        winGridView3.gridView1.Columns["ZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                        // DataTable.Compute returns DBNull for an empty table, whose text is
                        // empty, and ToDecimal(0) turns the text into a number. These four labels
                        // sit in a group box the designer hides, so they serve mainly as inputs to
                        // the visible total.
                        lblSumDSMoney.Text = dt.Compute("Sum(DSMoney)", "").ToString().ToDecimal(0).ToString();
                    lblSumDZMoney.Text = dt.Compute("Sum(DZMoney)", "").ToString().ToDecimal(0).ToString();
                    lblSumSHF.Text = dt3.Compute("Sum(ZZSHF)", "").ToString().ToDecimal(0).ToString();
                    lblSumDSCommision.Text = dt2.Compute("Sum(DSCommision)", "").ToString().ToDecimal(0).ToString();
                    // The net total is payment plus collected freight, minus paid freight, minus
                    // delivery fee, read back from the label text. Example: 300 + 200 - 150 - 50 =
                    // 300.
                    lblSumHJ.Text = (lblSumDSCommision.Text.ToDecimal(0) + lblSumDSMoney.Text.ToDecimal(0)
                                     - lblSumDZMoney.Text.ToDecimal(0) - lblSumSHF.Text.ToDecimal(0)).ToString();

                }
                else
                {
                    // These queries do not select tablename, which both undo handlers index, so
                    // the buttons have to stay disabled in this mode.
                    btnUndoYFBack.Enabled = btnUndoHKBack.Enabled = false;
                    winGridView1.DisplayColumns = "BillID,Payment,AllCarriage,YFJZState,YFJZTime,ZZGSMC,SubCityName,ZZGSPH,ZZCarriage,DZMoney,DSMoney,IsYD,CZType,ZZDate";
                    winGridView1.AddColumnAlias("BillID", "票号");
                    winGridView1.AddColumnAlias("Payment", "方式");
                    winGridView1.AddColumnAlias("AllCarriage", "运费");
                    winGridView1.AddColumnAlias("YFJZState", "结算");
                    winGridView1.AddColumnAlias("YFJZTime", "结算日期");
                    winGridView1.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView1.AddColumnAlias("SubCityName", "到达站");
                    winGridView1.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView1.AddColumnAlias("ZZCarriage", "中转费");
                    winGridView1.AddColumnAlias("DZMoney", "需支运费");
                    winGridView1.AddColumnAlias("DSMoney", "需收运费");
                    winGridView1.AddColumnAlias("IsYD", "原单");
                    winGridView1.AddColumnAlias("CZType", "类型");
                    winGridView1.AddColumnAlias("ZZDate", "中转日期");

                    winGridView2.DisplayColumns = "BillID,HKJZState,HKJZTime,ZZGSMC,SubCityName,ZZGSPH,DSCommision,ZZDate";
                    winGridView2.AddColumnAlias("BillID", "票号");
                    winGridView2.AddColumnAlias("HKJZState", "结算");
                    winGridView2.AddColumnAlias("HKJZTime", "结算日期");
                    winGridView2.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView2.AddColumnAlias("SubCityName", "到达站");
                    winGridView2.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView2.AddColumnAlias("DSCommision", "代收");
                    winGridView2.AddColumnAlias("ZZDate", "中转日期");
                    winGridView3.DisplayColumns = "BillID,ZZDate,ZZGSMC,SubCityName,ZZGSPH,ZZSHF,IsYD,CZType";
                    winGridView3.AddColumnAlias("BillID", "票号");
                    winGridView3.AddColumnAlias("ZZDate", "中转日期/结算时间");
                    winGridView3.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView3.AddColumnAlias("SubCityName", "到达站");
                    winGridView3.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView3.AddColumnAlias("ZZSHF", "送货费");
                    winGridView3.AddColumnAlias("IsYD", "原单");
                    winGridView3.AddColumnAlias("CZType", "类型");
                    // Settled-not-written-off freight is filtered by YFJZTime in range with
                    // YFBackState other than '1'. The default range set by
                    // txtDateType_SelectedIndexChanged reaches back six months.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,YFJZState,YFJZTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,ZZDate,a.ID sortfield
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),YFJZTime,121)>='" + date1 + "' and Convert(varchar(10),YFJZTime,121)<='" + date2 + "' and YFBackState!='1'";
                    sql += " union ";
                    sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,YFJZState,YFJZTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,ZZDate,a.OldID sortfield
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),YFJZTime,121)>='" + date1 + "' and Convert(varchar(10),YFJZTime,121)<='" + date2 + "' and YFBackState!='1'";

                    DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    winGridView1.DataSource = dt;
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    winGridView1.gridView1.BestFitColumns();
                    winGridView1.gridView1.Columns["DZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["DSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["AllCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // For payment in this mode the date tested is TakeDate from
                    // TF_FreightTakeBalance. Because that table is left-joined, rows without a
                    // balance record have a NULL date and fall outside any range.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),c.TakeDate,121)>='" + date1 + "' and Convert(varchar(10),c.TakeDate,121)<='" + date2 + "' and HKBackState!='1' and DSCommision<>0";
                    sql += " union ";
                    sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,a.OldID sortfield
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),c.TakeDate,121)>='" + date1 + "' and Convert(varchar(10),c.TakeDate,121)<='" + date2 + "' and HKBackState!='1' and DSCommision<>0";

                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    winGridView2.DataSource = dt2;
                    winGridView2.gridView1.OptionsView.ShowFooter = true;
                    winGridView2.gridView1.BestFitColumns();
                    winGridView2.gridView1.Columns["DSCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Delivery fees here are filtered by SHFJSTime, which is not in the select
                    // list. The third grid's "中转日期/结算时间" caption therefore sits on ZZDate.
                    sql = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield
                    from TFin_ThirdFeeBack a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),SHFJSTime,121)>='" + date1 + "' and Convert(varchar(10),SHFJSTime,121)<='" + date2 + "' and YFBackState!='1' and ZZSHF<>0";
                    sql += " union ";
                    sql += @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,DSCommision,HKBackState,HKBackOper,HKBackTime,IsYD,GSJSState,GSJSTime,isnull(c.HKJZState,0) HKJZState,c.TakeDate HKJZTime,a.BillPkid ,CZType,a.OldID sortfield
                    from TFin_ThirdFeeBack_CZ a left join V_ThirdFreightDetail b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + condition;
                    sql += " and a.EndStation='" + LoginUserInfo.StationID + "'";
                    sql += " and Convert(varchar(10),SHFJSTime,121)>='" + date1 + "' and Convert(varchar(10),SHFJSTime,121)<='" + date2 + "' and YFBackState!='1' and ZZSHF<>0";

                    DataTable dt3 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    winGridView3.DataSource = dt3;
                    winGridView3.gridView1.OptionsView.ShowFooter = true;
                    winGridView3.gridView1.BestFitColumns();
                    winGridView3.gridView1.Columns["ZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    lblSumDSMoney.Text = dt.Compute("Sum(DSMoney)", "").ToString().ToDecimal(0).ToString();
                    lblSumDZMoney.Text = dt.Compute("Sum(DZMoney)", "").ToString().ToDecimal(0).ToString();

                    lblSumSHF.Text = dt3.Compute("Sum(ZZSHF)", "").ToString().ToDecimal(0).ToString();
                    lblSumDSCommision.Text = dt2.Compute("Sum(DSCommision)", "").ToString().ToDecimal(0).ToString();
                    lblSumHJ.Text = (lblSumDSCommision.Text.ToDecimal(0) + lblSumDSMoney.Text.ToDecimal(0)
                                     - lblSumDZMoney.Text.ToDecimal(0) - lblSumSHF.Text.ToDecimal(0)).ToString()
                    ;
                }
                // Per-column best-fit runs only for the first two grids. The third grid relies on
                // the BestFitColumns call made after its bind.
                int i = 0;
                for (; i < winGridView1.gridView1.Columns.Count; i++)
                {
                    winGridView1.gridView1.Columns[i].BestFit();
                }
                i = 0;
                for (; i < winGridView2.gridView1.Columns.Count; i++)
                {
                    winGridView2.gridView1.Columns[i].BestFit();
                }
                i = 0;
                // The loop stops one short of the last column, so the last column stays editable.
                // txtBillidcheck_KeyDown treats that last column as the check box column.
                for (; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                i = 0;
                for (; i < winGridView2.gridView1.Columns.Count - 1; i++)
                {
                    winGridView2.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
            // Set on every call, including the form-load path.
            winGridView1.PrintTitle = "中转费用统计";
        }
        /// <summary>
        /// Resets the visible total and three of its inputs before a search. lblSumDSCommision is
        /// not reset here, but BindData rewrites all five labels on every search.
        /// </summary>
        private void SetNull()
        {
            lblSumDZMoney.Text = "0";
            lblSumSHF.Text = "0";
            lblSumDSMoney.Text = "0";
            lblSumHJ.Text = "0";
        }

        /// <summary>
        /// isload is false only while this search's BindData runs and is restored afterwards.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SetNull();
            isload = false;
            BindData(false);
            isload = true;
        }

        /// <summary>
        /// Enter runs a search. The nulls passed for sender and args are fine because
        /// btnSearch_Click does not read them.
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The default argument is false, so this performs a full query, not the empty form-load
        /// bind.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 打开高级查询对话框
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// Storing the condition replaces the company text filter for every later search, not just
        /// this one, and triggers an immediate full rebind.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        /// <summary>
        /// Switching mode changes only the date label and the default range: today to today for
        /// written-off records, six months back to today for the other mode. Nothing is requeried
        /// until the user searches.
        /// </summary>
        private void txtDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtDateType.Text == "已核销")
            {
                lblDateTip.Text = "核销日期";
                txtSenddate1.Text = txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                lblDateTip.Text = "交账日期";
                txtSenddate1.Text = DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd");
                txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// Undoes freight write-offs for the checked rows of the first grid. Today is read from the
        /// database server with getdate(), so the same-day rule follows the server clock rather
        /// than the client's. Rows are sorted into main-table ids and _CZ ids by their tablename
        /// tag, and every bill key is gathered as well. A row written off on an earlier day stops
        /// the whole action before any dialog opens.
        /// </summary>
        private void btnUndoYFBack_Click(object sender, EventArgs e)
        {
            DateTime nowtime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            List<int> rowhandelist = winGridView1.GetCheckedRows();
            if (rowhandelist.Count <= 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
            else
            {
                string ids = "";
                string czids = "";
                string billpkids = "";
                foreach (int rowhandle in rowhandelist)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);

                    // Example: checked rows with tablename 0, 1, 0 and IDs 5, 8, 9 give ids "5,9"
                    // and czids "8" once the trailing commas are trimmed.
                    if (dr["tablename"].ToString() == "0")
                    {
                        ids += dr["ID"].ToString() + ",";
                    }
                    else
                    {
                        czids += dr["ID"].ToString() + ",";
                    }

                    billpkids += dr["BillPkid"].ToString() + ",";

                    //判断只有当天核销的才能撤销，往日的数据不能撤销
                    if (dr["YFBackTime"].ToString().ToDateTime().ToString("yyyy-MM-dd") != nowtime.ToString("yyyy-MM-dd"))
                    {
                        MessageDxUtil.ShowTips("选择有往日核销记录,请重新选择");
                        return;
                    }
                }
                ids = ids.TrimEnd(',');
                czids = czids.TrimEnd(',');
                billpkids = billpkids.TrimEnd(',');
                FreightEventInfo eventInfo = new FreightEventInfo();
                // Builds the operator label as company, department, station and name joined with
                // '-' characters, then hands it to the dialog with the collected ids.
                eventInfo.OperFullName =
                    LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' +
                    LoginUserInfo.FullName;
                eventInfo.OperStation = LoginUserInfo.StationID;
                eventInfo.DirectName = "撤消中转运费核销";
                eventInfo.Description = "";
                // This local dialog carries the ids to the undo window. The grid is reloaded only
                // when that window closes with OK.
                FrmThirdFeeBackWin dlg = new FrmThirdFeeBackWin();
                dlg.opertype = "CXSH";
                dlg.ids = ids;
                dlg.czids = czids;
                dlg.billpkids = billpkids;
                dlg.eventInfo = eventInfo;
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// Mirror of the freight undo for the payment grid. It checks HKBackTime against the server
        /// day and opens the payment undo window instead.
        /// </summary>
        private void btnUndoHKBack_Click(object sender, EventArgs e)
        {
            DateTime nowtime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            List<int> rowhandelist = winGridView2.GetCheckedRows();
            if (rowhandelist.Count <= 0)
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
            else
            {
                string ids = "";
                string czids = "";
                string billpkids = "";
                foreach (int rowhandle in rowhandelist)
                {
                    DataRow dr = winGridView2.gridView1.GetDataRow(rowhandle);

                    if (dr["tablename"].ToString() == "0")
                    {
                        ids += dr["ID"].ToString() + ",";
                    }
                    else
                    {
                        czids += dr["ID"].ToString() + ",";
                    }

                    billpkids += dr["BillPkid"].ToString() + ",";

                    //判断只有当天核销的才能撤销，往日的数据不能撤销
                    if (dr["HKBackTime"].ToString().ToDateTime().ToString("yyyy-MM-dd") != nowtime.ToString("yyyy-MM-dd"))
                    {
                        MessageDxUtil.ShowTips("选择有往日核销记录,请重新选择");
                        return;
                    }
                }
                ids = ids.TrimEnd(',');
                czids = czids.TrimEnd(',');
                billpkids = billpkids.TrimEnd(',');
                FreightEventInfo eventInfo = new FreightEventInfo();
                eventInfo.OperFullName =
                    LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + '-' + LoginUserInfo.StationName + '-' +
                    LoginUserInfo.FullName;
                eventInfo.OperStation = LoginUserInfo.StationID;
                eventInfo.DirectName = "撤消中转货款核销";
                eventInfo.Description = "";
                FrmThirdHKBackWin dlg = new FrmThirdHKBackWin();
                dlg.opertype = "CXSH";
                dlg.ids = ids;
                dlg.czids = czids;
                dlg.billpkids = billpkids;
                dlg.eventInfo = eventInfo;
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// On Enter, searches both the first and second grids for rows whose BILLID equals the
        /// trimmed box text. Each match whose last-column text is "False" is selected, checked and
        /// focused. Matches that are already checked, or whose cell is null and so give "" instead
        /// of "False", are left unchanged but still count as found. The box is then cleared and
        /// refocused, ready for the next bill number.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bool found = false;
                //查询票号是否存在
                if (txtBillidcheck.Text.Trim() != "" && winGridView1.gridView1.RowCount > 0)
                {
                    // The previously focused row is remembered so its selection can be dropped
                    // when a match is selected.
                    int rowhandlenow = winGridView1.gridView1.FocusedRowHandle;
                    // The loop index is used directly as the row handle, covering every row from 0
                    // to RowCount - 1.
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {
                        string bill = winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (bill == txtBillidcheck.Text.Trim())
                        {
                            string checkedText =
                                Convert.ToString(winGridView1.gridView1.GetRowCellValue(i,
                                    winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                            //判断是否勾选
                            if (checkedText == "False")
                            {
                                winGridView1.gridView1.UnselectRow(rowhandlenow);
                                winGridView1.gridView1.SelectRow(i);
                                winGridView1.GridView1.SetRowCellValue(i,
                                    winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                                // The focus goes to the first row, counted from row 0, whose
                                // displayed BILLID matches. With duplicate bill numbers that may
                                // be an earlier row than i.
                                winGridView1.gridView1.FocusedRowHandle = winGridView1.gridView1.LocateByDisplayText(0,
                                    winGridView1.gridView1.Columns["BILLID"], bill);
                            }
                            found = true;
                        }
                    }
                }
                // The second grid is checked independently, so the same bill number can be ticked
                // in both grids by one Enter.
                if (txtBillidcheck.Text.Trim() != "" && winGridView2.gridView1.RowCount > 0)
                {
                    int rowhandlenow = winGridView2.gridView1.FocusedRowHandle;
                    for (int i = 0; i < winGridView2.GridView1.RowCount; i++)
                    {
                        string bill = winGridView2.gridView1.GetRowCellValue(i, "BILLID").ToString();
                        if (bill == txtBillidcheck.Text.Trim())
                        {
                            string checkedText =
                                Convert.ToString(winGridView2.gridView1.GetRowCellValue(i,
                                    winGridView2.gridView1.Columns[winGridView2.gridView1.Columns.Count - 1]));
                            //判断是否勾选
                            if (checkedText == "False")
                            {
                                winGridView2.gridView1.UnselectRow(rowhandlenow);
                                winGridView2.gridView1.SelectRow(i);
                                winGridView2.GridView1.SetRowCellValue(i,
                                    winGridView2.GridView1.Columns[winGridView2.GridView1.Columns.Count - 1], true);
                                winGridView2.gridView1.FocusedRowHandle = winGridView2.gridView1.LocateByDisplayText(0,
                                    winGridView2.gridView1.Columns["BILLID"], bill);

                            }
                            found = true;
                        }
                    }
                }
                // The tip appears only if neither grid had a matching bill number.
                if (!found)
                {
                    MessageDxUtil.ShowTips("查询不到相对应的票号");
                }
                txtBillidcheck.Text = "";
                txtBillidcheck.Focus();
            }
        }

        /// <summary>
        /// Opens bill details only when the focused row is a data row, the click landed inside a
        /// row cell, and the focused column's caption is "票号". The caption test depends on the
        /// alias set in BindData. The grid is reloaded only when the detail dialog returns OK.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //1.首先用行坐标点行，用行句柄获取指定行信息
            int handle = winGridView1.gridView1.FocusedRowHandle;
            //判断是否有数据行
            if (handle < 0)
            {
                return;
            }
            //坐标对象
            Point point =
                  winGridView1.PointToClient(Control.MousePosition);
            //行句柄和列对象
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
            //判断是否是行内容
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(handle);
            //获取运单号
            string billid = dr["BillID"].ToString();

            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = billid;
                    dlg.IsTake = true;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        BindData(false);
                    }
                }
            }
        }


        /// <summary>
        /// Same double-click rule as the first grid, applied to the payment grid.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //1.首先用行坐标点行，用行句柄获取指定行信息
            int handle = winGridView2.gridView1.FocusedRowHandle;
            //判断是否有数据行
            if (handle < 0)
            {
                return;
            }
            //坐标对象
            Point point =
                  winGridView2.PointToClient(Control.MousePosition);
            //行句柄和列对象
            GridHitInfo info = winGridView2.gridView1.CalcHitInfo(point);
            //判断是否是行内容
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView2.gridView1.GetDataRow(handle);
            //获取运单号
            string billid = dr["BillID"].ToString();

            if (winGridView2.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = billid;
                    dlg.IsTake = true;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        BindData(false);
                    }
                }
            }
        }
        /// <summary>
        /// Same double-click rule, applied to the delivery-fee grid. Its bill column also carries
        /// the "票号" caption in both modes.
        /// </summary>
        private void winGridView3_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //1.首先用行坐标点行，用行句柄获取指定行信息
            int handle = winGridView3.gridView1.FocusedRowHandle;
            //判断是否有数据行
            if (handle < 0)
            {
                return;
            }
            //坐标对象
            Point point =
                  winGridView3.PointToClient(Control.MousePosition);
            //行句柄和列对象
            GridHitInfo info = winGridView3.gridView1.CalcHitInfo(point);
            //判断是否是行内容
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView3.gridView1.GetDataRow(handle);
            //获取运单号
            string billid = dr["BillID"].ToString();

            if (winGridView3.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = billid;
                    dlg.IsTake = true;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        BindData(false);
                    }

                }
            }
        }
    }
}
