/*
 * Reports freight bills in the delivered state over a take-date range, in one of three modes
 * picked in txtSearchType: a summary per arrival station, a daily summary per station and date, or
 * a per-bill detail list. The filter controls feed GetConditionSql, which builds a WHERE fragment.
 * BindData checks the inputs, picks the column set and SQL for the mode, runs the query through
 * IFreightBillService.SqlTable, keeps the result in dtinfo and binds it to the grid with footer
 * sums. Export, print and the double-click drill-down all read dtinfo or the bound grid, so they
 * show the last successful BindData. Changing the HQ station or the station type rebinds the
 * station picker's list, and a condition from the advanced search dialog replaces the form filters
 * until Search is clicked again.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.DALSQL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    public partial class FrmTakeList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Result of the last query. Export and the drill-down read it, so it is only replaced when
        /// BindData gets past its input checks and runs a query.
        /// </summary>
        private DataTable dtinfo = new DataTable();
        /// <summary>
        /// Used as the prefix of the exported file name and of the import template name.
        /// </summary>
        private string moduleName = "已提统计";
        /// <summary>
        /// When not null, GetConditionSql uses this condition as it is and ignores the date,
        /// station and type controls. It is set only by dlg_ConditionChanged and cleared by
        /// btnSearch_Click.
        /// </summary>
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Created on the first advanced-search click and then reused, so its ConditionChanged
        /// handler is attached only once.
        /// </summary>
        private FrmAdvanceSearch dlg;

        public FrmTakeList()
        {
            // Must run before InitDictItem, which writes into the controls created here.
            InitializeComponent();

            InitDictItem();

            // The grid's own toolbar and menu events are routed to this form's handlers. BindData
            // is the single place that reloads data.
            winGridView1.OnStartExport  += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += winGridView1_OnEditSelected;
            winGridView1.OnAddNew       += winGridView1_OnAddNew;
            winGridView1.OnDeleteSelected += winGridView1_OnDeleteSelected;
            winGridView1.OnRefresh      += winGridView1_OnRefresh;
            // The designer's empty context menu is appended to the grid's menu.
            winGridView1.AppendedMenu   = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Every rebind resets all columns to a fixed width, because BestFitColumnWith is
            // turned off just above.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            // Formats dates, blanks zero amounts and turns station IDs into names at display time,
            // so the data in dtinfo keeps the raw values.
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            // Hides the add, edit and delete items in the grid menu after the handlers above have
            // been attached.
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Changes only the displayed text. Sorting, footer sums and dtinfo still use the
        /// underlying values.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string strCell;
            // For date columns, a DBNull value or a date on or before the cutoff in the code shows
            // as blank. Later values show as year-month-day with the time dropped.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                strCell = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }

            }
            // For decimal columns, zero or DBNull shows as blank. For example, a station with no
            // monthly-billed carriage shows an empty SumYJ cell instead of 0. Non-zero values keep
            // the default formatting.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                strCell = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // The field name is compared in upper case, matching the upper-case names that
            // BindData also uses to look up grid columns.
            if (e.Column.FieldName == "EndStation".ToUpper())
            {
                // Linear scan of the station table. The first row whose StationID equals the cell
                // value supplies the name, and with no match the raw ID stays visible.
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

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Applied after each rebind, so any column widths set before BindData are overwritten.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 90;
                }
            }
        }
        /// <summary>
        /// Does nothing when no column has that field name.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        /// <summary>
        /// Left empty; all setup happens in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {
            
        }

        void InitDictItem()
        {
            // The default range runs from the first day of the current month to today. Both bounds
            // go through Text in year-month-day form.
            txtSendDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Station-type options. GetConditionSql maps each code to an SType/IsOutSide pair on
            // the arrival station, and the empty value "所有" adds no type filter.
            CListItem[] dictItem = new CListItem[5]{
                   new CListItem("省内分理处", "9"),
                   new CListItem("省内分公司", "5"),
                   new CListItem("省外分理处", "7"),
                   new CListItem("省外分公司", "8"),
                   new CListItem("所有", "")};
            // Binds the five items to the lookup editor that GetConditionSql, BindData and both
            // picker handlers read through EditValue.
            txtEndStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, dictItem, null, "", "", "网点类型", false, "", true, "", null);
            // The HQ picker is loaded with CustomSType "-1" before its first BindData, so the list
            // is built with that type filter.
            txtHQStation.CustomSType = "-1";
            txtHQStation.BindData();
            // Preselects the logged-in user's HQ in the HQ picker.
            txtHQStation.CustomStationValue = LoginUserInfo.BelongHQ;
            // For users whose SType is not -1, the arrival station is fixed to their own station
            // and both pickers are disabled, so they can only query that station. Users with SType
            // -1 keep both pickers editable.
            if (LoginUserInfo.SType != -1)
            {
                txtStation.CustomStationValue = LoginUserInfo.StationID;
                txtStation.Enabled = false;
                txtHQStation.Enabled = false;
                
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reruns the current query with whatever the filters hold now.
            BindData();
        }

        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] selectedRows = winGridView1.GridView1.GetSelectedRows();
            foreach (int selectedRow in selectedRows)
            {
                // Each selected row is deleted by the display text of its ID cell, one service
                // call per row. The grid is rebound once after the loop.
                string id = winGridView1.GridView1.GetRowCellDisplayText(selectedRow, "ID");
                CallerFactory<IFreightBillService>.Instance.Delete(id);
            }
            BindData();
        }

        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           
        }


        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the bound DataTable to the grid's built-in export. The as-cast gives null if
            // the source is not a DataTable.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// Builds the WHERE body shared by all three queries. It uses the advanced condition when
        /// one is set; otherwise it uses the date range plus either the chosen station or the
        /// station type.
        /// </summary>
        private string GetConditionSql()
        {
            
            SearchCondition c = advanceCondition;
            if (c == null)
            {
                c = new SearchCondition();
                // The take-date range comes straight from the two date editors.
                c.AddDateCondition("TakeDate", txtSendDate1, txtSendDate2);
                // A chosen station wins over the station type. The station is matched both as the
                // bill's EndStation and as the take balance's TakeStation, so the type filter
                // below is skipped.
                if (txtStation.CustomStationValue != "")
                {
                    c.AddCondition("EndStation", txtStation.CustomStationValue, SqlOperator.Equal);
                    c.AddCondition("b.TakeStation", txtStation.CustomStationValue, SqlOperator.Equal);
                }
                else
                {
                    if (txtEndStype.EditValue.ToString() != "")
                    {
                        // Codes 9 and 7 give SType 0, and 5 and 8 give SType 1. Codes 9 and 5 give
                        // IsOutSide 0, and 7 and 8 give IsOutSide 1. The alias d is the station
                        // table joined on EndStation in every query.
                        if (txtEndStype.EditValue.ToString() == "9")
                        {
                            c.AddCondition("d.SType", "0", SqlOperator.Equal);
                            c.AddCondition("d.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "7")
                        {
                            c.AddCondition("d.SType", "0", SqlOperator.Equal);
                            c.AddCondition("d.IsOutSide", "1", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "5")
                        {
                            c.AddCondition("d.SType", "1", SqlOperator.Equal);
                            c.AddCondition("d.IsOutSide", "0", SqlOperator.Equal);
                        }
                        else if (txtEndStype.EditValue.ToString() == "8")
                        {
                            c.AddCondition("d.SType", "1", SqlOperator.Equal);
                            c.AddCondition("d.IsOutSide", "1", SqlOperator.Equal);
                        }
                    }
                }
            }
            // Removes "Where" so the fragment can follow the queries' own where keyword. Example:
            // "Where TakeDate>=… and EndStation='X'" becomes " TakeDate>=… and EndStation='X'", to
            // which the state clause is appended.
            string strSql = c.BuildConditionSql().Replace("Where", "");
            // The delivered-state clause is added in every case, including advanced conditions, so
            // only bills in that state are ever counted.
            strSql = strSql + " and state='" + FreightState.GetDescription(FreightState.States.Delivery) + "' "; //状态为已提
            return strSql;
        }
        /// <summary>
        /// Checks the inputs, picks the columns and SQL for the mode, queries, binds and sets
        /// footer sums. If a check fails, it returns before the query and dtinfo and the grid keep
        /// their previous data.
        /// </summary>
        private void BindData()
        {
            // Detail mode requires a specific arrival station. The summary modes accept either a
            // station or a station type.
            if (txtSearchType.Text == "明细")
            {
                if (txtStation.CustomStationValue == "")
                {
                    MessageDxUtil.ShowTips("请选择到达站");
                    return;
                }
            }
            else
            {
                if (txtStation.CustomStationValue == "" && txtEndStype.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowTips("请选择到达站或者到达站类型");
                    return;
                }
            }
            string strSql = GetConditionSql();
            string sql="";
            if (txtSearchType.Text == "明细")
            {
                // DisplayColumns and aliases are set before DataSource, so the new columns get
                // these captions. The drill-down and the footer setup rely on those captions and
                // field names.
                winGridView1.DisplayColumns = "EndStation,HQOutDate,TakeDate,BillID,SAddress,SubCity,EName,FreightName,Payment,Carriage,TFBF,RawSHFValue,Commision,Memo";
                winGridView1.AddColumnAlias("EndStation", "到达网点");
                winGridView1.AddColumnAlias("HQOutDate", "发车日期");
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SAddress", "起运站");
                winGridView1.AddColumnAlias("SubCity", "到达站");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("TFBF", "提付保费");
                winGridView1.AddColumnAlias("RawSHFValue", "原票送货费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("Memo", "备注");

                // SubCity is blanked when it equals the arrival station's name. TFBF carries
                // BFValue only for bills paid on pickup, so a pickup-paid bill with BFValue 5
                // gives TFBF 5 and any other payment method gives 0.
                sql = @"select EndStation,HQOutDate,TakeDate,BillID,c.StationName SAddress,d.StationName EAddress,
(case when d.StationName=a.SubCity then '' else a.SubCity end) SubCity,EName,FreightName,Payment,Carriage,
(case when payment='提付' then BFValue else 0 end)TFBF,RawSHFValue,Commision,a.Memo ";
                // Rows with neither carriage nor collection amount above zero are left out.
                // Ordering is by arrival station name, then newest take date first.
                sql = sql + " from TF_FreightTakeBalance b inner join TF_FreightBill a on a.ID=b.BillPkid inner join tm_citylist c on StartStation=c.StationID inner join tm_citylist d on EndStation=d.StationID left Join TF_FreightTransfer e on a.ID=e.billpkid where " + strSql + " and (Carriage>0  or Commision>0) order by d.StationName,TakeDate desc";

            }
            else if (txtSearchType.Text == "汇总")
            {
                winGridView1.DisplayColumns = "EndStation,SumCount,SumZDCount,SumZZCount,SumFF,SumDK,SumYJ,SumHD,SumTF,SumTFBF,SumRawSHFValue,SumCommision";
                winGridView1.AddColumnAlias("EndStation", "到达网点");
                winGridView1.AddColumnAlias("SumCount", "总票数");
                winGridView1.AddColumnAlias("SumZDCount", "直达票数");
                winGridView1.AddColumnAlias("SumZZCount", "中转票数");
                winGridView1.AddColumnAlias("SumFF", "发付");
                winGridView1.AddColumnAlias("SumDK", "代扣");
                winGridView1.AddColumnAlias("SumYJ", "月结");
                winGridView1.AddColumnAlias("SumHD", "回单付");
                winGridView1.AddColumnAlias("SumTF", "提付");
                winGridView1.AddColumnAlias("SumTFBF", "提付保费");
                winGridView1.AddColumnAlias("SumRawSHFValue", "原票送货费");
                winGridView1.AddColumnAlias("SumCommision", "代收款");

                // A bill counts as direct (SumZDCount) when SubCity is empty or equals the arrival
                // station's name, and as transfer otherwise. A NULL SubCity falls into the else
                // branch, so it counts as transfer. The two counts always add up to SumCount; for
                // example, three bills with SubCity '', the station's own name and another city
                // give ZD 2 and ZZ 1.
                sql = @"select EndStation,count(1) SumCount,
                                sum(case when d.StationName=a.SubCity or a.SubCity='' then 1 else 0 end) SumZDCount,
                                sum(case when d.StationName=a.SubCity or a.SubCity='' then 0 else 1 end) SumZZCount,
                                sum(case when payment='发付' then Carriage else 0 end) SumFF,
                                sum(case when payment='代扣' then Carriage else 0 end) SumDK,
                                sum(case when payment='月结' then Carriage else 0 end) SumYJ,
                                sum(case when payment='回单付' then Carriage else 0 end) SumHD,   
                                sum(case when payment='提付' then Carriage else 0 end) SumTF,
                                sum(case when payment='提付' then BFValue else 0 end) SumTFBF, 
                                sum(isnull(RawSHFValue,0)) SumRawSHFValue,sum(Commision) SumCommision ";
                // One row per arrival station, ordered by station name descending. The same
                // carriage filter as the detail query applies, so counts cover only bills with
                // carriage or collection amount.
                sql = sql + " from TF_FreightTakeBalance b inner join TF_FreightBill a on a.ID=b.BillPkid inner join tm_citylist c on StartStation=c.StationID inner join tm_citylist d on EndStation=d.StationID where " + strSql + " and (Carriage>0  or Commision>0) group by EndStation,d.StationName order by d.StationName desc";
            }
            else if (txtSearchType.Text == "日汇总")
            {
                winGridView1.DisplayColumns = "TakeDate,EndStation,SumCount,SumZDCount,SumZZCount,SumFF,SumDK,SumYJ,SumHD,SumTF,SumTFBF,SumRawSHFValue,SumCommision";
                winGridView1.AddColumnAlias("TakeDate", "提货日期");
                winGridView1.AddColumnAlias("EndStation", "到达网点");
                winGridView1.AddColumnAlias("SumCount", "总票数");
                winGridView1.AddColumnAlias("SumZDCount", "直达票数");
                winGridView1.AddColumnAlias("SumZZCount", "中转票数");
                winGridView1.AddColumnAlias("SumFF", "发付");
                winGridView1.AddColumnAlias("SumDK", "代扣");
                winGridView1.AddColumnAlias("SumYJ", "月结");
                winGridView1.AddColumnAlias("SumHD", "回单付");
                winGridView1.AddColumnAlias("SumTF", "提付");
                winGridView1.AddColumnAlias("SumTFBF", "提付保费");
                winGridView1.AddColumnAlias("SumRawSHFValue", "原票送货费");
                winGridView1.AddColumnAlias("SumCommision", "代收款");
                // Style 121 cut to 10 characters keeps only the year-month-day part, so bills
                // taken at different times on the same day fall into one group. The grouped date
                // comes back as a string.
                sql = @"select convert(varchar(10),TakeDate,121) TakeDate,EndStation,count(1) SumCount,
                                sum(case when d.StationName=a.SubCity or a.SubCity='' then 1 else 0 end) SumZDCount,
                                sum(case when d.StationName=a.SubCity or a.SubCity='' then 0 else 1 end) SumZZCount,
                                sum(case when payment='发付' then Carriage else 0 end) SumFF,
                                sum(case when payment='代扣' then Carriage else 0 end) SumDK,
                                sum(case when payment='月结' then Carriage else 0 end) SumYJ,
                                sum(case when payment='回单付' then Carriage else 0 end) SumHD,   
                                sum(case when payment='提付' then Carriage else 0 end) SumTF,
                                sum(case when payment='提付' then BFValue else 0 end) SumTFBF, 
                                sum(isnull(RawSHFValue,0)) SumRawSHFValue,sum(Commision) SumCommision ";
                // Grouped by that day string and station, newest day first. The date is a string
                // column, so CustomColumnDisplayText's date branch does not apply to it.
                sql = sql + " from TF_FreightTakeBalance b inner join TF_FreightBill a on a.ID=b.BillPkid inner join tm_citylist c on StartStation=c.StationID inner join tm_citylist d on EndStation=d.StationID where " + strSql + " and (Carriage>0  or Commision>0) group by convert(varchar(10),TakeDate,121),EndStation order by TakeDate desc";
            }

            dtinfo = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            winGridView1.DataSource = dtinfo;
            // The footer is shown for every mode, but a column only gets a sum when it is listed
            // below.
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            if (txtSearchType.Text == "汇总"|| txtSearchType.Text == "日汇总")
            {
                // Columns are looked up by upper-case field name, the same convention
                // CustomColumnDisplayText uses.
                winGridView1.gridView1.Columns["SumFF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumTF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumYJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumHD".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumDK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumZDCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumZZCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumTFBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumRawSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["SumCommision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            else if (txtSearchType.Text == "明细")
            {
                winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["TFBF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["RawSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["RawSHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }

            // An empty result still replaces the grid's data, and only the tip is shown. The print
            // title is set only when rows exist.
            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            else
            {
                string strPrintTitle = "提货清单";
                winGridView1.PrintTitle = strPrintTitle;
            }
        }

#region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dropping the advanced condition makes this search use the form's own filters again.
            advanceCondition = null;
            BindData();
        }



        private void btnAddNew_Click(object sender, EventArgs e)
        {
          
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as the Search button, including clearing the advanced
            // condition.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is looked up next to the executable, named after moduleName. The import
            // dialog calls ExcelData_OnDataSave once per row and ExcelData_OnRefreshData
            // afterwards.
            string strExcelName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(strExcelName, Path.Combine(System.Windows.Forms.Application.StartupPath, strExcelName));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 用户Excel数据，保存一行数据,返回保存是否成功
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        bool ExcelData_OnDataSave( DataRow dr)
        {
            // success is set only by the Insert call below.
            bool success = false,boo=false;
            // Imported dates are used only when they parse and fall after this cutoff. Otherwise
            // SendDate and FillDate keep the entity's default.
            DateTime dtm = Convert.ToDateTime("1900-01-01");
            DateTime dintm;
            FreightBillInfo newEntity = new FreightBillInfo();
            // Each field is read by its exact Chinese column header. A header missing from the
            // sheet makes the DataRow indexer throw, and that row is not saved.
            newEntity.BillID = dr["票号"].ToString();
            newEntity.BillCode = dr["货号"].ToString();
            newEntity.ExtBillID = dr["外联单号"].ToString();
            if (DateTime.TryParse(dr["发货日期"].ToString(), out dintm) && dintm > dtm)
                newEntity.SendDate = dintm;
            newEntity.StartStation = dr["起运站编号"].ToString();
            newEntity.EndStation = dr["到达站编号"].ToString();
            newEntity.SubCity = dr["终到站"].ToString();
            newEntity.TransType = dr["运输类别(普运/快运)"].ToString();
            newEntity.SCardNum = dr["会员卡"].ToString();
            newEntity.ISBackTicket = dr["签回单"].ToString();
            newEntity.ISWaitInform = dr["等通知放货"].ToString();
            newEntity.SName = dr["发货人"].ToString();
            newEntity.SPhone = dr["发货电话"].ToString();
            newEntity.EName = dr["收货人"].ToString();
            newEntity.EPhone = dr["收货电话"].ToString();
            newEntity.FreightName = dr["货名"].ToString();
            newEntity.Pack = dr["包装"].ToString();
            // Numeric cells go through the ToInt32 and ToDecimal string extensions, so blank cells
            // depend on those helpers' handling.
            newEntity.FreightNum = dr["件数"].ToString().ToInt32();
            newEntity.Weight = dr["重量"].ToString().ToDecimal();
            newEntity.Bulk = dr["体积"].ToString().ToDecimal();
            newEntity.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            newEntity.Memo = dr["备注"].ToString();
            newEntity.State = dr["货物状态"].ToString();
            newEntity.PrintTimes = dr["打印次数"].ToString().ToInt32();
            newEntity.BillType = dr["票种:0手工1微机,2移动"].ToString();
            newEntity.RelationBillID = dr["相关联票号"].ToString();
            newEntity.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            newEntity.Carriage = dr["运费"].ToString().ToDecimal();
            newEntity.Payment = dr["运费方式"].ToString();
            newEntity.SHFValue = dr["送货费"].ToString().ToDecimal();
            newEntity.SHFPay = dr["送货费方式"].ToString();
            newEntity.FreightValue = dr["保价"].ToString().ToDecimal();
            newEntity.BFRate = dr["保价率"].ToString().ToDecimal(); 
            newEntity.BFValue = dr["保费"].ToString().ToDecimal(); 
            newEntity.Commision = dr["代收款"].ToString().ToDecimal(); 
            newEntity.XXFValue = dr["短途费"].ToString().ToDecimal(); 
            newEntity.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            newEntity.TaxValue = dr["税金"].ToString().ToDecimal(); 
            newEntity.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out dintm) && dintm > dtm)
                newEntity.FillDate = dintm;
            newEntity.PrivateCode = dr["内部号"].ToString();
            newEntity.FillCorp = dr["开票公司"].ToString();
            newEntity.FillDept = dr["开票部门"].ToString();
            newEntity.FillStation = dr["开票网点"].ToString();
            // The service's insert result is passed back so the import dialog can count the row as
            // saved or failed.
            success = CallerFactory<IFreightBillService>.Instance.Insert(newEntity);
            return success;
        }

        /// <summary>
        /// Builds a new table with Chinese headers from dtinfo for the current mode and writes it
        /// to an Excel file chosen by the user.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {

            // The suggested name is moduleName plus today's date as yyyyMMdd. If the dialog is
            // cancelled the name is empty and nothing is exported.
            string saveFileName = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName+DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(saveFileName))
            {
                // The first column, 序号, is typed int; the other names in each spec are given
                // without a type.
                DataTable dtTable = new DataTable();
                if (txtSearchType.Text == "明细")
                {
                    dtTable =DataTableHelper.CreateTable("序号|int,到达网点,发车日期,提货日期,票号,起运站,到达站,收货人,货物名称,运费方式,运费,提付保费,原票送货费,代收款,备注");
                }
                else if (txtSearchType.Text == "日汇总")
                {
                    dtTable = DataTableHelper.CreateTable("序号|int,提货日期,到达网点,总票数,直达票数,中转票数,发付,代扣,月结,回单付,提付,提付保费,原票送货费,代收款");
                    // In the summary modes this also resets the grid's DisplayColumns to that
                    // mode's list.
                    winGridView1.DisplayColumns = "TakeDate,EndStation,SumCount,SumZDCount,SumZZCount,SumFF,SumDK,SumYJ,SumHD,SumTF,SumTFBF,SumRawSHFValue,SumCommision";
                }
                else if (txtSearchType.Text == "汇总")
                {
                    dtTable = DataTableHelper.CreateTable("序号|int,到达网点,总票数,直达票数,中转票数,发付,代扣,月结,回单付,提付,提付保费,原票送货费,代收款");
                    winGridView1.DisplayColumns = "EndStation,SumCount,SumZDCount,SumZZCount,SumFF,SumDK,SumYJ,SumHD,SumTF,SumTFBF,SumRawSHFValue,SumCommision";
                }
                // Serial numbers start at 1 and count exported rows in dtinfo order.
                int billcount = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow dr = dtTable.NewRow();
                    dr["序号"] = billcount++;
                    if (txtSearchType.Text == "明细")
                    {
                        // Unlike the grid's display lookup, this loop does not stop at a match, so
                        // if several rows share an ID the last one supplies the name.
                        for (int j = 0; j < CityListDataTable.Rows.Count; j++)
                        {
                            if (dtinfo.Rows[i]["EndStation"].ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
                            {
                                dr["到达网点"] = CityListDataTable.Rows[j]["StationName"].ToString();
                            }
                        }
                        dr["发车日期"] = dtinfo.Rows[i]["HQOutDate"].ToString();
                        dr["提货日期"] = dtinfo.Rows[i]["TakeDate"].ToString();
                        dr["票号"] = dtinfo.Rows[i]["BillID"].ToString();
                        dr["起运站"] = dtinfo.Rows[i]["SAddress"].ToString();
                        dr["到达站"] = dtinfo.Rows[i]["SubCity"].ToString();
                        dr["收货人"] = dtinfo.Rows[i]["EName"].ToString();
                        dr["货物名称"] = dtinfo.Rows[i]["FreightName"].ToString();
                        dr["运费方式"] = dtinfo.Rows[i]["Payment"].ToString();
                        dr["运费"] = dtinfo.Rows[i]["Carriage"].ToString();
                        dr["提付保费"] = dtinfo.Rows[i]["TFBF"].ToString();
                        dr["原票送货费"] = dtinfo.Rows[i]["RawSHFValue"].ToString();
                        dr["代收款"] = dtinfo.Rows[i]["Commision"].ToString();
                        dr["备注"] = dtinfo.Rows[i]["Memo"].ToString();
                    }
                    else if ((txtSearchType.Text == "日汇总"||txtSearchType.Text == "汇总") && dtinfo.Columns.Contains("SumCount"))
                    {
                        // The date is exported only in daily mode and only if the last query
                        // returned it.
                        if (txtSearchType.Text == "日汇总" && dtinfo.Columns.Contains("TakeDate"))
                        {
                            dr["提货日期"] = dtinfo.Rows[i]["TakeDate"].ToString();
                        }
                        for (int j = 0; j < CityListDataTable.Rows.Count; j++)
                        {
                            if (dtinfo.Rows[i]["EndStation"].ToString() == CityListDataTable.Rows[j]["StationID"].ToString())
                            {
                                dr["到达网点"] = CityListDataTable.Rows[j]["StationName"].ToString();
                            }
                        }
                        dr["总票数"] = dtinfo.Rows[i]["SumCount"].ToString();
                        dr["直达票数"] = dtinfo.Rows[i]["SumZDCount"].ToString();
                        dr["中转票数"] = dtinfo.Rows[i]["SumZZCount"].ToString();
                        dr["发付"] = dtinfo.Rows[i]["SumFF"].ToString();
                        dr["代扣"] = dtinfo.Rows[i]["SumDK"].ToString();
                        dr["月结"] = dtinfo.Rows[i]["SumYJ"].ToString();
                        dr["回单付"] = dtinfo.Rows[i]["SumHD"].ToString();
                        dr["提付"] = dtinfo.Rows[i]["SumTF"].ToString();
                        dr["提付保费"] = dtinfo.Rows[i]["SumTFBF"].ToString();
                        dr["原票送货费"] = dtinfo.Rows[i]["SumRawSHFValue"].ToString();
                        dr["代收款"] = dtinfo.Rows[i]["SumCommision"].ToString();

                    }

                    dtTable.Rows.Add(dr);
                }
                try
                {
                    string info = "";
                    // DataTableToExcel2 reports problems through info. A non-empty info is shown
                    // as an error, and thrown exceptions are logged and shown instead.
                    AsposeExcelTools.DataTableToExcel2(dtTable, saveFileName, out info);
                    if (!string.IsNullOrEmpty(info))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", info));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the shell associates with it.
                            System.Diagnostics.Process.Start(saveFileName);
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
            // The dialog is built once. Its field types, captions and offered columns come from
            // the freight bill service.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IFreightBillService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillID,BillCode,ExtBillID,SendDate,StartStation,EndStation,SubCity,TransType,SCardNum,ISBackTicket,ISWaitInform,SName,SPhone,EName,EPhone,FreightName,Pack,FreightNum,Weight,Bulk,GoodsType,Memo,State,PrintTimes,BillType,RelationBillID,BillProperty,Carriage,BaseCarriage,Payment,THFValue,SHFValue,SHFPay,FreightValue,BFRate,BFValue,Commision,XXFValue,TaxType,TaxValue,FillName,FillDate,PrivateCode,FillCorp,FillDept,FillStation";

                // Each condition the dialog raises becomes advanceCondition and triggers BindData
                // right away.
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();

        }


        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stored so later refreshes keep using it until the Search button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as currently shown, with the same title BindData gives to the grid's
            // own print.
            PrintDGV.Print_GridView(winGridView1.gridView1, "提货清单");
        }

        /// <summary>
        /// Reloads the arrival-station list for the chosen HQ, filtered by the selected type code,
        /// or by "0,1,3" when the type is "所有".
        /// </summary>
        private void txtHQStation_OnEditValueChanged(object sender, EventArgs e)
        {
            if (txtHQStation.CustomStationValue != "")
            {
                if (txtEndStype.EditValue.ToString() != "")
                {
                    txtStation.CustomSType = txtEndStype.EditValue.ToString();
                }
                else
                {
                    txtStation.CustomSType = "0,1,3";
                }
                txtStation.CustomBelongHQ = txtHQStation.CustomStationValue;
                // The station list is rebound only after CustomSType and CustomBelongHQ are set,
                // so the new list reflects both.
                txtStation.BindData();
            }
            else { txtStation.CustomIsValid = "2"; txtStation.BindData(); }
        }

        /// <summary>
        /// In the summary modes, double-clicking an amount cell opens FrmSendStateDetail for that
        /// station, that period and that payment column.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            DataRow r;
            #region
            int rowHandle = winGridView1.gridView1.FocusedRowHandle;
            // Rows with a negative handle, such as group rows, are ignored.
            if (rowHandle < 0) return;
            System.Drawing.Point pt = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(pt);
            // The click must land on a data cell, not on a header, footer or blank area.
            if (!info.InRowCell) return;
            string aa = winGridView1.gridView1.GetFocusedDisplayText();
            // Cells whose shown text is empty are ignored, and that includes zero amounts blanked
            // by CustomColumnDisplayText.
            if (aa == "") return;
            #endregion

            // 详细审核明细
            if (txtSearchType.Text == "汇总" || txtSearchType.Text == "日汇总")
            {
                // The focused row's underlying DataRow gives the raw values rather than the
                // display text.
                r = winGridView1.gridView1.GetDataRow(rowHandle);
                string selDate = ""; string selDate2="";
                string station = r["EndStation"].ToString();
                if (txtSearchType.Text == "日汇总")
                {
                    // A daily row uses its own day as both bounds. A plain summary row uses the
                    // form's current date range, which may differ from the one queried if the
                    // editors were changed since.
                    selDate = selDate2 = r["TakeDate"].ToString();
                }
                else
                {
                    selDate = txtSendDate1.Text;
                    selDate2 = txtSendDate2.Text;
                }
                // DBNull values read as empty strings.
                string ytff = r["SumFF"].ToString();
                string ytdk = r["SumDK"].ToString();
                string ythd = r["SumHD"].ToString();
                string ytyj = r["SumYJ"].ToString();
                string yttf = r["SumTF"].ToString();
                string yttfbf = r["SumTFBF"].ToString();
                string ytRawSHFValue = r["SumRawSHFValue"].ToString();
                string ytCommision = r["SumCommision"].ToString();
                FrmSendStateDetail frmSS = new FrmSendStateDetail();
                frmSS.PageType = "yttj";
                // The detail type is chosen by the focused column's caption, so these strings must
                // match the aliases set in BindData. The count and station columns fall to the
                // final else and open nothing.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "发付")
                {
                    // If the caption matches but the value is empty, Type stays unset and the form
                    // still opens.
                    if (ytff != "") { frmSS.Type = "ytff"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "代扣")
                {
                    if (ytdk != "") { frmSS.Type = "ytdk"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "回单付")
                {
                    if (ythd != "") { frmSS.Type = "ythd"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "月结")
                {
                    if (ytyj != "") { frmSS.Type = "ytyj"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "提付")
                {
                    if (yttf != "") { frmSS.Type = "yttf"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "提付保费")
                {
                    if (yttfbf != "") { frmSS.Type = "yttfbf"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "原票送货费")
                {
                    if (ytRawSHFValue != "") { frmSS.Type = "ytRawSHFValue"; }
                }
                else if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "代收款")
                {
                    if (ytCommision != "") { frmSS.Type = "ytCommision"; }
                }
                else return;

                // Station is the raw station ID from the row, not the displayed name.
                frmSS.Station = station; frmSS.SelDate = selDate; frmSS.SelDate2 = selDate2;
                frmSS.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps the arrival-station list in step with the station type, using the type code or
        /// "0,1,3" for "所有", in the same way as the HQ handler.
        /// </summary>
        private void txtEndStype_EditValueChanged(object sender, EventArgs e)
        {
            if (txtEndStype.EditValue.ToString() != "")
            {
                txtStation.CustomSType = txtEndStype.EditValue.ToString();
            }
            else
            {
                txtStation.CustomSType = "0,1,3";
            }
            // The HQ picker's selected value is copied only when its CustomBelongHQ is non-empty.
            // Otherwise the station picker keeps its previous HQ filter.
            if (txtHQStation.CustomBelongHQ != "")
            {
                txtStation.CustomBelongHQ = txtHQStation.CustomStationValue;
            }
            // Rebinding here runs even when the type is unchanged in effect, so the station list
            // is reloaded on every change of the lookup value.
            txtStation.BindData();
        }

      
    }
}
