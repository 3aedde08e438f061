/*
 * Dockable form that shows one of two Crystal reports in a viewer, chosen when the form loads. If
 * BillIDS is empty, it loads StationTruck1.rpt from the startup folder, fills it with rows from
 * V_StationTruck_FGS for TruckNum, and runs aggregate queries whose totals become five report
 * parameters. Otherwise it loads StationTruckFZCK.rpt, fills it from V_HQTruckPrint for the bill
 * ids normalised by QuoteIdList, and passes no parameters. TruckNum or BillIDS must be set before
 * Load runs. Dispose closes whatever ReportDocument the viewer still holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.ControlUtil.Facade;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using CrystalDecisions.CrystalReports.Engine;
namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// Summary description for StationTruckPrint.
    /// </summary>
    public class StationTruckPrint : BaseDock
    {
        /// <summary>
        /// Holds the loaded report; Dispose reads its ReportSource back to release it.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Read only in the outbound branch; null is treated as an empty string there.
        /// </summary>
        public string TruckNum = "";
        /// <summary>
        /// Comma-separated bill ids; an empty string selects the outbound list, and any other value
        /// selects the return print.
        /// </summary>
        public string BillIDS = "";
        private System.ComponentModel.IContainer components = null;
        public StationTruckPrint()
        {
            InitializeComponent();
        }
        private void StationTruckPrint_Load(object sender, System.EventArgs e)
        {
            // Fixed border and no maximise or minimise buttons keep the viewer at its designed
            // size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            #region 出库清单打印
            
            // Empty BillIDS selects the outbound list for a truck.
            if (BillIDS == "")
            {
                //名称
                this.Text = "出库清单打印";
                //读取路径
                string srcPath = System.Windows.Forms.Application.StartupPath;
                // The layout is read from a file under the startup folder, not from the resource
                // embedded with StationTruck1.
                srcPath += @"\Client\StateReport\StationTruck1.rpt";
                //模板实例
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new ReportDocument();
                //加载模板
                reportDocument.Load(srcPath);
                // Doubles single quotes so the value can sit inside SQL string literals, e.g. A'1
                // becomes A''1.
                string truckNum = (TruckNum ?? "").Replace("'", "''");
                //读取数据
                DataTable dt = CallerFactory<IArrangeService>.Instance.FindByView2("V_StationTruck_FGS", "TruckNum='" + truckNum + "'", "platcode,lineName,endstation,BillCode", false);
                
                // Four single-row aggregates are joined with union all in the order rk, zz, sh,
                // sj; isnull(sum,0) makes a truck with no matching rows give 0 rather than null.
                string str1 = "select isnull(sum(Carriage),0) money,'rk' as type from V_StationTruck_FGS where TruckNum='" + truckNum + "' and FreightType='SNZD' and (FP_Type='1' or isnull(FP_Type,'')='') ";
                // zz is like rk but for FreightType SNZZ, still only where FP_Type is 1, null or
                // empty.
                str1 += @" union all 
                select isnull(sum(Carriage),0) money,'zz' as type from V_StationTruck_FGS where TruckNum='" + truckNum + "' and FreightType='SNZZ' and (FP_Type='1' or isnull(FP_Type,'')='')";
                // sh totals all freight types where FP_Type is 1, null or empty, so it includes
                // both the rk and zz amounts.
                str1 += @" union all 
                select isnull(sum(Carriage),0) money,'sh' as type from V_StationTruck_FGS where TruckNum='" + truckNum + "' and (FP_Type='1' or isnull(FP_Type,'')='')";
                // sj totals only rows whose FP_Type is set to something other than 1, the
                // complement of the filter used by the first three.
                str1 += @" union all 
                select isnull(sum(Carriage),0) money,'sj' as type from V_StationTruck_FGS where TruckNum='" + truckNum + "' and (FP_Type<>'1' and isnull(FP_Type,'')<>'')";

                // Yields one row per select above, read back by position below.
                DataTable dtMoney = CallerFactory<IArrangeService>.Instance.SqlTable(str1);

                //读取货物明细
                string str2 = "select sum(isnull(b.Weight,0)) SumWeight,sum(isnull(b.[Bulk],0)) SumBulk from V_StationTruck_FGS a left join TF_FreightBill b on a.BillID=b.BillID where TruckNum='" + truckNum + "'";
                // One aggregate row; the left join keeps bills without a TF_FreightBill match, and
                // their weight and bulk count as 0.
                DataTable dt2 = CallerFactory<IArrangeService>.Instance.SqlTable(str2);

                // Joins both totals into one display string, e.g. 1200 and 3.5 give
                // "1200KG/3.5M3".
                object WeightBulk = dt2.Rows[0][0].ToString() + "KG/" + dt2.Rows[0][1].ToString() + "M3";
                //参数传递
                object rkmoney = dtMoney.Rows[0]["money"];
                // Rows 1 to 3 are read by position, matching the order of the selects in str1.
                object zzmoney = dtMoney.Rows[1]["money"];
                object xnshmoney = dtMoney.Rows[2]["money"];
                object sjyf = dtMoney.Rows[3]["money"];
                // Each parameter name below must equal a parameter name in the .rpt, since values
                // are matched by name.
                CrystalDecisions.Shared.ParameterFields parameterFields = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField Parameter_rkmoney = new CrystalDecisions.Shared.ParameterField();
                Parameter_rkmoney.ParameterFieldName = "rkmoney";
                CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_rkmoney = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameterDiscreteValue_rkmoney.Value = rkmoney;
                Parameter_rkmoney.CurrentValues.Add(parameterDiscreteValue_rkmoney);
                parameterFields.Add(Parameter_rkmoney);

                CrystalDecisions.Shared.ParameterField Parameter_zzmoney = new CrystalDecisions.Shared.ParameterField();
                Parameter_zzmoney.ParameterFieldName = "zzmoney";
                CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_zzmoney = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameterDiscreteValue_zzmoney.Value = zzmoney;
                Parameter_zzmoney.CurrentValues.Add(parameterDiscreteValue_zzmoney);
                parameterFields.Add(Parameter_zzmoney);

                CrystalDecisions.Shared.ParameterField Parameter_xnshmoney = new CrystalDecisions.Shared.ParameterField();
                Parameter_xnshmoney.ParameterFieldName = "xnshmoney";
                CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_xnshmoney = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameterDiscreteValue_xnshmoney.Value = xnshmoney;
                Parameter_xnshmoney.CurrentValues.Add(parameterDiscreteValue_xnshmoney);
                parameterFields.Add(Parameter_xnshmoney);

                CrystalDecisions.Shared.ParameterField Parameter_sjyf = new CrystalDecisions.Shared.ParameterField();
                Parameter_sjyf.ParameterFieldName = "sjyf";
                CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_sjyf = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameterDiscreteValue_sjyf.Value = sjyf;
                Parameter_sjyf.CurrentValues.Add(parameterDiscreteValue_sjyf);
                parameterFields.Add(Parameter_sjyf);

                CrystalDecisions.Shared.ParameterField Parameter_WeightBulk = new CrystalDecisions.Shared.ParameterField();
                Parameter_WeightBulk.ParameterFieldName = "WeightBulk";
                CrystalDecisions.Shared.ParameterDiscreteValue parameterDiscreteValue_WeightBulk = new CrystalDecisions.Shared.ParameterDiscreteValue();
                parameterDiscreteValue_WeightBulk.Value = WeightBulk;
                Parameter_WeightBulk.CurrentValues.Add(parameterDiscreteValue_WeightBulk);
                parameterFields.Add(Parameter_WeightBulk);

                // Parameters go to the viewer, not to the document, and must be in place before
                // ReportSource is assigned on the next lines.
                this.crystalReportViewer1.ParameterFieldInfo = parameterFields;
                // The detail rows, sorted by platcode, lineName, endstation and BillCode, feed the
                // report's main data.
                reportDocument.SetDataSource(dt);
                crystalReportViewer1.ReportSource = reportDocument;
            }
            #endregion
            else
            {
                #region 返总出库单打印
                //名称
                this.Text = "返总出库单打印";
                //读取路径
                string srcPath = System.Windows.Forms.Application.StartupPath;
                // Return branch: uses a separate layout, also loaded from the startup folder.
                srcPath += @"\Client\StateReport\StationTruckFZCK.rpt";
                //模板实例
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new ReportDocument();
                //加载模板
                reportDocument.Load(srcPath);
                //读取数据
                DataTable dt = CallerFactory<IArrangeService>.Instance.FindByView2("V_HQTruckPrint", "billid in(" + QuoteIdList(BillIDS) + ")", "convert(varchar(10),ldate,121),billcode", false);

                // This layout gets only the data table, sorted by date part and billcode, with no
                // parameters.
                reportDocument.SetDataSource(dt);
                crystalReportViewer1.ReportSource = reportDocument;
                #endregion
            }
        }

        /// <summary>
        /// Rebuilds a comma-separated id list as SQL quoted literals: each part is trimmed, one
        /// surrounding pair of quotes is stripped and unescaped, empty parts are dropped, and the
        /// rest are requoted with inner quotes doubled; e.g. "1, '2' ,,x'y" gives "'1','2','x''y'".
        /// An input with no non-empty part returns an empty string.
        /// </summary>
        private static string QuoteIdList(string ids)
        {
            List<string> items = new List<string>();
            foreach (string part in ids.Split(','))
            {
                string id = part.Trim();
                // The length check keeps a lone quote from being treated as an opening and closing
                // pair.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // Drops blanks, including a part that was just '' before stripping.
                if (id.Length == 0)
                {
                    continue;
                }
                items.Add("'" + id.Replace("'", "''") + "'");
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not from a finaliser.
            if (disposing)
            {
                // The viewer holds whichever ReportDocument Load assigned, if any.
                ReportDocument reportDoc = crystalReportViewer1 != null ? crystalReportViewer1.ReportSource as ReportDocument : null;
                if (reportDoc != null)
                {
                    // Detaches the viewer first so it no longer refers to the document being
                    // closed.
                    crystalReportViewer1.ReportSource = null;
                    reportDoc.Close();
                    reportDoc.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form disposes the rest after the report is released.
            base.Dispose(disposing);
        }

        #region Visual WFC Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1161, 713);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // StationTruckPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 713);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "StationTruckPrint";
            this.Text = "出库清单打印";
            this.Load += new System.EventHandler(this.StationTruckPrint_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
