namespace Zendator.LMS.UI
{
    partial class FrmClaimStat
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtDate1 = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtDate2 = new DevExpress.XtraEditors.DateEdit();
            this.lblStatType = new DevExpress.XtraEditors.LabelControl();
            this.txtStatType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnGraphDuty = new DevExpress.XtraEditors.SimpleButton();
            this.btnGraphType = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "期间";
            // 
            // txtDate1
            // 
            this.txtDate1.Location = new System.Drawing.Point(44, 12);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(110, 22);
            this.txtDate1.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(160, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "~";
            // 
            // txtDate2
            // 
            this.txtDate2.Location = new System.Drawing.Point(174, 12);
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Size = new System.Drawing.Size(110, 22);
            this.txtDate2.TabIndex = 1;
            // 
            // lblStatType
            // 
            this.lblStatType.Location = new System.Drawing.Point(296, 16);
            this.lblStatType.Name = "lblStatType";
            this.lblStatType.Text = "统计方式";
            // 
            // txtStatType
            // 
            this.txtStatType.Location = new System.Drawing.Point(352, 12);
            this.txtStatType.Name = "txtStatType";
            this.txtStatType.Properties.Items.AddRange(new object[] {
            "责任方统计",
            "区域负责人考核"});
            this.txtStatType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtStatType.Size = new System.Drawing.Size(120, 22);
            this.txtStatType.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(484, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnGraphDuty
            // 
            this.btnGraphDuty.Location = new System.Drawing.Point(559, 12);
            this.btnGraphDuty.Name = "btnGraphDuty";
            this.btnGraphDuty.Size = new System.Drawing.Size(110, 22);
            this.btnGraphDuty.TabIndex = 4;
            this.btnGraphDuty.Text = "图形统计(责任方)";
            this.btnGraphDuty.Click += new System.EventHandler(this.btnGraphDuty_Click);
            // 
            // btnGraphType
            // 
            this.btnGraphType.Location = new System.Drawing.Point(675, 12);
            this.btnGraphType.Name = "btnGraphType";
            this.btnGraphType.Size = new System.Drawing.Size(120, 22);
            this.btnGraphType.TabIndex = 5;
            this.btnGraphType.Text = "图形统计(理赔类型)";
            this.btnGraphType.Click += new System.EventHandler(this.btnGraphType_Click);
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
            // FrmClaimStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnGraphType);
            this.Controls.Add(this.btnGraphDuty);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtStatType);
            this.Controls.Add(this.lblStatType);
            this.Controls.Add(this.txtDate2);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.txtDate1);
            this.Controls.Add(this.lblDate);
            this.Name = "FrmClaimStat";
            this.Text = "理赔统计";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit txtDate1;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit txtDate2;
        private DevExpress.XtraEditors.LabelControl lblStatType;
        private DevExpress.XtraEditors.ComboBoxEdit txtStatType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnGraphDuty;
        private DevExpress.XtraEditors.SimpleButton btnGraphType;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
    }
}
