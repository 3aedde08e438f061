/*
 * Builds an accounting voucher spreadsheet for the fee type picked in the drop-down, from one of
 * two fee summary tables handed to the form. The constructor stores a date string, converted once
 * to systime, plus an in-province table (dtListFC) and an out-of-province table (dtListCB);
 * nothing else feeds the export. When the export button is clicked, the user first picks a target
 * .xls path. A branch chosen by the exact drop-down text then filters one table by RType, reads
 * only its first matching row, and writes a fixed number of voucher lines into a new table built
 * from a fixed column list. That table goes to the Excel writer, and the user may then open the
 * file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 选择费用类型（公路）
    /// </summary>
    public partial class FrmWDYFPExportType : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// Set once from the constructor's date string. Its Month fills 会计期间 and starts every 摘要
        /// text, and its yyyy-MM-dd form fills 制单日期, 票号发生日期 and 外部凭证制单日期 on every line of every
        /// branch.
        /// </summary>
        private DateTime systime;
        /// <summary>
        /// In-province summary rows, replaced by the constructor argument. Four branches filter it:
        /// 开单预分配省内, 提货收入省内 and both (新) types. A null argument would make Select throw when one of
        /// those branches runs.
        /// </summary>
        DataTable dtListFC = new DataTable();
        /// <summary>
        /// Out-of-province summary rows, read only by the 开单预分配省外 and 提货收入省外 branches.
        /// </summary>
        DataTable dtListCB = new DataTable();
        /// <summary>
        /// Takes the issn constructor argument; the "N" initializer only holds until the
        /// constructor body runs.
        /// </summary>
        string strIsSN = "N";
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="date">时间</param>
        /// <param name="dtfc">省内数据</param>
        /// <param name="dtcb">省外数据</param>
        /// <param name="issn">省内标志</param>
        public FrmWDYFPExportType(string date, DataTable dtfc,DataTable dtcb,string issn)
        {
            // Creates the label, drop-down and two buttons, and hooks Load and both Click
            // handlers; the data fields set below are read only later, in btnExport_Click.
            InitializeComponent();
            // ToDateTime is a MELNEMEX extension. The date string passed by the caller decides every
            // period and date in the file.
            systime = date.ToDateTime();
            // The tables are kept by reference, so rows the caller changes after opening the form
            // and before clicking export show up in the voucher.
            dtListFC = dtfc;
            dtListCB = dtcb;
            strIsSN = issn;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close only dismisses the form. Nothing is kept between exports, since each click
            // builds its voucher table from scratch.
            this.Close();
        }

        /// <summary>
        /// Wired to Load in the designer code. It fixes the window and preselects the first fee
        /// type, so by the time export can be clicked ddlType.Text always names one of the six
        /// items.
        /// </summary>
        private void FrmSelExportType_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // FixedSingle stops the user from resizing the 357×260 client area set in the
            // designer; the maximize and minimize boxes are removed above for the same fixed
            // window.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Index 0 is 开单预分配省内. With the DropDownList style the user can only switch among the
            // six listed items and can't type free text.
            this.ddlType.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出凭证Excel
        /// </summary> 
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Stays null until a branch runs Select, and each branch checks the array's length
            // before any line reads drarr[0]. A null or empty path from the save dialog skips all
            // of this, so the method does nothing.
            DataRow[] drarr = null;
            //第一步：找气泡选择哪个文件。
            string strFile =FileDialogHelper.SaveExcel(string.Format("{0}.xls", (ddlType.Text+"(分配汇总)凭证-" + DateTime.Now.ToString("yyyyMMdd"))));

            //在返回保持成功时，文件对话框返回文件路径。
            if (!String.IsNullOrEmpty(strFile))
            {
                #region "创建EXCEL保存的数据表列头"
                // Every dr[...] key used below must appear in this comma-separated list, because
                // the DataRow indexer throws ArgumentException for an unknown column name. Only 行号
                // carries a |int suffix. Columns listed here but never assigned, such as 自定义字段4 to
                // 自定义字段10, 现金项目编号, 现金借方 and 现金贷方, keep whatever default a new row gets.
                DataTable dtn = DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                #endregion
                // Line counter used only by the two (新) branches, which number lines with row++
                // instead of i + 1. Since row is local and only one branch runs per click, both
                // ways give 1, 2, 3 and so on; for example, 提货收入省内(新) writes 行号 1 to 6 and leaves
                // row at 7.
                int row = 1;
                #region "1.开单预分配省内"
                // The six branches compare ddlType.Text exactly with the designer's item strings.
                // If an item's text is changed in one place but not the other, no branch adds rows
                // and dtn reaches the Excel writer with headers only.
                if (ddlType.Text == "开单预分配省内")
                {
                    // RType=2 selects the pre-allocation rows of the in-province table. Every line
                    // below reads only drarr[0]; without a matching row nothing is exported. If
                    // there are several, only the first is exported.
                    drarr = dtListFC.Select("RType=2");
                    // This return comes after the save dialog has closed, so the user has already
                    // chosen a path, but nothing is passed to the Excel writer.
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    #region "1.1录入数据"
                    // Eight lines. At i = 0 there is a single debit on 22020201, and i = 1 to 7
                    // are credits that each name 22020201 as contra account. The contra list on
                    // the debit line holds the seven accounts credited at i = 1 to 7, in the same
                    // order.
                    for (int i = 0; i < 8; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        // Month is not zero-padded: a systime in March gives "3", and the 摘要 texts
                        // below start with the same number, as in "3月分成预提".
                        dr["会计期间"] = systime.Month.ToString(); 
                        dr["凭证类别字"] = "记"; 
                        dr["凭证类别排序号"] = "1"; 
                        // Every line of every branch carries the same voucher type 记, sort number
                        // 1 and voucher number 179, so all lines of one export share one voucher
                        // header.
                        dr["凭证编号"] = "179"; 
                        // i + 1 gives 行号 1 to 8, matching the order in which the lines are added
                        // to dtn.
                        dr["行号"] = (i + 1).ToString(); 
                        dr["制单日期"] = systime.ToString("yyyy-MM-dd"); 
                        dr["附单据数"] = "-1"; 
                        // The preparer and bookkeeper columns get fixed text on every line of
                        // every branch, while 审核人 and 出纳人 stay empty.
                        dr["制单人"] = "张三"; 
                        dr["审核人"] = ""; 
                        dr["记账人"] = "李四"; 
                        dr["记账标志"] = "0"; 
                        dr["出纳人"] = ""; 
                        dr["凭证标志"] = ""; 
                        dr["凭证头自定义项1"] = ""; 
                        dr["凭证头自定义项2"] = "";
                        if (i == 0)//应付分成预提，干货和小包金额加在一起，用22020201
                        {
                            // Integer-plus-string concatenation puts the unpadded month number in
                            // front of the text.
                            dr["摘要"] = systime.Month + "月分成预提";
                            dr["科目编码"] = "22020201";
                            // YF and BF are added before a single rounding. Math.Round to 2 places
                            // with AwayFromZero rounds a midpoint away from zero: YF 1234.565 plus
                            // BF 0 gives 1234.57, where the default banker's rounding would give
                            // 1234.56. Each summand first goes through ToString and the MELNEMEX
                            // ToDecimal extension called with 0.
                            dr["借方金额"] = Math.Round(drarr[0]["YF"].ToString().ToDecimal(0) + drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);   //借金额
                            // On every line of every branch, the zero side is written as the
                            // literal text "$0.00", while the amount side gets the rounded
                            // decimal.
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            // Comma-separated, and in the same order as the account codes credited
                            // at i = 1 to 7 of this branch.
                            dr["对方科目编码"] = "22020301,22020302,2202030501,2202030502,22020307,22020306,22020310";
                        }
                        else if (i == 1)
                        {
                            dr["摘要"] = systime.Month + "月分部分成预提";
                            dr["科目编码"] = "22020301";
                            dr["借方金额"] = "$0.00";
                            // Each credit reads one or more fee columns from the same first row. A
                            // column name missing from dtListFC throws ArgumentException from the
                            // DataRow indexer, outside the try below.
                            dr["贷方金额"] = Math.Round(drarr[0]["FLCFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月分公司分成预提";
                            dr["科目编码"] = "22020302";
                            dr["借方金额"] = "$0.00";
                            // FGSFee is rounded on its own, so the credits are rounded separately
                            // from the debit; each is rounded to 2 places before being written.
                            dr["贷方金额"] = Math.Round(drarr[0]["FGSFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月公司分成预提";
                            dr["科目编码"] = "2202030501";
                            dr["借方金额"] = "$0.00";
                            // The company share net of handling: CorpFee minus UnloadFee, LoadFee
                            // and TransferFee. For example, 500 − 60 − 40 − 20 = 380, written as
                            // 380.00. Those three fees are moved to 2202030502 at i = 4 instead.
                            dr["贷方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0) - drarr[0]["UnloadFee"].ToString().ToDecimal(0) - drarr[0]["LoadFee"].ToString().ToDecimal(0) - drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月公司装卸费预提";
                            dr["科目编码"] = "2202030502";
                            dr["借方金额"] = "$0.00";
                            // Handling fees: the three subtracted at i = 3, plus YKUnloadFee. With
                            // the figures above and a YKUnloadFee of 15, this gives 60 + 40 + 20 +
                            // 15 = 135.00.
                            dr["贷方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0) + drarr[0]["YKUnloadFee"].ToString().ToDecimal(0) + drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "月分部分公司税金预提";
                            dr["科目编码"] = "22020307";
                            dr["借方金额"] = "$0.00";
                            // SJ is credited here as it stands; the 提货收入 branches later move the
                            // same SJ column between 22020307 and 222101.
                            dr["贷方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 6)
                        {
                            dr["摘要"] = systime.Month + "月分部分公司信息费预提";
                            dr["科目编码"] = "22020306";
                            dr["借方金额"] = "$0.00";
                            // Sums three information-fee columns, XXF, XXFZB and XXFHY, into one
                            // credit.
                            dr["贷方金额"] = Math.Round(drarr[0]["XXF"].ToString().ToDecimal(0) + drarr[0]["XXFZB"].ToString().ToDecimal(0) + drarr[0]["XXFHY"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 7)
                        {
                            dr["摘要"] = systime.Month + "月分部分公司派送费预提";
                            dr["科目编码"] = "22020310";
                            dr["借方金额"] = "$0.00";
                            // PSFee appears only in this branch; no other fee type reads it.
                            dr["贷方金额"] = Math.Round(drarr[0]["PSFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        // From here to the Rows.Add call, the columns get the same fixed values on
                        // every line, and these values match across all six branches; only 票号发生日期
                        // and 外部凭证制单日期 depend on systime.
                        dr["币种"] = "";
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
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        dr["银行帐两清标志"] = "";
                        dr["往来帐两清标志"] = "";
                        // 是否核销 and the quantity, foreign-currency and rate columns are always "0",
                        // so each line carries only a local-currency amount.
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
                        // The literal "***" is written on every line of every branch.
                        dr["分录受控科目可用状态"] = "***";
                        dr["分录往来项是否可修改"] = "1";
                        dr["分录部门是否可修改"] = "1";
                        dr["分录项目是否可修改"] = "1";
                        dr["分录往来项是否必输"] = "0";
                        dr["自定义字段1"] = "";
                        dr["自定义字段2"] = "";
                        dr["自定义字段3"] = "";
                        // Each row is added right after it is filled, so dtn's row order follows
                        // i, which is also the 行号 order.
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                #region "省外开单预分配"
                else if (ddlType.Text == "开单预分配省外")
                {
                    // The same RType = 2 filter as the in-province branch, but on the
                    // out-of-province table; again, only drarr[0] is read.
                    drarr = dtListCB.Select("RType=2");
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    #region "1.1录入数据"
                    // Eleven lines. At i = 0 the line debits 22020201, and i = 1 to 10 each credit
                    // one account with 22020201 as contra.
                    for (int i = 0; i < 11; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        dr["会计期间"] = systime.Month.ToString(); 
                        dr["凭证类别字"] = "记"; 
                        dr["凭证类别排序号"] = "1"; 
                        // The same fixed voucher type, sort number and voucher number as the
                        // in-province branch.
                        dr["凭证编号"] = "179"; 
                        dr["行号"] = (i + 1).ToString(); 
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
                        if (i == 0)         //22020201	应付账款—分成
                        {
                            dr["摘要"] = systime.Month + "月分成预提";
                            dr["科目编码"] = "22020201";
                            // The same debit formula as the in-province version, YF + BF rounded
                            // once. In this branch BF is also credited on its own at i = 7.
                            dr["借方金额"] = Math.Round(drarr[0]["YF"].ToString().ToDecimal(0) + drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020301,22020302,2202030501,2202030502,22020307,22020303,22020308,2202031401,2202031402,2202031403";
                        }
                        else if (i == 1)
                        {
                            dr["摘要"] = systime.Month + "月分部预提";
                            dr["科目编码"] = "22020301";
                            dr["借方金额"] = "$0.00";
                            // FLCFee and FGSFee go to the same two accounts as in the in-province
                            // branch.
                            dr["贷方金额"] = Math.Round(drarr[0]["FLCFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月分公司预提";
                            dr["科目编码"] = "22020302";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["FGSFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月落货开发预提";
                            dr["科目编码"] = "22020313";
                            dr["借方金额"] = "$0.00";
                            // KFFee is read only here and at i = 3 of 开单预分配省内(新); the other
                            // in-province branch has no 22020313 line.
                            dr["贷方金额"] = Math.Round(drarr[0]["KFFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月公司分成预提";
                            dr["科目编码"] = "2202030501";
                            dr["借方金额"] = "$0.00";
                            // Nothing is subtracted here: GLF and CorpFee are added, for example
                            // 200 + 500 = 700.00. This sum is what 提货收入省外 later moves at i = 0 and
                            // 1.
                            dr["贷方金额"] = Math.Round(drarr[0]["GLF"].ToString().ToDecimal(0) + drarr[0]["CorpFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "月公司装卸费预提";
                            dr["科目编码"] = "2202030502";
                            dr["借方金额"] = "$0.00";
                            // Only UnloadFee and LoadFee are used. TransferFee and YKUnloadFee are
                            // not read anywhere in this branch.
                            dr["贷方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 6)
                        {
                            dr["摘要"] = systime.Month + "月分部分公司税金预提";
                            dr["科目编码"] = "22020307";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 7)
                        {
                            dr["摘要"] = systime.Month + "月分部分公司保费预提";
                            dr["科目编码"] = "22020308";
                            dr["借方金额"] = "$0.00";
                            // BF on its own, for example 88.885 rounds to 88.89.
                            dr["贷方金额"] = Math.Round(drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 8)
                        {
                            dr["摘要"] = systime.Month + "分部分公司落货保费预提";
                            dr["科目编码"] = "2202031401";
                            dr["借方金额"] = "$0.00";
                            // Sums TSBF and TEBF, so 10.005 + 0 rounds away from zero to 10.01.
                            dr["贷方金额"] = Math.Round(drarr[0]["TSBF"].ToString().ToDecimal(0) + drarr[0]["TEBF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 9)
                        {
                            dr["摘要"] = systime.Month + "公司保费基金预提";
                            dr["科目编码"] = "2202031402";
                            dr["借方金额"] = "$0.00";
                            // TCorpBF2 goes to 2202031402, and at i = 10 TCorpBF1 goes to
                            // 2202031403. The pickup-income branches use the same pairing when
                            // they clear these accounts.
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 10)
                        {
                            dr["摘要"] = systime.Month + "公司客服保费预提";
                            dr["科目编码"] = "2202031403";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        // The same fixed trailer values as every other branch.
                        dr["币种"] = "";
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
                        // Eleven rows, numbered 1 to 11 by i + 1.
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                #region "提货收入"
                else if (ddlType.Text == "提货收入省内")
                {
                    // RType = 3 selects the pickup-income rows of the in-province table; as in the
                    // other branches, only the first match is read.
                    drarr = dtListFC.Select("RType=3");
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    #region "1.1录入数据"
                    // Eight lines in four pairs. Each even i debits an account and names a contra
                    // account; the next odd i credits that contra account with the same expression
                    // and names the first account back. Because both lines of a pair compute the
                    // same amount, each pair nets to zero.
                    for (int i = 0; i < 8; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        // The same voucher header values as in the pre-allocation branches.
                        dr["凭证编号"] = "179";
                        dr["行号"] = (i + 1).ToString();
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
                        if (i == 0)  //提货时将运输部分公司已提的运费返给收入科目
                        {
                            dr["摘要"] = systime.Month + "月已提运费收入";
                            dr["科目编码"] = "2202030501";
                            // The same net amount as the i = 3 credit of 开单预分配省内: CorpFee minus
                            // UnloadFee, LoadFee and TransferFee. With 500, 60, 40 and 20, both
                            // this debit and the credit at i = 1 come to 380.00.
                            dr["借方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0) - drarr[0]["UnloadFee"].ToString().ToDecimal(0) - drarr[0]["LoadFee"].ToString().ToDecimal(0) - drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);   
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "600101";
                        }
                        else if (i == 1)//提货时将运输部分公司已提的运费返给收入科目
                        {
                            dr["摘要"] = systime.Month + "月已提运费收入";
                            dr["科目编码"] = "600101";
                            dr["借方金额"] = "$0.00";
                            // Repeats the debit expression at i = 0 exactly, so the two lines of
                            // the pair stay equal after rounding.
                            dr["贷方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0) - drarr[0]["UnloadFee"].ToString().ToDecimal(0) - drarr[0]["LoadFee"].ToString().ToDecimal(0) - drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030501";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月已提税金";
                            dr["科目编码"] = "22020307";
                            // This pair moves SJ from 22020307 to 222101.
                            dr["借方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "222101";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月已提税金";
                            dr["科目编码"] = "222101";
                            dr["借方金额"] = "$0.00";
                            // Same SJ expression as the debit above, so the pair nets to zero.
                            dr["贷方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020307";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月已提装卸费";
                            dr["科目编码"] = "2202030502";
                            // UnloadFee + LoadFee + TransferFee, the same three fees subtracted
                            // from CorpFee at i = 0; YKUnloadFee has its own pair at i = 6 and 7.
                            dr["借方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0) + drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "221101";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "月已提装卸费";
                            dr["科目编码"] = "221101";
                            dr["借方金额"] = "$0.00";
                            // Same three-fee sum, credited to 221101.
                            dr["贷方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0) + drarr[0]["TransferFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030502";
                        }
                        else if (i == 6)
                        {
                            dr["摘要"] = systime.Month + "月已提预扣卸车费";
                            dr["科目编码"] = "2202030502";
                            // This pair uses the same two accounts as the i = 4 and 5 pair, so
                            // 2202030502 gets two debits in this voucher and 221101 two credits.
                            dr["借方金额"] = Math.Round(drarr[0]["YKUnloadFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "221101";
                        }
                        else if (i == 7)
                        {
                            dr["摘要"] = systime.Month + "月已提预扣卸车费";
                            dr["科目编码"] = "221101";
                            dr["借方金额"] = "$0.00";
                            // YKUnloadFee alone, equal to the debit at i = 6.
                            dr["贷方金额"] = Math.Round(drarr[0]["YKUnloadFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030502";
                        }
                        // Same fixed trailer as the other branches.
                        dr["币种"] = "";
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
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                #region "外省提货收入"
                else if (ddlType.Text == "提货收入省外")
                {
                    // Out-of-province pickup income reads RType = 3 from dtListCB.
                    drarr = dtListCB.Select("RType=3");
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }

                    #region "1.1录入数据"
                    // Twelve lines in six pairs: each odd i credits, with the same expression, the
                    // contra account of the debit at i − 1.
                    for (int i = 0; i < 12; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        // The same voucher header values as in all other branches.
                        dr["凭证编号"] = "179";
                        dr["行号"] = (i + 1).ToString();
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
                        if (i == 0)  //省外提货收入
                        {
                            dr["摘要"] = systime.Month + "月已提运费收入";
                            dr["科目编码"] = "2202030501";
                            // CorpFee plus GLF, with nothing subtracted; this is the same sum
                            // credited at i = 4 of 开单预分配省外. For example, 500 + 200 gives 700.00 on
                            // both lines of the pair.
                            dr["借方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0) + drarr[0]["GLF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "600101";
                        }
                        else if (i == 1)
                        {
                            dr["摘要"] = systime.Month + "月已提运费收入";
                            dr["科目编码"] = "600101";
                            dr["借方金额"] = "$0.00";
                            // Repeats the debit sum at i = 0, so the pair balances.
                            dr["贷方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0) + drarr[0]["GLF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030501";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月已提税金";
                            dr["科目编码"] = "22020307";
                            // This pair moves SJ between 22020307 and 222101, as in the
                            // in-province pickup branch.
                            dr["借方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "222101";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月已提税金";
                            dr["科目编码"] = "222101";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["SJ"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020307";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月已提保费";
                            dr["科目编码"] = "22020308";
                            // This pair moves BF from 22020308 to 605102.
                            dr["借方金额"] = Math.Round(drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "605102";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "月已提保费";
                            dr["科目编码"] = "605102";
                            dr["借方金额"] = "$0.00";
                            // The same BF value as the debit at i = 4.
                            dr["贷方金额"] = Math.Round(drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020308";
                        }
                        else if (i == 6)
                        {
                            dr["摘要"] = systime.Month + "月已提装卸费";
                            dr["科目编码"] = "2202030502";
                            // UnloadFee + LoadFee only, matching the 装卸费 credit of 开单预分配省外;
                            // TransferFee is not included here.
                            dr["借方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "221101";
                        }
                        else if (i == 7)
                        {
                            dr["摘要"] = systime.Month + "月已提装卸费";
                            dr["科目编码"] = "221101";
                            dr["借方金额"] = "$0.00";
                            // The same two-fee sum as the debit at i = 6.
                            dr["贷方金额"] = Math.Round(drarr[0]["UnloadFee"].ToString().ToDecimal(0) + drarr[0]["LoadFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030502";
                        }
                        else if (i == 8)
                        {
                            dr["摘要"] = systime.Month + "月份公司保费基金已提";
                            dr["科目编码"] = "2202031402";
                            // TCorpBF2 moves to 224126 here, and at i = 10 and 11 TCorpBF1 moves
                            // to 224127.
                            dr["借方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "224126";
                        }
                        else if (i == 9)
                        {
                            dr["摘要"] = systime.Month + "月份公司保费基金已提";
                            dr["科目编码"] = "224126";
                            dr["借方金额"] = "$0.00";
                            // Same TCorpBF2 value as the debit at i = 8.
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202031402";
                        }
                        else if (i == 10)
                        {
                            dr["摘要"] = systime.Month + "月份公司客服保费已提";
                            dr["科目编码"] = "2202031403";
                            dr["借方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "224127";
                        }
                        else if (i == 11)
                        {
                            dr["摘要"] = systime.Month + "月份公司客服保费已提";
                            dr["科目编码"] = "224127";
                            dr["借方金额"] = "$0.00";
                            // Same TCorpBF1 value as the debit at i = 10, which completes the
                            // sixth pair.
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202031403";
                        }
                        // Same fixed trailer as the other branches.
                        dr["币种"] = "";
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
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                #region "开单预分配(新)"
                else if (ddlType.Text == "开单预分配省内(新)")
                {
                    // Same filter and same table as 开单预分配省内; only the lines written differ.
                    drarr = dtListFC.Select("RType=2");
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    #region "1.1录入数据"
                    // Eight lines: one debit on 22020201 followed by seven credits, each with
                    // 22020201 as contra.
                    for (int i = 0; i < 8; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        // row++ returns the old value, so the first line gets 1 and row is 9 after
                        // the loop.
                        dr["行号"] = (row++).ToString();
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
                        if (i == 0)//收应付分成提取借应收
                        {
                            dr["摘要"] = systime.Month + "月份分成预提";
                            dr["科目编码"] = "22020201";
                            // The debit is again YF + BF, but this branch has no separate credit
                            // line for BF.
                            dr["借方金额"] = Math.Round(drarr[0]["YF"].ToString().ToDecimal(0) + drarr[0]["BF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020301,22020302,2202030501,2202031401,2202031402,2202031403";
                        }
                        else if (i == 1)
                        {
                            dr["摘要"] = systime.Month + "月份分部分成预提";
                            dr["科目编码"] = "22020301";
                            dr["借方金额"] = "$0.00";
                            // FLCFee, FGSFee and KFFee each go to their own account, as in
                            // 开单预分配省外.
                            dr["贷方金额"] = Math.Round(drarr[0]["FLCFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月份分公司分成预提";
                            dr["科目编码"] = "22020302";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["FGSFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月份落货开发分成预提";
                            dr["科目编码"] = "22020313";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["KFFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月份公司分成预提";
                            dr["科目编码"] = "2202030501";
                            dr["借方金额"] = "$0.00";
                            // CorpFee is credited whole here. This branch has no lines for
                            // handling fees, SJ, information fees or PSFee.
                            dr["贷方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "分部分公司落货保费预提";
                            dr["科目编码"] = "2202031401";
                            dr["借方金额"] = "$0.00";
                            // TSBF + TEBF, the same sum used at i = 8 of 开单预分配省外.
                            dr["贷方金额"] = Math.Round(drarr[0]["TSBF"].ToString().ToDecimal(0) + drarr[0]["TEBF"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 6)
                        {
                            dr["摘要"] = systime.Month + "公司保费基金预提";
                            dr["科目编码"] = "2202031402";
                            dr["借方金额"] = "$0.00";
                            // TCorpBF2 goes to 2202031402 and, at i = 7, TCorpBF1 to 2202031403;
                            // 提货收入省内(新) clears both.
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        else if (i == 7)
                        {
                            dr["摘要"] = systime.Month + "公司客服保费预提";
                            dr["科目编码"] = "2202031403";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "22020201";
                        }
                        // Same fixed trailer as the other branches.
                        dr["币种"] = "";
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
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                #region "提货收入(新)"
                else if (ddlType.Text == "提货收入省内(新)")
                {
                    // RType = 3 from the in-province table, as in 提货收入省内, but with fewer lines.
                    drarr = dtListFC.Select("RType=3");
                    if (drarr.Length == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    #region "1.1录入数据"
                    // Six lines in three balanced pairs: CorpFee moves to 600101, TCorpBF2 to
                    // 224126 and TCorpBF1 to 224127.
                    for (int i = 0; i < 6; i++)
                    {
                        DataRow dr = dtn.NewRow();                  //新建第一行数据
                        dr["会计期间"] = systime.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        // Numbered 1 to 6 through row, since no other branch runs in the same
                        // click to advance it first.
                        dr["行号"] = (row++).ToString();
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
                        if (i == 0)  //提货时将运输部分公司已提的运费返给收入科目
                        {
                            dr["摘要"] = systime.Month + "月份公司已提运费收入";
                            dr["科目编码"] = "2202030501";
                            // CorpFee alone, matching the whole CorpFee credited at i = 4 of
                            // 开单预分配省内(新).
                            dr["借方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "600101";
                        }
                        else if (i == 1)//提货时将运输部分公司已提的运费返给收入科目
                        {
                            dr["摘要"] = systime.Month + "月份公司已提运费收入";
                            dr["科目编码"] = "600101";
                            dr["借方金额"] = "$0.00";
                            // The same CorpFee value as the debit at i = 0.
                            dr["贷方金额"] = Math.Round(drarr[0]["CorpFee"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202030501";
                        }
                        else if (i == 2)
                        {
                            dr["摘要"] = systime.Month + "月份公司保费基金已提";
                            dr["科目编码"] = "2202031402";
                            // TCorpBF2 is debited here and credited to 224126 at i = 3 with the
                            // same expression.
                            dr["借方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "224126";
                        }
                        else if (i == 3)
                        {
                            dr["摘要"] = systime.Month + "月份公司保费基金已提";
                            dr["科目编码"] = "224126";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF2"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202031402";
                        }
                        else if (i == 4)
                        {
                            dr["摘要"] = systime.Month + "月份公司客服保费已提";
                            dr["科目编码"] = "2202031403";
                            // TCorpBF1 is debited here and credited to 224127 at i = 5.
                            dr["借方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["贷方金额"] = "$0.00";
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "224127";
                        }
                        else if (i == 5)
                        {
                            dr["摘要"] = systime.Month + "月份公司客服保费已提";
                            dr["科目编码"] = "224127";
                            dr["借方金额"] = "$0.00";
                            dr["贷方金额"] = Math.Round(drarr[0]["TCorpBF1"].ToString().ToDecimal(0), 2, MidpointRounding.AwayFromZero);
                            dr["客户编码"] = "";
                            dr["供应商编码"] = "";
                            dr["对方科目编码"] = "2202031403";
                        }
                        // Same fixed trailer as the other branches.
                        dr["币种"] = "";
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
                        dtn.Rows.Add(dr);                       //将该行数据存储库里
                    }
                    #endregion
                }
                #endregion
                // Only the Excel write and the follow-up prompt are inside this try; an exception
                // from Select or a DataRow indexer in the branches above is not caught here.
                try
                {
                    string msg = "";
                    // The writer reports failure through msg, and an empty or null msg is taken as
                    // success. The file name chosen earlier joins ddlType.Text with the machine
                    // clock's date in yyyyMMdd form, not with systime.
                    AsposeExcelTools.DataTableToExcel2(dtn, strFile,out msg);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        // On a reported error the message is shown, and the user is not offered
                        // the chance to open the file.
                        MessageDxUtil.ShowError(String.Format("导出Excel出现错误：{0}",msg));
                    }
                    else
                    {
                        // Asks only after a write with no reported error; answering No leaves the
                        // file saved and does nothing else.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Process.Start with a file path opens it in the program associated
                            // with .xls on the machine; if that fails, it throws, and the catch
                            // below handles it.
                            System.Diagnostics.Process.Start(strFile);
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // The exception is logged before its message is shown, so the log keeps the
                    // details after the user dismisses the box.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
           
        }
    }
}
