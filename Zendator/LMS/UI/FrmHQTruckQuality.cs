/*
 * Shows a loading-quality assessment grid for truck trips. GetConditionSql turns the search
 * controls, or a stored advanced condition, into a WHERE body. BindData appends that body to one
 * of two queries, per-trip detail or grouped merged-truck rows, and binds the result. The result
 * is kept in dtinfo and the mode in searchtype. The grid formatting handlers and the export both
 * read dtinfo, so dtinfo must always be the table currently bound. Import maps spreadsheet rows to
 * HQTruckInfo records and inserts each one through the same service.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.UI;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 车次信息
    /// </summary>
    public partial class FrmHQTruckQuality : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// When non-null, GetConditionSql uses this instead of building conditions from the
        /// station, type and plate controls. dlg_ConditionChanged sets it and btnSearch_Click
        /// clears it.
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;//高级查询控件
        /// <summary>
        /// Result table of the last BindData. The IsSign display text and the export read rows from
        /// it by index.
        /// </summary>
        DataTable dtinfo;
        /// <summary>
        /// Created once on first use and kept, so the advanced search dialog keeps its state
        /// between openings.
        /// </summary>
        private FrmAdvanceSearch dlg;
        private DataTable driverdt = new DataTable();
        private DataTable userdt = new DataTable();
        /// <summary>
        /// Mode text captured when BindData ran. Export and double-click use it so they match the
        /// loaded rows even if the combo has changed since.
        /// </summary>
        private string searchtype = "";
        /// <summary>
        /// Used for the import template file name and for the default export file name.
        /// </summary>
        private string moduleName = "装车质量考核";
        public FrmHQTruckQuality()
        {
            // Must run first so that every control used below exists.
            InitializeComponent();

            // Sets the default date range and fills the station-type lookup before any handlers
            // read them.
            InitDictItem();

            // Routes the grid's built-in menu actions to the handlers in the extended-menu region
            // below.
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += new System.EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new System.EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new System.EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            this.winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;

            // Column widths are reset every time a new table is assigned as the grid's data
            // source.
            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;

            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            //菜单权限控制
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;


            // Only direct children of layoutControl1 get the handler, so Enter searches from the
            // filter editors but not from the buttons or the grid.
            foreach (Control ctrl in layoutControl1.Controls)
            {
                ctrl.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        /// <summary>
        /// Only the IsSign column is coloured. Any value other than "1", such as "0" or "B", is
        /// drawn in red. The grid's field names are upper-case, hence the ToUpper comparison. The
        /// DataRow lookup by "IsSign" still resolves because DataTable column names match
        /// case-insensitively.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            //取当前行数据
            DataRow dr = winGridView1.gridView1.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == "IsSign".ToUpper())
            {
                string reportResult = dr["IsSign"].ToString();
                if (reportResult != "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Changes only the text shown; the cell values stay as they are, so sorting and footer
        /// sums use the raw numbers. Dates and decimals are formatted by column type, and IsSign by
        /// column name.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldname = "";
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first so Convert.ToDateTime is never called on DBNull.
                    // Dates on or before 1900-01-01 are treated as empty and shown blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // In merged mode BALANCEDATE carries KHDate, which is shown as a date
                        // only. All other date columns are shown to the minute.
                        if (e.Column.FieldName == "BalanceDate".ToUpper())
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }
            }
            if (e.Column.ColumnType == typeof(Decimal) || e.Column.ColumnType == typeof(Decimal?))
            {
                fieldname = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Zero and DBNull decimals show as blank. For example, a CZ of 0.00 appears as
                    // an empty cell, yet it still counts in the footer sum.
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }


            // IsSend is read from dtinfo through ListSourceRowIndex because it is selected but not
            // displayed. "0" shows 未签收, or 未审核 when IsSend is "1". "1" shows 已签收 and "B" shows
            // 部分签收; any other value keeps its raw text. The default filter requires IsSend=2, so
            // 未审核 appears only under an advanced condition without that filter.
            if (e.Column.FieldName == "IsSign".ToUpper())
            {
                var dr = dtinfo.Rows[e.ListSourceRowIndex];
                var issend = dr["IsSend".ToUpper()].ToString();
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未签收";
                        if (issend == "1")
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
        }


        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column starts at width 70, then the date, trip and phone columns are widened.
            // Names are upper-cased to match the grid's field names.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 70;//设置所有网格列宽度是70
                }
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("SignDate".ToUpper(), 110);
                SetGridColumWidth("TruckNum".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }

        /// <summary>
        /// ColumnByFieldName returns null for a column the current query did not select, for
        /// example SIGNDATE. In that case nothing is changed.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn coulmn = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (coulmn != null)
            {
                coulmn.Width = width;
            }
        }
        #region 初始化页面
        /// <summary>
        /// Left empty; all setup happens in the constructor.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        private void InitDictItem()
        {
            // The default range runs from 08:00 on the 1st of the current month to 08:00 today; on
            // the 15th it covers 1st 08:00 to 15th 08:00. These values replace the fixed dates set
            // in the designer.
            this.txtLDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd 08:00");
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd 08:00");

            //绑定网点类型
            CListItem[] cl = {
                                   new CListItem("所有", "")
                                   ,   new CListItem("分理处", "0")
                                   ,   new CListItem("分公司", "1")
                             };
            this.txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cl, null, "", "", "网点类型", false, "", true, "1");

        }
        #endregion

        #region 括展菜单操作事件
        //刷新
        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reloads with the current controls and any stored advanced condition.
            BindData();
        }
        //删除记录（选择一个节点删除）
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels the delete. Otherwise every selected row's ID display text is
            // deleted one by one through the service, and the grid is reloaded once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string ID = winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IHQTruckService>.Instance.Delete(ID);
            }
            BindData();
        }

        //点击编辑菜单
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            string ID = winGridView1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> dataList = new List<string>();
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                string id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                dataList.Add(id);
            }
        }
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        //点击新增菜单
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        //导出Excel事件
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Exports the whole bound table rather than only the rows on screen.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        #endregion
        #region 绑定到通用列表
        /// <summary>
        /// Returns the condition text without the WHERE keyword, always followed by an "and" date
        /// range. The caller inserts it after its own "where".
        /// </summary>
        private string GetConditionSql()
        {
            // A local copy is used so the conditions built here are not stored. A stored advanced
            // condition is used as it is, ignoring station, type and plate.
            MELNEMEX.Framework.Commons.SearchCondition advanceCondition = this.advanceCondition;
            if (advanceCondition == null)
            {
                advanceCondition = new MELNEMEX.Framework.Commons.SearchCondition();

                // A chosen station takes priority. The station-type filter applies only when no
                // single station is selected.
                if (txtArriveStation.CustomStationValue.ToString() != "")
                {
                    advanceCondition.AddCondition("ArriveStation", txtArriveStation.CustomStationValue.ToString(), SqlOperator.Equal);
                }
                else
                {
                    if (txtStype.EditValue.ToString() != "")
                        advanceCondition.AddCondition("Stype", txtStype.EditValue.ToString(), SqlOperator.Equal);
                }

                // IsSend=2 and the plate Like filter are always added when no advanced condition
                // exists.
                advanceCondition.AddCondition("IsSend", "2", SqlOperator.Equal);
                advanceCondition.AddCondition("TruckCard", txtTruckCard.Text.Trim(), SqlOperator.Like);

            }

            string strWhere = advanceCondition.BuildConditionSql().Replace("Where", "");
            // Detail mode filters on LDate and the other modes on KHDate. The upper bound is the
            // end time plus one second with a strict less-than. An end of 08:00 becomes <
            // 08:00:01, so a record at exactly 08:00:00 is included.
            if (txtSearchType.Text == "明细查询")
                strWhere += " and LDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and LDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            else
                strWhere += " and KHDate>='" + txtLDate1.Text.ToDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' and KHDate<'" + txtLDate2.Text.ToDateTime().AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return strWhere;
        }

        /// <summary>
        /// The generic column list and aliases set first are overwritten for the two query modes
        /// below. The aliases are set before the data is assigned so the new headers take effect on
        /// binding.
        /// </summary>
        private void BindData()
        {
            //设置显示的列名
            winGridView1.DisplayColumns = "LDate,SignDate,TruckNum,StationName,ArriveName,FinCode,SignWeight,SignBulk,SignFF,SignYJ,SignHDF,SignDK,SignTF,SignCarriage,SignCheckCarriage,SignSHFValue,SignBFValue,SignCommision,BalanceType,TruckFee,TruckCard,Driver,DriverPhone,Remark";
            //设置显示的列转换成中文
            winGridView1.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();

            if (this.txtSearchType.Text == "明细查询")
            {
                winGridView1.AddColumnAlias("LDate", "发车时间");
                winGridView1.AddColumnAlias("SignDate", "回签时间");
            }
            else if (this.txtSearchType.Text == "按天汇总")
            {
                winGridView1.AddColumnAlias("LDate", "发车日期");
            }
            else if (this.txtSearchType.Text == "按月汇总")
            {
                winGridView1.AddColumnAlias("LDate", "发车月份");
            }

            winGridView1.AddColumnAlias("TruckNum", "车次编号");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("StationName", "发车网点");
            winGridView1.AddColumnAlias("ArriveName", "到达网点");
            winGridView1.AddColumnAlias("Driver", "司机");
            winGridView1.AddColumnAlias("DriverPhone", "电话");
            winGridView1.AddColumnAlias("BalanceTruckFee", "结算车费");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("FeeTotal", "总运费");
            winGridView1.AddColumnAlias("SignCarriage", "运费合计");
            winGridView1.AddColumnAlias("Total", "总件数");


            winGridView1.AddColumnAlias("SignFF", "发付");
            winGridView1.AddColumnAlias("SignTF", "提付");
            winGridView1.AddColumnAlias("SignYJ", "月结");
            winGridView1.AddColumnAlias("SignHDF", "回单付");
            winGridView1.AddColumnAlias("FFL", "发付类合计");
            winGridView1.AddColumnAlias("SignDK", "代扣");
            winGridView1.AddColumnAlias("SignCZ", "储值");

            winGridView1.AddColumnAlias("SignCommision", "代收款");
            winGridView1.AddColumnAlias("BalanceType", "车费类型");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            winGridView1.AddColumnAlias("SignBFValue", "保费");
            winGridView1.AddColumnAlias("Remark", "发车备注");
            winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            winGridView1.AddColumnAlias("OutSideFeeTotal", "省外运费");
            winGridView1.AddColumnAlias("FinCode", "财务编码");
            winGridView1.AddColumnAlias("SignWeight", "重量");
            winGridView1.AddColumnAlias("SignBulk", "体积");
            // The mode is stored before querying so that export and double-click later follow the
            // mode of this load.
            searchtype = txtSearchType.Text;
            string sqlWhere = GetConditionSql();
            var strSql = "";
            if (txtSearchType.Text == "明细查询")
            {
                // Detail mode returns one row per trip. Truck length comes from the truck record
                // and the standard ConValue from the config row whose Memo equals that length. CZ
                // is FeeTotal minus ConValue: 1500 minus 1200 gives 300, and the result is
                // negative when the trip is below the standard. IsSend is selected for the status
                // text and for double-click.
                winGridView1.DisplayColumns = "StationName,ArriveStation,TruckNum,LDate,TruckCard,TruckLength,FeeTotal,Total,IsSign,ConValue,CZ,LineName,WorkerName ";
                winGridView1.AddColumnAlias("StationName", "到达网点");
                winGridView1.AddColumnAlias("ArriveStation", "网点编码");
                winGridView1.AddColumnAlias("TruckNum", "车次");
                winGridView1.AddColumnAlias("LDate", "发车时间");
                winGridView1.AddColumnAlias("TruckCard", "车牌号");
                winGridView1.AddColumnAlias("TruckLength", "车长");
                winGridView1.AddColumnAlias("FeeTotal", "总运值");
                winGridView1.AddColumnAlias("Total", "总件数");
                winGridView1.AddColumnAlias("IsSign", "签收");
                winGridView1.AddColumnAlias("ConValue", "考核标准");
                winGridView1.AddColumnAlias("CZ", "差值");
                winGridView1.AddColumnAlias("LineName", "线路");
                winGridView1.AddColumnAlias("WorkerName", "班组长");
                strSql = @"select c.StationName,ArriveStation,TruckNum,LDate,TruckCard, b.TruckLength,FeeTotal,Total,IsSign,d.ConValue,(FeeTotal-d.ConValue) CZ,IsSend,e.LineName,f.WorkerName
from TF_HQTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode left join TM_CityList c on a.ArriveStation=c.StationID left join TM_SysConfig d on b.TruckLength=d.Memo  
left join TT_LineMain e on c.LineID=e.ID left join TT_Workgroup f on c.LoadGroupCode=f.GroupCode where " + sqlWhere;
                // Text that does not parse as a decimal adds no condition. InvariantCulture keeps
                // the decimal point as "." in the SQL whatever the locale, so "200" adds " and
                // FeeTotal>=200".
                if (this.txtLimitCost.Text.Trim() != "")
                {
                    decimal limitCost;
                    if (decimal.TryParse(txtLimitCost.Text.Trim(), out limitCost))
                    {
                        strSql += " and FeeTotal>=" + limitCost.ToString(CultureInfo.InvariantCulture);
                    }
                }
                // Only truck lengths listed as Memo in config rows named KH_ZhuangChe are
                // assessed.
                strSql += " and b.TruckLength in (select Memo from TM_SysConfig where ConName='KH_ZhuangChe') order by StationName,LDate";
            }
            else if (txtSearchType.Text == "合车查询")
            {
                // Merged mode groups trips by station list, trip list, KHDate, plate, length,
                // standard, line and worker. CZ is the summed FeeTotal minus the standard: two
                // trips of 800 and 700 against 1200 give 1500 minus 1200, which is 300. KHDate is
                // aliased as BalanceDate, which is why it is displayed as a date only.
                winGridView1.DisplayColumns = "StationNames,TruckNums,BalanceDate,TruckCard,TruckLength,FeeTotal,Total,ConValue,CZ,LineName,WorkerName ";
                winGridView1.AddColumnAlias("StationNames", "到达网点");
                winGridView1.AddColumnAlias("ArriveStation", "网点编码");
                winGridView1.AddColumnAlias("TruckNums", "车次");
                winGridView1.AddColumnAlias("BalanceDate", "发车审核时间");
                winGridView1.AddColumnAlias("TruckCard", "车牌号");
                winGridView1.AddColumnAlias("TruckLength", "车长");
                winGridView1.AddColumnAlias("FeeTotal", "总运值");
                winGridView1.AddColumnAlias("Total", "总件数");
                winGridView1.AddColumnAlias("IsSign", "签收");
                winGridView1.AddColumnAlias("ConValue", "考核标准");
                winGridView1.AddColumnAlias("CZ", "差值");
                winGridView1.AddColumnAlias("LineName", "线路");
                winGridView1.AddColumnAlias("WorkerName", "班组长");

                strSql = @"select KHDate BalanceDate,TruckCard, b.TruckLength,d.ConValue,e.LineName,f.WorkerName,sum(FeeTotal)FeeTotal,sum(Total)Total
,d.ConValue,sum(FeeTotal)-min(d.ConValue) CZ,e.LineName,f.WorkerName
,StationNames,TruckNums
from TF_HQTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode left join TM_CityList c on a.ArriveStation=c.StationID left join TM_SysConfig d on b.TruckLength=d.Memo  
left join TT_LineMain e on c.LineID=e.ID left join TT_Workgroup f on c.LoadGroupCode=f.GroupCode where " + sqlWhere + " and b.TruckLength in (select Memo from TM_SysConfig where ConName='KH_ZhuangChe') group by  StationNames,TruckNums,KHDate,TruckCard, b.TruckLength,d.ConValue,e.LineName,f.WorkerName order by f.WorkerName,KHDate";
            }
            // dtinfo is set before binding because the display-text handler reads it as soon as
            // rows are drawn.
            dtinfo = CallerFactory<IHQTruckService>.Instance.SqlTable(strSql);
            winGridView1.DataSource = dtinfo;
            if (dtinfo.Rows.Count > 0)
            {
                // Makes the columns read-only; the loop bound stops one column short of the last.
                for (int i = 0; i < winGridView1.gridView1.Columns.Count - 1; i++)
                {
                    winGridView1.GridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                winGridView1.gridView1.BestFitColumns();
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                // Adds footer totals for FeeTotal, Total and CZ. Both query modes select all three
                // columns, so the upper-case lookups find them.
                winGridView1.gridView1.Columns["FeeTotal".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Total".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["CZ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.PrintTitle = "装车质量考核";
            }
            else
            {
                // An empty result is still bound, which clears the grid, and the user is told
                // there were no records.
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }
        #endregion

        #region 基本操作

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes a button search use the visible controls
            // again.
            advanceCondition = null;
            // Users with a work group or related stations must pick a station before searching.
            if (base.LoginUserInfo.WorkerGroup != "")
            {
                if (txtArriveStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择一个网点");
                    return;
                }
            }
            if (base.LoginUserInfo.RelationStationIDs != "")
            {
                if (txtArriveStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择要查询的网点!");
                    return;
                }
            }
            BindData();
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in any filter editor runs the same checks as the Search button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up by name in the application's start-up folder. The import
            // dialog calls ExcelData_OnDataSave once per row and ExcelData_OnRefreshData to reload
            // the grid.
            string strTemplateName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(strTemplateName, Path.Combine(Application.StartupPath, strTemplateName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 外部传入DataRow数据,返回是否保存数据库成功
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            bool isSuccess = false;
            bool result = false;
            // Any date that fails to parse, or falls on or before 1900-01-01, leaves the model
            // property unset.
            DateTime SDateMin = Convert.ToDateTime("1900-01-01");
            DateTime SDate;

            HQTruckInfo model = new HQTruckInfo();
            // Sheet headers must match these Chinese column names exactly; the DataRow indexer
            // throws when a named column is missing.
            model.TruckNum = dr["车次编号"].ToString();
            model.SendStation = dr["发车网点"].ToString();
            model.ArriveStation = dr["到达网点"].ToString();
            if (DateTime.TryParse(dr["发车时间"].ToString(), out SDate))
            {
                if (SDate > SDateMin) model.LDate = SDate;
            }
            model.TruckCard = dr["车牌号"].ToString();
            model.Driver = dr["司机"].ToString();
            model.DriverPhone = dr["电话"].ToString();
            model.FeeTotal = dr["总运值"].ToString().ToDecimal();
            model.Total = dr["总件数"].ToString().ToInt32();
            model.TruckFee = dr["车费"].ToString().ToDecimal();
            model.BalanceType = dr["车费结算(回付/提付)"].ToString();
            model.Remark = dr["备注"].ToString();
            model.OperName = dr["操作人"].ToString();
            if (DateTime.TryParse(dr["操作时间"].ToString(), out SDate))
            {
                if (SDate > SDateMin) model.OperDate = SDate;
            }
            model.IsSend = dr["是否发车"].ToString();
            model.WorkgroupID = dr["装车组编号"].ToString();
            model.IsSign = dr["是否签收"].ToString();
            model.Signer = dr["签收人"].ToString();
            if (DateTime.TryParse(dr["签收时间"].ToString(), out SDate))
            {
                if (SDate > SDateMin) model.SignDate = SDate;
            }
            model.IsBalance = dr["是否结算(车费为0，默认已结算)"].ToString();
            model.BalanceTruckFee = dr["结算车费(实际签收)"].ToString().ToDecimal();
            model.BalanceOperName = dr["结算人"].ToString();
            if (DateTime.TryParse(dr["结算时间"].ToString(), out SDate))
            {
                if (SDate > SDateMin) model.BalanceDate = SDate;
            }

            // The service's insert result decides whether the import dialog counts this row as
            // saved.
            isSuccess = CallerFactory<IHQTruckService>.Instance.Insert(model);

            return isSuccess;
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default name is the module name plus today's yyyyMMdd. A cancelled dialog
            // returns empty, and nothing is exported.
            string strFilename = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(strFilename))
            {
                // This layout is used for modes other than the two below; in those modes each row
                // gets only its sequence number.
                DataTable dtExcelData = DataTableHelper.CreateTable("序号|int,发车月份,发车网点,到达网点,财务编码,发付,月结,回单付,代扣,发付类合计,提付,储值,运费合计,手核运费,送货费,保费,代收款,省外运费");
                if (searchtype == "明细查询")
                {
                    dtExcelData = DataTableHelper.CreateTable("序号|int,到达网点,网点编码,车次,发车时间,车牌号,车长,总运值,总件数,签收,考核标准,差值,线路,班组长");
                }
                else if (searchtype == "合车查询")
                {
                    dtExcelData = DataTableHelper.CreateTable("序号|int,到达网点,车次,发车审核时间,车牌号,车长,总运值,总件数,考核标准,差值,线路,班组长");
                }

                int index = 1;
                // The null check means an export made before any search writes a header-only file.
                for (int i = 0; dtinfo != null && i < dtinfo.Rows.Count; i++)
                {
                    DataRow drNew = dtExcelData.NewRow();
                    drNew["序号"] = index++;
                    if (searchtype == "明细查询")
                    {
                        drNew["到达网点"] = dtinfo.Rows[i]["StationName"].ToString();
                        drNew["网点编码"] = dtinfo.Rows[i]["ArriveStation"].ToString();
                        drNew["车次"] = dtinfo.Rows[i]["TruckNum"].ToString();
                        // Raw values are written, not the grid's display text. IsSign is exported
                        // as 0, 1 or B, dates use the default DateTime format, and zero amounts
                        // appear as 0.
                        drNew["发车时间"] = dtinfo.Rows[i]["LDate"].ToString();
                        drNew["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                        drNew["车长"] = dtinfo.Rows[i]["TruckLength"].ToString();
                        drNew["总运值"] = dtinfo.Rows[i]["FeeTotal"].ToString();
                        drNew["总件数"] = dtinfo.Rows[i]["Total"].ToString();
                        drNew["签收"] = dtinfo.Rows[i]["IsSign"].ToString();
                        drNew["考核标准"] = dtinfo.Rows[i]["ConValue"].ToString();
                        drNew["差值"] = dtinfo.Rows[i]["CZ"].ToString();
                        drNew["线路"] = dtinfo.Rows[i]["LineName"].ToString();
                        drNew["班组长"] = dtinfo.Rows[i]["WorkerName"].ToString();
                    }
                    else if (searchtype == "合车查询")
                    {
                        drNew["到达网点"] = dtinfo.Rows[i]["StationNames"].ToString();
                        drNew["车次"] = dtinfo.Rows[i]["TruckNums"].ToString();
                        drNew["发车审核时间"] = dtinfo.Rows[i]["BalanceDate"].ToString();
                        drNew["车牌号"] = dtinfo.Rows[i]["TruckCard"].ToString();
                        drNew["车长"] = dtinfo.Rows[i]["TruckLength"].ToString();
                        drNew["总运值"] = dtinfo.Rows[i]["FeeTotal"].ToString();
                        drNew["总件数"] = dtinfo.Rows[i]["Total"].ToString();
                        drNew["考核标准"] = dtinfo.Rows[i]["ConValue"].ToString();
                        drNew["差值"] = dtinfo.Rows[i]["CZ"].ToString();
                        drNew["线路"] = dtinfo.Rows[i]["LineName"].ToString();
                        drNew["班组长"] = dtinfo.Rows[i]["WorkerName"].ToString();
                    }
                    dtExcelData.Rows.Add(drNew);
                }
                try
                {
                    string errMsg = "";
                    // Failures can come back either as errMsg or as an exception. Both are shown
                    // to the user, and exceptions are also logged.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtExcelData, strFilename, out errMsg);
                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errMsg));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with its associated application.
                            Process.Start(strFilename);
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

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The first opening loads field types, aliases and the column list from the service.
            // Later openings reuse the same dialog.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // The condition stays in force for later refreshes until the Search button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Double-click acts only when a row is focused, the click lands on a row cell and the
            // last load was in detail mode; merged rows carry no TruckNum.
            int rowIndex = winGridView1.gridView1.FocusedRowHandle;
            if (rowIndex < 0) return;
            Point pt = winGridView1.PointToClient(MousePosition);
            GridHitInfo hi = this.winGridView1.gridView1.CalcHitInfo(pt);
            if (!hi.InRowCell) return;
            if (searchtype != "明细查询") return;
            DataRow dr = winGridView1.gridView1.GetDataRow(rowIndex);
            string trucknum = dr["TruckNum"].ToString();
            string issend = dr["IsSend"].ToString();

            if (trucknum != "")
            {
                string CheckStatus = "未审核";
                // IsSend "2" opens the print form with status 已审核; any other value opens it with
                // 未审核.
                if (issend == "2")
                {
                    CheckStatus = "已审核";
                }
                var frm = new FrmHqLoadPrint { Trucknum = trucknum, State = CheckStatus };
                frm.ShowDialog();
            }
        }

        private void txtStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStype.EditValue != null)
            {

                // The "所有" item has an empty value and is widened to "0,1,3" for the station
                // picker. The list is rebound and the selected station cleared so that a station
                // outside the new type cannot stay selected.
                if (txtStype.EditValue.ToString() != "")
                    txtArriveStation.CustomSType = txtStype.EditValue.ToString();
                else
                    txtArriveStation.CustomSType = "0,1,3";
                txtArriveStation.CurUserID = LoginUserInfo.Name;
                txtArriveStation.BindData();
                txtArriveStation.CustomStationValue = "";
            }
        }

        private void txtSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only detail mode uses the minimum amount; it is enabled there with a default of 200.
            // The other mode clears and disables it.
            if (txtSearchType.Text == "明细查询")
            {
                txtLimitCost.Text = "200";
                txtLimitCost.Enabled = true;
            }
            else
            {
                txtLimitCost.Text = "";
                txtLimitCost.Enabled = false;
            }
        }
    }
}
