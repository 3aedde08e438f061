/*
 * Lists freight and collected-payment write-offs for the logged-in user's station and lets the
 * user undo those made on the current day. FormOnLoad binds empty grids. A search resets the total
 * labels, and BindData then runs two UNION queries that share the same filters: the company text
 * or an advanced condition, the payment mode, the write-off date range, and EndStation equal to
 * the user's StationID. The left grid gets freight write-offs with summed footers, the right grid
 * gets payment write-offs, and the labels get the combined totals. Checked rows feed the undo
 * buttons, the bill-number box checks rows by number, and double-clicking a bill number opens its
 * detail dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运费统计-中心（结算）
    /// </summary>
    public partial class FrmThirdFeeStatNew : BaseDock
    {
        /// <summary>
        /// 高级查询条件
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// 高级查询界面
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Set to false only while btnSearch_Click runs BindData, and restored to true afterwards.
        /// </summary>
        bool isload=true;
        DataTable dtinfo = new DataTable();
        /// <summary>
        /// InitializeComponent must run first because InitDictItem writes into the date editors it
        /// creates. Check boxes are enabled on both grids because the undo handlers act on
        /// GetCheckedRows.
        /// </summary>
        public FrmThirdFeeStatNew()
        {
            InitializeComponent();
            // Sets both date editors to today, so a search made without changing them covers today
            // only.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            //初始化控件
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView2.BestFitColumnWith = false;
            // Every time a data source is assigned, all left-grid columns are reset to 90 pixels;
            // BindData fits them again afterwards.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // The display-text handlers hide zero amounts and placeholder dates and translate flag
            // columns, without changing the bound values.
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView2.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            // RowCellStyle colours rows with negative amounts red; the RowStyle handler is empty.
            this.winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = true;
            winGridView2.ShowCheckBox = true;
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
           
        }

        /// <summary>
        /// Runs once for every cell painted, so the whole row shares one colour. The grid field
        /// names are upper case, which is why the lookups use ToUpper().
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string isyd = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsYD".ToUpper()).ToString();
            // Only rows whose IsYD text is "0" are checked; the SQL labels these rows 原返 in
            // CZType.
            if (isyd == "0")
           {
                decimal dsmoney = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DSMoney".ToUpper()).ToString().ToDecimal(0);
                decimal dzmoney = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DZMoney".ToUpper()).ToString().ToDecimal(0);
                // One negative amount is enough. For example, DSMoney -20 with DZMoney 0 turns the
                // row red.
                if (dsmoney < 0 || dzmoney < 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        //gridView 显示内容转化
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates are blanked when they are DBNull or on or before 1900-01-01, so placeholder
            // dates show as empty cells. Any other date is shown as yyyy-MM-dd with no time part.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//日期类型
            {
                string field = e.Column.FieldName;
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
            // This if starts its own chain, separate from the date check above. Numeric zero or
            // DBNull shows blank; other numbers keep their default text in this grid.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))//数值类型
            {
                string field = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
            else if (e.Column.FieldName == "GSJSState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已结算" : "";
                }
            }
            else if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已核销" : "";
                }
            }
        }
        //gridView 显示内容转化
        void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same date rule as the left grid: DBNull or dates on or before 1900-01-01 show blank,
            // others as yyyy-MM-dd.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//日期类型
            {
                string field = e.Column.FieldName;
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
            // Unlike the left grid, non-zero numbers here are rounded to whole units. For example,
            // a DSCommision of 12.4 is shown as "12".
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))//数值类型
            {
                string field = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (e.Value.ToString().ToDecimal(0) != 0)
                        {
                            e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("f0");
                        }
                    }
                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }

            else if (e.Column.FieldName == "HKJZState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已结算" : "";
                }
            }
            else if (e.Column.FieldName == "YFBackState".ToUpper() || e.Column.FieldName == "HKBackState".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "已核销" : "";
                }
            }
        }

        //gridView 显示内容转化
        void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same rules as the left-grid handler, but without the settlement and write-off flag
            // columns; no grid is wired to it in the shown code.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//日期类型
            {
                string field = e.Column.FieldName;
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
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?) || e.Column.ColumnType == typeof(int) || e.Column.ColumnType == typeof(int?))//数值类型
            {
                string field = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "IsYD".ToUpper())
            {
                if (e.Value != null)
                {
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }
        }

        /// <summary>
        /// Fires each time winGridView1.DataSource is replaced. It gives every column a fixed width
        /// of 90 before BindData applies BestFit.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //设置gridView1的列宽
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 90;
                }
            }
        }

        /// <summary>
        /// Looks up a left-grid column by field name; a name that is not present is ignored instead
        /// of throwing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }


        /// <summary>
        /// The first load only binds empty data (BindData(true)), so no query runs until the user
        /// searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);

        }

        /// <summary>
        /// 初始化查询日期
        /// </summary>
        private void InitDictItem()
        {

            txtSenddate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

        }


        /// <summary>
        /// The grid's own refresh reruns the full query with the current filters.
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }

        /// <summary>
        /// 数据保存数据刷新控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData(false);
        }

        //在导出之前
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Sets the export source to the whole bound table, so export is not limited to what
            // the grid shows; as DataTable gives null if the source is anything else.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;

        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {

            // Once an advanced condition has been chosen it takes priority, and txtThirdCorp is
            // then ignored on every later query.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)//没有高级查询
            {
                condition = new SearchCondition();
                //根据界面条件查询
                condition.AddCondition("ZZGSMC", txtThirdCorp.Text.Trim(), SqlOperator.Like);
            }
            // The word Where is removed because BindData appends this fragment after its own
            // "where" in each SELECT.
            string whereSql = condition.BuildConditionSql().Replace("Where", "");

            return whereSql;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so text can go inside a quoted SQL literal. For example,
            // a'b becomes a''b, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // These columns and aliases are set on every call, including the empty first load. The
            // 已核销 branch below replaces them with its own set.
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
            // On form load only the empty layout is shown and both data sources stay unset.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                // Called once and reused in all four SELECTs, so every branch of both unions
                // filters on the same company or advanced condition.
                string where = GetConditionSql();
                //运费方式
                string paymentSql = "";
                // 全部 leaves paymentSql empty. 发付类 keeps every mode except 提付, and 提付 keeps only
                // 提付. This filter applies to the freight grid only.
                if (txtPayment.Text == "发付类")
                {
                    paymentSql = " and a.Payment<>'提付'";
                }
                else if (txtPayment.Text == "提付")
                {
                    paymentSql = " and a.Payment='提付'";
                }

                #region 已核销
                // txtDateType offers only 已核销 and hides its text editor, so this branch is the one
                // that loads data.
                if (txtDateType.Text == "已核销")
                {
                    // Both undo buttons are enabled whenever this branch runs.
                    this.btnUndoYFBack.Enabled = this.btnUndoHKBack.Enabled = true;
                    // The alias for BillID stays 票号 in both column sets. Both double-click
                    // handlers compare against that caption, so renaming it disables the detail
                    // dialog.
                    winGridView1.DisplayColumns = "YFBackTime,BillID,Payment,AllCarriage,ZZGSMC,SubCityName,ZZGSPH,ZZCarriage,DZMoney,DSMoney,ZZSHF,BDYS,TFBF,IsYD,CZType,ZZDate,YFBackState";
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
                    winGridView1.AddColumnAlias("ZZSHF", "送货费");
                    winGridView1.AddColumnAlias("IsYD", "原单");
                    winGridView1.AddColumnAlias("CZType", "类型");
                    winGridView1.AddColumnAlias("ZZDate", "中转日期");
                    winGridView1.AddColumnAlias("BDYS", "本单应收");
                    winGridView1.AddColumnAlias("TFBF", "提付保费");

                    winGridView2.DisplayColumns = "HKBackTime,BillID,ZZGSMC,SubCityName,ZZGSPH,DSCommision,ZZDate,HKBackState";
                    winGridView2.AddColumnAlias("BillID", "票号");
                    winGridView2.AddColumnAlias("HKBackState", "核销");
                    winGridView2.AddColumnAlias("HKBackTime", "核销日期");
                    winGridView2.AddColumnAlias("ZZGSMC", "中转公司");
                    winGridView2.AddColumnAlias("SubCityName", "到达站");
                    winGridView2.AddColumnAlias("ZZGSPH", "中转单号");
                    winGridView2.AddColumnAlias("DSCommision", "代收");
                    winGridView2.AddColumnAlias("ZZDate", "中转日期");


                    string condition = "";
                    // The first SELECT reads TFin_ThirdFeeBackNew and tags its rows with tablename
                    // '0', sortfield = ID, and CZType 原返 when IsYD is '0'. BDYS is
                    // DSMoney-DZMoney-ZZSHF; for example, 100-30-10 gives 60.
                    condition = @" select a.ID,YFBackTime,BillID,a.Payment,AllCarriage,ZZGSMC,state,SAddress,SubCityName,ZZGSDH,ZZGSPH,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,(DSMoney-DZMoney-ZZSHF) BDYS,TFBF,ZZDate,YFBackState,YFBackOper,IsYD,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield,'0' tablename 
                    from TFin_ThirdFeeBackNew a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + where;
                    //判断是否限制始发站
                    condition = condition + " and a.EndStation='" + EscapeSql(LoginUserInfo.StationID) + "'";//始发站涉及同一网点关联多个业务员情况，故用到达站控制
                    // The payment filter is added to both halves of the union so the two halves
                    // stay consistent.
                    condition = condition + paymentSql;
                    // YFBackTime is cut to its first ten characters in style 121 (yyyy-mm-dd) and
                    // compared as text against the editor texts, whose format is set by
                    // InitDictItem. A write-off made late on the end day still matches because its
                    // time part is dropped.
                    condition = condition + " and Convert(varchar(10),YFBackTime,121)>='" + EscapeSql(txtSenddate1.Text) + "' and Convert(varchar(10),YFBackTime,121)<='" + EscapeSql(txtSenddate2.Text) + "'";
                    // UNION also removes duplicate rows across the two tables. The tablename
                    // column keeps the sources apart, so the undo handlers can route each ID
                    // correctly.
                    condition = condition + " union ";
                    // The second SELECT reads the TFin_ThirdFeeBackNew_CZ table, takes CZType from
                    // that table, uses OldID as sortfield, and tags its rows with tablename '1'.
                    condition = condition + @" select a.ID,YFBackTime,BillID,a.Payment,AllCarriage,ZZGSMC,state,SAddress,SubCityName,ZZGSDH,ZZGSPH,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,(DSMoney-DZMoney-ZZSHF) BDYS,TFBF,ZZDate,YFBackState,YFBackOper,IsYD,a.BillPkid ,CZType,a.OldID sortfield,'1' tablename
                    from TFin_ThirdFeeBackNew_CZ a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + where;
                    //判断是否限制始发站
                    condition = condition + " and a.EndStation='" + EscapeSql(LoginUserInfo.StationID) + "'";//始发站涉及同一网点关联多个业务员情况，故用到达站控制
                    condition = condition + paymentSql;
                    condition = condition + " and Convert(varchar(10),YFBackTime,121)>='" + EscapeSql(txtSenddate1.Text) + "' and Convert(varchar(10),YFBackTime,121)<='" + EscapeSql(txtSenddate2.Text) + "'";

                    // The whole query string is sent to the service, and the result is bound as it
                    // comes back.
                    DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(condition);
                    winGridView1.DataSource = dt;

                    winGridView1.gridView1.OptionsView.ShowFooter = true;//设置合计行
                    winGridView1.gridView1.BestFitColumns();


                    // The grid columns are looked up by upper-case name, so these lines assume the
                    // query returned these columns. Each one gets a Sum in the footer enabled
                    // above.
                    this.winGridView1.gridView1.Columns["DZMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["DSMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZSHF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["AllCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ZZCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    this.winGridView1.gridView1.Columns["BDYS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["TFBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                    condition = "";
                    // The payment query filters on HKBackTime instead of YFBackTime and keeps only
                    // rows with a non-zero DSCommision. It does not apply the payment-mode filter.
                    condition = @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,a.BillPkid,(case when IsYD='0' then '原返' else '' end) CZType,a.ID sortfield,'0' tablename
                    from TFin_ThirdFeeBackNew a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + where;
                    //判断是否限制始发站
                    condition = condition + " and a.EndStation='" + EscapeSql(LoginUserInfo.StationID) + "'";//始发站涉及同一网点关联多个业务员情况，故用到达站控制
                    condition = condition + " and Convert(varchar(10),HKBackTime,121)>='" + EscapeSql(txtSenddate1.Text) + "' and Convert(varchar(10),HKBackTime,121)<='" + EscapeSql(txtSenddate2.Text) + "' and DSCommision<>0";
                    condition = condition + " union ";
                    condition = condition + @" select a.ID,BillID,state,SAddress,SubCityName,ZZGSMC,ZZGSPH,ZZGSDH,DSCommision,ZZDate,a.Payment,AllCarriage,b.ZZPayment,a.ZZCarriage,DZMoney,DSMoney,ZZSHF,TFBF,YFBackState,YFBackOper,YFBackTime,HKBackState,HKBackOper,HKBackTime,IsYD,a.BillPkid ,CZType,a.OldID sortfield,'1' tablename
                    from TFin_ThirdFeeBackNew_CZ a left join V_ThirdFreightDetailNew b on a.BillPkid=b.ID left join TF_FreightTakeBalance c on a.BillPkid=c.billpkid where " + where;
                    //判断是否限制始发站
                    condition = condition + " and a.EndStation='" + EscapeSql(LoginUserInfo.StationID) + "'";//始发站涉及同一网点关联多个业务员情况，故用到达站控制
                    condition = condition + " and Convert(varchar(10),HKBackTime,121)>='" + EscapeSql(txtSenddate1.Text) + "' and Convert(varchar(10),HKBackTime,121)<='" + EscapeSql(txtSenddate2.Text) + "' and DSCommision<>0";



                    // The right grid's rows come from a separate query, so one bill can appear in
                    // both grids when both its freight and its payment were written off in the
                    // range.
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(condition);
                    winGridView2.DataSource = dt2;

                    winGridView2.gridView1.OptionsView.ShowFooter = true;//设置合计行
                    winGridView2.gridView1.BestFitColumns();

                    this.winGridView2.gridView1.Columns["DSCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    // Compute over an empty table returns DBNull, whose text is empty;
                    // ToDecimal(0) is applied to that text.
                    lblSumDSMoney.Text = dt.Compute("Sum(DSMoney)", "").ToString().ToDecimal(0).ToString();//收回运费;
                    lblSumDZMoney.Text = dt.Compute("Sum(DZMoney)", "").ToString().ToDecimal(0).ToString();//支出运费;
                    lblSumSHF.Text = dt.Compute("Sum(ZZSHF)", "").ToString().ToDecimal(0).ToString();//送货费
                    lblSumDSCommision.Text = dt2.Compute("Sum(DSCommision)", "").ToString().ToDecimal(0).ToString();//货款;
                    decimal tfbf = dt.Compute("Sum(TFBF)", "").ToString().ToDecimal(0);
                    // Total = payment + collected freight − paid freight − delivery fee + TFBF.
                    // Because summed BDYS equals collected freight − paid freight − delivery fee,
                    // this matches the 本单应收+提付保费+代收 hint on the form. For example, 1000 + 500 −
                    // 200 − 50 + 20 gives 1270.
                    lblSumHJ.Text = (lblSumDSCommision.Text.ToDecimal(0) + lblSumDSMoney.Text.ToDecimal(0) - lblSumDZMoney.Text.ToDecimal(0) - lblSumSHF.Text.ToDecimal(0) + tfbf).ToString();
                }
                #endregion
                // Sizes each column to its content after loading, which replaces the fixed
                // 90-pixel widths set when the data source changed.
                for (int j = 0; j < winGridView1.gridView1.Columns.Count; j++)
                {
                    winGridView1.gridView1.Columns[j].BestFit();
                }
                for (int j = 0; j < winGridView2.gridView1.Columns.Count; j++)
                {
                    winGridView2.gridView1.Columns[j].BestFit();
                }

                //字段不可修改
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    // The loop stops before the last column, which txtBillidcheck_KeyDown reads
                    // and writes as the check column, so only that column stays editable.
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                for (int i = 0; i < winGridView2.gridView1.Columns.Count - 1; i++)
                {
                    winGridView2.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

            }
            // The print title is set on every call, including the empty first load.
            winGridView1.PrintTitle = "中转费用统计";
        }

        /// <summary>
        /// Resets the freight and total labels before a search. The payment label is only updated
        /// when the 已核销 branch recomputes it.
        /// </summary>
        private void SetNull()
        {
            lblSumDZMoney.Text = "0";	//支出运费
            lblSumSHF.Text = "0";	//送货费
            lblSumDSMoney.Text = "0";	//收回运费
            lblSumHJ.Text = "0";	//合计
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The labels are reset first so that a query that does not reach the 已核销 branch leaves
            // zeros instead of the previous totals.
            SetNull();
            isload = false;
            BindData();
            isload = true;
        }

        /// <summary>
        /// 查询控件按Enter查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, passing null sender and args.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }

        }

        /// <summary>
        /// Reruns the full query with the current filters.
        /// </summary>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            //刷新事件
            BindData();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so its field list and handler are set up only
            // on the first click.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and aliases come from the freight bill service.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,EndCityID,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,DeliverType,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,HaveBalance,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);

            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen condition for all later queries and reloads at once.
        /// </summary>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            BindData();
        }
        /// <summary>
        /// Picking 已核销 restores the date caption and resets both dates to today.
        /// </summary>
        private void txtDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtDateType.Text == "已核销")
            {
                lblDateTip.Text = "核销日期";
                txtSenddate1.Text = txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        private void btnUndoYFBack_Click(object sender, EventArgs e)
        {
            // Uses the database server's clock, so the same-day rule below does not depend on the
            // client's local time.
            DateTime serverTime= CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            List<int> li = winGridView1.GetCheckedRows();
            if (li.Count > 0)
            {
                string ids = "", ids2 = "", ids3 = "", billpkids = "";
                // Each checked row is routed by origin. tablename 0 with IsYD 1 goes to ids and
                // billpkids; tablename 0 with any other IsYD goes to ids2; tablename 1 goes to
                // ids3. For example, rows 5 (0, IsYD 1, BillPkid 9), 6 (0, IsYD 0) and 7 (1) give
                // ids "5", billpkids "9", ids2 "6" and ids3 "7".
                foreach (int handle in li)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(handle);
                    if (dr["tablename"].ToString() == "0")
                    {
                        //判断是否原单
                        if (dr["IsYD"].ToString() == "1")
                        {
                            ids = ids + dr["ID"].ToString() + ",";
                            billpkids = billpkids + dr["BillPkid"].ToString() + ",";
                        }
                        else
                        {
                            ids2 = ids2 + dr["ID"].ToString() + ",";
                        }
                    }
                    else
                    {
                        ids3 = ids3 + dr["ID"].ToString() + ",";
                    }
                    //核销日期必须是当天
                    if(dr["YFBackTime"].ToString().ToDateTime().ToString("yyyy-MM-dd")!= serverTime.ToString("yyyy-MM-dd"))
                    {
                        MessageDxUtil.ShowTips("选择有往日核销记录,请重新选择");
                        return;
                    }
                }
                // Removes the trailing comma. A list with no matching rows stays an empty string.
                ids = ids.TrimEnd(',');
                ids2 = ids2.TrimEnd(',');
                ids3 = ids3.TrimEnd(',');
                billpkids = billpkids.TrimEnd(',');


                FreightEventInfo eventInfo = new FreightEventInfo();
                // Records the operator as company-department-station-name, with the station ID
                // stored separately.
                eventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                eventInfo.OperStation = LoginUserInfo.StationID;
                eventInfo.DirectName = "撤消中转运费核销";
                eventInfo.Description = "";
                FrmThirdFeeBackWin2 dlg = new FrmThirdFeeBackWin2();
                // opertype CXSH is passed together with the three ID lists. The grid reloads only
                // when the dialog returns OK.
                dlg.opertype = "CXSH";
                dlg.ids = ids;
                dlg.fcids = ids2;
                dlg.czids = ids3;
                dlg.billpkids = billpkids;
                dlg.eventInfo = eventInfo;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
        }

        /// <summary>
        /// Works like the freight undo but on the right grid and HKBackTime: tablename 0 IDs go to
        /// ids, tablename 1 IDs go to czids, and the same-day check against server time applies.
        /// </summary>
        private void btnUndoHKBack_Click(object sender, EventArgs e)
        {
            DateTime serverTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
            List<int> li = winGridView2.GetCheckedRows();
            if (li.Count > 0)
            {
                string ids = "", ids2 = "", billpkids = "";
                foreach (int handle in li)
                {
                    DataRow dr = winGridView2.gridView1.GetDataRow(handle);
                    if (dr["tablename"].ToString() == "0")
                    {
                        ids = ids + dr["ID"].ToString() + ",";
                    }else
                    {
                        ids2 = ids2 + dr["ID"].ToString() + ",";
                    }
                    // Unlike the freight undo, BillPkid is collected for every checked row,
                    // whichever table it came from.
                    billpkids = billpkids + dr["BillPkid"].ToString() + ",";
                    //核销日期必须是当天
                    if (dr["HKBackTime"].ToString().ToDateTime().ToString("yyyy-MM-dd") != serverTime.ToString("yyyy-MM-dd"))
                    {
                        MessageDxUtil.ShowTips("选择有往日核销记录,请重新选择");
                        return;
                    }
                }
                ids = ids.TrimEnd(',');
                ids2 = ids2.TrimEnd(',');
                billpkids = billpkids.TrimEnd(',');

                FreightEventInfo eventInfo = new FreightEventInfo();
                eventInfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                eventInfo.OperStation = LoginUserInfo.StationID;
                eventInfo.DirectName = "撤消中转货款核销";
                eventInfo.Description = "";
                FrmThirdHKBackWinNew dlg = new FrmThirdHKBackWinNew();
                dlg.opertype = "CXSH";
                dlg.ids = ids;
                dlg.czids = ids2;
                dlg.billpkids = billpkids;
                dlg.eventInfo = eventInfo;
                // The grid reloads only when the payment dialog returns OK.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                MessageDxUtil.ShowTips("请勾选操作的数据");
            }
        }
       

        /// <summary>
        /// Enter checks every row in both grids whose BILLID equals the trimmed text. The box is
        /// always cleared and refocused afterwards, so the next number can be typed straight away.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bool found = false;
                // With an empty box found stays false, so the not-found tip is shown.
                if (txtBillidcheck.Text.Trim() != "")
                {
                    if (winGridView1.gridView1.RowCount > 0)
                    {
                        int Curr_RowIndex = winGridView1.gridView1.FocusedRowHandle;//获取当前操作grdMain的焦点行                 
                        for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                        {
                            string val = winGridView1.gridView1.GetRowCellValue(i, "BILLID").ToString();
                            if (val == txtBillidcheck.Text.Trim())
                            {
                                // The last column is read as the check state, and only rows
                                // reading "False" are changed. Rows already checked are left alone
                                // but still count as found.
                                string checkedText = Convert.ToString(winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                                if (checkedText == "False")
                                {
                                    // Moves the selection from the previously focused row to the
                                    // match, ticks its check column, and focuses the first row
                                    // whose displayed bill number equals the match.
                                    winGridView1.gridView1.UnselectRow(Curr_RowIndex);//把原来的选中状态去掉
                                    winGridView1.gridView1.SelectRow(i);  //选中查询到的行
                                    winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
                                    winGridView1.gridView1.FocusedRowHandle = winGridView1.gridView1.LocateByDisplayText(0, winGridView1.gridView1.Columns["BILLID"], val);
                                }
                                found = true;
                            }
                           
                        }
                    }
                    // The right grid is searched even when the left grid had a match, so a bill in
                    // both grids is checked in both.
                    if (winGridView2.gridView1.RowCount > 0)
                    {
                        int Curr_RowIndex = winGridView2.gridView1.FocusedRowHandle;//获取当前操作grdMain的焦点行                 
                        for (int i = 0; i < winGridView2.GridView1.RowCount; i++)
                        {
                            string val = winGridView2.gridView1.GetRowCellValue(i, "BILLID").ToString();
                            if (val == txtBillidcheck.Text.Trim())
                            {
                                string checkedText = Convert.ToString(winGridView2.gridView1.GetRowCellValue(i, winGridView2.gridView1.Columns[winGridView2.gridView1.Columns.Count - 1]));
                                if (checkedText == "False")
                                {
                                    winGridView2.gridView1.UnselectRow(Curr_RowIndex);//把原来的选中状态去掉
                                    winGridView2.gridView1.SelectRow(i);  //选中查询到的行
                                    winGridView2.GridView1.SetRowCellValue(i, winGridView2.GridView1.Columns[winGridView2.GridView1.Columns.Count - 1], true);
                                    winGridView2.gridView1.FocusedRowHandle = winGridView2.gridView1.LocateByDisplayText(0, winGridView2.gridView1.Columns["BILLID"], val);
                                }
                                found = true;
                            }
                        }
                    }
                }

                // The tip is shown only when neither grid has a matching row.
                if(!found)
                {
                    MessageDxUtil.ShowTips("查询不到相对应的票号");
                }
                txtBillidcheck.Text = "";
                txtBillidcheck.Focus();
            }
        }

        /// <summary>
        /// A focused handle below zero means no data row is focused, so the double-click is
        /// ignored.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int currIndex = winGridView1.gridView1.FocusedRowHandle;
            if (currIndex < 0)
            {
                return;
            }

            // The mouse position is converted to the grid control's coordinates so the hit test
            // can tell whether the click landed on a data cell.
            Point p = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);

            //通过判断HitInfo对象相关属性，检查鼠标按下的位置
            //这里，鼠标是否在数据行上
            if (info.InRowCell)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(currIndex);
                string billid = dr["BillID"].ToString();

                //点击票号查询一票全单的所有运费
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billid != "")
                    {
                        FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                        dlg.billid = billid;
                        dlg.IsTake = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            BindData();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Same behaviour as the left grid's double-click, applied to the payment grid.
        /// </summary>
        private void winGridView2_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int currIndex = winGridView2.gridView1.FocusedRowHandle;
            if (currIndex < 0)
            {
                return;
            }

            Point p = this.winGridView2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView2.gridView1.CalcHitInfo(p);

            //通过判断HitInfo对象相关属性，检查鼠标按下的位置
            //这里，鼠标是否在数据行上
            if (info.InRowCell)
            {
                DataRow dr = winGridView2.gridView1.GetDataRow(currIndex);
                string billid = dr["BillID"].ToString();

                //点击票号查询一票全单的所有运费
                if (winGridView2.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billid != "")
                    {
                        FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                        dlg.billid = billid;
                        dlg.IsTake = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            BindData();
                        }
                    }
                }

            }
        }

    }
}
