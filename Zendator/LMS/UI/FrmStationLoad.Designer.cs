namespace Zendator.LMS.UI
{
    partial class FrmStationLoad
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStationLoad));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateNum = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.txtTruckNum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnLTR = new System.Windows.Forms.Button();
            this.btnRTL = new System.Windows.Forms.Button();
            this.txtCarriage1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlatcode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGood1 = new DevExpress.XtraEditors.TextEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGood2 = new DevExpress.XtraEditors.TextEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.txtCarriage2 = new DevExpress.XtraEditors.TextEdit();
            this.lblCount1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCount2 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtline = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSaddress = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGood1.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGood2.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.btnCreateNum);
            this.layoutControl1.Controls.Add(this.textEdit6);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.txtSaddress);
            this.layoutControl1.Controls.Add(this.txtTruckNum);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem16});
            this.layoutControl1.Location = new System.Drawing.Point(12, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1216, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1118, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 26);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 47;
            this.btnClose.Text = "退   出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(1028, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(86, 26);
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.TabIndex = 46;
            this.btnLoad.Text = "确认发车";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnCreateNum
            // 
            this.btnCreateNum.Location = new System.Drawing.Point(934, 12);
            this.btnCreateNum.Name = "btnCreateNum";
            this.btnCreateNum.Size = new System.Drawing.Size(90, 26);
            this.btnCreateNum.StyleController = this.layoutControl1;
            this.btnCreateNum.TabIndex = 43;
            this.btnCreateNum.Text = "生成车次";
            this.btnCreateNum.Click += new System.EventHandler(this.btnCreateNum_Click);
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(63, 62);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(325, 20);
            this.textEdit6.StyleController = this.layoutControl1;
            this.textEdit6.TabIndex = 42;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(63, 62);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(148, 20);
            this.textEdit5.StyleController = this.layoutControl1;
            this.textEdit5.TabIndex = 41;
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.Location = new System.Drawing.Point(228, 12);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTruckNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckNum.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtTruckNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtTruckNum.Properties.Appearance.Options.UseFont = true;
            this.txtTruckNum.Properties.Appearance.Options.UseForeColor = true;
            this.txtTruckNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTruckNum.Properties.ReadOnly = true;
            this.txtTruckNum.Size = new System.Drawing.Size(172, 24);
            this.txtTruckNum.StyleController = this.layoutControl1;
            this.txtTruckNum.TabIndex = 40;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit5;
            this.layoutControlItem6.CustomizationFormText = "收货人";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem6.Text = "收货人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit6;
            this.layoutControlItem16.CustomizationFormText = "收货电话";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem16.Text = "收货电话";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem21,
            this.layoutControlItem15,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1216, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnCreateNum;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(922, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(94, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(94, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(94, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnLoad;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(1016, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnClose;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(1106, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(90, 33);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTruckNum;
            this.layoutControlItem15.CustomizationFormText = "发货电话";
            this.layoutControlItem15.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(215, 30);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(215, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(215, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "车次";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(392, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(530, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnLTR
            // 
            this.btnLTR.Location = new System.Drawing.Point(596, 264);
            this.btnLTR.Name = "btnLTR";
            this.btnLTR.Size = new System.Drawing.Size(35, 23);
            this.btnLTR.TabIndex = 15;
            this.btnLTR.Text = ">>";
            this.btnLTR.UseVisualStyleBackColor = true;
            this.btnLTR.Click += new System.EventHandler(this.btnLTR_Click);
            // 
            // btnRTL
            // 
            this.btnRTL.Location = new System.Drawing.Point(596, 381);
            this.btnRTL.Name = "btnRTL";
            this.btnRTL.Size = new System.Drawing.Size(35, 23);
            this.btnRTL.TabIndex = 16;
            this.btnRTL.Text = "<<";
            this.btnRTL.UseVisualStyleBackColor = true;
            this.btnRTL.Click += new System.EventHandler(this.btnRTL_Click);
            // 
            // txtCarriage1
            // 
            this.txtCarriage1.Enabled = false;
            this.txtCarriage1.Location = new System.Drawing.Point(369, 633);
            this.txtCarriage1.Name = "txtCarriage1";
            this.txtCarriage1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCarriage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage1.Properties.Appearance.Options.UseBackColor = true;
            this.txtCarriage1.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCarriage1.Size = new System.Drawing.Size(100, 24);
            this.txtCarriage1.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(299, 638);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "运费总合计 ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(972, 638);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "运费总合计 ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.winGridView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 95);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(578, 529);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // winGridView1
            // 
            this.winGridView1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(3, 18);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(572, 508);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtline);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.txtPlatcode);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.txtGood1);
            this.groupBox2.Location = new System.Drawing.Point(13, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(572, 43);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Location = new System.Drawing.Point(8, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 19);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "货   区";
            this.labelControl5.Visible = false;
            // 
            // txtPlatcode
            // 
            this.txtPlatcode.Location = new System.Drawing.Point(8, 11);
            this.txtPlatcode.Name = "txtPlatcode";
            this.txtPlatcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatcode.Properties.Appearance.Options.UseFont = true;
            this.txtPlatcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatcode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtPlatcode.Size = new System.Drawing.Size(100, 26);
            this.txtPlatcode.TabIndex = 2;
            this.txtPlatcode.Visible = false;
            this.txtPlatcode.SelectedIndexChanged += new System.EventHandler(this.txtPlatcode_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(286, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 19);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "货   号";
            // 
            // txtGood1
            // 
            this.txtGood1.Location = new System.Drawing.Point(347, 10);
            this.txtGood1.Name = "txtGood1";
            this.txtGood1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGood1.Properties.Appearance.Options.UseFont = true;
            this.txtGood1.Size = new System.Drawing.Size(100, 26);
            this.txtGood1.TabIndex = 0;
            this.txtGood1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGood1_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl4);
            this.groupBox3.Controls.Add(this.txtGood2);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(638, 60);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(590, 43);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(196, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 19);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "货   号";
            // 
            // txtGood2
            // 
            this.txtGood2.Location = new System.Drawing.Point(249, 10);
            this.txtGood2.Name = "txtGood2";
            this.txtGood2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtGood2.Properties.Appearance.Options.UseFont = true;
            this.txtGood2.Size = new System.Drawing.Size(100, 26);
            this.txtGood2.TabIndex = 25;
            this.txtGood2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGood2_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 127);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(482, 391);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.winGridView2);
            this.groupBox5.Location = new System.Drawing.Point(635, 95);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(594, 528);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            // 
            // winGridView2
            // 
            this.winGridView2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.winGridView2.Appearance.Options.UseFont = true;
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(3, 18);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = true;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = true;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(588, 507);
            this.winGridView2.TabIndex = 33;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView2_OnGridViewMouseDoubleClick);
            // 
            // txtCarriage2
            // 
            this.txtCarriage2.Enabled = false;
            this.txtCarriage2.Location = new System.Drawing.Point(1058, 632);
            this.txtCarriage2.Name = "txtCarriage2";
            this.txtCarriage2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCarriage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCarriage2.Properties.Appearance.Options.UseBackColor = true;
            this.txtCarriage2.Properties.Appearance.Options.UseFont = true;
            this.txtCarriage2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCarriage2.Size = new System.Drawing.Size(100, 24);
            this.txtCarriage2.TabIndex = 26;
            // 
            // lblCount1
            // 
            this.lblCount1.Location = new System.Drawing.Point(55, 638);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Size = new System.Drawing.Size(60, 14);
            this.lblCount1.TabIndex = 27;
            this.lblCount1.Text = "共？条记录";
            // 
            // lblCount2
            // 
            this.lblCount2.Location = new System.Drawing.Point(781, 638);
            this.lblCount2.Name = "lblCount2";
            this.lblCount2.Size = new System.Drawing.Size(60, 14);
            this.lblCount2.TabIndex = 28;
            this.lblCount2.Text = "共？条记录";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Location = new System.Drawing.Point(114, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 19);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "线   路";
            // 
            // txtline
            // 
            this.txtline.Location = new System.Drawing.Point(167, 11);
            this.txtline.Name = "txtline";
            this.txtline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtline.Properties.Appearance.Options.UseFont = true;
            this.txtline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtline.Properties.ImmediatePopup = true;
            this.txtline.Properties.NullText = "";
            this.txtline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtline.Properties.ValidateOnEnterKey = true;
            this.txtline.Size = new System.Drawing.Size(82, 26);
            this.txtline.TabIndex = 47;
            this.txtline.EditValueChanged += new System.EventHandler(this.txtline_EditValueChanged);
            // 
            // txtSaddress
            // 
            this.txtSaddress.DisableAddNew = false;
            this.txtSaddress.Location = new System.Drawing.Point(51, 12);
            this.txtSaddress.Name = "txtSaddress";
            this.txtSaddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaddress.Properties.Appearance.Options.UseFont = true;
            this.txtSaddress.Properties.AutoComplete = false;
            this.txtSaddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaddress.Properties.ImmediatePopup = true;
            this.txtSaddress.Properties.NullText = "";
            this.txtSaddress.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtSaddress.Properties.PopupSizeable = false;
            this.txtSaddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSaddress.Properties.ValidateOnEnterKey = true;
            this.txtSaddress.Properties.View = this.customGridLookUpEdit1View;
            this.txtSaddress.Size = new System.Drawing.Size(134, 26);
            this.txtSaddress.StyleController = this.layoutControl1;
            this.txtSaddress.TabIndex = 36;
            this.txtSaddress.EditValueChanged += new System.EventHandler(this.txtSaddress_EditValueChanged);
            this.txtSaddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaddress_KeyDown);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtSaddress;
            this.layoutControlItem10.CustomizationFormText = "起运站";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(177, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(177, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(177, 33);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "起运站";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(36, 14);
            // 
            // FrmStationLoad
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 667);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblCount2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.txtCarriage2);
            this.Controls.Add(this.lblCount1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCarriage1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnRTL);
            this.Controls.Add(this.btnLTR);
            this.Name = "FrmStationLoad";
            this.Text = "网点装车";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStationLoad_FormClosing);
            this.Load += new System.EventHandler(this.FrmStationLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGood1.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGood2.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCarriage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btnCreateNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Button btnLTR;
        private System.Windows.Forms.Button btnRTL;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit txtCarriage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit txtGood1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtGood2;
        private DevExpress.XtraEditors.TextEdit txtCarriage2;
        private DevExpress.XtraEditors.LabelControl lblCount1;
        private DevExpress.XtraEditors.LabelControl lblCount2;
        private CustomGridLookUpEdit txtSaddress;
        private CustomGridView customGridLookUpEdit1View;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit txtPlatcode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit txtline;
    }
}
