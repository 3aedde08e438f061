namespace Zendator.LMS.UI
{
    partial class FrmThirdTakeInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomPOS = new DevExpress.XtraEditors.TextEdit();
            this.txtFactMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblGiveChange = new DevExpress.XtraEditors.LabelControl();
            this.lblbehoveTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTakeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.lblOldSum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomPOS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactMoney.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(377, 458);
            this.btnOK.Size = new System.Drawing.Size(44, 23);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 418);
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(309, 462);
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.Text = "维护客户关系";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(29, 457);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(-2, 458);
            // 
            // lblBack
            // 
            this.lblBack.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.lblBack.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBack.Location = new System.Drawing.Point(201, 7);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(245, 41);
            this.lblBack.TabIndex = 40;
            this.lblBack.Text = "注意签回单票据";
            // 
            // lblBillCount
            // 
            this.lblBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBillCount.Location = new System.Drawing.Point(175, 16);
            this.lblBillCount.Name = "lblBillCount";
            this.lblBillCount.Size = new System.Drawing.Size(9, 19);
            this.lblBillCount.TabIndex = 7;
            this.lblBillCount.Text = "5";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(121, 16);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 19);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "总单数";
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(76, 17);
            this.txtCash.Name = "txtCash";
            this.txtCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtCash.Properties.Appearance.Options.UseFont = true;
            this.txtCash.Properties.MaxLength = 6;
            this.txtCash.Size = new System.Drawing.Size(119, 30);
            this.txtCash.TabIndex = 37;
            this.txtCash.EditValueChanged += new System.EventHandler(this.txtCash_EditValueChanged);
            this.txtCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCash_KeyDown);
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCash_KeyPress);
            this.txtCash.Leave += new System.EventHandler(this.txtCash_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(28, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 19);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "现  金";
            // 
            // txtCustomPOS
            // 
            this.txtCustomPOS.Location = new System.Drawing.Point(306, 17);
            this.txtCustomPOS.Name = "txtCustomPOS";
            this.txtCustomPOS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtCustomPOS.Properties.Appearance.Options.UseFont = true;
            this.txtCustomPOS.Properties.MaxLength = 6;
            this.txtCustomPOS.Size = new System.Drawing.Size(107, 30);
            this.txtCustomPOS.TabIndex = 33;
            this.txtCustomPOS.EditValueChanged += new System.EventHandler(this.txtCustomPOS_EditValueChanged);
            this.txtCustomPOS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomPOS_KeyDown);
            this.txtCustomPOS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomPOS_KeyPress);
            this.txtCustomPOS.Leave += new System.EventHandler(this.txtCustomPOS_Leave);
            // 
            // txtFactMoney
            // 
            this.txtFactMoney.Enabled = false;
            this.txtFactMoney.Location = new System.Drawing.Point(77, 68);
            this.txtFactMoney.Name = "txtFactMoney";
            this.txtFactMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtFactMoney.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactMoney.Properties.Appearance.Options.UseFont = true;
            this.txtFactMoney.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactMoney.Properties.MaxLength = 6;
            this.txtFactMoney.Properties.ReadOnly = true;
            this.txtFactMoney.Size = new System.Drawing.Size(121, 36);
            this.txtFactMoney.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(6, 79);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(64, 19);
            this.labelControl19.TabIndex = 10;
            this.labelControl19.Text = "实收总额";
            // 
            // lblGiveChange
            // 
            this.lblGiveChange.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblGiveChange.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblGiveChange.Location = new System.Drawing.Point(287, 71);
            this.lblGiveChange.Name = "lblGiveChange";
            this.lblGiveChange.Size = new System.Drawing.Size(15, 33);
            this.lblGiveChange.TabIndex = 5;
            this.lblGiveChange.Text = "0";
            // 
            // lblbehoveTotal
            // 
            this.lblbehoveTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            this.lblbehoveTotal.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblbehoveTotal.Location = new System.Drawing.Point(175, 41);
            this.lblbehoveTotal.Name = "lblbehoveTotal";
            this.lblbehoveTotal.Size = new System.Drawing.Size(72, 40);
            this.lblbehoveTotal.TabIndex = 1;
            this.lblbehoveTotal.Text = "3000";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(105, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 19);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "应收总额";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(233, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 19);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "找  零";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(30, 417);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 18);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "打印";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.txtIdCard);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.txtTakeName);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox1.Location = new System.Drawing.Point(22, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 134);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "签收信息";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 71);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(369, 49);
            this.txtRemark.TabIndex = 35;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(22, 74);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 19);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "备   注";
            // 
            // txtIdCard
            // 
            this.txtIdCard.Location = new System.Drawing.Point(239, 28);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Size = new System.Drawing.Size(207, 26);
            this.txtIdCard.TabIndex = 32;
            this.txtIdCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdCard_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(185, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 19);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "证件号";
            // 
            // txtTakeName
            // 
            this.txtTakeName.Location = new System.Drawing.Point(76, 28);
            this.txtTakeName.Name = "txtTakeName";
            this.txtTakeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTakeName.Properties.Appearance.Options.UseFont = true;
            this.txtTakeName.Size = new System.Drawing.Size(84, 26);
            this.txtTakeName.TabIndex = 31;
            this.txtTakeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTakeName_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(22, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "签收人";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblState);
            this.groupBox4.Controls.Add(this.lblOldSum);
            this.groupBox4.Controls.Add(this.labelControl1);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox4.Location = new System.Drawing.Point(22, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(452, 54);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "收款状态";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(155, 18);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(72, 29);
            this.lblState.TabIndex = 6;
            this.lblState.Text = "已收款";
            // 
            // lblOldSum
            // 
            this.lblOldSum.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            this.lblOldSum.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOldSum.Location = new System.Drawing.Point(341, 14);
            this.lblOldSum.Name = "lblOldSum";
            this.lblOldSum.Size = new System.Drawing.Size(72, 40);
            this.lblOldSum.TabIndex = 1;
            this.lblOldSum.Text = "3000";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(271, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "之前全额";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(143, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "确认提货";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblBack);
            this.groupBox3.Controls.Add(this.lblbehoveTotal);
            this.groupBox3.Controls.Add(this.lblBillCount);
            this.groupBox3.Controls.Add(this.labelControl3);
            this.groupBox3.Controls.Add(this.labelControl15);
            this.groupBox3.Location = new System.Drawing.Point(22, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(452, 81);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtPaymentType);
            this.groupBox5.Controls.Add(this.txtCustomPOS);
            this.groupBox5.Controls.Add(this.labelControl4);
            this.groupBox5.Controls.Add(this.txtCash);
            this.groupBox5.Controls.Add(this.lblGiveChange);
            this.groupBox5.Controls.Add(this.labelControl10);
            this.groupBox5.Controls.Add(this.labelControl19);
            this.groupBox5.Controls.Add(this.txtFactMoney);
            this.groupBox5.Location = new System.Drawing.Point(22, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(452, 120);
            this.groupBox5.TabIndex = 39;
            this.groupBox5.TabStop = false;
            // 
            // txtPaymentType
            // 
            this.txtPaymentType.EditValue = "支付宝";
            this.txtPaymentType.Location = new System.Drawing.Point(212, 21);
            this.txtPaymentType.Name = "txtPaymentType";
            this.txtPaymentType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPaymentType.Properties.Appearance.Options.UseFont = true;
            this.txtPaymentType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPaymentType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPaymentType.Properties.Items.AddRange(new object[] {
            "微信",
            "支付宝",
            "POS"});
            this.txtPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtPaymentType.Size = new System.Drawing.Size(84, 26);
            this.txtPaymentType.TabIndex = 38;
            this.txtPaymentType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaymentType_KeyDown);
            // 
            // FrmThirdTakeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 482);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Name = "FrmThirdTakeInfo";
            this.Text = "提货信息";
            this.Activated += new System.EventHandler(this.FrmThirdTakeInfo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmThirdTakeInfo_FormClosing);
            this.Load += new System.EventHandler(this.FrmThirdTakeInfo_Load);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomPOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactMoney.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtIdCard;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtTakeName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl lblGiveChange;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblBillCount;
        private DevExpress.XtraEditors.TextEdit txtFactMoney;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblbehoveTotal;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCustomPOS;
        private DevExpress.XtraEditors.LabelControl lblBack;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.ComboBoxEdit txtPaymentType;
        private DevExpress.XtraEditors.LabelControl lblOldSum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
