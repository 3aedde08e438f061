/*
 * Runs a grid screen over freight-return records. The user picks a state, a date range and a
 * return station, and BindData turns them, or a saved advanced condition, into a WHERE clause
 * through GetConditionSql. It then joins each return record with its return bill and original bill
 * and shows the rows in winGridView1. The last loaded table stays in dtinfo, which the export
 * button reads. The sign, reject-sign, write-off and print buttons instead read the grid's checked
 * rows, recheck the bills' current state in the database, pass the ids to a dialog and reload on
 * OK. LoginUserInfo.SType sets which action buttons are enabled at start, and every reload adjusts
 * them by the selected state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBackCenter : BaseDock
    {

        /// <summary>
        /// Condition from the advanced search dialog. While it is non-null, GetConditionSql uses it
        /// as is and ignores the state, date and station controls. Only btnSearch_Click clears it,
        /// so refreshes and edit reloads keep using it.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, created on first use and then reused, so its field setup and
        /// event hookup happen only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Table from the most recent BindData. Export builds its sheet from all of these rows, not
        /// from the grid's checked or visible rows.
        /// </summary>
        private DataTable dtinfo = new DataTable();
        /// <summary>
        /// Controls the "no records" tip in BindData. It is true except during a search button
        /// click, so reloads after edits, refreshes or advanced searches never show the tip for an
        /// empty result.
        /// </summary>
        private bool isload = true;
        /// <summary>
        /// Base name for the import template and the export file, e.g. the export file becomes this
        /// name, a dash, today's date as yyyyMMdd and ".xls".
        /// </summary>
        private string moduleName = "货物返总";

        public FrmFreightBackCenter()
        {
            // Must run first, because InitDictItem and the event hookups below use the controls it
            // creates.
            InitializeComponent();
            // Fills the state lookup, the station picker and the default date range, and sets the
            // starting button states from the user's SType.
            InitDictItem();
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Fires whenever BindData assigns a new table, so the column widths set in the handler
            // are reapplied after every reload.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Builds a per-form, per-user key by joining the form name and the logged-in user's ID
            // with an underscore.
            this.winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Replaces raw cell values with display text for date columns, the state code column and
        /// the station id columns. The underlying data values stay unchanged.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //处理GridView里日期类型字段格式的显示问题
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string FieldName = e.Column.FieldName;

                // A null value skips formatting entirely. DBNull is tested before
                // Convert.ToDateTime on purpose, since converting DBNull to a DateTime throws, and
                // the || short-circuits past the conversion.
                if (e.Value != null)
                {
                    //如果该列是日期类日期
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= (Convert.ToDateTime("1900-1-1")))
                    {
                        // Null dates and placeholder dates at or before the cutoff show as empty
                        // rather than as an early calendar date.
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Any other date shows to the minute, e.g. a value of 14:05:59 on some day
                        // shows as that day's yyyy-MM-dd followed by 14:05.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }

            // Compares against the upper-cased name, so this branch matches only a field named
            // exactly STATE. A column named State in another case keeps its raw code.
            if (e.Column.FieldName == "State".ToUpper())
            {
                // Maps codes 0 to 3 to labels. Any other value keeps its raw text. Code 1 shows a
                // different label here than in the state lookup and the export.
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未签收";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已签收";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已销账";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.DisplayText = "已提";
                    }
            }

            // Both the start and end station columns show a station name looked up in
            // CityListDataTable.
            if (e.Column.FieldName == "StartStation".ToUpper() || e.Column.FieldName == "EndStation".ToUpper())
            {
                // Single quotes are doubled so the id stays one literal in the DataTable filter,
                // e.g. A'1 becomes StationID='A''1'. When no row matches, FirstOrDefault yields
                // null and the raw id is shown.
                if (e.Value != null)
                    e.DisplayText = this.CityListDataTable.Select("StationID='" + e.Value.ToString().Replace("'", "''") + "'").Select(r => r["StationName"].ToString()).FirstOrDefault() ?? e.Value.ToString();
            }
        }

        /// <summary>
        /// Resets every column to width 100, then widens the two date-time columns so the
        /// minute-level text from the display handler fits.
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridCol in this.winGridView1.gridView1.Columns)
                {
                    gridCol.Width = 100;
                }

                SetGridColumWidth("ReceiverDate".ToUpper(), 120);
                SetGridColumWidth("OutDate".ToUpper(), 120);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null when the field is absent from the current table, so a
        /// missing column is skipped instead of throwing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridCol = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridCol != null)
            {
                gridCol.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }

        private void InitDictItem()
        {
            // Binds the four state codes 0 to 3, which are the same codes GetConditionSql and
            // BindData branch on. Both of those call EditValue.ToString(), so they depend on the
            // lookup always holding a value.
            this.txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { 
                new CListItem("未签收","0"),
                new CListItem("在沉淀库","1"),
                new CListItem("已销账","2"),
                new CListItem("已提","3")}, null, "", "", "", false, "", true, "0");
            txtStation.CustomSType = "0,1,3";
            txtStation.BindData();
            // The default range covers the last 30 days up to today, written as text in the same
            // yyyy-MM-dd form the date editors display.
            this.txtBackDate1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            this.txtBackDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // SType -1 keeps every button enabled, 2 loses only write-off, and any other type
            // loses reject-sign, sign and write-off. BindData adjusts these again for -1 and 2 on
            // each reload, but never re-enables buttons for other types.
            if (LoginUserInfo.SType == -1)
            {
            }
            else if (LoginUserInfo.SType == 2)
            {
                this.btnXZ.Enabled = false;
            }
            else
            {
                this.btnJJQS.Enabled = false;
                this.btnQS.Enabled = false;
                this.btnXZ.Enabled = false;
            }
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Deletes one record per selected row by its ID cell text, then reloads once after the
            // loop. A failed delete partway stops the loop and leaves earlier deletes in place.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            int[] rows = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string ID = this.winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBackCenterService>.Instance.Delete(ID);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // An empty ID, e.g. when no row is focused, opens nothing.
            string ID = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");

            if (!string.IsNullOrEmpty(ID))
            {
                FrmEditFreightBackCenter dlg = new FrmEditFreightBackCenter();
                dlg.ID = ID;
                dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
                dlg.InitFunction(LoginUserInfo, FunctionDict);
                // The grid reloads both when the dialog raises OnDataSaved and when it closes with
                // OK, so a save that also returns OK reloads twice.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Points the grid's export at the currently bound table. The as cast yields null when
            // the data source is not a DataTable.
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// Returns the condition text without its WHERE keyword, because BindData appends it after
        /// its own "where ".
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // Each state code filters on a different bill state and a different date column.
                // For 0 it is the Back bill state and BackDate, for 1 CKHSign and ReceiverDate,
                // for 2 CKHWrite and OutDate, for 3 RealSign and TakeDate. Only codes 1 to 3 also
                // require a matching a.state.
                if (this.txtState.EditValue.ToString() == "0")
                {
                    // For state 0 the return record's own state is not filtered. Only the bill's
                    // state decides which rows appear.
                    condition.AddCondition("b.state", FreightState.GetDescription(FreightState.States.Back), SqlOperator.Equal);
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "BackDate", this.txtBackDate1, this.txtBackDate2);
                }
                else if (this.txtState.EditValue.ToString() == "1")
                {
                    condition.AddCondition("b.state", FreightState.GetDescription(FreightState.States.CKHSign), SqlOperator.Equal);
                    condition.AddCondition("a.state", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ReceiverDate", this.txtBackDate1, this.txtBackDate2);
                }
                else if (this.txtState.EditValue.ToString() == "2")
                {
                    condition.AddCondition("b.state", FreightState.GetDescription(FreightState.States.CKHWrite), SqlOperator.Equal);
                    condition.AddCondition("a.state", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "OutDate", this.txtBackDate1, this.txtBackDate2);
                }
                else if (this.txtState.EditValue.ToString() == "3")
                {
                    condition.AddCondition("a.state", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                    condition.AddCondition("b.state", FreightState.GetDescription(FreightState.States.RealSign), SqlOperator.Equal);
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "TakeDate", this.txtBackDate1, this.txtBackDate2);
                }

                // An empty station value means all stations. Otherwise the filter is on the return
                // bill's EndStation, the same column the sign and print buttons require to be
                // uniform.
                if (this.txtStation.CustomStationValue != "")
                {
                    condition.AddCondition("b.EndStation", this.txtStation.CustomStationValue, SqlOperator.Equal);
                }
            }
            // Removes every occurrence of "Where", including any inside condition values or field
            // names, not only the leading keyword.
            string conditionSql = condition.BuildConditionSql().Replace("Where", "");
            return conditionSql;
        }

        private void BindData()
        {

            // Field list and captions for the grid. The captions for billid and ybillid must stay
            // exactly as they are, because the double-click handler picks the detail bill by
            // comparing the focused column's caption text.
            this.winGridView1.DisplayColumns = "State,billid,billcode,EndStation,freightname,Pack,ybillid,ybillcode,ycommision,ReceiverDate,Receiver,OutDate,OutOperator,carriage,ApplyReason,ApplyDate,ApplyPerson,DealResult,DealDate,DealPerson";
            // Starts from the service's alias map and then overrides or adds the captions below.
            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightBackCenterService>.Instance.GetColumnNameAlias();
            this.winGridView1.AddColumnAlias("billid", "返程票号");
            this.winGridView1.AddColumnAlias("billcode", "返程货号");
            this.winGridView1.AddColumnAlias("EndStation", "返总网点");
            this.winGridView1.AddColumnAlias("freightname", "货物名称");
            this.winGridView1.AddColumnAlias("Pack", "包装");
            this.winGridView1.AddColumnAlias("ybillid", "原发票号");
            this.winGridView1.AddColumnAlias("ybillcode", "原发货号");
            this.winGridView1.AddColumnAlias("ycommision", "原票代收");
            this.winGridView1.AddColumnAlias("carriage", "返程运费");
            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("ApplyReason", "申请原因");
            this.winGridView1.AddColumnAlias("ApplyPerson", "申请人");
            this.winGridView1.AddColumnAlias("ApplyDate", "审核时间");
            this.winGridView1.AddColumnAlias("DealResult", "处理结果");
            this.winGridView1.AddColumnAlias("DealPerson", "处理人");
            this.winGridView1.AddColumnAlias("DealDate", "处理时间");
            string condition = GetConditionSql();
            string state = this.txtState.EditValue.ToString();
            // Re-gates the buttons by the selected state. For SType -1, write-off is enabled only
            // while viewing state 1. For SType 2, sign and reject-sign are enabled only while
            // viewing state 0. This matches the bill states that the button handlers verify.
            if (LoginUserInfo.SType == -1)
            {
                if (state != "1")
                {
                    this.btnXZ.Enabled = false;
                }
                else
                {
                    this.btnXZ.Enabled = true;
                }
            }
            else if (LoginUserInfo.SType == 2)
            {
                if (state != "0")
                {
                    this.btnJJQS.Enabled = false;
                    this.btnQS.Enabled = false;
                }
                else
                {
                    this.btnJJQS.Enabled = true;
                    this.btnQS.Enabled = true;
                }
            }
            // Left joins keep return records that have no bill, original bill, take balance or
            // return apply row. c matches the original bill by b.RelationBillID against c.billid,
            // not by id. More than one matching row in d or e gives duplicate grid rows.
            string sql = "select a.id,a.BillPkid,BackDate,a.State,b.billid,b.billcode,b.EndStation,b.freightname,b.Pack,c.billid ybillid,c.billcode ybillcode,c.commision ycommision,ReceiverDate,Receiver,OutDate,OutOperator,b.carriage,ApplyReason,ApplyDate,ApplyPerson,DealResult,DealDate,DealPerson from tf_FreightBackCenter a left join tf_freightbill b on a.billpkid=b.id left join tf_freightbill c on b.RelationBillID=c.billid left join TF_FreightTakeBalance d on a.billpkid=d.billpkid left join TF_FreightReturnApply e on a.BillPkid=e.BillPkId where " + condition;
            // The result is kept in dtinfo so export can rebuild its sheet from the same rows
            // without querying again.
            dtinfo = CallerFactory<IFreightReturnApplyService>.Instance.SqlTable(sql);

            this.winGridView1.DataSource = dtinfo;

            // An empty result shows the tip only during a search click. Otherwise the else branch
            // also runs on an empty table, so column setup happens either way.
            if (dtinfo.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    this.winGridView1.gridView1.Columns[i].BestFit();
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Adds a footer total of the CARRIAGE column, which throws if the loaded table has
                // no column by that name.
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                winGridView1.PrintTitle = "货物返总报表";
            }
        }

        /// <summary>
        /// Clears any advanced condition so the form controls decide the filter. It also drops
        /// isload only for the duration of this reload, so only this path can show the "no records"
        /// tip.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            advanceCondition = null;

            isload = false;
            BindData();
            isload = true;
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, with null sender and args, which the click
            // handler does not read.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {

            // The template is looked up by this name in the application's startup folder.
            string templateFileName = string.Format("{0}-模板.xls", moduleName);

            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFileName, System.IO.Path.Combine(Application.StartupPath, templateFileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();

        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Called once per imported sheet row, with columns addressed by their header text. A row
        /// without one of these headers makes the DataRow indexer throw. The method returns the
        /// service's insert result.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool isExists = false;


            DateTime minDate = Convert.ToDateTime("1900-01-01");
            DateTime dateValue;

            FreightBackCenterInfo entity = new FreightBackCenterInfo();
            entity.BillPkid = dr["票号外键"].ToString().ToInt32();
            // A date is set only when its text parses and is later than the cutoff. Blank or
            // placeholder dates leave the entity's date at whatever the entity defaults to.
            if (DateTime.TryParse(dr["返总时间"].ToString(), out dateValue) && dateValue > minDate)
            {
                entity.BackDate = dateValue;
            }
            entity.BackOperator = dr["返总操作人"].ToString();
            entity.State = dr["状态(在沉淀库/退出沉淀库)"].ToString();
            if (DateTime.TryParse(dr["退出时间"].ToString(), out dateValue) && dateValue > minDate)
            {
                entity.OutDate = dateValue;
            }
            entity.OutOperator = dr["退出操作人"].ToString();
            entity.Remark = dr["备注"].ToString();
            entity.Receiver = dr["接收人"].ToString();
            if (DateTime.TryParse(dr["接收时间"].ToString(), out dateValue) && dateValue > minDate)
            {
                entity.ReceiverDate = dateValue;
            }

            result = CallerFactory<IFreightBackCenterService>.Instance.Insert(entity);

            return result;

        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBackCenterService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBackCenterService>.Instance.GetColumnNameAlias();
                // Limits the dialog to these fields. The condition it raises replaces the whole
                // filter in GetConditionSql, so these field names must exist in the query BindData
                // runs.
                dlg.DisplayColumns = "BillPkid,BackDate,BackOperator,State,OutDate,OutOperator,Remark,Receiver,ReceiverDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored before reloading, so later refreshes keep using it until the
            // search button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            //双击进入陆运单明细界面
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative focused handle means no data row is focused. In the grid library such
            // handles belong to group or new-item rows, which GetDataRow cannot map.
            if (rowHandle < 0)
            {
                return;
            }
            Point point = winGridView1.PointToClient(Control.MousePosition);
            // The hit test ensures the double-click landed on a cell, not on a header, the row
            // indicator or empty space, before any detail opens.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = winGridView1.gridView1.CalcHitInfo(point);
            if (!hi.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
            string returnbillid = dr["BillID"].ToString();
            string linebillid = dr["YBillID"].ToString();
            // Chooses which bill to open by the focused column's caption, which comes from the
            // aliases set in BindData. An empty bill number on the row opens nothing.
            if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "返程票号")
            {
                if (returnbillid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = returnbillid;
                    dlg.ShowDialog();
                }

            }
            else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "原发票号")
            {
                if (linebillid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = linebillid;
                    dlg.ShowDialog();
                }
            }
        }

        private void btnQS_Click(object sender, EventArgs e)
        {
            // Requires at least one checked row. Every checked row must share one EndStation, and
            // the first mismatch aborts with a tip before anything is sent.
            List<int> list = this.winGridView1.GetCheckedRows();
            if (!(list.Count > 0))
            {
                MessageDxUtil.ShowTips("请选择要操作的记录");
                return;
            }
            else
            {
                string billpkids = "";
                string endstations = "";
                foreach (int rowHandle in list)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
                    // Each id is converted to an integer before joining, e.g. ids 12 and 37 build
                    // ",12,37", and the leading comma is removed below to give "12,37" for the IN
                    // list.
                    billpkids += "," + dr["billpkid"].ToString().ToInt32();
                    if (endstations == "")
                    {
                        endstations = dr["EndStation"].ToString();
                    }
                    else
                    {
                        if (endstations != dr["EndStation"].ToString())
                        {
                            MessageDxUtil.ShowTips("只能签收同一个返程网点的记录");
                            return;
                        }
                    }
                }


                billpkids = billpkids.Remove(0, 1);
                // Counts how many selected bills are still in the Back state.
                DataTable dtfb = CallerFactory<IFreightBillService>.Instance.SqlTable("select state from tf_freightbill where id in(" + billpkids + ") and state='" + FreightState.GetDescription(FreightState.States.Back) + "'");
                // The count must equal the number of checked rows. If any bill has moved on, or
                // two checked rows share a bill id so the IN list yields fewer rows, signing is
                // refused.
                if (dtfb.Rows.Count != list.Count)
                {
                    MessageDxUtil.ShowTips("货物状态发生变化，不能签收操作");
                    return;
                }

                FrmEditFreightBackCenter dlg = new FrmEditFreightBackCenter();
                // The dialog receives the count and the id list, and operation "qs" selects its
                // sign mode. The grid reloads only when the dialog returns OK.
                dlg.SumCount = list.Count.ToString();
                dlg.operation = "qs";
                dlg.billpkids = billpkids;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The helper returns the chosen path, or an empty value when the user cancels, in
            // which case nothing is exported.
            string fullFileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));

            if (!string.IsNullOrEmpty(fullFileName))
            {
                // Builds a fresh sheet table. The numbering column is typed int and the other
                // columns keep the helper's default type.
                var dt = DataTableHelper.CreateTable("序号|int,状态,返程票号,返程货号,返总网点,货物名称,包装,原发票号,原发货号,签收日期,签收人,销账日期,销账人,返程运费");
                int idx = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["序号"] = idx++;
                    // The same codes as the grid, but code 1 is written with the lookup's label.
                    // Any unknown code leaves the state cell empty.
                    string state = dtinfo.Rows[i]["State"].ToString();
                    if (state == "0")
                    {
                        dr["状态"] = "未签收";
                    }
                    else if (state == "1")
                    {
                        dr["状态"] = "在沉淀库";
                    }
                    else if (state == "2")
                    {
                        dr["状态"] = "已销账";
                    }
                    else if (state == "3")
                    {
                        dr["状态"] = "已提";
                    }

                    dr["返程票号"] = dtinfo.Rows[i]["billid"].ToString();
                    dr["返程货号"] = dtinfo.Rows[i]["billcode"].ToString();
                    // Resolves the station name exactly as the grid's display handler does,
                    // falling back to the raw id when no station matches.
                    dr["返总网点"] = this.CityListDataTable.Select("stationid='" + dtinfo.Rows[i]["EndStation"].ToString().Replace("'", "''") + "'").Select(r => r["stationname"].ToString()).FirstOrDefault() ?? dtinfo.Rows[i]["EndStation"].ToString();
                    dr["货物名称"] = dtinfo.Rows[i]["freightname"].ToString();
                    dr["包装"] = dtinfo.Rows[i]["Pack"].ToString();
                    dr["原发票号"] = dtinfo.Rows[i]["ybillid"].ToString();
                    dr["原发货号"] = dtinfo.Rows[i]["ybillcode"].ToString();
                    // Dates are copied through ToString, so the sheet gets the runtime's default
                    // date text rather than the grid's minute-level format, and null values become
                    // empty strings.
                    dr["签收日期"] = dtinfo.Rows[i]["ReceiverDate"].ToString();
                    dr["签收人"] = dtinfo.Rows[i]["Receiver"].ToString();
                    dr["销账日期"] = dtinfo.Rows[i]["OutDate"].ToString();
                    dr["销账人"] = dtinfo.Rows[i]["OutOperator"].ToString();
                    dr["返程运费"] = dtinfo.Rows[i]["carriage"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    string error = "";
                    // Failures can come back in two ways, as an error string or as an exception.
                    // Both end with an error message and no offer to open the file.
                    AsposeExcelTools.DataTableToExcel2(dt, fullFileName, out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                        return;
                    }
                    else
                    {
                        if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                        {
                            // Process.Start on a file path opens it with the application the
                            // system associates with the file type.
                            System.Diagnostics.Process.Start(fullFileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Write-off needs at least one checked row but no common station. It collects the bill ids
        /// and totals their carriage, e.g. 15.5 plus 20 gives 35.5, which is passed to the dialog
        /// as text.
        /// </summary>
        private void btnXZ_Click(object sender, EventArgs e)
        {
            List<int> list = this.winGridView1.GetCheckedRows();
            if (!(list.Count > 0))
            {
                MessageDxUtil.ShowTips("请选择要操作的记录");
                return;
            }
            else
            {
                string billpkids = "";
                decimal sumcarriage = 0;
                foreach (int rowHandle in list)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
                    billpkids += "," + dr["BillPkid"].ToString().ToInt32();
                    sumcarriage = sumcarriage + dr["carriage"].ToString().ToDecimal();
                }

                billpkids = billpkids.Remove(0, 1);
                // Every selected bill must still be in the CKHSign state. As with signing, a count
                // that differs from the number of checked rows cancels the action.
                DataTable dtfb = CallerFactory<IFreightBillService>.Instance.SqlTable("select state from tf_freightbill where id in(" + billpkids + ") and state='" + FreightState.GetDescription(FreightState.States.CKHSign) + "'");
                if (dtfb.Rows.Count != list.Count)
                {
                    MessageDxUtil.ShowTips("货物状态发生变化，不能销账操作");
                    return;
                }
                FrmEditFreightBackCenter dlg = new FrmEditFreightBackCenter();
                dlg.SumCount = list.Count.ToString();
                dlg.SumCarriage = sumcarriage.ToString();
                dlg.operation = "xz";
                dlg.billpkids = billpkids;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
            }
        }
        /// <summary>
        /// Reject-sign works on exactly one checked row. The loop therefore runs once, and its
        /// billpkid is checked for the Back state before the state dialog opens.
        /// </summary>
        private void btnJJQS_Click(object sender, EventArgs e)
        {
            List<int> list = this.winGridView1.GetCheckedRows();
            if (!(list.Count > 0))
            {
                MessageDxUtil.ShowTips("请选择要操作的记录");
                return;
            }
            else if (list.Count > 1)
            {
                MessageDxUtil.ShowTips("拒接签收操作只能操作一条记录");
                return;
            }
            else
            {
                string billpkids = "";
                foreach (int rowHandle in list)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
                    billpkids = dr["billpkid"].ToString();
                }
                DataTable dtfb = CallerFactory<IFreightBillService>.Instance.SqlTable("select state from tf_freightbill where id=" + billpkids.ToInt32() + " and state='" + FreightState.GetDescription(FreightState.States.Back) + "'");
                // Exactly one matching row is required. Zero means the bill's state has changed,
                // or the id text was not a number the query could match.
                if (dtfb.Rows.Count != 1)
                {
                    MessageDxUtil.ShowTips("货物状态发生变化，不能拒绝操作");
                    return;
                }
                if (billpkids != "")
                {
                    FrmBillModifyState dlg = new FrmBillModifyState();
                    dlg.operation = "jjqs";
                    dlg.billid = billpkids;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        BindData();
                    }
                }
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing requires at least one checked row and a single return station. It passes
            // the bill numbers as a quoted list, e.g. B1 and B2 become 'B1','B2', with any single
            // quote inside a bill number doubled.
            List<int> list = this.winGridView1.GetCheckedRows();
            if (!(list.Count > 0))
            {
                MessageDxUtil.ShowTips("请选择要打印的记录");
                return;
            }
            else
            {
                string billids = "";
                List<string> endstations = new List<string>();
                foreach (int rowHandle in list)
                {
                    DataRow dr = winGridView1.gridView1.GetDataRow(rowHandle);
                    billids = billids + ",'" + dr["BillID"].ToString().Replace("'", "''") + "'";
                    if (!endstations.Contains(dr["EndStation"].ToString()))
                    {
                        endstations.Add(dr["EndStation"].ToString());
                    }
                }
                // Rows are first gathered and their distinct stations counted, so a mixed
                // selection is refused only after the whole loop has run.
                if (endstations.Count > 1)
                {
                    MessageDxUtil.ShowTips("请选择相同返总网点打印");
                    return;
                }
                billids = billids.Remove(0, 1);
                MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruckPrint dlg = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.StationTruckPrint();
                dlg.BillIDS = billids;
                dlg.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the print dialog returns.
                dlg.Dispose();
            }
        }
    }
}
