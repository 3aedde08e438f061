/*
 * Lists freight bills for a send-date range, origin and destination station and any mix of five
 * state check boxes, shows them in a paged grid, and can export or import them as Excel. The
 * constructor runs InitDictItem, which sets up the two station pickers and, for work-group users,
 * fills strStationList. Search, Enter, grid refresh and the advanced-search dialog all lead to
 * BindData. BindData gets its WHERE text from GetConditionSql, which reads either advanceCondition
 * or the filter controls. Grid events then set column widths, format dates, flags and zero
 * amounts, and colour urgent and express cells.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 滞留库存
    /// </summary>
    public partial class HQStockTimeLimit : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// When the advanced-search dialog sets this, GetConditionSql uses it instead of the date
        /// and station controls. btnSearch_Click clears it, so a normal search goes back to the
        /// controls.
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Built on the first advanced-search click and then reused, so the dialog keeps its last
        /// conditions between openings.
        /// </summary>
        FrmAdvanceSearch dlg = null;

        /// <summary>
        /// For a work-group user this holds quoted, comma-separated station IDs ready for an SQL IN
        /// list, e.g. 'S1','S2'. The value "'%'" means no list applies, and GetConditionSql then
        /// uses the destination picker instead. It stays empty for users without a work group.
        /// </summary>
        private string strStationList = "";
        /// <summary>
        /// Used both as the import template's file name stem and as the default export file name.
        /// </summary>
        private string moduleName = "省外库存";
        public HQStockTimeLimit()
        {
            // InitDictItem must run after InitializeComponent, because it configures station
            // pickers and date editors that InitializeComponent creates.
            InitializeComponent();
            InitDictItem();

            // Each export takes the whole DataTable bound by BindData, so every fetched row is
            // exported, not only the visible page.
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // This fires on every rebind, so column widths are reset each time the data source is
            // replaced.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);//标红
            this.winGridView1.gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);


            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Only controls placed directly in layoutControl1 get the Enter-to-search handler.
            // btnSearch and the grid sit outside it.
            foreach (System.Windows.Forms.Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new System.Windows.Forms.KeyEventHandler(SearchControl_KeyUp);
            }
        }

        /// <summary>
        /// The ISQUICKSEND cell turns red when its value is "1" or "2", and the TRANSTYPE cell
        /// turns red when the row's transport type is 快运. Field names are compared in upper case,
        /// matching how the grid's columns are addressed throughout this form.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string strArrivalNote;
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                strArrivalNote = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend".ToUpper()).ToString();
                if (strArrivalNote == "1" || strArrivalNote == "2")//加急
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            // The transport type is read for every cell in the row, but only the TRANSTYPE cell
            // changes colour.
            string TransType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
            if (TransType == "快运")
            {
                if (e.Column.FieldName == "TransType".ToUpper())
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }

        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative row handles belong to group or other non-data rows with no DataRow behind
            // them, so they return before GetDataRow is called.
            int rHadld = e.RowHandle;
            if (rHadld < 0)
                return;
            string currentmemo_1 = "";
            DataRow it = this.winGridView1.gridView1.GetDataRow(rHadld);
            currentmemo_1 = it["ExpectOutDate"].ToString();
        }
        /// <summary>
        /// 格式化日期格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date cells that are DBNull, or on or before 1900-01-01, show blank. Other dates show
            // as yyyy-MM-dd HH:mm, e.g. a value at 08:30 on some day appears with just hour and
            // minute. A null e.Value keeps the grid's default text.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string title = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            else if (e.Column.FieldName == "Commision".ToUpper() || e.Column.FieldName == "SHFValue".ToUpper())
            {

                // Commission and delivery-fee cells whose value converts to 0 are shown blank, so
                // only nonzero amounts appear.
                if (e.Value.ToString().ToDecimal(0) == 0)
                {
                    e.DisplayText = "";
                }
            }
            else if (e.Column.FieldName == "IsQuickSend".ToUpper() || e.Column.FieldName == "IsSpecialGoods".ToUpper() || e.Column.FieldName == "IsThreePassPlus".ToUpper() || e.Column.FieldName == "IsBreakablePlus".ToUpper() || e.Column.FieldName == "IsPreBill".ToUpper())//加急
            {
                // The flag columns share one mapping: "1" shows 急, "2" shows 特, and anything else,
                // including null or "0", shows blank.
                if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.DisplayText = "急";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.DisplayText = "特";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gridView1_DataSourceChanged(Object sender, EventArgs e)
        {
            // Every column first gets width 100, then three named columns are widened. A name that
            // is not in the grid is skipped by SetGridColumWidth.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("Memo", 200);//备注
                SetGridColumWidth("SendDate", 120);//发货日期
                SetGridColumWidth("HQInDate", 120);//入库日期
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Looks the column up by field name and does nothing if no such column exists.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 重载DockLoad函数
        /// </summary>
        public override void FormOnLoad()
        {
        }

        private void InitDictItem()
        {
            // There are two branches. Work-group users get a picker limited to their group plus a
            // station list from their load lines. Other users get a picker that is locked to their
            // own station unless SType is -1.
            System.Data.DataTable dtCity = this.CityListDataTable;
            if (this.LoginUserInfo.WorkerGroup!="")
            {
                this.ddlSAddress.CustomSType = "0,1,3";
                this.ddlSAddress.CustomWidth = this.ddlSAddress.Width;
                this.ddlSAddress.OnlySideOutStation = "1";
                this.ddlSAddress.CustomIsValid = "1";
                this.ddlSAddress.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                // BindData is called after the filter properties are set, so the picker loads with
                // those filters applied.
                this.ddlSAddress.BindData();

                //劳务组存储为装卸线路 非劳务组为空
                string LoadLineID= CallerFactory<ICommonFunctionService>.Instance.SqlTable("select LoadLineID from TT_WorkGroup where GroupCode = '" + (LoginUserInfo.WorkerGroup ?? "").Replace("'", "''") + "'").Rows[0][0].ToString();
                if (LoadLineID.Trim() != "")
                {
                    // LoadLineID goes straight into IN (...), so it is expected to already be a
                    // comma-separated list of line IDs. Only valid stations outside the province
                    // (IsOutSide = '1') are taken.
                    DataTable dtSn = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationID from TM_CityList where LineID in ("+ LoadLineID + ") and IsValid='1' and IsOutSide='1'");
                    if (dtSn.Rows.Count > 0)
                    {
                        // Quotes each station ID and joins them with commas. For example, rows S1,
                        // S2 and S3 give 'S1','S2','S3'.
                        strStationList = "'" + dtSn.Rows[0][0].ToString() + "'";
                        for (int i=1;i< dtSn.Rows.Count;i++)
                        {
                            strStationList = strStationList + ",'" + dtSn.Rows[i][0].ToString()+ "'";
                        }
                    }
                    else
                    {
                        // No matching station, or no load line at all, stores the "'%'" marker so
                        // that GetConditionSql uses the picker value instead of an IN list.
                        strStationList = "'%'";
                    }
                }
                else
                {
                    strStationList = "'%'";
                }
            }
            else
            {
                this.ddlSAddress.CustomSType = "0,1,3";
                this.ddlSAddress.CustomWidth = this.ddlSAddress.Width;
                this.ddlSAddress.OnlySideOutStation = "1";
                this.ddlSAddress.CustomIsValid = "1";
                this.ddlSAddress.BindData();

                // Any user whose SType is not -1 is fixed to their own station and cannot change
                // the destination picker.
                if (this.LoginUserInfo.SType != -1)
                {
                    this.ddlSAddress.CustomStationValue = this.LoginUserInfo.StationID;
                    this.ddlSAddress.Enabled = false;
                }
            }
            this.ddlQAddress.CustomSType = "0,1,3";
            this.ddlQAddress.CustomWidth = this.ddlQAddress.Width;
            this.ddlQAddress.CustomIsValid = "1";
            // The origin picker is set up the same way for every user.
            this.ddlQAddress.BelongStationID = "自属网点";
            this.ddlQAddress.BindData();


            // The default range runs from 10 days before today up to today, written as yyyy-MM-dd
            // strings.
            this.txtSendDate1.EditValue = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
            this.txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
           
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // The grid's refresh action repeats the last search with the current controls, or with
            // advanceCondition if one is set.
            this.BindData();
        }


        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {//一次从数据库中取出所有数据
            // Hands the grid's whole current DataTable to the exporter before the export starts.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 获得搜索条件SQL
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // An advanced condition replaces the date and station filters completely. The state
            // list and the IsOutSide restriction below are still appended to it.
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                condition.AddDateCondition("SendDate", this.txtSendDate1, this.txtSendDate2);
                // A work-group user with no destination picked and a real station list is filtered
                // with IN over strStationList. Every other case compares EndStation with the
                // picker value.
                if (this.LoginUserInfo.WorkerGroup != "" && this.ddlSAddress.CustomStationValue == "" && strStationList != "'%'")
                {
                    condition.AddCondition("EndStation", strStationList, SqlOperator.In);
                }
                else
                {
                    condition.AddCondition("EndStation", this.ddlSAddress.CustomStationValue, SqlOperator.Equal);
                }
                condition.AddCondition("StartStation", this.ddlQAddress.CustomStationValue, SqlOperator.Equal);
            }
            // The builder's "Where" keyword is stripped, so that BindData can write its own
            // "where" in front. Replace is case-sensitive and removes every occurrence of "Where".
            string searchCondition = condition.BuildConditionSql().Replace("Where", "");

            // Each checked box adds one quoted state text followed by a comma, and TrimEnd removes
            // the last comma. With the default boxes 3 and 4 checked, the result is the
            // transfer-registration description plus '在' followed by the user's head-office name.
            // Quotes inside that name are doubled.
            string states = "";

            if (this.chkState1.Checked)
            {
                states += "'" + FreightState.GetDescription(FreightState.States.待运) + "',";
            }
            //郑州
            if (this.chkState2.Checked)
            {
                states += "'发往" + (LoginUserInfo.BelongHQName ?? "").Replace("'", "''") + "',";
            }
            //中转
            if (this.chkState3.Checked)
            {
                states += "'" + FreightState.GetDescription(FreightState.States.二次中转登记) + "',";

            }
            //在郑州
            if (this.chkState4.Checked)
            {
                states += "'在" + (LoginUserInfo.BelongHQName ?? "").Replace("'", "''") + "',";
            }
            //配载中
            if (this.chkState5.Checked)
            {
                states += "'" + FreightState.GetDescription(FreightState.States.二次发往分拨) + "',";
            }
            // An empty state list adds no state filter. BindData never reaches this with no box
            // checked, but btnExport_Click can.
            if (states.TrimEnd(',') != "")
            {
                searchCondition += " and a.State in (" + states.TrimEnd(',') + ")";
            }
            // With no destination picked, results are limited to stations outside the province
            // through the joined TM_CityList row (b).
            if (this.ddlSAddress.CustomStationValue == "")
            {
                searchCondition += " and b.IsOutSide='1'";
            }
            return searchCondition;
        }

        private void BindData()
        {
            // At least one state must be checked. Otherwise a tip is shown and the grid keeps its
            // old data.
            if (!this.chkState1.Checked && !this.chkState2.Checked && !this.chkState3.Checked && !this.chkState4.Checked && !this.chkState5.Checked)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请至少选择一个状态!");
                return;
            }

            // Only these fields are shown. ExpectOutDate is still selected and given an alias, and
            // gridView1_RowStyle reads it from the DataRow.
            this.winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SendDate,StationOutDate,SortingDate,HQInDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Carriage,Commision,SHFValue,SName,SPhone,EName,EPhone";

            this.winGridView1.AddColumnAlias("State", "货物状态");
            this.winGridView1.AddColumnAlias("TransType", "类别");
            this.winGridView1.AddColumnAlias("IsQuickSend", "急");
            this.winGridView1.AddColumnAlias("IsPreBill", "议");

            this.winGridView1.AddColumnAlias("BillID", "票号");
            this.winGridView1.AddColumnAlias("BillCode", "货号");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("StationOutDate", "发车日期");
            this.winGridView1.AddColumnAlias("SortingDate", "分拣扫描");
            this.winGridView1.AddColumnAlias("HQInDate", "入库时间");
            this.winGridView1.AddColumnAlias("ExpectOutDate", "应出分拨日期");
            this.winGridView1.AddColumnAlias("Saddress", "起运站");
            this.winGridView1.AddColumnAlias("Eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("SubCity", "到达站");

            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("FreightName", "货物名称");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("Weight", "重量");
            this.winGridView1.AddColumnAlias("Bulk", "方量");
            this.winGridView1.AddColumnAlias("Payment", "运费方式");
            this.winGridView1.AddColumnAlias("Carriage", "运费");
            this.winGridView1.AddColumnAlias("Commision", "代收款");
            this.winGridView1.AddColumnAlias("SHFValue", "送货费");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("SPhone", "发货电话");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            this.winGridView1.AddColumnAlias("EPhone", "收货电话");
            this.winGridView1.AddColumnAlias("IsSpecialGoods", "异");
            this.winGridView1.AddColumnAlias("IsThreePassPlus", "三");
            this.winGridView1.AddColumnAlias("IsBreakablePlus", "易");


            // searchCondition is inserted right after "where", so it must start with a condition
            // and not with "and".
            string searchCondition = this.GetConditionSql();
            string columns = "a.ID,a.State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,a.SendDate,StationOutDate,SortingDate,HQInDate,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],IsSpecialGoods,IsThreePassPlus,IsBreakablePlus,Carriage,Commision,SHFValue,SName,SPhone,EName,EPhone";
            // a is the freight bill, b its destination station, c its origin station; d, e and f
            // are the transfer, head-office stock and freeze records, joined by bill ID.
            string tables = " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID " +
                            " left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQStock e on a.ID=e.BillPkid left join TF_HQStockFreeze f on a.ID=f.BillPkid";
            // isnull keeps bills with no freeze record, and bills whose freeze state is 解冻. Every
            // other freeze state is excluded. Rows are ordered by bill ID.
            string strSql = "select " + columns + tables + " where " + searchCondition + " and isnull(f.State,'解冻')='解冻' order by a.ID ";

            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            this.winGridView1.DataSource = dt;
            // This runs after the DataSource assignment, so it resizes columns after
            // gridView1_DataSourceChanged has set its fixed widths.
            this.winGridView1.gridView1.BestFitColumns();

            // Footer sums of weight, volume, freight, commission and delivery fee are set only
            // when rows come back. An empty result shows a tip instead.
            if (dt.Rows.Count > 0)
            {
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.winGridView1.PrintTitle = "省外库存";
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
        }

      

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes a button search, or Enter, use the on-screen
            // controls again.
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in any filter control runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up in the application's startup folder under the module name,
            // and the dialog offers it for download.
            string fileName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));

            // The dialog calls ExcelData_OnDataSave once per imported row and OnRefreshData
            // afterwards, which rebinds the grid.
            frm.OnDataSave += ExcelData_OnDataSave;

            frm.OnRefreshData += ExcelData_OnRefreshData;

            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Maps one Excel row to a FreightBillInfo by header text. The headers must match the ones
        /// btnExport_Click writes. The result of Insert is the value returned to the import dialog.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSuccess = false;
            bool isValidationID = false;
            DateTime more = Convert.ToDateTime("1900-01-01");
            DateTime time;

            FreightBillInfo bill = new FreightBillInfo();
            bill.BillID = dr["票号"].ToString();
            bill.BillCode = dr["货号"].ToString();
            bill.ExtBillID = dr["外联单号"].ToString();
            // A date is taken only if it parses and falls after 1900-01-01. Otherwise SendDate
            // keeps the default of FreightBillInfo.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out time) && time > more)
                bill.SendDate = time;
            bill.StartStation = dr["起运站编号"].ToString();
            bill.EndStation = dr["到达站编号"].ToString();
            bill.SubCity = dr["终到站"].ToString();
            bill.TransType = dr["运输类别(普运/快运)"].ToString();
            bill.SCardNum = dr["会员卡"].ToString();
            bill.ISBackTicket = dr["签回单"].ToString();
            bill.ISWaitInform = dr["等通知放货"].ToString();
            bill.SName = dr["发货人"].ToString();
            bill.SPhone = dr["发货电话"].ToString();
            bill.EName = dr["收货人"].ToString();
            bill.EPhone = dr["收货电话"].ToString();
            bill.FreightName = dr["货名"].ToString();
            bill.Pack = dr["包装"].ToString();
            // Numeric columns go through ToInt32 or ToDecimal with 0 passed as the fallback
            // argument.
            bill.FreightNum = dr["件数"].ToString().ToInt32(0);
            bill.Weight = dr["重量"].ToString().ToDecimal(0);
            bill.Bulk = dr["体积"].ToString().ToDecimal(0);
            bill.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            bill.Memo = dr["备注"].ToString();
            bill.State = dr["货物状态"].ToString();
            bill.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            bill.BillType = dr["票种:0手工1微机,2移动"].ToString();
            bill.RelationBillID = dr["相关联票号"].ToString();
            bill.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            bill.Carriage = dr["运费"].ToString().ToDecimal(0);
            bill.Payment = dr["运费方式"].ToString();
            bill.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            bill.SHFPay = dr["送货费方式"].ToString();
            bill.FreightValue = dr["保价"].ToString().ToDecimal(0);
            bill.BFRate = dr["保价率"].ToString().ToDecimal(0);
            bill.BFValue = dr["保费"].ToString().ToDecimal(0);
            bill.Commision = dr["代收款"].ToString().ToDecimal(0);
            bill.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            bill.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            bill.TaxValue = dr["税金"].ToString().ToDecimal(0);
            bill.FillName = dr["制单员"].ToString();

            // The fill date follows the same rule as the send date: it must parse and be later
            // than 1900-01-01.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out time) && time > more)
                bill.FillDate = time;
            bill.PrivateCode = dr["内部号"].ToString();
            bill.FillCorp = dr["开票公司"].ToString();
            bill.FillDept = dr["开票部门"].ToString();
            bill.FillStation = dr["开票网点"].ToString();

            isSuccess = CallerFactory<IFreightBillService>.Instance.Insert(bill);
            return isSuccess;
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty file name means the save dialog was cancelled, and nothing is exported.
            string saveFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(saveFileName))
            {
                // Uses the same filters as the grid, but fetches full FreightBillInfo objects
                // through Find instead of the grid's SQL.
                string Condition = GetConditionSql();
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(Condition);
                // The column spec is split on commas, so the header "票种:0手工1微机,2移动" becomes two
                // columns. The next two lines rename the first back to the full header and drop
                // the stray "2移动".
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow row;
                // The row number counts from 1, so it always equals i + 1.
                int idx = 1;
                //将list对象数据转DataTable
                for (int i = 0; i < list.Count; i++)//多表联合填充
                {
                    row = dt.NewRow();
                    row["序号"] = idx++;
                    row["票号"] = list[i].BillID;
                    row["货号"] = list[i].BillCode;
                    row["外联单号"] = list[i].ExtBillID;
                    row["发货日期"] = list[i].SendDate;
                    row["起运站编号"] = list[i].StartStation;
                    row["到达站编号"] = list[i].EndStation;
                    row["终到站"] = list[i].SubCity;
                    row["运输类别(普运/快运)"] = list[i].TransType;
                    row["会员卡"] = list[i].SCardNum;
                    row["签回单"] = list[i].ISBackTicket;
                    row["等通知放货"] = list[i].ISWaitInform;
                    row["发货人"] = list[i].SName;
                    row["发货电话"] = list[i].SPhone;
                    row["收货人"] = list[i].EName;
                    row["收货电话"] = list[i].EPhone;
                    row["货名"] = list[i].FreightName;
                    row["包装"] = list[i].Pack;
                    row["件数"] = list[i].FreightNum;
                    row["重量"] = list[i].Weight;
                    row["体积"] = list[i].Bulk;
                    row["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    row["备注"] = list[i].Memo;
                    row["货物状态"] = list[i].State;
                    row["打印次数"] = list[i].PrintTimes;
                    row["票种:0手工1微机,2移动"] = list[i].BillType;
                    row["相关联票号"] = list[i].RelationBillID;
                    row["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    row["运费"] = list[i].Carriage;
                    row["运费方式"] = list[i].Payment;
                    row["送货费"] = list[i].SHFValue;
                    row["送货费方式"] = list[i].SHFPay;
                    row["保价"] = list[i].FreightValue;
                    row["保价率"] = list[i].BFRate;
                    row["保费"] = list[i].BFValue;
                    row["代收款"] = list[i].Commision;
                    row["短途费"] = list[i].XXFValue;
                    row["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    row["税金"] = list[i].TaxValue;
                    row["制单员"] = list[i].FillName;
                    row["制单日期"] = list[i].FillDate;
                    row["内部号"] = list[i].PrivateCode;
                    row["开票公司"] = list[i].FillCorp;
                    row["开票部门"] = list[i].FillDept;
                    row["开票网点"] = list[i].FillStation;
                    dt.Rows.Add(row);
                }
                try
                {
                    string FllePath = "";
                    // The Excel helper reports failure through the out string. A non-empty value
                    // is an error message, and an empty one means the file was written.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, saveFileName, out FllePath);
                    if (!string.IsNullOrEmpty(FllePath))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", FllePath));
                    }
                    else
                    {
                        if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the system's default program for that file
                            // type.
                            Process.Start(saveFileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A thrown exception is logged and its message shown, and the form stays open.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }



        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once, with field types and column aliases from the freight-bill
            // service. Its ConditionChanged event stores the condition and rebinds the grid.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                dlg.ConditionChanged += dlg_ConditionChanged;
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            this.BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing happens.
            int rHadld = this.winGridView1.gridView1.FocusedRowHandle;
            if (rHadld < 0)
            {
                return;
            }
            // Screen coordinates are converted to grid coordinates, so that double-clicks on
            // headers, footers or empty space are ignored.
            Point point = this.winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(point);
            if (!hitInfo.InRowCell)
                return;

            DataRow currentrow_1 = this.winGridView1.gridView1.GetDataRow(rHadld);
            string currentbillid_1 = currentrow_1["BillID"].ToString();
            // The bill window opens only for the column captioned 票号, the alias BindData gives to
            // BillID, and only for a non-empty bill ID. The window is modal.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (currentbillid_1 != "")
                {
                    FrmFreightBillDirects frmbill = new FrmFreightBillDirects();
                    frmbill.billid = currentbillid_1;
                    frmbill.ShowDialog();
                    return;
                }
            }
        }
    }
}
