/*
 * Shows a paged, filterable list of freight bills for one station, joined with transfer and city
 * tables, with handlers for printing, Excel export and Excel import. Filters flow from the
 * editors, plus an optional advanced-search condition, through GetConditionSql into BindData.
 * BindData fetches one page through IFreightBillService and hands the table to winGridViewPager1.
 * The grid view's display events then rewrite date and station cells and reset column widths.
 * advanceCondition is shared state: the advanced-search dialog sets it, a plain search clears it,
 * and every query builds on it through GetConditionSql.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmArriveGoodList : BaseDock
    {
        #region 定义变量
        /// <summary>
        /// Condition from the advanced-search dialog; null means only the quick filters on the form
        /// apply. GetConditionSql substitutes an empty SearchCondition when it is null.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Advanced-search dialog, created on first use and then reused, so its fields and its
        /// single ConditionChanged subscription persist between openings.
        /// </summary>
        private FrmAdvanceSearch dlg = null;

        #endregion


        private string moduleName = "收/到货清单";

        /// <summary>
        /// InitializeComponent must run first so the editors and the pager exist before
        /// InitDictItem fills them and the events below are attached.
        /// </summary>
        public FrmArriveGoodList()
        {
            InitializeComponent();
            InitDictItem();
            // Paging, refresh and export all re-query through the same condition builder, so each
            // page uses the filters currently on the form.
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);

            winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;

            // These view-level hooks apply to any data later assigned to the pager, not just the
            // first load.
            winGridViewPager1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            //自定义按钮显示
            winGridViewPager1.ShowAddMenu = false;
            // The add, edit and delete menus are hidden here even though their handlers are wired
            // above.
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
            winGridViewPager1.Form_RegeditKey = "FrmArriveGoodList";
            // Only the direct children of layoutControl1 (the two station pickers, the two date
            // editors and the type combo) get the Enter-to-search handler; the buttons are outside
            // the layout control.
            foreach (Control ctl in this.layoutControl1.Controls)
            {
                ctl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// gridview列数据显示格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Display-only formatting: the underlying cell values are not changed, so sorting and
            // export still see the raw data.
            string name;
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                name = e.Column.FieldName;
                // A null value leaves the grid's default text in place.
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 are treated as "no date" and
                    // shown blank; the literal is parsed with the current culture.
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
            // Station columns hold station IDs; the linear scan over CityListDataTable swaps in
            // the matching StationName, and an ID with no match keeps its default text.
            if (e.Column.FieldName == "EndStation" || e.Column.FieldName == "StartStation")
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
        }
        /// <summary>
        /// 只设置部分列宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first reset to 100 pixels, then Memo is widened; doing Memo first
            // would let the loop overwrite it.
            if (winGridViewPager1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn clm in winGridViewPager1.gridView1.Columns)
                {
                    clm.Width = 100;
                }
                SetGridColumWidth("Memo", 200);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no column has that field name, so a missing
            // column is skipped without error.
            GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始化Combobox的数据
        /// </summary>
        private void InitDictItem()
        {
            // Default range runs from the first day of the current month to today, e.g. on the
            // 17th it covers the 1st through the 17th.
            txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            txtHQStation.CustomSType = "-1";  //分拣中心
            txtHQStation.BindData();
            // When LoginUserInfo.SType is not -1, both pickers are preset to the user's own HQ and
            // station and then disabled, so BindData's station check always passes for these
            // users. Otherwise the station starts empty and must be picked before any search.
            if (LoginUserInfo.SType!=-1)  //非公司帐号
            {
                txtStation.CustomBelongHQ = LoginUserInfo.BelongHQ;
                txtStation.BindData();
                txtHQStation.CustomStationValue = LoginUserInfo.BelongHQ;
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtHQStation.Enabled = false;
                txtStation.Enabled = false;
            }
        }

        #region 界面控件事件处理
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 删除选定的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Each selected row is deleted one by one by the text shown in its "ID" column, and
            // the list is reloaded once after all deletions.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            int[] selectedRowsHandle = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowHandle in selectedRowsHandle)
            {
                string pkid = winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, "ID");

                CallerFactory<IFreightBillService>.Instance.Delete(pkid);
            }
            BindData();
        }
        /// <summary>
        /// 编辑定的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {

        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 添加新记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Delegates to btnAddNew_Click, which has an empty body, so adding does nothing on
            // this form.
            btnAddNew_Click(null, null);
        }
        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Export runs the grid's query without paging, so every matching bill is exported,
            // not just the current page.
            string sql = GetConditionSql();
            // Uses the same join and the same DisplayColumns as BindData, ordered by a.ID
            // descending, so the exported columns line up with the grid.
            winGridViewPager1.AllToExport = CallerFactory<IFreightBillService>.Instance.SqlTable("select " + winGridViewPager1.DisplayColumns + " from TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid left join TM_Citylist c on a.EndStation=c.StationID where " + sql + " order by a.ID desc");
        }

        /// <summary>
        /// 翻页改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 业务处理代码

        /// <summary>
        /// Null becomes an empty string and each apostrophe is doubled, so "a'b" becomes "a''b" and
        /// the value stays inside the single-quoted SQL literal it is pasted into.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
                condition = new SearchCondition();
            // Removes the case-sensitive text "Where" from the built condition so that the result
            // can be used as the body of a where clause and further " and ..." clauses can be
            // appended.
            string sql = condition.BuildConditionSql().Replace("Where", "");
            // With no type chosen, a bill matches if the station is either its start or its end
            // station.
            if (txtType.Text == "")
            {
                if (txtStation.CustomStationValue != "")
                    sql += " and (StartStation='" + SqlSafe(txtStation.CustomStationValue) + "' or  EndStation='" + SqlSafe(txtStation.CustomStationValue) + "')";
                // sendRange and outRange are built in parallel from the same bounds, so both are
                // empty or both are non-empty.
                string sendRange = "", outRange = "";
                if (txtSendDate1.Text != "")
                {
                    sendRange += " and SendDate >= '" + SqlSafe(txtSendDate1.Text) + " 00:00:00'";
                    outRange += " and StationOutDate >= '" + SqlSafe(txtSendDate1.Text) + " 00:00:00'";
                }
                if (txtSendDate2.Text != "")
                {
                    // The end bound is the day after the chosen date, so the whole chosen day is
                    // included; e.g. an end date of day D gives "< midnight of D+1". Unlike the
                    // start bound, it is written with DateTime's default, culture-dependent
                    // ToString format.
                    sendRange += " and SendDate < '" + Convert.ToDateTime(txtSendDate2.Text).AddDays(1) + "'";
                    outRange += " and StationOutDate < '" + Convert.ToDateTime(txtSendDate2.Text).AddDays(1) + "'";
                }
                // Each group starts with "1=1" so the appended " and ..." clauses are always
                // valid. For example, with both dates set this yields "((1=1 and SendDate >= ...
                // and SendDate < ...) or (1=1 and StationOutDate >= ... and StationOutDate <
                // ...))", so a bill matches if it was sent or left the station within the range.
                if (sendRange != "")
                    sql += " and ((1=1" + sendRange + ") or (1=1" + outRange + "))";
            }
            else if (txtType.Text == "收货")
            {
                // The "收货" type filters on StartStation and SendDate only.
                if (txtStation.CustomStationValue != "")
                    sql += " and StartStation='" + SqlSafe(txtStation.CustomStationValue) + "'";
                if (txtSendDate1.Text != "")
                    sql += " and SendDate >= '" + SqlSafe(txtSendDate1.Text) + " 00:00:00'";

                if (txtSendDate2.Text != "")
                    sql += " and SendDate < '" + Convert.ToDateTime(txtSendDate2.Text).AddDays(1) + "'";
            }
            else if (txtType.Text == "到货")
            {
                // The "到货" type filters on EndStation and StationOutDate instead.
                if (txtStation.CustomStationValue != "")
                    sql += " and EndStation='" + SqlSafe(txtStation.CustomStationValue) + "'";
                if (txtSendDate1.Text != "")
                    sql += " and StationOutDate >= '" + SqlSafe(txtSendDate1.Text) + " 00:00:00'";

                if (txtSendDate2.Text != "")
                    sql += " and StationOutDate < '" + Convert.ToDateTime(txtSendDate2.Text).AddDays(1) + "'";
            }

            // Bills whose State equals the description of FreightState.States.作废 are always
            // excluded, whatever the type selection.
            sql += " and State!='" + FreightState.GetDescription(FreightState.States.作废) + "' ";

            return sql;
        }

        /// <summary>
        /// 绑定货运单列表
        /// </summary>
        private void BindData()
        {

            // A station is mandatory: without one, the query is not run, a tip is shown and focus
            // moves to the station picker.
            if (txtStation.CustomStationValue == "")
            {
                MessageDxUtil.ShowTips("请输入网点名称");
                txtStation.Focus();
                return;
            }
            winGridViewPager1.DisplayColumns = "BillID,State,BillCode,SendDate,StationOutDate,StartStation,EndStation,SName,SPhone,EName,EPhone,FreightName,FreightNum,Payment,Carriage,Commision,BFValue,XXFValue,SHFValue,FillName,FillDate,Memo";

            // The service's alias map is loaded first and then extended with the extra columns
            // from the join, so these aliases override or add to it.
            winGridViewPager1.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
            winGridViewPager1.AddColumnAlias("ID", "序号");
            winGridViewPager1.AddColumnAlias("StartStation", "起运站");
            winGridViewPager1.AddColumnAlias("EndStation", "到达站");
            winGridViewPager1.AddColumnAlias("StationOutDate", "出库日期");
            //查询条件
            string strWhere = GetConditionSql();
            
            //分页
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            // Fetches only the current page, using the pager's page settings and sorting by a.ID;
            // pagerInfo is passed by ref so the service can report the total record count.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.FindToDataTableWithPagerF(winGridViewPager1.DisplayColumns, "TF_FreightBill a left join TF_FreightTransfer b on a.ID=b.BillPkid left join TM_Citylist c on a.EndStation=c.StationID", strWhere, ref pagerInfo, "a.ID");

            // Copies the total back so the pager's page count reflects the latest query.
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;

            // An empty result shows a tip; PrintTitle is set only when rows exist.
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
                winGridViewPager1.PrintTitle = "收/到货清单";
        }

        #endregion

        #region 基础数据维护

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A plain search drops any advanced-search condition, so only the form's quick filters
            // apply.
            this.advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 所有编辑控件回车键搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any filter editor runs the same path as the search button, including
            // clearing the advanced condition.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and is looked up in the application's startup
            // folder.
            string fileNmae = string.Format("{0}-模板.xls", moduleName);
            // This local dlg shadows the advance-search field of the same name.
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(fileNmae, System.IO.Path.Combine(Application.StartupPath, fileNmae));
            // ExcelData_OnDataSave is registered as the dialog's save handler, and a refresh
            // request reloads the grid through BindData.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row, by exact header text, onto a new FreightBillInfo and inserts it;
        /// a header missing from the sheet makes the DataRow indexer throw. The method returns the
        /// service's Insert result.
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool istrue = false;
            DateTime defYear = Convert.ToDateTime("1900-01-01");
            DateTime tempDate;
            FreightBillInfo item = new FreightBillInfo();
            item.BillID = dr["票号"].ToString();
            item.BillCode = dr["货号"].ToString();
            item.ExtBillID = dr["外联单号"].ToString();
            // A date is assigned only if it parses and is later than 1900-01-01; otherwise the
            // property keeps its default value. The same rule is used for the fill date below.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tempDate))
            {
                if (tempDate > defYear)
                    item.SendDate = tempDate;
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
            item.FreightValue = dr["保价"].ToString().ToDecimal();
            item.BFRate = dr["保价率"].ToString().ToDecimal();
            item.BFValue = dr["保费"].ToString().ToDecimal();
            item.Commision = dr["代收款"].ToString().ToDecimal();
            item.XXFValue = dr["短途费"].ToString().ToDecimal();
            item.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            item.TaxValue = dr["税金"].ToString().ToDecimal();
            item.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tempDate))
            {
                if (tempDate > defYear)
                    item.FillDate = tempDate;
            }
            item.PrivateCode = dr["内部号"].ToString();
            item.FillCorp = dr["开票公司"].ToString();
            item.FillDept = dr["开票部门"].ToString();
            item.FillStation = dr["开票网点"].ToString();
            result = CallerFactory<IFreightBillService>.Instance.Insert(item);

            return result;
        }
        //导出Excel文件
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing happens if the save dialog returns no file name.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(fileName))
            {
                string sql = GetConditionSql();
                // Loads all matching bills through the shared condition builder, without paging.
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(sql);

                // Column spec is comma-separated, with "|int" giving 序号 an int type. The header
                // "票种:0手工1微机,2移动" contains an ASCII comma, while the 票据属性 header uses full-width
                // commas.
                DataTable dtSource = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // If the helper split that header at its comma into "票种:0手工1微机" and "2移动", the
                // first part is renamed to the full header and the second is dropped, so the row
                // assignments below find one column.
                if (dtSource.Columns.Contains("票种:0手工1微机") && dtSource.Columns.Contains("2移动"))
                {
                    dtSource.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                    dtSource.Columns.Remove("2移动");
                }
                DataRow dr;
                // 序号 numbers the exported rows from 1 in list order.
                int index = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    dr = dtSource.NewRow();
                    dr["序号"] = index++;
                    dr["票号"] = list[i].BillID;
                    dr["货号"] = list[i].BillCode;
                    dr["外联单号"] = list[i].ExtBillID;
                    dr["发货日期"] = list[i].SendDate;
                    dr["起运站编号"] = list[i].StartStation;
                    dr["到达站编号"] = list[i].EndStation;
                    dr["终到站"] = list[i].SubCity;
                    dr["运输类别(普运/快运)"] = list[i].TransType;
                    dr["会员卡"] = list[i].SCardNum;
                    dr["签回单"] = list[i].ISBackTicket;
                    dr["等通知放货"] = list[i].ISWaitInform;
                    dr["发货人"] = list[i].SName;
                    dr["发货电话"] = list[i].SPhone;
                    dr["收货人"] = list[i].EName;
                    dr["收货电话"] = list[i].EPhone;
                    dr["货名"] = list[i].FreightName;
                    dr["包装"] = list[i].Pack;
                    dr["件数"] = list[i].FreightNum;
                    dr["重量"] = list[i].Weight;
                    dr["体积"] = list[i].Bulk;
                    dr["货物类型(取值3种:空，轻货，重货)"] = list[i].GoodsType;
                    dr["备注"] = list[i].Memo;
                    dr["货物状态"] = list[i].State;
                    dr["打印次数"] = list[i].PrintTimes;
                    dr["票种:0手工1微机,2移动"] = list[i].BillType;
                    dr["相关联票号"] = list[i].RelationBillID;
                    dr["票据属性，0正常票，1返程票，2回单票"] = list[i].BillProperty;
                    dr["运费"] = list[i].Carriage;
                    dr["运费方式"] = list[i].Payment;
                    dr["送货费"] = list[i].SHFValue;
                    dr["送货费方式"] = list[i].SHFPay;
                    dr["保价"] = list[i].FreightValue;
                    dr["保价率"] = list[i].BFRate;
                    dr["保费"] = list[i].BFValue;
                    dr["代收款"] = list[i].Commision;
                    dr["短途费"] = list[i].XXFValue;
                    dr["发票类型(取值3种: 空，普通，增值)"] = list[i].TaxType;
                    dr["税金"] = list[i].TaxValue;
                    dr["制单员"] = list[i].FillName;
                    dr["制单日期"] = list[i].FillDate;
                    dr["内部号"] = list[i].PrivateCode;
                    dr["开票公司"] = list[i].FillCorp;
                    dr["开票部门"] = list[i].FillDept;
                    dr["开票网点"] = list[i].FillStation;
                    dtSource.Rows.Add(dr);
                }

                try
                {
                    string errMessage = "";
                    // The helper reports failure through errMessage; a non-empty message ends the
                    // export before the open prompt, while any thrown exception is logged and
                    // shown below.
                    AsposeExcelTools.DataTableToExcel2(dtSource, fileName, out errMessage);
                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMessage));
                        return;
                    }
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file with the application associated with its extension.
                        Process.Start(fileName);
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
            // The dialog and its field lists are set up only once; later clicks just show it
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The new condition is stored before rebinding, so later paging, refreshes and exports
            // keep using it until a plain search clears it.
            this.advanceCondition = condition;
            BindData();
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints what the grid view currently holds, under a fixed title.
            PrintDGV.Print_GridView(winGridViewPager1.gridView1, "到货清单");
        }

        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            // Picking a sorting center limits the station picker to that center; clearing it sets
            // CustomIsValid to "2" and rebinds the station list.
            if (txtHQStation.CustomStationValue != "")
            {
                txtStation.CustomBelongHQ = txtHQStation.CustomStationValue;
                txtStation.BindData();

            }
            else
            {
                txtStation.CustomIsValid = "2";
                txtStation.BindData();
            }
        }
  

        private void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no ordinary data row is focused, so the handler stops.
            int rowHandle = winGridViewPager1.gridView1.FocusedRowHandle;
            if (rowHandle < 0)
                return;
            // The mouse position is converted to the pager's client coordinates and hit-tested so
            // that double-clicks outside a row cell are ignored.
            Point point = winGridViewPager1.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = winGridViewPager1.gridView1.CalcHitInfo(point);
            if (hitInfo.InRowCell == false)
                return;//如果鼠标点击不是落在行上直接退出事件
            string pkid = (winGridViewPager1.gridView1.GetRowCellValue(rowHandle, "BillID")).ToString();
            // The bill detail dialog opens only when the focused column's caption is "票号" and the
            // row has a non-empty BillID.
            if (winGridViewPager1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (pkid != "")
                {
                    FrmFreightBillDirects dlg = new FrmFreightBillDirects();
                    dlg.billid = pkid;
                    dlg.ShowDialog();
                }
            }

        }
    }
}
