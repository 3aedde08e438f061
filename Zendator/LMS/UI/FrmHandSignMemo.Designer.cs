namespace Zendator.LMS.UI
{
    partial class FrmHandSignMemo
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtLinkPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccountID = new DevExpress.XtraEditors.LabelControl();
            this.txtBankName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lbc2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbcLbMemo = new DevExpress.XtraEditors.LabelControl();
            this.txtSignFailedNum = new DevExpress.XtraEditors.TextEdit();
            this.lbc1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewBankName = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtNewAccountName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignFailedNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAccountName.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtLinkPhone);
            this.groupBox3.Controls.Add(this.txtAccountName);
            this.groupBox3.Controls.Add(this.txtBankAccountID);
            this.groupBox3.Controls.Add(this.txtBankName);
            this.groupBox3.Controls.Add(this.labelControl24);
            this.groupBox3.Controls.Add(this.labelControl25);
            this.groupBox3.Controls.Add(this.labelControl13);
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Location = new System.Drawing.Point(22, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(564, 93);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // txtLinkPhone
            // 
            this.txtLinkPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtLinkPhone.Location = new System.Drawing.Point(311, 56);
            this.txtLinkPhone.Name = "txtLinkPhone";
            this.txtLinkPhone.Size = new System.Drawing.Size(83, 23);
            this.txtLinkPhone.TabIndex = 48;
            this.txtLinkPhone.Text = "转账单号:";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAccountName.Location = new System.Drawing.Point(93, 56);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(83, 23);
            this.txtAccountName.TabIndex = 47;
            this.txtAccountName.Text = "转账单号:";
            // 
            // txtBankAccountID
            // 
            this.txtBankAccountID.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBankAccountID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtBankAccountID.Location = new System.Drawing.Point(311, 21);
            this.txtBankAccountID.Name = "txtBankAccountID";
            this.txtBankAccountID.Size = new System.Drawing.Size(83, 23);
            this.txtBankAccountID.TabIndex = 46;
            this.txtBankAccountID.Text = "转账单号:";
            // 
            // txtBankName
            // 
            this.txtBankName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtBankName.Location = new System.Drawing.Point(93, 21);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(83, 23);
            this.txtBankName.TabIndex = 45;
            this.txtBankName.Text = "转账单号:";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(225, 25);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(70, 19);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "银行卡号:";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(225, 59);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(70, 19);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "联系电话:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(7, 23);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 19);
            this.labelControl13.TabIndex = 36;
            this.labelControl13.Text = "开户银行:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(7, 57);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 19);
            this.labelControl14.TabIndex = 37;
            this.labelControl14.Text = "收 款 人:";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(428, 335);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确  认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(509, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关  闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(93, 87);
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
            // lbc2
            // 
            this.lbc2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbc2.Location = new System.Drawing.Point(7, 61);
            this.lbc2.Name = "lbc2";
            this.lbc2.Size = new System.Drawing.Size(70, 19);
            this.lbc2.TabIndex = 24;
            this.lbc2.Text = "新银行卡:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(244, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 19);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "新户名:";
            // 
            // lbcLbMemo
            // 
            this.lbcLbMemo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbcLbMemo.Location = new System.Drawing.Point(7, 100);
            this.lbcLbMemo.Name = "lbcLbMemo";
            this.lbcLbMemo.Size = new System.Drawing.Size(70, 19);
            this.lbcLbMemo.TabIndex = 28;
            this.lbcLbMemo.Text = "修改原因:";
            // 
            // txtSignFailedNum
            // 
            this.txtSignFailedNum.Location = new System.Drawing.Point(93, 52);
            this.txtSignFailedNum.Name = "txtSignFailedNum";
            this.txtSignFailedNum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSignFailedNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSignFailedNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtSignFailedNum.Properties.Appearance.Options.UseFont = true;
            this.txtSignFailedNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSignFailedNum.Properties.Mask.EditMask = "\\d{0,30}";
            this.txtSignFailedNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSignFailedNum.Size = new System.Drawing.Size(380, 28);
            this.txtSignFailedNum.TabIndex = 14;
            this.txtSignFailedNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSignFailedNum_KeyDown);
            // 
            // lbc1
            // 
            this.lbc1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbc1.Location = new System.Drawing.Point(7, 26);
            this.lbc1.Name = "lbc1";
            this.lbc1.Size = new System.Drawing.Size(70, 19);
            this.lbc1.TabIndex = 44;
            this.lbc1.Text = "新开户行:";
            // 
            // txtNewBankName
            // 
            this.txtNewBankName.DisableAddNew = false;
            this.txtNewBankName.Location = new System.Drawing.Point(93, 16);
            this.txtNewBankName.Name = "txtNewBankName";
            this.txtNewBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewBankName.Properties.Appearance.Options.UseFont = true;
            this.txtNewBankName.Properties.AutoComplete = false;
            this.txtNewBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNewBankName.Properties.ImmediatePopup = true;
            this.txtNewBankName.Properties.NullText = "";
            this.txtNewBankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtNewBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtNewBankName.Properties.View = this.customGridLookUpEdit1View;
            this.txtNewBankName.Size = new System.Drawing.Size(117, 30);
            this.txtNewBankName.TabIndex = 55;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtNewAccountName
            // 
            this.txtNewAccountName.Location = new System.Drawing.Point(304, 16);
            this.txtNewAccountName.Name = "txtNewAccountName";
            this.txtNewAccountName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtNewAccountName.Properties.Appearance.Options.UseFont = true;
            this.txtNewAccountName.Size = new System.Drawing.Size(169, 30);
            this.txtNewAccountName.TabIndex = 56;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtNewAccountName);
            this.groupBox4.Controls.Add(this.txtNewBankName);
            this.groupBox4.Controls.Add(this.lbc1);
            this.groupBox4.Controls.Add(this.txtSignFailedNum);
            this.groupBox4.Controls.Add(this.lbcLbMemo);
            this.groupBox4.Controls.Add(this.labelControl1);
            this.groupBox4.Controls.Add(this.lbc2);
            this.groupBox4.Controls.Add(this.txtMemo);
            this.groupBox4.Location = new System.Drawing.Point(22, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(564, 231);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            // 
            // FrmHandSignMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 372);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.groupBox3);
            this.Name = "FrmHandSignMemo";
            this.Text = "手工转账";
            this.Activated += new System.EventHandler(this.FrmCommPutConfirm_Activated);
            this.Load += new System.EventHandler(this.FrmCommPutConfirm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignFailedNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewAccountName.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl txtBankName;
        private DevExpress.XtraEditors.LabelControl txtBankAccountID;
        private DevExpress.XtraEditors.LabelControl txtLinkPhone;
        private DevExpress.XtraEditors.LabelControl txtAccountName;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lbc2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbcLbMemo;
        private DevExpress.XtraEditors.TextEdit txtSignFailedNum;
        private DevExpress.XtraEditors.LabelControl lbc1;
        private CustomGridLookUpEdit txtNewBankName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtNewAccountName;
        private System.Windows.Forms.GroupBox groupBox4;

        
    }
}
