namespace Zendator.LMS.UI
{
    partial class FrmEditLostList
    {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtCommision = new DevExpress.XtraEditors.TextEdit();
            this.txtEphone = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate = new DevExpress.XtraEditors.TextEdit();
            this.txtCommisionState = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSaddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtLoster = new DevExpress.XtraEditors.TextEdit();
            this.txtRecorder = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSphone = new DevExpress.XtraEditors.TextEdit();
            this.txtSname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtLostID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtSnameID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtLostType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtPayType = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSname.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLostID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSnameID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLostType.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(475, 568);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 547);
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(399, 565);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(10, 568);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 565);
            // 
            // txtBill
            // 
            this.txtBill.EditValue = "";
            this.txtBill.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBill.Location = new System.Drawing.Point(137, 10);
            this.txtBill.Name = "txtBill";
            this.txtBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBill.Properties.Appearance.Options.UseFont = true;
            this.txtBill.Size = new System.Drawing.Size(144, 26);
            this.txtBill.TabIndex = 1;
            this.txtBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBill_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(70, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 19);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "票   号:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(288, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查  询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCommision
            // 
            this.txtCommision.Enabled = false;
            this.txtCommision.Location = new System.Drawing.Point(393, 19);
            this.txtCommision.Name = "txtCommision";
            this.txtCommision.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtCommision.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtCommision.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommision.Properties.Appearance.Options.UseFont = true;
            this.txtCommision.Properties.Appearance.Options.UseForeColor = true;
            this.txtCommision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommision.Size = new System.Drawing.Size(141, 28);
            this.txtCommision.TabIndex = 19;
            // 
            // txtEphone
            // 
            this.txtEphone.Enabled = false;
            this.txtEphone.Location = new System.Drawing.Point(393, 165);
            this.txtEphone.Name = "txtEphone";
            this.txtEphone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEphone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEphone.Properties.Appearance.Options.UseFont = true;
            this.txtEphone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEphone.Size = new System.Drawing.Size(141, 28);
            this.txtEphone.TabIndex = 15;
            // 
            // txtSenddate
            // 
            this.txtSenddate.Enabled = false;
            this.txtSenddate.Location = new System.Drawing.Point(132, 57);
            this.txtSenddate.Name = "txtSenddate";
            this.txtSenddate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSenddate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenddate.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenddate.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSenddate.Size = new System.Drawing.Size(144, 28);
            this.txtSenddate.TabIndex = 14;
            // 
            // txtCommisionState
            // 
            this.txtCommisionState.Enabled = false;
            this.txtCommisionState.Location = new System.Drawing.Point(132, 19);
            this.txtCommisionState.Name = "txtCommisionState";
            this.txtCommisionState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCommisionState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommisionState.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtCommisionState.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommisionState.Properties.Appearance.Options.UseFont = true;
            this.txtCommisionState.Properties.Appearance.Options.UseForeColor = true;
            this.txtCommisionState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCommisionState.Size = new System.Drawing.Size(144, 28);
            this.txtCommisionState.TabIndex = 13;
            // 
            // txtEaddress
            // 
            this.txtEaddress.Enabled = false;
            this.txtEaddress.Location = new System.Drawing.Point(393, 91);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtEaddress.Properties.Appearance.Options.UseFont = true;
            this.txtEaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEaddress.Size = new System.Drawing.Size(141, 28);
            this.txtEaddress.TabIndex = 10;
            // 
            // txtSaddress
            // 
            this.txtSaddress.Enabled = false;
            this.txtSaddress.Location = new System.Drawing.Point(132, 91);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtSaddress.Properties.Appearance.Options.UseFont = true;
            this.txtSaddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSaddress.Size = new System.Drawing.Size(144, 28);
            this.txtSaddress.TabIndex = 9;
            // 
            // txtBillID
            // 
            this.txtBillID.Enabled = false;
            this.txtBillID.Location = new System.Drawing.Point(393, 57);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBillID.Size = new System.Drawing.Size(141, 28);
            this.txtBillID.TabIndex = 8;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(131, 147);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AcceptsReturn = false;
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(327, 47);
            this.txtRemark.TabIndex = 7;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemark_KeyDown);
            // 
            // txtLoster
            // 
            this.txtLoster.Location = new System.Drawing.Point(131, 115);
            this.txtLoster.Name = "txtLoster";
            this.txtLoster.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoster.Properties.Appearance.Options.UseFont = true;
            this.txtLoster.Size = new System.Drawing.Size(327, 26);
            this.txtLoster.TabIndex = 18;
            this.txtLoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoster_KeyDown);
            // 
            // txtRecorder
            // 
            this.txtRecorder.Enabled = false;
            this.txtRecorder.Location = new System.Drawing.Point(132, 53);
            this.txtRecorder.Name = "txtRecorder";
            this.txtRecorder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecorder.Properties.Appearance.Options.UseFont = true;
            this.txtRecorder.Size = new System.Drawing.Size(144, 26);
            this.txtRecorder.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(173, 547);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // defaultBarAndDockingController1
            // 
            this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(452, 15);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(12, 14);
            this.lblId.TabIndex = 11;
            this.lblId.Text = "ID";
            this.lblId.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.txtEName);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.txtEphone);
            this.groupBox1.Controls.Add(this.txtSphone);
            this.groupBox1.Controls.Add(this.txtSname);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.txtCommisionState);
            this.groupBox1.Controls.Add(this.txtCommision);
            this.groupBox1.Controls.Add(this.txtSenddate);
            this.groupBox1.Controls.Add(this.txtEaddress);
            this.groupBox1.Controls.Add(this.txtBillID);
            this.groupBox1.Controls.Add(this.txtSaddress);
            this.groupBox1.Location = new System.Drawing.Point(5, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(554, 203);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(316, 170);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 19);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "收货电话:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Location = new System.Drawing.Point(64, 170);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 19);
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Text = "收货人:";
            // 
            // txtEName
            // 
            this.txtEName.Enabled = false;
            this.txtEName.Location = new System.Drawing.Point(132, 165);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEName.Size = new System.Drawing.Size(144, 28);
            this.txtEName.TabIndex = 28;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl9.Location = new System.Drawing.Point(315, 133);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 19);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Text = "发货电话:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(64, 133);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 19);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "发货人:";
            // 
            // txtSphone
            // 
            this.txtSphone.Enabled = false;
            this.txtSphone.Location = new System.Drawing.Point(393, 128);
            this.txtSphone.Name = "txtSphone";
            this.txtSphone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSphone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSphone.Properties.Appearance.Options.UseBackColor = true;
            this.txtSphone.Properties.Appearance.Options.UseFont = true;
            this.txtSphone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSphone.Size = new System.Drawing.Size(141, 28);
            this.txtSphone.TabIndex = 25;
            // 
            // txtSname
            // 
            this.txtSname.Enabled = false;
            this.txtSname.Location = new System.Drawing.Point(132, 128);
            this.txtSname.Name = "txtSname";
            this.txtSname.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSname.Properties.Appearance.Options.UseBackColor = true;
            this.txtSname.Properties.Appearance.Options.UseFont = true;
            this.txtSname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSname.Size = new System.Drawing.Size(144, 28);
            this.txtSname.TabIndex = 24;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(331, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 19);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "到达站:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(332, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(53, 19);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "票   号:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(59, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 19);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = " 起运站:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(48, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 19);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "发货日期:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(326, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 19);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = " 代收款:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(48, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 19);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "货款状态:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl18);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.txtLostID);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.txtSnameID);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.txtLoster);
            this.groupBox2.Controls.Add(this.txtLostType);
            this.groupBox2.Location = new System.Drawing.Point(6, 233);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(553, 206);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Location = new System.Drawing.Point(47, 167);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 19);
            this.labelControl18.TabIndex = 41;
            this.labelControl18.Text = "挂失备注:";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Location = new System.Drawing.Point(15, 87);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(102, 19);
            this.labelControl17.TabIndex = 40;
            this.labelControl17.Text = "挂失人身份证:";
            // 
            // txtLostID
            // 
            this.txtLostID.Location = new System.Drawing.Point(131, 82);
            this.txtLostID.Name = "txtLostID";
            this.txtLostID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLostID.Properties.Appearance.Options.UseFont = true;
            this.txtLostID.Size = new System.Drawing.Size(327, 26);
            this.txtLostID.TabIndex = 39;
            this.txtLostID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLostID_KeyDown);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl16.Location = new System.Drawing.Point(63, 123);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(54, 19);
            this.labelControl16.TabIndex = 38;
            this.labelControl16.Text = "挂失人:";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(15, 52);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(102, 19);
            this.labelControl15.TabIndex = 37;
            this.labelControl15.Text = "发货人身份证:";
            // 
            // txtSnameID
            // 
            this.txtSnameID.Location = new System.Drawing.Point(131, 49);
            this.txtSnameID.Name = "txtSnameID";
            this.txtSnameID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSnameID.Properties.Appearance.Options.UseFont = true;
            this.txtSnameID.Size = new System.Drawing.Size(327, 26);
            this.txtSnameID.TabIndex = 36;
            this.txtSnameID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSnameID_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(392, 19);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 19);
            this.labelControl14.TabIndex = 35;
            this.labelControl14.Text = "        ";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(314, 19);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 19);
            this.labelControl13.TabIndex = 34;
            this.labelControl13.Text = "网点名称:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(47, 19);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 19);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Text = "挂失类型:";
            // 
            // txtLostType
            // 
            this.txtLostType.Location = new System.Drawing.Point(131, 15);
            this.txtLostType.Name = "txtLostType";
            this.txtLostType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLostType.Properties.Appearance.Options.UseFont = true;
            this.txtLostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLostType.Properties.NullText = "";
            this.txtLostType.Properties.PopupSizeable = false;
            this.txtLostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtLostType.Size = new System.Drawing.Size(144, 26);
            this.txtLostType.TabIndex = 33;
            this.txtLostType.EditValueChanged += new System.EventHandler(this.txtLostType_EditValueChanged);
            this.txtLostType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLostType_KeyDown);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(64, 57);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(54, 19);
            this.labelControl19.TabIndex = 42;
            this.labelControl19.Text = "经手人:";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Location = new System.Drawing.Point(314, 57);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(70, 19);
            this.labelControl20.TabIndex = 43;
            this.labelControl20.Text = "挂失日期:";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl21.Location = new System.Drawing.Point(398, 57);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(84, 19);
            this.labelControl21.TabIndex = 44;
            this.labelControl21.Text = "2015-01-17";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(261, 547);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 45;
            this.simpleButton1.Text = "打印";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(347, 547);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 46;
            this.simpleButton2.Text = "关闭";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl22);
            this.groupBox3.Controls.Add(this.labelControl19);
            this.groupBox3.Controls.Add(this.txtRecorder);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.labelControl21);
            this.groupBox3.Controls.Add(this.txtPayType);
            this.groupBox3.Location = new System.Drawing.Point(5, 433);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(554, 91);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(64, 551);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "是否打印";
            this.chkPrint.Size = new System.Drawing.Size(75, 19);
            this.chkPrint.TabIndex = 48;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl22.Location = new System.Drawing.Point(1, 21);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(118, 19);
            this.labelControl22.TabIndex = 45;
            this.labelControl22.Text = "挂失费支付方式:";
            // 
            // txtPayType
            // 
            this.txtPayType.Location = new System.Drawing.Point(132, 14);
            this.txtPayType.Name = "txtPayType";
            this.txtPayType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayType.Properties.Appearance.Options.UseFont = true;
            this.txtPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayType.Properties.NullText = "";
            this.txtPayType.Properties.PopupSizeable = false;
            this.txtPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPayType.Size = new System.Drawing.Size(144, 26);
            this.txtPayType.TabIndex = 33;
            this.txtPayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayType_KeyDown);
            // 
            // FrmEditLostList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 603);
            this.Controls.Add(this.txtBill);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmEditLostList";
            this.Text = "票据挂失处理";
            this.Load += new System.EventHandler(this.FrmEditLostList_Load);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblId, 0);
            this.Controls.SetChildIndex(this.simpleButton1, 0);
            this.Controls.SetChildIndex(this.simpleButton2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.chkPrint, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txtBill, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommisionState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSname.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLostID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSnameID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLostType.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtBill;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtCommision;
        private DevExpress.XtraEditors.TextEdit txtEphone;
        private DevExpress.XtraEditors.TextEdit txtSenddate;
        private DevExpress.XtraEditors.TextEdit txtCommisionState;
        private DevExpress.XtraEditors.TextEdit txtEaddress;
        private DevExpress.XtraEditors.TextEdit txtSaddress;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtLoster;
        private DevExpress.XtraEditors.TextEdit txtRecorder;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraEditors.LabelControl lblId;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtSphone;
        private DevExpress.XtraEditors.TextEdit txtSname;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtLostID;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtSnameID;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LookUpEdit txtLostType;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LookUpEdit txtPayType;
    }
}
