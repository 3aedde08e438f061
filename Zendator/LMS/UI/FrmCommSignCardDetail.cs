/*
 * Shows the freight tickets of one bank transfer download batch in a check-box grid, keeps running
 * totals of the ticked rows, and hands the ticked and unticked rows to a confirmation dialog to
 * finish the sign-back. BindData loads dtDown from a joined query and ticks every row. getTotal
 * then fills the total labels from the whole table. After that, check-box events adjust the
 * totals: by a signed delta for "YK", or by a full rescan for "WK", where all rows of one transfer
 * bill are ticked or unticked together. The export and print buttons read the bank type and batch
 * code from the first loaded row. They write every loaded row, checked or not, in one of several
 * bank spreadsheet layouts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    //多种银行回签单据
    public partial class FrmCommSignCardDetail : BaseDock
    {

        private string DownID, Type;
        /// <summary>
        /// Holds the result of the last BindData. Totals, exports, bank type and batch code all
        /// read it, so BindData must run before any of them.
        /// </summary>
        private DataTable dtDown;
        DataTable dtSelect = null;
        DataTable dtBind = null;
        string checkFlag = "";

        /// <summary>
        /// -1 until the first check-box event, which only moves it to 0. 0 means the handler takes
        /// the focused row as the one whose box changed. A larger value is a row index that
        /// txtBillID_KeyDown sets briefly while it unticks a found ticket.
        /// </summary>
        int SelectIndex = -1;
        /// <summary>
        /// Rebuilt on every confirm with one row per ticked grid row; its columns come from
        /// CreateTable.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Rebuilt on every confirm with one row per unticked grid row; it has no Carriage or
        /// StationPoundage column.
        /// </summary>
        DataTable dtC = new DataTable();
        DataRow dr; DataColumn dc;
        DataRow drC; DataColumn dcC;
        /// <summary>
        /// Signed per-row deltas for the "YK" path: positive when a row is ticked and negative when
        /// it is unticked, so GetStateInfo(DataTable) can add them to the shown totals.
        /// </summary>
        decimal oldComm=0, sxf=0,dkyf=0,factComm=0;
        /// <summary>
        /// Bill-count delta that goes with the amounts above: +1 on tick, -1 on untick.
        /// </summary>
        int count;

        SearchCondition advanceCondition;   //查询条件
        FrmAdvanceSearch dlg;   //高级查询窗口
        /// <summary>
        /// Type must be "YK" or "WK" to change the title; any other value keeps the designer title.
        /// All grid events are attached here, before FormOnLoad calls BindData. That way the first
        /// load already gets the fixed column widths, the blanking display text and the check-box
        /// handling.
        /// </summary>
        public FrmCommSignCardDetail(string id, string type)
        {
            DownID = id;
            InitializeComponent();
            // Turning on check boxes adds the check-mark column. The rest of the class always
            // treats the last grid column as that check state.
            Type = type; winGridView1.ShowCheckBox = true;  
            if (type == "YK")
            {
                this.Text = "有卡回签";
            }
            else if (type == "WK")
            {
                this.Text = "无卡回签";
            }
            // Builds the schemas of dt and dtC. btnConfirm fills those tables by column name, so
            // this must run first.
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
           this.winGridView1.OnRefresh +=new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;//编辑菜单
            winGridView1.ShowLineNumber = true;
            // Auto best-fit is turned off so that the 70-pixel widths set in
            // gridView1_DataSourceChanged are kept.
            this.winGridView1.BestFitColumnWith = false;
            //将每列的Width设置为70.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            //设置列值样式委托.
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Fires when any check mark changes; this keeps the total labels in step with the
            // ticked rows.
            winGridView1.OnCheckBoxSelectionChanged +=new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
        }
        /// <summary>
        /// Chooses among three cases by how many rows are checked: all, none, or some. For "some",
        /// it finds the one row that changed and updates the totals for it.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> selectedRows = winGridView1.GetCheckedRows(); 
            int selectcount = selectedRows.Count;
            int allcount = winGridView1.GridView1.RowCount;
            // The first notification after the form opens only arms the handler. The totals stay
            // as getTotal set them from the full table.
            if (SelectIndex == -1)
            {
                SelectIndex = 0;
                return;
            }
            // When every row is ticked, the totals are taken from all of dtDown, just as getTotal
            // does after loading.
            if (selectcount == allcount)//全选
            {
                lblSumBill.Text = dtDown.Rows.Count.ToString(); 
                lblSumCommision.Text =Convert.ToString(dtDown.Compute("Sum(Commision)","")); 
                lblSumPoundage.Text =Convert.ToString(dtDown.Compute("Sum(TPoundage)","")); 
                lblSumDKCarriage.Text =Convert.ToString(dtDown.Compute("Sum(DkCarriage)",""));
                lblSumPutOut.Text =Convert.ToString(dtDown.Compute("Sum(TCommison)","")); 
            }
            else if (selectcount == 0)
            { 
                // With nothing ticked every label is reset, including the bill count, which is set
                // to "0.00" and not "0".
                lblSumBill.Text = "0.00";
                lblSumCommision.Text = "0.00"; 
                lblSumPoundage.Text ="0.00"; 
                lblSumDKCarriage.Text ="0.00";
                lblSumPutOut.Text ="0.00"; 
            }
            else
            {
                DataRow dr = null;
                bool isChecked = true;
                // SelectIndex 0 means the focused row is the one that changed; any other value is
                // the row that txtBillID_KeyDown has just unticked.
                if (SelectIndex == 0)
                {
                    dr = winGridView1.GridView1.GetDataRow(winGridView1.GridView1.FocusedRowHandle);
                    // Reads the new check state from the last grid column, which holds the check
                    // mark.
                    isChecked = Convert.ToBoolean(winGridView1.GridView1.GetRowCellValue(winGridView1.GridView1.FocusedRowHandle, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1]));
                }
                else
                {
                    dr = winGridView1.GridView1.GetDataRow(SelectIndex);
                    isChecked = Convert.ToBoolean(winGridView1.GridView1.GetRowCellValue(SelectIndex, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1]));
                }
                // For "WK" the changed state is copied to every row with the same TransBillCode.
                // For example, unticking one of three rows with code T7 unticks all three, so one
                // transfer bill is never split.
                if (Type == "WK")
                { 
                    string transNo = dr["TransBillCode"].ToString();
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {
                        dr = winGridView1.GridView1.GetDataRow(i); 
                        if (transNo == dr["TransBillCode"].ToString())
                        {
                            winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], isChecked);
                        }
                    }
                    // Several rows may have changed, so the totals are rebuilt by a full scan and
                    // not by adding a delta.
                    GetStateInfo();
                }
                else
                {
                    // For "YK" only one row changes, so its amounts are added to or taken from the
                    // shown totals. For example, with 5 bills and 1000.00 shown, ticking a row
                    // with Commision 200 makes 6 and 1200.00.
                    if (isChecked)//勾选
                    {
                        count = 1;
                        oldComm = Convert.ToDecimal(dr["Commision"].ToString());
                        dkyf = Convert.ToDecimal(dr["DKCarriage"].ToString());
                        sxf = Convert.ToDecimal(dr["TPoundage"].ToString());
                        factComm = Convert.ToDecimal(dr["TCommison"].ToString()); 
                        GetStateInfo(dt);
                    }
                    else if (isChecked == false)//取消
                    {
                        count = -1;
                        oldComm = -Convert.ToDecimal(dr["Commision"].ToString());
                        dkyf = -Convert.ToDecimal(dr["DKCarriage"].ToString());
                        sxf = -Convert.ToDecimal(dr["TPoundage"].ToString());
                        factComm = -Convert.ToDecimal(dr["TCommison"].ToString());
                        GetStateInfo(dtBind);
                    }
                } 
            }
        }
        /// <summary>
        /// Adds the deltas to the numbers now shown in the labels. It works only if the labels
        /// already hold the correct totals. For example, a shown 1200.00 with oldComm -200 becomes
        /// 1000.00, and a count of 6 with count -1 becomes 5.
        /// </summary>
        private void GetStateInfo(DataTable dt)
        {
            lblSumBill.Text = (lblSumBill.Text.ToString().ToInt32(0) + count).ToString();
            lblSumCommision.Text = (lblSumCommision.Text.ToString().ToDecimal(0) + oldComm).ToString();
            lblSumPoundage.Text = (lblSumPoundage.Text.ToString().ToDecimal(0) + sxf).ToString();
            lblSumDKCarriage.Text = (lblSumDKCarriage.Text.ToString().ToDecimal(0) + dkyf).ToString();
            lblSumPutOut.Text = (lblSumPutOut.Text.ToString().ToDecimal(0) + factComm).ToString();

        }
        /// <summary>
        /// Rebuilds all five totals from scratch by summing the amount columns over the rows the
        /// grid reports as checked. The bill count is the number of checked rows.
        /// </summary>
        private void GetStateInfo()
        {
            List<int> selectedRows = winGridView1.GetCheckedRows();//获取当前被选中的行
            decimal knj = 0, jyf = 0, spoundage = 0, sdkyf = 0;
            for (int i = 0; i < selectedRows.Count; i++)
            {
                DataRow dr = winGridView1.GridView1.GetDataRow(selectedRows[i]);
                knj += Convert.ToDecimal(dr["Commision"].ToString());
                sdkyf += Convert.ToDecimal(dr["DKCarriage"].ToString());
                spoundage += Convert.ToDecimal(dr["TPoundage"].ToString());
                jyf += Convert.ToDecimal(dr["TCommison"].ToString());
            }
            lblSumBill.Text = selectedRows.Count.ToString();
            lblSumCommision.Text = knj.ToString();
            lblSumPoundage.Text = spoundage.ToString();
            lblSumDKCarriage.Text = sdkyf.ToString();
            lblSumPutOut.Text = jyf.ToString(); ;
        }
        private void gridView1_RowCellStyle(
           object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Changes only the shown text, never the bound values: DateTime columns are blanked or
        /// formatted, and decimal zeros are blanked.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Any date on or before 1900-01-01 is treated as a placeholder and shown
                    // blank. Later dates are shown to the minute, for example 2020-03-05 14:30.
                    if (e.Value == null
                        || e.Value == DBNull.Value
                        || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // A decimal value of exactly 0 is shown as an empty cell, so zero amounts do not
            // clutter the grid.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string fieldName = e.Column.FieldName;
                    if (e.Value != null)
                    {
                        if (e.Value == null
                            || e.Value == DBNull.Value
                            || Convert.ToDecimal(e.Value) == 0)
                        {
                            e.DisplayText = "";

                        }
                    }
            }
        }
        //设置Column的Width的委托事件.
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs each time the grid gets a new data source and sets every column to 70 pixels.
            // This is why best-fit is disabled in the constructor.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 70;//设置Column的Width为70.
                }
            }
        }

        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // The lookup is by field name; when no such column exists nothing changes and no error
            // is raised.
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;              
            }
        }
        #region// 报表加载
        /// <summary>
        /// Loads the data first, then locks the window: it can no longer be maximized, minimized or
        /// resized.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
           
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;    
           
        }
        #endregion
        #region 初始化数据字典表、下拉列表
        /// <summary>
        /// 初始化数据字典表、下拉列表
        /// </summary>
        private void InitDictItem()
        {
            CreateTable();
        }

        //创建dt

        private void CreateTable()
        {   //建表
            // Every amount column is typed Decimal. When btnConfirm assigns string values to these
            // columns, the DataRow converts them to that type.
            dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("TransBillID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("DKCarriage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Poundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("ThirdPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("FactCommision", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("StationPoundage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);


            //反选的表
            dcC = new DataColumn("ID", System.Type.GetType("System.String"));
            // The table for unticked rows. It mirrors dt but has no Carriage or StationPoundage
            // columns, which matches what btnConfirm copies into it.
            dtC.Columns.Add(dcC);

            dcC = new DataColumn("TransBillID", System.Type.GetType("System.String"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("DKCarriage", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("Poundage", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("ThirdPoundage", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
            dcC = new DataColumn("FactCommision", System.Type.GetType("System.Decimal"));
            dtC.Columns.Add(dcC);
        }
        #endregion



        /// <summary>
        /// The grid's refresh reloads the query. This also ticks every row again and resets the
        /// totals through SetCheck and getTotal.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //设置需要导出Excel的数据源
            //导出时显示所有数据
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        #region// 分页事件
        /// <summary>
        /// Reloads with the current condition; the query itself has no paging clause.
        /// </summary>
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
           
            BindData();
        }
        #endregion
        #region 获取查询条件
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>查询条件</returns>
        private string GetConditionSql()
        {
            // With no advanced condition, the default filter keeps only the detail rows of this
            // batch (b.DownBillCode equals DownID). An advanced condition replaces that filter
            // entirely.
            SearchCondition condition = advanceCondition;

            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("b.DownBillCode", DownID, SqlOperator.Equal);
            }
            string conditionSql = condition.BuildConditionSql();
            // The word "Where" is removed from the built text because BindData adds its own "
            // where " before this text.
            conditionSql = conditionSql.Replace("Where", "");
            return conditionSql;
        }
        #endregion
        #region 数据绑定BindData()
        ///<summary>
        ///数据绑定
        ///</summary>
        private void BindData()
        {
            // The check-mark column is not in this list and is added by the grid itself. It
            // therefore stays the last column, which the rest of the class depends on.
            winGridView1.DisplayColumns = "BillID,Saddress,Eaddress,Senddate, TakeDate,SName,Sphone,Payment,Commision,Carriage,SHFValue,BFValue,TSumPoundage,TCommison,StationPoundage,centerPoundage,TThirdPoundage";// Defaults
            string sqlWhere = GetConditionSql();
            if (Type == "WK")
            {

                // Only "WK" batches show the transfer bill number, and it is placed first so rows
                // of one transfer read together.
                winGridView1.DisplayColumns = "TransBillCode,"+winGridView1.DisplayColumns;// Defaults
                winGridView1.AddColumnAlias("TransBillCode", "转账单号");
            }
            
            // These aliases become the column captions. The double-click handler looks for the
            // ticket-number caption set here.
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达地");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("BFValue", "送货费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("TPoundage", "手续费");
            winGridView1.AddColumnAlias("TSumPoundage", "总手续费");
            winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
            winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
            winGridView1.AddColumnAlias("centerPoundage", "公司手续费");
            winGridView1.AddColumnAlias("TCommison", "实发代收款");
            // Joins the freight view to the batch detail rows and the batch header. It also
            // derives amounts. DKCarriage is Carriage+ShfValue+BFValue when the payment type is
            // the withholding value and 0 otherwise, for example 50+10+5 = 65. centerPoundage is
            // TPoundage minus StationPoundage minus TThirdPoundage, with a null third-party fee
            // read as 0, for example 20-8-0 = 12. The dates are cut to yyyy-mm-dd by style 121.
            string strSql = "select b.Account as BankCard,b.AccountName as MemberName,c.DownBillCode,c.Banktype,a.ID,TransBillID,TransBillCode,BillID,Saddress,Eaddress,Convert(varchar(10),sendDate,121) as Senddate," +
                "Convert(varchar(10),TakeDate,121) as TakeDate,SName,Sphone,Payment,Commision,a.Carriage,case payment when '代扣' then (Carriage+ShfValue+BFValue) else 0 end as DKCarriage,a.SHFValue,TPoundage TSumPoundage,TCommison,TPoundage,isnull(TThirdPoundage,0) TThirdPoundage," +
                "StationPoundage,(Tpoundage-StationPoundage-isnull(TThirdPoundage,0)) centerPoundage,c.SumBill,c.SumCommision,c.SumPoundage,c.SumDkCarriage,c.SumPutOut,a.SCardNum from v_freightInfo a inner join TFin_SCardDownloaddetail b with(nolock) on a.id=b.billpkid " +
                " inner join TFin_SCardDownload c with(nolock) on c.Id=b.DownBillCode ";
            strSql += " where " + sqlWhere;
            // Sorting by sender keeps each member's tickets together in the grid and in every
            // export.
            strSql += " order by SName,BillID,TransBillID";
            // Replaces the whole data table, so any earlier check marks and label totals are lost;
            // SetCheck and getTotal below restore a consistent state.
            dtDown = CallerFactory<ISCardDownloadService>.Instance.SqlTable(strSql);
            winGridView1.DataSource = dtDown;
            winGridView1.PrintTitle = "转账发放打印";
            // Locks only the data columns, whose count equals dtDown's column count. The
            // check-mark column after them stays editable.
            for (int i = 0; i < dtDown.Columns.Count; i++) 
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Ticks every row first and then sets the totals from the full table, so the labels
            // match the "all ticked" state.
            SetCheck();
            getTotal();
            // Bank type and batch code come from the first row, since all rows share one batch
            // header. With no rows they keep their earlier values.
            if (dtDown.Rows.Count > 0)
            {
                bankname = dtDown.Rows[0]["BankType"].ToString();
                DownBillCode = dtDown.Rows[0]["DownBillCode"].ToString();
            }
            //此按钮用于显示新兴业下载格式
            if (bankname.ToString() == "兴业")
            {
                // Once shown, the alternative export button is never hidden again by later
                // reloads.
                this.simpleButton1.Visible = true;
            }
        }
        #endregion
        /// <summary>
        /// Sums over the whole table. On an empty table, Compute returns DBNull, so the amount
        /// labels show empty text and the count shows "0".
        /// </summary>
        void getTotal()
        {
            lblSumBill.Text = dtDown.Rows.Count.ToString();
            lblSumCommision.Text =Convert.ToString(dtDown.Compute("Sum(Commision)",""));
            lblSumPoundage.Text =Convert.ToString(dtDown.Compute("Sum(TPoundage)",""));
            lblSumDKCarriage.Text =Convert.ToString(dtDown.Compute("Sum(DkCarriage)",""));
            lblSumPutOut.Text =Convert.ToString(dtDown.Compute("Sum(TCommison)",""));
        }
        /// <summary>
        /// Sets the last column, the check mark, to true on every grid row.
        /// </summary>
        void SetCheck()
        {
            for (int j = 0; j < winGridView1.GridView1.RowCount; j++)
            {
                winGridView1.GridView1.SetRowCellValue(j, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], true);
            }
        }
        #region// 查询按钮事件
        /// <summary>
        /// A plain search drops any advanced condition, so GetConditionSql falls back to the batch
        /// filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;//普通查询清除高级查询条件
           
            BindData();
        }
        #endregion
        #region// 输入文本框回车事件
        /// <summary>
        /// Pressing Enter in a search box runs the plain search.
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion
        #region// Excel导入事件

        /// <summary>
        /// The template file name is moduleName followed by a fixed suffix and is looked up in the
        /// application start-up folder. The grid is reloaded when the import dialog reports new
        /// data.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFileName = String.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData frmExcelData = new FrmImportExcelData();
            frmExcelData.SetTemplate(templateFileName, Path.Combine(Application.StartupPath, templateFileName));

            frmExcelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmExcelData.ShowDialog();
        }
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region// 高级查询条件的事件
        /// <summary>
        /// The dialog is created once and kept in dlg, so its field lists are loaded only on the
        /// first open.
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
        /// A new advanced condition replaces the batch filter and reloads the grid.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        #endregion
        #region// 确认按钮事件
        /// <summary>
        /// Splits the grid rows by their check mark into dt (ticked) and dtC (unticked). It fills
        /// the confirm dialog with both tables and parameters computed from dt, and closes this
        /// form with OK only if that dialog returns OK.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string str = "";
            int i = 0;
            FrmSignConfirm frmUpdate = new FrmSignConfirm();
            // Both tables are cleared so that a second confirm attempt does not count rows twice.
            dt.Rows.Clear();
            dtC.Rows.Clear();
            if (Type != "")
            {
                for (int j = 0; j < winGridView1.GridView1.RowCount; j++)
                {
                    // Convert.ToString of a true bool gives "True", and that text is what marks a
                    // ticked row.
                    string check = Convert.ToString(winGridView1.GridView1.GetRowCellValue(j, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1]));
                    DataRow dr2 = winGridView1.GridView1.GetDataRow(j);
                    if (check == "True")
                    {
                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(dr2["ID"].ToString());
                        dr["TransBillID"] = Convert.ToString(dr2["TransBillID"].ToString());
                        dr["Commision"] = Convert.ToString(dr2["Commision"].ToString());
                        dr["DKCarriage"] = Convert.ToString(dr2["DKCarriage"].ToString());
                        dr["Poundage"] = Convert.ToString(dr2["TPoundage"].ToString());
                        dr["ThirdPoundage"] = Convert.ToString(dr2["TThirdPoundage"].ToString());
                        dr["FactCommision"] =Convert.ToString(dr2["TCommison"].ToString());
                        dr["StationPoundage"] = Convert.ToString(dr2["StationPoundage"].ToString());
                        dt.Rows.Add(dr);
                    }
                    else
                    {
                        // For "WK" the distinct transfer bill codes of unticked rows are gathered.
                        // For example, unticked rows with codes A, A, B give "A,B," and i = 2.
                        if (Type == "WK")
                        {
                            if (str.IndexOf(dr2["TransBillCode"].ToString()) < 0)
                            {
                                str = str + dr2["TransBillCode"].ToString() + ",";
                                i++;
                            } 
                        }
                        //反选表1
                        drC = dtC.NewRow();
                        drC["ID"] = Convert.ToString(dr2["ID"].ToString());
                        drC["TransBillID"] = Convert.ToString(dr2["TransBillID"].ToString());
                        drC["Commision"] = Convert.ToString(dr2["Commision"].ToString());
                        drC["DKCarriage"] = Convert.ToString(dr2["DKCarriage"].ToString());
                        drC["Poundage"] = Convert.ToString(dr2["TPoundage"].ToString());
                        drC["ThirdPoundage"] = Convert.ToString(dr2["TThirdPoundage"].ToString());
                        drC["FactCommision"] = Convert.ToString(dr2["TCommison"].ToString());
                        
                        dtC.Rows.Add(drC); 
                    }  
                }
            } 
            // The trailing comma is cut, so "A,B," becomes "A,B" before it goes into the dialog's
            // failure note.
            if (Type == "WK" && i > 0)
            {
                str = str.Substring(0, str.Length - 1);
                frmUpdate.strMemo = "单据转账失败:" + str + "原因:"; 
            }
            // The dialog receives the ticked rows to sign and the unticked rows to cancel.
            frmUpdate.Type = Type;
            frmUpdate.dtSing = dt;
            frmUpdate.dtCancel = dtC;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // @Type is always "1"; @DownType passes on the YK/WK mode.
            frmUpdate.dict.Add("@Type", "1");
            frmUpdate.dict.Add("@DownType", Type); 
            // Compute over an empty table gives DBNull, so the no-rows case sends literal "0"
            // values. Otherwise, for example, two ticked rows of 100 and 50 send @PassBill "2" and
            // @PassCommision "150".
            if (dt.Rows.Count > 0)
            {
                frmUpdate.dict.Add("@PassBill", dt.Rows.Count.ToString());
                frmUpdate.dict.Add("@PassCommision", Convert.ToString(dt.Compute("Sum(Commision)","")));
                frmUpdate.dict.Add("@PassPoundage", Convert.ToString(dt.Compute("Sum(Poundage)","")));
                frmUpdate.dict.Add("@PassThirdPoundage", Convert.ToString(dt.Compute("Sum(ThirdPoundage)","")));
                frmUpdate.dict.Add("@PassDKCarriage", Convert.ToString(dt.Compute("Sum(DKCarriage)","")));
                frmUpdate.dict.Add("@PassPutOut", Convert.ToString(dt.Compute("Sum(FactCommision)","")));
                frmUpdate.dict.Add("@PassStationPoundage", Convert.ToString(dt.Compute("Sum(StationPoundage)","")));
            }
            else
            {
                frmUpdate.dict.Add("@PassBill", dt.Rows.Count.ToString());
                frmUpdate.dict.Add("@PassCommision", "0");
                frmUpdate.dict.Add("@PassPoundage", "0");
                frmUpdate.dict.Add("@PassThirdPoundage", "0");
                frmUpdate.dict.Add("@PassDKCarriage" , "0");
                frmUpdate.dict.Add("@PassPutOut", "0");
                frmUpdate.dict.Add("@PassStationPoundage", "0");
            }
            // The operator's name, station and this batch key are passed so the dialog can record
            // who confirmed which batch.
            frmUpdate.dict.Add("@User", base.LoginUserInfo.FullName ); 
            frmUpdate.dict.Add("@StationId", base.LoginUserInfo.StationID);
            frmUpdate.dict.Add("@DownID", DownID);
            frmUpdate.eventinfo.BillID = "";
            frmUpdate.eventinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            frmUpdate.eventinfo.OperStation = base.LoginUserInfo.StationID;
            // If the dialog is cancelled, this form stays open with its check marks unchanged.
            if (DialogResult.OK == frmUpdate.ShowDialog())
            {
                MessageDxUtil.ShowTips("货款发放成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
            return;
        }
        #endregion

        /// <summary>
        /// Enter with a ticket number looks up that ticket in the grid, unticks it, and moves focus
        /// to it. The box is then cleared for the next scan.
        /// </summary>
        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return )
            {
                #region 回车选中
                if (txtBillID.Text.Trim() != "")
                {
                    bool found = false;
                    // Setting SelectIndex before the untick tells the check-box handler which row
                    // changed.
                    SelectIndex = 0;
                    int index = winGridView1.gridView1.FocusedRowHandle;
                    for (int i = 0; i < winGridView1.GridView1.RowCount; i++)
                    {

                        DataRow dr2 = winGridView1.GridView1.GetDataRow(i);
                        // The match is on exact trimmed text, so leading zeros in a ticket number
                        // must match.
                        if (Convert.ToString(dr2["BillID"].ToString()) == txtBillID.Text.Trim())
                        {
                            SelectIndex = i;
                            found = true;
                            winGridView1.gridView1.UnselectRow(index);
                            winGridView1.gridView1.SelectRow(i);
                            winGridView1.gridView1.FocusedRowHandle = winGridView1.gridView1.LocateByDisplayText(0, winGridView1.gridView1.Columns["BillID"], txtBillID.Text.Trim());
                            //取消选中。
                            winGridView1.GridView1.SetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.GridView1.Columns.Count - 1], false);
                            winGridView1.GridView1.MoveFirst();
                            winGridView1.GridView1.MoveBy(i);
                        }
                    }
                    // Restored to 0 so that later mouse clicks on check boxes are again read from
                    // the focused row.
                    SelectIndex = 0;
                    if (!found)
                    {
                        MessageDxUtil.ShowTips("未找到票据信息"); 
                    }
                    txtBillID.Text = ""; 
                    txtBillID.Focus();
                }
                #endregion
            }
        }

        /// <summary>
        /// Opens the freight bill detail, but only for a double-click on a data cell in the
        /// ticket-number column.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int index = winGridView1.gridView1.FocusedRowHandle;
            if (index < 0)
            {
                return;
            }
            System.Drawing.Point curPoint = winGridView1.PointToClient(Control.MousePosition);
            // Hit-testing the mouse position filters out double-clicks on headers, empty space or
            // row indicators.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = winGridView1.gridView1.CalcHitInfo(curPoint);
            if (!hitInfo.InRowCell)
            {
                return;
            }
            string billID = "";
            DataRow row = winGridView1.gridView1.GetDataRow(index);
            billID = row["BillID"].ToString();
            // Relies on the caption set by AddColumnAlias in BindData; changing that alias stops
            // this handler from opening anything.
            if (index >= 0 && (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号" ))
            {
                if (billID != "")
                {
                    FrmFreightBillDirects frmFreightBillDirects = new FrmFreightBillDirects();
                    frmFreightBillDirects.billid = billID;
                    frmFreightBillDirects.ShowDialog();
                }
            }
        }
        //编码字符串、界面变动注意
        string bankname = "";
        /// <summary>
        /// Set from the first loaded row. It is used in export file names and as the key for
        /// printing.
        /// </summary>
        string DownBillCode = "";
        /// <summary>
        /// The base of the default export file name and of the import template name.
        /// </summary>
        string moduleName = "转账回签";//弹出框默认路径
        /// <summary>
        /// Exports every row of dtDown, not only the ticked ones, in the layout of the batch's bank
        /// type. A bank type with no branch, or an empty one, does nothing.
        /// </summary>
        private void btnImport_Click_1(object sender, EventArgs e)
        {
            if (bankname.ToString() != "")
            {
                if (bankname.ToString() == "建行")
                {
                    // The suggested name joins moduleName, the batch code and the bank type in
                    // parentheses, for example moduleName+"12"+"(X)"+".xls".
                    string strFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DownBillCode + "(" + bankname.ToString() + ")"));
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        // This layout: serial number, card number, member name, amount paid out
                        // (TCommison), prefixed ticket number, and an empty remark.
                        DataTable dtOut = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");
                        int serialNo = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow drExport = dtOut.NewRow();
                            drExport["序号"] = serialNo++;
                            drExport["银行卡号"] = dtDown.Rows[i]["BankCard"].ToString();
                            drExport["会员名称"] = dtDown.Rows[i]["MemberName"].ToString();
                            drExport["转账金额"] = dtDown.Rows[i]["TCommison"].ToString();
                            // The ticket number is written as text after a fixed prefix.
                            drExport["票号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();
                            drExport["备注"] = "";
                            dtOut.Rows.Add(drExport);
                        }
                        try
                        {
                            string errMsg = "";
                            // Errors come back in two ways, an error message or an exception; both
                            // are shown to the user and nothing is opened.
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOut, strFile, out errMsg); 
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    // Process.Start with a file path opens it in the program
                                    // registered for that file type.
                                    Process.Start(strFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged and shown, so a failed export leaves the form
                            // usable.
                            LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        } 
                    }
                }
                else if (bankname.ToString() == "浦发")
                {
                    string strFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DownBillCode + "(" + bankname.ToString() + ")"));
                    //银行卡号,转账金额,会员名称,序号,票号 
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        // Same data as the branch above but in a different column order, with no
                        // remark column.
                        DataTable dtOut = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");
                        //第一行列头
                        int serialNo = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow drExport = dtOut.NewRow(); 
                            drExport["银行卡号"] = dtDown.Rows[i]["BankCard"].ToString();
                            drExport["转账金额"] = dtDown.Rows[i]["TCommison"].ToString();
                            drExport["会员名称"] = dtDown.Rows[i]["MemberName"].ToString();
                            drExport["序号"] = serialNo++;
                            drExport["票号"] ="创新"+ dtDown.Rows[i]["BillID"].ToString();
                            dtOut.Rows.Add(drExport);
                        }
                        try
                        {
                            string errMsg = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOut, strFile, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(strFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (bankname.ToString() == "兴业")
                {
                    string strFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DownBillCode + "(" + bankname.ToString() + ")"));
                    //兴业会员表会员编号与车队编号是一致的.所以查询出会员信息表中每个会员的手机号码，通过下载表中会员信息表的卡号来与其关联找出手机号
                    //序号,收款户名,收款账户,金额,运单号,手机号码（非必输）,备注(非必输)
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        // Loads member phone numbers once per export so each row can be matched in
                        // memory.
                        DataTable dtMble = CallerFactory<IMemberSService>.Instance.SqlTable("select Tel,MemberID from tc_members where bankname='兴业' ");
                        DataTable dtOut = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,收款户名,收款账户,金额,运单号,手机号码（非必输）,备注(非必输)");
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow drExport = dtOut.NewRow();
                            drExport["序号"] = i + 1;
                            drExport["收款户名"] = dtDown.Rows[i]["MemberName"].ToString();
                            drExport["收款账户"] = dtDown.Rows[i]["BankCard"].ToString();
                            drExport["金额"] = dtDown.Rows[i]["TCommison"].ToString();
                            drExport["运单号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();//测试票号存在0开头情况，所以数值型需要加"" 
                            // Matches the row's SCardNum against MemberID. When no member matches,
                            // the phone cell is left blank.
                            DataRow[] dr = dtMble.Select("MemberID='" + dtDown.Rows[i]["SCardNum"].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                drExport["手机号码（非必输）"] = dr[0]["Tel"].ToString();
                            }
                            else
                            {
                                drExport["手机号码（非必输）"] = "";
                            }
                            drExport["备注(非必输)"] = "";

                            dtOut.Rows.Add(drExport);
                        }

                        try
                        {
                            string errMsg = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOut, strFile, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(strFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (bankname == "郑州")
                {
                    //编号,姓名,账号,金额,物流单号
                    string strFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DownBillCode + "(" + bankname.ToString() + ")"));
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        // This layout starts with a summary row and then lists the detail rows,
                        // numbered from 1.
                        DataTable dtOut = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");
                        DataRow drExport = dtOut.NewRow();
                        // The summary row puts labels and values in the data columns. For example,
                        // 3 rows of 100, 200 and 50 give a count of 3 and a total of 350.
                        drExport["编号"] = "总笔数";
                        drExport["姓名"] = dtDown.Rows.Count;
                        drExport["账号"] = "总金额";
                        drExport["金额"] = dtDown.Compute("sum(TCommison)","").ToString();

                        dtOut.Rows.Add(drExport);
                        int serialNo = 1;
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            drExport = dtOut.NewRow();
                            drExport["编号"] = serialNo++;
                            drExport["姓名"] = dtDown.Rows[i]["MemberName"].ToString();
                            drExport["账号"] = dtDown.Rows[i]["BankCard"].ToString();
                            drExport["金额"] = dtDown.Rows[i]["TCommison"].ToString();
                            drExport["物流单号"] = "创新" + dtDown.Rows[i]["BillID"].ToString();

                            dtOut.Rows.Add(drExport);
                        }

                        try
                        {
                            string errMsg = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOut, strFile, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(strFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }

            }
            return;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints by the batch code read from the data, not by DownID, with a fixed report type
            // "2". If nothing was loaded, the batch code is empty.
            MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.CommPutPrint() { putPkId = DownBillCode, type = "2" };
            frm.ShowDialog();
            
        }
        /// <summary>
        /// 兴业新下载格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // An alternative layout for the same bank type as the third export branch. It uses the
            // card number, the member name, the TCommison amount and the bare BillID; the bank,
            // city and address columns are left empty.
            if (bankname.ToString() != "")
            {
                if (bankname.ToString() == "兴业")
                {
                    string strFile = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + bankname.ToString() + ")"));
                    //序号,是否兴业银行账户,收款账号,收款户名,收款银行及营业网点,是否同城,汇入地址,转账金额,转账用途
                    if (!string.IsNullOrEmpty(strFile))
                    {
                        DataTable dtMble = CallerFactory<IMemberSService>.Instance.SqlTable("select Tel,MemberID from tc_members where bankname='兴业' ");
                        DataTable dtOut = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,是否兴业银行账户,收款账号,收款户名,收款银行及营业网点,是否同城,汇入地址,转账金额,转账用途");
                      
                        for (int i = 0; i < dtDown.Rows.Count; i++)
                        {
                            DataRow drExport = dtOut.NewRow();
                            drExport["序号"] = i + 1;
                            // Every row is marked as an account at the same bank.
                            drExport["是否兴业银行账户"] = "是";
                            drExport["收款账号"] = dtDown.Rows[i]["BankCard"].ToString();
                            drExport["收款户名"] = dtDown.Rows[i]["MemberName"].ToString();
                            drExport["收款银行及营业网点"]= "";//收款银行及网点名称卡中写入，比如：中国建设银行1234
                            drExport["是否同城"] = "";//收款银行及网点名称卡中写入
                            drExport["汇入地址"] = "";//收货方地址
                            drExport["转账金额"] = dtDown.Rows[i]["TCommison"].ToString();
                            // Unlike the other exports, the ticket number here is written without
                            // the prefix.
                            drExport["转账用途"] = dtDown.Rows[i]["BillID"].ToString();//测试票号存在0开头情况，所以数值型需要加"" 
                            dtOut.Rows.Add(drExport);
                        }

                        try
                        {
                            string errMsg = "";
                            MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOut, strFile, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else
                            {
                                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                                {
                                    Process.Start(strFile);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
            }
        }
    }
}
