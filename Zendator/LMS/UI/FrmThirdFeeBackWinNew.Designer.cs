namespace Zendator.LMS.UI
{
    partial class FrmThirdFeeBackWinNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblSumXJ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblDZMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblDSMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblZZSHF = new DevExpress.XtraEditors.LabelControl();
            this.lblSumTip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTFBF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblDSCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkYF = new DevExpress.XtraEditors.CheckEdit();
            this.chkHKGSJZ = new DevExpress.XtraEditors.CheckEdit();
            this.chkHKBack = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKGSJZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKBack.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(139, 397);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(275, 397);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSumXJ
            // 
            this.lblSumXJ.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblSumXJ.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSumXJ.Location = new System.Drawing.Point(139, 188);
            this.lblSumXJ.Name = "lblSumXJ";
            this.lblSumXJ.Size = new System.Drawing.Size(156, 33);
            this.lblSumXJ.TabIndex = 7;
            this.lblSumXJ.Text = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(73, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "票数：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Location = new System.Drawing.Point(144, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 36);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "中转费收回";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(73, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "待支运费：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(73, 132);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "待收运费：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(269, 101);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "送货费：";
            // 
            // lblDZMoney
            // 
            this.lblDZMoney.Location = new System.Drawing.Point(139, 101);
            this.lblDZMoney.Name = "lblDZMoney";
            this.lblDZMoney.Size = new System.Drawing.Size(7, 14);
            this.lblDZMoney.TabIndex = 6;
            this.lblDZMoney.Text = "0";
            // 
            // lblDSMoney
            // 
            this.lblDSMoney.Location = new System.Drawing.Point(139, 132);
            this.lblDSMoney.Name = "lblDSMoney";
            this.lblDSMoney.Size = new System.Drawing.Size(7, 14);
            this.lblDSMoney.TabIndex = 6;
            this.lblDSMoney.Text = "0";
            // 
            // lblZZSHF
            // 
            this.lblZZSHF.Location = new System.Drawing.Point(323, 101);
            this.lblZZSHF.Name = "lblZZSHF";
            this.lblZZSHF.Size = new System.Drawing.Size(7, 14);
            this.lblZZSHF.TabIndex = 6;
            this.lblZZSHF.Text = "0";
            // 
            // lblSumTip
            // 
            this.lblSumTip.Location = new System.Drawing.Point(58, 198);
            this.lblSumTip.Name = "lblSumTip";
            this.lblSumTip.Size = new System.Drawing.Size(72, 14);
            this.lblSumTip.TabIndex = 6;
            this.lblSumTip.Text = "应收回合计：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(94, 241);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "备注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(139, 239);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(244, 96);
            this.txtMemo.TabIndex = 9;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(115, 71);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(7, 14);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "0";
            // 
            // lblTFBF
            // 
            this.lblTFBF.Location = new System.Drawing.Point(408, 46);
            this.lblTFBF.Name = "lblTFBF";
            this.lblTFBF.Size = new System.Drawing.Size(7, 14);
            this.lblTFBF.TabIndex = 6;
            this.lblTFBF.Text = "0";
            this.lblTFBF.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(342, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "提付保费：";
            this.labelControl7.Visible = false;
            // 
            // lblDSCommision
            // 
            this.lblDSCommision.Location = new System.Drawing.Point(323, 132);
            this.lblDSCommision.Name = "lblDSCommision";
            this.lblDSCommision.Size = new System.Drawing.Size(7, 14);
            this.lblDSCommision.TabIndex = 6;
            this.lblDSCommision.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(257, 132);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "待收货款：";
            // 
            // chkYF
            // 
            this.chkYF.Enabled = false;
            this.chkYF.Location = new System.Drawing.Point(20, 346);
            this.chkYF.Name = "chkYF";
            this.chkYF.Properties.Caption = "运费中转物流核销";
            this.chkYF.Size = new System.Drawing.Size(149, 19);
            this.chkYF.TabIndex = 11;
            // 
            // chkHKGSJZ
            // 
            this.chkHKGSJZ.Enabled = false;
            this.chkHKGSJZ.Location = new System.Drawing.Point(152, 346);
            this.chkHKGSJZ.Name = "chkHKGSJZ";
            this.chkHKGSJZ.Properties.Caption = "货款公司结算";
            this.chkHKGSJZ.Size = new System.Drawing.Size(104, 19);
            this.chkHKGSJZ.TabIndex = 11;
            this.chkHKGSJZ.Visible = false;
            // 
            // chkHKBack
            // 
            this.chkHKBack.Enabled = false;
            this.chkHKBack.Location = new System.Drawing.Point(287, 346);
            this.chkHKBack.Name = "chkHKBack";
            this.chkHKBack.Properties.Caption = "货款中转物流核销";
            this.chkHKBack.Size = new System.Drawing.Size(128, 19);
            this.chkHKBack.TabIndex = 11;
            // 
            // FrmThirdFeeBackWinNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 448);
            this.Controls.Add(this.chkHKBack);
            this.Controls.Add(this.chkHKGSJZ);
            this.Controls.Add(this.chkYF);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSumXJ);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDSMoney);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lblSumTip);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lblDSCommision);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lblTFBF);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblZZSHF);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblDZMoney);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmThirdFeeBackWinNew";
            this.Text = "中转物流核销";
            this.Activated += new System.EventHandler(this.FrmAddMemo_Activated);
            this.Load += new System.EventHandler(this.FrmAddMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKGSJZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKBack.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
