/*
 * Queries freight bills in one of nine problem states and shows them in a paged grid, either one
 * row per bill or per-station counts and money totals. BindData turns the filter controls into a
 * SQL string, runs it through the freight bill service and keeps the table in dtSelect, tagging it
 * in exportWarnType when it is a detail result. btnSearch_Click checks the filters before calling
 * BindData, the grid's refresh reruns it unchecked, and FormOnLoad calls it only to show an empty
 * grid. Double-clicking drills into a bill or a station, and btnExport_Click copies dtSelect under
 * Chinese headers into an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using System.Data;
using System.Diagnostics;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.UI;
using Zendator.LMS.DALSQL;
using DevExpress.XtraLayout.Utils;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 异常票单查询
    /// </summary>
    public partial class FrmWarnBillSearch : BaseDock
    {
        /// <summary>
        /// Read by GetConditionSql; the only assignment in this class is the reset to null in
        /// btnSearch_Click, so GetConditionSql always builds its own station condition.
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// Table from the last executed query, null until a search or refresh runs one; the empty
        /// bind on form load leaves it untouched. btnExport_Click copies its rows by column name,
        /// so it must hold the columns of the warn type recorded in exportWarnType.
        /// </summary>
        private DataTable dtSelect = null;
        /// <summary>
        /// Warn type text of the last executed query when it was a detail search, or null after a
        /// summary search. btnExport_Click compares it with the current combo value and refuses to
        /// export a summary table or a table of another warn type.
        /// </summary>
        private string exportWarnType = null;
        private DateTime Date1 ;
        private DateTime Date2 ;

        public FrmWarnBillSearch()
        {
            // Must run before InitDictItem, which fills and reads the editors created here.
            InitializeComponent();
            // Sets the default date range, the station picker and the lookup lists; for the 监察部
            // department it also queries the database for supervisor names.
            InitDictItem();
            // The grid's own export button and refresh action are routed back into this form, so a
            // refresh reruns BindData with whatever the filters hold.
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            winGridView1.AppendedMenu = contextMenuStrip1;
            
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // Handlers on the inner view: every column width is reset whenever a new table is
            // bound, and the display text is rewritten for date columns and for the BillType and
            // ISBackTicket codes.
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Only the shown text changes; the cell values and footer sums stay as loaded. It runs for
        /// every visible cell, and most cells fall through all three tests unchanged.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull is tested first, so the || short-circuits before Convert.ToDateTime,
                    // which throws on DBNull. Any value at or before the 1900-1-1 cutoff is also
                    // shown blank.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Other dates show to the minute, so seconds are dropped: a time of
                        // 14:44:39 shows as 14:44.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                    
                }
            }
            // Field names are lower-cased on both sides, so the test matches whatever casing the
            // grid gives its columns, including the upper-case names BindData uses for its footer
            // lookups.
            if (e.Column.FieldName.ToLower() == "BillType".ToLower())
            {
                // Without braces the else-if chain belongs to the inner test: a null value skips
                // it all, codes 0, 1 and 2 become 手工, 微机 and 移动, and any other code keeps its raw
                // text.
                if (e.Value!=null)
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "手工";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "微机";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "移动";
            }
            // Only code 1 gets the 签回单 label; 0 or any other value is shown as stored.
            if (e.Column.FieldName.ToLower() == "ISBackTicket".ToLower())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "签回单";
            }
        }

        /// <summary>
        /// Fires when BindData replaces winGridView1.DataSource and sets every column to a fixed
        /// width of 100 pixels. BindData then calls BestFitColumns.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {//设置每一列的宽度
                    col.Width = 100;
                }
            }
        }

        /// <summary>
        /// 窗体加载时执行的方法，该方法在dock嵌入后，并呈现给用户看时触发
        /// </summary>
        public override void FormOnLoad()
        {
            // Calls BindData with FormLoad set. The column list and header aliases of the default
            // warn type are still applied, but the grid is bound empty instead of querying, so
            // opening the form does not hit the database.
            this.BindData(true);
        }

        /// <summary>
        /// Called once from the constructor; BindData and btnSearch_Click later depend on the
        /// defaults, locks and visibility it sets here.
        /// </summary>
        private void InitDictItem()
        {
            // Start date is the first day of the previous month. With today in month 5,
            // AddMonths(-1) gives month 4 and the format pins the day to 01; in January it rolls
            // back to December of the previous year.
            txtsdate.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01");
            // End date is the first of the current month, parsed back by the string extension and
            // moved back one day. That is the previous month's last day whatever its length (28 to
            // 31), so the default range is exactly the previous calendar month.
            txtedate.Text = DateTime.Now.ToString("yyyy-MM-01").ToDateTime().AddDays(-1).ToString("yyyy-MM-dd");

            // The station picker is scoped to the user's HQ before it is bound.
            txtStationId.CustomBelongHQ = LoginUserInfo.BelongHQ;
            txtStationId.BindData();


            // Users whose SType is neither -1 nor 2 are pinned to their own station. The picker is
            // filled and disabled, and the search type combo is disabled on its designer default
            // 明细查询, so these users can only run detail searches for that station.
            if (LoginUserInfo.SType != -1&&LoginUserInfo.SType!=2)
            {
                txtStationId.CustomStationValue = LoginUserInfo.StationID;
                txtStationId.Enabled = false;
                txtSearchType.Enabled = false;
            }

            // Values are codes, not the stored SType. BindData maps 0 to SType '0' stations
            // without outside reporting, 5 to SType '1' stations without outside reporting, 6 to
            // stations with IsOutSideReport '1', and the empty value of 所有 to every station.
            // btnSearch_Click treats that empty value as no type chosen for summary searches.
            CListItem[] items = new CListItem[] { new CListItem("市内分理处", "0"), new CListItem("省内分公司", "5"), new CListItem("省外网点", "6"), new CListItem("所有", "") };
            txtStype.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items);

            // The supervisor filter exists only for this department. Its layout item's visibility
            // is Never from the designer and Always here, and BindData and btnSearch_Click test it
            // before reading txtJCYUser, so other users never get this filter.
            if (LoginUserInfo.DeptName == "监察部")
            {

                layoutJCY.Visibility = LayoutVisibility.Always;

                // Distinct, non-blank JCYName values of valid city rows; isnull maps NULL to '',
                // so both NULL and empty names are excluded.
                string sqlSelect = "select distinct JCYName from TM_CityList where isnull(JCYName,'')<>'' and IsValid='1'";

                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sqlSelect);
                // A blank row is appended after the names so that the lookup offers an empty
                // choice, which means no supervisor filter.
                DataRow dr = dt.NewRow();
                dr["JCYName"] = "";
                dt.Rows.Add(dr);


                List<CListItem> items1 = new List<CListItem>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Text and value are both the name, so EditValue carries the exact name that
                    // BindData puts into its JCYName subqueries.
                    items1.Add(new CListItem(dt.Rows[i]["JCYName"].ToString(), dt.Rows[i]["JCYName"].ToString()));
                }
                ExtensionMethod.BindDictItems(txtJCYUser, items1);
                // The lookup starts on the blank entry, so a search applies no supervisor filter
                // until a name is picked.
                txtJCYUser.EditValue = "";

            }
        }

        /// <summary>
        /// Unlike btnSearch_Click, the refresh action skips filter checks and reruns the query with
        /// whatever the controls hold.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData(false);
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export through the grid's own button uses the rows shown, as btnExport_Click does
            // with dtSelect.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>sql条件语句</returns>
        private string GetConditionSql()
        {
            // advanceCondition is never set to anything but null in this class, so this path
            // builds a single EndStation equality from the station picker and returns it without
            // the Where keyword.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("EndStation", txtStationId.CustomStationValue, SqlOperator.Equal);
            }
            string strWhere = condition.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value placed between quotes stays one T-SQL literal:
            // a'b becomes a''b. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="FormLoad">是否为窗体加载时调用</param>
        private void BindData(bool FormLoad = false)
        {
            // Builds one SQL string for the chosen warn type, points the grid at that type's
            // columns and header aliases, then either binds an empty grid (FormLoad) or runs the
            // query. Every type follows the same order: detail query, date range, station,
            // supervisor, then an optional wrap into a per-station summary.
            string strWhere = this.GetConditionSql();
            string showStation = "";
            // showStation is a subquery of station IDs for the chosen station type. Only summary
            // searches use it, so detail searches ignore the station type.
            if (txtStype.EditValue.ToString() == "0")
            {//市内分理处
                showStation = "(select StationID from TM_CityList where SType='0' and IsOutSideReport='0')";
            }
            else if (txtStype.EditValue.ToString() == "5")
            {//省内分公司
                // Lookup code 5 selects stations stored with SType '1', so the lookup code and the
                // stored SType differ here.
                showStation = "(select StationID from TM_CityList where SType='1' and IsOutSideReport='0')";
            }
            else if (txtStype.EditValue.ToString() == "6")
            {//省外网点
                // Code 6 ignores SType and takes every station flagged IsOutSideReport '1'.
                showStation = "(select StationID from TM_CityList where IsOutSideReport='1')";
            }
            else
            {//所有
                // Any value other than 0, 5 or 6, including the empty value of 所有, selects every
                // station.
                showStation = "(select StationID from TM_CityList)";
            }
            // Dates are taken as displayed text (yyyy-MM-dd) only when the editor holds a value.
            // If either side is empty, no date filter is added.
            string sBeginDate = txtsdate.EditValue != null ? txtsdate.Text.Trim() : "";
            string sEndDate = txtedate.EditValue != null ? txtedate.Text.Trim() : "";

            string sql = "";
            if (txtWarnType.EditValue.ToString() == "作废票单")
            {
                // Void bills. Origin and destination names come from TM_CityList through left
                // joins, so a bill whose station has no city row still appears, with a null name.
                sql = @"select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo --,d.OperFullName as 操作员
from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid 
--left join TF_FreightEvent d on a.BillID=d.BillID and d.DirectName = '票据作废'
where State ='" + FreightState.GetDescription(FreightState.States.Void) + @"' ";
                if (sBeginDate != "" && sEndDate != "")
                {
                    // convert(varchar(10), ..., 121) keeps only the yyyy-mm-dd part of the fill
                    // time. Plain string comparison then orders like dates, and a bill filled late
                    // on the end day equals the end text and is included.
                    sql = sql + @" and convert(varchar(10),a.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.FillDate,121) <= '" + sEndDate + @"'";
                }
                // DisplayColumns picks and orders the grid columns; the aliases below map each
                // field name to its Chinese header.
                winGridView1.DisplayColumns = "BillType,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,1 as 操作员,Memo";
                winGridView1.AddColumnAlias("BillType", "票据类型");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("操作员", "操作员");
                winGridView1.AddColumnAlias("Memo", "备注");

                // In WHERE, StartStation is the bill's station ID column, not the select alias
                // that holds the name, because select-list aliases are not visible there. The
                // picker value is a station ID, as InitDictItem shows when it assigns StationID.
                if (txtStationId.CustomStationValue != "")
                {
                    sql = sql + @"  and StartStation='" + SqlEscape(txtStationId.CustomStationValue) + "'";
                }
                // This filter applies only when its layout item is visible, which InitDictItem
                // allows only for 监察部, and only when a non-blank name is chosen. It narrows
                // origins to stations whose city row names that supervisor.
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                // showStation is non-empty after every branch above, so summary mode alone decides
                // this. The detail query, narrowed to the chosen station type, becomes derived
                // table a and is grouped by station: three void bills from one origin with
                // Carriage 10, 20 and 30 give one row with BillCount 3 and Carriage 60.
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and StartStation in (" + showStation + ")";
                    // Outside the derived table, StartStation is the detail query's output column,
                    // the station name, so each summary row carries a name rather than an ID.
                    sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                    // Summary results replace the detail column list. Only the BillCount alias is
                    // new; the station column keeps the 起运站 header registered above.
                    winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "作废票数");
                }
            }
            else if (txtWarnType.EditValue.ToString() == "未入总部库票单" || txtWarnType.EditValue.ToString() == "总部未出库票单" || txtWarnType.EditValue.ToString() == "到货未提")
            {
                // The three transit types share one column list. Only 总部未出库票单 adds HQInDate at the
                // front, matching its extra select column and its extra export column.
                string LDateSql = "LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo";
                if (txtWarnType.EditValue.ToString() == "总部未出库票单")
                    LDateSql = "HQInDate," + LDateSql;

                // In summary mode this list is later replaced by the grouped columns.
                winGridView1.DisplayColumns = LDateSql;
                winGridView1.AddColumnAlias("HQInDate", "入库日期");
                winGridView1.AddColumnAlias("OperDate", "发车日期"); 
                winGridView1.AddColumnAlias("LDate", "发车日期");
                winGridView1.AddColumnAlias("IsSend", "车次状态");
                winGridView1.AddColumnAlias("TruckNum", "车次");
                winGridView1.AddColumnAlias("TruckCard", "车牌号");
                winGridView1.AddColumnAlias("Driver", "司机");
                winGridView1.AddColumnAlias("State", "货物状态");
                winGridView1.AddColumnAlias("BillType", "货物状态");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("Memo", "备注");
                
                string sFreightState = "";
                if (txtWarnType.EditValue.ToString() == "未入总部库票单")
                {
                    // Bills not yet in the HQ store: two handover states plus the literal 发往
                    // followed by the user's HQ name, so the state list depends on which HQ the
                    // user belongs to.
                    sFreightState = @"'" + FreightState.GetDescription(FreightState.States.HandOver) + @"','" + FreightState.GetDescription(FreightState.States.TransferCheckInReFence) + @"','发往" + LoginUserInfo.BelongHQName + @"'";
                    
                    // The station truck detail is joined only for ReciveState 'N'. The left joins
                    // keep bills without such a row; their truck columns (LDate, TruckNum, Driver
                    // and the rest) come back null and show blank.
                    sql = @"select b.OperDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo 
from TF_FreightBill a left join TF_StationTruckDetail b on a.ID=b.BillPkid and b.ReciveState in ('N') left join TF_StationTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid
 where State in (" + sFreightState + ") ";

                    if (sBeginDate != "" && sEndDate != "")
                    {
                        sql = sql + @" and convert(varchar(10),a.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.FillDate,121) <= '" + sEndDate + @"'";
                    }

                    if (txtStationId.CustomStationValue != "")
                    {
                        sql = sql + @"  and StartStation='" + SqlEscape(txtStationId.CustomStationValue) + "'";
                    }
                    if (layoutJCY.Visibility == LayoutVisibility.Always)
                    {
                        if (txtJCYUser.EditValue.ToString() != "")
                        {
                            sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                        }
                    }
                    if (showStation != "" && txtSearchType.Text == "汇总查询")
                    {
                        sql = sql + @" and StartStation in (" + showStation + ")";
                        sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                        winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                        winGridView1.AddColumnAlias("BillCount", "未交接票数");
                    }
                    
                   

                }
                else if (txtWarnType.EditValue.ToString() == "总部未出库票单")
                {
                    // Bills still at HQ: 在 plus the user's HQ name, then several transfer and
                    // pending states appended one by one. Each value is quoted and comma-separated
                    // for the IN list.
                    sFreightState = @"'在" + LoginUserInfo.BelongHQName + @"','" + FreightState.GetDescription(FreightState.States.HandOverInReFence) + @"'";
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.TransferCheckOut)+"'";//营业部已中转出库
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.TransferCheckOutSelf) + "'";//总部带货下来
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.TransferToPhysicalStock) + "'";//借物理仓
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.TransferCheckOutPending) + "'";
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.HQCheckInPending) + "'";

                    // HQ truck rows supply the trip columns and TF_FreightTransfer supplies
                    // HQInDate. All joins are left joins, so a bill missing either one keeps its
                    // row with nulls.
                    sql = @"select f.HQInDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo 
from TF_FreightBill a left join TF_HQTruckDetail b on a.ID=b.BillPkid left join TF_HQTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid left join TF_FreightTransfer f on a.ID=f.BillPkid
 where State in (" + sFreightState + ")  ";

                    if (sBeginDate != "" && sEndDate != "")
                    {
                        sql = sql + @" and convert(varchar(10),a.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.FillDate,121) <= '" + sEndDate + @"'";
                    }

                    if (txtStationId.CustomStationValue != "")
                    {
                        sql = sql + @"  and StartStation='" + SqlEscape(txtStationId.CustomStationValue) + "'";
                    }
                    if (layoutJCY.Visibility == LayoutVisibility.Always)
                    {
                        if (txtJCYUser.EditValue.ToString() != "")
                        {
                            sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                        }
                    }
                    if (showStation != "" && txtSearchType.Text == "汇总查询")
                    {
                        sql = sql + @" and StartStation in (" + showStation + ")";
                        sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                        winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                        winGridView1.AddColumnAlias("BillCount", "总部未出库票数");
                    }
                    
                    

                }
                else if (txtWarnType.EditValue.ToString() == "到货未提")
                {
                    // Five FreightState descriptions, each quoted and comma-separated for the IN
                    // list, mark goods that arrived but were not picked up.
                    sFreightState = @"'" + FreightState.GetDescription(FreightState.States.ArriveGoods) + @"','" + FreightState.GetDescription(FreightState.States.AgingPending) + @"','" + FreightState.GetDescription(FreightState.States.Arrivalreceipt) + @"'";
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.TransferCheckOutArrived) + @"'";
                    sFreightState = sFreightState + @",'" + FreightState.GetDescription(FreightState.States.Abnormal) + @"'";

                    sql = @"select b.OperDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo 
from TF_FreightBill a left join TF_HQTruckDetail b on a.ID=b.BillPkid left join TF_HQTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid
 where State in (" + sFreightState + ")  ";

                    if (sBeginDate != "" && sEndDate != "")
                    {
                        sql = sql + @" and convert(varchar(10),a.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.FillDate,121) <= '" + sEndDate + @"'";
                    }

                    // This type filters by destination (EndStation) rather than origin. Its
                    // summary groups by EndStation, and the double-click handler reads EndStation
                    // for it to match.
                    if (txtStationId.CustomStationValue != "")
                    {
                        sql = sql + @"  and EndStation='" + SqlEscape(txtStationId.CustomStationValue) + "'";
                    }
                    if (layoutJCY.Visibility == LayoutVisibility.Always)
                    {
                        if (txtJCYUser.EditValue.ToString() != "")
                        {
                            sql = sql + @" and EndStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                        }
                    }
                    if (showStation != "" && txtSearchType.Text == "汇总查询")
                    {
                        sql = sql + @" and EndStation in (" + showStation + ")";
                        sql = @"select EndStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by EndStation order by EndStation";
                        winGridView1.DisplayColumns = "EndStation,BillCount,Carriage,Commision,SHFValue";
                        winGridView1.AddColumnAlias("BillCount", "未提票数");
                    }
                }

                }
            else if (txtWarnType.EditValue.ToString() == "到货回单未返回")
            {
                winGridView1.DisplayColumns = "HQOutDate,TakeDate,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo";
                winGridView1.AddColumnAlias("HQOutDate", "总部出库时间");
                winGridView1.AddColumnAlias("TakeDate", "提货时间");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("Memo", "备注");

                // Rows from V_FreightInfo that need a signed return ticket (ISBackTicket='1'). The
                // bill must not be in the four excluded states, and a 原返 bill counts only with no
                // HQ in-date. The bill linked through RelationBillID must have no HQ in-date and
                // no excluded state, and BillProperty must be 0 or 3. Saddress and Eaddress are
                // renamed to StartStation and EndStation.
                sql = "select a.HQOutDate,TakeDate,a.BillID,a.SendDate,Saddress StartStation,Eaddress EndStation,a.Payment,a.Carriage,a.Commision,a.SHFValue,a.ISBackTicket,a.FreightName,a.SCardNum,a.SName,a.SPhone,a.EName,a.EPhone,a.Memo from V_FreightInfo a left join  tf_freightbill b on a.billid=b.RelationBillID left join TF_FreightTransfer c on b.id=c.billpkid where  ((a.state<>'作废' and a.state<>'在沉淀库' and  a.state<>'取消发货' and  a.state<>'原返') or (a.state='原返' and isnull(c.HQInDate,'')='')) and a.ISBackTicket='1' and isnull(c.HQInDate,'')='' and isnull(b.state,'') not in('作废','在沉淀库','取消发货','原返') and a.BillProperty in('0','3') ";

                if (sBeginDate != "" && sEndDate != "")
                {
                    sql = sql + @" and convert(varchar(10),a.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.FillDate,121) <= '" + sEndDate + @"'";
                }

                if (txtStationId.CustomStationValue != "")
                {
                    // Qualified with a. because the joined tf_freightbill also has an EndStation
                    // column, which would make the bare name ambiguous.
                    sql = sql + @"  AND a.EndStation  =  '" + SqlEscape(txtStationId.CustomStationValue) + @"' ";
                }
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and a.EndStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and a.EndStation in (" + showStation + ")";
                    // Groups by the derived table's EndStation, which for this type is the
                    // Eaddress text from the view.
                    sql = @"select a.EndStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by EndStation order by EndStation";
                    winGridView1.DisplayColumns = "EndStation,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "回单未返回票数");
                }
            }
            else if (txtWarnType.EditValue.ToString() == "货款已发未交黄票")
            {
                winGridView1.DisplayColumns = "TakeDate,SignDate,BillID,SendDate,SAddress,EAddress,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo";
                winGridView1.AddColumnAlias("SignDate", "发款时间");
                winGridView1.AddColumnAlias("TakeDate", "提货时间");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("SAddress", "起运站");
                winGridView1.AddColumnAlias("EAddress", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("Memo", "备注");

                // Rows of TFin_SCardDownloadDetail with SignState 'Y' and HPState 'N'. isnull
                // turns a NULL HPState into '', so such rows are excluded. The money columns come
                // from V_FreightInfo through alias c.
                sql = @"select TakeDate,SignDate,BillID,SendDate,SAddress,EAddress,Payment,c.Carriage,c.Commision,c.SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo
from TFin_SCardDownloadDetail a left join tm_citylist b on a.StartStation=b.StationID left join V_FreightInfo c on a.BillPkid=c.ID  where SignState='Y' and isnull(HPState,'')='N' "; 

                if (sBeginDate != "" && sEndDate != "")
                {
                    // The range applies to the view's FillDate. A detail row with no matching view
                    // row has a null date, the comparison is unknown, and the row drops out
                    // whenever dates are set.
                    sql = sql + @" and convert(varchar(10),c.FillDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),c.FillDate,121) <= '" + sEndDate + @"'";
                }
                
                if (txtStationId.CustomStationValue != "")
                {
                    // The station filter uses the detail table's StartStation ID, while the grid
                    // shows the SAddress text.
                    sql = sql + @"  AND a.StartStation  =  '" + SqlEscape(txtStationId.CustomStationValue) + @"' ";

                }
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and a.StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and a.StartStation in (" + showStation + ")";
                    // Summary rows group by SAddress, which is also the column the double-click
                    // handler reads for this type.
                    sql = @"select a.SAddress,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by SAddress order by SAddress";
                    winGridView1.DisplayColumns = "SAddress,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "货款已发未交黄票票数");
                }

            }
            else if (txtWarnType.EditValue.ToString() == "取消发货")
            {
                winGridView1.DisplayColumns = "BillType,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,OperFullName,OperTime,Memo";
                winGridView1.AddColumnAlias("BillType", "票据类型");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("OperFullName", "操作员");
                winGridView1.AddColumnAlias("Memo", "备注");
                winGridView1.AddColumnAlias("OperTime", "操作时间");

                // Cancelled bills, joined to their 取消发货 action record in TF_FreightDirects for the
                // operator name and time.
                sql = @"select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo,d.OperFullName,d.OperTime
from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid 
left join TF_FreightDirects d on a.BillID=d.BillID and d.DirectName = '取消发货'
where State ='" + FreightState.GetDescription(FreightState.States.FreightCancel) + @"' ";

                if (sBeginDate != "" && sEndDate != "")
                {
                    // The range applies to the cancellation time, not the fill date. A bill with
                    // no action record has a null OperTime, the comparison is unknown, and the
                    // bill is left out whenever dates are set.
                    sql = sql + @" and convert(varchar(10),d.OperTime,121) >= '" + sBeginDate + @"' and convert(varchar(10),d.OperTime,121) <= '" + sEndDate + @"'";
                }

                if (txtStationId.CustomStationValue != "")
                {
                    sql = sql + @"  AND StartStation  =  '" + SqlEscape(txtStationId.CustomStationValue) + @"' ";

                }
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and StartStation in (" + showStation + ")";
                    sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                    winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "取消发货票数");
                }
            }
            else if (txtWarnType.EditValue.ToString() == "返总出库")
            {
                winGridView1.DisplayColumns = "BillType,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,OperFullName,OperTime,Memo";
                winGridView1.AddColumnAlias("BillType", "票据类型");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("OperFullName", "操作员");
                winGridView1.AddColumnAlias("Memo", "备注");
                winGridView1.AddColumnAlias("OperTime", "操作时间");

                // Same shape as 取消发货, using the ReturnToHQCheckOut state and the 网点返总 action
                // record.
                sql = @"select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo,d.OperFullName,d.OperTime
from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid 
left join TF_FreightDirects d on a.BillID=d.BillID and d.DirectName = '网点返总'
where State ='" + FreightState.GetDescription(FreightState.States.ReturnToHQCheckOut) + @"' ";

                if (sBeginDate != "" && sEndDate != "")
                {
                    // The range applies to the 网点返总 action time, so bills without that record drop
                    // out when dates are given.
                    sql = sql + @" and convert(varchar(10),d.OperTime,121) >= '" + sBeginDate + @"' and convert(varchar(10),d.OperTime,121) <= '" + sEndDate + @"'";
                }

                if (txtStationId.CustomStationValue != "")
                {
                    sql = sql + @"  AND StartStation  =  '" + SqlEscape(txtStationId.CustomStationValue) + @"' ";
                }
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and StartStation in (" + showStation + ")";
                    sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                    winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "返总出库票数");
                }
            }
            else if (txtWarnType.EditValue.ToString() == "理赔调查中")
            {
                winGridView1.DisplayColumns = "BillType,BillID,SendDate,ReportTime,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,State,Memo";
                winGridView1.AddColumnAlias("BillType", "票据类型");
                winGridView1.AddColumnAlias("BillID", "票号");
                winGridView1.AddColumnAlias("SendDate", "发货日期");
                winGridView1.AddColumnAlias("ReportTime", "报案日期");
                winGridView1.AddColumnAlias("StartStation", "起运站");
                winGridView1.AddColumnAlias("EndStation", "到达站");
                winGridView1.AddColumnAlias("Payment", "运费方式");
                winGridView1.AddColumnAlias("Carriage", "运费");
                winGridView1.AddColumnAlias("Commision", "代收款");
                winGridView1.AddColumnAlias("SHFValue", "送货费");
                winGridView1.AddColumnAlias("ISBackTicket", "签回单");
                winGridView1.AddColumnAlias("FreightName", "货物名称");
                winGridView1.AddColumnAlias("SCardNum", "会员号");
                winGridView1.AddColumnAlias("SName", "发货人");
                winGridView1.AddColumnAlias("SPhone", "发货电话");
                winGridView1.AddColumnAlias("EName", "收货人");
                winGridView1.AddColumnAlias("EPhone", "收货电话");
                winGridView1.AddColumnAlias("State", "状态");
                winGridView1.AddColumnAlias("Memo", "备注");

                // Open claims (TC_Claims state 0) joined to their bills. The NOT IN test on
                // a.State is unknown when no bill matched, so claims without a bill drop out, as
                // with an inner join.
                sql = @"select BillType,a.BillID,SendDate,ReportTime,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,a.SName,SPhone,EName,EPhone,a.State,a.Memo
from TC_Claims f left join TF_FreightBill a on f.BillID=a.BillID left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid 
where f.state=0 and a.State not in ('" + FreightState.GetDescription(FreightState.States.PermanentDeposit) + @"','" + FreightState.GetDescription(FreightState.States.AgenciesAbnormal) + @"','" + FreightState.GetDescription(FreightState.States.TransferReturnBack) + @"','" + FreightState.GetDescription(FreightState.States.Void) + @"') ";

                if (sBeginDate != "" && sEndDate != "")
                {
                    // This type ranges on SendDate instead of FillDate.
                    sql = sql + @" and convert(varchar(10),a.SendDate,121) >= '" + sBeginDate + @"' and convert(varchar(10),a.SendDate,121) <= '" + sEndDate + @"'";
                }

                if (txtStationId.CustomStationValue != "")
                {
                    sql = sql + @"  AND StartStation  =  '" + SqlEscape(txtStationId.CustomStationValue) + @"' ";
                }
                if (layoutJCY.Visibility == LayoutVisibility.Always)
                {
                    if (txtJCYUser.EditValue.ToString() != "")
                    {
                        sql = sql + @" and StartStation in (select StationID from TM_Citylist where JCYName='" + SqlEscape(txtJCYUser.EditValue.ToString()) + "')";
                    }
                }
                if (showStation != "" && txtSearchType.Text == "汇总查询")
                {
                    sql = sql + @" and StartStation in (" + showStation + ")";
                    sql = @"select StartStation,count(1) BillCount,sum(Carriage) Carriage,sum(Commision) Commision,sum(SHFValue) SHFValue from (" + sql + @") a group by StartStation order by StartStation";
                    winGridView1.DisplayColumns = "StartStation,BillCount,Carriage,Commision,SHFValue";
                    winGridView1.AddColumnAlias("BillCount", "理赔调查中票数");
                }
                else
                {
                    // Only detail results are sorted by report time; the summary query orders by
                    // station.
                    sql += " order by ReportTime";
                }
            }
            // On form load nothing is queried, and dtSelect and exportWarnType keep their previous
            // values (null on first open).
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                // Executes the built SQL through the freight bill service and keeps the table in
                // dtSelect for export.
                dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                // A summary search stores null here, so a later export with dtSelect set is
                // refused. Example: a detail search of 作废票单 stores 作废票单; switching the combo to
                // 到货未提 without searching again makes btnExport_Click show its tip.
                exportWarnType = txtSearchType.Text == "汇总查询" ? null : txtWarnType.EditValue.ToString();
                winGridView1.DataSource = dtSelect;
                // Best-fit runs after the new table is bound, so it sizes the columns to their
                // content.
                winGridView1.gridView1.BestFitColumns();
                winGridView1.gridView1.OptionsView.ShowFooter = true;
                if (txtWarnType.EditValue.ToString() != "未用票单")
                {

                    // Every query above, detail or summary, selects Carriage, Commision and
                    // SHFValue, so these footer sums find their columns; the columns are looked up
                    // by upper-cased field name.
                    winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                if (txtSearchType.Text == "汇总查询")
                {
                    // BillCount exists only in summary results, so its sum is set only then:
                    // stations with 3 and 5 bills give a footer of 8.
                    winGridView1.gridView1.Columns["BillCount".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                // An empty result shows a tip and returns before PrintTitle is set; the empty
                // table is still bound and kept in dtSelect.
                if (dtSelect.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }
            winGridView1.PrintTitle = "异常票单";
        }

        /// <summary>
        /// Checks the filters, then runs BindData. Outside 理赔调查中, a chosen supervisor name lifts
        /// all checks; otherwise a detail search needs a station and a summary search needs a
        /// station type other than 所有. For 理赔调查中 only summary searches are checked, needing a
        /// station type, and a detail search may run across all stations.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any stored condition so GetConditionSql builds it afresh from the station
            // picker.
            this.advanceCondition = null;
            if (txtWarnType.EditValue.ToString() != "理赔调查中")
            {
                if (!(layoutJCY.Visibility == LayoutVisibility.Always && txtJCYUser.EditValue.ToString() != ""))
                {
                    if (txtSearchType.Text == "明细查询")
                    {
                        if (string.IsNullOrEmpty(txtStationId.CustomStationValue))
                        {
                            MessageDxUtil.ShowTips("请选择网点！");
                            return;
                        }
                    }
                    else if (txtStype.EditValue.ToString() == "")
                    {
                        MessageDxUtil.ShowTips("请选择网点类型！");
                        return;
                    }
                }
            }
            else
            {
                if (txtSearchType.Text == "汇总查询")
                {
                    if (txtStype.EditValue.ToString() == "")
                    {
                        MessageDxUtil.ShowTips("请选择网点类型！");
                        return;
                    }
                }
            }
            // Reached only when the checks pass; the default FormLoad of false makes BindData run
            // the query.
            this.BindData();
        }

        /// <summary>
        /// Drills into the focused row. Detail mode opens the bill's record dialog; summary mode
        /// opens the per-station detail form with the same warn type and date text.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so nothing opens.
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;    //获取选定行
            if (rowhandle < 0)
            {
                return;
            }
            if (txtSearchType.Text == "明细查询")
            {
                // Every detail query returns a BillID column, so this lookup works for each warn
                // type.
                DataRow row = winGridView1.gridView1.GetDataRow(rowhandle);  //获取当前行数据
                // DBNull converts to an empty string, which the check below skips.
                string sBillId = row["BillID"].ToString();
                if (sBillId != "")
                {
                    FrmFreightBillDirects f = new FrmFreightBillDirects();
                    f.billid = sBillId;
                    f.ShowDialog();
                }
            }
            else //汇总
            {
                DataRow row = winGridView1.gridView1.GetDataRow(rowhandle);  //获取当前行数据
                string sStationId = "";
                
                // Picks the column each summary query grouped by: StartStation for six types,
                // SAddress for 货款已发未交黄票 and EndStation for the two arrival types, covering all
                // nine combo items. The value is station name or address text, not an ID.
                if (txtWarnType.EditValue.ToString() == "作废票单" || txtWarnType.EditValue.ToString() == "未入总部库票单" || txtWarnType.EditValue.ToString() == "总部未出库票单" || txtWarnType.EditValue.ToString() == "取消发货" || txtWarnType.EditValue.ToString() == "返总出库" || txtWarnType.EditValue.ToString() == "理赔调查中")
                {//始发站
                    sStationId = row["StartStation"].ToString();
                }
                else if (txtWarnType.EditValue.ToString() == "货款已发未交黄票")
                {//始发站
                    sStationId = row["SAddress"].ToString();
                }
                else if (txtWarnType.EditValue.ToString() == "到货未提" || txtWarnType.EditValue.ToString() == "到货回单未返回")
                {
                    sStationId = row["EndStation"].ToString();
                }
                // A group whose station text is NULL gives an empty string and opens nothing.
                if (sStationId != "")
                {
                    FrmWarnBillSearchDetail f = new FrmWarnBillSearchDetail();
                    // The detail form receives the warn type, that station text and the date text
                    // as shown now, even if the dates were changed after the search.
                    f.schType = txtWarnType.EditValue.ToString();
                    f.schStation = sStationId;
                    f.schBeginDate = txtsdate.Text.Trim();
                    f.schEndDate = txtedate.Text.Trim();
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds an export table whose headers depend on the warn type, then writes it to Excel.
        /// Rows are copied from the DataTable itself, so any filtering or sorting done in the grid
        /// view is not applied to the file.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Once any query has run, export requires that the last query was a detail search of
            // the warn type now selected. Before any query dtSelect is null, and this check
            // passes.
            if (dtSelect != null && exportWarnType != txtWarnType.EditValue.ToString())
            {
                MessageDxUtil.ShowTips("请先按当前异常类型进行明细查询！");
                return;
            }
            // The suggested file name is the warn type text plus today's yyyyMMdd stamp and .xls.
            // An empty returned path leaves dt null, and the method returns below without writing.
            string strUseFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", txtWarnType.Text + DateTime.Now.ToString("yyyyMMdd")));
            DataTable dt = null;

            if (!string.IsNullOrEmpty(strUseFilePath))
            {
                // Each header list must name every column that its branch below writes, since
                // assigning a DataRow column that does not exist throws. Columns a branch never
                // writes stay empty in the file.
                string sHead = "序号|int,状态,本日差额,日期,合同号,网点名称,本日应交,本日营业总额,提付,代收货款,发付类,送货费,保费,汇向网点"; //默认表头
                if (txtWarnType.EditValue.ToString() == "未用票单")
                    sHead = "序号|int,领用网点,领用日期,票据类型,单据编号,开始票号,结束票号,票号";
                else if (txtWarnType.EditValue.ToString() == "作废票单")
                    sHead = "序号|int,票据类型,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (txtWarnType.EditValue.ToString() == "未入总部库票单")
                    sHead = "序号|int,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (txtWarnType.EditValue.ToString() == "总部未出库票单")
                    sHead = "序号|int,入库日期,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (txtWarnType.EditValue.ToString() == "到货未提")
                    sHead = "序号|int,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (txtWarnType.EditValue.ToString() == "到货回单未返回")
                    sHead = "序号|int,总部出库时间,提货时间,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (txtWarnType.EditValue.ToString() == "货款已发未交黄票")
                    sHead = "序号|int,提货时间,发款时间,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (txtWarnType.EditValue.ToString() == "取消发货" || txtWarnType.EditValue.ToString() == "返总出库")
                    sHead = "序号|int,票据类型,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,操作时间,备注";
                else if (txtWarnType.EditValue.ToString() == "理赔调查中")
                    sHead = "序号|int,票据类型,票号,发货日期,报案日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,状态,备注";
                dt =DataTableHelper.CreateTable(sHead);

                // Row numbers for 序号 start at 1.
                int idx = 1;
                // Rows come from the last search in dtSelect, a detail search of the current warn
                // type (checked above). A null dtSelect yields a header-only file.
                for (int i = 0; dtSelect != null && i < dtSelect.Rows.Count; i++)
                {
                    // All values go through ToString, so DBNull becomes empty text and dates use
                    // the current culture's default format rather than the grid's display format.
                    // BillType and ISBackTicket keep their raw codes, since the grid's
                    // display-text rewrite does not apply here.
                    DataRow newrow = dt.NewRow();
                    newrow["序号"] = idx++;
                    if (txtWarnType.EditValue.ToString() == "未用票单")
                    {
                        newrow["领用网点"] = dtSelect.Rows[i]["DrawStationName"].ToString();
                        newrow["领用日期"] = dtSelect.Rows[i]["DrawDate"].ToString();
                        newrow["票据类型"] = dtSelect.Rows[i]["BillType"].ToString();
                        newrow["单据编号"] = dtSelect.Rows[i]["OrderId"].ToString();
                        newrow["开始票号"] = dtSelect.Rows[i]["BillBegin"].ToString();
                        newrow["结束票号"] = dtSelect.Rows[i]["BillEnd"].ToString();
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "作废票单")
                    {
                        newrow["票据类型"] = dtSelect.Rows[i]["BillType"].ToString(); ;
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        newrow["起运站"] = dtSelect.Rows[i]["StartStation"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EndStation"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "未入总部库票单" || txtWarnType.EditValue.ToString() == "总部未出库票单" || txtWarnType.EditValue.ToString() == "到货未提")
                    {
                        // Only this type's header has 入库日期, so writing it for the other two types
                        // would hit a missing column.
                        if (txtWarnType.EditValue.ToString() == "总部未出库票单")
                        {
                            newrow["入库日期"] = dtSelect.Rows[i]["HQInDate"].ToString();
                        }
                        newrow["发车日期"] = dtSelect.Rows[i]["LDate"].ToString();
                        newrow["车次状态"] = dtSelect.Rows[i]["IsSend"].ToString();
                        newrow["车次"] = dtSelect.Rows[i]["TruckNum"].ToString();
                        newrow["车牌号"] = dtSelect.Rows[i]["TruckCard"].ToString();
                        newrow["司机"] = dtSelect.Rows[i]["Driver"].ToString();
                        newrow["货物状态"] = dtSelect.Rows[i]["State"].ToString();
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        newrow["起运站"] = dtSelect.Rows[i]["StartStation"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EndStation"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "到货回单未返回")
                    {
                        newrow["总部出库时间"] = dtSelect.Rows[i]["HQOutDate"].ToString();
                        newrow["提货时间"] = dtSelect.Rows[i]["TakeDate"].ToString();
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        newrow["起运站"] = dtSelect.Rows[i]["StartStation"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EndStation"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "货款已发未交黄票")
                    {
                        newrow["提货时间"] = dtSelect.Rows[i]["TakeDate"].ToString();
                        newrow["发款时间"] = dtSelect.Rows[i]["SignDate"].ToString();
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        // For this type the view's SAddress and EAddress text fill the origin and
                        // destination columns.
                        newrow["起运站"] = dtSelect.Rows[i]["SAddress"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EAddress"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "取消发货" || txtWarnType.EditValue.ToString() == "返总出库")
                    {
                        newrow["票据类型"] = dtSelect.Rows[i]["BillType"].ToString(); ;
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        newrow["起运站"] = dtSelect.Rows[i]["StartStation"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EndStation"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                        // Operator and time come from the action-record join in the 取消发货 and 返总出库
                        // queries.
                        newrow["操作员"] = dtSelect.Rows[i]["OperFullName"].ToString();
                        newrow["操作时间"] = dtSelect.Rows[i]["OperTime"].ToString();
                    }
                    else if (txtWarnType.EditValue.ToString() == "理赔调查中")
                    {
                        newrow["票据类型"] = dtSelect.Rows[i]["BillType"].ToString();
                        newrow["票号"] = dtSelect.Rows[i]["BillID"].ToString();
                        newrow["发货日期"] = dtSelect.Rows[i]["SendDate"].ToString();
                        newrow["报案日期"] = dtSelect.Rows[i]["ReportTime"].ToString();
                        newrow["起运站"] = dtSelect.Rows[i]["StartStation"].ToString();
                        newrow["到达站"] = dtSelect.Rows[i]["EndStation"].ToString();
                        newrow["运费方式"] = dtSelect.Rows[i]["Payment"].ToString();
                        newrow["运费"] = dtSelect.Rows[i]["Carriage"].ToString();
                        newrow["代收款"] = dtSelect.Rows[i]["Commision"].ToString();
                        newrow["送货费"] = dtSelect.Rows[i]["SHFValue"].ToString();
                        newrow["签回单"] = dtSelect.Rows[i]["ISBackTicket"].ToString();
                        newrow["货物名称"] = dtSelect.Rows[i]["FreightName"].ToString();
                        newrow["会员号"] = dtSelect.Rows[i]["SCardNum"].ToString();
                        newrow["发货人"] = dtSelect.Rows[i]["SName"].ToString();
                        newrow["发货电话"] = dtSelect.Rows[i]["SPhone"].ToString();
                        newrow["收货人"] = dtSelect.Rows[i]["EName"].ToString();
                        newrow["收货电话"] = dtSelect.Rows[i]["EPhone"].ToString();
                        newrow["状态"] = dtSelect.Rows[i]["State"].ToString();
                        newrow["备注"] = dtSelect.Rows[i]["Memo"].ToString();
                    }

                    dt.Rows.Add(newrow);
                }
                
            }
            // dt is null here only when the save dialog returned no path.
            if (dt == null)
            {
                return;
            }

            string fileResult;//导出错误信息
            try
            {
                fileResult = "";
                // Failures surface two ways: a non-empty fileResult from the helper is shown as an
                // error, and an exception is logged and shown by the catch below.
                AsposeExcelTools.DataTableToExcel2(dt, strUseFilePath, out fileResult);
                if (!string.IsNullOrEmpty(fileResult))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", fileResult));
                }
                else
                {
                    // Only a successful export offers to open the file.
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the program the shell
                        // associates with .xls.
                        Process.Start(strUseFilePath);
                    }
                }
            }
           
            catch (Exception msg)
            {
                MELNEMEX.Framework.Commons.LogTextHelper.Error(msg);
                MessageDxUtil.ShowError(msg.Message);
                return;
            }
        }

    }

}
