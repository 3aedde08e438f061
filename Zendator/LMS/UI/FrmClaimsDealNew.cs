/*
 * Drives a claims query screen: the constructor fills the filter controls and loads two day
 * thresholds, btnSearch_Click or the advanced-search dialog stores the filter mode, and BindData
 * turns the filters into a SQL WHERE fragment through GetConditionSql, adds station and area
 * clauses, runs one joined query and shows the result in winGridView1. The grid handlers then
 * change only the display: state codes become labels, dates are formatted, station ids become
 * names, and open claims are colored by age. The last result is kept in dtinfo, which the Excel
 * export and the reprint button read instead of querying again. Claim dialogs opened from the grid
 * or the buttons reload the data when they return Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.WinControl;
using System.Linq;
using System.Diagnostics;
using DevExpress.XtraBars.Localization;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 理赔登记
    /// </summary>
    public partial class FrmClaimsDealNew : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 高级搜索条件
        /// </summary>
        MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        /// <summary>
        /// Advanced search dialog, created on first use and reused afterwards so its field setup
        /// runs only once.
        /// </summary>
        MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
        List<CListItem> citylist = new List<CListItem>();
        List<CListItem> centerList = new List<CListItem>();
        List<CListItem> carList = new List<CListItem>();
        List<CListItem> groupList = new List<CListItem>();
        List<CListItem> otherList = new List<CListItem>();

        /// <summary>
        /// User rows (Name, FullName, stationlist) loaded in InitDictItem; BindData reads
        /// stationlist from here to limit results to the chosen user's stations.
        /// </summary>
        DataTable userdt = new DataTable();
        public FrmClaimsDealNew()
        {
            // InitializeComponent must run before InitDictItem, because InitDictItem writes into
            // the designer-created editors.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = this.contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;//设置列宽自适应
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            //设置Form_RegeditKey属性 用来保存表格对哪几项进行哪种排序 还有保存表格哪几项被隐藏
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

        }

        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only rows still under investigation (state "0") are colored; all other states keep
            // the default color.
            string state = winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATE").ToString();
            if (state == "0")
            {
                // The report date and both limits are turned into yyyyMMdd integers, so the
                // comparison is by calendar day and ignores time of day.
                string regTime = Convert.ToDateTime(winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ReportTime".ToUpper()).ToString()).ToString("yyyyMMdd");
                string claimTime = DateTime.Now.AddDays(-blueDay).ToString("yyyyMMdd");
                string dcTime = DateTime.Now.AddDays(-redDay).ToString("yyyyMMdd");
                // With blueDay 5 and redDay 7, a claim reported 6 days ago is older than the blue
                // limit but not older than the red one, so it turns blue. One reported 8 days ago
                // turns red, and one reported 5 days ago keeps the default color. If blueDay is
                // not smaller than redDay, no row can fall in the blue band.
                if (regTime.ToInt32() < claimTime.ToInt32() && regTime.ToInt32() >= dcTime.ToInt32())//时间在蓝色与红色之间
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                if (regTime.ToInt32() < dcTime.ToInt32())//超出红色时间
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string str;
            // Both plain and nullable DateTime columns count as dates. DBNull and any value on or
            // before 1900-01-01 are shown blank, because the query uses 1900-01-01 for an empty
            // date.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                str = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            // Maps stored state codes to labels. A code without a branch, such as "9", keeps its
            // raw text.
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
                    else if (e.Value.ToString() == "-2")
                    {
                        e.DisplayText = "已上报";
                    }
                    else if (e.Value.ToString() == "11")
                    {
                        e.DisplayText = "待转理赔款";
                    }
            }
            else if (e.Column.FieldName == "ClaimPlace".ToUpper() || e.Column.FieldName == "ReverseStation".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() != "")
                    {
                        // Station ids are looked up in CityListDataTable by stationid. When no row
                        // matches, the raw id stays visible.
                        DataRow[] data = CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                        if (data.Length > 0)
                        {
                            e.DisplayText = data[0]["stationname"].ToString();
                        }
                    }
            }
            else if (e.Column.FieldName == "IsQuickClaims".ToUpper())
            {
                if (e.Value != null)
                {
                    // Only the value "1" is shown as a quick claim; every other value is shown
                    // blank.
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
                }
            }

        }
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // All columns are reset to 70 pixels, then known wide columns get fixed widths.
            // SetGridColumWidth skips a name that has no matching column.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn1 in this.winGridView1.gridView1.Columns)
                {
                    gridColumn1.Width = 70;
                }
                SetGridColumWidth("ReportTime", 90);
                SetGridColumWidth("SendDate", 90);
                SetGridColumWidth("ClaimId", 140);
                SetGridColumWidth("FreightName", 100);
                SetGridColumWidth("SPhone", 100);
                SetGridColumWidth("EPhone", 100);
                SetGridColumWidth("DutyName", 100);
                SetGridColumWidth("ReportContent", 150);
            }
        }
        void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null for an unknown field, so a name missing from the
            // current result set leaves the widths unchanged.
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                gridColumn.Width = width;
            }
        }
        public override void FormOnLoad()
        {
        }
        /// <summary>
        /// 初始化数据字典项目
        /// </summary>
        private void InitDictItem()
        {

            // The date range starts one month before today and ends today.
            txtReportTime1.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            txtReportTime2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // "9" (investigation finished) is a filter value only. It has no stored state of its
            // own; GetConditionSql turns it into state "0" with a set DCOVERTIME. The empty value
            // stands for all states.
            CListItem[] cArr = new CListItem[8]{
            new CListItem("已上报", "-2"), 
            new CListItem("调查中", "0"), 
            new CListItem("调查结束", "9"), 
            new CListItem("赔付单生成", "1"), 
            new CListItem("理赔结束", "2"), 
            new CListItem("销单", "-1"), new CListItem("待转理赔款", "11"), new CListItem("全部", "") };
            txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, cArr, null, "", "", "", false, "", true, "0");

            CListItem other1 = new CListItem("", "");
            otherList.Add(other1);
            // Both station pickers share one list of stations with stype 0, 1 or 3. Each item
            // shows stationname and stores stationid.
            DataTable TCitys = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname from TM_citylist where stype in('0','1','3')");
            List<CListItem> stationItems = new List<CListItem>();
            for (int i = 0; i < TCitys.Rows.Count; i++)
            {
                stationItems.Add(new CListItem(TCitys.Rows[i]["stationname"].ToString(), TCitys.Rows[i]["stationid"].ToString()));
            }
            txtStartStation.BindDictItems(stationItems);
            txtEndStation.BindDictItems(stationItems);


            #region 加载制单人 带权限
            // Loads users whose department handno starts with the first seven characters of the
            // login user's department handno, so only that department branch is offered. The left
            // join with isnull gives an empty stationlist to users without a TM_UserPower row.
            string sql1 = @"select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql1);
            List<CListItem> list = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {

                list.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            txtUser.BindDictItems(list);
            // Preselects the login user, so the first search is already limited to that user's
            // stations.
            txtUser.EditValue = LoginUserInfo.Name;
            #endregion

            //加载 蓝色 红色 天数设置
            string csql = @"select Memo,ConValue from TM_SysConfig where conname='ClaimSet'";
            DataTable dt = CallerFactory<IClaimsService>.Instance.SqlTable(csql);
            // Both thresholds come from the ClaimSet rows whose Memo is '5' (blue) and '7' (red).
            // Each row must exist, because the first match is read directly.
            this.blueDay = dt.Select("Memo='5'")[0]["ConValue"].ToString().ToInt32();
            this.redDay = dt.Select("Memo='7'")[0]["ConValue"].ToString().ToInt32();
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Asks once for the whole selection, deletes each selected row by its ID cell text,
            // then reloads once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No) return;
            int[] idxs = winGridView1.GridView1.GetSelectedRows();
            foreach (int idx in idxs)
            {
                string ID = winGridView1.GridView1.GetRowCellDisplayText(idx, "ID");
                CallerFactory<IClaimsService>.Instance.Delete(ID);
            }
            BindData();
        }
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            #region 双击进来的事件
            // The double-click is only handled when the mouse is over a data cell. Clicks on
            // headers, the footer or empty grid space do nothing.
            Point loc = this.winGridView1.PointToClient(Control.MousePosition);
            var hitInfo = this.winGridView1.gridView1.CalcHitInfo(loc);
            if (!hitInfo.InRowCell) return;
            #endregion

            DataRow row = winGridView1.gridView1.GetFocusedDataRow();
            string _billid = row["billid"].ToString();
            string _claimId = row["ClaimId"].ToString();
            // The claim dialog opens only when the focused row has both a bill number and a claim
            // id. The grid reloads only when the dialog returns Yes.
            if (!string.IsNullOrEmpty(_billid) && !string.IsNullOrEmpty(_claimId))
            {
                FrmClaimReport frm = new FrmClaimReport("Com");
                frm.editbillid = _billid;
                frm.editclaimId = _claimId;
                if (DialogResult.Yes == frm.ShowDialog())
                {
                    BindData();


                }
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
        /// <summary>
        /// Hands the whole bound DataTable to the grid's own export, so every loaded row is
        /// written, not just the visible page.
        /// </summary>
        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            //导出全部数据excel
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        private string GetConditionSql()
        {

            //如果使用过高级搜索 那么用高级搜索的条件 否则用基本搜索条件
            MELNEMEX.Framework.Commons.SearchCondition condition;
            // A stored advanced condition replaces every basic filter. btnSearch_Click clears it
            // before each basic search.
            if (advanceCondition == null)
            {
                condition = new SearchCondition();
                //添加查询条件
                condition.AddCondition("a.BillId", this.txtBillId.Text.Trim(), SqlOperator.Like);
                if (txtState.EditValue != null)
                {
                    // "0" and "9" both filter on stored state "0". "0" keeps rows whose DCOVERTIME
                    // is empty (null or 1900-01-01), and "9" keeps rows with a later DCOVERTIME.
                    // Any other value is matched exactly.
                    if (txtState.EditValue.ToString() != "9" && txtState.EditValue.ToString() != "0")
                    {
                        condition.AddCondition("a.State", txtState.EditValue.ToString(), SqlOperator.Equal);
                    }
                    else
                    {
                        condition.AddCondition("a.State", "0", SqlOperator.Like);
                        if (txtState.EditValue.ToString() == "0")
                            condition.AddCondition("ISNULL(DCOVERTIME,'1900-01-01')", "1900-01-01", SqlOperator.Like);
                        else
                            condition.AddCondition("ISNULL(DCOVERTIME,'1900-01-01')", "1900-01-01", SqlOperator.GreaterThan);

                    }

                }

                // The date type picks which column the two date editors filter: report, payout,
                // payment audit or acceptance time.
                if (txtDateType.Text == "报案日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ReportTime", txtReportTime1, txtReportTime2);
                }
                else if (txtDateType.Text == "赔付日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "ClaimTime", txtReportTime1, txtReportTime2);
                }
                else if (txtDateType.Text == "付款日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "AuditDate", txtReportTime1, txtReportTime2);
                }
                else if (txtDateType.Text == "受理日期")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(condition, "OverruledTime", txtReportTime1, txtReportTime2);
                }

                if (txtStartStation.EditValue != null && txtStartStation.EditValue.ToString() != "")
                    condition.AddCondition("startstation", txtStartStation.EditValue.ToString(), SqlOperator.Like);

                if (txtEndStation.EditValue != null && txtEndStation.EditValue.ToString() != "")
                    condition.AddCondition("endstation", txtEndStation.EditValue.ToString(), SqlOperator.Like);


                // The person text is matched exactly against the field chosen by the person type.
                // For "管理区域" no condition is added here; BindData adds that clause after this
                // method returns.
                if (txtPersonType.Text == "受理人")
                {
                    condition.AddCondition("OverruledPerson", txtPerson.Text.Trim(), SqlOperator.Equal);
                }
                else if (txtPersonType.Text == "理赔人")
                {
                    condition.AddCondition("ClaimPerson", txtPerson.Text.Trim(), SqlOperator.Equal);
                }
                else if (txtPersonType.Text == "付款人")
                {
                    condition.AddCondition("AuditPerson", txtPerson.Text.Trim(), SqlOperator.Equal);
                }
                else
                {

                }
                if (txtSurveyResult.Text.Trim() != "")
                {
                    condition.AddCondition("SurveyResult", txtSurveyResult.Text.Trim(), SqlOperator.Equal);
                }
                // The radio group holds "" for all, "0" for in-province and "1" for
                // out-of-province supervised, so only a non-empty choice adds a filter.
                if (txtIsOutsideReport.EditValue.ToString() != "")
                {
                    condition.AddCondition("e.IsOutsideReport", txtIsOutsideReport.EditValue.ToString(), SqlOperator.Like);
                }
                condition.AddCondition("b.SName", txtSName.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("b.EName", txtEName.Text.Trim(), SqlOperator.Like);



            }
            else
            {
                condition = advanceCondition;
            }

            // The "Where" keyword is removed so that BindData can put the fragment after its own
            // where and append more "and" clauses.
            string strSql = condition.BuildConditionSql().Replace("Where", "");
            return strSql;

        }
        /// <summary>
        /// Result of the last query. The export button reads it, so an export reflects the last
        /// search, not the current filter values.
        /// </summary>
        DataTable dtinfo = new DataTable();
        private int blueDay = 0;
        private int redDay = 0;
        /// <summary>
        /// Sets columns and aliases, builds the filter, adds the station and area clauses, runs the
        /// query, binds it, then adds footer sums. An empty result shows a notice and skips the
        /// print title.
        /// </summary>
        private void BindData()
        {
            winGridView1.DisplayColumns =
              "state,dcstate,IsQuickClaims,SJCode,ClaimId,ReportTime,billid,senddate,saddress,eaddress,subcity,ClaimType,GoodsClass,SourceType,ReportDept,ReportPerson,DeclareMoney,je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,GoodsPicCount,PicCount,OverruledPerson,RegionFZR,ClaimTime,AuditDate,PayeeTime,ClaimPerson,AuditPerson,SName,EName,SurveyResult";

            this.winGridView1.AddColumnAlias("ReportTime", "报案日期");
            this.winGridView1.AddColumnAlias("SendDate", "发货日期");
            this.winGridView1.AddColumnAlias("saddress", "起运站");
            this.winGridView1.AddColumnAlias("eaddress", "到达网点");
            this.winGridView1.AddColumnAlias("subcity", "到达站");
            this.winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("dcstate", "调查状态");
            this.winGridView1.AddColumnAlias("BillId", "票号");
            this.winGridView1.AddColumnAlias("ClaimTime", "赔付日期");
            this.winGridView1.AddColumnAlias("AuditDate", "付款确认日期");
            this.winGridView1.AddColumnAlias("PayeeTime", "回签日期");
            this.winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            this.winGridView1.AddColumnAlias("GoodsClass", "货物类型");
            this.winGridView1.AddColumnAlias("DeclareMoney", "报案金额");
            this.winGridView1.AddColumnAlias("je", "责任金额");
            this.winGridView1.AddColumnAlias("OverruledPerson", "受理人");
            this.winGridView1.AddColumnAlias("RegionFZR", "负责人");
            this.winGridView1.AddColumnAlias("ClaimPerson", "理赔单");
            this.winGridView1.AddColumnAlias("AuditPerson", "付款人");
            this.winGridView1.AddColumnAlias("SurveyResult", "调查记录");
            this.winGridView1.AddColumnAlias("SJCode", "流水号");
            this.winGridView1.AddColumnAlias("ClaimPlace", "赔付地点");
            this.winGridView1.AddColumnAlias("ClaimantType", "领款方");
            this.winGridView1.AddColumnAlias("ClaimCost", "金额");
            this.winGridView1.AddColumnAlias("ReverseStation", "领款方2（运费）");
            this.winGridView1.AddColumnAlias("ReverseMoney", "金额");
            this.winGridView1.AddColumnAlias("SourceType", "渠道");
            this.winGridView1.AddColumnAlias("ReportDept", "报案单位");
            this.winGridView1.AddColumnAlias("ReportPerson", "报案人");
            this.winGridView1.AddColumnAlias("GoodsPicCount", "货损图片");
            this.winGridView1.AddColumnAlias("PicCount", "资料数量");
            this.winGridView1.AddColumnAlias("IsQuickClaims", "快速理赔");
            this.winGridView1.AddColumnAlias("SName", "发货人");
            this.winGridView1.AddColumnAlias("EName", "收货人");
            string strSql = GetConditionSql();

            // The station limit applies only when no end station is chosen, so an explicit end
            // station overrides it.
            if (txtEndStation.EditValue == null || txtEndStation.EditValue.ToString() == "")
            {
                string strPower = "";
                //按所选人员的站点权限过滤
                if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
                {
                    DataRow[] tar = userdt.Select("Name='" + txtUser.EditValue.ToString().Replace("'", "''") + "'");
                    if (tar.Length > 0)
                        strPower = tar[0]["stationlist"].ToString();
                }
                if (strPower != "")
                {
                    // A stationlist "A01,B02" becomes 'A01','B02' and is added as "and endstation
                    // in('A01','B02')". Single quotes are doubled first so they stay inside the
                    // literals.
                    strPower = "'" + strPower.Replace("'", "''").Replace(",", "','") + "'";
                    strSql = strSql + " and endstation in(" + strPower + ") ";
                }
            }
            if (txtPersonType.Text == "管理区域")
            {
                string person = txtPerson.Text.Trim().Replace("'", "''");
                // In management-area mode, a row matches when the person is the Claimer of its
                // start station (d) or of its end station (e); the station types decide which side
                // is checked.
                strSql += " and ((d.SType='1' and e.SType in ('0','3') and d.Claimer = '" + person + "') or ((d.SType in ('0','3') and e.SType='0') or e.Stype='1' ) and e.Claimer='" + person + "')";
            }
            strSql += " order by ClaimId";


            // Joins claims to their freight bill and to the start (d) and end (e) station rows.
            // The query derives dcstate ("调查结束" while state is 0 and DCOverTime is set), SJCode
            // ("KF" plus the id for states 1 and 2), je as ClaimCost plus ReverseMoney with nulls
            // as 0, and the two attachment counts.
            dtinfo = CallerFactory<IClaimsService>.Instance.SqlTable("select a.state,(case when isnull(DCOverTime,'1900-01-01')!='1900-01-01' and a.state='0' then '调查结束' else '' end) dcstate,IsQuickClaims,Case when a.State in ('1','2') then 'KF' + Cast(a.id as varchar(20)) else '' end SJCode,ClaimId,ReportTime,b.billid,senddate,d.StationName saddress,e.StationName eaddress,(case when e.StationName<>subcity then subcity else '' end)subcity ,ClaimType,GoodsClass,SourceType,ReportDept,ReportPerson,DeclareMoney,isnull(ClaimCost,0)+isnull(ReverseMoney,0) as je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,(select count(1) from TB_FileUpload where AttachmentGUID=a.GoodsAttahGUID) GoodsPicCount,(select count(1) from TB_FileUpload where AttachmentGUID=a.AttachGUID) PicCount,OverruledPerson,RegionFZR,ClaimPerson,AuditPerson,b.SName,b.EName,SurveyResult,ClaimTime,AuditDate,PayeeTime from TC_Claims a left join TF_FreightBill b on a.billid=b.billid left join TM_CityList d on b.StartStation=d.StationID left join TM_CityList e on b.EndStation=e.StationID where " + strSql);
            winGridView1.DataSource = dtinfo;

            for (int i = 0; i < winGridView1.gridView1.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].BestFit();
            }
            winGridView1.gridView1.OptionsView.ShowFooter = true;//显示合计
            // Footer sums are added after binding because the columns exist only then. Columns are
            // looked up by upper-case field name, as in the display handlers.
            winGridView1.gridView1.Columns["DeclareMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["je".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ReverseMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            if (dtinfo.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            else
                winGridView1.PrintTitle = "理赔报表";
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {

            // Management-area mode needs a person, because that clause matches Claimer against
            // this text.
            if (txtPersonType.Text == "管理区域")
            {
                if (txtPerson.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("请输入操作员！"); return;
                }
            }
            // Clearing the advanced condition makes GetConditionSql use the on-screen filters
            // again.
            this.advanceCondition = null;
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search editor runs the same path as the search button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 模块名
        /// </summary>
        private string moduleName = "理赔报案";

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and read from the application's startup
            // folder. A refresh raised by the import dialog reloads the grid.
            string tempName = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(tempName, System.IO.Path.Combine(Application.StartupPath, tempName));
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }
        /// <summary>
        /// 刷新 excel导入 所触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and the field list are loaded only when the dialog is first
            // created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                //获取所有字段的数据类型            
                dlg.FieldTypeTable = CallerFactory<IClaimsService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<IClaimsService>.Instance.GetColumnNameAlias();
                //可显示的字段名
                dlg.DisplayColumns = "BillId,ReportPerson,ReportTime,ReportContent,Recorder,CreateTime,State,ClaimReason,ClaimType,GoodsClass,ClaimCost,ReceiveSide,ReceivePerson,ReceiveCost,ClaimResult,ClaimPerson,ClaimTime";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the condition so that later reloads from refresh or dialogs keep using it,
            // until a basic search clears it.
            this.advanceCondition = condition;
            this.BindData();
        }

        private void btnSurvey_Click(object sender, EventArgs e)
        {
            // Opens an empty claim report dialog in "Com" mode and reloads when it returns Yes.
            FrmClaimReport frm = new FrmClaimReport("Com");
            if (DialogResult.Yes == frm.ShowDialog())
            {
                BindData();
            }
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Goes through the edit handler, so the same cell check and claim-id check apply to
            // double-clicks.
            winGridView1_OnEditSelected(null, null);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {

            //弹出保存文件对话框
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(fileName))
            {

                string sSql = GetConditionSql();
                //第一步：生成一个DataTable对象，其中的数据列要和winGridView.gridview中的数据列的列标题一样，至少要包含有列标题里的内容，否则有的数据会看不到
                var tt = DataTableHelper.CreateTable("序号|int,状态,调查状态,理赔单号,报案日期,赔付日期,付款日期,票号,发货日期,起运站,到达站,赔付类型,货物类型,报案金额,责任金额,受理人,理赔单,付款人");
                int x = 1;
                for (int i = 0; i < dtinfo.Rows.Count; i++)
                {
                    DataRow newRow = tt.NewRow();
                    // Serial numbers start at 1 and follow the order of dtinfo, which is sorted by
                    // ClaimId.
                    newRow["序号"] = x++;
                    string state = dtinfo.Rows[i]["State"].ToString();
                    // Uses the same state labels as the grid display. An unmapped code leaves the
                    // cell empty here instead of showing the raw code.
                    if (state == "0")
                    {
                        newRow["状态"] = "调查中";
                    }
                    else if (state == "1")
                    {
                        newRow["状态"] = "赔付单生成";
                    }
                    else if (state == "2")
                    {
                        newRow["状态"] = "理赔结束";
                    }
                    else if (state == "-1")
                    {
                        newRow["状态"] = "销单";
                    }
                    else if (state == "-2")
                    {
                        newRow["状态"] = "已上报";
                    }
                    else if (state == "11")
                    {
                        newRow["状态"] = "待转理赔款";
                    }
                    newRow["调查状态"] = dtinfo.Rows[i]["dcstate"].ToString();
                    newRow["理赔单号"] = dtinfo.Rows[i]["ClaimId"].ToString();
                    // Dates are copied with ToString, so they are not reformatted to yyyy-MM-dd as
                    // the grid shows them.
                    newRow["报案日期"] = dtinfo.Rows[i]["ReportTime"].ToString();
                    newRow["赔付日期"] = dtinfo.Rows[i]["ClaimTime"].ToString();
                    newRow["付款日期"] = dtinfo.Rows[i]["AuditDate"].ToString();
                    newRow["票号"] = dtinfo.Rows[i]["billid"].ToString();
                    newRow["发货日期"] = dtinfo.Rows[i]["senddate"].ToString();
                    newRow["起运站"] = dtinfo.Rows[i]["saddress"].ToString();
                    newRow["到达站"] = dtinfo.Rows[i]["eaddress"].ToString();
                    newRow["赔付类型"] = dtinfo.Rows[i]["ClaimType"].ToString();
                    newRow["货物类型"] = dtinfo.Rows[i]["GoodsClass"].ToString();
                    newRow["报案金额"] = dtinfo.Rows[i]["DeclareMoney"].ToString();
                    newRow["责任金额"] = dtinfo.Rows[i]["je"].ToString();
                    newRow["受理人"] = dtinfo.Rows[i]["OverruledPerson"].ToString();
                    newRow["理赔单"] = dtinfo.Rows[i]["ClaimPerson"].ToString();
                    newRow["付款人"] = dtinfo.Rows[i]["AuditPerson"].ToString();

                    tt.Rows.Add(newRow);

                }
                try
                {
                    string error = "";
                    // Failures come back in two ways, as the out error text or as an exception,
                    // and each shows an error message. The file is offered for opening only when
                    // error is empty.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(tt, fileName, out error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                    }
                    else
                    {
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            //Process是一个类，用来启动外部的应用程序，返回进程对象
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
            // A negative handle means no data row is focused, so nothing happens.
            int nIndex = this.winGridView1.gridView1.FocusedRowHandle;
            if (nIndex < 0) return;
            DataRow row = winGridView1.gridView1.GetDataRow(nIndex);


            string _claimId = row["ClaimId"].ToString();
            string state = row["state"].ToString();
            // Reprinting is allowed only for finished claims (state "2"); other states return
            // without a message.
            if (state != "2")
            {
                return;
            }
            if (!string.IsNullOrEmpty(_claimId))
            {
                // Opens the print form for this single claim id, marked as a reprint through type.
                MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.ClaimsPrint frm = new MELNEMEX.WareHouseMis.ClientDx.Client.StateReport.ClaimsPrint("0");
                frm.claimids = _claimId;
                frm.type = "(重打)";
                frm.ShowDialog();

            }
        }

        private void txtPersonType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to management area fills in the login user's full name, because that mode
            // requires a person. Switching to any other type clears the field.
            if (txtPersonType.Text == "管理区域")
            {
                txtPerson.Text = LoginUserInfo.FullName;
            }
            else
            {
                txtPerson.Text = "";
            }
        }
    }
}
