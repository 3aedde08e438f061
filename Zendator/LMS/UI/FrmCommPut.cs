/*
 * Builds a screen where staff scan bill numbers to gather collected-payment bills into a batch and
 * then hand the batch to a confirmation dialog for payout. The constructor loads configuration
 * values, wires grid events and enables each action button according to the login's function
 * rights. Each scan calls BindData, which asks the card-download service for the bill; a
 * qualifying bill is shown in the header labels and added to the front of the shared dtBind table,
 * while a non-qualifying bill is only described in the bottom status labels. Balance passes dtBind
 * to FrmCommPutConfirm, and after a successful payout BindNull resets the grid and labels to empty
 * for the next batch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using IFreightBillService = Zendator.LMS.Facade.IFreightBillService;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public partial class FrmCommPut : MELNEMEX.Framework.BaseUI.BaseDock
    {
        public FrmCommPut()
        {
            //
            // windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Configuration has to be loaded here because BindData and Balance later pass these
            // fields on to the services and the confirm dialog.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);            
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // The grid events are wired once. Formatting and column widths are then reapplied each
            // time the data source changes.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText); 
            winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Each button is enabled only when HasFunction returns true for its key.
            // FrmCommPut_KeyDown also reads these Enabled flags to choose the payout mode for the
            // shortcut key.
            this.btnPutOut.Enabled = this.HasFunction("FrmCommPut/PutSign");
            this.btnConfirm.Enabled = this.HasFunction("FrmCommPut/PutOut");
            this.btnCancel.Enabled = this.HasFunction("FrmCommPut/CancelSingle");
            this.btnCancelTotal.Enabled = this.HasFunction("FrmCommPut/CancelAll");
            // Joining the form name with the login user's ID makes this grid key differ from user
            // to user.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the LostState column is tinted. Rows marked 挂失 (reported lost) get blue and
            // rows marked 解挂 (loss lifted) get red, each blending toward light cyan. Any other
            // value keeps the default look.
            if (e.Column.FieldName == "LostState")
            {
                string temp = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "LostState").ToString();
                if (temp == "挂失")
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
                if (temp == "解挂")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

            // The collected-payment amount and the sender name are always drawn in red, whatever
            // the row's state.
            if (e.Column.FieldName == "Commision" || e.Column.FieldName == "SName")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime columns, nullable or not, are reformatted. Other columns keep their
            // default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType==typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-1-1 show as blank, so placeholder
                    // minimum dates never appear as real dates. Other dates are cut to
                    // year-month-day with no time part.
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value)<=Convert.ToDateTime("1900-1-1"))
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

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column first gets a uniform width of 70. Only the named columns are then
            // widened. Columns that are missing from the current table are skipped by
            // SetGridColumWidth.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //统一设置列宽 
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 70;
                }
                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("SMobile", 90);
                SetGridColumWidth("Commision", 100);
                SetGridColumWidth("DKCarriage", 100);
                SetGridColumWidth("SHFValue", 100);
                SetGridColumWidth("Poundage", 100);
                SetGridColumWidth("ThirdPoundage", 100);
                SetGridColumWidth("SumPoundage", 100);
                SetGridColumWidth("FactPutMoney", 100);
                SetGridColumWidth("FactHitMoney", 100);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, so the null check lets callers
            // list columns that may not be in every data source.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            // On load the form starts with an empty grid. Data only appears once a bill number is
            // scanned.
            BindNull();
        }

        /// <summary>
        /// Binds an empty placeholder table so the grid has its columns before any scan. It also
        /// resets the header labels and blanks the bottom status labels. dtBind is not touched
        /// here, so callers that start a new batch set dtBind to null first.
        /// </summary>
        private void BindNull()
        {
            GetHeader();
            DataTable dt1 = new DataTable();
            DataColumn column = new DataColumn("ID", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("BillID", Type.GetType("System.Decimal"));
            dt1.Columns.Add(column);

            column = new DataColumn("SAddress", Type.GetType("System.Decimal"));
            dt1.Columns.Add(column);

            column = new DataColumn("EAddress", Type.GetType("System.Decimal"));
            dt1.Columns.Add(column);

            column = new DataColumn("SubCity", Type.GetType("System.Decimal"));
            dt1.Columns.Add(column);

            column = new DataColumn("SendDate", Type.GetType("System.Decimal"));
            dt1.Columns.Add(column);

            column = new DataColumn("TakeDate", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("SName", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("SMobile", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("Payment", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("Commision", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("DKCarriage", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("SHFValue", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("SumPoundage", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("Poundage", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("ThirdPoundage", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("FactHitMoney", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("LostState", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            column = new DataColumn("StartStation", Type.GetType("System.String"));
            dt1.Columns.Add(column);

            // Binding this empty table fires gridView1_DataSourceChanged, which applies the column
            // widths.
            winGridView1.DataSource = dt1;
            CancelBillInfo();
            LBillId.Text = "";
            LEaddress.Text = "";
            LState.Text = "";
            LSignDate.Text = "";
            LTakeDate.Text = "";
            lblDKSHF.Text = "";
            LCommisionState.Text = "";
            LPayType.Text = "";
        }

        private void CancelBillInfo()
        {
            lblEddress.Text = "到达站:";
            lblBill.Text = "   票号:";
            lblCommision.Text = "   代收款:";
            lblDKCarriage.Text = "   代扣运费:";
            lblPoundage.Text = " 总手续费:";
            lblThirdPoundage.Text = "下沉手续费:";
        }

        private void InitDictItem()
        {
            // The ConValue lookups on CompanySN, CompanySW and CommisionBase, and the province
            // lookup, all read Rows[0] without a count check, so they expect at least one matching
            // row. Only HaveCardCount has a fallback.
            DataTable sdt = null;
            string conStrSN = "";
            string conStrSW = "";
            // The four card fields are assigned only for a company login (SType -1). For other
            // logins they stay null, yet BindData and Balance still pass them on.
            if (this.LoginUserInfo.SType == -1) //公司登陆
            {
                //1.城域网办卡
                conStrSN = "ConName='CompanySN' and IsUse='1'";
                sdt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISysConfigService>.Instance.FindToDataTable(conStrSN);
                CompanyCardSN = sdt.Rows[0]["ConValue"].ToString();

                //2.网委办卡
                conStrSW = "ConName='CompanySW' and IsUse='1'";
                sdt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISysConfigService>.Instance.FindToDataTable(conStrSW);
                CompanyCardSW = sdt.Rows[0]["ConValue"].ToString();
                StationCardSN = "";
                StationCardSW = "";

            }
            // The province id found here is kept in HNProvinceid and later passed to the download
            // query and to the confirm dialog.
            string sql = "select * from  TM_Province where province='河南省'";
            sdt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISysConfigService>.Instance.SqlTable(sql);
            HNProvinceid = sdt.Rows[0]["provinceid"].ToString();
            conStrSW = "ConName='CommisionBase' and IsUse='1'";
            sdt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISysConfigService>.Instance.FindToDataTable(conStrSW);
            BaseCommision = sdt.Rows[0]["ConValue"].ToString();

            conStrSW = "ConName='HaveCardCount' and IsUse='1'";
            sdt = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISysConfigService>.Instance.FindToDataTable(conStrSW);
            // When no HaveCardCount setting exists, BillCount falls back to "0" and the user is
            // asked to configure it. The form still opens.
            if (sdt.Rows.Count > 0)
                BillCount = sdt.Rows[0]["ConValue"].ToString();
            else
            {
                BillCount = "0";
                MessageDxUtil.ShowTips("请先设置每笔下载单数！");
            }
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Each selected row is deleted through the freight bill service by its ID column. The
            // grid is then rebound once, after every deletion.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in selectedRows)
            {
                string cid = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.IFreightBillService>.Instance.Delete(cid);                
            }
            BindData();
        }

        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

         private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            // The grid's add command is routed to the same payout path as the confirm button,
            // which is mode "1".
            btnAddNew_Click(null,null);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export takes the whole bound table rather than only the visible page. It is null
            // when the data source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

       

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }     

        private string GetConditionSql()
        {

            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            // Replace removes every "Where" (case-sensitive) from the built condition, leaving a
            // bare condition expression.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        private void GetHeader()
        {
            // The grid shows only these comma-separated fields. Each AddColumnAlias below gives
            // the Chinese header shown for one field.
            winGridView1.DisplayColumns = "BillID,SAddress,EAddress,SubCity,SendDate,TakeDate,SName,SMobile,Payment,Commision,SumPoundage,FactHitMoney,centerPoundage,ThirdPoundage,LostState,DKCarriage,SHFValue,BFValue";
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("SAddress", "起运站");
            winGridView1.AddColumnAlias("EAddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("TakeDate", "提货日期");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SMobile", "发货电话");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("DKCarriage", "代扣运费");
            winGridView1.AddColumnAlias("SHFValue", "代扣送货费");
            winGridView1.AddColumnAlias("BFValue", "代扣保费");
            winGridView1.AddColumnAlias("SumPoundage", "总手续费");
            winGridView1.AddColumnAlias("Poundage", "手续费");
            winGridView1.AddColumnAlias("centerPoundage", "公司手续费");
            winGridView1.AddColumnAlias("ThirdPoundage", "下沉手续费");
            winGridView1.AddColumnAlias("FactHitMoney", "实发代收款");
            winGridView1.AddColumnAlias("LostState", "挂失状态");
        }

        private void BindData()
        {
            GetHeader();
            string strCompanySN = "" ;
            string dateValue = System.DateTime.Now.ToString("yyyy-MM-dd");
            string strCompanySW = "";
            string isScanPutOutMoney = "1";
            
            string dealState = "";
            // The deal state sent to the service depends on the login type: company logins send
            // "0" and station logins (SType 1) send "1". Any other login type sees a tip and the
            // method returns before any query runs.
            if (this.LoginUserInfo.SType == -1) //公司登陆
            {
                dealState = "0";

            }
            else if (this.LoginUserInfo.SType == 1) //网点登陆
            {
                dealState = "1";                
            }
            else
            {
                MessageDxUtil.ShowTips("您不能操作货款发放!");
                return;
            }
            string strBillId = txtBillId.Text.Trim();

             // The query is driven by the scanned bill number strBillId. The other arguments are
             // the configuration fields loaded in InitDictItem and today's date.
             DataSet dtSet = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.ISCardDownloadService >.Instance.GetCommisionDownList(strCompanySN, dateValue, strCompanySW, strCompanySW, CompanyCardSN, CompanyCardSW, StationCardSN, StationCardSW, BaseCommision, HNProvinceid, isScanPutOutMoney, dealState,strBillId,"");

            // A non-empty first table means the bill qualifies for payout. Otherwise the else
            // branch looks the bill up directly only to explain why it cannot be paid.
            if (dtSet.Tables[0].Rows.Count > 0)
            {
                dtSelect = dtSet.Tables[0];
                if (dtSelect.Rows.Count > 0)
                {
                    // The first qualifying scan makes the service's table itself the bound dtBind.
                    // Later scans copy only the first returned row into dtBind. For example,
                    // scanning A then B gives rows [B, A], and scanning A again leaves dtBind
                    // unchanged while the labels still switch to A.
                    if (dtBind == null)
                    {
                        dtBind = dtSet.Tables[0];
                        winGridView1.DataSource = dtBind;
                    }
                    else
                    {
                        DataRow[] selectRow = dtSelect.Select("BillID='" + dtSelect.Rows[0]["BillID"].ToString() + "'");
                        //待上交价款的信息
                        DataRow[] putRow = dtBind.Select("BillId = '" + dtSelect.Rows[0]["BillID"].ToString() + "'");
                        // A bill already in the batch is not added twice. A new bill is inserted
                        // at position 0 so the latest scan sits on top and receives focus.
                        if (putRow.Length == 0)
                        {
                            DataRow row = dtBind.NewRow();
                            row.ItemArray = selectRow[0].ItemArray;
                            dtBind.Rows.InsertAt(row, 0);

                            //选中第0行
                            winGridView1.gridView1.FocusedRowHandle = 0;
                        }
                    }

                    //统计行信息
                    winGridView1.gridView1.OptionsView.ShowFooter = true;
                    // Footer sums are set for the money columns. These indexers expect each named
                    // column to exist in the bound table.
                    this.winGridView1.gridView1.Columns["Commision"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["DKCarriage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["BFValue"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["centerPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SumPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["ThirdPoundage"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["FactHitMoney"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    System.Drawing.Font font = new System.Drawing.Font("Tahoma", (float)14.25);
                    winGridView1.gridView1.Appearance.FooterPanel.Font = font;

                    //设置显示信息
                    lblEddress.Text = "到达站:" + dtSelect.Rows[0]["Eaddress"].ToString();
                    lblBill.Text = "   票号:" + dtSelect.Rows[0]["BillID"].ToString();
                    // The amounts are parsed as decimals and shown with no decimals by "f0", so a
                    // value of 1200.00 displays as "1200".
                    lblCommision.Text = " 代收款:" + Convert.ToDecimal(dtSelect.Rows[0]["Commision"].ToString()).ToString("f0");
                    lblDKCarriage.Text = " 代扣运费:" + Convert.ToDecimal(dtSelect.Rows[0]["DKCarriage"].ToString()).ToString("f0");
                    lblDKBF.Text = " 代扣运费:" + Convert.ToDecimal(dtSelect.Rows[0]["BFValue"].ToString()).ToString("f0");
                    lblPoundage.Text = "  总手续费:" + Convert.ToDecimal(dtSelect.Rows[0]["SumPoundage"].ToString()).ToString("f0");
                    lblThirdPoundage.Text = "下沉手续费:" + Convert.ToDecimal(dtSelect.Rows[0]["ThirdPoundage"].ToString()).ToString("f0");
                    lblDKSHF.Text = "代扣送货费:" + Convert.ToDecimal(dtSelect.Rows[0]["SHFValue"].ToString()).ToString("f0");

                    LBillId.Text = dtSelect.Rows[0]["BillID"].ToString();
                    LEaddress.Text = dtSelect.Rows[0]["Eaddress"].ToString();
                    LState.Text = dtSelect.Rows[0]["State"].ToString();
                    // An empty StationInDate gives a blank arrival date. Otherwise the value is
                    // converted to a date and shown as year-month-day.
                    if (dtSelect.Rows[0]["StationInDate"].ToString() == "")
                    {
                        LSignDate.Text = "";
                    }
                    else
                    {
                        LSignDate.Text = dtSelect.Rows[0]["StationInDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                    }
                    LTakeDate.Text = dtSelect.Rows[0]["TakeDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                    LCommisionState.Text = dtSelect.Rows[0]["CommisionState"].ToString();
                    LPayType.Text = dtSelect.Rows[0]["TransType"].ToString();

                    // LCommisionState is assigned more than once. The freeze and state checks
                    // below decide its final text.
                    LCommisionState.Text = dtSelect.Rows[0]["LostState"].ToString();
                    // A freeze flag of "1" takes priority and shows 冻结 (frozen). Otherwise state
                    // "3" shows 已发放 (paid out), and any other state gets its text from
                    // SysCommon.GetCommisionState, with "0" passed as the bill state.
                    if (dtSelect.Rows[0]["CommisionFreezeState"].ToString() == "1")
                    {
                        LCommisionState.Text = "冻结";
                    }
                    else
                    {
                        string selectCommState = dtSelect.Rows[0]["CommisionState"].ToString();
                        if (selectCommState == "3")
                        {
                            LCommisionState.Text = "已发放";
                        }
                        else
                        {
                            LCommisionState.Text = Zendator.LMS.DALSQL.SysCommon.GetCommisionState("0", selectCommState, dtSelect.Rows[0]["Commision"].ToString(), dtSelect.Rows[0]["SCardNum"].ToString());
                        }
                    }

                    // TransType "0" shows bank transfer, while "2" or an empty value shows cash.
                    // Other codes keep the raw TransType text set earlier.
                    string selectPayType = dtSelect.Rows[0]["TransType"].ToString();
                    if (selectPayType == "0") //银行转卡
                    {
                        LPayType.Text = "银行转账";
                    }
                    else if (selectPayType == "2" || selectPayType == "") //现金
                    {
                        LPayType.Text = "现金";
                    }
                }
            }
            else
            {
                // Only reached when the bill does not qualify. Single quotes in the typed number
                // are doubled so the value stays inside the SQL string literal. The result only
                // fills the bottom labels and is never added to dtBind.
                DataTable dtTemp = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.IFreightBillService>.Instance.SqlTable("select billid,stationname,state,convert(varchar(10),SignDate,121) SignDate,convert(varchar(10),TakeDate,121) TakeDate,TransState,CommisionState,c.TransType,SCardNum,a.Commision,CommisionFreezeState,LostState from tf_freightbill a left join TF_FreightTakeBalance b on a.id=b.billpkid left join tc_members c on a.SCardNum=c.MemberID left join tm_citylist d on a.endstation=d.stationid left join TF_HQTruckDetail e on a.id=e.BillPkid left join TF_HQTruck f on e.mpkid=f.id where billid='" + txtBillId.Text.Trim().Replace("'", "''") + "'");
                if (dtTemp.Rows.Count > 0)
                {
                    MessageDxUtil.ShowTips("当前票号不符合发款要求！");
                    LBillId.Text = dtTemp.Rows[0]["BillID"].ToString();
                    LEaddress.Text = dtTemp.Rows[0]["stationname"].ToString();
                    LState.Text = dtTemp.Rows[0]["State"].ToString();
                    LSignDate.Text = dtTemp.Rows[0]["SignDate"].ToString();
                    LTakeDate.Text = dtTemp.Rows[0]["TakeDate"].ToString();
                    string CommState = dtTemp.Rows[0]["CommisionState"].ToString();
                    string billState = dtTemp.Rows[0]["TransState"].ToString();
                    // Here a paid-out state "3" is checked before the freeze flag. A loss report
                    // (挂失) is shown only when the freeze flag is exactly "0"; other cases go to
                    // GetCommisionState with the bill's real TransState.
                    if (CommState == "3")
                    {
                        LCommisionState.Text = "已发放";
                    }
                    else
                    {
                        if (dtTemp.Rows[0]["CommisionFreezeState"].ToString() == "1")
                        {
                            LCommisionState.Text = "冻结";
                        }
                        else if (dtTemp.Rows[0]["CommisionFreezeState"].ToString() == "0" && dtTemp.Rows[0]["LostState"].ToString() == "挂失")
                        {
                            LCommisionState.Text = "挂失";
                        }
                        else
                        {
                            LCommisionState.Text = Zendator.LMS.DALSQL.SysCommon.GetCommisionState(billState, CommState, dtTemp.Rows[0]["Commision"].ToString(), dtTemp.Rows[0]["SCardNum"].ToString());
                        }
                    }

                    string payType = dtTemp.Rows[0]["TransType"].ToString();
                    if (payType == "0") //银行转卡
                    {
                        LPayType.Text = "银行转账";
                    }
                    else if (payType == "2" || payType == "") //现金
                    {
                        // For a cash or blank pay type, the label shows cash only while TransState
                        // is "0". Any other transfer state shows bank transfer instead.
                        if (billState == "0")
                            LPayType.Text = "现金";
                        else
                            LPayType.Text = "银行转账";
                    }
                }
                else
                {
                    // An unknown number clears the input box and refocuses it so the next scan can
                    // start at once.
                    MessageDxUtil.ShowTips("票号不存在！");
                    txtBillId.Text = "";
                    txtBillId.Focus();
                }
            }
        }

        private DataTable BindDataReBind()
        {
            return dtBind;
        }

        /// <summary>
        /// 获取状态栏数值信息
        /// </summary>
        private void GetStateInfo()
        {
            //总票数
            LBillId.Text = dtBind.Rows.Count.ToString();
            // For an empty batch only the count ("0") is updated, and the other labels keep their
            // earlier text. As an example, two rows with Commision 100 and 250 show "350" in
            // LEaddress.
            if (dtBind.Rows.Count > 0)
            {
                LEaddress.Text = Convert.ToDecimal(dtBind.Compute("Sum(Commision)", "")).ToString("f0");//待发总款额
                LState.Text = Convert.ToDecimal(dtBind.Compute("Sum(Poundage)", "")).ToString("f0"); //总手续费
                LTakeDate.Text = Convert.ToDecimal(dtBind.Compute("Sum(DkCarriage)", "")).ToString("f0");//代扣运费
               
                LPayType.Text = Convert.ToDecimal(dtBind.Compute("Sum(FactHitMoney)", "")).ToString("f0");//总金额
                LCommisionState.Text = Convert.ToDecimal(dtBind.Compute("Sum(SHFValue)", "")).ToString("f0");//代扣送货费
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The stored advanced condition is cleared before rebinding.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            Balance("1");
        }

        /// <summary>
        /// The string picks the confirm dialog's mode: "1" sets Type to "Com" and "2" sets
        /// "ComSign". Any other value leaves Type at the dialog's default.
        /// </summary>
        private void Balance(string str)
        {
            FrmCommPutConfirm dlg = new FrmCommPutConfirm();
            if (str == "1")
            {
                dlg.Type = "Com";
            }
            else if (str == "2")
            {
                dlg.Type = "ComSign";
            }
            dlg.PutCommsionType2 = "";
            dlg.TakeDate2 = System.DateTime.Now.ToString("yyyy-MM-dd");
            dlg.BankName2 = "";
            dlg.CardNum2 = "";
            dlg.BillCount2 = BillCount;
            dlg.PutObject2 = "0";
            string pks = "";

            // An empty or missing batch stops here with a tip, before any dialog is shown.
            if (dtBind == null || dtBind.Rows.Count == 0)
            {
                MessageDxUtil.ShowTips("没有数据不能进行发放！");
                return;
            }
            else if (dtBind.Rows.Count == 1)
            {
                pks = pks + dtBind.Rows[0]["BillID"].ToString() + ",";
                pks = pks.Substring(0, pks.Length - 1);
            }
            else
            {
                for (int i = 0; i < dtBind.Rows.Count; i++)
                {
                    pks = pks + dtBind.Rows[i]["ID"].ToString() + ",";
                }
                pks = pks.Substring(0, pks.Length - 1);
            }

            dlg.CompanyCardSN2 = CompanyCardSN;
            dlg.CompanyCardSW2 = CompanyCardSW;
            dlg.StationCardSN2 = "";
            dlg.StationCardSW2 = "";
          
            dlg.HNProvinceid2 = HNProvinceid;
            dlg.BaseCommision2 = BaseCommision;           
            dlg.BillCount2 = BillCount;
            // The dialog receives the live dtBind by reference and a separate Copy as dtBindOld.
            // Changes the dialog makes to dtBind therefore reach this form, while the copy keeps
            // the batch as it was before the dialog opened.
            dlg.dtBindOld = dtBind.Copy();
            dlg.dtBind = dtBind;
            if (dtBind == null || dtBind.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("没有发放票据信息，不能执行发放操作！");
                return;
            }

            // Only an OK result ends the batch: dtBind is dropped and BindNull resets the screen.
            // On Cancel the batch is kept and scanning can continue.
            DialogResult dls = dlg.ShowDialog();
            if (DialogResult.OK == dls)
            {
                //发放成功 重新绑定
                dtBind = null;
                BindNull();
                //成功 聚焦
                txtBillId.Focus();
            }
            else if (DialogResult.Cancel == dls)
            {
                //取消 聚焦
                txtBillId.Focus();
            }
        }         

        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the plain search, which first clears any
            // advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // The template file name is built from moduleName and is looked up next to the
            // application executable.
            string excelName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelName, System.IO.Path.Combine(Application.StartupPath, excelName));
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The advanced search dialog is created and configured only once and then reused, so
            // its field list and condition handler are set up a single time.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Zendator.LMS.Facade.IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);                
            }
                     
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The chosen condition is stored in advanceCondition, where GetConditionSql reads it,
            // and the grid is rebound.
            advanceCondition = condition;
            BindData();
        }               

        private void txtBillId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on an empty box does nothing. The box is cleared only after BindData,
                // because BindData reads the typed number from txtBillId.Text.
                if (txtBillId.Text.Trim() != "")
                {
                    BindData();
                    txtBillId.Text = "";
                    txtBillId.Focus();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on the empty placeholder
            // grid, so nothing is removed.
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);
            string strWhere = row["BillID"].ToString();
            if (MessageDxUtil.ShowYesNoAndTips(strWhere + "票号确定取消发放吗？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Only the batch table is changed; no service is called. The first row with the
            // focused bill number is removed from dtBind.
            DataRow[] billrows = dtBind.Select("billid='" + strWhere + "'");
            if (billrows.Length > 0)
            {
                dtBind.Rows.Remove(billrows[0]);
            }
            // After a single cancel, the header labels return to their captions and the bottom
            // labels switch to batch totals through GetStateInfo.
            CancelBillInfo();
            GetStateInfo();
            txtBillId.Focus();
        }

        private void btnCancelTotal_Click(object sender, EventArgs e)
        {
            // Cancelling everything drops dtBind so the next scan starts a new batch. BindNull
            // then shows the empty grid again.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            //取消发放            
            dtBind = null;
            BindNull();
            txtBillId.Focus();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //信息明细          
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            // The mouse position is hit-tested so a double-click only counts when it lands on a
            // data cell, not on headers or empty space.
            System.Drawing.Point p = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);
            string billid = row["BillID"].ToString();

            // The bill detail dialog opens only when the focused column's caption is the 票号 (bill
            // number) alias and the row has a bill number.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billid != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billid;
                    frm.ShowDialog();
                }
            }
        }

        private void FrmCommPut_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the bill box so a scanner can type
            // into it right away.
            txtBillId.Focus();
        }

        private void FrmCommPut_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so the numeric keypad plus key is seen here even
            // while the bill box has focus.
            if (e.KeyCode == Keys.Add)
            {
                // The shortcut runs only when exactly one of the two payout buttons is enabled,
                // and it uses that button's mode. When both or neither are enabled, the user is
                // told to use the mouse.
                if (btnConfirm.Enabled == true && btnPutOut.Enabled==false)
                {
                    Balance("1");
                    txtBillId.Text = "";
                }
                else if (btnConfirm.Enabled == false && btnPutOut.Enabled == true)
                {
                    Balance("2");
                    txtBillId.Text = "";
                }
                else
                {
                    MessageDxUtil.ShowTips("不支持快捷键，请用鼠标操作！");
                }
            }
        }

        private void FrmCommPut_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void btnPutOut_Click(object sender, EventArgs e)
        {
            // This button runs payout mode "2", which sets the dialog Type to "ComSign".
            Balance("2");
        }      
    }
}
