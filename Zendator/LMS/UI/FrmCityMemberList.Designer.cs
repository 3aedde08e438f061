namespace Zendator.LMS.UI
{
    partial class FrmCityMemberList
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
            this.lblMembersID = new DevExpress.XtraEditors.LabelControl();
            this.txtMembersID = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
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
            // lblMembersID
            // 
            this.lblMembersID.Location = new System.Drawing.Point(214, 16);
            this.lblMembersID.Name = "lblMembersID";
            this.lblMembersID.Text = "会员号";
            // 
            // txtMembersID
            // 
            this.txtMembersID.Location = new System.Drawing.Point(258, 12);
            this.txtMembersID.Name = "txtMembersID";
            this.txtMembersID.Size = new System.Drawing.Size(120, 22);
            this.txtMembersID.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(388, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(463, 12);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(69, 22);
            this.btnAddNew.TabIndex = 3;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(538, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(613, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 22);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 46);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.Size = new System.Drawing.Size(980, 622);
            this.winGridViewPager1.TabIndex = 6;
            // 
            // FrmCityMemberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtMembersID);
            this.Controls.Add(this.lblMembersID);
            this.Controls.Add(this.txtStationID);
            this.Controls.Add(this.lblStationID);
            this.Name = "FrmCityMemberList";
            this.Text = "会员限定网点";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStationID;
        private Zendator.LMS.UI.UserStation txtStationID;
        private DevExpress.XtraEditors.LabelControl lblMembersID;
        private DevExpress.XtraEditors.TextEdit txtMembersID;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
