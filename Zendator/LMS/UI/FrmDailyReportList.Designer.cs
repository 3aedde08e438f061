namespace Zendator.LMS.UI
{
    partial class FrmDailyReportList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.txtReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.txtBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblStationID = new DevExpress.XtraEditors.LabelControl();
            this.txtStationID = new Zendator.LMS.UI.UserStation();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetailYD = new DevExpress.XtraEditors.SimpleButton();
            this.btnEveryDay = new DevExpress.XtraEditors.SimpleButton();
            this.btnXXF = new DevExpress.XtraEditors.SimpleButton();
            this.btnBL = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportType = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportTypeYD = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportTypeNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnKFPZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnKFPZFC = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblReportType
            // 
            this.lblReportType.Location = new System.Drawing.Point(12, 16);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Text = "报表";
            // 
            // txtReportType
            // 
            this.txtReportType.Location = new System.Drawing.Point(44, 12);
            this.txtReportType.Name = "txtReportType";
            this.txtReportType.Size = new System.Drawing.Size(120, 22);
            this.txtReportType.TabIndex = 0;
            this.txtReportType.Properties.NullText = "";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(174, 16);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Text = "日期";
            // 
            // txtBeginDate
            // 
            this.txtBeginDate.Location = new System.Drawing.Point(206, 12);
            this.txtBeginDate.Name = "txtBeginDate";
            this.txtBeginDate.Size = new System.Drawing.Size(110, 22);
            this.txtBeginDate.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(326, 16);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "至";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(346, 12);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(110, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // lblStationID
            // 
            this.lblStationID.Location = new System.Drawing.Point(466, 16);
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Text = "网点";
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(498, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Size = new System.Drawing.Size(160, 31);
            this.txtStationID.TabIndex = 3;
            this.txtStationID.CustomStationValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(668, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(743, 12);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(69, 22);
            this.btnDetail.TabIndex = 5;
            this.btnDetail.Text = "明细";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDetailYD
            // 
            this.btnDetailYD.Location = new System.Drawing.Point(818, 12);
            this.btnDetailYD.Name = "btnDetailYD";
            this.btnDetailYD.Size = new System.Drawing.Size(104, 22);
            this.btnDetailYD.TabIndex = 6;
            this.btnDetailYD.Text = "明细(应打)";
            this.btnDetailYD.Click += new System.EventHandler(this.btnDetailYD_Click);
            // 
            // btnEveryDay
            // 
            this.btnEveryDay.Location = new System.Drawing.Point(12, 44);
            this.btnEveryDay.Name = "btnEveryDay";
            this.btnEveryDay.Size = new System.Drawing.Size(76, 22);
            this.btnEveryDay.TabIndex = 7;
            this.btnEveryDay.Text = "逐日明细";
            this.btnEveryDay.Click += new System.EventHandler(this.btnEveryDay_Click);
            // 
            // btnXXF
            // 
            this.btnXXF.Location = new System.Drawing.Point(94, 44);
            this.btnXXF.Name = "btnXXF";
            this.btnXXF.Size = new System.Drawing.Size(90, 22);
            this.btnXXF.TabIndex = 8;
            this.btnXXF.Text = "信息费明细";
            this.btnXXF.Click += new System.EventHandler(this.btnXXF_Click);
            // 
            // btnBL
            // 
            this.btnBL.Location = new System.Drawing.Point(190, 44);
            this.btnBL.Name = "btnBL";
            this.btnBL.Size = new System.Drawing.Size(76, 22);
            this.btnBL.TabIndex = 9;
            this.btnBL.Text = "补录明细";
            this.btnBL.Click += new System.EventHandler(this.btnBL_Click);
            // 
            // btnExportType
            // 
            this.btnExportType.Location = new System.Drawing.Point(272, 44);
            this.btnExportType.Name = "btnExportType";
            this.btnExportType.Size = new System.Drawing.Size(76, 22);
            this.btnExportType.TabIndex = 10;
            this.btnExportType.Text = "分成凭证";
            this.btnExportType.Click += new System.EventHandler(this.btnExportType_Click);
            // 
            // btnExportTypeYD
            // 
            this.btnExportTypeYD.Location = new System.Drawing.Point(354, 44);
            this.btnExportTypeYD.Name = "btnExportTypeYD";
            this.btnExportTypeYD.Size = new System.Drawing.Size(90, 22);
            this.btnExportTypeYD.TabIndex = 11;
            this.btnExportTypeYD.Text = "返赔付凭证";
            this.btnExportTypeYD.Click += new System.EventHandler(this.btnExportTypeYD_Click);
            // 
            // btnExportTypeNew
            // 
            this.btnExportTypeNew.Location = new System.Drawing.Point(450, 44);
            this.btnExportTypeNew.Name = "btnExportTypeNew";
            this.btnExportTypeNew.Size = new System.Drawing.Size(90, 22);
            this.btnExportTypeNew.TabIndex = 12;
            this.btnExportTypeNew.Text = "扣赔付凭证";
            this.btnExportTypeNew.Click += new System.EventHandler(this.btnExportTypeNew_Click);
            // 
            // btnKFPZ
            // 
            this.btnKFPZ.Location = new System.Drawing.Point(546, 44);
            this.btnKFPZ.Name = "btnKFPZ";
            this.btnKFPZ.Size = new System.Drawing.Size(76, 22);
            this.btnKFPZ.TabIndex = 13;
            this.btnKFPZ.Text = "扣收凭证";
            this.btnKFPZ.Click += new System.EventHandler(this.btnKFPZ_Click);
            // 
            // btnKFPZFC
            // 
            this.btnKFPZFC.Location = new System.Drawing.Point(628, 44);
            this.btnKFPZFC.Name = "btnKFPZFC";
            this.btnKFPZFC.Size = new System.Drawing.Size(104, 22);
            this.btnKFPZFC.TabIndex = 14;
            this.btnKFPZFC.Text = "分成扣收凭证";
            this.btnKFPZFC.Click += new System.EventHandler(this.btnKFPZFC_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 78);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.Size = new System.Drawing.Size(980, 590);
            this.winGridViewPager1.TabIndex = 15;
            // 
            // FrmDailyReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnKFPZFC);
            this.Controls.Add(this.btnKFPZ);
            this.Controls.Add(this.btnExportTypeNew);
            this.Controls.Add(this.btnExportTypeYD);
            this.Controls.Add(this.btnExportType);
            this.Controls.Add(this.btnBL);
            this.Controls.Add(this.btnXXF);
            this.Controls.Add(this.btnEveryDay);
            this.Controls.Add(this.btnDetailYD);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtStationID);
            this.Controls.Add(this.lblStationID);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.txtBeginDate);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.txtReportType);
            this.Controls.Add(this.lblReportType);
            this.Name = "FrmDailyReportList";
            this.Text = "网点日报";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblReportType;
        private DevExpress.XtraEditors.LookUpEdit txtReportType;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.DateEdit txtBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.LabelControl lblStationID;
        private Zendator.LMS.UI.UserStation txtStationID;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraEditors.SimpleButton btnDetailYD;
        private DevExpress.XtraEditors.SimpleButton btnEveryDay;
        private DevExpress.XtraEditors.SimpleButton btnXXF;
        private DevExpress.XtraEditors.SimpleButton btnBL;
        private DevExpress.XtraEditors.SimpleButton btnExportType;
        private DevExpress.XtraEditors.SimpleButton btnExportTypeYD;
        private DevExpress.XtraEditors.SimpleButton btnExportTypeNew;
        private DevExpress.XtraEditors.SimpleButton btnKFPZ;
        private DevExpress.XtraEditors.SimpleButton btnKFPZFC;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
