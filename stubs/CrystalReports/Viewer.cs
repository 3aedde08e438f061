// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms.CrystalReportViewer): shows the report's name,
// its parameter values and the data set handed to the report in a grid (no .rpt layout).
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label header = new Label();
        private readonly DataGridView grid = new DataGridView();
        private ParameterFields parameterFieldInfo;
        private object reportSource;

        public CrystalReportViewer()
        {
            header.Dock = DockStyle.Top;
            header.AutoSize = true;
            header.Padding = new Padding(4);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            Controls.Add(grid);
            Controls.Add(header);
        }

        public int ActiveViewIndex { get; set; }

        /// <summary>
        /// The panel choice is only stored here and no group tree or parameter panel appears;
        /// Crystal Reports shows the chosen panel beside the report.
        /// </summary>
        public ToolPanelViewType ToolPanelView { get; set; }

        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
            set { parameterFieldInfo = value; ShowReport(); }
        }

        /// <summary>A ReportDocument (its data set is shown), a DataSet or a DataTable.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        /// <summary>The table shown in the grid.</summary>
        public DataTable ShownTable
        {
            get { return grid.DataSource as DataTable; }
        }

        private void ShowReport()
        {
            DataSet ds = null;
            StringBuilder text = new StringBuilder();
            // A file path string set as ReportSource falls through every branch and shows nothing;
            // Crystal Reports' viewer loads the report from such a path.
            ReportDocument doc = reportSource as ReportDocument;
            if (doc != null)
            {
                ds = doc.DataSource;
                if (!string.IsNullOrEmpty(doc.FileName)) text.Append(System.IO.Path.GetFileNameWithoutExtension(doc.FileName.Replace('\\', '/')));
            }
            else if (reportSource is DataSet)
            {
                ds = (DataSet)reportSource;
            }
            else if (reportSource is DataTable)
            {
                grid.DataSource = reportSource;
            }
            if (ds != null) grid.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (parameterFieldInfo != null)
            {
                foreach (ParameterField p in parameterFieldInfo)
                {
                    text.Append(text.Length > 0 ? "   " : "").Append(p.ParameterFieldName).Append(": ");
                    for (int i = 0; i < p.CurrentValues.Count; i++)
                    {
                        text.Append(i > 0 ? ", " : "").Append(p.CurrentValues[i]);
                    }
                }
            }
            header.Text = text.ToString();
        }
    }
}
