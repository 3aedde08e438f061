/*
 * Turns the rows of the form's source table into one accounting voucher, laid out as a wide import
 * sheet, and writes that sheet to an Excel file the user picks. The button handler reads the
 * members dtsouce, CityListDataTable, txtKMCode, txtSType, strDFKM and PZSql. It can also
 * overwrite strDFKM and dtsouce, so those values are still set after the click. The value in
 * txtKMCode and then strDFKM choose the layout: a negative total line followed by per-row lines,
 * or per-row debit lines followed by credit lines that are either per row or one summed line.
 * Disposal is the usual form cleanup.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.DataAccess;
using MELNEMEX.Framework.PageUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ManageUser;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS;
namespace Zendator.LMS.UI
{
    public partial class FrmDailyReportDetail : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Builds every voucher row in memory first and writes the file only at the end, so a
        /// failure while building rows leaves no partial file. Every row gets the same voucher
        /// type, sort number and voucher number, so all lines form a single voucher told apart only
        /// by the line number.
        /// </summary>
        private void btnExportPZ_Click(object sender, EventArgs e)
        {
            // Name of the source column that holds each row's amount; every branch reads amounts,
            // skip checks and sums from it.
            string Str_HJ = "CostFee";
            // Default account for the debit lines in the else branch; only the "660214" branch
            // replaces it.
            string strkmCode = "112202";
            // Suggests a file name built from a fixed prefix and the current date in yyyyMMdd
            // form; the dialog's return value is the chosen path.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", "记账明细凭证-" + System.DateTime.Now.ToString("yyyyMMdd")));
            // An empty path means the dialog was cancelled, and then nothing is built or written.
            if (!string.IsNullOrEmpty(file))
            {
                // The comma-separated list fixes the column order of the exported sheet; only the
                // line-number column carries a "|int" suffix, and it receives the integer lineNo.
                DataTable dtExl = DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                // Shared line counter across all branches; each added row takes the current value
                // and then increments it, so the lines are numbered 1, 2, 3… in insertion order.
                int lineNo = 1;
                // Chooses the layout from the account code typed in txtKMCode; any other value
                // falls through to the else branch, which checks strDFKM.
                if (txtKMCode.EditValue.ToString() == "660214")
                {
                    // Only this branch checks for an empty source, because it reads Rows[0] for
                    // the date; the else branch exports just the header row when nothing
                    // qualifies.
                    if (dtsouce.Rows.Count == 0)
                    {
                        MessageDxUtil.ShowError("没有可导出的数据");
                        return;
                    }
                    // One date from the first source row drives the period, the dates and the
                    // summary month for every line in this branch.
                    DateTime dtm_Time = Convert.ToDateTime(dtsouce.Rows[0]["AuditDate"]);
                    // Both account variables are swapped here: the total line posts to "660214"
                    // and the detail lines post to the counter account.
                    strkmCode = "660214";
                    // Assigns the form member, not a local, so later exports see "112202" in
                    // strDFKM after this branch has run.
                    strDFKM = "112202";
                    string _Remark = "扣补标签费";
                    // Running total of all non-zero amounts; for amounts 100, 0 and 50 it ends at
                    // 150.
                    decimal decHJ = 0;
                    // Zero rows are skipped here and again in the detail loop below, so the total
                    // matches the sum of the detail lines exactly.
                    for (int i = 0; i < dtsouce.Rows.Count; i++)
                    {
                        if (dtsouce.Rows[i][Str_HJ].ToString().ToDecimal() == 0)
                            continue;
                        decHJ += dtsouce.Rows[i][Str_HJ].ToString().ToDecimal();
                    }
                    // First line of this layout: a single summary line carrying the negated total.
                    DataRow dr = dtExl.NewRow();
                    dr["会计期间"] = dtm_Time.Month.ToString();
                    dr["凭证类别字"] = "记";
                    dr["凭证类别排序号"] = "1";
                    // Fixed voucher number shared by every row in every branch.
                    dr["凭证编号"] = "179";
                    dr["行号"] = lineNo++;
                    dr["制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
                    dr["附单据数"] = "-1";
                    dr["制单人"] = "李明";
                    dr["审核人"] = "";
                    dr["记账人"] = "陈华";
                    dr["记账标志"] = "0";
                    dr["出纳人"] = "";
                    dr["凭证标志"] = "";
                    dr["凭证头自定义项1"] = "";
                    dr["凭证头自定义项2"] = "";
                    // Summary text is the month number, the text from txtSType and the fixed
                    // remark, e.g. month 3 gives "3月" followed by those two parts.
                    dr["摘要"] = dtm_Time.Month+ "月" + this.txtSType.Text + _Remark;
                    dr["科目编码"] = strkmCode;
                    dr["币种"] = "";
                    // Writes the negated total as a debit, so for a total of 150 the debit cell
                    // reads "-150"; the detail lines below each debit their positive share.
                    dr["借方金额"] = (0M- decHJ).ToString();
                    dr["贷方金额"] ="$0.00";
                    dr["外币借方金额"] = "0";
                    dr["外币贷方金额"] = "0";
                    dr["汇率"] = "0";
                    dr["数量借方"] = "0";
                    dr["数量贷方"] = "0";
                    dr["结算方式编码"] = "";
                    dr["票号"] = "";
                    dr["票号发生日期"] = dtm_Time.ToString("yyyy-MM-dd");
                    dr["部门编码"] = "";
                    dr["职员编码"] = "";
                    dr["客户编码"] = "";
                    dr["项目大类编码"] = "";
                    dr["业务员"] = "";
                    // The counter account of the summary line is the detail account, and each
                    // detail line names strkmCode back as its counter account.
                    dr["对方科目编码"] = strDFKM;
                    dr["银行帐两清标志"] = "";
                    dr["往来帐两清标志"] = "";
                    dr["是否核销"] = "0";
                    dr["外部凭证帐套号"] = "";
                    dr["外部凭证会计年度"] = "";
                    dr["外部凭证系统名称"] = "";
                    dr["外部凭证系统版本号"] = "";
                    dr["外部凭证制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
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
                    dtExl.Rows.Add(dr);
                    // Second pass over the same rows, adding one detail line per non-zero amount
                    // in source order.
                    for (int i = 0; i < dtsouce.Rows.Count; i++)
                    {
                        if (dtsouce.Rows[i][Str_HJ].ToString().ToDecimal() == 0)
                            continue;
                        dr = dtExl.NewRow();
                        dr["会计期间"] = dtm_Time.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
                        dr["制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
                        dr["附单据数"] = "-1";
                        dr["制单人"] = "李明";
                        dr["审核人"] = "";
                        dr["记账人"] = "陈华";
                        dr["记账标志"] = "0";
                        dr["出纳人"] = "";
                        dr["凭证标志"] = "";
                        dr["凭证头自定义项1"] = "";
                        dr["凭证头自定义项2"] = "";
                        // Looks the source row's StationName value up against the stationid column
                        // of the city list; when a match is found its StationName replaces the raw
                        // value in the summary text.
                        DataRow[] dr_Name = this.CityListDataTable.Select("stationid='" + dtsouce.Rows[i]["StationName"].ToString() + "'");
                        if (dr_Name.Length > 0)
                            dr["摘要"] = dtm_Time.Month+ "月" + dr_Name[0]["StationName"].ToString() + _Remark;
                        else
                            dr["摘要"] =  dtm_Time.Month+ "月" + dtsouce.Rows[i]["StationName"].ToString() + _Remark;
                        // Detail lines post to strDFKM, which this branch set to "112202".
                        dr["科目编码"] = strDFKM;
                        dr["币种"] = "";
                        // The amount is copied as its string form, without the conversion used for
                        // the zero check.
                        dr["借方金额"] = dtsouce.Rows[i][Str_HJ].ToString();
                        dr["贷方金额"] = "$0.00";
                        dr["外币借方金额"] = "0";
                        dr["外币贷方金额"] = "0";
                        dr["汇率"] = "0";
                        dr["数量借方"] = "0";
                        dr["数量贷方"] = "0";
                        dr["结算方式编码"] = "";
                        dr["票号"] = "";
                        dr["票号发生日期"] = dtm_Time.ToString("yyyy-MM-dd");
                        dr["部门编码"] = "";
                        dr["职员编码"] = "";
                        // Each detail line carries the source row's FinCode as its customer code;
                        // the summary line leaves it empty.
                        dr["客户编码"] = dtsouce.Rows[i]["FinCode"].ToString();
                        dr["供应商编码"] = "";
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        // Points each detail line back at the summary account "660214".
                        dr["对方科目编码"] = strkmCode;
                        dr["银行帐两清标志"] = "";
                        dr["往来帐两清标志"] = "";
                        dr["是否核销"] = "0";
                        dr["外部凭证帐套号"] = "";
                        dr["外部凭证会计年度"] = "";
                        dr["外部凭证系统名称"] = "";
                        dr["外部凭证系统版本号"] = "";
                        dr["外部凭证制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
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
                        dtExl.Rows.Add(dr);
                    }
                }
                else
                {
                    // Reloads dtsouce from the PZSql query, replacing the form member, so the rows
                    // exported here and anything that reads dtsouce later come from that query.
                    if (strDFKM == "605101")
                    {
                        dtsouce = CallerFactory<ICommonFunctionService>.Instance.SqlTable(PZSql);
                    }
                    // Debit pass: one debit line per non-zero source row, each dated from its own
                    // AuditDate rather than from a shared date.
                    for (int i = 0; i < dtsouce.Rows.Count; i++)
                    {
                        if (dtsouce.Rows[i][Str_HJ].ToString().ToDecimal() == 0)
                            continue;
                        // Parsed per row, so lines in one export can fall in different months when
                        // the source spans several.
                        DateTime dtm_Time = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                        DataRow dr = dtExl.NewRow();
                        dr["会计期间"] = dtm_Time.Month.ToString();
                        dr["凭证类别字"] = "记";
                        dr["凭证类别排序号"] = "1";
                        dr["凭证编号"] = "179";
                        dr["行号"] = lineNo++;
                        dr["制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
                        dr["附单据数"] = "-1";
                        dr["制单人"] = "李明";
                        dr["审核人"] = "";
                        dr["记账人"] = "陈华";
                        dr["记账标志"] = "0";
                        dr["出纳人"] = "";
                        dr["凭证标志"] = "";
                        dr["凭证头自定义项1"] = "";
                        dr["凭证头自定义项2"] = "";
                      
                        // Under "605101" the summary text is station name, fixed text and the
                        // amount, e.g. a station with 20 gets "…补票费20"; otherwise the city lookup
                        // and the Remark column are used.
                        if (strDFKM == "605101")
                            dr["摘要"] = dtsouce.Rows[i]["StationName"].ToString() + "补票费" + dtsouce.Rows[i][Str_HJ].ToString();
                        else
                        {
                            // Same stationid lookup as above; without a match only the Remark text
                            // is used, with no station name in front.
                            DataRow[] dr_Name = this.CityListDataTable.Select("stationid='" + dtsouce.Rows[i]["StationName"].ToString() + "'");
                            if (dr_Name.Length > 0)
                                dr["摘要"] = dr_Name[0]["StationName"].ToString() + dtsouce.Rows[i]["Remark"].ToString();
                            else
                                dr["摘要"] = dtsouce.Rows[i]["Remark"].ToString();
                        }
                            
                        // Debit side: the entry goes to strkmCode, which is still "112202" in this
                        // branch, and the counter account is fixed to "112202" as well.
                        dr["科目编码"] = strkmCode;
                        dr["币种"] = "";
                        // Debit amount copied from the amount column as its string form.
                        dr["借方金额"] = dtsouce.Rows[i][Str_HJ].ToString();
                        dr["贷方金额"] = "$0.00";
                        dr["外币借方金额"] = "0";
                        dr["外币贷方金额"] = "0";
                        dr["汇率"] = "0";
                        dr["数量借方"] = "0";
                        dr["数量贷方"] = "0";
                        dr["结算方式编码"] = "";
                        dr["票号"] = "";
                        dr["票号发生日期"] = dtm_Time.ToString("yyyy-MM-dd");
                        dr["部门编码"] = "";
                        dr["职员编码"] = "";
                        dr["客户编码"] = dtsouce.Rows[i]["FinCode"].ToString();
                        dr["项目大类编码"] = "";
                        dr["业务员"] = "";
                        // Counter account is fixed for every line of this branch, independent of
                        // strkmCode and strDFKM.
                        dr["对方科目编码"] = "112202";
                        dr["银行帐两清标志"] = "";
                        dr["往来帐两清标志"] = "";
                        dr["是否核销"] = "0";
                        dr["外部凭证帐套号"] = "";
                        dr["外部凭证会计年度"] = "";
                        dr["外部凭证系统名称"] = "";
                        dr["外部凭证系统版本号"] = "";
                        dr["外部凭证制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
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
                        dtExl.Rows.Add(dr);
                    }

                    // Credit side: a single summed credit line under "605101", otherwise one
                    // credit line per non-zero row.
                    if (strDFKM == "605101")
                    {
                       
                        // This loop body runs at most once, producing a single credit row dated
                        // from the first source row's AuditDate. It is skipped when the query
                        // result has no rows.
                        for (int i = 0; i < 1 && i < dtsouce.Rows.Count; i++)
                        {
                            // Takes its date from dtsouce row 0 even when that row's amount is
                            // zero and was skipped by the debit pass.
                            DateTime dtm_Time = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                            DataRow dr = dtExl.NewRow();
                            dr["会计期间"] = dtm_Time.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = lineNo++;
                            dr["制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "李明";
                            dr["审核人"] = "";
                            dr["记账人"] = "陈华";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                            // Compute sums the amount column over only the rows matching the
                            // filter; the first sum covers stype '1', the next covers stype '0'.
                            // With no matching row, Compute returns DBNull, whose ToString is
                            // empty.
                            decimal _DecF = dtsouce.Compute("sum(" + Str_HJ + ")", "stype='1'").ToString().ToDecimal(0);
                            decimal _DecZ = dtsouce.Compute("sum(" + Str_HJ + ")", "stype='0'").ToString().ToDecimal(0);
                            string _ProjectName = "";
                            // Each part is appended only when its sum is non-zero: sums of 50 and
                            // 10 give "分公司补票费50分部补票费10", and sums of 50 and 0 give only the first
                            // part.
                            if(_DecF!=0)
                                _ProjectName = _ProjectName + "分公司补票费"+ _DecF;
                            if (_DecZ != 0)
                                _ProjectName = _ProjectName + "分部补票费" + _DecZ;
                            dr["摘要"] = _ProjectName;

                            // The credit goes to strDFKM, which is "605101" whenever this branch
                            // runs.
                            dr["科目编码"] = strDFKM;
                            dr["币种"] = "";
                            dr["借方金额"] = "$0.00";
                            // An empty filter sums every row, so the credit covers rows of any
                            // stype, not only '1' and '0'. With amounts 30 and 20 under stype '1'
                            // and 10 under stype '0', the credit is 60.
                            dr["贷方金额"] = dtsouce.Compute("sum(" + Str_HJ + ")", "").ToString();
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = dtm_Time.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = "";
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            // Same fixed counter account as the debit lines above.
                            dr["对方科目编码"] = "112202";
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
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
                            dtExl.Rows.Add(dr);
                        }
                    }
                    else
                    {
                       
                        // Per-row credit pass: it repeats the debit pass's skip rule and order, so
                        // each non-zero source row yields a debit line and a later credit line of
                        // the same amount.
                        for (int i = 0; i < dtsouce.Rows.Count; i++)
                        {
                            if (dtsouce.Rows[i][Str_HJ].ToString().ToDecimal() == 0)
                                continue;
                            DateTime dtm_Time = Convert.ToDateTime(dtsouce.Rows[i]["AuditDate"]);
                            DataRow dr = dtExl.NewRow();
                            dr["会计期间"] = dtm_Time.Month.ToString();
                            dr["凭证类别字"] = "记";
                            dr["凭证类别排序号"] = "1";
                            dr["凭证编号"] = "179";
                            dr["行号"] = lineNo++;
                            dr["制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
                            dr["附单据数"] = "-1";
                            dr["制单人"] = "李明";
                            dr["审核人"] = "";
                            dr["记账人"] = "陈华";
                            dr["记账标志"] = "0";
                            dr["出纳人"] = "";
                            dr["凭证标志"] = "";
                            dr["凭证头自定义项1"] = "";
                            dr["凭证头自定义项2"] = "";
                          
                            // Same stationid lookup and Remark fallback as the matching debit
                            // line, so both lines of a row share one summary text.
                            DataRow[] dr_Name = this.CityListDataTable.Select("stationid='" + dtsouce.Rows[i]["StationName"].ToString() + "'");
                            if (dr_Name.Length > 0)
                                dr["摘要"] = dr_Name[0]["StationName"].ToString() + dtsouce.Rows[i]["Remark"].ToString();
                            else
                                dr["摘要"] = dtsouce.Rows[i]["Remark"].ToString();
                            // Credits post to whatever strDFKM currently holds, including "112202"
                            // left there by an earlier "660214" export.
                            dr["科目编码"] = strDFKM;
                            dr["币种"] = "";
                            dr["借方金额"] = "$0.00";
                            // The amount moves to the credit cell and the debit cell gets the
                            // fixed zero text, the mirror of the debit pass.
                            dr["贷方金额"] = dtsouce.Rows[i][Str_HJ].ToString();
                            dr["外币借方金额"] = "0";
                            dr["外币贷方金额"] = "0";
                            dr["汇率"] = "0";
                            dr["数量借方"] = "0";
                            dr["数量贷方"] = "0";
                            dr["结算方式编码"] = "";
                            dr["票号"] = "";
                            dr["票号发生日期"] = dtm_Time.ToString("yyyy-MM-dd");
                            dr["部门编码"] = "";
                            dr["职员编码"] = "";
                            dr["客户编码"] = dtsouce.Rows[i]["FinCode"].ToString();
                            dr["项目大类编码"] = "";
                            dr["业务员"] = "";
                            dr["对方科目编码"] = "112202";
                            dr["银行帐两清标志"] = "";
                            dr["往来帐两清标志"] = "";
                            dr["是否核销"] = "0";
                            dr["外部凭证帐套号"] = "";
                            dr["外部凭证会计年度"] = "";
                            dr["外部凭证系统名称"] = "";
                            dr["外部凭证系统版本号"] = "";
                            dr["外部凭证制单日期"] = dtm_Time.ToString("yyyy-MM-dd");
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
                            dtExl.Rows.Add(dr);
                        }
                    }
                }
                // Covers only the file write and the optional opening; exceptions thrown while
                // building rows above are not caught here.
                try
                {

                    string strErr = "";
                    // Reports failure in two ways: through strErr and by throwing. Both are shown
                    // to the user, but only a thrown exception is also logged.
                    AsposeExcelTools.DataTableToExcel2(dtExl, file, out strErr);
                    if (!string.IsNullOrEmpty(strErr))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", strErr));
                    }
                    else
                    {
                        // The success prompt appears only when strErr came back empty.
                        if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            // Opens the written file with the program Windows associates with it;
                            // an error while opening is caught by the handler below.
                            System.Diagnostics.Process.Start(file);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs the exception before showing its message, so the log keeps details that
                    // the dialog does not show.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form has no designer components, so it is checked
            // before use.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
