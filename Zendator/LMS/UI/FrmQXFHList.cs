/*
 * Lists freight bills whose state equals FreightState's description for CF, together with their
 * cancel date, stations, line and latest claim state, and lets the user filter, export, pick up or
 * resume them. The filter controls feed GetConditionSql and BindData, which build a WHERE clause,
 * run one SQL query through IFreightBillService, bind the result to winGridView1 and keep it in
 * the static dbImportQXFH for btnOut_Click. A condition from the FrmAdvanceSearch dialog replaces
 * the type, start-station and bill-ID filters until btnSearch_Click clears it. Grid handlers
 * format dates, station names and claim codes and color rows by how long ago the cancel was
 * applied. btnTH_Click and btnReFH_Click read checked rows from the grid's last column, pass their
 * IDs to other dialogs, then reload.
 */
using DevExpress.XtraEditors;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmQXFHList : BaseDock
    {
        /// <summary>
        /// Static, so one table is shared by every open instance of this form: whichever instance
        /// ran BindData last decides what btnOut_Click writes. It stays null until the first query,
        /// which btnOut_Click's loop guard allows for.
        /// </summary>
        static DataTable dbImportQXFH;
        public FrmQXFHList()
        {
            // Must run before InitDictItem, because that method binds data into the lookup editors
            // created here.
            InitializeComponent();
            #region 初始化数据字典
            // Runs service queries while the form is being constructed, so the platform and line
            // lists reflect the data at the time the form opens.
            InitDictItem();
            #endregion
            #region 配置 winGridView1
            //导出时添加Handler
            this.winGridView1.OnStartExport += new System.EventHandler(this.winGridView1_OnStartExport);

            // The add, edit and delete menus are switched off further down, so these handlers
            // matter only if those menus are shown again; OnRefresh and OnDeleteSelected both end
            // by calling BindData.
            this.winGridView1.OnEditSelected += new System.EventHandler(this.winGridView1_OnEditSelected);
            this.winGridView1.OnAddNew += new System.EventHandler(this.winGridView1_OnAddNew);
            this.winGridView1.OnDeleteSelected += new System.EventHandler(this.winGridView1_OnDeleteSelected);
            this.winGridView1.OnRefresh += new System.EventHandler(this.winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            // With best fit off here, column widths come from gridView1_DataSourceChanged and the
            // explicit BestFitColumns call in BindData.
            this.winGridView1.BestFitColumnWith = false;

            // Fires each time BindData assigns a new table, before BindData's own BestFitColumns
            // call, so the fixed width is only a starting point.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);

            // Display text and row colour are computed per cell at draw time; the underlying
            // DataTable values (station IDs, claim codes) are left unchanged.
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            #endregion
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.Form_RegeditKey = "FrmQXFHList";
            // Overrides the designer's false; the pickup and resume buttons depend on the check
            // column this adds as the grid's last column.
            this.winGridView1.ShowCheckBox = true;
        }
        /// <summary>
        /// Colours a row by the age of its cancel date: older than 8 days but no older than 16 days
        /// turns blue, older than 16 days turns red. Dates are compared as yyyyMMdd integers, so
        /// the time of day is ignored. Example: a cancel applied 10 days ago is below the 8-day
        /// mark and at or above the 16-day mark, so blue; 8 days ago equals the 8-day mark, so it
        /// keeps the default colour; exactly 16 days ago is still blue.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string applydate, buy15day, buy8day, buy16day;
            // The field name is uppercased, matching the uppercase column keys BindData uses for
            // the summary columns.
            DateTime date = Convert.ToDateTime(this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ApplyDate".ToUpper()).ToString());
            applydate = date.ToString("yyyyMMdd");
            date = DateTime.Now;
            date = date.AddDays(-8);
            buy8day = date.ToString("yyyyMMdd");
            date = DateTime.Now;
            date = date.AddDays(-16);
            buy16day = date.ToString("yyyyMMdd");
            // The two ranges do not overlap, so at most one of the two colour assignments applies
            // to a row.
            if (applydate.ToInt32() < buy8day.ToInt32() && applydate.ToInt32() >= buy16day.ToInt32())
            {
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
            if (applydate.ToInt32() < buy16day.ToInt32())
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Rewrites display text for three kinds of column: any DateTime column, the station ID
        /// columns and the claim state column. Values that match none of the rules keep the grid's
        /// default text.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string FieldName;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {

                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as empty and shown blank; others
                    // show date plus hours and minutes.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    { e.DisplayText = ""; }
                    else
                    { e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm"); }
                }
            }
            // Field names are compared in lower case, so the case the query returns them in does
            // not matter. Each cell scans CityListDataTable from the top and stops at the first
            // StationID match; an ID with no match keeps its raw value as text.
            if (e.Column.FieldName.ToLower() == "startstation" || e.Column.FieldName.ToLower() == "endstation" || e.Column.FieldName.ToLower() == "hqstationid")
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            // LPSTATE holds the state of the newest claim row for the bill (see the query in
            // BindData); codes other than the six listed, and empty values, are shown as they are.
            // btnTH_Click allows pickup only for -1, 2 or empty.
            if (e.Column.FieldName.ToUpper() == "LPSTATE")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "调查中";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "赔付单生成";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "理赔结束";
                    }
                    else if (e.Value.ToString() == "-1")
                    {
                        e.DisplayText = "销单";
                    }
                    else if (e.Value.ToString() == "-2")
                    {
                        e.DisplayText = "已上报";
                    }
                    else if (e.Value.ToString() == "11")
                    {
                        e.DisplayText = "待转理赔款";
                    }
            }

        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //设置所有列
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    // Every column gets the same 120 width whenever the data source changes;
                    // BindData then calls BestFitColumns, which resizes them again.
                    col.Width = 120;
                }
            }
        }
        /// <summary>
        /// 根据列名称设置列宽
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field name, so a name that is not in
            // the grid is ignored instead of throwing.
            DevExpress.XtraGrid.Columns.GridColumn currentCol = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (currentCol != null)
            {
                currentCol.Width = width;
            }
        }
        /// <summary>
        /// Nothing is loaded when the form opens; the grid stays empty until a search, refresh or
        /// dialog calls BindData.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// 初始化字典项目
        /// </summary>
        private void InitDictItem()
        {
            // Both tables are read once, at construction; platforms or lines added later appear
            // only after the form is reopened. The platform query aliases its column to code, and
            // the binding uses CODE as both display and value.
            DataTable platCodeTable = CallerFactory<ILineMainService>.Instance.SqlTable("select distinct PlatCode code from TT_LineMain");
            DataTable dtMain = CallerFactory<ILineMainService>.Instance.FindToDataTable("IsValid='1'");
            txtPlatCode.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, platCodeTable, "CODE", "CODE", "", false, "", false, "", null);
            // The line editor shows LineName but its value is the line ID, which BindData compares
            // against LineID.
            txtLineName.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtMain, "LineName", "ID", "", false, "", false, "", null);

            // One list feeds both type editors. The value is a code that GetConditionSql
            // translates, not a raw stype: "5" filters stype 1, "6" filters only on
            // IsOutSideReport, and the empty "所有" entry adds no type filter at all.
            CListItem[] itemsStype = { new CListItem("市内分理处", "0"), new CListItem("省内分公司", "5"), new CListItem("省外网点", "6"), new CListItem("落货开发", "3"), new CListItem("所有", "") };
            txtSStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, itemsStype, null, "", "", "", false, "", true, "", null);
            txtEStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, itemsStype, null, "", "", "", false, "", true, "", null);

        }
        #region winGridView1事件

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Stops on No; otherwise each selected row is deleted in turn and the grid is reloaded
            // once afterwards.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                // The key is the cell's display text for ID, read from the grid rather than from
                // the underlying DataRow.
                string pkValue = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(pkValue);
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
            // Forwards to btnAddNew_Click, whose body is empty.
            btnAddNew_Click(null, null);
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows shown in the grid, with every filter BindData applies.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        private string GetConditionSql()
        {
            // When an advanced condition exists, none of the form's own type, start-station or
            // bill-ID filters are added; only the state clause below is appended to it.
            SearchCondition condition = advanceCondition;

            if (condition == null)
            {
                condition = new SearchCondition();
                // Start-type codes map to conditions on d, the start station's city row in
                // BindData's query: "0" needs stype 0 and not outside-reported, "5" needs stype 1
                // and not outside-reported, "6" needs only IsOutSideReport 1, "3" needs stype 3
                // with no outside check.
                if (txtSStype.EditValue.ToString() == "0")
                {
                    condition.AddCondition("d.stype", "0", SqlOperator.Equal);
                    condition.AddCondition("d.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (txtSStype.EditValue.ToString() == "5")
                {
                    condition.AddCondition("d.stype", "1", SqlOperator.Equal);
                    condition.AddCondition("d.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (txtSStype.EditValue.ToString() == "6")
                {
                    condition.AddCondition("d.IsOutSideReport", "1", SqlOperator.Equal);
                }
                else if (txtSStype.EditValue.ToString() == "3")
                {
                    condition.AddCondition("d.stype", "3", SqlOperator.Equal);
                }
                // Same mapping as for the start type, but applied to b, the end station's city row
                // in BindData's query.
                if (txtEStype.EditValue.ToString() == "0")
                {
                    condition.AddCondition("b.stype", "0", SqlOperator.Equal);
                    condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (txtEStype.EditValue.ToString() == "5")
                {
                    condition.AddCondition("b.stype", "1", SqlOperator.Equal);
                    condition.AddCondition("b.IsOutSideReport", "0", SqlOperator.Equal);
                }
                else if (txtEStype.EditValue.ToString() == "6")
                {
                    condition.AddCondition("b.IsOutSideReport", "1", SqlOperator.Equal);
                }
                else if (txtEStype.EditValue.ToString() == "3")
                {
                    condition.AddCondition("b.stype", "3", SqlOperator.Equal);
                }
                // Empty means no start station is chosen; the type editors' change handlers reset
                // this value to empty.
                if (txtStartStation.CustomStationValue != "")
                {
                    condition.AddCondition("a.StartStation", txtStartStation.CustomStationValue, SqlOperator.Equal);
                }
                condition.AddCondition("a.BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
            }
            // The Where keyword from BuildConditionSql is removed because BindData supplies its
            // own "where". Whatever the filters, every result is limited to bills whose state
            // equals the description FreightState gives for CF.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            sql = sql + " and state='" + FreightState.GetDescription(FreightState.States.CF) + "'";
            return sql;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal; for
            // example a'b becomes a''b. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询并绑定数据
        /// </summary>
        private void BindData()
        {
            // Only these fields are shown; ID is selected by the query but not listed, yet stays
            // reachable through the DataRow, which the pickup, resume and delete handlers read.
            winGridView1.DisplayColumns = "PlatCode,LineName,SendDate,ApplyDate,BillID,BillCode,StartStation,EndStation,SubCity,FreightName,Weight,Bulk,Payment,Carriage,Commision,LPState,Memo";
            winGridView1.AddColumnAlias("PlatCode", "到达货台号");
            winGridView1.AddColumnAlias("LineName", "到达线路");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("ApplyDate", "取消发货");
            // This caption is what winGridView1_OnGridViewMouseDoubleClick compares against to
            // open the bill details, so renaming it changes that behaviour.
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("StartStation", "起运站");
            winGridView1.AddColumnAlias("EndStation", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "体积");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("LPState", "理赔状态");

            string condition = GetConditionSql();
            // The end station, platform and line filters are added only here. btnExport_Click
            // uses GetConditionSql alone and does not apply them.
            if (txtEndStation.CustomStationValue != "") { condition = condition + " and EndStation='" + SqlEscape(txtEndStation.CustomStationValue) + "'"; }
            // A null or empty EditValue adds nothing, so clearing the editor removes the platform
            // or line filter.
            if (txtPlatCode.EditValue != null && txtPlatCode.EditValue.ToString() != "") { condition = condition + " and PlatCode='" + SqlEscape(txtPlatCode.EditValue.ToString()) + "'"; }
            if (txtLineName.EditValue != null && txtLineName.EditValue.ToString() != "") { condition = condition + " and LineID='" + SqlEscape(txtLineName.EditValue.ToString()) + "'"; }
            // ApplyDate is the first matching row from TF_HQStockCancel; SubCity is blanked when
            // it equals the end station's name; LPState is the state of the TC_Claims row with the
            // highest ID for the same BillID, or null when the bill has none. Left joins keep
            // bills whose station or line has no matching row. The where clause starts straight
            // with the condition text. Results come back ordered by platform, line and cancel
            // date.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select a.ID,PlatCode,LineName,SendDate,(select top 1 ApplyDate from TF_HQStockCancel where billpkid=a.ID) ApplyDate,BillID,BillCode,StartStation,EndStation,Case when b.StationName<>SubCity then SubCity else '' end SubCity,FreightName,Weight,[bulk],Payment,Carriage,Commision,(select state from TC_Claims where id in (select max(ID) from TC_Claims where BillID=a.BIllID)) LPState,Memo from TF_FreightBill a left join TM_CityList b on b.StationID=a.EndStation left join TT_LineMain c on b.LineID=c.ID left join TM_CityList d on d.StationID=a.StartStation where " + condition + " order by PlatCode,LineName,ApplyDate");
            // Kept for btnOut_Click, which exports this table rather than querying again.
            dbImportQXFH = dt;
            winGridView1.DataSource = dt;
            // Runs after DataSource is set, so it overrides the 120 width assigned in
            // gridView1_DataSourceChanged.
            winGridView1.gridView1.BestFitColumns();
            // Stops one short of the column count, so the last column stays editable; that is the
            // column the pickup and resume handlers read the check state from.
            for (int i = 0; i < this.winGridView1.gridView1.Columns.Count - 1; i++)
            {
                this.winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            this.winGridView1.PrintTitle = "取消发货库存";
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            ////设置合计列辅文本
            this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }
        #endregion

        /// <summary>
        /// 查询条件
        /// </summary>
        #region 查询条件
        private SearchCondition advanceCondition;
        /// <summary>
        /// Created once in btnAdvanceSearch_Click and reused, so the dialog keeps its state between
        /// openings. btnImport_Click declares its own local variable of the same name.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only this path clears the advanced condition; btnSearchJF_Click, the visible query
            // button, calls BindData directly and keeps using an advanced condition set earlier.
            advanceCondition = null;//清除高级查询条件
            BindData();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        #endregion

        //搜索条件中绑定回车键
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a filter control runs a plain search, which also drops any advanced
            // condition.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }


        /// <summary>
        /// 导入Excel文件
        /// </summary>
        private string moduleName = "收货清单";
        /// <summary>
        /// The template file is expected in the application's startup folder under the module name;
        /// the import dialog calls ExcelData_OnDataSave once per row and ExcelData_OnRefreshData to
        /// reload.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row onto a new FreightBillInfo and inserts it, returning the service's
        /// Insert result. Column names must match the template headers exactly; indexing a DataRow
        /// by a missing column name throws an ArgumentException.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool bl = false;
            DateTime initTime = Convert.ToDateTime("1900-01-01");
            FreightBillInfo entity = new FreightBillInfo();//使用FreightBillInfo
            DateTime time;
            entity.BillID = dr["票号"].ToString();//票号
            entity.BillCode = dr["货号"].ToString();//货号
            entity.ExtBillID = dr["外联单号"].ToString();//外联单号
            // A send date is set only when the text parses and is later than 1900-01-01; otherwise
            // the entity keeps its default value.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out time))//发货日期
            {
                if (time > initTime)
                {
                    entity.SendDate = time;
                }
            }
            entity.StartStation = dr["起运站编号"].ToString();//起运站编号
            entity.EndStation = dr["到达站编号"].ToString(); //到达站编号
            entity.SubCity = dr["终到站"].ToString();// 终到站
            entity.TransType = dr["运输类别(普运/快运)"].ToString();// 运输类别(普运/快运)
            entity.SCardNum = dr["会员卡"].ToString(); //会员卡
            entity.ISBackTicket = dr["签回单"].ToString(); // 签回单
            entity.ISWaitInform = dr["等通知放货"].ToString();// 等通知放货
            entity.SName = dr["发货人"].ToString();// 发货人
            entity.SPhone = dr["发货电话"].ToString();// 发货电话
            entity.EName = dr["收货人"].ToString();// 收货人
            entity.EPhone = dr["收货电话"].ToString(); //收货电话
            entity.FreightName = dr["货名"].ToString();// 货名
            entity.Pack = dr["包装"].ToString();// 包装
            entity.FreightNum = dr["件数"].ToString().ToInt32(0); //件数 
            entity.Weight = dr["重量"].ToString().ToDecimal(0M); //重量
            entity.Bulk = dr["体积"].ToString().ToDecimal(0M);//体积
            entity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();// 货物类型(取值3种:空，轻货，重货)
            entity.Memo = dr["备注"].ToString(); // 备注
            entity.State = dr["货物状态"].ToString(); // 货物状态
            entity.PrintTimes = dr["打印次数"].ToString().ToInt32(0); // 打印次数
            entity.BillType = dr["票种:0手工1微机,2移动"].ToString(); // 票种:0手工1微机,2移动
            entity.RelationBillID = dr["相关联票号"].ToString(); // 相关联票号
            entity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString(); // 票据属性，0正常票，1返程票，2回单票
            entity.Carriage = dr["运费"].ToString().ToDecimal(0M); //运费
            entity.Payment = dr["运费方式"].ToString(); // 运费方式
            entity.SHFValue = dr["送货费"].ToString().ToDecimal(0M); // 送货费
            entity.SHFPay = dr["送货费方式"].ToString(); // 送货费方式
            entity.FreightValue = dr["保价"].ToString().ToDecimal(0M); // 保价
            entity.BFRate = dr["保价率"].ToString().ToDecimal(0M); // 保价率
            entity.BFValue = dr["保费"].ToString().ToDecimal(0M); // 保费
            entity.Commision = dr["代收款"].ToString().ToDecimal(0M); // 代收款
            entity.XXFValue = dr["短途费"].ToString().ToDecimal(0M); // 短途费
            entity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString(); // 发票类型(取值3种: 空，普通，增值)
            entity.TaxValue = dr["税金"].ToString().ToDecimal(0M); // 税金
            entity.FillName = dr["制单员"].ToString(); // 制单员
            // Same parse-and-threshold rule as for the send date.
            if (DateTime.TryParse(dr["制单日期"].ToString(), out time))//制单日期
            {
                if (time > initTime)
                {
                    entity.FillDate = time;
                }
            }
            entity.PrivateCode = dr["内部号"].ToString(); // 内部号
            entity.FillCorp = dr["开票公司"].ToString(); // 开票公司
            entity.FillDept = dr["开票部门"].ToString(); // 开票部门
            entity.FillStation = dr["开票网点"].ToString(); // 开票网点
            result = CallerFactory<IFreightBillService>.Instance.Insert(entity);
            return result;
        }
        #region 导出EXCEL(只导出当前页)
        /// <summary>
        /// Queries bills with GetConditionSql's filters and writes one row per bill to an Excel
        /// file whose headers follow the import template's column names, numbered from 1.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName;
            fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string strcondition = GetConditionSql();
                List<FreightBillInfo> DsInfo = CallerFactory<IFreightBillService>.Instance.Find(strcondition);
                // One header itself contains a comma, so CreateTable splits it into two columns,
                // "票种:0手工1微机" and "2移动"; the next two lines rename the first back to the full
                // header and drop the second.
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");
                DataRow dr;
                int i = 1;
                for (int j = 0; j < DsInfo.Count; j++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["票号"] = DsInfo[j].BillID;
                    dr["货号"] = DsInfo[j].BillCode;
                    dr["外联单号"] = DsInfo[j].ExtBillID;
                    dr["发货日期"] = DsInfo[j].SendDate;
                    dr["起运站编号"] = DsInfo[j].StartStation;
                    dr["到达站编号"] = DsInfo[j].EndStation;
                    dr["终到站"] = DsInfo[j].SubCity;
                    dr["运输类别(普运/快运)"] = DsInfo[j].TransType;
                    dr["会员卡"] = DsInfo[j].SCardNum;
                    dr["签回单"] = DsInfo[j].ISBackTicket;
                    dr["等通知放货"] = DsInfo[j].ISWaitInform;
                    dr["发货人"] = DsInfo[j].SName;
                    dr["发货电话"] = DsInfo[j].SPhone;
                    dr["收货人"] = DsInfo[j].EName;
                    dr["收货电话"] = DsInfo[j].EPhone;
                    dr["货名"] = DsInfo[j].FreightName;
                    dr["包装"] = DsInfo[j].Pack;
                    dr["件数"] = DsInfo[j].FreightNum;
                    dr["重量"] = DsInfo[j].Weight;
                    dr["体积"] = DsInfo[j].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = DsInfo[j].GoodsType;
                    dr["备注"] = DsInfo[j].Memo;
                    dr["货物状态"] = DsInfo[j].State;
                    dr["打印次数"] = DsInfo[j].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = DsInfo[j].BillType;
                    dr["相关联票号"] = DsInfo[j].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = DsInfo[j].BillProperty;
                    dr["运费"] = DsInfo[j].Carriage;
                    dr["运费方式"] = DsInfo[j].Payment;
                    dr["送货费"] = DsInfo[j].SHFValue;
                    dr["送货费方式"] = DsInfo[j].SHFPay;
                    dr["保价"] = DsInfo[j].FreightValue;
                    dr["保价率"] = DsInfo[j].BFRate;
                    dr["保费"] = DsInfo[j].BFValue;
                    dr["代收款"] = DsInfo[j].Commision;
                    dr["短途费"] = DsInfo[j].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = DsInfo[j].TaxType;
                    dr["税金"] = DsInfo[j].TaxValue;
                    dr["制单员"] = DsInfo[j].FillName;
                    dr["制单日期"] = DsInfo[j].FillDate;
                    dr["内部号"] = DsInfo[j].PrivateCode;
                    dr["开票公司"] = DsInfo[j].FillCorp;
                    dr["开票部门"] = DsInfo[j].FillDept;
                    dr["开票网点"] = DsInfo[j].FillStation;
                    dt.Rows.Add(dr);
                }
                try
                {
                    string errorMessage = "";
                    // An error text from the writer is shown as an error; with none, the user is
                    // asked whether to open the file, and Process.Start opens it with the program
                    // registered for the extension. Any exception is logged and its message shown.
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
                    }
                    else
                    {
                        //Ask whether open
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    LogTextHelper.Error(ex1);
                    MessageDxUtil.ShowError(ex1.Message);
                }
            }
        }
        #endregion
        #region 高级查询
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its field list are built once per form; later clicks only show it
            // again.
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

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // From now on GetConditionSql ignores the form's own type, start-station and bill-ID
            // filters until btnSearch_Click clears this.
            advanceCondition = condition;
            BindData();
        }
        #endregion
        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints gridView1 as it currently stands, under the module's title.
            PrintDGV.Print_GridView(this.winGridView1.gridView1, "收货清单");
        }
        #endregion

        /// <summary>
        /// 双击，查看运单信息
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // A negative handle means no data row has focus, for example a group or header row.
            if (rowHandle < 0)
            {
                return;
            }
            // Control.MousePosition is in screen coordinates; it is converted to client
            // coordinates before the hit test so clicks on headers or empty space are ignored.
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (!info.InRowCell) return;
            DataRow drvTemp = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string ID = drvTemp["BillID"].ToString();
            // Details open only when the focused column's caption is "票号", the alias BindData
            // gives BillID, and the bill number is not empty.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (ID != "")
                {
                    FrmFreightBillDirects fm = new FrmFreightBillDirects();
                    fm.billid = ID;
                    fm.ShowDialog();
                }
            }
        }

        private void btnSearchJF_Click(object sender, EventArgs e)
        {
            // Unlike btnSearch_Click, this keeps any advanced condition already set.
            BindData();
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            string fileName;
            // The suggested file name carries the current date as yyyyMMdd.
            fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "取消发货库存-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                DataTable dt = DataTableHelper.CreateTable("序号|int,货台号,线路,发货日期,取消发货,票号,货号,起运站,到达网点,到达站,货物名称,重量,体积,运费方式,运费,代收款,备注");
                DataRow dr;
                int i = 1;
                // Exports the table from the last BindData run, with the end-station, platform and
                // line filters it applied; before any query, dbImportQXFH is null and only the
                // header row is written.
                for (int j = 0; dbImportQXFH != null && j < dbImportQXFH.Rows.Count; j++)
                {
                    dr = dt.NewRow();
                    dr["序号"] = i++;
                    dr["货台号"] = dbImportQXFH.Rows[j]["PlatCode"].ToString();
                    dr["线路"] = dbImportQXFH.Rows[j]["LineName"].ToString();
                    dr["发货日期"] = dbImportQXFH.Rows[j]["SendDate"].ToString();
                    dr["取消发货"] = dbImportQXFH.Rows[j]["ApplyDate"].ToString();
                    dr["票号"] = dbImportQXFH.Rows[j]["BillID"].ToString();
                    dr["货号"] = dbImportQXFH.Rows[j]["BillCode"].ToString();
                    // Scans all stations without stopping, so the last matching StationID wins; an
                    // ID with no match leaves the cell empty.
                    for (int k = 0; k < CityListDataTable.Rows.Count; k++)
                    {
                        if (dbImportQXFH.Rows[j]["StartStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["起运站"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                        if (dbImportQXFH.Rows[j]["EndStation"].ToString() == CityListDataTable.Rows[k]["StationID"].ToString())
                        {
                            dr["到达网点"] = CityListDataTable.Rows[k]["StationName"].ToString();
                        }
                    }
                    dr["到达站"] = dbImportQXFH.Rows[j]["SubCity"].ToString();
                    dr["货物名称"] = dbImportQXFH.Rows[j]["FreightName"].ToString();
                    dr["重量"] = dbImportQXFH.Rows[j]["Weight"].ToString();
                    dr["体积"] = dbImportQXFH.Rows[j]["Bulk"].ToString();
                    dr["运费方式"] = dbImportQXFH.Rows[j]["Payment"].ToString();
                    dr["代收款"] = dbImportQXFH.Rows[j]["Commision"].ToString();
                    dr["运费"] = dbImportQXFH.Rows[j]["Carriage"].ToString();
                    dr["备注"] = dbImportQXFH.Rows[j]["Memo"].ToString();
                    dt.Rows.Add(dr);
                }
                try
                {
                    string errorMessage = "";
                    AsposeExcelTools.DataTableToExcel2(dt, fileName, out errorMessage);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMessage));
                    }
                    else
                    {
                        //Ask whether open
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    LogTextHelper.Error(ex1);
                    MessageDxUtil.ShowError(ex1.Message);
                }
            }
        }

        private void txtSStype_EditValueChanged(object sender, EventArgs e)
        {
            // A null value changes nothing. An empty value, the "所有" entry, passes "0,1,3" to the
            // station picker; any other code is passed through as it is.
            if (txtSStype.EditValue != null)
            {
                if (txtSStype.EditValue.ToString() == "")
                {
                    txtStartStation.CustomSType = "0,1,3";
                }
                else
                {
                    txtStartStation.CustomSType = txtSStype.EditValue.ToString();
                }
                // These settings are applied before txtStartStation.BindData() so the reload uses
                // them.
                txtStartStation.CustomWidth = txtStartStation.Width;
                txtStartStation.BelongStationID = "自属网点";
                txtStartStation.BindData();
                // Clearing the chosen station after every type change removes the start-station
                // filter from GetConditionSql until a station is picked again.
                txtStartStation.CustomStationValue = "";
            }
        }

        private void txtEStype_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors txtSStype_EditValueChanged for the end station; clearing its value drops the
            // end-station filter that BindData adds.
            if (txtEStype.EditValue != null)
            {
                if (txtEStype.EditValue.ToString() == "")
                {
                    txtEndStation.CustomSType = "0,1,3";
                }
                else
                {
                    txtEndStation.CustomSType = txtEStype.EditValue.ToString();
                }
                txtEndStation.CustomWidth = txtEndStation.Width;
                txtEndStation.BelongStationID = "自属网点";
                txtEndStation.BindData();
                txtEndStation.CustomStationValue = "";
            }
        }
        /// <summary>
        /// Shared by the pickup and resume handlers; each resets it before counting checked rows.
        /// </summary>
        private int selectCount = 0;
        //提货
        private void btnTH_Click(object sender, EventArgs e)
        {
            // Collects the IDs of every checked visible row into a comma-separated list and aborts
            // on the first checked row whose claim state is not -1, 2 or empty. Example: checked
            // rows with IDs 5 and 9 give "5,9," and then "5,9" after TrimEnd. The grid is reloaded
            // after the pickup dialog closes, whatever happened in it.
            selectCount = 0;
            ids = "";
            string lpstate = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                // The check state is the last column's value turned into a string; only "True"
                // counts as checked.
                string checkstate = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (checkstate == "True")
                {
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    ids = ids + Convert.ToString(dr1["ID"].ToString()) + ",";
                    selectCount++;
                    // DataRow column lookup ignores case when the name is unambiguous, so LPSTATE
                    // finds the LPState column.
                    lpstate = dr1["LPSTATE"].ToString();
                    if (lpstate != "-1" && lpstate != "2" && lpstate != "")
                    {
                        MessageDxUtil.ShowTips("所选记录存在未理赔结束的票据，不能提货操作！");
                        return;
                    }
                }

            }
            if (selectCount == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            FrmQXFHTH frm = new FrmQXFHTH(ids.TrimEnd(','));
            frm.ShowDialog();
            BindData();
        }
        /// <summary>
        /// Set by btnReFH_Click to the BillID of the checked row; ids holds btnTH_Click's
        /// comma-separated ID list.
        /// </summary>
        private string billid = "";
        private string ids = "";
        /// <summary>
        /// 恢复发货
        /// </summary>
        private void btnReFH_Click(object sender, EventArgs e)
        {
            // Needs exactly one checked row. The loop overwrites billid and idfh for each checked
            // row, so when the count is one they belong to that row. Unlike pickup, the claim
            // state is not checked here.
            selectCount = 0;
            ids = "";
            string idfh = "";
            for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
            {
                string checkstate = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (checkstate == "True")
                {
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    billid = Convert.ToString(dr1["BillId"].ToString());
                    idfh = Convert.ToString(dr1["ID"].ToString());
                    selectCount++;
                }
            }
            if (selectCount == 0)
            {
                MessageDxUtil.ShowTips("请选择记录！");
                return;
            }
            if (selectCount > 1)
            {
                MessageDxUtil.ShowTips("恢复发货只能针对一条记录操作！");
                return;
            }
            // Opens the memo dialog in "HFFH" mode with the bill number and row ID, then reloads
            // once it closes.
            FrmHFFHAddMemo frm = new FrmHFFHAddMemo("HFFH");
            frm.billid = billid;
            frm.billpkid = idfh;
            frm.ShowDialog();
            BindData();
        }
    }
}
