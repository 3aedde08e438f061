/*
 * Lists claim records for review and closing. The constructor fills the station lookups and reads
 * two overdue-day thresholds. The search button, or the advanced-search dialog, then calls
 * BindData, which turns the filter controls into a WHERE fragment, runs one SQL query through the
 * claims service and binds the result table to the grid. Grid events recolor and relabel cells row
 * by row. Double-click or the audit button opens the focused claim in an edit dialog, and the
 * print and reversal buttons act on the focused row. While advanceCondition is set it replaces the
 * basic filter fields, until the next normal search clears it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.WareHouseMis.ClientDx.Client.StateReport;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimsAuditList : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region Form Load与属性
        /// <summary>
        /// Set by the advanced-search dialog. While it is non-null, GetConditionSql uses it instead
        /// of the basic filter controls; btnSearch_Click resets it to null.
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// 城市列表
        /// </summary>
        private List<CListItem> citylist = new List<CListItem>();
        /// <summary>
        /// 中心列表
        /// </summary>
        private List<CListItem> centerList = new List<CListItem>();
        /// <summary>
        /// 车辆列表
        /// </summary>
        private List<CListItem> carList = new List<CListItem>();
        /// <summary>
        /// 班组列表
        /// </summary>
        private List<CListItem> groupList = new List<CListItem>();
        private DataTable userdt = new DataTable();
        /// <summary>
        /// Age threshold in days, read from the ClaimSet config in InitDictItem. A row whose report
        /// date is more than blueDay days old, but not more than redDay days old, is drawn blue.
        /// </summary>
        private int blueDay = 0;
        /// <summary>
        /// Age threshold in days, also read in InitDictItem. A row whose report date is more than
        /// redDay days old is drawn red.
        /// </summary>
        private int redDay = 0;
        /// <summary>
        /// Created on first use of advanced search and then reused, so its field lists and its
        /// ConditionChanged subscription are set up only once.
        /// </summary>
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Result table of the last BindData. It is the grid's data source and is also handed to
        /// the exporter, so export uses the same loaded rows.
        /// </summary>
        private DataTable dtinfo = new DataTable();

        string moduleName = "理赔复核结案";
        public FrmClaimsAuditList()
        {
            // InitializeComponent must run first, because InitDictItem fills the station and date
            // controls it creates.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnEditSelected += new EventHandler(winGridView1_OnEditSelected);
            winGridView1.OnAddNew += new EventHandler(winGridView1_OnAddNew);
            winGridView1.OnDeleteSelected += new EventHandler(winGridView1_OnDeleteSelected);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // The key joins the enclosing form's name with the user ID, so each user's grid
            // settings are stored separately.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;

            // The reversal button is enabled only when the logged-in user holds this function
            // right.
            btnCZ.Enabled = HasFunction("FrmClaimsAuditList/btnCZ");
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Runs for every drawn cell. Grid field names are upper case here, which is why every
            // lookup calls ToUpper.
            string state = (this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATE")).ToString();
            // Aging colors apply only to rows whose STATE is "0".
            if (state == "0")
            {
                // Dates are turned into yyyyMMdd strings and then into integers, which keeps
                // calendar order. Example with blueDay 5 and redDay 7: a report 6 days old is
                // below the blue cutoff and at or above the red cutoff, so it is blue; one 8 days
                // old is below the red cutoff, so it is red.
                string reportTime = Convert.ToDateTime(this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "ReportTime".ToUpper()).ToString()).ToString("yyyyMMdd");
                var nowdate = DateTime.Now;
                nowdate = nowdate.AddDays(-blueDay);
                string bluedate = nowdate.ToString("yyyyMMdd");
                nowdate = DateTime.Now;
                nowdate = nowdate.AddDays(-redDay);
                string reddate = nowdate.ToString("yyyyMMdd");
                if (reportTime.ToInt32() < bluedate.ToInt32() && reportTime.ToInt32() >= reddate.ToInt32())
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                // This range does not overlap the blue one, so at most one of the two colors is
                // set.
                if (reportTime.ToInt32() < reddate.ToInt32())
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            // Both audit-status columns show 已审核 (audited) in green and 已驳回 (rejected) in red;
            // other values keep the default color.
            if (e.Column.FieldName == "AuditStateRecord".ToUpper() || e.Column.FieldName == "AuditStatePic".ToUpper())
            {
                string checkstate = (this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName)).ToString();
                if (checkstate == "已审核")
                {
                    e.Appearance.ForeColor = Color.Green;
                }
                else if (checkstate == "已驳回")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            // Colors follow the codes that CustomColumnDisplayText labels: "2" (downloaded) is red
            // and "3" (signed back) is green.
            if (e.Column.FieldName == "TransState".ToUpper())
            {
                string transstate = (this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName)).ToString();
                if (transstate == "2")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (transstate == "3")
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
            if (e.Column.FieldName == "IsQuickClaims".ToUpper())
            {
                // Quick-claim rows ("1") are flagged red in this column.
                string isQuickClaimsstate = (this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, e.Column.FieldName)).ToString();
                if (isQuickClaimsstate == "1")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show yyyy-MM-dd. DBNull, and any date on or before 1900-01-01, shows as
            // blank.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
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
            // Maps state codes to labels. The query reports raw state 0 as "101", so "101" reads
            // 调查结束 (investigation ended).
            if (e.Column.FieldName == "STATE")
            {
                if (e.Value != null && e.Value.ToString() == "0")
                {
                    e.DisplayText = "调查中";
                }
                else if (e.Value != null && e.Value.ToString() == "101")
                {
                    e.DisplayText = "调查结束";
                }
                else if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.DisplayText = "赔付单生成";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.DisplayText = "理赔结束";
                }
                else if (e.Value != null && e.Value.ToString() == "11")
                {
                    e.DisplayText = "待转理赔款";
                }
            }
            // Transfer codes: 0 shows blank, 1 pending transfer, 2 downloaded, 3 signed back.
            if (e.Column.FieldName == "TransState".ToUpper())
            {
                if (e.Value != null && e.Value.ToString() == "0")
                {
                    e.DisplayText = "";
                }
                else if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.DisplayText = "待转账";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.DisplayText = "已下载";
                }
                else if (e.Value != null && e.Value.ToString() == "3")
                {
                    e.DisplayText = "已回签";
                }
            }
            else if (e.Column.FieldName == "IsQuickClaims".ToUpper())
            {
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString() == "1" ? "是" : "";
            }
            else if (e.Column.FieldName == "ClaimPlace".ToUpper() || e.Column.FieldName == "ReverseStation".ToUpper())
            {
                // These columns hold station IDs. Each ID is looked up in CityListDataTable and
                // replaced by the station name; an ID with no match keeps its raw value.
                if (e.Value.ToString() != "")
                {
                    DataRow[] ldr = CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                    if (ldr.Length > 0)
                    {
                        e.DisplayText = ldr[0]["stationname"].ToString();
                    }
                }
            }
        }
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first reset to 70 px, then the listed columns are widened. Names not
            // in the current column set are skipped by SetGridColumWidth.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 70;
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
        private void SetGridColumWidth(string columnName, int width)
        {
            // Finds the column by field name and does nothing when no such column exists.
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }
        [Browsable(false)]
        public override void FormOnLoad()
        {
           
        }

       
     
        private void InitDictItem()
        {
            // The default date range runs from one month ago to today.
            txtReportTime1.Text  = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");
            txtReportTime2.Text = DateTime.Now.ToString("yyyy-MM-dd");
           
            // The station list is limited to stype 0, 1 or 3. Each item is built from a station's
            // name and id, and the same list feeds both the start and end lookups.
            DataTable dtc = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname from TM_citylist where stype in('0','1','3')");
            List<CListItem> citylist = new List<CListItem>();
            for (int i = 0; i < dtc.Rows.Count; i++)
            {
                citylist.Add(new CListItem(dtc.Rows[i]["stationname"].ToString(), dtc.Rows[i]["stationid"].ToString()));
            }
            txtStartStation.BindDictItems(citylist);
            txtEndStation.BindDictItems(citylist);

            string sql = "select Memo,ConValue from TM_SysConfig where conname='ClaimSet'";
            DataTable d = CallerFactory<IClaimsService>.Instance.SqlTable(sql);
            // The ClaimSet config must hold rows with Memo 5 and Memo 7. Select returns an empty
            // array when a row is missing, and indexing [0] then throws, so the form cannot be
            // built.
            blueDay = d.Select("Memo='5'")[0]["ConValue"].ToString().ToInt32();
            redDay = d.Select("Memo='7'")[0]["ConValue"].ToString().ToInt32();
        }

        #endregion

        #region winGridView相关事件

        //刷新
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // Reloads with the current filters.
            BindData();
        }

        //删除
        private void winGridView1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Asks for confirmation, deletes each selected row by the display text of its ID cell,
            // then reloads once at the end.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }
            int[] rows = winGridView1.GridView1.GetSelectedRows();
            foreach (int i in rows)
            {
                var id = winGridView1.GridView1.GetRowCellDisplayText(i, "ID");
                CallerFactory<IClaimsService>.Instance.Delete(id);

            }
            BindData();
        }

        //编辑
        void winGridView1_OnEditSelected(object sender, EventArgs e)
        {
            // Works on the focused row only. The edit dialog opens modally, and only when both
            // billid and ClaimId are non-empty.
            var dr = winGridView1.gridView1.GetFocusedDataRow();
            if (dr == null) return;
            var billid = dr["billid"].ToString();
            var claimId = dr["ClaimId"].ToString();
            if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(claimId))
            {
                new FrmClaimAuditEdit("Com") { editbillid = billid, editclaimId = claimId }.ShowDialog();
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Reloads the grid after the edit dialog reports a save.
            BindData();
        }

        //新增
        void winGridView1_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole table from the last BindData to the exporter.
            winGridView1.AllToExport = dtinfo;
        }

        #endregion
        #region 查询

        private string GetConditionSql()
        {
            // If an advanced condition exists it is used as is, and the basic filter fields below
            // are ignored. The state filter is still appended.
            SearchCondition sqlc = advanceCondition;
            if (sqlc == null)
            {
                //普通搜索
                sqlc = new SearchCondition();

                // Bill ID is matched as a prefix. The date range on DCOverTime is added only when
                // the date type is 调查结束, the combo's only item.
                sqlc.AddCondition("a.BillId", txtBillId.Text.Trim(), SqlOperator.LikeStartAt);
                if (txtDateType.Text == "调查结束")
                {
                    sqlc.AddDateCondition("DCOverTime", txtReportTime1, txtReportTime2);
                }
                
                // Station filters are added only when a station is chosen, and are prefix-matched
                // on the selected value.
                if (txtStartStation.EditValue != null && txtStartStation.EditValue.ToString() != "") sqlc.AddCondition("startstation", txtStartStation.EditValue.ToString(), SqlOperator.LikeStartAt);
                if (txtEndStation.EditValue != null && txtEndStation.EditValue.ToString() != "") sqlc.AddCondition("endstation", txtEndStation.EditValue.ToString(), SqlOperator.LikeStartAt);

                sqlc.AddCondition("RegionFZR", txtPerson.Text.Trim(), SqlOperator.Like);
            }
            // The Where keyword is removed so that callers can put their own " where " in front
            // and append further " and " clauses.
            string s = sqlc.BuildConditionSql().Replace("Where", "");

            // State filter. "0" (not audited) keeps raw states 0 or 1 where either audit is
            // pending or the document audit was rejected, plus quick claims already signed back
            // (TransState 3). "1" (audited) keeps state 2 only. A null EditValue adds no filter.
            if (txtState.EditValue != null)
            {
                if (txtState.EditValue.ToString() == "0")
                {
                    s += " and ( (a.State in ('0','1') and (AuditStateRecord='未审核' or AuditStatePic='未审核' or AuditStatePic='已驳回'))\r\n                                    or (a.State in ('0','1') and IsQuickClaims='1' and TransState='3' )  )";
                }
                else
                {
                    s += " and (a.State in ('2'))";
                }
            }

            return s;
        }

        void BindData()
        {

            // The default column set. The audited view adds the transfer columns TransState,
            // PayeeTime and PutOutPerson.
            winGridView1.DisplayColumns = "state,IsQuickClaims,SJCode,ClaimId,ReportTime,DCOverTime,AuditStateRecord,AuditStatePic,GoodsPicCount,PicCount,ClaimTime,AuditDate,billid,senddate,saddress,eaddress,subcity,ClaimType,DeclareMoney,je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,OverruledPerson,ClaimPerson,AuditPerson";
            if (txtState.EditValue.ToString() == "1")
            {
                winGridView1.DisplayColumns = "state,IsQuickClaims,SJCode,ClaimId,ReportTime,DCOverTime,AuditStateRecord,AuditStatePic,TransState,PayeeTime,PutOutPerson,GoodsPicCount,PicCount,ClaimTime,AuditDate,billid,senddate,saddress,eaddress,subcity,ClaimType,DeclareMoney,je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,OverruledPerson,ClaimPerson,AuditPerson";
            }
            // Aliases set the Chinese captions for the field names.
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("IsQuickClaims", "快速理赔");
            winGridView1.AddColumnAlias("SJCode", "流水号");
            winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            winGridView1.AddColumnAlias("ReportTime", "报案日期");
            winGridView1.AddColumnAlias("DCOverTime", "调查结束日期");
            winGridView1.AddColumnAlias("AuditStateRecord", "记录审核");
            winGridView1.AddColumnAlias("AuditStatePic", "资料审核");
            winGridView1.AddColumnAlias("GoodsPicCount", "货损图片");
            winGridView1.AddColumnAlias("PicCount", "资料数量");
            winGridView1.AddColumnAlias("ClaimTime", "赔付单生成日期");
            winGridView1.AddColumnAlias("AuditDate", "结案日期");
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("SendDate", "发货日期");
            winGridView1.AddColumnAlias("saddress", "起运站");
            winGridView1.AddColumnAlias("eaddress", "到达网点");
            winGridView1.AddColumnAlias("subcity", "到达站");
            winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            winGridView1.AddColumnAlias("DeclareMoney", "报案金额");
            winGridView1.AddColumnAlias("je", "责任金额");
            winGridView1.AddColumnAlias("ClaimPlace", "赔付地点");
            winGridView1.AddColumnAlias("ClaimantType", "领款方");
            winGridView1.AddColumnAlias("ClaimCost", "金额");
            winGridView1.AddColumnAlias("ReverseStation", "领款方2（运费）");
            winGridView1.AddColumnAlias("ReverseMoney", "金额");
            winGridView1.AddColumnAlias("OverruledPerson", "受理人");
            winGridView1.AddColumnAlias("ClaimPerson", "理赔单");
            winGridView1.AddColumnAlias("AuditPerson", "付款人");
            winGridView1.AddColumnAlias("TransState", "转账状态");
            winGridView1.AddColumnAlias("PayeeTime", "发放时间");
            winGridView1.AddColumnAlias("PutOutPerson", "发放人");
            winGridView1.AddColumnAlias("SurveyResult", "调查记录");

            string s = GetConditionSql();

            if (txtPerson.Text != "")
            {
                // Single quotes are doubled before the name is placed in the SQL text.
                string person = txtPerson.Text.Trim().Replace("'", "''");
                // The person must be the claimer of the start or the end station; which one
                // depends on the SType pair of the two stations.
                s += " and ((d.SType='1' and e.SType in ('0','3') and d.Claimer = '" + person + "') or ((d.SType in ('0','3') and e.SType='0') or e.Stype='1' ) and e.Claimer='" + person + "')";
            }
            // Raw state 0 is reported as 101. SJCode is "KF" plus the record id, for states 1 and
            // 2 only. Picture counts come from subqueries on TB_FileUpload by attachment GUID.
            // subcity shows only when it differs from the end station name. je is ClaimCost plus
            // ReverseMoney with nulls as 0, so 300 and null give 300.
            var sql = "select (case when a.state='0' then '101' else a.State end) state,IsQuickClaims,Case when a.State in ('1','2') then 'KF' + Cast(a.id as varchar(20)) else '' end SJCode,ClaimId,ReportTime,DCOverTime,AuditStateRecord,AuditStatePic,TransState,PayeeTime,PutOutPerson,(select count(1) from TB_FileUpload where AttachmentGUID=a.GoodsAttahGUID) GoodsPicCount," +
                      "(select count(1) from TB_FileUpload where AttachmentGUID=a.AttachGUID) PicCount,ClaimTime,AuditDate,b.billid,senddate,d.StationName saddress,e.StationName eaddress,(case when e.StationName<>subcity then subcity else '' end) subcity," +
                      "ClaimType,DeclareMoney,isnull(ClaimCost,0)+isnull(ReverseMoney,0) as je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,OverruledPerson,ClaimPerson,AuditPerson from TC_Claims a left join TF_FreightBill b on a.billid=b.billid left join TM_CityList d on b.StartStation=d.StationID left join TM_CityList e on b.EndStation=e.StationID";            
                // The right-hand sql is still the bare select, read before the assignment. The
                // union therefore always adds quick claims in state 11 with TransState 0, whatever
                // the filters are.
                sql += " where " + s + " union all " + sql + " where (a.State in ('11') and IsQuickClaims='1' and TransState in ('0') ) ";
             dtinfo = CallerFactory<IClaimsService>.Instance.SqlTable(sql);
           
            // Binding raises DataSourceChanged, which sets the column widths. Then every column is
            // fitted to its content.
            winGridView1.DataSource = dtinfo;
            for (var i = 0; i < winGridView1.gridView1.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].BestFit();
            }
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer sums the four money columns, looked up by their upper-case field names.
            winGridView1.gridView1.Columns["DeclareMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["je".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            winGridView1.gridView1.Columns["ReverseMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The print title is set only when rows came back; otherwise the user sees a
            // no-records message.
            if (dtinfo.Rows.Count > 0)
            {

                winGridView1.PrintTitle = "理赔复核结案";
            }
            else
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition so this search uses the visible filter controls.
            advanceCondition = null;
            BindData();
        }

        #endregion

        #region 新增 编辑 审核时间
        private void btnAddNew_Click(object sender, EventArgs e)
        {
        }




        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a filter control runs the normal search.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        #endregion

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is named after moduleName and is expected in the application
            // startup folder. Once the dialog's data is refreshed, the grid is reloaded.
            var templateTitle = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateTitle, Path.Combine(Application.StartupPath, templateTitle));
            dlg.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types and aliases are loaded from the claims service once, when the dialog is
            // first created.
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

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // Stores the dialog's condition so GetConditionSql uses it, then reloads.
            advanceCondition = condition;
            BindData();
        }



        private void btnAduit_Click(object sender, EventArgs e)
        {
            // The audit button and a double-click both open the focused row in the edit dialog.
            winGridView1_OnEditSelected(null, null);
        }

        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            winGridView1_OnEditSelected(null, null);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, and then nothing happens.
            int curRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (curRowHandle < 0)
            {
            }
            else
            {
                DataRow dr = this.winGridView1.gridView1.GetDataRow(curRowHandle);
                string claimid = dr["ClaimId"].ToString();
                string state = dr["state"].ToString();
                // Reprinting is allowed only for state "2" (理赔结束, claim finished). The dialog is
                // told this is a reprint through its type text.
                if (state != "2")
                {
                    return;
                }
                if (!string.IsNullOrEmpty(claimid))
                {
                    new ClaimsPrint("0") { claimids = claimid, type = "(重打)" }.ShowDialog();
                }
            }
           
        } 
        
        private void btnCZ_Click(object sender, EventArgs e)
        {
            int curRowHandle = this.winGridView1.gridView1.FocusedRowHandle;
            if (curRowHandle < 0)
            {             
            }
            else
            {
                // Asks for confirmation before any call is made.
                if (MessageDxUtil.ShowYesNoAndTips("您确定冲正选定的记录么？") == DialogResult.No)
                {
                    return;
                }          
                DataRow dr = this.winGridView1.gridView1.GetDataRow(curRowHandle);

                Dictionary<string, string> Claimbill = new Dictionary<string, string>();
                // ClaimID and operator name go to the service as named parameters. The
                // FreightClaimDirectsInfo record logs the action on the bill, with the operator
                // written as company-department-station-name.
                Claimbill.Add("@ClaimID", dr["ClaimId"].ToString());
                Claimbill.Add("@OperName", LoginUserInfo.FullName);
                FreightClaimDirectsInfo dsi = new FreightClaimDirectsInfo();
                dsi.BillID = dr["BillID"].ToString();
                dsi.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                dsi.OperStation = LoginUserInfo.StationID;
                dsi.DirectName = "冲正";
                dsi.Description = "";
                // A false result means the service refused. The failure message says that only
                // audited records not yet downloaded or signed back can be reversed. The grid is
                // reloaded only on success.
                bool result = CallerFactory<IClaimsService>.Instance.CZClaim(Claimbill, dsi);
                if (result)
                {
                    MessageDxUtil.ShowTips("冲正成功");
                    BindData();
                }
                else
                {
                    MessageDxUtil.ShowTips("冲正失败,只有未下载、未回签的已审核记录可以冲正");
                }
            }
        }
    }
}
