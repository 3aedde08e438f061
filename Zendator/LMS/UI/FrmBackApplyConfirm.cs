/*
 * Lists returned-goods applications joined with their freight bills in a paged DevExpress grid,
 * filtered by applying station, application date range, bill number and processing state.
 * Head-office or branch users can process an unprocessed application, while station users file new
 * ones. GetConditionSql turns either the form fields or a condition from the advanced-search
 * dialog into a WHERE fragment, and BindData and the export handler both run it against the same
 * joins. Grid events format dates and state codes, colour cells and size columns after each bind,
 * while the ismsg flag and advanceCondition field steer what the next BindData call queries and
 * shows.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data.SqlClient;
using System.Drawing;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// Docked query form built on BaseDock; the constructor must run InitializeComponent before
    /// InitDictItem, since InitDictItem reads and configures the station and date controls it
    /// creates.
    /// </summary>
    public class FrmBackApplyConfirm : BaseDock
    {
        /// <summary>
        /// Condition from the advanced-search dialog; while non-null it replaces the form fields in
        /// GetConditionSql, and only btnSearch_Click sets it back to null.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// Advanced-search dialog, created on first use and reused afterwards so its settings and
        /// event subscription persist.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        private SimpleButton btnSearch;
        private SimpleButton btnOk;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DataTable userdt = new DataTable();
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateEdit txtSendDate1;
        private DateEdit txtSendDate2;
        private TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private UserStation txtStartStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private UserStation txtEndStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private SimpleButton btnApply;
        private RadioGroup txtDealState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// When false, BindData skips the tip shown for an empty result; btnOk_Click lowers it only
        /// around its own refresh.
        /// </summary>
        bool ismsg = true;
        private System.ComponentModel.IContainer components = null;

        public FrmBackApplyConfirm()
        {
            InitializeComponent();

            InitDictItem();

            // Paging and refresh route back to BindData and export runs a full unpaged query, so
            // all of them honour the current filter.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;     //设置右键菜单
            this.winGridViewPager1.ShowLineNumber = true;    //显示行号
            this.winGridViewPager1.BestFitColumnWith = false;  //自动适应列宽，避免新增列后表头与列不对应问题

            // These grid handlers run on every bind: DataSourceChanged resets widths, the
            // display-text handler translates dates and state codes, and the style handler colours
            // cells.
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridViewPager1.ShowAddMenu = false;  //查询页面，不显示新增菜单
            this.winGridViewPager1.ShowEditMenu = false;  //查询页面，不显示编辑菜单
            this.winGridViewPager1.ShowDeleteMenu = false;  //查询页面，不显示删除菜单
            //绑定键盘按下查询事件
            foreach (Control item in this.layoutControl1.Controls)
            {
                // Only direct children of layoutControl1 get this handler, so Enter in a filter
                // field runs a search; the buttons and grid sit on the form itself and are not
                // included.
                item.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

            this.winGridViewPager1.gridView1.KeyDown += (sender, e) =>
            {
            };
            // The layout key combines the host form's name and the logged-in user ID, so saved
            // grid settings stay separate per user.
            this.winGridViewPager1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString(); ///程序员自己设置，保证唯一性
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Compares the raw cell value; rows whose TransType equals the literal below get a
            // red-to-light-cyan background in that column only.
            if (e.Column.FieldName == "TransType")
            {
                string transType = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "TransType").ToString();
                Color color = Color.White;
                if (transType == "快运")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            // Uses the raw state code, not the text from gridView1_CustomColumnDisplayText; code
            // "4" has no mapping there, so it shows as "4" and is drawn in red.
            if (e.Column.FieldName == "DealState")
            {
                string transType = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "DealState").ToString();
                if (transType == "4")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies to both nullable and plain DateTime columns. DBNull or any value at or
            // before the threshold parsed below is shown blank; others show the date plus hours
            // and minutes, dropping seconds.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string a = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            // Maps stored state codes 0, 1, 2 and 9 to their labels; any other code keeps its raw
            // text. btnOk_Click relies on the label for 0, since it reads display text rather than
            // the raw value.
            if (e.Column.FieldName == "DealState")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0") e.DisplayText = "未处理";
                    else if (e.Value.ToString() == "1") e.DisplayText = "已审核";
                    else if (e.Value.ToString() == "2") e.DisplayText = "自动处理";
                    else if (e.Value.ToString() == "9") e.DisplayText = "已驳回";
            }
        }

        /// <summary>
        /// Runs whenever DataSource changes: every column gets width 80, and the two free-text
        /// columns get 150.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridViewPager1.gridView1.Columns)
                {
                    col.Width = 80;
                }
                SetGridColumWidth("ApplyReason", 150);
                SetGridColumWidth("DealResult", 150);

            }
        }

        void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for a field not in the view, so missing columns are
            // skipped rather than failing.
            GridColumn col = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// Passing true makes the first load bind an empty grid, so no query runs until the user
        /// searches, pages or refreshes.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData(true);
        }

        //初始化下拉框
        private void InitDictItem()
        {
            List<CListItem> list = new List<CListItem>();
            //网点列表
            list = base.CityListDropBind;

            // SType -1 or 2 marks group or branch users; their station picker stays enabled, and
            // its CustomSType comes from the first function permission found, in the order shown.
            // With none of them it keeps its designer value.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)   //集团用户，或分公司用户 网点不限制
            {
                if (HasFunction("FrmBackApplyConfirmKF/SW")) txtEndStation.CustomSType = "6";
                else if (HasFunction("FrmBackApplyConfirmKF/FGS")) txtEndStation.CustomSType = "5";
                else if (HasFunction("FrmBackApplyConfirmKF/FLC")) txtEndStation.CustomSType = "0";
            }
            else
            {

                //外转网点
                if (LoginUserInfo.IsOutSide == "1" && LoginUserInfo.SType == 0) txtEndStation.CustomSType = "7";
                else if (LoginUserInfo.IsOutSide == "1" && LoginUserInfo.SType == 1) txtEndStation.CustomSType = "6";
                else if (LoginUserInfo.IsOutSide == "0" && LoginUserInfo.SType == 0) txtEndStation.CustomSType = "5";
                else if (LoginUserInfo.IsOutSide == "0" && LoginUserInfo.SType == 1) txtEndStation.CustomSType = "0";

                txtEndStation.CustomSType = LoginUserInfo.SType.ToString();
                // For any other user type the picker is disabled; together with the station value
                // set later in this method, this ties their queries to their own station.
                txtEndStation.Enabled = false;
            }
            // Called after the branch above, so any CustomSType chosen there is already in place
            // when the picker loads.
            txtEndStation.BindData();

            //申请日期
            txtSendDate1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            // Default application-date range is the 30 days up to today, written as yyyy-MM-dd
            // text that AddDateCondition later reads from these editors.
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Group and branch users see the processing button but not the new-application button;
            // every other user gets the reverse, and the picker is preset to their own StationID
            // so GetConditionSql filters b.StartStation by it.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
                btnOk.Visible = true;
                btnApply.Visible = false;
            }
            else
            {
                btnOk.Visible = false;
                btnApply.Visible = true;
                txtEndStation.CustomStationValue = LoginUserInfo.StationID;
                txtEndStation.Enabled = false;
            }
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Export ignores paging: it rebuilds the current WHERE fragment and loads every matching
        /// row with the same columns and joins as BindData, sorted by application date.
        /// </summary>
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            //要得到分页查询需要导出的数据
            string sql = GetConditionSql();

            // The alias e on b.StartStation must stay in this join, because GetConditionSql can
            // append filters on e.SType and e.IsOutSide.
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID as FID,b.ID as BAID,a.TransType,c.StationName Saddress,d.StationName Eaddress,BillID,BillCode,SendDate,SName,SPhone,Carriage,FreightName,ApplyPerson,ApplyDate,ApplyReason,DealPerson,DealDate,DealResult,DealState from TF_FreightBill a inner join TF_FreightBackApply b On a.id=b.billpkid left join TM_CityList c on a.StartStation=c.StationID left join TM_CityList d on a.EndStation=d.StationID left join TM_CityList e on b.StartStation=e.StationID where " + sql + " order by b.ApplyDate");
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 根据界面控制生成where条件语句
        /// </summary>
        /// <returns>不包含where关键字</returns>
        private string GetConditionSql()
        {
            // Example: after btnSearch_Click, advanceCondition is null, so the fields build
            // conditions on BillID, ApplyDate between the two date editors, b.StartStation and
            // DealState, all except the date using Like. Once the advanced dialog fires, its
            // condition is used as is and these fields are ignored.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Like);
                condition.AddDateCondition("ApplyDate", txtSendDate1, txtSendDate2);
                condition.AddCondition("b.StartStation", txtEndStation.CustomStationValue, SqlOperator.Like);
                condition.AddCondition("DealState", txtDealState.EditValue.ToString(), SqlOperator.Like);

            }
            // Prefixing 1=1 keeps the fragment valid after AND. Every "Where" is removed from the
            // built text because the export query adds its own where keyword.
            string strWhereSql = " 1=1  AND " + condition.BuildConditionSql().Replace("Where", "");

            // Only group or branch users with no station chosen get a station-class filter on
            // alias e, picked by CustomSType: "0" keeps e.SType 0, "5" keeps IsOutSide 0 with
            // SType 1, and "6" keeps IsOutSide 1 with SType 1. Any other CustomSType adds nothing.
            if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
            {
                if (txtEndStation.CustomStationValue == "")
                {
                    if (txtEndStation.CustomSType == "0") strWhereSql += " and e.SType='0'";
                    else if (txtEndStation.CustomSType == "5") strWhereSql += " and e.IsOutSide='0' and e.SType='1'";
                    else if (txtEndStation.CustomSType == "6") strWhereSql += " and e.IsOutSide='1' and e.SType='1'";
                }
            }

            return strWhereSql;
        }

        /// <summary>
        /// 绑定界面数据列表
        /// </summary>
        /// <param name="FormLoad">是否为窗体首次加载</param>
        private void BindData(bool FormLoad = false)
        {
            //设置显示的列和列的别名
            winGridViewPager1.DisplayColumns = "TransType,BillID,Saddress,Eaddress,SendDate,SName,SPhone,FreightName,ApplyPerson,ApplyDate,ApplyReason,DealState,DealPerson,DealDate,DealResult";

            // Aliases double as captions; the double-click handler matches the caption given to
            // BillID here, so renaming it changes that behaviour.
            this.winGridViewPager1.AddColumnAlias("TransType", "运输类别");
            this.winGridViewPager1.AddColumnAlias("BillID", "票号");
            this.winGridViewPager1.AddColumnAlias("Saddress", "起运站");
            this.winGridViewPager1.AddColumnAlias("Eaddress", "到达站");
            this.winGridViewPager1.AddColumnAlias("SendDate", "发货日期");
            this.winGridViewPager1.AddColumnAlias("SName", "发货人");
            this.winGridViewPager1.AddColumnAlias("SPhone", "发货电话");
            this.winGridViewPager1.AddColumnAlias("Carriage", "运费");
            this.winGridViewPager1.AddColumnAlias("FreightName", "货物名称");
            this.winGridViewPager1.AddColumnAlias("ApplyPerson", "申请网点");
            this.winGridViewPager1.AddColumnAlias("ApplyDate", "申请时间");
            this.winGridViewPager1.AddColumnAlias("ApplyReason", "申请原因");
            this.winGridViewPager1.AddColumnAlias("DealState", "处理状态");
            this.winGridViewPager1.AddColumnAlias("DealPerson", "处理人");
            this.winGridViewPager1.AddColumnAlias("DealDate", "处理时间");
            this.winGridViewPager1.AddColumnAlias("DealResult", "处理结果");

            //第一次加载窗体不查询数据库
            if (FormLoad)
            {
                // First load binds an empty table, so no query runs and no empty-result tip
                // appears.
                winGridViewPager1.BindEmptyData();
            }
            else
            {
                string strWhereSql = GetConditionSql();

                // PagerInfo goes by ref so the service can set the total row count, which is
                // copied back to the pager on the next line so page navigation knows how many
                // pages exist.
                MELNEMEX.Pager.Entity.PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
                DataTable resultTable = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF("a.ID as FID,b.ID as BAID,a.TransType,c.StationName Saddress,d.StationName Eaddress,BillID,BillCode,SendDate,SName,SPhone,Carriage,FreightName,ApplyPerson,ApplyDate,ApplyReason,DealPerson,DealDate,DealResult,DealState", "TF_FreightBill a inner join TF_FreightBackApply b On a.id=b.billpkid left join TM_CityList c on a.StartStation=c.StationID left join TM_CityList d on a.EndStation=d.StationID left join TM_CityList e on b.StartStation=e.StationID", strWhereSql, ref pagerInfo, "b.ApplyDate", false);

                winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;//PagerInfo.RecordCount是总记录数
                winGridViewPager1.DataSource = resultTable;

                // With no rows the method returns here, so PrintTitle and the BestFit pass below
                // run only for non-empty results or the first load.
                if (resultTable.Rows.Count <= 0)
                {
                    if (ismsg)
                    {
                        MessageDxUtil.ShowTips("无查询记录！");
                    }
                    return;
                }
            }

            this.winGridViewPager1.PrintTitle = "退货申请单";

            // Sizes each column to its content; this runs after the fixed widths set by
            // gridView1_DataSourceChanged and so replaces them.
            for (int i = 0; i < this.winGridViewPager1.gridView1.Columns.Count; i++)
            {
                this.winGridViewPager1.gridView1.Columns[i].BestFit();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql go back to the form fields.
            advanceCondition = null;
            BindData();
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Called from every filter control's KeyUp, so Enter re-runs the plain search and
            // discards any advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Builds a FreightBillInfo from a row whose columns carry display captions, inserts it,
        /// and returns the service's Insert result. Dates are assigned only when the text parses
        /// and is later than the threshold; otherwise the property keeps its default. Numeric cells
        /// go through the ToInt32 and ToDecimal string extensions.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool issave = false;
            bool isSwitchBillState = false;
            System.DateTime nomindate = Convert.ToDateTime("1900-01-01");
            DateTime sendDate;
            FreightBillInfo item = new FreightBillInfo();
            item.BillID = dr["票号"].ToString();
            item.BillCode = dr["货号"].ToString();
            item.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out sendDate))
                if (sendDate > nomindate)
                {
                    item.SendDate = sendDate;
                }
            item.StartStation = dr["起运站编号"].ToString();
            item.EndStation = dr["到达站编号"].ToString();
            item.SubCity = dr["终到站"].ToString();
            item.TransType = dr["运输类别(普运/快运)"].ToString();
            item.SCardNum = dr["会员卡"].ToString();
            item.ISBackTicket = dr["签回单"].ToString();
            item.ISWaitInform = dr["等通知放货"].ToString();
            item.SName = dr["发货人"].ToString();
            item.SPhone = dr["发货电话"].ToString();
            item.EName = dr["收货人"].ToString();
            item.EPhone = dr["收货电话"].ToString();
            item.FreightName = dr["货名"].ToString();
            item.Pack = dr["包装"].ToString();
            item.FreightNum = dr["件数"].ToString().ToInt32();
            item.Weight = dr["重量"].ToString().ToDecimal();
            item.Bulk = dr["体积"].ToString().ToDecimal();
            item.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            item.Memo = dr["备注"].ToString();
            item.State = dr["货物状态"].ToString();
            item.PrintTimes = dr["打印次数"].ToString().ToInt32();
            item.BillType = dr["票种:0手工1微机,2移动"].ToString();
            item.RelationBillID = dr["相关联票号"].ToString();
            item.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            item.Carriage = dr["运费"].ToString().ToDecimal();
            item.Payment = dr["运费方式"].ToString();
            item.SHFValue = dr["送货费"].ToString().ToDecimal();
            item.SHFPay = dr["送货费方式"].ToString();
            item.DeliverType = dr["交接方式"].ToString();
            item.FreightValue = dr["保价"].ToString().ToDecimal();
            item.BFRate = dr["保价率"].ToString().ToDecimal();
            item.BFValue = dr["保费"].ToString().ToDecimal();
            item.Commision = dr["代收款"].ToString().ToDecimal();
            item.XXFValue = dr["短途费"].ToString().ToDecimal();
            item.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            item.TaxValue = dr["税金"].ToString().ToDecimal();
            item.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out sendDate))
                if (sendDate > nomindate)
                {
                    item.FillDate = sendDate;
                }
            item.PrivateCode = dr["内部号"].ToString();
            item.FillCorp = dr["开票公司"].ToString();
            item.FillDept = dr["开票部门"].ToString();
            item.FillStation = dr["开票网点"].ToString();
            issave = CallerFactory<IFreightBillService>.Instance.Insert(item);
            return issave;
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once with the bill table's field types, aliases and displayed
            // columns; later clicks reopen the same instance.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList(); //当前表的结构类型（当前表结构需要与数据库保持一致不能随意更改，不然查询出错）
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,DeliverType,FreightValue,BFRate,BFValue,Commision,XXFValue,XXFIsPutout,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation,SmsInform,TelInform";  //设置显示的列
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the advanced condition before rebinding, so it also governs later page changes,
        /// refreshes and exports until the plain search clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;
            BindData();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Values come from display text, so DealState reads as the label mapped in
            // gridView1_CustomColumnDisplayText, and only code 0 passes the check below. FID and
            // BAID are the aliased IDs selected by the query.
            string id = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("FID");
            string applyid = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BAID");
            string billid = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("BillID");
            string dealstate = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("DealState");
            if (dealstate != "未处理")
            {
                MessageDxUtil.ShowWarning("该申请已经处理");
                return;
            }
            // Rows lacking any of the three IDs are skipped without a message.
            if (!String.IsNullOrEmpty(id) && !String.IsNullOrEmpty(applyid)&&!String.IsNullOrEmpty(billid))
            {
                FrmBackApplyCL dlg = new FrmBackApplyCL();
                dlg.FID = id;
                dlg.billid = billid;
                dlg.AppID = applyid;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    MessageDxUtil.ShowTips("处理成功");
                    // The empty-result tip is suppressed during this refresh, then restored so
                    // later searches report empty results again.
                    ismsg = false;
                    BindData();
                    ismsg = true;
                }
            }
        }

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused, for example a group row; such clicks
            // do nothing.
            int i = this.winGridViewPager1.gridView1.FocusedRowHandle;
            if (i < 0)
            {
                return;
            }
            // Mouse position is converted to the pager's client coordinates and hit-tested, so
            // double-clicks on headers or empty space are ignored.
            Point pt = winGridViewPager1.PointToClient(Control.MousePosition);
            GridHitInfo info = this.winGridViewPager1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr = this.winGridViewPager1.gridView1.GetDataRow(i);
            string id = dr["BillID"].ToString();
            // A double-click opens the bill detail form for the row's BillID only while the column
            // focused is the one captioned through AddColumnAlias in BindData.
            if (this.winGridViewPager1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (id != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = id;
                    dlg.ShowDialog();
                }
            }

        }

        #region 快捷键
        /// <summary>
        /// Works through the form's KeyPreview, so F8 anywhere in the form calls the processing
        /// handler with null arguments, which it does not read.
        /// </summary>
        private void FrmBackApplyConfirm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                btnOk_Click(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Refreshes only when the new-application dialog returns OK; cancelling leaves the grid as
        /// it was.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            FrmEditBackApply dlg = new FrmEditBackApply();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the state radio group starts at "0", so the first search lists only
        /// state-0 applications, and its empty value is the choice for all states. txtStartStation
        /// sits in a layout item that never shows, so the visible station filter is txtEndStation,
        /// captioned as the applying station. The date editors' designer defaults are replaced by
        /// InitDictItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackApplyConfirm));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.txtDealState = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEndStation = new UserStation();
            this.txtStartStation = new UserStation();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(1171, 67);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "原返处理";
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1096, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 95);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1241, 580);
            this.winGridViewPager1.TabIndex = 11;
            this.winGridViewPager1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridViewPager1_OnGridViewMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtDealState);
            this.layoutControl1.Controls.Add(this.txtEndStation);
            this.layoutControl1.Controls.Add(this.txtStartStation);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1241, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 7, 8, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(250, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(110, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 2;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 7, 8, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(394, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(109, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 3;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(536, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(110, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1241, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSendDate1;
            this.layoutControlItem2.CustomizationFormText = "发货日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(167, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "申请日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate2;
            this.layoutControlItem3.CustomizationFormText = "发货日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(352, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(143, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = " ~   ";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(25, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtBillID;
            this.layoutControlItem4.CustomizationFormText = "到达站编号";
            this.layoutControlItem4.Location = new System.Drawing.Point(495, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(143, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(143, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "票号";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1084, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(137, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(1171, 66);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 18;
            this.btnApply.Text = "新增申请";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtDealState
            // 
            this.txtDealState.AutoSizeInLayoutControl = true;
            this.txtDealState.EditValue = "0";
            this.txtDealState.Location = new System.Drawing.Point(677, 12);
            this.txtDealState.Name = "txtDealState";
            this.txtDealState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDealState.Properties.Appearance.Options.UseFont = true;
            this.txtDealState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "已申请"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "已驳回"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部")});
            this.txtDealState.Size = new System.Drawing.Size(239, 29);
            this.txtDealState.StyleController = this.layoutControl1;
            this.txtDealState.TabIndex = 19;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDealState;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(638, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(270, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(270, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "状态";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            // 
            // txtEndStation
            // 
            this.txtEndStation.BackColor = System.Drawing.Color.Transparent;
            this.txtEndStation.BelongStationID = null;
            this.txtEndStation.ContainSubCity = null;
            this.txtEndStation.CurUserID = null;
            this.txtEndStation.CurWorkerGroup = null;
            this.txtEndStation.CustomBelongHQ = null;
            this.txtEndStation.CustomIsValid = null;
            this.txtEndStation.CustomStationValue = "";
            this.txtEndStation.CustomSType = null;
            this.txtEndStation.FPType = null;
            this.txtEndStation.IsDisplayAll = null;
            this.txtEndStation.IsNoIncludeLeafStation = null;
            this.txtEndStation.IsWorkgrooupUnload = null;
            this.txtEndStation.Location = new System.Drawing.Point(65, 12);
            this.txtEndStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndStation.Name = "txtEndStation";
            this.txtEndStation.OnlySideOutStation = null;
            this.txtEndStation.PlatCode = null;
            this.txtEndStation.RelationStationIDs = null;
            this.txtEndStation.Size = new System.Drawing.Size(128, 29);
            this.txtEndStation.TabIndex = 11;
            // 
            // txtStartStation
            // 
            this.txtStartStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStartStation.BelongStationID = null;
            this.txtStartStation.ContainSubCity = null;
            this.txtStartStation.CurUserID = null;
            this.txtStartStation.CurWorkerGroup = null;
            this.txtStartStation.CustomBelongHQ = null;
            this.txtStartStation.CustomIsValid = null;
            this.txtStartStation.CustomStationValue = "";
            this.txtStartStation.CustomSType = null;
            this.txtStartStation.FPType = null;
            this.txtStartStation.IsDisplayAll = null;
            this.txtStartStation.IsNoIncludeLeafStation = null;
            this.txtStartStation.IsWorkgrooupUnload = null;
            this.txtStartStation.Location = new System.Drawing.Point(961, 12);
            this.txtStartStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStartStation.Name = "txtStartStation";
            this.txtStartStation.OnlySideOutStation = null;
            this.txtStartStation.PlatCode = null;
            this.txtStartStation.RelationStationIDs = null;
            this.txtStartStation.Size = new System.Drawing.Size(131, 29);
            this.txtStartStation.TabIndex = 6;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtEndStation;
            this.layoutControlItem9.CustomizationFormText = "到达站";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "申请网点";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStartStation;
            this.layoutControlItem1.CustomizationFormText = "申请网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(908, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(176, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(176, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(176, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "起运站";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FrmBackApplyConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 680);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnOk);
            this.KeyPreview = true;
            this.Name = "FrmBackApplyConfirm";
            this.Text = "退货申请单";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBackApplyConfirm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
