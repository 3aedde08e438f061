/*
 * Lists member information-fee totals (XXFHY) per card number, either for bills not yet paid out
 * or for bills already paid out, as chosen by the radio group. BindData sets the grid columns and
 * captions, builds its filter through GetConditionSql, runs a grouped SQL query through
 * IFreightBillService.SqlTable and keeps the result in dtinfo. The pay-out button and a grid
 * double-click open FrmHYXXFPutDetail for the focused member and reload when it returns OK. Export
 * copies dtinfo into a fixed-column table and writes it to an Excel file. advanceCondition and
 * isload are shared form state that change how the next BindData behaves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmHYXXFPut : BaseDock
    {
        #region 信息费发放 变量
        DataRow selectdr;
        DataColumn selectdc;
        #endregion

        #region Variables

        /// <summary>
        /// CreateTable gives this table an ID string column and an XXFHY decimal column.
        /// </summary>
        DataTable selectdt = new DataTable();
        /// <summary>
        /// Holds the last query result. btnPut_Click and btnExport_Click read it, so they reflect
        /// the last BindData call, not filters edited since then.
        /// </summary>
        DataTable dtinfo = new DataTable();

        /// <summary>
        /// When not null, GetConditionSql uses this instead of the on-screen date and card filters.
        /// dlg_ConditionChanged sets it and btnSearch_Click clears it.
        /// </summary>
        private SearchCondition advanceCondition = null; //advanceCondition   不属于FIleds急高级查询

        /// <summary>
        /// Created on first use and then reused, so the advanced-search dialog keeps its settings
        /// between openings.
        /// </summary>
        FrmAdvanceSearch dlg; //FrmAdvanceSearch  高级查询

        /// <summary>
        /// While true, BindData shows no "no records" tip. Only btnSearch_Click sets it false, and
        /// only around its own call, so refreshes, advanced searches and the reload after a payout
        /// stay silent on empty results.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Used as the prefix of the export file name, which is followed by today's yyyyMMdd and
        /// ".xls".
        /// </summary>
        private string moduleName = "会员信息费发放";
        #endregion

        #region Constructor

        public FrmHYXXFPut()
        {
            InitializeComponent();
            // Replaces the designer's fixed default dates with the current month-to-date range. It
            // must run after InitializeComponent has created the editors.
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // These handlers are attached to the inner grid view, so widths and display text are
            // applied again on every rebind.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            //增加多界面时  布局保存的键值

            winGridView1.Form_RegeditKey = this.FindForm().Name +"_"+ LoginUserInfo.ID.ToString();
        }
        #endregion
        #region  格式转换

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Date columns show blank for DBNull or any value up to 1900-01-01. PUTOUTDATE is shown to
        /// the minute and other dates as day only. Field names are compared in upper case, as
        /// everywhere else in this form.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                var columnName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // For example, a stored 1899-12-30 is shown as an empty cell rather than as a
                    // date.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else if (e.Column.FieldName.Equals("PutoutDate".ToUpper()))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            // Station-ID columns are shown as station names by scanning CityListDataTable for a
            // StationID whose string form matches. The first match wins, and an ID with no match
            // keeps its raw text.
            if (e.Column.FieldName.Equals("EndStation".ToUpper()) || e.Column.FieldName.Equals("StartStation".ToUpper()) || e.Column.FieldName.Equals("TakeStation".ToUpper()))
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Every column is reset to 100 pixels, then three are widened. SetGridColumWidth skips
        /// absent columns, so the same list works for both result shapes.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn columns in winGridView1.gridView1.Columns)
                {
                    columns.Width = 100;
                }
                SetGridColumWidth("TakeDate".ToUpper(), 110);
                SetGridColumWidth("PutoutDate".ToUpper(), 150);
                SetGridColumWidth("HKBankCard".ToUpper(), 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion

        #region Implemented Abstract Methods


        /// <summary>
        /// Only prepares the columns and an empty grid. No query runs until the user searches.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }
        #endregion

        #region 信息费发放 子方法

        private void InitDictItem()
        {
            // Run on the 15th, for example, the range covers the 1st through the 15th of that
            // month.
            txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            CreateTable();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            // Gives the export the whole bound table rather than only what the grid currently
            // shows.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
      
        /// <summary>
        /// Returns the filter without the WHERE keyword. The date range applies to FP_Date in
        /// not-issued mode and to PutoutDate in issued mode, and the card number is matched
        /// exactly.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                if (txtXXFIsPutout.Text == "未发放")
                {
                    condition.AddDateCondition("FP_Date", txtSendDate1, txtSendDate2);
                }
                else if (txtXXFIsPutout.Text == "已发放")
                {
                    condition.AddDateCondition("PutoutDate", txtSendDate1, txtSendDate2);
                }
                condition.AddCondition("SCardNum", txtSCardNum.Text.Trim(), SqlOperator.Equal);
            }
            // The keyword is stripped so BindData can prefix its own " where " and the fixed
            // clauses below can be joined with " and ".
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");

            if (txtXXFIsPutout.Text == "未发放")
            {
                // Not-issued rows must have XXFIsPutout '0' and an FP_Date strictly before today.
                // datediff in days must be above 0, so bills dated today are left out.
                conditionSql += " and XXFIsPutout='0' and datediff(day,FP_Date,getdate())>0";
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                conditionSql += " and XXFIsPutout='1' ";
            }
            // Both modes are limited to bills in the Balancing state with a non-zero XXFHY.
            conditionSql += " and State='"+FreightState.GetDescription(FreightState.States.Balancing) +"' and XXFHY!=0 ";//结帐
            return conditionSql;
        }

        #endregion

        #region Event Handling

        //查询
        void BindData(bool FormLoad = false)
        {
            // The not-issued result has no station or payout-date columns, so each mode gets its
            // own column list that matches its SELECT below.
            if (txtXXFIsPutout.Text == "未发放")
            {
                winGridView1.DisplayColumns = "SCardNum,MemberName,sumcount,XXFHY,HKBankCard,HKCardName,HKBankName";
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                winGridView1.DisplayColumns = "StationID,StationName,SCardNum,MemberName,PutoutDate,sumcount,XXFHY,HKBankCard,HKCardName,HKBankName";
            }
            winGridView1.AddColumnAlias("PutoutDate", "发放日期");
            winGridView1.AddColumnAlias("SCardNum", "会员号");
            winGridView1.AddColumnAlias("MemberName", "会员姓名");
            winGridView1.AddColumnAlias("sumcount", "票数");
            winGridView1.AddColumnAlias("XXFHY", "信息费");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("StationID", "合同号");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("HKBankCard", "回扣卡号");
            winGridView1.AddColumnAlias("HKCardName", "回扣卡户名");
            winGridView1.AddColumnAlias("HKBankName", "回扣卡开户行");
            // On form load, returns after binding an empty grid, skipping the button states and
            // the query.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
                winGridView1.PrintTitle = "信息费发放";
                return;
            }
            // Pay-out is enabled only in not-issued mode when SType is -1, and export only in
            // issued mode. Other combinations leave the buttons as they were; btnSearch_Click then
            // sets them.
            if (txtXXFIsPutout.Text == "未发放"&&LoginUserInfo.SType==-1)
            {
                btnPut.Enabled = true;
                btnExport.Enabled = false;
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                btnPut.Enabled = false;
                btnExport.Enabled = true;
            }
            string condition = GetConditionSql();
            string strsql = "";
            if (txtXXFIsPutout.Text == "未发放")
            {
                // Joins pre-allocation rows to freight bills and member records and groups by card
                // and bank details. Each member gets one row, where sumcount is the bill count and
                // XXFHY the summed fee.
                strsql = "select SCardNum,MemberName,count(1) sumcount,sum(XXFHY) XXFHY,HKBankCard,HKCardName,HKBankName from TFin_PreAllocationData a with(nolock)  left join TF_FreightBill b on a.BillID=b.BillID left join TC_MemberS c on b.SCardNum=c.MemberID";
                strsql += " where " + condition + " group by SCardNum,MemberName,HKBankCard,HKCardName,HKBankName order by SCardNum";
            }
            else if (txtXXFIsPutout.Text == "已发放")
            {
                // Also groups by station and PutoutDate, so a member paid on two dates appears in
                // two rows.
                strsql = "select StationID,StationName,SCardNum,MemberName,PutoutDate,count(1) sumcount,sum(XXFHY) XXFHY,HKBankCard,HKCardName,HKBankName,PutoutDate from TF_FreightBill b left join TC_MemberS c on b.SCardNum=c.MemberID ";
                strsql += "  left join TF_XXFPutout d on b.ID=d.BillPkid left join TM_CityList e on c.BalanceStation=e.StationID ";
                strsql += " where " + condition + " group by StationID,StationName,PutoutDate,SCardNum,MemberName,HKBankCard,HKCardName,HKBankName order by SCardNum";
            }

            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(strsql);


            winGridView1.DataSource = dtinfo;
            for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
            {
                //字段有的需要显示，但是不允许修改
                winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Only a user-started search reaches the tip. Returning here also skips the footer sum
            // setup.
            if (dtinfo.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer totals the XXFHY column, looked up by its upper-case field name.
            winGridView1.gridView1.Columns["XXFHY".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            winGridView1.PrintTitle = "信息费发放";
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the on-screen date and card filters apply
            // again.
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
            // Covers every case. For example, not-issued mode with an SType other than -1 disables
            // pay-out and enables export.
            if (txtXXFIsPutout.Text == "未发放" && LoginUserInfo.SType == -1)
            {
                btnPut.Enabled = true;
                btnExport.Enabled = false;
            }
            else 
            {
                btnPut.Enabled = false;
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same search as the search button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
       
        /// <summary>
        /// 高级查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // Lists the freight-bill fields offered in the advanced-search dialog.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,"
                    + "SendDate,StartStation,EndStation,"
                    + "SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,"
                    + "SName,SPhone,EName,EPhone,FreightName,"
                    + "Pack,FreightNum,Weight,Bulk,"
                    + "GoodsType,Memo,State,"
                    + "PrintTimes,BillType,RelationBillID,"
                    + "BillProperty,Carriage,BaseCarriage,Payment,"
                    + "THFValue,SHFValue,SHFPay,"
                    + "FreightValue,BFRate,BFValue,"
                    + "Commision,XXFHY,TaxType,TaxValue,"
                    + "FillName,FillDate,PrivateCode,"
                    + "FillCorp,FillDept,FillStation";
                // Subscribed once, inside the creation branch, so reopening the dialog adds no
                // duplicate handlers.
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }
        /// <summary>
        /// 高级查询条件改变
        /// </summary>
        /// <param name="condition"></param>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // This condition replaces the date and card filters until the next search-button
            // click. The mode clauses are still appended by GetConditionSql.
            advanceCondition = condition;
            BindData();
        }
        /// <summary>
        /// 信息费发放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPut_Click(object sender, EventArgs e)
        {
            int index = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing opens.
            if (index < 0) return;

            var drv = winGridView1.gridView1.GetFocusedRowCellDisplayText("SCardNum".ToUpper());
            // The mode comes from the columns of the last query result, not from the radio group's
            // current value.
            var type = dtinfo.Columns.Contains("PutoutDate") ?  "已发放" : "未发放" ;
            var  date1=txtSendDate1.Text;
            var  date2=txtSendDate2.Text;

            if (type =="已发放")
            {
               // For a paid-out row, both dates become that row's payout date, so the detail
               // covers that single payout.
               date1=date2 = winGridView1.gridView1.GetFocusedRowCellDisplayText("PutOutDate".ToUpper());
            }

            // Receives the focused card number and the two date strings. After OK the grid reloads
            // so paid rows leave the not-issued list.
            var dlg = new FrmHYXXFPutDetail(drv, date1, date2);
            dlg.showtype = type;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData();
            }
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A double-click does the same as the pay-out button.
            btnPut_Click(null, null);
        }
        #endregion

        #region 信息费发放

        private void CreateTable()
        {

            // selectdc is reused for each new column before that column is added to selectdt.
            selectdc = new DataColumn("ID", System.Type.GetType("System.String"));
            selectdt.Columns.Add(selectdc);
            selectdc = new DataColumn("XXFHY", System.Type.GetType("System.Decimal"));
            selectdt.Columns.Add(selectdc);
           
        }
        #endregion
        #region 发放状态
         private void txtXXFIsPutout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtXXFIsPutout.Text == "未发放")
            {
                // The caption follows the mode because GetConditionSql filters on a different date
                // field in each mode.
                lblDateTip.Text = "提货日期";
            }
            else
            {
                lblDateTip.Text = "发放日期";
            }
        }
        #endregion
         #region 导出到excel
         void btnExport_Click(object sender, EventArgs e)
         {

             // An empty path means the save dialog was cancelled, and nothing is exported.
             string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DateTime.Now.ToString("yyyyMMdd")));
             if (!string.IsNullOrEmpty(path))
             {
                 DataTable dt = new DataTable();
                 dt = DataTableHelper.CreateTable("序号|int,合同号,网点名称,会员号,会员姓名,发放日期,票数,信息费,回扣卡号,回扣卡户名,回扣卡开户行");
                 winGridView1.DisplayColumns = "StationID,StationName,SCardNum,MemberName,PutoutDate,sumcount,XXFHY,HKBankCard,HKCardName,HKBankName";
                 // Serial numbers start at 1 and rise by one per exported row.
                 int i=1;
                 for (int j = 0; j < dtinfo.Rows.Count ; j++)
                 { 
                     DataRow dr=dt.NewRow(); 
                     dr["序号"]=i++; 
                     // Station and payout-date columns exist only in issued-mode results, so a
                     // not-issued export leaves these cells blank.
                     dr["合同号"]=dtinfo.Columns.Contains("StationID") ? dtinfo.Rows [j]["StationID"].ToString() : "";
                     dr["网点名称"]=dtinfo.Columns.Contains("StationName") ? dtinfo.Rows [j]["StationName"].ToString() : "";
                     dr["会员号"]=dtinfo.Rows[j]["SCardNum"].ToString();
                     dr["会员姓名"]=dtinfo.Rows[j]["MemberName"].ToString();
                     dr["发放日期"]=dtinfo.Columns.Contains("PutoutDate") ? dtinfo.Rows[j]["PutoutDate"].ToString() : "";
                     dr["票数"]=dtinfo.Rows [j]["sumcount"].ToString();
                     dr["信息费"]=dtinfo.Rows[j]["XXFHY"].ToString();
                     dr["回扣卡号"]=dtinfo.Rows [j]["HKBankCard"].ToString();
                     dr["回扣卡户名"]=dtinfo.Rows [j]["HKCardName"].ToString();
                     dr["回扣卡开户行"]=dtinfo.Rows[j]["HKBankName"].ToString();
                     dt.Rows.Add(dr);
                 }

                 try
                 {
                     string errorMsg = "";
                     // Errors come back through errorMsg rather than as an exception. A non-empty
                     // message is shown, and opening the file is not offered.
                     AsposeExcelTools.DataTableToExcel2(dt, path, out errorMsg);
                     if (!string.IsNullOrEmpty(errorMsg))
                     {
                         MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                         return;
                     }
                     if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                     {
                         // Opens the saved workbook with the application registered for its file
                         // type.
                         System.Diagnostics.Process.Start(path);
                     }
                 }
                 catch (Exception ex)
                 {
                     // Any exception during writing or opening is logged and its message shown,
                     // and the form stays usable.
                     MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                     MessageDxUtil.ShowError(ex.Message);
                 }
             }

         }
         #endregion
    }
}
