/*
 * Lists claim-payment download batches and exports a voucher spreadsheet for them. The constructor
 * fills the filter drop-downs and wires the grid events. Search and Enter both go through
 * btnSearch_Click to BindData. BindData turns the filter controls into one SQL where-fragment and
 * uses it twice: once for the batch grid query, and once to store PZSql for the detail query.
 * btnExportPZ_Click later runs that stored PZSql, so the export always reflects the last search,
 * not the controls' current values. Double-clicking a batch opens FrmClaimCostSignDetail and
 * re-runs BindData when the dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.WareHouseMis.UI;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

using IFreightBillService = Zendator.LMS.Facade.IFreightBillService;

namespace Zendator.LMS.UI
{
    /// <summary>
    ///  赔付款回签
    /// </summary>
    public partial class FrmClaimCostSign : BaseDock
    {
        private readonly string moduleName = "赔付单回签";

        /// <summary>
        /// 高级查询条件
        /// </summary>
        private SearchCondition advanceCondition;

        /// <summary>
        /// Detail query text built by BindData and read only by btnExportPZ_Click. It stays empty
        /// until the first search; the export button is disabled until a search enables it.
        /// </summary>
        private string PZSql = "";

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmClaimCostSign()
        {
            InitializeComponent();

            // Runs right after InitializeComponent, so the drop-downs and the two date editors get
            // their values before any event handler can query.
            InitDictItem();

            winGridView1.OnStartExport += winGridView1_OnStartExport;
            winGridView1.OnRefresh += winGridView1_OnRefresh;

            // ShowCheckBox is set to false here, which overrides the true value set in the
            // designer.
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;

            winGridView1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
            winGridView1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            winGridView1.gridView1.RowCellStyle += gridView1_RowCellStyle;
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            winGridView1.ShowCheckBox = false;

            // Hooks Enter on every editor inside the filter layout, so pressing Enter in any
            // filter field runs a fresh search.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += SearchControl_KeyUp;
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            
        }

        /// <summary>
        /// Only changes the text shown in cells; the values in the DataTable are left as they are.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string FieldName;
            // Nullable DateTime columns are matched too. A value of DBNull or on or before
            // 1900-01-01 shows as blank. AccountDate shows the date only and other dates also show
            // the time, so 2015-03-02 14:05 appears as "2015-03-02" under AccountDate and
            // "2015-03-02 14:05" elsewhere.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(Nullable<System.DateTime>))
            {
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        if (e.Column.FieldName == "AccountDate")
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }
            }
            // Decimal cells holding zero or DBNull show blank, so a batch with nothing passed
            // shows an empty PassClaimCost instead of 0.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(Nullable<Decimal>))
            {
                FieldName = e.Column.FieldName;
                if (e.Value != null)
                {
                    if (e.Value == DBNull.Value || Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // IsSigned is stored as "0" or "1", and those are the same codes that txtState offers.
            // Any other value keeps its default text.
            if (e.Column.FieldName == "IsSigned")
            {
                if (e.Value != null)
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "未回签";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "已回签";
                    }
            }
            // Each HQStation cell does a linear scan of CityListDataTable, matching on StationID
            // and showing the first matching StationName. With no match the raw value stays.
            if (e.Column.FieldName == "HQStation")
            {
                for (int ii = 0; ii < CityListDataTable.Rows.Count; ii++)
                {
                    if (e.Value.ToString() == CityListDataTable.Rows[ii]["StationID"].ToString())
                    {
                        e.DisplayText = CityListDataTable.Rows[ii]["StationName"].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fires whenever winGridView1's data source is assigned. All columns start at 80 pixels,
        /// then the count and amount columns are narrowed and the code and date columns are
        /// widened.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {
                foreach (GridColumn col in winGridView1.gridView1.Columns)
                {
                    col.Width = 80;
                }
                SetGridColumWidth("SumBill", 50);
                SetGridColumWidth("PassBill", 50);
                SetGridColumWidth("SumClaimCost", 60);
                SetGridColumWidth("PassClaimCost", 60);

                SetGridColumWidth("DownBillCode", 120);

                SetGridColumWidth("DownDate", 120);
                SetGridColumWidth("SignDate", 120);
            }
        }

        /// <summary>
        /// Looks the column up by field name, so a name that is not in the current result set is
        /// ignored and no exception is thrown.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (col != null)
            {
                col.Width = width;
            }
        }

        public override void FormOnLoad()
        {
        }

        #region 初始化下拉控件

        /// <summary>
        /// Both date editors start at today, which makes the default search cover a single day.
        /// </summary>
        private void InitDictItem()
        {
            txtSendDate1.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtSendDate2.Text = DateTime.Now.ToString("yyyy-MM-dd");

            CListItem[] ResourceList = new CListItem[]
            {
                new CListItem("未回签", "0"),
                new CListItem("已回签", "1")
            };
            // The state filter offers "0" (未回签) and "1" (已回签). GetConditionSql sends its EditValue
            // straight to a.IsSigned, so these codes must match the stored column values.
            txtState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, ResourceList, null, "", "", "状态", false, "", true, "0", 70);

            ResourceList = new CListItem[]
            {
                new CListItem("下载日期", "0"),
                new CListItem("回签日期", "1"),
                new CListItem("转账日期", "2")
            };
            // Date-type codes "0", "1" and "2" are the codes GetConditionSql maps to DownDate,
            // SignDate and AccountDate.
            txtDateType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, ResourceList, null, "", "", "状态", false, "", true, "0", 70);

            //加载银行名称
            CListItem[] stationList = DictItemUtil.GetDictByDictType("银行名称2");
            // Fills the bank-type picker from the dictionary entries of type 银行名称2. Its selected
            // value is later compared with a.BankType.
            txtBankName.BindCustomGridLookUpEdit(stationList);
        }

        #endregion

        #region 事件处理方法

        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Gives the exporter the full current DataTable rather than only the rows shown on
            // screen.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }

        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Builds the where-fragment for the batch table, aliased "a". A non-null advanceCondition
        /// would be used as is. In the shown paths btnSearch_Click always clears it first, so the
        /// fragment always comes from the controls.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition s = advanceCondition;
            if (s == null)
            {
                s = new SearchCondition();

                // A date-type value other than "0", "1" or "2" adds no date condition at all, so
                // every date would then match.
                if (txtDateType.EditValue.ToString() == "0")
                {
                    s.AddDateCondition("a.DownDate", txtSendDate1, txtSendDate2);
                }
                else if (txtDateType.EditValue.ToString() == "1")
                {
                    s.AddDateCondition("a.SignDate", txtSendDate1, txtSendDate2);
                }
                else if (txtDateType.EditValue.ToString() == "2")
                {
                    s.AddDateCondition("a.AccountDate", txtSendDate1, txtSendDate2);
                }

                // The state condition is always added, so results are limited to exactly one
                // signing state. ToString on EditValue needs a selected value.
                s.AddCondition("a.IsSigned", txtState.EditValue.ToString(), SqlOperator.Equal);

                // Bank type and download code are optional. The bank filter applies only when a
                // value is chosen, and the code filter only when the trimmed text is not empty.
                if (txtBankName.EditValue != null) s.AddCondition("a.BankType", txtBankName.EditValue.ToString(), SqlOperator.Equal);
                if (txtOrderId.Text.Trim() != "") s.AddCondition("a.DownBillCode", txtOrderId.Text.Trim(), SqlOperator.Equal);
            }

            // Removes the "Where" keyword so the fragment can be passed to FindBySQLString and
            // also placed after the literal "where" in PZSql.
            string strwhere = s.BuildConditionSql().Replace("Where", "");

            return strwhere;
        }

        private void BindData()
        {
            // Column aliases come from the service. The three added afterwards label the columns
            // that the alias service does not name, or renames them.
            winGridView1.DisplayColumns =
                "HQStation,DownBillCode,DownPerson,DownDate,BankType,IsSigned,Signer,SignDate,AccountDate,SumBill,SumClaimCost,PassBill,PassClaimCost,IsQuick";
            winGridView1.ColumnNameAlias =
                CallerFactory<IClaimCostDownloadService>.Instance.GetColumnNameAlias();
            winGridView1.AddColumnAlias("IsSigned", "发款状态");
            winGridView1.AddColumnAlias("AccountDate", "转账时间");
            winGridView1.AddColumnAlias("IsQuick", "理赔类型");

            string strwhere = GetConditionSql();

            // The claim-type radio filter is appended after GetConditionSql, so it reaches both
            // the grid query and PZSql. 标准 keeps batches whose detail rows link to no claim with
            // IsQuickClaims=1, 快速 keeps batches with at least one such claim, and 全部 adds nothing.
            if (txtIsQuickClaims.Text == "标准")
            {
                strwhere += @" and (select count(1) from TFin_ClaimCostDownloadDetail c left join TC_Claims d  on c.ClaimID=d.ClaimID where c.DownBillCode=a.ID and IsQuickClaims=1)=0";

            }
            else if (txtIsQuickClaims.Text == "快速")
            {
                strwhere += @" and (select count(1) from TFin_ClaimCostDownloadDetail c left join TC_Claims d  on c.ClaimID=d.ClaimID where c.DownBillCode=a.ID and IsQuickClaims=1)>0";

            }

            // The IsQuick column uses the same subquery as the filter above. It shows 快速理赔 when a
            // batch contains any quick claim and is blank otherwise. Rows are ordered by a.id.
            var dt =
                CallerFactory<ISCardDownloadService>.Instance.FindBySQLString(
                    @"select id,HQStation,DownBillCode,DownPerson,DownDate,BankType,IsSigned,Signer,SignDate,AccountDate,SumBill,SumClaimCost,PassBill,PassClaimCost
            ,case when (select count(1) from TFin_ClaimCostDownloadDetail c left join TC_Claims d  on c.ClaimID=d.ClaimID where c.DownBillCode=a.ID and IsQuickClaims=1) >0 then '快速理赔' else '' end IsQuick from TFin_ClaimCostDownload a", strwhere, "a.id",
                    true);

            // Joins detail rows to their batch and freight bill, applies the same filter, and
            // keeps only detail rows with SignState 'Y'. Each result row gives one voucher line:
            // amount TClaimCost, BillID, SignDate and DownDate.
            PZSql =
                @"select TClaimCost,BillID,a.SignDate,a.DownDate from TFin_ClaimCostDownloadDetail b left join TFin_ClaimCostDownload a on b.DownBillCode=a.ID left join TF_FreightBill c on b.BillPkid=c.ID where " + strwhere+@" and b.SignState='Y'";

            // Export is enabled only when the start and end date texts are equal and the state is
            // "1", which means one day's signed batches. Any other search disables it again.
            if (txtSendDate1.Text == txtSendDate2.Text && txtState.EditValue.ToString() == "1")
            {
                btnExportPZ.Enabled = true;
            }
            else
            {
                btnExportPZ.Enabled = false;
            }

            // Assigning the data source fires gridView1_DataSourceChanged. On an empty result the
            // method shows a tip and returns before the column settings and footer sums below are
            // applied.
            winGridView1.DataSource = dt;
            if (dt.Rows.Count <= 0)
            {
                MessageDxUtil.ShowTips("无查询记录！");
                return;
            }
            // Indexes the grid columns by position, so this assumes the grid has at least as many
            // columns as the DataTable. BestFit runs after the fixed widths set in
            // DataSourceChanged and resizes each column again.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                winGridView1.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                winGridView1.gridView1.Columns[i].BestFit();
            }

            winGridView1.gridView1.OptionsView.ShowFooter = true;

            // The footer shows totals for the bill counts and claim amounts across all loaded
            // rows.
            winGridView1.gridView1.Columns["SumBill"].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["SumClaimCost"].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["PassBill"].SummaryItem.SummaryType = SummaryItemType.Sum;
            winGridView1.gridView1.Columns["PassClaimCost"].SummaryItem.SummaryType = SummaryItemType.Sum;

            winGridView1.PrintTitle = "赔付单下载报表";
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any stored condition so GetConditionSql rebuilds the filter from the current
            // controls.
            advanceCondition = null;
            BindData();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the detail form for the batch under the cursor. The IsSigned value decides the
        /// second constructor argument: false for "0" and true for "1". Any other value opens
        /// nothing.
        /// </summary>
        private void winGridView1_OnGridViewMouseDoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example when the grid is empty or
            // a group row is focused.
            int findex = winGridView1.gridView1.FocusedRowHandle;
            if (findex < 0)
            {
                return;
            }

            // The hit test makes sure the double-click landed on a data cell and not on a header
            // or empty area, even though a row already has focus.
            Point p = winGridView1.PointToClient(Control.MousePosition);
            GridHitInfo info = winGridView1.gridView1.CalcHitInfo(p);
            if (!info.InRowCell)
            {
                return;
            }
            DataRow dr = winGridView1.gridView1.GetDataRow(findex);

            string Id = dr["ID"].ToString();
            string isSigned = dr["IsSigned"].ToString();


            if (isSigned == "0")
            {
                FrmClaimCostSignDetail frm = new FrmClaimCostSignDetail(Id, false);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }
            }
            else if (isSigned == "1")
            {
                FrmClaimCostSignDetail frm = new FrmClaimCostSignDetail(Id, true);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    BindData();
                }
            }
        }

        /// <summary>
        /// Writes one voucher as an Excel sheet from the rows of the last PZSql. Each non-zero
        /// TClaimCost becomes a debit line on account code. One closing line on code3 then credits
        /// their total, so the voucher balances.
        /// </summary>
        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            string money = "TClaimCost";
            string code = "122113";
            string code3 = "100202";

            // For 标准 claims the debit account changes. It applies to both the detail lines and the
            // closing line's counter-account.
            if (txtIsQuickClaims.Text == "标准")
            {
                code = "12210402";
            }
                // The suggested file name ends with today's date as yyyyMMdd. Cancelling the
                // dialog gives an empty path and nothing is queried or written.
                var filepath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "发放赔付款凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filepath))
            {
                // The column order and Chinese headers form the import layout of the voucher
                // sheet. Only 行号 carries the |int suffix; every other column receives text.
                var exportData =
 DataTableHelper.CreateTable(@"会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");

                int i = 1;

                // Runs the stored PZSql. If the search it was built from returned nothing here, a
                // tip is shown and no file is written.
                var dataSQL = CallerFactory<ICommonFunctionService>.Instance.SqlTable(PZSql);
                if (dataSQL.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("无查询记录！");
                    return;
                }
                for (int j = 0; j < dataSQL.Rows.Count; j++)
                {
                    if (dataSQL.Rows[j][money].ToString().ToDecimal(0) == 0) continue;

                    // Each debit line takes its period (month number), document date and dates
                    // from its own row's SignDate.
                    var SignDate = Convert.ToDateTime(dataSQL.Rows[j]["SignDate"]);

                    var row = exportData.NewRow();
                    row["会计期间"] = SignDate.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = i++;
                    row["制单日期"] = SignDate.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "李明";
                    row["审核人"] = "";
                    row["记账人"] = "赵华";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    // The summary reads like "03月03日转赔付款" followed by the row's BillID, with the
                    // SignDate shown as month and day.
                    row["摘要"] = dataSQL.Rows[j]["SignDate"].ToString().ToDateTime().ToString("MM月dd日") + "转赔付款" +
                                dataSQL.Rows[j]["BillID"].ToString();
                    row["科目编码"] = code;
                    row["币种"] = "";

                    row["借方金额"] = dataSQL.Rows[j][money].ToString();
                    // Debit lines always carry a zero credit. The closing line does the reverse,
                    // with a zero debit and the total as credit.
                    row["贷方金额"] = "$0.00";
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = SignDate.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    // Each debit line names code3 as its counter-account, and the closing line
                    // names code, so both sides point at each other.
                    row["对方科目编码"] = code3;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = SignDate.ToString("yyyy-MM-dd");
                    row["外部凭证会计期间"] = "";
                    row["外部凭证业务类型"] = "";
                    row["外部凭证业务号"] = "";
                    row["日期"] = "";
                    row["标志"] = "";
                    row["外部凭证单据号"] = "0";
                    row["凭证是否可修改"] = "1";

                    row["凭证分录是否可增删"] = "0";
                    row["凭证合计金额是否保值"] = "0";
                    row["分录数值是否可修改"] = "1";
                    row["分录科目是否可修改"] = "1";
                    row["分录受控科目可用状态"] = "***";
                    row["分录往来项是否可修改"] = "1";
                    row["分录部门是否可修改"] = "1";
                    row["分录项目是否可修改"] = "1";
                    row["分录往来项是否必输"] = "0";
                    row["自定义字段1"] = "";
                    row["自定义字段2"] = "";
                    row["自定义字段3"] = "";
                    row["自定义字段4"] = "";
                    row["自定义字段5"] = "";
                    row["自定义字段6"] = "";
                    row["自定义字段7"] = "";
                    row["自定义字段8"] = "";
                    row["自定义字段9"] = "";
                    row["自定义字段10"] = "";
                    row["现金项目编号"] = "";
                    row["现金借方"] = "";
                    row["现金贷方"] = "";

                    exportData.Rows.Add(row);

                }

                // The closing line's dates come from the first fetched row. The export is only
                // enabled for a single day, so this is meant to match the debit lines.
                var SignDate2 = Convert.ToDateTime(dataSQL.Rows[0]["SignDate"]);

                var rowAll = exportData.NewRow();
                rowAll["会计期间"] = SignDate2.Month.ToString();
                rowAll["凭证类别字"] = "记";
                rowAll["凭证类别排序号"] = "1";
                rowAll["凭证编号"] = "179";
                // Takes the next number after the last debit line, so line numbers run on without
                // gaps.
                rowAll["行号"] = i++;
                rowAll["制单日期"] = SignDate2.ToString("yyyy-MM-dd");
                rowAll["附单据数"] = "-1";
                rowAll["制单人"] = "李明";
                rowAll["审核人"] = "";
                rowAll["记账人"] = "赵华";
                rowAll["记账标志"] = "0";
                rowAll["出纳人"] = "";
                rowAll["凭证标志"] = "";
                rowAll["凭证头自定义项1"] = "";
                rowAll["凭证头自定义项2"] = "";
                rowAll["摘要"] = SignDate2.ToString("MM月dd日") + "银行转赔付款";
                rowAll["科目编码"] = code3;
                rowAll["币种"] = "";
                rowAll["借方金额"] = "$0.00";
                // DataTable.Compute totals TClaimCost over all fetched rows. The zero rows skipped
                // above add nothing, so the credit equals the sum of the debit lines, for example
                // 100 + 250 = 350.
                rowAll["贷方金额"] = dataSQL.Compute("sum(" + money + ")", "").ToString();
                rowAll["外币借方金额"] = "0";
                rowAll["外币贷方金额"] = "0";
                rowAll["汇率"] = "0";
                rowAll["数量借方"] = "0";
                rowAll["数量贷方"] = "0";
                rowAll["结算方式编码"] = "";
                rowAll["票号"] = "";
                rowAll["票号发生日期"] = SignDate2.ToString("yyyy-MM-dd");
                rowAll["部门编码"] = "";
                rowAll["职员编码"] = "";
                rowAll["客户编码"] = "";
                rowAll["项目大类编码"] =  "";
                rowAll["业务员"] = "";
                rowAll["对方科目编码"] =  code;
                rowAll["银行帐两清标志"] = "";
                rowAll["往来帐两清标志"] = "";
                rowAll["是否核销"] =  "0";
                rowAll["外部凭证帐套号"] = "";
                rowAll["外部凭证会计年度"] = "";
                rowAll["外部凭证系统名称"] = "";
                rowAll["外部凭证系统版本号"] = "";
                rowAll["外部凭证制单日期"] = SignDate2.ToString("yyyy-MM-dd");
                rowAll["外部凭证会计期间"] = "";
                rowAll["外部凭证业务类型"] = "";
                rowAll["外部凭证业务号"] = "";
                rowAll["日期"] = "";
                rowAll["标志"] = "";
                rowAll["外部凭证单据号"] = "0";
                rowAll["凭证是否可修改"] = "1";
                rowAll["凭证分录是否可增删"] = "0";
                rowAll["凭证合计金额是否保值"] = "0";
                rowAll["分录数值是否可修改"] = "1";
                rowAll["分录科目是否可修改"] = "1";
                rowAll["分录受控科目可用状态"] = "***";
                rowAll["分录往来项是否可修改"] = "1";
                rowAll["分录部门是否可修改"] = "1";
                rowAll["分录项目是否可修改"] = "1";
                rowAll["分录往来项是否必输"] = "0";
                rowAll["自定义字段1"] = "";
                rowAll["自定义字段2"] = "";
                rowAll["自定义字段3"] = "";
                rowAll["自定义字段4"] = "";
                rowAll["自定义字段5"] = "";
                rowAll["自定义字段6"] = "";
                rowAll["自定义字段7"] = "";
                rowAll["自定义字段8"] = "";
                rowAll["自定义字段9"] = "";
                rowAll["自定义字段10"] = "";
                rowAll["现金项目编号"] = "";
                rowAll["现金借方"] = "";
                rowAll["现金贷方"] = "";
                exportData.Rows.Add(rowAll);
                
                try
                {
                    string errorstr = "";
                    // Errors are reported in two ways: through errorstr, which shows a message and
                    // stops, or as an exception, which is logged and shown.
                    AsposeExcelTools.DataTableToExcel2(exportData, filepath, out errorstr);

                    if (!string.IsNullOrEmpty(errorstr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorstr));
                        return;
                    }
                    else
                    {
                        // On success the user may open the file with the program registered for
                        // its extension.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filepath);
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
