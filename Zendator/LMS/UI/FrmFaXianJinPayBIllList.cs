/*
 * Lists loading and unloading fee payment bills in a dockable grid form, filtered by the search
 * bar or by an advanced-search dialog, and lets permitted users send selected unreviewed bills to
 * a review dialog. Opening the form shows an empty grid. Searches, refreshes, advanced-condition
 * changes and finished reviews call BindData, which builds a WHERE clause through GetConditionSql,
 * runs one joined SQL query and keeps the result in dtinfo. The grid, the grid's own export and
 * the Excel export button all read dtinfo. Display handlers rewrite dates, zero amounts, station
 * IDs and status codes, and reset column widths after each rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Security.Interface;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.IO;
using MELNEMEX.Framework.Controls;
using System.Diagnostics;

namespace Zendator.LMS.UI
{
    public partial class FrmFaXianJinPayBIllList : BaseDock
    {
        /// <summary>
        /// 高级搜索查询条件
        /// </summary>
        private SearchCondition advanceCondition;
        string strCurType = "";
        /// <summary>
        /// Result of the last query. It stays null until a real search runs, so both exports must
        /// cope with null.
        /// </summary>
        DataTable dtinfo;
        DataTable driverdt = new DataTable();
        DataTable userdt = new DataTable();
        string searchtype = "";
        //临时变量
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Used as the base of both the Excel import template name and the export file name.
        /// </summary>
        string moduleName = "装卸费付款单";

        public FrmFaXianJinPayBIllList()
        {
            InitializeComponent();
            // Sets the default date range and the audit button's permission before any search can
            // run.
            InitDictItem();

            //表格区域事件入口
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Column widths are reapplied on every rebind, because binding a new table recreates
            // the grid's columns.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Hides the grid's built-in add, edit and delete menu entries.
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the text shown in a cell, not its value, so footer sums and dtinfo-based
        /// exports still see the raw data.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string sy = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Dates on or before 1900-1-1 are treated as empty placeholders. A value of
                    // 1900-1-1 shows a blank cell, while any later date shows as yyyy-MM-dd HH:mm.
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

            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string sy = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A zero amount shows as a blank cell. A bill with an actual paid amount of 0
                    // looks empty, but its 0 still counts in the footer sum.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Field names are compared in upper case to match how the grid names its columns. The
            // loop scans CityListDataTable in order and stops at the first matching StationID. If
            // nothing matches, the cell keeps its default text.
            if (e.Column.FieldName == "SendStation".ToUpper() || e.Column.FieldName == "ArriveStation".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
            }
            else if (e.Column.FieldName == "Status".ToUpper())
            {
                if (e.Value != null)
                {
                    // Only codes 0 (not reviewed) and 1 (reviewed) are translated. Any other code
                    // shows its raw value.
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未复核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已复核";
                    }
                }
            }
        }

        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    // Every column first gets width 90. The calls below then override the listed
                    // columns.
                    item.Width = 90;
                }
                //绑定列后根据需要调整列宽度
                SetGridColumWidth("PayBillCode".ToUpper(), 120);
                SetGridColumWidth("LoadFeeMoney".ToUpper(), 70);
                SetGridColumWidth("FackLoadFeeMoney".ToUpper(), 70);
                SetGridColumWidth("FaKuanRen".ToUpper(), 90);
                SetGridColumWidth("FaKuanDate".ToUpper(), 110);
                SetGridColumWidth("FuHeRen".ToUpper(), 90);
                SetGridColumWidth("FuHeDate".ToUpper(), 110);
                SetGridColumWidth("Status".ToUpper(), 70);
                SetGridColumWidth("Memo".ToUpper(), 310);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Returns null when the current query has no such column, so widths for absent columns
            // are simply skipped.
            GridColumn gc = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gc != null)
            {
                gc.Width = width;
            }
        }

        /// <summary>
        /// 窗体显示时自动执行的方法
        /// </summary>
        public override void FormOnLoad()
        {
            // Binds an empty table, so opening the form runs no query. The user has to search
            // first.
            BindData(true);
        }

        /// <summary>
        /// 初始化下拉数据项
        /// </summary>
        private void InitDictItem()
        {
            // The default range runs from 08:00 on the first of the current month to 08:00 today.
            // On the 15th of a month, for example, it covers the 1st 08:00 to the 15th 08:00.
            txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");
            // The audit button is enabled only when the current user holds this function key.
            btnAudit.Enabled = HasFunction("FrmFaXianJinPayBIllList/btnAudit");
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;
            //根据选定的行收集ID
            int[] rowArray = winGridView1.GridView1.GetSelectedRows();
            foreach (int rowindex in rowArray)
            {
                // The ID is read from the cell's display text. Each selected row is deleted with
                // its own call, and the grid is rebound once after the loop.
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(rowindex, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(id);
            }

            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID"); //行记录中的ID值
            List<string> idlist = new List<string>();

            // Collects the IDs of all visible rows in grid order, alongside the focused row's ID.
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string userId = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                idlist.Add(userId);
            }

            if (!string.IsNullOrEmpty(id))
            {
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The grid's export takes the whole last query result rather than rebuilding it from
            // the grid cells.
            winGridView1.AllToExport = dtinfo;
        }

        /// <summary>
        /// 组合高级搜索条件及表格搜索条件,返回sql条件语句
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // When an advanced condition exists, the search-bar boxes are ignored. Only the date
            // range and fee type below are still added.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();

                //表格上部分（简单搜索）
                condition.AddCondition("Memo", this.txtTruckNum.Text.Trim(), SqlOperator.Like);   //--车次号包含才做条件
                // The status filter is added only when a status is chosen. An empty selection
                // lists both states.
                if (txtLingKuanState.EditValue.ToString() != "")
                    condition.AddCondition("Status", txtLingKuanState.EditValue.ToString(), SqlOperator.Equal);
                condition.AddCondition("a.FaKuanRen", this.txtFaKuanRen.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("a.FuHeRen", this.txtFuHeRen.Text.Trim(), SqlOperator.Like);
            }

            // Removes the keyword so the clause can follow the query's own where.
            string strwhere = condition.BuildConditionSql().Replace("Where", "");
            if (advanceCondition != null)
            {
                //高级查询的字段是付款单的字段，车次表也有同名的字段
                strwhere = "a.ID in (select ID from tfin_LoadFeePayBill where " + strwhere + ")";
            }

            // The date range is applied to the payment date or the review date, depending on the
            // search type. Single quotes in the date text are doubled before being inlined.
            if (txtSearchType.Text == "发放日期")
            {
                strwhere += " and a.FaKuanDate>='" + this.txtLDate1.Text.Replace("'", "''") + "' and a.FaKuanDate<='" + this.txtLDate2.Text.Replace("'", "''") + "' ";
            }
            else if (txtSearchType.Text == "复核日期")
            {
                strwhere += " and a.FuHeDate>='" + this.txtLDate1.Text.Replace("'", "''") + "' and a.FuHeDate<='" + this.txtLDate2.Text.Replace("'", "''") + "' ";
            }

            // The first character of Memo tells bill types apart: 8 marks a loading fee and 6 an
            // unloading fee. With any other choice, both are listed.
            if (txtType.EditValue.ToString() == "装车费")
            {
                strwhere += " and left(Memo,1) = '8'";
            }
            else if (txtType.EditValue.ToString() == "卸车费")
            {
                strwhere += " and left(Memo,1) = '6'";
            }

            return strwhere;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            //表格区域绑定的显示列.未设置将显示全部数据项 格式"Col1,Col2.........Coln"
            winGridView1.DisplayColumns = "PayBillCode,LoadFeeMoney,FackLoadFeeMoney,FaKuanRen,FaKuanDate,FuHeRen,FuHeDate,Status,Memo,StationName,SumCarriage,SumSWCarriage";
            //设置用户列表中列代替显示名称,格式{Col1,列名},{...},{...}
            winGridView1.AddColumnAlias("PayBillCode", "付款单号");
            winGridView1.AddColumnAlias("LoadFeeMoney", "应付金额");
            winGridView1.AddColumnAlias("FackLoadFeeMoney", "实付金额");
            winGridView1.AddColumnAlias("FaKuanRen", "付款人");
            winGridView1.AddColumnAlias("FaKuanDate", "付款日期");
            winGridView1.AddColumnAlias("FuHeRen", "复核人");
            winGridView1.AddColumnAlias("FuHeDate", "复核日期");
            winGridView1.AddColumnAlias("Status", "状态");
            winGridView1.AddColumnAlias("Memo", "备注");
            winGridView1.AddColumnAlias("StationName", "网点名称");
            winGridView1.AddColumnAlias("SumCarriage", "总运费");
            winGridView1.AddColumnAlias("SumSWCarriage", "省外运费");
            // On form load, the columns and aliases above are still set, but only an empty table
            // is bound.
            if (FormLoad)
                winGridView1.BindEmptyData();
            else
            {
                string strWhere = GetConditionSql();
                string strsql = "";
                // For an unloading bill (Memo starting with 6), the station name and freight
                // totals come from the station truck row b, looked up by its send station.
                // Otherwise the station is the arrival station of head-office truck c. In that
                // case SumCarriage sums all of c's TF_HQTruckDetail carriage, and SumSWCarriage
                // sums only the detail rows whose freight bill has FP_Type other than '1'.
                strsql = "select a.ID,a.PayBillCode,LoadFeeMoney,FackLoadFeeMoney,a.FaKuanRen,FaKuanDate,a.FuHeRen,a.FuHeDate,Status,Memo\r\n"
+ ",case when left(Memo,1)='6' then d.StationName else e.StationName end StationName\r\n"
+ ",case when left(Memo,1)='6' then b.SignCarriage else (select sum(aa.Carriage) from TF_HQTruckDetail aa where aa.mpkid=c.ID) end SumCarriage\r\n"
+ ",case when left(Memo,1)='6' then b.SumSWCarriage else (select sum(aa.Carriage) from TF_HQTruckDetail aa left join TF_FreightBill bb on aa.billpkid=bb.ID where mpkid=c.ID and FP_Type<>'1') end SumSWCarriage\r\n"
+ ",c.FeeTotal aaa,b.SumSWCarriage bbb,c.ID,left(Memo,1) from tfin_LoadFeePayBill a left join TF_StationTruck b on a.memo=b.TruckNum left join TF_HQTruck c on a.memo=c.TruckNum \r\n"
+ "left join tm_citylist d on b.SendStation=d.StationID left join tm_citylist e on c.ArriveStation=e.StationID where " + strWhere;
                // Unreviewed bills are sorted newest payment first, and reviewed bills newest
                // review first. With no status chosen, the result has no order by.
                if (txtLingKuanState.EditValue.ToString() == "0")
                {
                    strsql += " order by a.FaKuanDate desc";
                }
                else if (txtLingKuanState.EditValue.ToString() == "1")
                {
                    strsql += " order by a.FuHeDate desc";
                }

                dtinfo = CallerFactory<IStationTruckService>.Instance.SqlTable(strsql);
                winGridView1.DataSource = dtinfo;
                // The loop stops before the last column. That column stays editable and is read by
                // btnAudit_Click as the row's selection flag.
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                winGridView1.gridView1.OptionsView.ShowFooter = true;

                // Footer sums are set by column name. If a column is missing, the exception is
                // swallowed and only that footer sum is lost.
                try
                {
                    winGridView1.gridView1.Columns["LoadFeeMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["FackLoadFeeMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                catch
                {
                }
            }

            winGridView1.PrintTitle = "装卸费付款单";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the search-bar boxes apply again.
            advanceCondition = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        //Excel导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            // The template is expected in the application's startup folder, under the module name.
            frm.SetTemplate(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        //Excel刷新
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        //Excel保存
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;
            bool ContinueOnError = false;

            return success;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default file name is the module name plus today's date, for example
            // <module>-yyyyMMdd.xls. An empty path means the user cancelled, and nothing is
            // written.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filePath))
            {
                // Column spec is "name|type". Only the serial-number column is given a type (int).
                DataTable dtExport = DataTableHelper.CreateTable("序号|int,付款单号,应付金额,实付金额,付款人,付款日期,复核人,复核日期,状态,备注,网点名称,总运费,省外运费");
                // The null check lets an export before any search produce a file with headers
                // only.
                for (int i = 0; dtinfo != null && i < dtinfo.Rows.Count; i++)
                {
                    DataRow dr = dtExport.NewRow();
                    dr["序号"] = i + 1;
                    dr["付款单号"] = dtinfo.Rows[i]["PayBillCode"].ToString();
                    dr["应付金额"] = dtinfo.Rows[i]["LoadFeeMoney"].ToString();
                    dr["实付金额"] = dtinfo.Rows[i]["FackLoadFeeMoney"].ToString();
                    dr["付款人"] = dtinfo.Rows[i]["FaKuanRen"].ToString();
                    dr["付款日期"] = dtinfo.Rows[i]["FaKuanDate"].ToString();
                    dr["复核人"] = dtinfo.Rows[i]["FuHeRen"].ToString();
                    dr["复核日期"] = dtinfo.Rows[i]["FuHeDate"].ToString();
                    // Status 1 is written as reviewed. Every other value, including an empty one,
                    // is written as not reviewed.
                    dr["状态"] = dtinfo.Rows[i]["Status"].ToString()=="1"?"已复核":"未复核";
                    dr["备注"] = dtinfo.Rows[i]["Memo"].ToString();
                    dr["网点名称"] = dtinfo.Rows[i]["StationName"].ToString();
                    dr["总运费"] = dtinfo.Rows[i]["SumCarriage"].ToString();
                    dr["省外运费"] = dtinfo.Rows[i]["SumSWCarriage"].ToString();
                    dtExport.Rows.Add(dr);
                }

                try
                {
                    string strError = "";
                    // Failures are reported either through strError or through an exception. Both
                    // show a message, and only exceptions are also logged.
                    AsposeExcelTools.DataTableToExcel2(dtExport, filePath, out strError);
                    if (!string.IsNullOrEmpty(strError))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strError));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the file with whatever program the system associates with
                            // .xls.
                            System.Diagnostics.Process.Start(filePath);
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
            // The dialog is created once and reused, so the field type list and aliases are
            // fetched from the service only on the first click.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                Dictionary<string, string> fieldTypeStr = CallerFactory<ILoadFeePayBillService>.Instance.GetFieldTypeList();
                dlg.FieldTypeTable = fieldTypeStr;
                Dictionary<string, string> nameAlias = CallerFactory<ILoadFeePayBillService>.Instance.GetColumnNameAlias();
                dlg.ColumnNameAlias = nameAlias;
                dlg.DisplayColumns = "PayBillCode,LoadFeeMoney,FackLoadFeeMoney,FaKuanRen,FaKuanDate,FuHeRen,FuHeDate,Status,Memo";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        //搜索条件变化后，获取最新的条件
        void dlg_ConditionChanged(SearchCondition condition)
        {
            // The advanced condition stays in force for refreshes and imports until the search
            // button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            int FocusedRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            // Negative handles belong to non-data rows such as group rows, so those are ignored.
            if (FocusedRowHandle < 0) return;
            Point pt = winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            // Only a hit on a data cell passes this check. A click on headers or empty space fails
            // it.
            if (info.InRowCell)
            {
            }
        }

        private void txtLingKuanState_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a status also switches the date field used by GetConditionSql: 0 filters by
            // payment date and 1 by review date.
            if (txtLingKuanState.EditValue.ToString() == "0")
            {
                txtSearchType.Text = "发放日期";
            }
            else if (txtLingKuanState.EditValue.ToString() == "1")
            {
                txtSearchType.Text = "复核日期";
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            string ids = "";
            decimal factFee = 0;
            decimal oriFee=0;
            int chk = 0;

            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string whetherSelect = System.Convert.ToString(winGridView1.gridView1.GetRowCellValue(i,
                   winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));

                // Reads the last grid column of each row as text. A row counts as selected only
                // when that text is "True".
                if (whetherSelect == "True")
                {
                    DataRow r = this.winGridView1.gridView1.GetDataRow(i);
                    
                    // Any selected bill whose status is not 0 aborts the whole operation before
                    // the dialog opens. No bill is reviewed, even if other selections were valid.
                    if (r["Status"].ToString() != "0")
                    {
                        MessageDxUtil.ShowTips("付款单" + r["PayBillCode"].ToString() + "不能进行复核操作");
                        return;
                    }
                    else
                    {
                        ids = ids + r["ID"].ToString() + ",";
                        // Two selected bills with actual amounts 100.5 and 200 give factFee 300.5,
                        // shown as "300.50". ids gathers their IDs, for example "12,15,".
                        factFee +=r["FackLoadFeeMoney"].ToString().ToDecimal();
                        oriFee += r["LoadFeeMoney"].ToString().ToDecimal();
                        chk += 1;
                    }
                }
            }

            // Removes the trailing separator, so "12,15," becomes "12,15".
            ids = ids.TrimEnd(',');

            // chk counts the valid selected rows. Zero means no checkbox was ticked.
            if (chk <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }

            // The dialog receives the comma-separated IDs and both totals formatted to two
            // decimals.
            FrmInputFHRen frm = new FrmInputFHRen();
            frm.IDS = ids;
            frm.factFee = factFee.ToString("f2");
            frm.oriFee = oriFee.ToString("f2");
            frm.ShowDialog();

            // The grid is rebound after the dialog closes, whether or not a review was saved.
            BindData();
        }

        private void txtTruckNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter starts a search from the truck-number box only when the box is not blank.
                if(this.txtTruckNum.Text.Trim()!="")
                    btnSearch_Click(null, null);
            }
        }
    }
}
