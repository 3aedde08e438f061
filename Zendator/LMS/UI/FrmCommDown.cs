/*
 * Lets an operator query pending transfer rows for one bank, review them with totals in a grid,
 * and pass them to a confirmation dialog that records a download batch. After a confirmed
 * download, it can export that batch as a bank-specific Excel sheet or start a bank-direct payout.
 * Construction loads lookup lists and fee settings, and copies the fee settings into one shared
 * FrmDownConfirm instance. A search runs BindData, which builds SQL from GetConditionSql according
 * to DownType and caches the filter values and column sums in fields. OpenConfirmWin reads only
 * those cached fields, so a search must come before a download, and the batch id it receives
 * drives the export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.WareHouseMis.UI;
using MELNEMEX.Framework.BaseUI;
using System.Diagnostics;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// Docked screen built on BaseDock; LoginUserInfo from the base supplies operator, station and
    /// head-office values for the download record.
    /// </summary>
    public class FrmCommDown : BaseDock
    {
        /// <summary>
        /// One confirmation dialog reused for every download from this screen: InitDictItem fills
        /// its fee settings once, and each OpenConfirmWin call overwrites its per-run fields before
        /// showing it.
        /// </summary>
        private FrmDownConfirm newForm = new FrmDownConfirm();
        /// <summary>
        /// stype through downcount are a snapshot of the filters taken at the last BindData;
        /// OpenConfirmWin reads this snapshot rather than the live controls, so editing a filter
        /// after searching changes nothing until the next search.
        /// </summary>
        private string stype = "";                                                                                  //下载对象
        private string CommisionType = "";                                                                          //货款类型
        private string takedate = "";                                                                               //提货截止日
        private string bankname = ""; 
        private string scardnum = ""; 
        private int downcount = 0;                                                                                  //下载笔数
        /// <summary>
        /// These four rates and the base below are read once from configuration as raw strings and
        /// forwarded unchanged to newForm; nothing else in this form reads them.
        /// </summary>
        private string CompanyCardSN = "";                                                                          //分公司到总公司刷卡手续费
        private string CompanyCardSW = "";                                                                          //分公司到总公司未刷卡手续费
        private string StationCardSN = "";                                                                          //网点刷卡手续费
        private string StationCardSW = "";                                                                          //网点未刷卡手续费
        private string BaseCommision = "";                                                                          //手续费基数
        private string HNProvinceid = "";                                                                           //河南省ID
        /// <summary>
        /// The Sum fields hold grid summary values as text; OpenConfirmWin parses them back with a
        /// default of 0, so an empty or unparsable sum reaches the dialog as zero.
        /// </summary>
        private string SumBill = "";                                                                                //总票数
        private string SumCommision = "";                                                                           //总货款
        private string SumPoundage = "";                                                                            //总手续费
        private string SumDKCarriage = "";                                                                          //总代扣运费
        private string SumPutOut = "";
        private string SumThirdPoundage = "";                                                                       //总下沉手续费
        /// <summary>
        /// Null when the last search returned no rows; both download paths check for null or zero
        /// rows before doing anything.
        /// </summary>
        private DataTable DtDown ;                                                                                  //当前下载的数据
        /// <summary>
        /// Batch id returned by the confirmation dialog; the export query filters on it and the
        /// export file name includes it, so export only works after a confirmed download.
        /// </summary>
        private string DownBillCode = "";                                                                           //下载批次

        private string PutCommsionType;
        private string TakeDate;
        private string BankName;
        private string CardNum;
        private string BillCount;
        private string PutObject;
        /// <summary>
        /// Holds "YK" or "WK" from the download-type lookup; set only in
        /// txtDownType_EditValueChanged, and it picks the branch in GetConditionSql, BindData and
        /// the summary setup.
        /// </summary>
        private string DownType;
        /// <summary>
        /// The exact query last run by BindData, handed to the dialog through newForm.SQL so it
        /// sees the same row selection.
        /// </summary>
        private string searchsql = "";
        /// <summary>
        /// Set by BindData when one particular bank is selected and any loaded row has PutCommision
        /// over 50000; btnBankComApplay_Click refuses that bank's payout while it is true.
        /// </summary>
        private bool hasLimist = false;
        /// <summary>
        /// Used as the leading text of every exported file name.
        /// </summary>
        private string moduleName = "转账下载";

        /// <summary>
        /// When non-null, this condition replaces the filters built from the controls; a normal
        /// search clears it.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on first use and kept, so field metadata is fetched only once per form.
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        private SimpleButton btnSearch;
        private SimpleButton btnDownLoad;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraLayout.LayoutControlItem lbcDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private SimpleButton btnBankComApplay;
        private SimpleButton btnImport;
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraEditors.LookUpEdit TxtCommisionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CustomGridLookUpEdit txtBankName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtMemberId;
        private UserStation txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit txtDownType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkScardDownFirst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit txtChaoE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lbcMember;
        private Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit chkAllBank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.ComponentModel.IContainer components = null;


        public FrmCommDown()
        {
            // Controls must exist before InitDictItem binds lists to them; InitDictItem also sets
            // the download type, which raises txtDownType_EditValueChanged (wired in
            // InitializeComponent) and so sets DownType before any search.
            InitializeComponent();

            InitDictItem();

            // Export uses all rows in DtDown, and refresh reruns the query with the current
            // filters.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;            
            this.winGridView1.BestFitColumnWith = false;
            // Column widths are reset on every rebind, because each BindData assigns a new data
            // source.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText; 
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            // The grid is read-only here: add, edit and delete menu items are hidden.
            this.winGridView1.ShowDeleteMenu = false;

            //注册查询控件回车查询
            foreach (Control con in this.layoutControl1.Controls)
            {
                // Enter released in any direct child of the layout control runs the same
                // validation and search as the search button.
                con.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Shows date columns as date only, and shows empty text for null values and for values at
        /// or before the sentinel date literal, so default database dates appear blank rather than
        /// as real dates.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test has to come first: the short-circuit keeps
                    // Convert.ToDateTime from receiving DBNull, which it cannot convert to a date.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText =  "";
                    }
                    else {
                        // A value that has a time part displays as yyyy-MM-dd only; the underlying
                        // cell value is unchanged.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }            
            
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs only when columns exist, which skips the data-source reset done when a search
            // finds nothing.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //设置列宽
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Every column is first set to 80 pixels, so the card-number column must be
                    // widened after this loop or it would be overwritten.
                    col.Width = 80;
                }                
                this.SetGridColumWidth("BankCard", 150);
            }
        }

        /// <summary>
        /// 设置表格指定列的宽度
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the field is not in the current view, and the
            // null check makes the call a no-op then.
            var column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        //窗口加载完成
        public override void FormOnLoad()
        {
        }        

        /// <summary>
        /// Fills the lookup editors and loads the configuration values this form needs; it runs
        /// once, from the constructor.
        /// </summary>
        private void InitDictItem()
        {
            DataTable dtConfig = null;
            var zfDownType = new [] { 
                new CListItem("有卡","YK"),
                new CListItem("无卡","WK")
            };
            // The "YK" and "WK" values are the codes that DownType compares against throughout the
            // form.
            txtDownType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, zfDownType, null, "", "", "下载类型", false, "", true, "", 70);
            // Setting this value raises txtDownType_EditValueChanged, which sets DownType and
            // resets txtOption to the empty entry.
            this.txtDownType.EditValue = "YK";

            // The blank entry has an empty value; btnSearch_Click rejects an empty option, so
            // choosing it means that no target is selected.
            var downObj = new [] { 
                new CListItem("分理处","0"),
                new CListItem("分公司","1"),
                new CListItem("落货开发","3"),
                new CListItem("  ","")
            };
            txtOption.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, downObj, null, "", "", "发放对像", false, "", true, "", 70);

            // Defaults to the day before today, which also passes the future-date guard in
            // txtSendDate1_EditValueChanged.
            this.txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CommisionType' and IsUse='1'");
            DataRow dr = dtConfig.NewRow();
            dr["Memo"] = "所有";
            dr["ConValue"] = "";
            // An extra row is put at index 0 with an empty ConValue, so the commission-type list
            // offers a catch-all first entry.
            dtConfig.Rows.InsertAt(dr, 0);

            
            TxtCommisionType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtConfig, "Memo", "ConValue", "运费方式", false);

            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='HaveCardCount' and IsUse='1'");
            // This value becomes the TOP limit in both queries; when the setting is missing it
            // falls back to 0, and SQL Server then returns no rows for TOP 0, so every search
            // reports that there are no records until the setting exists.
            if (dtConfig.Rows.Count > 0)
                txtBillCount.Text = dtConfig.Rows[0]["ConValue"].ToString();
            else
            {
                this.txtBillCount.Text = "0";
                MessageDxUtil.ShowTips("请先设置每笔下载单数！");
            }
            //收取分公司有卡下载手续费比例--分公司到财务
            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CompanyCardSN' and IsUse='1'");
            // Each of these lookups indexes Rows[0] directly, so an active row for every key must
            // exist; with none, indexing throws while the form is being constructed.
            CompanyCardSN = dtConfig.Rows[0]["ConValue"].ToString();
            this.newForm.CompanyCardSN = dtConfig.Rows[0]["ConValue"].ToString();
            //收取分公司无卡下载手续费比例--分公司到财务
            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CompanyCardSW' and IsUse='1'");
            CompanyCardSW = dtConfig.Rows[0]["ConValue"].ToString();
            this.newForm.CompanyCardSW = dtConfig.Rows[0]["ConValue"].ToString();
            //收取网点有卡下载手续费比例--分理处到分公司
            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='StationCardSN' and IsUse='1'");
            StationCardSN = dtConfig.Rows[0]["ConValue"].ToString();
            this.newForm.StationCardSN = dtConfig.Rows[0]["ConValue"].ToString();
            //收取网点无卡下载手续费比例--分理处到分公司
            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='StationCardSW' and IsUse='1'");
            StationCardSW = dtConfig.Rows[0]["ConValue"].ToString();
            this.newForm.StationCardSW = dtConfig.Rows[0]["ConValue"].ToString();
            //按照多少块钱收取手续费
            dtConfig = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='CommisionBase' and IsUse='1'");
            BaseCommision = dtConfig.Rows[0]["ConValue"].ToString();
            this.newForm.BaseCommision = dtConfig.Rows[0]["ConValue"].ToString();
            
            //河南省ID
            var sql = "select * from  TM_Province where province='河南省'";
            // The province id is found by matching the province name and is forwarded to
            // newForm.HNProvinceid.
            dtConfig = CallerFactory<ISysConfigService>.Instance.SqlTable(sql);
            HNProvinceid = dtConfig.Rows[0]["provinceid"].ToString();
            this.newForm.HNProvinceid = dtConfig.Rows[0]["provinceid"].ToString();

            //银行名称
            var BankData = DictItemUtil.GetDictByDictType("银行名称");
            // Bank names come from the dictionary type named below; the selected value is the text
            // compared against the bank literals in BindData, the export and the payout logic.
            ExtensionMethod.BindCustomGridLookUpEdit(txtBankName, BankData);
        }

        //刷新
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Same bank check as the search button, so a refresh cannot build a query that has no
            // bank value.
            if (txtBankName.EditValue == null)
            {
                MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }
            BindData();
        }

        //导出设置
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export writes the whole loaded table rather than only the visible page.
            this.winGridView1.AllToExport = DtDown;
        }        
        //分页
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            // Every page change reruns the full query with the current control values.
            this.BindData();
        }



        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // Returns a WHERE body with no keyword so that callers can append it after their own
            // conditions; the advanced condition, when set, replaces only the control-based
            // filters.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // YK filters columns of the card download table; WK filters columns of the no-card
                // transfer tables aliased in the WK query, so the same control maps to a different
                // column in each branch.
                if (DownType == "YK")
                {
                    condition.AddCondition("SType", txtOption.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("PutCommsionType", TxtCommisionType.EditValue.ToString(), SqlOperator.Equal);
                    // The bank filter is dropped only when the selected bank is this literal and
                    // the all-bank box is checked; any other bank, or the box unchecked, adds
                    // BankName equality.
                    if (txtBankName.EditValue.ToString() != "交行" || !chkAllBank.Checked)
                    {
                        // Single quotes are doubled so that a name containing a quote stays inside
                        // its SQL literal.
                        condition.AddCondition("BankName", txtBankName.EditValue.ToString().Replace("'", "''"), SqlOperator.Equal);
                    }
                    if (txtMemberId.Text.Trim() != "")
                    {
                        // Turns a comma-separated card list into a quoted IN list; for example,
                        // input A1,B2 becomes 'A1','B2'. Full-width commas are not split, as the
                        // red hint label notes.
                        condition.AddCondition("SCardNum", "'" + txtMemberId.Text.Trim().Replace("'", "''").Replace(",", "','") + "'", SqlOperator.In);
                    }
                    // YK matches SAddress against the station picker's display text, while WK
                    // below uses its CustomStationValue, with null treated as empty.
                    condition.AddCondition("SAddress", txtStationName.Text.Trim().Replace("'", "''"), SqlOperator.Equal);
                    if (txtBillID.Text.Trim() != "")
                    {
                        condition.AddCondition("BillID", txtBillID.Text.Trim().Replace("'", "''"), SqlOperator.Equal);
                    }
                    if (chkScardDownFirst.Checked == true)//优先网点
                    {
                        // Adds ScardDownFirst = 1 only when the checkbox is ticked; unticked adds
                        // no condition at all, rather than a condition for 0.
                        condition.AddCondition("ScardDownFirst", "1", SqlOperator.Equal);
                    }
                }
                else
                {
                    if (txtBankName.EditValue.ToString() != "交行" || !chkAllBank.Checked)
                    {
                        // WK matches the bank against BankType instead of BankName, under the same
                        // rule about dropping the filter.
                        condition.AddCondition("BankType", txtBankName.EditValue.ToString().Replace("'", "''"), SqlOperator.Equal);
                    }
                    condition.AddCondition("TransBillStation", (txtStationName.CustomStationValue ?? "").Replace("'", "''"), SqlOperator.Equal);
                    condition.AddCondition("SType", txtOption.EditValue.ToString(), SqlOperator.Equal);
                }                
            }
            // Removes the Where keyword that BuildConditionSql emits, because both queries already
            // contain their own where.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            // The date clauses are appended for YK even when an advanced condition is in use, and
            // not at all for WK.
            if (DownType == "YK")
            {
                if (txtSendDate1.Text != "")
                {
                    // Keeps rows whose take date, compared as yyyy-MM-dd text, is on or before the
                    // chosen cut-off date, together with a fixed lower bound on SendDate.
                    strWhere = strWhere + " and CONVERT(varchar(10),TakeDate,121)<='" + txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
                    strWhere += " and CONVERT(varchar(10),SendDate,121)>='2020-03-01' ";
                    if (txtChaoE.Checked)
                    {
                        // This fragment starts with no space; it depends on the previous clause
                        // ending with one.
                        strWhere += "and PutCommision>50000";
                    }
                }
            }
            return strWhere;
        }
        //获取数据
        private void BindData()
        {
            // Each branch sets the visible columns and captions, snapshots the filter values, and
            // builds searchsql; the shared code below then runs the query and fills the totals.
            if (DownType == "YK")
            {
                // Only these fields are shown, although the query also returns columns such as
                // Carriage and SHFValue that the totals below need.
                this.winGridView1.DisplayColumns = "BillID,SAddress,EAddress,SubCity,SendDate,TakeDate,SName,SPhone,Payment,Commision,SumPoundage,StationPoundage,"
                                                    + "CenterPoundage,ThirdPoundage,PutCommision,SCardNum,MemberName,BankCard,BankName";
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("SAddress", "起运站");
                this.winGridView1.AddColumnAlias("EAddress", "到达网点");
                this.winGridView1.AddColumnAlias("SubCity", "到达站");
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                this.winGridView1.AddColumnAlias("TakeDate", "提货/核销日期");
                this.winGridView1.AddColumnAlias("SName", "发货人");
                this.winGridView1.AddColumnAlias("SPhone", "发货电话");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Commision", "货款");
                this.winGridView1.AddColumnAlias("SumPoundage", "总手续费");
                this.winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
                this.winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
                this.winGridView1.AddColumnAlias("CenterPoundage", "公司手续费");
                this.winGridView1.AddColumnAlias("PutCommision", "实发代收款");
                this.winGridView1.AddColumnAlias("SCardNum", "会员卡");
                this.winGridView1.AddColumnAlias("MemberName", "会员名称");
                this.winGridView1.AddColumnAlias("BankCard", "银行卡号");
                this.winGridView1.AddColumnAlias("BankName", "银行名称");



                // The snapshot is taken here, at search time; OpenConfirmWin later copies these
                // fields into the dialog.
                string strWhere = GetConditionSql();
                stype = txtOption.EditValue.ToString();
                CommisionType = TxtCommisionType.EditValue.ToString();
                // YK records the chosen cut-off date, while WK below records today's date because
                // WK has no date filter.
                takedate = txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
                bankname = txtBankName.EditValue.ToString(); 
                // A non-numeric bill count parses to 0.
                downcount = txtBillCount.Text.ToInt32(0);

                // Loads at most the configured number of rows. SubCity is blanked when it equals
                // EAddress, and null PutCommision and ThirdPoundage come back as 0 so that sums
                // and comparisons see numbers.
                searchsql = "select top " + txtBillCount.Text.ToInt32(0) + " billpkid,BillID,StartStation,SAddress,EAddress,case when EAddress=SubCity then '' else SubCity end SubCity,SendDate,TakeDate,SName,SPhone,Payment,Carriage,SHFValue,Commision,Poundage,Poundage SumPoundage,StationPoundage,CenterPoundage,isnull(PutCommision,0) PutCommision,SCardNum,MemberName,BankCard,BankName,isnull(ThirdPoundage,0) ThirdPoundage,PLimit,MinusPoundage from TFin_SCardDown where " + strWhere;
            }
            else
            {
                this.winGridView1.DisplayColumns = "TransBillCode,BillID,SAddress,EAddress,SendDate,TakeDate,SName,SPhone,Payment,Commision,SumPoundage,StationPoundage,"
                                    + "CenterPoundage,ThirdPoundage,PutCommision,BankCard,BankName";
                this.winGridView1.AddColumnAlias("TransBillCode", "转账单号");
                this.winGridView1.AddColumnAlias("BillID", "票号");
                this.winGridView1.AddColumnAlias("SAddress", "起运站");
                this.winGridView1.AddColumnAlias("EAddress", "到达站");
                this.winGridView1.AddColumnAlias("SendDate", "发货日期");
                this.winGridView1.AddColumnAlias("TakeDate", "提货/核销日期");
                this.winGridView1.AddColumnAlias("SName", "发货人");
                this.winGridView1.AddColumnAlias("SPhone", "发货电话");
                this.winGridView1.AddColumnAlias("Payment", "运费方式");
                this.winGridView1.AddColumnAlias("Commision", "货款");
                this.winGridView1.AddColumnAlias("SumPoundage", "总手续费");
                this.winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
                this.winGridView1.AddColumnAlias("CenterPoundage", "公司手续费");
                this.winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
                this.winGridView1.AddColumnAlias("PutCommision", "实发代收款");
                this.winGridView1.AddColumnAlias("BankCard", "银行卡号");
                this.winGridView1.AddColumnAlias("BankName", "银行名称");


                string strWhere = GetConditionSql();
                stype = txtOption.EditValue.ToString();
                CommisionType = TxtCommisionType.EditValue.ToString();
                // In WK the date control is hidden, so today's date is sent as the take date.
                takedate = DateTime.Now.ToString("yyyy-MM-dd");
                bankname = txtBankName.EditValue.ToString();
                downcount = txtBillCount.Text.ToInt32(0);

                // The WK query returns every detail row of the qualifying transfer bills, with
                // FactHitMoney exposed as PutCommision so the shared summary code can use one
                // column name.
                searchsql = @"select TransBillID,TransBillCode,d.billpkid,BillID,StartStation,SAddress,EAddress,SendDate,d.TakeDate,SName,SMobile SPhone,Payment,DKCarriage,SHFValue,Commision,Poundage,Poundage SumPoundage,"
                                        + "StationPoundage,CenterPoundage,isnull(ThirdPoundage,0) ThirdPoundage,FactHitMoney PutCommision,BankCard,BankName ";
                searchsql += @" from TFin_TransAcountDetail  d inner join TF_FreightTakeBalance t on d.BillPkid = t.BillPkid where t.CommisionState = '4' and d.TransState != '0'";
                // The inner query takes the first N detail rows by SignDate and counts them per
                // transfer bill; a bill is kept only when that count equals its SumBill, so a bill
                // cut off by the TOP limit is left out entirely. For example, with N = 10, bill A
                // with 6 rows and bill B with 8 rows: A's 6 and 4 of B's are taken, B's count of 4
                // is not 8, and only A is returned.
                searchsql += " and TransBillID in (select b.ID from (select TransBillID,COUNT(*) billcount from ( ";
                searchsql += "select top " + this.txtBillCount.Text.ToInt32(0) + " a.TransBillCode,b.TransBillID FROM TFin_TransAcountNoCard a" +
                            " inner join TFin_TransAcountDetail b on a.ID = b.TransBillID left join TM_CityList c on b.StartStation=c.StationID where a.BillState = '1' and " + strWhere + " order by a.SignDate";
                searchsql += @"  ) a group by TransBillID ) c inner join TFin_TransAcountNoCard b on c.TransBillID = b.ID where c.billcount = b.SumBill) order by TransBillID";
            }

            // The query runs on the server and returns a table; the grid binds to this table.
            var dt = CallerFactory<ISCardDownloadService>.Instance.SqlTable(searchsql);
            if (dt.Rows.Count > 0)
            {
                DtDown = dt;
                // Reset on every search that returns rows, so a warning from an earlier search
                // does not carry over.
                hasLimist = false;
                if (bankname == "兴业")
                {
                    // DataTable.Select evaluates the filter over the loaded rows only; any match
                    // warns the operator and sets hasLimist.
                    var items = dt.Select("PutCommision>50000");
                    if (items.Length > 0)
                    {
                        MessageDxUtil.ShowTips("注意：有超过50000代收的票，不能进行【银企发放】，请手动对超5万的票据转账！！");
                        hasLimist = true;
                    }
                }
            }
            else 
            {
                // Returning here skips the summary setup, so the Sum fields keep their earlier
                // values; DtDown is null, which blocks both download paths.
                DtDown = null;
                this.winGridView1.DataSource = null;
                MessageDxUtil.ShowTips("暂无查询记录");
                return ;
            }

            this.winGridView1.DataSource = DtDown;
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums are switched on per column; columns are looked up by upper-cased field
            // name.
            this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["SumPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["ThirdPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["StationPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["CenterPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Only the WK query returns DKCarriage, so its sum is set only in that mode.
            if (DownType == "WK")
                this.winGridView1.gridView1.Columns["DKCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["PutCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            
            // The totals are read right after binding, and RowCount counts the grid's rows for
            // SumBill.
            SumBill = this.winGridView1.gridView1.RowCount.ToString();
            SumCommision = this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryValue.ToString();
            SumPoundage = this.winGridView1.gridView1.Columns["SumPoundage".ToUpper()].SummaryItem.SummaryValue.ToString();
            SumThirdPoundage = this.winGridView1.gridView1.Columns["ThirdPoundage".ToUpper()].SummaryItem.SummaryValue.ToString();
            if (DownType == "YK")
            {
                // For YK, the withheld amount is Carriage plus SHFValue, and the payout is
                // Commision minus Carriage, SHFValue and SumPoundage; for example, 1000, 30, 5 and
                // 10 give 35 and 955. A sum over all-null values yields empty text, which parses
                // to 0.
                SumDKCarriage = (
                        DtDown.Compute("sum(Carriage)", "").ToString().ToDecimal(0) + DtDown.Compute("sum(SHFValue)", "").ToString().ToDecimal(0)).ToString();
                SumPutOut = (
                        DtDown.Compute("sum(Commision)", "").ToString().ToDecimal(0) - DtDown.Compute("sum(Carriage)", "").ToString().ToDecimal(0) - DtDown.Compute("sum(SHFValue)", "").ToString().ToDecimal(0) - DtDown.Compute("sum(SumPoundage)", "").ToString().ToDecimal(0)).ToString();
            }
            else
            {
                // For WK both values come straight from the footer sums, because the query already
                // supplies DKCarriage and the net amount.
                SumDKCarriage = this.winGridView1.gridView1.Columns["DKCarriage".ToUpper()].SummaryItem.SummaryValue.ToString();
                SumPutOut = this.winGridView1.gridView1.Columns["PutCommision".ToUpper()].SummaryItem.SummaryValue.ToString();
            }
            this.winGridView1.PrintTitle = "转账下载";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Download type, target and bank must all be chosen first, because GetConditionSql and
            // BindData call ToString on these values.
            if (txtDownType.EditValue == null || txtDownType.EditValue.ToString() == "")
            {
                //查询条件校验
                MessageDxUtil.ShowTips("请选择下载类型！");
                return;
            }
            if (txtOption.EditValue == null || txtOption.EditValue.ToString() == "")
            {
                //查询条件校验
                MessageDxUtil.ShowTips("请选择发放对象！");
                return;
            }
            if (txtBankName.EditValue == null)
            {
                //查询条件校验
                MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }
            this.advanceCondition = null;//普通查询时取消高级查询条件
            // The button is disabled while the query runs, so the search cannot be started again
            // during it.
            this.btnSearch.Enabled = false;
            this.BindData();
            this.btnSearch.Enabled = true;
            // Download is enabled only when rows were loaded, and export is always disabled after
            // a search; it becomes available only after a confirmed download.
            if (DtDown != null && DtDown.Rows.Count > 0)
            {
                btnDownLoad.Enabled = true;
                btnImport.Enabled = false;
            }
            else
            {
                btnDownLoad.Enabled = false;
                btnImport.Enabled = false;
            }
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passing nulls is fine because btnSearch_Click does not use its arguments.
                btnSearch_Click(null, null);
            }
        }
        private void ExcelData_OnRefreshData(object sender, System.EventArgs e)
        {
            this.BindData();
        }
        #region 高级搜索
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            //第一次显示对话框的时候才初始化，其它情况会缓存起来
            if (this.dlg == null)
            {
                // The dialog's field list and aliases describe the freight bill table, and they
                // are fetched once on first open.
                this.dlg = new FrmAdvanceSearch();
                //运单表对于的字段类型数据表
                this.dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                //字段的别名
                this.dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                //要搜索的列
                this.dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                // Each condition applied in the dialog reruns the query at once through
                // dlg_ConditionChanged.
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            this.dlg.ShowDialog();
        }
        //查询条件变更
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored so that later refreshes and page changes keep using it, until the next normal
            // search clears it.
            this.advanceCondition = condition;
            this.BindData();
        }
        #endregion
        //下载
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // The "yk" type marks an ordinary transfer download; bank-direct payout passes "yq".
            OpenConfirmWin("yk");
        }
        //下载确定
        private void OpenConfirmWin(string Type)
        {
            // These values come from the snapshot taken at the last search, not from the current
            // controls.
            newForm.PutCommsionType = CommisionType;
            newForm.TakeDate = this.takedate;
            newForm.BankName = this.bankname;
            newForm.CardNum = Type;
            newForm.DownType = this.DownType;
            newForm.BillCount = this.downcount.ToString();
            newForm.PutObject = this.stype;
            newForm.MemberId = this.scardnum;
            newForm.SQL = this.searchsql;
            newForm.SumThirdPoundage = this.SumThirdPoundage.ToString();
            // The check comes after the copy above, so an empty result still overwrites the dialog
            // fields but never opens it.
            if (DtDown == null || DtDown.Rows.Count < 1)
            {
                MessageDxUtil.ShowTips("没有数据不能下载");
                return;
            }
            // The operator's company, department, station and full name are joined with hyphens
            // for the event record.
            newForm.eventinfo.OperFullName = base.LoginUserInfo.CompanyName + '-' + base.LoginUserInfo.DeptName + "-" + base.LoginUserInfo.StationName + "-" + base.LoginUserInfo.FullName;
            newForm.eventinfo.OperStation = base.LoginUserInfo.StationID;
            newForm.eventinfo.DirectName = Type == "yk" ? "转账下载" : "银企下载";
            newForm.eventinfo.Description = "";
            newForm.info.HQStation = base.LoginUserInfo.BelongHQ;
            // The download time is taken from the database server clock rather than the client
            // clock.
            var dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            newForm.info.DownDate = dt.Rows[0][0].ToString().ToDateTime();
            newForm.info.DownPerson = base.LoginUserInfo.FullName;
            newForm.info.BankType = bankname;
            newForm.info.SumBill = SumBill.ToInt32(0);
            newForm.info.SumCommision = SumCommision.ToDecimal(0);
            newForm.info.SumPoundage = SumPoundage.ToDecimal(0);
            newForm.info.SumDKCarriage = SumDKCarriage.ToDecimal(0);
            newForm.info.SumPutOut = SumPutOut.ToDecimal(0);
            newForm.info.PutCommsionType = CommisionType;
            newForm.info.DownBillType = DownType;
            newForm.info.CommisonObject = stype;
            newForm.info.DownBillStation = base.LoginUserInfo.StationID;
            newForm.info.SumThirdPoundage = SumThirdPoundage.ToDecimal(0);
            //定制界面判断下载类型
            if (Type == "yk")
            {
                newForm.info.BankState = "9";
            }
            else if (Type == "yq")
            {
                newForm.info.BankState = "0";
            }
            // The dialog receives the same table that the grid shows, not a copy made here.
            newForm.DtDown = this.DtDown;
            if (System.Windows.Forms.DialogResult.OK == newForm.ShowDialog())
            {
                MessageDxUtil.ShowTips("下载成功！");
                // Only an OK result stores the new batch id and switches the buttons, so the same
                // rows cannot be downloaded again until a new search re-enables download.
                this.DownBillCode = newForm.downId;
                this.btnDownLoad.Enabled = false;
                this.btnImport.Enabled = true;
            }
        }
        //银企发放
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Does nothing unless a search has set bankname; the rows are read again from the
            // download tables by batch id, not taken from the grid.
            if (bankname != "")
            {
                this.btnSearch.Enabled = true;
                // The rows are ordered by member name and then bill number, and this order sets
                // the sequence numbers in every layout below.
                var sql = "select Account as BankCard,AccountName as MemberName,TCommison as FactHitMoney,BillID,c.SCardNum from TFin_SCardDownload a inner join TFin_SCardDownloadDetail b on a.id=b.DownBillcode left join tf_freightbill c with(nolock) on b.billpkid=c.id   where a.DownbillCode='" + this.DownBillCode + "' order by MemberName,BillId asc";
                // This local table hides the DtDown field inside this method, so the export never
                // changes the searched data.
                var DtDown = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                
                // Each bank literal selects its own column layout; any other bank writes no file,
                // although the grid is still cleared at the end.
                if (bankname == "建行")
                {                    
                    // The file name joins moduleName, the batch id and the current bank control
                    // text, which can differ from the bankname that picked this branch.
                    var path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+this.DownBillCode+"("+txtBankName.EditValue.ToString()+")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        var dt = DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");                        
                        int i = 1;
                        for (int j = 0; j < DtDown.Rows.Count; j++)
                        {
                            var dr2 = dt.NewRow();
                            // The sequence number starts at 1 and increases per exported row.
                            dr2["序号"] = i++;
                            dr2["银行卡号"] = DtDown.Rows[j]["BankCard"].ToString();
                            dr2["会员名称"] = DtDown.Rows[j]["MemberName"].ToString();
                            dr2["转账金额"] = DtDown.Rows[j]["FactHitMoney"].ToString();
                            // Every layout puts the same fixed text before the bill number.
                            dr2["票号"] = "创新" + DtDown.Rows[j]["BillID"].ToString();
                            dr2["备注"] = "";
                            dt.Rows.Add(dr2);
                        }
                        try
                        {
                            var errMsg = "";
                            // The helper reports failure through errMsg, while thrown exceptions
                            // are logged and shown separately in the catch below.
                            AsposeExcelTools.DataTableToExcel2(dt, path, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                // Opens the saved file with the program the operating system
                                // associates with it.
                                System.Diagnostics.Process.Start(path);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (bankname == "浦发")
                {            
                    //浦发（出纳手工发放）
                    var path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + this.DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        //浦发
                        var dt = DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");

                        int i = 1;
                        for (int j = 0; j < DtDown.Rows.Count; j++)
                        {
                            var dr2 = dt.NewRow();
                            dr2["银行卡号"] = DtDown.Rows[j]["BankCard"].ToString();
                            dr2["转账金额"] = DtDown.Rows[j]["FactHitMoney"].ToString();
                            dr2["会员名称"] = DtDown.Rows[j]["MemberName"].ToString();
                            dr2["序号"] = i++;
                            dr2["票号"] = "创新" + DtDown.Rows[j]["BillID"].ToString();
                            dt.Rows.Add(dr2);
                        }

                        try
                        {
                            var errMsg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, path, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(path);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (bankname == "兴业")
                {
                    //兴业（出纳手工发放）
                    var path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + this.DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        //兴业
                        var dt = DataTableHelper.CreateTable("订单号,收款人账号,收款户名,货款,是否包含运费,运费计算方式,单位数量,是否发送短信,终端号,备注,收款人手机号");
                        int i = 1;
                        var BillId = "";
                        for (int j = 0; j < DtDown.Rows.Count; j++)
                        {
                            BillId = BillId + ",'" + DtDown.Rows[j]["Billid"].ToString() + "'";
                        }
                        BillId = BillId.Remove(0, 1);
                        // Member phone numbers for this bank are loaded once and then matched in
                        // memory per row, which avoids one query per exported row.
                        var dt2 = CallerFactory<IMemberSService>.Instance.SqlTable(" select Tel,MemberID from tc_members where bankname='兴业' ");

                        for (int j = 0; j < DtDown.Rows.Count; j++)
                        {
                            var dr2 = dt.NewRow();
                            dr2["订单号"] = "创新" + DtDown.Rows[j]["BillID"].ToString();
                            dr2["收款人账号"] = DtDown.Rows[j]["BankCard"].ToString();
                            dr2["收款户名"] = DtDown.Rows[j]["MemberName"].ToString();
                            dr2["货款"] = DtDown.Rows[j]["FactHitMoney"].ToString();
                            dr2["是否包含运费"] = "";
                            dr2["运费计算方式"] = "";
                            dr2["单位数量"] = "";
                            dr2["是否发送短信"] = "是";   //下载时不确定是否手机号存在
                            dr2["终端号"] = "";     //不填
                            dr2["备注"] = "";       //不填
                            //这里需要获取对应会员号的手机号
                            var dr = dt2.Select("MemberID='" + DtDown.Rows[j]["SCardNum"].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dr2["收款人手机号"] = dr[0]["Tel"].ToString();
                            }
                            else
                            {
                                dr2["收款人手机号"] = "";
                            }
                            dt.Rows.Add(dr2);
                        }
                        try
                        {
                            var errMsg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, path, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(path);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                else if (bankname == "郑州")
                {
                    var path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + this.DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(path))
                    {
                        var dt = DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");
                        // A summary row goes first, holding the row count and the FactHitMoney
                        // total; for example, rows of 100, 200 and 50 give 3 and 350, and the
                        // numbered detail rows follow.
                        var dr1 = dt.NewRow();
                        dr1["编号"] = "总笔数";
                        dr1["姓名"] = DtDown.Rows.Count;
                        dr1["账号"] = "总金额";
                        dr1["金额"] = DtDown.Compute("sum(FactHitMoney)", "").ToString();
                        dt.Rows.Add(dr1);
                        int i = 1;
                        for (int j = 0; j < DtDown.Rows.Count; j++)
                        {
                            var dr2 = dt.NewRow();
                            dr2["编号"] = i++;
                            dr2["姓名"] = DtDown.Rows[j]["MemberName"].ToString();
                            dr2["账号"] = DtDown.Rows[j]["BankCard"].ToString();
                            dr2["金额"] = DtDown.Rows[j]["FactHitMoney"].ToString();
                            dr2["物流单号"] = "创新" + DtDown.Rows[j]["BillID"].ToString();
                            dt.Rows.Add(dr2);
                        }

                        try
                        {
                            var errMsg = "";
                            AsposeExcelTools.DataTableToExcel2(dt, path, out errMsg);
                            if (!string.IsNullOrEmpty(errMsg))
                            {
                                MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                            }
                            else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(path);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            MessageDxUtil.ShowError(ex.Message);
                        }
                    }
                }
                // The grid is cleared after any export branch, including a cancelled save dialog.
                this.winGridView1.DataSource = null;
            }
        }
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example a group or filter row.
            var FocusedRowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (FocusedRowHandle < 0)
            {
                return;
            }
           
            Point p = winGridView1.PointToClient(Control.MousePosition);
            // The click point is converted to grid coordinates so that hit-testing can ignore
            // double-clicks on headers or empty space.
            GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(p);
            if (!hi.InRowCell)
            {
                return;
            }
            var curRow = winGridView1.gridView1.GetDataRow(FocusedRowHandle);//获取焦点行
            string gridCurValue = curRow["BillID"].ToString();
            string gridCurCaption = winGridView1.gridView1.FocusedColumn.Caption;
            // The detail window opens only when the focused column's caption is the bill-number
            // caption and the bill id is not empty.
            if (gridCurCaption.ToString() == "票号")
            {
                if (gridCurValue != "")
                {
                    new FrmFreightBillDirects() { billid = gridCurValue }.ShowDialog();                    
                }
            }     
        }

        /// <summary>
        /// Rejects a cut-off date of today or later, judged by the database server date with its
        /// time removed; an earlier date is kept as entered.
        /// </summary>
        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            var dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            var tmpFillDate = dt.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(this.txtSendDate1.EditValue) >= tmpFillDate.ToString("yyyy-MM-dd").ToDateTime())
            {
                // The reset uses the client clock; it raises this handler again, but the day
                // before today passes the check, so the change ends there.
                this.txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                MessageDxUtil.ShowTips("只能下载今天之前提货数据！");
            }

        }

        private void txtOption_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the chosen target to the station picker and reloads its list; an empty target
            // clears the picker's filter.
            if (this.txtOption.EditValue != null)
            {
                if (txtOption.EditValue.ToString() != "")
                {
                    txtStationName.CustomSType = txtOption.EditValue.ToString();
                }
                else
                {
                    txtStationName.CustomSType = "";
                }
                this.txtStationName.BindData();
            }
        }

        private void txtDownType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtDownType.EditValue != null)
            {
                // DownType changes only here, and the change takes effect in the grid at the next
                // search.
                DownType = this.txtDownType.EditValue.ToString();
                if (DownType == "YK")
                {
                    this.lbcMember.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.label1.Visible = true;
                    this.lbcDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Switching to YK clears the target, so it must be picked again before
                    // searching.
                    this.txtOption.EditValue = "";
                    this.txtBillID.Enabled = true;
                }
                else
                {
                    this.lbcMember.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.label1.Visible = false;
                    this.lbcDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//隐藏日期
                    // WK fixes the target to "0", and hides the member row and the date, because
                    // the WK query ignores those filters; the bill id is cleared as well, since WK
                    // does not filter on it.
                    this.txtOption.EditValue = "0";
                    this.txtBillID.Enabled = false;
                    this.txtBillID.Text = "";
                }
            }
        }

        private void btnBankComApplay_Click(object sender, EventArgs e)
        {
            //银企直连发放
            if (DtDown != null && DtDown.Rows.Count > 0)
            {
                if (bankname == "郑州" || bankname == "建行")
                {
                    OpenConfirmWin("yq");
                }
                else if (bankname == "兴业")
                {
                    // Blocked while the last search found rows over 50000 for this bank.
                    if (hasLimist)
                    {
                        MessageDxUtil.ShowTips("注意：有超过50000代收的票，不能进行【银企发放】，请手动对超5万的票据转账！！");
                        return;
                    }
                    OpenConfirmWin("yq");
                }
                else if (bankname == "交行")
                {
                    // This bank accepts at most 500 rows per payout, so larger result sets are
                    // refused before the dialog opens.
                    if (DtDown.Rows.Count > 500)
                    {
                        MessageDxUtil.ShowTips("注意：一次转账不能超过500票！！");
                        return;
                    }
                    OpenConfirmWin("yq");
                }
                else
                {
                    // Any other bank gets only a notice, and nothing is recorded.
                    MessageDxUtil.ShowTips("银企接口尚未进行开发，请等待后续升级支持！");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: btnDownLoad and btnImport start disabled, and only a search
        /// with results enables download, while only a confirmed download enables export.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommDown));
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkAllBank = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtChaoE = new DevExpress.XtraEditors.CheckEdit();
            this.chkScardDownFirst = new DevExpress.XtraEditors.CheckEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberId = new DevExpress.XtraEditors.TextEdit();
            this.txtDownType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.TxtCommisionType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOption = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbcDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbcMember = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnBankComApplay = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.txtStationName = new UserStation();
            this.txtBankName = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaoE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScardDownFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCommisionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownLoad.Enabled = false;
            this.btnDownLoad.Location = new System.Drawing.Point(1327, 95);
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
            this.layoutControl1.Controls.Add(this.chkAllBank);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtChaoE);
            this.layoutControl1.Controls.Add(this.chkScardDownFirst);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtMemberId);
            this.layoutControl1.Controls.Add(this.txtDownType);
            this.layoutControl1.Controls.Add(this.txtStationName);
            this.layoutControl1.Controls.Add(this.txtBillCount);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.TxtCommisionType);
            this.layoutControl1.Controls.Add(this.txtOption);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1573, 81);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkAllBank
            // 
            this.chkAllBank.Location = new System.Drawing.Point(1365, 12);
            this.chkAllBank.Name = "chkAllBank";
            this.chkAllBank.Properties.Caption = "交行含他行";
            this.chkAllBank.Size = new System.Drawing.Size(83, 19);
            this.chkAllBank.StyleController = this.layoutControl1;
            this.chkAllBank.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(1164, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 26);
            this.label1.TabIndex = 40;
            this.label1.Text = "多个会员卡之间半角[,]号隔开";
            // 
            // txtChaoE
            // 
            this.txtChaoE.Location = new System.Drawing.Point(1243, 12);
            this.txtChaoE.Name = "txtChaoE";
            this.txtChaoE.Properties.Caption = "超过5万";
            this.txtChaoE.Size = new System.Drawing.Size(118, 19);
            this.txtChaoE.StyleController = this.layoutControl1;
            this.txtChaoE.TabIndex = 39;
            // 
            // chkScardDownFirst
            // 
            this.chkScardDownFirst.Location = new System.Drawing.Point(1163, 12);
            this.chkScardDownFirst.Name = "chkScardDownFirst";
            this.chkScardDownFirst.Properties.Caption = "优先网点";
            this.chkScardDownFirst.Size = new System.Drawing.Size(76, 19);
            this.chkScardDownFirst.StyleController = this.layoutControl1;
            this.chkScardDownFirst.TabIndex = 38;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(1050, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(109, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 36;
            // 
            // txtMemberId
            // 
            this.txtMemberId.EditValue = "";
            this.txtMemberId.Location = new System.Drawing.Point(63, 43);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemberId.Properties.Appearance.Options.UseFont = true;
            this.txtMemberId.Properties.MaxLength = 2000;
            this.txtMemberId.Size = new System.Drawing.Size(1097, 26);
            this.txtMemberId.StyleController = this.layoutControl1;
            this.txtMemberId.TabIndex = 10;
            // 
            // txtDownType
            // 
            this.txtDownType.Location = new System.Drawing.Point(63, 12);
            this.txtDownType.Name = "txtDownType";
            this.txtDownType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownType.Properties.Appearance.Options.UseFont = true;
            this.txtDownType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDownType.Properties.NullText = "";
            this.txtDownType.Size = new System.Drawing.Size(65, 26);
            this.txtDownType.StyleController = this.layoutControl1;
            this.txtDownType.TabIndex = 35;
            this.txtDownType.EditValueChanged += new System.EventHandler(this.txtDownType_EditValueChanged);
            // 
            // txtBillCount
            // 
            this.txtBillCount.EditValue = "";
            this.txtBillCount.Location = new System.Drawing.Point(964, 12);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Size = new System.Drawing.Size(53, 26);
            this.txtBillCount.StyleController = this.layoutControl1;
            this.txtBillCount.TabIndex = 7;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(800, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtSendDate1.EditValueChanged += new System.EventHandler(this.txtSendDate1_EditValueChanged);
            // 
            // TxtCommisionType
            // 
            this.TxtCommisionType.Location = new System.Drawing.Point(508, 12);
            this.TxtCommisionType.Name = "TxtCommisionType";
            this.TxtCommisionType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtCommisionType.Properties.Appearance.Options.UseFont = true;
            this.TxtCommisionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtCommisionType.Properties.NullText = "";
            this.TxtCommisionType.Size = new System.Drawing.Size(95, 26);
            this.TxtCommisionType.StyleController = this.layoutControl1;
            this.TxtCommisionType.TabIndex = 8;
            // 
            // txtOption
            // 
            this.txtOption.Location = new System.Drawing.Point(183, 12);
            this.txtOption.Name = "txtOption";
            this.txtOption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOption.Properties.Appearance.Options.UseFont = true;
            this.txtOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOption.Properties.NullText = "";
            this.txtOption.Size = new System.Drawing.Size(85, 26);
            this.txtOption.StyleController = this.layoutControl1;
            this.txtOption.TabIndex = 9;
            this.txtOption.EditValueChanged += new System.EventHandler(this.txtOption_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbcDate,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.lbcMember,
            this.layoutControlItem11,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1573, 81);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lbcDate
            // 
            this.lbcDate.Control = this.txtSendDate1;
            this.lbcDate.CustomizationFormText = "发货日期1";
            this.lbcDate.Location = new System.Drawing.Point(711, 0);
            this.lbcDate.MaxSize = new System.Drawing.Size(190, 31);
            this.lbcDate.MinSize = new System.Drawing.Size(190, 31);
            this.lbcDate.Name = "lbcDate";
            this.lbcDate.Size = new System.Drawing.Size(190, 31);
            this.lbcDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcDate.Text = "提货截止日期";
            this.lbcDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbcDate.TextSize = new System.Drawing.Size(72, 14);
            this.lbcDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1440, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(113, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillCount;
            this.layoutControlItem2.CustomizationFormText = "下载单数";
            this.layoutControlItem2.Location = new System.Drawing.Point(901, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "下载单数";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TxtCommisionType;
            this.layoutControlItem1.CustomizationFormText = "货款类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "货款类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOption;
            this.layoutControlItem4.CustomizationFormText = "发放对象";
            this.layoutControlItem4.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "发放对象";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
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
            this.layoutControlItem9.Text = "下载类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBillID;
            this.layoutControlItem3.CustomizationFormText = "票号";
            this.layoutControlItem3.Location = new System.Drawing.Point(1009, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "票号";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkScardDownFirst;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(1151, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(80, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(80, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtChaoE;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(1231, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(122, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(122, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(122, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1341, 31);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(212, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbcMember
            // 
            this.lbcMember.Control = this.txtMemberId;
            this.lbcMember.CustomizationFormText = "会员卡号";
            this.lbcMember.Location = new System.Drawing.Point(0, 31);
            this.lbcMember.MaxSize = new System.Drawing.Size(1152, 30);
            this.lbcMember.MinSize = new System.Drawing.Size(1152, 30);
            this.lbcMember.Name = "lbcMember";
            this.lbcMember.Size = new System.Drawing.Size(1152, 30);
            this.lbcMember.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcMember.Text = "会员卡号";
            this.lbcMember.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.label1;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(1152, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(189, 30);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkAllBank;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(1353, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(87, 31);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1239, 95);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 124);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1573, 379);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnBankComApplay
            // 
            this.btnBankComApplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBankComApplay.Location = new System.Drawing.Point(1503, 95);
            this.btnBankComApplay.Name = "btnBankComApplay";
            this.btnBankComApplay.Size = new System.Drawing.Size(82, 23);
            this.btnBankComApplay.TabIndex = 33;
            this.btnBankComApplay.Text = "银企发放";
            this.btnBankComApplay.Click += new System.EventHandler(this.btnBankComApplay_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(1415, 95);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(82, 23);
            this.btnImport.TabIndex = 34;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtStationName
            // 
            this.txtStationName.BackColor = System.Drawing.Color.Transparent;
            this.txtStationName.BelongStationID = null;
            this.txtStationName.ContainSubCity = null;
            this.txtStationName.CurUserID = null;
            this.txtStationName.CurWorkerGroup = null;
            this.txtStationName.CustomBelongHQ = null;
            this.txtStationName.CustomIsValid = null;
            this.txtStationName.CustomStationValue = "";
            this.txtStationName.CustomSType = null;
            this.txtStationName.FPType = null;
            this.txtStationName.IsDisplayAll = null;
            this.txtStationName.IsNoIncludeLeafStation = null;
            this.txtStationName.IsWorkgrooupUnload = null;
            this.txtStationName.Location = new System.Drawing.Point(323, 12);
            this.txtStationName.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.OnlySideOutStation = null;
            this.txtStationName.PlatCode = null;
            this.txtStationName.RelationStationIDs = null;
            this.txtStationName.Size = new System.Drawing.Size(130, 27);
            this.txtStationName.TabIndex = 11;
            // 
            // txtBankName
            // 
            this.txtBankName.DisableAddNew = false;
            this.txtBankName.Location = new System.Drawing.Point(636, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStationName;
            this.layoutControlItem7.CustomizationFormText = "网点名称";
            this.layoutControlItem7.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "网点名称";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBankName;
            this.layoutControlItem5.CustomizationFormText = "起运站编号";
            this.layoutControlItem5.Location = new System.Drawing.Point(595, 0);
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
            // FrmCommDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1597, 515);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnBankComApplay);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmCommDown";
            this.Text = "转账下载";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaoE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScardDownFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCommisionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
