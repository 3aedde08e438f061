/*
 * Looks up a freight bill, by the typed number or by an advanced search condition, shows it in a
 * paging grid, and opens an edit dialog for one field of the focused bill. The constructor wires
 * the grid events and sets each edit button from the login's user type and function rights.
 * BindData runs a joined query, fills the grid and the two state boxes, and copies row-0 values
 * into form fields. Each edit handler takes the internal ID of the focused row, re-reads that
 * bill, and stops with a tip when a property, state, station or stale-value check fails; otherwise
 * it opens a dialog. On OK, the dialog's bill number goes into strBillId, BindData("2") reloads by
 * it, and SetEmpty clears the search box. BindData and the handlers share dtBillInfo and the state
 * fields, and each call overwrites them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Pager.WinControl;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 票据修改
    /// </summary>
    public class FrmBillModifyList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// StarStation and EndStation hold station IDs, the same kind of value compared with
        /// LoginUserInfo.StationID, copied from row 0 of the last search. StarStation decides in
        /// BindData whether a branch user gets btnSpecialGoods back. btnEaddress declares a local
        /// EndStation, so only the local changes there. btnPayment, btnweight and btnSpecialGoods
        /// overwrite this field with the bill they re-read.
        /// </summary>
        private string StarStation;  //起运站
        private string EndStation;   //到达站
        /// <summary>
        /// State is reassigned by BindData and by every edit handler, so it holds the state of
        /// whichever bill was read last. Each handler sets it from its own query before testing it,
        /// so no check depends on a value left over from an earlier click.
        /// </summary>
        private string State;       //货物状态
        /// <summary>
        /// sql holds the text of the latest per-button query. Every handler builds a new string
        /// before running it, so no handler reads a previous value.
        /// </summary>
        private string sql;
        /// <summary>
        /// Payment keeps the raw payment-mode text of the last bill read by the payment, card,
        /// weight or special-goods handler. It is compared with literal mode names such as "提付",
        /// "代扣" and "储值". btnDeliver uses a local of the same name instead.
        /// </summary>
        private string Payment; //支付方式
        /// <summary>
        /// BillProperty "0" passes every handler's property test. Which other values pass depends
        /// on the button. The carriage and bargained-bill edits also allow "1", head-office
        /// destination edits also allow "2", and the collection edit refuses only "1" and "2".
        /// </summary>
        private string BillProperty;   //票据属性
        /// <summary>
        /// FP_Type is set here only by the weight and special-goods handlers, whose queries turn a
        /// null column into "1" with isnull. The delivery and piece-count handlers read FP_Type
        /// into locals of the same name.
        /// </summary>
        private string FP_Type;
        /// <summary>
        /// IsPreBill "1" marks a bargained bill. The destination and ordinary carriage edits refuse
        /// such bills, and the two bargained-bill buttons require them. Any other text counts as
        /// not bargained, including the "" that a DBNull gives.
        /// </summary>
        private string IsPreBill;//议价单
        /// <summary>
        /// BindData stores the search result here and hands it to the grid. Each edit handler then
        /// replaces this field with its own small query result. The grid keeps showing the table it
        /// was given, because assigning a new table to the field does not change the grid's data
        /// source.
        /// </summary>
        private DataTable dtBillInfo = new DataTable();
        /// <summary>
        /// strBillId holds the bill number returned by the last edit dialog that closed with OK.
        /// GetConditionSql reads it for type "2", so the reload after an edit finds the edited bill
        /// whatever the search box holds.
        /// </summary>
        private string strBillId = "";

        private List<MELNEMEX.Framework.Commons.CListItem> itemList;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPayment;
        private DevExpress.XtraEditors.SimpleButton btnCarriage;
        private DevExpress.XtraEditors.SimpleButton btnCommision;
        /// <summary>
        /// 高级查询条件对象
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// 高级查询窗体对话框
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// btnImport_Click turns moduleName into the template file name "运单主表-模板.xls" and looks for
        /// that file in the application's start-up folder.
        /// </summary>
        private string moduleName = "运单主表";
        private DevExpress.XtraEditors.SimpleButton btnDeliver;
        private DevExpress.XtraEditors.SimpleButton btnEaddress;
        private DevExpress.XtraEditors.SimpleButton btnSCard;
        private DevExpress.XtraEditors.SimpleButton btnEName;
        /// <summary>
        /// The constructor hands contextMenuStrip1 to the grid as AppendedMenu. It is created on
        /// the components container.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// txtBillID is the search box. Enter in any layout control runs the search from it,
        /// BindData clears it when nothing is found, and SetEmpty clears and focuses it after each
        /// saved edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// txtCommisionState and txtState start disabled in InitializeComponent. BindData fills
        /// them from row 0 of each search, so the user reads them but cannot type in them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCommisionState;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The handlers reach the focused row through winGridView1's inner gridView1. Every edit
        /// therefore acts on the row that has focus, which may differ from row 0, the row that set
        /// the form fields.
        /// </summary>
        private WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnPhone;
        private DevExpress.XtraEditors.SimpleButton btnFreightNum;
        private DevExpress.XtraEditors.SimpleButton btnOutSide;
        private DevExpress.XtraEditors.SimpleButton btnweight;
        private DevExpress.XtraEditors.SimpleButton btnSpecialGoods;
        private DevExpress.XtraEditors.SimpleButton btnModifySYJ;
        private DevExpress.XtraEditors.SimpleButton btnModifyYJCarriage;
        private DevExpress.XtraEditors.SimpleButton btnUndoCarryOver;
        private DevExpress.XtraEditors.SimpleButton btnPSFee;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBillModifyList()
        {
            // InitializeComponent must run first, because every later line in the constructor uses
            // controls it creates.
            InitializeComponent();
            // InitDictItem runs before the rights block. For non-administrators it disables
            // btnSCard, but the HasFunction assignment below runs later and sets the final state.
            // btnSpecialGoods is not in that block, so it stays disabled until BindData finds a
            // bill.
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            // Refresh reloads with type "1", so it searches the text in the box, or the advanced
            // condition if one is stored, not strBillId.
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // These handlers hook the inner gridView1 rather than the wrapper. One resets column
            // widths when new data arrives, and one formats date text.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle +=gridView1_RowCellStyle;
            // Add, edit and delete menu entries are hidden, so rows change only through this
            // form's buttons, each of which runs its checks before opening a dialog.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            //添加查询回车事件
            foreach (Control ctrl in layoutControl1.Controls)
            {
                // Each control placed in layoutControl1 gets the same KeyUp handler, so Enter in
                // the search box starts a search without clicking the button.
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

            #region 添加权限控制功能

            // Head-office and customer-centre users are checked against the FrmBillModifyList
            // rights. Everyone else is checked against the FrmBillModifyList_WD rights. Only head
            // office can ever see the undo-carry-over button.
            if (LoginUserInfo.SType == (int)UserState.Administrator || LoginUserInfo.SType == (int)UserState.CustomerCenter)
            {
                // The rights keys are "FrmBillModifyList/" followed by a code. Weight,
                // special-goods, out-of-province and delivery-fee buttons are not in this block,
                // so here they keep their designer state.
                btnPayment.Enabled = HasFunction("FrmBillModifyList/MPay");
                btnCarriage.Enabled = HasFunction("FrmBillModifyList/MCarriage");
                btnCommision.Enabled = HasFunction("FrmBillModifyList/MCommision");
                btnDeliver.Enabled = HasFunction("FrmBillModifyList/MDeliver");
                btnEaddress.Enabled = HasFunction("FrmBillModifyList/MEaddress");
                btnSCard.Enabled = HasFunction("FrmBillModifyList/MSCard");
                btnEName.Enabled = HasFunction("FrmBillModifyList/MEName");
                btnPhone.Enabled = HasFunction("FrmBillModifyList/MPhone");
                btnFreightNum.Enabled = HasFunction("FrmBillModifyList/MFreightNum");
                // The two bargained-bill keys use "btnMYJCarriage" and "btnMSYJ" rather than the
                // M-prefixed pattern of the others, so a rights entry must use these exact
                // strings.
                btnModifyYJCarriage.Enabled = HasFunction("FrmBillModifyList/btnMYJCarriage");
                btnModifySYJ.Enabled = HasFunction("FrmBillModifyList/btnMSYJ");
                // Visible is used here rather than Enabled. The designer starts the button hidden,
                // so it stays hidden unless this right is granted.
                btnUndoCarryOver.Visible = HasFunction("FrmBillModifyList/UndoCarryOver");
            }
            else
            {
                // Branch users are checked against keys prefixed "FrmBillModifyList_WD/". There is
                // no undo-carry-over line here, so the button stays hidden as the designer left
                // it.
                btnPayment.Enabled = HasFunction("FrmBillModifyList_WD/MPay");
                btnCarriage.Enabled = HasFunction("FrmBillModifyList_WD/MCarriage");
                btnCommision.Enabled = HasFunction("FrmBillModifyList_WD/MCommision");
                btnDeliver.Enabled = HasFunction("FrmBillModifyList_WD/MDeliver");
                btnEaddress.Enabled = HasFunction("FrmBillModifyList_WD/MEaddress");
                btnSCard.Enabled = HasFunction("FrmBillModifyList_WD/MSCard");
                btnEName.Enabled = HasFunction("FrmBillModifyList_WD/MEName");
                btnPhone.Enabled = HasFunction("FrmBillModifyList_WD/MPhone");
                btnFreightNum.Enabled = HasFunction("FrmBillModifyList_WD/MFreightNum");
                btnModifyYJCarriage.Enabled = HasFunction("FrmBillModifyList_WD/btnMYJCarriage");
                btnModifySYJ.Enabled = HasFunction("FrmBillModifyList_WD/btnMSYJ");
            }

            #endregion
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Only DateTime and DateTime? columns are touched. Every other column type keeps the
        /// grid's default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-01-01 are shown blank, so placeholder dates stored for "no
            // date" do not show. Other dates show to the minute.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string FiledName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first, and || stops there, so Convert.ToDateTime never
                    // receives DBNull. A null e.Value skips both assignments and keeps the default
                    // text. The format drops seconds, so two times a few seconds apart in the same
                    // minute show the same text.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset to 100 only when the new source has rows. An empty or cleared
            // source keeps the previous widths.
            if (winGridView1.gridView1.Columns.Count > 0 && winGridView1.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    // The 100-pixel width goes to every column in the collection, hidden or not,
                    // on each non-empty load. Widths the user dragged are therefore lost on the
                    // next search.
                    column.Width = 100;
                }
            }
        }

        /// <summary>
        /// ColumnByFieldName gives null for a field that is not in the grid. Such a name leaves
        /// every width unchanged instead of throwing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
                column.Width = width;
        }


        public override void FormOnLoad()
        {

        }
        /// <summary>
        /// 码表下拉初始化
        /// </summary>
        private void InitDictItem()
        {
            this.txtBillID.Focus();
            // Non-administrators lose card and special-goods editing here, before any search.
            // BindData may re-enable special goods later.
            if (base.LoginUserInfo.SType != (int)UserState.Administrator)
            {
                btnSCard.Enabled = false;
                btnSpecialGoods.Enabled = false;
                // Non-administrators see the title "费用修改". Administrators keep "票据修改", the same
                // text the designer sets.
                this.Text = "费用修改";
            }
            else { this.Text = "票据修改"; }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Type "1" means the reload reads the search box or the stored advanced condition, not
            // the bill last returned by a dialog.
            BindData("1");
        }
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData("1");
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData("1");
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql(string type)
        {
            SearchCondition condition = this.advanceCondition;
            // A stored advanced condition is used as is. Only when none is stored is a new
            // condition built from the bill number.
            if (condition == null)
            {
                // A new condition is built on each call, so the bill number is never added to the
                // stored advanced condition and searches do not pile up filters.
                condition = new SearchCondition();
                if (type == "1")
                {
                    // Trim removes spaces around a scanned or typed number. The match is Equal, so
                    // a partial number finds nothing.
                    condition.AddCondition("BillID", this.txtBillID.Text.Trim(), SqlOperator.Equal);
                }
                else if (type == "2")
                {
                    condition.AddCondition("BillID", strBillId, SqlOperator.Equal);
                }
            }
            // The advance condition, when set, replaces the bill-number filter entirely, so type
            // only matters when no advanced search is active. "1" filters by the typed number and
            // "2" by strBillId, the number returned by the last edit dialog. Any other type builds
            // an empty condition. Stripping "Where" lets callers append further clauses after it.
            string Condition_Sql = condition.BuildConditionSql().Replace("Where", "");
            return Condition_Sql;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(string type)
        {
            // ID, StartStation, EndStation, TransState and the other selected columns are in the
            // query but not in this list. The edit handlers still read ID from the focused row by
            // field name.
            winGridView1.DisplayColumns = "BillID,BillCode,State,SendDate,Saddress,Eaddress,SubCity,Payment,Carriage,"
            + "Commision,PSFee,SHFValue, FreightName,SCardNum,SName,SPhone,PlatCode,FillName,Memo,OutSideFee";

            // The captions are set on every load. The double-click handler compares the focused
            // column's caption with "票号", so this alias and that test must change together.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("State", "货物状态");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("SCardNum", "会员号");
            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("PlatCode", "货区");
            winGridView1.AddColumnAlias("FillName", "操作员");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("OutSideFee", "省外运费");
            winGridView1.AddColumnAlias("PSFee", "派送费");

            // The type passes straight through. "1" searches the box or the advanced condition,
            // and "2" searches strBillId after an edit dialog returns OK.
            string Condition_Sql = GetConditionSql(type);

            // Branch users only ever see bills that start or end at their own station. An empty
            // result here falls through to the tip below, which tells them this rule.
            if (LoginUserInfo.SType != (int)UserState.Administrator && LoginUserInfo.SType != (int)UserState.CustomerCenter)
            {
                // Station IDs are quoted with SqlEscape because this clause is concatenated into
                // the query text, not passed as a parameter.
                Condition_Sql = Condition_Sql + " and (StartStation='" + SqlEscape(LoginUserInfo.StationID) + "' or EndStation='" + SqlEscape(LoginUserInfo.StationID) + "')";
            }
            // Special-goods editing is switched off before every load and switched back on only
            // after a row is found, so an empty search never leaves the button enabled for a
            // previous bill.
            btnSpecialGoods.Enabled = false;
            // The left joins keep a bill visible when it has no balance row or no matching station
            // or line. In that case the joined columns come back as DBNull, not as missing rows.
            dtBillInfo = CallerFactory<IFreightBillService>.Instance.FindBySQLString("select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,a.SubCity,Payment,Carriage,Commision,XXFValue,BFValue,PSFee,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,FreightNum,SCardNum,SName,SPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,TransState,CommisionState,OutSideFee,IsPreBill from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID ", Condition_Sql, "billid", true);

            // Only row 0 feeds the form-level fields StarStation, EndStation, State and IsPreBill,
            // which the edit buttons check later. If a search returns several rows, those checks
            // follow the first row, not the focused one.
            if (dtBillInfo.Rows.Count > 0)
            {
                // txtState shows the raw state text of row 0. The Claimed and Toaccount tests
                // below compare this same text with FreightState.GetDescription values.
                txtState.Text = dtBillInfo.Rows[0]["State"].ToString();
                // The money-collection status is only computed for bills in the Claimed or
                // Toaccount states. For every other state the box is cleared, so a stale value
                // never carries over from the previous bill.
                if (dtBillInfo.Rows[0]["State"].ToString() == FreightState.GetDescription(FreightState.States.Claimed) || dtBillInfo.Rows[0]["State"].ToString() == FreightState.GetDescription(FreightState.States.Toaccount))
                {
                    // GetCommisionState receives TransState as text, the raw CommisionState and
                    // Commision objects, which may be DBNull from the left-joined query, and the
                    // card number. Its text is shown as returned.
                    txtCommisionState.Text = SysCommon.GetCommisionState(dtBillInfo.Rows[0]["TransState"].ToString(), dtBillInfo.Rows[0]["CommisionState"], dtBillInfo.Rows[0]["Commision"], dtBillInfo.Rows[0]["SCardNum"].ToString());
                    // Both branches set the same data source. Only txtCommisionState differs
                    // between them.
                    winGridView1.DataSource = dtBillInfo;
                }
                else
                {
                    txtCommisionState.Text = "";
                    winGridView1.DataSource = dtBillInfo;
                }
                StarStation = dtBillInfo.Rows[0]["StartStation"].ToString();  //起运站
                EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();   //到达站
                State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                // The edit handlers that check IsPreBill read it again for the focused bill.
                IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                // Cells are made read-only whenever rows are found, so values change only through
                // the edit dialogs, which run their own checks first.
                this.winGridView1.GridView1.OptionsBehavior.Editable = false;
                // A branch user may adjust special goods only on bills that start at their own
                // station. Administrators always may, and customer-centre users never get it back
                // here.
                if (base.LoginUserInfo.SType != (int)UserState.Administrator && base.LoginUserInfo.SType != (int)UserState.CustomerCenter && base.LoginUserInfo.StationID == StarStation)
                {
                    // Example: a branch user at station S searches a bill whose StartStation is S,
                    // and the button is enabled. For a bill that starts elsewhere, the button
                    // stays disabled from the line above the query.
                    btnSpecialGoods.Enabled = true;
                }
                else
                {
                    // Customer-centre users reach this else-branch and fail this test, so their
                    // special-goods button stays off after every search.
                    if (LoginUserInfo.SType == (int)UserState.Administrator)
                    {
                        btnSpecialGoods.Enabled = true;
                    }
                }
            }
            else
            {
                // The tip covers both an unknown bill number and a bill hidden by the station
                // filter, since the two cannot be told apart from an empty result.
                MessageDxUtil.ShowTips("网点只能修改与本网点有关的票,总部可任意修改，请核实票据信息！");
                // The box is cleared and refocused so the user can type again at once. The stored
                // advanced condition is not cleared here, so a refresh repeats the same empty
                // search.
                this.txtBillID.Text = "";
                this.txtBillID.Focus();
                // The grid is emptied so a previous bill does not stay on screen next to the tip.
                this.winGridView1.DataSource = null;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A blank bill number does nothing. Otherwise any advanced condition is cleared so the
            // typed number is what gets searched.
            if (this.txtBillID.Text.Trim() != "")
            {
                // Clearing the advanced condition here means the dialog must be confirmed again to
                // reuse it. The dialog object itself is kept, with its entries.
                advanceCondition = null;
                BindData("1");
            }
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sender and args are passed as null, which btnSearch_Click ignores.
        /// </summary>
        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value, so either name matches the Enter key.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template name is "运单主表-模板.xls", and Path.Combine puts it in the application's
            // start-up folder.
            string TemplateFile = string.Format("{0}-模板.xls", moduleName);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData dlg = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            dlg.SetTemplate(TemplateFile, Path.Combine(Application.StartupPath, TemplateFile));
            // When the import dialog reports new data, the grid reloads with type "1", that is,
            // from the search box or the stored advanced condition.
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        /// <summary>
        /// 导入数据刷新事件
        /// </summary>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData("1");
        }
        private void btnExport_Click(object sender, EventArgs e)
        {

        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            //高级查询
            if (dlg == null)
            {
                // The dialog is created on first use and then reused. The field-type and alias
                // lookups therefore run once, and later opens show the user's previous entries.
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                // This list names the fields offered for searching. It is separate from the grid's
                // DisplayColumns, so a field can be searchable without being shown.
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,"
                + "ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,"
                + "Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,"
                + "SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,"
                + "FillCorp,FillDept,FillStation";
                // The handler is attached only inside the creation branch, so reopening the dialog
                // does not attach it twice and each confirmed condition reloads once.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is kept until a plain search clears it, so refresh, import and the
            // reloads after each edit keep applying it.
            advanceCondition = condition;
            BindData("1");
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure shows its tip and returns: own
        /// destination, bargained bill, bill property by user type, and goods at or bound for the
        /// user's own head office.
        /// </summary>
        private void btnEaddress_Click(object sender, EventArgs e)
        {
            try
            {
                // The internal ID comes from the focused row's display text. SqlEscape doubles any
                // quote before the ID is placed in the query literal.
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // Each edit handler re-reads the bill by its internal ID, so the checks use
                // current data, not the grid row.
                sql = "select State,BillProperty,EndStation,SubCity,IsPreBill from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    // This local hides the EndStation field, so this handler leaves the form-level
                    // value from BindData unchanged.
                    string EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();
                    string SubCity = dtBillInfo.Rows[0]["SubCity"].ToString();
                    IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                    // The destination station itself may not move the bill to another destination.
                    if (EndStation == base.LoginUserInfo.StationID)
                    {
                        // Example: a user at station D focuses a bill whose EndStation is D and is
                        // refused here, before any property or state test runs.
                        MessageDxUtil.ShowTips("目的地不可修改到达站！");
                        return;
                    }
                    if (IsPreBill == "1")
                    {
                        MessageDxUtil.ShowTips("议价票不能进行修改");
                        return;
                    }
                    // Head office may also edit BillProperty "2" bills. Branches are limited to
                    // "0" and "1".
                    if (base.LoginUserInfo.SType == (int)UserState.Administrator || base.LoginUserInfo.SType == (int)UserState.CustomerCenter)
                    {
                        // Example: for head office, BillProperty "3" is refused with the
                        // large-customer tip. For a branch user, "2" is refused with the
                        // return-receipt tip, and "0" or "1" continues.
                        if (BillProperty != "0" && BillProperty != "1" && BillProperty != "2")
                        {
                            MessageDxUtil.ShowTips("大客户票不能进行修改");
                            return;
                        }
                    }
                    else
                    {
                        if (BillProperty != "0" && BillProperty != "1")
                        {
                            MessageDxUtil.ShowTips("回单票不能进行修改");
                            return;
                        }
                    }

                    // The destination may change only while goods are at, or on their way to, the
                    // user's own head office.
                    if (State != "在" + base.LoginUserInfo.BelongHQName && State != "发往" + base.LoginUserInfo.BelongHQName)
                    {
                        // Example: with BelongHQName X, only the states "在X" and "发往X" pass. Every
                        // other state, including goods at another hub, is refused here.
                        MessageDxUtil.ShowTips("只有在分拣中心和发往分拣中心的货物才能修改到达站！");
                        return;
                    }
                    else
                    {
                        string EndStation1 = dtBillInfo.Rows[0]["EndStation"].ToString();
                        if (EndStation != EndStation1)
                        {
                            MessageDxUtil.ShowTips("票据到达站已经发生变化，请核实后再进行修改！");
                            return;
                        }
                    }
                    // The dialog receives the bill property so it can apply the matching rules.
                    FrmBillModifyeAddress frb = new FrmBillModifyeAddress();
                    frb.changeBillProperty = BillProperty;
                    frb.ID = id;
                    // Only OK reloads the grid and clears the search box. Cancel leaves the grid,
                    // the box and strBillId as they were.
                    if (DialogResult.OK == frb.ShowDialog())
                    {
                        this.strBillId = frb.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                // The bare catch ends the click without a tip for any exception, whether from the
                // query, a parse or the dialog.
                return;
            }

        }

        /// <summary>
        /// Ordinary freight-charge edit. It checks property, bargained flag, locked states, who
        /// pays where and a stale charge, in that order, then opens the cost dialog with code "2".
        /// </summary>
        private void btnCarriage_Click(object sender, EventArgs e)
        {
            try
            {
                // The ID comes from the focused grid row. With no row focused, the queries below
                // find nothing and the click does nothing.
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                string Carriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage");
                // The grid's display text is parsed with a default of 0 and rounded to whole units
                // ("f0"), then compared with the same rounding of the stored value. Example: a
                // display of 120.4 and a stored 120.40 both become 120, so cents-only differences
                // never block the edit.
                int intCarriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage").ToDecimal(0).ToString("f0").ToInt32();
                // The bill is re-read by ID so the state, property and charge tests use stored
                // values rather than what the grid showed.
                sql = "select State,BillProperty,Carriage,Payment,StartStation,EndStation,IsPreBill from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    // Example: BillProperty "2" is refused here. "0" and "1" go on to the
                    // bargained-bill test.
                    if (BillProperty != "0" && BillProperty != "1")
                    {
                        MessageDxUtil.ShowTips("回单票不能进行修改");
                        return;
                    }
                    IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                    if (IsPreBill == "1")
                    {
                        MessageDxUtil.ShowTips("议价票不能进行修改");
                        return;
                    }
                    // These states lock the freight charge. The sorting-centre name is taken from
                    // the login, so "sent to HQ" is checked against the user's own head office,
                    // not a fixed text.
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Transited) || State == FreightState.GetDescription(FreightState.States.HandOver))
                    {
                        // The state list is compared in full before the station test, so a locked
                        // bill is refused even for an administrator.
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中、已送转、已中转的票不能进行修改");
                        return;
                    }

                    // Who may change the charge depends on where the freight is paid. The origin
                    // station may change it for prepaid bills ("发付"), the destination station for
                    // collect bills ("提付"), and an administrator always may. The empty if-branch
                    // means "allowed".
                    if ((dtBillInfo.Rows[0]["StartStation"].ToString() == base.LoginUserInfo.StationID && dtBillInfo.Rows[0]["Payment"].ToString() == "发付") || dtBillInfo.Rows[0]["EndStation"].ToString() == base.LoginUserInfo.StationID && dtBillInfo.Rows[0]["Payment"].ToString() == "提付" || base.LoginUserInfo.SType == (int)UserState.Administrator)
                    {
                    }
                    else
                    {
                        // && binds tighter than ||, so the test has three alternatives: origin
                        // station on a "发付" bill, destination station on a "提付" bill, or an
                        // administrator. Example: the destination station on a "发付" bill gets this
                        // tip.
                        MessageDxUtil.ShowTips("不能修改运费");
                        return;
                    }
                    // This re-reads the stored charge and compares it with the charge shown when
                    // the row was loaded. A mismatch means someone else changed the bill in
                    // between, and the user must search again.
                    int intCarriage1 = Convert.ToDecimal(dtBillInfo.Rows[0]["Carriage"]).ToString("f0").ToInt32(0);
                    // Example: the grid showed 100 and the stored value rounds to 101, so the user
                    // is told the charge changed and must search again before editing.
                    if (intCarriage != intCarriage1)
                    {
                        MessageDxUtil.ShowTips("票据运费发生变化，请重新查询再进行修改！");
                        return;
                    }
                    // Every cost edit opens FrmBillModifyCost with a string code chosen per
                    // button. On OK the grid is reloaded by the bill number the dialog returns
                    // (type "2"), and then the search box is cleared.
                    FrmBillModifyCost frbc = new FrmBillModifyCost("2");
                    frbc.ID = id;
                    // InitFunction gives the cost dialog the login and the function dictionary.
                    // The address, payment, content, weight and special-goods dialogs are opened
                    // without it.
                    frbc.InitFunction(LoginUserInfo, FunctionDict);
                    // On OK the dialog's BillId replaces strBillId, so the reload with "2" shows
                    // the edited bill even after SetEmpty clears the box.
                    if (DialogResult.OK == frbc.ShowDialog())
                    {
                        this.strBillId = frbc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Collection-amount edit. It checks in order the bill-number length at the destination,
        /// property, the origin's no-collection flag, locked states, write-off state and a stale
        /// amount, then opens the cost dialog with code "3".
        /// </summary>
        private void btnCommision_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // Convert.ToDecimal throws on blank text. The catch below then ends the click
                // silently.
                int intCommision = Convert.ToDecimal(winGridView1.gridView1.GetFocusedRowCellDisplayText("Commision")).ToString("f0").ToInt32();
                // The left joins bring IsDHDS and IsNoFHDS from the destination and origin station
                // rows and HKJZState from the balance row. When a joined row is missing, those
                // columns read as "".
                sql = "select State,BillProperty,Commision,b.IsDHDS,c.IsNoFHDS,a.SCardNum,d.HKJZState,a.FP_Type,a.EndStation,a.BillID from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTakeBalance d on a.ID=d.BillPkid where  a.ID='" + SqlEscape(id) + "'";

                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    //网点不允许修改10位票号
                    if (dtBillInfo.Rows[0]["BillID"].ToString().Length == 10 && base.LoginUserInfo.StationID == dtBillInfo.Rows[0]["EndStation"].ToString())
                    {
                        // The length test applies only when the user is at the destination.
                        // Example: a 10-character BillID at the destination is refused, while the
                        // same bill at the origin goes on to the next tests.
                        MessageDxUtil.ShowTips("不能操作10位票号，请联系总部进行修改！");
                        return;
                    }
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    // Here only "1" and "2" are refused, so any other BillProperty passes, unlike
                    // the carriage edit, which allows only "0" and "1".
                    if (BillProperty == "1" || BillProperty == "2")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    // An origin station flagged IsNoFHDS may still carry a cash-on-delivery amount
                    // when the bill has a member card. Only card-less bills are refused.
                    if (dtBillInfo.Rows[0]["IsNoFHDS"].ToString() == "1" && dtBillInfo.Rows[0]["SCardNum"].ToString().Trim() == "")
                    {
                        // Example: origin flagged IsNoFHDS "1" with card number "" is refused. The
                        // same origin with a card number passes, and an origin flag of "0" or ""
                        // always passes.
                        MessageDxUtil.ShowTips("该起运站不支持开代收款，不能进行修改");
                        return;
                    }

                    // These states normally lock the cash-on-delivery amount. The single exception
                    // is Toaccount when HKJZState is "0" and FP_Type is not "1": that case falls
                    // through the empty branch and may still be edited.
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Stowage) || State == FreightState.GetDescription(FreightState.States.HandOver))
                    {
                        // Example: state Toaccount with HKJZState "0" and FP_Type "2" passes. With
                        // HKJZState "1" or FP_Type "1", the tip below is shown.
                        if (State == FreightState.GetDescription(FreightState.States.Toaccount) && dtBillInfo.Rows[0]["HKJZState"].ToString() == "0" && dtBillInfo.Rows[0]["FP_Type"].ToString() != "1")
                        {

                        }
                        else
                        {
                            MessageDxUtil.ShowTips("总部入库前、分拣配载、原返、已提、派送中的票不能进行修改");
                            return;
                        }
                    }
                    // HKJZState "1" blocks the edit unless FP_Type is "1". This check runs for
                    // every state, including those already allowed above.
                    if (dtBillInfo.Rows[0]["HKJZState"].ToString() == "1" && dtBillInfo.Rows[0]["FP_Type"].ToString() != "1")
                    {
                        // Example: HKJZState "1" with FP_Type "1" passes. With FP_Type "" or "2",
                        // the tip appears. A missing balance row gives HKJZState "", which passes.
                        MessageDxUtil.ShowTips("该票货款已核销，不能进行修改");
                        return;
                    }

                    // The stored amount is rounded as on the grid side, so only whole-unit changes
                    // count as a mismatch.
                    int intCommision1 = Convert.ToDecimal(dtBillInfo.Rows[0]["Commision"]).ToString("f0").ToInt32(0);
                    if (intCommision != intCommision1)
                    {
                        MessageDxUtil.ShowTips("票据货款已经发生变化，请核实后再进行修改！");
                        return;
                    }
                    // Code "3" tells the shared cost dialog which field to edit. The OK path then
                    // reloads and clears exactly as the other cost edits do.
                    FrmBillModifyCost frbc = new FrmBillModifyCost("3");
                    frbc.ID = id;
                    frbc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbc.ShowDialog())
                    {
                        this.strBillId = frbc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Delivery-fee edit. It checks FP_Type "5", property, two locked-state lists, a transited
        /// bill, a stale fee and stored-value payment, in that order, then opens the cost dialog
        /// with code "4".
        /// </summary>
        private void btnDeliver_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // Convert.ToDecimal on blank display text throws, and the catch below ends the
                // click with no tip. The other cost handlers use ToDecimal(0) for this step.
                int intSHFValue = Convert.ToDecimal(winGridView1.gridView1.GetFocusedRowCellDisplayText("SHFValue")).ToString("f0").ToInt32();
                sql = "select State,BillProperty,Payment,SHFValue,FP_Type from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    // These locals hide the Payment and FP_Type fields, so this handler leaves the
                    // form-level values unchanged.
                    string Payment = dtBillInfo.Rows[0]["Payment"].ToString();   //结算方式
                    string FP_Type = dtBillInfo.Rows[0]["FP_Type"].ToString();
                    // FP_Type "5" is refused with the same message used for bargained bills.
                    if (FP_Type == "5")
                    {
                        MessageDxUtil.ShowTips("议价单不能进行修改");
                        return;
                    }
                    // Only normal bills, property "0", may have their delivery fee changed. Both
                    // return-type properties stop here.
                    if (BillProperty != "0")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    // Two state lists follow, each with its own message. The second repeats the
                    // locked states of the first except "sent to HQ", so as written only the first
                    // list's message can appear for them. Transited bills get their own tip asking
                    // to undo the transfer first.
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide))
                    {
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中的票不能进行修改");
                        return;
                    }
                    // Transited is not in the first list, so a transited bill reaches this test
                    // and gets its own tip asking to undo the transfer.
                    if (State == FreightState.GetDescription(FreightState.States.Transited))
                    {
                        MessageDxUtil.ShowTips("已中转票单，不允许修改，请先撤销中转");
                        return;
                    }
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide))
                    {
                        MessageDxUtil.ShowTips("网点出库前、原返、已提、派送中的票不能进行修改");
                        return;
                    }
                    // Same stale-data guard as for the freight charge: the delivery fee is rounded
                    // to whole units on both sides before comparing.
                    int intSHFValue1 = Convert.ToDecimal(dtBillInfo.Rows[0]["SHFValue"]).ToString("f0").ToInt32(0);
                    // The stale-fee test runs before the stored-value test, so a changed
                    // stored-value bill gets the changed-fee tip first.
                    if (intSHFValue != intSHFValue1)
                    {
                        MessageDxUtil.ShowTips("票据送货费已经发生变化，请核实后再进行修改！");
                        return;
                    }
                    // Stored-value payment bills keep their delivery fee fixed.
                    if (Payment == "储值")
                    {
                        // "储值" is compared with the stored Payment text. Any other mode, including
                        // "", continues to the dialog.
                        MessageDxUtil.ShowTips("储值不允许修改送货费！");
                        return;
                    }
                    // Code "4" selects the delivery fee in the shared cost dialog.
                    FrmBillModifyCost frbc = new FrmBillModifyCost("4");
                    frbc.ID = id;
                    frbc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbc.ShowDialog())
                    {
                        this.strBillId = frbc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }


        /// <summary>
        /// Consignee-name edit. It checks the hold marker, the user's station and three states,
        /// then opens the content dialog with code "7".
        /// </summary>
        private void btnEName_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                sql = "select State,EndStation,EName from tf_freightbill where ID='" + SqlEscape(id) + "'";
                // There is no row-count test here. If the ID matches no bill, Rows[0] throws and
                // the catch ends the click without a tip.
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                // The consignee text "等通知放货" marks a bill held until release is notified. Such
                // bills cannot have the consignee changed.
                if (dtBillInfo.Rows[0]["EName"].ToString() == "等通知放货")
                {
                    MessageDxUtil.ShowTips("当前等通知放货，不能修改!");
                    return;
                }
                // The destination station may not change the consignee. Any other station, and
                // head office, continue.
                if (dtBillInfo.Rows[0]["EndStation"].ToString() == base.LoginUserInfo.StationID)
                {
                    MessageDxUtil.ShowTips("目的地不能修改收货人!");
                    return;
                }
                // State is taken from the row just read.
                State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                // Only these three states lock the consignee, so bills still in transit or at a
                // hub can change it.
                if (State == FreightState.GetDescription(FreightState.States.Toaccount)||State==FreightState.GetDescription(FreightState.States.Claimed)||State==FreightState.GetDescription(FreightState.States.OutSide))
                {
                    MessageDxUtil.ShowTips("已提、派送中的票不能进行修改");
                    return;
                }
                // The content dialog gets code "7" and the ID but no function dictionary. Its OK
                // path reloads and clears like the other edits.
                FromBillModifyCotent frbm = new FromBillModifyCotent("7");
                frbm.ID = id;
                if (DialogResult.OK == frbm.ShowDialog())
                {
                    this.strBillId = frbm.BillId;
                    BindData("2");
                    SetEmpty();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Member-card edit, for administrators only. It allows removing a card when the collection
        /// has not been paid out and the payment mode is not stored value.
        /// </summary>
        private void btnSCard_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // isnull turns a missing collection state into "0", so ToInt32 below always gets a
                // number. Values above 1 mean the payment has already been issued.
                sql = "select isnull(CommisionState,'0') as CommisionState,* from V_FreightInfo where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    Payment = dtBillInfo.Rows[0]["Payment"].ToString();   //支付方式
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    string CommisionState = dtBillInfo.Rows[0]["CommisionState"].ToString();

                    // The code asks for "ScardNum", while the other queries spell "SCardNum".
                    // DataRow lookup by name falls back to a case-insensitive match, so this finds
                    // the column either way.
                    string ScardNum = dtBillInfo.Rows[0]["ScardNum"].ToString();
                    // The administrator test comes after the query, so customer-centre users are
                    // refused here as well as branch users.
                    if (!(base.LoginUserInfo.SType == (int)UserState.Administrator))
                    {
                        MessageDxUtil.ShowTips("网点没有权利修改会员卡号！");
                        return;
                    }
                    // The card can only be removed, never added, so a bill without a card number
                    // is refused.
                    if (ScardNum.Length <= 0)
                    {
                        // Length 0 means no card, so a card-less bill cannot be edited through
                        // this button.
                        MessageDxUtil.ShowTips("只能有卡改为无卡！");
                        return;
                    }
                    // Example: CommisionState "2" is refused. "0" and "1" pass, and a null state
                    // was already turned into "0" by the query.
                    if (CommisionState.ToInt32() > 1)
                    {
                        MessageDxUtil.ShowTips("货款已经进行发放，不能进行修改！");
                        return;
                    }
                    // A stored-value bill keeps its card, since the card carries the payment.
                    if (Payment != "储值")
                    {
                        // Code "6" opens the content dialog for the card. A stored-value bill goes
                        // to the else-branch and only gets the tip.
                        FromBillModifyCotent frbm = new FromBillModifyCotent("6");
                        frbm.ID = id;
                        if (DialogResult.OK == frbm.ShowDialog())
                        {
                            this.strBillId = frbm.BillId;
                            BindData("2");
                            SetEmpty();
                        }
                    }
                    else
                        MessageDxUtil.ShowTips("结算方式为储值，不能修改卡号！");
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Payment-mode edit. It checks property, the destination station for non-administrators,
        /// the current mode, locked states and the origin's prepaid option, then opens the payment
        /// dialog.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)//修改支付方式修改条件
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                sql = "select Payment,State,BillProperty,EndStation,startstation from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    Payment = dtBillInfo.Rows[0]["Payment"].ToString();
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();   //目的地
                    // Only property "0" bills may switch payment mode, so both return types are
                    // refused before any station test.
                    if (BillProperty != "0")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    // Any non-administrator at the destination station is refused, including
                    // customer-centre users.
                    if (!(base.LoginUserInfo.SType == (int)UserState.Administrator))
                    {
                        // Example: a customer-centre user at the destination station is refused,
                        // because only the administrator type skips this test.
                        if (EndStation == base.LoginUserInfo.StationID)
                        {
                            MessageDxUtil.ShowTips("到达站没有权利修改运费方式！");
                            return;
                        }
                    }
                    // Only collect ("提付") and deducted ("代扣") bills may switch payment mode.
                    if (Payment != "提付" && Payment != "代扣")
                    {
                        // Example: a "发付" bill is refused here. "提付" and "代扣" bills continue to
                        // the state list.
                        MessageDxUtil.ShowTips("运费方式不是提付或代扣，不能进行修改");
                        return;
                    }
                    // This list also locks SentTo and Transited bills, which the delivery-fee edit
                    // does not lock.
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Transited))
                    {
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中、送转中、已中转的票不能进行修改");
                        return;
                    }
                    // The switch needs the origin station to offer prepaid ("发付") as a payment
                    // mode. The station ID is escaped because it goes into the filter string.
                    DataTable dt = CallerFactory<ICityPaymentService>.Instance.FindToDataTable("StationId='" + SqlEscape(dtBillInfo.Rows[0]["StartStation"].ToString()) + "' and payment='发付'");
                    // Zero rows means the origin station has no "发付" entry in its payment list, so
                    // there is nothing to switch to and the edit stops.
                    if (!(dt.Rows.Count > 0))
                    {
                        MessageDxUtil.ShowTips("该网点暂无可用结算方式");
                        return;
                    }
                    // The payment dialog gets code "1" and the ID. Its OK path follows the same
                    // reload-then-clear order as the other edits.
                    FrmBillModifyPayment frbp = new FrmBillModifyPayment("1");
                    frbp.ID = id;
                    if (DialogResult.OK == frbp.ShowDialog())
                    {
                        this.strBillId = frbp.BillId;
                        BindData("2");
                        SetEmpty();
                    }


                }
                else
                {
                    // Unlike the cost handlers, a bill that is not found gets this tip instead of
                    // ending silently.
                    MessageDxUtil.ShowTips("查无此票信息！");
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Called after every successful edit, so the next scan or entry starts from an empty box.
        /// </summary>
        private void SetEmpty()
        {
            // Only the box is cleared. The grid still shows the reloaded bill, and strBillId keeps
            // its number for the next type-"2" reload.
            this.txtBillID.Text = "";
            this.txtBillID.Focus();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. A null value
        /// becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Example: a'b becomes a''b, which SQL reads back as a'b inside single quotes. Null
            // becomes "", so the query matches an empty literal rather than failing.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void FrmBillModifyList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the tracking view for the bill under a double-click, once the row handle, hit
        /// position and column have all passed their tests.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Negative handles are group or new-item rows, which have no bill behind them.
            Int32 rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }
            Point point = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            info = winGridView1.gridView1.CalcHitInfo(point);
            // Clicks on headers or empty space are ignored. Only a double-click on a cell in the
            // bill-number column opens the tracking view.
            if (!info.InRowCell)
                return;
            // GetDataRow returns the DataRow behind the handle, so BillID is read from the data
            // rather than from formatted display text.
            DataRow row = winGridView1.gridView1.GetDataRow(rowHandle);
            string billId = row["BillID"].ToString();
            // The test reads the focused column's caption, which BindData set to "票号" for BillID.
            // Renaming that alias turns this feature off.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billId != "")
                {
                    // The tracking form is modal, so the grid waits until the user closes it.
                    FrmFreightBillDirects frb = new FrmFreightBillDirects();
                    frb.billid = billId;
                    frb.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Consignee-phone edit. It follows the same checks as the consignee edit and opens the
        /// content dialog with code "8".
        /// </summary>
        private void btnPhone_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                sql = "select EndStation,state,EPhone from tf_freightbill where ID='" + SqlEscape(id) + "'";
                // As in the consignee edit, there is no row-count test. An unknown ID makes
                // Rows[0] throw, and the catch ends the click silently.
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                // The phone field carries the same hold-for-notice marker as the consignee, and it
                // blocks the edit the same way.
                if (dtBillInfo.Rows[0]["EPhone"].ToString() == "等通知放货")
                {
                    MessageDxUtil.ShowTips("当前等通知放货，不能修改!");
                    return;
                }
                // The destination station may not change the receiving phone. Other stations and
                // head office continue.
                if (dtBillInfo.Rows[0]["EndStation"].ToString() == base.LoginUserInfo.StationID)
                {
                    MessageDxUtil.ShowTips("目的地不能修改收货电话!");
                    return;
                }
                State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                if (State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.OutSide))
                {
                    MessageDxUtil.ShowTips("已提、派送中的票不能进行修改");
                    return;
                }
                // Code "8" selects the phone field in the content dialog, which gets no function
                // dictionary.
                FromBillModifyCotent frbm = new FromBillModifyCotent("8");
                frbm.ID = id;
                if (DialogResult.OK == frbm.ShowDialog())
                {
                    this.strBillId = frbm.BillId;
                    BindData("2");
                    SetEmpty();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Piece-count edit. It checks FP_Type "5", property, goods at the own head office or
        /// CarryOver, and a stale count, then opens the cost dialog with code "9".
        /// </summary>
        private void btnFreightNum_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // The piece count is read straight from the grid's display text.
                int intFreightNum = winGridView1.gridView1.GetFocusedRowCellDisplayText("FreightNum").ToInt32();
                sql = "select State,BillProperty,FreightNum,FP_Type from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    string FP_Type = dtBillInfo.Rows[0]["FP_Type"].ToString();

                    // FP_Type "5" bills are refused with the bargained-bill tip. Other FP_Type
                    // values, including "", continue.
                    if (FP_Type == "5")
                    {
                        MessageDxUtil.ShowTips("议价单不能进行修改");
                        return;
                    }
                    if (BillProperty != "0")
                    {
                        MessageDxUtil.ShowTips("件数修改只能修改正常票");
                        return;
                    }
                    // Piece count may change only while goods are at the user's own head office or
                    // in CarryOver state.
                    if (State != "在" + base.LoginUserInfo.BelongHQName && State != FreightState.GetDescription(FreightState.States.CarryOver))
                    {
                        // The tip is built with the user's own head-office name, matching the "在"
                        // test above.
                        MessageDxUtil.ShowTips("只能修改在" + base.LoginUserInfo.BelongHQName + ",在到达站的票");
                        return;
                    }
                    // The stored count goes through decimal and "f0" rounding so that it compares
                    // equal to the grid's integer.
                    int FreightNum1 = Convert.ToDecimal(dtBillInfo.Rows[0]["FreightNum"]).ToString("f0").ToInt32(0);
                    // Example: the grid shows 5 pieces and the stored count is 6, so the user must
                    // check the bill again before editing.
                    if (intFreightNum != FreightNum1)
                    {
                        MessageDxUtil.ShowTips("票据件数已经发生变化，请核实后再进行修改！");
                        return;
                    }
                    FrmBillModifyCost frbc = new FrmBillModifyCost("9");
                    frbc.ID = id;
                    frbc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbc.ShowDialog())
                    {
                        this.strBillId = frbc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Out-of-province fee edit. Apart from the user-type gate, it checks the stations'
        /// out-of-province flags, property, state and an exact stale test, then opens the cost
        /// dialog with code "11".
        /// </summary>
        private void btnOutSide_Click(object sender, EventArgs e)
        {
            // Out-of-province fees are limited to head office and customer centre, whatever the
            // button state.
            if (base.LoginUserInfo.SType != (int)UserState.Administrator && base.LoginUserInfo.SType != (int)UserState.CustomerCenter)
            {
                MessageDxUtil.ShowTips("省外运费只能总部修改！");
                return;
            }
            else
            {
                try
                {
                    string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                    // ToDecimal(0) turns blank or unparsable grid text into 0, so a missing fee
                    // compares as zero rather than throwing.
                    decimal OutSideFee = winGridView1.gridView1.GetFocusedRowCellDisplayText("OutSideFee").ToDecimal(0);
                    // The subqueries fetch the IsOutSide flag for the origin and the destination
                    // station. If both flags are "0", the bill has no out-of-province leg.
                    sql = "select State,BillProperty,OutSideFee,(select IsOutSide from TM_CityList where stationid=StartStation) souttype,(select IsOutSide from TM_CityList where stationid=EndStation) eouttype from tf_freightbill where ID='" + SqlEscape(id) + "'";
                    dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                    if (dtBillInfo.Rows.Count > 0)
                    {
                        // Example: origin flag "1" and destination "0" pass. Both "0" are refused.
                        // A missing station row gives "" for its flag, which is not "0" and so
                        // passes.
                        if (dtBillInfo.Rows[0]["souttype"].ToString() == "0" && dtBillInfo.Rows[0]["eouttype"].ToString() == "0")
                        {
                            MessageDxUtil.ShowTips("该票不能修改省外运费");
                            return;
                        }
                        State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                        BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                        if (BillProperty != "0")
                        {
                            MessageDxUtil.ShowTips("省外运费修改只能修改正常票");
                            return;
                        }
                        // Waiting, claimed, collected, delivering, handed-over, carried and
                        // outside states lock this fee.
                        if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Indelivered) || State == FreightState.GetDescription(FreightState.States.HandOver) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide))
                        {
                            // This list includes Indelivered and HandOver, so bills out for
                            // delivery or handed over keep their out-of-province fee.
                            MessageDxUtil.ShowTips("只能修改待运后未提前的票");
                            return;
                        }
                        // Out-of-province fees are compared exactly as decimals, not rounded like
                        // the other fees.
                        decimal OutSideFee1 = Convert.ToDecimal(dtBillInfo.Rows[0]["OutSideFee"]);
                        // Example: 12.5 and 12.50 compare equal as decimals, but 12.4 and 12.5 do
                        // not, whereas the rounded fees would treat 120.4 and 120.3 as equal.
                        if (OutSideFee != OutSideFee1)
                        {
                            MessageDxUtil.ShowTips("票据省外运费已经发生变化，请核实后再进行修改！");
                            return;
                        }
                        // Code "11" selects the out-of-province fee in the shared cost dialog.
                        FrmBillModifyCost frbc = new FrmBillModifyCost("11");
                        frbc.ID = id;
                        frbc.InitFunction(LoginUserInfo, FunctionDict);
                        if (DialogResult.OK == frbc.ShowDialog())
                        {
                            this.strBillId = frbc.BillId;
                            BindData("2");
                            SetEmpty();
                        }
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Weight and volume edit. It checks FP_Type, property and three locked states, then opens
        /// the weight dialog with code "1".
        /// </summary>
        private void btnweight_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // A null FP_Type is read as "1" and so is refused below. Weight edits need any
                // other FP_Type.
                sql = "select Payment,State,BillProperty,EndStation,startstation,isnull(FP_Type,'1') FP_Type from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    Payment = dtBillInfo.Rows[0]["Payment"].ToString();
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();   //目的地
                    FP_Type = dtBillInfo.Rows[0]["FP_Type"].ToString();
                    // Example: FP_Type "2" continues. "1", or null turned into "1" by the query,
                    // is refused.
                    if (FP_Type == "1")
                    {
                        MessageDxUtil.ShowTips("只能对成本票进行修改");
                        return;
                    }
                    if (BillProperty != "0")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    // Weight may still change in most states. Only waiting, collected and outside
                    // states block it.
                    if (State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == FreightState.GetDescription(FreightState.States.OutSide))
                    {
                        // Only Toaccount, WaitingFor and OutSide are refused here, so bills at
                        // hubs, in transit or transited can still change weight.
                        MessageDxUtil.ShowTips("货物待运、已提，不能进行修改");
                        return;
                    }
                    // The weight dialog gets code "1" and the ID. On OK the grid reloads by the
                    // returned bill number and the box is cleared.
                    FrmBillModifyWeight frbp = new FrmBillModifyWeight("1");
                    frbp.ID = id;
                    if (DialogResult.OK == frbp.ShowDialog())
                    {
                        this.strBillId = frbp.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("查无此票信息！");
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Special-goods edit. It checks FP_Type, the bargained flag, property and seven locked
        /// states, then opens one of two dialogs depending on whether a special-goods type is
        /// already set.
        /// </summary>
        private void btnSpecialGoods_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                // The bill is read from V_FreightInfo, while IsPreBill comes from tf_freightbill
                // through a correlated subquery on the same ID.
                sql = "select Payment,State,BillProperty,EndStation,startstation,isnull(FP_Type,'1') FP_Type,Eaddress,SubCity,SpecialGoodsType,(select IsPreBill from tf_freightbill where ID=V_FreightInfo.ID) IsPreBill from V_FreightInfo where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    Payment = dtBillInfo.Rows[0]["Payment"].ToString();
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();   //目的地
                    FP_Type = dtBillInfo.Rows[0]["FP_Type"].ToString();
                    IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                    // FP_Type "1", "5", or null (read as "1") is refused.
                    if (FP_Type == "1" || FP_Type == "5")
                    {
                        // Example: FP_Type "2" passes on to the bargained test. "1", "5" and null
                        // are refused with the cost-bill tip.
                        MessageDxUtil.ShowTips("只能对成本票进行修改");
                        return;
                    }
                    if (IsPreBill == "1")
                    {
                        MessageDxUtil.ShowTips("议价票不能进行修改");
                        return;
                    }
                    if (BillProperty != "0")
                    {
                        MessageDxUtil.ShowTips("原返或回单票不能进行修改");
                        return;
                    }
                    // States that lock special-goods edits: collected, waiting, outside,
                    // transited, sent-to, claimed and handed-over.
                    if (State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.Transited)|| State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.HandOver))
                    {
                        MessageDxUtil.ShowTips("货物待运、已提、已中转、已送转、派送中，不能进行修改");
                        return;
                    }
                    // An empty SpecialGoodsType opens FrmBillModifySpecial. Any existing type
                    // opens FrmBillModifySpecial2023 instead.
                    if (dtBillInfo.Rows[0]["SpecialGoodsType"].ToString() == "")
                    {
                        // Both dialogs take code "1" and the ID, and both follow the same OK path,
                        // so only the dialog class differs between the branches.
                        FrmBillModifySpecial frbs = new FrmBillModifySpecial("1");
                        frbs.ID = id;
                        if (DialogResult.OK == frbs.ShowDialog())
                        {
                            this.strBillId = frbs.BillId;
                            BindData("2");
                            SetEmpty();
                        }
                    }
                    else
                    {
                        FrmBillModifySpecial2023 frbs = new FrmBillModifySpecial2023("1");
                        frbs.ID = id;
                        if (DialogResult.OK == frbs.ShowDialog())
                        {
                            this.strBillId = frbs.BillId;
                            BindData("2");
                            SetEmpty();
                        }
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("查无此票信息！");
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Total-charge edit for bargained bills. It checks property, IsPreBill "1", locked states,
        /// the origin station and a stale charge, then opens FrmBillModifyYJCarriage.
        /// </summary>
        private void btnModifyYJCarriage_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                string Carriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage");
                // The grid charge is rounded to whole units with ToDecimal(0), the same way as in
                // btnCarriage_Click, for the stale test below.
                int intCarriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage").ToDecimal(0).ToString("f0").ToInt32();
                sql = "select State,BillProperty,Carriage,Payment,StartStation,EndStation,IsPreBill from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    if (BillProperty != "0" && BillProperty != "1")
                    {
                        MessageDxUtil.ShowTips("回单票不能进行修改");
                        return;
                    }
                    // This edit applies only to bargained bills, the reverse of the ordinary
                    // carriage edit. IsPreBill is read for the bill just queried.
                    IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                    if (IsPreBill != "1")
                    {
                        MessageDxUtil.ShowTips("非议价票不能进行修改");
                        return;
                    }
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Transited))
                    {
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中、已送转、已中转的票不能进行修改");
                        return;
                    }
                    // Only the origin station or an administrator may raise a bargained bill's
                    // total charge.
                    if (dtBillInfo.Rows[0]["StartStation"].ToString() == base.LoginUserInfo.StationID || base.LoginUserInfo.SType == (int)UserState.Administrator)
                    {
                    }
                    else
                    {
                        // Example: the destination station of a bargained bill is refused here,
                        // although the profit-split edit lets the same station through.
                        MessageDxUtil.ShowTips("不能修改议价单总运费");
                        return;
                    }
                    // Compared in rounded whole units, like the ordinary carriage.
                    int intCarriage1 = Convert.ToDecimal(dtBillInfo.Rows[0]["Carriage"]).ToString("f0").ToInt32(0);
                    if (intCarriage != intCarriage1)
                    {
                        MessageDxUtil.ShowTips("票据运费发生变化，请重新查询再进行修改！");
                        return;
                    }
                    // This dialog takes no code string. It gets the ID and the function
                    // dictionary, as the cost dialog does.
                    FrmBillModifyYJCarriage frbyjc = new FrmBillModifyYJCarriage();
                    frbyjc.ID = id;
                    frbyjc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbyjc.ShowDialog())
                    {
                        this.strBillId = frbyjc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Profit-split edit for bargained bills. It repeats the checks of the total-charge edit
        /// but also lets the destination station through, then opens FrmBillModifySYJ.
        /// </summary>
        private void btnModifySYJ_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                string Carriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage");
                int intCarriage = winGridView1.gridView1.GetFocusedRowCellDisplayText("Carriage").ToDecimal(0).ToString("f0").ToInt32();
                sql = "select State,BillProperty,Carriage,Payment,StartStation,EndStation,IsPreBill from tf_freightbill where ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    if (BillProperty != "0" && BillProperty != "1")
                    {
                        MessageDxUtil.ShowTips("回单票不能进行修改");
                        return;
                    }
                    IsPreBill = dtBillInfo.Rows[0]["IsPreBill"].ToString();
                    if (IsPreBill != "1")
                    {
                        MessageDxUtil.ShowTips("非议价票不能进行修改");
                        return;
                    }
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Transited))
                    {
                        MessageDxUtil.ShowTips("总部入库前、原返、已提、派送中、已送转、已中转的票不能进行修改");
                        return;
                    }
                    // Profit split may be adjusted by either end station or an administrator.
                    if (dtBillInfo.Rows[0]["StartStation"].ToString() == base.LoginUserInfo.StationID || dtBillInfo.Rows[0]["EndStation"].ToString() == base.LoginUserInfo.StationID || base.LoginUserInfo.SType == (int)UserState.Administrator)
                    {
                    }
                    else
                    {
                        // Example: a station that is neither origin nor destination, and is not an
                        // administrator, is refused here.
                        MessageDxUtil.ShowTips("不能调整议价票前后端利润");
                        return;
                    }
                    // Guards against a charge changed since the grid was loaded.
                    int intCarriage1 = Convert.ToDecimal(dtBillInfo.Rows[0]["Carriage"]).ToString("f0").ToInt32(0);
                    if (intCarriage != intCarriage1)
                    {
                        MessageDxUtil.ShowTips("票据运费发生变化，请重新查询再进行修改！");
                        return;
                    }
                    // FrmBillModifySYJ gets the ID and the function dictionary. On OK the same
                    // reload-then-clear steps follow.
                    FrmBillModifySYJ frbyjc = new FrmBillModifySYJ();
                    frbyjc.ID = id;
                    frbyjc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbyjc.ShowDialog())
                    {
                        this.strBillId = frbyjc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private void btnUndoCarryOver_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delivery-fee edit for direct in-province bills. It checks property, direct route with
        /// FP_Type "1", locked states, the origin station and a stale fee, then opens the cost
        /// dialog with code "15".
        /// </summary>
        private void btnPSFee_Click(object sender, EventArgs e)
        {
            try
            {
                string id = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                int intPSFee = winGridView1.gridView1.GetFocusedRowCellDisplayText("PSFee").ToDecimal(0).ToString("f0").ToInt32();
                // The left join supplies the destination station's name for the direct-route test,
                // where it is compared with SubCity.
                sql = "select State,BillProperty,PSFee,Payment,StartStation,EndStation,b.StationName,a.SubCity,a.FP_Type from tf_freightbill a left join TM_CityList b on a.EndStation=b.StationID where a.ID='" + SqlEscape(id) + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();       //货物状态
                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();   //票据属性
                    if (BillProperty != "0")
                    {
                        // Only property "0" passes. Both return-type bills are refused with this
                        // tip.
                        MessageDxUtil.ShowTips("只能对第一程票据进行修改派送费");
                        return;
                    }
                    // Delivery fee edits need a direct in-province bill. The destination station's
                    // name must equal SubCity, or SubCity must be empty, and FP_Type must be "1".
                    // A null station name from the left join reads as "" and fails unless SubCity
                    // is also empty.
                    if ((dtBillInfo.Rows[0]["StationName"].ToString() != dtBillInfo.Rows[0]["SubCity"].ToString() && dtBillInfo.Rows[0]["SubCity"].ToString() != "") || dtBillInfo.Rows[0]["FP_Type"].ToString() != "1")
                    {
                        // Example: StationName "A", SubCity "B" and FP_Type "1" are refused.
                        // SubCity "" with FP_Type "1" passes, and any FP_Type other than "1" is
                        // refused.
                        MessageDxUtil.ShowTips("只能对省内直达票进行修改派送费");
                        return;
                    }
                    // The delivery fee is locked from before HQ intake through every later
                    // movement, including handover.
                    if (State == FreightState.GetDescription(FreightState.States.WaitingFor) || State == (FreightState.GetDescription(FreightState.States.Cancel)) || State == ("发往" + base.LoginUserInfo.BelongHQName) || State == FreightState.GetDescription(FreightState.States.Toaccount) || State == FreightState.GetDescription(FreightState.States.Claimed) || State == FreightState.GetDescription(FreightState.States.Carried) || State == FreightState.GetDescription(FreightState.States.OutSide) || State == FreightState.GetDescription(FreightState.States.SentTo) || State == FreightState.GetDescription(FreightState.States.Transited) || State == FreightState.GetDescription(FreightState.States.HandOver))
                    {
                        MessageDxUtil.ShowTips("总部入库前、派送中、已提的票不能进行修改");
                        return;
                    }
                    // Only the origin station or an administrator may change the delivery fee, as
                    // the tip says.
                    if (dtBillInfo.Rows[0]["StartStation"].ToString() == base.LoginUserInfo.StationID || base.LoginUserInfo.SType == (int)UserState.Administrator)
                    {
                    }
                    else
                    {
                        // Example: the destination station of a bill is refused here unless the
                        // user is an administrator. The tip sends the user to the origin station
                        // or customer service.
                        MessageDxUtil.ShowTips("您不能修改此票派送费，请联系起运站或客服修改");
                        return;
                    }
                    // Same whole-unit comparison as the other fees, to catch changes made since
                    // the search.
                    int intPSFee1 = Convert.ToDecimal(dtBillInfo.Rows[0]["PSFee"]).ToString("f0").ToInt32(0);
                    if (intPSFee != intPSFee1)
                    {
                        MessageDxUtil.ShowTips("票据派送费发生变化，请重新查询再进行修改！");
                        return;
                    }
                    // Code "15" selects this fee in the shared cost dialog. The same OK path
                    // reloads and clears.
                    FrmBillModifyCost frbc = new FrmBillModifyCost("15");
                    frbc.ID = id;
                    frbc.InitFunction(LoginUserInfo, FunctionDict);
                    if (DialogResult.OK == frbc.ShowDialog())
                    {
                        this.strBillId = frbc.BillId;
                        BindData("2");
                        SetEmpty();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the context menu created with it, so it is disposed
            // here along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on both paths, whether disposing is true or false, after the
            // container is released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls and layout with BeginInit and SuspendLayout held until every
        /// property is set, then resumes in one step. It leaves btnOutSide hidden and disabled and
        /// btnUndoCarryOver hidden, makes both state boxes disabled, wires each button's Click and
        /// the grid's double-click, and loads the grid's column aliases from the form resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillModifyList));
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnCommision = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarriage = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtCommisionState = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnDeliver = new DevExpress.XtraEditors.SimpleButton();
            this.btnEaddress = new DevExpress.XtraEditors.SimpleButton();
            this.btnSCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnEName = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnPhone = new DevExpress.XtraEditors.SimpleButton();
            this.btnFreightNum = new DevExpress.XtraEditors.SimpleButton();
            this.btnOutSide = new DevExpress.XtraEditors.SimpleButton();
            this.btnweight = new DevExpress.XtraEditors.SimpleButton();
            this.btnSpecialGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifySYJ = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifyYJCarriage = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndoCarryOver = new DevExpress.XtraEditors.SimpleButton();
            this.btnPSFee = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPayment
            // 
            this.btnPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPayment.Location = new System.Drawing.Point(499, 67);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(87, 22);
            this.btnPayment.TabIndex = 15;
            this.btnPayment.Text = "运费方式修改";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(405, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCommision
            // 
            this.btnCommision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommision.Location = new System.Drawing.Point(781, 67);
            this.btnCommision.Name = "btnCommision";
            this.btnCommision.Size = new System.Drawing.Size(87, 22);
            this.btnCommision.TabIndex = 15;
            this.btnCommision.Text = "代收款修改";
            this.btnCommision.Click += new System.EventHandler(this.btnCommision_Click);
            // 
            // btnCarriage
            // 
            this.btnCarriage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCarriage.Location = new System.Drawing.Point(593, 67);
            this.btnCarriage.Name = "btnCarriage";
            this.btnCarriage.Size = new System.Drawing.Size(87, 22);
            this.btnCarriage.TabIndex = 15;
            this.btnCarriage.Text = "运费修改";
            this.btnCarriage.Click += new System.EventHandler(this.btnCarriage_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtCommisionState);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1252, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(41, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(147, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Enabled = false;
            this.txtCommisionState.Location = new System.Drawing.Point(1128, 12);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommisionState.Size = new System.Drawing.Size(112, 24);
            this.txtCommisionState.StyleController = this.layoutControl1;
            this.txtCommisionState.TabIndex = 10;
            // 
            // txtState
            // 
            this.txtState.Enabled = false;
            this.txtState.Location = new System.Drawing.Point(975, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseBackColor = true;
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtState.Size = new System.Drawing.Size(96, 24);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1252, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtState;
            this.layoutControlItem11.CustomizationFormText = "货物状态";
            this.layoutControlItem11.Location = new System.Drawing.Point(910, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(107, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(153, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "货物状态";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCommisionState;
            this.layoutControlItem10.CustomizationFormText = "收货电话";
            this.layoutControlItem10.Location = new System.Drawing.Point(1063, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(107, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(169, 33);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "货款状态";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(730, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnDeliver
            // 
            this.btnDeliver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliver.Location = new System.Drawing.Point(875, 67);
            this.btnDeliver.Name = "btnDeliver";
            this.btnDeliver.Size = new System.Drawing.Size(87, 22);
            this.btnDeliver.TabIndex = 16;
            this.btnDeliver.Text = "送货费修改";
            this.btnDeliver.Click += new System.EventHandler(this.btnDeliver_Click);
            // 
            // btnEaddress
            // 
            this.btnEaddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEaddress.Location = new System.Drawing.Point(781, 97);
            this.btnEaddress.Name = "btnEaddress";
            this.btnEaddress.Size = new System.Drawing.Size(87, 22);
            this.btnEaddress.TabIndex = 17;
            this.btnEaddress.Text = "到达站修改";
            this.btnEaddress.Click += new System.EventHandler(this.btnEaddress_Click);
            // 
            // btnSCard
            // 
            this.btnSCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSCard.Location = new System.Drawing.Point(1063, 67);
            this.btnSCard.Name = "btnSCard";
            this.btnSCard.Size = new System.Drawing.Size(87, 22);
            this.btnSCard.TabIndex = 18;
            this.btnSCard.Text = "会员卡修改";
            this.btnSCard.Click += new System.EventHandler(this.btnSCard_Click);
            // 
            // btnEName
            // 
            this.btnEName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEName.Location = new System.Drawing.Point(875, 97);
            this.btnEName.Name = "btnEName";
            this.btnEName.Size = new System.Drawing.Size(87, 22);
            this.btnEName.TabIndex = 19;
            this.btnEName.Text = "收货人修改";
            this.btnEName.Click += new System.EventHandler(this.btnEName_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 129);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1252, 539);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnPhone
            // 
            this.btnPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPhone.Location = new System.Drawing.Point(969, 97);
            this.btnPhone.Name = "btnPhone";
            this.btnPhone.Size = new System.Drawing.Size(87, 22);
            this.btnPhone.TabIndex = 39;
            this.btnPhone.Text = "收货电话修改";
            this.btnPhone.Click += new System.EventHandler(this.btnPhone_Click);
            // 
            // btnFreightNum
            // 
            this.btnFreightNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFreightNum.Location = new System.Drawing.Point(1063, 97);
            this.btnFreightNum.Name = "btnFreightNum";
            this.btnFreightNum.Size = new System.Drawing.Size(87, 22);
            this.btnFreightNum.TabIndex = 40;
            this.btnFreightNum.Text = "件数修改";
            this.btnFreightNum.Click += new System.EventHandler(this.btnFreightNum_Click);
            // 
            // btnOutSide
            // 
            this.btnOutSide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutSide.Enabled = false;
            this.btnOutSide.Location = new System.Drawing.Point(969, 67);
            this.btnOutSide.Name = "btnOutSide";
            this.btnOutSide.Size = new System.Drawing.Size(87, 22);
            this.btnOutSide.TabIndex = 41;
            this.btnOutSide.Text = "省外运费修改";
            this.btnOutSide.Visible = false;
            this.btnOutSide.Click += new System.EventHandler(this.btnOutSide_Click);
            // 
            // btnweight
            // 
            this.btnweight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnweight.Location = new System.Drawing.Point(687, 97);
            this.btnweight.Name = "btnweight";
            this.btnweight.Size = new System.Drawing.Size(87, 22);
            this.btnweight.TabIndex = 16;
            this.btnweight.Text = "调整重方";
            this.btnweight.Click += new System.EventHandler(this.btnweight_Click);
            // 
            // btnSpecialGoods
            // 
            this.btnSpecialGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpecialGoods.Location = new System.Drawing.Point(593, 97);
            this.btnSpecialGoods.Name = "btnSpecialGoods";
            this.btnSpecialGoods.Size = new System.Drawing.Size(87, 22);
            this.btnSpecialGoods.TabIndex = 16;
            this.btnSpecialGoods.Text = "异形易碎调整";
            this.btnSpecialGoods.Click += new System.EventHandler(this.btnSpecialGoods_Click);
            // 
            // btnModifySYJ
            // 
            this.btnModifySYJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifySYJ.Location = new System.Drawing.Point(1156, 97);
            this.btnModifySYJ.Name = "btnModifySYJ";
            this.btnModifySYJ.Size = new System.Drawing.Size(108, 22);
            this.btnModifySYJ.TabIndex = 43;
            this.btnModifySYJ.Text = "议价单利润调整";
            this.btnModifySYJ.Click += new System.EventHandler(this.btnModifySYJ_Click);
            // 
            // btnModifyYJCarriage
            // 
            this.btnModifyYJCarriage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifyYJCarriage.Location = new System.Drawing.Point(1156, 67);
            this.btnModifyYJCarriage.Name = "btnModifyYJCarriage";
            this.btnModifyYJCarriage.Size = new System.Drawing.Size(108, 22);
            this.btnModifyYJCarriage.TabIndex = 42;
            this.btnModifyYJCarriage.Text = "议价单总运费增加";
            this.btnModifyYJCarriage.Click += new System.EventHandler(this.btnModifyYJCarriage_Click);
            // 
            // btnUndoCarryOver
            // 
            this.btnUndoCarryOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUndoCarryOver.Location = new System.Drawing.Point(499, 97);
            this.btnUndoCarryOver.Name = "btnUndoCarryOver";
            this.btnUndoCarryOver.Size = new System.Drawing.Size(87, 22);
            this.btnUndoCarryOver.TabIndex = 44;
            this.btnUndoCarryOver.Text = "撤销结转票";
            this.btnUndoCarryOver.Visible = false;
            this.btnUndoCarryOver.Click += new System.EventHandler(this.btnUndoCarryOver_Click);
            // 
            // btnPSFee
            // 
            this.btnPSFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSFee.Location = new System.Drawing.Point(686, 67);
            this.btnPSFee.Name = "btnPSFee";
            this.btnPSFee.Size = new System.Drawing.Size(87, 22);
            this.btnPSFee.TabIndex = 15;
            this.btnPSFee.Text = "派送费修改";
            this.btnPSFee.Click += new System.EventHandler(this.btnPSFee_Click);
            // 
            // FrmBillModifyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 680);
            this.Controls.Add(this.btnUndoCarryOver);
            this.Controls.Add(this.btnModifySYJ);
            this.Controls.Add(this.btnModifyYJCarriage);
            this.Controls.Add(this.btnOutSide);
            this.Controls.Add(this.btnFreightNum);
            this.Controls.Add(this.btnPhone);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnEName);
            this.Controls.Add(this.btnSCard);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnEaddress);
            this.Controls.Add(this.btnPayment);
            this.Controls.Add(this.btnSpecialGoods);
            this.Controls.Add(this.btnweight);
            this.Controls.Add(this.btnDeliver);
            this.Controls.Add(this.btnPSFee);
            this.Controls.Add(this.btnCarriage);
            this.Controls.Add(this.btnCommision);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmBillModifyList";
            this.Text = "票据修改";
            this.Load += new System.EventHandler(this.FrmBillModifyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
