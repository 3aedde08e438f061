/*
 * Shows one freight bill, chosen by the public billid field, with its detail control on the first
 * tab and six more tabs: goods flow, bill flow events, claim flow, edits awaiting dispatch, PDA
 * scan records and attachments. ReLoad runs from FormOnLoad and again on every Activated event. It
 * binds the bill control, then enables or shows action buttons from the user's station, worker
 * group, SType and name, the bill state and the caller-set type string. Tab grids load only when
 * their tab is selected, when the grid raises refresh, or after some save handlers; each builds
 * its filter through GetConditionSql from the current billid. Action buttons stamp flow, event or
 * memo records with the user's company, department, station and name and hand them to service
 * facades from CallerFactory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.UI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

using MELNEMEX.Framework.BaseUI.Facade;
using DevExpress.XtraSplashScreen;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillDirects : BaseDock
    {
        /// <summary>
        /// GetConditionSql reads this bill number on every call, so every grid query follows it.
        /// btnRelation_Click and btnSchBill_Click overwrite it and then call ReLoad.
        /// </summary>
        public string billid = "";
        /// <summary>
        /// When true, ReLoad shows the telephone-notice button and hides the memo button.
        /// btnTelInForm_Click does nothing unless this is true.
        /// </summary>
        public bool IsTake = false;//是否提付
        /// <summary>
        /// ReLoad, btnAddMemo_Click, btnFree_Click and btnCommision_Click branch on the values "",
        /// "free", "freeze", "commision", "zzhcq" and "fjyhbkh". Any other value keeps the memo,
        /// free and commission buttons visible and leaves the title from the previous run.
        /// </summary>
        public string type = "";//连接类型
        /// <summary>
        /// Record key given to the freeze, unfreeze, commission and take-balance services. If the
        /// caller never sets it, 0 is passed on, and it reaches SetTelInForm and SetYHInForm as the
        /// string "0".
        /// </summary>
        public int pkid = 0;//目标目地网点到达
        /// <summary>
        /// Read only as text: in the freeze description and as the first UpdateFields element when
        /// releasing a freeze. The local variable of the same name inside ReLoad does not touch
        /// this field.
        /// </summary>
        public string station = "";//目标目地网点
        public string istelinmemo = "";//是否电话通知
        /// <summary>
        /// Cached picture-GUID row for the attachment tab. It is fetched again only when it is null
        /// or its BillID differs from billid, so reselecting the tab for the same bill skips the
        /// query.
        /// </summary>
        private FreightPicGUIDInfo fpGUIDinfo = null;

        /// <summary>
        /// Wires each of the five WinGridView grids the same way: refresh and export events, its
        /// own context menu, line numbers, no best-fit, and handlers on the inner gridView1 for
        /// data-source change, display text and cell style. Add, edit and delete menus are turned
        /// off on all five.
        /// </summary>
        public FrmFreightBillDirects()
        {
            // Must run first, because every line below attaches to grids and menus that
            // InitializeComponent creates.
            InitializeComponent();
            // Reads LoginUserInfo.DeptName during construction, before FormOnLoad runs, to decide
            // whether the picture tab is shown.
            InitDictItem();
            // On export, AllToExport is filled by a new FindToDataTable query on the bill filter,
            // not taken from the grid's bound list.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These handlers go on the inner gridView1 view of the WinGridView, which raises
            // DataSourceChanged, CustomColumnDisplayText and RowCellStyle.
            this.winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);

            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // Bill-flow grid gets the same setup, with its own gridView2_* handlers and
            // contextMenuStrip2.
            this.winGridView2.OnStartExport += new EventHandler(winGridView2_OnStartExport);
            this.winGridView2.OnRefresh += new EventHandler(winGridView2_OnRefresh);
            winGridView2.AppendedMenu = contextMenuStrip2;
            winGridView2.ShowLineNumber = true;
            winGridView2.BestFitColumnWith = false;

            this.winGridView2.gridView1.DataSourceChanged += new System.EventHandler(this.gridView2_DataSourceChanged);
            this.winGridView2.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView2_CustomColumnDisplayText);

            this.winGridView2.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);

            winGridView2.ShowAddMenu = false;
            winGridView2.ShowEditMenu = false;
            winGridView2.ShowDeleteMenu = false;

            // Claim-flow grid gets the same setup, with gridView3_* handlers and
            // contextMenuStrip3.
            this.winGridView3.OnStartExport += new EventHandler(winGridView3_OnStartExport);
            this.winGridView3.OnRefresh += new EventHandler(winGridView3_OnRefresh);
            winGridView3.AppendedMenu = contextMenuStrip3;
            winGridView3.ShowLineNumber = true;
            winGridView3.BestFitColumnWith = false;

            this.winGridView3.gridView1.DataSourceChanged += new System.EventHandler(this.gridView3_DataSourceChanged);
            this.winGridView3.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);

            this.winGridView3.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);

            winGridView3.ShowAddMenu = false;
            winGridView3.ShowEditMenu = false;
            winGridView3.ShowDeleteMenu = false;

            // Edit-record grid exports the table it already shows instead of querying again.
            this.gvModifyList.OnStartExport += new EventHandler(gvModifyList_OnStartExport);
            this.gvModifyList.OnRefresh += new EventHandler(gvModifyList_OnRefresh);
            gvModifyList.AppendedMenu = contextMenuStrip4;
            gvModifyList.ShowLineNumber = true;
            gvModifyList.BestFitColumnWith = false;

            this.gvModifyList.gridView1.DataSourceChanged += new System.EventHandler(this.gvModifyList_DataSourceChanged);
            this.gvModifyList.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvModifyList_CustomColumnDisplayText);

            this.gvModifyList.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvModifyList_RowCellStyle);

            gvModifyList.ShowAddMenu = false;
            gvModifyList.ShowEditMenu = false;
            gvModifyList.ShowDeleteMenu = false;

            // The scan grid gets no OnStartExport handler, unlike the other four grids.
            this.gvScanList.OnRefresh += new EventHandler(gvScanList_OnRefresh);
            gvScanList.AppendedMenu = contextMenuStrip5;
            gvScanList.ShowLineNumber = true;
            gvScanList.BestFitColumnWith = false;

            this.gvScanList.gridView1.DataSourceChanged += new System.EventHandler(this.gvScanList_DataSourceChanged);
            this.gvScanList.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvScanList_CustomColumnDisplayText);

            this.gvScanList.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvScanList_RowCellStyle);

            gvScanList.ShowAddMenu = false;
            gvScanList.ShowEditMenu = false;
            gvScanList.ShowDeleteMenu = false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a '...' literal in the SQL
            // strings built in this form; for example ab'c becomes ab''c. Null is returned as
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void gvModifyList_OnStartExport(object sender, EventArgs e)
        {
            // Exports the edit records shown in this grid for the current bill.
            this.gvModifyList.AllToExport = this.gvModifyList.DataSource as DataTable;
        }

        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void gvModifyList_OnRefresh(object sender, EventArgs e)
        {
            // Refresh runs the whole edit-history query again, including its station check.
            BindData_ModifyList();
        }

        private void gvModifyList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void gvModifyList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null values leave the text as it is. DBNull and any date at or before 1900-01-01
            // show blank. Other dates show as yyyy-MM-dd HH:mm, so seconds are dropped.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // The DBNull test comes first in the ||, so Convert.ToDateTime is never called
                    // on DBNull.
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
            else if (e.Column.FieldName == "AddStation".ToUpper() || e.Column.FieldName == "endstation".ToUpper())
            {
                // Scans CityListDataTable row by row for the StationID equal to the cell value and
                // shows that row's StationName. The first match wins; with no match the raw ID
                // text stays.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            else if (e.Column.FieldName == "IsDSCarriage".ToUpper() || e.Column.FieldName == "ISBackTicket".ToUpper() || e.Column.FieldName == "IsBTWF".ToUpper() || e.Column.FieldName == "ISWaitInform".ToUpper())
            {
                // Flag columns show a check mark for the value "1" and blank for anything else. A
                // null value leaves the text unchanged.
                if (e.Value != null)
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "√";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
            }
        }

        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void gvModifyList_DataSourceChanged(object sender, EventArgs e)
        {
            //修改列宽
            if (this.gvModifyList.gridView1.Columns.Count > 0)
            {
                // Every column is reset to 100 first, and OperTime is widened afterwards; the
                // other order would let the loop overwrite the 120.
                foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn in this.gvModifyList.gridView1.Columns)
                {
                    GridColumn.Width = 100;
                }

                // Nothing changes if the grid has no OperTime column. BindData_ModifyList calls
                // BestFitColumns after binding, which can resize these widths again.
                this.SetGridColumWidth4("OperTime", 120);
            }
        }

        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void SetGridColumWidth4(string columnName, int width)
        {
            // ColumnByFieldName gives null when no column has that field name, so the null check
            // turns a missing column into a no-op.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.gvModifyList.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        /// <summary>
        /// 待运修改记录
        /// </summary>
        private void BindData_ModifyList()
        {
            // Sets which result columns show and in what order. AddTime is selected by the query
            // but is not listed, so it is not displayed.
            this.gvModifyList.DisplayColumns = "FIllDate,billid,endstation,scardnum,sname,sphone,ename,ephone,freightname,freightnum,pack,weight,bulk,payment,carriage,shfvalue,xxftype,xxfvalue,commision,ISBackTicket,IsBTWF,ISWaitInform,FreightValue,BFValue,TransType,RelationBillID,Memo,FillName";
            // Captions start from the bill service's alias table; AddColumnAlias then supplies
            // captions for the fields specific to this view.
            this.gvModifyList.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            this.gvModifyList.AddColumnAlias("FIllDate", "修改时间");
            this.gvModifyList.AddColumnAlias("AddStation", "修改网点");
            this.gvModifyList.AddColumnAlias("ServerType", "服务");
            this.gvModifyList.AddColumnAlias("TransType", "运输");
            this.gvModifyList.AddColumnAlias("FillName", "操作员");
            this.gvModifyList.AddColumnAlias("endstation", "到达网点");
            this.gvModifyList.AddColumnAlias("ELocation", "收货地址");
            this.gvModifyList.AddColumnAlias("xxftype", "佣金方式");
            this.gvModifyList.AddColumnAlias("BankCard", "转账账号");
            this.gvModifyList.AddColumnAlias("OpeningBank", "开户行");
            this.gvModifyList.AddColumnAlias("CardName", "户名");
            this.gvModifyList.AddColumnAlias("IsDSCarriage", "代收运费");
            // The same bill filter is appended to both SELECTs below.
            string sqlWhere = GetConditionSql();

            // Loads data only for users at station "900" or "901", or at the bill's start or end
            // station as read by userBill1.BindData. For anyone else the grid keeps its previous
            // data source.
            if (this.LoginUserInfo.StationID == "900" || this.LoginUserInfo.StationID == "901" || this.LoginUserInfo.StationID == this.userBill1.StartSattion || this.LoginUserInfo.StationID == this.userBill1.EndSattion)
            {
                // This first query reads only tf_freightbill_bak, to learn whether any saved edit
                // history exists.
                string sql = @"
                            select FIllDate,AddTime,billid,endstation,scardnum,sname,sphone,ename,ephone,freightname,freightnum,pack,[weight],[bulk],payment,carriage,shfvalue,xxfvalue,commision,ISBackTicket,IsBTWF,ISWaitInform,FreightValue,BFValue,TransType,RelationBillID,Memo,FillName 
                            from tf_freightbill_bak where   " + sqlWhere + @"";
                DataTable result = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                // With no history rows the empty table is bound, and the current row from
                // tf_freightbill is not shown either.
                if (result.Rows.Count == 0)
                {
                    this.gvModifyList.DataSource = result;
                }
                else
                {

                    // When history exists, the same text is wrapped as SELECT * FROM ( history
                    // UNION ALL current ) a order by FillDate, so old and current versions are
                    // listed together in time order. The current row supplies an empty string for
                    // AddTime so that both SELECTs have the same column list.
                    sql = "SELECT * FROM ( " + sql;
                    sql += @" UNION all 
                            select FillDate,'' AddTime,billid,endstation,scardnum,sname,sphone,ename,ephone,freightname,freightnum,pack,[weight],[bulk],payment,carriage,shfvalue,xxfvalue,commision,ISBackTicket,IsBTWF,ISWaitInform,FreightValue,BFValue,TransType,RelationBillID,Memo,FillName 
                            from tf_freightbill where   " + sqlWhere + @"  ) a order by FillDate";

                    DataTable result1 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    this.gvModifyList.DataSource = result1;
                }
                // Runs after binding, so it can override the fixed widths set in
                // gvModifyList_DataSourceChanged.
                this.gvModifyList.gridView1.BestFitColumns();
            }
            // The print title is set even when the station check skipped loading.
            this.gvModifyList.PrintTitle = "待运修改记录";
        }

        /// <summary>
        /// 扫描记录
        /// </summary>
        private void gvScanList_OnRefresh(object sender, EventArgs e)
        {
            // Refresh runs the scan query again.
            BindData_ScanList();
        }

        private void gvScanList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 扫描记录
        /// </summary>
        private void gvScanList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same date rule as the other grids, but the format keeps seconds: yyyy-MM-dd
            // HH:mm:ss.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }
        }

        /// <summary>
        /// 扫描记录
        /// </summary>
        private void gvScanList_DataSourceChanged(object sender, EventArgs e)
        {
            //修改列宽
            if (this.gvScanList.gridView1.Columns.Count > 0)
            {
                // All columns are set to 100 first, then ScanTime is widened so the loop does not
                // overwrite it.
                foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn in this.gvScanList.gridView1.Columns)
                {
                    GridColumn.Width = 100;
                }


                //扫描时间
                this.SetGridColumWidth5("ScanTime", 120);
            }
        }

        /// <summary>
        /// 扫描记录
        /// </summary>
        private void SetGridColumWidth5(string columnName, int width)
        {
            // A missing column name is ignored because ColumnByFieldName returns null.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.gvScanList.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        /// <summary>
        /// 扫描记录
        /// </summary>
        private void BindData_ScanList()
        {
            // ID and EAddressName are selected by the query below but are not listed here, so they
            // stay hidden.
            this.gvScanList.DisplayColumns = "BillID,WorkGroupCode,WorkGroupName,WorkCode,WorkName,ScanTime,Description,IsScan";

            this.gvScanList.ColumnNameAlias = CallerFactory<IFreightBillService>.Instance.GetColumnNameAlias();

            this.gvScanList.AddColumnAlias("BillID", "票号货号");
            this.gvScanList.AddColumnAlias("WorkGroupCode", "班组编码");
            this.gvScanList.AddColumnAlias("WorkGroupName", "班组名称");
            this.gvScanList.AddColumnAlias("WorkCode", "装卸人员编码");
            this.gvScanList.AddColumnAlias("WorkName", "装卸人员名称");
            this.gvScanList.AddColumnAlias("ScanTime", "扫描时间");
            this.gvScanList.AddColumnAlias("Description", "描述");
            this.gvScanList.AddColumnAlias("IsScan", "操作方式");
            string sqlWhere = GetConditionSql();
            // The CASE turns IsScan '1' into the scan label and any other value, NULL included,
            // into the manual-input label. Unlike the edit-record tab, no station check is
            // applied.
            string sql = @"select ID,BillID,WorkGroupCode,WorkGroupName,WorkCode,WorkName,ScanTime,Description,EAddressName,case when IsScan='1' then '扫描' else '输入' end IsScan from TF_PDAScanRecord where   " + sqlWhere + @"";
            DataTable result = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            this.gvScanList.DataSource = result;
            this.gvScanList.gridView1.BestFitColumns();
            this.gvScanList.PrintTitle = "扫描记录";
        }

        /// <summary>
        /// Base-form load hook. ReLoad also runs on every Activated event, so it runs again
        /// whenever the form regains focus.
        /// </summary>
        public override void FormOnLoad()
        {
            ReLoad();
        }

        /// <summary>
        /// 重载
        /// </summary>
        private void ReLoad()
        {
            // Both values are assigned before BindData(billid) is called. The station list is the
            // user's related stations plus their own: "A,B" and "C" give "A,B,C", and an empty
            // related list gives ",C".
            this.userBill1.LoginUserStation = this.LoginUserInfo.StationID;
            this.userBill1.RelationStationIDs = this.LoginUserInfo.RelationStationIDs + "," + this.LoginUserInfo.StationID;
            // Fills userBill1 for the current billid. The StartSattion, EndSattion and State
            // values checked below come from this call, so it must run before them.
            this.userBill1.BindData(billid);
            // Both buttons are disabled on every ReLoad; the checks below can only switch them
            // back on.
            this.btnCX.Enabled = false;
            this.btnQuick.Enabled = false;
            // For users at the bill's start station, urgent send is enabled when the state is
            // "在"+BelongHQName, "发往"+BelongHQName, or the FreightState descriptions for sealed-out
            // or pending review. Cancel is enabled only in the "在" state.
            if (userBill1.StartSattion == this.LoginUserInfo.StationID)
            {
                if ((userBill1.State == "在" + this.LoginUserInfo.BelongHQName || userBill1.State == FreightState.GetDescription(FreightState.States.封存出) || userBill1.State == FreightState.GetDescription(FreightState.States.待运审核) || userBill1.State == "发往" + this.LoginUserInfo.BelongHQName))
                {
                    this.btnQuick.Enabled = true;
                }
                if (userBill1.State == "在" + this.LoginUserInfo.BelongHQName)
                {
                    this.btnCX.Enabled = true;
                }
            }

            // Any user with a non-empty WorkerGroup may also declare urgent send when the bill is
            // in the "在"+BelongHQName state, whatever their station.
            if (this.LoginUserInfo.WorkerGroup != "")
            {
                if (userBill1.State == "在" + this.LoginUserInfo.BelongHQName)
                {
                    this.btnQuick.Enabled = true;
                }
            }
            // Decides below whether btnFree and btnCommision are enabled. It stays false when the
            // bill row is not found.
            bool allowFreeAndCommission = false;

            // A single row gives the bill's start and end stations, their BelongHQ values from
            // tm_citylist, and the StationID of an open '异常' row in TF_HQStockFreeze. Left joins
            // leave missing parts as NULL, and ToString turns those into empty strings.
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select top 1 StartStation,EndStation,b.BelongHQ startBelongHQ,c.BelongHQ endBelongHQ,d.StationID  from TF_FreightBill a with(nolock) left join tm_citylist b with(nolock) on a.StartStation=b.StationID left join tm_citylist c on a.EndStation=c.StationID left join TF_HQStockFreeze d on a.ID=d.BillPkid and d.State='异常' where billid='" + SqlText(billid) + "'");

            // With no matching bill, all checks below are skipped: print-label keeps its current
            // Enabled value and the free and commission buttons end up disabled.
            if (dt.Rows.Count > 0)
            {

                // The five values become a quoted IN list. For example, start S1, end S2, HQs H1
                // and H2 and no freeze row give 'S1','S2','H1','H2',''.
                string station = "'" + SqlText(dt.Rows[0][0].ToString()) + "','" + SqlText(dt.Rows[0][1].ToString()) + "','" + SqlText(dt.Rows[0][2].ToString()) + "','" + SqlText(dt.Rows[0][3].ToString()) + "','" + SqlText(dt.Rows[0][4].ToString()) + "'";

                // Lists the non-deleted users at any of those five stations.
                DataTable DT = CallerFactory<IFreightBillService>.Instance.SqlTable("select name from t_acl_user where stationid in(" + station + ") and deleted='0'");
                if (DT.Rows.Count > 0)
                {
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // A user qualifies when their Name equals any returned name; the loop
                        // stops at the first match.
                        if (DT.Rows[i][0].ToString() == this.LoginUserInfo.Name)
                        {
                            allowFreeAndCommission = true;
                            break;
                        }
                    }
                }

                // This is the only place that sets btnPrintLabel.Enabled, and it only ever sets it
                // to true.
                if (this.LoginUserInfo.SType == -1 || this.LoginUserInfo.SType == 2)
                {
                    //网点管理员和部总。
                    this.btnPrintLabel.Enabled = true;
                }
                else if (this.LoginUserInfo.StationID == dt.Rows[0]["StartStation"].ToString() || this.LoginUserInfo.StationID == dt.Rows[0]["EndStation"].ToString())
                {
                    //如果是本网点所属单据。
                    this.btnPrintLabel.Enabled = true;
                }

                // SType 2 grants free and commission without the name match, but only when the
                // bill row was found.
                if (this.LoginUserInfo.SType == 2)
                {
                    allowFreeAndCommission = true;
                }
            }
            if (allowFreeAndCommission)
            {
                btnFree.Enabled = true;
                btnCommision.Enabled = true;
            }
            else
            {
                btnFree.Enabled = false;
                btnCommision.Enabled = false;
            }

            // Visibility is reset here because ReLoad reruns on activation and after billid
            // changes, and the branches below only hide buttons.
            this.btnAddMemo.Visible = true;
            this.btnFree.Visible = true;
            this.btnCommision.Visible = true;

            // In take mode the memo button gives way to the telephone-notice button.
            if (IsTake)
            {
                //标识电知。
                this.btnTelInForm.Visible = true;
                this.btnAddMemo.Visible = false;
            }
            else
            {
                this.btnTelInForm.Visible = false;
            }
            // Plain view: default title and label, with the free and commission buttons hidden.
            if (type == "")
            {
                this.Text = "票据信息";
                this.lblMemo.Text = "备注:";
                this.btnFree.Visible = false;
                this.btnCommision.Visible = false;

            }
            else if (type == "free")
            {
                // Exception-move mode: btnFree performs the move, and memo saving stays available.
                this.Text = "货物异常";
                this.lblMemo.Text = "备注:";
                this.btnFree.Text = "转入异常库";
                this.btnCommision.Visible = false;

            }
            else if (type == "freeze")
            {
                // Freeze-release mode: btnFree becomes the release action and memo saving is
                // hidden.
                this.Text = "货物解除异常";
                this.lblMemo.Text = "解除异常原因:";
                this.btnFree.Text = "解除异常";
                this.btnAddMemo.Visible = false;
                this.btnCommision.Visible = false;

            }
            else if (type == "commision")
            {
                // Commission-unfreeze mode: only btnCommision acts, and the memo box holds the
                // reason.
                this.Text = "解冻货款";
                this.lblMemo.Text = "解冻原因:";
                this.btnFree.Visible = false;
                this.btnAddMemo.Visible = false;
            }
            else if (type == "zzhcq")
            {
                // Communication-record mode: btnAddMemo saves through SetTelInForm rather than as
                // a plain memo.
                this.lblMemo.Text = "沟通记录:";
                this.btnAddMemo.Text = "保存沟通记录";
                this.btnFree.Visible = false;
                this.btnCommision.Visible = false;
            }
            else if (type == "fjyhbkh")
            {
                // Leftover-goods mode: btnAddMemo saves a leftover-goods explanation event.
                this.lblMemo.Text = "情况说明:";
                this.btnAddMemo.Text = "余货情况说明";
                this.btnFree.Visible = false;
                this.btnCommision.Visible = false;
            }
        }

        private void InitDictItem()
        {
            // String.Contains is a case-sensitive substring test. The picture tab stays visible
            // only when the department name contains 客服 or 信息.
            if (!this.LoginUserInfo.DeptName.Contains("客服") && !this.LoginUserInfo.DeptName.Contains("信息"))
            {
                gvPicKF.PageVisible = false;
            }
        }

        /// <summary>
        /// 行单元格值显示样式
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// 更改表格日期格式
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same date rule as the edit-record grid: null leaves the text unchanged, DBNull or
            // dates up to 1900-01-01 show blank, and other dates show as yyyy-MM-dd HH:mm.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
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
            else if (e.Column.FieldName == "OperStation")
            {
                // OperStation IDs are shown as station names through a linear search of
                // CityListDataTable. An unmatched ID keeps its raw text.
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }
        //调整列宽
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //修改列宽
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                // All columns are reset to 100 before the three named columns get their own
                // widths; the other order would undo the named widths.
                foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn in this.winGridView1.gridView1.Columns)
                {
                    GridColumn.Width = 100;
                }

                this.SetGridColumWidth("OperTime", 120);

                this.SetGridColumWidth("OperFullName", 280);

                this.SetGridColumWidth("Description", 250);
            }
        }
        private void SetGridColumWidth(string columnName, int width)
        {
            // Missing columns are skipped because ColumnByFieldName returns null.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // The export filter is built from the current billid, so after a bill switch the
            // export follows the new bill.
            string sqlWhere = GetConditionSql();

            this.winGridView1.AllToExport = CallerFactory<IFreightDirectsService>
                .Instance.FindToDataTable(sqlWhere);
        }
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Refresh reloads the goods-flow list for the current billid.
            BindData();
        }

        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// 更改表格日期格式
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same display rules as the goods-flow grid: blank for DBNull or dates up to
            // 1900-01-01, minutes format otherwise, and OperStation shown as a station name.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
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
            else if (e.Column.FieldName == "OperStation")
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }
        //调整列宽
        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            //修改列宽
            if (this.winGridView2.gridView1.Columns.Count > 0)
            {
                // Same width scheme as the goods-flow grid: 100 for all columns, then OperTime
                // 120, OperFullName 280 and Description 250.
                foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn in this.winGridView2.gridView1.Columns)
                {
                    GridColumn.Width = 100;
                }

                this.SetGridColumWidth2("OperTime", 120);

                this.SetGridColumWidth2("OperFullName", 280);

                this.SetGridColumWidth2("Description", 250);
            }
        }
        private void SetGridColumWidth2(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView2.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        private void winGridView2_OnStartExport(object sender, EventArgs e)
        {
            // Export queries bill events again through FindToDataTable on the bill filter.
            string sqlWhere = GetConditionSql();

            this.winGridView2.AllToExport = CallerFactory<IFreightEventService>
                .Instance.FindToDataTable(sqlWhere);
        }
        private void winGridView2_OnRefresh(object sender, EventArgs e)
        {
            // Refresh reloads the bill-event list.
            BindData2();
        }

        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// 更改表格日期格式
        /// </summary>
        private void gridView3_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same date and station-name display rules as the other two flow grids.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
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
            else if (e.Column.FieldName == "OperStation")
            {
                for (int i = 0; i < this.CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == this.CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = this.CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
        }
        //调整列宽
        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            //修改列宽
            if (this.winGridView3.gridView1.Columns.Count > 0)
            {
                // Claim flow uses OperFullName 230 and Description 350, unlike the 280 and 250
                // used by the other flow grids.
                foreach (DevExpress.XtraGrid.Columns.GridColumn GridColumn in this.winGridView3.gridView1.Columns)
                {
                    GridColumn.Width = 100;
                }

                this.SetGridColumWidth3("OperTime", 120);

                this.SetGridColumWidth3("OperFullName", 230);

                this.SetGridColumWidth3("Description", 350);
            }
        }
        private void SetGridColumWidth3(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView3.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }

        private void winGridView3_OnStartExport(object sender, EventArgs e)
        {
            // Export queries claim-flow rows again for the current bill.
            string sqlWhere = GetConditionSql();

            this.winGridView3.AllToExport = CallerFactory<IFreightClaimDirectsService>
                .Instance.FindToDataTable(sqlWhere);
        }
        private void winGridView3_OnRefresh(object sender, EventArgs e)
        {
            // Refresh reloads the claim-flow list.
            BindData3();
        }

        private string GetConditionSql()
        {
            // sc is always null at this point, so a new condition on BillID equal to the current
            // billid is built on every call. That is how a changed billid reaches every tab.
            SearchCondition sc = null;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("BillID",
                    billid,
                    SqlOperator.Equal);
            }
            // Removes the keyword Where so callers can append the clause after their own
            // lower-case where, or pass it to the services' Find methods. Replace is
            // case-sensitive and removes every occurrence of that exact text.
            string sqlWhere = sc.BuildConditionSql().Replace("Where", "");
            return sqlWhere;
        }
        private void BindData()
        {

            // Goods-flow grid: columns, service captions, then a list from
            // IFreightDirectsService.Find on the bill filter.
            this.winGridView1.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";

            this.winGridView1.ColumnNameAlias = CallerFactory<IFreightDirectsService>
                .Instance.GetColumnNameAlias();

            string sqlWhere = GetConditionSql();

            List<FreightDirectsInfo> list = CallerFactory<IFreightDirectsService>.Instance.Find(sqlWhere);
            // Each call binds a new SortableBindingList, replacing the previous rows.
            this.winGridView1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<FreightDirectsInfo>(list);
            this.winGridView1.PrintTitle = "货物流向报表";
        }

        private void BindData2()
        {

            // Bill-event grid, built the same way from IFreightEventService. The default memo save
            // reloads this grid.
            this.winGridView2.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperType,OperFullName";

            this.winGridView2.ColumnNameAlias = CallerFactory<IFreightEventService>
                .Instance.GetColumnNameAlias();

            string sqlWhere = GetConditionSql();

            List<FreightEventInfo> list = CallerFactory<IFreightEventService>.Instance.Find(sqlWhere);
            this.winGridView2.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<FreightEventInfo>(list);
            this.winGridView2.PrintTitle = "票据流向报表";
        }

        private void BindData3()
        {

            // Claim-flow grid, built the same way from IFreightClaimDirectsService, with no
            // OperType column.
            this.winGridView3.DisplayColumns = "BillID,DirectName,Description,OperTime,OperStation,OperFullName";

            this.winGridView3.ColumnNameAlias = CallerFactory<IFreightClaimDirectsService>
                .Instance.GetColumnNameAlias();

            string sqlWhere = GetConditionSql();

            List<FreightClaimDirectsInfo> list = CallerFactory<IFreightClaimDirectsService>.Instance.Find(sqlWhere);
            this.winGridView3.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<FreightClaimDirectsInfo>(list);
            this.winGridView3.PrintTitle = "理赔流向报表";
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
        }

        private void Claim_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // The indexes follow the order of tbScan.TabPages set in InitializeComponent: 1 goods
            // flow, 2 bill flow, 3 claim, 4 edit records, 5 scans, 6 pictures. Reordering the
            // pages changes which loader runs. Index 0 loads nothing here, because ReLoad fills
            // the detail control.
            if (tbScan.SelectedTabPageIndex == 1)
            {
                BindData();
            }
            else if (tbScan.SelectedTabPageIndex == 2)
            {
                BindData2();
            }
            else if (tbScan.SelectedTabPageIndex == 3)
            {
                BindData3();
            }
            else if (tbScan.SelectedTabPageIndex == 4)
            {
                //待运修改记录
                BindData_ModifyList();
            }
            else if (tbScan.SelectedTabPageIndex == 5)
            {
                //扫描
                BindData_ScanList();
            }
            else if (tbScan.SelectedTabPageIndex == 6)
            {
                //客服图片资料

                if (fpGUIDinfo == null || fpGUIDinfo.BillID != this.billid)
                {
                    // Looks up the picture row for this bill. If none exists, it inserts one with
                    // only BillID set and reads it back after a successful insert. If the insert
                    // fails, the unsaved object with BillID set is kept.
                    fpGUIDinfo = CallerFactory<IFreightPicGUIDService>.Instance.FindSingle("BillID='" + SqlText(this.billid) + "'");
                    if (fpGUIDinfo == null)
                    {
                        fpGUIDinfo = new FreightPicGUIDInfo();
                        fpGUIDinfo.BillID = this.billid;
                        bool issuccess = CallerFactory<IFreightPicGUIDService>.Instance.Insert(fpGUIDinfo);
                        if (issuccess)
                        {
                            fpGUIDinfo = CallerFactory<IFreightPicGUIDService>.Instance.FindSingle("BillID='" + SqlText(this.billid) + "'");
                        }
                    }

                    // Hides deleting on this panel and replaces the designer values. The panel's
                    // GUID and the directory "票据附件\"+BillID point it at this bill's attachments.
                    this.bizAttachment1.ShowDelete = false;
                    this.bizAttachment1.Tip = "客服图片资料";
                    this.bizAttachment1.AttachmentGUID = fpGUIDinfo.KFAttahGUID;
                    this.bizAttachment1.AttachmentDirectory = "票据附件\\" + fpGUIDinfo.BillID;
                }
            }
        }



        private void FrmFreightBillDirects2023_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            this.Close();
        }

        /// <summary>
        /// 增加备注
        /// </summary>
        private void btnAddMemo_Click(object sender, EventArgs e)
        {
            // Communication-record mode rejects blank input. It then saves through the
            // take-balance service keyed by pkid and reloads the goods-flow grid.
            if (this.type == "zzhcq")
            {
                if (this.txtMemo.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入沟通记录!");
                    return;
                }
                else
                {
                    FreightAddMemoInfo faminfo = new FreightAddMemoInfo();
                    // Keeps only the text before the first '-': "A123-2" becomes "A123", and a
                    // bill number without '-' stays whole.
                    faminfo.BillID = this.billid.Split('-')[0];
                    faminfo.MemoType = "沟通记录";
                    faminfo.Memo = this.txtMemo.Text;
                    faminfo.AddUserName = this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                    faminfo.OperStation = this.LoginUserInfo.StationID;

                    // Memo holds the untrimmed text while the second argument is trimmed; pkid
                    // goes in as a string.
                    bool isresult = CallerFactory<IFreightTakeBalanceService>.Instance.SetTelInForm(this.pkid.ToString(), this.txtMemo.Text.Trim(), faminfo);

                    if (isresult)
                    {
                        MessageDxUtil.ShowTips("保存沟通记录成功");
                        this.txtMemo.Text = "";
                        BindData();
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("保存沟通记录失败");
                        this.txtMemo.Focus();
                    }

                }
            }
            else if (this.type == "fjyhbkh")
            {
                // Leftover-goods mode also rejects blank input. It records an event named 余货情况说明
                // through SetYHInForm with the full billid, then reloads the goods-flow grid.
                if (this.txtMemo.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入情况说明!");
                    return;
                }
                else
                {
                    FreightEventInfo febinfo = new FreightEventInfo();
                    febinfo.BillID = this.billid;
                    // Adding the char '-' to a string gives string concatenation, so the value
                    // reads Company-Dept-Station-Name, for example "C-D-S-N".
                    febinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                    febinfo.OperStation = this.LoginUserInfo.StationID;

                    febinfo.DirectName = "余货情况说明";
                    febinfo.Description = this.txtMemo.Text.Trim();

                    // pkid is sent as a string, and the trimmed text goes both as an argument and
                    // as the event Description.
                    bool isresult = CallerFactory<IFreightTakeBalanceService>.Instance.SetYHInForm(this.pkid.ToString(), this.txtMemo.Text.Trim(), febinfo);

                    if (isresult)
                    {
                        MessageDxUtil.ShowTips("保存余货情况说明成功");
                        this.txtMemo.Text = "";
                        BindData();
                    }
                    else
                    {
                        MessageDxUtil.ShowTips("保存余货情况说明失败");
                        this.txtMemo.Focus();
                    }

                }
            }
            else
            {
                // Every other mode saves a plain bill memo under the bill number before any '-'
                // and requires non-blank text.
                if (this.txtMemo.Text.Trim() == "")
                {
                    this.txtMemo.Focus();
                    MessageDxUtil.ShowTips("请输入票据备注");
                    return;
                }
                FreightAddMemoInfo freightaddMemoInfo = new FreightAddMemoInfo();
                freightaddMemoInfo.BillID = this.billid.Split('-')[0];
                freightaddMemoInfo.MemoType = "票据备注";
                freightaddMemoInfo.Memo = this.txtMemo.Text;
                freightaddMemoInfo.AddUserName = this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                freightaddMemoInfo.OperStation = this.LoginUserInfo.StationID;
                // Insert returns a bool; only true clears the box and updates the buttons.
                if (CallerFactory<IFreightAddMemoService>.Instance.Insert(freightaddMemoInfo))
                {
                    MessageDxUtil.ShowTips("增加备注成功");
                    this.txtMemo.Text = "";
                    // In free mode a memo is allowed before the move, so the move button keeps
                    // the state set by the permission check. In other modes it is disabled once
                    // a memo is saved.
                    if (this.type == "free")
                    {
                        this.txtMemo.Focus();
                    }
                    else
                    {
                        this.btnFree.Enabled = false;
                        this.btnClose.Focus();
                    }
                    // Reloads the bill-event grid after a successful save.
                    BindData2();
                }
                else
                {
                    MessageDxUtil.ShowTips("增加备注失败");
                    this.txtMemo.Focus();
                }
            }

        }

        private void FrmFreightBillDirects2023_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including return from the label-print dialog. This rebinds
            // userBill1 and reapplies the button rules, so a btnFree disabled after a memo save is
            // enabled again when the permission check allows it.
            ReLoad();
            // txtMemo.Enabled is not changed anywhere in this form, so focus normally goes to the
            // memo box.
            if (this.txtMemo.Enabled)
            {
                this.txtMemo.Focus();
            }
            else
            {
                this.btnClose.Focus();
            }
        }

        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent wires this handler to both the memo box and the bill-number
            // search box. Enter only moves focus to btnAddMemo; it does not click it.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnAddMemo.Focus();
            }
        }
        /// <summary>
        /// 转入异常库
        /// </summary>
        private void btnFree_Click(object sender, EventArgs e)
        {
            // Exception-move mode needs the bill in the "在"+BelongHQName state and a non-blank
            // reason before any record is built.
            if (this.type == "free")
            {
                if (this.userBill1.State != "在" + this.LoginUserInfo.BelongHQName)
                {
                    MessageDxUtil.ShowTips("只有完全解除挂单后才能进行货物转入异常库操作，请先保存挂单结果!");
                    return;
                }
                else if (txtMemo.Text.Trim() == "")
                {
                    this.txtMemo.Focus();
                    MessageDxUtil.ShowTips("请输入异常原因");
                    return;
                }

                #region 转入异常库
                /**************************转入异常库***********************/

                HQStockFreezeInfo hsfinfo = new HQStockFreezeInfo();
                // The freeze row is filed under the user's BelongHQ rather than their own station,
                // and is keyed by pkid.
                hsfinfo.StationID = LoginUserInfo.BelongHQ;
                hsfinfo.BillPkid = this.pkid;
                hsfinfo.FreezeOper = this.LoginUserInfo.FullName;
                hsfinfo.State = "异常";
                hsfinfo.FreezeMemo = this.txtMemo.Text;

                FreightDirectsInfo febinfo = new FreightDirectsInfo();
                febinfo.BillID = this.billid;
                febinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                febinfo.OperStation = this.LoginUserInfo.StationID;

                febinfo.DirectName = "转入异常库";
                // The station field is put into the text: "在发往"+station+"到达站的出库单中转入异常库。" followed
                // by the memo.
                febinfo.Description = "在发往" + this.station + "到达站的出库单中转入异常库。" + this.txtMemo.Text;
                febinfo.OperType = "系统";
                febinfo.IfPublic = "0";

                // The freeze row and the flow entry go to the service together. Only a result
                // above 0 counts as success; success closes the form with DialogResult.OK.
                int ret = CallerFactory<IHQStockFreezeService>.Instance.HqGoodFreeze(hsfinfo, febinfo);
                if (ret > 0)
                {
                    MessageDxUtil.ShowTips("货物转入异常库成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("货物转入异常库失败");
                }
                #endregion
            }
            else if (this.type == "freeze")
            {
                // Freeze-release mode needs a non-blank reason. The five-element array and the
                // flow entry are passed to EditGoodFreeze with pkid.
                if (this.txtMemo.Text.Trim() == "")
                {
                    this.txtMemo.Focus();
                    MessageDxUtil.ShowTips("请输入解除异常原因");
                    return;
                }
                //解除异常
                string[] UpdateFields = new string[]{this.station,
                   this.LoginUserInfo.FullName,
                  this.txtMemo.Text,
                   "解除异常","转入异常库"};


                FreightDirectsInfo febinfo = new FreightDirectsInfo();
                febinfo.BillID = this.billid;
                febinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                febinfo.OperStation = this.LoginUserInfo.StationID;

                febinfo.DirectName = "解除异常";
                febinfo.Description = this.txtMemo.Text;
                febinfo.OperType = "系统";
                febinfo.IfPublic = "0";
                // On failure the form stays open with focus back in the memo box. Any other type
                // leaves this handler doing nothing.
                if (CallerFactory<IHQStockFreezeService>.Instance.EditGoodFreeze(pkid, UpdateFields, febinfo))
                {
                    MessageDxUtil.ShowTips("货物解除异常成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("货物解除异常失败");
                    this.txtMemo.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// 解冻
        /// </summary>
        private void btnCommision_Click(object sender, EventArgs e)
        {
            // Acts only in commission mode; in every other mode the click does nothing.
            if (this.type == "commision")
            {
                #region 添加事件情况
                // Five fields in fixed slots: company, department, user name, reason text and the
                // action word 解冻.
                string[] UpdateFields = new string[5];
                UpdateFields[0] = this.LoginUserInfo.CompanyName;
                UpdateFields[1] = this.LoginUserInfo.DeptName;
                UpdateFields[2] = this.LoginUserInfo.FullName;
                UpdateFields[3] = this.txtMemo.Text;
                UpdateFields[4] = "解冻";
                #endregion

                FreightEventInfo febinfo = new FreightEventInfo();
                febinfo.BillID = this.billid;
                febinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                febinfo.OperStation = this.LoginUserInfo.StationID;

                febinfo.DirectName = "解冻货款";
                febinfo.Description = this.txtMemo.Text;

                // Sends pkid, the fields and a 解冻货款 event together. Success closes the form with
                // DialogResult.OK.
                bool issuccess = CallerFactory<ICommisionFreezeListService>.Instance.EditCommision(this.pkid, UpdateFields, febinfo);
                if (issuccess)
                {
                    MessageDxUtil.ShowTips("解冻货款成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("解冻货款失败");
                    this.txtMemo.Focus();
                }
            }
        }
        /// <summary>
        /// 申报急发
        /// </summary>
        private void btnQuick_Click(object sender, EventArgs e)
        {
            FreightEventInfo febinfo = new FreightEventInfo();
            // The bill number comes from userBill1.BillID, cut at the first '-', not from the
            // billid field.
            febinfo.BillID = this.userBill1.BillID.Split('-')[0];
            febinfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            febinfo.OperStation = this.LoginUserInfo.StationID;

            febinfo.DirectName = "申报急发";
            febinfo.Description = "";
            // The where clause matches only bills with IsQuickSend='0', so a bill already marked
            // is not updated again. BillQuick results of 0 or less show the failure message.
            string sql = "update TF_FreightBill set IsQuickSend='1' where BillID='" + SqlText(this.userBill1.BillID.Split('-')[0]) + "' and IsQuickSend='0'";
            if (CallerFactory<ICommonFunctionService>.Instance.BillQuick(sql, febinfo) > 0)
            {
                MessageDxUtil.ShowTips("标识急发成功");
            }
            else
            {
                MessageDxUtil.ShowTips("标识急发失败");
            }
        }

        /// <summary>
        /// 取消发货
        /// </summary>
        private void btnCX_Click(object sender, EventArgs e)
        {
            // A non-blank reason is required before anything is built.
            if (this.txtMemo.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("请输入原因");
                this.txtMemo.Focus();
                return;
            }
            //扣留计分
            MemberPointListInfo info = new MemberPointListInfo();
            // The goods-flow entry records the cancellation with the trimmed reason. The
            // member-point record carries the recorder and the remark, and the event object is
            // passed in empty.
            FreightDirectsInfo xxfo = new FreightDirectsInfo();
            xxfo.BillID = this.userBill1.BillID.Split('-')[0];
            xxfo.OperFullName = this.LoginUserInfo.CompanyName + '-' + this.LoginUserInfo.DeptName + "-" + this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
            xxfo.OperStation = this.LoginUserInfo.StationID;

            xxfo.DirectName = "取消发货";
            xxfo.Description = this.txtMemo.Text.Trim();
            xxfo.OperType = "系统";
            xxfo.IfPublic = "0";
            info.Recorder = this.LoginUserInfo.FullName;
            info.Remark = "取消发货";
            FreightEventInfo febinfo = new FreightEventInfo();

            // The bill number before any '-' goes to BillException with action code "qxfh". On
            // success DialogResult is set to OK, but Close is not called.
            if (CallerFactory<ICommonFunctionService>.Instance.BillException(this.userBill1.BillID.Split('-')[0], this.txtMemo.Text.Trim(),
                 xxfo, info, febinfo, "", "qxfh", null))
            {
                MessageDxUtil.ShowTips("处理成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageDxUtil.ShowTips("处理失败");
            }
        }
        /// <summary>
        /// 标识电知
        /// </summary>
        private void btnTelInForm_Click(object sender, EventArgs e)
        {
            // Acts only when IsTake is true.
            if (IsTake)
            {
                FreightAddMemoInfo faminfo = new FreightAddMemoInfo();
                faminfo.BillID = this.userBill1.BillID.Split('-')[0];
                faminfo.MemoType = "电话通知";
                faminfo.Memo = this.txtMemo.Text;
                faminfo.AddUserName = this.LoginUserInfo.StationName + "-" + this.LoginUserInfo.FullName;
                faminfo.OperStation = this.LoginUserInfo.StationID;

                // Keyed by userBill1.ID, not pkid, and accepts an empty memo. On success
                // DialogResult is set to OK without calling Close.
                bool isresult = CallerFactory<IFreightTakeBalanceService>.Instance.SetTelInForm(userBill1.ID, this.txtMemo.Text.Trim(), faminfo);

                if (isresult)
                {
                    MessageDxUtil.ShowTips("标识电知成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("标识电知失败");
                }
            }
        }

        private void btnRelation_Click(object sender, EventArgs e)
        {
            // isnull turns a NULL RelationBillID into an empty string, so a bill without a link
            // and a missing bill both end in the message below.
            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select isnull(RelationBillID,'') RelationBillID from TF_FreightBill where billid='" + SqlText(this.billid) + "'");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() != "")
                {
                    // Switches the whole form to the linked bill. Grids on the other tabs keep the
                    // old bill's rows until their tab is selected or refreshed.
                    this.billid = dt.Rows[0][0].ToString();
                    this.ReLoad();
                    return;
                }
            }
            MessageDxUtil.ShowTips("没有相对应单据信息");
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // Does nothing while billid is empty.
            if (this.billid != "")
            {
                // Reads code, addresses, package count and bill property from V_Freight and passes
                // them to the label-print form.
                DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable("select top 1 BillCode,Saddress,Eaddress,SubCity,FreightNum,BillProperty  from V_Freight a where billid='" + SqlText(this.billid) + "'");

                string billcode = dt.Rows[0]["BillCode"].ToString();
                string saddress = dt.Rows[0]["Saddress"].ToString();
                string eaddress = dt.Rows[0]["Eaddress"].ToString();
                int freightnum = dt.Rows[0]["FreightNum"].ToString().ToInt32(0);
                string billProperty = dt.Rows[0]["BillProperty"].ToString();

                if (!string.IsNullOrEmpty(this.billid))
                {
                    FrmFreightBillLabelPrint f = new FrmFreightBillLabelPrint();
                    f.billid = this.billid;
                    f.billcode = billcode;
                    f.saddress = saddress;
                    f.eaddress = eaddress;

                    f.recorddir = "1";
                    f.freightnum = freightnum;
                    f.billProperty = billProperty;
                    // Opens the label form modally, so this handler waits until it closes.
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 补票
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            // The button is hidden in InitializeComponent and nothing in this form makes it
            // visible.
            Zendator.LMS.Entity.FreightBillInfo fbinfo = CallerFactory<IFreightBillService>.Instance.FindSingle("BillID='" + SqlText(this.billid) + "'");

            // Station IDs are replaced by station names in the loaded object before printing. The
            // object is only printed here, not saved.
            fbinfo.StartStation = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(fbinfo.StartStation) + "'").StationName;
            fbinfo.EndStation = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(fbinfo.EndStation) + "'").StationName;
            PrintFreightBill pfb = new PrintFreightBill();
            pfb.PrintBill(fbinfo, "", this.LoginUserInfo, null, null, null);
        }

        private void btnSchBill_Click(object sender, EventArgs e)
        {
            // A blank search box does nothing.
            if (this.txtSchBill.Text.Trim() != "")
            {
                // Exact match on the trimmed bill number. A hit switches billid and runs ReLoad;
                // tab grids follow the new bill only when they next load.
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select BillID from TF_FreightBill where billid='" + SqlText(this.txtSchBill.Text.Trim()) + "'");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() != "")
                    {
                        this.billid = dt.Rows[0][0].ToString();
                        this.ReLoad();
                        return;
                    }
                }
                MessageDxUtil.ShowTips("票据信息不存在");
            }
        }

    }
}
