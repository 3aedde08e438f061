namespace Zendator.LMS.UI
{
    partial class FrmWorkerFeeDownList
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
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.txtBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblIsSigned = new DevExpress.XtraEditors.LabelControl();
            this.txtIsSigned = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(12, 16);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Text = "下载日期";
            // 
            // txtBeginDate
            // 
            this.txtBeginDate.Location = new System.Drawing.Point(68, 12);
            this.txtBeginDate.Name = "txtBeginDate";
            this.txtBeginDate.Size = new System.Drawing.Size(110, 22);
            this.txtBeginDate.TabIndex = 0;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(188, 16);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "至";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(208, 12);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(110, 22);
            this.txtEndDate.TabIndex = 1;
            // 
            // lblIsSigned
            // 
            this.lblIsSigned.Location = new System.Drawing.Point(328, 16);
            this.lblIsSigned.Name = "lblIsSigned";
            this.lblIsSigned.Text = "状态";
            // 
            // txtIsSigned
            // 
            this.txtIsSigned.Location = new System.Drawing.Point(360, 12);
            this.txtIsSigned.Name = "txtIsSigned";
            this.txtIsSigned.Size = new System.Drawing.Size(90, 22);
            this.txtIsSigned.TabIndex = 2;
            this.txtIsSigned.Properties.NullText = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(460, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(535, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "回签";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(610, 12);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(69, 22);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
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
            // FrmWorkerFeeDownList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtIsSigned);
            this.Controls.Add(this.lblIsSigned);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.txtBeginDate);
            this.Controls.Add(this.lblBeginDate);
            this.Name = "FrmWorkerFeeDownList";
            this.Text = "装卸费转账回签";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.DateEdit txtBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.LabelControl lblIsSigned;
        private DevExpress.XtraEditors.LookUpEdit txtIsSigned;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
