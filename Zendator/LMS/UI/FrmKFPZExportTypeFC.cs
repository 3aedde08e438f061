/*
 * Builds a spreadsheet of accounting-voucher lines from a table of per-station amounts supplied by
 * the caller, for one fee type and one outlet type picked in two drop-down lists. The constructor
 * stores the voucher date and the source table. The Load handler locks the window size and
 * preselects the first entry of each list. The Export handler maps the chosen fee type to a pair
 * of account codes, asks for a save path, fills a new DataTable with one line per source row whose
 * relevant amounts are not all zero plus one total line, and writes that table to an .xls file.
 * All lines share one voucher number and take consecutive values of a running line counter, so the
 * row order of the table is the line order of the voucher.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// 选择分成扣税金类型
    /// </summary>
    public partial class FrmKFPZExportTypeFC : BaseEditFormMY
    {
        /// <summary>
        /// Voucher date, parsed once in the constructor. Its month fills the period column and
        /// begins every summary text, and its yyyy-MM-dd form fills each date column. The suggested
        /// file name uses the current clock instead, so the two dates can differ.
        /// </summary>
        DateTime systime;
        /// <summary>
        /// Source rows, read by column name during export. The empty table created here is replaced
        /// in the constructor by the caller's table. Since a DataTable is a reference type, the
        /// export reads whatever that table holds when the button is clicked, not a copy taken at
        /// construction.
        /// </summary>
        DataTable dtList = new DataTable();
        /// <summary>
        /// Takes the voucher date as text and the source table. The reads below expect the columns
        /// StationName, FinCode and the fee columns of the chosen type, such as KFHTAX and KDHTAX
        /// for tax or BackFHYT for the shipping refund. A column that is missing makes DataRow
        /// indexing throw ArgumentException when that type is exported.
        /// </summary>
        public FrmKFPZExportTypeFC(string date, DataTable dt)
        {
            // Builds the controls first, so both lists and their items exist before the Load
            // handler sets their selection.
            InitializeComponent();

            // Converted with the framework's ToDateTime extension. The result is the only date
            // written into the voucher rows.
            systime = date.ToDateTime();
            // Keeps a reference to the caller's table; rows are read from it only when Export is
            // clicked.
            dtList = dt;
        }

        /// <summary>
        /// Closes the form without exporting. Nothing is written unless an export has already run.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when the form is first shown, which is before the user can click Export, so the
        /// selections set here are in place for the first export.
        /// </summary>
        private void FrmSelExportType_Load(object sender, EventArgs e)
        {
            // Turning off maximize and minimize and fixing the border keeps the form at the size
            // laid out in the designer.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            // Both lists use the drop-down-only style, so Text always equals the selected item.
            // Selecting index 0 means Export never sees empty text. With the designer's item
            // order, the defaults are the shipping-subsidy refund type and the 分部 outlet type.
            ddlType.SelectedIndex = 0;
            ddlCityType.SelectedIndex = 0;
        }

        //导出分成凭证
        private void btnExport_Click(object sender, EventArgs e)
        {
            //传入点的凭证
            DataRow[] rows = null;

            // Running total of the amounts written on the per-station lines of the chosen type.
            // Each type's block resets it to 0 and writes it on the total line, so the total line
            // balances the station lines. Example: station amounts of 15 and 3 give a total of 18.
            decimal totlemoney = 0;
            string jfkmcode = "";//借方科目
            // In the deduction types the code writes this account as the 科目编码 of the per-station
            // debit lines. In the refund types it becomes the account of the total debit line. The
            // lines on the opposite side cite it in 对方科目编码.
            string dfkmcode = "";//贷方科目
            // Counterpart account. In the deduction types the total credit line posts to it; in
            // the refund types the per-station credit lines post to it.
            string bkmcode = "";//备用科目

            // The chosen fee type text is appended to every summary so that each line names its
            // type. The blocks below compare ddlType.Text against the same literal strings, so
            // renaming an item in the designer list also means changing every comparison here, or
            // no block runs and only an empty table is written.
            string ExportType = ddlType.Text;
            // Outlet type text. It goes into the file name and the total line's summary, and for
            // the management fee it also decides how many extra account lines are written.
            string CityType = ddlCityType.Text;

            //扣税金类型
            if (ddlType.Text == "扣税金")
            {
                jfkmcode = "KTAX";
                // All the deduction types set the same per-station account. Only bkmcode varies
                // between them, and some types share a counterpart.
                dfkmcode = "112202";
                bkmcode = "222101";
            }
            //扣装卸费
            else if (ddlType.Text == "扣装卸费")
            {
                jfkmcode = "";
                // The loading-fee and management-fee deductions set an identical pair of codes.
                // Their lines differ only in which fee columns are summed and in the summary text.
                dfkmcode = "112202";
                bkmcode = "221101";
            }
            //扣配送费
            else if (ddlType.Text == "扣配送费")
            {
                jfkmcode = "";
                // The distribution-fee deduction uses a counterpart code that no other type sets.
                dfkmcode = "112202";
                bkmcode = "22020310";
            }
            //扣回扣
            else if (ddlType.Text == "扣回扣")
            {
                jfkmcode = "";
                // The rebate deduction also has a counterpart code of its own. Its per-station
                // account matches the other deductions.
                dfkmcode = "112202";
                bkmcode = "22020306";
            }
            //扣发货补贴
            else if (ddlType.Text == "扣发货补贴")
            {
                jfkmcode = "";
                // The shipping-subsidy and arrival-subsidy deductions set the same pair of codes.
                // The two refund types below use that pair with the two codes swapped.
                dfkmcode = "112202";
                bkmcode = "22020311";
            }
            //返发货补贴
            else if (ddlType.Text == "返发货补贴")
            {
                jfkmcode = "";
                // Swapping the pair for the refund makes the total line post to the code that the
                // subsidy deductions credit, and makes the station lines post to the code that the
                // deductions debit per station. Because the debit and credit columns are also
                // reversed in the refund blocks, each account keeps its own line role while the
                // direction of the entry flips.
                dfkmcode = "22020311";
                bkmcode = "112202";
            }
            //扣管理费
            else if (ddlType.Text == "扣管理费")
            {
                jfkmcode = "";
                // The management fee reuses the loading-fee pair. Its station lines add extra
                // counterpart codes, and its block appends additional lines after the total.
                dfkmcode = "112202";
                bkmcode = "221101";
            }
            //扣到货补贴
            else if (ddlType.Text == "扣到货补贴")
            {
                jfkmcode = "";
                // The arrival-subsidy deduction sets the same pair as the shipping-subsidy
                // deduction.
                dfkmcode = "112202";
                bkmcode = "22020311";
            }
            //返到货补贴
            else if (ddlType.Text == "返到货补贴")
            {
                jfkmcode = "";
                // The arrival-subsidy refund mirrors the shipping-subsidy refund, with the same
                // swapped pair.
                dfkmcode = "22020311";
                bkmcode = "112202";
            }

            // Asks for a save location and suggests a name built from the outlet type, the fee
            // type, a fixed infix and today's date in yyyyMMdd form from the system clock. For
            // example, 分部 with 扣税金 gives 分部扣税金(分成日报)凭证- followed by the eight date digits and
            // .xls.
            String filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", CityType + ddlType.Text + "(分成日报)凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            // An empty or null path returns from the handler with nothing built and nothing
            // written.
            if (!string.IsNullOrEmpty(filePath))
            {
                // Creates the empty voucher table from one comma-separated header list. The rows
                // below fill its columns by name, and assigning a name missing from this list
                // throws ArgumentException. 行号 is the only column carrying a |int marker, and it
                // receives the int line counter.
                DataTable dtExcel = DataTableHelper.CreateTable(@"会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                // Line counter for the whole voucher. It starts at 1; each line added takes the
                // current value and then advances it, so lines are numbered 1, 2, 3 in the order
                // they are added to the table.
                int nRowNum = 1;
                // The filter 1=1 is true for every row, so this returns all source rows as an
                // array in table order. The voucher's station lines follow that order.
                rows = dtList.Select("1=1");

                #region 扣装卸费
                // The loading-fee deduction sums six fee columns for each source row: KFHXCF,
                // KFHZCF, KFHZYF, KDHXCF, KDHZCF and KDHZYF.
                if (ddlType.Text == "扣装卸费")
                {
                    // Reset before summing, so the total reflects only the rows of this block.
                    totlemoney = 0;
                    // A source row produces a line only when at least one of the six columns is
                    // non-zero. The test checks each column, not their sum, so values of 5 and -5
                    // still produce a line whose amount is 0.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHXCF"].ToString().ToDecimal(0) == 0) && (rows[i]["KFHZCF"].ToString().ToDecimal(0) == 0) &&
                            (rows[i]["KFHZYF"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHXCF"].ToString().ToDecimal(0) == 0) &&
                            (rows[i]["KDHZCF"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHZYF"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: KFHXCF of 10, KDHZYF of 5.5 and the other four at 0 give
                            // 15.5 for this station.
                            decimal money = rows[i]["KFHXCF"].ToString().ToDecimal(0) + rows[i]["KFHZCF"].ToString().ToDecimal(0) +
                                rows[i]["KFHZYF"].ToString().ToDecimal(0) + rows[i]["KDHXCF"].ToString().ToDecimal(0) +
                                rows[i]["KDHZCF"].ToString().ToDecimal(0) + rows[i]["KDHZYF"].ToString().ToDecimal(0);
                            // Accumulated for the total line. With stations of 15.5 and 3 and an
                            // all-zero station skipped, the total is 18.5. The station lines are
                            // numbered 1 and 2, and the total line gets 3.
                            totlemoney += money;

                            // NewRow only creates a row with this table's schema. The row is not
                            // part of the table until Rows.Add at the end of this branch.
                            DataRow dr = dtExcel.NewRow();
                            // The accounting period holds only the month number, for example 3 for
                            // a March voucher date. The year is not written to this column.
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            // All lines in the file get the same category, sort number and voucher
                            // number. They form a single voucher and are told apart only by 行号.
                            dr["凭证编号"] = "179";
                            // Takes the current counter value and advances it, so the next line
                            // gets the next number.
                            dr["行号"] = nRowNum++;
                            // Date comes from systime in yyyy-MM-dd form, not from the current
                            // clock used in the file name.
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            // The summary is the month, 月, the station name and the fee type. For
                            // month 3 and a station named A it reads 3月A扣装卸费.
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            // Each station line posts to dfkmcode on the debit side.
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            // decimal.ToString uses the current culture and keeps the value's
                            // scale, so 15.50 is written as 15.50, not 15.5.
                            dr["借方金额"] = money.ToString();
                            // The unused amount column holds the fixed text $0.00 rather than a
                            // number. Every line in the file uses this text for its empty side.
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            // Customer code comes from the source row's FinCode and ties this
                            // debit to the station. The total line leaves it blank.
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            // The counterpart field cites the account that the total line credits.
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            // Added inside the loop, so every station line of this block comes
                            // before the total line.
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total line. It is added once after the loop even when no station qualified;
                    // in that case it carries a credit of 0 and is numbered 1.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    // The total line's summary names the outlet type where the station lines name
                    // a station.
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    // Credits bkmcode with the sum of all station debits, so the debits and
                    // credits of the voucher are equal.
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    // The sum written as text. For the example stations this is 18.5.
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    // No customer code on the total line, because it covers all stations rather
                    // than one.
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    // Cites the per-station account as counterpart, mirroring the station lines.
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    // Adding the total after the loop fixes the order: station lines first, then
                    // the total.
                    dtExcel.Rows.Add(row);

                }
                #endregion
                #region 扣配送费
                // The distribution-fee deduction sums KFHPSF and KDHPSF. Otherwise it follows the
                // loading-fee pattern of station debits and then one total credit.
                if (ddlType.Text == "扣配送费")
                {
                    totlemoney = 0;
                    // Rows where both columns are 0 are skipped; any other row adds one debit
                    // line.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHPSF"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHPSF"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: KFHPSF of 20 and KDHPSF of 0 give a station line of 20.
                            decimal money = rows[i]["KFHPSF"].ToString().ToDecimal(0) + rows[i]["KDHPSF"].ToString().ToDecimal(0);
                            // Kept in step with the station lines, so the total credit below
                            // equals their sum.
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit for the distribution fee, numbered after the last station line.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    // Posts to the distribution counterpart account, which no other type uses.
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                }
                #endregion
                #region 扣回扣
                // The rebate deduction reads KFHXXF and KDHXXF and keeps the same order of station
                // lines followed by the total.
                if (ddlType.Text == "扣回扣")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHXXF"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHXXF"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: a row with KDHXXF of 7 and KFHXXF of 0 gives a station line
                            // of 7.
                            decimal money = rows[i]["KFHXXF"].ToString().ToDecimal(0) + rows[i]["KDHXXF"].ToString().ToDecimal(0);
                            // Added to the total that the closing credit line will carry.
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit to the rebate counterpart, equal to the sum of the rebate
                    // station debits.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                }
                #endregion
                #region 扣税金
                // The tax deduction reads KFHTAX and KDHTAX.
                if (ddlType.Text == "扣税金")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHTAX"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHTAX"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Decimal addition keeps two places here: 12.34 and 0.66 give 13.00,
                            // which is written as 13.00.
                            decimal money = rows[i]["KFHTAX"].ToString().ToDecimal(0) + rows[i]["KDHTAX"].ToString().ToDecimal(0);
                            // The total carries the summed tax of all qualifying stations.
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit for tax, posted to the tax counterpart account.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);
                }
                #endregion
                #region 扣发货补贴
                // The shipping-subsidy deduction reads KFHYTS and KDHYTS.
                if (ddlType.Text == "扣发货补贴")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHYTS"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHYTS"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: 6 and 4 give a station line of 10.
                            decimal money = rows[i]["KFHYTS"].ToString().ToDecimal(0) + rows[i]["KDHYTS"].ToString().ToDecimal(0);
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit to the subsidy counterpart; the arrival-subsidy deduction
                    // credits the same account.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);
                }
                #endregion
                #region 扣管理费
                // The management-fee deduction reads KFHZBYT and KDHZBYT. After the station lines
                // and the total it appends two or three extra lines, depending on the outlet type.
                if (ddlType.Text == "扣管理费")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHZBYT"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHZBYT"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: 30 and 0 give a station line of 30.
                            decimal money = rows[i]["KFHZBYT"].ToString().ToDecimal(0) + rows[i]["KDHZBYT"].ToString().ToDecimal(0);
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            // Here the station lines cite a comma-joined list of counterparts:
                            // bkmcode plus the accounts of the extra lines written after the
                            // total. 分部 appends two codes, matching its two extra lines.
                            if (CityType == "分部")
                            {
                                dr["对方科目编码"] = bkmcode + ",22020312,640103";
                            }
                            else
                            {
                                // Any outlet type other than 分部 appends three codes. These are the
                                // three accounts that the 分公司 extra lines post to.
                                dr["对方科目编码"] = bkmcode + ",22020312,640103,640114";
                            }

                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit for the management fee. It is added before the extra lines, so
                    // those lines get the next numbers.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + "扣装卸费";
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                    #region 管理费手续费的凭证
                    // Two extra lines for 分部 and three otherwise. Keep this count equal to the
                    // number of codes appended to the station lines' counterpart list above.
                    int tatalRow = CityType == "分部" ? 2:3;
                    for (int i = 0; i < tatalRow; i++)
                    {
                        DataRow sxfrow = dtExcel.NewRow();
                        sxfrow["会计期间"] = systime.Month.ToString();
                        sxfrow["凭证类别字"] = "记";
                        sxfrow["凭证类别排序号"] = "1";
                        sxfrow["凭证编号"] = "179";
                        sxfrow["行号"] = nRowNum++;
                        sxfrow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        sxfrow["附单据数"] = "-1";
                        sxfrow["制单人"] = "张三";
                        sxfrow["审核人"] = "";
                        sxfrow["记账人"] = "李四";
                        sxfrow["记账标志"] = "0";
                        sxfrow["出纳人"] = "";
                        sxfrow["凭证标志"] = "";
                        sxfrow["凭证头自定义项1"] = "";
                        sxfrow["凭证头自定义项2"] = "";
                        // For 分部, passes 0 and 1 each set a fixed summary and account. The month
                        // number is prefixed to each summary.
                        if (CityType == "分部")
                        {
                            if (i == 0)
                            {
                                sxfrow["摘要"] = systime.Month + "月分部扣管理费返介绍人费用";
                                sxfrow["科目编码"] = "22020312";
                            }
                            else if (i == 1)
                            {
                                sxfrow["摘要"] = systime.Month + "示例物流装卸费差额";
                                sxfrow["科目编码"] = "640103";
                            }
                        }
                        else if (CityType == "分公司")
                        {
                            // For 分公司, the three passes post to the same three accounts that were
                            // appended to the station lines' counterpart list, each with a fixed
                            // summary prefixed by the month number.
                            if (i == 0)
                            {
                                sxfrow["摘要"] = systime.Month + "月分公司扣管理费返介绍人费用";
                                sxfrow["科目编码"] = "22020312";
                            }
                            else if (i == 1)
                            {
                                sxfrow["摘要"] = systime.Month + "分公司扣管理费安阳林州";
                                sxfrow["科目编码"] = "640114";
                            }
                            else if (i == 2)
                            {
                                sxfrow["摘要"] = systime.Month + "白沟装卸费差额";
                                sxfrow["科目编码"] = "640103";
                            }
                        }
                        sxfrow["币种"] = "";
                        // Both amounts hold $0.00, so these lines add nothing to either side and
                        // the debits and credits stay equal.
                        sxfrow["借方金额"] = "$0.00";
                        sxfrow["贷方金额"] = "$0.00";
                        sxfrow["外币借方金额"] = "0";
                        sxfrow["外币贷方金额"] = "0";
                        sxfrow["汇率"] = "0";
                        sxfrow["数量借方"] = "0";
                        sxfrow["数量贷方"] = "0";
                        sxfrow["结算方式编码"] = "";
                        sxfrow["票号"] = "";
                        sxfrow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        sxfrow["部门编码"] = "";
                        sxfrow["职员编码"] = "";
                        sxfrow["客户编码"] = "";
                        sxfrow["供应商编码"] = "";
                        sxfrow["项目大类编码"] = "";
                        sxfrow["业务员"] = "";
                        // Counterpart is the per-station account, as on the total line.
                        sxfrow["对方科目编码"] = dfkmcode;
                        sxfrow["银行帐两清标志"] = "";
                        sxfrow["往来帐两清标志"] = "";
                        sxfrow["是否核销"] = "0";
                        sxfrow["外部凭证帐套号"] = "";
                        sxfrow["外部凭证会计年度"] = "";
                        sxfrow["外部凭证系统名称"] = "";
                        sxfrow["外部凭证系统版本号"] = "";
                        sxfrow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        sxfrow["外部凭证会计期间"] = "";
                        sxfrow["外部凭证业务类型"] = "";
                        sxfrow["外部凭证业务号"] = "";
                        sxfrow["日期"] = "";
                        sxfrow["标志"] = "";
                        sxfrow["外部凭证单据号"] = "0";
                        sxfrow["凭证是否可修改"] = "1";
                        sxfrow["凭证分录是否可增删"] = "0";
                        sxfrow["凭证合计金额是否保值"] = "0";
                        sxfrow["分录数值是否可修改"] = "1";
                        sxfrow["分录科目是否可修改"] = "1";
                        sxfrow["分录受控科目可用状态"] = "***";
                        sxfrow["分录往来项是否可修改"] = "1";
                        sxfrow["分录部门是否可修改"] = "1";
                        sxfrow["分录项目是否可修改"] = "1";
                        sxfrow["分录往来项是否必输"] = "0";
                        sxfrow["自定义字段1"] = "";
                        sxfrow["自定义字段2"] = "";
                        sxfrow["自定义字段3"] = "";
                        sxfrow["自定义字段4"] = "";
                        sxfrow["自定义字段5"] = "";
                        sxfrow["自定义字段6"] = "";
                        sxfrow["自定义字段7"] = "";
                        sxfrow["自定义字段8"] = "";
                        sxfrow["自定义字段9"] = "";
                        sxfrow["自定义字段10"] = "";
                        sxfrow["现金项目编号"] = "";
                        sxfrow["现金借方"] = "";
                        sxfrow["现金贷方"] = "";
                        // Added after the total, so the extra lines close the voucher.
                        dtExcel.Rows.Add(sxfrow);
                    }
                    #endregion
                }
                #endregion
                #region 返发货补贴
                // The shipping-subsidy refund reads one column, BackFHYT. The total line comes
                // first and the station lines after it, so the source rows are walked twice.
                if (ddlType.Text == "返发货补贴")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // The first pass only sums and writes nothing. The total must be known
                        // before the total line takes line number 1.
                        if ((rows[i]["BackFHYT"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            decimal money = rows[i]["BackFHYT"].ToString().ToDecimal(0);
                            totlemoney += money;
                        }
                    }

                    // The total line is added first. It is numbered 1 because no other line
                    // precedes it in this export.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    // The total line debits dfkmcode, which for the refunds holds the account that
                    // the subsidy deductions credit on their total line.
                    row["科目编码"] = dfkmcode;
                    row["币种"] = "";
                    // Example: station refunds of 8 and 4 give a debit of 12 here.
                    row["借方金额"] = totlemoney.ToString();
                    row["贷方金额"] = "$0.00";
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    // Cites the per-station account as counterpart.
                    row["对方科目编码"] = bkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                    // The second pass writes one credit line per station with a non-zero BackFHYT.
                    // It repeats the first pass's test, so the lines written here add up to the
                    // total already written.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["BackFHYT"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            decimal money = rows[i]["BackFHYT"].ToString().ToDecimal(0);
                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            // Station lines post to bkmcode on the credit side.
                            dr["科目编码"] = bkmcode;   
                            dr["币种"] = "";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = money.ToString();
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            // Counterpart is the account debited by the total line.
                            dr["对方科目编码"] = dfkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }     
                }
                #endregion
                #region 返到货补贴
                // The arrival-subsidy refund uses the same two-pass layout as the shipping refund
                // but reads BackDHYT.
                if (ddlType.Text == "返到货补贴")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // First pass: sum only, so the total line can be written before the
                        // station lines.
                        if ((rows[i]["BackDHYT"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            decimal money = rows[i]["BackDHYT"].ToString().ToDecimal(0);
                            totlemoney += money;
                        }
                    }

                    // Total debit line, numbered 1, carrying the sum of all non-zero BackDHYT
                    // values.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    row["科目编码"] = dfkmcode;
                    row["币种"] = "";
                    row["借方金额"] = totlemoney.ToString();
                    row["贷方金额"] = "$0.00";
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = bkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                    // Second pass: one credit line per station with a non-zero BackDHYT, numbered
                    // from 2 upward.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["BackDHYT"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            decimal money = rows[i]["BackDHYT"].ToString().ToDecimal(0);
                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            // Credits the per-station account, so the station credits balance the
                            // debit on the total line.
                            dr["科目编码"] = bkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = money.ToString();
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = dfkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }
                }
                #endregion
                #region 扣到货补贴
                // The arrival-subsidy deduction reads KFHYTE and KDHYTE, with station debits
                // followed by one total credit.
                if (ddlType.Text == "扣到货补贴")
                {
                    totlemoney = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if ((rows[i]["KFHYTE"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHYTE"].ToString().ToDecimal(0) == 0))
                        {

                        }
                        else
                        {
                            // Example: 2.5 and 1.5 give a station line of 4.0.
                            decimal money = rows[i]["KFHYTE"].ToString().ToDecimal(0) + rows[i]["KDHYTE"].ToString().ToDecimal(0);
                            totlemoney += money;

                            DataRow dr = dtExcel.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = nRowNum++;
                            dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "张三";
                            dr["审核人"] = "";
                            dr["记账人"] = "李四";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ExportType;
                            dr["科目编码"] = dfkmcode;
                            dr["币种"] = "";
                            dr["借方金额"] = money.ToString();
                            dr["贷方金额"] = "$0.00";
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = rows[i]["FinCode"].ToString();
                            dr["供应商编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = bkmcode;
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            dr["外部凭证会计期间"] = "";
                            dr["外部凭证业务类型"] = "";
                            dr["外部凭证业务号"] = "";
                            dr["日期"] = "";
                            dr["标志"] = "";
                            dr["外部凭证单据号"] = "0";
                            dr["凭证是否可修改"] = "1";
                            dr["凭证分录是否可增删"] = "0";
                            dr["凭证合计金额是否保值"] = "0";
                            dr["分录数值是否可修改"] = "1";
                            dr["分录科目是否可修改"] = "1";
                            dr["分录受控科目可用状态"] = "***";
                            dr["分录往来项是否可修改"] = "1";
                            dr["分录部门是否可修改"] = "1";
                            dr["分录项目是否可修改"] = "1";
                            dr["分录往来项是否必输"] = "0";
                            dr["自定义字段1"] = "";
                            dr["自定义字段2"] = "";
                            dr["自定义字段3"] = "";
                            dr["自定义字段4"] = "";
                            dr["自定义字段5"] = "";
                            dr["自定义字段6"] = "";
                            dr["自定义字段7"] = "";
                            dr["自定义字段8"] = "";
                            dr["自定义字段9"] = "";
                            dr["自定义字段10"] = "";
                            dr["现金项目编号"] = "";
                            dr["现金借方"] = "";
                            dr["现金贷方"] = "";
                            dtExcel.Rows.Add(dr);
                        }
                    }

                    // Total credit to the subsidy counterpart, numbered after the last station
                    // line.
                    DataRow row = dtExcel.NewRow();
                    row["会计期间"] = systime.Month.ToString();
                    row["凭证类别字"] = "记";
                    row["凭证类别排序号"] = "1";
                    row["凭证编号"] = "179";
                    row["行号"] = nRowNum++;
                    row["制单日期"] = systime.ToString("yyyy-MM-dd");
                    row["附单据数"] = "-1";
                    row["制单人"] = "张三";
                    row["审核人"] = "";
                    row["记账人"] = "李四";
                    row["记账标志"] = "0";
                    row["出纳人"] = "";
                    row["凭证标志"] = "";
                    row["凭证头自定义项1"] = "";
                    row["凭证头自定义项2"] = "";
                    row["摘要"] = systime.Month + "月" + CityType + ExportType;
                    row["科目编码"] = bkmcode;
                    row["币种"] = "";
                    row["借方金额"] = "$0.00";
                    row["贷方金额"] = totlemoney.ToString();
                    row["外币借方金额"] = "0";
                    row["外币贷方金额"] = "0";
                    row["汇率"] = "0";
                    row["数量借方"] = "0";
                    row["数量贷方"] = "0";
                    row["结算方式编码"] = "";
                    row["票号"] = "";
                    row["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    row["部门编码"] = "";
                    row["职员编码"] = "";
                    row["客户编码"] = "";
                    row["供应商编码"] = "";
                    row["项目大类编码"] = "";
                    row["业务员"] = "";
                    row["对方科目编码"] = dfkmcode;
                    row["银行帐两清标志"] = "";
                    row["往来帐两清标志"] = "";
                    row["是否核销"] = "0";
                    row["外部凭证帐套号"] = "";
                    row["外部凭证会计年度"] = "";
                    row["外部凭证系统名称"] = "";
                    row["外部凭证系统版本号"] = "";
                    row["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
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
                    dtExcel.Rows.Add(row);

                }
                #endregion
                #region 扣补贴
                else if (ddlType.Text == "扣补贴")
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if (ddlType.Text == "扣补贴")
                        {
                            if ((rows[i]["KFHYTS"].ToString().ToDecimal(0) == 0) && (rows[i]["KFHYTE"].ToString().ToDecimal(0) == 0
                            && (rows[i]["KFHZBYT"].ToString().ToDecimal(0) == 0) && (rows[i]["KFHXXF"].ToString().ToDecimal(0) == 0)
                            && (rows[i]["KDHYTS"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHYTE"].ToString().ToDecimal(0) == 0)
                            && (rows[i]["KDHZBYT"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHXXF"].ToString().ToDecimal(0) == 0)))
                            {
                            }
                            else
                            {
                                decimal money = rows[i]["KFHYTS"].ToString().ToDecimal(0) + rows[i]["KFHYTE"].ToString().ToDecimal(0)
                                    + rows[i]["KFHZBYT"].ToString().ToDecimal(0) + rows[i]["KFHXXF"].ToString().ToDecimal(0)
                                    + rows[i]["KDHYTS"].ToString().ToDecimal(0) + rows[i]["KDHYTE"].ToString().ToDecimal(0)
                                    + rows[i]["KDHZBYT"].ToString().ToDecimal(0) + rows[i]["KDHXXF"].ToString().ToDecimal(0);
                                DataRow dr = dtExcel.NewRow();
                                dr["会计期间"] = systime.Month.ToString();
                                dr["凭证类别字"] = "记";
                                dr["凭证类别排序号"] = "1";
                                dr["凭证编号"] = "179";
                                dr["行号"] = nRowNum;
                                dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                                dr["附单据数"] = "-1";
                                dr["制单人"] = "张三";
                                dr["审核人"] = "";
                                dr["记账人"] = "李四";
                                dr["记账标志"] = "0";
                                dr["出纳人"] = "";
                                dr["凭证标志"] = "";
                                dr["凭证头自定义项1"] = "";
                                dr["凭证头自定义项2"] = "";
                                dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + "扣补贴、管理费、回扣";
                                dr["科目编码"] = dfkmcode;
                                dr["币种"] = "";
                                dr["借方金额"] = "$0.00";
                                dr["贷方金额"] = money.ToString();
                                dr["外币借方金额"] = "0";
                                dr["外币贷方金额"] = "0";
                                dr["汇率"] = "0";
                                dr["数量借方"] = "0";
                                dr["数量贷方"] = "0";
                                dr["结算方式编码"] = "";
                                dr["票号"] = "";
                                dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                                dr["部门编码"] = "";
                                dr["职员编码"] = "";
                                dr["客户编码"] = rows[i]["FinCode"].ToString();
                                dr["供应商编码"] = "";
                                dr["项目大类编码"] = "";
                                dr["业务员"] = "";
                                dr["对方科目编码"] = bkmcode;
                                dr["银行帐两清标志"] = "";
                                dr["往来帐两清标志"] = "";
                                dr["是否核销"] = "0";
                                dr["外部凭证帐套号"] = "";
                                dr["外部凭证会计年度"] = "";
                                dr["外部凭证系统名称"] = "";
                                dr["外部凭证系统版本号"] = "";
                                dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                                dr["外部凭证会计期间"] = "";
                                dr["外部凭证业务类型"] = "";
                                dr["外部凭证业务号"] = "";
                                dr["日期"] = "";
                                dr["标志"] = "";
                                dr["外部凭证单据号"] = "0";
                                dr["凭证是否可修改"] = "1";
                                dr["凭证分录是否可增删"] = "0";
                                dr["凭证合计金额是否保值"] = "0";
                                dr["分录数值是否可修改"] = "1";
                                dr["分录科目是否可修改"] = "1";
                                dr["分录受控科目可用状态"] = "***";
                                dr["分录往来项是否可修改"] = "1";
                                dr["分录部门是否可修改"] = "1";
                                dr["分录项目是否可修改"] = "1";
                                dr["分录往来项是否必输"] = "0";
                                dr["自定义字段1"] = "";
                                dr["自定义字段2"] = "";
                                dr["自定义字段3"] = "";
                                dr["自定义字段4"] = "";
                                dr["自定义字段5"] = "";
                                dr["自定义字段6"] = "";
                                dr["自定义字段7"] = "";
                                dr["自定义字段8"] = "";
                                dr["自定义字段9"] = "";
                                dr["自定义字段10"] = "";
                                dr["现金项目编号"] = "";
                                dr["现金借方"] = "";
                                dr["现金贷方"] = "";
                                dtExcel.Rows.Add(dr);
                                nRowNum++;
                            }
                        }
                    }

                    for (int i = 0; i < rows.Length; i++)
                    {
                        //判断每一条记录不为0都生成一条
                        if (ddlType.Text == "扣补贴")
                        {
                            if ((rows[i]["KFHYTS"].ToString().ToDecimal(0) == 0) && (rows[i]["KFHYTE"].ToString().ToDecimal(0) == 0
                            && (rows[i]["KFHZBYT"].ToString().ToDecimal(0) == 0) && (rows[i]["KFHXXF"].ToString().ToDecimal(0) == 0)
                            && (rows[i]["KDHYTS"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHYTE"].ToString().ToDecimal(0) == 0)
                            && (rows[i]["KDHZBYT"].ToString().ToDecimal(0) == 0) && (rows[i]["KDHXXF"].ToString().ToDecimal(0) == 0)))
                            { }
                            else
                            {
                                decimal money = rows[i]["KFHYTS"].ToString().ToDecimal(0) + rows[i]["KFHYTE"].ToString().ToDecimal(0)
                                    + rows[i]["KFHZBYT"].ToString().ToDecimal(0) + rows[i]["KFHXXF"].ToString().ToDecimal(0)
                                    + rows[i]["KDHYTS"].ToString().ToDecimal(0) + rows[i]["KDHYTE"].ToString().ToDecimal(0)
                                    + rows[i]["KDHZBYT"].ToString().ToDecimal(0) + rows[i]["KDHXXF"].ToString().ToDecimal(0);
                                DataRow dr = dtExcel.NewRow();
                                dr["会计期间"] = systime.Month.ToString();
                                dr["凭证类别字"] = "记";
                                dr["凭证类别排序号"] = "1";
                                dr["凭证编号"] = "179";
                                dr["行号"] = nRowNum;
                                dr["制单日期"] = systime.ToString("yyyy-MM-dd");
                                dr["附单据数"] = "-1";
                                dr["制单人"] = "张三";
                                dr["审核人"] = "";
                                dr["记账人"] = "李四";
                                dr["记账标志"] = "0";
                                dr["出纳人"] = "";
                                dr["凭证标志"] = "";
                                dr["凭证头自定义项1"] = "";
                                dr["凭证头自定义项2"] = "";
                                dr["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + "扣补贴、管理费、回扣";
                                dr["科目编码"] = bkmcode;
                                dr["币种"] = "";
                                dr["借方金额"] = money.ToString();
                                dr["贷方金额"] = "$0.00";
                                dr["外币借方金额"] = "0";
                                dr["外币贷方金额"] = "0";
                                dr["汇率"] = "0";
                                dr["数量借方"] = "0";
                                dr["数量贷方"] = "0";
                                dr["结算方式编码"] = "";
                                dr["票号"] = "";
                                dr["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                                dr["部门编码"] = "";
                                dr["职员编码"] = "";
                                dr["客户编码"] = rows[i]["FinCode"].ToString();
                                dr["供应商编码"] = "";
                                dr["项目大类编码"] = "";
                                dr["业务员"] = "";
                                dr["对方科目编码"] = dfkmcode;
                                dr["银行帐两清标志"] = "";
                                dr["往来帐两清标志"] = "";
                                dr["是否核销"] = "0";
                                dr["外部凭证帐套号"] = "";
                                dr["外部凭证会计年度"] = "";
                                dr["外部凭证系统名称"] = "";
                                dr["外部凭证系统版本号"] = "";
                                dr["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                                dr["外部凭证会计期间"] = "";
                                dr["外部凭证业务类型"] = "";
                                dr["外部凭证业务号"] = "";
                                dr["日期"] = "";
                                dr["标志"] = "";
                                dr["外部凭证单据号"] = "0";
                                dr["凭证是否可修改"] = "1";
                                dr["凭证分录是否可增删"] = "0";
                                dr["凭证合计金额是否保值"] = "0";
                                dr["分录数值是否可修改"] = "1";
                                dr["分录科目是否可修改"] = "1";
                                dr["分录受控科目可用状态"] = "***";
                                dr["分录往来项是否可修改"] = "1";
                                dr["分录部门是否可修改"] = "1";
                                dr["分录项目是否可修改"] = "1";
                                dr["分录往来项是否必输"] = "0";
                                dr["自定义字段1"] = "";
                                dr["自定义字段2"] = "";
                                dr["自定义字段3"] = "";
                                dr["自定义字段4"] = "";
                                dr["自定义字段5"] = "";
                                dr["自定义字段6"] = "";
                                dr["自定义字段7"] = "";
                                dr["自定义字段8"] = "";
                                dr["自定义字段9"] = "";
                                dr["自定义字段10"] = "";
                                dr["现金项目编号"] = "";
                                dr["现金借方"] = "";
                                dr["现金贷方"] = "";
                                dtExcel.Rows.Add(dr);
                                nRowNum++;
                            }
                        }
                    }
                }
                #endregion

                // Covers writing the file and opening it. Exceptions from either step are logged
                // and shown instead of leaving the click handler.
                try
                {
                    string errorMsg = "";
                    // Writes the whole table to the chosen path with the Aspose-based helper,
                    // which reports problems through errorMsg.
                    AsposeExcelTools.DataTableToExcel2(dtExcel, filePath, out errorMsg);
                    // A non-empty message is shown and the handler returns without offering to
                    // open the file.
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorMsg));
                        return;
                    }
                    else
                    {
                        // On success, asks whether to open the saved file.
                        DialogResult dr = MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？");
                        if (dr == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Hands the saved path to Process.Start so the file opens outside this
                            // program. A failure here is caught below.
                            Process.Start(filePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged first and its message shown after. The form stays
                    // open, so the export can be run again.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return;
                }
            }
        }
    }
}
