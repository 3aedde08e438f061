namespace Zendator.LMS.UI
{
    partial class FrmMemberSList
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
            this.lblMemberID = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberID = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberName = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningStation = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningStation = new Zendator.LMS.UI.UserStation();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblMemberID
            // 
            this.lblMemberID.Location = new System.Drawing.Point(12, 16);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Text = "会员号";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Location = new System.Drawing.Point(56, 12);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Size = new System.Drawing.Size(110, 22);
            this.txtMemberID.TabIndex = 0;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(176, 16);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Text = "会员名称";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(232, 12);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(110, 22);
            this.txtMemberName.TabIndex = 1;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(352, 16);
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = "电话";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(384, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(110, 22);
            this.txtTel.TabIndex = 2;
            // 
            // lblOpeningStation
            // 
            this.lblOpeningStation.Location = new System.Drawing.Point(504, 16);
            this.lblOpeningStation.Name = "lblOpeningStation";
            this.lblOpeningStation.Text = "开户网点";
            // 
            // txtOpeningStation
            // 
            this.txtOpeningStation.Location = new System.Drawing.Point(560, 12);
            this.txtOpeningStation.Name = "txtOpeningStation";
            this.txtOpeningStation.Size = new System.Drawing.Size(150, 31);
            this.txtOpeningStation.TabIndex = 3;
            this.txtOpeningStation.CustomStationValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(720, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(795, 12);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(69, 22);
            this.btnAddNew.TabIndex = 5;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(870, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "编辑";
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
            this.winGridViewPager1.TabIndex = 7;
            // 
            // FrmMemberSList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtOpeningStation);
            this.Controls.Add(this.lblOpeningStation);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.txtMemberName);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.txtMemberID);
            this.Controls.Add(this.lblMemberID);
            this.Name = "FrmMemberSList";
            this.Text = "会员管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMemberID;
        private DevExpress.XtraEditors.TextEdit txtMemberID;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.TextEdit txtMemberName;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl lblOpeningStation;
        private Zendator.LMS.UI.UserStation txtOpeningStation;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
