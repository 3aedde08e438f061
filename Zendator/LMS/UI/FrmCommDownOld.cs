/*
 * Lets a user search payment records waiting to be paid out, confirm a download of those records
 * through the FrmDownConfirm dialog, and then write a bank-specific Excel transfer file. Changing
 * txtDownType sets DownType ("YK" or "WK"), and GetConditionSql and BindData branch on that value.
 * BindData builds searchsql, loads the rows into DtDown and stores totals and filter snapshots in
 * fields. OpenConfirmWin copies those fields into the shared newForm dialog; when the dialog
 * returns OK, it keeps the returned download id in DownBillCode and enables export. Calls must
 * follow this order: search, then download, then export, because each step reads state that the
 * previous step left in the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运费代收款下载，签收表(货运管理菜单下)
    /// </summary>
    public partial class FrmCommDownOld : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 界面初始化
        /// <summary>
        /// A single confirmation dialog is built with the form and reused for every download. The
        /// configuration values from InitDictItem stay on it, and OpenConfirmWin overwrites the
        /// per-download values each time it runs.
        /// </summary>
        FrmDownConfirm newForm = new FrmDownConfirm();
        /// <summary>
        /// stype, CommisionType, takedate, bankname, scardnum, downcount and searchsql are
        /// snapshots taken by BindData when the query runs. The confirmation therefore uses the
        /// values that were searched, not values the user edited after the search.
        /// </summary>
        String stype = "";
        String CommisionType = "";
        String takedate = "";
        String bankname = "";
        String scardnum = "";
        int downcount = 0;
        /// <summary>
        /// These four card settings and the two fields below are read once from system
        /// configuration in InitDictItem. Each value is also pushed onto newForm.
        /// </summary>
        String CompanyCardSN;
        String CompanyCardSW;
        String StationCardSN;
        String StationCardSW;
        String searchsql = "";
        String BaseCommision;
        String HNProvinceid;
        /// <summary>
        /// These totals are set by BindData as strings. OpenConfirmWin parses them back into
        /// numbers for the download record.
        /// </summary>
        String SumBill;
        String SumCommision;
        String SumPoundage;
        String SumDKCarriage;
        String SumPutOut;
        String SumThirdPoundage;
        /// <summary>
        /// Holds the rows of the last successful search. It is null when the last search found
        /// nothing, and both downloading and export-all depend on it.
        /// </summary>
        DataTable DtDown;
        /// <summary>
        /// Holds the download id returned by a confirmed dialog. btnImport uses it to reload the
        /// downloaded rows.
        /// </summary>
        string DownBillCode;
        private string PutCommsionType;
        private string TakeDate;
        private string BankName;
        private string CardNum;
        private string BillCount;
        private string PutObject;
        /// <summary>
        /// Holds "YK" or "WK" and is set only by txtDownType_EditValueChanged. That handler is
        /// subscribed in InitializeComponent before InitDictItem assigns "YK", so that assignment
        /// is what first fills this field.
        /// </summary>
        private string DownType;
        /// <summary>
        /// Used as the prefix of the exported Excel file name.
        /// </summary>
        private string moduleName = "转账下载";
        /// <summary>
        /// When this is not null, it replaces the filters built from the form controls in
        /// GetConditionSql. btnSearch sets it back to null before each search.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// The advanced search dialog is created on first use and then kept for later use.
        /// </summary>
        private FrmAdvanceSearch dlg;
        public FrmCommDownOld()
        {
            // The controls must exist before InitDictItem binds lookup lists to them and reads
            // configuration into them.
            InitializeComponent();
            InitDictItem();

            // The export handler supplies every row of DtDown rather than only the visible page.
            // Refresh repeats the search after the bank check.
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);

            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;

            winGridView1.BestFitColumnWith = false;
            // Column widths are reset each time a new data source is bound. Both queries return
            // different column sets, so the widths must be applied again after every search.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Records are only queried here, so the grid's add, edit and delete menu entries are
            // hidden.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;


            //绑定查询事件
            foreach (Control c in layoutControl1.Controls)
            {
                // Pressing Enter in any direct child control of the filter layout runs the same
                // search as the button.
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        #endregion
        #region 设置表格行样式
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        #endregion
        #region 显示自定义文本
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only date columns are reformatted. A null value keeps the grid's default text.
            // DBNull, or any value on or before 1900-01-01, is shown blank. Any later value is
            // shown as yyyy-MM-dd with the time of day dropped.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string FieldName = e.Column.FieldName;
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

        }
        #endregion

        #region 设置列宽
        /// <summary>
        /// Every column is set to 80 pixels wide, and then BankCard is widened to 150. Nothing
        /// happens while the grid has no columns.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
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
        /// 设置列宽
        /// </summary>
        /// <param name="columnName">列字段</param>
        /// <param name="width">列宽</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // The lookup returns null when the current result has no such column, and in that case
            // the width is left unchanged.
            var c = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (c != null)
            {
                c.Width = width;
            }
        }
        #endregion

        #region 窗体加载以后执行的方法
        //启动窗体的时候应该自动执行的方法
        public override void FormOnLoad()
        {
        }
        #endregion

        private void InitDictItem()
        {
            DataTable dt = null;
            // Two download types are offered: "YK" selects the card download path and "WK" selects
            // the no-card transfer path. Each one decides which query and filters are used.
            this.txtDownType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("有卡", "YK"), new CListItem("无卡", "WK") }, null, "", "", "下载类型", false, "", true, "",70);
            this.txtDownType.EditValue = "YK";//常规下载

            // The last entry has an empty value. btnSearch rejects an empty value, so a real
            // recipient type must be chosen before searching.
            this.txtOption.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("分理处", "0"), new CListItem("分公司", "1"), new CListItem("  ", "") }, null, "", "", "发放对像", false, "", true, "",70);

            // The cut-off date defaults to yesterday. txtSendDate1_EditValueChanged also refuses
            // today or any later date.
            this.txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            string CommisionTypeSql = "ConName='CommisionType' and IsUse='1'";
            // The enabled payment types are loaded from configuration. A row with an empty
            // ConValue is inserted at index 0 so that it appears as the first entry.
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(CommisionTypeSql);
            DataRow dr = dt.NewRow();
            dr["Memo"] = "所有";
            dr["ConValue"] = "";
            dt.Rows.InsertAt(dr, 0);
            TxtCommisionType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dt, "Memo", "ConValue", "运费方式", false, "", true, "");
            string bcountsql = "ConName='HaveCardCount' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(bcountsql);
            // The default number of bills per download comes from the first enabled HaveCardCount
            // setting. If that setting is missing, the count becomes "0" and the user is told to
            // configure it.
            if (dt.Rows.Count > 0)
            {
                this.txtBillCount.Text = dt.Rows[0]["ConValue"].ToString();
            }
            else
            {
                this.txtBillCount.Text = "0";
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请先设置每笔下载单数！");
            }
            string cardsnsql = "ConName='CompanyCardSN' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(cardsnsql);
            // From here on, each lookup reads Rows[0] directly. Each configuration key therefore
            // needs at least one enabled row, or indexing the empty table throws while the form is
            // being built.
            CompanyCardSN = dt.Rows[0]["ConValue"].ToString();
            newForm.CompanyCardSN = dt.Rows[0]["ConValue"].ToString();
            string cardswsql = "ConName='CompanyCardSW' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(cardswsql);
            CompanyCardSW = dt.Rows[0]["ConValue"].ToString();
            newForm.CompanyCardSW = dt.Rows[0]["ConValue"].ToString();
            string stationsn = "ConName='StationCardSN' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(stationsn);
            StationCardSN = dt.Rows[0]["ConValue"].ToString();
            newForm.StationCardSN = dt.Rows[0]["ConValue"].ToString();
            string stationsw = "ConName='StationCardSW' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(stationsw);
            StationCardSW = dt.Rows[0]["ConValue"].ToString();
            newForm.StationCardSW = dt.Rows[0]["ConValue"].ToString();
            string comissionsql = "ConName='CommisionBase' and IsUse='1'";
            dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable(comissionsql);
            BaseCommision = dt.Rows[0]["ConValue"].ToString();
            newForm.BaseCommision = dt.Rows[0]["ConValue"].ToString();
            // The province id is found by province name and is handed to the confirmation dialog
            // along with the card settings.
            string provisql = "select * from  TM_Province where province='河南省'";
            dt = CallerFactory<ISysConfigService>.Instance.SqlTable(provisql);
            HNProvinceid = dt.Rows[0]["provinceid"].ToString();
            newForm.HNProvinceid = dt.Rows[0]["provinceid"].ToString();

            //银行名称
            CListItem[] items = MELNEMEX.WareHouseMis.UI.DictItemUtil.GetDictByDictType("银行名称");
            // The bank list comes from the dictionary. Its selected value becomes bankname, which
            // later chooses the export layout.
            this.txtBankName.BindCustomGridLookUpEdit(items);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // A refresh without a bank would fail when GetConditionSql calls ToString on a null
            // EditValue, so it stops here with a tip.
            if (txtBankName.EditValue == null)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export covers all searched rows. It is null after an empty search.
            winGridView1.AllToExport = DtDown; //所有的导出数据
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Returns the body of a WHERE clause without the keyword. BindData appends the result
        /// directly after its own "where".
        /// </summary>
        private string GetConditionSql()
        {
            //获取高级查询设置的条件
            SearchCondition advanceCondition = this.advanceCondition;
            if (advanceCondition == null)
            {
                // Without an advanced condition, the filters come from the controls. txtOption and
                // txtBankName must be non-null because ToString is called on them, and btnSearch
                // checks both before it calls here.
                advanceCondition = new SearchCondition();
                if (DownType == "YK")
                {
                    advanceCondition.AddCondition("SType", txtOption.EditValue.ToString(), SqlOperator.Equal);//发放对象
                    advanceCondition.AddCondition("PutCommsionType", Convert.ToString(TxtCommisionType.EditValue), SqlOperator.Equal);//运费方式
                    advanceCondition.AddCondition("BankName", txtBankName.EditValue.ToString(), SqlOperator.Equal);
                    advanceCondition.AddCondition("SCardNum", this.txtMemberId.Text, SqlOperator.Equal);//会员卡
                    advanceCondition.AddCondition("SAddress", txtStationName.Text.Trim(), SqlOperator.Equal);
                    // The bill number filter is added only when a bill number is typed. The
                    // preferred-station filter is added only when its box is checked.
                    if (this.txtBillID.Text.Trim() != "")
                    {
                        advanceCondition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal);
                    }
                    if (this.chkScardDownFirst.Checked)
                    {
                        advanceCondition.AddCondition("ScardDownFirst", "1", SqlOperator.Equal);//优先网点
                    }
                }
                else
                {
                    // The no-card path filters only by bank type and by the station value held in
                    // the station picker.
                    advanceCondition.AddCondition("BankType", txtBankName.EditValue.ToString(), SqlOperator.Equal);//银行
                    advanceCondition.AddCondition("TransBillStation", txtStationName.CustomStationValue, SqlOperator.Equal);//网点
                }
            }

            // Removes the "Where" keyword that BuildConditionSql puts at the front so the text can
            // be concatenated. The replace is case-sensitive and also removes any other "Where" in
            // the text.
            string strWhere = advanceCondition.BuildConditionSql().Replace("Where", ""); ;

            // Only the card path limits by date. CONVERT style 121 turns TakeDate into a
            // yyyy-mm-dd string, so the comparison includes the whole selected day. A fixed
            // SendDate cutoff is always added alongside it.
            if (DownType == "YK")
            {
                if (this.txtSendDate1.Text != "")
                {
                    strWhere = strWhere + " and CONVERT(varchar(10),TakeDate,121)<='" + this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "' ";
                    strWhere += " and CONVERT(varchar(10),SendDate,121)<'2020-03-01' ";
                }
            }

            return strWhere;

        }

        /// <summary>
        /// Runs the query for the current download type, binds the result and stores the snapshots
        /// and totals that OpenConfirmWin later reads. An empty result leaves the grid cleared and
        /// the totals unchanged from the previous search.
        /// </summary>
        private void BindData()
        {
            string searchSQl = "";
            // Sets the visible columns and their captions for the card result. Hidden columns such
            // as Carriage and SHFValue are still selected, because the totals below use them.
            if (DownType == "YK")
            {
                winGridView1.DisplayColumns = "BillID,SAddress,EAddress,SubCity,SendDate,TakeDate,SName,SPhone,Payment,Commision,SumPoundage,StationPoundage,CenterPoundage,ThirdPoundage,PutCommision,SCardNum,MemberName,BankCard,BankName";
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SAddress", "起运站");
                winGridView1.AddColumnAlias("EAddress", "到达网点");
                winGridView1.AddColumnAlias("SubCity", "到达站");
                winGridView1.AddColumnAlias("SendDate", "发货日期");

                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Commision", "货款");
                winGridView1.AddColumnAlias("SumPoundage", "总手续费");
                winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
                winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
                winGridView1.AddColumnAlias("CenterPoundage", "公司手续费");
                winGridView1.AddColumnAlias("PutCommision", "实发代收款");
                winGridView1.AddColumnAlias("SCardNum", "会员卡");
                winGridView1.AddColumnAlias("MemberName", "会员名称");
                winGridView1.AddColumnAlias("BankCard", "银行卡号");
                winGridView1.AddColumnAlias("BankName", "银行名称");
                string sql = GetConditionSql();


                // Snapshots the filters so that a confirmation uses exactly what was searched.
                // Both txtOption and txtBankName must be non-null at this point.
                stype = txtOption.EditValue.ToString();
                CommisionType = Convert.ToString(TxtCommisionType.EditValue);
                takedate = this.txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd");
                bankname = txtBankName.EditValue.ToString();
                scardnum = txtMemberId.Text;
                downcount = this.txtBillCount.Text.ToInt32();
                // Takes the first N rows, where N is the typed bill count; for example, "50"
                // produces "select top 50". SubCity is blanked when it equals EAddress. Poundage
                // is selected a second time as SumPoundage, and null PutCommision or ThirdPoundage
                // values become 0.
                searchsql = "select top " + this.txtBillCount.Text.ToInt32() + " billpkid,BillID,StartStation,SAddress,EAddress,case when EAddress=SubCity then '' else SubCity end SubCity,SendDate,"
                + "TakeDate,SName,SPhone,Payment,Carriage,SHFValue,Commision,Poundage,Poundage SumPoundage,StationPoundage,CenterPoundage,isnull(PutCommision,0) PutCommision,SCardNum,MemberName,BankCard,BankName,isnull(ThirdPoundage,0) ThirdPoundage,PLimit,MinusPoundage from TFin_SCardDown where " + sql; // the download (CreateCommisionDown) writes PLimit and MinusPoundage of each row
            }
            else
            {
                // The no-card result shows the transfer bill code first and drops the member
                // columns.
                winGridView1.DisplayColumns = "TransBillCode,BillID,SAddress,EAddress,SendDate,TakeDate,SName,SPhone,Payment,Commision,SumPoundage,StationPoundage,CenterPoundage,ThirdPoundage,PutCommision,BankCard,BankName";
                winGridView1.AddColumnAlias("TransBillCode", "转账单号");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SAddress", "起运站");
                winGridView1.AddColumnAlias("EAddress", "到达站");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Commision", "货款");
                winGridView1.AddColumnAlias("SumPoundage", "总手续费");
                winGridView1.AddColumnAlias("StationPoundage", "发货网点手续费");
                winGridView1.AddColumnAlias("CenterPoundage", "公司手续费");
                winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
                winGridView1.AddColumnAlias("PutCommision", "实发代收款");
                winGridView1.AddColumnAlias("BankCard", "银行卡号");
                winGridView1.AddColumnAlias("BankName", "银行名称");
                string sql = GetConditionSql();
                stype = txtOption.EditValue.ToString();
                CommisionType = Convert.ToString(TxtCommisionType.EditValue);
                // The no-card path has no date filter, so today's date is used as takedate.
                // scardnum is not reassigned here, so it keeps the value from the last card
                // search.
                takedate = System.DateTime.Now.ToString("yyyy-MM-dd");
                bankname = txtBankName.EditValue.ToString();
                downcount = this.txtBillCount.Text.ToInt32();
                // Returns detail rows whose freight balance has CommisionState '4' and whose
                // TransState is not '0'. FactHitMoney is returned as PutCommision, and SMobile is
                // returned as SPhone.
                searchsql = "select TransBillID,TransBillCode,d.billpkid,BillID,StartStation,SAddress,EAddress,SendDate,d.TakeDate,SName,SMobile SPhone,Payment,DKCarriage,SHFValue,Commision,Poundage,Poundage SumPoundage,StationPoundage,CenterPoundage,isnull(ThirdPoundage,0) ThirdPoundage,FactHitMoney PutCommision,BankCard,BankName ";
                searchsql += " from TFin_TransAcountDetail  d inner join TF_FreightTakeBalance t on d.BillPkid = t.BillPkid where t.CommisionState = '4' and d.TransState != '0' and TransBillID in (select b.ID from (select TransBillID,COUNT(*) billcount from ( ";
                // The inner query takes the top N detail rows of bills with BillState '1', ordered
                // by SignDate. The outer part keeps a transfer bill only when all of its details
                // fall inside those N rows. For example, with N=10, bill A has 4 details and bill
                // B has 8; the first 10 rows by SignDate give A 4 and B 6, so B's count of 6 does
                // not match its SumBill of 8 and only A's rows are returned.
                searchsql = searchsql + "select top " + this.txtBillCount.Text.ToInt32() + " a.TransBillCode,b.TransBillID FROM TFin_TransAcountNoCard a inner join TFin_TransAcountDetail b on a.ID = b.TransBillID where a.BillState = '1' and " + sql + " order by a.SignDate";


                searchsql += "  ) a group by TransBillID ) c inner join TFin_TransAcountNoCard b on c.TransBillID = b.ID where c.billcount = b.SumBill) order by TransBillID";
            }

            DataTable dt = CallerFactory<ISCardDownloadService>.Instance.SqlTable(searchsql);
            // On an empty result, DtDown becomes null and the grid is cleared. The method returns
            // early, so the Sum fields still hold the values from the previous search.
            if (dt.Rows.Count > 0)
            {
                DtDown = dt;
            }
            else
            {
                DtDown = null;
                winGridView1.DataSource = null;
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("暂无查询记录");
                return;
            }
            winGridView1.DataSource = DtDown;
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums are set on the money columns. DKCarriage is summed only on the no-card
            // path, because only that query selects it.
            winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["SumPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ThirdPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["StationPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["CenterPoundage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (DownType == "WK")
                winGridView1.gridView1.Columns["DKCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["PutCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // SumBill is the grid row count. The other totals are read from the footer summaries
            // just configured.
            SumBill = winGridView1.gridView1.RowCount.ToString();
            SumCommision = winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryValue.ToString();
            SumPoundage = winGridView1.gridView1.Columns["SumPoundage".ToUpper()].SummaryItem.SummaryValue.ToString();
            SumThirdPoundage = winGridView1.gridView1.Columns["ThirdPoundage".ToUpper()].SummaryItem.SummaryValue.ToString();
            
            //准备发放数据
            if (DownType == "YK")
            {
                SumDKCarriage = (DtDown.Compute("sum(Carriage)", "").ToString().ToDecimal() + DtDown.Compute("sum(SHFValue)", "").ToString().ToDecimal()).ToString();
                SumPutOut =
                (DtDown.Compute("sum(Commision)", "").ToString().ToDecimal() - DtDown.Compute("sum(Carriage)", "").ToString().ToDecimal() - DtDown.Compute("sum(SHFValue)", "").ToString().ToDecimal() - DtDown.Compute("sum(SumPoundage)", "").ToString().ToDecimal()).ToString();
            }
            else
            {
                // For no-card rows, both totals are read from the grid summaries. The payout total
                // is the sum of FactHitMoney, selected as PutCommision.
                SumDKCarriage = winGridView1.gridView1.Columns["DKCarriage".ToUpper()].SummaryItem.SummaryValue.ToString();
                SumPutOut = winGridView1.gridView1.Columns["PutCommision".ToUpper()].SummaryItem.SummaryValue.ToString();
            }

            winGridView1.PrintTitle = "转账下载";

        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // These three checks cover the values that GetConditionSql and BindData call ToString
            // on, so a search with a missing value stops here with a tip instead.
            if (txtDownType.EditValue == null || txtDownType.EditValue.ToString() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择下载类型！");
                return;
            }
            if (txtOption.EditValue == null || txtOption.EditValue.ToString() == "")
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择发放对象！");
                return;
            }
            if (txtBankName.EditValue == null)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请选择银行名称！");
                return;
            }

            // Setting this to null makes the form's own filters apply, even if an advanced
            // condition was set earlier.
            this.advanceCondition = null;
            // The button is disabled while the query runs, so it cannot start a second search
            // before this one ends.
            this.btnSearch.Enabled = false;
            BindData();
            this.btnSearch.Enabled = true;
            // Download becomes possible only when rows exist. Export stays disabled until a
            // download is confirmed, because it needs DownBillCode.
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
        /// <summary>
        /// 绑定查询信息的回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the full search, including its validation. The handler does not use
            // sender or args, so passing null is harmless.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        #region 高级查询相关事件
        /// <summary>
        /// 高级查询事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform," +
                    "SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty," +
                    "Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName," +
                    "FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }
        #endregion


        #region 下载
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // The ordinary transfer download passes "yk". OpenConfirmWin maps this to bank state
            // "9".
            OpenConfirmWin("yk");
        }
        /// <summary>
        /// 打开确定下载的窗体
        /// </summary>
        /// <param name="Type">银行类型</param>
        private void OpenConfirmWin(string Type)
        {
            // The snapshot from the last BindData is copied onto the dialog, and CardNum receives
            // the Type code "yk" or "yq". This happens before the empty-data check.
            newForm.PutCommsionType = CommisionType;
            newForm.TakeDate = takedate;
            newForm.BankName = bankname;
            newForm.CardNum = Type;
            newForm.DownType = DownType;
            newForm.BillCount = downcount.ToString();
            newForm.PutObject = stype;
            newForm.MemberId = scardnum;
            newForm.SQL = searchsql;
            newForm.SumThirdPoundage = SumThirdPoundage.ToString();
            // Nothing is downloaded when the last search returned no rows. DtDown is null in that
            // case.
            if (DtDown == null || DtDown.Rows.Count < 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("没有数据不能下载"); ;
                return;
            }
            else
            {
                //(下载活动)
                newForm.eventinfo.OperFullName = LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;    //操作公司部门
                newForm.eventinfo.OperStation = LoginUserInfo.StationID;	            //操作网点
                newForm.eventinfo.DirectName = Type == "yk" ? "转账下载" : "银企下载";	            //方向
                newForm.eventinfo.Description = "";	            //描述
                                                                //(下载表)
                newForm.info.HQStation = LoginUserInfo.BelongHQ;	//总部
                // The download date comes from the database server's clock, not from the local
                // machine.
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                newForm.info.DownDate = dt.Rows[0][0].ToString().ToDateTime();           //下载日期
                newForm.info.DownPerson = LoginUserInfo.FullName;	    //下载人
                newForm.info.BankType = bankname;       //银行类型
                // The totals saved as strings by BindData are parsed back into the numeric fields
                // of the download record.
                newForm.info.SumBill = SumBill.ToInt32();	        //下载总票数
                newForm.info.SumCommision = SumCommision.ToDecimal();	//总下载货款
                newForm.info.SumPoundage = SumPoundage.ToDecimal();	    //总下载手续费
                newForm.info.SumDKCarriage = SumDKCarriage.ToDecimal();//总到款运费
                newForm.info.SumPutOut = SumPutOut.ToDecimal();        //总发放金额
                newForm.info.PutCommsionType = CommisionType;			    //货款类型
                newForm.info.DownBillType = DownType;       //下载类型
                newForm.info.CommisonObject = stype;               //发放对象
                newForm.info.DownBillStation = LoginUserInfo.StationID;  //下载网点
                newForm.info.SumThirdPoundage = SumThirdPoundage.ToDecimal();  //总下沉手续费
                // Bank state is "9" for an ordinary download and "0" for a bank-enterprise
                // download. Any other Type leaves the value from the previous run on the reused
                // dialog.
                if (Type == "yk")
                {
                    newForm.info.BankState = "9";	   //银行状态（普通下载）          
                }
                else if (Type == "yq")
                {
                    newForm.info.BankState = "0";	    //银行状态(银企下载)
                }
                //赋值明细数据
                newForm.DtDown = DtDown;
                // After a confirmed download, the returned id is kept for export. Download stays
                // disabled until the next successful search turns it back on.
                if (System.Windows.Forms.DialogResult.OK == newForm.ShowDialog())
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("下载成功！");
                    DownBillCode = newForm.downId;
                    btnDownLoad.Enabled = false;
                    btnImport.Enabled = true;
                }
            }
        }
        #endregion

        #region 导出为网银格式
        /// <summary>
        /// 导出为网银格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // bankname is set only by BindData, so nothing is exported before a search. It also
            // selects which of the four file layouts below is written.
            if (bankname != "")
            {
                btnSearch.Enabled = true;
                // Reloads the rows saved under the confirmed download id, doubling single quotes
                // in the id. The rows are ordered by member name and then bill number, and the
                // amount column is TCommison returned as FactHitMoney.
                string sql = "select Account as BankCard,AccountName as MemberName,TCommison as FactHitMoney,BillID,c.SCardNum from TFin_SCardDownload a inner join TFin_SCardDownloadDetail b on a.id=b.DownBillcode left join tf_freightbill c with(nolock) on b.billpkid=c.id   where a.DownbillCode='" + (DownBillCode ?? "").Replace("'", "''") + "' order by MemberName,BillId asc";
                // This local table hides the DtDown field, so the searched rows in the field are
                // not touched by the export.
                var DtDown = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                // Each bank branch asks for a save path and does nothing if the dialog is
                // cancelled. A bank name that matches none of the branches writes no file but
                // still clears the grid at the end.
                if (bankname == "建行")
                {
                    string excelPath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(excelPath))
                    {
                        // The first layout has a running number, card number, member name, amount,
                        // bill number and an empty remark.
                        DataTable dtExcel = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("序号,银行卡号,会员名称,转账金额,票号,备注");

                        int index = 1; //临时的序号
                        //赋值数据
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();
                            dr["序号"] = index++;
                            dr["银行卡号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["会员名称"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["转账金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["票号"] = DtDown.Rows[i]["BillID"].ToString()??"";
                            dr["备注"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string error = "";
                            // Failures are reported two ways: through the error out-parameter and
                            // as a thrown exception, which is also logged. The file is opened only
                            // after a clean write and a Yes answer.
                            AsposeExcelTools.DataTableToExcel2(dtExcel, excelPath, out error);
                            if (!string.IsNullOrEmpty(error))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                            }
                            else if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(excelPath);
                            }
                        }
                        catch (Exception ee)
                        {

                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ee);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ee.Message);
                        }
                    }
                }
                else if (bankname == "浦发")
                {
                    string excelPath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(excelPath))
                    {
                        // The second layout puts the card number and amount first and has no
                        // remark column.
                        DataTable dtExcel = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("银行卡号,转账金额,会员名称,序号,票号");

                        int index = 1; //临时的序号
                        //赋值数据
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();
                            dr["银行卡号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["转账金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["会员名称"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["序号"] = index++;
                            dr["票号"] = DtDown.Rows[i]["BillID"].ToString() ?? "";
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string error = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, excelPath, out error);
                            if (!string.IsNullOrEmpty(error))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                            }
                            else if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(excelPath);
                            }
                        }
                        catch (Exception ee)
                        {

                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ee);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ee.Message); ;
                        }
                    }
                }
                else if (bankname == "兴业")
                {
                    string excelPath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(excelPath))
                    {
                        // The third layout marks every row for SMS and adds the member's mobile
                        // number. The unused freight columns are left blank.
                        DataTable dtExcel = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("订单号,收款人账号,收款户名,货款,是否包含运费,运费计算方式,单位数量,是否发送短信,终端号,备注,收款人手机号");

                        int index = 1; //临时的序号
                        string billid = "";
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            billid += ",'" + DtDown.Rows[i]["Billid"].ToString() + "'";
                        }
                        billid = billid.Remove(0, 1);
                        DataTable dtMember;
                        //取会员手机号码
                        dtMember = CallerFactory<IMemberSService>.Instance.SqlTable(" select Tel,MemberID from tc_members where bankname='兴业' ");
                        //赋值数据
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            DataRow dr = dtExcel.NewRow();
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
                            // Each row is matched by SCardNum against MemberID, with quotes
                            // doubled for the Select filter. A member with no match gets an empty
                            // phone number.
                            DataRow[] memberRows = dtMember.Select("MemberID='" + DtDown.Rows[i]["SCardNum"].ToString().Replace("'", "''") + "'");
                            if (memberRows.Length > 0)
                            {
                                dr["收款人手机号"] = memberRows[0]["Tel"].ToString();
                            }
                            else
                            {
                                dr["收款人手机号"] = "";
                            }
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string error = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, excelPath, out error);
                            if (!string.IsNullOrEmpty(error))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                            }
                            else if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(excelPath);
                            }
                        }
                        catch (Exception ee)
                        {

                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ee);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ee.Message); ;
                        }
                    }
                }
                else if (bankname == "郑州")
                {
                    string excelPath = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + DownBillCode + "(" + txtBankName.EditValue.ToString() + ")"));
                    if (!string.IsNullOrEmpty(excelPath))
                    {
                        DataTable dtExcel = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("编号,姓名,账号,金额,物流单号");
                        //编号	姓名	账号	金额	物流单号

                        DataRow dr = dtExcel.NewRow();
                        dr["编号"] = "总笔数";
                        dr["姓名"] = DtDown.Rows.Count;
                        dr["账号"] = "总金额";
                        dr["金额"] = DtDown.Compute("sum(FactHitMoney)", "").ToString(); ;
                        dtExcel.Rows.Add(dr);

                        int index = 1; //临时的序号
                        //赋值数据
                        for (int i = 0; i < DtDown.Rows.Count; i++)
                        {
                            dr = dtExcel.NewRow();
                            dr["编号"] = index++;
                            dr["姓名"] = DtDown.Rows[i]["MemberName"].ToString();
                            dr["账号"] = DtDown.Rows[i]["BankCard"].ToString();
                            dr["金额"] = DtDown.Rows[i]["FactHitMoney"].ToString();
                            dr["物流单号"] = DtDown.Rows[i]["BillID"].ToString() ?? "";
                            dtExcel.Rows.Add(dr);
                        }
                        try
                        {
                            string error = "";
                            AsposeExcelTools.DataTableToExcel2(dtExcel, excelPath, out error);
                            if (!string.IsNullOrEmpty(error))
                            {
                                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                            }
                            else if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process.Start(excelPath);
                            }
                        }
                        catch (Exception ee)
                        {

                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ee);
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ee.Message);
                        }
                    }
                }
                // The grid is cleared after every export attempt, whether or not a file was
                // written.
                winGridView1.DataSource = null;
            }
        }


        #endregion

        /// <summary>
        /// A double-click opens the freight bill details only when it lands on a data cell in the
        /// column captioned "票号" and that cell's bill number is not empty.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int index = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row has focus.
            if (index < 0)
                return;
            // The screen mouse position is converted to grid coordinates so the hit test can tell
            // cells apart from headers and empty space.
            System.Drawing.Point p = this.winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            hi = winGridView1.gridView1.CalcHitInfo(p);
            if (!hi.InRowCell)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(index);

            string BillID = row["BillID"].ToString();
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (BillID != "")
                {
                    FrmFreightBillDirects fr = new FrmFreightBillDirects();
                    fr.billid = BillID;
                    fr.ShowDialog();
                }
            }

        }
        /// <summary>
        /// Compares the chosen date with the database server's date. Today or any later day is
        /// replaced by yesterday from the local clock. For example, if the server date is D,
        /// picking D resets the value to D-1.
        /// </summary>
        private void txtSendDate1_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            DateTime nowdate = dt.Rows[0][0].ToString().ToDateTime();
            if (Convert.ToDateTime(txtSendDate1.EditValue) >= nowdate.ToString("yyyy-MM-dd").ToDateTime())
            {
                txtSendDate1.EditValue = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("只能下载今天之前提货数据！");
            }
        }

        /// <summary>
        /// The recipient type is passed to the station picker as CustomSType, and the picker
        /// reloads its list. A null value changes nothing.
        /// </summary>
        private void txtOption_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtOption.EditValue != null)
            {
                if (this.txtOption.EditValue.ToString() != "")
                {
                    this.txtStationName.CustomSType = this.txtOption.EditValue.ToString();
                }
                else
                {
                    this.txtStationName.CustomSType = "";
                }
                this.txtStationName.BindData();
            }
        }

        /// <summary>
        /// Card downloads show the member and date fields and clear the recipient choice, so it
        /// must be picked again. No-card downloads hide those fields, fix the recipient to "0", and
        /// clear and disable the bill number field, which GetConditionSql does not use for that
        /// path.
        /// </summary>
        private void txtDownType_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDownType.EditValue != null)
            {
                DownType = this.txtDownType.EditValue.ToString();
                if (DownType == "YK")
                {
                    this.lbcMember.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lbcDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.txtOption.EditValue = "";
                    txtBillID.Enabled = true;

                }
                else
                {
                    this.lbcMember.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbcDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.txtOption.EditValue = "0";
                    txtBillID.Enabled = false;
                    txtBillID.Text = "";
                }
            }
        }

        /// <summary>
        /// 银企发放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBankComApplay_Click(object sender, EventArgs e)
        {
            // Works only on the last searched rows. It looks at the BankName of the first row
            // only, and just the one bank name tested here goes on to a "yq" download; every other
            // bank gets a tip instead.
            if (DtDown != null && DtDown.Rows.Count > 0)
            {
                if (DtDown.Rows[0]["BankName"].ToString() == "郑州") //郑州银行等银企 
                {
                    OpenConfirmWin("yq");
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("银企接口尚未进行开发，请等待后续升级支持！");
                }
            }
        }
    }
}
