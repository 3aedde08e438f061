/*
 * Lists the freight bills that are heading to or stored at the second sorting hub, and totals the
 * freight charges of the rows the user ticks. GetConditionSql turns the radio choice, the date
 * range and the station picker into a WHERE fragment. BindData wraps that fragment in a select
 * chosen by the radio value, runs it through IFreightBillService.SqlTable and binds the result to
 * winGridView1. The grid handlers then set widths, cell text and colours. Ticking a row calls
 * GetSumCarriage, which sums the hidden per-payment columns into the footer labels. The bill-id
 * and bill-code boxes tick rows by keyboard, and they share KeySelect, seletRow and clickedRow
 * with the checkbox handler.
 */
#region <using>
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Data;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
#endregion

namespace Zendator.LMS.UI
{
    public partial class HQStockTimeLimitSec2 : BaseDock
    {
        #region <Field>

        /// <summary>
        /// Holds "check" or "keyDown". The two lookup boxes set it to "keyDown" so that the next
        /// checkbox event works on seletRow instead of the focused row. The checkbox handler then
        /// sets it back to "check".
        /// </summary>
        string KeySelect = "check";
        /// <summary>
        /// Handle of the last row that a bill-id or bill-code lookup matched. When several rows
        /// match, it holds the last one found.
        /// </summary>
        int seletRow = 0;
        /// <summary>
        /// Row that the checkbox handler last worked on. The lookup boxes unselect this row before
        /// they select the row they matched.
        /// </summary>
        int clickedRow = 0;
        /// <summary>
        /// When this is non-null, GetConditionSql uses it in place of the radio, date and station
        /// filters. btnSearch_Click clears it, and the advanced-search dialog sets it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// The dialog is created on first use and then reused, so its event handler is attached
        /// only once.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// A quoted, comma-separated list of station IDs such as 'S1','S2' for the user's worker
        /// group. It holds the literal '%' when the group has no load line or no matching stations,
        /// and GetConditionSql reads that literal as "no list".
        /// </summary>
        string strStationList = "";
        /// <summary>Excel模板及单据中文名称</summary>
        string moduleName = "库存时效";

        #endregion

        #region <Constructor>
        /// <summary>
        /// Builds the controls and fills the filters, then hooks the grid events and turns on the
        /// check column that drives the footer totals.
        /// </summary>
        public HQStockTimeLimitSec2()
        {
            // Must run before InitDictItem, because InitDictItem binds ddlSAddress and writes to
            // the date editors that are created here.
            InitializeComponent();
            InitDictItem();

            // Before an export, the grid is handed the whole bound table instead of only what it
            // currently shows.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These handlers set column widths, cell text and row or cell colours whenever data is
            // bound or drawn.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridView1.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView1_RowStyle);

            //不显示添加按钮
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Turns on the check column that the designer left off. The checkbox handlers and the
            // lookup boxes treat the last grid column as this check value.
            winGridView1.ShowCheckBox = true;
            this.winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);



            //这里加入监听 大部分控件上回车查询
            foreach (Control c in this.layoutControl1.Controls)
            {
                // Only the direct children of layoutControl1 get this handler, so Enter runs a
                // search from the dates, radio and station picker. The bill-id and bill-code boxes
                // sit outside the layout and have their own Enter handlers.
                c.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }
        }
        #endregion

