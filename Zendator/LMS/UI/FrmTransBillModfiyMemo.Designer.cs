namespace Zendator.LMS.UI
{
    partial class FrmTransBillModfiyMemo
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
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSFIDCard = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccountID = new DevExpress.XtraEditors.LabelControl();
            this.txtBankName = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCount = new DevExpress.XtraEditors.LabelControl();
            this.txtTransBillCode = new DevExpress.XtraEditors.LabelControl();
            this.lbc1111 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtNewTransBill = new DevExpress.XtraEditors.TextEdit();
            this.lbcLbMemo = new DevExpress.XtraEditors.LabelControl();
            this.lbc2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewTransBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(430, 340);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确  认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(511, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSFIDCard);
            this.groupBox3.Controls.Add(this.txtAccountName);
            this.groupBox3.Controls.Add(this.txtBankAccountID);
            this.groupBox3.Controls.Add(this.txtBankName);
            this.groupBox3.Controls.Add(this.txtBillCount);
            this.groupBox3.Controls.Add(this.txtTransBillCode);
            this.groupBox3.Controls.Add(this.lbc1111);
            this.groupBox3.Controls.Add(this.labelControl24);
            this.groupBox3.Controls.Add(this.labelControl25);
            this.groupBox3.Controls.Add(this.labelControl12);
            this.groupBox3.Controls.Add(this.labelControl13);
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Location = new System.Drawing.Point(22, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(564, 122);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // txtSFIDCard
            // 
            this.txtSFIDCard.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtSFIDCard.Location = new System.Drawing.Point(311, 89);
            this.txtSFIDCard.Name = "txtSFIDCard";
            this.txtSFIDCard.Size = new System.Drawing.Size(83, 23);
            this.txtSFIDCard.TabIndex = 48;
            this.txtSFIDCard.Text = "转账单号:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAccountName.Location = new System.Drawing.Point(93, 89);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(83, 23);
            this.txtAccountName.TabIndex = 47;
            this.txtAccountName.Text = "转账单号:";
            // 
            // txtBankAccountID
            // 
            this.txtBankAccountID.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBankAccountID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtBankAccountID.Location = new System.Drawing.Point(311, 54);
            this.txtBankAccountID.Name = "txtBankAccountID";
            this.txtBankAccountID.Size = new System.Drawing.Size(83, 23);
            this.txtBankAccountID.TabIndex = 46;
            this.txtBankAccountID.Text = "转账单号:";
            // 
            // txtBankName
            // 
            this.txtBankName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBankName.Location = new System.Drawing.Point(93, 54);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(83, 23);
            this.txtBankName.TabIndex = 45;
            this.txtBankName.Text = "转账单号:";
            // 
            // txtBillCount
            // 
            this.txtBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBillCount.Location = new System.Drawing.Point(311, 21);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Size = new System.Drawing.Size(83, 23);
            this.txtBillCount.TabIndex = 44;
            this.txtBillCount.Text = "转账单号:";
            // 
            // txtTransBillCode
            // 
            this.txtTransBillCode.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTransBillCode.Location = new System.Drawing.Point(93, 21);
            this.txtTransBillCode.Name = "txtTransBillCode";
            this.txtTransBillCode.Size = new System.Drawing.Size(83, 23);
            this.txtTransBillCode.TabIndex = 43;
            this.txtTransBillCode.Text = "转账单号:";
            // 
            // lbc1111
            // 
            this.lbc1111.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbc1111.Location = new System.Drawing.Point(225, 24);
            this.lbc1111.Name = "lbc1111";
            this.lbc1111.Size = new System.Drawing.Size(70, 19);
            this.lbc1111.TabIndex = 21;
            this.lbc1111.Text = "票据总数:";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(225, 58);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(70, 19);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "银行卡号:";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(225, 92);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(70, 19);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "身份证号:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(7, 21);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 19);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "收据单号:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(7, 56);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 19);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "开户银行:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(7, 90);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 19);
            this.labelControl14.TabIndex = 37;
            this.labelControl14.Text = "收 款 人:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtNewTransBill);
            this.groupBox4.Controls.Add(this.lbcLbMemo);
            this.groupBox4.Controls.Add(this.lbc2);
            this.groupBox4.Controls.Add(this.txtMemo);
            this.groupBox4.Location = new System.Drawing.Point(22, 132);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(564, 190);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            // 
            // txtNewTransBill
            // 
            this.txtNewTransBill.Location = new System.Drawing.Point(93, 18);
            this.txtNewTransBill.Name = "txtNewTransBill";
            this.txtNewTransBill.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNewTransBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewTransBill.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewTransBill.Properties.Appearance.Options.UseFont = true;
            this.txtNewTransBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNewTransBill.Properties.Mask.EditMask = "\\d{0,30}";
            this.txtNewTransBill.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNewTransBill.Size = new System.Drawing.Size(247, 28);
            this.txtNewTransBill.TabIndex = 14;
            // 
            // lbcLbMemo
            // 
            this.lbcLbMemo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbcLbMemo.Location = new System.Drawing.Point(7, 65);
            this.lbcLbMemo.Name = "lbcLbMemo";
            this.lbcLbMemo.Size = new System.Drawing.Size(70, 19);
            this.lbcLbMemo.TabIndex = 28;
            this.lbcLbMemo.Text = "修改原因:";
            // 
            // lbc2
            // 
            this.lbc2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbc2.Location = new System.Drawing.Point(7, 27);
            this.lbc2.Name = "lbc2";
            this.lbc2.Size = new System.Drawing.Size(70, 19);
            this.lbc2.TabIndex = 24;
            this.lbc2.Text = "新转账单:";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(93, 52);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtMemo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtMemo.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.Appearance.Options.UseForeColor = true;
            this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMemo.Size = new System.Drawing.Size(465, 129);
            this.txtMemo.TabIndex = 17;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // FrmTransBillModfiyMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 375);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox3);
            this.Name = "FrmTransBillModfiyMemo";
            this.Text = "修改转账单号";
            this.Activated += new System.EventHandler(this.FrmCommPutConfirm_Activated);
            this.Load += new System.EventHandler(this.FrmCommPutConfirm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewTransBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl lbc1111;
        private DevExpress.XtraEditors.TextEdit txtNewTransBill;
        private DevExpress.XtraEditors.LabelControl lbcLbMemo;
        private DevExpress.XtraEditors.LabelControl lbc2;
        private DevExpress.XtraEditors.LabelControl txtBillCount;
        private DevExpress.XtraEditors.LabelControl txtTransBillCode;
        private DevExpress.XtraEditors.LabelControl txtBankName;
        private DevExpress.XtraEditors.LabelControl txtBankAccountID;
        private DevExpress.XtraEditors.LabelControl txtSFIDCard;
        private DevExpress.XtraEditors.LabelControl txtAccountName;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
    }
}
