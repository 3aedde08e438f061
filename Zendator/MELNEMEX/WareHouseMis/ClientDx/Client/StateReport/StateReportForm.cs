/*
 * Base for the report print forms. It hosts a Crystal Reports viewer that fills the form, and on
 * the form's Load event it calls the virtual LoadReport, which each subclass overrides. A subclass
 * builds its parameter list with IdParameters, fetches a DataTable, and passes it to ShowReport
 * with a title and a template file name. ShowReport loads that template from the program's
 * Client\StateReport folder and binds the data. Because the query runs on Load, a subclass's
 * public fields must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 报表打印窗体的共同部分：一个报表查看器；ShowReport 按程序目录下 Client\StateReport 中的模板和数据显示（同 StationTruckPrint）。
    /// </summary>
    public class StateReportForm : BaseDock
    {
        protected CrystalReportViewer crystalReportViewer1;

        public StateReportForm()
        {
            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.ActiveViewIndex = -1;
            crystalReportViewer1.Dock = DockStyle.Fill;
            crystalReportViewer1.Name = "crystalReportViewer1";
            crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
            this.Controls.Add(crystalReportViewer1);
            this.ClientSize = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += (s, e) => LoadReport();
        }

        /// <summary>
        /// 读数据并显示（各报表窗体实现）
        /// </summary>
        protected virtual void LoadReport()
        {
        }

        /// <summary>
        /// 按模板名（如 HQTruckPrint.rpt）和数据显示报表
        /// </summary>
        protected void ShowReport(string title, string rptName, DataTable data)
        {
            this.Text = title;
            string srcPath = System.Windows.Forms.Application.StartupPath;
            srcPath += @"\Client\StateReport\" + rptName;
            ReportDocument reportDocument = new ReportDocument();
            // The template is read from this file at run time, so the .rpt file has to be deployed
            // beside the executable.
            reportDocument.Load(srcPath);
            reportDocument.SetDataSource(data);
            crystalReportViewer1.ReportSource = reportDocument;
        }

        /// <summary>
        /// 逗号分隔的编号 → 参数列表 "@pN,@pN+1…"（N 接着 values 中已有的个数，空项略去），编号依次加入 values；
        /// 没有编号时为 "''"（不匹配任何记录）
        /// </summary>
        protected static string IdParameters(string ids, List<object> values)
        {
            List<string> names = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                // Whitespace and single quotes around each id are stripped. With an empty values
                // list, "'12', 13," gives "@p0,@p1", with "12" and "13" added to values; the empty
                // part after the trailing comma is dropped.
                string id = part.Trim().Trim('\'');
                if (id.Length > 0)
                {
                    names.Add("@p" + values.Count);
                    values.Add(id);
                }
            }
            // Null, empty or all-blank input such as ",," adds nothing to values and returns the
            // quoted empty literal, which keeps "in (...)" valid.
            return names.Count == 0 ? "''" : string.Join(",", names.ToArray());
        }
    }
}
