namespace Zendator.LMS.UI
{
    partial class FrmStationFillManPrice2023List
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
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
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(214, 16);
            this.lblName.Name = "lblName";
            this.lblName.Text = "开单员";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(258, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 22);
            this.txtName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(378, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(453, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 22);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "编辑加价表";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // FrmStationFillManPrice2023List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtStationID);
            this.Controls.Add(this.lblStationID);
            this.Name = "FrmStationFillManPrice2023List";
            this.Text = "开单员加价表";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStationID;
        private Zendator.LMS.UI.UserStation txtStationID;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
