/*
 * Shows a small dialog that turns a fee table into a journal-voucher spreadsheet for one of two
 * fee categories chosen from a drop-down list. The constructor stores the period date and the fee
 * table; the Load handler fixes the window and preselects the first option; the export click asks
 * for a save path, builds a table with a fixed column layout, fills it with pairs of lines whose
 * subject and counter-subject codes are swapped, and writes it to an .xls file. All three handlers
 * share the systime and dtList fields and the combo box text, which selects the branch that runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 扣收凭证导出类型窗口
    /// </summary>
    public partial class FrmKFPZExportType : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// 上月账套日期
        /// </summary>
        DateTime systime;
        /// <summary>
        /// Holds the fee rows. The initial empty table is replaced by the caller's table in the
        /// constructor. The export reads its StationId column and the fee columns KZBYT, KTAX,
        /// KXXF, KXCF, KZYF, KZCF, KPSF, KYTS and KYTE by name, so the passed table must contain
        /// them.
        /// </summary>
        DataTable dtList = new DataTable();//费用列表
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="date">账套日期</param>
        /// <param name="dt">费用列表</param>
        public FrmKFPZExportType(string date,DataTable dt)
        {
            // Must run first: it creates ddlType and the buttons and attaches the Load and Click
            // handlers that the rest of the class relies on.
            InitializeComponent();
            // The date string is parsed once, through the framework's ToDateTime extension. Every
            // exported row takes its accounting period (the month number), its preparation date
            // and its other date columns from this value.
            this.systime = date.ToDateTime();
            // Only the reference is stored, so the export reads whatever the caller's table holds
            // at the moment of the click, not at construction time.
            this.dtList = dt;
        }

        /// <summary>
        /// Closes the dialog without exporting anything. Nothing has been written at this point, so
        /// there is nothing to undo.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmSelExportType_Load(object sender, EventArgs e)
        {
            // The window is locked to one fixed size, with no maximize or minimize box and a
            // single fixed border, because the designer lays the controls out at absolute
            // positions.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Selecting index 0 makes ddlType.Text equal the first option, "扣管理费公司承担". Without
            // this the text would be empty, neither branch in btnExport_Click would match, and the
            // export would write a file with headers only.
            this.ddlType.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            #region 初始化
            // Receives the StationId '900' rows in the first branch only; the second branch uses
            // dataRows.
            DataRow[] rows = null;//满足条件的行
            // Holds the name of the fee column that the first branch sums, not an amount.
            string fzbm = "";//辅助编码
            // The four code variables are reassigned per branch and per block. In each pair of
            // lines, one code is the 科目编码 of the first line and the 对方科目编码 of the second, and the
            // other code takes the opposite places.
            string jfkmbm = "";//借方科目编码
            string dfkmbm = "";//贷方科目编码
            string fzkmbm = "";//辅助-对方科目
            string ydfzkmbm = "";//对方科目
            // Receives the StationId '900' rows in the second branch. Only dataRows[0] is ever
            // read, so if the filter matches several rows, the later ones are not used.
            DataRow[] dataRows = null;//过滤后的数据
            #endregion

            string filter = this.ddlType.Text;
            // The suggested file name is the selected option with its "|" separators removed, then
            // "(二次分配)凭证-", then today's date as yyyyMMdd, then ".xls". For the second option this
            // gives "扣税金回扣装卸费配送费发货补贴(二次分配)凭证-" followed by the date. Removing "|" keeps that
            // character out of the file name.
            string filepath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", (this.ddlType.Text.Replace("|","") + "(二次分配)凭证-" + System.DateTime.Now.ToString("yyyyMMdd"))));
            // An empty path means the save dialog returned no file. The method then ends without
            // building or writing anything.
            if (!string.IsNullOrEmpty(filepath))
            {
                #region 定义列
                // The spec string is a comma-separated list of column names that sets both the
                // columns and their order in the sheet. 行号 alone carries a "|int" suffix, and it
                // is the only column that receives an int (rowIndex); every other cell gets a
                // string or decimal. Every column named later in a row["..."] assignment must
                // appear here, or that assignment fails.
                DataTable tbl = DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                //定义行号
                int rowIndex = 1;
                #endregion
                #region 生成数据
                /*****************************判断导出类型****************************/
                #region 导出不同的数据
                //扣管理费公司承担
                if (this.ddlType.Text == "扣管理费公司承担")
                {
                    // KZBYT is used as a column name of dtList. The loop below sums it across the
                    // filtered rows.
                    fzbm = "KZBYT";
                    // jfkmbm and fzkmbm form the first pair of lines, which carries the summed
                    // amount. ydfzkmbm and dfkmbm form the second pair, whose amounts are written
                    // as "$0.00" on both sides.
                    jfkmbm = "640103";
                    fzkmbm = "221101";
                    ydfzkmbm = "640114";
                    dfkmbm = "22020312";

                    //筛选900机构的数据
                    rows = dtList.Select("StationId='900'");

                    // The running total of KZBYT over every StationId '900' row. It starts at 0,
                    // so with no matching rows, or only zero values, the first pair of lines
                    // carries "0".
                    decimal money = 0;
                    // Walks every filtered row, not just the first. For example, rows with KZBYT
                    // values "12.5", "0" and "7.5" give money = 20: the zero row is skipped and
                    // the other two are added.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Skipping zero values leaves the sum unchanged, because adding zero
                        // changes nothing. The column value is parsed through
                        // ToString().ToDecimal() on every pass.
                        if (rows[i][fzbm].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        //扣管理费公司承担
                        money += rows[i][fzbm].ToString().ToDecimal();
                    }
                    // Always writes exactly four lines, whatever the number of source rows: i = 0
                    // and 1 carry money, and i = 2 and 3 carry zero amounts. rowIndex therefore
                    // runs 1 to 4 in this branch.
                    for (int i = 0; i < 4; i++)
                    {
                        //记录行数据
                        DataRow row = tbl.NewRow();
                        // The accounting period is the bare month number of systime, without
                        // padding. A date in March gives "3".
                        row["会计期间"] = this.systime.Month.ToString();
                        // The voucher category, sort number and voucher number are the same
                        // literals in every row this method writes, in both branches. All lines of
                        // one export therefore share a single voucher header.
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        // The post-increment gives the lines consecutive numbers starting at 1 in
                        // the order they are added to tbl. Lines of the same voucher are told
                        // apart only by this number.
                        row["行号"] = rowIndex++;
                        // Formatted as yyyy-MM-dd with zero-padded month and day. The fifth of
                        // March becomes yyyy-03-05.
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        // The attachment count is written as "-1" in every row of both branches.
                        row["附单据数"] = "-1";
                        // The preparer and bookkeeper fields are fixed name literals repeated in
                        // every row. The reviewer and cashier fields stay empty.
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The currency is left empty, and the foreign-currency amounts and the
                        // exchange rate below are written as "0".
                        row["币种"] = "";

                        // This is the first line of the pair. It puts jfkmbm as the subject, with
                        // money on the debit side and fzkmbm as the counter-subject.
                        if (i == 0)
                        {
                            // The summary is the month number followed by fixed text, for example
                            // "3月公司承担分拣费用". The two lines of a pair share the same summary text.
                            row["摘要"] = this.systime.Month + "月公司承担分拣费用";
                            row["科目编码"] = jfkmbm;
                            row["对方科目编码"] = fzkmbm;
                            // The total is written with decimal's default string form, so 20 stays
                            // "20" and 20.50 keeps its scale as "20.50". No fixed two-decimal
                            // format is applied here.
                            row["借方金额"] = money.ToString();
                            // The empty side of each line is the literal text "$0.00" rather than
                            // a number.
                            row["贷方金额"] = "$0.00";

                        }
                        else if (i == 1)
                        {
                            // This is the mirror of line one: the subject and counter-subject are
                            // swapped and money moves to the credit side. With money = 20, line
                            // one is debit 20 and line two is credit 20.
                            row["摘要"] = this.systime.Month + "月公司承担分拣费用";
                            row["科目编码"] = fzkmbm;
                            row["对方科目编码"] = jfkmbm;
                            row["借方金额"] = "$0.00";
                            row["贷方金额"] = money.ToString();
          
                        }
                        else if (i == 2)
                        {
                            // The third and fourth lines post between ydfzkmbm and dfkmbm under a
                            // different summary. Nothing from dtList feeds them.
                            row["摘要"] = this.systime.Month + "月公司承担介绍人费用";
                            row["科目编码"] = ydfzkmbm;
                            row["对方科目编码"] = dfkmbm;
                            // Both sides are "$0.00" in this pair, so these two lines add no
                            // amount to the voucher.
                            row["借方金额"] = "$0.00";
                            row["贷方金额"] = "$0.00";
                        }
                        else if (i == 3)
                        {
                            // This is the mirror of the third line, with the subject and
                            // counter-subject codes swapped.
                            row["摘要"] = this.systime.Month + "月公司承担介绍人费用";
                            row["科目编码"] = dfkmbm;
                            row["对方科目编码"] = ydfzkmbm;
                            row["借方金额"] = "$0.00";
                            row["贷方金额"] = "$0.00";
                        }
                        // These quantity, settlement, ticket and party columns are filled
                        // identically in every row of both branches. Only the summary, the codes
                        // and the amounts differ between lines.
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        // The ticket date is also taken from systime, even though the ticket
                        // number is empty.
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        // The write-off flag is "0" in every row.
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        // The external-voucher columns are empty except for this date and the
                        // external document number "0" below.
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["外部凭证会计期间"] = "";
                        row["外部凭证业务类型"] = "";
                        row["外部凭证业务号"] = "";
                        row["日期"] = "";
                        row["标志"] = "";
                        // The external document number is fixed at "0" for every row.
                        row["外部凭证单据号"] = "0";
                        // The editability flags below are the same fixed set in every row: the
                        // voucher and its line values, subjects, counterpart items, departments
                        // and projects are flagged "1", while adding or deleting lines and keeping
                        // the total are flagged "0".
                        row["凭证是否可修改"] = "1";
                        row["凭证分录是否可增删"] = "0";
                        row["凭证合计金额是否保值"] = "0";
                        row["分录数值是否可修改"] = "1";
                        row["分录科目是否可修改"] = "1";
                        // The controlled-subject status is the literal "***" in every row.
                        row["分录受控科目可用状态"] = "***";
                        row["分录往来项是否可修改"] = "1";
                        row["分录部门是否可修改"] = "1";
                        row["分录项目是否可修改"] = "1";
                        row["分录往来项是否必输"] = "0";
                        // All ten custom fields and the three cash columns are written as empty
                        // strings.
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
                        // The row is appended only after every column is set, so the sheet shows
                        // each line with all of its fields filled.
                        tbl.Rows.Add(row);
                    }
                }
                else if (this.ddlType.Text == "扣税金|回扣|装卸费|配送费|发货补贴")
                {
                    /***************************************扣税金******************************************/
                    /*******************************************************************************/
                    dataRows = dtList.Select("StationId='900'");
                    // When no StationId '900' row exists, this branch adds nothing. The export
                    // below still runs and writes a sheet with headers only. When the filter does
                    // match, twelve lines are written: six pairs, each with its subject and
                    // counter-subject swapped.
                    if (dataRows.Length > 0)
                    {
                        //KPSF   KXCF  KZYF KZCF  KTAX KXXF KYTS  KYTE
                        #region 生成分录，业主-税金
                        ydfzkmbm = "600103";
                        // The tax pair uses ydfzkmbm as the first line's subject and this code as
                        // its counter-subject; the second line reverses them.
                        dfkmbm = "222101";

                        //记录行数据
                        DataRow row = tbl.NewRow();
                        // The header fields repeat the same literals as in the first branch, so
                        // both exports share one voucher layout.
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The tax summary is the month followed by "月公司承担税金" on both lines of the
                        // pair.
                        row["摘要"] = this.systime.Month + "月公司承担税金";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // The first tax line negates KTAX and formats it with two decimals, so
                        // KTAX "35.5" becomes "-35.50" on the credit side.
                        row["贷方金额"] = (0 - dataRows[0]["KTAX"].ToString().ToDecimal()).ToString("f2");
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // Here the counter-subject is dfkmbm. On the second line it becomes
                        // ydfzkmbm, so the pair points at each other.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        // The first tax line is complete. The same row variable is then reused for
                        // a fresh NewRow, so each Rows.Add call adds a separate row.
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        // This numbering continues from the previous line, so in this branch 行号
                        // runs 1 through 12 with no gaps.
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担税金";
                        // The second tax line swaps the codes: dfkmbm is the subject and ydfzkmbm
                        // the counter-subject.
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // Unlike the first tax line, the credit here is the un-negated decimal, so
                        // with KTAX 35.5 this line shows 35.5 while the first shows "-35.50".
                        row["贷方金额"] = dataRows[0]["KTAX"].ToString().ToDecimal();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject points back to the first tax line's subject.
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);
                        #endregion

                        /***************************************扣回扣******************************************/
                        /*******************************************************************************/
                        //回扣
                        #region 生成分录，业主-回扣
                        ydfzkmbm = "640114";
                        // The rebate pair reuses ydfzkmbm "640114" and pairs it with its own
                        // counter code. The variables are overwritten here, so the tax codes are
                        // no longer available after this point.
                        dfkmbm = "22020306";

                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The summary reads "月公司承担分部分公司回扣" on both rebate lines.
                        row["摘要"] = this.systime.Month + "月公司承担分部分公司回扣";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        // The rebate amount comes from dataRows[0]["KXXF"]. It is parsed to
                        // decimal and placed on the debit side of the first line.
                        row["借方金额"] = dataRows[0]["KXXF"].ToString().ToDecimal();
                        row["贷方金额"] = "$0.00";
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject is the rebate code just assigned.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担分部分公司回扣";
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // The same KXXF amount moves to the credit side, so with KXXF 8 the pair
                        // reads debit 8 then credit 8.
                        row["贷方金额"] = dataRows[0]["KXXF"].ToString().ToDecimal();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);
                        #endregion

                        /***************************************扣装卸费******************************************/
                        /*******************************************************************************/
                        //装卸费
                        #region 生成分录，业主-装卸费
                        ydfzkmbm = "640103";
                        // The loading-fee pair uses the same two codes that the first branch used
                        // for its summed pair, but with values taken from three separate fee
                        // columns.
                        dfkmbm = "221101";

                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The summary reads "月公司承担装卸费" on both lines.
                        row["摘要"] = this.systime.Month + "月公司承担装卸费";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        // The loading amount is the sum of three columns from the first matching
                        // row. For example, KXCF 10 + KZYF 5 + KZCF 2.5 gives 17.5 as the debit.
                        row["借方金额"] = (dataRows[0]["KXCF"].ToString().ToDecimal() + dataRows[0]["KZYF"].ToString().ToDecimal() + dataRows[0]["KZCF"].ToString().ToDecimal());
                        row["贷方金额"] = "$0.00";
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject of the first loading line is dfkmbm.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担装卸费";
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // The same three-column sum is computed again for the credit line, so both
                        // lines of the pair carry 17.5 in the example above. Changing one
                        // expression without the other would make the pair differ.
                        row["贷方金额"] = (dataRows[0]["KXCF"].ToString().ToDecimal() + dataRows[0]["KZYF"].ToString().ToDecimal() + dataRows[0]["KZCF"].ToString().ToDecimal());
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);
                        #endregion

                        /***************************************扣配送费******************************************/
                        /*******************************************************************************/
                        //配送费
                        #region 生成分录，业主-配送费
                        ydfzkmbm = "640114";
                        // The delivery-fee pair reuses ydfzkmbm "640114" with its own counter
                        // code.
                        dfkmbm = "22020310";

                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The summary reads "月公司承担配送费" on both lines.
                        row["摘要"] = this.systime.Month + "月公司承担配送费";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        // The delivery amount is KPSF from the first matching row, placed on the
                        // debit side.
                        row["借方金额"] = dataRows[0]["KPSF"].ToString().ToDecimal();
                        row["贷方金额"] = "$0.00";
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject is the delivery code just assigned.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担配送费";
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        row["贷方金额"] = dataRows[0]["KPSF"].ToString().ToDecimal();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The second delivery line points back to ydfzkmbm.
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);
                        #endregion

                        /***************************************扣发货补贴******************************************/
                        /*******************************************************************************/
                        //发货补贴
                        ydfzkmbm = "640114";
                        // The shipping-subsidy pair uses ydfzkmbm "640114" with this counter code.
                        // The arrival-subsidy pair below reuses the same two codes.
                        dfkmbm = "22020311";

                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The summary reads "月公司承担发货补贴".
                        row["摘要"] = this.systime.Month + "月公司承担发货补贴";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        // The shipping subsidy comes from the KYTS column of the first matching
                        // row.
                        row["借方金额"] = dataRows[0]["KYTS"].ToString().ToDecimal();
                        row["贷方金额"] = "$0.00";
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject is the subsidy code.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担发货补贴";
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // The same KYTS amount goes on the credit side.
                        row["贷方金额"] = dataRows[0]["KYTS"].ToString().ToDecimal();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);

                        //到货补贴
                        ydfzkmbm = "640114";
                        // The arrival-subsidy pair is assigned the same two codes as the
                        // shipping-subsidy pair. It is told apart from that pair only by its
                        // summary text and its source column.
                        dfkmbm = "22020311";

                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        // The summary reads "月公司承担到货补贴", which distinguishes these lines from the
                        // shipping subsidy that uses the same codes.
                        row["摘要"] = this.systime.Month + "月公司承担到货补贴";
                        row["科目编码"] = ydfzkmbm;
                        row["币种"] = "";
                        // The arrival subsidy comes from the KYTE column of the first matching
                        // row, on the debit side.
                        row["借方金额"] = dataRows[0]["KYTE"].ToString().ToDecimal();
                        row["贷方金额"] = "$0.00";
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        // The counter-subject is again the subsidy code.
                        row["对方科目编码"] = dfkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        tbl.Rows.Add(row);


                        //记录行数据
                        row = tbl.NewRow();
                        row["会计期间"] = this.systime.Month.ToString();
                        row["凭证类别字"] = "记";
                        row["凭证类别排序号"] = "1";
                        row["凭证编号"] = "179";
                        row["行号"] = rowIndex++;
                        row["制单日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["附单据数"] = "-1";
                        row["制单人"] = "李明华";
                        row["审核人"] = "";
                        row["记账人"] = "陈志强";
                        row["记账标志"] = "0";
                        row["出纳人"] = "";
                        row["凭证标志"] = "";
                        row["凭证头自定义项1"] = "";
                        row["凭证头自定义项2"] = "";
                        row["摘要"] = this.systime.Month + "月公司承担到货补贴";
                        // The final line swaps the codes once more. It takes 行号 12, the last
                        // number written in this branch.
                        row["科目编码"] = dfkmbm;
                        row["币种"] = "";
                        row["借方金额"] = "$0.00";
                        // The same KYTE amount goes on the credit side, closing the sixth pair.
                        row["贷方金额"] = dataRows[0]["KYTE"].ToString().ToDecimal();
                        row["外币借方金额"] = "0";
                        row["外币贷方金额"] = "0";
                        row["汇率"] = "0";
                        row["数量借方"] = "0";
                        row["数量贷方"] = "0";
                        row["结算方式编码"] = "";
                        row["票号"] = "";
                        row["票号发生日期"] = this.systime.ToString("yyyy-MM-dd");
                        row["部门编码"] = "";
                        row["职员编码"] = "";
                        row["客户编码"] = "";
                        row["供应商编码"] = "";
                        row["项目大类编码"] = "";
                        row["业务员"] = "";
                        row["对方科目编码"] = ydfzkmbm;
                        row["银行帐两清标志"] = "";
                        row["往来帐两清标志"] = "";
                        row["是否核销"] = "0";
                        row["外部凭证帐套号"] = "";
                        row["外部凭证会计年度"] = "";
                        row["外部凭证系统名称"] = "";
                        row["外部凭证系统版本号"] = "";
                        row["外部凭证制单日期"] = this.systime.ToString("yyyy-MM-dd");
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
                        // After this Add, tbl holds 12 rows when a StationId '900' row existed and
                        // none otherwise.
                        tbl.Rows.Add(row);
                    }
                }
                #endregion
                #endregion
                // The try block covers only writing the file and opening it. Building the table
                // happens before it.
                try
                {
                    // The export helper reports its own failures through this out string. An empty
                    // result is treated as success.
                    string errinfo = "";
                    // The whole table, including any rows with empty cells, is written to the
                    // chosen path, and that file is then replaced by the new one.
                    AsposeExcelTools.DataTableToExcel2(tbl, filepath, out errinfo);
                    // Success and failure are told apart only by errinfo, so a failure the helper
                    // reports this way shows an error dialog and skips the offer to open the file.
                    if (!string.IsNullOrEmpty(errinfo))
                    {
                        // The helper's message is shown after a fixed prefix. The dialog stays
                        // open, so the user can export again.
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errinfo));
                    }
                    else
                    {
                        //用户选择是,直接打开
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start with a file path opens it in the program the system
                            // associates with .xls files. It runs only when the user answers Yes.
                            System.Diagnostics.Process.Start(filepath);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception thrown while writing or opening the file is logged first and
                    // then shown as its message text. The dialog is not closed in this case
                    // either.
                    LogTextHelper.Error(ex);
                    // Only the exception's message reaches the user; the full details go to the
                    // log written just above.
                    MessageDxUtil.ShowError(ex.Message);
                }
            }

        }
    }
}
