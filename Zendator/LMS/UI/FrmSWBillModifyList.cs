/*
 * A form that looks up a freight bill by its bill number, shows it in a paged grid and lets the
 * user open a dialog that changes where the bill is routed. BindData sets the visible columns and
 * aliases, takes a condition from GetConditionSql and, for most user types, narrows it to the
 * user's own station. It then fills the grid and two read-only state boxes from the first row. The
 * search button, Enter in the search box, grid refresh, Excel import refresh and the
 * advanced-search dialog all lead to BindData. btnEaddress_Click re-reads the focused bill and
 * runs a chain of checks; when the routing dialog returns OK, it rebinds on the bill number that
 * dialog hands back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmSWBillModifyList : BaseDock
    {

        /// <summary>
        /// Holds the row re-read by btnEaddress_Click; it is replaced on every click.
        /// </summary>
        private DataTable dtBillInfo = new DataTable();
        /// <summary>
        /// StarStation, EndStation, State and IsPreBill are copied from the first result row in
        /// BindData; btnEaddress_Click overwrites State and IsPreBill with its own readings.
        /// </summary>
        private string StarStation;
        private string EndStation;
        private string State;
        /// <summary>
        /// Bill number handed back by the routing dialog; GetConditionSql uses it for type "2"
        /// queries.
        /// </summary>
        private string strBillId = "";

        /// <summary>
        /// sql keeps the last statement built in btnEaddress_Click; the locals named sql in
        /// GetConditionSql and BindData hide this field.
        /// </summary>
        string sql, Payment, BillProperty,FP_Type, IsPreBill;
        /// <summary>
        /// Used to build the Excel template file name in btnImport_Click.
        /// </summary>
        private string moduleName = "运单主表";

        #region 初始化变量

        private List<CListItem> itemList;

        /// <summary>
        /// 查询传入的条件
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// Created on first use in btnAdvanceSearch_Click and reused afterwards, so its
        /// ConditionChanged handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        #endregion
        #region 窗体

        public FrmSWBillModifyList()
        {
            // Must run first so the grid and layout controls exist before any handler below is
            // attached to them.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These three handlers go on the inner DevExpress grid view, not on the pager wrapper.
            winGridView1.gridView1.DataSourceChanged +=
                new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText +=
                new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle +=
                new RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            //绑定回车查询事件
            foreach (Control ctl in layoutControl1.Controls)
            {
                // Every editor inside layoutControl1 sends KeyUp to SearchControl_KeyUp. Only
                // txtBillID is enabled, so in practice Enter in the bill number box starts a
                // search.
                ctl.KeyUp += SearchControl_KeyUp;
            }
        }

        #region gridViewGoods 事件
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// 格式化日期
        /// </summary>      
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)//格式化日期日历
        {
            // Only DateTime and nullable DateTime columns are reformatted; all other columns keep
            // the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string sFieldName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // DBNull, or any date at or before the cutoff given in the code, counts as no
                    // date and is shown blank. DBNull is tested first, so Convert.ToDateTime never
                    // receives it.
                    bool b = ((e.Value == DBNull.Value) || (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1")));
                    if (b)
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Dates past the cutoff are shown down to the minute, without seconds.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
        }

        /// <summary>
        /// 设置相关字段的Width
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs on every data source change. With no columns or no rows the widths are left
            // alone; otherwise every column is reset to 100, overriding any width set earlier.
            if (winGridView1.gridView1.Columns.Count > 0 && winGridView1.gridView1.RowCount > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
            }
        }

        private void SetGridColumWidth(String columnName, int width)
        {
            // ColumnByFieldName gives null for an unknown field name, and then nothing changes.
            GridColumn gc = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }

        #endregion
        public override void FormOnLoad()
        {
        }
        private void InitDictItem()
        {
            txtBillID.Focus();
        }
        #endregion
        #region winGridView事件
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // A refresh re-runs the query with the current advanced condition, or with the bill
            // number box if no advanced condition is set.
            BindData("1");
        }
        //保存数据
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
        #endregion
        #region 数据绑定与查询方法
        private string GetConditionSql(string type)
        {
            // A condition from the advanced-search dialog wins, and the text box and strBillId are
            // read only when none is set. A type other than "1" or "2" adds no BillID condition.
            SearchCondition cdt = advanceCondition;
            if (cdt == null)
            {
                cdt = new SearchCondition();
                if (type == "1")
                {
                    cdt.AddCondition("BillID", txtBillID.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
                else if (type == "2")
                {
                    cdt.AddCondition("BillID", strBillId, MELNEMEX.Framework.Commons.SqlOperator.Equal);
                }
            }
            // Removes the Where keyword so the result is a bare condition that callers can extend
            // with further " and ..." clauses.
            string sql = cdt.BuildConditionSql().Replace("Where", "");//处理查询条件表达式，使它成为SQL里面Where后面的表达式部分，不自带查询关键字
            return sql;
        }

        private void BindData(string type)
        {
            // Aliases are reapplied on every bind. The grid shows only these columns, but the
            // query returns more fields, such as ID, TransState and IsPreBill, which other
            // handlers read from the focused row.
            winGridView1.DisplayColumns = "BillID,BillCode,State,SendDate,Saddress,Eaddress,SubCity,Payment,Carriage,Commision,SHFValue, FreightName,SCardNum,SName,SPhone,PlatCode,FillName,Memo,OutSideFee";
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

            string sql = GetConditionSql(type);
            // User types -1 and 2 can see any bill; every other type only sees bills that start or
            // end at its own station. Single quotes in the station ID are doubled so the value
            // stays inside the SQL literal; for StationID S the clause is " and (StartStation='S'
            // or EndStation='S')".
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                //普通网点登录
                string stationId = (LoginUserInfo.StationID ?? "").Replace("'", "''");
                sql += " and (StartStation='" + stationId + "' or EndStation='" + stationId + "')";
            }
            else
            {

            }
            // The left joins keep bills that lack balance or station rows. TM_CityList is joined
            // twice so that the StartStation and EndStation IDs become the Saddress and Eaddress
            // station names.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.FindBySQLString("select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,a.SubCity,Payment,Carriage,Commision,XXFValue,BFValue,SHFValue,PrintTimes,PutCommsionType,ISBackTicket,ISWaitInform,FreightName,FreightNum,SCardNum,SName,SPhone,PlatCode,FillName,a.Memo,StartStation,EndStation,TransState,CommisionState,OutSideFee,IsPreBill from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid left join TM_CityList c with(nolock) on a.StartStation=c.StationID left join TM_CityList d with(nolock) on a.EndStation=d.StationID left join TT_LineMain e with(nolock) on d.LineID=e.ID ", sql, "billid", true);

            if (dt.Rows.Count > 0)
            {
                // The state boxes and the station fields reflect only the first row, even when
                // several rows match.
                txtState.Text = dt.Rows[0]["State"].ToString();
                // Commission state is worked out only when State equals the description of 派送中 or
                // 打单; any other state clears the box. Both branches bind the grid.
                if (dt.Rows[0]["State"].ToString() == FreightState.GetDescription(FreightState.States.派送中) ||
                    dt.Rows[0]["State"].ToString() == FreightState.GetDescription(FreightState.States.打单)
                    )
                {
                    txtCommisionState.Text = SysCommon.GetCommisionState(dt.Rows[0]["TransState"].ToString(),
                        dt.Rows[0]["CommisionState"], dt.Rows[0]["Commision"], dt.Rows[0]["SCardNum"].ToString());
                    winGridView1.DataSource = dt;
                }
                else
                {
                    txtCommisionState.Text = "";
                    winGridView1.DataSource = dt;
                }
                StarStation = dt.Rows[0]["StartStation"].ToString();
                EndStation = dt.Rows[0]["EndStation"].ToString();
                State = dt.Rows[0]["State"].ToString();
                IsPreBill = dt.Rows[0]["IsPreBill"].ToString();
                // The grid is set read-only after each successful bind.
                winGridView1.GridView1.OptionsBehavior.Editable = false;
               
            }
            else
            {
                // No rows can mean the bill does not exist or belongs to another station, and the
                // tip covers both cases. The search box and the grid are then cleared.
                MessageDxUtil.ShowTips("网点只能修改与本网点有关的票,总部可任意修改，请核实票据信息！");
                txtBillID.Text = "";
                txtBillID.Focus();
                winGridView1.DataSource = null;
            }

        }
        #endregion
        #region 查询
        /// <summary>
        /// 查询 只按BillID精确查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A blank bill number does nothing. Clearing advanceCondition makes GetConditionSql
            // fall back to the text box.
            if (txtBillID.Text.Trim() != "")
            {
                advanceCondition = null;
                BindData("1");
            }
            else
            {
            }

        }
        #endregion
        #region 增加
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region 回车键查询，控件必需绑定此事件
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes nulls, which btnSearch_Click never reads.
                btnSearch_Click(null, null);
            }
        }
        #endregion
        #region 导入EXCEL
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is expected in the application start-up folder under a name built from
            // moduleName.
            string TempletFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData imp = new FrmImportExcelData();
            imp.SetTemplate(
                TempletFileName, System.IO.Path.Combine(Application.StartupPath, TempletFileName));
            imp.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            imp.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData("1");
        }
        #endregion
        #region 导出EXCEL
        private void btnExport_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field metadata are loaded once and kept for later clicks.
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
        /// 高级查询窗口返回查询条件事件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition stays in force for later refreshes until the next search button click
            // clears it.
            advanceCondition = condition;
            BindData("1");
        }
        #endregion
        #region 退货重新打单
        private void btnEaddress_Click(object sender, EventArgs e)
        {
            // Any exception raised by the query, the checks or the dialog is caught and dropped,
            // and no message is shown.
            try
            {
                // Only the ID is taken from the grid; the bill is then re-queried so that the
                // checks run on the stored row.
                string ID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
                sql = "select State,BillProperty,EndStation,SubCity from tf_freightbill where ID='" + (ID ?? "").Replace("'", "''") + "'";
                dtBillInfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
                if (dtBillInfo.Rows.Count > 0)
                {
                    State = dtBillInfo.Rows[0]["State"].ToString();

                    BillProperty = dtBillInfo.Rows[0]["BillProperty"].ToString();
                    // This local hides the EndStation field, so the checks below use the re-read
                    // value.
                    string EndStation = dtBillInfo.Rows[0]["EndStation"].ToString();
                    string subCity = dtBillInfo.Rows[0]["SubCity"].ToString();
                    // A bill whose destination is the user's own station is refused.
                    if (EndStation == LoginUserInfo.StationID)
                    {
                        MessageDxUtil.ShowTips("目的地不可修改到达站！");
                        return;
                    }
                    // IsPreBill is not part of the row re-read above. It is taken from the focused
                    // grid row, the same row that supplied the ID.
                    IsPreBill = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("IsPreBill");
                    if (IsPreBill == "1")
                    {
                        MessageDxUtil.ShowTips("议价票不能进行修改");
                        return;
                    }
                    // User types -1 and 2 may change bills whose BillProperty is 0, 1 or 2; all
                    // other users only 0 or 1. The values are compared as text, so an empty
                    // BillProperty is refused.
                    if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
                    {
                        if (BillProperty != "0" && BillProperty != "1"
                           && BillProperty != "2")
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

                    // State must be exactly "在" or "发往" followed by the user's BelongHQName; for a
                    // hub named H, that means "在H" or "发往H".
                    if (State != "在" + LoginUserInfo.BelongHQName && State != "发往" + LoginUserInfo.BelongHQName)
                    {
                        MessageDxUtil.ShowTips("只有在分拣中心和发往分拨中心的货物才能修改到达站！");
                        return;

                    }
                    string ncity = dtBillInfo.Rows[0]["EndStation"].ToString();
                    if (EndStation != ncity)
                    {
                        MessageDxUtil.ShowTips("票据到达站已经发生变化，请核实后再进行修改！");
                        return;
                    }

                    // Only the ID goes to the dialog, which hands the bill number back through
                    // BillId.
                    FrmSWBillModifyeAddress fTransferBill = new FrmSWBillModifyeAddress();
                    fTransferBill.ID = ID;
                    if (DialogResult.OK == fTransferBill.ShowDialog())
                    {
                        strBillId = fTransferBill.BillId;

                        // Rebinds on the returned bill number (type "2") unless an advanced
                        // condition is set, then clears the search box while the grid keeps the
                        // result.
                        BindData("2");
                        SetEmpty();
                    }
                }

            }
            catch
            { }
        }
        private void SetEmpty()
        {
            txtBillID.Text ="";
            txtBillID.Focus();
        }
        #endregion

        private void FrmSWBillModifyList_Load(object sender, EventArgs e)
        {

        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            int current_index = this.winGridView1.gridView1.FocusedRowHandle;
            if (current_index < 0)
            {
                return;
            }
            else
            {
                System.Drawing.Point pt = winGridView1.PointToClient(Control.MousePosition);
                // Hit-testing the mouse position means double-clicks on headers or empty space are
                // ignored.
                GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(pt);
                if (!hi.InRowCell)
                {
                    return;
                }

                DataRow row = this.winGridView1.gridView1.GetDataRow(current_index);
                string billID = row["BillID"].ToString();

                // The detail dialog opens only when the focused column's caption is 票号, the alias
                // set in BindData, and the row has a non-empty bill number.
                if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (billID != "")
                    {
                        FrmFreightBillDirects a = new FrmFreightBillDirects();
                        a.billid = billID;
                        a.ShowDialog();
                    }
                }
            }
        }
    }
}
