namespace Zendator.LMS.UI
{
    partial class FrmCommPut
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (dtSelect != null)
                {
                    dtSelect.Dispose();
                    dtSelect = null;
                }

                if (dtBind != null)
                {
                    dtBind.Dispose();
                    dtBind = null;
                }
                if (dlg != null)
                {
                    dlg.Dispose();
                    dlg = null;
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommPut));
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblThirdPoundage = new DevExpress.XtraEditors.LabelControl();
            this.lblPoundage = new DevExpress.XtraEditors.LabelControl();
            this.lblDKSHF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.lblEddress = new DevExpress.XtraEditors.LabelControl();
            this.lblDKCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDKBF = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnCancelTotal = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LSignDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LCommisionState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LPayType = new DevExpress.XtraEditors.LabelControl();
            this.LState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LTakeDate = new DevExpress.XtraEditors.LabelControl();
            this.LBillId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LEaddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPutOut = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDKBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(1206, 73);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(82, 25);
            this.btnConfirm.TabIndex = 15;
            this.btnConfirm.Text = "确认发放";
            this.btnConfirm.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // txtBillId
            // 
            this.txtBillId.Location = new System.Drawing.Point(39, 12);
            this.txtBillId.Name = "txtBillId";
            this.txtBillId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillId.Properties.Appearance.Options.UseFont = true;
            this.txtBillId.Properties.MaxLength = 11;
            this.txtBillId.Size = new System.Drawing.Size(147, 28);
            this.txtBillId.StyleController = this.layoutControl2;
            this.txtBillId.TabIndex = 5;
            this.txtBillId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillId_KeyDown);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl2.Controls.Add(this.lblThirdPoundage);
            this.layoutControl2.Controls.Add(this.lblPoundage);
            this.layoutControl2.Controls.Add(this.lblDKSHF);
            this.layoutControl2.Controls.Add(this.txtBillId);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.lblBill);
            this.layoutControl2.Controls.Add(this.lblEddress);
            this.layoutControl2.Controls.Add(this.lblDKCarriage);
            this.layoutControl2.Controls.Add(this.lblCommision);
            this.layoutControl2.Location = new System.Drawing.Point(10, 13);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1450, 54);
            this.layoutControl2.TabIndex = 37;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lblThirdPoundage
            // 
            this.lblThirdPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblThirdPoundage.Location = new System.Drawing.Point(684, 12);
            this.lblThirdPoundage.Name = "lblThirdPoundage";
            this.lblThirdPoundage.Size = new System.Drawing.Size(178, 30);
            this.lblThirdPoundage.StyleController = this.layoutControl2;
            this.lblThirdPoundage.TabIndex = 39;
            this.lblThirdPoundage.Text = "下沉手续费             ";
            // 
            // lblPoundage
            // 
            this.lblPoundage.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblPoundage.Location = new System.Drawing.Point(522, 12);
            this.lblPoundage.Name = "lblPoundage";
            this.lblPoundage.Size = new System.Drawing.Size(158, 30);
            this.lblPoundage.StyleController = this.layoutControl2;
            this.lblPoundage.TabIndex = 21;
            this.lblPoundage.Text = "总手续费             ";
            // 
            // lblDKSHF
            // 
            this.lblDKSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDKSHF.Location = new System.Drawing.Point(1108, 12);
            this.lblDKSHF.Name = "lblDKSHF";
            this.lblDKSHF.Size = new System.Drawing.Size(136, 30);
            this.lblDKSHF.StyleController = this.layoutControl2;
            this.lblDKSHF.TabIndex = 22;
            this.lblDKSHF.Text = "代扣送货费           ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Location = new System.Drawing.Point(986, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 30);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "代扣保费             ";
            // 
            // lblBill
            // 
            this.lblBill.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblBill.Location = new System.Drawing.Point(190, 12);
            this.lblBill.Name = "lblBill";
            this.lblBill.Size = new System.Drawing.Size(168, 30);
            this.lblBill.StyleController = this.layoutControl2;
            this.lblBill.TabIndex = 18;
            this.lblBill.Text = "票号                 ";
            // 
            // lblEddress
            // 
            this.lblEddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblEddress.Location = new System.Drawing.Point(1248, 12);
            this.lblEddress.Name = "lblEddress";
            this.lblEddress.Size = new System.Drawing.Size(162, 30);
            this.lblEddress.StyleController = this.layoutControl2;
            this.lblEddress.TabIndex = 17;
            this.lblEddress.Text = "到达站                 ";
            // 
            // lblDKCarriage
            // 
            this.lblDKCarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDKCarriage.Location = new System.Drawing.Point(866, 12);
            this.lblDKCarriage.Name = "lblDKCarriage";
            this.lblDKCarriage.Size = new System.Drawing.Size(116, 30);
            this.lblDKCarriage.StyleController = this.layoutControl2;
            this.lblDKCarriage.TabIndex = 20;
            this.lblDKCarriage.Text = "代扣运费             ";
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblCommision.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCommision.Location = new System.Drawing.Point(362, 12);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(156, 30);
            this.lblCommision.StyleController = this.layoutControl2;
            this.lblCommision.TabIndex = 19;
            this.lblCommision.Text = "代收款          ";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.lblDKBF,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1450, 54);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillId;
            this.layoutControlItem2.CustomizationFormText = "票号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(178, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(178, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "票号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblBill;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(178, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(172, 34);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(172, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(172, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblCommision;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(160, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(160, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(160, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblDKCarriage;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(854, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblDKSHF;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(1096, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblEddress;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(1236, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(166, 34);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(166, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(166, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblPoundage;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(162, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(162, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(162, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblThirdPoundage;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(672, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(182, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(182, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(182, 34);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // lblDKBF
            // 
            this.lblDKBF.Control = this.labelControl1;
            this.lblDKBF.CustomizationFormText = "lblDKBF";
            this.lblDKBF.Location = new System.Drawing.Point(974, 0);
            this.lblDKBF.MinSize = new System.Drawing.Size(116, 20);
            this.lblDKBF.Name = "lblDKBF";
            this.lblDKBF.Size = new System.Drawing.Size(122, 34);
            this.lblDKBF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDKBF.Text = "lblDKBF";
            this.lblDKBF.TextSize = new System.Drawing.Size(0, 0);
            this.lblDKBF.TextToControlDistance = 0;
            this.lblDKBF.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1402, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(28, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnCancelTotal
            // 
            this.btnCancelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelTotal.Location = new System.Drawing.Point(1382, 73);
            this.btnCancelTotal.Name = "btnCancelTotal";
            this.btnCancelTotal.Size = new System.Drawing.Size(82, 25);
            this.btnCancelTotal.TabIndex = 22;
            this.btnCancelTotal.Text = "全部取消";
            this.btnCancelTotal.Click += new System.EventHandler(this.btnCancelTotal_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(1294, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 25);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消单票";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(10, 104);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1456, 263);
            this.winGridView1.TabIndex = 33;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl11.Location = new System.Drawing.Point(1058, 24);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 17);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "领款方式：";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.groupBox2);
            this.layoutControl1.Location = new System.Drawing.Point(0, 361);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1477, 77);
            this.layoutControl1.TabIndex = 36;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.LSignDate);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.LCommisionState);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.LPayType);
            this.groupBox2.Controls.Add(this.LState);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.LTakeDate);
            this.groupBox2.Controls.Add(this.LBillId);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.LEaddress);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Location = new System.Drawing.Point(21, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1444, 53);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            // 
            // LSignDate
            // 
            this.LSignDate.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LSignDate.Location = new System.Drawing.Point(560, 21);
            this.LSignDate.Name = "LSignDate";
            this.LSignDate.Size = new System.Drawing.Size(48, 23);
            this.LSignDate.TabIndex = 41;
            this.LSignDate.Text = "        ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl3.Location = new System.Drawing.Point(484, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 17);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "到货日期：";
            // 
            // LCommisionState
            // 
            this.LCommisionState.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCommisionState.Location = new System.Drawing.Point(961, 21);
            this.LCommisionState.Name = "LCommisionState";
            this.LCommisionState.Size = new System.Drawing.Size(48, 23);
            this.LCommisionState.TabIndex = 39;
            this.LCommisionState.Text = "        ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Location = new System.Drawing.Point(889, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 17);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "货款状态：";
            // 
            // LPayType
            // 
            this.LPayType.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LPayType.Location = new System.Drawing.Point(1132, 21);
            this.LPayType.Name = "LPayType";
            this.LPayType.Size = new System.Drawing.Size(66, 23);
            this.LPayType.TabIndex = 37;
            this.LPayType.Text = "           ";
            // 
            // LState
            // 
            this.LState.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LState.Location = new System.Drawing.Point(390, 21);
            this.LState.Name = "LState";
            this.LState.Size = new System.Drawing.Size(72, 23);
            this.LState.TabIndex = 36;
            this.LState.Text = "            ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Location = new System.Drawing.Point(148, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 17);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "到达站：";
            // 
            // LTakeDate
            // 
            this.LTakeDate.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTakeDate.Location = new System.Drawing.Point(767, 21);
            this.LTakeDate.Name = "LTakeDate";
            this.LTakeDate.Size = new System.Drawing.Size(48, 23);
            this.LTakeDate.TabIndex = 34;
            this.LTakeDate.Text = "        ";
            // 
            // LBillId
            // 
            this.LBillId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBillId.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBillId.Location = new System.Drawing.Point(46, 21);
            this.LBillId.Name = "LBillId";
            this.LBillId.Size = new System.Drawing.Size(72, 23);
            this.LBillId.TabIndex = 33;
            this.LBillId.Text = "            ";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Location = new System.Drawing.Point(9, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 17);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "票号：";
            // 
            // LEaddress
            // 
            this.LEaddress.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LEaddress.Location = new System.Drawing.Point(209, 21);
            this.LEaddress.Name = "LEaddress";
            this.LEaddress.Size = new System.Drawing.Size(84, 23);
            this.LEaddress.TabIndex = 29;
            this.LEaddress.Text = "              ";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Location = new System.Drawing.Point(691, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 17);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "提货日期：";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl10.Location = new System.Drawing.Point(317, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 17);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "货物状态：";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1477, 77);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupBox2;
            this.layoutControlItem1.CustomizationFormText = " ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1457, 57);
            this.layoutControlItem1.Text = " ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // btnPutOut
            // 
            this.btnPutOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPutOut.Location = new System.Drawing.Point(1118, 73);
            this.btnPutOut.Name = "btnPutOut";
            this.btnPutOut.Size = new System.Drawing.Size(82, 25);
            this.btnPutOut.TabIndex = 38;
            this.btnPutOut.Text = "发放与确认";
            this.btnPutOut.Click += new System.EventHandler(this.btnPutOut_Click);
            // 
            // FrmCommPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1476, 438);
            this.Controls.Add(this.btnPutOut);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.btnCancelTotal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnConfirm);
            this.KeyPreview = true;
            this.Name = "FrmCommPut";
            this.Text = "无卡发放";
            this.Activated += new System.EventHandler(this.FrmCommPut_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCommPut_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCommPut_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDKBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private string CompanyCardSN;
        private string CompanyCardSW;
        private string StationCardSN;
        private string StationCardSW;
        private string BaseCommision;
        private string HNProvinceid;
        private string BillCount;
        /// <summary>
        /// 结算的客户票据
        /// </summary>
        private System.Data.DataTable dtSelect = null;
        /// <summary>
        /// 界面绑定的客户票据数据集
        /// </summary>
        private System.Data.DataTable dtBind = null;

        private System.Data.DataTable dtBindOld = null;

        private string moduleName = "无卡发放";
        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;

        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.TextEdit txtBillId;
        private DevExpress.XtraEditors.SimpleButton btnCancelTotal;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblDKCarriage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.LabelControl lblEddress;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LEaddress;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl LBillId;
        private DevExpress.XtraEditors.LabelControl LPayType;
        private DevExpress.XtraEditors.LabelControl LState;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl LTakeDate;
        private DevExpress.XtraEditors.LabelControl lblPoundage;
        private DevExpress.XtraEditors.LabelControl lblDKSHF;
        private DevExpress.XtraEditors.LabelControl LCommisionState;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl LSignDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnPutOut;
        private DevExpress.XtraEditors.LabelControl lblThirdPoundage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lblDKBF;
    }
}