        #region <Event>
        /// <summary>修改行样式</summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Field names are compared in upper case because the handlers read grid columns by
            // their upper-case names.
            string strIsQuickSend;
            if (e.Column.FieldName == "IsQuickSend".ToUpper())
            {
                strIsQuickSend = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "IsQuickSend".ToUpper()).ToString(); ;
                // A flag of "1" or "2" marks the row as urgent or special, and only the flag cell
                // is painted red with a LightCyan second colour.
                if (strIsQuickSend == "1" || strIsQuickSend == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
            // This is read for every cell, but only the TransType cell of an express ("快运") row is
            // painted.
            string strTransType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TransType".ToUpper()).ToString();
            if (strTransType == "快运")
            {
                if (e.Column.FieldName == "TransType".ToUpper())
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.BackColor2 = Color.LightCyan;
                }
            }
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowHandler = e.RowHandle;
            // A negative handle does not point to a data row, so there is no DataRow to read.
            if (rowHandler < 0) return;
            string strExpectOutDate = "";
            DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandler);
            strExpectOutDate = dr["ExpectOutDate"].ToString();
            // An empty ExpectOutDate never turns red. The radio "1" query selects '' for this
            // column, so those rows always keep the default colour.
            if (strExpectOutDate != "" && strExpectOutDate.ToDateTime() < DateTime.Now)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }
        /// <summary> 自定义显示列的格式(如日期，下拉列表等) </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Non-nullable DateTime columns, and nullable ones other than ExpectOutDate, are shown
            // with minutes. ExpectOutDate is formatted again by the last block below, which
            // overrides anything set here.
            if (e.Column.ColumnType == typeof(DateTime) || (e.Column.ColumnType == typeof(DateTime?) && e.Column.FieldName != "ExpectOutDate".ToUpper()))
            {

                string colName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // DBNull and any date on or before 1900-01-01 are treated as "no date" and
                    // shown blank.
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
            else if (e.Column.FieldName == "FFL" || e.Column.FieldName == "TF")
            {
                // Zero amounts in the non-collect and collect freight columns are shown blank, so
                // only real charges stand out.
                if (e.Value.ToString().ToDecimal(0) == (decimal)0)
                {
                    e.DisplayText = "";
                }
            }
            else if (e.Column.FieldName == "IsQuickSend".ToUpper() || e.Column.FieldName == "IsSpecialGoods".ToUpper() || e.Column.FieldName == "IsThreePassPlus".ToUpper() || e.Column.FieldName == "IsBreakablePlus".ToUpper() || e.Column.FieldName == "IsPreBill".ToUpper())
            {
                // Each flag column shows "急" for 1 and "特" for 2, and is blank for anything else,
                // including null.
                if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.DisplayText = "急";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.DisplayText = "特";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            // Runs after the branches above, so it has the last word on ExpectOutDate text.
            if (e.Column.FieldName == "ExpectOutDate".ToUpper())
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    // One minute is taken off before the time is dropped. A value at 00:00 on day
                    // N therefore shows as day N-1, while 00:01 on day N shows as day N.
                    e.DisplayText = e.Value.ToString().ToDateTime().AddMinutes(-1).ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>修改DataSource后，设置表格公共样式</summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is reset to width 100 first, and a few wide columns are then given more
            // room. BindData calls BestFitColumns right after binding, so these widths are only a
            // starting point.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                //设置各列宽度
                foreach (GridColumn c in this.winGridView1.gridView1.Columns)
                {
                    //设置默认宽为100
                    c.Width = 100;
                }

                SetGridColumWidth("Memo", 200);
                SetGridColumWidth("SendDate", 120);
                SetGridColumWidth("HQInDate", 120);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Looks the column up by field name. A column that is not in the current result set is
            // skipped without error.
            GridColumn c = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (c != null)
            {
                c.Width = width;
            }
        }

        #endregion

        #region <Method>
        /// <summary> 首层窗口加载事件</summary>
        public override void FormOnLoad()
        {
        }
        /// <summary> 初始化数据 </summary>
        private void InitDictItem()
        {
            // Sets up the station picker for either a worker-group user or a station user, builds
            // strStationList, and sets the default date range.
            DataTable dt = base.CityListDataTable;

            // Users in a worker group get a picker limited to that group, and the stations
            // reachable on the group's load lines become the default filter.
            if (LoginUserInfo.WorkerGroup != "")
            {
                ddlSAddress.CustomSType = "0,1,3";
                ddlSAddress.CustomWidth = ddlSAddress.Width;
                ddlSAddress.OnlySideOutStation = "1";
                ddlSAddress.CustomIsValid = "1";
                ddlSAddress.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                ddlSAddress.BindData();

                // Reads the group's LoadLineID, with single quotes in the group code doubled. The
                // value is used below as the contents of an IN list.
                string LoadLineID = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select LoadLineID from TT_WorkGroup where GroupCode = '" + (LoginUserInfo.WorkerGroup ?? "").Replace("'", "''") + "'").Rows[0][0].ToString();

                if (LoadLineID.Trim() != "")
                {
                    // Only stations on those lines that are valid and marked outside count.
                    DataTable dtStation = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select StationID from TM_CityList where LineID in (" + LoadLineID + ") and IsValid='1' and IsOutSide='1'");
                    if (dtStation.Rows.Count > 0)
                    {
                        // Joins the station IDs into a quoted list. For example, rows S1, S2 and
                        // S3 give 'S1','S2','S3'.
                        strStationList = "'" + dtStation.Rows[0][0].ToString() + "'";
                        for (int i = 1; i < dtStation.Rows.Count; i++)
                        {
                            strStationList = strStationList + ",'" + dtStation.Rows[i][0].ToString() + "'";
                        }
                    }
                    else
                    {
                        // '%' here means "no station list", and GetConditionSql then falls back to
                        // the picker value.
                        strStationList = "'%'";
                    }
                }
                else
                {
                    strStationList = "'%'";
                }
            }
            else
            {
                ddlSAddress.CustomSType = "0,1,3";
                ddlSAddress.CustomWidth = ddlSAddress.Width;
                ddlSAddress.OnlySideOutStation = "1";
                ddlSAddress.CustomIsValid = "1";
                ddlSAddress.BindData();
                // A user whose SType is not -1 is locked to their own station, so their queries
                // always filter on it.
                if (LoginUserInfo.SType != -1)
                {
                    ddlSAddress.CustomStationValue = LoginUserInfo.StationID;
                    ddlSAddress.Enabled = false;
                }
            }

            // The default range runs from one month ago to today. The values are passed as
            // date-only strings.
            txtSendDate1.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the full bound DataTable. If DataSource is not a DataTable, this becomes
            // null.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Returns a condition string without the WHERE keyword, because BindData places it after
        /// its own " where ".
        /// </summary>
        private string GetConditionSql()
        {
            string strSql = "";
            #region <BuildCondition>
            // An advanced condition is used as it is, and the radio, date and station clauses
            // inside this block are then skipped. strSql stays empty in that case, so no state
            // clause is added.
            SearchCondition mc = advanceCondition;
            if (mc == null)
            {
                mc = new SearchCondition();
                if (radSelHQState.EditValue.ToString() == "0")
                {
                }
                else if (radSelHQState.EditValue.ToString() == "1")
                {
                    // Radio "1" filters on the date the bill was sent to the second hub, and keeps
                    // bills waiting to be received there.
                    mc.AddDateCondition("SendToSecDate", txtSendDate1, txtSendDate2);
                    strSql = " and a.State in('" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.WaitSecReceive) + "')";
                }
                else if (radSelHQState.EditValue.ToString() == "2")
                {
                    // Radio "2" filters on the date the bill reached the second hub, and keeps
                    // bills in the second hub or terminated there.
                    mc.AddDateCondition("ReachSecDate", txtSendDate1, txtSendDate2);
                    strSql = " and a.State in('" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.InSecHQ) + "','" + Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.SecTerminationTrans) + "')";
                }
                // The group's station list is used only when the user is in a group, has picked no
                // station, and the list is real rather than '%'. Otherwise the picker value is
                // matched exactly.
                if (LoginUserInfo.WorkerGroup != "" && ddlSAddress.CustomStationValue=="" && strStationList != "'%'")
                {
                    mc.AddCondition("EndStation", strStationList, SqlOperator.In);
                }
                else {
                    mc.AddCondition("EndStation", ddlSAddress.CustomStationValue, SqlOperator.Equal);
                }

                // Keeps only bills whose destination station is marked for second-hub dispatch.
                mc.AddCondition("b.IsSecondSendCar", "1", SqlOperator.Equal);
            }
            // The "Where" text from BuildConditionSql is removed so that the fragment can be
            // joined after BindData's " where ".
            string sqlWhere = mc.BuildConditionSql().Replace("Where", "");
            if (radSelHQState.EditValue.ToString() == "0")
            {
                sqlWhere +=
               string.Format(" and (Convert(varchar(10),HQInDate,121)>='{0}' and Convert(varchar(10),HQInDate,121)<='{1}' and a.State in('{2}','{3}','{4}'))  ", txtSendDate1.Text.ToDateTime().ToString("yyyy-MM-dd"), txtSendDate2.Text.ToDateTime().ToString("yyyy-MM-dd"), string.Format("在{0}", LoginUserInfo.BelongHQName).Replace("'", "''"), Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.WaitSend), Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.WaitSecSend));
            }
            else if (radSelHQState.EditValue.ToString() == "-1")
            {
                sqlWhere +=
                string.Format(" and (SortingDate>='{0}' and SortingDate<='{1}' and a.State='{2}')", txtSendDate1.Text.Replace("'", "''"), txtSendDate2.Text.Replace("'", "''"), Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.SortEd));

            }

            // With no station picked, results are restricted to stations marked outside.
            if (ddlSAddress.CustomStationValue == "")
            {
                sqlWhere += " and b.IsOutSide='1'";
            }
            // The state clause goes last. Like the other appended parts it starts with " and ", so
            // the whole string stays a chain of conditions.
            sqlWhere += strSql;
            #endregion


            return sqlWhere;
        }

        /// <summary> 绑定数据 </summary>
        private void BindData()
        {
            #region <SetDisplayColumns>
            // Maps the selected field names to Chinese grid captions. The double-click handler
            // depends on the BillID caption being "票号".
            winGridView1.AddColumnAlias("State", "货物状态");
            winGridView1.AddColumnAlias("TransType", "类别");
            winGridView1.AddColumnAlias("IsQuickSend", "急");
            winGridView1.AddColumnAlias("IsPreBill", "议");
            winGridView1.AddColumnAlias("BillID", "票号");
            winGridView1.AddColumnAlias("BillCode", "货号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("HQInDate", "入库时间");
            winGridView1.AddColumnAlias("SendToSecDate", "往第二分拨日期");
            winGridView1.AddColumnAlias("ReachSecDate", "入第二分拨日期");
            // The caption of the expected-out-date column depends on which hub stage the radio
            // selects.
            winGridView1.AddColumnAlias("ExpectOutDate", radSelHQState.EditValue.ToString() == "0"? "应出分拨日期" : "应出第二分拨日期");
            winGridView1.AddColumnAlias("Saddress", "起运站");
            winGridView1.AddColumnAlias("Eaddress", "到达网点");
            winGridView1.AddColumnAlias("SubCity", "到达站");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("FreightName", "货物名称");
            winGridView1.AddColumnAlias("Pack", "包装");
            winGridView1.AddColumnAlias("Weight", "重量");
            winGridView1.AddColumnAlias("Bulk", "方量");
            winGridView1.AddColumnAlias("Payment", "运费方式");
            winGridView1.AddColumnAlias("Carriage", "运费");

            winGridView1.AddColumnAlias("FFL", "发付类");
            winGridView1.AddColumnAlias("TF", "提付");
            winGridView1.AddColumnAlias("Commision", "代收款");
            winGridView1.AddColumnAlias("SHFValue", "送货费");

            winGridView1.AddColumnAlias("SName", "发货人");
            winGridView1.AddColumnAlias("SPhone", "发货电话");
            winGridView1.AddColumnAlias("EName", "收货人");
            winGridView1.AddColumnAlias("EPhone", "收货电话");
            winGridView1.AddColumnAlias("SortingDate", "分拣扫描");
            winGridView1.AddColumnAlias("SortingScanner", "分拣员");
            winGridView1.AddColumnAlias("IsSpecialGoods", "异");
            winGridView1.AddColumnAlias("IsThreePassPlus", "三");
            winGridView1.AddColumnAlias("IsBreakablePlus", "易");
            winGridView1.AddColumnAlias("Memo", "备注");
            #endregion

            string tableName = "";
            if (radSelHQState.EditValue.ToString() == "2")
                tableName = "TF_HQSecStock";

            // The condition is built before the select is chosen, so both the select and the
            // condition read the same radio value.
            string mSearchWhere = GetConditionSql();
            string strSql = "";
            string sqlGrid = "";
            string sFrom = "";
            if (radSelHQState.EditValue.ToString() == "1")
            {
                #region <SearchCondition>
                // Only the fields listed in DisplayColumns are shown. Extra selected fields such
                // as ff, yj, hd, dk and cz stay hidden but remain in the bound rows for
                // GetSumCarriage.
                winGridView1.DisplayColumns = "State,TransType,IsPreBill,BillID,BillCode,SendDate,SendToSecDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,Payment,FFL,TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                // Splits Carriage by payment type. FFL is Carriage for every type except collect
                // ("提付"), and TF is Carriage only for collect. For example, Carriage 50 paid
                // monthly gives FFL 50, yj 50, TF 0, hd 0, dk 0, and a null ff.
                sqlGrid = "a.ID,State,a.TransType,IsPreBill,BillID,BillCode,SendDate,SendToSecDate,'' ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],Payment,case when payment<>'提付' then Carriage else 0 end FFL,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz,case payment when '提付' then Carriage else 0 end TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                strSql = "select " + sqlGrid + " from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid where " + mSearchWhere + " ";
                #endregion
            }
            else if (radSelHQState.EditValue.ToString() == "2")
            {
                #region <SearchCondition>
                winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SendDate,ReachSecDate,ExpectOutDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,Payment,FFL,TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                // Same split as the radio "1" query, but here ExpectOutHQDate is returned as
                // ExpectOutDate, so overdue colouring and the one-minute display shift apply.
                sqlGrid = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SendDate,ReachSecDate,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],Payment,case when payment<>'提付' then Carriage else 0 end FFL,case payment when '发付'  then Carriage end ff,case payment when '月结'  then Carriage else 0  end yj,case payment when '回单付'  then Carriage  else 0 end hd,case payment when '代扣'  then Carriage  else 0 end dk,case payment when '储值'  then Carriage else 0  end cz,case payment when '提付' then Carriage else 0 end TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                sFrom=" from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid ";
                strSql = "select " + sqlGrid + sFrom + " where " + mSearchWhere;
                #endregion
            }
            else if (radSelHQState.EditValue.ToString() == "")
            {
                #region <SearchCondition2>
                winGridView1.DisplayColumns = "State,TransType,IsQuickSend,IsPreBill,BillID,BillCode,SendDate,SendToSecDate,ReachSecDate,ExpectOutDate,Saddress,Eaddress,SubCity,FreightName,Pack,Weight,Bulk,Payment,FFL,TF,Commision,SHFValue,SName,SPhone,EName,EPhone";
                winGridView1.AddColumnAlias("ExpectOutDate", "应出分拨日期");
                sqlGrid = "a.ID,State,a.TransType,IsQuickSend,IsPreBill,BillID,BillCode,SortingDate,SortingScanner,ExpectOutHQDate ExpectOutDate,c.StationName Saddress,b.StationName Eaddress,SubCity,FreightName,Pack,Weight,[Bulk],a.IsSpecialGoods,a.IsThreePassPlus,a.IsBreakablePlus,a.Memo";
                sFrom=" from TF_FreightBill a with(nolock) left join TM_CityList b with(nolock) on a.EndStation=b.StationID left join TM_CityList c on a.StartStation=c.StationID left join TF_FreightTransfer d with(nolock) on a.ID=d.BillPkid left join TF_HQStock f on a.ID=f.BillPkid";
                strSql = "select " + sqlGrid +sFrom + " where " + mSearchWhere;
                #endregion
            }

            // The timeout filter wraps the query and keeps only rows whose ExpectOutDate is
            // non-empty and earlier than the database's current time.
            if (chkCQ.Checked)
            {
                strSql = "select * from (" + strSql + ") a where (ExpectOutDate<>'' and ExpectOutDate<getdate())";
            }
            // The outer query also uses the alias a, so this ordering works whether or not the
            // query was wrapped.
            strSql += " order by a.ID ";
        
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
            winGridView1.DataSource = dt;
            // Makes every column read-only by index. This assumes that grid column i lines up with
            // table column i.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            winGridView1.gridView1.BestFitColumns();
            // Footer sums are set up only when rows came back. The upper-case column lookups need
            // those columns to exist in the current select.
            if (dt.Rows.Count > 0)
            {
                winGridView1.gridView1.OptionsView.ShowFooter = true;         //显示统计行
                winGridView1.gridView1.Columns["Weight".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                winGridView1.gridView1.Columns["Bulk".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                if (radSelHQState.EditValue.ToString() != "-1")
                {
                    winGridView1.gridView1.Columns["FFL".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["TF".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                winGridView1.PrintTitle = "库存时效";
            }
            else
            {
                // An empty result still binds the empty table, which clears the grid, and then
                // shows a tip.
                MessageDxUtil.ShowTips("无查询记录！");
            }

            
        }

        /// <summary> 查询 </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes GetConditionSql rebuild the filter from the
            // on-screen controls.
            advanceCondition = null;
            BindData();
        }

        /// <summary> 新增 </summary>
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
            // The template file is expected under the application's startup folder, named after
            // moduleName.
            string excelTemplate = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(excelTemplate, Path.Combine(Application.StartupPath, excelTemplate));
            // The import dialog calls ExcelData_OnDataSave once for each sheet row, and then calls
            // ExcelData_OnRefreshData so the grid reloads.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Maps one imported row to a new FreightBillInfo, keyed by the template's Chinese headers,
        /// and returns whether the insert succeeded. A header missing from the sheet makes the
        /// DataRow indexer throw.
        /// </summary>
        bool ExcelData_OnDataSave(DataRow dr)
        {
            bool result = false;
            bool isChanged = false;

            DateTime nullDateTime = Convert.ToDateTime("1900-01-01");
            DateTime tryDate;

            FreightBillInfo item = new FreightBillInfo();
            item.BillID = dr["票号"].ToString();
            item.BillCode = dr["货号"].ToString();
            item.ExtBillID = dr["外联单号"].ToString();
            // Dates are set only when they parse and fall after 1900-01-01. Otherwise they keep
            // the entity's default.
            if (DateTime.TryParse(dr["发货日期"].ToString(), out tryDate) && tryDate > nullDateTime)
            {
                item.SendDate = tryDate;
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
            // Counts and amounts go through ToInt32 or ToDecimal with 0 passed as the fallback
            // argument.
            item.FreightNum = dr["件数"].ToString().ToInt32(0);
            item.Weight = dr["重量"].ToString().ToDecimal(0);
            item.Bulk = dr["体积"].ToString().ToDecimal(0);
            item.GoodsType = dr["货物类型(取值3种:空，轻货，重货)"].ToString();
            item.Memo = dr["备注"].ToString();
            item.State = dr["货物状态"].ToString();
            item.PrintTimes = dr["打印次数"].ToString().ToInt32(0);
            item.BillType = dr["票种:0手工1微机,2移动"].ToString();
            item.RelationBillID = dr["相关联票号"].ToString();
            item.BillProperty = dr["票据属性，0正常票，1返程票，2回单票"].ToString();
            item.Carriage = dr["运费"].ToString().ToDecimal(0);
            item.Payment = dr["运费方式"].ToString();
            item.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            item.SHFPay = dr["送货费方式"].ToString();
            item.FreightValue = dr["保价"].ToString().ToDecimal(0);
            item.BFRate = dr["保价率"].ToString().ToDecimal(0);
            item.BFValue = dr["保费"].ToString().ToDecimal(0);
            item.Commision = dr["代收款"].ToString().ToDecimal(0);
            item.XXFValue = dr["短途费"].ToString().ToDecimal(0);
            item.TaxType = dr["发票类型(取值3种: 空，普通，增值)"].ToString();
            item.TaxValue = dr["税金"].ToString().ToDecimal(0);
            item.FillName = dr["制单员"].ToString();
            if (DateTime.TryParse(dr["制单日期"].ToString(), out tryDate) && tryDate > nullDateTime)
            {
                item.FillDate = tryDate;
            }

            item.PrivateCode = dr["内部号"].ToString();
            item.FillCorp = dr["开票公司"].ToString();
            item.FillDept = dr["开票部门"].ToString();
            item.FillStation = dr["开票网点"].ToString();
            result = CallerFactory<IFreightBillService>.Instance.Insert(item);
            return result;
        }
#endregion

        /// <summary>
        /// Saves to Excel the bills that match the same condition as the grid, loaded again as
        /// FreightBillInfo objects rather than taken from the grid rows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty path means the save dialog was cancelled, and nothing is exported.
            string strPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (!string.IsNullOrEmpty(strPath))
            {
                string _strWhere = GetConditionSql();
                List<FreightBillInfo> list = CallerFactory<IFreightBillService>.Instance.Find(_strWhere);

                //动态创建DataTable
                DataTable dt = DataTableHelper.CreateTable("序号|int,票号,货号,外联单号,发货日期,起运站编号,到达站编号,终到站,运输类别(普运/快运),会员卡,签回单,等通知放货,发货人,发货电话,收货人,收货电话,货名,包装,件数,重量,体积,货物类型(取值3种:空，轻货，重货),备注,货物状态,打印次数,票种:0手工1微机,2移动,相关联票号,票据属性，0正常票，1返程票，2回单票,运费,运费方式,接货费,送货费,送货费方式,保价,保价率,保费,代收款,短途费,发票类型(取值3种: 空，普通，增值),税金,制单员,制单日期,内部号,开票公司,开票部门,开票网点");
                // The header list is split on commas, so the bill-type header "票种:0手工1微机,2移动"
                // arrives as two columns. This renames the first back to the full header and
                // removes the stray "2移动" column.
                dt.Columns["票种:0手工1微机"].ColumnName = "票种:0手工1微机,2移动";
                dt.Columns.Remove("2移动");

                DataRow row;
                //把数据导出至EXCEL表格中
                int i = 1;
                for (int j = 0; j < list.Count; j++)
                {
                    row = dt.NewRow();
                    // The serial column starts at 1 and goes up by one per exported bill.
                    row["序号"] = i++;
                    row["票号"] = list[j].BillID;
                    row["货号"] = list[j].BillCode;
                    row["外联单号"] = list[j].ExtBillID;
                    row["发货日期"] = list[j].SendDate;
                    row["起运站编号"] = list[j].StartStation;
                    row["到达站编号"] = list[j].EndStation;
                    row["终到站"] = list[j].SubCity;
                    row["运输类别(普运/快运)"] = list[j].TransType;
                    row["会员卡"] = list[j].SCardNum;
                    row["签回单"] = list[j].ISBackTicket;
                    row["等通知放货"] = list[j].ISWaitInform;
                    row["发货人"] = list[j].SName;
                    row["发货电话"] = list[j].SPhone;
                    row["收货人"] = list[j].EName;
                    row["收货电话"] = list[j].EPhone;
                    row["货名"] = list[j].FreightName;
                    row["包装"] = list[j].Pack;
                    row["件数"] = list[j].FreightNum;
                    row["重量"] = list[j].Weight;
                    row["体积"] = list[j].Bulk;
                    row["货物类型(取值3种:空，轻货，重货)"] = list[j].GoodsType;
                    row["备注"] = list[j].Memo;
                    row["货物状态"] = list[j].State;

                    row["打印次数"] = list[j].PrintTimes;
                    row["票种:0手工1微机,2移动"] = list[j].BillType;
                    row["相关联票号"] = list[j].RelationBillID;
                    row["票据属性，0正常票，1返程票，2回单票"] = list[j].BillProperty;
                    row["运费"] =list[j].Carriage;
                    row["运费方式"] = list[j].Payment;
                    row["送货费"] = list[j].SHFValue;
                    row["送货费方式"] = list[j].SHFPay;
                    row["保价"] = list[j].FreightValue;
                    row["保价率"] = list[j].BFRate;
                    row["保费"] = list[j].BFValue;
                    row["代收款"] = list[j].Commision;
                    row["短途费"] = list[j].XXFValue;
                    row["发票类型(取值3种: 空，普通，增值)"] = list[j].TaxType;
                    row["税金"] =list[j].TaxValue;
                    row["制单员"] = list[j].FillName;
                    row["制单日期"] = list[j].FillDate;

                    row["内部号"] = list[j].PrivateCode;
                    row["开票公司"] = list[j].FillCorp;
                    row["开票部门"] = list[j].FillDept;
                    row["开票网点"] = list[j].FillStation;
                    dt.Rows.Add(row);
                }
                try
                {
                    string messge = "";
                    // A non-empty out message means the write failed, and that message is shown
                    // instead of the success prompt.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, strPath, out messge);
                    if (!string.IsNullOrEmpty(messge))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", messge));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the saved file with the program the shell associates with it.
                            System.Diagnostics.Process.Start(strPath);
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
            // The dialog is built once with the field types, aliases and searchable columns, so
            // later clicks reopen the same dialog with its previous state.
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
            // Stores the dialog's condition so that later refreshes keep using it until the normal
            // Search button clears it.
            advanceCondition = condition;
            BindData();
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Opens the bill detail window only when the double-click lands on a data cell in the
            // bill-id column.
            int selectRow = this.winGridView1.gridView1.FocusedRowHandle;
            if (selectRow < 0) return;
            Point ClientPoint = this.winGridView1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.winGridView1.gridView1.CalcHitInfo(ClientPoint);
            //判断光标是否在行范围内   
            if (hitInfo.InRowCell)
            {
                ;
            }
            else
            {
                return;
            }
            DataRow mydr = this.winGridView1.gridView1.GetDataRow(selectRow);
            string billCode = mydr["BillId"].ToString();
            // Relies on the "票号" caption that BindData gives to BillID, and on a non-empty bill
            // id.
            if (this.winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
            {
                if (billCode != "")
                {
                    FrmFreightBillDirects frm = new FrmFreightBillDirects();
                    frm.billid = billCode;
                    frm.ShowDialog();
                }
            }
        }

        private void radSelHQState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "-1" choice shows the dates with hours and minutes, and every other choice shows
            // dates only.
            if (radSelHQState.EditValue.ToString() == "-1")
            {
                txtSendDate1.Properties.DisplayFormat.FormatString = txtSendDate2.Properties.DisplayFormat.FormatString = txtSendDate1.Properties.EditFormat.FormatString = txtSendDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            }
            else
            {
                txtSendDate1.Properties.DisplayFormat.FormatString = txtSendDate2.Properties.DisplayFormat.FormatString = txtSendDate1.Properties.EditFormat.FormatString = txtSendDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            }
            // Radio "2" defaults to the last ten days, "-1" to a month ending at 08:00 today, and
            // anything else to the last month.
            if (radSelHQState.EditValue.ToString() == "2")
            {
                txtSendDate1.EditValue = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
                txtSendDate2.EditValue = DateTime.Now.AddDays(0).ToString("yyyy-MM-dd");
            }
            else if (radSelHQState.EditValue.ToString() == "-1")
            {
                txtSendDate1.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 08:00");
                txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd 08:00");
            }
            else
            {
                txtSendDate1.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
                txtSendDate2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // Works out which row was toggled, forces its check value back into the check column,
            // and updates the footer totals.
            DataRow mydr = null;
            // After a bill-id or bill-code lookup, the row to handle is the one that lookup
            // matched rather than the focused row.
            if (KeySelect == "keyDown")
            {
                clickedRow = seletRow;

            }
            else
            {
                clickedRow = this.winGridView1.gridView1.FocusedRowHandle;
            }
            mydr = this.winGridView1.gridView1.GetDataRow(clickedRow);
            string billCode = Convert.ToString(mydr["BillId"].ToString());
            // The check value is read from the last grid column, where the check column sits.
            string value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));

            // Reset here so the next mouse toggle uses the focused row again.
            KeySelect = "check";

            if (value == "True")
            {
                this.winGridView1.gridView1.SetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], true);
            }
            else if (value == "False")
            {
                this.winGridView1.gridView1.SetRowCellValue(clickedRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
            }

            string state = Convert.ToString(mydr["State"].ToString());
            // Totals are recalculated only when the toggled row is not in the sorted state.
            if (state != Zendator.LMS.DALSQL.FreightState.GetDescription(Zendator.LMS.DALSQL.FreightState.States.SortEd))
            {
                GetSumCarriage();
            }
        }

        private void GetSumCarriage()
        {
            // Sums the hidden payment-type columns over all checked rows and writes each total to
            // its footer label. With no checked rows, every label shows 0.
            List<int> rows = this.winGridView1.GetCheckedRows();
            decimal _tempffl = 0, _temptf = 0, _dsk = 0,_ffl1=0,_yj=0, _fl = 0, _dk = 0, _yhd = 0;
            if (rows.Count > 0)
            {
                foreach (int row in rows)
                {
                    DataRow dr = this.winGridView1.gridView1.GetDataRow(row);
                    // DataRow column lookup ignores case here, so "tf" finds the TF column and
                    // "ffl" finds FFL.
                    _temptf += dr["tf"].ToString().ToDecimal(0);
                    _dsk += dr["Commision"].ToString().ToDecimal(0);
                        // FFL already includes the monthly, receipt-paid and deducted amounts, so
                        // the first label covers everything except collect.
                        _tempffl += dr["ffl"].ToString().ToDecimal(0);
                        _yj += dr["yj"].ToString().ToDecimal(0);
                        _dk += dr["dk"].ToString().ToDecimal(0);
                        _yhd += dr["hd"].ToString().ToDecimal(0);
                }
            }
            // "f0" shows whole numbers only. For example, 12.4 plus 30 shows as 42.
            lblcheckedffl.Text = (_tempffl).ToString("f0");
            lblcheckedtfl.Text = (_temptf).ToString("f0");
            lblcheckeddsk.Text = (_dsk).ToString("f0");  
            lblcheckedyj.Text = (_yj).ToString("f0");
            lblcheckeddk.Text = (_dk).ToString("f0");  
            lblcheckedhd.Text = (_yhd).ToString("f0");
        }

        /// <summary>
        /// Enter ticks or unticks every row whose bill id equals the trimmed text. The box is then
        /// cleared and refocused, ready for the next entry.
        /// </summary>
        private void txtBillidcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                #region 键盘输入票号，鼠标选中票号所在一行
                // Does nothing for blank input or an empty grid. In those cases the text is kept
                // and no tip is shown.
                if (this.txtBillidcheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool matched = false; //标记是否匹配行号  （键盘和鼠标在同一行时，按下键盘不会产生选中样式）

                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        string billid = (this.winGridView1.gridView1.GetRowCellValue(i, "BILLID")).ToString();
                        // Compares exactly, so case and any inner spaces must match. Duplicate
                        // bill ids are all toggled, and seletRow ends at the last one.
                        if (billid == this.txtBillidcheck.Text.Trim())
                        {
                            this.winGridView1.gridView1.UnselectRow(clickedRow);     //先取消鼠标对应的行的选中状态

                            this.winGridView1.gridView1.SelectRow(i);    //选中匹配的行

                            matched = true;    //标记匹配到行

                            seletRow = i;   //记录选中的行，用于判断是否更改 某行的复选框的值 确保鼠标和键盘只会让一行的复选框由false变为true
                            KeySelect = "keyDown";  //用于判断是键盘还是鼠标操作表格，确保行切换时获取的票号和选中的一致
                            string value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));

                            // Flips the row's check value. A row that was already ticked becomes
                            // unticked.
                            if (value == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else if (value == "True")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }
                        }
                    }

                    //匹配不到给出提示信息
                    if (!matched)
                    {
                        // Shown once after the scan when no row matched.
                        MessageDxUtil.ShowTips("查询不到相对应的票号");
                    }

                    //清空输入控件的文本值
                    this.txtBillidcheck.Text = "";

                    //设置输入控件为焦点
                    this.txtBillidcheck.Focus();
                }
                #endregion
            }
        }

        /// <summary>
        /// 在货号输入框按下回车对应货号所在行
        /// </summary>
        private void txtBillCodecheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Same keyboard tick as the bill-id box, but matched on bill code, which can appear on
            // several rows.
            if (e.KeyCode == Keys.Enter)
            {
                #region 键盘输入货号，鼠标选中货号所在一行
                if (this.txtBillCodecheck.Text.Trim() != "" && this.winGridView1.gridView1.RowCount > 0)
                {
                    bool matched = false; //标记是否匹配行号  （键盘和鼠标在同一行时，按下键盘不会产生选中样式）

                    int matchCount = 0;    //标记匹配到货号行数， 方便用票号精确定位

                    for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                    {
                        // Compares the upper-case BillCode column with the trimmed text, exactly.
                        string billCode = (this.winGridView1.gridView1.GetRowCellValue(i,"BillCode".ToUpper())).ToString();
                        if (billCode == this.txtBillCodecheck.Text.Trim())
                        {
                            this.winGridView1.gridView1.UnselectRow(clickedRow);     //先取消鼠标对应的行的选中状态

                            this.winGridView1.gridView1.SelectRow(i);    //选中匹配的行

                            matched = true;    //标记匹配到行

                            seletRow = i;   //记录选中的行，用于判断是否更改 某行的复选框的值 确保鼠标和键盘只会让一行的复选框由false变为true
                            KeySelect = "keyDown";  //用于判断是键盘还是鼠标操作表格，确保行切换时获取的票号和选中的一致
                            string value = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));

                            if (value == "False")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);
                            }
                            else if (value == "True")
                            {
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }

                            matchCount++;  //记录匹配到货号行数
                        }
                    }


                    //匹配不到给出提示信息
                    if (!matched)
                    {
                        // Shown once after the scan when no row matched.
                        MessageDxUtil.ShowTips("查询不到相对应的货号");
                    }

                    //找到对应货号的行数大于1 仍给出提示信息
                    if (matchCount > 1)
                    {
                        // With duplicates, the first loop's toggles are undone by forcing every
                        // matching row's check to false, whatever state it had before.
                        MessageDxUtil.ShowTips("该货号匹配到多行，请用票号查询");

                        //取消这些行的勾选
                        for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                        {
                            string billCode = (this.winGridView1.gridView1.GetRowCellValue(i, "BillCode".ToUpper())).ToString();
                            if (billCode == this.txtBillCodecheck.Text.Trim())
                            {
                                this.winGridView1.gridView1.UnselectRow(clickedRow);     //先取消鼠标对应的行的选中状态

                                this.winGridView1.gridView1.SelectRow(i);    //选中匹配的行

                                matched = true;    //标记匹配到行

                                seletRow = i;   //记录选中的行，用于判断是否更改 某行的复选框的值 确保鼠标和键盘只会让一行的复选框由false变为true
                                KeySelect = "keyDown";  //用于判断是键盘还是鼠标操作表格，确保行切换时获取的票号和选中的一致


                                // Unticks this row, so no row with the ambiguous bill code stays
                                // ticked.
                                this.winGridView1.GridView1.SetRowCellValue(i, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                            }
                        }

                    }

                    //清空输入控件的文本值
                    this.txtBillCodecheck.Text = "";

                    //设置输入控件为焦点
                    this.txtBillCodecheck.Focus();
                }
                #endregion
            }
        }
    }
}
