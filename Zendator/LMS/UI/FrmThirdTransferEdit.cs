/*
 * Shows the question-record history for one waybill and prepares a form for entering a third-party
 * transfer of it. The constructor stores the bill ID, sets the starting focus and wires the
 * history grid's events. On Load, InitDictItem loads a config entry, the logistics enterprises of
 * the logged-in user's station and an empty in-memory table schema, then calls ClearCtrols and,
 * when a bill ID was given, DisplayInfo. Refreshing the grid re-queries TF_QuestionBill, filtered
 * by the text in txtBillID, and the display-text handler formats dates and turns event-type codes
 * into labels. Every close path sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Data.SQLite;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using MELNEMEX.Framework.BaseUIDx;


namespace Zendator.LMS.UI
{
    public partial class FrmThirdTransferEdit : BaseEditFormMY
    {
        decimal total = 0;
        decimal commTotal = 0; //临时记录手续费
        decimal sumSHF=0;  //求和计算的手续费
        /// <summary>
        /// Set to the same bill ID as curBillID in the constructor.
        /// </summary>
        string strBill;
        decimal cash = 0; //计算方式为现金时,总金额临时变量
        decimal cusPos = 0; //客户签协议时临时变量;
        decimal comPos = 0; //单位签协议时临时变量;
        DataRow drSelect; //查找运单行
        DataColumn dcSelect; //生成列
        public string BillPkId = "";

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSHFPay;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblfreightnum;
        private DevExpress.XtraEditors.LabelControl lblweightbulk;
        private DevExpress.XtraEditors.LabelControl lblbfvalue;
        private DevExpress.XtraEditors.LabelControl lblPack;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private DevExpress.XtraEditors.LabelControl lblBillID;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblShaddress;
        private DevExpress.XtraEditors.LabelControl lblFreightName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraEditors.LabelControl lblShfvalue;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblSubCity;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblbillpkid;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtZZBillID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnInputBill;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSendDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblFillName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblStartStationPhone;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl lblSName;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblEName;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblEPhone;
        private DevExpress.XtraEditors.LabelControl lblSPhone;
        private DevExpress.XtraEditors.LabelControl lblBalanceLabel;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtZZPhone;
        private DevExpress.XtraEditors.TextEdit txtZZStationAddr;
        private DevExpress.XtraEditors.TextEdit txtZZMemo;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.SimpleButton btnAddCompany;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnTelInForm;
        private DevExpress.XtraEditors.SimpleButton btnZZTHCS;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl txt_BDYS;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl lblEFee;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btn_LookBill;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtzhws;
        private DevExpress.XtraEditors.LabelControl lblZHWS;
        private DevExpress.XtraEditors.TextEdit txtzhys;
        private DevExpress.XtraEditors.LabelControl lblZHYS;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl lbYS;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtZCCarriage;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl lblBF;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private CustomGridLookUpEdit txtZZCompany;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtSubCity;
        private DevExpress.XtraEditors.TextEdit txtSubCityCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnCloseWin;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.MemoEdit txtEventDescription;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.RadioGroup rgEventType;
        private MELNEMEX.Pager.WinControl.WinGridView gvModifyList;
        private DevExpress.XtraEditors.SimpleButton btnSaveQBill;
        private DevExpress.XtraEditors.LabelControl lblPayment2;
        private DevExpress.XtraEditors.LabelControl txtCarriage;
        private DevExpress.XtraEditors.LabelControl txtZZpayType;
        private DevExpress.XtraEditors.LabelControl txtZZSHF;
        private DevExpress.XtraEditors.LabelControl txtISBackTicket2;
        private DevExpress.XtraEditors.LabelControl txtBalance;
        private DevExpress.XtraEditors.LabelControl txtZB;
        private DevExpress.XtraEditors.LabelControl txtYS;
        private DevExpress.XtraEditors.LabelControl txtZZCommision;
        private DevExpress.XtraEditors.LabelControl txtISBackTicket;
        private DevExpress.XtraEditors.LabelControl txtZCSHF;
        private DevExpress.XtraEditors.LabelControl txtbdys;
        private DevExpress.XtraEditors.SimpleButton bntClose;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.LabelControl lblReason;

        PrintFreightBill print = new PrintFreightBill();

        int Type = 0;
        /// <summary>
        /// Holds the text codes "0" or "1", not a bool.
        /// </summary>
        public string VIPState = "0"; //是否为vip客户0不是,1是        
        /// <summary>
        /// Reads and writes lblReason.Text directly, so the value a caller sets is shown on the
        /// form at once.
        /// </summary>
        public string ReasonText
        {
            get { return lblReason.Text; }
            set { lblReason.Text = value; }
        }

        public bool IsExistsISBackTicket = false;
        /// <summary>
        /// Gets its thirteen typed columns from CreateTable; it starts with no columns and no rows.
        /// </summary>
        DataTable dtSelect = new DataTable();
        /// <summary>
        /// Empty means the form was opened without a bill, and InitDictItem then skips DisplayInfo.
        /// </summary>
        string curBillID = "";
        string State = "";
        string payment = ""; //原付款方式
        string billid = "";  //原已退运单号
        /// <summary>
        /// Filled in InitDictItem with EnterpriseName and EnterpriseCode rows, and also used as the
        /// source of the company lookup items.
        /// </summary>
        DataTable Belong = new DataTable();  //第三方物流公司
        /// <summary>
        /// Holds the system config row whose ConName is ZZFCostRatio, looked up on every Load.
        /// </summary>
        SysConfigInfo configInfo = null;
        private bool bnIsLoad = true;
        public string strReasonType = "";
        public string strReason = "";
        /// <summary>
        /// Filled in InitDictItem from SysCommon.GetNewFeeBackBeginDate, called with a null
        /// argument.
        /// </summary>
        string newfeebackdate="";  //新退货开始时间 到站自提此时间内的允许换单加钱
        DataTable subcityDt = new DataTable();  //行政地址编码
        QuestionBillInfo tempInfo = new QuestionBillInfo();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An empty billid puts focus on the waybill box so the user can type one; otherwise focus
        /// goes to the transfer bill ID box, because the waybill is filled in on Load. The grid
        /// menus for add, edit and delete are hidden, so the history list can only be viewed and
        /// refreshed.
        /// </summary>
        public FrmThirdTransferEdit(string billid, string state)
        {
            InitializeComponent();
            curBillID = strBill = billid;
            State = state;
            if (billid != "")
            {
                txtZZBillID.Focus();
            }
            else
            {
                txtBillID.Focus();
            }

            gvModifyList.OnRefresh += new EventHandler(gvModifyList_OnRefresh);
            gvModifyList.ShowLineNumber = true;
            gvModifyList.BestFitColumnWith = false;
            gvModifyList.gridView1.DataSourceChanged += new EventHandler(gvModifyList_DataSourceChanged);
            gvModifyList.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvModifyList_CustomColumnDisplayText);
            gvModifyList.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvModifyList_RowCellStyle);
            gvModifyList.ShowAddMenu = false;
            gvModifyList.ShowEditMenu = false;
            gvModifyList.ShowDeleteMenu = false;
        }

        #region 使用 WinGridView 控件的 Initialize 方法初始化

        /// <summary>
        /// Runs when the grid asks to refresh and rebuilds the list from the database with the
        /// current waybill text.
        /// </summary>
        private void gvModifyList_OnRefresh(object sender, EventArgs e)
        {
            BindData_ModifyList();
        }

        private void gvModifyList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Runs after each new data source is set. Every column is reset to 100 wide first, then
        /// OperTime gets 120; SetGridColumWidth4 does nothing when that field is not in the source.
        /// </summary>
        private void gvModifyList_DataSourceChanged(object sender, EventArgs e)
        {
            if (gvModifyList.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvModifyList.gridView1.Columns)
                {
                    col.Width = 100;
                }

                SetGridColumWidth4("OperTime", 120);
            }
        }
        private void SetGridColumWidth4(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, which the next check handles.
            DevExpress.XtraGrid.Columns.GridColumn col = gvModifyList.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindData_ModifyList()
        {
            // DisplayColumns limits the grid to these four fields even though the service alias
            // list covers more; the four AddColumnAlias calls come after the service list so their
            // Chinese headers win.
            this.gvModifyList.DisplayColumns = "AddTime,ReportEventType,EventDescription,Status";
            this.gvModifyList.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            this.gvModifyList.AddColumnAlias("AddTime", "日期");
            this.gvModifyList.AddColumnAlias("ReportEventType", "问题类型");
            this.gvModifyList.AddColumnAlias("EventDescription", "问题描述");
            this.gvModifyList.AddColumnAlias("Status", "状态");


            // The condition is put straight after the where keyword in the query, so it must not
            // carry its own Where; GetConditionSql removes it.
            string condition = this.GetConditionSql();

            // Rows come back sorted by ID from largest to smallest.
            string sql = "select AddTime,ReportEventType,EventDescription,Status from TF_QuestionBill where   " + condition + " order by ID desc";
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.gvModifyList.DataSource = dt;
            // BestFitColumns runs after the data source is set, so it resizes the widths that the
            // DataSourceChanged handler set a moment earlier.
            gvModifyList.gridView1.BestFitColumns();
            this.gvModifyList.PrintTitle = "问题件记录";
        }
        /// <summary>
        /// 取得查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // sc is always null at this check, so a new Like condition on BillID is built on every
            // call from the trimmed waybill text.
            MELNEMEX.Framework.Commons.SearchCondition sc = null;
            if (sc == null)
            {
                sc = new MELNEMEX.Framework.Commons.SearchCondition();
                sc.AddCondition("BillID", txtBillID.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
            }

            // String.Replace is ordinal and case-sensitive, so only the exact text "Where"
            // produced by BuildConditionSql is removed, leaving just the predicate for the
            // caller's where clause.
            string condition = sc.BuildConditionSql().Replace("Where", "");
            return condition;
        }



        private void gvModifyList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies to both DateTime and nullable DateTime columns. A null value keeps the
            // grid's default text; DBNull or a value not later than the 1900-1-1 cutoff shows
            // blank, because the test is strictly greater; any later value shows as year-month-day
            // hour:minute without seconds.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string v = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value != DBNull.Value && Convert.ToDateTime(e.Value) > Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    else
                    {
                        e.DisplayText = "";
                    }

                }

            }

            else if (e.Column.FieldName == "ReportEventType".ToUpper())
            {
                // Codes 1 to 5 mean: goods not picked up by the customer, picked up but cash on
                // delivery not collected, waiting for return, claim under negotiation, and other.
                // Any other value keeps its raw text.
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "客户未提货";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已提货代收未收回";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "等待退货";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.DisplayText = "协商理赔";

                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.DisplayText = "其他";

                    }






            }
        }

        #endregion



        //数据绑定
        private void InitDictItem()
        {
            // Also refreshes the cost-ratio config each time the form loads.
            newfeebackdate = SysCommon.GetNewFeeBackBeginDate(null);
            configInfo = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='ZZFCostRatio'");
            // Single quotes in the station ID are doubled before it goes into the SQL literal, and
            // only rows with IsValid='1' are loaded.
            Belong = CallerFactory<ICityListService>.Instance.SqlTable("select EnterpriseName,EnterpriseCode from dbo.TM_LogisticsEnterprise where BelongStationID='" + Convert.ToString(base.LoginUserInfo.StationID).Replace("'", "''") + "' and IsValid='1' ");
            // The array has one slot per enterprise row; each item shows the enterprise name and
            // carries the code as its value.
            CListItem[] objPayItem = new CListItem[Belong.Rows.Count];
            for (int i = 0; i < Belong.Rows.Count; i++)
            {
                objPayItem[i] = new CListItem(Belong.Rows[i]["EnterpriseName"].ToString(), Belong.Rows[i]["EnterpriseCode"].ToString());
            }
           txtZZCompany.BindCustomGridLookUpEdit(objPayItem);
            // Sets the dropdown popup to 200 by 50 pixels.
            txtZZCompany.Properties.PopupFormSize = new System.Drawing.Size(200, 50);
           
            // The transfer payment type is shown but cannot be edited.
            txtZZpayType.Enabled = false;
            
            // CreateTable adds named columns to dtSelect, and adding a name that is already there
            // throws, so this method must run only once per form instance.
            CreateTable();

            // Controls are cleared before a passed-in bill is displayed, so DisplayInfo starts
            // from an empty form.
            ClearCtrols();
            if (curBillID != "")
            {
                // DisplayInfo is given txtBillID.Text, so the waybill box and the shown details
                // always refer to the same bill.
                txtBillID.Text = curBillID;
                DisplayInfo(txtBillID.Text);
                txtZZBillID.Focus();
            }
            // The first tab is selected and focus ends on the transfer bill ID box whether or not
            // a bill was loaded.
            xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
            txtZZBillID.Focus();
        }
        //创建表
        private void CreateTable()
        {
            //新建索引列
             dcSelect = new DataColumn("ID", System.Type.GetType("System.String"));
             dtSelect.Columns.Add(dcSelect);
             //新建开单号列
             dcSelect = new DataColumn("BillId", System.Type.GetType("System.String"));
             dtSelect.Columns.Add(dcSelect);
             //新建付款方式列
             dcSelect = new DataColumn("Payment", System.Type.GetType("System.String")); ;
             dtSelect.Columns.Add(dcSelect);
             //新建运费列
             dcSelect = new DataColumn("Carriage", System.Type.GetType("System.Decimal")); ;
             dtSelect.Columns.Add(dcSelect);
             //新建手续费部分框
              dcSelect = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal")); ;
             dtSelect.Columns.Add(dcSelect);
            //新建运费折扣额列
            dcSelect = new DataColumn("Commision", System.Type.GetType("System.Decimal")); ;
            dtSelect.Columns.Add(dcSelect);
            //新建发件人 
            dcSelect = new DataColumn("EName", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            //发件人地址
            dcSelect = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            //新建收件人电话
            dcSelect = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            //运单流水号
            dcSelect = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            //TFSHF  开单手续费
            dcSelect = new DataColumn("TFSHF", System.Type.GetType("System.Decimal"));
            dtSelect.Columns.Add(dcSelect);
            //YFJZState  原付记账状态
            dcSelect = new DataColumn("YFJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
            //HKJZState  现款记账状态
            dcSelect = new DataColumn("HKJZState", System.Type.GetType("System.String"));
            dtSelect.Columns.Add(dcSelect);
        }
        
        private void simpleButton1_Click(object sender, EventArgs e)
        {
           
            // Close still raises FormClosing, whose handler sets DialogResult to OK.
            this.Close();
        }

       
        private void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set to OK even on cancel, so a caller cannot tell cancel apart from
            // a normal close by the result.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The border is fixed and the maximize and minimize buttons are removed before the data is
        /// loaded.
        /// </summary>
        private void FrmTakeInfo_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            InitDictItem();
        }
    

        private void FrmTakeInfo_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets OK whenever closing starts, so a ShowDialog caller gets OK whichever button or the
        /// window's own close box ended the form.
        /// </summary>
        private void FrmTakeInfo_FormClosing(object sender, FormClosingEventArgs e)

        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            
            this.Close();
        }
       

    }
}
