namespace Zendator.LMS.UI
{
    partial class FrmSignConfirm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPDKCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtCSumCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtCBillCout = new DevExpress.XtraEditors.TextEdit();
            this.txtPBillCout = new DevExpress.XtraEditors.TextEdit();
            this.txtFactCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.txtPSumCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtPSumPoundage = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDKCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSumCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBillCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPBillCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSumCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSumPoundage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtPDKCarriage);
            this.layoutControl1.Controls.Add(this.txtCSumCommision);
            this.layoutControl1.Controls.Add(this.txtCBillCout);
            this.layoutControl1.Controls.Add(this.txtPBillCout);
            this.layoutControl1.Controls.Add(this.txtFactCommision);
            this.layoutControl1.Controls.Add(this.txtBillCount);
            this.layoutControl1.Controls.Add(this.txtPSumCommision);
            this.layoutControl1.Controls.Add(this.txtPSumPoundage);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Location = new System.Drawing.Point(22, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(453, 221);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtPDKCarriage
            // 
            this.txtPDKCarriage.Enabled = false;
            this.txtPDKCarriage.Location = new System.Drawing.Point(75, 76);
            this.txtPDKCarriage.Name = "txtPDKCarriage";
            this.txtPDKCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtPDKCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtPDKCarriage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPDKCarriage.Size = new System.Drawing.Size(149, 28);
            this.txtPDKCarriage.StyleController = this.layoutControl1;
            this.txtPDKCarriage.TabIndex = 23;
            // 
            // txtCSumCommision
            // 
            this.txtCSumCommision.Enabled = false;
            this.txtCSumCommision.Location = new System.Drawing.Point(291, 108);
            this.txtCSumCommision.Name = "txtCSumCommision";
            this.txtCSumCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtCSumCommision.Properties.Appearance.Options.UseFont = true;
            this.txtCSumCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCSumCommision.Size = new System.Drawing.Size(150, 28);
            this.txtCSumCommision.StyleController = this.layoutControl1;
            this.txtCSumCommision.TabIndex = 22;
            // 
            // txtCBillCout
            // 
            this.txtCBillCout.Enabled = false;
            this.txtCBillCout.Location = new System.Drawing.Point(75, 108);
            this.txtCBillCout.Name = "txtCBillCout";
            this.txtCBillCout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtCBillCout.Properties.Appearance.Options.UseFont = true;
            this.txtCBillCout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCBillCout.Size = new System.Drawing.Size(149, 28);
            this.txtCBillCout.StyleController = this.layoutControl1;
            this.txtCBillCout.TabIndex = 21;
            // 
            // txtPBillCout
            // 
            this.txtPBillCout.Enabled = false;
            this.txtPBillCout.Location = new System.Drawing.Point(291, 12);
            this.txtPBillCout.Name = "txtPBillCout";
            this.txtPBillCout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtPBillCout.Properties.Appearance.Options.UseFont = true;
            this.txtPBillCout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPBillCout.Size = new System.Drawing.Size(150, 28);
            this.txtPBillCout.StyleController = this.layoutControl1;
            this.txtPBillCout.TabIndex = 20;
            // 
            // txtFactCommision
            // 
            this.txtFactCommision.Enabled = false;
            this.txtFactCommision.Location = new System.Drawing.Point(291, 76);
            this.txtFactCommision.Name = "txtFactCommision";
            this.txtFactCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFactCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtFactCommision.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactCommision.Properties.Appearance.Options.UseFont = true;
            this.txtFactCommision.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFactCommision.Size = new System.Drawing.Size(150, 28);
            this.txtFactCommision.StyleController = this.layoutControl1;
            this.txtFactCommision.TabIndex = 17;
            // 
            // txtBillCount
            // 
            this.txtBillCount.Enabled = false;
            this.txtBillCount.Location = new System.Drawing.Point(75, 12);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtBillCount.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillCount.Size = new System.Drawing.Size(149, 28);
            this.txtBillCount.StyleController = this.layoutControl1;
            this.txtBillCount.TabIndex = 15;
            // 
            // txtPSumCommision
            // 
            this.txtPSumCommision.Enabled = false;
            this.txtPSumCommision.Location = new System.Drawing.Point(75, 44);
            this.txtPSumCommision.Name = "txtPSumCommision";
            this.txtPSumCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPSumCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtPSumCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtPSumCommision.Properties.Appearance.Options.UseFont = true;
            this.txtPSumCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPSumCommision.Size = new System.Drawing.Size(149, 28);
            this.txtPSumCommision.StyleController = this.layoutControl1;
            this.txtPSumCommision.TabIndex = 14;
            // 
            // txtPSumPoundage
            // 
            this.txtPSumPoundage.Enabled = false;
            this.txtPSumPoundage.Location = new System.Drawing.Point(291, 44);
            this.txtPSumPoundage.Name = "txtPSumPoundage";
            this.txtPSumPoundage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPSumPoundage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtPSumPoundage.Properties.Appearance.Options.UseBackColor = true;
            this.txtPSumPoundage.Properties.Appearance.Options.UseFont = true;
            this.txtPSumPoundage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPSumPoundage.Size = new System.Drawing.Size(150, 28);
            this.txtPSumPoundage.StyleController = this.layoutControl1;
            this.txtPSumPoundage.TabIndex = 13;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(75, 140);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(366, 69);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 19;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(453, 221);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.txtPSumCommision;
            this.layoutControlItem10.CustomizationFormText = "代收款合计";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(216, 32);
            this.layoutControlItem10.Text = "代收款合";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtBillCount;
            this.layoutControlItem11.CustomizationFormText = "票据总数";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(216, 32);
            this.layoutControlItem11.Text = "票单总数";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtMemo;
            this.layoutControlItem4.CustomizationFormText = "撤销备注";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(433, 73);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "撤销备注";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtPBillCout;
            this.layoutControlItem1.CustomizationFormText = "回签单数";
            this.layoutControlItem1.Location = new System.Drawing.Point(216, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(217, 32);
            this.layoutControlItem1.Text = "回签单数";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtPSumPoundage;
            this.layoutControlItem9.CustomizationFormText = "手续费合计";
            this.layoutControlItem9.Location = new System.Drawing.Point(216, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(217, 32);
            this.layoutControlItem9.Text = "手续费合";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtCBillCout;
            this.layoutControlItem3.CustomizationFormText = "撤销单数";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(216, 32);
            this.layoutControlItem3.Text = "撤销单数";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.txtCSumCommision;
            this.layoutControlItem5.CustomizationFormText = "撤销总代收";
            this.layoutControlItem5.Location = new System.Drawing.Point(216, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(217, 32);
            this.layoutControlItem5.Text = "撤销代收";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtPDKCarriage;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(216, 32);
            this.layoutControlItem6.Text = "代扣运费";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtFactCommision;
            this.layoutControlItem2.CustomizationFormText = "应发合计";
            this.layoutControlItem2.Location = new System.Drawing.Point(216, 64);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(217, 32);
            this.layoutControlItem2.Text = "应发合计";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 18);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(313, 252);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确认回签";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(405, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取  消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.Location = new System.Drawing.Point(22, 252);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 18);
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Text = "转账日期:";
            // 
            // txtAccountDate
            // 
            this.txtAccountDate.EditValue = null;
            this.txtAccountDate.Location = new System.Drawing.Point(98, 248);
            this.txtAccountDate.Name = "txtAccountDate";
            this.txtAccountDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAccountDate.Properties.Appearance.Options.UseFont = true;
            this.txtAccountDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccountDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccountDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtAccountDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtAccountDate.Size = new System.Drawing.Size(132, 26);
            this.txtAccountDate.TabIndex = 40;
            // 
            // FrmSignConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 287);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtAccountDate);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Name = "FrmSignConfirm";
            this.Text = "转账回签确认";
            this.Activated += new System.EventHandler(this.FrmCommPutConfirm_Activated);
            this.Load += new System.EventHandler(this.FrmCommPutConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPDKCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSumCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCBillCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPBillCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSumCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSumPoundage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtFactCommision;
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraEditors.TextEdit txtPSumCommision;
        private DevExpress.XtraEditors.TextEdit txtPSumPoundage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtPBillCout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtCBillCout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtCSumCommision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtPDKCarriage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit txtAccountDate;
    }
}
