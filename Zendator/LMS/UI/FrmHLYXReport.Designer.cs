namespace Zendator.LMS.UI
{
    partial class FrmHLYXReport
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
            this.lblSendDate = new DevExpress.XtraEditors.LabelControl();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSearchType = new DevExpress.XtraEditors.RadioGroup();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPic = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.SuspendLayout();
            // 
            // lblSendDate
            // 
            this.lblSendDate.Location = new System.Drawing.Point(12, 16);
            this.lblSendDate.Name = "lblSendDate";
            this.lblSendDate.Text = "发货日期";
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.Location = new System.Drawing.Point(68, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Size = new System.Drawing.Size(110, 22);
            this.txtSendDate1.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(188, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "至";
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.Location = new System.Drawing.Point(208, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Size = new System.Drawing.Size(110, 22);
            this.txtSendDate2.TabIndex = 1;
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "S";
            this.txtSearchType.Location = new System.Drawing.Point(328, 10);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "按起运站"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "按到达站")});
            this.txtSearchType.Size = new System.Drawing.Size(190, 26);
            this.txtSearchType.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(530, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(605, 12);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(76, 22);
            this.btnDetail.TabIndex = 4;
            this.btnDetail.Text = "明细查看";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(687, 12);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(76, 22);
            this.btnPic.TabIndex = 5;
            this.btnPic.Text = "图表分析";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Location = new System.Drawing.Point(12, 46);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.Size = new System.Drawing.Size(980, 622);
            this.winGridView1.TabIndex = 6;
            // 
            // FrmHLYXReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearchType);
            this.Controls.Add(this.txtSendDate2);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.txtSendDate1);
            this.Controls.Add(this.lblSendDate);
            this.Name = "FrmHLYXReport";
            this.Text = "货流运行统计";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSendDate;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraEditors.RadioGroup txtSearchType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraEditors.SimpleButton btnPic;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
    }
}
