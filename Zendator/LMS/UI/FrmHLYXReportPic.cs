/*
 * Draws a bar chart of carriage totals by freight state from a summary table that the opening code
 * puts in dtinfo before the form loads. FormOnLoad calls DataBindPict, which clears the chart,
 * turns dtinfo into an argument/value table through CreateData and binds it with one series built
 * by CreateSeries. The Type passed to the constructor decides whether two or five bars appear.
 */
using DevExpress.XtraCharts;
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using System.Collections.Generic;

namespace Zendator.LMS.UI
{
    public class FrmHLYXReportPic : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private ChartControl chartControl1;
        /// <summary>
        /// dtinfo must contain the DYCarriage, ZTZCarriage, FJZCarriage, ZFJCarriage and
        /// FJPZCarriage columns, because CreateData sums each of them with DataTable.Compute.
        /// </summary>
        public DataTable dtinfo = new DataTable();
        public string StationID = "";
        public string Type = "";
        public string Sdate = "";
        public string Edate = "";
        public string SearchType = "";
        public string where = "";
        private System.ComponentModel.IContainer components = null;
        public FrmHLYXReportPic(string type)
        {
            InitializeComponent();
            this.Type = type;
            InitDictItem();
        }
        public override void FormOnLoad()
        {
            DataBindPict();
        }
        private void InitDictItem()
        {

        }

        /// <summary>
        /// Each bar's argument is its label followed by its total, so the number also shows on the
        /// axis. For example, a DYCarriage sum of 1200 gives the argument 待运1200 with the value
        /// 1200. When Type is 收货, only the first two bars are added.
        /// </summary>
        private DataTable CreateData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("argument", typeof(string)));
            dt.Columns.Add(new DataColumn("datavalue", typeof(decimal)));
            decimal ddy = dtinfo.Compute("sum(DYCarriage)", "").ToString().ToDecimal(0);//待运
            decimal dztz = dtinfo.Compute("sum(ZTZCarriage)", "").ToString().ToDecimal(0);//发往郑州
            decimal dfjz = dtinfo.Compute("sum(FJZCarriage)", "").ToString().ToDecimal(0);//郑州分拣中
            decimal dzfj = dtinfo.Compute("sum(ZFJCarriage)", "").ToString().ToDecimal(0);//郑州已分拣
            decimal pzz = dtinfo.Compute("sum(FJPZCarriage)", "").ToString().ToDecimal(0);//配载中
            dt.Rows.Add("待运" + ddy, ddy);
            dt.Rows.Add("发往郑州分拨" + dztz, dztz);
            if (Type != "收货")
            {
                dt.Rows.Add("郑州分拨分拣中" + dfjz, dfjz);
                dt.Rows.Add("在郑州分拨" + dzfj, dzfj);
                dt.Rows.Add("郑州分拨配载中" + pzz, pzz);
            }
            return dt;
        }
        private void DataBindPict()
        {
            // Clearing first keeps repeated loads from stacking extra series on the chart.
            chartControl1.Series.Clear();
            DataTable dt = CreateData();
            chartControl1.DataSource = dt;
            chartControl1.Series.Add(CreateSeries(dt, ViewType.Bar, NumericFormat.General));
            chartControl1.Legend.Visible = false;
            chartControl1.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
        }
        private Series CreateSeries(DataTable dt, ViewType viewType, NumericFormat format)
        {
            // The qualitative argument scale treats each label as a separate category in row
            // order. The values are read from the datavalue column.
            Series series = new Series("Serices1 ", viewType);
            series.DataSource = dt;
            series.ArgumentScaleType = ScaleType.Qualitative;
            series.ArgumentDataMember = "argument";
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "datavalue" });
            series.PointOptions.PointView = PointView.ArgumentAndValues;
            series.PointOptions.ValueNumericOptions.Format = format;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            return series;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fixes the window size and removes the maximize and minimize buttons, the same as the
        /// detail form.
        /// </summary>
        private void FrmHLYXReportDetail_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1060, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 22);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chartControl1
            // 
            this.chartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 20);
            this.chartControl1.Location = new System.Drawing.Point(12, 51);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl1.Size = new System.Drawing.Size(1117, 415);
            this.chartControl1.TabIndex = 52;
            chartTitle1.Text = "货量运行分析";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // FrmHLYXReportPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 478);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmHLYXReportPic";
            this.Text = "图表分析";
            this.Load += new System.EventHandler(this.FrmHLYXReportDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
