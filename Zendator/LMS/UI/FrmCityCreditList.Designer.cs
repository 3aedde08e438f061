namespace Zendator.LMS.UI
{
    partial class FrmCityCreditList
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
            this.lblStationID = new DevExpress.XtraEditors.LabelControl();
            this.txtStationID = new Zendator.LMS.UI.UserStation();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnTimeLimit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblStationID
            // 
            this.lblStationID.Location = new System.Drawing.Point(12, 16);
            this.lblStationID.Name = "lblStationID";
            this.lblStationID.Text = "网点";
            // 
            // txtStationID
            // 
            this.txtStationID.Location = new System.Drawing.Point(44, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Size = new System.Drawing.Size(160, 31);
            this.txtStationID.TabIndex = 0;
            this.txtStationID.CustomStationValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(214, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(289, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(76, 22);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "财务设置";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnTimeLimit
            // 
            this.btnTimeLimit.Location = new System.Drawing.Point(371, 12);
            this.btnTimeLimit.Name = "btnTimeLimit";
            this.btnTimeLimit.Size = new System.Drawing.Size(76, 22);
            this.btnTimeLimit.TabIndex = 3;
            this.btnTimeLimit.Text = "时效设置";
            this.btnTimeLimit.Click += new System.EventHandler(this.btnTimeLimit_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 46);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.Size = new System.Drawing.Size(980, 622);
            this.winGridViewPager1.TabIndex = 4;
            // 
            // FrmCityCreditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnTimeLimit);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtStationID);
            this.Controls.Add(this.lblStationID);
            this.Name = "FrmCityCreditList";
            this.Text = "网点财务及时效设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStationID;
        private Zendator.LMS.UI.UserStation txtStationID;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnTimeLimit;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
