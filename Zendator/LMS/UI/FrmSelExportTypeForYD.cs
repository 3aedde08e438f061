/*
 * Lets the user pick a fee type and a station category, then writes a two-sided voucher table to
 * an Excel file. The constructor parses the date into systime, which supplies the period month and
 * every date column, and stores the source table in dtList. For "返赔付", strDatePart must be set to
 * "start~end" before Export is clicked; it drives a database query that replaces dtList. Export
 * filters the rows by SType and IsOutSide, writes one debit line per nonzero amount and then one
 * credit line for each of the same rows, saves the table, and offers to open the file.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class FrmSelExportTypeForYD : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// Voucher date. Its Month gives the accounting period and the summary prefix, and its
        /// yyyy-MM-dd form fills the voucher date, ticket date and external voucher date columns.
        /// </summary>
        DateTime systime;
        /// <summary>
        /// Rows to export. The "返赔付" branch overwrites this with the query result. The filters in
        /// btnExport_Click need SType and IsOutSide columns, and the voucher rows also read
        /// CostFee, StationName, Remark and FinCode.
        /// </summary>
        DataTable dtList = new DataTable();
        /// <summary>
        /// Date range in the form "start~end". Only the "返赔付" branch reads it, and it indexes both
        /// Split halves, so the value must contain a '~'.
        /// </summary>
        public string strDatePart = "";

        /// <summary>
        /// The date string is converted only once, here. dt is kept as a reference, so filtering
        /// reads the same table the caller passed unless the query replaces it.
        /// </summary>
        public FrmSelExportTypeForYD(string date,DataTable dt)
        {
            InitializeComponent();
            systime = date.ToDateTime();
            dtList = dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Preselecting index 0 in both lists makes ddlType.Text "返赔付" and ddlCityType.Text "全部".
        /// "全部" matches none of the named filters in export, so it takes the all-rows branch.
        /// </summary>
        private void FrmSelExportType_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ddlType.SelectedIndex = 0;
            this.ddlCityType.SelectedIndex = 0;

        }
        /// <summary>
        /// Export runs in this order: load the rows, filter them by station category, build the
        /// voucher lines, ask for a file name, and write the file. If no fee type matches, the
        /// table is still created and saved, but with no rows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (ddlType.Text == "返赔付")
            {
                string sqlexcu = "";
                // Each half is parsed and reformatted to yyyy-MM-dd so that it compares as text
                // with Convert(varchar(10),AuditDate,121), which produces the same ten-character
                // date prefix. Both bounds are inclusive.
                string startDate = strDatePart.Split('~')[0].ToDateTime().ToString("yyyy-MM-dd");
                string endDate = strDatePart.Split('~')[1].ToDateTime().ToString("yyyy-MM-dd");
                // The left join adds StationName, FinCode, SType and IsOutSide to each cost row.
                // Rows are kept when State is '1', code starts with '003' and Remark contains the
                // given text. Cost rows with no matching station get nulls in the joined columns.
                sqlexcu = @"select StationName,FinCode,SType,IsOutSide,a.* from TFin_CostAccount a left join TM_Citylist b on a.StationID=b.StationID
where Convert(varchar(10),AuditDate,121)>='" + startDate + @"' and Convert(varchar(10),AuditDate,121)<='" + endDate + @"' and State='1' and code like '003%' and a.Remark like '%冲账金额%'";
                dtList = (CallerFactory<IFreightBillService>.Instance
                              .SqlTable(sqlexcu));
            }
            DataRow[] arrdr = null;
            string field = "";
            string subject = "";
            string subject2 = "";
            string type = ddlType.Text;
            // "分部" keeps SType=0, "分公司" keeps SType=1 with IsOutSide=0, and "省外分公司" keeps SType=1
            // with IsOutSide=1. Anything else selects every row through "1=1". A null SType fails
            // each comparison, so station-less rows appear only in the all-rows case.
            if (ddlCityType.Text == "分部")
            {
                arrdr = dtList.Select("SType=0");
            }
            else if (ddlCityType.Text == "分公司")
            {
                arrdr = dtList.Select("SType=1 and IsOutSide=0");
            }
            else if (ddlCityType.Text == "省外分公司")
            {
                arrdr = dtList.Select("SType=1 and IsOutSide=1");
            }
            else
            {
                arrdr = dtList.Select("1=1");
            }

            // field names the amount column. subject is the account of the debit pass and the
            // contra account of the credit pass, and subject2 is the reverse, so the two passes
            // mirror each other.
            if (ddlType.Text == "返赔付")
            {
                field = "CostFee";
                subject = "12210402";//其他应收款-挂账
                subject2 = "112203";//网点挂账
                type = "";
            }

            // With the defaults, the suggested name is "全部返赔付凭证-" plus today's yyyyMMdd and
            // ".xls". An empty or null result skips building and writing entirely.
            string name = FileDialogHelper.SaveExcel(string.Format("{0}.xls", ddlCityType.Text + ddlType.Text + "凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(name))
            {
                // Column names are comma-separated. The 行号 entry carries a "|int" suffix, while
                // rows address that column as plain 行号.
                DataTable dtp = DataTableHelper.CreateTable(@"会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                #region "营运"
                // The counter is shared by both passes, so line numbers run on without restarting.
                // With three nonzero rows, the debit lines are 1–3 and the credit lines are 4–6.
                int i = 1;
                if (ddlType.Text == "返赔付")
                {
                    // Debit pass: one line per filtered row, charged to subject.
                    for (int k = 0; k < arrdr.Length; k++)
                    {
                        // Both passes skip zero amounts with the same test over the same array, so
                        // they emit equal counts in the same order and each debit line pairs with
                        // one credit line.
                        if (arrdr[k][field].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }
                        DataRow drp = dtp.NewRow();
                        drp["会计期间"] = systime.Month.ToString();
                        drp["凭证类别字"] = "记";
                        drp["凭证类别排序号"] = "1";
                        drp["凭证编号"] = "179";
                        drp["行号"] = i++;
                        drp["制单日期"] = systime.ToString("yyyy-MM-dd");
                        drp["附单据数"] = "-1";
                        drp["制单人"] = "张三";
                        drp["审核人"] = "";
                        drp["记账人"] = "李四";
                        drp["记账标志"] = "0";
                        drp["出纳人"] = "";
                        drp["凭证标志"] = "";
                        drp["凭证头自定义项1"] = "";
                        drp["凭证头自定义项2"] = "";
                        drp["摘要"] = systime.Month + "月" + arrdr[k]["StationName"].ToString() + arrdr[k]["Remark"].ToString();
                        drp["科目编码"] = subject;
                        drp["币种"] = "";
                        // The amount is negated. A CostFee of -150 becomes a debit of 150, and a
                        // CostFee of 150 becomes -150.
                        drp["借方金额"] = (0 - arrdr[k][field].ToString().ToDecimal()).ToString();
                        drp["贷方金额"] = "$0.00";
                        drp["外币借方金额"] = "0";
                        drp["外币贷方金额"] = "0";
                        drp["汇率"] = "0";
                        drp["数量借方"] = "0";
                        drp["数量贷方"] =  "0";
                        drp["结算方式编码"] = "";
                        drp["票号"] = "";
                        drp["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        drp["部门编码"] = "";
                        drp["职员编码"] = "";
                        drp["客户编码"] = "";
                        drp["供应商编码"] = "";
                        drp["项目大类编码"] = "";
                        drp["业务员"] = "";
                        // The contra account points to the opposite side's account.
                        drp["对方科目编码"] = subject2;
                        drp["银行帐两清标志"] = "";
                        drp["往来帐两清标志"] = "";
                        drp["是否核销"] = "0";
                        drp["外部凭证帐套号"] = "";
                        drp["外部凭证会计年度"] = "";
                        drp["外部凭证系统名称"] = "";
                        drp["外部凭证系统版本号"] = "";
                        drp["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        drp["外部凭证会计期间"] = "";
                        drp["外部凭证业务类型"] = "";
                        drp["外部凭证业务号"] = "";
                        drp["日期"] = "";
                        drp["标志"] = "";
                        drp["外部凭证单据号"] = "0";
                        drp["凭证是否可修改"] = "1";
                        drp["凭证分录是否可增删"] = "0";
                        drp["凭证合计金额是否保值"] = "0";
                        drp["分录数值是否可修改"] = "1";
                        drp["分录科目是否可修改"] = "1";
                        drp["分录受控科目可用状态"] = "***";
                        drp["分录往来项是否可修改"] = "1";
                        drp["分录部门是否可修改"] = "1";
                        drp["分录项目是否可修改"] = "1";
                        drp["分录往来项是否必输"] = "0";
                        drp["自定义字段1"] = "";
                        drp["自定义字段2"] = "";
                        drp["自定义字段3"] = "";
                        drp["自定义字段4"] = "";
                        drp["自定义字段5"] = "";
                        drp["自定义字段6"] = "";
                        drp["自定义字段7"] = "";
                        drp["自定义字段8"] = "";
                        drp["自定义字段9"] = "";
                        drp["自定义字段10"] = "";
                        drp["现金项目编号"] = "";
                        drp["现金借方"] = "";
                        drp["现金贷方"] = "";
                        dtp.Rows.Add(drp);
                    }
                    // Credit pass: the same rows in the same order, posted to subject2 with the
                    // same negated amount in the credit column. The station's FinCode goes in as
                    // the customer code.
                    for (int k = 0; k < arrdr.Length; k++)
                    {
                        if (arrdr[k][field].ToString().ToDecimal() == 0)
                        {
                            continue;
                        }

                        DataRow drp = dtp.NewRow();
                        drp["会计期间"] = systime.Month.ToString();
                        drp["凭证类别字"] = "记";
                        drp["凭证类别排序号"] = "1";
                        drp["凭证编号"] = "179";
                        drp["行号"] = i++;
                        drp["制单日期"] = systime.ToString("yyyy-MM-dd");
                        drp["附单据数"] = "-1";
                        drp["制单人"] = "张三";
                        drp["审核人"] = "";
                        drp["记账人"] = "李四";
                        drp["记账标志"] = "0";
                        drp["出纳人"] = "";
                        drp["凭证标志"] = "";
                        drp["凭证头自定义项1"] = "";
                        drp["凭证头自定义项2"] = "";
                        drp["摘要"] = systime.Month + "月" + arrdr[k]["StationName"].ToString() + arrdr[k]["Remark"].ToString();
                        drp["科目编码"] = subject2;
                        drp["币种"] = "";
                        drp["借方金额"] = "$0.00";
                        drp["贷方金额"] = (0 - arrdr[k][field].ToString().ToDecimal()).ToString();
                        drp["外币借方金额"] = "0";
                        drp["外币贷方金额"] = "0";
                        drp["汇率"] = "0";
                        drp["数量借方"] = "0";
                        drp["数量贷方"] = "0";
                        drp["结算方式编码"] = "";
                        drp["票号"] = "";
                        drp["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        drp["部门编码"] = "";
                        drp["职员编码"] = "";
                        drp["客户编码"] = arrdr[k]["FinCode"].ToString(); //网点编号
                        drp["供应商编码"] = "";
                        drp["项目大类编码"] = "";
                        drp["业务员"] = "";
                        drp["对方科目编码"] = subject;
                        drp["银行帐两清标志"] = "";
                        drp["往来帐两清标志"] = "";
                        drp["是否核销"] = "0";
                        drp["外部凭证帐套号"] = "";
                        drp["外部凭证会计年度"] = "";
                        drp["外部凭证系统名称"] = "";
                        drp["外部凭证系统版本号"] = "";
                        drp["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        drp["外部凭证会计期间"] = "";
                        drp["外部凭证业务类型"] = "";
                        drp["外部凭证业务号"] = "";
                        drp["日期"] = "";
                        drp["标志"] = "";
                        drp["外部凭证单据号"] = "0";
                        drp["凭证是否可修改"] = "1";
                        drp["凭证分录是否可增删"] = "0";
                        drp["凭证合计金额是否保值"] = "0";
                        drp["分录数值是否可修改"] = "1";
                        drp["分录科目是否可修改"] = "1";
                        drp["分录受控科目可用状态"] = "***";
                        drp["分录往来项是否可修改"] = "1";
                        drp["分录部门是否可修改"] = "1";
                        drp["分录项目是否可修改"] = "1";
                        drp["分录往来项是否必输"] = "0";
                        drp["自定义字段1"] = "";
                        drp["自定义字段2"] = "";
                        drp["自定义字段3"] = "";
                        drp["自定义字段4"] = "";
                        drp["自定义字段5"] = "";
                        drp["自定义字段6"] = "";
                        drp["自定义字段7"] = "";
                        drp["自定义字段8"] = "";
                        drp["自定义字段9"] = "";
                        drp["自定义字段10"] = "";
                        drp["现金项目编号"] = "";
                        drp["现金借方"] = "";
                        drp["现金贷方"] = "";
                        dtp.Rows.Add(drp);
                    }
                }
                #endregion
                // Failures surface in one of two ways: a non-empty reurl from the helper, or a
                // caught exception. Either way the user sees an error and the form stays open.
                try
                {
                    string reurl = "";
                    // The helper reports errors through reurl. An empty reurl is treated as
                    // success.
                    AsposeExcelTools.DataTableToExcel2(dtp, name, out reurl);
                    if (!string.IsNullOrEmpty(reurl))
                    {
                        MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", reurl));
                    }
                    else
                    {
                        // The file is opened only if the user answers Yes. Process.Start on a file
                        // path opens it with the application associated with that file type.
                        if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                        {
                            //打开文件
                            Process.Start(name);

                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is logged before its message is shown, so details survive
                    // after the dialog is dismissed.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
