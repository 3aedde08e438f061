/*
 * Lists worker loading and unloading fee records that are waiting for transfer, for one bank, fee
 * type and cutoff time, capped at a configured record count. It then hands the listed rows to a
 * confirm dialog that records a download batch, and exports that batch as a spreadsheet laid out
 * for the chosen bank. BindData leaves a snapshot in shared fields (searchsql, addtime, bankname,
 * downcount, DtDown, SumBill, SumPutOut), and OpenConfirmWin passes that snapshot on. A confirmed
 * download stores the batch code that btnImport_Click queries. The buttons enforce the order
 * search, then download, then export.
 */
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.UI;
using System.Diagnostics;
using MELNEMEX.WareHouseMis.UI;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 装卸费转账下载
    /// </summary>
    public class FrmWorkerFeeDown : BaseDock
    {
        /// <summary>
        /// SumBill holds the grid row count and SumPutOut the FactMoney footer sum, both as text,
        /// taken at the end of a successful BindData.
        /// </summary>
        string SumBill;
        string SumPutOut;
        /// <summary>
        /// Holds the last search result, or null when the last search found no rows;
        /// btnImport_Click later replaces it with the downloaded batch's detail rows.
        /// </summary>
        System.Data.DataTable DtDown = null;
        /// <summary>
        /// Set from the confirm dialog's downId after it returns OK; it is both the export query's
        /// filter and part of the export file name.
        /// </summary>
        string DownBillCode;
        string PutCommsionType;
        string TakeDate;
        string BankName;
        string CardNum;
        string BillCount;
        string PutObject;
        /// <summary>
        /// Captured from txtDownType only in btnSearch_Click, so a grid refresh reuses the fee type
        /// of the last basic search; the 全部 entry carries an empty value.
        /// </summary>
        string DownType;
        /// <summary>
        /// When non-null, replaces the basic conditions in GetConditionSql; a basic search sets it
        /// back to null.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and kept, so its ConditionChanged handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnDownLoad;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CustomGridLookUpEdit txtBankName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.LookUpEdit txtDownType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// One confirm dialog instance is reused for every download; OpenConfirmWin overwrites its
        /// inputs each time before showing it.
        /// </summary>
        FrmWorkerFeeDownConfirm newForm = new FrmWorkerFeeDownConfirm();
        /// <summary>
        /// These four fields hold the values the last BindData ran with. bankname stays empty until
        /// a search has run, so btnImport_Click does nothing before that.
        /// </summary>
        string addtime = "";
        string bankname = "";
        int downcount = 0;
        string searchsql = "";


        /// <summary>
        /// 模块名称
        /// </summary>
        private string moduleName = "装卸费转账下载";

        private System.ComponentModel.IContainer components = null;


        public FrmWorkerFeeDown()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it binds data into the designer-created
            // editors.
            InitDictItem();
            //自动导出的时候
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Fires on every new table, so column widths are reset after each bind.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Only direct children of layoutControl1 (the four filter editors) get the handler, so
            // pressing Enter in any of them runs a basic search.
            foreach (Control ctr in layoutControl1.Controls)
            {
                ctr.KeyUp += new System.Windows.Forms.KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Applies to both plain and nullable DateTime columns, and shows dates without the
            // time part.
            if (e.Column.ColumnType == typeof(System.DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string colSendTime = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull, and any value at or before the 1900-1-1 threshold, is shown as an
                    // empty cell instead of a placeholder date.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        //显示格式
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //初始化列的长度
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                // Every column first gets 80 pixels; two columns are then widened, looked up by
                // upper-case field name in the same way FactMoney is addressed in BindData.
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in winGridView1.gridView1.Columns)
                {
                    gridColumn.Width = 80;
                }
                SetGridColumWidth("TruckNum".ToUpper(), 120);
                SetGridColumWidth("BankCard".ToUpper(), 170);
            }
        }

        /// <summary>
        /// Does nothing when no column has that field name, so it is harmless before the wider
        /// columns exist.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }



        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始化一些字典控件
        /// </summary>
        private void InitDictItem()
        {
            // The source type is a CListItem array, so the DataTable argument stays null.
            System.Data.DataTable SateDT = null;
            CListItem[] PayTypeDown = new CListItem[3];
            PayTypeDown[0] = new CListItem("卸车", "卸车");
            PayTypeDown[1] = new CListItem("装车", "装车");
            // The empty value is the all-types choice, and it is also the default set just below.
            PayTypeDown[2] = new CListItem("全部", "");
            this.txtDownType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, PayTypeDown, SateDT, "", "", "费用类型", false, "", true, "", 70);
            this.txtDownType.EditValue = "";
            // The default cutoff is today at 08:00; the date editor's EditValueChanged handler is
            // already wired, so this value also passes the server-time check.
            this.txtSendDate1.EditValue = DateTime.Now.ToString("yyyy-MM-dd 08:00");

            // The record cap comes from the first active HaveCardCount config row. Without one,
            // the cap becomes 0, so the top-0 search returns nothing until the value is set.
            System.Data.DataTable dtee = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='HaveCardCount' and IsUse='1'");
            if (dtee.Rows.Count > 0)
                txtBillCount.Text = dtee.Rows[0]["ConValue"].ToString();
            else
            {
                txtBillCount.Text = "0";
                MessageDxUtil.ShowTips("请先设置每笔下载单数！");
            }

            //转账银行
            CListItem[] DeliverType = DictItemUtil.GetDictByDictType("银行名称2");
            txtBankName.BindCustomGridLookUpEdit(DeliverType);
        }        

        //刷新事件
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // GetConditionSql calls ToString on the bank value, so a refresh without a bank is
            // stopped here.
            if (txtBankName.EditValue == null)
            {
                MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }
            BindData();
        }

        /// <summary>
        /// The export-all action uses the rows shown in this list.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export-all takes the table currently bound to the grid, which is the capped search
            // result.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// Builds the WHERE body without the keyword, so BindData can append it after its own
        /// "where". With no advanced condition, it filters by fee type, bank and the 待转账 state,
        /// then appends the AddTime cutoff formatted to minutes, for example " and
        /// AddTime&lt;='yyyy-MM-dd 08:00' ".
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;//获取查询条件，当高级查询条件不为空的时候，sql条件就是高级查询条件
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("FeeType", DownType, SqlOperator.Equal);
                condition.AddCondition("a.BankName", txtBankName.EditValue.ToString(), SqlOperator.Equal);
                condition.AddCondition("PutState", "待转账", SqlOperator.Equal);
            }
            // BuildConditionSql returns text that starts with "Where", and removing it leaves only
            // the condition list.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            strWhere = strWhere + " and AddTime<='" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm") + "' ";
            return strWhere;
        }


        /// <summary>
        /// Runs the capped search and binds the result. On success it fills DtDown, SumBill,
        /// SumPutOut and the snapshot fields that OpenConfirmWin copies into the confirm dialog.
        /// </summary>
        private void BindData()
        {
            winGridView1.DisplayColumns = "FeeType,TruckNum,AddTime,WorkerName,FactMoney,BankName,CardName,BankCard";//字段
            // Starts from the fee record service's aliases and then overrides three captions.
            winGridView1.ColumnNameAlias = CallerFactory<IWorkerFeeRecordService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("FeeType", "费用类型");
            winGridView1.AddColumnAlias("BankCard", "银行卡号");
            winGridView1.AddColumnAlias("BankName", "银行名称");
            string sql = GetConditionSql();


            // The cutoff is kept as a date only, while the query itself filters to the minute.
            addtime = this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
            bankname=txtBankName.EditValue.ToString();
            downcount = txtBillCount.Text.ToInt32(0);
            // The record cap becomes a TOP clause; a cap of 50 reads "select top 50 ...". The left
            // join to the bank card table is what lets the WHERE text filter on table-prefixed
            // columns such as a.BankName.
            searchsql = "select top "+txtBillCount.Text.ToInt32(0)+ "  a.ID,FeeType,TruckNum,AddTime,a.WorkerName,FactMoney,a.BankName,a.CardName,a.BankCard from TFin_WorkerFeeRecord a left join TFin_WorkerBankCardInfo b on a.WorkerID=b.ID where " + sql;

            System.Data.DataTable dt = CallerFactory<ISCardDownloadService>.Instance.SqlTable(searchsql);
            // An empty result clears DtDown and the grid and returns before the summary fields are
            // touched, so SumBill and SumPutOut keep their previous values.
            if (dt.Rows.Count > 0)
            {
                DtDown = dt;
            }
            else
            {
                DtDown = null;
                winGridView1.DataSource = null;
                MessageDxUtil.ShowTips("暂无查询记录");
                return;
            }

            
            winGridView1.DataSource = DtDown;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            //运费
            winGridView1.gridView1.Columns["FactMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Example: three rows of 100, 200 and 50 give SumBill "3" and SumPutOut "350".
            SumBill = winGridView1.gridView1.RowCount.ToString();
            SumPutOut = winGridView1.gridView1.Columns["FactMoney".ToUpper()].SummaryItem.SummaryValue.ToString();
            
            winGridView1.PrintTitle = "装卸费转账下载";

        }

       


        //搜索
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The bank is required before searching because the query and the export format both
            // depend on it.
            if (txtBankName.EditValue == null)
            {
                MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }

            // A basic search drops any advanced condition so that GetConditionSql rebuilds the
            // basic filter.
            this.advanceCondition = null;//如果是基本查询，需要清空高级查询条件
            // The button is disabled while BindData runs and enabled again afterwards.
            this.btnSearch.Enabled = false;
            // InitDictItem sets this editor to an empty string, so EditValue is not null on a
            // normal basic search.
            DownType = txtDownType.EditValue.ToString();
            BindData();
            this.btnSearch.Enabled = true;

            // Download is enabled only when rows were found. Export stays disabled after every
            // search until a download has been confirmed.
            if (DtDown != null && DtDown.Rows.Count > 0)
            {
                this.btnDownLoad.Enabled = true;
                this.btnImport.Enabled = false;
            }
            else
            {
                this.btnDownLoad.Enabled = false;
                
                this.btnImport.Enabled = false;
            }
        }



        //输入框回车搜索事件
        void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same path as the search button, including the bank check.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }


        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog offers freight bill fields; a condition chosen there is applied through
            // dlg_ConditionChanged.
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition replaces the basic filters in GetConditionSql, but the AddTime
            // cutoff is still appended.
            this.advanceCondition = condition;//设置高级查询
            this.BindData();//根据查询条件绑定数据
        }





       

        //下载
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            
            OpenConfirmWin();
        }

        /// <summary>
        /// 打开确认下载窗口
        /// </summary>
        private void OpenConfirmWin()
        {
            // The snapshot fields are copied first, then the empty check below stops the dialog
            // from opening without rows.
            newForm.DownType = DownType;
            newForm.AddTime = addtime;
            newForm.BankName = bankname;
            newForm.BillCount=downcount.ToString();
            newForm.SQL=searchsql;
            // DtDown is non-null only after a successful BindData, which also set SumBill and
            // SumPutOut, so the conversions below have values.
            if ((DtDown == null || DtDown.Rows.Count < 1))
            {
                MessageDxUtil.ShowTips("没有数据不能下载");
                return;
            }
            // The operator's full name is composed as company, department, station and person,
            // joined with hyphens.
            newForm.eventinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + '-' + this.LoginUserInfo.FullName;
            newForm.eventinfo.OperStation = this.LoginUserInfo.StationID;
            newForm.eventinfo.DirectName = "装卸费转账下载";
            newForm.eventinfo.Description = "";
            newForm.info.HQStation = this.LoginUserInfo.BelongHQ;

            // DownDate comes from the database server's clock rather than the local machine's.
            DataTable dtTime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            newForm.info.DownDate = dtTime.Rows[0][0].ToString().ToDateTime();
            newForm.info.DownPerson = this.LoginUserInfo.FullName;
            newForm.info.BankType = bankname;
            newForm.info.SumBill = SumBill.ToInt32(0);
            newForm.info.SumPutOut = SumPutOut.ToDecimal(0);
            newForm.info.BankState = 9;

            newForm.DtDown = DtDown;

            // On OK the batch code is kept, and the buttons switch so that the batch can be
            // exported but not downloaded again.
            if (DialogResult.OK == newForm.ShowDialog())
            {
                MessageDxUtil.ShowTips("下载成功！");
                DownBillCode = newForm.downId;
                this.btnDownLoad.Enabled = false;
                this.btnImport.Enabled = true;

            }
        }

        //下载网银格式
        private void btnImport_Click(object sender, EventArgs e)
        {
            
            //下载成功的话
            if (bankname != "")
            {
                this.btnSearch.Enabled = true;
                string sql;
                // Reads the downloaded batch's detail rows by batch code, with quotes in the code
                // doubled. It renames columns to BankCard, MemberName, FactHitMoney, BillID and
                // LinkPhone, which every bank branch below reads, and orders rows by member and
                // then truck number.
                sql = " select Account as BankCard,AccountName as MemberName,b.FactMoney as FactHitMoney,TruckNum BillID,d.LinkPhone  from TFin_WorkerFeeDown a inner join TFin_WorkerDownDetail b on a.id=b.DownBillcode  left join TFin_WorkerFeeRecord c with(nolock) on b.WorkerFeeRID=c.id left join TFin_WorkerBankCardInfo d on c.WorkerID=d.ID " +
                       " where a.DownbillCode='" + (DownBillCode ?? "").Replace("'", "''") + "' order by MemberName,TruckNum asc";

                // From here on DtDown holds the batch rows, not the search result.
                DtDown = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                // Each branch writes its own column layout; a bank name that matches no branch
                // writes no file, but the grid is still cleared at the end.
                if (this.bankname == "建行")
                {
                    // The file name is the module name, the batch code and the bank in
                    // parentheses, for example module name + "B001" + "(bank).xls". An empty path
                    // means the user cancelled, and nothing is written.
                    var filePath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format(@"{0}.xls",moduleName+DownBillCode+'('+txtBankName.EditValue.ToString()+')'));
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // Column order for this bank: sequence, card number, member name, amount,
                        // ticket number, remark.
                        DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");

                        // The sequence starts at 1 and goes up by one per detail row.
                        int intSumMemberNum = 1;
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            dr["序号"] = intSumMemberNum++;
                            dr["银行卡号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["会员名称"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["转账金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            // The ticket number is a fixed text prefix followed by the BillID
                            // alias, which holds TruckNum.
                            dr["票号"] = "恒通" + DtDown.Rows[i]["BillID"].ToString();
                            dr["备注"] = "";
                            dt.Rows.Add(dr);
                        }


                        try
                        {
                            var msg = "";
                            // The helper reports failure through msg; an empty msg counts as
                            // success, and the user is then offered to open the file with its
                            // default program.
                            AsposeExcelTools.DataTableToExcel2(dt, filePath, out msg);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",msg));
                            }
                            else
                            {
                                if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                                    Process.Start(filePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged and shown, and the grid is still cleared
                            // afterwards.
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (this.bankname == "浦发")
                {
                    var filePath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format(@"{0}.xls",moduleName+DownBillCode+'('+txtBankName.EditValue.ToString()+')'));
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // Same data as the first branch, but the card number and amount come first
                        // and there is no remark column.
                        DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");

                        int intSumMemberNum = 1;
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            dr["银行卡号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["转账金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["会员名称"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["序号"] = intSumMemberNum++;
                            dr["票号"] = "恒通" + DtDown.Rows[i]["BillID"].ToString();
                            dt.Rows.Add(dr);
                        }

                        try
                        {
                            var msg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, filePath, out msg);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",msg));
                            }
                            else
                            {
                                if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                                    Process.Start(filePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }

                }
                else if (this.bankname == "兴业")
                {

                    var filePath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format(@"{0}.xls",moduleName + DownBillCode+'('+txtBankName.EditValue.ToString()+')'));
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // This layout has eleven columns. Most of them stay empty, the SMS flag is
                        // set on every row, and the phone comes from the worker's bank card
                        // record.
                        DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("订单号,收款人账号,收款户名,货款,是否包含运费,运费计算方式,单位数量,是否发送短信,终端号,备注,收款人手机号");

                        int intSumMemberNum = 1;
                        string billid = "";
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            // Builds a comma-led quoted list; rows "A" and "B" give ",'A','B'",
                            // and removing the first character below leaves "'A','B'".
                            billid = billid + ",'" + DtDown.Rows[i]["Billid"].ToString() + "'";
                        }
                        billid = billid.Remove(0, 1);
                        DataTable SmemberTab = CallerFactory<IMemberSService>.Instance.SqlTable(" select Tel,MemberID from tc_members where bankname='兴业' ");
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            dr["订单号"] = DtDown.Rows[i]["BillID"].ToString();
                            dr["收款人账号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["收款户名"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["货款"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["是否包含运费"] = "";
                            dr["运费计算方式"] = "";
                            dr["单位数量"] = "";
                            dr["是否发送短信"] = "是"; 
                            dr["终端号"] = "";
                            dr["备注"] = "";
                            dr["收款人手机号"] = DtDown.Rows[i]["LinkPhone"].ToString();
                            dt.Rows.Add(dr);
                        }

                        try
                        {
                            var msg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, filePath, out msg);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",msg));
                            }
                            else
                            {
                                if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                                    Process.Start(filePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (this.bankname == "郑州")
                {
                    var filePath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format(@"{0}.xls",moduleName + DownBillCode + '(' + txtBankName.EditValue.ToString() + ')'));
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        // This layout puts a totals row before the detail rows.
                        DataTable dt = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");

                        // In the totals row, label texts sit in the number and account columns.
                        // Three rows of 100, 200 and 50 give "总笔数", 3, "总金额", "350".
                        DataRow dr2 = dt.NewRow();
                        dr2["编号"] = "总笔数";
                        dr2["姓名"] = DtDown.Rows.Count;
                        dr2["账号"] = "总金额";
                        dr2["金额"] = DtDown.Compute("sum(FactHitMoney)", "").ToString();
                        dt.Rows.Add(dr2);

                        // Detail numbering starts at 1 after the totals row.
                        int intSumMemberNum = 1;
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            dr["编号"] = intSumMemberNum++;
                            dr["姓名"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["账号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["物流单号"] = "恒通" + DtDown.Rows[i]["BillID"].ToString();
                            dt.Rows.Add(dr);
                        }

                        try
                        {
                            var msg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, filePath, out msg);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}",msg));
                            }
                            else
                            {
                                if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                                    Process.Start(filePath);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                // The grid is cleared after every export attempt, including a cancelled save or an
                // unmatched bank.
                winGridView1.DataSource = null;
            }
            
        }







        //双击显示票单信息窗口

        /// <summary>
        /// 窗体双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so the handler returns.
            int focusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;

            if (focusedRowHandle < 0)
            {
                return;
            }
            
            // The hit test converts the mouse position to grid coordinates, so only a double-click
            // on a data cell continues.
            var p = winGridView1.PointToClient(Control.MousePosition);
            var hitInfo = winGridView1.gridView1.CalcHitInfo(p);
            if (!hitInfo.InRowCell)
            {
                return;
            }
            DataRow dr = this.winGridView1.gridView1.GetDataRow(focusedRowHandle);
            // billid stays empty when the bound table has no BillID column, and then nothing
            // opens.
            var billid = dr.Table.Columns.Contains("BillID") ? dr["BillID"].ToString() : "";
            // The bill detail window opens only when the focused column's caption is 票号.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    var frmdocument = new FrmFreightBillDirects()
                    { billid = billid };
                    frmdocument.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Caps the cutoff at today 08:00 by the server's date. With server time at 10:30, choosing
        /// 09:00 today is reset to 08:00 with a tip, while yesterday 20:00 is kept.
        /// </summary>
        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dttime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime sTime = dttime.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(txtSendDate1.EditValue) > sTime.ToString("yyyy-MM-dd 08:00").ToDateTime())
            {
                txtSendDate1.EditValue = DateTime.Now.ToString("yyyy-MM-dd 08:00");
                MessageDxUtil.ShowTips("只能下载今天8点之前装卸车数据！");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the reused confirm and
            // advanced search dialogs are not.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the download and export buttons start disabled, and the click,
        /// double-click and date-change handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkerFeeDown));
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDownType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBankName = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownLoad.Enabled = false;
            this.btnDownLoad.Location = new System.Drawing.Point(781, 65);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(82, 23);
            this.btnDownLoad.TabIndex = 15;
            this.btnDownLoad.Text = "转账下载";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtDownType);
            this.layoutControl1.Controls.Add(this.txtBillCount);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(948, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDownType
            // 
            this.txtDownType.Location = new System.Drawing.Point(65, 12);
            this.txtDownType.Name = "txtDownType";
            this.txtDownType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownType.Properties.Appearance.Options.UseFont = true;
            this.txtDownType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDownType.Properties.NullText = "";
            this.txtDownType.Size = new System.Drawing.Size(63, 26);
            this.txtDownType.StyleController = this.layoutControl1;
            this.txtDownType.TabIndex = 35;
            // 
            // txtBillCount
            // 
            this.txtBillCount.EditValue = "";
            this.txtBillCount.Location = new System.Drawing.Point(558, 12);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Size = new System.Drawing.Size(81, 26);
            this.txtBillCount.StyleController = this.layoutControl1;
            this.txtBillCount.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(948, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(631, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(297, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillCount;
            this.layoutControlItem2.CustomizationFormText = "下载单数";
            this.layoutControlItem2.Location = new System.Drawing.Point(481, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "下载记录数";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDownType;
            this.layoutControlItem9.CustomizationFormText = "下载类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 31);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "费用类型";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(693, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 94);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(948, 409);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(869, 65);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(82, 23);
            this.btnImport.TabIndex = 34;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(323, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtSendDate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtSendDate1.Size = new System.Drawing.Size(166, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 35;
            this.txtSendDate1.EditValueChanged += new System.EventHandler(this.txtSendDate1_EditValueChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtSendDate1;
            this.layoutControlItem1.CustomizationFormText = "发生截止日期";
            this.layoutControlItem1.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(245, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(245, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(245, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "发生截止日期";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // txtBankName
            // 
            this.txtBankName.DisableAddNew = false;
            this.txtBankName.Location = new System.Drawing.Point(161, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.AutoComplete = false;
            this.txtBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBankName.Properties.ImmediatePopup = true;
            this.txtBankName.Properties.NullText = "";
            this.txtBankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtBankName.Properties.PopupSizeable = false;
            this.txtBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBankName.Properties.ValidateOnEnterKey = true;
            this.txtBankName.Properties.View = this.customGridLookUpEdit1View;
            this.txtBankName.Size = new System.Drawing.Size(83, 26);
            this.txtBankName.StyleController = this.layoutControl1;
            this.txtBankName.TabIndex = 5;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBankName;
            this.layoutControlItem5.CustomizationFormText = "起运站编号";
            this.layoutControlItem5.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "银行";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // FrmWorkerFeeDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 515);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmWorkerFeeDown";
            this.Text = "装卸费转账下载";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }


    } 
}
