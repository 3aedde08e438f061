/*
 * Draws a line chart of claim figures from a table the caller stores in dtdata before the form is
 * shown. On Load, CreateData uses Col2Row to turn that table on its side, so each category column
 * becomes a row of decimal values. It then swaps each category code for a display label and keeps
 * only the codes that belong to the mode in sType. CreateChart builds one line series per kept
 * row, by fixed row position, and replaces the series the chart held.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    public class FrmClaimGraphStat : BaseForm
    {
        /// <summary>
        /// Mode set by the constructor. Any value other than the two labels compared below makes
        /// CreateData add no rows and CreateChart do nothing.
        /// </summary>
        private string sType = "";
        /// <summary>
        /// Must be set before the form loads, because Load reads it once. Each row becomes one
        /// X-axis argument named by its YF value, and each other column holds one category's
        /// figures.
        /// </summary>
        public DataTable dtdata;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.ComponentModel.IContainer components = null;
        public FrmClaimGraphStat(string type)
        {
            this.InitializeComponent();
            this.sType = type;
        }
        /// <summary>
        /// Example: dtdata columns YF, WD, HS with rows (M1, 3, 1) and (M2, 5, 2) transpose to (WD,
        /// 3, 5) and (HS, 1, 2). Under the responsible-party mode, only (网点, 3, 5) is kept.
        /// </summary>
        private DataTable CreateData()
        {
            DataTable resultDT = new DataTable();
            // The label column plus one decimal column per source row gives the same width as
            // Col2Row's output, so rowValues fits. A repeated YF value makes Columns.Add throw
            // DuplicateNameException.
            resultDT.Columns.Add(new DataColumn("类型"));
            for (int i = 0; i < this.dtdata.Rows.Count; i++)
            {
                string str = this.dtdata.Rows[i]["YF"].ToString();
                resultDT.Columns.Add(new DataColumn(str, typeof(decimal)));
            }
            // Column 0 is the head here, while the column names above come from YF. The transposed
            // values sit under the right names only when YF is column 0.
            DataTable sourceTable = FrmClaimGraphStat.Col2Row(this.dtdata, 0);
            for (int i = 0; i < sourceTable.Rows.Count; i++)
            {
                object[] rowValues = new object[sourceTable.Columns.Count];
                for (int j = 0; j < sourceTable.Columns.Count; j++)
                {
                    // Cell 0 of each transposed row is a column name from dtdata, used as the
                    // category code.
                    string categoryCode = sourceTable.Rows[i][0].ToString();
                    if (j == 0 && categoryCode == "WD")
                    {
                        rowValues[0] = "网点";
                    }
                    else if (j == 0 && categoryCode == "FJZX")
                    {
                        rowValues[0] = "分拣中心";
                    }
                    else if (j == 0 && categoryCode == "ZXBZ")
                    {
                        rowValues[0] = "装卸班组";
                    }
                    else if (j == 0 && categoryCode == "YSCL")
                    {
                        rowValues[0] = "运输车辆";
                    }
                    else if (j == 0 && categoryCode == "QT")
                    {
                        rowValues[0] = "其他";
                    }
                    else if (j == 0 && categoryCode == "HS")
                    {
                        rowValues[0] = "货损";
                    }
                    else if (j == 0 && categoryCode == "HD")
                    {
                        rowValues[0] = "货丢";
                    }
                    else if (j == 0 && categoryCode == "LPLXQT")
                    {
                        rowValues[0] = "其他";
                    }
                    // A DBNull or non-numeric cell makes Convert.ToDecimal throw.
                    if (j != 0)
                    {
                        rowValues[j] = Convert.ToDecimal(sourceTable.Rows[i][j]);
                    }
                    // The row is complete only at the last column, and it is added only if its
                    // code belongs to the current mode. Kept rows therefore follow dtdata's column
                    // order, and an unmatched code never leaves a null label in the output.
                    if (j == sourceTable.Columns.Count - 1)
                    {
                        if (this.sType == "按责任方" && (categoryCode == "WD" || categoryCode == "FJZX" || categoryCode == "ZXBZ" || categoryCode == "YSCL" || categoryCode == "QT"))
                        {
                            resultDT.Rows.Add(rowValues);
                        }
                        else if (this.sType == "按理赔类型" && (categoryCode == "HS" || categoryCode == "HD" || categoryCode == "LPLXQT"))
                        {
                            resultDT.Rows.Add(rowValues);
                        }
                    }
                }
            }
            return resultDT;
        }
        /// <summary>
        /// Transposes src. Cell values of the head column become the new column names, and every
        /// other column becomes a row that starts with its own name. For example, (A, x, y) over
        /// rows (p, 1, 2) and (q, 3, 4) gives columns A, p, q and rows (x, 1, 3) and (y, 2, 4).
        /// </summary>
        public static DataTable Col2Row(DataTable src, int columnHead)
        {
            DataTable result = new DataTable();
            DataColumn headColumn = src.Columns[columnHead];
            result.Columns.Add(headColumn.ColumnName);
            for (int i = 0; i < src.Rows.Count; i++)
            {
                result.Columns.Add(src.Rows[i][headColumn].ToString());
            }
            foreach (DataColumn column in src.Columns)
            {
                if (column != headColumn)
                {
                    object[] rowValues = new object[src.Rows.Count + 1];
                    rowValues[0] = column.ColumnName;
                    for (int i = 0; i < src.Rows.Count; i++)
                    {
                        rowValues[i + 1] = src.Rows[i][column];
                    }
                    result.Rows.Add(rowValues);
                }
            }
            return result;
        }
        private void FrmClaimGraphStat_Load(object sender, EventArgs e)
        {
            // With no data the chart keeps its designer placeholder series.
            if (this.dtdata == null || this.dtdata.Rows.Count <= 0)
            {
                return;
            }
            DataTable dt = this.CreateData();
            this.CreateChart(dt);
        }
        /// <summary>
        /// Series take rows by index, not by code. Captions match only if kept rows come in the
        /// order WD, FJZX, ZXBZ, YSCL, QT, or HS, HD, LPLXQT. Fewer kept rows than indexes used
        /// makes Rows[index] throw IndexOutOfRangeException.
        /// </summary>
        private void CreateChart(DataTable dt)
        {
            if (this.sType == "按责任方")
            {
                var series1 = this.CreateSeries("网点", DevExpress.XtraCharts.ViewType.Line, dt, 0);
                var series2 = this.CreateSeries("分拣中心", DevExpress.XtraCharts.ViewType.Line, dt, 1);
                var series3 = this.CreateSeries("装卸班组", DevExpress.XtraCharts.ViewType.Line, dt, 2);
                var series4 = this.CreateSeries("运输车辆", DevExpress.XtraCharts.ViewType.Line, dt, 3);
                var series5 = this.CreateSeries("其它", DevExpress.XtraCharts.ViewType.Line, dt, 4);
                // Clearing first removes the two placeholder series set up in InitializeComponent.
                this.chartControl1.Series.Clear();
                System.Collections.Generic.List<DevExpress.XtraCharts.Series> source = new System.Collections.Generic.List<DevExpress.XtraCharts.Series>
                {
                    series1, 
                    series2, 
                    series3, 
                    series4, 
                    series5
                };
                this.chartControl1.Series.AddRange(source.ToArray());
                this.chartControl1.Legend.Visible = true;
                this.chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                if (this.sType == "按理赔类型")
                {
                    var series1 = this.CreateSeries("货损", DevExpress.XtraCharts.ViewType.Line, dt, 0);
                    var series2 = this.CreateSeries("货丢", DevExpress.XtraCharts.ViewType.Line, dt, 1);
                    var series4 = this.CreateSeries("其它", DevExpress.XtraCharts.ViewType.Line, dt, 2);
                    this.chartControl1.Series.Clear();
                    System.Collections.Generic.List<DevExpress.XtraCharts.Series> source = new System.Collections.Generic.List<DevExpress.XtraCharts.Series>
                    {
                        series1, 
                        series2, 
                        series4
                    };
                    this.chartControl1.Series.AddRange(source.ToArray());
                    this.chartControl1.Legend.Visible = true;
                    this.chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                }
            }
        }
        /// <summary>
        /// Adds one point per data column after the label column. Each point's argument is the
        /// column name and its value is that row's cell, so every series shares the same X
        /// arguments.
        /// </summary>
        private DevExpress.XtraCharts.Series CreateSeries(string caption, DevExpress.XtraCharts.ViewType viewType, DataTable dt, int rowIndex)
        {
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(caption, viewType);
            for (int i = 1; i < dt.Columns.Count; i++)
            {
                string argument = dt.Columns[i].ColumnName;
                // A direct unboxing cast works because CreateData declares these columns as
                // decimal.
                decimal value = (decimal)dt.Rows[rowIndex][i];
                series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(argument, new object[] { value }));
            }
            // A qualitative scale treats column names as categories in insertion order instead of
            // parsing them as numbers or dates.
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            return series;
        }
        /// <summary>
        /// Gives the series its own Y axis, named after it and drawn in the series view's color. It
        /// needs the chart diagram to be an XYDiagram and the series view to be a LineSeriesView.
        /// </summary>
        private DevExpress.XtraCharts.SecondaryAxisY CreateAxisY(DevExpress.XtraCharts.Series series)
        {
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY = new DevExpress.XtraCharts.SecondaryAxisY(series.Name);
            (this.chartControl1.Diagram as DevExpress.XtraCharts.XYDiagram).SecondaryAxesY.Add(secondaryAxisY);
            (series.View as DevExpress.XtraCharts.LineSeriesView).AxisY = secondaryAxisY;
            secondaryAxisY.Title.Text = series.Name;
            secondaryAxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            secondaryAxisY.Title.Visible = true;
            secondaryAxisY.Title.Font = new Font("宋体", 9f);
            Color color = series.View.Color;
            secondaryAxisY.Title.TextColor = color;
            secondaryAxisY.Label.TextColor = color;
            secondaryAxisY.Color = color;
            return secondaryAxisY;
        }
        /// <summary>
        /// Disposes designer-tracked components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a fixed-size chart with two placeholder line series and a line-view series
        /// template, and hooks Load. BeginInit and EndInit bracket the setup so the chart objects
        /// apply the settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)this.chartControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView3).BeginInit();
            base.SuspendLayout();
            xyDiagram.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram;
            this.chartControl1.Location = new Point(3, 12);
            this.chartControl1.Name = "chartControl1";
            pointSeriesLabel.LineVisible = true;
            series.Label = pointSeriesLabel;
            series.Name = "Series 1";
            series.View = lineSeriesView;
            pointSeriesLabel2.LineVisible = true;
            series2.Label = pointSeriesLabel2;
            series2.Name = "Series 2";
            series2.View = lineSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series, series2 };
            pointSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel3;
            this.chartControl1.SeriesTemplate.View = lineSeriesView3;
            this.chartControl1.Size = new Size(836, 450);
            this.chartControl1.TabIndex = 0;
            base.ClientSize = new Size(843, 456);
            base.Controls.Add(this.chartControl1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmClaimGraphStat";
            this.Text = "图形统计";
            base.Load += new EventHandler(this.FrmClaimGraphStat_Load);
            ((System.ComponentModel.ISupportInitialize)xyDiagram).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView).EndInit();
            ((System.ComponentModel.ISupportInitialize)series).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chartControl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
