/*
 * Lists per-station daily report rows in a paged grid, taken from one of two tables chosen by the
 * report-type lookup and filtered by date range and station. IsDailyReport drives Columns, Fields
 * and From, so the lookup value decides the query, the displayed columns and which cells count as
 * amount cells for drill-down. Detail buttons read the focused row's station, date and column,
 * then open a modal dialog through ShowDialog. Voucher buttons instead re-aggregate the daily
 * report table per station over the queried dates. Search, refresh and page changes all rebind,
 * and export reruns the same condition without paging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点日报：分成日报（TFin_DailyReport）或网点代收日报（TFin_DailyStationReport）按网点、日期列出；
    /// 选中某个金额单元格查看明细（FrmDailyReportDetail、FrmDailyReportDetailYD、FrmEveryDayReportDetail，参数为网点、日期、列名），
    /// 信息费明细（FrmCommonReportDetail）、补录明细（FrmBLReportDetail）；
    /// 按查询的日期范围把分成日报汇总到网点，导出凭证（FrmSelExportType、FrmSelExportTypeForYD、FrmSelExportTypeNew、FrmKFPZExportType、FrmKFPZExportTypeFC）
    /// </summary>
    public partial class FrmDailyReportList : BaseDock
    {
        /// <summary>
        /// 分成日报的金额列
        /// </summary>
        private const string DailyColumns = "ArriveMoney,SendMoney,BackSFee,OutSideFeeArriveDFL,OutSideFeeSendTF,SHFArrive,BackPoundage,BackZFPoundage,BackDkCarriage,BackUnloadFee,BackCXF,BackZZTF,BackZZFF,BackZZFFSHF,"
            + "SWZZF,SWXFXXF,SWQFXXF,OffsetThirdPoundage,ShortCarCost,CarCost,KCarriageInsurance,OfficeCost,MaterialCost,PayCost,YKCost,OilCost,SMSFee,KCXF,KThirdPoundage,KTimeLimitFee,FinancialCost,OperFee,"
            + "TLeafProfit,KLeafProfit,BackPSFee,BackFHYT,BackDHYT,BackFHBF,BackDHBF,KFHYTS,KFHYTE,KFHZBYT,KFHPSF,KFHXXF,KFHTAX,KFHXCF,KFHZYF,KFHZCF,KDHYTS,KDHYTE,KDHZBYT,KDHPSF,KDHXXF,KDHTAX,KDHXCF,KDHZYF,KDHZCF";

        /// <summary>
        /// 网点代收日报的金额列
        /// </summary>
        private const string StationColumns = "LeftMoney,ContactsMoney,BehoveCommision,CommisionPutOut,CarriageArrive,CarriageSend,SHFSend,BFSend,OutSideFeeArrive,OutSideFeeSend,EndTFBF,BackZZTF,BackZZFF,BackZZFFSHF,"
            + "BackCXPSFee,BackSWYJ,BackTransferSHF,TransferAccountFee,OffsetClaimFee,OffsetThirdPoundage,YSCost,TakeMoney,TransferMoney,ChangeMoney,LastMoney";

        /// <summary>
        /// Column captions keyed case-insensitively and shared by both report types; the loop in
        /// BindData adds every entry whichever type is shown, and amount columns without an entry
        /// get no alias from it.
        /// </summary>
        private static readonly Dictionary<string, string> Alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ReportDate", "日期" }, { "StationName", "网点" }, { "ArriveMoney", "到货分成" }, { "SendMoney", "发货分成" }, { "BackSFee", "省外利润" },
            { "SHFArrive", "到货送货费" }, { "BackPoundage", "退手续费" }, { "BackDkCarriage", "退回扣" }, { "BackUnloadFee", "退装卸费" },
            { "BackZZTF", "退中转提付" }, { "BackZZFF", "退中转发付" }, { "BackZZFFSHF", "退中转发付送货费" }, { "SWZZF", "省外中转费" },
            { "SWXFXXF", "省外现返" }, { "SWQFXXF", "省外欠返" }, { "OffsetThirdPoundage", "冲下沉手续费" }, { "ShortCarCost", "盘货费" },
            { "CarCost", "干线车费" }, { "KCarriageInsurance", "货物预约险" }, { "OfficeCost", "办公费" }, { "MaterialCost", "物料费" },
            { "PayCost", "赔付" }, { "YKCost", "预扣" }, { "OilCost", "燃油费" }, { "KThirdPoundage", "扣下沉手续费" }, { "KTimeLimitFee", "扣时效超时" },
            { "FinancialCost", "财务扣除" }, { "BackFHYT", "发货补贴" }, { "BackDHYT", "到货补贴" }, { "BackPSFee", "退派送费" },
            { "LeftMoney", "上期欠款" }, { "ContactsMoney", "资金往来" }, { "BehoveCommision", "应收货款" }, { "CommisionPutOut", "货款发放" },
            { "CarriageArrive", "到货提付运费" }, { "CarriageSend", "发货发付类" }, { "SHFSend", "发货送货费" }, { "BFSend", "发货保费" },
            { "OutSideFeeArrive", "到货提付省外运费" }, { "OutSideFeeSend", "发货省外运费" }, { "TransferAccountFee", "调账单" }, { "YSCost", "应收记账" }
        };

        public FrmDailyReportList()
        {
            InitializeComponent();
            // Double-clicking a grid row goes through the same path as the detail button.
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnGridViewMouseDoubleClick += winGridViewPager1_OnGridViewMouseDoubleClick;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            // Only line numbers are added to the grid menu; the add, edit and delete entries are
            // hidden.
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.ShowAddMenu = false;
            winGridViewPager1.ShowEditMenu = false;
            winGridViewPager1.ShowDeleteMenu = false;
        }

        public override void FormOnLoad()
        {
            // The two items have values "1" and "2"; IsDailyReport treats "2" as the station
            // report and anything else, including no selection, as the daily report.
            txtReportType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, new CListItem[] { new CListItem("分成日报", "1"), new CListItem("网点代收日报", "2") }, null, "", "", "", false, "", true, "1");
            // Both dates default to yesterday, so the first query covers a single day.
            txtBeginDate.EditValue = DateTime.Today.AddDays(-1);
            txtEndDate.EditValue = DateTime.Today.AddDays(-1);
            // The station control is bound before BindData because GetConditionSql reads its
            // CustomStationValue.
            txtStationID.BindData();
            BindData();
        }

        private bool IsDailyReport
        {
            get { return txtReportType.EditValue == null || txtReportType.EditValue.ToString() != "2"; }
        }

        /// <summary>
        /// 查询条件（不含 Where）：日期范围、网点
        /// </summary>
        private string GetConditionSql(List<object> values)
        {
            SearchCondition condition = new SearchCondition();
            condition.AddDateCondition("a.ReportDate", txtBeginDate, txtEndDate);
            condition.AddCondition("a.StationID", txtStationID.CustomStationValue, SqlOperator.Equal, true);
            // BuildConditionByValues fills the passed list with parameter values and returns the
            // condition text; callers must send that same list to the query call.
            return condition.BuildConditionByValues(values);
        }

        private string Columns
        {
            get { return IsDailyReport ? DailyColumns : StationColumns; }
        }

        private string Fields
        {
            // Each amount column is prefixed with the table alias. For example,
            // "LeftMoney,ContactsMoney" becomes "a.LeftMoney,a.ContactsMoney". Style 121 truncated
            // to 10 characters gives yyyy-mm-dd text. StationID is selected though not displayed
            // because GetFocusedCell reads it.
            get { return "a.ID,convert(varchar(10),a.ReportDate,121) ReportDate,a.StationID,b.StationName,b.SType," + ("a." + Columns.Replace(",", ",a.")); }
        }

        private string From
        {
            // The left join keeps report rows whose station has no TM_CityList entry; their
            // StationName comes back null.
            get { return (IsDailyReport ? "TFin_DailyReport" : "TFin_DailyStationReport") + " a left join TM_CityList b on a.StationID=b.StationID"; }
        }

        private void BindData()
        {
            // Display columns are reset on every bind because the report type may have changed
            // since the last query.
            winGridViewPager1.DisplayColumns = "ReportDate,StationName," + Columns;
            foreach (KeyValuePair<string, string> pair in Alias)
            {
                winGridViewPager1.AddColumnAlias(pair.Key, pair.Value);
            }
            PagerInfo pagerInfo = winGridViewPager1.PagerInfo;
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // pagerInfo goes in by ref; its RecordCount as returned is copied back to the pager so
            // page navigation matches the filtered total.
            DataTable dt = CallerFactory<ICityListService>.Instance.FindToDataTableWithPagerFByValues(Fields, From, condition, ref pagerInfo, "a.ReportDate", false, values.ToArray());
            winGridViewPager1.PagerInfo.RecordCount = pagerInfo.RecordCount;
            winGridViewPager1.DataSource = dt;
            // The print title follows the lookup's visible text, for example "分成日报".
            winGridViewPager1.PrintTitle = txtReportType.Text;
        }

        /// <summary>
        /// 选中单元格的网点、日期和列名；没有选中金额列时提示并返回 false
        /// </summary>
        private bool GetFocusedCell(out string stationID, out string reportDate, out string dataType)
        {
            stationID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            reportDate = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ReportDate");
            // With no focused column the data type is empty, which fails the check below.
            dataType = winGridViewPager1.gridView1.FocusedColumn == null ? "" : winGridViewPager1.gridView1.FocusedColumn.FieldName;
            // Only columns of the current report type pass. Focusing ReportDate or StationName
            // shows the tip. Array.IndexOf compares case-sensitively, unlike the Alias dictionary.
            if (stationID == "" || Array.IndexOf(Columns.Split(','), dataType) < 0)
            {
                MessageDxUtil.ShowTips("请选择要查看明细的金额单元格");
                return false;
            }
            return true;
        }

        private void ShowDialog(BaseForm dlg)
        {
            // InitFunction runs before the dialog opens, so every dialog receives the login user
            // and function dictionary.
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.ShowDialog();
        }

        void winGridViewPager1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // Null sender and args are passed; btnDetail_Click does not use them.
            btnDetail_Click(null, null);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            string stationID, reportDate, dataType;
            if (GetFocusedCell(out stationID, out reportDate, out dataType))
            {
                ShowDialog(new FrmDailyReportDetail(stationID, reportDate, dataType));
            }
        }

        private void btnDetailYD_Click(object sender, EventArgs e)
        {
            string stationID, reportDate, dataType;
            if (GetFocusedCell(out stationID, out reportDate, out dataType))
            {
                ShowDialog(new FrmDailyReportDetailYD(stationID, reportDate, dataType));
            }
        }

        private void btnEveryDay_Click(object sender, EventArgs e)
        {
            string stationID, reportDate, dataType;
            if (GetFocusedCell(out stationID, out reportDate, out dataType))
            {
                // FrmEveryDayReportDetail compares the data type with the lower-case column names
                ShowDialog(new FrmEveryDayReportDetail(stationID, reportDate, dataType.ToLower()));
            }
        }

        /// <summary>
        /// 选中网点当天提货票据的信息费明细（按起运站）
        /// </summary>
        private void btnXXF_Click(object sender, EventArgs e)
        {
            // Unlike the detail buttons, no amount column is required; with no focused row the
            // button does nothing and shows no tip.
            string stationID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            if (stationID != "")
            {
                ShowDialog(new FrmCommonReportDetail(stationID, "StartStation", winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ReportDate"), "XXF"));
            }
        }

        /// <summary>
        /// 选中网点在查询日期范围内的补录票据（按起运站）
        /// </summary>
        private void btnBL_Click(object sender, EventArgs e)
        {
            string stationID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("StationID");
            if (stationID != "")
            {
                FrmBLReportDetail dlg = new FrmBLReportDetail();
                dlg.Station = stationID;
                dlg.Type = "0";
                dlg.SelectInfo = stationID;
                // The dialog covers the whole queried date range from the editors, not the focused
                // row's date.
                dlg.Sdate = txtBeginDate.DateTime.ToString("yyyy-MM-dd");
                dlg.Edate = txtEndDate.DateTime.ToString("yyyy-MM-dd");
                ShowDialog(dlg);
            }
        }

        /// <summary>
        /// 查询日期范围内的分成日报按网点汇总（凭证导出用）：各金额列合计，加网点的财务编码、类型，
        /// 以及 SumAllocation（到货分成+发货分成）、SumBackCarriage（退中转提付+退中转发付）和发货、到货承担部分之和 KYTS 等
        /// </summary>
        private DataTable GetVoucherTable()
        {
            SearchCondition condition = new SearchCondition();
            // Only the date range applies here: the station filter is ignored and the source is
            // always TFin_DailyReport, even while the station report is shown.
            condition.AddDateCondition("a.ReportDate", txtBeginDate, txtEndDate);
            string sql = "select a.StationID StationId,max(b.StationName) StationName,max(b.FinCode) FinCode,max(b.SType) SType,max(b.IsOutSide) IsOutSide,max(b.IsOutSideReport) IsOutSideReport";
            foreach (string column in DailyColumns.Split(','))
            {
                // isnull turns missing amounts into 0 before summing, so a station with all-null
                // values gets 0 rather than null.
                sql += ",sum(isnull(a." + column + ",0)) " + column;
            }
            sql += ",sum(isnull(a.ArriveMoney,0)+isnull(a.SendMoney,0)) SumAllocation,sum(isnull(a.BackZZTF,0)+isnull(a.BackZZFF,0)) SumBackCarriage";
            foreach (string fee in new[] { "YTS", "YTE", "PSF", "XXF", "TAX", "XCF", "ZYF", "ZCF" })
            {
                // Each fee adds its shipping and arrival parts. For example, "PSF" yields
                // sum(isnull(a.KFHPSF,0)+isnull(a.KDHPSF,0)) KPSF. The ZBYT pair is not in this
                // list, so there is no KZBYT column.
                sql += ",sum(isnull(a.KFH" + fee + ",0)+isnull(a.KDH" + fee + ",0)) K" + fee;
            }
            List<object> values = new List<object>();
            // Grouping is by StationID alone, which is why the TM_CityList fields above are
            // wrapped in max.
            sql += " from TFin_DailyReport a left join TM_CityList b on a.StationID=b.StationID where " + condition.BuildConditionByValues(values) + " group by a.StationID";
            return CallerFactory<ICityListService>.Instance.SqlTableByValues(sql, values.ToArray());
        }

        private string VoucherDate
        {
            // The voucher date is the end of the queried range.
            get { return txtEndDate.DateTime.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// 查询的日期范围“开始~结束”（凭证窗体的 strDatePart：返赔付等按此范围另查记账）
        /// </summary>
        private string VoucherDatePart
        {
            // Gives text of the form yyyy-MM-dd~yyyy-MM-dd, begin date first.
            get { return txtBeginDate.DateTime.ToString("yyyy-MM-dd") + "~" + VoucherDate; }
        }

        private void btnExportType_Click(object sender, EventArgs e)
        {
            // The voucher table is rebuilt on each click, so date edits made since the last search
            // take effect without searching again.
            ShowDialog(new FrmSelExportType(VoucherDate, GetVoucherTable()) { strDatePart = VoucherDatePart });
        }

        private void btnExportTypeYD_Click(object sender, EventArgs e)
        {
            ShowDialog(new FrmSelExportTypeForYD(VoucherDate, GetVoucherTable()) { strDatePart = VoucherDatePart });
        }

        private void btnExportTypeNew_Click(object sender, EventArgs e)
        {
            ShowDialog(new FrmSelExportTypeNew(VoucherDate, GetVoucherTable()) { strDatePart = VoucherDatePart });
        }

        private void btnKFPZ_Click(object sender, EventArgs e)
        {
            // The two deduction voucher dialogs receive no strDatePart, only the end date and the
            // aggregated table.
            ShowDialog(new FrmKFPZExportType(VoucherDate, GetVoucherTable()));
        }

        private void btnKFPZFC_Click(object sender, EventArgs e)
        {
            ShowDialog(new FrmKFPZExportTypeFC(VoucherDate, GetVoucherTable()));
        }

        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // Rebinding keeps the current page index and the current editor values.
            BindData();
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            List<object> values = new List<object>();
            string condition = GetConditionSql(values);
            // The export query has no paging and no ordering, and it reuses the grid's condition
            // and parameter values.
            winGridViewPager1.AllToExport = CallerFactory<ICityListService>.Instance.SqlTableByValues("select " + Fields + " from " + From + " where " + condition, values.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 keeps a new condition from landing on a page beyond the new
            // record count.
            winGridViewPager1.PagerInfo.CurrentPageIndex = 1;
            BindData();
        }
    }
}
