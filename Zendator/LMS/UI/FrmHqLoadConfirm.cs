/*
 * Lists headquarters truck loads filtered by arrival station, truck plate, load-date range and
 * audit state, and runs the dispatch-audit workflow on the rows the user checks. The constructor
 * fills the filter controls and hooks the grid events, FormOnLoad binds an empty grid, and
 * btnSearch_Click, the grid refresh and the advanced-search dialog all go through BindData, which
 * takes its WHERE clause from GetConditionSql or, right after an audit, from codelist.
 * btnConfirm_Click requires the checked rows to share one plate and that plate to have no
 * unfinished loads, then loads the audit rows and opens FrmHqLoadConfirmSH. The fields dtList,
 * codelist, CarCost and State are written during binding and read by the confirm, double-click and
 * print handlers, so a search must run before those handlers have data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;

namespace Zendator.LMS.UI
{
    public partial class FrmHqLoadConfirm : BaseDock
    {
        #region 字段属性
        /// <summary>
        /// Last query result; each BindData call replaces it, and btnConfirm_Click overwrites it
        /// with the audit query before opening the audit dialog.
        /// </summary>
        private DataTable dtList = null;
        /// <summary>
        /// Set by GetConditionSql to the chosen audit state text and passed to the print-preview
        /// dialog on double-click; it stays empty until a search with the basic filters has run.
        /// </summary>
        private string State = "";
        private string CarType = "";
        /// <summary>
        /// Truck fee of the only listed row when BindData returns exactly one row, otherwise 0;
        /// handed to the audit dialog as carcost.
        /// </summary>
        decimal CarCost = 0;
        /// <summary>
        /// Truck numbers of the rows last bound; BindData rebuilds it after every non-empty result
        /// and uses it as the filter when issearch is false.
        /// </summary>
        List<string> codelist = new List<string>();
        /// <summary>
        /// Chooses the WHERE source in BindData: true uses the filter controls or the advanced
        /// condition, false uses codelist; btnConfirm_Click sets it false for one rebind only.
        /// </summary>
        bool issearch = true;
        #endregion
        #region 窗体加载
        public FrmHqLoadConfirm()
        {
            InitializeComponent();
           // Runs after InitializeComponent so the controls exist; setting the state index here
           // also fires txtState_SelectedIndexChanged, which binds plates only if a station is
           // already chosen.
           InitDictItem();//初始化下拉框
            this.winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            this.winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            this.winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            this.winGridView1.BestFitColumnWith = false;
            // Column widths are reset on every new data source, so each bind starts from the same
            // layout.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowDeleteMenu = false;

            // Unchecks rows that are not fully loaded whenever the check-box selection changes.
            this.winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // The clear button is usable only when HasFunction grants the "FrmHqLoadConfirm/Clear"
            // right to the current user.
            this.btnClear.Enabled = HasFunction("FrmHqLoadConfirm/Clear");
        }
        #endregion
        #region 控件事件
        /// <summary>
        /// Walks every row after any check change and forces the check cell off where IsFinishLoad
        /// is not "1", so only finished loads stay selected; for example select-all over rows with
        /// IsFinishLoad 1, 0, 1 leaves rows 0 and 2 checked.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < winGridView1.gridView1.RowCount; i++)
            {
                DataRow dr = winGridView1.gridView1.GetDataRow(i);
                string isfinish = dr["IsFinishLoad"].ToString();
                if (isfinish != "1")
                {
                    // The selection column is taken to be the last grid column; BindData likewise
                    // leaves only that last column editable.
                    winGridView1.gridView1.SetRowCellValue(i, winGridView1.gridView1.Columns[winGridView1.gridView1.Columns.Count - 1], false);
                    
                }
            }
        }
        /// <summary>
        /// 网格内容样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRow dr = this.winGridView1.gridView1.GetDataRow(e.RowHandle);
            // FieldName is compared with the upper-cased name, so the highlight only applies to
            // columns whose field names are upper case.
            if (e.Column.FieldName == ("IsFinishLoad").ToUpper())//是否挂单
            {
                string _YJGH = dr["IsFinishLoad"].ToString();
                // An unfinished load ("0") is drawn in red; any other value keeps the default
                // colour.
                if (_YJGH == "0")
                {
                    e.Appearance.ForeColor = Color.Red;

                }
            }
            if (e.Column.FieldName == ("IsSend").ToUpper())//是否已发车
            {
                string _ISSend = dr["IsSend"].ToString();
                // Trucks whose IsSend is "0" are likewise drawn in red.
                if (_ISSend == "0")
                {
                    e.Appearance.ForeColor = Color.Red;

                }
            }
        }
        /// <summary>
        /// 显示时间格式，数值格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-01-01 and DBNull show as blank; any later date shows as
            // "yyyy-MM-dd HH:mm", dropping seconds.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string name = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }

            }
            // Zero and DBNull decimals show as blank, so a truck with no fee total displays an
            // empty cell instead of 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                string name = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }

            }
            // Maps IsFinishLoad 0 and 1 to status text; any other value keeps its raw text.
            if (e.Column.FieldName == ("IsFinishLoad").ToUpper())
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.DisplayText = "配载中";
                    else if (e.Value.ToString() == "1")
                        e.DisplayText = "配载结束";
                }
            }
            else if (e.Column.FieldName == ("IsSend").ToUpper())
            {
                // IsSend 0 and 1 both show the same pending text and 2 shows the dispatched text,
                // matching the IsSend-not-2 filter used for the first audit state.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "1")
                        e.DisplayText = "待发车";
                    else if (e.Value.ToString() == "2")
                        e.DisplayText = "已发车";
                    else if (e.Value.ToString() == "0")
                        e.DisplayText = "待发车";
                }
            }
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 80 pixels, then LDate is widened to 110 and DriverPhone
            // to 90.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 80;
                }
                SetGridColumWidth("LDate".ToUpper(), 110);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
            }
        }
        /// <summary>
        /// 设置列显示宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null when the column is absent, for instance with an empty
            // grid, and then nothing changes.
            DevExpress.XtraGrid.Columns.GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        #endregion

        #region 重写方法        
        public override void FormOnLoad()
        {
            // Binds an empty grid only, so no query runs until the user searches.
            BindData(true);
        }
        private void InitDictItem(){
            StationBind();
            CarCodeBind();
            // Default date range is the last five days through today, for example the 5th to the
            // 10th when opened on the 10th.
            this.txtLDate1.Text = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd");
            this.txtLDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.txtState.SelectedIndex = 0;
        }
        private void StationBind()
        {
            // Users with a worker group get stations limited by that group and may pick any of
            // them; other users get a station-type filter from their SType.
            if (LoginUserInfo.WorkerGroup != "")
            {
                this.txtEaddress.CustomWidth = txtEaddress.Width;
                this.txtEaddress.CurWorkerGroup = LoginUserInfo.WorkerGroup;
                this.txtEaddress.BindData();
            }
            else
            {
                // SType -1 lists type "1" stations, SType 2 lists type "0", and every other SType
                // lists "0,1,3".
                if (LoginUserInfo.SType == -1)
                    this.txtEaddress.CustomSType = "1";
                else if (LoginUserInfo.SType == 2)
                    this.txtEaddress.CustomSType = "0";
                else
                    this.txtEaddress.CustomSType = "0,1,3";


                this.txtEaddress.CustomWidth = txtEaddress.Width;
                this.txtEaddress.BindData();
                // SType 0, 1 or 3 users are fixed to their own station and cannot change it.
                if (LoginUserInfo.SType == 0 || LoginUserInfo.SType == 1 || LoginUserInfo.SType == 3)
                {
                    this.txtEaddress.CustomStationValue = LoginUserInfo.StationID;
                    this.txtEaddress.Enabled = false;
                }
            }
        }
        private void CarCodeBind()
        {
            // Lists every truck plate with its home station name, ordered by plate; BindCart later
            // narrows this list to one arrival station.
            string str = "select TruckCode as TruckCard,stationname from TT_TruckInfo a left join tm_citylist b on a.StationID=b.StationID order by TruckCard";
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable(str);
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each item pairs the plate with its station name.
                CListItem item = new CListItem(dt.Rows[i]["TruckCard"].ToString(), dt.Rows[i]["stationname"].ToString());
                list.Add(item);
            }
            this.txtCarCode.BindCarItems(list);

        }
        #endregion
        #region 事件处理       
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the whole bound table instead of only the rows on the current page.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;

        }
        /// <summary>
        /// 拼装查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A condition from the advanced search dialog replaces every basic filter, including
            // state and SType, and in that case State and the button states are left unchanged.
            SearchCondition sc = this.advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                if (this.txtCarCode.EditValue != null)
                {
                    sc.AddCondition("a.TruckCard", this.txtCarCode.EditValue.ToString(), SqlOperator.Equal);
                }
                // Adds the LDate range taken from the two date editors through the shared
                // extension helper.
                MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(sc, "a.LDate", this.txtLDate1, this.txtLDate2);
                //状态
                string state = this.txtState.EditValue.ToString();
                // The first state item selects every truck whose IsSend is not 2, so both 0 and 1
                // rows appear; it also enables Confirm, disables Print and records State.
                if (state == "未审核")
                {
                    sc.AddCondition("a.IsSend", "2", SqlOperator.NotEqual);
                    this.btnPrint.Enabled = false;
                    this.btnConfirm.Enabled = true;
                    State = "未审核";
                }
                else
                {
                    sc.AddCondition("a.IsSend", "2", SqlOperator.Equal);
                    this.btnPrint.Enabled = true;
                    this.btnConfirm.Enabled = false;
                    State = "已审核";
                }
                // SType -1 is limited to SType 1 rows and SType 2 to SType 0 rows; other users get
                // no SType filter.
                if (LoginUserInfo.SType == -1)
                {
                    sc.AddCondition("SType", "1", SqlOperator.Equal);
                }
                else if (LoginUserInfo.SType == 2)
                {
                    sc.AddCondition("SType", "0", SqlOperator.Equal);
                }
            }
            // Strips the keyword so BindData and btnConfirm_Click can splice the clause after
            // their own "where" or "and".
            string sql = sc.BuildConditionSql().Replace("Where", "");
            return sql;
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindData(bool FormLoad=false)
        {
            // Confirm starts disabled and is re-enabled only when rows come back while the first
            // state item is selected.
            this.btnConfirm.Enabled = false;
            // Only these columns are shown; the aliases set below give them their grid captions.
            winGridView1.DisplayColumns = "LDate,StationName,TruckNum,IsFinishLoad,FeeTotal,SignCheckCarriage,IsSend,TruckCard,Driver,DriverPhone,BalanceType,TruckFee,Remark";
            winGridView1.AddColumnAlias("LDate", "装车时间");
            winGridView1.AddColumnAlias("StationName", "到达网点");
            winGridView1.AddColumnAlias("TruckNum", "车次编号");
            winGridView1.AddColumnAlias("IsFinishLoad", "挂单状态");
            winGridView1.AddColumnAlias("IsSend", "发车状态");
            winGridView1.AddColumnAlias("FeeTotal", "运费合计");
            winGridView1.AddColumnAlias("SignCheckCarriage", "手核运费");
            winGridView1.AddColumnAlias("SignCommision", "代收款");
            winGridView1.AddColumnAlias("SignSHFValue", "送货费");
            winGridView1.AddColumnAlias("TruckCard", "车牌号");
            winGridView1.AddColumnAlias("BalanceType", "车费类型");
            winGridView1.AddColumnAlias("TruckFee", "车费");
            winGridView1.AddColumnAlias("Driver", "司机");
            winGridView1.AddColumnAlias("DriverPhone", "电话");
            winGridView1.AddColumnAlias("Total", "总件数");
            winGridView1.AddColumnAlias("SignFF", "发付");
            winGridView1.AddColumnAlias("SignTF", "提付");
            winGridView1.AddColumnAlias("Remark", "备注");
            if (FormLoad)
            {
                // The form-load path binds empty data and skips the query and every state update
                // below.
                ExtensionMethod.BindEmptyData(winGridView1);
            }
            else
            {
                string str = "";
                if (issearch)
                {
                    str = GetConditionSql();
                }
                else
                {
                    // Joins codelist into a quoted IN list: ["T1","T2"] becomes ",T1,T2", then
                    // "T1,T2", then " TruckNum in('T1','T2')"; quotes are doubled first so the
                    // comma split stays intact.
                    string a = "";
                    if (codelist.Count > 0)
                    {
                        for (int i = 0; i < codelist.Count; i++)
                        {
                            a += "," + codelist[i];
                        }
                        a = a.Remove(0, 1);
                        str = " TruckNum in('" + a.Replace("'", "''").Replace(",", "','") + "')";
                    }
                    else
                    {
                        // An empty codelist gives a clause that matches no rows.
                        str = " 1=2";
                    }
                    
                }
               
                //挂单情况 ArriveStation  stationname 到达网点
                string _sql = @"SELECT a.id,LDate,ArriveStation,StationName,TruckNum,IsFinishLoad,
                                (select sum(d.Carriage) from TF_HQTruckDetail c left join TF_FreightBill d on c.BillPkid=d.ID where mpkid = a.ID) FeeTotal,
                                (select sum(d.CheckCarriage) from TF_HQTruckDetail c left join TF_FreightBill d on c.BillPkid=d.ID where mpkid = a.ID) SignCheckCarriage,
                               IsSend,SignFF,SignTF,SignCommision,SignSHFValue,TruckCard,Driver,DriverPhone,BalanceType,TruckFee,Total,Remark from tf_hqtruck a left join tm_citylist b on a.ArriveStation=b.StationID where " + str+" order by TruckNum desc";           
                // FeeTotal and SignCheckCarriage are per-truck sums of the freight bills' Carriage
                // and CheckCarriage over its detail rows; a truck without detail rows gets NULL,
                // which the display handler shows as blank.
                this.dtList = CallerFactory<IHQTruckService>.Instance.SqlTable(_sql);
                winGridView1.DataSource = this.dtList;
                // An empty result only shows a tip and leaves codelist as it was, so a later
                // issearch-false rebind still reloads the previous trucks.
                if (this.dtList.Rows.Count <= 0)
                    MessageDxUtil.ShowTips("无查询记录！");
               else{
                   
                   codelist = new List<string>();//初始化可以出库的选择记录
                   // Every column except the last one, the check column, is made read-only.
                   for (int j = 0; j < this.winGridView1.gridView1.Columns.Count - 1; j++)
                   {
                       this.winGridView1.gridView1.Columns[j].OptionsColumn.AllowEdit = false;
                   }
                   for (int i = 0; i < this.dtList.Rows.Count; i++)
                   {
                       codelist.Add(this.dtList.Rows[i]["TruckNum"].ToString());
                   }
                   // Confirm follows the displayed state text: enabled for the first item,
                   // disabled for the second.
                   if (this.txtState.Text == "未审核")
                       this.btnConfirm.Enabled = true;
                   else if(this.txtState.Text=="已审核")
                       this.btnConfirm.Enabled = false;
               }
                winGridView1.PrintTitle = "总部装车审核";
                // With exactly one row, CarCost comes from its TruckFee and Confirm is turned off
                // if IsSend is "0"; for example one row with TruckFee "350" and IsSend "1" gives
                // CarCost 350 and leaves Confirm enabled.
                if (this.dtList.Rows.Count == 1)
                {
                    CarCost = dtList.Rows[0]["TruckFee"].ToString().ToDecimal(0);
                    if (dtList.Rows[0]["IsSend"].ToString() == "0")
                    {
                        this.btnConfirm.Enabled = false;
                    }
                }
                else
                {
                    CarCost = 0;
                }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Clearing the advanced condition makes a basic search always use the filter controls.
            this.advanceCondition = null;
            // Worker-group users must choose an arrival station before searching.
            if (LoginUserInfo.WorkerGroup != "") {
                if (this.txtEaddress.CustomStationValue == "")
                {
                    MessageDxUtil.ShowWarning("请选择一个到达网点");
                    return;
                }
            }
            BindData();
        }

        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same path as the search button, with null sender and arguments.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void btnAdvanceSearch_Click(object sender, System.EventArgs e)
        {
            // The dialog is created once and reused, so its field list is fetched only the first
            // time it opens.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = CallerFactory<IHQTruckService>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = CallerFactory<IHQTruckService>.Instance.GetColumnNameAlias();
                this.dlg.DisplayColumns = "TruckNum,SendStation,ArriveStation,LDate,TruckCard,Driver,DriverPhone,FeeTotal,Total,TruckFee,BalanceType,Remark,OperName,OperDate,IsSend,WorkgroupID,IsSign,Signer,SignDate,IsBalance,BalanceTruckFee,BalanceOperName,BalanceDate";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.dlg_ConditionChanged);

            }
            this.dlg.ShowDialog();
        }
        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition wins in GetConditionSql until the next btnSearch_Click clears
            // it.
            this.advanceCondition = condition;
            this.BindData();
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string TruckNum = "";
            string EndStation = "";
            decimal SingCarriage = 0;
            if (winGridView1.GetCheckedRows().Count > 0)
            {
                // Confirm stays disabled while the checks run and is turned back on at each
                // validation failure below.
                this.btnConfirm.Enabled = false;
                //判断是否为同一部车
                List<string> trucknumlist = new List<string>();
                // First pass over the checked rows: gathers the truck numbers with a leading
                // comma, sums the checked carriage, and collects distinct station names and
                // plates.
                for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)
                {
                    // The check cell of the last column is read as text and compared with "True".
                    string ischeck1 = this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.gridView1.Columns.Count - 1]).ToString();
                    DataRow dr = winGridView1.gridView1.GetDataRow(i);
                    string _tcard = dr["TruckCard"].ToString();
                    if (ischeck1 == "True")
                    {
                        TruckNum = TruckNum + "," + dr["TruckNum"].ToString();
                        SingCarriage += dr["SignCheckCarriage"].ToString().ToDecimal(0);//手核运费
                        string tendstation = dr["StationName"].ToString();
                        // Station names are deduplicated by wrapping both sides in commas so "AB"
                        // does not match "A"; stations A, B, A give ",A,B" and then "A,B".
                        if (i == 0)
                        {
                            EndStation = EndStation + "," + tendstation;
                        }
                        else
                        {
                            if (!(EndStation + ",").Contains("," + tendstation + ","))
                            {
                                EndStation = EndStation + "," + tendstation;
                            }
                            
                        }
                        if (!trucknumlist.Contains(_tcard))
                        {
                            trucknumlist.Add(_tcard);
                        }
                    }
                }
                // Checked rows from more than one plate are refused.
                if (trucknumlist.Count > 1)
                {
                    MessageDxUtil.ShowTips("请选择同一车牌");
                    this.btnConfirm.Enabled = true;
                    return;
                }
                else
                {
                    // Second pass: an unchecked row on the same plate whose load is unfinished
                    // blocks the audit, so a truck is audited only with all its loads finished.
                    for (int i = 0; i < this.winGridView1.gridView1.RowCount; i++)//list里面没有的，并且在那部车上那些记录没有配载完成的,无法查看审核发车单
                    {
                        string ischeck1 = this.winGridView1.gridView1.GetRowCellValue(i, winGridView1.GridView1.Columns[winGridView1.gridView1.Columns.Count - 1]).ToString();
                        DataRow dr = winGridView1.gridView1.GetDataRow(i);
                        string _tcard = dr["TruckCard"].ToString();
                        string isfinish=dr["IsFinishLoad"].ToString();
                        if (ischeck1 != "True")
                        { 
                            if(_tcard==trucknumlist[0] && isfinish!="1"){
                                MessageDxUtil.ShowTips("同一车牌有未完成配载的单子");
                                this.btnConfirm.Enabled = true;
                                return;
                            }
                        }
                   }
                }
                // Drops the leading commas added during accumulation.
                TruckNum = TruckNum.Remove(0, 1);
                EndStation = EndStation.Remove(0, 1);
                string sql = GetConditionSql();
                // Keeps the current filter and restricts it to the checked trucks: "T1,T2" becomes
                // and a.TruckNum in('T1','T2').
                sql = sql + " and a.TruckNum in('"+TruckNum.Replace("'", "''").Replace(",","','")+"') ";
                // Joins the audit view with the truck table to add weight, bulk and detail-bill
                // count.
                dtList = CallerFactory<IHQTruckService>.Instance.FindBySQLString("select a.*,isnull(b.SumWeight,0)SumWeight,isnull(b.SumBulk,0)SumBulk,(select count(1) from TF_HQTruckDetail where mpkid=b.ID) SumBillCount,b.Remark from V_HqTruckAudit a left join TF_HQTruck b on a.ID=b.ID", sql, "a.TruckNum", true);
                if (dtList.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("没有发车记录，不能操作审核！");
                    return;
                }
                else
                {
                    // Hands the dialog the audit rows, the chosen arrival station, the
                    // deduplicated station list, the summed checked carriage and CarCost.
                    FrmHqLoadConfirmSH frm = new FrmHqLoadConfirmSH(false);
                    frm.DTList = dtList;
                    frm.endstation = this.txtEaddress.CustomStationValue;
                    frm.stations = EndStation;
                    frm.SingCarriage = SingCarriage;
                    frm.carcost = CarCost;//车费
                    frm.cartype = CarType;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Rebinds only the trucks listed before the audit, then restores the
                        // normal search mode for later binds.
                        issearch = false;
                        this.BindData();
                        issearch = true;
                        // When that rebind leaves exactly one row, the full plate list is loaded
                        // again.
                        if (dtList.Rows.Count == 1)
                        {
                            this.CarCodeBind();
                        }
                        this.btnConfirm.Enabled = false;
                        this.btnPrint.Enabled = true;
                    }
                }
            }
            else
            {
                MessageDxUtil.ShowTips("请选择记录");
            }

        }
        /// <summary>
        /// Opens the print view for the double-clicked truck, passing the audit state last recorded
        /// by GetConditionSql.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                int rowhandle = winGridView1.gridView1.FocusedRowHandle;
                if (rowhandle < 0)
                {
                    return;
                }
                Point point = winGridView1.PointToClient(Control.MousePosition);
                // The hit test stops double-clicks on headers or empty grid area from opening the
                // view.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(point);
                if (!info.InRowCell)
                {
                    return;
                }
                DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);
                string id = dr["ID"].ToString();//pkid
                string trucknum = dr["TruckNum"].ToString();
                string trucknum1 = dr["TruckCard"].ToString();
               
                 FrmHqLoadPrint frm = new FrmHqLoadPrint();
                 frm.Trucknum = trucknum;
                 frm.State = State;
                  frm.ShowDialog();
            }
            catch { }

        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the focused row's truck; nothing happens when no row has focus or its
            // TruckNum is empty.
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowhandle < 0)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);
            string id = dr["TruckNum"].ToString();//trucknum
            if (!string.IsNullOrEmpty(id))
            {
                HQTruckPrint p = new HQTruckPrint();
                p.TruckNum = id;
                p.ShowDialog();
            }
        }

        /// <summary>
        /// A new arrival station narrows the plate list to trucks bound for it.
        /// </summary>
        private void userStation1_OnEditValueChanged(object sender, EventArgs e)
        {
            string Estation = "";
            Estation = this.txtEaddress.CustomStationValue;
            if (Estation != "")
            {
                BindCart(Estation);
            }
        }
        /// <summary>
        /// Queries the distinct plates of trucks bound for the station, using IsSend 0 or 1 for the
        /// first state item and 2 otherwise, skipping empty plates, and sets Confirm to match the
        /// state.
        /// </summary>
        private void BindCart(string endstation)
        {
            string str = "";
            // Single quotes are doubled before the station is placed inside the literal.
            string safeStation = endstation.Replace("'", "''");
            if (txtState.Text == "未审核")
            {
                this.btnConfirm.Enabled = true;
                str = " select distinct TruckCard,stationname from tf_HQTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode left join tm_citylist c on b.StationID=c.StationID  where IsSend in('0','1') and ArriveStation='" + safeStation + "' and TruckCard!=''";
            }
            else
            {
                this.btnConfirm.Enabled = false;
                str = " select distinct TruckCard,stationname from tf_HQTruck a left join TT_TruckInfo b on a.TruckCard=b.TruckCode left join tm_citylist c on b.StationID=c.StationID  where IsSend in('2') and ArriveStation='" + safeStation + "' and TruckCard!=''";
            }
            DataTable dt = CallerFactory<IHQTruckService>.Instance.SqlTable(str);
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CListItem item = new CListItem(dt.Rows[i]["TruckCard"].ToString(), dt.Rows[i]["stationname"].ToString());
                list.Add(item);
            }
            this.txtCarCode.BindCarItems(list);
            // The first plate is preselected, so the next search filters on it unless the user
            // changes it.
            if (dt.Rows.Count > 0)
            {
                this.txtCarCode.EditValue = (string)dt.Rows[0]["TruckCard"].ToString();
            }
        }

        /// <summary>
        /// Changing the audit state rebinds the plate list for the current station.
        /// </summary>
        private void txtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Estation = "";
            Estation = this.txtEaddress.CustomStationValue;
            if (Estation != "")
            {
                BindCart(Estation);
            }
        }

        #endregion

        #region 解除占用
        /// <summary>
        /// 解除占用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the MAC, LastUpdateDate and Operator fields of the focused truck, but only
            // when MAC is non-empty and contains no colon.
            int rowhandle = winGridView1.gridView1.FocusedRowHandle;
            if (rowhandle < 0)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(rowhandle);
            string trucknum = dr["TruckNum"].ToString();
            string safeTrucknum = trucknum.Replace("'", "''");
           
            // Nothing changes unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("您确定要解除占用状态吗？") == DialogResult.No)
            {
                return;
            }
            int result = CallerFactory<ICommonFunctionService>.Instance.SQLExecute("update TF_HQTruck set MAC='',LastUpdateDate=null,Operator='' where TruckNum='"+safeTrucknum+"' and ISNULL(mac,'')<>'' and CHARINDEX(':',mac,0)=0");

            // Exactly one updated row counts as success; a MAC with a colon or an empty MAC
            // updates nothing and falls through to the lookup below.
            if (result == 1)
            {
                MessageDxUtil.ShowTips("清除占用状态成功");
            }
            else
            {
                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable(@" select MAC,Operator,LastUpdateDate,* from TF_HQTruck where TruckNum='" + safeTrucknum + "' ");
                // Reports the current Operator from the truck row; when no row exists for the
                // truck number no message is shown.
                if (dt.Rows.Count > 0)
                {
                    MessageDxUtil.ShowTips("解锁失败:被" + dt.Rows[0]["Operator"].ToString() + "占用,不能解锁");
                }
            }
        }
        #endregion

     
    }
}
