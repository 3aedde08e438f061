using System;

namespace Zendator.LMS.UI
{
	public partial class FrmClaimReport : global::MELNEMEX.Framework.BaseUI.BaseDock
	{
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Zendator.LMS.UI.FrmClaimReport));
			this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.tb3 = new global::DevExpress.XtraTab.XtraTabPage();
			this.userBill1 = new global::MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo();
			this.btnAudit = new global::DevExpress.XtraEditors.SimpleButton();
			this.Claim = new global::DevExpress.XtraTab.XtraTabControl();
			this.tb1 = new global::DevExpress.XtraTab.XtraTabPage();
			this.txtIsQuickClaims = new global::DevExpress.XtraEditors.RadioGroup();
			this.btnAddPay = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new global::DevExpress.XtraEditors.SimpleButton();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.lblBJTip = new global::DevExpress.XtraEditors.LabelControl();
			this.lblBJ = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblFreightName = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblCommision = new global::DevExpress.XtraEditors.LabelControl();
			this.lblMemo = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblCarriage = new global::DevExpress.XtraEditors.LabelControl();
			this.lblStation = new global::DevExpress.XtraEditors.LabelControl();
			this.lblFreightNum = new global::DevExpress.XtraEditors.LabelControl();
			this.lblBillID = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new global::DevExpress.XtraEditors.LabelControl();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.lblWorkerState = new global::DevExpress.XtraEditors.LabelControl();
			this.lblMoney2 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtDutyId = new global::Zendator.LMS.UI.CustomGridLookUpEdit();
			this.customGridLookUpEdit1View = new global::Zendator.LMS.UI.CustomGridView();
			this.txtDutyPerson = new global::Zendator.LMS.UI.CustomGridLookUpEdit();
			this.customGridView1 = new global::Zendator.LMS.UI.CustomGridView();
			this.txtDutyType = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDutyCost = new global::DevExpress.XtraEditors.TextEdit();
			this.lvDetail = new global::System.Windows.Forms.ListView();
			this.columnHeader1 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new global::System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new global::System.Windows.Forms.ColumnHeader();
			this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
			this.btnDelete = new global::DevExpress.XtraEditors.SimpleButton();
			this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new global::DevExpress.XtraEditors.LabelControl();
			this.btnBatchInsert = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnInsert = new global::DevExpress.XtraEditors.SimpleButton();
			this.groupBox5 = new global::System.Windows.Forms.GroupBox();
			this.bizAttachment1 = new global::Zendator.LMS.BizAttachment();
			this.txtReportContent = new global::DevExpress.XtraEditors.MemoEdit();
			this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
			this.groupBox3 = new global::System.Windows.Forms.GroupBox();
			this.lblshzrje = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtClaimantType = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.txtClaimCost = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblMoney = new global::DevExpress.XtraEditors.LabelControl();
			this.lblDeclareMoney2 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtReverseStation = new global::Zendator.LMS.UI.CustomGridLookUpEdit();
			this.customGridView3 = new global::Zendator.LMS.UI.CustomGridView();
			this.txtReverseMoney = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
			this.groupBox4 = new global::System.Windows.Forms.GroupBox();
			this.txtSurveyResult = new global::DevExpress.XtraEditors.MemoEdit();
			this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtResult = new global::DevExpress.XtraEditors.MemoEdit();
			this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
			this.groupBox6 = new global::System.Windows.Forms.GroupBox();
			this.labelControl38 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtReportDept = new global::DevExpress.XtraEditors.TextEdit();
			this.txtClaimType = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.txtReportPerson = new global::DevExpress.XtraEditors.TextEdit();
			this.txtMoney = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new global::DevExpress.XtraEditors.LabelControl();
			this.tb6 = new global::DevExpress.XtraTab.XtraTabPage();
			this.label2 = new global::System.Windows.Forms.Label();
			this.txtClaimDirect = new global::DevExpress.XtraEditors.TextEdit();
			this.btnDirectSave = new global::DevExpress.XtraEditors.SimpleButton();
			this.winGridView3 = new global::MELNEMEX.Pager.WinControl.WinGridView();
			this.tb4 = new global::DevExpress.XtraTab.XtraTabPage();
			this.winGridView1 = new global::MELNEMEX.Pager.WinControl.WinGridView();
			this.tb7 = new global::DevExpress.XtraTab.XtraTabPage();
			this.winGridView2 = new global::MELNEMEX.Pager.WinControl.WinGridView();
			this.btnCancelClaim = new global::DevExpress.XtraEditors.SimpleButton();
			this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuStrip2 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuStrip3 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.txtClaimId = new global::DevExpress.XtraEditors.TextEdit();
			this.label1 = new global::System.Windows.Forms.Label();
			this.btnSearch = new global::DevExpress.XtraEditors.SimpleButton();
			this.label66 = new global::System.Windows.Forms.Label();
			this.txtBillId = new global::DevExpress.XtraEditors.TextEdit();
			this.cbxClaimId = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.lblState = new global::System.Windows.Forms.Label();
			this.txtAttachGUID = new global::DevExpress.XtraEditors.TextEdit();
			this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
			this.btnUploadPic = new global::DevExpress.XtraEditors.SimpleButton();
			this.groupBox9 = new global::System.Windows.Forms.GroupBox();
			this.labelControl37 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtMemberID = new global::DevExpress.XtraEditors.TextEdit();
			this.txtPayeeMemo = new global::DevExpress.XtraEditors.MemoEdit();
			this.labelControl28 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblName = new global::DevExpress.XtraEditors.LabelControl();
			this.lblPhone = new global::DevExpress.XtraEditors.LabelControl();
			this.txtPayBankCard = new global::DevExpress.XtraEditors.TextEdit();
			this.txtPayeePaper = new global::DevExpress.XtraEditors.TextEdit();
			this.txtPayBank = new global::Zendator.LMS.UI.CustomGridLookUpEdit();
			this.customGridView2 = new global::Zendator.LMS.UI.CustomGridView();
			this.txtClaimantType2 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl29 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl30 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl31 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl32 = new global::DevExpress.XtraEditors.LabelControl();
			this.txtPayCardName = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl33 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl34 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl35 = new global::DevExpress.XtraEditors.LabelControl();
			this.groupBox8 = new global::System.Windows.Forms.GroupBox();
			this.labelControl36 = new global::DevExpress.XtraEditors.LabelControl();
			this.bizAttachmentPic = new global::Zendator.LMS.BizAttachment();
			this.lblTransState = new global::System.Windows.Forms.Label();
			this.txtGoodsClass = new global::DevExpress.XtraEditors.ComboBoxEdit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).BeginInit();
			this.tb3.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Claim).BeginInit();
			this.Claim.SuspendLayout();
			this.tb1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtIsQuickClaims.Properties).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyId.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridLookUpEdit1View).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyPerson.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyType.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyCost.Properties).BeginInit();
			this.groupBox5.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportContent.Properties).BeginInit();
			this.groupBox3.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimantType.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimCost.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReverseStation.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReverseMoney.Properties).BeginInit();
			this.groupBox4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtSurveyResult.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtResult.Properties).BeginInit();
			this.groupBox6.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportDept.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimType.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportPerson.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtMoney.Properties).BeginInit();
			this.tb6.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimDirect.Properties).BeginInit();
			this.tb4.SuspendLayout();
			this.tb7.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimId.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtBillId.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbxClaimId.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtAttachGUID.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtMemberID.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayeeMemo.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayBankCard.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayeePaper.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayBank.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimantType2.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayCardName.Properties).BeginInit();
			this.groupBox8.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtGoodsClass.Properties).BeginInit();
			base.SuspendLayout();
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(879, 55);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup2.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup1";
			this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
			this.layoutControlGroup2.Size = new global::System.Drawing.Size(879, 55);
			this.layoutControlGroup2.Text = "layoutControlGroup1";
			this.layoutControlGroup2.TextVisible = false;
			this.tb3.Appearance.PageClient.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
			this.tb3.Appearance.PageClient.Options.UseBackColor = true;
			this.tb3.Controls.Add(this.userBill1);
			this.tb3.Name = "tb3";
			this.tb3.Size = new global::System.Drawing.Size(1066, 638);
			this.tb3.Text = "票据信息";
			this.userBill1.Field = "BillID";
			this.userBill1.Location = new global::System.Drawing.Point(14, 3);
			this.userBill1.LoginUserStation = "";
			this.userBill1.Name = "userBill1";
			this.userBill1.Size = new global::System.Drawing.Size(797, 560);
			this.userBill1.TabIndex = 0;
			this.btnAudit.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.btnAudit.Location = new global::System.Drawing.Point(250, 606);
			this.btnAudit.Name = "btnAudit";
			this.btnAudit.Size = new global::System.Drawing.Size(121, 23);
			this.btnAudit.TabIndex = 85;
			this.btnAudit.Text = "调查结束提交审核";
			this.btnAudit.Click += new global::System.EventHandler(this.btnAudit_Click);
			this.Claim.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.Claim.Location = new global::System.Drawing.Point(2, 38);
			this.Claim.Name = "Claim";
			this.Claim.SelectedTabPage = this.tb1;
			this.Claim.Size = new global::System.Drawing.Size(1072, 667);
			this.Claim.TabIndex = 6;
			this.Claim.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[]
			{
				this.tb1,
				this.tb6,
				this.tb3,
				this.tb4,
				this.tb7
			});
			this.Claim.SelectedPageChanged += new global::DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
			this.tb1.Controls.Add(this.txtIsQuickClaims);
			this.tb1.Controls.Add(this.btnAudit);
			this.tb1.Controls.Add(this.btnAddPay);
			this.tb1.Controls.Add(this.btnClose);
			this.tb1.Controls.Add(this.groupBox2);
			this.tb1.Controls.Add(this.groupBox1);
			this.tb1.Controls.Add(this.groupBox5);
			this.tb1.Controls.Add(this.groupBox3);
			this.tb1.Controls.Add(this.groupBox4);
			this.tb1.Controls.Add(this.groupBox6);
			this.tb1.Name = "tb1";
			this.tb1.Size = new global::System.Drawing.Size(1066, 638);
			this.tb1.Text = "理赔处理";
			this.txtIsQuickClaims.EditValue = "0";
			this.txtIsQuickClaims.Location = new global::System.Drawing.Point(32, 600);
			this.txtIsQuickClaims.Name = "txtIsQuickClaims";
			this.txtIsQuickClaims.Properties.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.txtIsQuickClaims.Properties.Appearance.Options.UseForeColor = true;
			this.txtIsQuickClaims.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new global::DevExpress.XtraEditors.Controls.RadioGroupItem("0", "常规理赔"),
				new global::DevExpress.XtraEditors.Controls.RadioGroupItem("1", "快速理赔")
			});
			this.txtIsQuickClaims.Size = new global::System.Drawing.Size(181, 31);
			this.txtIsQuickClaims.TabIndex = 126;
			this.txtIsQuickClaims.SelectedIndexChanged += new global::System.EventHandler(this.txtIsQuickClaims_SelectedIndexChanged);
			this.btnAddPay.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.btnAddPay.Location = new global::System.Drawing.Point(507, 606);
			this.btnAddPay.Name = "btnAddPay";
			this.btnAddPay.Size = new global::System.Drawing.Size(121, 23);
			this.btnAddPay.TabIndex = 14;
			this.btnAddPay.Text = "保存调查记录";
			this.btnAddPay.Click += new global::System.EventHandler(this.btnAddPay_Click);
			this.btnClose.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.Location = new global::System.Drawing.Point(904, 606);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new global::System.Drawing.Size(118, 23);
			this.btnClose.TabIndex = 123;
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
			this.groupBox2.Controls.Add(this.lblBJTip);
			this.groupBox2.Controls.Add(this.lblBJ);
			this.groupBox2.Controls.Add(this.labelControl26);
			this.groupBox2.Controls.Add(this.lblFreightName);
			this.groupBox2.Controls.Add(this.labelControl27);
			this.groupBox2.Controls.Add(this.lblCommision);
			this.groupBox2.Controls.Add(this.lblMemo);
			this.groupBox2.Controls.Add(this.labelControl21);
			this.groupBox2.Controls.Add(this.lblCarriage);
			this.groupBox2.Controls.Add(this.lblStation);
			this.groupBox2.Controls.Add(this.lblFreightNum);
			this.groupBox2.Controls.Add(this.lblBillID);
			this.groupBox2.Controls.Add(this.labelControl17);
			this.groupBox2.Location = new global::System.Drawing.Point(7, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new global::System.Drawing.Size(368, 128);
			this.groupBox2.TabIndex = 91;
			this.groupBox2.TabStop = false;
			this.lblBJTip.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblBJTip.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblBJTip.Location = new global::System.Drawing.Point(250, 16);
			this.lblBJTip.Name = "lblBJTip";
			this.lblBJTip.Size = new global::System.Drawing.Size(33, 17);
			this.lblBJTip.TabIndex = 108;
			this.lblBJTip.Text = "保价:";
			this.lblBJ.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblBJ.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblBJ.Location = new global::System.Drawing.Point(286, 17);
			this.lblBJ.Name = "lblBJ";
			this.lblBJ.Size = new global::System.Drawing.Size(14, 16);
			this.lblBJ.TabIndex = 108;
			this.lblBJ.Text = "20";
			this.labelControl26.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl26.Location = new global::System.Drawing.Point(7, 61);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new global::System.Drawing.Size(33, 17);
			this.labelControl26.TabIndex = 107;
			this.labelControl26.Text = "货名:";
			this.lblFreightName.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblFreightName.Location = new global::System.Drawing.Point(47, 61);
			this.lblFreightName.Name = "lblFreightName";
			this.lblFreightName.Size = new global::System.Drawing.Size(28, 17);
			this.lblFreightName.TabIndex = 107;
			this.lblFreightName.Text = "农药";
			this.labelControl27.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl27.Location = new global::System.Drawing.Point(156, 84);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new global::System.Drawing.Size(33, 17);
			this.labelControl27.TabIndex = 106;
			this.labelControl27.Text = "货款:";
			this.lblCommision.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblCommision.Location = new global::System.Drawing.Point(191, 85);
			this.lblCommision.Name = "lblCommision";
			this.lblCommision.Size = new global::System.Drawing.Size(28, 16);
			this.lblCommision.TabIndex = 106;
			this.lblCommision.Text = "3000";
			this.lblMemo.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblMemo.Location = new global::System.Drawing.Point(45, 106);
			this.lblMemo.Name = "lblMemo";
			this.lblMemo.Size = new global::System.Drawing.Size(33, 17);
			this.lblMemo.TabIndex = 105;
			this.lblMemo.Text = "备注:";
			this.labelControl21.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl21.Location = new global::System.Drawing.Point(8, 106);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new global::System.Drawing.Size(33, 17);
			this.labelControl21.TabIndex = 105;
			this.labelControl21.Text = "备注:";
			this.lblCarriage.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblCarriage.Location = new global::System.Drawing.Point(8, 83);
			this.lblCarriage.Name = "lblCarriage";
			this.lblCarriage.Size = new global::System.Drawing.Size(49, 17);
			this.lblCarriage.TabIndex = 105;
			this.lblCarriage.Text = "提付:20";
			this.lblStation.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblStation.Location = new global::System.Drawing.Point(8, 39);
			this.lblStation.Name = "lblStation";
			this.lblStation.Size = new global::System.Drawing.Size(70, 17);
			this.lblStation.TabIndex = 101;
			this.lblStation.Text = "洛阳→新郑";
			this.lblFreightNum.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.lblFreightNum.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblFreightNum.Location = new global::System.Drawing.Point(151, 14);
			this.lblFreightNum.Name = "lblFreightNum";
			this.lblFreightNum.Size = new global::System.Drawing.Size(38, 19);
			this.lblFreightNum.TabIndex = 100;
			this.lblFreightNum.Text = "- 100";
			this.lblBillID.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.lblBillID.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblBillID.Location = new global::System.Drawing.Point(48, 14);
			this.lblBillID.Name = "lblBillID";
			this.lblBillID.Size = new global::System.Drawing.Size(99, 19);
			this.lblBillID.TabIndex = 100;
			this.lblBillID.Text = "12345678901";
			this.labelControl17.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl17.Location = new global::System.Drawing.Point(8, 16);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new global::System.Drawing.Size(33, 17);
			this.labelControl17.TabIndex = 99;
			this.labelControl17.Text = "票号:";
			this.groupBox1.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.lblWorkerState);
			this.groupBox1.Controls.Add(this.lblMoney2);
			this.groupBox1.Controls.Add(this.labelControl23);
			this.groupBox1.Controls.Add(this.txtDutyId);
			this.groupBox1.Controls.Add(this.txtDutyPerson);
			this.groupBox1.Controls.Add(this.txtDutyType);
			this.groupBox1.Controls.Add(this.txtDutyCost);
			this.groupBox1.Controls.Add(this.lvDetail);
			this.groupBox1.Controls.Add(this.labelControl12);
			this.groupBox1.Controls.Add(this.labelControl13);
			this.groupBox1.Controls.Add(this.btnDelete);
			this.groupBox1.Controls.Add(this.labelControl14);
			this.groupBox1.Controls.Add(this.labelControl15);
			this.groupBox1.Controls.Add(this.btnBatchInsert);
			this.groupBox1.Controls.Add(this.btnInsert);
			this.groupBox1.Location = new global::System.Drawing.Point(635, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new global::System.Drawing.Size(426, 431);
			this.groupBox1.TabIndex = 94;
			this.groupBox1.TabStop = false;
			this.lblWorkerState.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.lblWorkerState.Location = new global::System.Drawing.Point(276, 328);
			this.lblWorkerState.Name = "lblWorkerState";
			this.lblWorkerState.Size = new global::System.Drawing.Size(0, 19);
			this.lblWorkerState.TabIndex = 123;
			this.lblMoney2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 18f);
			this.lblMoney2.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblMoney2.Location = new global::System.Drawing.Point(339, 6);
			this.lblMoney2.Name = "lblMoney2";
			this.lblMoney2.Size = new global::System.Drawing.Size(13, 29);
			this.lblMoney2.TabIndex = 122;
			this.lblMoney2.Text = "0";
			this.labelControl23.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.labelControl23.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(32, 31, 53);
			this.labelControl23.Location = new global::System.Drawing.Point(268, 11);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new global::System.Drawing.Size(80, 19);
			this.labelControl23.TabIndex = 121;
			this.labelControl23.Text = "责任总额：";
			this.txtDutyId.DisableAddNew = false;
			this.txtDutyId.EditValue = "";
			this.txtDutyId.Location = new global::System.Drawing.Point(118, 351);
			this.txtDutyId.Name = "txtDutyId";
			this.txtDutyId.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtDutyId.Properties.Appearance.Options.UseFont = true;
			this.txtDutyId.Properties.AutoComplete = false;
			this.txtDutyId.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtDutyId.Properties.ImmediatePopup = true;
			this.txtDutyId.Properties.NullText = "";
			this.txtDutyId.Properties.PopupFilterMode = global::DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.txtDutyId.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtDutyId.Properties.ValidateOnEnterKey = true;
			this.txtDutyId.Properties.View = this.customGridLookUpEdit1View;
			this.txtDutyId.Size = new global::System.Drawing.Size(106, 26);
			this.txtDutyId.TabIndex = 10;
			this.txtDutyId.EditValueChanged += new global::System.EventHandler(this.txtDutyId_EditValueChanged);
			this.txtDutyId.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDutyId_KeyDown);
			this.customGridLookUpEdit1View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
			this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.txtDutyPerson.DisableAddNew = false;
			this.txtDutyPerson.EditValue = "";
			this.txtDutyPerson.Location = new global::System.Drawing.Point(230, 351);
			this.txtDutyPerson.Name = "txtDutyPerson";
			this.txtDutyPerson.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtDutyPerson.Properties.Appearance.Options.UseFont = true;
			this.txtDutyPerson.Properties.AutoComplete = false;
			this.txtDutyPerson.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtDutyPerson.Properties.ImmediatePopup = true;
			this.txtDutyPerson.Properties.NullText = "";
			this.txtDutyPerson.Properties.PopupFilterMode = global::DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.txtDutyPerson.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtDutyPerson.Properties.ValidateOnEnterKey = true;
			this.txtDutyPerson.Properties.View = this.customGridView1;
			this.txtDutyPerson.Size = new global::System.Drawing.Size(106, 26);
			this.txtDutyPerson.TabIndex = 11;
			this.txtDutyPerson.EditValueChanged += new global::System.EventHandler(this.txtDutyPerson_EditValueChanged);
			this.txtDutyPerson.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDutyPerson_KeyDown);
			this.customGridView1.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.customGridView1.Name = "customGridView1";
			this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridView1.OptionsView.ShowGroupPanel = false;
			this.txtDutyType.Location = new global::System.Drawing.Point(6, 351);
			this.txtDutyType.Name = "txtDutyType";
			this.txtDutyType.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtDutyType.Properties.Appearance.Options.UseFont = true;
			this.txtDutyType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtDutyType.Properties.Items.AddRange(new object[]
			{
				"网点",
				"分拣中心",
				"运输车辆",
				"装卸班组"
			});
			this.txtDutyType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtDutyType.Size = new global::System.Drawing.Size(106, 26);
			this.txtDutyType.TabIndex = 9;
			this.txtDutyType.SelectedIndexChanged += new global::System.EventHandler(this.txtDutyType_SelectedIndexChanged);
			this.txtDutyType.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDutyType_KeyDown);
			this.txtDutyCost.EditValue = "";
			this.txtDutyCost.Location = new global::System.Drawing.Point(342, 351);
			this.txtDutyCost.Name = "txtDutyCost";
			this.txtDutyCost.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtDutyCost.Properties.Appearance.Options.UseFont = true;
			this.txtDutyCost.Size = new global::System.Drawing.Size(76, 26);
			this.txtDutyCost.TabIndex = 12;
			this.txtDutyCost.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtDutyCost_KeyDown);
			this.txtDutyCost.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtDutyCost_KeyPress);
			this.lvDetail.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6
			});
			this.lvDetail.Font = new global::System.Drawing.Font("Tahoma", 9f);
			this.lvDetail.FullRowSelect = true;
			this.lvDetail.GridLines = true;
			this.lvDetail.HideSelection = false;
			this.lvDetail.LabelEdit = true;
			this.lvDetail.Location = new global::System.Drawing.Point(6, 36);
			this.lvDetail.Name = "lvDetail";
			this.lvDetail.Size = new global::System.Drawing.Size(413, 284);
			this.lvDetail.TabIndex = 103;
			this.lvDetail.UseCompatibleStateImageBehavior = false;
			this.lvDetail.View = global::System.Windows.Forms.View.Details;
			this.lvDetail.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
			this.columnHeader1.Text = "责任方";
			this.columnHeader2.Text = "单位编号";
			this.columnHeader2.Width = 80;
			this.columnHeader3.Text = "单位名称";
			this.columnHeader3.Width = 90;
			this.columnHeader4.Text = "工号";
			this.columnHeader4.Width = 50;
			this.columnHeader5.Text = "责任人";
			this.columnHeader5.Width = 70;
			this.columnHeader6.Text = "金额";
			this.columnHeader6.Width = 50;
			this.labelControl12.Location = new global::System.Drawing.Point(7, 331);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new global::System.Drawing.Size(36, 14);
			this.labelControl12.TabIndex = 105;
			this.labelControl12.Text = "责任方";
			this.labelControl13.Location = new global::System.Drawing.Point(118, 330);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new global::System.Drawing.Size(24, 14);
			this.labelControl13.TabIndex = 109;
			this.labelControl13.Text = "单位";
			this.btnDelete.Location = new global::System.Drawing.Point(342, 389);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new global::System.Drawing.Size(76, 23);
			this.btnDelete.TabIndex = 16;
			this.btnDelete.Text = "删除责任";
			this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
			this.labelControl14.Location = new global::System.Drawing.Point(230, 331);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new global::System.Drawing.Size(36, 14);
			this.labelControl14.TabIndex = 110;
			this.labelControl14.Text = "责任人";
			this.labelControl15.Location = new global::System.Drawing.Point(342, 331);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new global::System.Drawing.Size(24, 14);
			this.labelControl15.TabIndex = 111;
			this.labelControl15.Text = "金额";
			this.btnBatchInsert.Location = new global::System.Drawing.Point(27, 389);
			this.btnBatchInsert.Name = "btnBatchInsert";
			this.btnBatchInsert.Size = new global::System.Drawing.Size(75, 23);
			this.btnBatchInsert.TabIndex = 13;
			this.btnBatchInsert.Text = "批量添加";
			this.btnBatchInsert.Click += new global::System.EventHandler(this.btnBatchInsert_Click);
			this.btnInsert.Location = new global::System.Drawing.Point(230, 389);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new global::System.Drawing.Size(75, 23);
			this.btnInsert.TabIndex = 13;
			this.btnInsert.Text = "增加责任";
			this.btnInsert.Click += new global::System.EventHandler(this.btnInsert_Click);
			this.groupBox5.Controls.Add(this.bizAttachment1);
			this.groupBox5.Controls.Add(this.txtReportContent);
			this.groupBox5.Controls.Add(this.labelControl9);
			this.groupBox5.Location = new global::System.Drawing.Point(7, 225);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new global::System.Drawing.Size(368, 371);
			this.groupBox5.TabIndex = 122;
			this.groupBox5.TabStop = false;
			this.bizAttachment1.AttachmentDirectory = "业务附件\\20210529";
			this.bizAttachment1.AttachmentGUID = null;
			this.bizAttachment1.Location = new global::System.Drawing.Point(6, 169);
			this.bizAttachment1.Name = "bizAttachment1";
			this.bizAttachment1.OwerId = null;
			this.bizAttachment1.ShowDelete = true;
			this.bizAttachment1.ShowUpload = true;
			this.bizAttachment1.Size = new global::System.Drawing.Size(362, 200);
			this.bizAttachment1.TabIndex = 122;
			this.bizAttachment1.UserId = null;
			this.txtReportContent.EditValue = "";
			this.txtReportContent.Location = new global::System.Drawing.Point(6, 34);
			this.txtReportContent.Name = "txtReportContent";
			this.txtReportContent.Properties.AcceptsReturn = false;
			this.txtReportContent.Properties.MaxLength = 250;
			this.txtReportContent.Size = new global::System.Drawing.Size(362, 131);
			this.txtReportContent.TabIndex = 120;
			this.txtReportContent.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtReportContent_KeyDown);
			this.labelControl9.Location = new global::System.Drawing.Point(7, 14);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new global::System.Drawing.Size(60, 14);
			this.labelControl9.TabIndex = 121;
			this.labelControl9.Text = "报案内容：";
			this.groupBox3.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.groupBox3.Controls.Add(this.lblshzrje);
			this.groupBox3.Controls.Add(this.labelControl25);
			this.groupBox3.Controls.Add(this.txtClaimantType);
			this.groupBox3.Controls.Add(this.txtClaimCost);
			this.groupBox3.Controls.Add(this.labelControl24);
			this.groupBox3.Controls.Add(this.lblMoney);
			this.groupBox3.Controls.Add(this.lblDeclareMoney2);
			this.groupBox3.Controls.Add(this.labelControl22);
			this.groupBox3.Controls.Add(this.labelControl16);
			this.groupBox3.Controls.Add(this.labelControl6);
			this.groupBox3.Controls.Add(this.labelControl1);
			this.groupBox3.Controls.Add(this.txtReverseStation);
			this.groupBox3.Controls.Add(this.txtReverseMoney);
			this.groupBox3.Controls.Add(this.labelControl3);
			this.groupBox3.Controls.Add(this.labelControl20);
			this.groupBox3.Controls.Add(this.labelControl4);
			this.groupBox3.Controls.Add(this.labelControl11);
			this.groupBox3.Controls.Add(this.labelControl10);
			this.groupBox3.Location = new global::System.Drawing.Point(638, 426);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new global::System.Drawing.Size(425, 171);
			this.groupBox3.TabIndex = 95;
			this.groupBox3.TabStop = false;
			this.lblshzrje.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.lblshzrje.Appearance.Font = new global::System.Drawing.Font("Tahoma", 15f);
			this.lblshzrje.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblshzrje.Location = new global::System.Drawing.Point(357, 12);
			this.lblshzrje.Name = "lblshzrje";
			this.lblshzrje.Size = new global::System.Drawing.Size(11, 24);
			this.lblshzrje.TabIndex = 124;
			this.lblshzrje.Text = "0";
			this.labelControl25.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl25.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(128, 128, 255);
			this.labelControl25.Location = new global::System.Drawing.Point(16, 46);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new global::System.Drawing.Size(392, 14);
			this.labelControl25.TabIndex = 123;
			this.labelControl25.Text = "--------------------------------------------------------------------------------------------------";
			this.txtClaimantType.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.txtClaimantType.EditValue = "发货人";
			this.txtClaimantType.Location = new global::System.Drawing.Point(187, 69);
			this.txtClaimantType.Name = "txtClaimantType";
			this.txtClaimantType.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimantType.Properties.Appearance.Options.UseFont = true;
			this.txtClaimantType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtClaimantType.Properties.Items.AddRange(new object[]
			{
				"发货人",
				"收货人"
			});
			this.txtClaimantType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtClaimantType.Size = new global::System.Drawing.Size(115, 26);
			this.txtClaimantType.TabIndex = 122;
			this.txtClaimantType.SelectedValueChanged += new global::System.EventHandler(this.txtClaimantType_SelectedValueChanged);
			this.txtClaimCost.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.txtClaimCost.EditValue = "";
			this.txtClaimCost.Location = new global::System.Drawing.Point(355, 69);
			this.txtClaimCost.Name = "txtClaimCost";
			this.txtClaimCost.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimCost.Properties.Appearance.Options.UseFont = true;
			this.txtClaimCost.Properties.MaxLength = 6;
			this.txtClaimCost.Properties.NullText = "0";
			this.txtClaimCost.Size = new global::System.Drawing.Size(62, 26);
			this.txtClaimCost.TabIndex = 6;
			this.txtClaimCost.EditValueChanged += new global::System.EventHandler(this.txtClaimCost_EditValueChanged);
			this.txtClaimCost.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtClaimCost_KeyDown);
			this.txtClaimCost.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtClaimCost_KeyPress);
			this.labelControl24.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl24.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.labelControl24.Location = new global::System.Drawing.Point(308, 76);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new global::System.Drawing.Size(48, 19);
			this.labelControl24.TabIndex = 121;
			this.labelControl24.Text = "金额：";
			this.lblMoney.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.lblMoney.Appearance.Font = new global::System.Drawing.Font("Tahoma", 15f);
			this.lblMoney.Appearance.ForeColor = global::System.Drawing.Color.Red;
			this.lblMoney.Location = new global::System.Drawing.Point(213, 12);
			this.lblMoney.Name = "lblMoney";
			this.lblMoney.Size = new global::System.Drawing.Size(11, 24);
			this.lblMoney.TabIndex = 120;
			this.lblMoney.Text = "0";
			this.lblDeclareMoney2.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.lblDeclareMoney2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.lblDeclareMoney2.Location = new global::System.Drawing.Point(80, 15);
			this.lblDeclareMoney2.Name = "lblDeclareMoney2";
			this.lblDeclareMoney2.Size = new global::System.Drawing.Size(9, 19);
			this.lblDeclareMoney2.TabIndex = 119;
			this.lblDeclareMoney2.Text = "0";
			this.labelControl22.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl22.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl22.Location = new global::System.Drawing.Point(13, 16);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl22.TabIndex = 118;
			this.labelControl22.Text = "报案金额：";
			this.labelControl16.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl16.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl16.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(32, 31, 53);
			this.labelControl16.Location = new global::System.Drawing.Point(148, 16);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl16.TabIndex = 117;
			this.labelControl16.Text = "责任总额：";
			this.labelControl6.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl6.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(32, 31, 53);
			this.labelControl6.Location = new global::System.Drawing.Point(43, 129);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new global::System.Drawing.Size(70, 14);
			this.labelControl6.TabIndex = 116;
			this.labelControl6.Text = "(第二领款人)";
			this.labelControl1.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl1.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(32, 31, 53);
			this.labelControl1.Location = new global::System.Drawing.Point(26, 79);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new global::System.Drawing.Size(70, 14);
			this.labelControl1.TabIndex = 115;
			this.labelControl1.Text = "(第一领款人)";
			this.txtReverseStation.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.txtReverseStation.DisableAddNew = false;
			this.txtReverseStation.Location = new global::System.Drawing.Point(187, 121);
			this.txtReverseStation.Name = "txtReverseStation";
			this.txtReverseStation.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtReverseStation.Properties.Appearance.Options.UseFont = true;
			this.txtReverseStation.Properties.AutoComplete = false;
			this.txtReverseStation.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtReverseStation.Properties.ImmediatePopup = true;
			this.txtReverseStation.Properties.NullText = "";
			this.txtReverseStation.Properties.PopupFilterMode = global::DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.txtReverseStation.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtReverseStation.Properties.ValidateOnEnterKey = true;
			this.txtReverseStation.Properties.View = this.customGridView3;
			this.txtReverseStation.Size = new global::System.Drawing.Size(116, 26);
			this.txtReverseStation.TabIndex = 7;
			this.txtReverseStation.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtReverseStation_KeyDown);
			this.customGridView3.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.customGridView3.Name = "customGridView3";
			this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridView3.OptionsView.ShowGroupPanel = false;
			this.txtReverseMoney.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.txtReverseMoney.EditValue = "";
			this.txtReverseMoney.Location = new global::System.Drawing.Point(355, 120);
			this.txtReverseMoney.Name = "txtReverseMoney";
			this.txtReverseMoney.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtReverseMoney.Properties.Appearance.Options.UseFont = true;
			this.txtReverseMoney.Properties.MaxLength = 6;
			this.txtReverseMoney.Size = new global::System.Drawing.Size(62, 26);
			this.txtReverseMoney.TabIndex = 8;
			this.txtReverseMoney.EditValueChanged += new global::System.EventHandler(this.txtReverseMoney_EditValueChanged);
			this.txtReverseMoney.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtReverseMoney_KeyDown);
			this.txtReverseMoney.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtReverseMoney_KeyPress);
			this.labelControl3.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.labelControl3.Location = new global::System.Drawing.Point(133, 124);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new global::System.Drawing.Size(48, 19);
			this.labelControl3.TabIndex = 12;
			this.labelControl3.Text = "网点：";
			this.labelControl20.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl20.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl20.Location = new global::System.Drawing.Point(290, 16);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl20.TabIndex = 111;
			this.labelControl20.Text = "赔付总额：";
			this.labelControl4.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl4.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.labelControl4.Location = new global::System.Drawing.Point(308, 124);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new global::System.Drawing.Size(48, 19);
			this.labelControl4.TabIndex = 16;
			this.labelControl4.Text = "金额：";
			this.labelControl11.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl11.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(128, 128, 255);
			this.labelControl11.Location = new global::System.Drawing.Point(15, 101);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new global::System.Drawing.Size(392, 14);
			this.labelControl11.TabIndex = 102;
			this.labelControl11.Text = "--------------------------------------------------------------------------------------------------";
			this.labelControl10.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.labelControl10.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.labelControl10.Location = new global::System.Drawing.Point(101, 76);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new global::System.Drawing.Size(80, 19);
			this.labelControl10.TabIndex = 16;
			this.labelControl10.Text = "赔付客户：";
			this.groupBox4.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.groupBox4.Controls.Add(this.txtSurveyResult);
			this.groupBox4.Controls.Add(this.labelControl5);
			this.groupBox4.Controls.Add(this.txtResult);
			this.groupBox4.Controls.Add(this.labelControl2);
			this.groupBox4.Location = new global::System.Drawing.Point(375, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new global::System.Drawing.Size(261, 594);
			this.groupBox4.TabIndex = 92;
			this.groupBox4.TabStop = false;
			this.txtSurveyResult.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.txtSurveyResult.Location = new global::System.Drawing.Point(7, 36);
			this.txtSurveyResult.Name = "txtSurveyResult";
			this.txtSurveyResult.Properties.ReadOnly = true;
			this.txtSurveyResult.Size = new global::System.Drawing.Size(247, 344);
			this.txtSurveyResult.TabIndex = 100;
			this.labelControl5.Location = new global::System.Drawing.Point(7, 15);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new global::System.Drawing.Size(84, 14);
			this.labelControl5.TabIndex = 99;
			this.labelControl5.Text = "以往调查记录：";
			this.txtResult.Anchor = ((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.txtResult.EditValue = "";
			this.txtResult.Location = new global::System.Drawing.Point(6, 423);
			this.txtResult.Name = "txtResult";
			this.txtResult.Properties.AcceptsReturn = false;
			this.txtResult.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtResult.Properties.Appearance.Options.UseFont = true;
			this.txtResult.Properties.MaxLength = 100;
			this.txtResult.Size = new global::System.Drawing.Size(247, 159);
			this.txtResult.TabIndex = 4;
			this.labelControl2.Location = new global::System.Drawing.Point(6, 397);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new global::System.Drawing.Size(84, 14);
			this.labelControl2.TabIndex = 88;
			this.labelControl2.Text = "当前调查结果：";
			this.groupBox6.Controls.Add(this.labelControl38);
			this.groupBox6.Controls.Add(this.txtReportDept);
			this.groupBox6.Controls.Add(this.txtClaimType);
			this.groupBox6.Controls.Add(this.txtReportPerson);
			this.groupBox6.Controls.Add(this.txtMoney);
			this.groupBox6.Controls.Add(this.labelControl8);
			this.groupBox6.Controls.Add(this.labelControl18);
			this.groupBox6.Controls.Add(this.labelControl7);
			this.groupBox6.Controls.Add(this.labelControl19);
			this.groupBox6.Controls.Add(this.txtGoodsClass);
			this.groupBox6.Location = new global::System.Drawing.Point(7, 126);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new global::System.Drawing.Size(368, 110);
			this.groupBox6.TabIndex = 125;
			this.groupBox6.TabStop = false;
			this.labelControl38.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl38.Location = new global::System.Drawing.Point(4, 74);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl38.TabIndex = 123;
			this.labelControl38.Text = "货物类型：";
			this.txtReportDept.EditValue = "";
			this.txtReportDept.Enabled = false;
			this.txtReportDept.Location = new global::System.Drawing.Point(75, 13);
			this.txtReportDept.Name = "txtReportDept";
			this.txtReportDept.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtReportDept.Properties.Appearance.Options.UseFont = true;
			this.txtReportDept.Properties.MaxLength = 6;
			this.txtReportDept.Size = new global::System.Drawing.Size(131, 26);
			this.txtReportDept.TabIndex = 122;
			this.txtClaimType.Location = new global::System.Drawing.Point(75, 42);
			this.txtClaimType.Name = "txtClaimType";
			this.txtClaimType.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimType.Properties.Appearance.Options.UseFont = true;
			this.txtClaimType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtClaimType.Properties.DropDownRows = 9;
			this.txtClaimType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtClaimType.Size = new global::System.Drawing.Size(131, 26);
			this.txtClaimType.TabIndex = 121;
			this.txtClaimType.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtClaimType_KeyDown);
			this.txtReportPerson.EditValue = "";
			this.txtReportPerson.Location = new global::System.Drawing.Point(284, 13);
			this.txtReportPerson.Name = "txtReportPerson";
			this.txtReportPerson.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtReportPerson.Properties.Appearance.Options.UseFont = true;
			this.txtReportPerson.Properties.MaxLength = 6;
			this.txtReportPerson.Size = new global::System.Drawing.Size(80, 26);
			this.txtReportPerson.TabIndex = 120;
			this.txtReportPerson.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtReportPerson_KeyDown);
			this.txtMoney.EditValue = "";
			this.txtMoney.Location = new global::System.Drawing.Point(284, 42);
			this.txtMoney.Name = "txtMoney";
			this.txtMoney.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtMoney.Properties.Appearance.Options.UseFont = true;
			this.txtMoney.Properties.MaxLength = 6;
			this.txtMoney.Size = new global::System.Drawing.Size(80, 26);
			this.txtMoney.TabIndex = 120;
			this.txtMoney.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
			this.labelControl8.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl8.Location = new global::System.Drawing.Point(4, 19);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl8.TabIndex = 116;
			this.labelControl8.Text = "报案单位：";
			this.labelControl18.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl18.Location = new global::System.Drawing.Point(210, 47);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl18.TabIndex = 112;
			this.labelControl18.Text = "报案金额：";
			this.labelControl7.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl7.Location = new global::System.Drawing.Point(226, 19);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new global::System.Drawing.Size(56, 17);
			this.labelControl7.TabIndex = 117;
			this.labelControl7.Text = "报案人：";
			this.labelControl19.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl19.Location = new global::System.Drawing.Point(4, 47);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl19.TabIndex = 107;
			this.labelControl19.Text = "赔付类型：";
			this.tb6.Controls.Add(this.label2);
			this.tb6.Controls.Add(this.txtClaimDirect);
			this.tb6.Controls.Add(this.btnDirectSave);
			this.tb6.Controls.Add(this.winGridView3);
			this.tb6.Name = "tb6";
			this.tb6.Size = new global::System.Drawing.Size(1066, 638);
			this.tb6.Text = "理赔流向";
			this.label2.AutoSize = true;
			this.label2.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label2.Location = new global::System.Drawing.Point(16, 17);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(72, 16);
			this.label2.TabIndex = 43;
			this.label2.Text = "增加备注";
			this.txtClaimDirect.Location = new global::System.Drawing.Point(94, 12);
			this.txtClaimDirect.Name = "txtClaimDirect";
			this.txtClaimDirect.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimDirect.Properties.Appearance.Options.UseFont = true;
			this.txtClaimDirect.Size = new global::System.Drawing.Size(419, 26);
			this.txtClaimDirect.TabIndex = 41;
			this.btnDirectSave.Location = new global::System.Drawing.Point(542, 13);
			this.btnDirectSave.Name = "btnDirectSave";
			this.btnDirectSave.Size = new global::System.Drawing.Size(75, 23);
			this.btnDirectSave.TabIndex = 42;
			this.btnDirectSave.Text = "保存";
			this.btnDirectSave.Click += new global::System.EventHandler(this.btnDirectSave_Click);
			this.winGridView3.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.winGridView3.AppendedMenu = null;
			this.winGridView3.ColumnNameAlias = (global::System.Collections.Generic.Dictionary<string, string>)resources.GetObject("winGridView3.ColumnNameAlias");
			this.winGridView3.DataSource = null;
			this.winGridView3.DisplayColumns = " ";
			this.winGridView3.Form_RegeditKey = "";
			this.winGridView3.Location = new global::System.Drawing.Point(13, 44);
			this.winGridView3.Name = "winGridView3";
			this.winGridView3.PrintTitle = "  ";
			this.winGridView3.ShowAddMenu = false;
			this.winGridView3.ShowCheckBox = false;
			this.winGridView3.ShowDeleteMenu = false;
			this.winGridView3.ShowEditMenu = false;
			this.winGridView3.ShowExportButton = true;
			this.winGridView3.Size = new global::System.Drawing.Size(1050, 575);
			this.winGridView3.TabIndex = 40;
			this.tb4.Controls.Add(this.winGridView1);
			this.tb4.Name = "tb4";
			this.tb4.Size = new global::System.Drawing.Size(1066, 638);
			this.tb4.Text = "货物流向";
			this.winGridView1.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.winGridView1.AppendedMenu = null;
			this.winGridView1.ColumnNameAlias = (global::System.Collections.Generic.Dictionary<string, string>)resources.GetObject("winGridView1.ColumnNameAlias");
			this.winGridView1.DataSource = null;
			this.winGridView1.DisplayColumns = " ";
			this.winGridView1.Form_RegeditKey = "";
			this.winGridView1.Location = new global::System.Drawing.Point(13, 13);
			this.winGridView1.Name = "winGridView1";
			this.winGridView1.PrintTitle = "  ";
			this.winGridView1.ShowAddMenu = false;
			this.winGridView1.ShowCheckBox = false;
			this.winGridView1.ShowDeleteMenu = false;
			this.winGridView1.ShowEditMenu = false;
			this.winGridView1.ShowExportButton = true;
			this.winGridView1.Size = new global::System.Drawing.Size(1050, 606);
			this.winGridView1.TabIndex = 41;
			this.tb7.Controls.Add(this.winGridView2);
			this.tb7.Name = "tb7";
			this.tb7.Size = new global::System.Drawing.Size(1066, 638);
			this.tb7.Text = "票据流向";
			this.winGridView2.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right);
			this.winGridView2.AppendedMenu = null;
			this.winGridView2.ColumnNameAlias = (global::System.Collections.Generic.Dictionary<string, string>)resources.GetObject("winGridView2.ColumnNameAlias");
			this.winGridView2.DataSource = null;
			this.winGridView2.DisplayColumns = " ";
			this.winGridView2.Form_RegeditKey = "";
			this.winGridView2.Location = new global::System.Drawing.Point(13, 13);
			this.winGridView2.Name = "winGridView2";
			this.winGridView2.PrintTitle = "  ";
			this.winGridView2.ShowAddMenu = false;
			this.winGridView2.ShowCheckBox = false;
			this.winGridView2.ShowDeleteMenu = false;
			this.winGridView2.ShowEditMenu = false;
			this.winGridView2.ShowExportButton = true;
			this.winGridView2.Size = new global::System.Drawing.Size(1050, 606);
			this.winGridView2.TabIndex = 41;
			this.btnCancelClaim.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
			this.btnCancelClaim.Location = new global::System.Drawing.Point(1257, 12);
			this.btnCancelClaim.Name = "btnCancelClaim";
			this.btnCancelClaim.Size = new global::System.Drawing.Size(75, 23);
			this.btnCancelClaim.TabIndex = 15;
			this.btnCancelClaim.Text = "撤案";
			this.btnCancelClaim.Click += new global::System.EventHandler(this.btnCancelClaim_Click);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new global::System.Drawing.Size(61, 4);
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new global::System.Drawing.Size(61, 4);
			this.contextMenuStrip3.Name = "contextMenuStrip3";
			this.contextMenuStrip3.Size = new global::System.Drawing.Size(61, 4);
			this.gridColumn1.Caption = "工号";
			this.gridColumn1.FieldName = "CODE";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn2.Caption = "姓名";
			this.gridColumn2.FieldName = "NAME";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.txtClaimId.Location = new global::System.Drawing.Point(740, 9);
			this.txtClaimId.Name = "txtClaimId";
			this.txtClaimId.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimId.Properties.Appearance.Options.UseFont = true;
			this.txtClaimId.Properties.ReadOnly = true;
			this.txtClaimId.Size = new global::System.Drawing.Size(92, 26);
			this.txtClaimId.TabIndex = 110;
			this.txtClaimId.Visible = false;
			this.label1.AutoSize = true;
			this.label1.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new global::System.Drawing.Point(444, 12);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(80, 16);
			this.label1.TabIndex = 109;
			this.label1.Text = "理赔单号:";
			this.btnSearch.Location = new global::System.Drawing.Point(277, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new global::System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 112;
			this.btnSearch.Text = "查询 ";
			this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
			this.label66.AutoSize = true;
			this.label66.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.label66.Location = new global::System.Drawing.Point(43, 12);
			this.label66.Name = "label66";
			this.label66.Size = new global::System.Drawing.Size(48, 16);
			this.label66.TabIndex = 113;
			this.label66.Text = "票号:";
			this.txtBillId.Location = new global::System.Drawing.Point(97, 7);
			this.txtBillId.Name = "txtBillId";
			this.txtBillId.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtBillId.Properties.Appearance.Options.UseFont = true;
			this.txtBillId.Size = new global::System.Drawing.Size(149, 26);
			this.txtBillId.TabIndex = 111;
			this.txtBillId.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtBillId_KeyDown);
			this.cbxClaimId.Location = new global::System.Drawing.Point(530, 7);
			this.cbxClaimId.Name = "cbxClaimId";
			this.cbxClaimId.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.cbxClaimId.Properties.Appearance.Options.UseFont = true;
			this.cbxClaimId.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbxClaimId.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbxClaimId.Size = new global::System.Drawing.Size(204, 26);
			this.cbxClaimId.TabIndex = 114;
			this.cbxClaimId.TextChanged += new global::System.EventHandler(this.cbxClaimId_TextChanged);
			this.lblState.AutoSize = true;
			this.lblState.Font = new global::System.Drawing.Font("宋体", 21.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblState.ForeColor = global::System.Drawing.Color.Blue;
			this.lblState.Location = new global::System.Drawing.Point(828, 10);
			this.lblState.Name = "lblState";
			this.lblState.Size = new global::System.Drawing.Size(100, 29);
			this.lblState.TabIndex = 109;
			this.lblState.Text = "上报中";
			this.txtAttachGUID.Location = new global::System.Drawing.Point(358, 6);
			this.txtAttachGUID.Name = "txtAttachGUID";
			this.txtAttachGUID.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtAttachGUID.Properties.Appearance.Options.UseFont = true;
			this.txtAttachGUID.Properties.ReadOnly = true;
			this.txtAttachGUID.Size = new global::System.Drawing.Size(99, 26);
			this.txtAttachGUID.TabIndex = 110;
			this.txtAttachGUID.Visible = false;
			this.xtraTabControl1.Location = new global::System.Drawing.Point(1075, 62);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new global::System.Drawing.Size(319, 642);
			this.xtraTabControl1.TabIndex = 124;
			this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[]
			{
				this.xtraTabPage1
			});
			this.xtraTabPage1.Controls.Add(this.btnUploadPic);
			this.xtraTabPage1.Controls.Add(this.groupBox9);
			this.xtraTabPage1.Controls.Add(this.groupBox8);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new global::System.Drawing.Size(313, 613);
			this.xtraTabPage1.Text = "索赔资料";
			this.btnUploadPic.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
			this.btnUploadPic.Location = new global::System.Drawing.Point(184, 582);
			this.btnUploadPic.Name = "btnUploadPic";
			this.btnUploadPic.Size = new global::System.Drawing.Size(118, 23);
			this.btnUploadPic.TabIndex = 128;
			this.btnUploadPic.Text = "资料保存";
			this.btnUploadPic.Click += new global::System.EventHandler(this.btnUploadPic_Click);
			this.groupBox9.Controls.Add(this.labelControl37);
			this.groupBox9.Controls.Add(this.txtMemberID);
			this.groupBox9.Controls.Add(this.txtPayeeMemo);
			this.groupBox9.Controls.Add(this.labelControl28);
			this.groupBox9.Controls.Add(this.lblName);
			this.groupBox9.Controls.Add(this.lblPhone);
			this.groupBox9.Controls.Add(this.txtPayBankCard);
			this.groupBox9.Controls.Add(this.txtPayeePaper);
			this.groupBox9.Controls.Add(this.txtPayBank);
			this.groupBox9.Controls.Add(this.txtClaimantType2);
			this.groupBox9.Controls.Add(this.labelControl29);
			this.groupBox9.Controls.Add(this.labelControl30);
			this.groupBox9.Controls.Add(this.labelControl31);
			this.groupBox9.Controls.Add(this.labelControl32);
			this.groupBox9.Controls.Add(this.txtPayCardName);
			this.groupBox9.Controls.Add(this.labelControl33);
			this.groupBox9.Controls.Add(this.labelControl34);
			this.groupBox9.Controls.Add(this.labelControl35);
			this.groupBox9.Location = new global::System.Drawing.Point(4, 15);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new global::System.Drawing.Size(303, 276);
			this.groupBox9.TabIndex = 127;
			this.groupBox9.TabStop = false;
			this.labelControl37.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl37.Location = new global::System.Drawing.Point(193, 21);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new global::System.Drawing.Size(28, 17);
			this.labelControl37.TabIndex = 128;
			this.labelControl37.Text = "会员";
			this.txtMemberID.Location = new global::System.Drawing.Point(226, 18);
			this.txtMemberID.Name = "txtMemberID";
			this.txtMemberID.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtMemberID.Properties.Appearance.Options.UseFont = true;
			this.txtMemberID.Size = new global::System.Drawing.Size(76, 26);
			this.txtMemberID.TabIndex = 129;
			this.txtMemberID.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtMemberID_KeyDown);
			this.txtPayeeMemo.Location = new global::System.Drawing.Point(73, 220);
			this.txtPayeeMemo.Name = "txtPayeeMemo";
			this.txtPayeeMemo.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.txtPayeeMemo.Properties.Appearance.Options.UseFont = true;
			this.txtPayeeMemo.Size = new global::System.Drawing.Size(224, 50);
			this.txtPayeeMemo.TabIndex = 127;
			this.labelControl28.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl28.Location = new global::System.Drawing.Point(6, 222);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl28.TabIndex = 126;
			this.labelControl28.Text = "领款备注：";
			this.lblName.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblName.Location = new global::System.Drawing.Point(73, 49);
			this.lblName.Name = "lblName";
			this.lblName.Size = new global::System.Drawing.Size(42, 17);
			this.lblName.TabIndex = 107;
			this.lblName.Text = "姓名：";
			this.lblPhone.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.lblPhone.Location = new global::System.Drawing.Point(73, 69);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new global::System.Drawing.Size(42, 17);
			this.lblPhone.TabIndex = 107;
			this.lblPhone.Text = "电话：";
			this.txtPayBankCard.Location = new global::System.Drawing.Point(73, 156);
			this.txtPayBankCard.Name = "txtPayBankCard";
			this.txtPayBankCard.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtPayBankCard.Properties.Appearance.Options.UseFont = true;
			this.txtPayBankCard.Size = new global::System.Drawing.Size(225, 26);
			this.txtPayBankCard.TabIndex = 125;
			this.txtPayeePaper.Location = new global::System.Drawing.Point(73, 90);
			this.txtPayeePaper.Name = "txtPayeePaper";
			this.txtPayeePaper.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtPayeePaper.Properties.Appearance.Options.UseFont = true;
			this.txtPayeePaper.Size = new global::System.Drawing.Size(225, 26);
			this.txtPayeePaper.TabIndex = 124;
			this.txtPayBank.DisableAddNew = false;
			this.txtPayBank.Location = new global::System.Drawing.Point(73, 123);
			this.txtPayBank.Name = "txtPayBank";
			this.txtPayBank.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txtPayBank.Properties.Appearance.Options.UseFont = true;
			this.txtPayBank.Properties.AutoComplete = false;
			this.txtPayBank.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtPayBank.Properties.ImmediatePopup = true;
			this.txtPayBank.Properties.NullText = "";
			this.txtPayBank.Properties.PopupFilterMode = global::DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.txtPayBank.Properties.PopupSizeable = false;
			this.txtPayBank.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.txtPayBank.Properties.ValidateOnEnterKey = true;
			this.txtPayBank.Properties.View = this.customGridView2;
			this.txtPayBank.Size = new global::System.Drawing.Size(115, 26);
			this.txtPayBank.TabIndex = 123;
			this.customGridView2.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.customGridView2.Name = "customGridView2";
			this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridView2.OptionsView.ShowGroupPanel = false;
			this.txtClaimantType2.EditValue = "";
			this.txtClaimantType2.Enabled = false;
			this.txtClaimantType2.Location = new global::System.Drawing.Point(73, 18);
			this.txtClaimantType2.Name = "txtClaimantType2";
			this.txtClaimantType2.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtClaimantType2.Properties.Appearance.Options.UseFont = true;
			this.txtClaimantType2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtClaimantType2.Properties.Items.AddRange(new object[]
			{
				"发货人",
				"收货人"
			});
			this.txtClaimantType2.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtClaimantType2.Size = new global::System.Drawing.Size(115, 26);
			this.txtClaimantType2.TabIndex = 122;
			this.txtClaimantType2.TextChanged += new global::System.EventHandler(this.txtClaimantType2_TextChanged);
			this.labelControl29.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl29.Location = new global::System.Drawing.Point(20, 21);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new global::System.Drawing.Size(56, 17);
			this.labelControl29.TabIndex = 107;
			this.labelControl29.Text = "索赔人：";
			this.labelControl30.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl30.Location = new global::System.Drawing.Point(34, 47);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new global::System.Drawing.Size(42, 17);
			this.labelControl30.TabIndex = 107;
			this.labelControl30.Text = "姓名：";
			this.labelControl31.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl31.Location = new global::System.Drawing.Point(6, 92);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl31.TabIndex = 107;
			this.labelControl31.Text = "身份证号：";
			this.labelControl32.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl32.Location = new global::System.Drawing.Point(6, 125);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl32.TabIndex = 107;
			this.labelControl32.Text = "银行类型：";
			this.txtPayCardName.Location = new global::System.Drawing.Point(73, 188);
			this.txtPayCardName.Name = "txtPayCardName";
			this.txtPayCardName.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f);
			this.txtPayCardName.Properties.Appearance.Options.UseFont = true;
			this.txtPayCardName.Size = new global::System.Drawing.Size(115, 26);
			this.txtPayCardName.TabIndex = 125;
			this.labelControl33.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl33.Location = new global::System.Drawing.Point(6, 158);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl33.TabIndex = 107;
			this.labelControl33.Text = "银行账号：";
			this.labelControl34.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl34.Location = new global::System.Drawing.Point(6, 191);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl34.TabIndex = 107;
			this.labelControl34.Text = "银行户名：";
			this.labelControl35.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl35.Location = new global::System.Drawing.Point(33, 69);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new global::System.Drawing.Size(42, 17);
			this.labelControl35.TabIndex = 107;
			this.labelControl35.Text = "电话：";
			this.groupBox8.Controls.Add(this.labelControl36);
			this.groupBox8.Controls.Add(this.bizAttachmentPic);
			this.groupBox8.Location = new global::System.Drawing.Point(4, 276);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new global::System.Drawing.Size(306, 297);
			this.groupBox8.TabIndex = 126;
			this.groupBox8.TabStop = false;
			this.labelControl36.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
			this.labelControl36.Location = new global::System.Drawing.Point(17, 21);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new global::System.Drawing.Size(70, 17);
			this.labelControl36.TabIndex = 107;
			this.labelControl36.Text = "资料附件：";
			this.bizAttachmentPic.AttachmentDirectory = "业务附件\\20210529";
			this.bizAttachmentPic.AttachmentGUID = null;
			this.bizAttachmentPic.Location = new global::System.Drawing.Point(4, 42);
			this.bizAttachmentPic.Name = "bizAttachmentPic";
			this.bizAttachmentPic.OwerId = null;
			this.bizAttachmentPic.ShowDelete = true;
			this.bizAttachmentPic.ShowUpload = true;
			this.bizAttachmentPic.Size = new global::System.Drawing.Size(305, 249);
			this.bizAttachmentPic.TabIndex = 122;
			this.bizAttachmentPic.UserId = null;
			this.lblTransState.AutoSize = true;
			this.lblTransState.Font = new global::System.Drawing.Font("宋体", 21.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			this.lblTransState.ForeColor = global::System.Drawing.Color.Blue;
			this.lblTransState.Location = new global::System.Drawing.Point(964, 12);
			this.lblTransState.Name = "lblTransState";
			this.lblTransState.Size = new global::System.Drawing.Size(118, 29);
			this.lblTransState.TabIndex = 109;
			this.lblTransState.Text = "       ";
			this.txtGoodsClass.Location = new global::System.Drawing.Point(75, 71);
			this.txtGoodsClass.Name = "txtGoodsClass";
			this.txtGoodsClass.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.txtGoodsClass.Properties.Appearance.Options.UseFont = true;
			this.txtGoodsClass.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtGoodsClass.Properties.ImmediatePopup = true;
			this.txtGoodsClass.Properties.ValidateOnEnterKey = true;
			this.txtGoodsClass.Size = new global::System.Drawing.Size(131, 26);
			this.txtGoodsClass.TabIndex = 124;
			this.txtGoodsClass.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtGoodsClass_KeyDown);
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(1394, 716);
			base.Controls.Add(this.xtraTabControl1);
			base.Controls.Add(this.cbxClaimId);
			base.Controls.Add(this.btnSearch);
			base.Controls.Add(this.label66);
			base.Controls.Add(this.txtBillId);
			base.Controls.Add(this.txtAttachGUID);
			base.Controls.Add(this.txtClaimId);
			base.Controls.Add(this.lblTransState);
			base.Controls.Add(this.lblState);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.Claim);
			base.Controls.Add(this.btnCancelClaim);
			base.HelpButton = true;
			base.Name = "FrmClaimReport";
			this.Text = "理赔上报";
			this.HelpButtonClicked += new global::System.ComponentModel.CancelEventHandler(this.FrmClaimAdd_HelpButtonClicked);
			base.Load += new global::System.EventHandler(this.FrmClaimAdd_Load);
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).EndInit();
			this.tb3.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Claim).EndInit();
			this.Claim.ResumeLayout(false);
			this.tb1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.txtIsQuickClaims.Properties).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyId.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridLookUpEdit1View).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyPerson.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyType.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtDutyCost.Properties).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportContent.Properties).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimantType.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimCost.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReverseStation.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReverseMoney.Properties).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtSurveyResult.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtResult.Properties).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportDept.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimType.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtReportPerson.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtMoney.Properties).EndInit();
			this.tb6.ResumeLayout(false);
			this.tb6.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimDirect.Properties).EndInit();
			this.tb4.ResumeLayout(false);
			this.tb7.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimId.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtBillId.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.cbxClaimId.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtAttachGUID.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtMemberID.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayeeMemo.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayBankCard.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayeePaper.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayBank.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.customGridView2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtClaimantType2.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtPayCardName.Properties).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.txtGoodsClass.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

		private global::DevExpress.XtraTab.XtraTabPage tb3;

		private global::DevExpress.XtraEditors.SimpleButton btnAudit;

		private global::DevExpress.XtraTab.XtraTabControl Claim;

		private global::MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo userBill1;

		private global::DevExpress.XtraTab.XtraTabPage tb1;

		private global::DevExpress.XtraTab.XtraTabPage tb4;

		private global::System.Windows.Forms.GroupBox groupBox2;

		private global::DevExpress.XtraEditors.LabelControl lblCarriage;

		private global::DevExpress.XtraEditors.LabelControl lblStation;

		private global::DevExpress.XtraEditors.LabelControl lblFreightNum;

		private global::DevExpress.XtraEditors.LabelControl lblBillID;

		private global::DevExpress.XtraEditors.LabelControl labelControl17;

		private global::System.Windows.Forms.GroupBox groupBox1;

		private global::DevExpress.XtraEditors.LabelControl labelControl23;

		private global::System.Windows.Forms.ListView lvDetail;

		private global::DevExpress.XtraEditors.LabelControl labelControl12;

		private global::DevExpress.XtraEditors.LabelControl labelControl13;

		private global::DevExpress.XtraEditors.SimpleButton btnDelete;

		private global::DevExpress.XtraEditors.LabelControl labelControl14;

		private global::DevExpress.XtraEditors.LabelControl labelControl15;

		private global::DevExpress.XtraEditors.SimpleButton btnBatchInsert;

		private global::DevExpress.XtraEditors.SimpleButton btnInsert;

		private global::System.Windows.Forms.GroupBox groupBox5;

		private global::DevExpress.XtraEditors.MemoEdit txtReportContent;

		private global::DevExpress.XtraEditors.LabelControl labelControl9;

		private global::System.Windows.Forms.GroupBox groupBox3;

		private global::DevExpress.XtraEditors.LabelControl labelControl24;

		private global::DevExpress.XtraEditors.LabelControl lblMoney;

		private global::DevExpress.XtraEditors.LabelControl lblDeclareMoney2;

		private global::DevExpress.XtraEditors.LabelControl labelControl22;

		private global::DevExpress.XtraEditors.LabelControl labelControl16;

		private global::DevExpress.XtraEditors.LabelControl labelControl3;

		private global::DevExpress.XtraEditors.LabelControl labelControl20;

		private global::DevExpress.XtraEditors.LabelControl labelControl4;

		private global::DevExpress.XtraEditors.LabelControl labelControl11;

		private global::DevExpress.XtraEditors.LabelControl labelControl10;

		private global::System.Windows.Forms.GroupBox groupBox4;

		private global::DevExpress.XtraEditors.MemoEdit txtSurveyResult;

		private global::DevExpress.XtraEditors.LabelControl labelControl5;

		private global::DevExpress.XtraEditors.MemoEdit txtResult;

		private global::DevExpress.XtraEditors.LabelControl labelControl2;

		private global::DevExpress.XtraEditors.SimpleButton btnAddPay;

		private global::DevExpress.XtraEditors.SimpleButton btnClose;

		private global::DevExpress.XtraEditors.LabelControl labelControl6;

		private global::DevExpress.XtraEditors.LabelControl labelControl1;

		private global::Zendator.LMS.BizAttachment bizAttachment1;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private global::DevExpress.XtraEditors.LabelControl lblMemo;

		private global::DevExpress.XtraEditors.LabelControl labelControl21;

		private global::DevExpress.XtraEditors.LabelControl lblCommision;

		private global::DevExpress.XtraEditors.LabelControl labelControl27;

		private global::DevExpress.XtraEditors.LabelControl labelControl26;

		private global::DevExpress.XtraEditors.LabelControl lblFreightName;

		private global::DevExpress.XtraEditors.LabelControl lblMoney2;

		private global::DevExpress.XtraEditors.LabelControl lblBJTip;

		private global::DevExpress.XtraEditors.LabelControl lblBJ;

		private global::DevExpress.XtraEditors.SimpleButton btnCancelClaim;

		private global::DevExpress.XtraEditors.ComboBoxEdit txtDutyType;

		private global::DevExpress.XtraEditors.ComboBoxEdit txtClaimantType;

		private global::DevExpress.XtraEditors.TextEdit txtDutyCost;

		private global::DevExpress.XtraEditors.TextEdit txtClaimCost;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip2;

		private global::DevExpress.XtraTab.XtraTabPage tb6;

		private global::DevExpress.XtraEditors.TextEdit txtClaimDirect;

		private global::DevExpress.XtraEditors.SimpleButton btnDirectSave;

		private global::MELNEMEX.Pager.WinControl.WinGridView winGridView3;

		private global::System.Windows.Forms.Label label2;

		private global::MELNEMEX.Pager.WinControl.WinGridView winGridView1;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip3;

		private global::DevExpress.XtraTab.XtraTabPage tb7;

		private global::MELNEMEX.Pager.WinControl.WinGridView winGridView2;

		private global::DevExpress.XtraEditors.TextEdit txtClaimId;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label lblState;

		private global::DevExpress.XtraEditors.SimpleButton btnSearch;

		private global::System.Windows.Forms.Label label66;

		private global::DevExpress.XtraEditors.TextEdit txtBillId;

		private global::DevExpress.XtraEditors.RadioGroup txtIsQuickClaims;

		private global::DevExpress.XtraEditors.TextEdit txtMoney;

		private global::DevExpress.XtraEditors.TextEdit txtReportPerson;

		private global::DevExpress.XtraEditors.LabelControl labelControl7;

		private global::DevExpress.XtraEditors.LabelControl labelControl18;

		private global::DevExpress.XtraEditors.LabelControl labelControl19;

		private global::DevExpress.XtraEditors.LabelControl labelControl8;

		private global::DevExpress.XtraEditors.ComboBoxEdit txtClaimType;

		private global::System.Windows.Forms.GroupBox groupBox6;

		private global::DevExpress.XtraEditors.LabelControl labelControl38;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private global::System.Windows.Forms.ColumnHeader columnHeader2;

		private global::System.Windows.Forms.ColumnHeader columnHeader3;

		private global::System.Windows.Forms.ColumnHeader columnHeader4;

		private global::System.Windows.Forms.ColumnHeader columnHeader5;

		private global::System.Windows.Forms.ColumnHeader columnHeader6;

		private global::System.Windows.Forms.ColumnHeader columnHeader1;

		private global::Zendator.LMS.UI.CustomGridView customGridLookUpEdit1View;

		private global::Zendator.LMS.UI.CustomGridLookUpEdit txtDutyId;

		private global::Zendator.LMS.UI.CustomGridView customGridView1;

		private global::Zendator.LMS.UI.CustomGridLookUpEdit txtDutyPerson;

		private global::DevExpress.XtraEditors.LabelControl labelControl30;

		private global::DevExpress.XtraEditors.LabelControl lblPhone;

		private global::DevExpress.XtraEditors.LabelControl lblName;

		private global::DevExpress.XtraEditors.TextEdit txtPayBankCard;

		private global::DevExpress.XtraEditors.TextEdit txtPayeePaper;

		private global::DevExpress.XtraEditors.ComboBoxEdit cbxClaimId;

		private global::DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private global::DevExpress.XtraEditors.SimpleButton btnUploadPic;

		private global::System.Windows.Forms.GroupBox groupBox9;

		private global::System.Windows.Forms.GroupBox groupBox8;

		private global::Zendator.LMS.BizAttachment bizAttachmentPic;

		private global::DevExpress.XtraEditors.LabelControl labelControl36;

		private global::DevExpress.XtraEditors.TextEdit txtPayCardName;

		private global::DevExpress.XtraEditors.LabelControl labelControl33;

		private global::DevExpress.XtraEditors.LabelControl labelControl34;

		private global::DevExpress.XtraEditors.LabelControl labelControl31;

		private global::DevExpress.XtraEditors.LabelControl labelControl32;

		private global::DevExpress.XtraEditors.TextEdit txtAttachGUID;

		private global::DevExpress.XtraEditors.LabelControl labelControl35;

		private global::DevExpress.XtraEditors.TextEdit txtMemberID;

		private global::DevExpress.XtraEditors.MemoEdit txtPayeeMemo;

		private global::DevExpress.XtraEditors.LabelControl labelControl28;

		private global::DevExpress.XtraEditors.TextEdit txtReverseMoney;

		private global::Zendator.LMS.UI.CustomGridView customGridView3;

		private global::Zendator.LMS.UI.CustomGridLookUpEdit txtReverseStation;

		private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private global::DevExpress.XtraEditors.TextEdit txtReportDept;

		private global::Zendator.LMS.UI.CustomGridView customGridView2;

		private global::Zendator.LMS.UI.CustomGridLookUpEdit txtPayBank;

		private global::DevExpress.XtraEditors.ComboBoxEdit txtClaimantType2;

		private global::DevExpress.XtraEditors.LabelControl labelControl29;

		private global::System.Windows.Forms.Label lblTransState;

		private global::DevExpress.XtraEditors.LabelControl lblWorkerState;

		private global::DevExpress.XtraEditors.LabelControl labelControl37;

		private global::DevExpress.XtraEditors.ComboBoxEdit txtGoodsClass;

		private global::DevExpress.XtraEditors.LabelControl lblshzrje;
	}
}
