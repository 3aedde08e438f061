/*
 * Builds a cost report over audited outbound stock bills and truck repair fees, queried by audit
 * date, and shows it in two grids. BindData picks a mode from txtSearchType, builds raw SQL with a
 * date-range filter, loads the result into the shared field dt and binds it to winGridView1. In
 * summary mode a click on a summary row calls BindBarcodeDetail, which rebuilds the filter from
 * that row and fills winGridView2 with the matching stock bill lines. In detail mode a
 * double-click opens the clicked stock bill for viewing. Both the grid's own export and
 * btnExport_Click read from dt, so they reflect the last BindData call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using System.IO;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 功能：成本统计
    /// </summary>
    public partial class FrmCostObjectReport : BaseDock
    {
        DataTable userdt = new DataTable();
        #region 全局变量
        /// <summary>
        /// 高级查询条件
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// 查询条件
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Result of the last BindData query; the export handlers read it, so a new search changes
        /// what gets exported.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Prefix for the import template file name and the default export file name.
        /// </summary>
        string moduleName = "成本统计";
        #endregion

        #region 查询栏
        /// <summary>
        /// 功能模块查询窗体
        /// </summary>
        public FrmCostObjectReport()
        {
            // Must run before InitDictItem, which writes into the date editors created here.
            InitializeComponent();

            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // These three lines turn the add, edit and delete menus off at runtime, so the report
            // grid is read-only whatever the designer set.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // The second grid gets the same column-width and date-formatting hooks, but its date
            // text always includes the time.
            this.winGridView2.gridView1.DataSourceChanged += gridView2_DataSourceChanged;
            this.winGridView2.gridView1.CustomColumnDisplayText += gridView2_CustomColumnDisplayText;
            this.winGridView2.gridView1.RowCellStyle += gridView2_RowCellStyle;
            this.winGridView2.BestFitColumnWith = true;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Runs for each cell's display text, so it only changes what is shown; the underlying
        /// DataTable values stay as queried.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //只显示日期不显示时间的列
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//时间类型
            {
                string fields = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any value on or before 1900-01-01 show as blank, so a placeholder
                    // date of 1900-01-01 appears as an empty cell.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = ""; return;
                    }
                    // Field names are compared in upper case; only AUDITDATE shows hours and
                    // minutes, every other date column shows just yyyy-MM-dd.
                    if (fields == "AuditDate".ToUpper())
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Gives every column a fixed width of 100 whenever the view's data source changes;
            // BindData calls BestFitColumns afterwards, which resizes them again.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }

        /// <summary>
        /// 调整列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        void SetGridColumWidth(string columnName, int width)
        {
            // Looks the column up by field name and does nothing when no such column exists.
            DevExpress.XtraGrid.Columns.GridColumn TagNameColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (TagNameColumn != null)
                TagNameColumn.Width = width;
        }

        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// 初始化字典项
        /// </summary>
        private void InitDictItem()
        {
            // Default range is the first day of the current month through today, both as
            // yyyy-MM-dd text that BindData puts into the SQL filter.
            txtSenddate1.Text = DateTime.Now.ToString("yyyy-MM-01");
            txtSenddate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole last result to the grid's export, not only what the grid currently
            // shows.
            winGridView1.AllToExport = dt;
        }

        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 获取查询条件字符串 高级查询的和简单查询的2个条件共存
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition sc = advanceCondition;
            if (sc == null)
                sc = new SearchCondition();
            // Strips the keyword "Where" so the condition can follow "and" or "where" in a larger
            // statement; the replace is case-sensitive.
            string condition = sc.BuildConditionSql().Replace("Where", "");

            return condition;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void BindData()
        {
            // Aliases map query column names to the Chinese headers the grid shows; they are
            // re-added on each search.
            winGridView1.AddColumnAlias("FeeType", "单据类型");
            winGridView1.AddColumnAlias("HandNo", "单号");
            winGridView1.AddColumnAlias("AuditDate", "审核日期");
            winGridView1.AddColumnAlias("UseDeptCode", "部门编码");
            winGridView1.AddColumnAlias("UserDeptName", "部门名称");
            winGridView1.AddColumnAlias("TruckCode", "车牌号");
            winGridView1.AddColumnAlias("SumCostMoney", "物料成本");
            winGridView1.AddColumnAlias("UserDeptMoney", "出库金额");
            winGridView1.AddColumnAlias("RepairMoney", "维修费用");
            winGridView1.AddColumnAlias("TimeLimitLeftGoods", "发车时间");

            string sql = GetConditionSql();  //获取条件表达式
            string strSql = "";
            if (txtSearchType.Text == "汇总查询")
            {
                // The range text "start~end" is written into every summary row's 日期 column;
                // BindBarcodeDetail later splits it on '~' to rebuild the same filter for a row.
                string DateRange = txtSenddate1.Text + "~" + txtSenddate2.Text;

                // convert with style 121 into varchar(10) keeps only the yyyy-mm-dd part of
                // AuditDate, so a plain string comparison against the yyyy-MM-dd editor text
                // orders correctly and includes the whole end day.
                sql = "convert(varchar(10),AuditDate,121)>='" + txtSenddate1.Text + "' and convert(varchar(10),AuditDate,121)<='" + txtSenddate2.Text + "'";

                // The grouping column is UserDeptName for 按部门 and TruckCode otherwise; the SELECT
                // contains only that one of the two, so the other listed display column has no
                // data.
                string grouty = radioType.EditValue.ToString() == "按部门" ? "UserDeptName" : "TruckCode";
                //出库单
                strSql = @" select '"+ DateRange + "' 日期,'" + radioType.EditValue.ToString() + @"' 类型,"+ grouty + @",SUM(SumCostMoney) SumCostMoney,SUM(UserDeptMoney) UserDeptMoney,SUM(RepairMoney) RepairMoney from (select '出库单' FeeType,HandNo,AuditDate,UseDeptCode,UserDeptName,TruckCode,cast(SumCostMoney as decimal(10,2))SumCostMoney,cast(UserDeptMoney as decimal(10,2))UserDeptMoney,0 RepairMoney from TO_StockBill where operateType='出库' and UseDeptType='部门' and AuditState='1' and " + sql + @" union ";
                //维修单
                strSql = strSql + @" select '维修单' FeeType,'' HandNo,AuditDate,a.UseDeptCode,b.Name UserDeptName,TruckCode,0 SumCostMoney,0 UserDeptMoney,Fee RepairMoney from TT_TruckRepair a left join T_ACL_OU b on a.UseDeptCode=b.HandNo where " + sql + @") a group by " + grouty;

                winGridView1.DisplayColumns = "日期,类型,UserDeptName,TruckCode,SumCostMoney,UserDeptMoney,RepairMoney";
            }
            else if (txtSearchType.Text == "明细查询")
            {
                // In detail mode repair fees land in UserDeptMoney (the repair branch selects Fee
                // as UserDeptMoney), so that column is relabelled as a fee total.
                winGridView1.AddColumnAlias("UserDeptMoney", "费用合计");
                sql = "convert(varchar(10),AuditDate,121)>='" + txtSenddate1.Text + "' and convert(varchar(10),AuditDate,121)<='" + txtSenddate2.Text + "'";
                strSql = @"select * from (
select '出库单' FeeType,HandNo,AuditDate,UseDeptCode,UserDeptName,TruckCode,SumCostMoney,UserDeptMoney from TO_StockBill where operateType='出库' and UseDeptType='部门' and AuditState='1'
and " + sql + " union ";
                strSql = strSql + @"select '维修单' FeeType,'' HandNo,AuditDate,a.UseDeptCode,b.Name UserDeptName,TruckCode,0 SumCostMoney,Fee UserDeptMoney from TT_TruckRepair a left join T_ACL_OU b on a.UseDeptCode=b.HandNo
where " + sql + ") a order by FeeType,AuditDate";

                // The detail query returns no RepairMoney column; repair amounts are in
                // UserDeptMoney.
                winGridView1.DisplayColumns = "FeeType,HandNo,AuditDate,UseDeptCode,UserDeptName,TruckCode,SumCostMoney,UserDeptMoney";
            }

            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            winGridView1.DataSource = dt;
            // Clears the line-item grid so it never shows details belonging to a previous search.
            winGridView2.DataSource = null;

            winGridView1.gridView1.BestFitColumns();
            if (dt.Rows.Count > 0)
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Columns are looked up by upper-case names; footer sums are set only when rows
                // exist.
                this.winGridView1.gridView1.Columns["SumCostMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["UserDeptMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                if (txtSearchType.Text == "汇总查询")
                {
                    // Only the summary query returns a RepairMoney column, so this lookup is
                    // limited to that mode.
                    this.winGridView1.gridView1.Columns["RepairMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                winGridView1.PrintTitle = "成本统计";
                winGridView1.gridView1.OptionsBehavior.Editable = false;
            }
            else
            {
                // An empty result still leaves the empty table bound to the grid; the user just
                // gets a notice.
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition, so a button search is driven by the mode, date range
            // and grouping controls alone.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 按回车启动查询
        /// </summary>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes null arguments, which btnSearch_Click does not read.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //导入Excel模板
            string template_fileName = string.Format("{0}-模板.xls", moduleName);
            // This local dlg shadows the field of the same name, so the advanced-search dialog
            // held in the field is not touched here.
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(template_fileName, Path.Combine(Application.StartupPath, template_fileName));
            dlg.OnDataSave += ExcelData_OnDataSave;
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool save_is_ok = false;
            // Lower bound for a valid send date: a parsed date must be after 1900-01-01 to be
            // stored.
            DateTime date = Convert.ToDateTime("1900-01-01");
            DateTime date1;
            FreightBillInfo bill = new FreightBillInfo();

            bill.BillID = dr["票号"].ToString();
            bill.BillCode = dr["货号"].ToString();
            bill.ExtBillID = dr["外联单号"].ToString();
            // When the 发货日期 cell is missing a valid date or holds 1900-01-01 or earlier, SendDate
            // keeps its default value.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out date1) && date1 > date)
                bill.SendDate = date1;

            // The service's insert result is passed back to the import dialog as this row's
            // success flag.
            save_is_ok = CallerFactory<IFreightBillService>.Instance.Insert(bill);
            return save_is_ok;
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and wired once, then reused, so its field list and the
            // ConditionChanged handler are set up only on the first call.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 查询条件变更
        /// </summary>
        /// <param name="condition"></param>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the chosen condition so GetConditionSql can read it, then re-runs the query.
            advanceCondition = condition;
            BindData();
        }
        #endregion

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Only detail rows carry a stock bill number; summary rows are handled by the
            // single-click handler instead.
            if (txtSearchType.Text == "明细查询")
            {
                //新窗口打开
                int rownum = winGridView1.gridView1.FocusedRowHandle;
                if (rownum < 0)
                {
                    return;
                }

                #region 获取点击位置

                // Converts the screen cursor position to winGridView1 coordinates and hit-tests
                // it, so double-clicks outside a row cell do nothing.
                Point point = winGridView1.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(point);
                if (!hitInfo.InRowCell)
                {
                    return;
                }

                #endregion

                DataRow dr = winGridView1.gridView1.GetDataRow(rownum);
                string HandNo = dr["HandNo"].ToString();

                // Repair rows are selected with an empty HandNo, so double-clicking them opens
                // nothing.
                if (HandNo != "")
                {
                    // Single quotes in the number are doubled before being placed in the filter
                    // string.
                    StockBillInfo StockBillInfolist = CallerFactory<IStockBillService>.Instance.FindSingle(" HandNo='" + HandNo.Replace("'", "''") + "'");
                    string id = StockBillInfolist != null ? StockBillInfolist.ID.ToString() : "";
                    if (!string.IsNullOrEmpty(id))
                    {
                        // Opens the matching stock bill by ID with islook set; the dialog result
                        // is not acted on.
                        FrmEditStockBillLy dlg = new FrmEditStockBillLy();
                        dlg.ID = id;
                        dlg.islook = true;
                        if (DialogResult.OK == dlg.ShowDialog())
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //导出
            String ExcelFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName + "(" + txtSearchType.Text + ")-" + DateTime.Now.ToString("yyyyMMdd")));
            // An empty name means the save dialog was cancelled, and nothing is written.
            if (!string.IsNullOrEmpty(ExcelFileName))
            {
                // The export holds the columns the grid shows for the chosen mode, after 序号.
                DataTable infotable = DataTableHelper.CreateTable("序号|int," + winGridView1.DisplayColumns);
                // Rows are numbered from 1 in the 序号 column; column 0 is that counter, so the copy
                // loop starts at column 1.
                int number = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow newdr = infotable.NewRow();
                    newdr["序号"] = number++;
                    for (int j = 1; j < infotable.Columns.Count; j++)
                    {
                        // Columns missing from dt export as empty text; for example a 按部门 summary
                        // has no TruckCode column, so that export column is blank.
                        newdr[j] = GetExportText(dt.Rows[i], infotable.Columns[j].ColumnName);
                    }
                    infotable.Rows.Add(newdr);
                }
                try
                {
                    string fileName = "";
                    // A non-empty fileName returned here is treated as an error message and shown
                    // instead of the success prompt.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(infotable, ExcelFileName, out fileName);
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", fileName));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved workbook with the program the system associates with
                            // the file.
                            System.Diagnostics.Process.Start(ExcelFileName);
                        }
                    }
                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);
                }
            }
        }

        /// <summary>
        /// 取导出单元格文本，列不存在时返回空
        /// </summary>
        private static string GetExportText(DataRow row, string columnName)
        {
            // DataTable column lookups by name ignore case, so the display names match the
            // upper-cased result columns.
            return row.Table.Columns.Contains(columnName) ? row[columnName].ToString() : "";
        }

        private void txtSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void winGridView1_OnGridViewMouseClick(object sender, EventArgs e)
        {
            // In detail mode a click only checks for a focused row; the line-item grid is filled
            // only from summary rows.
            if (txtSearchType.Text == "明细查询")
            {
                int rownum = winGridView1.gridView1.FocusedRowHandle;
                if (rownum < 0)
                {
                    return;
                }
            }
            else
            {
                BindBarcodeDetail();

            }

        }

        /// <summary>
        /// 联动刷新子表数据
        /// </summary>
        private void BindBarcodeDetail()
        {
            // No rows means no focused summary row to read, so the line-item grid stays as it is.
            if (winGridView1.gridView1.RowCount < 1) return;

            string Date = winGridView1.gridView1.GetFocusedRowCellDisplayText("日期".ToUpper());
            string Type = winGridView1.gridView1.GetFocusedRowCellDisplayText("类型".ToUpper());
            if (!string.IsNullOrEmpty(Date) && !string.IsNullOrEmpty(Type))
            {
                // Splits the summary row's "start~end" text into the same yyyy-MM-dd bounds the
                // summary query used.
                string sql = "convert(varchar(10),AuditDate,121)>='" + Date.Split('~')[0] + "' and convert(varchar(10),AuditDate,121)<='" + Date.Split('~')[1] + "'";
                if (Type == "按部门")
                {
                    // Filters by the row's department or truck, taken from its display text with
                    // single quotes doubled.
                    sql = sql + " and UserDeptName='" + winGridView1.gridView1.GetFocusedRowCellDisplayText("UserDeptName".ToUpper()).Replace("'", "''") + "'";
                }
                else
                {
                    sql = sql + " and TruckCode='" + winGridView1.gridView1.GetFocusedRowCellDisplayText("TruckCode".ToUpper()).Replace("'", "''") + "'";
                }

                //出库单
                string strSql = @"select '出库单' FeeType,HandNo,AuditDate,UseDeptCode,UserDeptName,TruckCode,c.GoodsName,a.Amount,a.RKPrice,(a.Amount*a.RKPrice) SumCostMoney
 from TO_StockBillDetail a left join TO_StockBill b on a.StockBillID=b.ID left join TO_GoodsItem c on a.GoodsID=c.ID where b.operateType='出库' and UseDeptType='部门' and AuditState='1'
and " + sql + " order by auditdate";

                winGridView2.DisplayColumns = "FeeType,HandNo,AuditDate,UseDeptCode,UserDeptName,TruckCode,GoodsName,Amount,RKPrice,SumCostMoney";
                winGridView2.AddColumnAlias("FeeType", "单据类型");
                winGridView2.AddColumnAlias("HandNo", "单号");
                winGridView2.AddColumnAlias("AuditDate", "审核日期");
                winGridView2.AddColumnAlias("UseDeptCode", "部门编码");
                winGridView2.AddColumnAlias("UserDeptName", "部门名称");
                winGridView2.AddColumnAlias("TruckCode", "车牌号");
                winGridView2.AddColumnAlias("GoodsName", "品名");
                winGridView2.AddColumnAlias("Amount", "数量");
                winGridView2.AddColumnAlias("RKPrice", "成本单价");
                winGridView2.AddColumnAlias("SumCostMoney", "成本");

                DataTable dtd = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strSql);
                winGridView2.DataSource = dtd;
                winGridView2.gridView1.OptionsView.ShowFooter = true;
                winGridView2.gridView1.OptionsView.ColumnAutoWidth = false;
                // The footer total of SUMCOSTMONEY is the sum of the listed line costs.
                this.winGridView2.gridView1.Columns["SumCostMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
        }

        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView2.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView2.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }

        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //只显示日期不显示时间的列
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))//时间类型
            {
                string fields = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Same blanking rule as the first grid: DBNull and dates on or before
                    // 1900-01-01 show as empty.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = ""; return;
                    }
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
        }

        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
    }
}
