namespace Zendator.LMS.UI
{
    partial class HomePage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePage));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblZRYD = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblJRYD = new DevExpress.XtraEditors.LabelControl();
            this.lblYDYE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.pTask = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.lblTask = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.lblFinishRatio = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.lblFinish = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTaskTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pTask)).BeginInit();
            this.pTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // chartControl1
            // 
            this.chartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 20);
            this.chartControl1.Location = new System.Drawing.Point(12, 325);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl1.Size = new System.Drawing.Size(612, 343);
            this.chartControl1.TabIndex = 34;
            chartTitle1.Text = "年度货量统计";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // chartControl2
            // 
            this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.chartControl2.Legend.MarkerSize = new System.Drawing.Size(20, 20);
            this.chartControl2.Location = new System.Drawing.Point(630, 325);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.chartControl2.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartControl2.Size = new System.Drawing.Size(728, 343);
            this.chartControl2.TabIndex = 35;
            chartTitle2.Text = "月度货量统计";
            this.chartControl2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl2.Location = new System.Drawing.Point(507, -4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(160, 24);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "出发货未入库明细";
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(507, 26);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(413, 271);
            this.winGridView1.TabIndex = 41;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.lblYDYE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(330, 206);
            this.panelControl1.TabIndex = 43;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.lblZRYD);
            this.panelControl3.Location = new System.Drawing.Point(0, 136);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(165, 70);
            this.panelControl3.TabIndex = 37;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "昨日应打";
            // 
            // lblZRYD
            // 
            this.lblZRYD.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblZRYD.Location = new System.Drawing.Point(21, 33);
            this.lblZRYD.Name = "lblZRYD";
            this.lblZRYD.Size = new System.Drawing.Size(10, 23);
            this.lblZRYD.TabIndex = 3;
            this.lblZRYD.Text = "0";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.lblJRYD);
            this.panelControl2.Location = new System.Drawing.Point(164, 136);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(166, 70);
            this.panelControl2.TabIndex = 37;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "今日已打";
            // 
            // lblJRYD
            // 
            this.lblJRYD.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblJRYD.Location = new System.Drawing.Point(21, 33);
            this.lblJRYD.Name = "lblJRYD";
            this.lblJRYD.Size = new System.Drawing.Size(10, 23);
            this.lblJRYD.TabIndex = 5;
            this.lblJRYD.Text = "0";
            // 
            // lblYDYE
            // 
            this.lblYDYE.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.lblYDYE.Location = new System.Drawing.Point(34, 53);
            this.lblYDYE.Name = "lblYDYE";
            this.lblYDYE.Size = new System.Drawing.Size(26, 57);
            this.lblYDYE.TabIndex = 1;
            this.lblYDYE.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "应交昨日营业款：";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.labelControl4.Location = new System.Drawing.Point(926, -4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 24);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "未签收车次";
            // 
            // winGridView2
            // 
            this.winGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(926, 26);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = true;
            this.winGridView2.ShowCheckBox = true;
            this.winGridView2.ShowDeleteMenu = true;
            this.winGridView2.ShowEditMenu = true;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(432, 271);
            this.winGridView2.TabIndex = 44;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView2_OnGridViewMouseDoubleClick);
            // 
            // pTask
            // 
            this.pTask.Controls.Add(this.panelControl7);
            this.pTask.Controls.Add(this.panelControl9);
            this.pTask.Controls.Add(this.panelControl8);
            this.pTask.Controls.Add(this.labelControl10);
            this.pTask.Controls.Add(this.labelControl9);
            this.pTask.Controls.Add(this.lblTaskTitle);
            this.pTask.Location = new System.Drawing.Point(12, 224);
            this.pTask.Name = "pTask";
            this.pTask.Size = new System.Drawing.Size(512, 74);
            this.pTask.TabIndex = 46;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.lblTask);
            this.panelControl7.Location = new System.Drawing.Point(1, 27);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(164, 47);
            this.panelControl7.TabIndex = 47;
            // 
            // lblTask
            // 
            this.lblTask.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.lblTask.Location = new System.Drawing.Point(15, 4);
            this.lblTask.Name = "lblTask";
            this.lblTask.Size = new System.Drawing.Size(19, 42);
            this.lblTask.TabIndex = 3;
            this.lblTask.Text = "0";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.lblFinishRatio);
            this.panelControl9.Location = new System.Drawing.Point(370, 27);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(142, 47);
            this.panelControl9.TabIndex = 40;
            // 
            // lblFinishRatio
            // 
            this.lblFinishRatio.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.lblFinishRatio.Location = new System.Drawing.Point(15, 4);
            this.lblFinishRatio.Name = "lblFinishRatio";
            this.lblFinishRatio.Size = new System.Drawing.Size(19, 42);
            this.lblFinishRatio.TabIndex = 3;
            this.lblFinishRatio.Text = "0";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.lblFinish);
            this.panelControl8.Location = new System.Drawing.Point(164, 28);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(207, 46);
            this.panelControl8.TabIndex = 39;
            // 
            // lblFinish
            // 
            this.lblFinish.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.lblFinish.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblFinish.Location = new System.Drawing.Point(15, 4);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(19, 42);
            this.lblFinish.TabIndex = 3;
            this.lblFinish.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(386, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(56, 17);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "完成度：";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Location = new System.Drawing.Point(184, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 17);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "本月完成量：";
            // 
            // lblTaskTitle
            // 
            this.lblTaskTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTaskTitle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTaskTitle.Location = new System.Drawing.Point(5, 4);
            this.lblTaskTitle.Name = "lblTaskTitle";
            this.lblTaskTitle.Size = new System.Drawing.Size(98, 17);
            this.lblTaskTitle.TabIndex = 1;
            this.lblTaskTitle.Text = "本月任务指标：";
            // 
            // HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 680);
            this.Controls.Add(this.pTask);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.winGridView2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.chartControl2);
            this.Controls.Add(this.chartControl1);
            this.Name = "HomePage";
            this.Text = "首页";
            this.Activated += new System.EventHandler(this.HomePage_Activated);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pTask)).EndInit();
            this.pTask.ResumeLayout(false);
            this.pTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblZRYD;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblJRYD;
        private DevExpress.XtraEditors.LabelControl lblYDYE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private DevExpress.XtraEditors.PanelControl pTask;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl lblFinishRatio;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl lblFinish;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblTaskTitle;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblTask;
    }
}
