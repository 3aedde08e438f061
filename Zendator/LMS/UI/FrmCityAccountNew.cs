/*
 * Lists, filters and maintains income and expense ledger rows from TFin_CityAccountNew, joined to
 * TFin_CityCategroyNew for category names. The constructor fetches the server date, sets the
 * default filters and the station picker, then wires grid events. Each search turns either the
 * advanced-search condition or the filter controls into a WHERE fragment through GetConditionSql.
 * BindData uses that fragment to run a detail query or a per-station, per-code summary query and
 * loads the result into winGridView1. SearchType is captured only when Search is clicked and
 * decides which buttons work. Audit first copies the checked rows into the shared dt table through
 * GetSelectRow, and Excel import and export map rows to and from a fixed set of column headings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.IO;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 收支记账
    /// </summary>
    public partial class FrmCityAccountNew : BaseDock
    {
        /// <summary>
        /// InitializeComponent must run before InitDictItem, because InitDictItem writes into the
        /// date editors, the search-type combo and the station picker that it creates.
        /// </summary>
        public FrmCityAccountNew()
        {
            InitializeComponent();

            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged resets column widths after every rebind, and
            // CustomColumnDisplayText changes only how values are shown, never the underlying
            // data.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // This replaces the designer's false setting. GetSelectRow and the delete and audit
            // paths depend on checked rows, so the checkbox column must be shown.
            winGridView1.ShowCheckBox = true;
           

            // The same function key also decides in SetBtnPower whether the button is enabled, so
            // without it the button is both hidden and disabled.
            if (!base.HasFunction("FrmCityAccountNew/btnManage"))
            {
                btnManage.Visible = false;
            }
        }

        /// <summary>
        /// When non-null, this condition replaces the whole basic filter in GetConditionSql.
        /// btnSearch_Click clears it, and dlg_ConditionChanged sets it.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on first use and then kept, so conditions entered in the advanced-search dialog
        /// are still there when it is reopened.
        /// </summary>
        MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        /// <summary>
        /// Copied from txtSearchType only when Search is clicked. Changing the combo without
        /// searching does not change which buttons SetBtnPower enables.
        /// </summary>
        string SearchType = "";
        DataTable dttype = new DataTable();
        /// <summary>
        /// Holds the database server's date. If the date query returns no rows it stays at
        /// DateTime.MinValue.
        /// </summary>
        System.DateTime newdate = new System.DateTime();

        /// <summary>
        /// BindData shows its no-records tip only while this is false, which btnSearch_Click
        /// arranges for the length of its own BindData call.
        /// </summary>
        bool isload = true;
        //数据绑定模块名称
        string moduleName = "网点费用记帐";
        /// <summary>
        /// Shared selection table. CreateTable adds the ID, Disburse and Income columns once,
        /// GetSelectRow refills it, and btnAudit_Click passes it to the audit form.
        /// </summary>
        DataTable dt = new DataTable();
        DataRow dr = null;
        DataColumn dc = null;
        /// <summary>
        /// GetSelectRow resets this and the next counters on every call, and btnAudit_Click
        /// compares them.
        /// </summary>
        int iSumCount = 0; // 统计选中的数据条数
        int iSumRemove = 0;
        int iSumNoAudit = 0;// 统计未核销的记录数量
        string strIDs = "";

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Dates at or before 1900-01-01, and DBNull, are shown as blank text; other dates appear
        /// as yyyy-MM-dd HH:mm:ss. Grid field names are compared in upper case, which is why each
        /// literal is passed through ToUpper.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            if (e.Column.FieldName == "StationID".ToUpper())
            {
                // Scans CityListDataTable row by row and shows the first matching StationName. A
                // station ID with no match keeps its raw value.
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }

            if (e.Column.FieldName == "State".ToUpper())
            {
                if (e.Value != null)
                {
                    // Only the value "0" counts as unconfirmed, and any other non-null value is
                    // shown as confirmed.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未确认";
                    }
                    else
                    {
                        e.DisplayText = "已确认";
                    }
                }
            }
            // Zero amounts are shown blank, so a Disburse of 0 shows nothing while 12.5 still
            // displays as 12.5.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                if (e.Value != null && e.Value.ToString().ToDecimal() == 0)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Runs only when the new source has both columns and rows. It first sets every column to
        /// 85 pixels and then widens or narrows the known fields.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0 && this.winGridView1.gridView1.RowCount > 0)
            {
                foreach (GridColumn oColum in this.winGridView1.gridView1.Columns)
                {
                    oColum.Width = 85;
                }
                SetGridColumWidth("OperName".ToUpper(), 100);
                SetGridColumWidth("Auditer".ToUpper(), 100);
                SetGridColumWidth("OperDate".ToUpper(), 140);
                SetGridColumWidth("AuditDate".ToUpper(), 140);
                SetGridColumWidth("ClassType".ToUpper(), 50);
                SetGridColumWidth("Code".ToUpper(), 70);
                SetGridColumWidth("Name".ToUpper(), 140);

                SetGridColumWidth("ModifyName".ToUpper(), 100);
                SetGridColumWidth("ModifyDate".ToUpper(), 140);


                SetGridColumWidth("State".ToUpper(), 70);
                SetGridColumWidth("Remark".ToUpper(), 170);
            }
        }

        /// <summary>
        /// Columns not in the current result are skipped. In summary mode, for example, there is no
        /// OPERNAME column, so that call does nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }


        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// Asks the database for GETDATE, so the default date range follows the server's day rather
        /// than the local clock.
        /// </summary>
        void InitDictItem() //初始化各下拉框的ITEM
        {
            string sql = "SELECT GETDATE()'NewDate'";

            DataTable dtNewDate = WorkerInfoService.Instance.SqlTable(sql);
            if (dtNewDate.Rows.Count > 0)
            {
                newdate = dtNewDate.Rows[0]["NewDate"].ToString().ToDateTime();
            }

            txtOperDate1.Text = newdate.ToString("yyyy-MM-dd");
            txtOperDate2.Text = newdate.ToString("yyyy-MM-dd");
            this.txtSearchType.SelectedIndex = 0;
            SearchType = "明细查询";


            // SType -1 is left unrestricted. For any other user whose RelationStationIDs2 is
            // empty, the picker lists only their own station and is disabled. Otherwise it lists
            // the related stations plus their own and defaults to their own.
            if (LoginUserInfo.SType != -1)  //不是总公司
            {
                if (LoginUserInfo.RelationStationIDs2 == "") //当操作员不是转单代理的时候
                {
                    txtStationID.RelationStationIDs = LoginUserInfo.StationID;
                    txtStationID.CustomStationValue = LoginUserInfo.StationID;
                    txtStationID.BindData();
                    // The station value is assigned again after BindData has loaded the list, so
                    // the user's own station is the one selected.
                    txtStationID.CustomStationValue = LoginUserInfo.StationID;
                    txtStationID.Enabled = false;
                }
                else
                {
                    txtStationID.RelationStationIDs = LoginUserInfo.RelationStationIDs2 + "," + LoginUserInfo.StationID;
                    txtStationID.BindData();
                    txtStationID.CustomStationValue = LoginUserInfo.StationID;
                }
            }
            // CreateTable must run exactly once, because GetSelectRow only clears rows and expects
            // the three columns to exist.
            CreateTable();
            SetBtnPower();
        }
        //根据查询类型设置按钮是否可以使用
        private void SetBtnPower()
        {

            // In detail mode the add, edit and delete buttons are on, while manage and audit
            // depend on the user's functions. Any other mode disables add, edit, delete and audit
            // but leaves btnManage as it was.
            if (SearchType == "明细查询")
            {
                btnAddNew.Enabled = btnEdit.Enabled = btnDelete.Enabled = true;
                btnManage.Enabled = base.HasFunction("FrmCityAccountNew/btnManage");
                btnAudit.Enabled = base.HasFunction("FrmCityAccountNew/btnAudiy");
            }
            else
            {
                btnAddNew.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnAudit.Enabled = false;
            }
        }
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Fetches the server date again before checking, so the same-day rule uses the current
        /// day. Only one checked row is allowed. If none is checked the loop does nothing,
        /// returnValue stays false and the grid is not refreshed.
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            string sql = "SELECT GETDATE()'NewDate'";

            // This local dt hides the field dt, so the audit selection table is not touched here.
            DataTable dt = WorkerInfoService.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                newdate = dt.Rows[0]["NewDate"].ToString().ToDateTime();
            }
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            { return; }

            List<int> indexs = winGridView1.GetCheckedRows();
            if (indexs.Count > 1)
            {
                MessageDxUtil.ShowError("只能操作一条数据");
                return;
            }
            bool returnValue = false;
            foreach (int index in indexs)
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(index);

                string OperDate = dr["OperDate"].ToString();

                string state = dr["State"].ToString();

                // Deletion is allowed only when the row's OperDate falls on the same calendar day
                // as the server date and State is "0". The time of day is ignored because both
                // sides are formatted as yyyy-MM-dd.
                if (OperDate.ToDateTime().ToString("yyyy-MM-dd") == newdate.ToString("yyyy-MM-dd") && state == "0")
                {
                    string id = this.winGridView1.GridView1.GetRowCellDisplayText(index, "ID");
                    returnValue = Facade.CityAccountNewService.Instance.Delete(id);
                }
                else
                {
                    MessageDxUtil.ShowError("只能删除当天且未核销数据");
                    return;
                }
            }
            if (returnValue)
                BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Acts on the focused row rather than the checked rows. A negative handle, meaning no
            // data row is focused, returns early.
            int index = this.winGridView1.gridView1.FocusedRowHandle;
            // Summary results have no ID column, so editing is allowed only in detail mode.
            if (index < 0 || SearchType != "明细查询")
                return;
            DataRow dr = this.winGridView1.gridView1.GetDataRow(index);
            string id = dr["ID"].ToString();
            if (!String.IsNullOrEmpty(id))
            {
                FrmEditCityAccountNew dlg = new FrmEditCityAccountNew();
                dlg.ID = id;
                // The grid is reloaded only when the edit form returns OK.
                if (DialogResult.OK == dlg.ShowDialog())
                    this.BindData();
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export uses the grid's whole bound table, not just the visible page or the
            // checked rows.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        string GetConditionSql()
        {
            SearchCondition condition;

            // An advanced condition, when present, is used on its own, and the station, date,
            // category and state controls are ignored.
            if (advanceCondition != null)
            {
                condition = advanceCondition;
            }
            else
            {
                condition = new SearchCondition();

                // The basic filter uses the station selected in txtStationID; an empty picker keeps
                // the logged-in user's station.
                condition.AddCondition("a.StationID", string.IsNullOrEmpty(this.txtStationID.CustomStationValue) ? base.LoginUserInfo.StationID : this.txtStationID.CustomStationValue, SqlOperator.Equal);

                // The date-type combo chooses the column that the date range applies to: OperDate
                // for its first item and AuditDate otherwise.
                if (this.txtDateType.Text == "录入日期")
                    condition.AddDateCondition("a.OperDate", txtOperDate1, txtOperDate2);
                else
                    condition.AddDateCondition("a.AuditDate", txtOperDate1, txtOperDate2);

                if (this.txtKM.EditValue != null && this.txtKM.EditValue.ToString() != "")
                {
                    condition.AddCondition("a.Code", this.txtKM.EditValue.ToString(), SqlOperator.Equal);
                }

                // The "all" radio item has an empty value and adds no filter, while "0" and "1"
                // filter on State.
                if (this.txtAuditState.EditValue != null && this.txtAuditState.EditValue.ToString() != "")
                {
                    condition.AddCondition("a.State", this.txtAuditState.EditValue.ToString(), SqlOperator.Equal);
                }
            }
            //拼出SQl语句
            string sqlWhere = condition.BuildConditionSql().Replace("Where", "");
            // The WHERE keyword has been removed because each caller writes its own "where" before
            // the fragment. The result can be empty, which simpleButton1_Click checks for.
            return sqlWhere;
        }


        /// <summary>
        /// Sets the column aliases, builds the filter, runs the query for the current mode, and
        /// then sets read-only columns and sum footers. It is called after searches, edits, imports
        /// and grid refreshes.
        /// </summary>
        void BindData()
        {

            winGridView1.AddColumnAlias("StationID", "网点");
            winGridView1.AddColumnAlias("Code", "科目编码");
            winGridView1.AddColumnAlias("CostRemark", "费用说明");
            winGridView1.AddColumnAlias("OperName", "创建人");
            winGridView1.AddColumnAlias("OperDate", "录入日期");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("HandlerName", "经手人");
            winGridView1.AddColumnAlias("Disburse", "收入");
            winGridView1.AddColumnAlias("Income", "支出");
            winGridView1.AddColumnAlias("Number", "流水号");
            winGridView1.AddColumnAlias("CodeName", "科目名称");
            winGridView1.AddColumnAlias("Disburse", "支出");
            winGridView1.AddColumnAlias("Income", "收入");
            winGridView1.AddColumnAlias("CostRemark", "费用说明");
            winGridView1.AddColumnAlias("Auditer", "核销人");
            winGridView1.AddColumnAlias("AuditDate", "核销日期");



            //拼出SQl语句
            string sqlWhere = GetConditionSql();

            DataTable dt = new DataTable();

            // This follows the combo's current text rather than SearchType, so a refresh after an
            // edit uses whatever mode the combo shows.
            if (this.txtSearchType.Text == "明细查询")
            {
                // The detail query also selects ID and State even though they are not displayed,
                // because edit, delete and audit read them from the data row.
                winGridView1.DisplayColumns = "StationID,OperDate,AuditDate,Number,Code,CodeName,Disburse,Income,CostRemark,HandlerName,OperName,Auditer";

                dt = CityAccountNewService.Instance.SqlTable("select a.ID,a.StationID,OperDate,AuditDate,a.Number,a.Code, b.Name'CodeName',Disburse,Income,CostRemark,HandlerName,a.OperName,Auditer,State" +
                    " from TFin_CityAccountNew as a left JOIN TFin_CityCategroyNew as b ON a.StationID=b.StationID and  a.Code=b.Code " +
                    " where " + sqlWhere + "order by id desc");

            }
            else
            {
                // The summary query groups by station, code and category name, and sums Disburse
                // and Income for each group.
                winGridView1.DisplayColumns = "StationID,Code,CodeName,Disburse,Income";


                dt = CityAccountNewService.Instance.SqlTable("select StationID,Code,CodeName,Disburse,Income" +
                    " from (select a.StationID,a.Code,b.Name 'CodeName',sum(Disburse) Disburse,sum(Income) Income from" +
                    " TFin_CityAccountNew as a left JOIN TFin_CityCategroyNew as b ON a.StationID=b.StationID and a.Code=b.Code where " + sqlWhere + " group by a.StationID,a.Code,b.Name) a order by StationID desc");
            }
            this.winGridView1.DataSource = dt;
            // An empty result triggers the tip only during a Search click, and in that case the
            // footer setup below is skipped.
            if (dt.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            this.winGridView1.gridView1.BestFitColumns();

            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Both amount columns get a footer that sums them, and the footer is switched on just
            // above. The columns are looked up by their upper-case field names.
            this.winGridView1.gridView1.Columns["Disburse".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["Income".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            winGridView1.PrintTitle = "网点费用记帐报表";

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.txtSearchType.EditValue != null)
                SearchType = this.txtSearchType.EditValue.ToString();

            // Clearing the advanced condition makes this search use the basic filter controls.
            advanceCondition = null;
            this.isload = false;
            BindData();
            this.isload = true;
            // Runs after SearchType has been updated, so the buttons match the mode just searched.
            SetBtnPower();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditCityAccountNew dlg = new FrmEditCityAccountNew();

            // The list is reloaded only when the new-entry form returns OK.
            if (DialogResult.OK == dlg.ShowDialog())
                this.BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same path as the Search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is named after moduleName and is expected in the application's
            // startup folder.
            string templateFileName = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData frmExcelData = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            frmExcelData.SetTemplate(templateFileName, Path.Combine(Application.StartupPath, templateFileName));
            frmExcelData.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmExcelData.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmExcelData.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Maps one imported row by its column headings. Missing or invalid amounts become 0. Dates
        /// that fail to parse, or fall on or before 1900-01-01, are left as the entity's default.
        /// It returns the result of Insert.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool ismatched = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            //1.创建实体

            CityAccountNewInfo info = new CityAccountNewInfo();
            info.StationID = dr["计费网点"].ToString();
            info.Code = dr["费用编码"].ToString();
            info.Disburse = dr["支出"].ToString().ToDecimal(0);
            info.Income = dr["收入"].ToString().ToDecimal(0);
            info.HandlerName = dr["经手人"].ToString().ToString();
            info.Remark = dr["备注"].ToString();
            info.OperName = dr["创建人"].ToString();

            DateTime createDate = new DateTime();
            if (DateTime.TryParse(dr["创建日期"].ToString(), out createDate) && createDate > minDate)
                info.OperDate = createDate;
            info.State = dr["状态(0未复核，1已复核)"].ToString();
            info.Auditer = dr["最后修改人"].ToString();
            DateTime modifyDate = new DateTime();
            if (DateTime.TryParse(dr["最后修时间"].ToString(), out modifyDate) && modifyDate > minDate)
                info.AuditDate = modifyDate;


            result = Facade.CityAccountNewService.Instance.Insert(info);

            return result;

        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            string path = FileDialogHelper.SaveExcel(string.Format("{0}.xls", this.moduleName));
            if (!String.IsNullOrEmpty(path))
            {
                // Applies the same filter as the grid. Because the fragment uses the alias a, the
                // subquery declares that alias before selecting the matching IDs.
                string sqlWhere = GetConditionSql();
                // The condition names the columns with the alias a, as the grid query does.
                List<CityAccountNewInfo> infoList = CityAccountNewService.Instance.Find("ID in (select a.ID from TFin_CityAccountNew a where " + sqlWhere + ")");
                // These headings match the ones ExcelData_OnDataSave reads, so an exported file
                // has the layout the import expects.
                DataTable tb = DataTableHelper.CreateTable("序号|int,计费网点,费用编码,支出,收入,经手人,备注,创建人,创建日期,状态(0未复核，1已复核),最后修改人,最后修时间");
                DataRow dr;
                int i = 1;
                for (int rowIndex = 0; rowIndex < infoList.Count; rowIndex++)
                {
                    dr = tb.NewRow();
                    dr["序号"] = i++;
                    dr["计费网点"] = infoList[rowIndex].StationID;
                    dr["费用编码"] = infoList[rowIndex].Code;
                    dr["支出"] = infoList[rowIndex].Disburse;
                    dr["收入"] = infoList[rowIndex].Income;
                    dr["经手人"] = infoList[rowIndex].HandlerName;
                    dr["备注"] = infoList[rowIndex].Remark;
                    dr["创建人"] = infoList[rowIndex].OperName;
                    dr["创建日期"] = infoList[rowIndex].OperDate;
                    dr["状态(0未复核，1已复核)"] = infoList[rowIndex].State;
                    dr["最后修改人"] = infoList[rowIndex].Auditer;
                    dr["最后修时间"] = infoList[rowIndex].AuditDate;
                    tb.Rows.Add(dr);
                }
                try
                {
                    string errorMsg = "";
                    AsposeExcelTools.DataTableToExcel2(tb, path, out errorMsg);
                    // A non-empty errorMsg is reported instead of offering to open the file.
                    // Exceptions are logged and shown.
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {

                            // Opens the saved file through the shell, using whatever program is
                            // associated with the file type.
                            Process.Start(path);
                        }
                    }

                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {


            if (dlg == null)
            {
                dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                dlg.FieldTypeTable = CityAccountNewService.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CityAccountNewService.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,Code,CostFee,Remark,OperName,OperDate,State,Auditer,AuditDate";
                dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            dlg.ShowDialog();
        }


        /// <summary>
        /// The condition stays in force for later refreshes until a basic Search clears it.
        /// </summary>
        void dlg_ConditionChanged(SearchCondition condition)
        {
            advanceCondition = condition;

            BindData();
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            FrmCityCategroyNew FrmCC = new FrmCityCategroyNew();
            FrmCC.ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing works only when the last search was a detail search.
            if (SearchType == "明细查询")
            {
                winGridView1_OnEditSelected(null, null);
            }
        }

        private void txtType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string strWhere = GetConditionSql();
            // An empty fragment means there is no filter at all, and the chart form is not opened.
            if (string.IsNullOrEmpty(strWhere))
            {
                MessageDxUtil.ShowTips("选择查询条件！");
            }
            else
            {
                FrmCityAccountPlanNew FormPlannew = new FrmCityAccountPlanNew();
                FormPlannew.strWhere = strWhere;
                FormPlannew.ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SearchType == "明细查询")
            {
                List<int> DelList = this.winGridView1.GetCheckedRows();
                // Exactly one checked row is required here. OnDeleteSelected then asks for
                // confirmation and checks the same-day, unaudited rule itself.
                if (DelList.Count != 1)
                {
                    MessageDxUtil.ShowTips("选择一条要删除的记录！");
                    return;
                }
                else
                {
                    winGridView1_OnDeleteSelected(null, null);
                }
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            GetSelectRow();

            // Every checked row must have State "0". With 3 rows checked and 2 of them unaudited,
            // 3 ≠ 2 and the audit stops. With nothing checked both counts are 0, so the empty-ID
            // check below catches it.
            if (this.iSumCount != this.iSumNoAudit)
            {
                MessageDxUtil.ShowTips("部分记录已核销!");
                return;
            }
            if (this.strIDs == "")
            {
                MessageDxUtil.ShowTips("请选择要核销的记录!");
                return;
            }


            // The form receives the shared dt, which holds only the checked rows' ID, Disburse and
            // Income.
            FrmCityAccountAudit frm = new FrmCityAccountAudit(this.dt);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
                return;
            }


        }


        ///<summary>
        /// 创建待核销表
        /// </summary>
        private void CreateTable()
        {
            // DataTable rejects a second column with the same name, so calling this again would
            // throw. That is why it runs only once, from InitDictItem.
            dc = new DataColumn("ID", Type.GetType("System.String"));
            this.dt.Columns.Add(dc);

            //支出
            dc = new DataColumn("Disburse", Type.GetType("System.Decimal"));
            this.dt.Columns.Add(dc);

            //收入
            dc = new DataColumn("Income", Type.GetType("System.Decimal"));
            this.dt.Columns.Add(dc);
        }


        /// <summary>
        /// Rebuilds the selection from scratch. It reads every row handle from 0 to RowCount-1 and
        /// treats a row as checked when its last grid column holds "True".
        /// </summary>
        private void GetSelectRow()
        {
            List<int> indexs = winGridView1.GetCheckedRows();
            this.iSumCount = indexs.Count;
            int cut = indexs.Count;
            int rows = winGridView1.GridView1.RowCount;
            this.iSumNoAudit = 0;
            this.strIDs = "";
            this.dt.Clear();

            for (int a = 0; a < this.winGridView1.gridView1.RowCount; a++)
            {
                string isSelected = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(a, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                if (isSelected == "True")
                {
                    DataRow currentRow = this.winGridView1.gridView1.GetDataRow(a);
                    this.dr = this.dt.NewRow();

                    string State = currentRow["State"].ToString();
                    this.dr["ID"] = Convert.ToString(currentRow["ID"].ToString());
                    // Amounts go through ToDecimal so that text values from the grid row are
                    // stored as decimals in the audit table.
                    this.dr["Disburse"] = currentRow["Disburse"].ToString().ToDecimal();
                    this.dr["Income"] = currentRow["Income"].ToString().ToDecimal();

                    this.dt.Rows.Add(this.dr);
                    if (State == "0")
                        this.iSumNoAudit++;

                    // IDs are joined with commas and the trailing comma is trimmed afterwards, so
                    // IDs 5 and 9 give "5,9".
                    strIDs += this.dr["ID"].ToString() + ",";
                }
            }
            this.strIDs = this.strIDs.TrimEnd(',');
        }

        private void txtAuditState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the audit-state filter resets both dates to the server date captured in
            // newdate.
            txtOperDate1.Text = newdate.ToString("yyyy-MM-dd");
            txtOperDate2.Text = newdate.ToString("yyyy-MM-dd");
        }

        private void txtStationID_OnEditValueChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled because the station value is placed inside a quoted SQL
            // literal.
            string stationValue = (this.txtStationID.CustomStationValue ?? "").Replace("'", "''");
            // Loads only the categories marked IsValid='1' for the selected station.
            string SQl = "select Code,Name from   TFin_CityCategroyNew  where IsValid='1' AND StationID='" + stationValue + "'";

            DataTable dtCItyCategroyNew = WorkerInfoService.Instance.SqlTable(SQl);

            CListItem[] items1 = new CListItem[dtCItyCategroyNew.Rows.Count];
            for (int i = 0; i < dtCItyCategroyNew.Rows.Count; i++)
            {
                // Each item shows the category Name and carries its Code, which GetConditionSql
                // uses as the a.Code filter.
                items1[i] = new CListItem(dtCItyCategroyNew.Rows[i]["Name"].ToString(), dtCItyCategroyNew.Rows[i]["Code"].ToString());
            }
            this.txtKM.BindCustomGridLookUpEdit(items1);
            // Clearing the selection stops a code from the previous station from staying in the
            // filter.
            this.txtKM.EditValue = "";

        }
    }
}
