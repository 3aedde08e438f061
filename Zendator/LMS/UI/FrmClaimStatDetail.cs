/*
 * Shows a read-only detail grid of claim records for one responsible person over a report date
 * range, with the rows chosen by a data-type code. The constructor normalizes the filter arguments
 * to day strings and hooks the grid events. FormOnLoad and the grid's refresh event both call
 * BindData, which builds a SQL query, runs it through the freight bill service, binds the result
 * and turns on footer sums. The loaded table stays in dtsouce so that export returns the same
 * rows. Display-text handlers turn state codes, station IDs and dates into readable text, and a
 * double-click opens either a freight bill dialog or a read-only claim dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUIDx;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace Zendator.LMS.UI
{
    public partial class FrmClaimStatDetail : BaseDock
    {

        /// <summary>
        /// Read by GetConditionSql; when it is null, an empty SearchCondition is used instead.
        /// </summary>
        private SearchCondition advanceCondition; //高级搜索条件与界面

        string person = "";
        string reportDate1 = "";
        string reportDate2 = "";
        /// <summary>
        /// Picks the WHERE clause in BindData: CURMONTH, LASTCOUNT or LASTWCL. Any other value adds
        /// no WHERE clause, so every joined claim row is loaded.
        /// </summary>
        string dataType = "";
        /// <summary>
        /// An empty string means no IsOutsideReport filter is added to the query.
        /// </summary>
        string isoutside = "";
        List<CostCategroyInfo> catelist = new List<CostCategroyInfo>();


        DataTable dttype = new DataTable();
        /// <summary>
        /// Holds the table from the last BindData call; the export handler hands this same table to
        /// the grid.
        /// </summary>
        DataTable dtsouce = new DataTable();
        public FrmClaimStatDetail(string Person, string ReportDate1, string ReportDate2, string DataType, string IsOutSide)
        {
            InitializeComponent();
            // Only the day part is kept, in yyyy-MM-dd form. This matches the first 10 characters
            // of convert(...,121) that the SQL compares against as strings.
            reportDate1 = ReportDate1.ToDateTime().ToString("yyyy-MM-dd");
            reportDate2 = ReportDate2.ToDateTime().ToString("yyyy-MM-dd");
            dataType = DataType;
            person = Person;
            isoutside = IsOutSide;
            this.InitDictItem();

            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new System.EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            // The grid's inner gridView1 events are hooked here. Column widths are reset each time
            // a new data source is bound.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            this.winGridView1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            // Overrides the designer setting of true, so the grid shows no check box column.
            winGridView1.ShowCheckBox = false;
        }

        /// <summary>
        /// 指定行列的单元格样式，如行背景色  
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                if (e.Value != null)
                {
                    if (e.Value == System.DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
            }


            // Field names are compared in upper case here and in every column lookup in this
            // class. A STATE code not listed below keeps the grid's default text.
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
                                    // Looks up the station ID in CityListDataTable and shows the
                                    // stationname of the first match. If there is no match, the
                                    // raw ID stays visible.
                                    DataRow[] drs = this.CityListDataTable.Select("stationid='" + e.Value.ToString() + "'");
                                    if (drs.Length > 0)
                                    {
                                        e.DisplayText = drs[0]["stationname"].ToString();
                                    }
                    }
            }

        }


        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Every column first gets width 80, then the named columns are widened or narrowed.
            // Names absent from the current data are skipped by SetGridColumWidth.
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn item in this.winGridView1.gridView1.Columns)
                {
                    item.Width = 80;
                }

                SetGridColumWidth("TransType".ToUpper(), 40);
                SetGridColumWidth("EPhone".ToUpper(), 90);
                SetGridColumWidth("SPhone".ToUpper(), 90);
                SetGridColumWidth("DriverPhone".ToUpper(), 90);
                SetGridColumWidth("ClaimId".ToUpper(), 110);
                SetGridColumWidth("CreateDate".ToUpper(), 125);
                SetGridColumWidth("OperDate".ToUpper(), 125);
                SetGridColumWidth("AuditDate".ToUpper(), 125);
                SetGridColumWidth("SendDate".ToUpper(), 125);
                SetGridColumWidth("SignDate".ToUpper(), 125);
                SetGridColumWidth("BankCard".ToUpper(), 125);
                SetGridColumWidth("Card".ToUpper(), 140);
                SetGridColumWidth("Remark".ToUpper(), 130);
            }
        }

        /// <summary>
        /// 设置grid指定列
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null when no column has that field name, so the null check
            // turns the call into a no-op for absent columns.
            GridColumn column = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        #region 设置字典项
        /// <summary>
        /// 设置字典项名称
        /// </summary>
        private void InitDictItem()
        {
        }
        #endregion


        /// <summary>
        /// 表单加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            // The first load of the grid happens here through BindData.
            BindData();//重新加载数据
        }
        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            // The grid's refresh action runs the full query again with the filters stored by the
            // constructor.
            BindData();
        }

        /// <summary>
        /// 开始导出过程中触发该事件,应在该事件中提供所有数据用来导出
        /// </summary>
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {

            // The export uses the rows loaded by sql1, so the exported rows match the grid.
            winGridView1.AllToExport = dtsouce; //查询所有用来导出的数据            
        }

        /// <summary>
        /// 通过界面中的条件生成SQL条件
        /// </summary>
        private string GetConditionSql()
        {
            // Falls back to an empty SearchCondition when no advanced search condition has been
            // set.
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
            }
            // Removes every case-sensitive "Where" substring, so the result can be appended after
            // an existing WHERE or AND.
            string cSql = condition.BuildConditionSql().Replace(@"Where", "");
            return cSql;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal; for
            // example a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void BindData()
        {
            
            // Comma-separated field names that set which columns the grid shows and in what order.
            string displayColumns = "state,dcstate,SJCode,ClaimId,ReportTime,billid,senddate,saddress,eaddress,subcity,ClaimType,SourceType,ReportDept,ReportPerson,DeclareMoney,je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,GoodsPicCount,PicCount,OverruledPerson,ClaimTime,AuditDate,PayeeTime,ClaimPerson,AuditPerson,SurveyResult";
            winGridView1.DisplayColumns = displayColumns;
            winGridView1.AddColumnAlias("ReportTime", "报案日期");
            winGridView1.AddColumnAlias("SendDate","发货日期");
            winGridView1.AddColumnAlias("saddress", "起运站");
            winGridView1.AddColumnAlias("eaddress", "到达网点");
            winGridView1.AddColumnAlias("subcity", "到达站");
            winGridView1.AddColumnAlias("ClaimId", "理赔单号");
            winGridView1.AddColumnAlias("State", "状态");
            winGridView1.AddColumnAlias("dcstate", "调查状态");
            // The caption 票号 is also what winGridView1_OnGridViewMouseDoubleClick checks to choose
            // the freight bill dialog. Changing this alias changes which dialog a double-click
            // opens.
            winGridView1.AddColumnAlias("BillId", "票号");
            winGridView1.AddColumnAlias("ClaimTime", "赔付日期");
            winGridView1.AddColumnAlias("AuditDate", "付款确认日期");
            winGridView1.AddColumnAlias("PayeeTime", "回签日期");
            winGridView1.AddColumnAlias("ClaimType", "赔付类型");
            winGridView1.AddColumnAlias("DeclareMoney", "报案金额");
            winGridView1.AddColumnAlias("je", "责任金额");
            winGridView1.AddColumnAlias("OverruledPerson", "受理人");
            winGridView1.AddColumnAlias("ClaimPerson", "理赔单");
            winGridView1.AddColumnAlias("AuditPerson", "付款人");
            winGridView1.AddColumnAlias("SurveyResult", "调查记录");
            winGridView1.AddColumnAlias("SJCode", "流水号");
            winGridView1.AddColumnAlias("ClaimPlace", "赔付地点");
            winGridView1.AddColumnAlias("ClaimantType", "领款方");
            winGridView1.AddColumnAlias("ClaimCost", "金额");
            winGridView1.AddColumnAlias("ReverseStation", "领款方2（运费）");
            winGridView1.AddColumnAlias("ReverseMoney", "金额");
            winGridView1.AddColumnAlias("SourceType", "渠道");
            winGridView1.AddColumnAlias("ReportDept", "报案单位");
            winGridView1.AddColumnAlias("ReportPerson", "报案人");
            winGridView1.AddColumnAlias("GoodsPicCount", "货损图片");       
            winGridView1.AddColumnAlias("PicCount", "资料数量");      

            //获取修改的SQL条件
            string sql1 = "";
            string sql2 = "";
            string sql3 = "";
            // dcstate reads 调查结束 only when DCOverTime is set and state is 0. subcity is shown only
            // when it differs from the end station name. je adds ClaimCost and ReverseMoney with
            // NULL counted as 0; for example 100 and NULL give 100.
            sql1 = "select a.state,(case when isnull(DCOverTime,'1900-01-01')!='1900-01-01' and a.state='0' then '调查结束' else '' end) dcstate,ClaimId,ReportTime,b.billid,senddate,d.StationName saddress,e.StationName eaddress,(case when e.StationName<>subcity then subcity else '' end)subcity ,ClaimType,SourceType,ReportDept,ReportPerson,DeclareMoney,isnull(ClaimCost,0)+isnull(ReverseMoney,0) as je,ClaimPlace,ClaimantType,ClaimCost,ReverseStation,ReverseMoney,OverruledPerson,ClaimPerson,AuditPerson,SurveyResult,ClaimTime,AuditDate,PayeeTime from TC_Claims a left join TF_FreightBill b on a.billid=b.billid left join TM_CityList d on b.StartStation=d.StationID left join TM_CityList e on b.EndStation=e.StationID";
            // Claims accepted before the first report date. Because yyyy-MM-dd strings sort in
            // date order, a plain string comparison works here.
            sql2 = "convert(varchar(10),overruledtime,121)<'" + reportDate1.ToDateTime().ToString("yyyy-MM-dd") + "'";
            // Claims accepted from the first to the second report date, inclusive at both ends,
            // compared by day.
            sql3 = "convert(varchar(10),overruledtime,121)>='" + reportDate1.ToDateTime().ToString("yyyy-MM-dd") + "' and convert(varchar(10),overruledtime,121)<='" + reportDate2.ToDateTime().ToString("yyyy-MM-dd") + "'";
            // When set, restricts rows by the end station's IsOutsideReport flag in both date
            // conditions.
            if (isoutside != "")
            {
                sql2 += " and e.IsOutsideReport='" + EscapeSqlValue(isoutside) + "'";
                sql3 += " and e.IsOutsideReport='" + EscapeSqlValue(isoutside) + "'";
            }
            // CURMONTH takes claims accepted before the first report date and still in state 0:
            // either the survey is finished but nothing is paid (ClaimCost+ReverseMoney is 0), or
            // the survey is not finished. A NULL in either amount is counted as 0 in the sum.
            if (dataType == "CURMONTH")
            {
                sql1 += " where " + sql2 + " and REGIONFZR='" + EscapeSqlValue(person) + "' and ((ISNULL(DCOVERTIME,'1900-01-01')!='1900-01-01' AND a.STATE='0' AND (ISNULL(CLAIMCOST,0)+ISNULL(REVERSEMONEY,0))=0) or (ISNULL(DCOVERTIME,'1900-01-01')='1900-01-01' AND a.STATE='0')) ";
            }
            else if (dataType == "LASTCOUNT")
            {
                // LASTCOUNT counts every claim in the date range for the person, whatever its
                // state.
                sql1 += " where " + sql3 + " and REGIONFZR='" + EscapeSqlValue(person) + "'";
            }
            else if (dataType == "LASTWCL")
            {
                // LASTWCL uses the same date range as LASTCOUNT. It adds the same still-open
                // conditions that CURMONTH applies to older claims.
                sql1 += " where " + sql3 + " and REGIONFZR='" + EscapeSqlValue(person) + "'";
                sql1 += " and ((ISNULL(DCOVERTIME,'1900-01-01')!='1900-01-01' AND a.STATE='0' AND (ISNULL(CLAIMCOST,0)+ISNULL(REVERSEMONEY,0))=0) or  (ISNULL(DCOVERTIME,'1900-01-01')='1900-01-01' AND a.STATE='0'))";
            }
            // The query runs on the service side. The returned table is kept in dtsouce before
            // binding, so the export handler sees the same rows.
            dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(sql1);
            winGridView1.DataSource =dtsouce; 
            winGridView1.gridView1.BestFitColumns();

            //统计
            winGridView1.gridView1.OptionsView.ShowFooter = true;
            // The footer shows sums of the reported, liable, paid and freight amounts. Columns are
            // looked up by upper-case field name.
            this.winGridView1.gridView1.Columns["DeclareMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["je".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["ClaimCost".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.winGridView1.gridView1.Columns["ReverseMoney".ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Replaces the designer's window title with the grid's PrintTitle.
            Text = winGridView1.PrintTitle;
        }

      

       

    


        private void FrmClaimStatDetail_Load(object sender, EventArgs e)
        {
            // Makes the window fixed in size, with no maximize or minimize buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }


        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row has focus, for example a group row, so
                // nothing opens.
                int hand = winGridView1.gridView1.FocusedRowHandle;
                if (hand < 0)
                {
                    return;
                }
                // The screen mouse position is turned into grid coordinates for a hit test.
                // Double-clicks on headers, the footer or empty space therefore do nothing.
                Point pt = this.winGridView1.PointToClient(Control.MousePosition);
                GridHitInfo info = this.winGridView1.gridView1.CalcHitInfo(pt);
                if (!info.InRowCell)
                {
                    return;
                }
                // Column lookups on a DataRow fall back to a case-insensitive match, so BillID
                // finds the billid column that the query selects.
                DataRow drv = winGridView1.gridView1.GetDataRow(hand);
                string BillID = drv["BillID"].ToString();
                string claimId = drv["ClaimId"].ToString();

                // Chooses the dialog by the caption of the focused column. The freight bill dialog
                // needs only a bill ID, while the claim dialog opens in Look mode and needs both
                // IDs.
                if (winGridView1.gridView1.FocusedColumn.Caption.ToString() == "票号")
                {
                    if (BillID != "")
                    {
                        FrmFreightBillDirects f = new FrmFreightBillDirects();
                        f.billid = BillID;
                        f.ShowDialog();
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(BillID) && !string.IsNullOrEmpty(claimId))
                    {
                        FrmClaimAuditEdit     f = new FrmClaimAuditEdit("Look");
                        f.editbillid = BillID;
                        f.editclaimId = claimId;
                        DialogResult diaLogResult = f.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes only this detail form.
            Close();
        }
    }
}
