/*
 * Lists trucks headed for stations whose tm_citylist IsOutSide flag is 1. For each truck it shows
 * the dispatch date, expected arrival, delay status and sign state, and colours rows that need
 * attention. GetConditionSql builds a WHERE fragment from the filter controls, or from a stored
 * advanced-search condition, and BindData embeds it in one query over TF_HQTruck joined to
 * tm_citylist. Search, Enter, grid refresh and the follow-up dialogs all reload through BindData.
 * After each bind, grid events blank or format dates, reset column widths and colour cells and
 * rows. Double-clicking a row opens a confirm or delay dialog, and the Excel import and export
 * handlers move freight bill entities using the same condition text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>到车时效
    /// </summary>
    public class HQStockTimeLimitArrive : BaseDock
    {
        /// <summary>
        /// Null means the on-screen filters apply. dlg_ConditionChanged sets it and btnSearch_Click
        /// resets it.
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Created on the first advanced search and reused after that. The import handler declares
        /// a local of the same name that hides this field inside that method.
        /// </summary>
        FrmAdvanceSearch dlg = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Start of the LDate range that GetConditionSql reads. txtSendDate2 holds the end.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SimpleButton btnSearch;
        private SimpleButton btnDoWith;
        /// <summary>
        /// Station picker whose CustomStationValue becomes the ArriveStation filter.
        /// </summary>
        private UserStation ddlSAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Paged grid wrapper. The constructor attaches the styling and display-text handlers to
        /// its inner gridView1.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Its EditValue is appended to every query through ToString, so it must never be null. The
        /// designer starts it at "0".
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radSignState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// When ticked, GetConditionSql keeps only rows with the N delay status.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDelayStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Base name for both the import template file and the default export file name.
        /// </summary>
        string moduleName = "省外中转时效";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitDictItem and the event wiring below
        /// dereference the controls it creates.
        /// </summary>
        public HQStockTimeLimitArrive()
        {
            InitializeComponent();
            InitDictItem();
            this.winGridView1.OnStartExport += winGridView1_OnStartExport;
            this.winGridView1.OnRefresh += winGridView1_OnRefresh;
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // These handlers on the inner view run after every data source change and every cell
            // or row paint, so colouring and widths follow each reload without extra calls.
            this.winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            this.winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
			this.winGridView1.gridView1.RowStyle += gridView1_RowStyle;
			// Repeats the designer settings, so the grid's context menu offers no add, edit or
			// delete entries.
			this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            //enter 查询
            foreach (Control item in this.layoutControl1.Controls)
            {
                // Pressing Enter in any filter control runs the same search as the button.
                item.KeyUp += SearchControl_KeyUp;
            }
        }

        /// <summary>
        /// Raised for each painted cell, so it reads the drawn row's values through GetRowCellValue
        /// rather than from stored state.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ExpectOutDate".ToUpper())
            {
                // The field name is compared in upper case, so this branch only fires when the
                // grid reports its field names that way. An empty value skips parsing. A value
                // earlier than the current moment, such as yesterday 08:00, turns red.
                string Signdate = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ExpectOutDate".ToUpper()).ToString();
                if (Signdate != "" && Signdate.ToDateTime() < DateTime.Now)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }

            if (e.Column.FieldName == "DelayStatus".ToUpper())
            {
                // The variable name is reused from the block above, but here it holds the delay
                // status text, not a date.
                string Signdate = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "DelayStatus".ToUpper()).ToString();
                // The cell text is matched against the enum descriptions rather than codes: blue
                // for N, green for Y and red for Js. Any other text keeps the default colour.
                if (Signdate == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.N))
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                else if (Signdate == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.Y))
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                else if (Signdate == EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.Js))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Colours whole rows whose signing came after the expected arrival, while
        /// gridView1_RowCellStyle colours single cells.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
			// Negative handles belong to group or special rows that have no DataRow, so they are
			// skipped before GetDataRow.
			int i = e.RowHandle;
			if (i < 0)
				return;
			string ColNo = "";
			DataRow dr = this.winGridView1.gridView1.GetDataRow(i);

            // ColNo holds the expected arrival time, read by name from the bound DataTable row.
            ColNo = dr["ExpectSignDate_Arrive"].ToString();

			//修改到车日期了的行的颜色
			string SignDate = dr["SignDate"].ToString();
			// Both dates must be non-empty before parsing. A row signed at 2024-05-02 10:00
			// against an expected arrival of 2024-05-02 08:00 is painted red across the whole row.
			if (SignDate != "" && ColNo != "" && SignDate.ToDateTime() > ColNo.ToDateTime())
			{
				e.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

        /// <summary>
        /// 日期列格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime columns are handled. Text and numeric columns keep the grid's own
            // display text.
            if ((e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?)))
            {
                string ColumnName = e.Column.FieldName;

                // A null value leaves the display text untouched.
                if (e.Value != null)
                {
                    // Dates at or before 1900-01-01 are shown blank, which matches the default
                    // that the import path treats as "no date". Other dates show to the minute,
                    // for example "2024-05-02 08:30".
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
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first reset to 100, and only then are the three named columns
            // widened. Reversing the order would undo the specific widths.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //全部列宽
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 100;
                }

                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("SendDate", 120);
                SetGridColumWidth("HQInDate", 120);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Field names absent from the current data source return null and are ignored, so the
            // widths can name columns this query does not produce.
            DevExpress.XtraGrid.Columns.GridColumn Column = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (Column != null)
            {
                Column.Width = width;
            }
        }

        /// <summary>
        /// No data is loaded here. The grid stays empty until a search, refresh or dialog triggers
        /// BindData.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitDictItem()
        {
            DataTable dt = base.CityListDataTable;

            //省外中转站
            this.ddlSAddress.CustomWidth = this.ddlSAddress.Width;
            // These options are set before BindData, the call that fills the station list, so the
            // list it loads reflects them.
            this.ddlSAddress.OnlySideOutStation = "1";
            this.ddlSAddress.CustomIsValid = "1";
            this.ddlSAddress.BindData();
            // Any user whose SType is not -1 is pinned to their own station and cannot change it.
            // Because the filter reads CustomStationValue, such users only ever see trucks bound
            // for their station.
            if (base.LoginUserInfo.SType != -1)
            {
                this.ddlSAddress.CustomStationValue = base.LoginUserInfo.StationID; ;
                // The picker is disabled rather than hidden, so the user still sees which station
                // is applied.
                this.ddlSAddress.Enabled = false;
            }

            // The default window covers the last 30 days up to today. With today on the 31st, the
            // start is the 1st of the same month.
            this.txtSendDate1.EditValue = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            // AddDays(000) adds nothing, so the end of the window is today's date text.
            this.txtSendDate2.EditValue = DateTime.Now.AddDays(000).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// A refresh re-runs the whole query with the current filters rather than redisplaying
        /// cached rows.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export takes the rows of the truck query in BindData, as the grid shows them.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // advanceCondition is set by the advanced-search dialog and cleared by the search
            // button. Only while it is null do the on-screen filter controls take effect.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                // A new condition is built on each call, so filter changes made since the last
                // search are always picked up.
                condition = new SearchCondition();
                // The two DateEdits become a range on LDate, the same column the query sorts by.
                condition.AddDateCondition("LDate", this.txtSendDate1, this.txtSendDate2);
                condition.AddCondition("ArriveStation", ddlSAddress.CustomStationValue, SqlOperator.Equal);
                // The "b." prefix refers to the tm_citylist alias joined on ArriveStation in
                // BindData. The condition only resolves inside that query's aliases.
                condition.AddCondition("b.IsOutSide", "1", SqlOperator.Equal);
                if (chkDelayStatus.Checked)
                {
                    // Only rows whose DelayStatus text equals the description of EDelayStatus.N
                    // are kept. The same description drives the blue colouring in
                    // gridView1_RowCellStyle.
                    condition.AddCondition("DelayStatus", EnumHelper.GetDescription(typeof(EDelayStatus), EDelayStatus.N), SqlOperator.Equal);
                }

                // The send state is fixed at "2". The double-click handler forwards each row's
                // IsSend value to FrmArriveConfirm.
                condition.AddCondition("IsSend", "2", SqlOperator.Equal);

            }
            // The advanced-search condition, when set, replaces the date, station, delay and
            // IsSend filters built above, and this "Where" strip leaves a bare condition list that
            // BindData puts after its own "where". The sign-state filter below is appended in both
            // cases, so the radio group always narrows the result.
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            // The radio group values are "0", "B" or "1" (unsigned, partly signed, signed). Quotes
            // are doubled before the value is embedded in the SQL text.
            strWhere += string.Format(" and issign ='{0}'", this.radSignState.EditValue.ToString().Replace("'", "''"));

            // Both BindData and btnExport_Click use this text, so a change here affects the grid
            // and the export alike.
            return strWhere;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        void BindData()
        {
            string issign = this.radSignState.EditValue.ToString();
            // Any field missing from this list stays hidden even if the query returns it.
            this.winGridView1.DisplayColumns = "TruckNum,ArriveStation,StationName,LDate,ExpectSignDate_Arrive,DelayStatus,SignDate,isSign,DelayHours,DelayApplyContent,AllowDelayRemark,TruckCard,Driver,DriverPhone,Remark";
            // The assignment replaces the whole alias dictionary, so it has to come before the
            // AddColumnAlias calls. Placed after them, it would discard their captions.
            this.winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("TruckNum", "车次");
            this.winGridView1.AddColumnAlias("ArriveStation", "网点编码");
            this.winGridView1.AddColumnAlias("StationName", "到达网点");
            this.winGridView1.AddColumnAlias("LDate", "出库日期");
            this.winGridView1.AddColumnAlias("ExpectSignDate_Arrive", "应到车时间");
            this.winGridView1.AddColumnAlias("DelayStatus", "延迟");
            this.winGridView1.AddColumnAlias("SignDate", "签收日期");
            this.winGridView1.AddColumnAlias("isSign", "状态");
            this.winGridView1.AddColumnAlias("DelayHours", "申报延迟小时");
            this.winGridView1.AddColumnAlias("DelayApplyContent", "申请延迟内容");
            this.winGridView1.AddColumnAlias("AllowDelayRemark", "同意延迟备注");
            this.winGridView1.AddColumnAlias("TruckCard", "车号");
            this.winGridView1.AddColumnAlias("Driver", "司机");
            this.winGridView1.AddColumnAlias("DriverPhone", "随车电话");
            this.winGridView1.AddColumnAlias("Remark", "发车备注");

            // The conditions are read from the filter controls at this moment, after the columns
            // are configured.
            string strWhere = GetConditionSql();
			// isSign is rewritten from its code to display text, so later reads of the column see
			// "未签收", "已签收" or "部分" rather than "0", "1" or "B". IsSend is selected even though it
			// is not in DisplayColumns, because the double-click handler reads it from the row.
			// Newest dispatch dates come first.
			string strSq = string.Format("select TruckNum,ArriveStation, b.StationName,LDate,ExpectSignDate_Arrive,DelayStatus,SignDate,isSign=(case when isSign='0' then '未签收' when isSign='1' then '已签收' when isSign='B' then '部分' end),DelayHours,DelayApplyContent,AllowDelayRemark,TruckCard,Driver,DriverPhone,Remark,IsSend from TF_HQTruck a left join tm_citylist b on a.ArriveStation=b.StationID left join tm_citylist c on a.SendStation=c.StationID where {0} order by LDate desc", strWhere);

            // The finished SQL text is run as-is by SqlTable, and the resulting DataTable becomes
            // the grid source that the export handler reads back.
            DataTable listResult = CallerFactory<IFreightBillService>.Instance.SqlTable(strSq);
            this.winGridView1.DataSource = listResult;
            this.winGridView1.gridView1.BestFitColumns();
            // An empty result still replaces the grid data, so the previous rows disappear before
            // the tip is shown.
            if (listResult.Rows.Count <= 0)
                MessageDxUtil.ShowTips("无查询记录！");
            else
            {
                // The footer and print title are set only when rows come back. Nothing turns them
                // off again, so they stay on for later empty results.
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;
                this.winGridView1.PrintTitle = "到车时效";
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes a plain search use the on-screen filters
            // again.
            advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Null sender and args are passed because btnSearch_Click does not read them.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The import dialog is created anew on each click. It hands rows to ExcelData_OnDataSave
        /// and asks ExcelData_OnRefreshData to reload the grid.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is expected beside the executable under this module-derived name.
            string fileName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            // Both the bare template name and its full path under Application.StartupPath are
            // passed to the dialog.
            dlg.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += ExcelData_OnRefreshData;
            // The dialog is modal, so the save and refresh handlers run while this call is still
            // blocking.
            dlg.ShowDialog();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 保存excel导入的数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSuccess = false;
            isSuccess = false;
            bool result = false;
            // Dates at or before this cut-off count as absent, the same rule that blanks them in
            // gridView1_CustomColumnDisplayText.
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");

            DateTime SendDate;

            // A new entity is made for each row. Fields not read from the sheet keep the defaults
            // FreightBillInfo gives them.
            FreightBillInfo entity = new FreightBillInfo();
            // The keys must match the Excel template headers exactly, including the long
            // explanatory headers. A missing header makes the DataRow indexer throw for that row.
            entity.BillID = dr["票号"].ToString();
            entity.BillCode = dr["货号"].ToString();
            entity.ExtBillID = dr["外联单号"].ToString();
            // The date is assigned only when it parses and is later than 1900-01-01. Otherwise the
            // entity keeps its own default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out SendDate) && SendDate > defaultDate)
            {
                entity.SendDate = SendDate;
            }
            entity.StartStation = dr["起运站编号"].ToString();
            entity.EndStation = dr["到达站编号"].ToString();
            entity.SubCity = dr["终到站"].ToString();
            entity.SCardNum = dr["会员卡"].ToString();
            entity.ISBackTicket = dr["签回单"].ToString();
            entity.ISWaitInform = dr["等通知放货"].ToString();
            entity.SName = dr["发货人"].ToString();
            entity.EName = dr["收货人"].ToString();
            entity.EPhone = dr["收货电话"].ToString();
            entity.FreightName = dr["货名"].ToString();
            entity.Pack = dr["包装"].ToString();
            // Numeric cells that are blank or fail to parse fall back to 0 instead of failing the
            // row.
            entity.FreightNum = dr["件数"].ToString().ToInt32(0);
            entity.Weight = dr["重量"].ToString().ToDecimal(0);
            entity.Bulk = dr["体积"].ToString().ToDecimal(0);
            entity.ZZCostValue = dr["中转成本"].ToString().ToDecimal(0);
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            entity.Memo = dr["备注"].ToString();
            entity.State = dr["货物状态"].ToString();
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            entity.RelationBillID = dr["相关联票号"].ToString();
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            entity.SHFPay = dr["送货费方式"].ToString();
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0);
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0);
            entity.BFValue = dr["保费"].ToString().ToDecimal(0);
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0);
            entity.FillName = dr["制单员"].ToString();
            DateTime FillDate;
            // Same rule as the send date: the date is assigned only when it parses and falls after
            // the cut-off.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out FillDate) && FillDate > defaultDate)
            {
                entity.FillDate = FillDate;
            }
            entity.PrivateCode = dr["内部号"].ToString();
            entity.FillCorp = dr["开票公司"].ToString();
            entity.FillDept = dr["开票部门"].ToString();
            entity.FillStation = dr["开票网点"].ToString();

            // The service's insert result is returned as the row's outcome, so each Excel row is
            // saved independently.
            isSuccess = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return isSuccess;
        }

        /// <summary>
        /// 导出源单数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty path means the save dialog was cancelled, and nothing is queried or
            // written.
            string strExcelName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(strExcelName))
            {
                // The WHERE text built for the truck grid is passed unchanged as the filter for
                // the freight bill service's Find.
                string strsSql = GetConditionSql();

                //获取要导出的数据
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(strsSql);

                // The column spec is comma-separated. Headers that themselves contain a comma,
                // such as the bill-type one, are split at that comma, so that column is merged back
                // under the name the import reads.
                DataTable ExportDT = DataTableHelper.CreateTable(
                    "序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,中转成本,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                ExportDT.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                // The spec splits "票种:0手工1微机,2移动" into "票种:0手工1微机" and "2移动". The first is renamed
                // to the full header and the second is dropped, leaving one bill-type column.
                ExportDT.Columns.Remove("2移动");

                DataRow dr;

                // Row numbers start at 1 and follow the service's result order.
                int i = 1;
                // i and k advance together, so 序号 is always k + 1. The third bill gets 3.
                for (int k = 0; k < list.Count; k++)
                {
                    // Columns not assigned below, such as 发货日期 and 运费, stay empty in every
                    // exported row.
                    dr = ExportDT.NewRow();
                    dr["序号"] = i++;
                    dr["票号"] = list[k].BillID;
                    dr["货号"] = list[k].BillCode;
                    dr["外联单号"] = list[k].ExtBillID;
                    dr["起运站编号"] = list[k].StartStation;
                    dr["到达站编号"] = list[k].EndStation;
                    dr["终到站"] = list[k].SubCity;
                    dr["会员卡"] = list[k].SCardNum;
                    dr["签回单"] = list[k].ISBackTicket;
                    dr["等通知放货"] = list[k].ISWaitInform;
                    dr["发货人"] = list[k].SName;
                    dr["收货人"] = list[k].EName;
                    dr["收货电话"] = list[k].EPhone;
                    dr["货名"] = list[k].FreightName;
                    dr["包装"] = list[k].Pack;
                    dr["件数"] = list[k].FreightNum;
                    dr["重量"] = list[k].Weight;
                    dr["体积"] = list[k].Bulk;
                    dr["中转成本"] = list[k].ZZCostValue;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[k].GoodsType;
                    dr["备注"] = list[k].Memo;
                    dr["货物状态"] = list[k].State;
                    dr["打印次数"] = list[k].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[k].BillType;
                    dr["相关联票号"] = list[k].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[k].BillProperty;
                    dr["送货费方式"] = list[k].SHFPay;
                    dr["保价"] = list[k].FreightValue;
                    dr["保价率"] = list[k].BFRate;
                    dr["保费"] = list[k].BFValue;
                    dr["短途费"] = list[k].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[k].TaxType;
                    dr["税金"] = list[k].TaxValue;
                    dr["制单员"] = list[k].FillName;
                    dr["制单日期"] = list[k].FillDate;
                    dr["内部号"] = list[k].PrivateCode;
                    dr["开票公司"] = list[k].FillCorp;
                    dr["开票部门"] = list[k].FillDept;
                    dr["开票网点"] = list[k].FillStation;
                    ExportDT.Rows.Add(dr);
                }

                // Only the Excel write and the open prompt are guarded. An exception thrown by
                // Find above is not caught here.
                try
                {
                    string extMsg = "";
                    AsposeExcelTools.DataTableToExcel2(ExportDT, strExcelName, out extMsg);
                    // A non-empty message from the writer counts as failure even when no exception
                    // is thrown.
                    if (!string.IsNullOrEmpty(extMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", extMsg));
                        return;
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The saved file is opened with its associated application.
                            System.Diagnostics.Process.Start(strExcelName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged before the message box, so the log keeps its details
                    // whatever the user does with the dialog.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and kept, so the conditions entered earlier are still
            // there when it reopens.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                // The field types and aliases come from the freight bill service, and
                // DisplayColumns limits which of those bill fields the dialog offers.
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,SCardNum,ISBackTicket,ISWaitInform,SName,EName,EPhone,FreightNum,FreightName,Pack,Weight,Bulk,TransferFee,ZZMemo,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,BaseCarriage,THFValue,SHFPay,FreightValue,BFRate,BFValue,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";
                // The handler is registered inside the null check, so reopening the dialog never
                // attaches it twice.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition overrides the on-screen filters until the search button clears
            // it.
            this.advanceCondition = condition;
            this.BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowhandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative focused handle means no data row is focused.
            if (rowhandle < 0)
            {
                return;
            }

            // The mouse position is converted to grid coordinates and hit-tested, so double-clicks
            // on headers, the footer or empty space do nothing.
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = this.winGridView1.gridView1.CalcHitInfo(pt);
            if (!hit.InRowCell) return;

            DataRow dr = this.winGridView1.gridView1.GetDataRow(rowhandle);
            String T_TruckNum = dr["TruckNum"].ToString();
            // The query aliases this column as isSign. The DataRow lookup still finds it because
            // DataTable column names match case-insensitively when there is no exact match.
            String T_IsSign = dr["IsSign"].ToString();
            string T_IsSend = dr["IsSend"].ToString();
            string T_ArriveStation = dr["ArriveStation"].ToString();
            string T_SignDate = dr["SignDate"].ToString();
            string T_DelayStatus = dr["DelayStatus"].ToString();
            //双击单元格判断列名
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "车次")
            {
                if (T_TruckNum != "")
                {
                    // The sign state is passed as the display text produced by the query's CASE,
                    // not the raw code.
                    FrmArriveConfirm addForm = new FrmArriveConfirm(T_TruckNum, T_IsSign, T_IsSend, T_ArriveStation);
                    // The grid is reloaded only when the dialog returns OK.
                    if (DialogResult.OK == addForm.ShowDialog())
                    {
                        this.BindData();
                    }
                }
            }
            else
            {
                // A row with an empty truck number opens nothing in either branch.
                if (T_TruckNum != "")
                {
                    // This dialog receives only the truck number, while the confirm dialog also
                    // gets the sign, send and station values.
                    FrmArriveTruckDelayDowith arriveStation = new FrmArriveTruckDelayDowith(T_TruckNum);
                    if (DialogResult.OK == arriveStation.ShowDialog())
                    {
                        this.BindData();
                    }
                }
            }
        }

        /// <summary>
        /// 时效处罚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDoWith_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The advanced-search dialog kept in dlg
            // is not part of it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Only the filter editors live inside layoutControl1, so only
        /// they get the Enter-to-search handler from the constructor, while btnSearch, btnDoWith
        /// and the grid are added directly to the form. The date editors' designer values are
        /// replaced by InitDictItem's 30-day window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HQStockTimeLimitArrive));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkDelayStatus = new DevExpress.XtraEditors.CheckEdit();
            this.radSignState = new DevExpress.XtraEditors.RadioGroup();
            this.ddlSAddress = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoWith = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelayStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSignState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.chkDelayStatus);
            this.layoutControl1.Controls.Add(this.radSignState);
            this.layoutControl1.Controls.Add(this.ddlSAddress);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1131, 55);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkDelayStatus
            // 
            this.chkDelayStatus.Location = new System.Drawing.Point(822, 16);
            this.chkDelayStatus.Name = "chkDelayStatus";
            this.chkDelayStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkDelayStatus.Properties.Appearance.Options.UseFont = true;
            this.chkDelayStatus.Properties.Caption = "延迟上报中车次";
            this.chkDelayStatus.Size = new System.Drawing.Size(135, 24);
            this.chkDelayStatus.StyleController = this.layoutControl1;
            this.chkDelayStatus.TabIndex = 42;
            // 
            // radSignState
            // 
            this.radSignState.EditValue = "0";
            this.radSignState.Location = new System.Drawing.Point(378, 12);
            this.radSignState.Name = "radSignState";
            this.radSignState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.radSignState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSignState.Properties.Appearance.Options.UseBackColor = true;
            this.radSignState.Properties.Appearance.Options.UseFont = true;
            this.radSignState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未签收"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "部分签收"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已签收")});
            this.radSignState.Size = new System.Drawing.Size(255, 31);
            this.radSignState.StyleController = this.layoutControl1;
            this.radSignState.TabIndex = 41;
            // 
            // ddlSAddress
            // 
            this.ddlSAddress.BackColor = System.Drawing.Color.Transparent;
            this.ddlSAddress.BelongStationID = null;
            this.ddlSAddress.CurUserID = null;
            this.ddlSAddress.CustomBelongHQ = null;
            this.ddlSAddress.CustomIsValid = null;
            this.ddlSAddress.CustomStationValue = "";
            this.ddlSAddress.CustomSType = null;
            this.ddlSAddress.Location = new System.Drawing.Point(688, 12);
            this.ddlSAddress.Margin = new System.Windows.Forms.Padding(0);
            this.ddlSAddress.Name = "ddlSAddress";
            this.ddlSAddress.OnlySideOutStation = null;
            this.ddlSAddress.Size = new System.Drawing.Size(130, 31);
            this.ddlSAddress.TabIndex = 5;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(65, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(123, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(206, 12);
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
            this.txtSendDate2.Size = new System.Drawing.Size(117, 26);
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
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1131, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "发车日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(135, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(135, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(135, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(949, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(162, 35);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ddlSAddress;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(625, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "到达网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.radSignState;
            this.layoutControlItem2.CustomizationFormText = "车次状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(310, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(310, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(310, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "车次状态";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkDelayStatus;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(810, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(139, 35);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1063, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDoWith
            // 
            this.btnDoWith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoWith.Enabled = false;
            this.btnDoWith.Location = new System.Drawing.Point(867, 69);
            this.btnDoWith.Name = "btnDoWith";
            this.btnDoWith.Size = new System.Drawing.Size(70, 22);
            this.btnDoWith.TabIndex = 36;
            this.btnDoWith.Text = "处罚";
            this.btnDoWith.Visible = false;
            this.btnDoWith.Click += new System.EventHandler(this.btnDoWith_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 98);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1131, 570);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // HQStockTimeLimitArrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnDoWith);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "HQStockTimeLimitArrive";
            this.Text = "到车时效";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDelayStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSignState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
