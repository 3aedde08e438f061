namespace Zendator.LMS.UI
{
    partial class FrmStartCar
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayment = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCarCost = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTruckNum = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCarCode = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtDriver = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.btnWorkGroupSelect = new DevExpress.XtraEditors.SimpleButton();
            this.lblUnLoadFee = new System.Windows.Forms.Label();
            this.lblUnLoad = new System.Windows.Forms.Label();
            this.labWorkCode = new System.Windows.Forms.Label();
            this.lblUnloadGroupID = new System.Windows.Forms.Label();
            this.lblUnloadGroup = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWorkName = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblWorkNum = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUnLoadType = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "车牌号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "付费类型：";
            // 
            // txtPayment
            // 
            this.txtPayment.Location = new System.Drawing.Point(90, 60);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayment.Properties.Appearance.Options.UseFont = true;
            this.txtPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayment.Properties.NullText = "";
            this.txtPayment.Size = new System.Drawing.Size(129, 26);
            this.txtPayment.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "车　费：";
            // 
            // txtCarCost
            // 
            this.txtCarCost.Location = new System.Drawing.Point(90, 183);
            this.txtCarCost.Name = "txtCarCost";
            this.txtCarCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarCost.Properties.Appearance.Options.UseFont = true;
            this.txtCarCost.Size = new System.Drawing.Size(129, 26);
            this.txtCarCost.TabIndex = 5;
            this.txtCarCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarCost_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "车　次：";
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.AutoSize = true;
            this.txtTruckNum.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTruckNum.Location = new System.Drawing.Point(91, 267);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Size = new System.Drawing.Size(124, 19);
            this.txtTruckNum.TabIndex = 7;
            this.txtTruckNum.Text = "                       ";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(145, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "确认发车";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(349, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "取   消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "司　机：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(90, 141);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Properties.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(129, 26);
            this.txtTel.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "电　话：";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(90, 226);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(129, 26);
            this.txtMemo.TabIndex = 16;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "备　注：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.DisableAddNew = false;
            this.txtCarCode.Location = new System.Drawing.Point(90, 20);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarCode.Properties.Appearance.Options.UseFont = true;
            this.txtCarCode.Properties.AutoComplete = false;
            this.txtCarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCarCode.Properties.ImmediatePopup = true;
            this.txtCarCode.Properties.NullText = "";
            this.txtCarCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtCarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCarCode.Properties.ValidateOnEnterKey = true;
            this.txtCarCode.Properties.View = this.customGridLookUpEdit1View;
            this.txtCarCode.Size = new System.Drawing.Size(129, 26);
            this.txtCarCode.TabIndex = 0;
            this.txtCarCode.EditValueChanged += new System.EventHandler(this.txtCarCode_EditValueChanged);
            this.txtCarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarCode_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDriver
            // 
            this.txtDriver.DisableAddNew = false;
            this.txtDriver.Location = new System.Drawing.Point(90, 102);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDriver.Properties.Appearance.Options.UseFont = true;
            this.txtDriver.Properties.AutoComplete = false;
            this.txtDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDriver.Properties.ImmediatePopup = true;
            this.txtDriver.Properties.NullText = "";
            this.txtDriver.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtDriver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDriver.Properties.ValidateOnEnterKey = true;
            this.txtDriver.Properties.View = this.customGridView1;
            this.txtDriver.Size = new System.Drawing.Size(129, 26);
            this.txtDriver.TabIndex = 12;
            this.txtDriver.EditValueChanged += new System.EventHandler(this.txtDriver_EditValueChanged);
            this.txtDriver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDriver_KeyDown);
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnWorkGroupSelect
            // 
            this.btnWorkGroupSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnWorkGroupSelect.Appearance.Options.UseFont = true;
            this.btnWorkGroupSelect.Location = new System.Drawing.Point(17, 21);
            this.btnWorkGroupSelect.Name = "btnWorkGroupSelect";
            this.btnWorkGroupSelect.Size = new System.Drawing.Size(245, 26);
            this.btnWorkGroupSelect.TabIndex = 35;
            this.btnWorkGroupSelect.Text = "选择班组与人员";
            this.btnWorkGroupSelect.Click += new System.EventHandler(this.btnWorkGroupSelect_Click);
            // 
            // lblUnLoadFee
            // 
            this.lblUnLoadFee.AutoSize = true;
            this.lblUnLoadFee.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnLoadFee.Location = new System.Drawing.Point(94, 65);
            this.lblUnLoadFee.Name = "lblUnLoadFee";
            this.lblUnLoadFee.Size = new System.Drawing.Size(16, 18);
            this.lblUnLoadFee.TabIndex = 48;
            this.lblUnLoadFee.Text = "0";
            // 
            // lblUnLoad
            // 
            this.lblUnLoad.AutoSize = true;
            this.lblUnLoad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnLoad.Location = new System.Drawing.Point(29, 65);
            this.lblUnLoad.Name = "lblUnLoad";
            this.lblUnLoad.Size = new System.Drawing.Size(68, 18);
            this.lblUnLoad.TabIndex = 47;
            this.lblUnLoad.Text = "卸车费：";
            // 
            // labWorkCode
            // 
            this.labWorkCode.AutoSize = true;
            this.labWorkCode.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labWorkCode.Location = new System.Drawing.Point(155, 107);
            this.labWorkCode.Name = "labWorkCode";
            this.labWorkCode.Size = new System.Drawing.Size(93, 18);
            this.labWorkCode.TabIndex = 49;
            this.labWorkCode.Text = "labWorkCode";
            this.labWorkCode.Visible = false;
            // 
            // lblUnloadGroupID
            // 
            this.lblUnloadGroupID.AutoSize = true;
            this.lblUnloadGroupID.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnloadGroupID.Location = new System.Drawing.Point(154, 65);
            this.lblUnloadGroupID.Name = "lblUnloadGroupID";
            this.lblUnloadGroupID.Size = new System.Drawing.Size(119, 18);
            this.lblUnloadGroupID.TabIndex = 50;
            this.lblUnloadGroupID.Text = "lblUnloadGroupID";
            this.lblUnloadGroupID.Visible = false;
            // 
            // lblUnloadGroup
            // 
            this.lblUnloadGroup.AutoSize = true;
            this.lblUnloadGroup.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnloadGroup.Location = new System.Drawing.Point(94, 146);
            this.lblUnloadGroup.Name = "lblUnloadGroup";
            this.lblUnloadGroup.Size = new System.Drawing.Size(103, 18);
            this.lblUnloadGroup.TabIndex = 51;
            this.lblUnloadGroup.Text = "lblUnloadGroup";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWorkName);
            this.groupBox1.Location = new System.Drawing.Point(92, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(159, 87);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // lblWorkName
            // 
            this.lblWorkName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkName.Location = new System.Drawing.Point(3, 18);
            this.lblWorkName.Name = "lblWorkName";
            this.lblWorkName.Size = new System.Drawing.Size(153, 66);
            this.lblWorkName.TabIndex = 40;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label18.Location = new System.Drawing.Point(14, 231);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 18);
            this.label18.TabIndex = 52;
            this.label18.Text = "卸车人员：";
            // 
            // lblWorkNum
            // 
            this.lblWorkNum.AutoSize = true;
            this.lblWorkNum.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblWorkNum.Location = new System.Drawing.Point(94, 188);
            this.lblWorkNum.Name = "lblWorkNum";
            this.lblWorkNum.Size = new System.Drawing.Size(16, 18);
            this.lblWorkNum.TabIndex = 54;
            this.lblWorkNum.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label8.Location = new System.Drawing.Point(14, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 18);
            this.label8.TabIndex = 55;
            this.label8.Text = "卸车班组：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label9.Location = new System.Drawing.Point(14, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 18);
            this.label9.TabIndex = 56;
            this.label9.Text = "卸车人数：";
            // 
            // lblUnLoadType
            // 
            this.lblUnLoadType.AutoSize = true;
            this.lblUnLoadType.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnLoadType.Location = new System.Drawing.Point(94, 106);
            this.lblUnLoadType.Name = "lblUnLoadType";
            this.lblUnLoadType.Size = new System.Drawing.Size(38, 18);
            this.lblUnLoadType.TabIndex = 58;
            this.lblUnLoadType.Text = "分拣";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label11.Location = new System.Drawing.Point(14, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 18);
            this.label11.TabIndex = 57;
            this.label11.Text = "卸货方式：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnWorkGroupSelect);
            this.groupBox2.Controls.Add(this.lblUnLoadType);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lblUnLoadFee);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblWorkNum);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.lblUnloadGroup);
            this.groupBox2.Controls.Add(this.lblUnLoad);
            this.groupBox2.Controls.Add(this.lblUnloadGroupID);
            this.groupBox2.Controls.Add(this.labWorkCode);
            this.groupBox2.Location = new System.Drawing.Point(257, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(279, 314);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            // 
            // FrmStartCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 370);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTruckNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCarCost);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCarCode);
            this.Controls.Add(this.txtPayment);
            this.Controls.Add(this.txtDriver);
            this.Name = "FrmStartCar";
            this.Text = "整车发车";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStartCar_FormClosing);
            this.Load += new System.EventHandler(this.FrmStartCar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomGridLookUpEdit txtCarCode;
        private CustomGridView customGridLookUpEdit1View;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit txtPayment;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtCarCost;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label txtTruckNum;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private System.Windows.Forms.Label label5;
        private CustomGridLookUpEdit txtDriver;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.SimpleButton btnWorkGroupSelect;
        private System.Windows.Forms.Label lblUnLoadFee;
        private System.Windows.Forms.Label lblUnLoad;
        private System.Windows.Forms.Label labWorkCode;
        private System.Windows.Forms.Label lblUnloadGroupID;
        private System.Windows.Forms.Label lblUnloadGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblWorkName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblWorkNum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblUnLoadType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
