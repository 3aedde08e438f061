/*
 * Lets a user search claim payouts (TC_Claims left-joined to TF_FreightBill) by audit cut-off
 * date, bank, bill number, claim number, state and quick/standard type, and shows them in a grid
 * with a ClaimCost sum in the footer. BindData builds the query from GetConditionSql and leaves
 * the SQL text, cut-off date, bank, rows and totals in fields. OpenConfirmWin passes those fields
 * to a confirmation dialog, which returns a download code. btnImport_Click uses that code to
 * export the batch detail rows to an Excel sheet. The buttons are enabled in the order search,
 * then download, then export; btnBack sends the focused claim back for re-audit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.UI;

namespace Zendator.LMS.UI{
/// <summary>
/// Zendator.LMS.UI.FrmClaimCostDown
/// </summary>
public class FrmClaimCostDown : BaseDock
{
 
	/// <summary>
	/// Container for designer components; Dispose releases it.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Row count and ClaimCost footer sum from the last non-empty BindData, kept as strings and
    /// turned back into numbers (0 on failure) in OpenConfirmWin.
    /// </summary>
    string SumBill;
    string SumClaimCost;            

    /// <summary>
    /// Rows from the last query; null when the query matched nothing. btnImport_Click replaces them
    /// with the downloaded batch's detail rows.
    /// </summary>
    DataTable DtDown;//下载的信息


    /// <summary>
    /// One confirmation dialog is created with the form and reused for every download, so
    /// OpenConfirmWin overwrites its properties before each ShowDialog.
    /// </summary>
    FrmClaimDownConfirm newForm = new FrmClaimDownConfirm();//确认窗体
    String stype = "";
    String CommisionType = "";
    String DownBillCode;
    string takedate = "";//截止日期
    string bankname = "";//银行类型
    int downcount = 0;//下载次数
    /// <summary>
    /// Full SELECT text of the last BindData, handed to the confirmation dialog as its SQL.
    /// </summary>
    string searchsql = "";//保存查询的语句

    /// <summary>
    /// Also the prefix of the exported file name: this text followed by DownBillCode and ".xls".
    /// </summary>
    string moduleName="赔付款下载";
    #region 自定义变量
    
    /// <summary>
    /// 查询条件
    /// </summary>
    MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
    /// <summary>
    /// 高级查询窗口
    /// </summary>
    MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;

    #endregion
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private DevExpress.XtraEditors.SimpleButton btnDownLoad;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.DateEdit txtSendDate1;
    private DevExpress.XtraLayout.LayoutControlItem lbcDate;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private WinGridView winGridView1;
    private DevExpress.XtraEditors.SimpleButton btnImport;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private CustomGridLookUpEdit txtBankName;
    private CustomGridView customGridLookUpEdit1View;
    private DevExpress.XtraEditors.TextEdit txtBillID;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.TextEdit txtClaimId;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.RadioGroup txtState;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.SimpleButton btnBack;
    private DevExpress.XtraEditors.RadioGroup txtIsQuickClaims;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    #region 构造函数
    public FrmClaimCostDown()
	{
		
		// Must run first, because the controls used by the lines below are created here.
		InitializeComponent();
        // Fills the bank lookup and defaults the cut-off date before any search can run.
        InitDictItem();//初始化下拉框
        winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
        winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
        winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);

        winGridView1.AppendedMenu = this.contextMenuStrip1;
        winGridView1.ShowLineNumber = true;//显示行号
        winGridView1.BestFitColumnWith = false;
        // These view handlers format dates, station names and the quick-claim flag every time the
        // grid repaints.
        winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
        winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
        winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
        winGridView1.ShowAddMenu = false;
        winGridView1.ShowEditMenu = false;
        winGridView1.ShowDeleteMenu = false;
        // Only the direct children of layoutControl1 get the handler, so Enter in any search field
        // runs the same path as the Search button.
        foreach (Control ctl in this.layoutControl1.Controls)
        {
            ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
        }





	}
    #endregion
    /// <summary>
    /// 行样式
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
    {

        // Columns are matched by upper-cased field name, the same form BindData uses for its
        // ClaimCost column lookup.
        if (e.Column.FieldName == "IsQuickClaims".ToUpper())
        {
            string rowvalue = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickClaims".ToUpper()).ToString();
            // Only the quick-claim cell of a row whose flag is "1" turns red; other cells keep
            // their colour.
            if (rowvalue == "1")
            {
                e.Appearance.BackColor = Color.Red;
            }
        }
        
    }
    /// <summary>
    /// 设置列显示格式
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // Date columns show as yyyy-MM-dd; DBNull and values on or before 1900-1-1 show as blank.
        if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
        {
            string str_FieldName = e.Column.FieldName;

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

        #region 根据列特征设置列固定显示文本
        // Station-ID columns are looked up row by row in CityListDataTable; the first matching
        // StationID supplies the name, and an ID with no match keeps its raw text.
        if (e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper()
            || e.Column.FieldName == "ClaimPlace".ToUpper())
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

        // The flag "1" shows as the "yes" text and any other value shows blank, so the red cell
        // from gridView1_RowCellStyle is the only other marker.
        if (e.Column.FieldName == "IsQuickClaims".ToUpper())
        {
            if (e.Value != null)
                e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
            
        }
        #endregion
    }


    #region 事件
    /// <summary>
    /// 绑定事件处理函数将DataSource变化的事情也处理了
    /// 最后列宽的loaylout恢复都通过此事件完成
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView1_DataSourceChanged(object sender, EventArgs e)
    {
        // Each time the data source changes, every column is reset to 80 pixels and then BankCard
        // is widened to 150 if that field exists.
        if (winGridView1.gridView1.Columns.Count > 0)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
            {
                col.Width = 80;
            }
            SetGridColumWidth("BankCard", 150);
        }
    }

    /// <summary>
    /// Does nothing when the grid has no column with that field name.
    /// </summary>
    void SetGridColumWidth(string columnName, int width)
    {
        DevExpress.XtraGrid.Columns.GridColumn column
            = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
        if (column != null)
        {
            column.Width = width;
        }
    }
    void winGridView1_OnDeleteSelected(object sender, EventArgs e)
	{
		

	}

    public override void FormOnLoad()
    {
    }

	#endregion

	#region 自定义函数

    private void InitDictItem()
    {
        DataTable CommonData = null;

        // The cut-off date starts at today, so the first search lists claims audited up to and
        // including today.
        txtSendDate1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

        CListItem[] items=DictItemUtil.GetDictByDictType("银行名称2");

        // Bank choices come from the dictionary entries of that type; the selected text becomes
        // the PayBank filter.
        txtBankName.BindCustomGridLookUpEdit(items);
    }


    #region 表格事件

    /// <summary>
    /// 刷新表格
    /// </summary>
    void winGridView1_OnRefresh(object sender, EventArgs e)
    {
        BindData();
    }

    /// <summary>
    /// 开始导出数据
    /// </summary>
    void winGridView1_OnStartExport(object sender, EventArgs e)
    {
        //改成导出全部数据
        string strWhere = GetConditionSql();
        // Export runs the same SELECT as BindData with the current condition, so it exports every
        // matching row ordered by bank, not only what the grid shows.
        winGridView1.AllToExport = CallerFactory<IClaimsService>.Instance.SqlTable("select IsQuickClaims,b.BillId,ClaimId,SendDate,StartStation,EndStation,ClaimantType,ClaimPlace,ClaimCost,PayBank,PayCardName,PayBankCard,PayeePaper,PayeeMemo,AuditDate,RegionFZR,OverruledTime,ReportContent,OverruledPerson,PayeeTime,b.ID billpkid from TC_Claims a left join TF_FreightBill b on a.BillId=b.BillId where" + strWhere + "  order by paybank");
    }

    /// <summary>
    /// 分页大小发生更改
    /// </summary>
    void winGridView1_OnPageChanged(object sender, EventArgs e)
    {
        BindData();
    }

    #endregion

    #region 表格数据绑定

    /// <summary>
    /// 根据查询条件构造查询语句
    /// </summary>
    private string GetConditionSql()
    {
        // When the advanced dialog has supplied a condition, it replaces all of the basic fields;
        // otherwise the bill, claim and bank boxes are used.
        MELNEMEX.Framework.Commons.SearchCondition condition = advanceCondition;
        if (condition == null)
        {
            condition = new MELNEMEX.Framework.Commons.SearchCondition();
            condition.AddCondition("b.BillId", this.txtBillID.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
            condition.AddCondition("a.ClaimId", this.txtClaimId.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
            condition.AddCondition("PayBank", this.txtBankName.Text, MELNEMEX.Framework.Commons.SqlOperator.Equal);
            // The type "全部" adds no IsQuickClaims filter. The standard type keeps every row whose
            // flag is not "1".
            if (txtIsQuickClaims.Text == "标准")
            {
                condition.AddCondition("IsQuickClaims", "1", MELNEMEX.Framework.Commons.SqlOperator.NotEqual);
            }
            else if (txtIsQuickClaims.Text == "快速")
            {
                condition.AddCondition("IsQuickClaims", "1", MELNEMEX.Framework.Commons.SqlOperator.Equal);
            }
        }
        // The word Where is stripped because callers write their own "where" before this text. The
        // station clause after it is always added.
        string where = condition.BuildConditionSql().Replace("Where", "");
        where += " and ClaimPlace in (select StationID from tm_citylist where SType='-1' and IsValid='1')";
        // Each state picks the date column and states. Pending download uses AuditDate and states
        // 2 or 11 with no PutOutPerson and TransState '1'. "All" also adds state 1 and uses
        // ClaimTime. Any other choice lists state 1 only. Style 121 gives yyyy-mm-dd text, so the
        // text comparison with the cut-off is an inclusive date comparison.
        if (txtState.Text == "待下载")
        {
            where = where + " and CONVERT(varchar(10),AuditDate,121)<='" + txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
            where += " and (a.State=2 or a.State=11) and isnull(PutOutPerson,'') = '' and a.TransState='1'";
        }
        else if (txtState.Text == "全部")
        {
            where = where + " and CONVERT(varchar(10),ClaimTime,121)<='" + txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
            where += " and (((a.State=2 or a.State=11) and isnull(PutOutPerson,'') = '' and a.TransState='1') or (a.State=1))";
        }
        else
        {
            where = where + " and CONVERT(varchar(10),ClaimTime,121)<='" + txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
            where += " and a.State=1";
        }
        // The result begins with a condition and has no leading Where, ready to follow "where" in
        // the caller's SELECT.
        return where;
    }

    /// <summary>
    /// 根据查询条件，获取数据,并绑定到表格
    /// </summary>
    private void BindData()
    {
        // The visible columns and their captions are set again on every bind. The double-click
        // handler matches on these captions.
        winGridView1.DisplayColumns = "IsQuickClaims,BillId,ClaimId,SendDate,StartStation,EndStation,ClaimantType,ClaimPlace,ClaimCost,PayBank,PayCardName,PayBankCard,PayeePaper,PayeeMemo,AuditDate,RegionFZR,OverruledTime,ReportContent,OverruledPerson,PayeeTime";
        winGridView1.AddColumnAlias("IsQuickClaims","快速理赔");
        winGridView1.AddColumnAlias("BillId", "票号");
        winGridView1.AddColumnAlias("ClaimId", "理赔单号");
        winGridView1.AddColumnAlias("SendDate", "发货日期");
        winGridView1.AddColumnAlias("StartStation", "起运站");
        winGridView1.AddColumnAlias("EndStation", "到达站");
        winGridView1.AddColumnAlias("ClaimCost", "赔付款");
        winGridView1.AddColumnAlias("ReportContent", "报案内容");
        winGridView1.AddColumnAlias("OverruledPerson", "受理人");
        winGridView1.AddColumnAlias("OverruledTime", "受理时间");
        winGridView1.AddColumnAlias("PayeeMemo", "领款备注");
        winGridView1.AddColumnAlias("AuditDate", "审核时间");
        winGridView1.AddColumnAlias("PayeeTime", "发放时间");
        winGridView1.AddColumnAlias("ClaimPlace", "赔付地点");
        winGridView1.AddColumnAlias("PayBank", "银行");
        winGridView1.AddColumnAlias("PayCardName", "户名");
        winGridView1.AddColumnAlias("PayBankCard", "银行卡");
        winGridView1.AddColumnAlias("PayeePaper", "证件号");
        winGridView1.AddColumnAlias("RegionFZR", "区域负责人");
        winGridView1.AddColumnAlias("ClaimantType", "领款方");
        string strWhere = GetConditionSql();
        // The cut-off date and bank are captured at query time, so the confirmation dialog gets
        // the values that produced the grid even if the boxes are edited later.
        takedate = txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
        bankname = txtBankName.Text;
        searchsql = "select IsQuickClaims,b.BillId,ClaimId,SendDate,StartStation,EndStation,ClaimantType,ClaimPlace,ClaimCost,PayBank,PayCardName,PayBankCard,PayeePaper,PayeeMemo,AuditDate,RegionFZR,OverruledTime,ReportContent,OverruledPerson,PayeeTime,b.ID billpkid from TC_Claims a left join TF_FreightBill b on a.BillId=b.BillId where" + strWhere + "  order by paybank";
        // b.ID is selected as billpkid with the rows kept in DtDown for the confirmation dialog,
        // but it is not among the displayed columns.
        DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTable(searchsql);



        // An empty result clears the grid and returns before the footer and totals are updated, so
        // SumBill and SumClaimCost keep their earlier values.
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
        // Binding has to come before the lines below, because the ClaimCost column they look up
        // exists only after the grid has columns.
        winGridView1.DataSource = DtDown;//必须放在此位置
        winGridView1.gridView1.BestFitColumns();
        winGridView1.gridView1.OptionsView.ShowFooter = true;
        winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

        // The count is the grid view's RowCount and the cost is the footer sum, e.g. 3 rows of
        // 100, 200 and 50 give "3" and "350".
        SumBill = winGridView1.gridView1.RowCount.ToString();
        SumClaimCost = winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryValue.ToString();
        winGridView1.PrintTitle = "赔付款下载";
    }
    /// <summary>
    /// 查询
    /// </summary>
    private void btnSearch_Click(object sender, System.EventArgs e)
    {
        // Clearing the advanced condition makes a button search use the basic fields again.
        advanceCondition = null;//清空高级查询数据
        btnSearch.Enabled = false;
        BindData();
        btnSearch.Enabled = true;
        // Download and reject are allowed only for the pending-download state with rows. Export
        // stays off until a download succeeds.
        if (txtState.Text != "待下载")
        {
            btnBack.Enabled = btnDownLoad.Enabled = false;
            btnImport.Enabled = false;
        }
        else
        {
            if (DtDown != null && DtDown.Rows.Count > 0)
            {
                btnBack.Enabled = btnDownLoad.Enabled = true;
                btnImport.Enabled = false;
            }
            else
            {
                btnBack.Enabled = btnDownLoad.Enabled = false;
                btnImport.Enabled = false;
            }
        }
        // Even with pending rows, download is disabled when the type is "全部", so a batch always
        // holds only quick or only standard claims.
        if (txtIsQuickClaims.Text =="全部")//快速理赔选全部时 不让下载
            btnDownLoad.Enabled = false;
    }

    /// <summary>
    /// 查询工具栏某个控件回车事件
    /// </summary>
    private void SearchControl_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // Passing nulls is fine because btnSearch_Click does not read its arguments.
            btnSearch_Click(null, null);
        }
    }

    /// <summary>
    /// 刷新表格数据
    /// </summary>
    private void ExcelData_OnRefreshData(object sender, EventArgs e)
    {
        BindData();
    }

    #endregion

    #endregion


    //高级查询
	private void btnAdvanceSearch_Click(object sender, System.EventArgs e)
	{
        // The dialog is created once and reused, so its field list and handler are set up only on
        // the first click.
        if (dlg == null)
        {
            dlg = new FrmAdvanceSearch();
            //此处应调用领域门面类或业务逻辑类封装的方法
            dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
            dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
            dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
        }
        dlg.ShowDialog();
	}
    //高级查询触发事件
    private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
    {
        // The advanced condition applies at once and stays in force for refresh and export until
        // the next Search click clears it.
        advanceCondition = condition;
        BindData();
    }

    private void btnDownLoad_Click(object sender, EventArgs e)
    {
        OpenConfirmWin();
    }

    #region 打开确认窗体和发送回结算中心函数
    private void OpenConfirmWin()
    {
        // These values are copied before the empty check, so the dialog always holds the latest
        // query text, date and bank.
        newForm.TakeDate = takedate;
        newForm.BankName = bankname;
        newForm. BillCount= downcount.ToString();
        newForm.SQL = searchsql;

        // A download needs rows from the last query; if it matched nothing, only a tip is shown.
        if (DtDown == null || DtDown.Rows.Count < 1)
        {
            MessageDxUtil.ShowTips("没有数据不能下载");
        }
        else
        {
            // The operator name is built as company-department-station-full name.
            newForm.eventinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            newForm.eventinfo.OperStation = base.LoginUserInfo.StationID;
            newForm.eventinfo.DirectName= "赔付款下载";
            newForm.eventinfo.Description="";
            // The download date comes from the database clock through this query, not from the
            // local machine.
            string sql = "select getdate()";
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            newForm.info.HQStation = base.LoginUserInfo.BelongHQ;
            newForm.info.DownDate = dt.Rows[0][0].ToString().ToDateTime();
            newForm.info.DownPerson = base.LoginUserInfo.FullName;
            newForm.info.BankType = bankname;
            newForm.info.SumBill = SumBill.ToInt32(0);
            newForm.info.SumClaimCost = SumClaimCost.ToDecimal(0);
            newForm.DtDown = DtDown;
            // Only OK records a batch. The returned download code is what btnImport_Click exports,
            // and download and reject are locked so the same rows are not downloaded twice.
            if (DialogResult.OK == newForm.ShowDialog())
            {
                MessageDxUtil.ShowTips("下载成功！");
                DownBillCode = newForm.downId;//获取下载编码
                this.btnDownLoad.Enabled = this.btnBack.Enabled = false;
                this.btnImport.Enabled = true;
                return;
            }
        }
    }
    #endregion


    #region 导出筛选数据函数
    private void btnImport_Click(object sender, EventArgs e)
    {
        // Searching is allowed again once an export is attempted.
        btnSearch.Enabled = true;

        //筛选更新数据
        String strsql = "select Account as BankCard,AccountName,TClaimCost,c.BillID,c.SCardNum,a.BankType,d.PayeeMemo from TFin_ClaimCostDownload a inner join TFin_ClaimCostDownloadDetail b on a.id=b.DownBillcode left join tf_freightbill c with(nolock) on b.billpkid=c.id left join TC_Claims d on b.ClaimId=d.ClaimId where a.DownbillCode='" + (DownBillCode ?? "").Replace("'", "''") + "' order by c.BillId asc";
        DtDown = CallerFactory<ICommonFunctionService>.Instance.SqlTable(strsql);

        /*/导出**/
        string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DownBillCode));
        if (!string.IsNullOrEmpty(filePath))
        {
            // The sheet columns are a running number from 1, card number, account name, amount,
            // bill number, remark, bank and payee memo.
            DataTable table = DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注,银行,领款备注");
            int j = 1;
            for (int i = 0; i < DtDown.Rows.Count; i++)
            {
                DataRow rw = table.NewRow();
                rw["序号"] = j++;
                rw["银行卡号"] = DtDown.Rows[i]["BankCard"].ToString();//卡号
                rw["会员名称"] = DtDown.Rows[i]["AccountName"].ToString();
                rw["转账金额"] = DtDown.Rows[i]["TClaimCost"].ToString();
                rw["票号"] = DtDown.Rows[i]["BillID"].ToString() ?? "";
                // The remark is the bill number followed by a fixed suffix, e.g. bill 12345 gives
                // "12345" plus that suffix.
                rw["备注"] = DtDown.Rows[i]["BillID"].ToString() + "赔付款";
                rw["银行"] = DtDown.Rows[i]["BankType"].ToString();
                rw["领款备注"] = DtDown.Rows[i]["PayeeMemo"].ToString();
                table.Rows.Add(rw);
            }
            try
            {
                string message = "";
                // The helper reports a failure in its out message, so an empty message means
                // success. Exceptions are logged and shown instead.
                AsposeExcelTools.DataTableToExcel2(table,  filePath, out message); //datatable数据导出
                if (!string.IsNullOrEmpty(message))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        // The grid is cleared after every export attempt, whether the export succeeded, failed or
        // was cancelled.
        winGridView1.DataSource = null;
    }


    #endregion

    private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
    {
        int rowhandle = winGridView1.gridView1.FocusedRowHandle;
        // A negative handle means no data row is focused, so there is nothing to open.
        if (rowhandle < 0) return;
        Point point = winGridView1.PointToClient(Control.MousePosition);//获取鼠标点击的坐标
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
        // Clicks outside a data cell, such as on headers or empty space, are ignored.
        if (!info.InRowCell)
        {
            return;
        }
        DataRow row = winGridView1.gridView1.GetDataRow(rowhandle);
        string billid = row["BillID"].ToString();
        
        // The column is chosen by caption, so these texts must match the aliases set in BindData.
        // The bill number opens the bill details and the claim number opens the claim report.
        if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
        {
            if (billid != "")
            {
                FrmFreightBillDirects directsform = new FrmFreightBillDirects();
                directsform.billid = billid;
                directsform.ShowDialog();
            }
        }
        else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "理赔单号")
        {
            string cid = row["ClaimId"].ToString();
            if (cid != "")
            {
                FrmClaimReport claimform = new FrmClaimReport("Fin");//赔付款下载
                claimform.editbillid = billid;
                claimform.editclaimId = cid;
                claimform.ShowDialog();
            }
        }

    }

    private void btnBack_Click(object sender, EventArgs e)
    {
        // Rejects the claim in the focused row; nothing happens when no data row is focused.
        int rowhandle = winGridView1.gridView1.FocusedRowHandle;
        if (rowhandle < 0) return;
        DataRow row = winGridView1.gridView1.GetDataRow(rowhandle);
        string cid = row["ClaimId"].ToString();//理赔单号
        string billid = row["BillID"].ToString();//票号
        string strisqzh = row["IsQuickClaims"].ToString();//是否快速理赔
        // A quick claim (flag "1") uses the BHQuick operation and its own prompt. Every other
        // claim uses BHPic, the re-audit of documents.
        string strmsg = strisqzh == "1" ? "对快速理赔单" + cid + "进行驳回" : "对理赔单" + cid + "赔付资料进行驳回重审";
        string optype = strisqzh == "1" ? "BHQuick" : "BHPic";
        string bcoptype = strisqzh == "1" ? "驳回快速理赔" : "驳回重新审核资料";
        if (cid != "")
        {
            if (MessageDxUtil.ShowYesNoAndTips(strmsg) == DialogResult.Yes)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("@OperType", optype);
                dic.Add("@ClaimID", cid);
                dic.Add("@OperName", base.LoginUserInfo.FullName);
                FreightClaimDirectsInfo directsinfo = new FreightClaimDirectsInfo();
                directsinfo.BillID = billid;
                directsinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
                directsinfo.OperStation = base.LoginUserInfo.StationID;
                directsinfo.DirectName = bcoptype;
                directsinfo.Description = "";
                // The operation, claim number and operator go in as named parameters, together
                // with a log entry for the bill. On success the grid is re-queried, so the
                // rejected claim drops out of the pending list.
                bool result = CallerFactory<IClaimsService>.Instance.CZClaim(dic, directsinfo);
                if (result)
                {
                    MessageDxUtil.ShowTips("驳回成功");
                    BindData();
                }
                else
                {
                    MessageDxUtil.ShowTips("驳回失败");
                }
            }
        }
    }
	#region InitializeComponent

	/// <summary>
	///   Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The components container is released only on an explicit dispose, before the base class
		// cleans up.
		if(disposing)
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimCostDown));
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtState = new DevExpress.XtraEditors.RadioGroup();
            this.txtClaimId = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbcDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.txtIsQuickClaims = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBankName = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsQuickClaims.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownLoad.Enabled = false;
            this.btnDownLoad.Location = new System.Drawing.Point(906, 70);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(82, 23);
            this.btnDownLoad.TabIndex = 15;
            this.btnDownLoad.Text = "转账下载";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtIsQuickClaims);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtClaimId);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1161, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtState
            // 
            this.txtState.AutoSizeInLayoutControl = true;
            this.txtState.EditValue = "待下载";
            this.txtState.Location = new System.Drawing.Point(709, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("全部", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("待下载", "待下载"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("等资料", "等资料")});
            this.txtState.Size = new System.Drawing.Size(175, 27);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 35;
            // 
            // txtClaimId
            // 
            this.txtClaimId.Location = new System.Drawing.Point(511, 12);
            this.txtClaimId.Name = "txtClaimId";
            this.txtClaimId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimId.Properties.Appearance.Options.UseFont = true;
            this.txtClaimId.Size = new System.Drawing.Size(165, 26);
            this.txtClaimId.StyleController = this.layoutControl1;
            this.txtClaimId.TabIndex = 35;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(347, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(109, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 36;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(89, 12);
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
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(109, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.lbcDate,
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1161, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1084, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(57, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBillID;
            this.layoutControlItem3.CustomizationFormText = "票号";
            this.layoutControlItem3.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "票号";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtClaimId;
            this.layoutControlItem1.CustomizationFormText = "理赔单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(448, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(220, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(220, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "理赔单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lbcDate
            // 
            this.lbcDate.Control = this.txtSendDate1;
            this.lbcDate.CustomizationFormText = "发货日期1";
            this.lbcDate.Location = new System.Drawing.Point(0, 0);
            this.lbcDate.MaxSize = new System.Drawing.Size(190, 31);
            this.lbcDate.MinSize = new System.Drawing.Size(190, 31);
            this.lbcDate.Name = "lbcDate";
            this.lbcDate.Size = new System.Drawing.Size(190, 31);
            this.lbcDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcDate.Text = "审核截止日期";
            this.lbcDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbcDate.TextSize = new System.Drawing.Size(72, 14);
            this.lbcDate.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtState;
            this.layoutControlItem2.CustomizationFormText = "状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(668, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(208, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(208, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(208, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "状态";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(818, 70);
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
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 99);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1161, 404);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(994, 70);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(82, 23);
            this.btnImport.TabIndex = 34;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(1082, 70);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(82, 23);
            this.btnBack.TabIndex = 34;
            this.btnBack.Text = "驳回重审";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtIsQuickClaims
            // 
            this.txtIsQuickClaims.AutoSizeInLayoutControl = true;
            this.txtIsQuickClaims.EditValue = "全部";
            this.txtIsQuickClaims.Location = new System.Drawing.Point(917, 12);
            this.txtIsQuickClaims.Name = "txtIsQuickClaims";
            this.txtIsQuickClaims.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIsQuickClaims.Properties.Appearance.Options.UseFont = true;
            this.txtIsQuickClaims.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("全部", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("标准", "标准"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("快速", "快速")});
            this.txtIsQuickClaims.Size = new System.Drawing.Size(175, 27);
            this.txtIsQuickClaims.StyleController = this.layoutControl1;
            this.txtIsQuickClaims.TabIndex = 36;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtIsQuickClaims;
            this.layoutControlItem4.CustomizationFormText = "类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(876, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(208, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(208, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(208, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // txtBankName
            // 
            this.txtBankName.DisableAddNew = false;
            this.txtBankName.Location = new System.Drawing.Point(231, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.AutoComplete = false;
            this.txtBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBankName.Properties.ImmediatePopup = true;
            this.txtBankName.Properties.NullText = "";
            this.txtBankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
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
            this.layoutControlItem5.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "银行";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // FrmClaimCostDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 515);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmClaimCostDown";
            this.Text = "赔付款下载";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsQuickClaims.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

	}



	#endregion InitializeComponent
}}
