/*
 * Shows deduction records of one fee category in a paged DevExpress grid, with optional totals and
 * an Excel export. The category text in txtDutyType decides both the fee code (feetype) and the
 * source table (tablename) inside GetConditionSql. BindData calls GetConditionSql first, then
 * builds the column list, fetches one page through the common function service, and keeps the full
 * unpaged SQL in sqlSch. The display handlers turn stored codes into labels, reading dtinfo for
 * each row's fee type. Export reruns sqlSch, and an advanced-search condition replaces the form's
 * own filters until the next plain search clears it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;
using MELNEMEX.Framework.ControlUtil.CodeControl;
using MELNEMEX.Framework.Commons;

using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons.Serialization;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 扣费记录查询
    /// </summary>
    public partial class FrmDeductRecord : BaseDock
    {
        #region 构造函数
        /// <summary>
        /// When this is not null, GetConditionSql uses it as the whole condition and ignores the
        /// form's filter fields. dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and reused after that.
        /// </summary>
        MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        /// <summary>
        /// Fee code worked out by GetConditionSql from the category text. If the text matches no
        /// known label, it keeps its previous value.
        /// </summary>
        private string feetype = "";
        /// <summary>
        /// Holds either the fee record table, the labour cost table or empty. It picks the page
        /// query, the extra columns, the totals query and the export layout.
        /// </summary>
        private string tablename = "";
        /// <summary>
        /// The page currently bound to the grid. CustomColumnDisplayText indexes into it by
        /// ListSourceRowIndex, so it must stay the same table that is assigned as DataSource.
        /// </summary>
        private System.Data.DataTable dtinfo = new System.Data.DataTable();

        public FrmDeductRecord()
        {
            InitializeComponent();
            
            // Sets the default date range and station lists, and decides from the user's
            // permission whether the extra labour columns are shown.
            InitDictItem();

            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);

            this.winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            this.winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            this.winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = this.contextMenuStrip1;

            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false; //不想自动适应列宽
            // Every rebind resets all columns to a fixed width, since automatic best-fit on the
            // pager is switched off above.
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(
            gridView1_CustomColumnDisplayText);
            //对某一列进行单元格样式处理
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Add, edit and delete menus are hidden because the add and edit handlers below do
            // nothing.
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowDeleteMenu = false;
            winGridViewPager1.ShowExportButton = false;
            // Each page query asks for up to 500 rows.
            winGridViewPager1.PagerInfo.PageSize = 500;
            // Only direct children of layoutControl1 get the handler, so pressing Enter in any of
            // them runs a fresh search.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        //对某一列进行单元格样式处理
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            
        }
        //对数据的格式可以进行转化
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Date columns are shown to the minute, and placeholder dates are blanked.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string colNames = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date up to and including 1900-01-01 show as empty. For
                    // example, 1899-12-31 and 1900-01-01 00:00 both display blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";

                    }
                    else
                    {
                        //设置成我们需要的格式
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Turns each stored fee code into the same label that GetConditionSql maps back to a
            // code, so both lists must stay in step. An unknown code keeps its raw text.
            if (e.Column.FieldName == "FeeType")
            {

                if (e.Value != null)
                    if (e.Value.ToString() == "YTS") e.DisplayText = "起站预提";
                    else if (e.Value.ToString() == "YTC") e.DisplayText = "公司预提";
                    else if (e.Value.ToString() == "YTE") e.DisplayText = "到站预提";
                    else if (e.Value.ToString() == "XXF") e.DisplayText = "信息费";
                    else if (e.Value.ToString() == "TAX") e.DisplayText = "税金";
                    else if (e.Value.ToString() == "PSF") e.DisplayText = "配送费";
                    else if (e.Value.ToString() == "XCF") e.DisplayText = "卸车费";
                    else if (e.Value.ToString() == "ZYF") e.DisplayText = "转运费";
                    else if (e.Value.ToString() == "ZCF") e.DisplayText = "装车费";
                    else if (e.Value.ToString() == "PHF") e.DisplayText = "盘货费";
            }
            // What a ZXType code means depends on the row's own FeeType, so the row is read from
            // dtinfo by its data-source index rather than its visual position.
            if (e.Column.FieldName == "ZXType")
            {
                var dr = dtinfo.Rows[e.ListSourceRowIndex];
                var v = dr["FeeType"].ToString();
                // Codes are compared in upper case, so "zcf" takes the ZCF branch. XCF, JDXCF and
                // ZYF share the four-value list (0 to 3), while ZCF has its own three values. For
                // example, FeeType ZCF with ZXType "1" shows the second ZCF label. Other fee types
                // show the raw value.
                if (v.ToUpper() == "XCF" || v.ToUpper() == "JDXCF" || v.ToUpper() == "ZYF")
                {
                    if (e.Value.ToString() == "0") e.DisplayText = "返程库";
                    else if (e.Value.ToString() == "1") e.DisplayText = "起运站";
                    else if (e.Value.ToString() == "2") e.DisplayText = "自卸";
                    else if (e.Value.ToString() == "3") e.DisplayText = "集中分拣";
                }
                else if (v.ToUpper() == "ZCF")
                {
                    if (e.Value.ToString() == "0") e.DisplayText = "分拣";
                    else if (e.Value.ToString() == "1") e.DisplayText = "自装";
                    else if (e.Value.ToString() == "2") e.DisplayText = "线路";
                }
            }

        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs when DataSource is assigned. BindData calls BestFitColumns right after that
            // assignment, so these fixed widths are then refitted.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 120;
                }
            }
        }

        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName">列名(DataTable的列名，而非中文显示名)</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Finds the column by its DataTable field name rather than its caption, and does
            // nothing if no such column exists.
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(
               columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        /// <summary>
        /// 窗体加载时触发
        /// </summary>
        public override void FormOnLoad()
        {
            
        }
        #region 界面初始化
        /// <summary>
        /// 初始化下拉框数据
        /// </summary>
        private void InitDictItem()
        {
            // The default range covers the last three days plus today, and feeds the HappenTime
            // date condition.
            txtSendDate1.Text = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtstartstation.BindData();
            this.txtendstation.BindData();
            // The extra layout item appears only for users with this function. BindData checks its
            // visibility to decide whether to add the labour-specific columns.
            if (HasFunction("FrmDeductRecord/Display"))
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        #endregion

        #region GridView按钮触发事件


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 删除按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels with nothing deleted.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            // Reads the ID cell's display text of each selected row and deletes that record
            // through the freight bill service. The grid is then reloaded once after all the
            // deletes.
            int[] selectedIdx = this.winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int idx in selectedIdx)
            {
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(idx, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            this.BindData();
        }
        /// <summary>
        /// 编辑选定记录按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// 从添加和修改对话框传回刷新数据请求后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 添加记录按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            //菜单“添加”对应这里的代码
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 导出按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            //全部导出功能的实现
            winGridViewPager1.AllToExport = sqlSch == "" ? null : CallerFactory<ICommonFunctionService>.Instance.SqlTable(sqlSch);
        }

        /// <summary>
        /// 页面变化后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            //bind data
            this.BindData();
        }
        #endregion

        #region 查询数据, 绑定数据
        /// <summary>
        /// 得到查询的SQL查询条件
        /// </summary>
        /// <returns></returns>
        private String GetConditionSql()
        {
           // default search conditions or advance search conditions

            MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
            // Maps the displayed category label to the code stored in FeeType, the reverse of the
            // mapping in CustomColumnDisplayText.
            if (txtDutyType.Text == "起站预提") feetype = "YTS";
            else if (txtDutyType.Text == "公司预提") feetype = "YTC";
            else if (txtDutyType.Text == "到站预提") feetype = "YTE";
            else if (txtDutyType.Text == "信息费") feetype = "XXF";
            else if (txtDutyType.Text == "税金") feetype = "TAX";
            else if (txtDutyType.Text == "配送费") feetype = "PSF";
            else if (txtDutyType.Text == "卸车费") feetype = "XCF";
            else if (txtDutyType.Text == "装车费") feetype = "ZCF";
            else if (txtDutyType.Text == "盘货费") feetype = "PHF";
            else if (txtDutyType.Text == "转运费") feetype = "ZYF";

            // The first six categories live in the fee record table and the four labour categories
            // in the labour cost table. Any other text empties tablename, and BindData then builds
            // no query.
            if (txtDutyType.Text == "起站预提" || txtDutyType.Text == "公司预提" || txtDutyType.Text == "到站预提" || txtDutyType.Text == "信息费" || txtDutyType.Text == "税金" || txtDutyType.Text == "配送费")
                tablename = "TFin_DeductFeeRecord";
            else if (txtDutyType.Text == "卸车费" || txtDutyType.Text == "转运费" || txtDutyType.Text == "装车费" || txtDutyType.Text == "盘货费")
                tablename = "TFin_DeductLabourCostRecord";
            else tablename = "";

            // Only when no advanced condition is active. With one, the bill, date, station and
            // fee-type fields are ignored, but tablename still follows the category text.
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                condition.AddCondition("FeeType", feetype, SqlOperator.Equal);
                condition.AddCondition("a.billid", txtbillid.Text, SqlOperator.Equal);
                condition.AddDateCondition("HappenTime", txtSendDate1, txtSendDate2);
                
                if (tablename == "TFin_DeductLabourCostRecord")
                {
                    // The work group filter is added only for the labour cost table. It uses Like,
                    // with surrounding spaces trimmed from the text.
                    condition.AddCondition("WorkGroupID", txtWorkGroupID.Text.Trim(), SqlOperator.Like);
                }
                condition.AddCondition("a.SStation", txtstartstation.CustomStationValue, SqlOperator.Equal);
                condition.AddCondition("a.EStation", txtendstation.CustomStationValue, SqlOperator.Equal);
                
            }
            // BuildConditionSql output carries its own keyword. Removing it lets BindData's SQL
            // strings and the pager call supply their own "where".
            String strCondition = condition.BuildConditionSql().Replace("Where", "");
            return strCondition;
        }
        /// <summary>
        /// Last full unpaged query built by BindData, which the export handlers run again to get
        /// all rows.
        /// </summary>
        string sqlSch = "";
        /// <summary>
        /// 根据查询条件到数据库查询数据
        /// </summary>
        private void BindData()
        {
            // With no category chosen, the user is warned and neither the grid nor sqlSch changes.
            if (txtDutyType.Text == "")
            { MessageDxUtil.ShowWarning("请选择类型"); return; }
            //使用DataTable绑定数据源
            string strCondition = GetConditionSql();
            string strSql = "";
            // The list is reset on every call, so the labour columns added below never pile up
            // across searches.
            winGridViewPager1.DisplayColumns = "BillID,FeeType,HappenTime,SumMoney,SAddress,STake,CorpName,CTake,EAddress,ETake,Memo";
            if (tablename == "TFin_DeductFeeRecord")
            {
                // The full query, ordered newest first, without paging. It is kept in sqlSch for
                // export and is not used for the grid itself.
                strSql = "select a.BillID,FeeType,HappenTime,SumMoney,SAddress,STake,'郑州分拣' CorpName,CTake,EAddress,ETake,'' Memo from TFin_DeductFeeRecord a left join V_FreightInfo b on a.billid=b.billid where " + strCondition + " order by HappenTime desc";
            }
            else if (tablename == "TFin_DeductLabourCostRecord")
            {
                // The labour columns are added only when the permission-gated item is visible. The
                // SQL still selects them either way.
                if (layoutControlItem5.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    winGridViewPager1.DisplayColumns += ",WorkGroupID,WorkerNames,WorkerNum,ZXType,WagesTime";
                }
                strSql = "select a.BillID,FeeType,HappenTime,SumMoney,SAddress,STake,'郑州分拣' CorpName,CTake,EAddress,ETake,TruckNum Memo,WorkGroupID,WorkerNames,WorkerNum,ZXType,WagesTime from TFin_DeductLabourCostRecord a left join V_FreightInfo b on a.billid=b.billid  where " + strCondition + " order by HappenTime desc";
            }

            // Captions for the grid headers. The double-click handler relies on the "票号" caption
            // to recognise the bill column.
            winGridViewPager1.AddColumnAlias("billid", "票号");
            winGridViewPager1.AddColumnAlias("FeeType", "类型");
            winGridViewPager1.AddColumnAlias("HappenTime", "时间");
            winGridViewPager1.AddColumnAlias("SumMoney", "金额"); 
            winGridViewPager1.AddColumnAlias("SAddress", "起运站");
            winGridViewPager1.AddColumnAlias("STake", "起站承担");
            winGridViewPager1.AddColumnAlias("CorpName", "公司");
            winGridViewPager1.AddColumnAlias("CTake", "公司承担");
            winGridViewPager1.AddColumnAlias("EAddress", "到达网点");
            winGridViewPager1.AddColumnAlias("ETake", "到站承担");
            winGridViewPager1.AddColumnAlias("Memo", "备注");

            winGridViewPager1.AddColumnAlias("WorkGroupID", "班组");
            winGridViewPager1.AddColumnAlias("WorkerNames", "工人");
            winGridViewPager1.AddColumnAlias("WorkerNum", "人数");
            winGridViewPager1.AddColumnAlias("ZXType", "装卸类型");
            winGridViewPager1.AddColumnAlias("WagesTime", "工资时间");

            // Passed by ref so the service can fill in the total record count for the current
            // condition.
            MELNEMEX.Pager.Entity.PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;

            if (tablename == "TFin_DeductFeeRecord")
            {
                // The fee record page joins V_FreightInfo for the station and bearer fields,
                // sorting on HappenTime.
                dtinfo = CallerFactory<ICommonFunctionService>.Instance.FindToDataTableWithPagerF(
                   "a.BillID,FeeType,HappenTime,SumMoney,SAddress,STake,'郑州分拣' CorpName,CTake,EAddress,ETake,'' Memo",

                   "TFin_DeductFeeRecord a left join V_FreightInfo b on a.billid=b.billid ",
                   strCondition, ref pagerInfo, "HappenTime", true);
            }
            else if (tablename == "TFin_DeductLabourCostRecord")
            {
                // The labour page takes station names from TM_CityList joins through
                // TF_FreightBill. strSql for the same table joins V_FreightInfo instead, so the
                // grid and the export read these columns through different joins.
                dtinfo = CallerFactory<ICommonFunctionService>.Instance.FindToDataTableWithPagerF(
                   "a.BillID,FeeType,HappenTime,SumMoney,c.StationName SAddress,STake,'郑州分拣' CorpName,CTake,d.StationName EAddress,ETake,TruckNum Memo,WorkGroupID,WorkerNames,WorkerNum,ZXType,WagesTime",

                   "TFin_DeductLabourCostRecord a left join TF_FreightBill b on a.billid=b.billid left join TM_CityList c on b.StartStation=c.StationID left join TM_CityList d on b.EndStation=d.StationID",
                   strCondition, ref pagerInfo, "HappenTime", false);
            }
            // Copies the count back so the pager can show the correct number of pages.
            this.winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            // If tablename was empty, strSql is still empty here, so sqlSch becomes empty and the
            // export falls back to null.
            sqlSch = strSql;
            // This assignment also fires DataSourceChanged, which sets the fixed widths that
            // BestFitColumns then replaces.
            this.winGridViewPager1.DataSource = dtinfo;
            //让宽度自动填满Grid控件
            this.winGridViewPager1.gridView1.BestFitColumns();
            // Footer sums cover the amount and the three bearer columns. Both queries select these
            // columns, so the lookups by name work for either table.
            this.winGridViewPager1.gridView1.OptionsView.ShowFooter = true;
            this.winGridViewPager1.gridView1.Columns["SumMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["STake"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["CTake"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.gridView1.Columns["ETake"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridViewPager1.PrintTitle = "扣费记录查询";
            // When the totals box is checked, a separate aggregate query sums over all matching
            // rows, not just the page. Its four result columns are read by position in the order
            // SumMoney, STake, CTake, ETake.
            if (chkHZ.Checked)
            {
                DataTable dt = new DataTable();
                if (tablename == "TFin_DeductFeeRecord")
                {
                    dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select sum(SumMoney) SumMoney,sum(STake) STake,sum(CTake) CTake,sum(ETake) ETake from TFin_DeductFeeRecord a left join V_FreightInfo b on a.billid=b.billid where " + strCondition);
                }
                else if (tablename == "TFin_DeductLabourCostRecord")
                {
                    dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select sum(SumMoney) SumMoney,sum(STake) STake,sum(CTake) CTake,sum(ETake) ETake from TFin_DeductLabourCostRecord a left join V_FreightInfo b on a.billid=b.billid where " + strCondition);
                }
                lblSumMoeny.Text = dt.Rows[0][0].ToString();
                lblSTake.Text = dt.Rows[0][1].ToString();
                lblCTake.Text = dt.Rows[0][2].ToString();
                lblETake.Text = dt.Rows[0][3].ToString();
            }
        }

        #endregion

        #region 添加, 删除和修改
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //进行查询，必须为新的查询将advanceCondition清空
            advanceCondition = null;
            // Clearing advanceCondition first makes GetConditionSql rebuild the condition from the
            // form's fields.
            this.BindData();
        }




        private void btnAddNew_Click(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region link events

        /// <summary>
        /// 在文本框里回车触发查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any search field acts like the search button.
            if (e.KeyCode == Keys.Enter)
                this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }


        #endregion

        #region 初始化和属性
        private string moduleName = "理赔预扣";
        #endregion

        #region 高级搜索

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {

            //高级查询对话框,得到查询条件


            if (dlg == null)
            {

                // Built only once, so the field type list, aliases and event hookup are set up
                // only on the first click.
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();

                // The field types and aliases come from the freight bill service, matching the
                // freight bill fields listed in DisplayColumns.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();

                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                //可选字段列表（第一层），多个字段用逗号分割
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                // Each condition the dialog produces goes to dlg_ConditionChanged, which stores it
                // and reloads.
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();

        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // Stored so later refreshes and page changes keep the advanced filter until a plain
            // search clears it.
            advanceCondition = condition;
            this.BindData();
        }
        #endregion

        private void txtDutyType_TextChanged(object sender, EventArgs e)
        {

        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            int rowindex = winGridViewPager1.gridView1.FocusedRowHandle;
            if (rowindex < 0)
            {
                return;
            }
            // Hit-tests the mouse position so that only double-clicks on a data cell, not on
            // headers or empty space, go on.
            Point p = winGridViewPager1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = winGridViewPager1.gridView1.CalcHitInfo(p);
            if (!hInfo.InRowCell)
                return;
            // The bill id comes from the bound DataRow, not the display text.
            DataRow dr = winGridViewPager1.gridView1.GetDataRow(rowindex);
            string billid = dr["BillID"].ToString();
            // Only a double-click in the column captioned "票号" opens the freight bill detail
            // dialog. Rows with an empty bill id are ignored.
            if (winGridViewPager1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = billid;
                    dlg.ShowDialog();
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is the category plus today's date as yyyyMMdd. An empty
            // result means the save dialog was cancelled.
            string filename = FileDialogHelper.SaveExcel(string.Format("{0}.xlsx", txtDutyType.Text + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                // Only the serial column is typed as int. The labour layout adds five more columns
                // after the common twelve.
                var dt = DataTableHelper.CreateTable("序号|int,票号,类型,时间,金额,起运站,起站承担,公司,公司承担,到达网点,到站承担,备注");
                if (tablename == "TFin_DeductLabourCostRecord")
                {
                    dt = DataTableHelper.CreateTable("序号|int,票号,类型,时间,金额,起运站,起站承担,公司,公司承担,到达网点,到站承担,备注,班组,工人,人数,装卸类型,工资时间");
                }
                int i = 1;
                // Reruns the saved full query, so every matching row is exported. FeeType and
                // ZXType go out as stored codes, because the label mapping applies only in the
                // grid.
                DataTable dt1 = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sqlSch);
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    DataRow row = dt.NewRow();
                    // Serial numbers start at 1 and follow the query's order, newest first.
                    row["序号"] = i++;
                    row["票号"] = dt1.Rows[j]["BillID"].ToString();
                    row["类型"] = dt1.Rows[j]["FeeType"].ToString();
                    row["时间"] = dt1.Rows[j]["HappenTime"].ToString();
                    row["金额"] = dt1.Rows[j]["SumMoney"].ToString();
                    row["起运站"] = dt1.Rows[j]["SAddress"].ToString();
                    row["起站承担"] = dt1.Rows[j]["STake"].ToString();
                    row["公司"] = dt1.Rows[j]["CorpName"].ToString();
                    row["公司承担"] = dt1.Rows[j]["CTake"].ToString();
                    row["到达网点"] = dt1.Rows[j]["EAddress"].ToString();
                    row["到站承担"] = dt1.Rows[j]["ETake"].ToString();
                    row["备注"] = dt1.Rows[j]["Memo"].ToString();

                    if (tablename == "TFin_DeductLabourCostRecord")
                    {
                        row["班组"] = dt1.Rows[j]["WorkGroupID"].ToString();
                        row["工人"] = dt1.Rows[j]["WorkerNames"].ToString();
                        row["人数"] = dt1.Rows[j]["WorkerNum"].ToString();
                        row["装卸类型"] = dt1.Rows[j]["ZXType"].ToString();
                        row["工资时间"] = dt1.Rows[j]["WagesTime"].ToString();
                    }
                    dt.Rows.Add(row);
                }
                // Only writing the file is guarded. A non-empty errmsg shows the error and stops
                // without offering to open the file.
                try
                {
                    string errmsg = "";
                    AsposeExcelTools.DataTableToExcel2(dt, filename, out errmsg);
                    if (!string.IsNullOrEmpty(errmsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errmsg));
                        return;
                    }

                    // On success the user can open the workbook through the shell.
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        System.Diagnostics.Process.Start(filename);
                }
                catch (Exception ex)
                {
                    // Any exception while writing is logged and its message shown, leaving the
                    // form as it was.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
