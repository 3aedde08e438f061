namespace Zendator.LMS.UI
{
    partial class FrmClaimAdd
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimAdd));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tb3 = new DevExpress.XtraTab.XtraTabPage();
            this.userBill1 = new Zendator.LMS.UI.UserBill();
            this.tb2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnYK = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblshCommision = new DevExpress.XtraEditors.LabelControl();
            this.lblshCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblshStation = new DevExpress.XtraEditors.LabelControl();
            this.lblshBillID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtSHlpdh = new DevExpress.XtraEditors.TextEdit();
            this.txtshpflx = new DevExpress.XtraEditors.TextEdit();
            this.lblshzrje = new DevExpress.XtraEditors.LabelControl();
            this.txtshsbje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.shlistView = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtshremark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtshplaceje = new DevExpress.XtraEditors.TextEdit();
            this.txtshstationje = new DevExpress.XtraEditors.TextEdit();
            this.txtshplace = new Zendator.LMS.UI.UserStation();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtshstation = new Zendator.LMS.UI.UserStation();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.btnPayee = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.Claim = new DevExpress.XtraTab.XtraTabControl();
            this.tb1 = new DevExpress.XtraTab.XtraTabPage();
            this.cbJiZhang = new DevExpress.XtraEditors.CheckEdit();
            this.btnOver = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelClaim = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblje = new DevExpress.XtraEditors.LabelControl();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxClaimId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label68 = new System.Windows.Forms.Label();
            this.txtClaimType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblWorkerState = new DevExpress.XtraEditors.LabelControl();
            this.txtReverseStation = new CustomGridLookUpEdit();
            this.customGridView3 = new CustomGridView();
            this.txtClaimPlace = new CustomGridLookUpEdit();
            this.customGridView2 = new CustomGridView();
            this.txtDutyPerson = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.txtDutyId = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSurveyResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimCost = new DevExpress.XtraEditors.TextEdit();
            this.txtReverseMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddPay = new DevExpress.XtraEditors.SimpleButton();
            this.tb4 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb5 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridViewPager2 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tb6 = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtClaimDirect = new DevExpress.XtraEditors.TextEdit();
            this.btnDirectSave = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager3 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.label66 = new System.Windows.Forms.Label();
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.attachmentControl1 = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labClaimId = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBatchInsert = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.tb3.SuspendLayout();
            this.tb2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHlpdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshpflx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshsbje.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtshremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshplaceje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshstationje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).BeginInit();
            this.Claim.SuspendLayout();
            this.tb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbJiZhang.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClaimId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimType.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            this.tb4.SuspendLayout();
            this.tb5.SuspendLayout();
            this.tb6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(689, 580);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(948, 11);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(808, 580);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(72, 577);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(294, 580);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tb3
            // 
            this.tb3.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tb3.Appearance.PageClient.Options.UseBackColor = true;
            this.tb3.Controls.Add(this.userBill1);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(1052, 532);
            this.tb3.Text = "票据信息";
            // 
            // userBill1
            // 
            this.userBill1.BackColor = System.Drawing.Color.Transparent;
            this.userBill1.Field = "BillID";
            this.userBill1.Location = new System.Drawing.Point(15, 15);
            this.userBill1.Name = "userBill1";
            this.userBill1.Size = new System.Drawing.Size(959, 513);
            this.userBill1.TabIndex = 0;
            // 
            // tb2
            // 
            this.tb2.Controls.Add(this.btnYK);
            this.tb2.Controls.Add(this.groupBox1);
            this.tb2.Controls.Add(this.groupBox3);
            this.tb2.Controls.Add(this.btnPayee);
            this.tb2.Controls.Add(this.btnAudit);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(1052, 532);
            this.tb2.Text = "理赔处理";
            // 
            // btnYK
            // 
            this.btnYK.Location = new System.Drawing.Point(487, 498);
            this.btnYK.Name = "btnYK";
            this.btnYK.Size = new System.Drawing.Size(75, 23);
            this.btnYK.TabIndex = 97;
            this.btnYK.Text = "预扣";
            this.btnYK.Click += new System.EventHandler(this.btnYK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblshCommision);
            this.groupBox1.Controls.Add(this.lblshCarriage);
            this.groupBox1.Controls.Add(this.lblshStation);
            this.groupBox1.Controls.Add(this.lblshBillID);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.txtSHlpdh);
            this.groupBox1.Controls.Add(this.txtshpflx);
            this.groupBox1.Controls.Add(this.lblshzrje);
            this.groupBox1.Controls.Add(this.txtshsbje);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Location = new System.Drawing.Point(17, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1015, 82);
            this.groupBox1.TabIndex = 95;
            this.groupBox1.TabStop = false;
            // 
            // lblshCommision
            // 
            this.lblshCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblshCommision.Location = new System.Drawing.Point(556, 17);
            this.lblshCommision.Name = "lblshCommision";
            this.lblshCommision.Size = new System.Drawing.Size(38, 19);
            this.lblshCommision.TabIndex = 111;
            this.lblshCommision.Text = "货款:";
            // 
            // lblshCarriage
            // 
            this.lblshCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblshCarriage.Location = new System.Drawing.Point(411, 17);
            this.lblshCarriage.Name = "lblshCarriage";
            this.lblshCarriage.Size = new System.Drawing.Size(56, 19);
            this.lblshCarriage.TabIndex = 110;
            this.lblshCarriage.Text = "提付:20";
            // 
            // lblshStation
            // 
            this.lblshStation.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblshStation.Location = new System.Drawing.Point(225, 17);
            this.lblshStation.Name = "lblshStation";
            this.lblshStation.Size = new System.Drawing.Size(80, 19);
            this.lblshStation.TabIndex = 109;
            this.lblshStation.Text = "洛阳→新郑";
            // 
            // lblshBillID
            // 
            this.lblshBillID.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblshBillID.Location = new System.Drawing.Point(85, 17);
            this.lblshBillID.Name = "lblshBillID";
            this.lblshBillID.Size = new System.Drawing.Size(63, 19);
            this.lblshBillID.TabIndex = 108;
            this.lblshBillID.Text = "2312414";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl25.Location = new System.Drawing.Point(42, 17);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(38, 19);
            this.labelControl25.TabIndex = 107;
            this.labelControl25.Text = "票号:";
            // 
            // txtSHlpdh
            // 
            this.txtSHlpdh.Location = new System.Drawing.Point(83, 43);
            this.txtSHlpdh.Name = "txtSHlpdh";
            this.txtSHlpdh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSHlpdh.Properties.Appearance.Options.UseFont = true;
            this.txtSHlpdh.Properties.ReadOnly = true;
            this.txtSHlpdh.Size = new System.Drawing.Size(182, 26);
            this.txtSHlpdh.TabIndex = 89;
            // 
            // txtshpflx
            // 
            this.txtshpflx.Location = new System.Drawing.Point(352, 43);
            this.txtshpflx.Name = "txtshpflx";
            this.txtshpflx.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtshpflx.Properties.Appearance.Options.UseFont = true;
            this.txtshpflx.Properties.ReadOnly = true;
            this.txtshpflx.Size = new System.Drawing.Size(114, 26);
            this.txtshpflx.TabIndex = 9;
            // 
            // lblshzrje
            // 
            this.lblshzrje.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblshzrje.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblshzrje.Location = new System.Drawing.Point(805, 42);
            this.lblshzrje.Name = "lblshzrje";
            this.lblshzrje.Size = new System.Drawing.Size(13, 29);
            this.lblshzrje.TabIndex = 98;
            this.lblshzrje.Text = "0";
            // 
            // txtshsbje
            // 
            this.txtshsbje.EditValue = "0";
            this.txtshsbje.Location = new System.Drawing.Point(580, 43);
            this.txtshsbje.Name = "txtshsbje";
            this.txtshsbje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtshsbje.Properties.Appearance.Options.UseFont = true;
            this.txtshsbje.Properties.ReadOnly = true;
            this.txtshsbje.Size = new System.Drawing.Size(98, 26);
            this.txtshsbje.TabIndex = 97;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl18.Location = new System.Drawing.Point(503, 47);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 19);
            this.labelControl18.TabIndex = 96;
            this.labelControl18.Text = "申报金额：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(4, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 88;
            this.label1.Text = "理赔单号:";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Location = new System.Drawing.Point(280, 47);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(80, 19);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "赔付类型：";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Location = new System.Drawing.Point(732, 47);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(80, 19);
            this.labelControl20.TabIndex = 94;
            this.labelControl20.Text = "责任金额：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.shlistView);
            this.groupBox3.Controls.Add(this.labelControl26);
            this.groupBox3.Controls.Add(this.labelControl27);
            this.groupBox3.Controls.Add(this.txtshremark);
            this.groupBox3.Controls.Add(this.labelControl28);
            this.groupBox3.Controls.Add(this.txtshplaceje);
            this.groupBox3.Controls.Add(this.txtshstationje);
            this.groupBox3.Controls.Add(this.txtshplace);
            this.groupBox3.Controls.Add(this.labelControl29);
            this.groupBox3.Controls.Add(this.labelControl30);
            this.groupBox3.Controls.Add(this.txtshstation);
            this.groupBox3.Controls.Add(this.labelControl32);
            this.groupBox3.Controls.Add(this.labelControl33);
            this.groupBox3.Location = new System.Drawing.Point(17, 81);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1015, 407);
            this.groupBox3.TabIndex = 96;
            this.groupBox3.TabStop = false;
            // 
            // shlistView
            // 
            this.shlistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.shlistView.Font = new System.Drawing.Font("Tahoma", 10F);
            this.shlistView.FullRowSelect = true;
            this.shlistView.GridLines = true;
            this.shlistView.HideSelection = false;
            this.shlistView.LabelEdit = true;
            this.shlistView.Location = new System.Drawing.Point(6, 182);
            this.shlistView.Name = "shlistView";
            this.shlistView.Size = new System.Drawing.Size(987, 214);
            this.shlistView.TabIndex = 103;
            this.shlistView.UseCompatibleStateImageBehavior = false;
            this.shlistView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "责任方";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "责任单位编号";
            this.columnHeader8.Width = 140;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "责任单位名称";
            this.columnHeader9.Width = 220;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "责任人工号";
            this.columnHeader10.Width = 120;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "责任人";
            this.columnHeader11.Width = 120;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "责任金额";
            this.columnHeader12.Width = 120;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl26.Location = new System.Drawing.Point(664, 102);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(328, 14);
            this.labelControl26.TabIndex = 102;
            this.labelControl26.Text = "运费减免网点----------------------------------------------------------------";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl27.Location = new System.Drawing.Point(664, 39);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(328, 14);
            this.labelControl27.TabIndex = 101;
            this.labelControl27.Text = "赔付收、发货人金额-------------------------------------------------------";
            // 
            // txtshremark
            // 
            this.txtshremark.Location = new System.Drawing.Point(6, 39);
            this.txtshremark.Name = "txtshremark";
            this.txtshremark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtshremark.Properties.Appearance.Options.UseFont = true;
            this.txtshremark.Properties.ReadOnly = true;
            this.txtshremark.Size = new System.Drawing.Size(652, 126);
            this.txtshremark.TabIndex = 100;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 14);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(84, 14);
            this.labelControl28.TabIndex = 99;
            this.labelControl28.Text = "以往调查记录：";
            // 
            // txtshplaceje
            // 
            this.txtshplaceje.EditValue = "";
            this.txtshplaceje.Location = new System.Drawing.Point(895, 63);
            this.txtshplaceje.Name = "txtshplaceje";
            this.txtshplaceje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtshplaceje.Properties.Appearance.Options.UseFont = true;
            this.txtshplaceje.Properties.NullText = "0";
            this.txtshplaceje.Properties.ReadOnly = true;
            this.txtshplaceje.Size = new System.Drawing.Size(98, 26);
            this.txtshplaceje.TabIndex = 19;
            // 
            // txtshstationje
            // 
            this.txtshstationje.EditValue = "";
            this.txtshstationje.Location = new System.Drawing.Point(895, 130);
            this.txtshstationje.Name = "txtshstationje";
            this.txtshstationje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtshstationje.Properties.Appearance.Options.UseFont = true;
            this.txtshstationje.Properties.ReadOnly = true;
            this.txtshstationje.Size = new System.Drawing.Size(98, 26);
            this.txtshstationje.TabIndex = 19;
            // 
            // txtshplace
            // 
            this.txtshplace.BackColor = System.Drawing.Color.Transparent;
            this.txtshplace.CustomBelongHQ = null;
            this.txtshplace.CustomIsValid = null;
            this.txtshplace.CustomStationValue = "";
            this.txtshplace.CustomSType = null;
            this.txtshplace.Enabled = false;
            this.txtshplace.Location = new System.Drawing.Point(708, 63);
            this.txtshplace.Margin = new System.Windows.Forms.Padding(0);
            this.txtshplace.Name = "txtshplace";
            this.txtshplace.Size = new System.Drawing.Size(131, 26);
            this.txtshplace.TabIndex = 97;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl29.Location = new System.Drawing.Point(848, 67);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 19);
            this.labelControl29.TabIndex = 16;
            this.labelControl29.Text = "金额：";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl30.Location = new System.Drawing.Point(848, 134);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 19);
            this.labelControl30.TabIndex = 16;
            this.labelControl30.Text = "金额：";
            // 
            // txtshstation
            // 
            this.txtshstation.BackColor = System.Drawing.Color.Transparent;
            this.txtshstation.CustomBelongHQ = null;
            this.txtshstation.CustomIsValid = null;
            this.txtshstation.CustomStationValue = "";
            this.txtshstation.CustomSType = null;
            this.txtshstation.Enabled = false;
            this.txtshstation.Location = new System.Drawing.Point(708, 130);
            this.txtshstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtshstation.Name = "txtshstation";
            this.txtshstation.Size = new System.Drawing.Size(131, 26);
            this.txtshstation.TabIndex = 98;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl32.Location = new System.Drawing.Point(664, 134);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 19);
            this.labelControl32.TabIndex = 12;
            this.labelControl32.Text = "网点：";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl33.Location = new System.Drawing.Point(664, 67);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 19);
            this.labelControl33.TabIndex = 12;
            this.labelControl33.Text = "地点：";
            // 
            // btnPayee
            // 
            this.btnPayee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPayee.Location = new System.Drawing.Point(693, 498);
            this.btnPayee.Name = "btnPayee";
            this.btnPayee.Size = new System.Drawing.Size(75, 23);
            this.btnPayee.TabIndex = 86;
            this.btnPayee.Text = "付款确认";
            this.btnPayee.Click += new System.EventHandler(this.btnPayee_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(281, 498);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 85;
            this.btnAudit.Text = "生成赔付单";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // Claim
            // 
            this.Claim.Location = new System.Drawing.Point(12, 38);
            this.Claim.Name = "Claim";
            this.Claim.SelectedTabPage = this.tb1;
            this.Claim.Size = new System.Drawing.Size(1058, 561);
            this.Claim.TabIndex = 6;
            this.Claim.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tb1,
            this.tb2,
            this.tb3,
            this.tb4,
            this.tb5,
            this.tb6});
            this.Claim.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
            // 
            // tb1
            // 
            this.tb1.Controls.Add(this.cbJiZhang);
            this.tb1.Controls.Add(this.btnOver);
            this.tb1.Controls.Add(this.btnCancelClaim);
            this.tb1.Controls.Add(this.groupBox2);
            this.tb1.Controls.Add(this.groupBox4);
            this.tb1.Controls.Add(this.btnAddPay);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(1052, 532);
            this.tb1.Text = "理赔上报";
            // 
            // cbJiZhang
            // 
            this.cbJiZhang.EditValue = true;
            this.cbJiZhang.Location = new System.Drawing.Point(166, 497);
            this.cbJiZhang.Name = "cbJiZhang";
            this.cbJiZhang.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbJiZhang.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cbJiZhang.Properties.Appearance.Options.UseFont = true;
            this.cbJiZhang.Properties.Appearance.Options.UseForeColor = true;
            this.cbJiZhang.Properties.Caption = "预扣记账";
            this.cbJiZhang.Size = new System.Drawing.Size(109, 24);
            this.cbJiZhang.TabIndex = 94;
            // 
            // btnOver
            // 
            this.btnOver.Location = new System.Drawing.Point(478, 498);
            this.btnOver.Name = "btnOver";
            this.btnOver.Size = new System.Drawing.Size(75, 23);
            this.btnOver.TabIndex = 93;
            this.btnOver.Text = "调查结束";
            this.btnOver.Click += new System.EventHandler(this.btnOver_Click);
            // 
            // btnCancelClaim
            // 
            this.btnCancelClaim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelClaim.Location = new System.Drawing.Point(659, 498);
            this.btnCancelClaim.Name = "btnCancelClaim";
            this.btnCancelClaim.Size = new System.Drawing.Size(75, 23);
            this.btnCancelClaim.TabIndex = 15;
            this.btnCancelClaim.Text = "销单";
            this.btnCancelClaim.Click += new System.EventHandler(this.btnCancelClaim_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCommision);
            this.groupBox2.Controls.Add(this.lblCarriage);
            this.groupBox2.Controls.Add(this.lblStation);
            this.groupBox2.Controls.Add(this.lblBillID);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.lblje);
            this.groupBox2.Controls.Add(this.txtMoney);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.cbxClaimId);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Controls.Add(this.txtClaimType);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Location = new System.Drawing.Point(17, -2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1019, 80);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCommision.Location = new System.Drawing.Point(554, 16);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(38, 19);
            this.lblCommision.TabIndex = 106;
            this.lblCommision.Text = "货款:";
            // 
            // lblCarriage
            // 
            this.lblCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCarriage.Location = new System.Drawing.Point(409, 16);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Size = new System.Drawing.Size(56, 19);
            this.lblCarriage.TabIndex = 105;
            this.lblCarriage.Text = "提付:20";
            // 
            // lblStation
            // 
            this.lblStation.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblStation.Location = new System.Drawing.Point(223, 16);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(80, 19);
            this.lblStation.TabIndex = 101;
            this.lblStation.Text = "洛阳→新郑";
            // 
            // lblBillID
            // 
            this.lblBillID.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBillID.Location = new System.Drawing.Point(83, 16);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(63, 19);
            this.lblBillID.TabIndex = 100;
            this.lblBillID.Text = "2312414";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl17.Location = new System.Drawing.Point(40, 16);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(38, 19);
            this.labelControl17.TabIndex = 99;
            this.labelControl17.Text = "票号:";
            // 
            // lblje
            // 
            this.lblje.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblje.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblje.Location = new System.Drawing.Point(924, 44);
            this.lblje.Name = "lblje";
            this.lblje.Size = new System.Drawing.Size(13, 29);
            this.lblje.TabIndex = 98;
            this.lblje.Text = "0";
            // 
            // txtMoney
            // 
            this.txtMoney.EditValue = "0";
            this.txtMoney.Location = new System.Drawing.Point(741, 45);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMoney.Properties.Appearance.Options.UseFont = true;
            this.txtMoney.Properties.MaxLength = 6;
            this.txtMoney.Size = new System.Drawing.Size(65, 26);
            this.txtMoney.TabIndex = 3;
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(664, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.TabIndex = 96;
            this.labelControl1.Text = "申报金额：";
            // 
            // cbxClaimId
            // 
            this.cbxClaimId.Location = new System.Drawing.Point(83, 45);
            this.cbxClaimId.Name = "cbxClaimId";
            this.cbxClaimId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbxClaimId.Properties.Appearance.Options.UseFont = true;
            this.cbxClaimId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxClaimId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxClaimId.Size = new System.Drawing.Size(182, 26);
            this.cbxClaimId.TabIndex = 1;
            this.cbxClaimId.TextChanged += new System.EventHandler(this.cbxClaimId_TextChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.Location = new System.Drawing.Point(4, 50);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 16);
            this.label68.TabIndex = 88;
            this.label68.Text = "理赔单号:";
            // 
            // txtClaimType
            // 
            this.txtClaimType.Location = new System.Drawing.Point(386, 45);
            this.txtClaimType.Name = "txtClaimType";
            this.txtClaimType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimType.Properties.Appearance.Options.UseFont = true;
            this.txtClaimType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClaimType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtClaimType.Size = new System.Drawing.Size(206, 26);
            this.txtClaimType.TabIndex = 2;
            this.txtClaimType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaimType_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(314, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 19);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "赔付类型：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(851, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 19);
            this.labelControl7.TabIndex = 94;
            this.labelControl7.Text = "责任金额：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblWorkerState);
            this.groupBox4.Controls.Add(this.txtReverseStation);
            this.groupBox4.Controls.Add(this.txtClaimPlace);
            this.groupBox4.Controls.Add(this.txtDutyPerson);
            this.groupBox4.Controls.Add(this.txtDutyId);
            this.groupBox4.Controls.Add(this.btnDelete);
            this.groupBox4.Controls.Add(this.btnBatchInsert);
            this.groupBox4.Controls.Add(this.btnInsert);
            this.groupBox4.Controls.Add(this.labelControl16);
            this.groupBox4.Controls.Add(this.txtDutyCost);
            this.groupBox4.Controls.Add(this.labelControl15);
            this.groupBox4.Controls.Add(this.labelControl14);
            this.groupBox4.Controls.Add(this.labelControl13);
            this.groupBox4.Controls.Add(this.txtDutyType);
            this.groupBox4.Controls.Add(this.labelControl12);
            this.groupBox4.Controls.Add(this.lvDetail);
            this.groupBox4.Controls.Add(this.labelControl11);
            this.groupBox4.Controls.Add(this.labelControl9);
            this.groupBox4.Controls.Add(this.txtSurveyResult);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.txtClaimCost);
            this.groupBox4.Controls.Add(this.txtReverseMoney);
            this.groupBox4.Controls.Add(this.labelControl10);
            this.groupBox4.Controls.Add(this.labelControl4);
            this.groupBox4.Controls.Add(this.txtResult);
            this.groupBox4.Controls.Add(this.labelControl2);
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Controls.Add(this.labelControl8);
            this.groupBox4.Location = new System.Drawing.Point(17, 67);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1019, 424);
            this.groupBox4.TabIndex = 92;
            this.groupBox4.TabStop = false;
            // 
            // lblWorkerState
            // 
            this.lblWorkerState.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblWorkerState.Location = new System.Drawing.Point(560, 217);
            this.lblWorkerState.Name = "lblWorkerState";
            this.lblWorkerState.Size = new System.Drawing.Size(0, 19);
            this.lblWorkerState.TabIndex = 113;
            // 
            // txtReverseStation
            // 
            this.txtReverseStation.DisableAddNew = false;
            this.txtReverseStation.Location = new System.Drawing.Point(772, 160);
            this.txtReverseStation.Name = "txtReverseStation";
            this.txtReverseStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReverseStation.Properties.Appearance.Options.UseFont = true;
            this.txtReverseStation.Properties.AutoComplete = false;
            this.txtReverseStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReverseStation.Properties.ImmediatePopup = true;
            this.txtReverseStation.Properties.NullText = "";
            this.txtReverseStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtReverseStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtReverseStation.Properties.ValidateOnEnterKey = true;
            this.txtReverseStation.Properties.View = this.customGridView3;
            this.txtReverseStation.Size = new System.Drawing.Size(116, 26);
            this.txtReverseStation.TabIndex = 7;
            this.txtReverseStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReverseStation_KeyDown);
            // 
            // customGridView3
            // 
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // txtClaimPlace
            // 
            this.txtClaimPlace.DisableAddNew = false;
            this.txtClaimPlace.Location = new System.Drawing.Point(773, 104);
            this.txtClaimPlace.Name = "txtClaimPlace";
            this.txtClaimPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimPlace.Properties.Appearance.Options.UseFont = true;
            this.txtClaimPlace.Properties.AutoComplete = false;
            this.txtClaimPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClaimPlace.Properties.ImmediatePopup = true;
            this.txtClaimPlace.Properties.NullText = "";
            this.txtClaimPlace.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtClaimPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtClaimPlace.Properties.ValidateOnEnterKey = true;
            this.txtClaimPlace.Properties.View = this.customGridView2;
            this.txtClaimPlace.Size = new System.Drawing.Size(116, 26);
            this.txtClaimPlace.TabIndex = 5;
            this.txtClaimPlace.EditValueChanged += new System.EventHandler(this.txtClaimPlace_EditValueChanged);
            this.txtClaimPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaimPlace_KeyDown);
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtDutyPerson
            // 
            this.txtDutyPerson.DisableAddNew = false;
            this.txtDutyPerson.EditValue = "";
            this.txtDutyPerson.Location = new System.Drawing.Point(438, 215);
            this.txtDutyPerson.Name = "txtDutyPerson";
            this.txtDutyPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyPerson.Properties.Appearance.Options.UseFont = true;
            this.txtDutyPerson.Properties.AutoComplete = false;
            this.txtDutyPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyPerson.Properties.ImmediatePopup = true;
            this.txtDutyPerson.Properties.NullText = "";
            this.txtDutyPerson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtDutyPerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDutyPerson.Properties.ValidateOnEnterKey = true;
            this.txtDutyPerson.Properties.View = this.customGridView1;
            this.txtDutyPerson.Size = new System.Drawing.Size(116, 26);
            this.txtDutyPerson.TabIndex = 11;
            this.txtDutyPerson.EditValueChanged += new System.EventHandler(this.txtDutyPerson_EditValueChanged);
            this.txtDutyPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDutyPerson_KeyDown);
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtDutyId
            // 
            this.txtDutyId.DisableAddNew = false;
            this.txtDutyId.EditValue = "";
            this.txtDutyId.Location = new System.Drawing.Point(249, 215);
            this.txtDutyId.Name = "txtDutyId";
            this.txtDutyId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyId.Properties.Appearance.Options.UseFont = true;
            this.txtDutyId.Properties.AutoComplete = false;
            this.txtDutyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyId.Properties.ImmediatePopup = true;
            this.txtDutyId.Properties.NullText = "";
            this.txtDutyId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtDutyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDutyId.Properties.ValidateOnEnterKey = true;
            this.txtDutyId.Properties.View = this.customGridLookUpEdit1View;
            this.txtDutyId.Size = new System.Drawing.Size(113, 26);
            this.txtDutyId.TabIndex = 10;
            this.txtDutyId.EditValueChanged += new System.EventHandler(this.txtDutyId_EditValueChanged);
            this.txtDutyId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDutyId_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(927, 217);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "删除责任";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(741, 217);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 13;
            this.btnInsert.Text = "增加责任";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl16.Location = new System.Drawing.Point(7, 194);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(996, 14);
            this.labelControl16.TabIndex = 112;
            this.labelControl16.Text = resources.GetString("labelControl16.Text");
            // 
            // txtDutyCost
            // 
            this.txtDutyCost.EditValue = "";
            this.txtDutyCost.Location = new System.Drawing.Point(621, 216);
            this.txtDutyCost.Name = "txtDutyCost";
            this.txtDutyCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyCost.Properties.Appearance.Options.UseFont = true;
            this.txtDutyCost.Size = new System.Drawing.Size(113, 26);
            this.txtDutyCost.TabIndex = 12;
            this.txtDutyCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDutyCost_KeyDown);
            this.txtDutyCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDutyCost_KeyPress);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl15.Location = new System.Drawing.Point(574, 220);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 19);
            this.labelControl15.TabIndex = 111;
            this.labelControl15.Text = "金额：";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl14.Location = new System.Drawing.Point(381, 219);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 19);
            this.labelControl14.TabIndex = 110;
            this.labelControl14.Text = "责任人：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl13.Location = new System.Drawing.Point(202, 219);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 19);
            this.labelControl13.TabIndex = 109;
            this.labelControl13.Text = "单位：";
            // 
            // txtDutyType
            // 
            this.txtDutyType.Location = new System.Drawing.Point(71, 215);
            this.txtDutyType.Name = "txtDutyType";
            this.txtDutyType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyType.Properties.Appearance.Options.UseFont = true;
            this.txtDutyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyType.Properties.Items.AddRange(new object[] {
            "网点",
            "分拣中心",
            "运输车辆",
            "装卸班组"});
            this.txtDutyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDutyType.Size = new System.Drawing.Size(116, 26);
            this.txtDutyType.TabIndex = 9;
            this.txtDutyType.SelectedIndexChanged += new System.EventHandler(this.txtDutyType_SelectedIndexChanged);
            this.txtDutyType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDutyType_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl12.Location = new System.Drawing.Point(14, 219);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(64, 19);
            this.labelControl12.TabIndex = 105;
            this.labelControl12.Text = "责任方：";
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader13});
            this.lvDetail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.HideSelection = false;
            this.lvDetail.LabelEdit = true;
            this.lvDetail.Location = new System.Drawing.Point(7, 256);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(995, 161);
            this.lvDetail.TabIndex = 103;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "责任方";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "责任单位编号";
            this.columnHeader2.Width = 140;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "责任单位名称";
            this.columnHeader3.Width = 220;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "责任人工号";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "责任人";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "责任金额";
            this.columnHeader6.Width = 120;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "状态";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl11.Location = new System.Drawing.Point(732, 139);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(268, 14);
            this.labelControl11.TabIndex = 102;
            this.labelControl11.Text = "运费减免网点-------------------------------------------------";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl9.Location = new System.Drawing.Point(732, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(268, 14);
            this.labelControl9.TabIndex = 101;
            this.labelControl9.Text = "赔付收、发货人金额----------------------------------------";
            // 
            // txtSurveyResult
            // 
            this.txtSurveyResult.Location = new System.Drawing.Point(7, 84);
            this.txtSurveyResult.Name = "txtSurveyResult";
            this.txtSurveyResult.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtSurveyResult.Properties.Appearance.Options.UseFont = true;
            this.txtSurveyResult.Properties.ReadOnly = true;
            this.txtSurveyResult.Size = new System.Drawing.Size(707, 103);
            this.txtSurveyResult.TabIndex = 100;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "以往调查记录：";
            // 
            // txtClaimCost
            // 
            this.txtClaimCost.EditValue = "";
            this.txtClaimCost.Location = new System.Drawing.Point(940, 104);
            this.txtClaimCost.Name = "txtClaimCost";
            this.txtClaimCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimCost.Properties.Appearance.Options.UseFont = true;
            this.txtClaimCost.Properties.MaxLength = 6;
            this.txtClaimCost.Properties.NullText = "0";
            this.txtClaimCost.Size = new System.Drawing.Size(62, 26);
            this.txtClaimCost.TabIndex = 6;
            this.txtClaimCost.EditValueChanged += new System.EventHandler(this.txtClaimCost_EditValueChanged);
            this.txtClaimCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClaimCost_KeyDown);
            this.txtClaimCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClaimCost_KeyPress);
            // 
            // txtReverseMoney
            // 
            this.txtReverseMoney.EditValue = "";
            this.txtReverseMoney.Location = new System.Drawing.Point(940, 159);
            this.txtReverseMoney.Name = "txtReverseMoney";
            this.txtReverseMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReverseMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReverseMoney.Properties.MaxLength = 6;
            this.txtReverseMoney.Size = new System.Drawing.Size(62, 26);
            this.txtReverseMoney.TabIndex = 8;
            this.txtReverseMoney.EditValueChanged += new System.EventHandler(this.txtReverseMoney_EditValueChanged);
            this.txtReverseMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReverseMoney_KeyDown);
            this.txtReverseMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReverseMoney_KeyPress);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(893, 108);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 19);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "金额：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(893, 163);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 19);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "金额：";
            // 
            // txtResult
            // 
            this.txtResult.EditValue = "";
            this.txtResult.Location = new System.Drawing.Point(7, 33);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.AcceptsReturn = false;
            this.txtResult.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtResult.Properties.Appearance.Options.UseFont = true;
            this.txtResult.Size = new System.Drawing.Size(996, 25);
            this.txtResult.TabIndex = 4;
            this.txtResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtResult_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 88;
            this.labelControl2.Text = "当前调查结果：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(732, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 19);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "网点：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl8.Location = new System.Drawing.Point(732, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 19);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "地点：";
            // 
            // btnAddPay
            // 
            this.btnAddPay.Location = new System.Drawing.Point(297, 498);
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Size = new System.Drawing.Size(75, 23);
            this.btnAddPay.TabIndex = 14;
            this.btnAddPay.Text = "保存";
            this.btnAddPay.Click += new System.EventHandler(this.btnAddPay_Click);
            // 
            // tb4
            // 
            this.tb4.Controls.Add(this.winGridViewPager1);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(1052, 532);
            this.tb4.Text = "货物流向";
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1026, 505);
            this.winGridViewPager1.TabIndex = 87;
            // 
            // tb5
            // 
            this.tb5.Controls.Add(this.winGridViewPager2);
            this.tb5.Name = "tb5";
            this.tb5.Size = new System.Drawing.Size(1052, 532);
            this.tb5.Text = "票据流向";
            // 
            // winGridViewPager2
            // 
            this.winGridViewPager2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager2.AppendedMenu = null;
            this.winGridViewPager2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager2.ColumnNameAlias")));
            this.winGridViewPager2.DataSource = null;
            this.winGridViewPager2.DisplayColumns = "";
            this.winGridViewPager2.Form_RegeditKey = "";
            this.winGridViewPager2.Location = new System.Drawing.Point(13, 13);
            this.winGridViewPager2.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager2.Name = "winGridViewPager2";
            this.winGridViewPager2.PrintTitle = "";
            this.winGridViewPager2.ShowAddMenu = true;
            this.winGridViewPager2.ShowCheckBox = false;
            this.winGridViewPager2.ShowDeleteMenu = true;
            this.winGridViewPager2.ShowEditMenu = true;
            this.winGridViewPager2.ShowExportButton = true;
            this.winGridViewPager2.Size = new System.Drawing.Size(1026, 505);
            this.winGridViewPager2.TabIndex = 12;
            // 
            // tb6
            // 
            this.tb6.Controls.Add(this.label2);
            this.tb6.Controls.Add(this.txtClaimDirect);
            this.tb6.Controls.Add(this.btnDirectSave);
            this.tb6.Controls.Add(this.winGridViewPager3);
            this.tb6.Name = "tb6";
            this.tb6.Size = new System.Drawing.Size(1052, 532);
            this.tb6.Text = "理赔流向";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(21, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "增加备注";
            // 
            // txtClaimDirect
            // 
            this.txtClaimDirect.Location = new System.Drawing.Point(99, 12);
            this.txtClaimDirect.Name = "txtClaimDirect";
            this.txtClaimDirect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimDirect.Properties.Appearance.Options.UseFont = true;
            this.txtClaimDirect.Size = new System.Drawing.Size(419, 26);
            this.txtClaimDirect.TabIndex = 14;
            // 
            // btnDirectSave
            // 
            this.btnDirectSave.Location = new System.Drawing.Point(547, 15);
            this.btnDirectSave.Name = "btnDirectSave";
            this.btnDirectSave.Size = new System.Drawing.Size(75, 23);
            this.btnDirectSave.TabIndex = 15;
            this.btnDirectSave.Text = "保存";
            this.btnDirectSave.Click += new System.EventHandler(this.btnDirectSave_Click);
            // 
            // winGridViewPager3
            // 
            this.winGridViewPager3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager3.AppendedMenu = null;
            this.winGridViewPager3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager3.ColumnNameAlias")));
            this.winGridViewPager3.DataSource = null;
            this.winGridViewPager3.DisplayColumns = "";
            this.winGridViewPager3.Form_RegeditKey = "";
            this.winGridViewPager3.Location = new System.Drawing.Point(13, 44);
            this.winGridViewPager3.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager3.Name = "winGridViewPager3";
            this.winGridViewPager3.PrintTitle = "";
            this.winGridViewPager3.ShowAddMenu = true;
            this.winGridViewPager3.ShowCheckBox = false;
            this.winGridViewPager3.ShowDeleteMenu = true;
            this.winGridViewPager3.ShowEditMenu = true;
            this.winGridViewPager3.ShowExportButton = true;
            this.winGridViewPager3.Size = new System.Drawing.Size(1026, 471);
            this.winGridViewPager3.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(258, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询 ";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(24, 14);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(48, 16);
            this.label66.TabIndex = 81;
            this.label66.Text = "票号:";
            // 
            // txtBillId
            // 
            this.txtBillId.Location = new System.Drawing.Point(78, 9);
            this.txtBillId.Name = "txtBillId";
            this.txtBillId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillId.Properties.Appearance.Options.UseFont = true;
            this.txtBillId.Size = new System.Drawing.Size(149, 26);
            this.txtBillId.TabIndex = 0;
            this.txtBillId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillId_KeyDown);
            // 
            // attachmentControl1
            // 
            this.attachmentControl1.AttachmentGUID = "d19a24f7-c5a8-4020-b458-1c6f7adc7d6e";
            this.attachmentControl1.Location = new System.Drawing.Point(699, 9);
            this.attachmentControl1.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachmentControl1.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachmentControl1.Name = "attachmentControl1";
            this.attachmentControl1.Size = new System.Drawing.Size(180, 25);
            this.attachmentControl1.TabIndex = 90;
            this.attachmentControl1.TipsContent = "共有【{0}】个附件";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // labClaimId
            // 
            this.labClaimId.Location = new System.Drawing.Point(465, 12);
            this.labClaimId.Name = "labClaimId";
            this.labClaimId.Size = new System.Drawing.Size(98, 14);
            this.labClaimId.TabIndex = 91;
            this.labClaimId.Text = "20150303224433";
            this.labClaimId.Visible = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "工号";
            this.gridColumn1.FieldName = "CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "姓名";
            this.gridColumn2.FieldName = "NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // btnBatchInsert
            // 
            this.btnBatchInsert.Location = new System.Drawing.Point(822, 218);
            this.btnBatchInsert.Name = "btnBatchInsert";
            this.btnBatchInsert.Size = new System.Drawing.Size(89, 23);
            this.btnBatchInsert.TabIndex = 13;
            this.btnBatchInsert.Text = "批量增加责任人";
            this.btnBatchInsert.Click += new System.EventHandler(this.btnBatchInsert_Click);
            // 
            // FrmClaimAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 608);
            this.Controls.Add(this.labClaimId);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.attachmentControl1);
            this.Controls.Add(this.txtBillId);
            this.Controls.Add(this.Claim);
            this.HelpButton = true;
            this.Name = "FrmClaimAdd";
            this.Text = "理赔处理";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmClaimAdd_HelpButtonClicked);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.Claim, 0);
            this.Controls.SetChildIndex(this.txtBillId, 0);
            this.Controls.SetChildIndex(this.attachmentControl1, 0);
            this.Controls.SetChildIndex(this.label66, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.labClaimId, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.tb3.ResumeLayout(false);
            this.tb2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSHlpdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshpflx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshsbje.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtshremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshplaceje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshstationje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).EndInit();
            this.Claim.ResumeLayout(false);
            this.tb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbJiZhang.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClaimId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimType.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            this.tb4.ResumeLayout(false);
            this.tb5.ResumeLayout(false);
            this.tb6.ResumeLayout(false);
            this.tb6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
