/*
 * Lets staff search claim records, list them in a grid and act on the focused row. The constructor
 * runs InitDictItem, which loads the station, user, state and colour-threshold data and keeps the
 * user rows in userdt. A search clears advanceCondition and calls BindData. BindData gets a WHERE
 * fragment from GetConditionSql, adds the station and management-area clauses, runs one joined
 * query into dtinfo and binds it, and the grid events then colour and relabel the rows. Export
 * reads dtinfo as it stands, so it writes whatever the last search loaded. Reversal and the claim
 * dialogs reload the grid through BindData when they finish.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using DevExpress.Data;
using System.IO;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;
namespace Zendator.LMS.UI
{
    /// <summary>
    ///  理赔界面
    /// </summary>
    public partial class FrmClaimsDeal : BaseDock
    {
        #region 属性
        /// <summary>
        /// 高级查询条件生成对象
        /// </summary>
        private SearchCondition advanceCondition;
        /// <summary>
        /// 高级查询窗体
        /// </summary>
        private FrmAdvanceSearch dlg = null;
        /// <summary>
        /// 查询按钮
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// 右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// 市
        /// </summary>
        List<MELNEMEX.Framework.Commons.CListItem> citylist = new List<MELNEMEX.Framework.Commons.CListItem>();
        List<MELNEMEX.Framework.Commons.CListItem> centerList = new List<MELNEMEX.Framework.Commons.CListItem>();
        List<MELNEMEX.Framework.Commons.CListItem> carList = new List<MELNEMEX.Framework.Commons.CListItem>();
        List<MELNEMEX.Framework.Commons.CListItem> groupList = new List<MELNEMEX.Framework.Commons.CListItem>();
        List<MELNEMEX.Framework.Commons.CListItem> otherList = new List<MELNEMEX.Framework.Commons.CListItem>();
        /// <summary>
        /// User rows with Name, FullName and stationlist, loaded once in InitDictItem. BindData
        /// looks up the selected user's stationlist here, so the table is not refreshed by later
        /// searches.
        /// </summary>
        DataTable userdt = new DataTable();
        #endregion

        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillId;
        private DevExpress.XtraEditors.DateEdit txtReportTime1;
        private DevExpress.XtraEditors.DateEdit txtReportTime2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSurvey;
        /// <summary>
        /// Day thresholds for colouring open claims, read from the ClaimSet rows of TM_SysConfig in
        /// InitDictItem; they stay 0 until then, and also when the config value does not parse.
        /// </summary>
        int blueDay = 0;
        int redDay = 0;
        /// <summary>
        /// Holds the result of the last BindData query. The grid is bound to it and btnExport_Click
        /// copies rows from it, so an export without a prior search writes no rows.
        /// </summary>
        private DataTable dtinfo = new DataTable();
        /// <summary>
        /// Used to build the file names for export and for the import template.
        /// </summary>
        string moduleName = "理赔报案";
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPersonType;
        MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private CustomGridLookUpEdit txtUser;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private CustomGridLookUpEdit txtStartStation;
        private CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CustomGridLookUpEdit txtEndStation;
        private CustomGridView customGridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCZ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtSurveyResult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        public FrmClaimsDeal():base()
        {
            InitializeComponent();
            this.InitDictItem();      
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh+=new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true; //let the gridview control to show the line number        
            winGridView1.BestFitColumnWith = false;
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The key joins the host form's name and the login user's ID, so each user gets a
            // distinct value.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + this.LoginUserInfo.ID.ToString();

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Reversal is available only to users who hold the "FrmClaimsDeal/btnCZ" function
            // right; the button is disabled otherwise.
            btnCZ.Enabled = HasFunction("FrmClaimsDeal/btnCZ");
        }

        /// <summary>
        /// Colours only rows whose STATE is "0" (under investigation), based on how many days ago
        /// the report was made. Dates are compared as yyyyMMdd integers, which keeps calendar order
        /// and ignores the time of day. With blueDay 5 and redDay 7, a report from 6 days ago is
        /// before the blue cutoff and not before the red cutoff, so it shows blue. One from 8 days
        /// ago shows red, and one from 3 days ago keeps the default colour. If redDay is not larger
        /// than blueDay, no row can turn blue.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string STATE = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATE").ToString();
            if (STATE == "0")
            {
                // Truncates the report time to the day so that it matches the two cutoff strings
                // below.
                string time = Convert.ToDateTime(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ReportTime".ToUpper()).ToString()).ToString("yyyyMMdd");
                string blue = DateTime.Now.AddDays(-blueDay).ToString("yyyyMMdd");
                string red = DateTime.Now.AddDays(-redDay).ToString("yyyyMMdd");
                if (time.ToInt32(0) < blue.ToInt32(0) && time.ToInt32(0) >= red.ToInt32(0))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
                // This range lies wholly below the blue range, so a row never meets both
                // conditions.
                if (time.ToInt32(0) < red.ToInt32(0))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Rewrites cell text only; the underlying values, and therefore sorting and summaries, are
        /// unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string name = e.Column.FieldName;
                if (e.Value != null)
                {
                    // Null database values and anything on or before 1900-01-01 show as blank. The
                    // query itself treats 1900-01-01 as "no date" when it builds dcstate.
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        // Non-empty dates show without their time part.
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }

                }
            }
            // Maps the numeric state codes to the same labels used in the state lookup and in the
            // export; any other code is shown as stored.
            if (e.Column.FieldName == "STATE")
            {
                if (e.Value != null)
                if (e.Value.ToString() == "0")
                {
                    e.DisplayText = "调查中";
                }
                else if (e.Value.ToString() == "1")
                {
                    e.DisplayText = "赔付单生成";
                }
                else if (e.Value.ToString() == "2")
                {
                    e.DisplayText = "理赔结束";
                }
                else if (e.Value.ToString() == "-1")
                {
                    e.DisplayText = "销单";
                }
                   
            }
        }

        /// <summary>
        /// Runs whenever the grid gets a new data source. It first sets every column to 70 pixels
        /// and then widens the known text and date columns.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in winGridView1.gridView1.Columns)
                {
                    item.Width = 70;
                }

                this.SetGridColumWidth("ReportTime", 90);
                this.SetGridColumWidth("SendDate", 90);
                this.SetGridColumWidth("ClaimId", 140);
                this.SetGridColumWidth("FreightName", 100);
                this.SetGridColumWidth("SPhone", 100);
                this.SetGridColumWidth("EPhone", 100);
                this.SetGridColumWidth("DutyName", 100);
                this.SetGridColumWidth("ReportContent", 150);
            
            }
        }
        /// <summary>
        /// Looks the column up by field name; if the current data source has no such field, the
        /// call does nothing.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// The base-class load hook does nothing here; all setup runs in the constructor.
        /// </summary>
        public override void FormOnLoad()
        {
          

        }

        private void InitDictItem()
        {
            // The default search range runs from one month ago to today.
            this.txtReportTime1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            this.txtReportTime2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The state lookup uses the same codes as the STATE column. "全部" carries an empty
            // value.
            this.txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new MELNEMEX.Framework.Commons.CListItem[] {
                 new MELNEMEX.Framework.Commons.CListItem("调查中", "0"),
                 new MELNEMEX.Framework.Commons.CListItem("赔付单生成", "1"),
                 new MELNEMEX.Framework.Commons.CListItem("理赔结束", "2"),
                 new MELNEMEX.Framework.Commons.CListItem("销单", "-1"),
                 new MELNEMEX.Framework.Commons.CListItem("全部", ""),
            },null, "", "","", false, "", true, "0");
            // otherList gets one blank item here.
            MELNEMEX.Framework.Commons.CListItem emptyItem = new MELNEMEX.Framework.Commons.CListItem("", "");
            otherList.Add(emptyItem);


            // Loads the stations whose stype is 0, 1 or 3. The same list, with the name as display
            // text and the ID as value, feeds both the start and the end station pickers.
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname from TM_citylist where stype in('0','1','3')");
            List<MELNEMEX.Framework.Commons.CListItem> lsstartstation = new List<MELNEMEX.Framework.Commons.CListItem>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lsstartstation.Add(new MELNEMEX.Framework.Commons.CListItem(dt.Rows[i]["stationname"].ToString(), dt.Rows[i]["stationid"].ToString()));
            }
            this.txtStartStation.BindDictItems(lsstartstation);
            this.txtEndStation.BindDictItems(lsstartstation);    

            // Selects every user whose department handno begins with the first seven characters of
            // the login department's handno. The left join with isnull gives users without a
            // TM_UserPower row an empty stationlist.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<MELNEMEX.Framework.Commons.CListItem> lsEmployees = new List<MELNEMEX.Framework.Commons.CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                lsEmployees.Add(new MELNEMEX.Framework.Commons.CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            // The display text is FullName and the value is the account Name. That value is what
            // BindData matches against userdt.
            this.txtUser.BindDictItems(lsEmployees);
            // Preselects the login user, so by default the first search is limited to that user's
            // stationlist.
            this.txtUser.EditValue = LoginUserInfo.Name;
            string sqlset = "select Memo,ConValue from TM_SysConfig where conname='ClaimSet'";
            DataTable dtconfig = CallerFactory<IClaimsService>.Instance.SqlTable(sqlset);
            // blueDay comes from the config row whose Memo is '5' and redDay from the row whose
            // Memo is '7'. ToInt32(0) turns a value that cannot be parsed into 0.
            blueDay = dtconfig.Select("Memo='5'")[0]["ConValue"].ToString().ToInt32(0);
            redDay = dtconfig.Select("Memo='7'")[0]["ConValue"].ToString().ToInt32(0);
        }

       

        /// <summary>
        /// Refresh reruns the current query, including any stored advanced condition.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 删除选定的记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Asks once for all selected rows, deletes each by the displayed ID text, then reloads
            // the grid once at the end.
            if (MessageDxUtil.ShowYesNoAndTips( "您确定删除选定的记录么？") == DialogResult.No) return;
            int[] rows = this.winGridView1.GridView1.GetSelectedRows();
            foreach (int row in rows)
            {
                string ID = this.winGridView1.GridView1.GetRowCellDisplayText(row, "ID");
                CallerFactory<IClaimsService>.Instance.Delete(ID);
            }
            this.BindData();
        }
        /// <summary>
        /// Opens the claim editor only when the mouse is over a row cell, so double-clicks on
        /// headers or empty space are ignored.
        /// </summary>
        private void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
           
            System.Drawing.Point p = winGridView1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell) return;
            System.Data.DataRow dr = this.winGridView1.gridView1.GetFocusedDataRow();
            string billid = dr["billid"].ToString();
            string claimid = dr["ClaimId"].ToString();
            // Both the bill number and the claim ID must be present. The editor opens in "Com"
            // mode preloaded with them, and the grid is not reloaded when it closes.
            if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(claimid))
            {
                FrmClaimAdd frmAdd = new FrmClaimAdd("Com");
                frmAdd.editbillid = billid;
                frmAdd.editclaimId = claimid;
                frmAdd.ShowDialog();
            }
        }
        void dlg_OnDataSaved(object sender, System.EventArgs e)
        {
            this.BindData();
        }
        void winGridView1_OnAddNew(object sender, System.EventArgs e)
        {
            this.btnAddNew_Click(null, null);
        }
        /// <summary>
        /// Supplies the loaded result table as the grid's export source.
        /// </summary>
        private void winGridView1_OnStartExport(object sender, System.EventArgs e)
        {
            this.winGridView1.AllToExport = this.winGridView1.DataSource as DataTable;
        }
        /// <summary>
        /// Builds the WHERE body for BindData. A stored advanced-search condition is used as-is and
        /// ignores every filter control. Otherwise the filters come from the controls: the date
        /// column follows txtDateType and the person column follows txtPersonType. "管理区域" adds no
        /// person condition here; BindData handles it.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = this.advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                // The bill number condition is added even when the box is empty.
                condition.AddCondition("a.BillId", this.txtBillId.Text.Trim(), SqlOperator.Equal);
                if (this.txtState.EditValue != null) condition.AddCondition("a.State", this.txtState.EditValue.ToString(), SqlOperator.Equal);
                if (this.txtDateType.Text == "报案日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ReportTime", this.txtReportTime1, this.txtReportTime2);
                }
                else if (this.txtDateType.Text == "赔付日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ClaimTime", this.txtReportTime1, this.txtReportTime2);
                }
                else if (this.txtDateType.Text == "付款日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "AuditDate", this.txtReportTime1, this.txtReportTime2);
                }
                if (this.txtStartStation.EditValue != null && this.txtStartStation.EditValue.ToString() != "") condition.AddCondition("startstation", this.txtStartStation.EditValue.ToString(), SqlOperator.Equal);
                if (this.txtEndStation.EditValue != null && this.txtEndStation.EditValue.ToString() != "") condition.AddCondition("endstation", this.txtEndStation.EditValue.ToString(), SqlOperator.Equal);
                if (this.txtPersonType.Text == "受理人")
                {
                    condition.AddCondition("OverruledPerson", this.txtPerson.Text.Trim(), SqlOperator.Like);
                }
                else if (this.txtPersonType.Text == "理赔人")
                {
                    condition.AddCondition("ClaimPerson", this.txtPerson.Text.Trim(), SqlOperator.Like);
                }
                else if (this.txtPersonType.Text == "付款人")
                {
                    condition.AddCondition("AuditPerson", this.txtPerson.Text.Trim(), SqlOperator.Like);
                }
                // The survey-record filter is added only when text is present, and it uses a Like
                // match.
                if (this.txtSurveyResult.Text.Trim() != "") {
                    condition.AddCondition("SurveyResult", this.txtSurveyResult.Text.Trim(), SqlOperator.Like);
                }
            }
            // Removes the "Where" keyword so that BindData can write its own "where" before the
            // fragment and append "and" clauses after it.
            string safeSql = condition.BuildConditionSql().Replace("Where", "");
            return safeSql;
        }
        private void BindData()
        {
            // Display columns and aliases are reset on every load because the data source is
            // replaced each time.
            this.winGridView1.DisplayColumns = "state,dcstate,SJCode,ClaimId,ReportTime,ClaimTime,AuditDate,billid,senddate,saddress,eaddress,ClaimType,DeclareMoney,je,OverruledPerson,ClaimPerson,AuditPerson,SurveyResult";
            winGridView1.AddColumnAlias("ReportTime", "报案日期");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("saddress", "起运站");
            winGridView1.AddColumnAlias("eaddress", "到达站");
            winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("dcstate", "调查状态");
            
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("ClaimTime", "赔付日期");
            winGridView1.AddColumnAlias("AuditDate", "付款日期");
            winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            winGridView1.AddColumnAlias("DeclareMoney", "申报金额");
            winGridView1.AddColumnAlias("je", "责任金额");
            winGridView1.AddColumnAlias("OverruledPerson", "受理人");
            winGridView1.AddColumnAlias("ClaimPerson", "理赔单");
            winGridView1.AddColumnAlias("AuditPerson", "付款人");
            winGridView1.AddColumnAlias("SurveyResult", "调查记录");
            winGridView1.AddColumnAlias("SJCode", "流水号");
            // The fragment from GetConditionSql must come first, since the clauses below are
            // joined to it with "and".
            string safeSql = GetConditionSql();
            // The station restriction applies only when no arrival station was picked explicitly.
            // It limits endstation to the stationlist of the user chosen in txtUser.
            if (this.txtEndStation.EditValue == null || this.txtEndStation.EditValue.ToString() == "")
            {
                //按操作员城市进行查找
                string station = "";
                if (this.txtUser.EditValue != null && this.txtUser.EditValue.ToString() != "")
                {
                    // The user name is quote-escaped so that it fits inside the DataTable filter
                    // expression.
                    DataRow[] drs = userdt.Select("Name='" + this.txtUser.EditValue.ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        station = drs[0]["stationlist"].ToString();
                    }
                }
                if (station != "")
                {
                    // Turns a comma-separated list into quoted SQL items. For example, stationlist
                    // "A,B" becomes "'A','B'", which gives "and endstation in('A','B')". An empty
                    // stationlist adds no restriction.
                    station = "'" + station.Replace("'", "''").Replace(",", "','") + "'";
                    safeSql = safeSql + " and endstation in(" + station + ") ";
                }
            }
            // In management-area mode the person must be the Claimer of the start station (d) when
            // d.SType is '1' and e.SType is '0'. Otherwise the person must be the Claimer of the
            // end station (e), when both types are '0' or e.SType is '1'.
            if(this.txtPersonType.Text=="管理区域"){
                string person = this.txtPerson.Text.Trim().Replace("'", "''");
                safeSql = safeSql + " and ((d.SType='1' and e.SType='0' and d.Claimer = '" + person + "') or (((d.SType='0' and e.SType='0') or e.Stype='1' ) and e.Claimer='" + person + "'))";
            }
            // dcstate reads '调查结束' only for state '0' claims that have a DCOverTime. SJCode is
            // 'KF' plus the record id for states '1' and '2'. je adds ClaimCost and ReverseMoney
            // with nulls as 0; for example, ClaimCost 300 with no ReverseMoney gives 300.
            dtinfo = CallerFactory<IClaimsService>.Instance.SqlTable("select a.state,(case when isnull(DCOverTime,'1900-01-01')!='1900-01-01' and a.state='0' then '调查结束' else '' end) dcstate,Case when a.State in ('1','2') then 'KF' + Cast(a.id as varchar(20)) else '' end SJCode,ClaimId,ReportTime,ClaimTime,AuditDate,b.billid,senddate,d.StationName saddress,e.StationName eaddress,ClaimType,DeclareMoney,isnull(ClaimCost,0)+isnull(ReverseMoney,0) as je,OverruledPerson,ClaimPerson,AuditPerson,SurveyResult from TC_Claims a left join TF_FreightBill b on a.billid=b.billid left join TM_CityList d on b.StartStation=d.StationID left join TM_CityList e on b.EndStation=e.StationID where " + safeSql);
            this.winGridView1.DataSource = dtinfo;
            // Sizes each column to its content after binding.
            for (int i = 0; i < this.winGridView1.gridView1.Columns.Count; i++)
            {
                this.winGridView1.gridView1.Columns[i].BestFit();
            }
            // The footer shows sums of the declared amount and the liability amount. The column
            // keys are looked up in upper case.
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            this.winGridView1.gridView1.Columns["DeclareMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["je".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // An empty result shows a tip; otherwise the print title is set.
            if (dtinfo.Rows.Count <= 0) { MessageDxUtil.ShowTips("无查询记录！"); }
            else
            winGridView1.PrintTitle = "理赔报表";
        }
        #region 事件



        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Management-area mode matches on the person name, so a blank name would match nothing
            // useful; the search is refused instead.
            if (this.txtPersonType.Text == "管理区域")
            {
                if (this.txtPerson.Text.Trim() == "") {
                    MessageDxUtil.ShowTips("请输入操作员！");
                    return;
                }
            }
            // Clearing the stored advanced condition makes GetConditionSql rebuild the filter from
            // the controls.
            advanceCondition = null;
            this.BindData();
        }
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {        
        }
     
        /// <summary>
        /// Pressing Enter runs the same path as the search button.
        /// </summary>
        private void SearchControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btnSearch_Click(null, null);
            }
        }
        //导入
        private void btnImport_Click(object sender, EventArgs e)
        {

            // The template file name is built from the module name and is looked up in the
            // application's startup folder.
            string strFileName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(strFileName, Path.Combine(Application.StartupPath, strFileName));
            frm.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frm.ShowDialog();
        }
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        private void btnAdvanceSearch_Click(object sender, System.EventArgs e)
        {
            // The advanced-search dialog is created on first use and then reused, so it keeps its
            // earlier state between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<IClaimsService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IClaimsService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "BillId,ReportPerson,ReportTime,ReportContent,Recorder,CreateTime,State,ClaimReason,ClaimType,ClaimCost,ReceiveSide,ReceivePerson,ReceiveCost,ClaimResult,ClaimPerson,ClaimTime";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The stored condition takes precedence in GetConditionSql until the search button
            // clears it.
            this.advanceCondition = condition;
            this.BindData();
        }
        #endregion

        /// <summary>
        /// Opens the claim form for a new report. The grid is reloaded only when the dialog returns
        /// Cancel.
        /// </summary>
        private void btnSurvey_Click(object sender, EventArgs e)
        {
            FrmClaimAdd frm = new FrmClaimAdd("Com");
            if (DialogResult.Cancel == frm.ShowDialog())
            {
                BindData();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Routes a double-click to the edit handler, which checks the mouse position itself.
            winGridView1_OnEditSelected(null,null);
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            //设置导出文件的保存路径
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            // An empty file name means the save dialog was cancelled, so nothing is written.
            if (!string.IsNullOrEmpty(fileName))
            {
                string safeSql = GetConditionSql();
                // Columns are declared as "name" or "name|type"; the sequence number column is
                // declared int.
                DataTable dtExport = DataTableHelper.CreateTable("序号|int,状态,调查状态,理赔单号,报案日期,赔付日期,付款日期,票号,发货日期,起运站,到达站,赔付类型,申报金额,责任金额,受理人,理赔单,付款人");
                int n = 1;
                // Copies rows from dtinfo rather than querying again, so the file matches the last
                // search. The serial code and survey record columns are not exported.
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow dr = dtExport.NewRow();
                    dr["序号"] = n++;
                    // Uses the same state labels as the grid; an unknown code leaves 状态 empty.
                    string dcstate=dtinfo.Rows[i]["State"].ToString();
                    if(dcstate=="0")
                    {
                        dr["状态"] = "调查中";
                    }else if(dcstate=="1"){
                        dr["状态"] = "赔付单生成";
                    }else if(dcstate=="2"){
                        dr["状态"] = "理赔结束";
                    }else if(dcstate=="-1"){
                        dr["状态"] = "销单";
                    }
                    dr["调查状态"] = dtinfo.Rows[i]["dcstate"].ToString();
                    dr["理赔单号"] = dtinfo.Rows[i]["ClaimId"].ToString();
                    // Dates are copied as plain ToString text, so the file carries full date-time
                    // strings, and the 1900-01-01 placeholder is not blanked as it is in the grid.
                    dr["报案日期"] = dtinfo.Rows[i]["ReportTime"].ToString();
                    dr["赔付日期"] = dtinfo.Rows[i]["ClaimTime"].ToString();
                    dr["付款日期"] = dtinfo.Rows[i]["AuditDate"].ToString();
                    dr["票号"] = dtinfo.Rows[i]["billid"].ToString();
                    dr["发货日期"] = dtinfo.Rows[i]["senddate"].ToString();
                    dr["起运站"] = dtinfo.Rows[i]["saddress"].ToString();
                    dr["到达站"] = dtinfo.Rows[i]["eaddress"].ToString();
                    dr["赔付类型"] = dtinfo.Rows[i]["ClaimType"].ToString();
                    dr["申报金额"] = dtinfo.Rows[i]["DeclareMoney"].ToString();
                    dr["责任金额"] = dtinfo.Rows[i]["je"].ToString();
                    dr["受理人"] = dtinfo.Rows[i]["OverruledPerson"].ToString();
                    dr["理赔单"] = dtinfo.Rows[i]["ClaimPerson"].ToString();
                    dr["付款人"] = dtinfo.Rows[i]["AuditPerson"].ToString();
                    dtExport.Rows.Add(dr);
                }
                try
                {
                    string message = "";
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtExport, fileName, out message);
                    // The writer reports failure through the message out-parameter; thrown
                    // exceptions are logged and shown separately below.
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                    }
                    else
                    {
                        DialogResult drOP = MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？");
                        if (drOP == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(fileName);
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Acts only on the focused row; a negative handle means no data row is focused.
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (rowHandle < 0) return;
            System.Data.DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
            string id = dr["ClaimId"].ToString();
            string state = dr["state"].ToString();
            // Only claims in state "2" can be reprinted; other states return without a message.
            if (state != "2") {
                return;
            }
            if (!string.IsNullOrEmpty(id))
            {
                // The print form gets the claim ID and is marked with "(重打)".
                ClaimsPrint frm = new ClaimsPrint("0");
                frm.claimids = id;
                frm.type = "(重打)";
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 冲正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCZ_Click(object sender, EventArgs e)
        {
            // Reverses the focused row's claim after the user confirms.
            int rowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            bool retValue = false;
            if (rowHandle < 0) return;
            if (MessageDxUtil.ShowYesNoAndTips("您确定冲正选定的记录么？") == DialogResult.No) return;
            System.Data.DataRow dr = this.winGridView1.gridView1.GetDataRow(rowHandle);
            // The service receives the claim ID and the operator's full name as named parameters,
            // together with a log record for the bill.
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("@ClaimID", dr["ClaimId"].ToString());
            parm.Add("@OperName", LoginUserInfo.FullName);
            FreightClaimDirectsInfo logInfo = new FreightClaimDirectsInfo();
            logInfo.BillID = dr["BillID"].ToString();
            // The operator label joins company, department, station and full name with hyphens.
            logInfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
            logInfo.OperStation = LoginUserInfo.StationID;
            logInfo.DirectName = "付款确认";
            logInfo.Description = "";
            retValue = CallerFactory<IClaimsService>.Instance.CZClaim(parm, logInfo);
            // Success reloads the grid so that the changed state shows; failure leaves the grid
            // unchanged.
            if (retValue)
            {
                MessageDxUtil.ShowTips("冲正成功");
                BindData();
            }
            else
            {
                MessageDxUtil.ShowTips("冲正失败");
            }
        }

        private void txtPersonType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Management-area mode matches the person against station Claimer names, so the box is
            // prefilled with the login user's full name. Any other mode clears the box.
            if (txtPersonType.Text == "管理区域")
            {
                txtPerson.Text = LoginUserInfo.FullName;
            }
            else {
                txtPerson.Text = "";
            }
        }
    
    }
}
