/*
 * Queries fund transfer records from TFin_CityRemitance and shows them in a grid, either as detail
 * rows or summed per day and station, with the amount split into one column per payment-type code.
 * The constructor runs InitDictItem to fill the filter controls and the user list. A plain search
 * or the advanced-search dialog then calls BindData, which gets its WHERE text from
 * GetConditionSql, stores the result in dtinfo and binds it to the grid. CustomColumnDisplayText
 * turns stored codes, zero amounts and station IDs into display text. Export rebuilds dtinfo into
 * a table with Chinese headers, using the SearchType that the last BindData recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmZJWLReport : BaseDock
    {
        /// <summary>
        /// When this is set, GetConditionSql uses it in place of the basic filter controls. The
        /// dialog sets it, and btnSearch_Click clears it.
        /// </summary>
        SearchCondition advanceCondition;
        /// <summary>
        /// The dialog is created on first use and kept, so the conditions entered in it stay
        /// between openings.
        /// </summary>
        FrmAdvanceSearch dlg;
        /// <summary>
        /// Holds the Name, FullName and stationlist columns. InitDictItem fills it, and
        /// GetConditionSql reads the chosen user's station list from it.
        /// </summary>
        DataTable userdt = new DataTable();//登陆人员所在片区人员
        /// <summary>
        /// Export reads from this table, so an export reflects the last BindData call, not the
        /// current values of the filter controls.
        /// </summary>
        DataTable dtinfo = new DataTable();//查询结果
        /// <summary>
        /// Stays empty until the first query. An empty value sends export into the summary layout.
        /// </summary>
        string SearchType = "";
        /// <summary>
        /// The "no records" tip shows only while this is false. btnSearch_Click clears it around
        /// BindData, so refresh and the advanced dialog never show the tip.
        /// </summary>
        bool isload = true;

        /// <summary>
        /// Used as the prefix of the default export file name.
        /// </summary>
        string moduleName = "资金往来";
        public FrmZJWLReport()
        {
            // InitDictItem runs here, before any handler is attached, and makes the service calls
            // that fill the filter lists.
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += winGridView1_OnStartExport;
            //增加刷新事件：在TitleBar点击“刷新”就会触发该事件
            winGridView1.OnRefresh += winGridView1_OnRefresh;
            this.winGridView1.AppendedMenu = contextMenuStrip1;
            //增加序号列
            winGridView1.ShowLineNumber = true;
            //取消最佳列宽
            winGridView1.BestFitColumnWith = false;
            // Column widths are reset on every rebind, because BindData replaces the data source.
            winGridView1.gridView1.DataSourceChanged += new System.EventHandler(gridView1_DataSourceChanged);
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
        }

        void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Hands the whole bound table to the grid's export.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // A refresh reuses advanceCondition if one is set. isload is true here, so no tip
            // appears.
            BindData();
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column is first set to 100 and then the listed ones are widened. Swapping
            // these two steps would undo the custom widths.
            if (this.winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in this.winGridView1.gridView1.Columns)
                {
                    col.Width = 100;
                }
                SetGridColumWidth("Card".ToUpper(), 145);
                SetGridColumWidth("CreateDate".ToUpper(), 110);
                SetGridColumWidth("OperDate".ToUpper(), 110);
                SetGridColumWidth("AuditDate".ToUpper(), 110);
                SetGridColumWidth("Remark".ToUpper(), 200);
            }
        }

        /// <summary>
        /// Columns are looked up by upper-cased field name. A name that is missing is skipped, so
        /// Card, CreateDate, OperDate and Remark do no harm in summary mode, which lacks them.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string fieldName;
            // A DBNull date, or one at or before 1900-1-1, shows blank; any other date shows as
            // yyyy-MM-dd HH:mm. In summary mode AuditDate comes back as varchar, so this branch
            // does not apply to it.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                fieldName = e.Column.FieldName;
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
            // Zero amounts show blank. For example, a detail row with RType 'H' and RCarriage 500
            // shows 500 under HK and blank in the other six type columns.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(decimal?))
            {
                fieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // The query returns StationID under the alias StationName. This loop scans
            // CityListDataTable for the first matching StationID and shows its name; when nothing
            // matches, the raw ID stays.
            if (e.Column.FieldName == "StationName".ToUpper())
            {
                for (int i = 0; i < CityListDataTable.Rows.Count; i++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[i]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[i]["StationName"].ToString();
                        break;
                    }
                }
            }
            // These codes match the lookup items built in InitDictItem and the CASE branches in
            // BindData.
            if (e.Column.FieldName == "RType".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "X")
                    {
                        e.DisplayText = "现金";
                    }
                    else if (e.Value.ToString() == "H")
                    {
                        e.DisplayText = "汇款";
                    }
                    else if (e.Value.ToString() == "P")
                    {
                        e.DisplayText = "POS";
                    }
                    else if (e.Value.ToString() == "U")
                    {
                        e.DisplayText = "银联POS";
                    }
                    else if (e.Value.ToString() == "E")
                    {
                        e.DisplayText = "扫码支付";
                    }
                    else if (e.Value.ToString() == "N")
                    {
                        e.DisplayText = "农信";
                    }
                    else if (e.Value.ToString() == "C")
                    {
                        e.DisplayText = "建行聚合码";
                    }
            }
            // Shows the same two texts that GetConditionSql compares txtAuditState against.
            if (e.Column.FieldName == "State".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未复核";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已复核";
                    }
            }
            // Code 0 shows as income and code 1 as expense; any other value keeps its raw text.
            if (e.Column.FieldName == "Type".ToUpper())
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "收入";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "支出";
                    }

            }
        }
        /// <summary>
        /// Left empty; all setup happens in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// Fills the station, payment type, income/expense, user and inspector filters with their
        /// defaults. It makes two or three service queries.
        /// </summary>
        private void InitDictItem()
        {
            //网点选择框赋值
            this.txtStationID.CustomSType = "0,1,3";
            //层级处理
            this.txtStationID.BindData();
            // A user whose SType is -1 may choose any station. Any other user is pinned to their
            // own station, and the picker is disabled.
            if (LoginUserInfo.SType == -1)
            {
            }
            else
            {
                txtStationID.CustomStationValue = LoginUserInfo.StationID;
                txtStationID.Enabled = false;
            }
            // The default range runs from the first day of the current month to today.
            this.txtReportDate1.Text = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("yyyy-MM-dd");
            this.txtReportDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The "所有" item has an empty value, which GetConditionSql treats as no filter.
            CListItem[] items = { new CListItem("现金", "X"), new CListItem("汇款", "H") ,new CListItem("POS","P"),
                                    new CListItem("银联POS","U"),new CListItem("扫码","E"),new CListItem("农信","N"),
                                    new CListItem("建行聚合码","C"),new CListItem("所有","") };
            txtRType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items);
            CListItem[] items1 = { new CListItem("收入", "0"), new CListItem("支出", "1"), new CListItem("所有", "") };
            txtType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, items1);
            this.txtAuditState.SelectedIndex = 1;
            // Lists users whose department handno starts with the first seven characters of the
            // login department's handno. isnull turns a user with no TM_UserPower row into an
            // empty stationlist.
            string sql = "select a.Name,a.FullName,isnull(c.stationlist,'') stationlist from T_ACL_User a left join TM_UserPower c on a.Name=c.Useraccount,t_acl_ou b where a.Dept_ID=b.ID and b.handno like((select left(handno,7) from t_acl_ou where id=" + LoginUserInfo.DeptId + ")+'%') ";
            userdt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
            List<CListItem> items2 = new List<CListItem>();
            for (int i = 0; i < userdt.Rows.Count; i++)
            {
                items2.Add(new CListItem(userdt.Rows[i]["FullName"].ToString(), userdt.Rows[i]["Name"].ToString()));
            }
            ExtensionMethod.BindDictItems(this.txtUser, items2);
            // The logged-in user is chosen by default, so a default search is limited to that
            // user's station list, if the list is not empty.
            this.txtUser.EditValue = LoginUserInfo.Name;

            this.txtSearchType.SelectedIndex = 0;
            // Only the 监察部 department sees the inspector filter. GetConditionSql checks this
            // layout's visibility before it applies the filter.
            if (LoginUserInfo.DeptName == "监察部")
            {
                this.layoutJCY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sql = "select distinct JCYName from TM_CityList where isnull(JCYName,'')<>'' and IsValid='1'";
                DataTable jcydt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                // The added blank row gives an empty choice, which means no inspector filter; it
                // is also the default.
                DataRow newrow = jcydt.NewRow();
                newrow["JCYName"] = "";
                jcydt.Rows.Add(newrow);
                items2 = new List<CListItem>();
                for (int i = 0; i < jcydt.Rows.Count; i++)
                {
                    items2.Add(new CListItem(jcydt.Rows[i]["JCYName"].ToString(), jcydt.Rows[i]["JCYName"].ToString()));
                }
                ExtensionMethod.BindDictItems(this.txtJCYUser, items2);
                this.txtJCYUser.EditValue = "";
            }
        }

        /// <summary>
        /// Returns the WHERE body without the keyword; BindData puts "where" in front of it. The
        /// user and inspector filters are appended whether or not an advanced condition is in use.
        /// </summary>
        private string GetConditionSql()
        {
            //拼装查询条件sql
            var condition = advanceCondition ?? new SearchCondition();
            if (advanceCondition == null)
            {

                //网点过滤
                if (txtStationID.CustomStationValue.ToString() != "")
                {
                    condition.AddCondition("StationID", txtStationID.CustomStationValue, SqlOperator.Equal);
                }
                if (txtRType.EditValue != null && txtRType.EditValue.ToString() != "")
                    condition.AddCondition("RType", txtRType.EditValue.ToString(), SqlOperator.Equal);
                if (txtType.EditValue != null && txtType.EditValue.ToString() != "")
                    condition.AddCondition("Type", txtType.EditValue.ToString(), SqlOperator.Equal);
                // The review state decides which date the range filters on: OperDate for
                // unreviewed and AuditDate for reviewed. Any other text adds neither a date nor a
                // State filter.
                if (txtAuditState.Text == "未复核")
                {
                    condition.AddDateCondition("OperDate", txtReportDate1, txtReportDate2);
                    condition.AddCondition("State", "0", SqlOperator.Equal);
                }
                else if (txtAuditState.Text == "已复核")
                {
                    condition.AddDateCondition("AuditDate", txtReportDate1, txtReportDate2);
                    condition.AddCondition("State", "1", SqlOperator.Equal);
                }
            }
            // string.Replace removes every case-sensitive "Where" from the built text, so the
            // keyword is not doubled.
            string sql = condition.BuildConditionSql().Replace("Where", "");

            //按登陆人员过滤
            string stationlist = "";
            if (txtUser.EditValue != null && txtUser.EditValue.ToString() != "")
            {
                // Takes the stationlist of the first userdt row whose Name is the selected user.
                var drs = userdt.Select("Name='" + txtUser.EditValue.ToString() + "'");
                if (drs.Length > 0)
                {
                    stationlist = drs[0]["stationlist"].ToString();
                }
            }
            if (stationlist != "")
            {
                // The comma-separated list becomes a quoted IN list; for example, A01,A02 becomes
                // in('A01','A02').
                sql += " and StationID in('" + stationlist.Replace("'", "''").Replace(",", "','") + "') ";
            }
            //按监察员过滤
            if (this.layoutJCY.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.txtJCYUser.EditValue.ToString() != "")
            {
                sql += " and StationID in (select StationID from TM_Citylist where JCYName='" + this.txtJCYUser.EditValue.ToString().Replace("'", "''") + "')";
            }
            return sql;
        }
        // 绑定数据
        private void BindData()
        {
            // Display columns and aliases are set before the data is bound. The summary query
            // lacks some of these columns.
            this.winGridView1.DisplayColumns = "AuditDate,CreateDate,OperDate,StationID,StationName,XJ,HK,POS,UPOS,EWM,NX,CCB,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark";
            this.winGridView1.AddColumnAlias("AuditDate", "记账日期");
            this.winGridView1.AddColumnAlias("CreateDate", "交易日期");
            this.winGridView1.AddColumnAlias("OperDate", "录入日期");
            this.winGridView1.AddColumnAlias("StationID", "网点编码");
            this.winGridView1.AddColumnAlias("StationName", "网点名称");
            this.winGridView1.AddColumnAlias("XJ", "现金");
            this.winGridView1.AddColumnAlias("HK", "汇款");
            this.winGridView1.AddColumnAlias("POS", "POS");
            this.winGridView1.AddColumnAlias("UPOS", "银联POS");
            this.winGridView1.AddColumnAlias("EWM", "扫码支付");
            this.winGridView1.AddColumnAlias("NX", "农信");
            this.winGridView1.AddColumnAlias("CCB", "建行聚合码");
            this.winGridView1.AddColumnAlias("RCarriage", "合计");
            this.winGridView1.AddColumnAlias("Card", "对方卡号");
            this.winGridView1.AddColumnAlias("PosCard", "POS终端号");
            this.winGridView1.AddColumnAlias("Number", "流水号");
            this.winGridView1.AddColumnAlias("State", "状态");
            this.winGridView1.AddColumnAlias("OperName", "录入人");
            this.winGridView1.AddColumnAlias("Auditer", "记账人");
            this.winGridView1.AddColumnAlias("Remark", "备注");
            var condition = GetConditionSql();
            string sql = "";
            // Detail mode returns one row per record, with RCarriage copied into the matching type
            // column and 0 in the others. Summary mode groups by the first 10 characters of
            // AuditDate in style 121 and by StationID. For example, X 100 and H 50 on the same day
            // and station give one row: XJ 100, HK 50, RCarriage 150.
            if (txtSearchType.Text == "明细查询")
            {
                SearchType = "明细查询";
                sql = "select AuditDate,CreateDate,OperDate,StationID,StationID as StationName,RType,case when RType='X' then RCarriage else 0 end XJ,case when RType='H' then RCarriage else 0 end HK,case when RType='P' then RCarriage else 0 end POS,case when RType='U' then RCarriage else 0 end UPOS,case when RType='E' then RCarriage else 0 end EWM,case when RType='N' then RCarriage else 0 end NX,case when RType='C' then RCarriage else 0 end CCB,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark from TFin_CityRemitance  where " + condition; ;
            }
            else
            {
                SearchType = "汇总查询";
                sql = "select convert(varchar(10),AuditDate,121) AuditDate,StationID,StationID as StationName,sum(case when RType='X' then RCarriage else 0 end) XJ,sum(case when RType='H' then RCarriage else 0 end) HK,sum(case when RType='P' then RCarriage else 0 end) POS,sum(case when RType='U' then RCarriage else 0 end) UPOS,sum(case when RType='E' then RCarriage else 0 end) EWM,sum(case when RType='N' then RCarriage else 0 end) NX,sum(case when RType='C' then RCarriage else 0 end) CCB,sum(RCarriage) RCarriage from TFin_CityRemitance  where " + condition + " group by convert(varchar(10),AuditDate,121),StationID ";
            }

            // The result is kept in dtinfo for export.
            dtinfo = CallerFactory<ICommonFunctionService>.Instance.SqlTable(sql);
            this.winGridView1.DataSource = dtinfo;
            if (dtinfo.Rows.Count <= 0 && !isload)
            {
                MessageDxUtil.ShowTips("无查询记录！");
            }
            //汇总  
            this.winGridView1.gridView1.OptionsView.ShowFooter = true;
            // Footer sums are set on the eight amount columns, which both modes return, so these
            // lookups match in either mode.
            this.winGridView1.gridView1.Columns["XJ".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["HK".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["POS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["UPOS".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["EWM".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["NX".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["CCB".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["RCarriage".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the visible controls decide the filter again.
            advanceCondition = null;
            isload = false;
            BindData();
            isload = true;
        }

        void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types and aliases come from ICityRemitanceService. The handler is attached
            // once, when the dialog is first created.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = CallerFactory<ICityRemitanceService>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = CallerFactory<ICityRemitanceService>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "StationID,CreateDate,RType,RCarriage,Remark,OperName,OperDate,State,Auditer,AuditDate";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            dlg.ShowDialog();
        }

        void dlg_ConditionChanged(SearchCondition condition)
        {
            // This condition replaces the basic controls until the next plain search.
            advanceCondition = condition;
            this.BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it is currently shown.
            MELNEMEX.Pager.WinControl.PrintDGV.Print_GridView(winGridView1.gridView1, "资金往来查询打印");
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name is moduleName-yyyyMMdd.xls. An empty path means the dialog
            // was cancelled, and nothing is written.
            var path = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName + "-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(path))
            {
                // The layout must follow SearchType, because dtinfo has only the columns of the
                // mode last queried.
                if (SearchType == "明细查询")
                {
                    //创建列
                    var dt = DataTableHelper.CreateTable("序号|int,记账日期,交易日期,录入日期,网点编码,网点名称,现金,汇款,POS,银联POS,扫码支付,农信,建行聚合码,合计,对方卡号,POS终端号,流水号,状态,录入人,记账人,备注");
                    //添加数据
                    int index = 1;
                    // Values are copied as strings, and 序号 counts up from 1.
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        var row = dt.NewRow();
                        row["序号"] = index++;
                        row["记账日期"] = dtinfo.Rows[i]["AuditDate"].ToString();
                        row["交易日期"] = dtinfo.Rows[i]["CreateDate"].ToString();
                        row["录入日期"] = dtinfo.Rows[i]["OperDate"].ToString();
                        row["网点编码"] = dtinfo.Rows[i]["StationID"].ToString();
                        // The station name comes from the first CityListDataTable row that matches
                        // the StationID.
                        row["网点名称"] = base.CityListDataTable.Select("StationID='" + dtinfo.Rows[i]["StationID"].ToString() + "'")[0]["StationName"].ToString();
                        row["现金"] = dtinfo.Rows[i]["XJ"].ToString();
                        row["汇款"] = dtinfo.Rows[i]["HK"].ToString();
                        row["POS"] = dtinfo.Rows[i]["POS"].ToString();
                        row["银联POS"] = dtinfo.Rows[i]["UPOS"].ToString();
                        row["扫码支付"] = dtinfo.Rows[i]["EWM"].ToString();
                        row["农信"] = dtinfo.Rows[i]["NX"].ToString();
                        row["建行聚合码"] = dtinfo.Rows[i]["CCB"].ToString();
                        row["合计"] = dtinfo.Rows[i]["RCarriage"].ToString();
                        row["对方卡号"] = dtinfo.Rows[i]["Card"].ToString();
                        row["POS终端号"] = dtinfo.Rows[i]["PosCard"].ToString();
                        row["流水号"] = dtinfo.Rows[i]["Number"].ToString();
                        // A state of "1" becomes reviewed, and anything else becomes unreviewed.
                        row["状态"] = dtinfo.Rows[i]["State"].ToString() == "1" ? "已复核" : "未复核";
                        row["录入人"] = dtinfo.Rows[i]["OperName"].ToString();
                        row["记账人"] = dtinfo.Rows[i]["Auditer"].ToString();
                        row["备注"] = dtinfo.Rows[i]["Remark"].ToString();
                        dt.Rows.Add(row);
                    }
                    try
                    {
                        string message;
                        // A non-empty message means the write failed and is shown as an error. On
                        // success the user may open the file, which Process.Start passes to its
                        // associated program.
                        AsposeExcelTools.DataTableToExcel2(dt, path, out message);
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                Process.Start(path);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions thrown while writing or opening the file are logged and
                        // shown, not passed on.
                        LogTextHelper.Error(ex);
                        MessageDxUtil.ShowError(ex.Message);
                    }
                }
                else
                {
                    //创建列
                    var dt = DataTableHelper.CreateTable("序号|int,记账日期,网点编码,网点名称,现金,汇款,POS,银联POS,扫码支付,农信,建行聚合码,合计");
                    //添加数据
                    int index = 1;
                    for (int i = 0; i < dtinfo.Rows.Count; i++)
                    {
                        var row = dt.NewRow();
                        row["序号"] = index++;
                        row["记账日期"] = dtinfo.Rows[i]["AuditDate"].ToString();
                        row["网点编码"] = dtinfo.Rows[i]["StationID"].ToString();
                        // The name is looked up the same way as in the detail layout, taking the
                        // first match.
                        row["网点名称"] = base.CityListDataTable.Select("StationID='" + dtinfo.Rows[i]["StationID"].ToString() + "'")[0]["StationName"].ToString();
                        row["现金"] = dtinfo.Rows[i]["XJ"].ToString();
                        row["汇款"] = dtinfo.Rows[i]["HK"].ToString();
                        row["POS"] = dtinfo.Rows[i]["POS"].ToString();
                        row["银联POS"] = dtinfo.Rows[i]["UPOS"].ToString();
                        row["扫码支付"] = dtinfo.Rows[i]["EWM"].ToString();
                        row["农信"] = dtinfo.Rows[i]["NX"].ToString();
                        row["建行聚合码"] = dtinfo.Rows[i]["CCB"].ToString();
                        row["合计"] = dtinfo.Rows[i]["RCarriage"].ToString();
                        dt.Rows.Add(row);
                    }
                    try
                    {
                        string message;
                        // Success and failure are handled the same way as in the detail branch.
                        AsposeExcelTools.DataTableToExcel2(dt, path, out message);
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                        }
                        else
                        {
                            if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                            {
                                Process.Start(path);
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
        }

    }
}
