/*
 * Builds an accounting voucher spreadsheet from a table of per-outlet fee amounts. The constructor
 * stores a settlement date and the outlet table. The form's two lists choose an outlet type, which
 * filters the rows, and a fee type, which picks the amount column and the account codes.
 * btnExport_Click then writes one voucher made of per-outlet lines plus either a total line or
 * split summary lines, and saves it through an Excel helper. simpleButton1_Click repeats that
 * export for the first four outlet-type entries, reusing whichever fee type is selected at the
 * time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class FrmSelExportType :  MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// DataTable列表
        /// </summary>
        DataTable dtList = new DataTable();

        /// <summary>
        /// 系统时间
        /// </summary>
        DateTime systime;
        /// <summary>
        /// 缴费日期
        /// </summary>
        public string strDatePart = "";
         
        /// <summary>
        /// 构造类
        /// </summary>
        /// <param name="date"></param>
        /// <param name="dt"></param>
        public FrmSelExportType(string date, DataTable dt)
        {
            // The lists read by the export handlers exist only after InitializeComponent has run.
            // The two fields set below are not used here; they are read later, each time an export
            // runs, so one form instance can export several times from the same date and table.
            InitializeComponent();
            // The settlement date given here supplies the accounting period month, the voucher
            // dates and the month prefix of every summary.
            systime = date.ToDateTime();
            // Rows are expected to carry SType, IsOutSideReport, StationName, FinCode and the fee
            // amount columns read in btnExport_Click.
            dtList = dt;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This only closes the form. Each export is completely written inside btnExport_Click
            // before control returns, so closing never leaves a half-written file behind.
            Close();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelExportType_Load(object sender, EventArgs e)
        {
            // The dialog gets a fixed border with no maximize or minimize button, so the user can
            // neither resize it nor collapse it while choosing the two options.
            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;

            // Selecting the first item in both lists ensures an export started without user choice
            // still has a matching filter and account mapping.
            ddlType.SelectedIndex = 0;
            ddlCityType.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // dtList2 holds the rows chosen by the outlet-type filter below and is read by every
            // branch that writes outlet lines. The rows it holds are the rows of dtList itself, so
            // their values are read straight from the table passed to the constructor.
            DataRow[] dtList2 = null;
            // The three strings start empty and are filled by the fee-type mapping further down.
            // The insurance fee type leaves fineColumn empty because its loops read the
            // KCarriageInsurance column by name instead.
            string fineColumn = "", finCode = "", finCode2 = "";
            // licheng is the text used in summaries. Some fee types replace it below with a
            // shorter form without the dash and plus sign.
            string licheng = ddlType.Text;


            // The filters depend on each outlet row's SType and IsOutSideReport values. 省外网点
            // excludes SType 3, so 落货开发 outlets never appear in its export, while 落货开发 takes SType
            // 3 whether or not the outlet is outside the province.
            if (ddlCityType.Text == "分部")
            {
                // DataTable.Select returns the matching rows in table order, so the voucher lines
                // follow the row order of the table passed in. A filter that matches nothing gives
                // an empty array; the loops below then write no outlet lines and only the fixed
                // total or summary lines remain.
                dtList2 = dtList.Select("SType=0 and IsOutSideReport='0'");
            }
            else if (ddlCityType.Text == "分公司")
            {
                // 分公司 takes SType 1 rows that are not marked as outside the province. SType 1 rows
                // marked as outside go to 省外网点 instead, so no SType 1 row is exported by both.
                dtList2 = dtList.Select("SType=1 and IsOutSideReport=0");
            }
            else if (ddlCityType.Text == "省外网点")
            {
                // Apart from SType 3, this filter does not look at SType. An outside-province row
                // of SType 0, 1 or 2 lands here, so a row of SType 0 or 1 whose IsOutSideReport is
                // 0 or 1 is in exactly one of the 分部, 分公司 and 省外网点 exports.
                dtList2 = dtList.Select("IsOutSideReport=1 and SType<>3");
            }
            else if (ddlCityType.Text == "落货开发")
            {
                // This filter uses SType alone. A row of SType 2 whose IsOutSideReport is 0
                // matches none of the four filters, so it appears in no export.
                dtList2 = dtList.Select("SType=3");
            }


            // This maps the fee type and outlet type to the amount column plus the debit account
            // (finCode) and credit account (finCode2) used by the branches below. 扣除项-货物预约险 has no
            // entry here because it sets its own accounts later.
            if (ddlType.Text == "分成")
            {
                // Every 分成 export reads SumAllocation from the filtered rows. finCode changes with
                // the outlet type, while finCode2 is 112202 for all three, which is the same code
                // the per-outlet credit pass later writes as its fixed counter account.
                fineColumn = "SumAllocation";
                if (ddlCityType.Text == "分部")
                {
                    finCode = "22020301";
                    finCode2 = "112202";
                }
                else if(ddlCityType.Text == "分公司" ||ddlCityType.Text == "省外网点")
                {
                    finCode = "22020302";
                    finCode2 = "112202";
                }
                else if (ddlCityType.Text == "落货开发")
                {
                    finCode = "22020313";
                    finCode2 = "112202";
                }
            }
            else if (ddlType.Text == "时效超时")
            {
                // For timeliness penalties, the receivable 112202 is the debit side. The other
                // account depends on the outlet type.
                fineColumn = "KTimeLimitFee";
                // 分部 and 分公司 share one closing account, and their closing line is booked as a
                // positive credit. 省外网点 and 落货开发 each have their own account, and their closing
                // line is a negated debit.
                if (ddlCityType.Text == "分部"||ddlCityType.Text == "分公司")
                {
                    finCode = "112202";
                    finCode2 = "605106";
                }
                else if (ddlCityType.Text == "省外网点")
                {
                    finCode = "112202";
                    finCode2 = "660223";
                }
                else if (ddlCityType.Text == "落货开发")
                {
                    finCode = "112202";
                    finCode2 = "660224";
                }
            }
            else if (ddlType.Text == "退到达货中转费用-提付+发付类")
            {
                // The two return-transfer types and the handling-fee type set the same accounts
                // for every outlet type. For these, the outlet filter only changes which rows are
                // included, not the accounts they post to.
                fineColumn = "SumBackCarriage";
                finCode = "600101";
                finCode2 = "112202";
                licheng = "退到达货中转费用提付发付类";
            }
            else if (ddlType.Text == "退到达货中转费用-发付类送货费")
            {
                fineColumn = "BackZZFFSHF";
                finCode = "22020303";
                finCode2 = "112202";
                licheng = "退到达货中转费用发付类送货费";
            }
            else if (ddlType.Text == "扣除项-下沉手续费")
            {
                // For the handling fee, finCode 112202 takes each outlet's debit and finCode2
                // 605101 takes the single closing credit written after the detail loop.
                fineColumn = "KThirdPoundage";
                finCode = "112202";
                finCode2 = "605101";
                licheng= "扣下沉手续费";
            }
           


           
            // The default file name combines outlet type, fee type and today's date. If the user
            // cancels the dialog, nothing is built or written.
            var fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", ddlCityType.Text + ddlType.Text + "凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            // The date in the default file name comes from the local clock, not from systime.
            // Exporting a past period therefore still names the file with today's eight-digit
            // date, while every field inside the voucher uses the settlement date.
            if (!string.IsNullOrEmpty(fileName))
            {
                 
                // The column list and order form the voucher import layout. Every row below fills
                // these columns by name, so renaming a column here means renaming it in every row
                // block. 行号 is the only int column.
                DataTable newdt = DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                // lineNo starts again at 1 on every call. Each of the four exports made by
                // simpleButton1_Click therefore numbers its lines from 1 on its own.
                int lineNo = 1;
                // The two return-transfer fee types write their single total line first, then one
                // credit line per outlet. Every other type writes the detail lines first and the
                // total after them.
                if (ddlType.Text == "退到达货中转费用-提付+发付类" || ddlType.Text == "退到达货中转费用-发付类送货费")
                {
                    // decsum is a decimal, so amounts such as 12.50 and 3.5 add up exactly to
                    // 16.00, with no binary rounding in the total line.
                    decimal decsum = 0;
                    // Zero-amount outlets are skipped, which keeps the total consistent with the
                    // detail lines below. If every outlet is zero, only the total line is written,
                    // with a zero amount.
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        decsum += dtList2[i][fineColumn].ToString().ToDecimal();

                    }

                    DataRow dr = newdt.NewRow();
                    // 会计期间 is the month number with no leading zero and no year, for example 3 for
                    // a settlement date in March. Every row block in this method writes it the
                    // same way.
                    dr["会计期间"] = systime.Month.ToString();
                    dr["凭证类别字"] = "记";
                    dr["凭证类别排序号"] = "1";
                    dr["凭证编号"] = "179";
                    // lineNo runs across every line of the file. All lines share voucher number 179
                    // and form one voucher, numbered 1, 2, 3 and so on in write order.
                    dr["行号"] = lineNo++;
                    // 制单日期, 票号发生日期 and 外部凭证制单日期 all take the settlement date in yyyy-MM-dd form,
                    // so every line of the voucher carries one and the same date.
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
                    // The summary joins the month, 月 and licheng. For a March date and the
                    // pick-up/sender-pays type it reads 3月退到达货中转费用提付发付类, with the shortened text
                    // set in the mapping above.
                    dr["摘要"] = systime.Month + "月" + licheng;
                    // The total line posts to finCode and the outlet lines below post to finCode2.
                    // For the two return-transfer types, that means 600101 or 22020303 for the
                    // total and 112202 for each outlet.
                    dr["科目编码"] = finCode;
                    dr["币种"] = "";
                    // The delivery-fee type debits the total as a positive amount. The
                    // pick-up/sender-pays type books it as a negative credit, 0 - decsum, so a
                    // total of 100 shows -100 in 贷方金额.
                    if (ddlType.Text == "退到达货中转费用-发付类送货费")
                    {
                        dr["借方金额"] = decsum.ToString();
                        dr["贷方金额"] = "$0.00";
                    }
                    else if (ddlType.Text == "退到达货中转费用-提付+发付类")
                    {
                        dr["借方金额"] = "$0.00";
                        dr["贷方金额"] = (0 - decsum).ToString();
                    }

                    // The foreign-currency, rate and quantity fields are 0 on every line of every
                    // branch. Only 借方金额 and 贷方金额 carry amounts in this voucher.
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
                    // The total line carries no customer code. Only the outlet lines below fill
                    // 客户编码, taking it from each row's FinCode.
                    dr["客户编码"] = "";
                    dr["项目大类编码"] = "";
                    dr["业务员"] = "";
                    dr["对方科目编码"] = "";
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
                    // These flag fields get the same values in every row block of the method.
                    // Changing one means changing it in each block, or the lines of one voucher
                    // will disagree.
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
                    // The row is only added in memory. Nothing reaches the disk until
                    // DataTableToExcel2 runs, after every line of the chosen branch has been
                    // added.
                    newdt.Rows.Add(dr);

                    // This uses the same zero-skip rule as the summing loop above, so the total
                    // line equals the sum of these credit lines.
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        // dr is reused as the variable, but NewRow returns a fresh row each time,
                        // so the total row already added to newdt is left unchanged.
                        dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        // The outlet summary puts the row's StationName between the month and the
                        // fee text, so each credit line names its own outlet, for example 3月
                        // followed by the station name and 退到达货中转费用发付类送货费.
                        dr["摘要"] = systime.Month + "月" + dtList2[i]["StationName"].ToString() + licheng;
                        dr["科目编码"] = finCode2;
                        dr["币种"] = "";

                        // For both return-transfer types, the outlet lines are credits. Only the
                        // total line changes side with the fee type.
                        dr["借方金额"] = "$0.00";
                        // Zero amounts were already skipped by the continue above, so only the
                        // else branch runs here.
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            dr["贷方金额"] = "0";
                        }
                        else
                        {
                            // The credit writes the cell text as read, not the parsed decimal, so
                            // the exported figure keeps the source formatting. The total line was
                            // built from the parsed values.
                            dr["贷方金额"] = dtList2[i][fineColumn].ToString();
                        }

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
                        // Each credit line takes the outlet's FinCode as customer code, which is
                        // what links the amount to a single outlet in the voucher.
                        dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        dr["对方科目编码"] = "";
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
                        newdt.Rows.Add(dr);
                    }
                }
                else if (ddlType.Text == "扣除项-货物预约险")
                {
                    // This fee type ignores the earlier mapping and sets its own four accounts:
                    // 112202 for the outlet debits and three accounts for the split lines.
                    // finCode3 is used only when the outlet type is not 分部.
                    finCode = "112202";
                    finCode2 = "22411213";
                    string finCode3 = "22411210";
                    string finCode4 = "640103";



                    // One debit line per outlet with a non-zero insurance amount, followed by the
                    // split summary lines after the loop.
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        // The amount is read from the fixed column KCarriageInsurance, because
                        // fineColumn stays empty for this fee type.
                        if (dtList2[i]["KCarriageInsurance"].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }

                        DataRow dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        // The summary text is the fixed word 货物预约险, not licheng, so these lines do
                        // not carry the 扣除项- prefix shown in the list.
                        dr["摘要"] = systime.Month + "月" + dtList2[i]["StationName"].ToString() + "货物预约险";
                        dr["科目编码"] = finCode;
                        dr["币种"] = "";

                        // Each outlet's insurance is a positive debit, written from the cell text.
                        // The summary lines after the loop supply the balancing side.
                        dr["借方金额"] = dtList2[i]["KCarriageInsurance"].ToString();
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
                        // As in the other per-outlet blocks, 客户编码 comes from the row's FinCode, so
                        // each debit names its outlet.
                        dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        if (ddlCityType.Text == "分部")
                        {
                            // 分部 has no worker insurance line, so only the two accounts it
                            // actually posts to are listed as counter accounts.
                            dr["对方科目编码"] = finCode2 + "," + finCode4;
                        }
                        else
                        {
                            dr["对方科目编码"] = finCode2 + "," + finCode3 + "," + finCode4;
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
                        newdt.Rows.Add(dr);





                    }

                    // Zero rows are skipped here exactly as in the detail loop, so this total
                    // equals the sum of the debit lines written above.
                    decimal decsumKCarriageInsurance = 0;
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i]["KCarriageInsurance"].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }

                        decsumKCarriageInsurance += dtList2[i]["KCarriageInsurance"].ToString().ToDecimal();

                    }

                    //最近计算的扣货物预约险
                    double f220411 = (decsumKCarriageInsurance.ToString().ToDouble() / 0.0064 * 0.004).ToString("f2").ToDouble();
                    // The decimal total is turned into a double through its string form. Each
                    // share is rounded to two places by formatting with f2 and parsing back. For a
                    // total of 64, f220411 is 64 / 0.0064 * 0.004 = 40.00, this line gives 64 /
                    // 0.0064 * 0.0008 = 8.00, and f596Two is 64 - 40 - 8 = 16.
                    double f596 = (decsumKCarriageInsurance.ToString().ToDouble() / 0.0064 * 0.0008).ToString("f2").ToDouble();
                    // The remainder takes whatever the "f2" rounding of the two shares leaves, so
                    // the summary lines still balance the per-outlet debits to the cent.
                    double f596Two = decsumKCarriageInsurance.ToString().ToDouble() - f220411 - f596;


                    // 分部 uses a 0.0056 base with no worker insurance share. For a total of 56: 56
                    // / 0.0056 * 0.004 = 40.00, f596 = 0, and the remainder is 56 - 40 = 16.
                    if (ddlCityType.Text.ToString() == "分部")
                    {
                        f220411 = (decsumKCarriageInsurance.ToString().ToDouble() / 0.0056 * 0.004).ToString("f2").ToDouble();
                        f596 = 0;
                        f596Two = decsumKCarriageInsurance.ToString().ToDouble() - f220411 - f596;

                    }

                    // 分部 gets two summary lines (insurance and team leader subsidy) and other
                    // outlet types get three. The i == 0/1/2 branches below must match this count.
                    int len = ddlCityType.Text.ToString() == "分部" ? 2 : 3;

                    // Each pass writes one summary line, and the index chooses its share and
                    // account. The lines therefore follow the per-outlet debits in the order
                    // insurance, worker insurance, team leader subsidy, with the worker insurance
                    // line left out for 分部.
                    for (int i = 0; i < len; i++)
                    {
                        DataRow dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        if (ddlCityType.Text.ToString() == "分部")
                        {
                            if (i == 0)
                            {
                                // The summary lines name the outlet type instead of a station, for
                                // example 3月分部货物预约险, because each one covers every outlet in the
                                // export.
                                dr["摘要"] = systime.Month + "月" + ddlCityType.Text + "货物预约险";
                                // The insurance share is credited to 22411213, with 112202, the
                                // account of the outlet debits, named as counter account.
                                dr["科目编码"] = finCode2;
                                dr["币种"] = "";
                                dr["借方金额"] = "$0.00";
                                dr["贷方金额"] = f220411.ToString();
                                dr["对方科目编码"] = finCode;
                            }
                            else if (i == 1)
                            {


                                dr["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路班长补贴";
                                dr["科目编码"] = finCode4;
                                dr["币种"] = "";
                                // The remainder is booked as a negated debit, not a credit. With
                                // the 56 example this line shows -16 in 借方金额.
                                dr["借方金额"] = (0 - f596Two).ToString();
                                dr["贷方金额"] = "$0.00";
                                dr["对方科目编码"] = finCode;
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                dr["摘要"] = systime.Month + "月" + ddlCityType.Text + "货物预约险";
                                dr["科目编码"] = finCode2;
                                dr["币种"] = "";
                                dr["借方金额"] = "$0.00";
                                // With the total of 64, this credit is 40. Together with the 8
                                // below and the -16 subsidy debit, the voucher balances: debits 64
                                // - 16 = 48 and credits 40 + 8 = 48.
                                dr["贷方金额"] = f220411.ToString();
                                dr["对方科目编码"] = finCode;
                            }
                            else if (i == 1)
                            {
                                // Only outlet types other than 分部 reach this line. It credits f596
                                // to finCode3, which is 8 in the 64 example.
                                dr["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路工人保险";
                                dr["科目编码"] = finCode3;
                                dr["币种"] = "";
                                dr["借方金额"] = "$0.00";
                                dr["贷方金额"] = f596.ToString();
                                dr["对方科目编码"] = finCode;
                            }
                            else if (i == 2)
                            {
                                dr["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路班长补贴";
                                dr["科目编码"] = finCode4;
                                dr["币种"] = "";
                                // Same negated-debit form as the 分部 branch. With the 64 example
                                // this line shows -16.
                                dr["借方金额"] = (0 - f596Two).ToString();
                                dr["贷方金额"] = "$0.00";
                                dr["对方科目编码"] = finCode;
                            }
                        }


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
                        // The summary lines carry no customer code. 对方科目编码 is left out of this
                        // shared part because each branch above has already set it.
                        dr["客户编码"] = "";
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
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
                        newdt.Rows.Add(dr);
                    }
                }
                else if (ddlType.Text == "扣除项-下沉手续费")
                {
                    // The handling-fee type debits each outlet's fee to finCode and then credits
                    // the summed total to finCode2 in one closing line.
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        DataRow dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        // Here licheng is the shortened 扣下沉手续费, so a line reads 3月, then the
                        // station name, then 扣下沉手续费.
                        dr["摘要"] = systime.Month + "月" + dtList2[i]["StationName"].ToString() + licheng;
                        dr["科目编码"] = finCode;
                        dr["币种"] = "";

                        dr["借方金额"] = dtList2[i][fineColumn].ToString();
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
                        // The debit names the outlet through its FinCode. The closing credit below
                        // carries no customer code.
                        dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        dr["对方科目编码"] = "";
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
                        newdt.Rows.Add(dr);
                    }


                    // The zero-skip rule matches the detail loop, so the closing credit equals the
                    // sum of the debits above.
                    decimal decsum = 0;
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        decsum += dtList2[i][fineColumn].ToString().ToDecimal();

                    }

                    // A different name is needed here, because C# does not allow a second local dr
                    // in this block while the loop body above declares its own dr.
                    DataRow dr22 = newdt.NewRow();
                    dr22["会计期间"] = systime.Month.ToString();
                    dr22["凭证类别字"] = "记";
                    dr22["凭证类别排序号"] = "1";
                    dr22["凭证编号"] = "179";
                    dr22["行号"] = lineNo++;
                    dr22["制单日期"] = systime.ToString("yyyy-MM-dd");
                    dr22["附单据数"] = "-1";
                    dr22["制单人"] = "张三";
                    dr22["审核人"] = "";
                    dr22["记账人"] = "李四";
                    dr22["记账标志"] = "0";
                    dr22["出纳人"] = "";
                    dr22["凭证标志"] = "";
                    dr22["凭证头自定义项1"] = "";
                    dr22["凭证头自定义项2"] = "";
                    // The closing line has no station name, for example 3月扣下沉手续费, because it sums
                    // all outlets.
                    dr22["摘要"] = systime.Month + "月" + licheng;
                    dr22["科目编码"] = finCode2;
                    dr22["币种"] = "";

                    dr22["借方金额"] = "$0.00";
                    // decsum is written as a positive credit on finCode2. It is the only credit
                    // line in this voucher, and it equals the sum of the debits above it.
                    dr22["贷方金额"] = decsum.ToString();

                    dr22["外币借方金额"] = "0";
                    dr22["外币贷方金额"] = "0";
                    dr22["汇率"] = "0";
                    dr22["数量借方"] = "0";
                    dr22["数量贷方"] = "0";
                    dr22["结算方式编码"] = "";
                    dr22["票号"] = "";
                    dr22["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    dr22["部门编码"] = "";
                    dr22["职员编码"] = "";
                    dr22["客户编码"] = "";
                    dr22["供应商编码"] = "";
                    dr22["项目大类编码"] = "";
                    dr22["业务员"] = "";
                    dr22["对方科目编码"] = "";
                    dr22["银行帐两清标志"] = "";
                    dr22["往来帐两清标志"] = "";
                    dr22["是否核销"] = "0";
                    dr22["外部凭证帐套号"] = "";
                    dr22["外部凭证会计年度"] = "";
                    dr22["外部凭证系统名称"] = "";
                    dr22["外部凭证系统版本号"] = "";
                    dr22["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    dr22["外部凭证会计期间"] = "";
                    dr22["外部凭证业务类型"] = "";
                    dr22["外部凭证业务号"] = "";
                    dr22["日期"] = "";
                    dr22["标志"] = "";
                    dr22["外部凭证单据号"] = "0";
                    dr22["凭证是否可修改"] = "1";
                    dr22["凭证分录是否可增删"] = "0";
                    dr22["凭证合计金额是否保值"] = "0";
                    dr22["分录数值是否可修改"] = "1";
                    dr22["分录科目是否可修改"] = "1";
                    dr22["分录受控科目可用状态"] = "***";
                    dr22["分录往来项是否可修改"] = "1";
                    dr22["分录部门是否可修改"] = "1";
                    dr22["分录项目是否可修改"] = "1";
                    dr22["分录往来项是否必输"] = "0";

                    dr22["自定义字段1"] = "";
                    dr22["自定义字段2"] = "";
                    dr22["自定义字段3"] = "";
                    dr22["自定义字段4"] = "";
                    dr22["自定义字段5"] = "";
                    dr22["自定义字段6"] = "";
                    dr22["自定义字段7"] = "";
                    dr22["自定义字段8"] = "";
                    dr22["自定义字段9"] = "";
                    dr22["自定义字段10"] = "";
                    dr22["现金项目编号"] = "";
                    dr22["现金借方"] = "";
                    dr22["现金贷方"] = "";
                    newdt.Rows.Add(dr22);

                }
                else
                {

                    // This is the shared path for 分成 and 时效超时. It writes one debit line per
                    // non-zero outlet against finCode, with finCode2 as the counter account.
                    for (int i = 0; i < dtList2.Length; i++)
                    {
                        if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        // For 分成, this line debits the outlet's share to the account chosen by
                        // outlet type. For 时效超时, it debits 112202.
                        DataRow dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        // This summary uses the list text ddlType.Text directly, not licheng, for
                        // example 3月, then the station name, then 分成.
                        dr["摘要"] = systime.Month + "月" + dtList2[i]["StationName"].ToString() + ddlType.Text;
                        dr["科目编码"] = finCode;
                        dr["币种"] = "";
                        dr["借方金额"] = dtList2[i][fineColumn].ToString();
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
                        // 分成 debit lines carry no customer code. The customer code is put on the
                        // matching credit lines further down instead.
                        if (ddlType.Text == "分成")
                        {
                            dr["客户编码"] = "";
                            if (ddlCityType.Text == "分部")
                            {
                                dr["供应商编码"] = "";
                            }
                            else if (ddlCityType.Text == "分公司" || ddlCityType.Text == "省外网点")
                            {
                                dr["供应商编码"] = "";
                            }
                            else if (ddlCityType.Text == "落货开发")
                            {
                                dr["供应商编码"] = "";
                            }
                        }
                        else
                        {
                            // 时效超时 debit lines carry the outlet's FinCode as customer code, unlike
                            // 分成, whose code goes on the credit lines.
                            dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                        }

                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        // 对方科目编码 names finCode2, the account that the closing line or the credit
                        // lines of this path post to.
                        dr["对方科目编码"] = finCode2;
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
                        newdt.Rows.Add(dr);
                    }


                    // 时效超时 closes with a single total line on finCode2. 分成 instead gets a second
                    // per-outlet credit pass in the else branch.
                    if (ddlType.Text == "时效超时")
                    {
                        decimal decsum = 0;
                        for (int i = 0; i < dtList2.Length; i++)
                        {
                            if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                            {
                                continue;
                            }
                            decsum += dtList2[i][fineColumn].ToString().ToDecimal();

                        }
                        DataRow dr = newdt.NewRow();
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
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
                        // The closing summary uses the outlet type and fee type instead of a
                        // station, for example 3月分部时效超时.
                        dr["摘要"] = systime.Month + "月" + ddlCityType.Text + ddlType.Text;
                        dr["科目编码"] = finCode2;
                        dr["币种"] = "";
                        if (ddlType.Text == "时效超时")
                        {
                            // 分部 and 分公司 credit the total to the income account. 省外网点 and 落货开发
                            // book it as a negative debit to the expense account, so a total of 30
                            // shows -30 in 借方金额.
                            if (ddlCityType.Text == "分部" || ddlCityType.Text == "分公司")
                            {
                                dr["借方金额"] = "$0.00";
                                dr["贷方金额"] = decsum.ToString();
                            }
                            else
                            {
                                dr["借方金额"] = (0 - decsum).ToString();
                                dr["贷方金额"] = "$0.00";
                            }
                        }
                        else
                        {
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = decsum.ToString();
                        }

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
                        dr["客户编码"] = "";
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        // The counter account is finCode, 112202, the account that the outlet
                        // debits above posted to.
                        dr["对方科目编码"] = finCode;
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
                        newdt.Rows.Add(dr);
                    }
                    else
                    {

                        // Only 分成 reaches this loop, so it writes each outlet twice: a debit to
                        // finCode above and a credit to finCode2 here, each carrying the outlet's
                        // FinCode.
                        for (int i = 0; i < dtList2.Length; i++)
                        {
                            if (dtList2[i][fineColumn].ToString().ToDecimal() == 0)
                            {
                                continue;
                            }
                            DataRow dr = newdt.NewRow();
                            dr["会计期间"] = systime.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = lineNo++;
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
                            dr["摘要"] = systime.Month + "月" + dtList2[i]["StationName"].ToString() + ddlType.Text;
                            dr["科目编码"] = finCode2;
                            dr["币种"] = "";
                            if (ddlType.Text == "时效超时")
                            {
                                dr["借方金额"] = (0 - dtList2[i][fineColumn].ToString().ToDecimal()).ToString();
                                dr["贷方金额"] = "$0.00";
                            }
                            else
                            {
                                dr["借方金额"] = "$0.00";
                                // The credit uses the cell text as read, like the matching debit,
                                // so both lines of an outlet show the same figure.
                                dr["贷方金额"] = dtList2[i][fineColumn].ToString();
                            }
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
                            if (ddlType.Text == "分成")
                            {
                                dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                                dr["供应商编码"] = "";
                            }
                            else if (ddlType.Text == "时效超时")
                            {
                                dr["客户编码"] = "";
                                dr["供应商编码"] = "";
                            }
                            else
                            {
                                dr["客户编码"] = dtList2[i]["FinCode"].ToString();
                            }

                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            // The counter account is fixed here rather than taken from finCode2,
                            // and it matches the receivable code used by every 分成 mapping.
                            dr["对方科目编码"] = "112202";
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

                            newdt.Rows.Add(dr);
                        }

                    }

                }


                // Writing and opening the file share one try block. A failure from the Excel
                // helper or from opening the file is logged and shown, and it is not rethrown, so
                // simpleButton1_Click moves on to the next outlet type.
                try
                {
                    string message = "";
                    // Errors come back either through message or as an exception, and both are
                    // shown to the user. The file is only offered for opening when message is
                    // empty.
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(newdt, fileName, out message);
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", message));
                    }
                    else
                    {

                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // If opening the saved file fails, the catch below reports it. The
                            // file itself has already been written at this point.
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
        /// <summary>
        /// 导出四个文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Each call reuses the currently selected fee type and opens its own save dialog, so
            // cancelling one dialog skips only that outlet type. The null sender and arguments are
            // fine, because btnExport_Click reads neither.
            ddlCityType.SelectedIndex = 0;
            btnExport_Click(null, null);

            // The outlet type is chosen here by list index, and btnExport_Click branches on the
            // Text that the index yields. The order of the list's items therefore decides which
            // four exports are produced, and in what order.
            ddlCityType.SelectedIndex = 1;
            btnExport_Click(null, null);

            ddlCityType.SelectedIndex = 2;
            btnExport_Click(null, null);


            ddlCityType.SelectedIndex = 3;
            btnExport_Click(null, null);
        }
    }
}
