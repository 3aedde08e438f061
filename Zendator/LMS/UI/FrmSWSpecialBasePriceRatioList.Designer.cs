namespace Zendator.LMS.UI
{
    partial class FrmSWSpecialBasePriceRatioList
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
            this.lblSStation = new DevExpress.XtraEditors.LabelControl();
            this.txtSStation = new Zendator.LMS.UI.UserStation();
            this.lblEStation = new DevExpress.XtraEditors.LabelControl();
            this.txtEStation = new Zendator.LMS.UI.UserStation();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblSStation
            // 
            this.lblSStation.Location = new System.Drawing.Point(12, 16);
            this.lblSStation.Name = "lblSStation";
            this.lblSStation.Text = "起运站";
            // 
            // txtSStation
            // 
            this.txtSStation.Location = new System.Drawing.Point(56, 12);
            this.txtSStation.Name = "txtSStation";
            this.txtSStation.Size = new System.Drawing.Size(150, 31);
            this.txtSStation.TabIndex = 0;
            this.txtSStation.CustomStationValue = "";
            // 
            // lblEStation
            // 
            this.lblEStation.Location = new System.Drawing.Point(216, 16);
            this.lblEStation.Name = "lblEStation";
            this.lblEStation.Text = "到达站";
            // 
            // txtEStation
            // 
            this.txtEStation.Location = new System.Drawing.Point(260, 12);
            this.txtEStation.Name = "txtEStation";
            this.txtEStation.Size = new System.Drawing.Size(150, 31);
            this.txtEStation.TabIndex = 1;
            this.txtEStation.CustomStationValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(420, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(495, 12);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(69, 22);
            this.btnAddNew.TabIndex = 3;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(570, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(645, 12);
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
            // FrmSWSpecialBasePriceRatioList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtEStation);
            this.Controls.Add(this.lblEStation);
            this.Controls.Add(this.txtSStation);
            this.Controls.Add(this.lblSStation);
            this.Name = "FrmSWSpecialBasePriceRatioList";
            this.Text = "省外特殊基价限定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSStation;
        private Zendator.LMS.UI.UserStation txtSStation;
        private DevExpress.XtraEditors.LabelControl lblEStation;
        private Zendator.LMS.UI.UserStation txtEStation;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
