using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.WareHouseMis.ClientDx;
using MELNEMEX.WareHouseMis.ClientDx.Client.Control;

namespace Zendator.LMS.UI
{
    partial class FrmClaimAuditEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimAuditEdit));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tb3 = new DevExpress.XtraTab.XtraTabPage();
            this.userBill1 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.Claim = new DevExpress.XtraTab.XtraTabControl();
            this.tb1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnAddPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblFreightNum = new DevExpress.XtraEditors.LabelControl();
            this.lblBJTip = new DevExpress.XtraEditors.LabelControl();
            this.lblBJ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lblFreightName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtReportContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtSurveyResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.bizAttachment1 = new BizAttachment();
            this.txtClaimId = new DevExpress.XtraEditors.TextEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblAuditStateRecord = new System.Windows.Forms.Label();
            this.btnReback = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtReportDept = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtReportPerson = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimantType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtReverseMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimCost = new DevExpress.XtraEditors.LabelControl();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblDeclareMoney2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReverseStation = new CustomGridLookUpEdit();
            this.customGridView3 = new CustomGridView();
            this.lblshzrje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tb6 = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtClaimDirect = new DevExpress.XtraEditors.TextEdit();
            this.btnDirectSave = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView3 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.tb4 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.tb7 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblAuditStatePic = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txtPayCardName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtPayBankCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtPayeePaper = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtPayBank = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimantType2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPayeeMemo = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.bizAttachmentPic = new BizAttachment();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberID = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.tb3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).BeginInit();
            this.Claim.SuspendLayout();
            this.tb1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimId.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimantType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            this.tb6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimDirect.Properties)).BeginInit();
            this.tb4.SuspendLayout();
            this.tb7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimantType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeeMemo.Properties)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberID.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.tb3.Size = new System.Drawing.Size(944, 664);
            this.tb3.Text = "票据信息";
            // 
            // userBill1
            // 
            this.userBill1.Field = "BillID";
            this.userBill1.Location = new System.Drawing.Point(14, 3);
            this.userBill1.LoginUserStation = "";
            this.userBill1.Name = "userBill1";
            this.userBill1.Size = new System.Drawing.Size(797, 560);
            this.userBill1.TabIndex = 0;
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAudit.Location = new System.Drawing.Point(227, 626);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(118, 23);
            this.btnAudit.TabIndex = 85;
            this.btnAudit.Text = "审核通过";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // Claim
            // 
            this.Claim.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Claim.Location = new System.Drawing.Point(12, 12);
            this.Claim.Name = "Claim";
            this.Claim.SelectedTabPage = this.tb1;
            this.Claim.Size = new System.Drawing.Size(950, 693);
            this.Claim.TabIndex = 6;
            this.Claim.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tb1,
            this.tb6,
            this.tb3,
            this.tb4,
            this.tb7});
            this.Claim.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
            // 
            // tb1
            // 
            this.tb1.Controls.Add(this.btnAddPay);
            this.tb1.Controls.Add(this.btnClose);
            this.tb1.Controls.Add(this.groupBox2);
            this.tb1.Controls.Add(this.groupBox5);
            this.tb1.Controls.Add(this.txtClaimId);
            this.tb1.Controls.Add(this.groupBox4);
            this.tb1.Controls.Add(this.label1);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(944, 664);
            this.tb1.Text = "理赔处理";
            // 
            // btnAddPay
            // 
            this.btnAddPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddPay.Location = new System.Drawing.Point(463, 626);
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Size = new System.Drawing.Size(118, 23);
            this.btnAddPay.TabIndex = 14;
            this.btnAddPay.Text = "复核生成赔付单";
            this.btnAddPay.Click += new System.EventHandler(this.btnAddPay_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(795, 626);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(118, 23);
            this.btnClose.TabIndex = 123;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblFreightNum);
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
            this.groupBox2.Controls.Add(this.lblBillID);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Location = new System.Drawing.Point(14, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 126);
            this.groupBox2.TabIndex = 91;
            this.groupBox2.TabStop = false;
            // 
            // lblFreightNum
            // 
            this.lblFreightNum.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFreightNum.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblFreightNum.Location = new System.Drawing.Point(138, 13);
            this.lblFreightNum.Name = "lblFreightNum";
            this.lblFreightNum.Size = new System.Drawing.Size(38, 19);
            this.lblFreightNum.TabIndex = 109;
            this.lblFreightNum.Text = "- 100";
            // 
            // lblBJTip
            // 
            this.lblBJTip.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblBJTip.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBJTip.Location = new System.Drawing.Point(242, 15);
            this.lblBJTip.Name = "lblBJTip";
            this.lblBJTip.Size = new System.Drawing.Size(33, 17);
            this.lblBJTip.TabIndex = 108;
            this.lblBJTip.Text = "保价:";
            this.lblBJTip.Visible = false;
            // 
            // lblBJ
            // 
            this.lblBJ.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblBJ.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBJ.Location = new System.Drawing.Point(278, 15);
            this.lblBJ.Name = "lblBJ";
            this.lblBJ.Size = new System.Drawing.Size(14, 16);
            this.lblBJ.TabIndex = 108;
            this.lblBJ.Text = "20";
            this.lblBJ.Visible = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl26.Location = new System.Drawing.Point(16, 59);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(33, 17);
            this.labelControl26.TabIndex = 107;
            this.labelControl26.Text = "货名:";
            // 
            // lblFreightName
            // 
            this.lblFreightName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblFreightName.Location = new System.Drawing.Point(56, 59);
            this.lblFreightName.Name = "lblFreightName";
            this.lblFreightName.Size = new System.Drawing.Size(28, 17);
            this.lblFreightName.TabIndex = 107;
            this.lblFreightName.Text = "农药";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl27.Location = new System.Drawing.Point(160, 82);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(33, 17);
            this.labelControl27.TabIndex = 106;
            this.labelControl27.Text = "货款:";
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblCommision.Location = new System.Drawing.Point(195, 82);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(32, 18);
            this.lblCommision.TabIndex = 106;
            this.lblCommision.Text = "3000";
            // 
            // lblMemo
            // 
            this.lblMemo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblMemo.Location = new System.Drawing.Point(54, 103);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(33, 17);
            this.lblMemo.TabIndex = 105;
            this.lblMemo.Text = "备注:";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl21.Location = new System.Drawing.Point(16, 103);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(33, 17);
            this.labelControl21.TabIndex = 105;
            this.labelControl21.Text = "备注:";
            // 
            // lblCarriage
            // 
            this.lblCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCarriage.Location = new System.Drawing.Point(16, 81);
            this.lblCarriage.Name = "lblCarriage";
            this.lblCarriage.Size = new System.Drawing.Size(49, 17);
            this.lblCarriage.TabIndex = 105;
            this.lblCarriage.Text = "提付:20";
            // 
            // lblStation
            // 
            this.lblStation.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblStation.Location = new System.Drawing.Point(16, 37);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(70, 17);
            this.lblStation.TabIndex = 101;
            this.lblStation.Text = "洛阳→新郑";
            // 
            // lblBillID
            // 
            this.lblBillID.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBillID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBillID.Location = new System.Drawing.Point(57, 13);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(81, 19);
            this.lblBillID.TabIndex = 100;
            this.lblBillID.Text = "123456789";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl17.Location = new System.Drawing.Point(16, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(33, 17);
            this.labelControl17.TabIndex = 99;
            this.labelControl17.Text = "票号:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtReportContent);
            this.groupBox5.Controls.Add(this.txtSurveyResult);
            this.groupBox5.Controls.Add(this.labelControl5);
            this.groupBox5.Controls.Add(this.labelControl9);
            this.groupBox5.Controls.Add(this.bizAttachment1);
            this.groupBox5.Location = new System.Drawing.Point(14, 126);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(479, 471);
            this.groupBox5.TabIndex = 122;
            this.groupBox5.TabStop = false;
            // 
            // txtReportContent
            // 
            this.txtReportContent.EditValue = "";
            this.txtReportContent.Location = new System.Drawing.Point(6, 35);
            this.txtReportContent.Name = "txtReportContent";
            this.txtReportContent.Properties.AcceptsReturn = false;
            this.txtReportContent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportContent.Properties.Appearance.Options.UseFont = true;
            this.txtReportContent.Properties.ReadOnly = true;
            this.txtReportContent.Size = new System.Drawing.Size(466, 89);
            this.txtReportContent.TabIndex = 120;
            // 
            // txtSurveyResult
            // 
            this.txtSurveyResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurveyResult.Location = new System.Drawing.Point(7, 286);
            this.txtSurveyResult.Name = "txtSurveyResult";
            this.txtSurveyResult.Properties.ReadOnly = true;
            this.txtSurveyResult.Size = new System.Drawing.Size(465, 179);
            this.txtSurveyResult.TabIndex = 100;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 267);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "调查记录：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 14);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 121;
            this.labelControl9.Text = "报案内容：";
            // 
            // bizAttachment1
            // 
            this.bizAttachment1.AttachmentDirectory = "业务附件\\20210529";
            this.bizAttachment1.AttachmentGUID = null;
            this.bizAttachment1.Location = new System.Drawing.Point(0, 121);
            this.bizAttachment1.Name = "bizAttachment1";
            this.bizAttachment1.OwerId = null;
            this.bizAttachment1.ShowDelete = true;
            this.bizAttachment1.ShowUpload = true;
            this.bizAttachment1.Size = new System.Drawing.Size(473, 142);
            this.bizAttachment1.TabIndex = 122;
            this.bizAttachment1.UserId = null;
            // 
            // txtClaimId
            // 
            this.txtClaimId.Location = new System.Drawing.Point(115, 625);
            this.txtClaimId.Name = "txtClaimId";
            this.txtClaimId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimId.Properties.Appearance.Options.UseFont = true;
            this.txtClaimId.Properties.ReadOnly = true;
            this.txtClaimId.Size = new System.Drawing.Size(223, 26);
            this.txtClaimId.TabIndex = 110;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(493, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(447, 588);
            this.groupBox4.TabIndex = 92;
            this.groupBox4.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblAuditStateRecord);
            this.groupBox7.Controls.Add(this.btnReback);
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(447, 54);
            this.groupBox7.TabIndex = 126;
            this.groupBox7.TabStop = false;
            // 
            // lblAuditStateRecord
            // 
            this.lblAuditStateRecord.AutoSize = true;
            this.lblAuditStateRecord.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditStateRecord.ForeColor = System.Drawing.Color.Red;
            this.lblAuditStateRecord.Location = new System.Drawing.Point(21, 18);
            this.lblAuditStateRecord.Name = "lblAuditStateRecord";
            this.lblAuditStateRecord.Size = new System.Drawing.Size(100, 29);
            this.lblAuditStateRecord.TabIndex = 109;
            this.lblAuditStateRecord.Text = "未审核";
            // 
            // btnReback
            // 
            this.btnReback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReback.Location = new System.Drawing.Point(311, 21);
            this.btnReback.Name = "btnReback";
            this.btnReback.Size = new System.Drawing.Size(88, 23);
            this.btnReback.TabIndex = 15;
            this.btnReback.Text = "驳回重新调查";
            this.btnReback.Click += new System.EventHandler(this.btnReback_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtReportDept);
            this.groupBox6.Controls.Add(this.labelControl8);
            this.groupBox6.Controls.Add(this.txtReportPerson);
            this.groupBox6.Controls.Add(this.labelControl7);
            this.groupBox6.Controls.Add(this.txtClaimType);
            this.groupBox6.Controls.Add(this.labelControl19);
            this.groupBox6.Location = new System.Drawing.Point(0, 44);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(447, 55);
            this.groupBox6.TabIndex = 125;
            this.groupBox6.TabStop = false;
            // 
            // txtReportDept
            // 
            this.txtReportDept.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtReportDept.Location = new System.Drawing.Point(194, 24);
            this.txtReportDept.Name = "txtReportDept";
            this.txtReportDept.Size = new System.Drawing.Size(70, 17);
            this.txtReportDept.TabIndex = 116;
            this.txtReportDept.Text = "报案单位：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl8.Location = new System.Drawing.Point(131, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 17);
            this.labelControl8.TabIndex = 116;
            this.labelControl8.Text = "报案单位：";
            // 
            // txtReportPerson
            // 
            this.txtReportPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtReportPerson.Location = new System.Drawing.Point(374, 24);
            this.txtReportPerson.Name = "txtReportPerson";
            this.txtReportPerson.Size = new System.Drawing.Size(56, 17);
            this.txtReportPerson.TabIndex = 117;
            this.txtReportPerson.Text = "报案人：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Location = new System.Drawing.Point(322, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 17);
            this.labelControl7.TabIndex = 117;
            this.labelControl7.Text = "报案人：";
            // 
            // txtClaimType
            // 
            this.txtClaimType.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtClaimType.Location = new System.Drawing.Point(42, 24);
            this.txtClaimType.Name = "txtClaimType";
            this.txtClaimType.Size = new System.Drawing.Size(70, 17);
            this.txtClaimType.TabIndex = 107;
            this.txtClaimType.Text = "货票不同行";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl19.Location = new System.Drawing.Point(5, 24);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 17);
            this.labelControl19.TabIndex = 107;
            this.labelControl19.Text = "类型：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvDetail);
            this.groupBox1.Location = new System.Drawing.Point(-1, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 296);
            this.groupBox1.TabIndex = 94;
            this.groupBox1.TabStop = false;
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6});
            this.lvDetail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.HideSelection = false;
            this.lvDetail.LabelEdit = true;
            this.lvDetail.Location = new System.Drawing.Point(6, 11);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(436, 275);
            this.lvDetail.TabIndex = 103;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "责任方";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "单位编号";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "单位名称";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "工号";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "责任人";
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "金额";
            this.columnHeader6.Width = 50;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl25);
            this.groupBox3.Controls.Add(this.txtClaimantType);
            this.groupBox3.Controls.Add(this.labelControl24);
            this.groupBox3.Controls.Add(this.txtReverseMoney);
            this.groupBox3.Controls.Add(this.txtClaimCost);
            this.groupBox3.Controls.Add(this.lblMoney);
            this.groupBox3.Controls.Add(this.lblDeclareMoney2);
            this.groupBox3.Controls.Add(this.labelControl22);
            this.groupBox3.Controls.Add(this.labelControl16);
            this.groupBox3.Controls.Add(this.labelControl6);
            this.groupBox3.Controls.Add(this.labelControl1);
            this.groupBox3.Controls.Add(this.txtReverseStation);
            this.groupBox3.Controls.Add(this.lblshzrje);
            this.groupBox3.Controls.Add(this.labelControl3);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.labelControl4);
            this.groupBox3.Controls.Add(this.labelControl10);
            this.groupBox3.Location = new System.Drawing.Point(0, 376);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(447, 212);
            this.groupBox3.TabIndex = 95;
            this.groupBox3.TabStop = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelControl25.Location = new System.Drawing.Point(35, 70);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(392, 14);
            this.labelControl25.TabIndex = 123;
            this.labelControl25.Text = "--------------------------------------------------------------------------------" +
    "------------------";
            // 
            // txtClaimantType
            // 
            this.txtClaimantType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtClaimantType.EditValue = "发货人";
            this.txtClaimantType.Enabled = false;
            this.txtClaimantType.Location = new System.Drawing.Point(206, 110);
            this.txtClaimantType.Name = "txtClaimantType";
            this.txtClaimantType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimantType.Properties.Appearance.Options.UseFont = true;
            this.txtClaimantType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClaimantType.Properties.Items.AddRange(new object[] {
            "发货人",
            "收货人"});
            this.txtClaimantType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtClaimantType.Size = new System.Drawing.Size(115, 26);
            this.txtClaimantType.TabIndex = 122;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl24.Location = new System.Drawing.Point(327, 117);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 19);
            this.labelControl24.TabIndex = 121;
            this.labelControl24.Text = "金额：";
            // 
            // txtReverseMoney
            // 
            this.txtReverseMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReverseMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtReverseMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtReverseMoney.Location = new System.Drawing.Point(374, 162);
            this.txtReverseMoney.Name = "txtReverseMoney";
            this.txtReverseMoney.Size = new System.Drawing.Size(11, 24);
            this.txtReverseMoney.TabIndex = 120;
            this.txtReverseMoney.Text = "0";
            // 
            // txtClaimCost
            // 
            this.txtClaimCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtClaimCost.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.txtClaimCost.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtClaimCost.Location = new System.Drawing.Point(375, 113);
            this.txtClaimCost.Name = "txtClaimCost";
            this.txtClaimCost.Size = new System.Drawing.Size(11, 24);
            this.txtClaimCost.TabIndex = 120;
            this.txtClaimCost.Text = "0";
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMoney.Location = new System.Drawing.Point(244, 37);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(11, 24);
            this.lblMoney.TabIndex = 120;
            this.lblMoney.Text = "0";
            // 
            // lblDeclareMoney2
            // 
            this.lblDeclareMoney2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDeclareMoney2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDeclareMoney2.Location = new System.Drawing.Point(103, 40);
            this.lblDeclareMoney2.Name = "lblDeclareMoney2";
            this.lblDeclareMoney2.Size = new System.Drawing.Size(9, 19);
            this.lblDeclareMoney2.TabIndex = 119;
            this.lblDeclareMoney2.Text = "0";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl22.Location = new System.Drawing.Point(33, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(70, 17);
            this.labelControl22.TabIndex = 118;
            this.labelControl22.Text = "索赔金额：";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl16.Location = new System.Drawing.Point(179, 40);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 17);
            this.labelControl16.TabIndex = 117;
            this.labelControl16.Text = "责任总额：";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl6.Location = new System.Drawing.Point(62, 170);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 116;
            this.labelControl6.Text = "(第二领款人)";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Location = new System.Drawing.Point(45, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "(第一领款人)";
            // 
            // txtReverseStation
            // 
            this.txtReverseStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReverseStation.DisableAddNew = false;
            this.txtReverseStation.Enabled = false;
            this.txtReverseStation.Location = new System.Drawing.Point(206, 162);
            this.txtReverseStation.Name = "txtReverseStation";
            this.txtReverseStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReverseStation.Properties.Appearance.Options.UseFont = true;
            this.txtReverseStation.Properties.AutoComplete = false;
            this.txtReverseStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReverseStation.Properties.ImmediatePopup = true;
            this.txtReverseStation.Properties.NullText = "";
            this.txtReverseStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtReverseStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtReverseStation.Properties.ValidateOnEnterKey = true;
            this.txtReverseStation.Properties.View = this.customGridView3;
            this.txtReverseStation.Size = new System.Drawing.Size(116, 26);
            this.txtReverseStation.TabIndex = 7;
            // 
            // customGridView3
            // 
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // lblshzrje
            // 
            this.lblshzrje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblshzrje.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblshzrje.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblshzrje.Location = new System.Drawing.Point(393, 36);
            this.lblshzrje.Name = "lblshzrje";
            this.lblshzrje.Size = new System.Drawing.Size(11, 24);
            this.lblshzrje.TabIndex = 114;
            this.lblshzrje.Text = "0";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(152, 165);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 19);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "网点：";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl20.Location = new System.Drawing.Point(328, 40);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(70, 17);
            this.labelControl20.TabIndex = 111;
            this.labelControl20.Text = "赔付总额：";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(327, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 19);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "金额：";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl10.Location = new System.Drawing.Point(120, 117);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 19);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "赔付客户：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(39, 629);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 109;
            this.label1.Text = "理赔单号:";
            // 
            // tb6
            // 
            this.tb6.Controls.Add(this.label2);
            this.tb6.Controls.Add(this.txtClaimDirect);
            this.tb6.Controls.Add(this.btnDirectSave);
            this.tb6.Controls.Add(this.winGridView3);
            this.tb6.Name = "tb6";
            this.tb6.Size = new System.Drawing.Size(944, 664);
            this.tb6.Text = "理赔流向";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(23, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 43;
            this.label2.Text = "增加备注";
            // 
            // txtClaimDirect
            // 
            this.txtClaimDirect.Location = new System.Drawing.Point(101, 14);
            this.txtClaimDirect.Name = "txtClaimDirect";
            this.txtClaimDirect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimDirect.Properties.Appearance.Options.UseFont = true;
            this.txtClaimDirect.Size = new System.Drawing.Size(419, 26);
            this.txtClaimDirect.TabIndex = 41;
            // 
            // btnDirectSave
            // 
            this.btnDirectSave.Location = new System.Drawing.Point(549, 14);
            this.btnDirectSave.Name = "btnDirectSave";
            this.btnDirectSave.Size = new System.Drawing.Size(75, 23);
            this.btnDirectSave.TabIndex = 42;
            this.btnDirectSave.Text = "保存";
            this.btnDirectSave.Click += new System.EventHandler(this.btnDirectSave_Click);
            // 
            // winGridView3
            // 
            this.winGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView3.AppendedMenu = null;
            this.winGridView3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView3.ColumnNameAlias")));
            this.winGridView3.DataSource = null;
            this.winGridView3.DisplayColumns = " ";
            this.winGridView3.Form_RegeditKey = "";
            this.winGridView3.Location = new System.Drawing.Point(13, 47);
            this.winGridView3.Name = "winGridView3";
            this.winGridView3.PrintTitle = "  ";
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowCheckBox = false;
            this.winGridView3.ShowDeleteMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowExportButton = true;
            this.winGridView3.Size = new System.Drawing.Size(918, 572);
            this.winGridView3.TabIndex = 40;
            // 
            // tb4
            // 
            this.tb4.Controls.Add(this.winGridView1);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(944, 664);
            this.tb4.Text = "货物流向";
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(13, 13);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(928, 606);
            this.winGridView1.TabIndex = 41;
            // 
            // tb7
            // 
            this.tb7.Controls.Add(this.winGridView2);
            this.tb7.Name = "tb7";
            this.tb7.Size = new System.Drawing.Size(944, 664);
            this.tb7.Text = "票据流向";
            // 
            // winGridView2
            // 
            this.winGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(13, 13);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(928, 606);
            this.winGridView2.TabIndex = 41;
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
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(967, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(366, 693);
            this.xtraTabControl1.TabIndex = 123;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupBox10);
            this.xtraTabPage1.Controls.Add(this.groupBox9);
            this.xtraTabPage1.Controls.Add(this.groupBox8);
            this.xtraTabPage1.Controls.Add(this.btnAudit);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(360, 664);
            this.xtraTabPage1.Text = "索赔资料审核";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblAuditStatePic);
            this.groupBox10.Controls.Add(this.labelControl2);
            this.groupBox10.Location = new System.Drawing.Point(9, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(342, 49);
            this.groupBox10.TabIndex = 127;
            this.groupBox10.TabStop = false;
            // 
            // lblAuditStatePic
            // 
            this.lblAuditStatePic.AutoSize = true;
            this.lblAuditStatePic.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditStatePic.ForeColor = System.Drawing.Color.Red;
            this.lblAuditStatePic.Location = new System.Drawing.Point(78, 14);
            this.lblAuditStatePic.Name = "lblAuditStatePic";
            this.lblAuditStatePic.Size = new System.Drawing.Size(100, 29);
            this.lblAuditStatePic.TabIndex = 109;
            this.lblAuditStatePic.Text = "未审核";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(31, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 17);
            this.labelControl2.TabIndex = 107;
            this.labelControl2.Text = "状态：";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelControl12);
            this.groupBox9.Controls.Add(this.labelControl14);
            this.groupBox9.Controls.Add(this.labelControl13);
            this.groupBox9.Controls.Add(this.labelControl31);
            this.groupBox9.Controls.Add(this.labelControl32);
            this.groupBox9.Controls.Add(this.txtMemberID);
            this.groupBox9.Controls.Add(this.txtPayCardName);
            this.groupBox9.Controls.Add(this.labelControl33);
            this.groupBox9.Controls.Add(this.txtPayBankCard);
            this.groupBox9.Controls.Add(this.labelControl11);
            this.groupBox9.Controls.Add(this.labelControl34);
            this.groupBox9.Controls.Add(this.txtPayeePaper);
            this.groupBox9.Controls.Add(this.lblName);
            this.groupBox9.Controls.Add(this.txtPayBank);
            this.groupBox9.Controls.Add(this.labelControl15);
            this.groupBox9.Controls.Add(this.txtClaimantType2);
            this.groupBox9.Controls.Add(this.lblPhone);
            this.groupBox9.Controls.Add(this.txtPayeeMemo);
            this.groupBox9.Location = new System.Drawing.Point(9, 44);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(342, 311);
            this.groupBox9.TabIndex = 127;
            this.groupBox9.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl12.Location = new System.Drawing.Point(31, 21);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(56, 17);
            this.labelControl12.TabIndex = 107;
            this.labelControl12.Text = "索赔人：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl13.Location = new System.Drawing.Point(45, 84);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(42, 17);
            this.labelControl13.TabIndex = 107;
            this.labelControl13.Text = "姓名：";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl31.Location = new System.Drawing.Point(17, 132);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(70, 17);
            this.labelControl31.TabIndex = 107;
            this.labelControl31.Text = "身份证号：";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl32.Location = new System.Drawing.Point(17, 165);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(70, 17);
            this.labelControl32.TabIndex = 107;
            this.labelControl32.Text = "银行类型：";
            // 
            // txtPayCardName
            // 
            this.txtPayCardName.Location = new System.Drawing.Point(90, 228);
            this.txtPayCardName.Name = "txtPayCardName";
            this.txtPayCardName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayCardName.Properties.Appearance.Options.UseFont = true;
            this.txtPayCardName.Size = new System.Drawing.Size(115, 26);
            this.txtPayCardName.TabIndex = 125;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl33.Location = new System.Drawing.Point(17, 198);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(70, 17);
            this.labelControl33.TabIndex = 107;
            this.labelControl33.Text = "银行账号：";
            // 
            // txtPayBankCard
            // 
            this.txtPayBankCard.Location = new System.Drawing.Point(90, 196);
            this.txtPayBankCard.Name = "txtPayBankCard";
            this.txtPayBankCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayBankCard.Properties.Appearance.Options.UseFont = true;
            this.txtPayBankCard.Size = new System.Drawing.Size(240, 26);
            this.txtPayBankCard.TabIndex = 125;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl11.Location = new System.Drawing.Point(17, 262);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 17);
            this.labelControl11.TabIndex = 107;
            this.labelControl11.Text = "领款备注：";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl34.Location = new System.Drawing.Point(17, 231);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(70, 17);
            this.labelControl34.TabIndex = 107;
            this.labelControl34.Text = "银行户名：";
            // 
            // txtPayeePaper
            // 
            this.txtPayeePaper.Location = new System.Drawing.Point(90, 130);
            this.txtPayeePaper.Name = "txtPayeePaper";
            this.txtPayeePaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayeePaper.Properties.Appearance.Options.UseFont = true;
            this.txtPayeePaper.Size = new System.Drawing.Size(240, 26);
            this.txtPayeePaper.TabIndex = 124;
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblName.Location = new System.Drawing.Point(90, 86);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(42, 17);
            this.lblName.TabIndex = 107;
            this.lblName.Text = "姓名：";
            // 
            // txtPayBank
            // 
            this.txtPayBank.DisableAddNew = false;
            this.txtPayBank.Location = new System.Drawing.Point(90, 163);
            this.txtPayBank.Name = "txtPayBank";
            this.txtPayBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayBank.Properties.Appearance.Options.UseFont = true;
            this.txtPayBank.Properties.AutoComplete = false;
            this.txtPayBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayBank.Properties.ImmediatePopup = true;
            this.txtPayBank.Properties.NullText = "";
            this.txtPayBank.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtPayBank.Properties.PopupSizeable = false;
            this.txtPayBank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtPayBank.Properties.ValidateOnEnterKey = true;
            this.txtPayBank.Properties.View = this.customGridLookUpEdit1View;
            this.txtPayBank.Size = new System.Drawing.Size(115, 26);
            this.txtPayBank.TabIndex = 123;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl15.Location = new System.Drawing.Point(44, 109);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(42, 17);
            this.labelControl15.TabIndex = 107;
            this.labelControl15.Text = "电话：";
            // 
            // txtClaimantType2
            // 
            this.txtClaimantType2.EditValue = "";
            this.txtClaimantType2.Enabled = false;
            this.txtClaimantType2.Location = new System.Drawing.Point(90, 18);
            this.txtClaimantType2.Name = "txtClaimantType2";
            this.txtClaimantType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimantType2.Properties.Appearance.Options.UseFont = true;
            this.txtClaimantType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClaimantType2.Properties.Items.AddRange(new object[] {
            "发货人",
            "收货人"});
            this.txtClaimantType2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtClaimantType2.Size = new System.Drawing.Size(115, 26);
            this.txtClaimantType2.TabIndex = 122;
            this.txtClaimantType2.TextChanged += new System.EventHandler(this.txtClaimantType2_TextChanged);
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblPhone.Location = new System.Drawing.Point(90, 109);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(42, 17);
            this.lblPhone.TabIndex = 107;
            this.lblPhone.Text = "电话：";
            // 
            // txtPayeeMemo
            // 
            this.txtPayeeMemo.Location = new System.Drawing.Point(90, 260);
            this.txtPayeeMemo.Name = "txtPayeeMemo";
            this.txtPayeeMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPayeeMemo.Properties.Appearance.Options.UseFont = true;
            this.txtPayeeMemo.Size = new System.Drawing.Size(240, 45);
            this.txtPayeeMemo.TabIndex = 125;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelControl35);
            this.groupBox8.Controls.Add(this.bizAttachmentPic);
            this.groupBox8.Location = new System.Drawing.Point(9, 340);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(342, 257);
            this.groupBox8.TabIndex = 126;
            this.groupBox8.TabStop = false;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl35.Location = new System.Drawing.Point(17, 21);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(70, 17);
            this.labelControl35.TabIndex = 107;
            this.labelControl35.Text = "资料附件：";
            // 
            // bizAttachmentPic
            // 
            this.bizAttachmentPic.AttachmentDirectory = "业务附件\\20210529";
            this.bizAttachmentPic.AttachmentGUID = null;
            this.bizAttachmentPic.Location = new System.Drawing.Point(4, 42);
            this.bizAttachmentPic.Name = "bizAttachmentPic";
            this.bizAttachmentPic.OwerId = null;
            this.bizAttachmentPic.ShowDelete = true;
            this.bizAttachmentPic.ShowUpload = true;
            this.bizAttachmentPic.Size = new System.Drawing.Size(336, 209);
            this.bizAttachmentPic.TabIndex = 122;
            this.bizAttachmentPic.UserId = null;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl14.Location = new System.Drawing.Point(17, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 17);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Text = "会员卡号：";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Location = new System.Drawing.Point(90, 54);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemberID.Properties.Appearance.Options.UseFont = true;
            this.txtMemberID.Size = new System.Drawing.Size(115, 26);
            this.txtMemberID.TabIndex = 125;
            this.txtMemberID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemberID_KeyDown);
            // 
            // FrmClaimAuditEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 716);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.Claim);
            this.Name = "FrmClaimAuditEdit";
            this.Text = "复核结案";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmClaimAdd_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmClaimAuditEdit_FormClosed);
            this.Load += new System.EventHandler(this.FrmClaimAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.tb3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Claim)).EndInit();
            this.Claim.ResumeLayout(false);
            this.tb1.ResumeLayout(false);
            this.tb1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimId.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimantType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverseStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            this.tb6.ResumeLayout(false);
            this.tb6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimDirect.Properties)).EndInit();
            this.tb4.ResumeLayout(false);
            this.tb7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeePaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimantType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayeeMemo.Properties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleButton btnOk;
        private DevExpress.XtraTab.XtraTabPage tb3;
        private DevExpress.XtraTab.XtraTabControl Claim;
        private DevExpress.XtraTab.XtraTabPage tb4;
        private SimpleButton btnAudit;
        private DevExpress.XtraTab.XtraTabPage tb6;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip3;
        private DevExpress.XtraTab.XtraTabPage tb1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private LabelControl labelControl10;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private SimpleButton btnAddPay;
        private DevExpress.XtraEditors.MemoEdit txtSurveyResult;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private SimpleButton btnReback;
        private CustomGridLookUpEdit txtReverseStation;
        private CustomGridView customGridView3;
        private LabelControl lblCommision;
        private LabelControl lblCarriage;
        private LabelControl lblStation;
        private LabelControl lblBillID;
        private LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtClaimId;
        private LabelControl lblshzrje;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private LabelControl labelControl20;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.MemoEdit txtReportContent;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GroupBox groupBox5;
        private LabelControl lblFreightName;
        private LabelControl lblBJ;
        private UserBillInfo userBill1;
        private SimpleButton btnClose;
        private LabelControl labelControl1;
        private LabelControl labelControl6;
        private LabelControl lblDeclareMoney2;
        private LabelControl labelControl22;
        private LabelControl labelControl16;
        private LabelControl lblMoney;
        private LabelControl labelControl21;
        private GroupBox groupBox6;
        private BizAttachment bizAttachment1;
        private LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit txtClaimantType;
        private LabelControl labelControl25;
        private System.Windows.Forms.Label lblAuditStateRecord;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl lblBJTip;
        private LabelControl lblMemo;
        private DevExpress.XtraTab.XtraTabPage tb7;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView3;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private LabelControl txtClaimType;
        private LabelControl txtReportDept;
        private LabelControl txtReportPerson;
        private GroupBox groupBox7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Label lblAuditStatePic;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit txtClaimantType2;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl15;
        private LabelControl lblName;
        private LabelControl lblPhone;
        private LabelControl labelControl34;
        private LabelControl labelControl33;
        private LabelControl labelControl32;
        private LabelControl labelControl31;
        private LabelControl labelControl35;
        private CustomGridLookUpEdit txtPayBank;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtPayeePaper;
        private DevExpress.XtraEditors.TextEdit txtPayBankCard;
        private DevExpress.XtraEditors.TextEdit txtPayCardName;
        private LabelControl lblFreightNum;
        private GroupBox groupBox8;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private LabelControl txtClaimCost;
        private LabelControl txtReverseMoney;
        private BizAttachment bizAttachmentPic;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtClaimDirect;
        private SimpleButton btnDirectSave;
        private LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txtPayeeMemo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtMemberID;
    }
}
