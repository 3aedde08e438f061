namespace Zendator.LMS.UI
{
    partial class FrmFFLJXJList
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
            this.lblFillName = new DevExpress.XtraEditors.LabelControl();
            this.txtFillName = new DevExpress.XtraEditors.TextEdit();
            this.lblJZState = new DevExpress.XtraEditors.LabelControl();
            this.txtJZState = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnJZ = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndoJZ = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.SuspendLayout();
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(12, 16);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Text = "发货日期";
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
            // lblFillName
            // 
            this.lblFillName.Location = new System.Drawing.Point(328, 16);
            this.lblFillName.Name = "lblFillName";
            this.lblFillName.Text = "开单员";
            // 
            // txtFillName
            // 
            this.txtFillName.Location = new System.Drawing.Point(372, 12);
            this.txtFillName.Name = "txtFillName";
            this.txtFillName.Size = new System.Drawing.Size(100, 22);
            this.txtFillName.TabIndex = 2;
            // 
            // lblJZState
            // 
            this.lblJZState.Location = new System.Drawing.Point(482, 16);
            this.lblJZState.Name = "lblJZState";
            this.lblJZState.Text = "状态";
            // 
            // txtJZState
            // 
            this.txtJZState.Location = new System.Drawing.Point(514, 12);
            this.txtJZState.Name = "txtJZState";
            this.txtJZState.Size = new System.Drawing.Size(90, 22);
            this.txtJZState.TabIndex = 3;
            this.txtJZState.Properties.NullText = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(614, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnJZ
            // 
            this.btnJZ.Location = new System.Drawing.Point(689, 12);
            this.btnJZ.Name = "btnJZ";
            this.btnJZ.Size = new System.Drawing.Size(69, 22);
            this.btnJZ.TabIndex = 5;
            this.btnJZ.Text = "交账";
            this.btnJZ.Click += new System.EventHandler(this.btnJZ_Click);
            // 
            // btnUndoJZ
            // 
            this.btnUndoJZ.Location = new System.Drawing.Point(764, 12);
            this.btnUndoJZ.Name = "btnUndoJZ";
            this.btnUndoJZ.Size = new System.Drawing.Size(76, 22);
            this.btnUndoJZ.TabIndex = 6;
            this.btnUndoJZ.Text = "撤销交账";
            this.btnUndoJZ.Click += new System.EventHandler(this.btnUndoJZ_Click);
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
            // FrmFFLJXJList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 680);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnUndoJZ);
            this.Controls.Add(this.btnJZ);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtJZState);
            this.Controls.Add(this.lblJZState);
            this.Controls.Add(this.txtFillName);
            this.Controls.Add(this.lblFillName);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.txtBeginDate);
            this.Controls.Add(this.lblBeginDate);
            this.Name = "FrmFFLJXJList";
            this.Text = "开单员交账";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.DateEdit txtBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.LabelControl lblFillName;
        private DevExpress.XtraEditors.TextEdit txtFillName;
        private DevExpress.XtraEditors.LabelControl lblJZState;
        private DevExpress.XtraEditors.LookUpEdit txtJZState;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnJZ;
        private DevExpress.XtraEditors.SimpleButton btnUndoJZ;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
    }
}
