/*
 * Shows a searchable list of arriving truck trips for sign-off, one row per trip, with per-trip
 * totals of bill count, weight, bulk, freight and fees aggregated from V_HQTruckPrint.
 * GetConditionSql turns the filter controls into a WHERE fragment, and both BindData (grid
 * display) and winGridView1_OnStartExport (export) append the same GROUP BY and ORDER BY to it.
 * The bound table is kept in dt so the display-text handler can read the hidden IsSend value for
 * each row. Buttons and a double-click open confirm, print or delay dialogs for the focused trip,
 * and the grid reloads when a dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Pager.Entity.Helper;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 到货车次签收列表。
    /// </summary>
    public class FrmArriveTruckList : BaseDock
    {
        /// <summary>
        /// Overrides the filter built from the controls when set; btnSearch_Click clears it so each
        /// search rebuilds from the current inputs.
        /// </summary>
        private SearchCondition advanceCondition = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtTruckCard;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private UserStation txtEndStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.RadioGroup txtIsSign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnDelay;
        /// <summary>
        /// Last table returned by BindData; gridView1_CustomColumnDisplayText indexes it by
        /// list-source row, so it must stay the same object that is bound to the grid.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// True except during btnSearch_Click, so the "no records" tip appears only for an explicit
        /// search, not for form load, refresh or post-dialog reloads.
        /// </summary>
        private bool isload = true;
        private string moduleName = "到货签收";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmArriveTruckList()
        {
            // Designer controls must exist before InitDictItem binds the station picker and sets
            // the default dates.
            InitializeComponent();


            
            // Runs before any data load so the station and date defaults are already in the filter
            // when FormOnLoad first builds the query.
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            #region 综合信息固定格式

            //生成查询替代字段
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            //设置显示替代字段
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            #endregion
            #region 设置键盘回车键
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Every filter control in the layout gets the same KeyUp handler, so pressing Enter in
            // any of them runs a search.
            foreach (Control cCotrol in layoutControl1.Controls)
            {
                cCotrol.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
            #endregion
            
        }
       
        /// <summary>
        /// Colours the status cells of each row. Any IsSign value other than "1" (both "0" and "B")
        /// is red, and DelayStatus is compared with the enum descriptions, not codes: not-reported
        /// is blue, agreed is green, rejected is red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRow row;
            row = winGridView1.gridView1.GetDataRow(e.RowHandle);
            // Field names are compared in upper case, the form this class uses for every grid
            // column lookup.
            if (e.Column.FieldName == ("IsSign").ToUpper())
            {
                string isSign;
                isSign = row["IsSign"].ToString();
                if (isSign != "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            if (e.Column.FieldName == ("DelayStatus").ToUpper())
            {
                string isDelay;
                isDelay = row["DelayStatus"].ToString();
                if (isDelay == MELNEMEX.Framework.Commons.EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.未上报))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                else if (isDelay == MELNEMEX.Framework.Commons.EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.同意))
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                else if (isDelay == MELNEMEX.Framework.Commons.EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.拒绝))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Formats cells for display only; the underlying values in dt are not changed.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            #region  设置时间格式
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(Nullable<DateTime>))
            {
                string drName = e.Column.FieldName;

                if (e.Value != null)
                {
                    // Null, DBNull and any date on or before 1900-1-1 show as blank; other dates
                    // show to the minute, for example 14:05 on a given day renders as yyyy-MM-dd
                    // 14:05.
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
            #endregion
            #region  设置文本替代字段
            if (e.Column.FieldName == ("IsSign").ToUpper())
            {
                // A list-source index outside dt's rows yields no row, and IsSend then counts as
                // empty, so "0" always shows as 未签收.
                DataRow row = (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dt.Rows.Count) ? dt.Rows[e.ListSourceRowIndex] : null;
                string isSend = row == null ? "" : row[("IsSend").ToUpper()].ToString();
                if (e.Value != null)
                {
                    // Maps the IsSign code to text using IsSend from the same row: "0" with IsSend
                    // "1" gives 未审核, "0" with IsSend "2" gives 未签收, "1" gives 已签收 and "B" gives
                    // 部分签收; any other code keeps its raw text.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未签收";
                        if (isSend == "1")
                        {
                            e.DisplayText = "未审核";
                        } 
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已签收";
                    }
                    else if (e.Value.ToString() == "B")
                    {
                        e.DisplayText = "部分签收";
                    }


                }
            }
            #endregion
        }
        /// <summary>
        /// Runs each time the grid gets a new data source: every column is reset to 100 pixels
        /// first, then the named columns get their own widths.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {

            if (winGridView1.gridView1.Columns.Count > 0)
            {
                //基础设置
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                //设置具体

                SetGridColumWidth(("ldate").ToUpper(), 150);
                SetGridColumWidth(("TruckNum").ToUpper(), 100);
                SetGridColumWidth(("Eaddress").ToUpper(), 70);
                
                SetGridColumWidth(("IsSign").ToUpper(), 70);
                SetGridColumWidth(("SignDate").ToUpper(), 130);
                SetGridColumWidth(("BillCount").ToUpper(), 50);
                SetGridColumWidth(("SumWeight").ToUpper(), 60);
                SetGridColumWidth(("SumBulk").ToUpper(), 60);
                SetGridColumWidth(("SumCarriage").ToUpper(), 70);
                SetGridColumWidth(("SumCommision").ToUpper(), 80);
                SetGridColumWidth(("BalanceType").ToUpper(), 60);


                
                SetGridColumWidth(("TruckFee").ToUpper(), 60);
                SetGridColumWidth(("TruckCard").ToUpper(), 70);
                SetGridColumWidth(("Driver").ToUpper(), 70);
                SetGridColumWidth(("DriverPhone").ToUpper(), 70);
                SetGridColumWidth(("Remark").ToUpper(), 200);

                // IsSend is selected by the query but is not meant to be seen, so it gets zero
                // width.
                SetGridColumWidth(("IsSend").ToUpper(), 0);
            }
        }

        /// <summary>
        /// Columns missing from the current result are skipped silently, so the width list may name
        /// fields the query does not return.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {

            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
                col.Width = width;
        }



        /// <summary>
        /// Data is loaded on open only when LoginUserInfo.SType is neither -1 nor 2; other users
        /// must press Search first.
        /// </summary>
        public override void FormOnLoad()
        {


            // Same SType test as in InitDictItem, where those users also have the arrival station
            // fixed to their own.
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                BindData(true);
            }



        }
        /// <summary>
        /// 统一绑定联合字典项信息
        /// </summary>
        private void InitDictItem()
        {

            // The station list is bound before CustomStationValue is set, so the assigned station
            // can be selected in it.
            txtEndStation.BindData();
            if (LoginUserInfo.SType != -1 && LoginUserInfo.SType != 2)
            {
                // Fixes the arrival-station filter to the user's station and disables the picker,
                // so GetConditionSql always filters on that station for these users.
                txtEndStation.CustomStationValue = LoginUserInfo.StationID;
                txtEndStation.Enabled = false;
            }

            //设置查询条件的默认值
            txtSendDate1.Text = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
            // The default date range runs from seven days before today to today, both in
            // yyyy-MM-dd form.
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");




        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData(false);
        }
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            //重新获取数据并绑定
            BindData(false);
        }

        /// <summary>
        /// Builds the complete export table with the same filter, grouping and ordering as BindData
        /// and assigns it to AllToExport; the select list, GROUP BY and ORDER BY here must be kept
        /// the same as in BindData.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {


            #region 获取全部数据,并赋给gridcontrol1.AllToExport
            //获取查询过滤条件
            string toSqlWhere = GetConditionSql();

            //组织sql
            DataTable ExpTable = CallerFactory<IFreightBillService>.Instance.SqlTable(
                                    "select TruckNum,Eaddress,ArriveStation,ldate,ExpectSignDate_Arrive,SignDate,IsSign,COUNT(1) BillCount,SUM(Weight) SumWeight,SUM([Bulk]) SumBulk,SUM(Carriage) SumCarriage,SUM(Commision) SumCommision,"
                + "sum(cast(round(EFee,2) as decimal(10,2))) SumEFee,sum(cast(round(PSFee,2) as decimal(10,2))) SumPSFee,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from V_HQTruckPrint where " +

                toSqlWhere + " group by TruckNum,Eaddress,ArriveStation,ldate,ExpectSignDate_Arrive,SignDate,IsSign,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend order by ldate");

            // Unlike BindData, this result also includes ArriveStation and IsSend, because
            // DisplayColumns does not apply to AllToExport.
            winGridView1.AllToExport = ExpTable;
            #endregion

        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData(false);
        }
        #region 查询方法
        /// <summary>
        /// Returns the WHERE clause with the keyword removed, so callers can add " where " and a
        /// GROUP BY themselves.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                // Single quotes in the plate number are doubled before the LIKE condition is
                // built.
                condition.AddCondition("TruckCard", this.txtTruckCard.Text.Trim().Replace("'", "''"), SqlOperator.Like);
                condition.AddCondition("ArriveStation", this.txtEndStation.CustomStationValue, SqlOperator.Equal);
                condition.AddDateCondition("LDate", this.txtSendDate1, this.txtSendDate2);
                // The radio value "0" (未完成) matches unsigned and partly signed trips ('0','B');
                // any other value matches only fully signed trips.
                if (this.txtIsSign.EditValue.ToString() == "0")
                {
                    condition.AddCondition("IsSign", "'0','B'", SqlOperator.In); 
                }
                else
                {
                    condition.AddCondition("IsSign", "'1'", SqlOperator.In); 
                }       

                // Only trips whose IsSend is 1 or 2 are listed, whatever the other filters are.
                condition.AddCondition("IsSend", "1,2", SqlOperator.In);
            }
            // Removes only the exact text "Where" from the built condition, since BindData and the
            // export add their own keyword.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            return sql;
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid from scratch: it sets the visible columns and their aliases, runs the
        /// grouped query, binds the result to dt and the grid, and turns on footer sums when there
        /// are rows.
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            //过滤不需要显示的列
            this.winGridView1.DisplayColumns = "TruckNum,Eaddress,ldate,ExpectSignDate_Arrive,SignDate,IsSign,BillCount,SumWeight,SumBulk,SumCarriage,SumCommision,SumEFee,SumPSFee,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark";
                                        
            // Loads the service's alias table first; the AddColumnAlias calls below add or replace
            // the names for the computed and grouped columns.
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            
            this.winGridView1.AddColumnAlias("TruckNum", "车次");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("ldate", "出库日期");
            this.winGridView1.AddColumnAlias("ExpectSignDate_Arrive", "应到车时间");
            this.winGridView1.AddColumnAlias("SignDate", "签收日期");
            this.winGridView1.AddColumnAlias("IsSign", "签收");
            this.winGridView1.AddColumnAlias("BillCount", "单数");
            this.winGridView1.AddColumnAlias("SumWeight", "重量");
            this.winGridView1.AddColumnAlias("SumBulk", "方量");
            this.winGridView1.AddColumnAlias("SumCarriage", "总运费");
            this.winGridView1.AddColumnAlias("SumCommision", "代收款");
            this.winGridView1.AddColumnAlias("SumEFee", "毛利");
            this.winGridView1.AddColumnAlias("SumPSFee", "派送费");
            this.winGridView1.AddColumnAlias("BalanceType", "车费类型");
            
            this.winGridView1.AddColumnAlias("TruckFee", "车费");
            this.winGridView1.AddColumnAlias("TruckCard", "车号");
            this.winGridView1.AddColumnAlias("Driver", "司机");
            this.winGridView1.AddColumnAlias("DriverPhone", "随车电话");
            this.winGridView1.AddColumnAlias("Remark", "发车备注");

            string sql = GetConditionSql();

            // Every non-aggregate column in the select list must appear in this GROUP BY; each
            // distinct combination becomes one trip row.
            sql += " group by TruckNum,Eaddress,ArriveStation,ldate,ExpectSignDate_Arrive,SignDate,IsSign,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend";
            string sql2 = "select TruckNum,Eaddress,ArriveStation,ldate,ExpectSignDate_Arrive,SignDate,IsSign,COUNT(1) BillCount,SUM(Weight) SumWeight,SUM([Bulk]) SumBulk,SUM(Carriage) SumCarriage,SUM(Commision) SumCommision,"
                + "sum(cast(round(EFee,2) as decimal(10,2))) SumEFee,sum(cast(round(PSFee,2) as decimal(10,2))) SumPSFee,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark,IsSend from V_HQTruckPrint   ";

            sql2 += " where " + sql + " order by ldate";

            // Stored in dt before binding so the display-text handler reads the same rows the grid
            // shows.
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql2);
            this.winGridView1.DataSource = dt;
            this.winGridView1.gridView1.BestFitColumns();
            if (dt.Rows.Count > 0)
            {
                this.winGridView1.PrintTitle = "到货车次报表";
                if (dt.Rows.Count > 0)
                {
                    this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                    // Each column named here must be in the query result, because the summary is
                    // set through the column indexer with no null check.
                    this.winGridView1.gridView1.Columns[("BillCount").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumWeight").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumBulk").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumCarriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumCommision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumEFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("SumPSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns[("TruckFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                }
            }
            else
            {
                if (!isload)
                {
                    // Shown only while isload is false, which is only during btnSearch_Click.
                    MessageDxUtil.ShowTips("无查询记录！");
                }
            }


            
        }

        /// <summary>
        /// Clears any preset condition so GetConditionSql reads the controls, then runs one load
        /// with the "no records" tip allowed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;
            isload = false;
            BindData(false);
            isload = true;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the arrival confirm dialog for the focused trip and reloads when it returns OK.
        /// IsSign is passed as its display text (for example 未签收 or 未审核), not the raw code.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, for example in an empty grid.
            if (rowHandle < 0)
                return;

            string truckNum  = winGridView1.gridView1.GetFocusedRowCellDisplayText("TRUCKNUM");
            string isSign = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISSIGN");
            string isSend = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISSEND");
            string arriveStation = winGridView1.gridView1.GetFocusedRowCellDisplayText("ARRIVESTATION");

            if (truckNum != "")
            {

                FrmArriveConfirm dlg = new FrmArriveConfirm(truckNum,isSign,isSend,arriveStation);
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
        }



        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            simpleButton1_Click(null, null);
        }

        /// <summary>
        /// Opens the print form for the focused trip, reading TruckNum from the underlying DataRow
        /// instead of the display text.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
                return;
            DataRow focusRow = winGridView1.gridView1.GetDataRow(rowHandle);

            string trucknum = focusRow["TruckNum"].ToString();

            if (!string.IsNullOrEmpty(trucknum))
            {
                HQTruckPrint frm = new HQTruckPrint {TruckNum = trucknum};
                frm.ShowDialog();
            }
            


        }

        /// <summary>
        /// Allows a delay report only for a trip showing 未签收 with no sign date and a delay status
        /// that is blank or agreed; in any other state it only shows a tip. The button starts
        /// hidden in the designer settings.
        /// </summary>
        private void btnDelay_Click(object sender, EventArgs e)
        {
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
                return;

            string truckNum = winGridView1.gridView1.GetFocusedRowCellDisplayText("TRUCKNUM");
            string isSign = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISSIGN");
            string isSend = winGridView1.gridView1.GetFocusedRowCellDisplayText("ISSEND");
            string signDate = winGridView1.gridView1.GetFocusedRowCellDisplayText("SIGNDATE");
            string delayStatus = winGridView1.gridView1.GetFocusedRowCellDisplayText("DELAYSTATUS");

            if (truckNum != "")
            {
                // Because 未签收 is shown only when IsSend is not "1", a trip showing 未审核 can never
                // pass this check.
                if (isSign == "未签收" && signDate == "" && (delayStatus == "" || delayStatus == MELNEMEX.Framework.Commons.EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.同意)))

                {
                    FrmArriveTruckDelay dlg = new FrmArriveTruckDelay(truckNum);
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        BindData();
                    }

                }
                else
                {
                    MessageDxUtil.ShowTips("该车次不能上报延迟到车");
                }
            }

        }



        #region Web 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Web 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArriveTruckList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtIsSign = new DevExpress.XtraEditors.RadioGroup();
            this.txtEndStation = new UserStation();
            this.txtTruckCard = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnDelay = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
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
            this.layoutControl1.Controls.Add(this.txtIsSign);
            this.layoutControl1.Controls.Add(this.txtEndStation);
            this.layoutControl1.Controls.Add(this.txtTruckCard);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1124, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtIsSign
            // 
            this.txtIsSign.EditValue = "0";
            this.txtIsSign.Location = new System.Drawing.Point(788, 12);
            this.txtIsSign.Name = "txtIsSign";
            this.txtIsSign.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已完成")});
            this.txtIsSign.Size = new System.Drawing.Size(135, 29);
            this.txtIsSign.StyleController = this.layoutControl1;
            this.txtIsSign.TabIndex = 19;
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
            this.txtEndStation.Location = new System.Drawing.Point(63, 12);
            this.txtEndStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndStation.Name = "txtEndStation";
            this.txtEndStation.OnlySideOutStation = null;
            this.txtEndStation.PlatCode = null;
            this.txtEndStation.RelationStationIDs = null;
            this.txtEndStation.Size = new System.Drawing.Size(130, 26);
            this.txtEndStation.TabIndex = 18;
            // 
            // txtTruckCard
            // 
            this.txtTruckCard.Location = new System.Drawing.Point(606, 12);
            this.txtTruckCard.Name = "txtTruckCard";
            this.txtTruckCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTruckCard.Properties.Appearance.Options.UseFont = true;
            this.txtTruckCard.Size = new System.Drawing.Size(127, 26);
            this.txtTruckCard.StyleController = this.layoutControl1;
            this.txtTruckCard.TabIndex = 1;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = null;
            this.txtSendDate1.Location = new System.Drawing.Point(238, 12);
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
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(135, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = null;
            this.txtSendDate2.Location = new System.Drawing.Point(431, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(122, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1124, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日　期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(365, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "     ~     ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(49, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(915, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(189, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtEndStation;
            this.layoutControlItem5.CustomizationFormText = "起 运  站";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "到 达  站";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTruckCard;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(545, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "车 牌 号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtIsSign;
            this.layoutControlItem2.CustomizationFormText = "签收状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(725, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(190, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "签收状态";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(985, 67);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 23);
            this.simpleButton1.TabIndex = 18;
            this.simpleButton1.Text = "确认到货";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(909, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(1061, 67);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 23);
            this.simpleButton2.TabIndex = 18;
            this.simpleButton2.Text = "打印";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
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
            this.winGridView1.Form_RegeditKey = " ";
            this.winGridView1.Location = new System.Drawing.Point(10, 96);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1121, 573);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnDelay
            // 
            this.btnDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelay.Location = new System.Drawing.Point(565, 67);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(90, 23);
            this.btnDelay.TabIndex = 18;
            this.btnDelay.Text = "上报延迟到车";
            this.btnDelay.Visible = false;
            this.btnDelay.Click += new System.EventHandler(this.btnDelay_Click);
            // 
            // FrmArriveTruckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnDelay);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmArriveTruckList";
            this.Text = "到货签收";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
