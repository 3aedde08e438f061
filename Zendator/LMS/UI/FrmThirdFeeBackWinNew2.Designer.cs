namespace Zendator.LMS.UI
{
    partial class FrmThirdFeeBackWinNew2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkYF = new DevExpress.XtraEditors.CheckEdit();
            this.chkHKBack = new DevExpress.XtraEditors.CheckEdit();
            this.chkSecHKBack = new DevExpress.XtraEditors.CheckEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumXJ = new DevExpress.XtraEditors.LabelControl();
            this.lblDSMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumTip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblDSCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblTFBF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblZZSHF = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lblDZMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecHKBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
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
            // chkYF
            // 
            this.chkYF.Enabled = false;
            this.chkYF.Location = new System.Drawing.Point(71, 426);
            this.chkYF.Name = "chkYF";
            this.chkYF.Properties.Caption = "运费中转物流核销";
            this.chkYF.Size = new System.Drawing.Size(149, 19);
            this.chkYF.TabIndex = 11;
            this.chkYF.Visible = false;
            // 
            // chkHKBack
            // 
            this.chkHKBack.Enabled = false;
            this.chkHKBack.Location = new System.Drawing.Point(255, 426);
            this.chkHKBack.Name = "chkHKBack";
            this.chkHKBack.Properties.Caption = "货款中转物流核销";
            this.chkHKBack.Size = new System.Drawing.Size(128, 19);
            this.chkHKBack.TabIndex = 11;
            this.chkHKBack.Visible = false;
            // 
            // chkSecHKBack
            // 
            this.chkSecHKBack.Location = new System.Drawing.Point(71, 356);
            this.chkSecHKBack.Name = "chkSecHKBack";
            this.chkSecHKBack.Properties.Caption = "货款同时二次核销";
            this.chkSecHKBack.Size = new System.Drawing.Size(128, 19);
            this.chkSecHKBack.TabIndex = 12;
            this.chkSecHKBack.Visible = false;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(152, 241);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(244, 96);
            this.txtMemo.TabIndex = 29;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Underline);
            this.labelControl1.Location = new System.Drawing.Point(157, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 36);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "中转费收回";
            // 
            // lblSumXJ
            // 
            this.lblSumXJ.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblSumXJ.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSumXJ.Location = new System.Drawing.Point(152, 190);
            this.lblSumXJ.Name = "lblSumXJ";
            this.lblSumXJ.Size = new System.Drawing.Size(156, 33);
            this.lblSumXJ.TabIndex = 27;
            this.lblSumXJ.Text = "labelControl4";
            // 
            // lblDSMoney
            // 
            this.lblDSMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDSMoney.Location = new System.Drawing.Point(152, 140);
            this.lblDSMoney.Name = "lblDSMoney";
            this.lblDSMoney.Size = new System.Drawing.Size(9, 19);
            this.lblDSMoney.TabIndex = 22;
            this.lblDSMoney.Text = "0";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(102, 240);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 19);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "备注：";
            // 
            // lblSumTip
            // 
            this.lblSumTip.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumTip.Location = new System.Drawing.Point(54, 196);
            this.lblSumTip.Name = "lblSumTip";
            this.lblSumTip.Size = new System.Drawing.Size(96, 19);
            this.lblSumTip.TabIndex = 26;
            this.lblSumTip.Text = "应收回合计：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(70, 140);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 19);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "需收运费：";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(266, 140);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 19);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "待收货款：";
            // 
            // lblDSCommision
            // 
            this.lblDSCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDSCommision.Location = new System.Drawing.Point(347, 140);
            this.lblDSCommision.Name = "lblDSCommision";
            this.lblDSCommision.Size = new System.Drawing.Size(9, 19);
            this.lblDSCommision.TabIndex = 23;
            this.lblDSCommision.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(266, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 19);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "提付保费：";
            // 
            // lblTFBF
            // 
            this.lblTFBF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFBF.Location = new System.Drawing.Point(347, 79);
            this.lblTFBF.Name = "lblTFBF";
            this.lblTFBF.Size = new System.Drawing.Size(9, 19);
            this.lblTFBF.TabIndex = 13;
            this.lblTFBF.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(282, 109);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 19);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "送货费：";
            // 
            // lblZZSHF
            // 
            this.lblZZSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblZZSHF.Location = new System.Drawing.Point(347, 109);
            this.lblZZSHF.Name = "lblZZSHF";
            this.lblZZSHF.Size = new System.Drawing.Size(9, 19);
            this.lblZZSHF.TabIndex = 19;
            this.lblZZSHF.Text = "0";
            // 
            // lblCount
            // 
            this.lblCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCount.Location = new System.Drawing.Point(152, 79);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(9, 19);
            this.lblCount.TabIndex = 20;
            this.lblCount.Text = "0";
            // 
            // lblDZMoney
            // 
            this.lblDZMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDZMoney.Location = new System.Drawing.Point(152, 109);
            this.lblDZMoney.Name = "lblDZMoney";
            this.lblDZMoney.Size = new System.Drawing.Size(9, 19);
            this.lblDZMoney.TabIndex = 17;
            this.lblDZMoney.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(70, 109);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "需支运费：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(102, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 19);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "票数：";
            // 
            // FrmThirdFeeBackWinNew2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 448);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSumXJ);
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
            this.Controls.Add(this.chkSecHKBack);
            this.Controls.Add(this.chkHKBack);
            this.Controls.Add(this.chkYF);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmThirdFeeBackWinNew2";
            this.Text = "中转物流核销";
            this.Activated += new System.EventHandler(this.FrmAddMemo_Activated);
            this.Load += new System.EventHandler(this.FrmAddMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHKBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecHKBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.CheckEdit chkYF;
        private DevExpress.XtraEditors.CheckEdit chkHKBack;
        private DevExpress.XtraEditors.CheckEdit chkSecHKBack;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSumXJ;
        private DevExpress.XtraEditors.LabelControl lblDSMoney;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblSumTip;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblDSCommision;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblTFBF;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblZZSHF;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl lblDZMoney;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
