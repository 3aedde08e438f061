namespace Zendator.LMS.UI
{
    partial class FrmTakeInfoSend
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
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblReduce = new DevExpress.XtraEditors.LabelControl();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCXPSFee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lblYDHDF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTFCTF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblTFSHF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblSHFTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lbltfTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lblCommisionTotal = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnZXFK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGiveChange = new DevExpress.XtraEditors.LabelControl();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblbehoveTotal = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTakeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFactMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblTfPSFee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(482, 444);
            this.btnOK.Size = new System.Drawing.Size(44, 23);
            this.btnOK.Text = "确认(&S)";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(366, 526);
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(483, 403);
            this.btnAdd.Size = new System.Drawing.Size(43, 23);
            this.btnAdd.Text = "维护客户关系";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(-123, 503);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(-2, 542);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(416, 235);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 19);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "减免金额";
            this.labelControl14.Visible = false;
            // 
            // lblReduce
            // 
            this.lblReduce.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblReduce.Location = new System.Drawing.Point(489, 235);
            this.lblReduce.Name = "lblReduce";
            this.lblReduce.Size = new System.Drawing.Size(27, 19);
            this.lblReduce.TabIndex = 1;
            this.lblReduce.Text = "200";
            this.lblReduce.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(46, 529);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(110, 18);
            this.checkBox2.TabIndex = 17;
            this.checkBox2.Text = "发短信给发货人";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(165, 528);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 18);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "打印";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(231, 526);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "确认";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblBack
            // 
            this.lblBack.Appearance.Font = new System.Drawing.Font("Tahoma", 29F, System.Drawing.FontStyle.Bold);
            this.lblBack.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBack.Location = new System.Drawing.Point(119, 221);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(280, 47);
            this.lblBack.TabIndex = 46;
            this.lblBack.Text = "注意签回单票据";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTfPSFee);
            this.groupBox2.Controls.Add(this.labelControl25);
            this.groupBox2.Controls.Add(this.labelControl24);
            this.groupBox2.Controls.Add(this.lblCXPSFee);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.lblBillCount);
            this.groupBox2.Controls.Add(this.lblTFCTF);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.lblTFSHF);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.lblSHFTotal);
            this.groupBox2.Controls.Add(this.labelControl22);
            this.groupBox2.Controls.Add(this.lbltfTotal);
            this.groupBox2.Controls.Add(this.labelControl23);
            this.groupBox2.Controls.Add(this.lblCommisionTotal);
            this.groupBox2.Location = new System.Drawing.Point(40, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 157);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // lblTfPSFee
            // 
            this.lblTfPSFee.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTfPSFee.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTfPSFee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTfPSFee.Location = new System.Drawing.Point(96, 88);
            this.lblTfPSFee.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTfPSFee.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTfPSFee.Name = "lblTfPSFee";
            this.lblTfPSFee.Size = new System.Drawing.Size(100, 19);
            this.lblTfPSFee.TabIndex = 71;
            this.lblTfPSFee.Text = "200";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(17, 88);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 19);
            this.labelControl25.TabIndex = 70;
            this.labelControl25.Text = "派送费";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl24.Location = new System.Drawing.Point(198, 88);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(16, 19);
            this.labelControl24.TabIndex = 69;
            this.labelControl24.Text = "元";
            // 
            // lblCXPSFee
            // 
            this.lblCXPSFee.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCXPSFee.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCXPSFee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCXPSFee.Location = new System.Drawing.Point(314, 88);
            this.lblCXPSFee.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCXPSFee.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblCXPSFee.Name = "lblCXPSFee";
            this.lblCXPSFee.Size = new System.Drawing.Size(100, 19);
            this.lblCXPSFee.TabIndex = 68;
            this.lblCXPSFee.Text = "200";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(235, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "城乡配送费";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(247, 29);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(96, 19);
            this.labelControl19.TabIndex = 42;
            this.labelControl19.Text = "原单已结回单";
            this.labelControl19.Visible = false;
            // 
            // lblYDHDF
            // 
            this.lblYDHDF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblYDHDF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblYDHDF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblYDHDF.Location = new System.Drawing.Point(326, 29);
            this.lblYDHDF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblYDHDF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblYDHDF.Name = "lblYDHDF";
            this.lblYDHDF.Size = new System.Drawing.Size(100, 19);
            this.lblYDHDF.TabIndex = 43;
            this.lblYDHDF.Text = "200";
            this.lblYDHDF.Visible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl20.Location = new System.Drawing.Point(430, 29);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(16, 19);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "元";
            this.labelControl20.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl18.Location = new System.Drawing.Point(418, 120);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(16, 19);
            this.labelControl18.TabIndex = 40;
            this.labelControl18.Text = "元";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Location = new System.Drawing.Point(418, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(16, 19);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Text = "元";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(418, 24);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 19);
            this.labelControl13.TabIndex = 40;
            this.labelControl13.Text = "元";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl12.Location = new System.Drawing.Point(198, 120);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 19);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "元";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(418, 88);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 19);
            this.labelControl11.TabIndex = 40;
            this.labelControl11.Text = "元";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(198, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 19);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "元";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(198, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 19);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "单";
            // 
            // lblBillCount
            // 
            this.lblBillCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBillCount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblBillCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBillCount.Location = new System.Drawing.Point(96, 24);
            this.lblBillCount.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBillCount.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblBillCount.Name = "lblBillCount";
            this.lblBillCount.Size = new System.Drawing.Size(100, 19);
            this.lblBillCount.TabIndex = 7;
            this.lblBillCount.Text = "5";
            // 
            // lblTFCTF
            // 
            this.lblTFCTF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFCTF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTFCTF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTFCTF.Location = new System.Drawing.Point(314, 24);
            this.lblTFCTF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTFCTF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTFCTF.Name = "lblTFCTF";
            this.lblTFCTF.Size = new System.Drawing.Size(100, 19);
            this.lblTFCTF.TabIndex = 41;
            this.lblTFCTF.Text = "200";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(235, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 19);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "提付保费";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(17, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "提付送货费";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(17, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 19);
            this.labelControl15.TabIndex = 6;
            this.labelControl15.Text = "总单数";
            // 
            // lblTFSHF
            // 
            this.lblTFSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFSHF.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTFSHF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTFSHF.Location = new System.Drawing.Point(96, 120);
            this.lblTFSHF.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblTFSHF.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblTFSHF.Name = "lblTFSHF";
            this.lblTFSHF.Size = new System.Drawing.Size(100, 19);
            this.lblTFSHF.TabIndex = 16;
            this.lblTFSHF.Text = "200";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Location = new System.Drawing.Point(235, 120);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(80, 19);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "原票送货费";
            // 
            // lblSHFTotal
            // 
            this.lblSHFTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSHFTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSHFTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSHFTotal.Location = new System.Drawing.Point(314, 120);
            this.lblSHFTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblSHFTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblSHFTotal.Name = "lblSHFTotal";
            this.lblSHFTotal.Size = new System.Drawing.Size(100, 19);
            this.lblSHFTotal.TabIndex = 14;
            this.lblSHFTotal.Text = "200";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Location = new System.Drawing.Point(17, 56);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(64, 19);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "提付合计";
            // 
            // lbltfTotal
            // 
            this.lbltfTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbltfTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbltfTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbltfTotal.Location = new System.Drawing.Point(96, 56);
            this.lbltfTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lbltfTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lbltfTotal.Name = "lbltfTotal";
            this.lbltfTotal.Size = new System.Drawing.Size(100, 19);
            this.lbltfTotal.TabIndex = 9;
            this.lbltfTotal.Text = "200";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl23.Location = new System.Drawing.Point(235, 56);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 19);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "代收款";
            // 
            // lblCommisionTotal
            // 
            this.lblCommisionTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCommisionTotal.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCommisionTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCommisionTotal.Location = new System.Drawing.Point(314, 56);
            this.lblCommisionTotal.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblCommisionTotal.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblCommisionTotal.Name = "lblCommisionTotal";
            this.lblCommisionTotal.Size = new System.Drawing.Size(100, 19);
            this.lblCommisionTotal.TabIndex = 1;
            this.lblCommisionTotal.Text = "3000";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblState);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox4.Location = new System.Drawing.Point(40, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(461, 54);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblState.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblState.Location = new System.Drawing.Point(191, 19);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(72, 29);
            this.lblState.TabIndex = 6;
            this.lblState.Text = "已收款";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnZXFK);
            this.groupBox3.Controls.Add(this.labelControl6);
            this.groupBox3.Controls.Add(this.labelControl19);
            this.groupBox3.Controls.Add(this.lblGiveChange);
            this.groupBox3.Controls.Add(this.lblYDHDF);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.txtCash);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Controls.Add(this.labelControl21);
            this.groupBox3.Controls.Add(this.lblbehoveTotal);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox3.Location = new System.Drawing.Point(40, 252);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(461, 146);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            // 
            // btnZXFK
            // 
            this.btnZXFK.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnZXFK.Appearance.Options.UseFont = true;
            this.btnZXFK.Enabled = false;
            this.btnZXFK.Location = new System.Drawing.Point(305, 59);
            this.btnZXFK.Name = "btnZXFK";
            this.btnZXFK.Size = new System.Drawing.Size(129, 45);
            this.btnZXFK.TabIndex = 38;
            this.btnZXFK.Text = "扫码支付";
            this.btnZXFK.Click += new System.EventHandler(this.btnZXFK_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(32, 118);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 19);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "现金找零";
            // 
            // lblGiveChange
            // 
            this.lblGiveChange.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblGiveChange.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblGiveChange.Location = new System.Drawing.Point(112, 111);
            this.lblGiveChange.Name = "lblGiveChange";
            this.lblGiveChange.Size = new System.Drawing.Size(15, 33);
            this.lblGiveChange.TabIndex = 5;
            this.lblGiveChange.Text = "0";
            // 
            // txtCash
            // 
            this.txtCash.Location = new System.Drawing.Point(106, 63);
            this.txtCash.Name = "txtCash";
            this.txtCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txtCash.Properties.Appearance.Options.UseFont = true;
            this.txtCash.Properties.MaxLength = 6;
            this.txtCash.Size = new System.Drawing.Size(159, 40);
            this.txtCash.TabIndex = 37;
            this.txtCash.EditValueChanged += new System.EventHandler(this.txtCash_EditValueChanged);
            this.txtCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCash_KeyDown);
            this.txtCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCash_KeyPress);
            this.txtCash.Leave += new System.EventHandler(this.txtCash_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(32, 72);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 19);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "现金收款";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Location = new System.Drawing.Point(134, 22);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(64, 19);
            this.labelControl21.TabIndex = 2;
            this.labelControl21.Text = "应收总额";
            // 
            // lblbehoveTotal
            // 
            this.lblbehoveTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblbehoveTotal.Location = new System.Drawing.Point(213, 15);
            this.lblbehoveTotal.Name = "lblbehoveTotal";
            this.lblbehoveTotal.Size = new System.Drawing.Size(60, 33);
            this.lblbehoveTotal.TabIndex = 1;
            this.lblbehoveTotal.Text = "3000";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtIdCard);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPerson);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.txtTakeName);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupBox1.Location = new System.Drawing.Point(40, 398);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 100);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(76, 61);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(207, 26);
            this.txtRemark.TabIndex = 43;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // txtIdCard
            // 
            this.txtIdCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtIdCard.Location = new System.Drawing.Point(76, 25);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIdCard.Properties.Appearance.Options.UseFont = true;
            this.txtIdCard.Size = new System.Drawing.Size(207, 26);
            this.txtIdCard.TabIndex = 42;
            this.txtIdCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdCard_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(10, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 19);
            this.labelControl8.TabIndex = 40;
            this.labelControl8.Text = "身份证号";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 19);
            this.label1.TabIndex = 32;
            this.label1.Text = "派送备注";
            // 
            // txtPerson
            // 
            this.txtPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPerson.Location = new System.Drawing.Point(342, 26);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPerson.Size = new System.Drawing.Size(112, 26);
            this.txtPerson.TabIndex = 41;
            this.txtPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPerson_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(289, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 19);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "派送员";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(289, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 19);
            this.labelControl9.TabIndex = 39;
            this.labelControl9.Text = "签收人";
            // 
            // txtTakeName
            // 
            this.txtTakeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTakeName.Location = new System.Drawing.Point(342, 61);
            this.txtTakeName.Name = "txtTakeName";
            this.txtTakeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTakeName.Properties.Appearance.Options.UseFont = true;
            this.txtTakeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTakeName.Size = new System.Drawing.Size(112, 26);
            this.txtTakeName.TabIndex = 31;
            this.txtTakeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTakeName_KeyDown);
            // 
            // txtFactMoney
            // 
            this.txtFactMoney.Enabled = false;
            this.txtFactMoney.Location = new System.Drawing.Point(92, 500);
            this.txtFactMoney.Name = "txtFactMoney";
            this.txtFactMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.txtFactMoney.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFactMoney.Properties.Appearance.Options.UseFont = true;
            this.txtFactMoney.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactMoney.Properties.MaxLength = 6;
            this.txtFactMoney.Properties.ReadOnly = true;
            this.txtFactMoney.Size = new System.Drawing.Size(64, 36);
            this.txtFactMoney.TabIndex = 44;
            this.txtFactMoney.Visible = false;
            this.txtFactMoney.EditValueChanged += new System.EventHandler(this.txtFactMoney_EditValueChanged);
            this.txtFactMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFactMoney_KeyDown);
            // 
            // FrmTakeInfoSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 566);
            this.Controls.Add(this.txtFactMoney);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.lblReduce);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkBox1);
            this.Name = "FrmTakeInfoSend";
            this.Text = "提货信息";
            this.Activated += new System.EventHandler(this.FrmTakeInfoSend_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTakeInfoSend_FormClosing);
            this.Load += new System.EventHandler(this.FrmTakeInfo_Load);
            this.Shown += new System.EventHandler(this.FrmTakeInfoSend_Shown);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.lblBack, 0);
            this.Controls.SetChildIndex(this.lblReduce, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txtFactMoney, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactMoney.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblReduce;
        private DevExpress.XtraEditors.LabelControl lblBack;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl lblCXPSFee;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblYDHDF;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblBillCount;
        private DevExpress.XtraEditors.LabelControl lblTFCTF;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblTFSHF;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblSHFTotal;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lbltfTotal;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lblCommisionTotal;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl lblState;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnZXFK;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblGiveChange;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblbehoveTotal;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtIdCard;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit txtTakeName;
        private DevExpress.XtraEditors.TextEdit txtFactMoney;
        private DevExpress.XtraEditors.LabelControl lblTfPSFee;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;

    }
}
