/*
 * Shows a list of freight bills for one category chosen by the public schType text, optionally
 * narrowed by a station name in schStation and a fill or operation date range in schBeginDate and
 * schEndDate. BindData picks a SQL text for the category, sets the grid's visible columns and
 * captions, runs the query through the IFreightBillService caller and keeps the resulting
 * DataTable in dtSelect. It runs on form load, on grid refresh and from the search button. Grid
 * handlers reformat dates and code values for display and open FrmFreightBillDirects for a
 * double-clicked bill. btnExport_Click copies dtSelect into a second table with Chinese headers
 * chosen by schType and writes it to an Excel file, so it relies on BindData having already run.
 */
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmWarnBillSearchDetail : BaseDock
    {
        /// <summary>
        /// Result of the last query run by BindData. btnExport_Click reads its rows directly, so an
        /// export reflects the last query, not later changes to the sch fields. Stays null until
        /// the first query runs.
        /// </summary>
        DataTable dtSelect = null;

        /// <summary>
        /// 查询条件对象
        /// </summary>
        SearchCondition advanceCondition;

        /// <summary>
        /// 查询日期从
        /// </summary>
        DateTime Date1;

        /// <summary>
        /// 查询日期到
        /// </summary>
        DateTime Date2;

        /// <summary>
        /// These four fields are the only inputs to BindData and btnExport_Click, and nothing in
        /// this class assigns them, so they need their values before the form loads. schType must
        /// equal one of the literal category texts tested in BindData. An empty schStation means no
        /// station filter. Both dates are compared as text against a yyyy-mm-dd prefix, so they
        /// need that same form to order correctly.
        /// </summary>
        public string schType = "";
        public string schStation = "";
        public string schBeginDate = "";
        public string schEndDate = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmWarnBillSearchDetail()
        {
            // Must run first: every line below uses winGridView1 or contextMenuStrip1, which
            // InitializeComponent creates.
            InitializeComponent();
            #region 字典项绑定
            InitDictItem();
            #endregion

            #region 事件绑定
            // The grid's own export button goes through OnStartExport and, like btnExport, takes
            // the already loaded rows.
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            // A grid refresh reruns BindData with the current sch fields, so it re-queries the
            // database rather than redrawing the old rows.
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            #endregion

            // InitializeComponent leaves AppendedMenu null; this attaches the form's context menu
            // to the grid.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // These handlers hook the inner DevExpress gridView1, not the wrapper control, so they
            // stay in force for every data source that BindData assigns later.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;

            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Changes only the text the grid draws; the values in dtSelect stay raw. btnExport_Click
        /// copies those raw values, so an export shows codes such as 0 or 1 and unformatted dates,
        /// not the labels set here.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Covers both plain and nullable DateTime columns.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string name = e.Column.FieldName;
                // The DBNull test comes first so Convert.ToDateTime is never called on DBNull,
                // which would throw. Values at or before 1900-1-1 are also shown blank; any later
                // value is shown as yyyy-MM-dd HH:mm, dropping seconds.
                if (e.Value != null)
                {
                    //正常日期字段
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            // Both sides are lower-cased, so the field name matches in any letter case. Codes 0, 1
            // and 2 get three fixed labels; any other value keeps the grid's default text.
            if (e.Column.FieldName.ToLower() == "BillType".ToLower())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0") e.DisplayText = "手工"; else if (e.Value.ToString() == "1") e.DisplayText = "微机"; else if (e.Value.ToString() == "2") e.DisplayText = "移动";
            }
            // Only the value 1 gets a label; 0 or any other value is shown as stored.
            if (e.Column.FieldName.ToLower() == "ISBackTicket".ToLower())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "1") e.DisplayText = "签回单";
            }
        }

        /// <summary>
        /// Gives every column a fixed width of 100 each time the grid's data source changes.
        /// BindData calls BestFitColumns right after assigning its data.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.winGridView1.gridView1.Columns)
                {
                    gc.Width = 100;
                }
            }
        }

        /// <summary>
        /// 列表窗口初始化时加载数据
        /// </summary>
        public override void FormOnLoad()
        {
            // Calls BindData with the default FormLoad=false, so the query runs as soon as the
            // form opens instead of binding an empty grid.
            BindData();
        }

        #region 字典项绑定
        /// <summary>
        /// 绑定字典
        /// </summary>
        private void InitDictItem()
        {
        }
        #endregion

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// The as cast gives null when the bound source is not a DataTable.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出构造的SQL语句

            // The export uses the rows of the SQL built in BindData, as the grid shows them.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside the one SQL string literal whose
            // quotes the caller adds; a'b becomes a''b. Null is returned as null, and
            // concatenating null into the SQL adds nothing, leaving an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="FormLoad"></param>
        private void BindData(bool FormLoad = false)
        {

            // When schType matches none of the branches below, sqlStr stays empty, and that empty
            // text is still passed to SqlTable in the non-FormLoad path.
            string sqlStr = "";

            // Void bills: state equal to the Void description. TM_CityList is joined twice, as b
            // for the start station name and c for the end station name. Dates filter on FillDate;
            // the station filter compares the start station name.
            if (schType == "作废票单")
            {
                // The -- in the first line starts a SQL comment that hides the operator column;
                // the \r\n at the end of that line closes it. Without that line break the from
                // clause would be commented out as well. The commented join line relies on its own
                // \r\n in the same way.
                sqlStr = "select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo --,d.OperFullName as 操作员\r\n" +
                  "from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid \r\n" +
                  "--left join TF_FreightEvent d on a.BillID=d.BillID and d.DirectName = '票据作废'\r\n" +
                  "where State ='" + FreightState.GetDescription(FreightState.States.Void) + "' ";
                // The date filter applies only when both bounds are set; with only one, no date
                // condition is added. convert(varchar(10),x,121) keeps the yyyy-mm-dd part of the
                // datetime, and the text comparison is inclusive, so a bill filled at any hour of
                // the end day still matches.
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),a.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                }

                // Sets the grid columns for this category before the query's rows are bound. The
                // alias keys must match the names the query returns, such as StartStation, not the
                // source column b.StationName.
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

                // The station filter is added after the grid setup but still before the query
                // runs, so it takes effect.
                if (schStation != "")
                {
                    sqlStr += "  and b.StationName='" + EscapeSql(schStation) + "'";
                }
            }
            else if (schType == "未入总部库票单" || schType == "总部未出库票单" || schType == "到货未提")
            {
                // The three categories share one column list; 总部未出库票单 also puts HQInDate first,
                // which only its own query selects as f.HQInDate.
                string displayColumn = "LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo";
                if (schType == "总部未出库票单") displayColumn = "HQInDate," + displayColumn;
                winGridView1.DisplayColumns = displayColumn;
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

                // Collects the allowed states as quoted, comma-separated literals for the SQL in
                // (...) clause; each item must carry its own quotes.
                string strState = "";

                if (schType == "未入总部库票单")
                {
                    // Three values: the Open and Waitsend descriptions plus 发往 joined to the
                    // logged-in user's BelongHQName. For a headquarters name H, the third item is
                    // '发往H', so the result depends on who is logged in.
                    strState = "'" + FreightState.GetDescription(FreightState.States.Open) + "','" + FreightState.GetDescription(FreightState.States.Waitsend) + "','发往" + base.LoginUserInfo.BelongHQName + "'";

                    // The station truck detail is joined only on rows with ReciveState 'N', so
                    // truck columns are null for bills without such a row, while the left join
                    // still lists those bills. Station filter on the start station, alias d.
                    sqlStr = "select b.OperDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo \r\n" +
                    "from TF_FreightBill a left join TF_StationTruckDetail b on a.ID=b.BillPkid and b.ReciveState in ('N') left join TF_StationTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid\r\n" +
                    " where State in (" + strState + ") ";
                    if (schBeginDate != "" && schEndDate != "")
                    {
                        sqlStr += " and convert(varchar(10),a.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                    }
                    if (schStation != "")
                    {
                        sqlStr += "  and d.StationName='" + EscapeSql(schStation) + "'";
                    }
                }
                else if (schType == "总部未出库票单")
                {
                    // Builds seven literals. This line opens the quote of the second literal
                    // without closing it, and the next line adds the closing quote, so the two
                    // lines must change together. For a headquarters name H the list starts
                    // '在H','<BackedTransIn text>' and continues with five more descriptions.
                    strState = "'在" + base.LoginUserInfo.BelongHQName + "','"+ FreightState.GetDescription(FreightState.States.BackedTransIn);
                    strState += "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.BackSIf) + "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.BackMallIf) + "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.BackTransIf) + "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.SSIfOut) + "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.RemainIn) + "'";

                    // Adds TF_FreightTransfer as f to get HQInDate. With left joins, a bill that
                    // matches several detail or transfer rows appears once per match.
                    sqlStr = "select f.HQInDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo \r\n" +
                    "from TF_FreightBill a left join TF_HQTruckDetail b on a.ID=b.BillPkid left join TF_HQTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid left join TF_FreightTransfer f on a.ID=f.BillPkid\r\n" +
                    " where State in (" + strState + ")  ";
                    if (schBeginDate != "" && schEndDate != "")
                    {
                        sqlStr += " and convert(varchar(10),a.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                    }
                    if (schStation != "")
                    {
                        sqlStr += "  and d.StationName='" + EscapeSql(schStation) + "'";
                    }
                }
                else if (schType == "到货未提")
                {
                    // Five states in all: three on this line and two on the next.
                    strState = "'" + FreightState.GetDescription(FreightState.States.Received) + "','" + FreightState.GetDescription(FreightState.States.NotDlvTake) + "','" + FreightState.GetDescription(FreightState.States.NotDelivery) + "'";
                    strState += ",'" + FreightState.GetDescription(FreightState.States.SomeTake) + "','" + FreightState.GetDescription(FreightState.States.PartReceived) + "'";

                    sqlStr = "select b.OperDate,LDate,IsSend,TruckNum,TruckCard,Driver,State,BillID,SendDate,d.StationName StartStation,e.StationName EndStation,a.Payment,a.Carriage,a.Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo \r\n" +
                    "from TF_FreightBill a left join TF_HQTruckDetail b on a.ID=b.BillPkid left join TF_HQTruck c on b.mpkid=c.ID left join TM_CityList d on a.StartStation = d.Stationid left join TM_CityList e on a.EndStation = e.Stationid\r\n" +
                    " where State in (" + strState + ")  ";
                    if (schBeginDate != "" && schEndDate != "")
                    {
                        sqlStr += " and convert(varchar(10),a.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                    }
                    // Unlike the other branches of this group, the station filter here compares
                    // the end station name, alias e.
                    if (schStation != "")
                    {
                        sqlStr += "  and e.StationName='" + EscapeSql(schStation) + "'";
                    }
                }
            }
            else if (schType == "到货回单未返回")
            {
                // Columns for bills that require a signed return slip. HQOutDate and TakeDate come
                // from the V_FreightInfo view used in the query below.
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

                // Keeps view rows with ISBackTicket '1' and BillProperty 0 or 3. Rows in the four
                // listed states are dropped, except that 原返 rows are kept when the transfer of the
                // related bill has no HQInDate. Bills are related through b.RelationBillID; isnull
                // treats a missing related bill or HQInDate as empty, so bills without one still
                // match.
                sqlStr = "select a.HQOutDate,TakeDate,a.BillID,a.SendDate,Saddress StartStation,Eaddress EndStation,a.Payment,a.Carriage,a.Commision,a.SHFValue,a.ISBackTicket,a.FreightName,a.SCardNum,a.SName,a.SPhone,a.EName,a.EPhone,a.Memo from V_FreightInfo a left join  tf_freightbill b on a.billid=b.RelationBillID left join TF_FreightTransfer c on b.id=c.billpkid where  ((a.state<>'作废' and a.state<>'在沉淀库' and  a.state<>'取消发货' and  a.state<>'原返') or (a.state='原返' and isnull(c.HQInDate,'')='')) and a.ISBackTicket='1' and isnull(c.HQInDate,'')='' and isnull(b.state,'') not in('作废','在沉淀库','取消发货','原返') and a.BillProperty in('0','3') ";
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),a.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                }
                if (schStation != "")
                {
                    // Station filter on Eaddress, the end station column of the view.
                    sqlStr += "  AND Eaddress  =  '" + EscapeSql(schStation) + "' ";
                }
            }
            else if (schType == "货款已发未交黄票")
            {
                // Column names here, SAddress and EAddress, differ from the other categories,
                // matching what this query returns.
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

                // Keeps rows with SignState 'Y' and HPState 'N'; isnull turns a null HPState into
                // empty text, which fails the 'N' test, so those rows are excluded. The money
                // columns come from the view c, not from the detail table.
                sqlStr = "select TakeDate,SignDate,BillID,SendDate,SAddress,EAddress,Payment,c.Carriage,c.Commision,c.SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo\r\n" +
                "from TFin_SCardDownloadDetail a left join tm_citylist b on a.StartStation=b.StationID left join V_FreightInfo c on a.BillPkid=c.ID  where SignState='Y' and isnull(HPState,'')='N' ";

                // Dates filter on the view's FillDate through alias c; the station filter compares
                // SAddress, the start station.
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),c.FillDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),c.FillDate,121) <= '" + EscapeSql(schEndDate) + "'";
                }
                if (schStation != "")
                {
                    sqlStr += "  AND SAddress  =  '" + EscapeSql(schStation) + "' ";
                }
            }
            else if (schType == "取消发货")
            {
                // Adds OperFullName and OperTime, which come from the joined TF_FreightDirects
                // row.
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

                // TF_FreightDirects is joined by BillID and the literal DirectName, so only that
                // kind of record supplies the operator and time.
                sqlStr = "select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo,d.OperFullName,d.OperTime\r\n" +
                  "from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid \r\n" +
                  "left join TF_FreightDirects d on a.BillID=d.BillID and d.DirectName = '取消发货'\r\n" +
                  "where State ='" + FreightState.GetDescription(FreightState.States.Cancelled) + "' ";
                // This category filters on d.OperTime instead of FillDate. Bills without a
                // matching record have a null OperTime and drop out whenever a date range is
                // given.
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),d.OperTime,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),d.OperTime,121) <= '" + EscapeSql(schEndDate) + "'";
                }
                if (schStation != "")
                {
                    sqlStr += "  AND b.StationName  =  '" + EscapeSql(schStation) + "' ";
                }
            }
            else if (schType == "返总出库")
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

                // Same shape as the previous query, with a different DirectName literal and the
                // BackMallOut state; it shares the export column list with 取消发货.
                sqlStr = "select BillType,a.BillID,SendDate,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo,d.OperFullName,d.OperTime\r\n" +
                  "from TF_FreightBill a left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid \r\n" +
                  "left join TF_FreightDirects d on a.BillID=d.BillID and d.DirectName = '网点返总'\r\n" +
                  "where State ='" + FreightState.GetDescription(FreightState.States.BackMallOut) + "' ";
                // As above, the date range applies to the operation time, so bills without a
                // matching record are dropped when dates are set.
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),d.OperTime,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),d.OperTime,121) <= '" + EscapeSql(schEndDate) + "'";
                }
                if (schStation != "")
                {
                    sqlStr += "  AND b.StationName  =  '" + EscapeSql(schStation) + "' ";
                }
            }
            else if (schType == "理赔调查中")
            {
                winGridView1.DisplayColumns = "BillType,BillID,SendDate,ReportTime,StartStation,EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,SName,SPhone,EName,EPhone,Memo";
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
                winGridView1.AddColumnAlias("Memo", "备注");

                // Starts from TC_Claims rows with state 0. A claim with no matching bill has a
                // null a.State, and NOT IN on null is not true, so such rows drop out. Four bill
                // states are excluded.
                sqlStr = "select BillType,a.BillID,SendDate,ReportTime,b.StationName StartStation,c.StationName EndStation,Payment,Carriage,Commision,SHFValue,ISBackTicket,FreightName,SCardNum,a.SName,SPhone,EName,EPhone,a.Memo\r\n" +
                  "from TC_Claims f left join TF_FreightBill a on f.BillID=a.BillID left join TM_CityList b on a.StartStation=b.stationid left join TM_CityList c on a.EndStation=c.stationid \r\n" +
                  "where f.state=0 and a.State not in ('" + FreightState.GetDescription(FreightState.States.End) + "','" + FreightState.GetDescription(FreightState.States.Claimed) + "','" + FreightState.GetDescription(FreightState.States.InfoClaimed) + "','" + FreightState.GetDescription(FreightState.States.Void) + "') ";
                // Dates filter on SendDate, not FillDate.
                if (schBeginDate != "" && schEndDate != "")
                {
                    sqlStr += " and convert(varchar(10),a.SendDate,121) >= '" + EscapeSql(schBeginDate) + "' and convert(varchar(10),a.SendDate,121) <= '" + EscapeSql(schEndDate) + "'";
                }
                if (schStation != "")
                {
                    sqlStr += "  AND b.StationName  =  '" + EscapeSql(schStation) + "' ";
                }

                // The order by clause must come after every where condition, so it stays last in
                // this branch.
                sqlStr += " order by ReportTime";
            }

            // With FormLoad true, an empty grid is bound and the query, footer sums and
            // empty-result tip are all skipped.
            if (FormLoad)
            {
                winGridView1.BindEmptyData();
            }
            else
            {
                // The result goes into dtSelect before binding, so the grid and btnExport_Click
                // work from the same table.
                dtSelect = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlStr);
                winGridView1.DataSource = dtSelect;
                // Runs after the data is bound, so widths are fitted to the loaded rows.
                this.winGridView1.gridView1.BestFitColumns();
                this.winGridView1.gridView1.OptionsView.ShowFooter = true;

                // Columns are looked up by the upper-cased field name, such as CARRIAGE. Each
                // query branch above selects Carriage, Commision and SHFValue, so the footer sums
                // these three money columns.
                if (schType != "未用票单")
                {
                    this.winGridView1.gridView1.Columns["Carriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["Commision".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.winGridView1.gridView1.Columns["SHFValue".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                // An empty result shows a tip and returns before PrintTitle is set, so the print
                // title keeps its previous value, the designer's blank text on a first search.
                if (dtSelect.Rows.Count <= 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
            }

            //设置打印标题
            winGridView1.PrintTitle = "异常票单";
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The designer creates btnSearch with Visible false. A click clears advanceCondition,
            // then reruns the query with the current sch fields.
            advanceCondition = null;

            BindData();
        }

        /// <summary>
        /// 双击行打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty,
            // so nothing opens.
            int select = this.winGridView1.gridView1.FocusedRowHandle;
            if (select < 0)
            {
                return;
            }

            System.Data.DataRow row = this.winGridView1.gridView1.GetDataRow(select);
            // Every query branch selects a BillID column, so this lookup finds the column for
            // every handled category; an empty id opens nothing.
            string ID = row["BillID"].ToString();
            if (ID != "")
            {
                // Shown modally; the grid is not re-queried after the dialog closes.
                FrmFreightBillDirects billDirects = new FrmFreightBillDirects();
                billDirects.billid = ID;

                billDirects.ShowDialog();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The proposed name is the schType text followed by today's date as yyyyMMdd and .xls.
            // An empty result means the dialog was cancelled.
            string saveFileName = FileDialogHelper.SaveExcel(
                    string.Format("{0}.xls", schType + System.DateTime.Now.ToString("yyyyMMdd")));
            DataTable dtResult = null;

            if (!string.IsNullOrEmpty(saveFileName))
            {
                // This default list is used when schType matches none of the cases below. The
                // first entry is later addressed as 序号, so the |int suffix is not part of the
                // column name. Every dr[...] key written below for a category must appear in that
                // category's list, or the DataRow indexer throws.
                string resultColOrder = "序号|int,状态,本日差额,日期,合同号,网点名称,本日应交,本日营业总额,提付,代收货款,发付类,送货费,保费,汇向网点";
                if (schType == "未用票单") resultColOrder = "序号|int,领用网点,领用日期,票据类型,单据编号,开始票号,结束票号,票号";
                else if (schType == "作废票单") resultColOrder = "序号|int,票据类型,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (schType == "未入总部库票单") resultColOrder = "序号|int,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (schType == "总部未出库票单") resultColOrder = "序号|int,入库日期,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (schType == "到货未提") resultColOrder = "序号|int,发车日期,车次状态,车次,车牌号,司机,货物状态,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                else if (schType == "到货回单未返回") resultColOrder = "序号|int,总部出库时间,提货时间,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (schType == "货款已发未交黄票") resultColOrder = "序号|int,提货时间,发款时间,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,备注";
                else if (schType == "取消发货" || schType == "返总出库") resultColOrder = "序号|int,票据类型,票号,发货日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,操作员,操作时间,备注";
                else if (schType == "理赔调查中") resultColOrder = "序号|int,票据类型,票号,发货日期,报案日期,起运站,到达站,运费方式,运费,代收款,送货费,签回单,货物名称,会员号,发货人,发货电话,收货人,收货电话,备注";
                dtResult = DataTableHelper.CreateTable(resultColOrder);
                // The sequence number starts at 1 and always equals j + 1.
                int i = 1;
                // Walks dtSelect in query order, not the grid's current sort or filter. Values are
                // copied with ToString, so codes and dates appear raw, not with the grid's display
                // text.
                for (int j = 0; j < dtSelect.Rows.Count; j++)
                {
                    DataRow dr = dtResult.NewRow();
                    dr["序号"] = i++;

                    // The 未用票单 case reads DrawStationName, DrawDate, OrderId, BillBegin and
                    // BillEnd from dtSelect.
                    if (schType == "未用票单")
                    {
                        dr["领用网点"] = dtSelect.Rows[j]["DrawStationName"].ToString();
                        dr["领用日期"] = dtSelect.Rows[j]["DrawDate"].ToString();
                        dr["票据类型"] = dtSelect.Rows[j]["BillType"].ToString();
                        dr["单据编号"] = dtSelect.Rows[j]["OrderId"].ToString();
                        dr["开始票号"] = dtSelect.Rows[j]["BillBegin"].ToString();
                        dr["结束票号"] = dtSelect.Rows[j]["BillEnd"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                    }
                    else if (schType == "作废票单")
                    {
                        dr["票据类型"] = dtSelect.Rows[j]["BillType"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        dr["起运站"] = dtSelect.Rows[j]["StartStation"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EndStation"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                    }
                    else if (schType == "未入总部库票单" || schType == "总部未出库票单" || schType == "到货未提")
                    {
                        // Only this category's column list contains 入库日期, so the write is limited
                        // to it.
                        if (schType == "总部未出库票单")
                        {
                            dr["入库日期"] = dtSelect.Rows[j]["HQInDate"].ToString();
                        }
                        dr["发车日期"] = dtSelect.Rows[j]["LDate"].ToString();
                        dr["车次状态"] = dtSelect.Rows[j]["IsSend"].ToString();
                        dr["车次"] = dtSelect.Rows[j]["TruckNum"].ToString();
                        dr["车牌号"] = dtSelect.Rows[j]["TruckCard"].ToString();
                        dr["司机"] = dtSelect.Rows[j]["Driver"].ToString();
                        dr["货物状态"] = dtSelect.Rows[j]["State"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        dr["起运站"] = dtSelect.Rows[j]["StartStation"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EndStation"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                    }
                    else if (schType == "到货回单未返回")
                    {
                        dr["总部出库时间"] = dtSelect.Rows[j]["HQOutDate"].ToString();
                        dr["提货时间"] = dtSelect.Rows[j]["TakeDate"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        dr["起运站"] = dtSelect.Rows[j]["StartStation"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EndStation"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                    }
                    else if (schType == "货款已发未交黄票")
                    {
                        dr["提货时间"] = dtSelect.Rows[j]["TakeDate"].ToString();
                        dr["发款时间"] = dtSelect.Rows[j]["SignDate"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        // This category reads SAddress and EAddress, the names its query returns,
                        // instead of StartStation and EndStation.
                        dr["起运站"] = dtSelect.Rows[j]["SAddress"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EAddress"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                    }
                    else if (schType == "取消发货" || schType == "返总出库")
                    {
                        // Shared by two categories; their queries return the same columns,
                        // including OperFullName and OperTime.
                        dr["票据类型"] = dtSelect.Rows[j]["BillType"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        dr["起运站"] = dtSelect.Rows[j]["StartStation"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EndStation"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                        dr["操作员"] = dtSelect.Rows[j]["OperFullName"].ToString();
                        dr["操作时间"] = dtSelect.Rows[j]["OperTime"].ToString();
                    }
                    else if (schType == "理赔调查中")
                    {
                        dr["票据类型"] = dtSelect.Rows[j]["BillType"].ToString();
                        dr["票号"] = dtSelect.Rows[j]["BillID"].ToString();
                        dr["发货日期"] = dtSelect.Rows[j]["SendDate"].ToString();
                        dr["报案日期"] = dtSelect.Rows[j]["ReportTime"].ToString();
                        dr["起运站"] = dtSelect.Rows[j]["StartStation"].ToString();
                        dr["到达站"] = dtSelect.Rows[j]["EndStation"].ToString();
                        dr["运费方式"] = dtSelect.Rows[j]["Payment"].ToString();
                        dr["运费"] = dtSelect.Rows[j]["Carriage"].ToString();
                        dr["代收款"] = dtSelect.Rows[j]["Commision"].ToString();
                        dr["送货费"] = dtSelect.Rows[j]["SHFValue"].ToString();
                        dr["签回单"] = dtSelect.Rows[j]["ISBackTicket"].ToString();
                        dr["货物名称"] = dtSelect.Rows[j]["FreightName"].ToString();
                        dr["会员号"] = dtSelect.Rows[j]["SCardNum"].ToString();
                        dr["发货人"] = dtSelect.Rows[j]["SName"].ToString();
                        dr["发货电话"] = dtSelect.Rows[j]["SPhone"].ToString();
                        dr["收货人"] = dtSelect.Rows[j]["EName"].ToString();
                        dr["收货电话"] = dtSelect.Rows[j]["EPhone"].ToString();
                        dr["备注"] = dtSelect.Rows[j]["Memo"].ToString();
                    }
                    // Each row is added right after it is filled, so dtResult keeps dtSelect's row
                    // count and order.
                    dtResult.Rows.Add(dr);
                }
            }
            else
            {
                // Cancelling the save dialog ends the method without building or writing anything.
                return;
            }

            // The try covers only the file write and what follows; exceptions from building
            // dtResult above are not caught here.
            try
            {
                string message = "";


                //保存Excel：
                AsposeExcelTools.DataTableToExcel2(dtResult, saveFileName, out message);

                // A non-empty message reports a failed write even when no exception is thrown; the
                // user then gets no offer to open the file.
                if (!string.IsNullOrEmpty(message))
                {
                    MessageDxUtil.ShowError(
                        string.Format("导出Excel出现错误：{0}", message));
                    return;
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // Opens the saved file through the shell, using whatever program is
                        // associated with its extension.
                        Process.Start(saveFileName);
                    }
                }

            }
            catch (Exception ex)
            {
                // Logs the exception first, then shows only its message text to the user.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
                return;
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form; no state is saved, and dtSelect goes with it.
            this.Close();
        }
    }
}
