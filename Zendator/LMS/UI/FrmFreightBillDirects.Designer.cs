namespace Zendator.LMS.UI
{
    partial class FrmFreightBillDirects
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightBillDirects));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tb1 = new DevExpress.XtraTab.XtraTabPage();
            this.userBill1 = new MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo2023();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMemo = new DevExpress.XtraEditors.SimpleButton();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.tbScan = new DevExpress.XtraTab.XtraTabControl();
            this.tb2 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.tb3 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.tb4 = new DevExpress.XtraTab.XtraTabPage();
            this.winGridView3 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.tb5 = new DevExpress.XtraTab.XtraTabPage();
            this.gvModifyList = new MELNEMEX.Pager.WinControl.WinGridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gvScanList = new MELNEMEX.Pager.WinControl.WinGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnFree = new DevExpress.XtraEditors.SimpleButton();
            this.btnCommision = new DevExpress.XtraEditors.SimpleButton();
            this.btnCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick = new DevExpress.XtraEditors.SimpleButton();
            this.btnTelInForm = new DevExpress.XtraEditors.SimpleButton();
            this.btnRelation = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintLabel = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnPrintBill = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSchBill = new DevExpress.XtraEditors.TextEdit();
            this.btnSchBill = new DevExpress.XtraEditors.SimpleButton();
            this.gvPicKF = new DevExpress.XtraTab.XtraTabPage();
            this.bizAttachment1 = new BizAttachment();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.tb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScan)).BeginInit();
            this.tbScan.SuspendLayout();
            this.tb2.SuspendLayout();
            this.tb3.SuspendLayout();
            this.tb4.SuspendLayout();
            this.tb5.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchBill.Properties)).BeginInit();
            this.gvPicKF.SuspendLayout();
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
            // tb1
            // 
            this.tb1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tb1.Appearance.PageClient.Options.UseBackColor = true;
            this.tb1.Controls.Add(this.userBill1);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(1314, 601);
            this.tb1.Text = "票据信息";
            // 
            // userBill1
            // 
            this.userBill1.Field = "BillID";
            this.userBill1.Location = new System.Drawing.Point(7, 3);
            this.userBill1.LoginUserStation = "";
            this.userBill1.Name = "userBill1";
            this.userBill1.RelationStationIDs = "";
            this.userBill1.Size = new System.Drawing.Size(1312, 597);
            this.userBill1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1255, 679);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddMemo
            // 
            this.btnAddMemo.Location = new System.Drawing.Point(1079, 679);
            this.btnAddMemo.Name = "btnAddMemo";
            this.btnAddMemo.Size = new System.Drawing.Size(80, 23);
            this.btnAddMemo.TabIndex = 2;
            this.btnAddMemo.Text = "添加票据备注";
            this.btnAddMemo.Click += new System.EventHandler(this.btnAddMemo_Click);
            // 
            // lblMemo
            // 
            this.lblMemo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblMemo.Location = new System.Drawing.Point(16, 650);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 18);
            this.lblMemo.TabIndex = 1;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(86, 647);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(1233, 24);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // tbScan
            // 
            this.tbScan.Location = new System.Drawing.Point(15, 12);
            this.tbScan.Name = "tbScan";
            this.tbScan.SelectedTabPage = this.tb1;
            this.tbScan.Size = new System.Drawing.Size(1320, 630);
            this.tbScan.TabIndex = 6;
            this.tbScan.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tb1,
            this.tb2,
            this.tb3,
            this.tb4,
            this.tb5,
            this.xtraTabPage1,
            this.gvPicKF});
            this.tbScan.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Claim_SelectedPageChanged);
            // 
            // tb2
            // 
            this.tb2.Controls.Add(this.winGridView1);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(1314, 601);
            this.tb2.Text = "货物流向";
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
            this.winGridView1.Location = new System.Drawing.Point(15, 12);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1305, 524);
            this.winGridView1.TabIndex = 39;
            // 
            // tb3
            // 
            this.tb3.Controls.Add(this.winGridView2);
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(1314, 601);
            this.tb3.Text = "票据流向";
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
            this.winGridView2.Location = new System.Drawing.Point(12, 12);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(1305, 524);
            this.winGridView2.TabIndex = 39;
            // 
            // tb4
            // 
            this.tb4.Controls.Add(this.winGridView3);
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(1314, 601);
            this.tb4.Text = "理赔流向";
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
            this.winGridView3.Location = new System.Drawing.Point(15, 12);
            this.winGridView3.Name = "winGridView3";
            this.winGridView3.PrintTitle = "  ";
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowCheckBox = false;
            this.winGridView3.ShowDeleteMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowExportButton = true;
            this.winGridView3.Size = new System.Drawing.Size(1305, 524);
            this.winGridView3.TabIndex = 39;
            // 
            // tb5
            // 
            this.tb5.Controls.Add(this.gvModifyList);
            this.tb5.Name = "tb5";
            this.tb5.Size = new System.Drawing.Size(1314, 601);
            this.tb5.Text = "待运修改记录";
            // 
            // gvModifyList
            // 
            this.gvModifyList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvModifyList.AppendedMenu = null;
            this.gvModifyList.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("gvModifyList.ColumnNameAlias")));
            this.gvModifyList.DataSource = null;
            this.gvModifyList.DisplayColumns = " ";
            this.gvModifyList.Form_RegeditKey = "";
            this.gvModifyList.Location = new System.Drawing.Point(15, 12);
            this.gvModifyList.Name = "gvModifyList";
            this.gvModifyList.PrintTitle = "  ";
            this.gvModifyList.ShowAddMenu = false;
            this.gvModifyList.ShowCheckBox = false;
            this.gvModifyList.ShowDeleteMenu = false;
            this.gvModifyList.ShowEditMenu = false;
            this.gvModifyList.ShowExportButton = true;
            this.gvModifyList.Size = new System.Drawing.Size(1305, 529);
            this.gvModifyList.TabIndex = 41;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gvScanList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1314, 601);
            this.xtraTabPage1.Text = "扫描记录";
            // 
            // gvScanList
            // 
            this.gvScanList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvScanList.AppendedMenu = null;
            this.gvScanList.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("gvScanList.ColumnNameAlias")));
            this.gvScanList.DataSource = null;
            this.gvScanList.DisplayColumns = " ";
            this.gvScanList.Form_RegeditKey = "";
            this.gvScanList.Location = new System.Drawing.Point(15, 12);
            this.gvScanList.Name = "gvScanList";
            this.gvScanList.PrintTitle = "  ";
            this.gvScanList.ShowAddMenu = false;
            this.gvScanList.ShowCheckBox = false;
            this.gvScanList.ShowDeleteMenu = false;
            this.gvScanList.ShowEditMenu = false;
            this.gvScanList.ShowExportButton = true;
            this.gvScanList.Size = new System.Drawing.Size(1305, 524);
            this.gvScanList.TabIndex = 40;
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
            // btnFree
            // 
            this.btnFree.Location = new System.Drawing.Point(815, 679);
            this.btnFree.Name = "btnFree";
            this.btnFree.Size = new System.Drawing.Size(80, 23);
            this.btnFree.TabIndex = 10;
            this.btnFree.Text = "转入异常库";
            this.btnFree.Click += new System.EventHandler(this.btnFree_Click);
            // 
            // btnCommision
            // 
            this.btnCommision.Location = new System.Drawing.Point(903, 679);
            this.btnCommision.Name = "btnCommision";
            this.btnCommision.Size = new System.Drawing.Size(80, 23);
            this.btnCommision.TabIndex = 11;
            this.btnCommision.Text = "解冻";
            this.btnCommision.Click += new System.EventHandler(this.btnCommision_Click);
            // 
            // btnCX
            // 
            this.btnCX.Location = new System.Drawing.Point(553, 679);
            this.btnCX.Name = "btnCX";
            this.btnCX.Size = new System.Drawing.Size(80, 23);
            this.btnCX.TabIndex = 12;
            this.btnCX.Text = "取消发货";
            this.btnCX.Click += new System.EventHandler(this.btnCX_Click);
            // 
            // btnQuick
            // 
            this.btnQuick.Location = new System.Drawing.Point(641, 679);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Size = new System.Drawing.Size(80, 23);
            this.btnQuick.TabIndex = 13;
            this.btnQuick.Text = "申报急发";
            this.btnQuick.Click += new System.EventHandler(this.btnQuick_Click);
            // 
            // btnTelInForm
            // 
            this.btnTelInForm.Location = new System.Drawing.Point(991, 679);
            this.btnTelInForm.Name = "btnTelInForm";
            this.btnTelInForm.Size = new System.Drawing.Size(80, 23);
            this.btnTelInForm.TabIndex = 14;
            this.btnTelInForm.Text = "标识电知";
            this.btnTelInForm.Click += new System.EventHandler(this.btnTelInForm_Click);
            // 
            // btnRelation
            // 
            this.btnRelation.Location = new System.Drawing.Point(1167, 679);
            this.btnRelation.Name = "btnRelation";
            this.btnRelation.Size = new System.Drawing.Size(80, 23);
            this.btnRelation.TabIndex = 15;
            this.btnRelation.Text = "查看对应单据";
            this.btnRelation.Click += new System.EventHandler(this.btnRelation_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(729, 679);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(78, 23);
            this.btnPrintLabel.TabIndex = 17;
            this.btnPrintLabel.Text = "补打标签";
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Name = "contextMenuStrip3";
            this.contextMenuStrip4.Size = new System.Drawing.Size(61, 4);
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.Location = new System.Drawing.Point(522, 680);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(38, 23);
            this.btnPrintBill.TabIndex = 18;
            this.btnPrintBill.Text = "补票";
            this.btnPrintBill.Visible = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Name = "contextMenuStrip3";
            this.contextMenuStrip5.Size = new System.Drawing.Size(61, 4);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Location = new System.Drawing.Point(16, 681);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "票号:";
            // 
            // txtSchBill
            // 
            this.txtSchBill.Location = new System.Drawing.Point(86, 678);
            this.txtSchBill.Name = "txtSchBill";
            this.txtSchBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtSchBill.Properties.Appearance.Options.UseFont = true;
            this.txtSchBill.Size = new System.Drawing.Size(178, 24);
            this.txtSchBill.TabIndex = 0;
            this.txtSchBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // btnSchBill
            // 
            this.btnSchBill.Location = new System.Drawing.Point(284, 680);
            this.btnSchBill.Name = "btnSchBill";
            this.btnSchBill.Size = new System.Drawing.Size(80, 23);
            this.btnSchBill.TabIndex = 12;
            this.btnSchBill.Text = "查询";
            this.btnSchBill.Click += new System.EventHandler(this.btnSchBill_Click);
            // 
            // gvPicKF
            // 
            this.gvPicKF.Controls.Add(this.bizAttachment1);
            this.gvPicKF.Name = "gvPicKF";
            this.gvPicKF.Size = new System.Drawing.Size(1314, 601);
            this.gvPicKF.Text = "相关图片";
            // 
            // bizAttachment1
            // 
            this.bizAttachment1.AttachmentDirectory = "业务附件\\20210529";
            this.bizAttachment1.AttachmentGUID = null;
            this.bizAttachment1.Location = new System.Drawing.Point(3, 14);
            this.bizAttachment1.Name = "bizAttachment1";
            this.bizAttachment1.OwerId = null;
            this.bizAttachment1.ShowDelete = true;
            this.bizAttachment1.ShowUpload = true;
            this.bizAttachment1.Size = new System.Drawing.Size(677, 425);
            this.bizAttachment1.TabIndex = 123;
            this.bizAttachment1.UserId = null;
            // 
            // FrmFreightBillDirects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1338, 711);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.txtSchBill);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.btnPrintBill);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRelation);
            this.Controls.Add(this.btnTelInForm);
            this.Controls.Add(this.btnCommision);
            this.Controls.Add(this.btnQuick);
            this.Controls.Add(this.btnSchBill);
            this.Controls.Add(this.btnCX);
            this.Controls.Add(this.tbScan);
            this.Controls.Add(this.btnFree);
            this.Controls.Add(this.btnAddMemo);
            this.Name = "FrmFreightBillDirects";
            this.Text = "票据信息";
            this.Activated += new System.EventHandler(this.FrmFreightBillDirects2023_Activated);
            this.Load += new System.EventHandler(this.FrmFreightBillDirects2023_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.tb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScan)).EndInit();
            this.tbScan.ResumeLayout(false);
            this.tb2.ResumeLayout(false);
            this.tb3.ResumeLayout(false);
            this.tb4.ResumeLayout(false);
            this.tb5.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSchBill.Properties)).EndInit();
            this.gvPicKF.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage tb1;
        private DevExpress.XtraTab.XtraTabControl tbScan;
        private DevExpress.XtraTab.XtraTabPage tb2;
        private DevExpress.XtraTab.XtraTabPage tb3;
        private DevExpress.XtraTab.XtraTabPage tb4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAddMemo;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnFree;
        private DevExpress.XtraEditors.SimpleButton btnCommision;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView3;
        private DevExpress.XtraEditors.SimpleButton btnCX;
        private DevExpress.XtraEditors.SimpleButton btnQuick;
        private DevExpress.XtraEditors.SimpleButton btnTelInForm;
        private DevExpress.XtraEditors.SimpleButton btnRelation;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabel;
        private DevExpress.XtraTab.XtraTabPage tb5;
        private MELNEMEX.Pager.WinControl.WinGridView gvModifyList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private DevExpress.XtraEditors.SimpleButton btnPrintBill;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private MELNEMEX.Pager.WinControl.WinGridView gvScanList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserBillInfo2023 userBill1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSchBill;
        private DevExpress.XtraEditors.SimpleButton btnSchBill;
        private DevExpress.XtraTab.XtraTabPage gvPicKF;
        private BizAttachment bizAttachment1;
    }
}
