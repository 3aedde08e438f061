namespace Zendator.LMS.UI
{
    partial class FrmSWBillModifyeAddress
    {
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private CustomGridLookUpEdit txtEndStation_New;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOldRouter;
        private System.Windows.Forms.Label lblEFee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblNewRouter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton btnCancel2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtEndStation_New = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblEFee = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNewRouter = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOldRouter = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(415, 301);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(204, 301);
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(308, 301);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 296);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 298);
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(387, 14);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseBackColor = true;
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(139, 24);
            this.txtState.TabIndex = 11;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(105, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtBillID.Size = new System.Drawing.Size(139, 26);
            this.txtBillID.TabIndex = 8;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(100, 179);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(426, 77);
            this.txtRemark.TabIndex = 7;
            // 
            // txtEndStation_New
            // 
            this.txtEndStation_New.DisableAddNew = false;
            this.txtEndStation_New.Location = new System.Drawing.Point(105, 113);
            this.txtEndStation_New.Name = "txtEndStation_New";
            this.txtEndStation_New.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndStation_New.Properties.Appearance.Options.UseFont = true;
            this.txtEndStation_New.Properties.AutoComplete = false;
            this.txtEndStation_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndStation_New.Properties.ImmediatePopup = true;
            this.txtEndStation_New.Properties.NullText = "";
            this.txtEndStation_New.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtEndStation_New.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtEndStation_New.Properties.ValidateOnEnterKey = true;
            this.txtEndStation_New.Properties.View = this.customGridLookUpEdit1View;
            this.txtEndStation_New.Size = new System.Drawing.Size(139, 26);
            this.txtEndStation_New.TabIndex = 20;
            this.txtEndStation_New.EditValueChanged += new System.EventHandler(this.txtEndStation_New_EditValueChanged);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(182, 303);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.txtBillID);
            this.panel1.Controls.Add(this.txtEndStation_New);
            this.panel1.Controls.Add(this.txtState);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblEFee);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblNewRouter);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblOldRouter);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 269);
            this.panel1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(308, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "货物状态：";
            // 
            // lblEFee
            // 
            this.lblEFee.AutoSize = true;
            this.lblEFee.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblEFee.Location = new System.Drawing.Point(185, 84);
            this.lblEFee.Name = "lblEFee";
            this.lblEFee.Size = new System.Drawing.Size(98, 18);
            this.lblEFee.TabIndex = 9;
            this.lblEFee.Text = "原运输路由：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label6.Location = new System.Drawing.Point(11, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 18);
            this.label6.TabIndex = 9;
            this.label6.Text = "新路由网点：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label4.Location = new System.Drawing.Point(79, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "到达网点利润：";
            // 
            // lblNewRouter
            // 
            this.lblNewRouter.AutoSize = true;
            this.lblNewRouter.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblNewRouter.ForeColor = System.Drawing.Color.Red;
            this.lblNewRouter.Location = new System.Drawing.Point(183, 151);
            this.lblNewRouter.Name = "lblNewRouter";
            this.lblNewRouter.Size = new System.Drawing.Size(98, 18);
            this.lblNewRouter.TabIndex = 9;
            this.lblNewRouter.Text = "原运输路由：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label7.Location = new System.Drawing.Point(79, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 18);
            this.label7.TabIndex = 9;
            this.label7.Text = "新运输路由：";
            // 
            // lblOldRouter
            // 
            this.lblOldRouter.AutoSize = true;
            this.lblOldRouter.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblOldRouter.Location = new System.Drawing.Point(185, 56);
            this.lblOldRouter.Name = "lblOldRouter";
            this.lblOldRouter.Size = new System.Drawing.Size(98, 18);
            this.lblOldRouter.TabIndex = 9;
            this.lblOldRouter.Text = "原运输路由：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label3.Location = new System.Drawing.Point(79, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 18);
            this.label3.TabIndex = 9;
            this.label3.Text = "原运输路由：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label8.Location = new System.Drawing.Point(26, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 18);
            this.label8.TabIndex = 9;
            this.label8.Text = "修改备注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(56, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "票号：";
            // 
            // btnCancel2
            // 
            this.btnCancel2.Location = new System.Drawing.Point(286, 303);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(75, 23);
            this.btnCancel2.TabIndex = 7;
            this.btnCancel2.Text = "取消";
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // FrmSWBillModifyeAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 336);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel2);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmSWBillModifyeAddress";
            this.Text = "票据修改";
            this.Load += new System.EventHandler(this.FrmBillModifyPayment_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
