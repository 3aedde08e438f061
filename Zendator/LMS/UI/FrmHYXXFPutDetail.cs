/*
 * Lists one member's bills that carry a member information fee, lets the user uncheck bills by
 * typing their ticket number, and sends the checked bills' IDs to the freight-bill service so
 * their fee is issued. The constructor stores the card number and date range, builds the dt schema
 * and hooks grid events. FormOnLoad then calls BindData, which builds the WHERE text in
 * GetConditionSql, queries, binds, checks every row in SetCheck and fills the totals in getTotal.
 * Checkbox changes adjust the count and sum labels by one row at a time, and btnConfirm_Click
 * reads the checked rows back into dt. The public showtype field must be set before the form
 * loads, because it picks the query and hides the issue buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmHYXXFPutDetail : BaseDock
    {
        /// <summary>
        /// Member card number from the constructor; it becomes the b.SCardNum equality filter
        /// whenever no advanced condition is set.
        /// </summary>
        string SCardNum;
        /// <summary>
        /// Kept as text and compared as strings against SQL style-121 output, so they must be in
        /// the same year-month-day order; an empty string drops that bound.
        /// </summary>
        string BeginDate, EndDate;
        /// <summary>
        /// "已发放" switches to the issued-bills view, with other columns and filters and no confirm
        /// or print button; any other value lists the bills still waiting for issue.
        /// </summary>
        public string showtype = "";

        /// <summary>
        /// Result of the last query and the grid's data source; the all-checked case and getTotal
        /// sum XXFHY from it.
        /// </summary>
        private DataTable dtDown = null;
        private DataTable dtSelect = null;
        private DataTable dtBind = null;
        DataRow dr = null;//用于动态添加列
        DataColumn dc = null;//用于动态添加列
        /// <summary>
        /// Signed fee change that GetStateInfo adds to the fee label: the row's XXFHY when it
        /// becomes checked, its negative when it is unchecked.
        /// </summary>
        private Decimal sumXXFHY = 0;
        string checkFlag = "";//grid选择类型
        /// <summary>
        /// Set to +1 or -1 together with sumXXFHY, so the bill-count label moves in the same
        /// direction as the fee label.
        /// </summary>
        private int count;//取消发送单数
        /// <summary>
        /// -1 means no selection event has been seen yet; 0 means "use the focused row";
        /// txtBillID_KeyDown sets it to the matched row index.
        /// </summary>
        private int SelectIndex = -1;//选择行号
        /// <summary>
        /// Holds ID, BillID and XXFHY for the checked rows; btnConfirm_Click clears and refills it
        /// on every click, so its columns must already exist.
        /// </summary>
        DataTable dt = new DataTable();

        private string moduleName = "会员信息费发放";
        /// <summary>
        /// The fields are stored before the grid is touched; the event hookups below need
        /// InitializeComponent to have created winGridView1 first.
        /// </summary>
        public FrmHYXXFPutDetail(String scardnum, String begindate, String enddate)
        {
            //会员卡号
            SCardNum = scardnum;
            BeginDate = begindate;
            EndDate = enddate;
            InitializeComponent();

            winGridView1.ShowCheckBox = true;
            // Builds dt's three columns once; they are never rebuilt later.
            InitDictItem();

            //设置winGridView1的相关属性
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            //取消自动列宽-如果为T-则导出excel表时会出现黑边框
            this.winGridView1.BestFitColumnWith = false;
            // These handlers work on the inner DevExpress view: one fixes column widths, the other
            // rewrites cell display text for dates, decimals and stations.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);

        }

        /// <summary>
        /// Keeps the count and fee labels in step with the checkboxes. All rows checked recomputes
        /// from dtDown and none checked zeroes the labels. Otherwise one row's fee is added or
        /// subtracted according to its new value in the last grid column, which holds the check
        /// state. Example: labels 3 and 150.00, a row with XXFHY 20 becomes unchecked, so count -1
        /// and sumXXFHY -20 give 2 and 130.00.
        /// </summary>
        void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> rows = winGridView1.GetCheckedRows();
            int selectcount = rows.Count;//选择行数
            int totalRowCount = winGridView1.GridView1.RowCount;
            // The first event after construction only moves SelectIndex to 0 and leaves the labels
            // as they are.
            if (SelectIndex != -1)
            {
                if (selectcount == totalRowCount)
                {
                    lblSumBill.Text = dtDown.Rows.Count.ToString();
                    lblSumHYXXF.Text = Convert.ToString(dtDown.Compute("Sum(XXFHY)", ""));
                }
                else if (selectcount == 0)
                {
                    lblSumBill.Text = "0";
                    lblSumHYXXF.Text = "0.00";
                }
                else
                {
                    DataRow dr = null;
                    bool boo = true;
                    // With no pending ticket lookup, the row just toggled is taken to be the
                    // focused one.
                    if (SelectIndex == 0)
                    {
                        dr = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                        boo = Convert.ToBoolean(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                    }
                    else
                    {
                        // After a ticket lookup the matched row is read directly, because the
                        // lookup changed its check value in code rather than by a click.
                        dr = this.winGridView1.gridView1.GetDataRow(SelectIndex);
                        boo = Convert.ToBoolean(this.winGridView1.gridView1.GetRowCellValue(SelectIndex, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                    }

                    if (boo == true)
                    {
                        count = 1;
                        sumXXFHY = Convert.ToDecimal(dr["XXFHY"].ToString());
                        GetStateInfo(dt);
                    }
                    else if (boo == false)
                    {
                        count = -1;
                        sumXXFHY = -Convert.ToDecimal(dr["XXFHY"].ToString());
                        GetStateInfo(dtBind);
                    }
                }
                // Back to focused-row mode, so later mouse clicks use the focused row again.
                SelectIndex = 0;
            }
            else
            {
                SelectIndex = 0;
            }
        }

        //获取选择项目统计
        void GetStateInfo(DataTable dt)
        {
            // The labels themselves hold the running totals: their text is parsed, the delta is
            // added and the result is written back, so both labels must already contain numbers.
            lblSumBill.Text = (lblSumBill.Text.ToString().ToInt32() + count).ToString();
            lblSumHYXXF.Text = (lblSumHYXXF.Text.ToString().ToDecimal() + sumXXFHY).ToString();
        }

        /// <summary>
        /// Recomputes both totals from scratch by summing XXFHY over the rows returned by
        /// GetCheckedRows.
        /// </summary>
        void GetStateInfo()
        {
            List<int> rows = winGridView1.GetCheckedRows();
            decimal SumCarriage = 0, xSumCarriage = 0, HYXXF = 0, xHYXXF = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow dr = this.winGridView1.GridView1.GetDataRow(rows[i]);
                {
                    SumCarriage += Convert.ToDecimal(dr["XXFHY"].ToString());
                }
            }
            lblSumBill.Text = rows.Count.ToString();
            lblSumHYXXF.Text = SumCarriage.ToString();
        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Changes only what is shown, never the underlying data values.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string value = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first and || stops there, so Convert.ToDateTime never
                    // receives DBNull; dates on or before 1900-1-1 are shown blank as
                    // placeholders.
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
                string value = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Decimal cells that are null or exactly zero are blanked, so a zero fee or
                    // freight amount shows as an empty cell.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Looks up the station ID in base.CityListDataTable row by row and shows the first
            // matching StationName; an ID with no match keeps its raw text.
            if (e.Column.FieldName == "StartStation" || e.Column.FieldName == "EndStation")
            {
                for (int i = 0; i < base.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == base.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = base.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every column to a fixed width of 70 each time the data source changes.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    //设置列宽为70
                    col.Width = 70;
                }
            }
        }

        /// <summary>
        /// Does nothing when no column has that field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 播放完闪屏幕的处理
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
            // Issuing is only offered in the pending view and only to users whose
            // LoginUserInfo.SType is -1; everyone else can just view and export.
            if (showtype == "已发放" || LoginUserInfo.SType != -1)
                btnConfirm.Visible = btnPrint.Visible = false;
            // Fixed border with no maximize or minimize button, so the form keeps its designed
            // size.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 设置字典表。
        /// </summary>
        private void InitDictItem()
        {
            CreateTable();
        }

        /// <summary>
        /// XXFHY is typed Decimal so that dt.Compute("sum(XXFHY)") in btnConfirm_Click adds numbers
        /// rather than text.
        /// </summary>
        private void CreateTable()
        {
            dc = new DataColumn("ID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillID", Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("XXFHY", Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            // Export uses the whole bound table, not just the rows on screen.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }



        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition = null;
        private FrmAdvanceSearch dlg = null;

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal it is put
        /// into, for example O'X becomes O''X; null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the WHERE body without the keyword, since BindData adds its own " where ". An
        /// advanced search condition replaces the card-number filter entirely. The text always
        /// starts with a condition, because the default condition supplies one, so the appended "
        /// and ..." parts stay valid SQL.
        /// </summary>
        private string GetConditionSql()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                condition.AddCondition("b.SCardNum", this.SCardNum, SqlOperator.Equal);
            }
            string where = condition.BuildConditionSql().Replace("Where", "");
            if (showtype == "已发放")
            {
                // Issued view: varchar(16) of style 121 keeps the date down to the minute, and
                // only rows with XXFIsPutout='1' are kept.
                if (BeginDate != "")
                {
                    where += " and convert(varchar(16),PutoutDate,121) >= '" + EscapeSqlValue(BeginDate) + "'";
                }
                if (EndDate != "")
                {
                    where += " and convert(varchar(16),PutoutDate,121) <= '" + EscapeSqlValue(EndDate) + "'";
                }
                where += " and XXFIsPutout='1'";
            }
            else
            {
                // Pending view: varchar(10) keeps only the day of the pickup date. Rows must also
                // be unissued, picked up on an earlier day than today, in state '已提', with a
                // non-zero fee and a valid record.
                if (BeginDate != "")
                {
                    where += " and convert(varchar(10),FP_Date,121) >= '" + EscapeSqlValue(BeginDate) + "'";
                }
                if (EndDate != "")
                {
                    where += " and convert(varchar(10),FP_Date,121) <= '" + EscapeSqlValue(EndDate) + "'";
                }
                where += " and XXFIsPutout='0' and datediff(day,FP_Date,getdate())>0 and State='已提' and XXFHY!=0 and a.IsValid='1'";
            }
            return where;
        }

        private void BindData()
        {
            // Pending-view column list; the issued view swaps FP_Date for PutoutDate further down.
            this.winGridView1.DisplayColumns = "SCardNum,MemberName,BillID,SendDate,StartStation,EndStation,Payment,Carriage,FP_Date,XXFHY,FreightNum,agv";
            string sql = this.GetConditionSql();


            // Captions are keyed by field name and applied to whichever of these columns are
            // shown.
            this.winGridView1.AddColumnAlias("SCardNum", "会员卡号");
            this.winGridView1.AddColumnAlias("MemberName", "会员姓名");
            this.winGridView1.AddColumnAlias("BillId", "票号");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("StartStation", "起运站");
            this.winGridView1.AddColumnAlias("EndStation", "到达网点");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("FP_Date", "提货日期");
            this.winGridView1.AddColumnAlias("XXFHY", "会员信息费");
            this.winGridView1.AddColumnAlias("PutoutDate", "发放日期");
            this.winGridView1.AddColumnAlias("FreightNum", "件数");
            this.winGridView1.AddColumnAlias("agv", "单件运费");

            string sqlStr = "";
            if (showtype == "已发放")
            {
                winGridView1.DisplayColumns = "SCardNum,MemberName,BillID,SendDate,StartStation,EndStation,Payment,Carriage,PutoutDate,XXFHY,FreightNum,agv";
                // The inner join to TF_XXFPutout keeps only bills that have an issue record. agv
                // is freight per piece rounded to two places, for example Carriage 100 over
                // FreightNum 3 gives 33.33.
                sqlStr = "select SCardNum,MemberName,BillID,SendDate,StartStation,EndStation,Payment,Carriage,PutoutDate,XXFHY,b.ID,b.FreightNum,cast(round(Carriage/b.FreightNum,2) as decimal(10,2)) agv from TF_FreightBill b left join TC_MemberS c on b.SCardNum=c.MemberID  inner join TF_XXFPutout d on b.ID=d.BillPkid ";
                sqlStr += " where " + sql;
                sqlStr += " order by BillID";
            }
            else
            {
                // Pending bills come from TFin_PreAllocationData, read with nolock. b.ID, the
                // freight-bill key joined by BillID, is the value btnConfirm_Click later sends.
                sqlStr = "select SCardNum,MemberName,a.BillID,a.SendDate,a.StartStation,b.EndStation,a.Payment,a.Carriage,FP_Date,XXFHY,b.ID,b.FreightNum,cast(round(a.Carriage/b.FreightNum,2) as decimal(10,2)) agv"
                    + " from TFin_PreAllocationData a with(nolock) "
                    + " left join TF_FreightBill b on a.BillID=b.BillID left join TC_MemberS c on b.SCardNum=c.MemberID ";
                sqlStr += " where " + sql;
                sqlStr += " order by FP_Date";
            }

            // Runs the assembled SQL text as it stands and returns the rows as a DataTable.
            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(sqlStr);
            winGridView1.DataSource = dtDown;
            winGridView1.gridView1.BestFitColumns();
            winGridView1.PrintTitle = "会员信息费发放打印";

            // Makes every data column read-only by index, assuming the grid columns follow
            // dtDown's column order.
            for (int j = 0; j < dtDown.Columns.Count; j++)
            {
                winGridView1.gridView1.Columns[j].OptionsColumn.AllowEdit = false;
            }
            // The footer row shows the XXFHY column sum for whatever the grid currently holds.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            this.winGridView1.gridView1.Columns["XXFHY".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Every row starts checked, so the first totals equal the whole table.
            SetCheck();
            getTotal();
        }

        /// <summary>
        /// 统计单数、信息费合计
        /// </summary>
        private void getTotal()
        {
            // When the table is empty, Compute returns DBNull and the fee label becomes an empty
            // string.
            lblSumBill.Text = dtDown.Rows.Count.ToString();
            lblSumHYXXF.Text = Convert.ToString(dtDown.Compute("Sum(XXFHY)", ""));
        }

        /// <summary>
        /// Writes true into the last grid column, the checkbox column, for every visible row.
        /// </summary>
        private void SetCheck()
        {
            for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
            {
                winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
            }
        }

        /// <summary>
        /// Drops any advanced condition, so the default card-number filter applies again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(null, null);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            //获得模板文件名称:模块名+模板.xls
            string templateFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData excelData = new FrmImportExcelData();
            excelData.SetTemplate(templateFileName, System.IO.Path.Combine(Application.StartupPath, templateFileName));
            excelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            excelData.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The dialog is created once and reused, so its field list and earlier conditions carry
        /// over between openings; each changed condition rebinds the grid.
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "BillID,BillCode";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        /// <summary>
        /// 发放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Checked rows are found by the text "True", which is what Convert.ToString gives for
            // a true value in the check column.
            dt.Rows.Clear();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                String select = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                DataRow row = this.winGridView1.gridView1.GetDataRow(i);
                {
                    if (select == "True")
                    {
                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(row["ID"].ToString());
                        dr["XXFHY"] = Convert.ToString(row["XXFHY"].ToString());
                        dt.Rows.Add(dr);
                    }
                }
            }
            // With nothing checked, the sum is DBNull and the prompt shows 0 bills and an empty
            // amount.
            DialogResult result = MessageDxUtil.ShowYesNoAndWarning("确定要对该会员的" + dt.Rows.Count + "票，共计" + dt.Compute("sum(XXFHY)", "").ToString() + "元进行发放吗?");
            if (result == DialogResult.Yes)
            {
                string pkidStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    pkidStr += dt.Rows[i]["ID"].ToString() + ",";
                }
                // IDs are joined with commas and the trailing comma removed, for example IDs 12
                // and 15 give "12,15".
                pkidStr = pkidStr.TrimEnd(',');
                FreightEventInfo info = new FreightEventInfo();
                // The operator name is built as company-department-station-user and goes with the
                // issue event.
                info.OperFullName = base.LoginUserInfo.CompanyName + "-" + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                info.OperStation = base.LoginUserInfo.StationID;
                info.DirectName = "HY信息费发放";
                info.Description = "";

                bool boo = CallerFactory<IFreightBillService>.Instance.BillHYXXFPut(pkidStr, info, base.LoginUserInfo.FullName);
                if (boo)
                {
                    MessageDxUtil.ShowTips("信息费发放成功！");
                    // OK tells the caller that fees were issued; on failure the form stays open
                    // with the same selection.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("信息费发放失败！");
                }
            }
        }

        /// <summary>
        /// Pressing Enter with a ticket number unchecks every grid row whose BillID matches,
        /// selects and focuses it, and then clears the box so the next number can be typed at once.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBillID.Text.Trim() != "")
                {
                    bool boo = false;
                    // Reset before the scan so that, without a match, the next selection event
                    // falls back to the focused row.
                    SelectIndex = 0;
                    int index = this.winGridView1.gridView1.FocusedRowHandle;
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {
                        DataRow dr = this.winGridView1.gridView1.GetDataRow(i);
                        if (Convert.ToString(dr["BillID"].ToString()) == txtBillID.Text.Trim())
                        {
                            SelectIndex = i;
                            boo = true;
                            this.winGridView1.gridView1.UnselectRow(index);
                            this.winGridView1.gridView1.SelectRow(i);//选择行数
                            // Focuses the first row, searching from handle 0, whose displayed
                            // BillID equals the typed ticket number.
                            this.winGridView1.gridView1.FocusedRowHandle = this.winGridView1.gridView1.LocateByDisplayText(0, this.winGridView1.gridView1.Columns["BillID"], txtBillID.Text.Trim());
                            // Writing false here is what raises the selection-change handler,
                            // which then reads SelectIndex to subtract this row's fee.
                            this.winGridView1.gridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                        }
                    }
                    if (!boo)
                    {
                        MessageDxUtil.ShowTips("未找到票据信息");
                    }
                    txtBillID.Text = "";
                    txtBillID.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the bill's detail form, but only for a double-click on a data cell in the column
        /// captioned "票号" and only when that row has a ticket number.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int index = this.winGridView1.gridView1.FocusedRowHandle;
            // Negative handles are not data rows, so they are ignored.
            if (index < 0)
                return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
                return;
            DataRow dr = this.winGridView1.gridView1.GetDataRow(index);
            string billid = dr["BillID"].ToString();
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects FrmFreightBillDirects = new FrmFreightBillDirects() { billid = billid };
                    FrmFreightBillDirects.ShowDialog();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as currently shown, titled with the module name followed by "报表".
            MELNEMEX.Pager.WinControl.PrintDGV.Print_GridView(this.winGridView1.gridView1, moduleName + "报表");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was issued from this form.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
