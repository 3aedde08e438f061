namespace Zendator.LMS.UI
{
    partial class FrmThirdFeeStat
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtThirdCorp = new DevExpress.XtraEditors.TextEdit();
            this.txtSenddate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSenddate1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDateTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumDZMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblSumSHF = new DevExpress.XtraEditors.LabelControl();
            this.lblout = new DevExpress.XtraEditors.LabelControl();
            this.lblSumDSMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSumDSCommision = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumHJ = new DevExpress.XtraEditors.LabelControl();
            this.btnUndoYFBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndoHKBack = new DevExpress.XtraEditors.SimpleButton();
            this.txtBillidcheck = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.winGridView3 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtThirdCorp);
            this.layoutControl1.Controls.Add(this.txtSenddate2);
            this.layoutControl1.Controls.Add(this.txtSenddate1);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(12, 12);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1183, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "已核销";
            this.txtDateType.Location = new System.Drawing.Point(41, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "已核销",
            "已结算未核销"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(127, 24);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 51;
            this.txtDateType.SelectedIndexChanged += new System.EventHandler(this.txtDateType_SelectedIndexChanged);
            // 
            // txtThirdCorp
            // 
            this.txtThirdCorp.EditValue = "";
            this.txtThirdCorp.Location = new System.Drawing.Point(565, 12);
            this.txtThirdCorp.Name = "txtThirdCorp";
            this.txtThirdCorp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThirdCorp.Properties.Appearance.Options.UseFont = true;
            this.txtThirdCorp.Properties.NullText = " ";
            this.txtThirdCorp.Size = new System.Drawing.Size(143, 26);
            this.txtThirdCorp.StyleController = this.layoutControl1;
            this.txtThirdCorp.TabIndex = 86;
            // 
            // txtSenddate2
            // 
            this.txtSenddate2.EditValue = null;
            this.txtSenddate2.Location = new System.Drawing.Point(384, 12);
            this.txtSenddate2.Name = "txtSenddate2";
            this.txtSenddate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate2.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate2.Size = new System.Drawing.Size(124, 26);
            this.txtSenddate2.StyleController = this.layoutControl1;
            this.txtSenddate2.TabIndex = 50;
            // 
            // txtSenddate1
            // 
            this.txtSenddate1.EditValue = null;
            this.txtSenddate1.Location = new System.Drawing.Point(225, 12);
            this.txtSenddate1.Name = "txtSenddate1";
            this.txtSenddate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSenddate1.Properties.Appearance.Options.UseFont = true;
            this.txtSenddate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSenddate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSenddate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSenddate1.Size = new System.Drawing.Size(133, 26);
            this.txtSenddate1.StyleController = this.layoutControl1;
            this.txtSenddate1.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(712, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(459, 27);
            this.label1.TabIndex = 34;
            this.label1.Text = " ";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(63, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBillID.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillID;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.lblDateTip,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1183, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.label1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(700, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(463, 31);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // lblDateTip
            // 
            this.lblDateTip.Control = this.txtSenddate1;
            this.lblDateTip.CustomizationFormText = "发货日期";
            this.lblDateTip.Location = new System.Drawing.Point(160, 0);
            this.lblDateTip.MaxSize = new System.Drawing.Size(190, 31);
            this.lblDateTip.MinSize = new System.Drawing.Size(190, 31);
            this.lblDateTip.Name = "lblDateTip";
            this.lblDateTip.Size = new System.Drawing.Size(190, 31);
            this.lblDateTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDateTip.Text = "核销日期";
            this.lblDateTip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblDateTip.TextSize = new System.Drawing.Size(48, 14);
            this.lblDateTip.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtSenddate2;
            this.layoutControlItem12.CustomizationFormText = " ~ ";
            this.layoutControlItem12.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(150, 31);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = " ~ ";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtThirdCorp;
            this.layoutControlItem3.CustomizationFormText = "中转物流";
            this.layoutControlItem3.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(200, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(200, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "中转物流";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDateType;
            this.layoutControlItem2.CustomizationFormText = "类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(160, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "类型";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(890, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 43;
            this.btnSearch.Text = "   查  询   ";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 99);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(517, 559);
            this.winGridView1.TabIndex = 44;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(13, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "支出运费：";
            // 
            // lblSumDZMoney
            // 
            this.lblSumDZMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumDZMoney.Location = new System.Drawing.Point(92, 15);
            this.lblSumDZMoney.Name = "lblSumDZMoney";
            this.lblSumDZMoney.Size = new System.Drawing.Size(9, 19);
            this.lblSumDZMoney.TabIndex = 1;
            this.lblSumDZMoney.Text = "0";
            // 
            // lblSumSHF
            // 
            this.lblSumSHF.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumSHF.Location = new System.Drawing.Point(253, 15);
            this.lblSumSHF.Name = "lblSumSHF";
            this.lblSumSHF.Size = new System.Drawing.Size(9, 19);
            this.lblSumSHF.TabIndex = 3;
            this.lblSumSHF.Text = "0";
            // 
            // lblout
            // 
            this.lblout.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblout.Location = new System.Drawing.Point(191, 15);
            this.lblout.Name = "lblout";
            this.lblout.Size = new System.Drawing.Size(64, 19);
            this.lblout.TabIndex = 2;
            this.lblout.Text = "送货费：";
            // 
            // lblSumDSMoney
            // 
            this.lblSumDSMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumDSMoney.Location = new System.Drawing.Point(436, 15);
            this.lblSumDSMoney.Name = "lblSumDSMoney";
            this.lblSumDSMoney.Size = new System.Drawing.Size(9, 19);
            this.lblSumDSMoney.TabIndex = 5;
            this.lblSumDSMoney.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl7.Location = new System.Drawing.Point(363, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 19);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "收回运费：";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.lblSumDSCommision);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblSumSHF);
            this.groupBox1.Controls.Add(this.lblout);
            this.groupBox1.Controls.Add(this.lblSumDSMoney);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.lblSumDZMoney);
            this.groupBox1.Location = new System.Drawing.Point(12, 615);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1183, 43);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // lblSumDSCommision
            // 
            this.lblSumDSCommision.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumDSCommision.Location = new System.Drawing.Point(641, 15);
            this.lblSumDSCommision.Name = "lblSumDSCommision";
            this.lblSumDSCommision.Size = new System.Drawing.Size(9, 19);
            this.lblSumDSCommision.TabIndex = 7;
            this.lblSumDSCommision.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(568, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 19);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "收回货款：";
            // 
            // winGridView2
            // 
            this.winGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = " ";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(535, 99);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "  ";
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(660, 371);
            this.winGridView2.TabIndex = 48;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView2_OnGridViewMouseDoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 19);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "总金额：";
            // 
            // lblSumHJ
            // 
            this.lblSumHJ.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSumHJ.Location = new System.Drawing.Point(78, 70);
            this.lblSumHJ.Name = "lblSumHJ";
            this.lblSumHJ.Size = new System.Drawing.Size(9, 19);
            this.lblSumHJ.TabIndex = 50;
            this.lblSumHJ.Text = "0";
            // 
            // btnUndoYFBack
            // 
            this.btnUndoYFBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUndoYFBack.Location = new System.Drawing.Point(971, 71);
            this.btnUndoYFBack.Name = "btnUndoYFBack";
            this.btnUndoYFBack.Size = new System.Drawing.Size(103, 22);
            this.btnUndoYFBack.TabIndex = 51;
            this.btnUndoYFBack.Text = "撤销运费核销";
            this.btnUndoYFBack.Click += new System.EventHandler(this.btnUndoYFBack_Click);
            // 
            // btnUndoHKBack
            // 
            this.btnUndoHKBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUndoHKBack.Location = new System.Drawing.Point(1080, 71);
            this.btnUndoHKBack.Name = "btnUndoHKBack";
            this.btnUndoHKBack.Size = new System.Drawing.Size(103, 22);
            this.btnUndoHKBack.TabIndex = 51;
            this.btnUndoHKBack.Text = "撤销货款核销";
            this.btnUndoHKBack.Click += new System.EventHandler(this.btnUndoHKBack_Click);
            // 
            // txtBillidcheck
            // 
            this.txtBillidcheck.EditValue = "";
            this.txtBillidcheck.Location = new System.Drawing.Point(359, 67);
            this.txtBillidcheck.Name = "txtBillidcheck";
            this.txtBillidcheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillidcheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillidcheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillidcheck.TabIndex = 52;
            this.txtBillidcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillidcheck_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(316, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 18);
            this.label2.TabIndex = 53;
            this.label2.Text = "票号:";
            // 
            // winGridView3
            // 
            this.winGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView3.AppendedMenu = null;
            this.winGridView3.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView3.DataSource = null;
            this.winGridView3.DisplayColumns = " ";
            this.winGridView3.Form_RegeditKey = "";
            this.winGridView3.Location = new System.Drawing.Point(535, 476);
            this.winGridView3.Name = "winGridView3";
            this.winGridView3.PrintTitle = "  ";
            this.winGridView3.ShowAddMenu = false;
            this.winGridView3.ShowCheckBox = false;
            this.winGridView3.ShowDeleteMenu = false;
            this.winGridView3.ShowEditMenu = false;
            this.winGridView3.ShowExportButton = true;
            this.winGridView3.Size = new System.Drawing.Size(660, 182);
            this.winGridView3.TabIndex = 54;
            this.winGridView3.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView3_OnGridViewMouseDoubleClick);
            // 
            // FrmThirdFeeStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 669);
            this.Controls.Add(this.winGridView3);
            this.Controls.Add(this.txtBillidcheck);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnUndoHKBack);
            this.Controls.Add(this.btnUndoYFBack);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblSumHJ);
            this.Controls.Add(this.winGridView2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmThirdFeeStat";
            this.Text = "已核销查询(旧)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThirdCorp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenddate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.DateEdit txtSenddate1;
        private DevExpress.XtraLayout.LayoutControlItem lblDateTip;
        private DevExpress.XtraEditors.LabelControl lblSumDSMoney;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblSumSHF;
        private DevExpress.XtraEditors.LabelControl lblout;
        private DevExpress.XtraEditors.LabelControl lblSumDZMoney;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private DevExpress.XtraEditors.DateEdit txtSenddate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtThirdCorp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSumHJ;
        private DevExpress.XtraEditors.LabelControl lblSumDSCommision;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnUndoYFBack;
        private DevExpress.XtraEditors.SimpleButton btnUndoHKBack;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private System.Windows.Forms.Label label2;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView3;
    }
}
