/*
 * Shows and pays out cash loading and unloading fees: the user filters by payment state, fee type,
 * stations, people, truck number and a date range; BindData turns these into a SQL query on
 * v_zxf_fxj and puts the result in dtinfo, the table the grid shows. In the "0" (unpaid) state,
 * each search merges its rows into dtinfo instead of replacing it, so several truck numbers can be
 * scanned in and collected. btnPut_Click and btnAudit_Click read the checked grid rows, split
 * their IDs by fee type, total FactUnloadFee2 and hand these to FrmInputLingKuanRen, then reload.
 * btnExport_Click copies dtinfo into a table with display headers and writes it to Excel.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmFaXianJinCarList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 高级查询条件
        /// </summary>
        SearchCondition advanceCondition = null;
        /// <summary>
        /// Backing table of the grid and the only source for the Excel export; in the "0" state it
        /// keeps rows from earlier searches, and btnPut_Click empties it after a payout.
        /// </summary>
        DataTable dtinfo = null;
        /// <summary>
        /// 明细条件
        /// </summary>
        FrmAdvanceSearch dlg = null;
        /// <summary>
        /// Set to txtType.Text on every BindData call.
        /// </summary>
        string strCurType = "";
        DataTable driverdt = new DataTable();
        DataTable userdt = new DataTable();
        /// <summary>
        /// Compared with "明细查询" in the double-click handler, which opens detail views only when
        /// they match.
        /// </summary>
        string searchtype = "";
        /// <summary>
        /// InitializeComponent must run before InitDictItem, because InitDictItem writes to the
        /// date editors, station controls and buttons that it creates.
        /// </summary>
        public FrmFaXianJinCarList()
        {
            InitializeComponent();
            InitDictItem();

            winGridView1.OnStartExport += new System.EventHandler(winGridView1_OnStartExport);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            // The grid shows contextMenuStrip1 as its extra menu, and its add, edit and delete
            // menu entries are switched off again in the lines below.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // These three grid hooks set column widths when a data source arrives, format cell
            // text and style cells; BindData and the export depend on the upper-case field names
            // they test.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            txtTruckNum.Focus();
        }

        /// <summary>
        /// Used both as the base of the Excel export file name and in the import template name.
        /// </summary>
        string moduleName = "现返装卸费";

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Only changes the text the grid shows, never the cell value, so sorting, summaries and
        /// dtinfo still hold the raw data.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string column = "";
            // Date cells at or before 1900-1-1 are shown blank; any other date is shown to the
            // minute.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                column = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first so that the || stops before Convert.ToDateTime
                    // is called on a DBNull value.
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
            // Decimal cells holding zero or DBNull are shown blank, so a fee that is zero looks
            // the same as a fee with no value.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                column = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Field names are compared in upper case, as in every other column lookup in this
            // form; a station ID is turned into its StationName by a linear scan of
            // CityListDataTable, and if no row matches the raw ID stays.
            if (e.Column.FieldName == "SendStation".ToUpper() || e.Column.FieldName == "ArriveStation".ToUpper())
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
            else if (e.Column.FieldName == "LingKuanState".ToUpper())
            {
                // State codes: "0" and "1" match the two choices of txtLingKuanState, and "2" is
                // the state that the "1" filter in GetConditionSql also includes; any other value
                // is shown as it stands.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未领款";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已领款";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "已复核";
                    }
                }
            }
        }

        /// <summary>
        /// Runs whenever a new data source is bound: every column is first reset to 90 pixels, and
        /// then the listed date, number and type columns are narrowed or widened; names not in the
        /// current columns are skipped by SetGridColumWidth.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in winGridView1.gridView1.Columns)
                {
                    item.Width = 90;
                }

                this.SetGridColumWidth("FeeType".ToUpper(), 50);
                this.SetGridColumWidth("LDate".ToUpper(), 110);
                this.SetGridColumWidth("SignDate".ToUpper(), 110);
                this.SetGridColumWidth("TruckNum".ToUpper(), 90);
                this.SetGridColumWidth("DriverPhone".ToUpper(), 90);
                this.SetGridColumWidth("LingKuanDate".ToUpper(), 110);
                this.SetGridColumWidth("FuHeDate".ToUpper(), 110);
            }
        }

        /// <summary>
        /// 设置某个列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, so a missing column leaves all
            // widths unchanged rather than throwing.
            DevExpress.XtraGrid.Columns.GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// 界面装载时触发
        /// </summary>
        public override void FormOnLoad()
        {
            // BindData(true) only sets up the columns and binds empty data, so the form opens
            // without running a query and without the truck-number prompt.
            BindData(true);
            txtTruckNum.Focus();
        }

        /// <summary>
        /// 初始化通用字典项
        /// </summary>
        private void InitDictItem()
        {
            // The default range runs from the first of the current month to today; for example, on
            // the 15th it covers the 1st to the 15th.
            txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // Each station picker is limited to the station types "0,1,3", bound, and then
            // cleared, so it starts with no station selected; GetConditionSql adds no station
            // filter while CustomStationValue is empty.
            txtSendStation.CustomSType = "0,1,3";
            txtSendStation.BindData();
            txtSendStation.CustomStationValue = "";
            txtArriveStation.CustomSType = "0,1,3";
            txtArriveStation.BindData();
            txtArriveStation.CustomStationValue = "";

            // The payout and review buttons are turned on only when HasFunction grants the
            // matching function keys; the designer leaves both disabled.
            btnPut.Enabled = base.HasFunction("FrmFaXianJinCarList/btnPut");
            btnAudit.Enabled = base.HasFunction("FrmFaXianJinCarList/btnAudit");
        }

        #region 事件代码
        /// <summary>
        /// 刷新界面数据
        /// </summary>
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        ///  删除选定行
        /// </summary>
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
                return;

            // Each selected row's ID is read as display text and deleted one at a time through
            // IHQTruckService; after the loop the grid is reloaded.
            int[] rows = this.winGridView1.GridView1.GetSelectedRows();

            foreach (int rowHandle in rows)
            {
                string Id = this.winGridView1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(Id);
            };

            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string Id = this.winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string id = this.winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(id);
            }

            if (string.IsNullOrEmpty(Id))
                return;

        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 新建一行
        /// </summary>
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 开始导出数据,此事件用于返回所有需要导出的数据
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the grid's bound DataTable to its exporter; if the data source is not a
            // DataTable the as-cast gives null.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private string GetConditionSql()
        {
            // A condition from the advance search dialog takes the place of all the form field
            // filters below, but the date range further down is still appended.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // The form path always limits rows to IsPayCash = 1.
                condition.AddCondition("IsPayCash", "1", SqlOperator.Equal);
                condition.AddCondition("TruckNum", txtTruckNum.Text.Trim(), SqlOperator.Equal);
                condition.AddCondition("LingKuanRen", txtLingkuanren.Text.Trim(), SqlOperator.Like);
                // The payment-state choice maps as follows: "0" gives an equality test, "1" gives
                // IN ('1','2'), which covers both paid and reviewed rows, and "" (全部) adds no
                // state filter.
                if (txtLingKuanState.EditValue.ToString() != "")
                {
                    if (txtLingKuanState.EditValue.ToString() == "0")
                    {
                        condition.AddCondition("LingKuanState", txtLingKuanState.EditValue.ToString(), SqlOperator.Equal);
                    }
                    else if (txtLingKuanState.EditValue.ToString() == "1")
                    {
                        condition.AddCondition("LingKuanState", "'1','2'", SqlOperator.In);
                    }
                }
                condition.AddCondition("FaKuanRen", txtFaKuanRen.Text.Trim(), SqlOperator.Equal);
                if (txtType.Text != "全部")
                {
                    condition.AddCondition("FeeType", txtType.Text, SqlOperator.Equal);
                }
                if (txtArriveStation.CustomStationValue.ToString() != "")
                {
                    condition.AddCondition("ArriveStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
                }
                if (txtSendStation.CustomStationValue.ToString() != "")
                {
                    condition.AddCondition("SendStation", txtSendStation.CustomStationValue.ToString(), SqlOperator.Equal);
                }
            }

            // The built condition has its "Where" keyword removed because BindData already writes
            // "where", and the date range is appended with a leading " and".
            string sql = condition.BuildConditionSql().Replace("Where", "");
            // Both sides are cut to ten-character yyyy-MM-dd strings with style 121, so the range
            // is inclusive of whole days and ignores time; the date column is picked from
            // txtSearchType, which txtLingKuanState_EditValueChanged keeps in step with the
            // payment state.
            if (txtSearchType.Text == "可发日期")
            {
                sql = sql + " and convert(varchar(10),CanPutDate,121)>=convert(varchar(10),'" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) and convert(varchar(10),CanPutDate,121)<=convert(varchar(10),'" + txtLDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) ";
            }
            else if (txtSearchType.Text == "发放日期")
            {
                sql = sql + " and convert(varchar(10),LingKuanDate,121)>=convert(varchar(10),'" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) and convert(varchar(10),LingKuanDate,121)<=convert(varchar(10),'" + txtLDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) ";
            }
            else if (txtSearchType.Text == "复核日期")
            {
                sql = sql + " and convert(varchar(10),FuHeDate,121)>=convert(varchar(10),'" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) and convert(varchar(10),FuHeDate,121)<=convert(varchar(10),'" + txtLDate2.Text.ToDateTime().ToString("yyyy-MM-dd") + "',121) ";
            }
            return sql;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(bool FormLoad = false)
        {
            // Unpaid loading fees can only be looked up by truck number; a blank number stops the
            // search with a prompt, except on the first load.
            if (txtLingKuanState.EditValue.ToString() == "0" && txtType.EditValue.ToString() == "装车费" && txtTruckNum.Text.Trim() == "" && !FormLoad)
            {
                MessageDxUtil.ShowTips("请输入车次号");
                return;
            }
            // The column list and the aliases are reset on every call, before any query, so the
            // empty grid on first load already has headers.
            winGridView1.DisplayColumns =
                "FeeType,TruckNum,SendStation,ArriveStation,LDate,SignDate,SignCarriage,SumSNCarriage," +
                "SNUnloadFee,SignWeight,SignBulk,SWSumUnLoadFee,FactUnloadFee2,LingKuanRen,LingKuanDate,FaKuanRen,TruckCard";
            strCurType = txtType.Text;
            winGridView1.AddColumnAlias("FeeType", "类型");
            winGridView1.AddColumnAlias("TruckNum", "单号");
            winGridView1.AddColumnAlias("SendStation", "起运站");
            winGridView1.AddColumnAlias("ArriveStation", "到达网点");
            winGridView1.AddColumnAlias("LDate", "出库日期");
            winGridView1.AddColumnAlias("SignDate", "回签日期");
            winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            winGridView1.AddColumnAlias("SumSNCarriage", "省内运费");
            winGridView1.AddColumnAlias("SNUnloadFee", "省内装卸费");
            winGridView1.AddColumnAlias("SignWeight", "重量");
            winGridView1.AddColumnAlias("SignBulk", "体积");
            winGridView1.AddColumnAlias("SWSumUnLoadFee", "省外装卸费");
            winGridView1.AddColumnAlias("FactUnloadFee2", "装卸费合计");
            winGridView1.AddColumnAlias("LingKuanRen", "装卸人员");
            winGridView1.AddColumnAlias("LingKuanDate", "领款日期");
            winGridView1.AddColumnAlias("LingKuanState", "领款状态");
            winGridView1.AddColumnAlias("FaKuanRen", "发款人");
            winGridView1.AddColumnAlias("FuHeDate", "财务复核");
            winGridView1.AddColumnAlias("FuHeRen", "复核人");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");

            // On form load BindEmptyData is used, and dtinfo stays null until the first real
            // search.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                string searchcondition = GetConditionSql();
                string strsql = "";
                strsql = @"select ID,FeeType,TruckNum,SendStation,ArriveStation,LDate,SignDate,SignCarriage,SumSNCarriage,SNUnloadFee,SignWeight,SignBulk,SWSumUnLoadFee,FactUnloadFee2,LingKuanRen,LingKuanDate,FaKuanRen,FuHeDate,FuHeRen,TruckCard,IsPayCash,LingKuanState
                from v_zxf_fxj where " + searchcondition;

                // Paid rows are sorted newest payout first, "2" by review date, and everything
                // else by truck number.
                if (txtLingKuanState.EditValue.ToString() == "1")
                {
                    strsql += " order by LingKuanDate desc";
                } else if (txtLingKuanState.EditValue.ToString() == "2")
                {
                    strsql += " order by FuHeDate desc";
                }
                else
                {
                    strsql += " order by trucknum";
                }


                // An empty result shows "无查询记录！" and returns early, so neither dtinfo nor the grid
                // is changed and PrintTitle is not set.
                DataTable dt = CallerFactory<IStationTruckService>.Instance.SqlTable(strsql);
                if (dt.Rows.Count > 0)
                {
                    // In the "0" state, results build up: dtinfo is reused across searches, and a
                    // row is added only if no existing row has the same ID and FeeType.
                    if (txtLingKuanState.EditValue.ToString() == "0")
                    {
                        // The first merge, or the first after btnPut_Click has emptied the table,
                        // clones the result's schema and binds the grid to that new table; later
                        // merges only add rows to the table already bound.
                        if (dtinfo == null || dtinfo.Rows.Count == 0)
                        {
                            dtinfo = dt.Clone();//复制表结构
                            winGridView1.DataSource = dtinfo;
                        }                        
                        if (dt.Rows.Count > 0)
                        {
                            // Walking backwards while inserting at index 0 keeps the query's order
                            // at the top; for result rows A, B, C, the inserts give C…, then B,
                            // C…, then A, B, C followed by the rows collected earlier.
                            for (int k = dt.Rows.Count - 1; k >= 0; k--)
                            {
                                bool exists = false;
                                foreach (DataRow old in dtinfo.Rows)
                                {
                                    if (old["ID"].ToString() == dt.Rows[k]["ID"].ToString() && old["FeeType"].ToString() == dt.Rows[k]["FeeType"].ToString())
                                    {
                                        exists = true;
                                        break;
                                    }
                                }
                                if (!exists)
                                {
                                    DataRow dr1 = dtinfo.NewRow();//创建一行
                                    dr1.ItemArray = dt.Rows[k].ItemArray;
                                    dtinfo.Rows.InsertAt(dr1, 0);
                                }
                            }
                        }
                        // The truck number is cleared so the next scan can be typed straight in;
                        // rows that are already present are neither added again nor refreshed.
                        txtTruckNum.Text = "";
                    }
                    else
                    {
                        // In the other states each search replaces dtinfo and rebinds, dropping
                        // any collected rows.
                        dtinfo = dt;
                        winGridView1.DataSource = dtinfo;
                    }
                    // The loop stops one short of the last column; that last column is the one
                    // btnPut_Click and btnAudit_Click read as each row's check mark, so it stays
                    // editable.
                    for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                    {
                        winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    }
                    winGridView1.gridView1.OptionsView.ShowFooter = true;//显示
                    // Footer sums are set one column at a time; if any of these columns is
                    // missing, the exception is swallowed and the sums after it are not set.
                    try
                    {
                        winGridView1.gridView1.Columns["SumSNCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SNUnloadFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SignWeight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SignBulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["SWSumUnLoadFee".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        winGridView1.gridView1.Columns["FactUnloadFee2".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    }
                    catch
                    {
                    }
                }
                else
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }

            }
            winGridView1.PrintTitle = "现返装卸费";
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing advanceCondition makes GetConditionSql build the filter from the form
            // fields again.
            advanceCondition = null;
            BindData();
        }

        /// <summary>
        /// 添加一行新的数据行
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import template is looked up as "<moduleName>-模板.xls" in the application's
            // startup folder.
            string fileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            //templateName:为Excel模板的名称，url：为excel模板的路径
            dlg.SetTemplate(fileName, Path.Combine(Application.StartupPath, fileName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool success = false;
            //DataRow dr；单行数据，包含表的结构
            //通过dr[列名]获取某列的值

            bool hasError = false;
            return success;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is the module name followed by today's date as yyyyMMdd; an
            // empty result means the save dialog was cancelled and nothing is exported.
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {
                // This also changes the columns the grid on screen displays, not just the file.
                winGridView1.DisplayColumns =
                    "FeeType,TruckNum,SendStation,ArriveStation,LDate,SignDate,SumSNCarriage," +
                    "SNUnloadFee,SignWeight,SignBulk,SWSumUnLoadFee,FactUnloadFee2,LingKuanRen,LingKuanDate,FaKuanRen,FuHeDate,FuHeRen,TruckCard";
                // The export reads dtinfo rather than the grid, so it holds all rows collected or
                // loaded, in dtinfo's order, with a 1-based 序号; if dtinfo is null only the header
                // row is written.
                DataTable dtStation = DataTableHelper.CreateTable("序号|int,类型,单号,起运站,到达网点,出库日期,回签日期,省内运费,省内装卸费,重量,体积,省外装卸费,装卸费合计,装卸人员,领款日期,发款人,财务复核,复核人,车牌号");
                for (int i = 0; dtinfo != null && i < dtinfo.Rows.Count; i++)
                {
                    DataRow dr = dtStation.NewRow();
                    dr["序号"] = i + 1;
                    dr["类型"] = dtinfo.Rows[i]["FeeType"].ToString();
                    dr["单号"] = dtinfo.Rows[i]["TruckNum"].ToString();
                    // Station IDs are turned into names with the same CityListDataTable scan as
                    // the grid display; an ID with no match leaves the cell unset.
                    for (int j = 0; j < CityListDataTable.Rows.Count; j++)
                    {
                        if (dtinfo.Rows[i]["SendStation"].ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
                        {
                            dr["起运站"] = CityListDataTable.Rows[j]["StationName"].ToString();
                            break;
                        }
                    }
                    for (int j = 0; j < CityListDataTable.Rows.Count; j++)
                    {
                        if (dtinfo.Rows[i]["ArriveStation"].ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
                        {
                            dr["到达网点"] = CityListDataTable.Rows[j]["StationName"].ToString();
                            break;
                        }
                    }
                    dr["出库日期"] = dtinfo.Rows[i]["LDate"].ToString();
                    dr["回签日期"] = dtinfo.Rows[i]["SignDate"].ToString();
                    dr["省内运费"] = dtinfo.Rows[i]["SumSNCarriage"].ToString();
                    dr["省内装卸费"] = dtinfo.Rows[i]["SNUnloadFee"].ToString();
                    dr["重量"] = dtinfo.Rows[i]["SignWeight"].ToString();
                    dr["体积"] = dtinfo.Rows[i]["SignBulk"].ToString();
                    dr["省外装卸费"] = dtinfo.Rows[i]["SWSumUnLoadFee"].ToString();
                    dr["装卸费合计"] = dtinfo.Rows[i]["FactUnloadFee2"].ToString();
                    dr["装卸人员"] = dtinfo.Rows[i]["LingKuanRen"].ToString();
                    dr["领款日期"] = dtinfo.Rows[i]["LingKuanDate"].ToString();
                    dr["发款人"] = dtinfo.Rows[i]["FaKuanRen"].ToString();
                    dr["财务复核"] = dtinfo.Rows[i]["FuHeDate"].ToString();
                    dr["复核人"] = dtinfo.Rows[i]["FuHeRen"].ToString();
                    dr["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                    dtStation.Rows.Add(dr);
                }
                try
                {
                    string errMsg = "";
                    // Errors come back in two ways, through errMsg and as exceptions; either one
                    // shows an error and ends the export.
                    AsposeExcelTools.DataTableToExcel2(dtStation, fileName, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                        return;
                    }
                    else
                    {
                        // If the user agrees, Process.Start opens the saved file with the program
                        // the shell links to its extension.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            Process.Start(fileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged before its message is shown.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// 显示查询对话框
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and wired once and then reused, so it keeps its last entries
            // between openings; its field list and aliases come from IHQTruckService.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<Zendator.LMS.Facade.IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<Zendator.LMS.Facade.IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        /// <summary>
        /// 保存查询条件
        /// </summary>
        /// <param name="condition"></param>
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition stays in force for later reloads until btnSearch_Click sets it
            // back to null.
            advanceCondition = condition;
            BindData();
        }

        /// <summary>
        /// 开放双击编辑数据
        /// </summary>
        void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless a row has focus and the double-click lands on a data cell,
            // not on a header or empty space.
            int iRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (iRowHandle < 0)
                return;
            Point pt = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            if (info.InRowCell == false)
            {
                return;
            }
            // Nothing happens unless searchtype is "明细查询".
            if (searchtype != "明细查询")
                return;
            DataRow dr = this.winGridView1.gridView1.GetDataRow(iRowHandle);
            string trucknum = dr["TruckNum"].ToString();
            string issend = dr["IsSend"].ToString();
            if (trucknum != "")
            {
                // The view opened depends on the text of txtType; "到货" also passes "已审核" when
                // IsSend is "2" and "未审核" otherwise.
                if (txtType.Text == "发货")
                {
                    StationTruckInfo stationTruck = new StationTruckInfo();
                    stationTruck.TruckNum = trucknum;
                    FrmStationLoadView frmLV = new FrmStationLoadView(stationTruck, 2);
                    frmLV.ShowDialog();
                }
                else if (txtType.Text == "到货")
                {
                    FrmHqLoadPrint frmLV = new FrmHqLoadPrint();
                    frmLV.Trucknum = trucknum;
                    string strState = "未审核";
                    if (issend == "2")
                    {
                        strState = "已审核";
                    }
                    frmLV.State = strState;
                    frmLV.ShowDialog();
                }
            }
        }



        private void txtLingKuanState_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the date type in step with the payment state, so GetConditionSql filters on
            // the date column that fits: the allowed payout date for unpaid rows, the payout date
            // for paid rows, the review date for "2", and the allowed payout date for 全部.
            if (txtLingKuanState.EditValue.ToString() == "0")
            {
                txtSearchType.Text = "可发日期";
            }
            else if (txtLingKuanState.EditValue.ToString() == "1")
            {
                txtSearchType.Text = "发放日期";
            }
            else if (txtLingKuanState.EditValue.ToString() == "2")
            {
                txtSearchType.Text = "复核日期";
            }else
            {
                txtSearchType.Text = "可发日期";
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            string loadfeeids = "";
            string unloadfeeids = "";
            decimal factFee2 = 0;
            int nums = 0;
            // Every grid row is checked against the last column; a row counts only if that cell's
            // value turns into the string "True".
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string check = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (check == "True")
                {
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    // One checked row that is not in state "1" stops the whole review before the
                    // dialog opens, naming its truck number.
                    if (dr1["LingKuanState"].ToString() != "1")
                    {
                        MessageDxUtil.ShowTips("车次号" + dr1["trucknum"].ToString() + "不能进行复核操作");
                        return;
                    }
                    // Rows with 卸车费 go to unloadfeeids and all other fee types go to loadfeeids;
                    // for example, checked rows 5 (卸车费, 12.5) and 7 (装车费, 30) give "5", "7" and
                    // factFee2 "42.50".
                    if (dr1["FeeType"].ToString() == "卸车费")
                    {
                        unloadfeeids += dr1["ID"].ToString() + ",";
                    }
                    else
                    {
                        loadfeeids += dr1["ID"].ToString() + ",";
                    }
                    factFee2 += dr1["FactUnloadFee2"].ToString().ToDecimal();
                    nums++;
                }
            }
            // Each ID was added with a trailing comma, so only the last comma is trimmed, leaving
            // lists like "5,9".
            unloadfeeids = unloadfeeids.TrimEnd(',');
            loadfeeids=loadfeeids.TrimEnd(',');
            if (nums <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }

            // The dialog is modal, and the grid is reloaded when it closes, whatever the user did
            // in it.
            FrmInputLingKuanRen dlg = new FrmInputLingKuanRen();
            dlg.unloadfeeids = unloadfeeids;
            dlg.loadfeeids = loadfeeids;
            dlg.factFee2 = factFee2.ToString("f2");
            dlg.opertype = "Audit";
            dlg.ShowDialog();
            BindData();
        }

        private void btnPut_Click(object sender, EventArgs e)
        {
            string unloadfeeids = "";
            string loadfeeids = "";
            string trucknums = "";
            string hqtrucknums = "";
            decimal factFee2 = 0;
            int nums = 0;
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string check = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1]));
                if (check == "True")
                {
                    DataRow dr1 = this.winGridView1.gridView1.GetDataRow(i);
                    // Payout needs every checked row to be in state "0"; the first row that fails
                    // stops the action with its truck number.
                    if (dr1["LingKuanState"].ToString() != "0")
                    {
                        MessageDxUtil.ShowTips("车次号" + dr1["trucknum"].ToString() + "已领款，不能进行操作");
                        return;
                    }
                    // Besides the IDs, the truck numbers are collected for each fee type as well:
                    // unloading ones into trucknums and the rest into hqtrucknums.
                    if (dr1["FeeType"].ToString() == "卸车费")
                    {
                        unloadfeeids += dr1["ID"].ToString() + ",";
                        trucknums += dr1["TruckNum"].ToString() + ",";
                    }
                    else
                    {
                        loadfeeids += dr1["ID"].ToString() + ",";
                        hqtrucknums += dr1["TruckNum"].ToString() + ",";
                    }
                    factFee2 += dr1["FactUnloadFee2"].ToString().ToDecimal();
                    nums++;
                }
            }
            unloadfeeids = unloadfeeids.TrimEnd(',');
            loadfeeids = loadfeeids.TrimEnd(',');
            trucknums = trucknums.TrimEnd(',');
            hqtrucknums = hqtrucknums.TrimEnd(',');
            if (nums <= 0)
            {
                MessageDxUtil.ShowTips("没有选择记录，不能进行操作");
                return;
            }
            // The dialog gets the ID lists, truck number lists, the total formatted to two
            // decimals, and opertype "Put".
            FrmInputLingKuanRen dlg = new FrmInputLingKuanRen();
            dlg.unloadfeeids = unloadfeeids;
            dlg.loadfeeids = loadfeeids;
            dlg.StationTruckNums = trucknums;
            dlg.HQTruckNums = hqtrucknums;
            dlg.factFee2 = factFee2.ToString("f2");
            dlg.opertype = "Put";
            dlg.ShowDialog();
            // Emptying dtinfo also empties the grid bound to it and ends the collected rows, so
            // the next "0" search starts a new table; if the truck-number box is blank and the
            // state is "0" with 装车费, BindData stops at its prompt and the grid stays empty.
            dtinfo.Rows.Clear();
            BindData();
        }

        private void txtTruckNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the truck-number box starts a search only when it holds text other than
                // spaces, which is how each truck number is added to the unpaid list.
                if (txtTruckNum.Text.Trim() != "")
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        private void FrmFaXianJinCarList_Load(object sender, EventArgs e)
        {

        }
    }
}
