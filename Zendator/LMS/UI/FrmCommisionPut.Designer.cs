namespace Zendator.LMS.UI
{
    partial class FrmCommisionPut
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommisionPut));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEAddress = new UserStation();
            this.txtSAddress = new UserStation();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtSPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTagState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnPut = new DevExpress.XtraEditors.SimpleButton();
            this.lblEaddress = new DevExpress.XtraEditors.LabelControl();
            this.lblDeliver = new DevExpress.XtraEditors.LabelControl();
            this.lblDKCarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblCommision = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblcxpsfee = new DevExpress.XtraEditors.LabelControl();
            this.lbbf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblDeliverValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDKCarriageValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCommisionValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnTag = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtEAddress);
            this.layoutControl1.Controls.Add(this.txtSAddress);
            this.layoutControl1.Controls.Add(this.dateEdit2);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtSPhone);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtTagState);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1406, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEAddress
            // 
            this.txtEAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtEAddress.BelongStationID = null;
            this.txtEAddress.ContainSubCity = null;
            this.txtEAddress.CurUserID = null;
            this.txtEAddress.CurWorkerGroup = null;
            this.txtEAddress.CustomBelongHQ = null;
            this.txtEAddress.CustomIsValid = null;
            this.txtEAddress.CustomStationValue = "";
            this.txtEAddress.CustomSType = null;
            this.txtEAddress.FPType = null;
            this.txtEAddress.IsDisplayAll = null;
            this.txtEAddress.IsNoIncludeLeafStation = null;
            this.txtEAddress.IsWorkgrooupUnload = null;
            this.txtEAddress.Location = new System.Drawing.Point(198, 12);
            this.txtEAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtEAddress.Name = "txtEAddress";
            this.txtEAddress.OnlySideOutStation = null;
            this.txtEAddress.PlatCode = null;
            this.txtEAddress.RelationStationIDs = null;
            this.txtEAddress.Size = new System.Drawing.Size(100, 27);
            this.txtEAddress.TabIndex = 23;
            // 
            // txtSAddress
            // 
            this.txtSAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtSAddress.BelongStationID = null;
            this.txtSAddress.ContainSubCity = null;
            this.txtSAddress.CurUserID = null;
            this.txtSAddress.CurWorkerGroup = null;
            this.txtSAddress.CustomBelongHQ = null;
            this.txtSAddress.CustomIsValid = null;
            this.txtSAddress.CustomStationValue = "";
            this.txtSAddress.CustomSType = null;
            this.txtSAddress.FPType = null;
            this.txtSAddress.IsDisplayAll = null;
            this.txtSAddress.IsNoIncludeLeafStation = null;
            this.txtSAddress.IsWorkgrooupUnload = null;
            this.txtSAddress.Location = new System.Drawing.Point(53, 12);
            this.txtSAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtSAddress.Name = "txtSAddress";
            this.txtSAddress.OnlySideOutStation = null;
            this.txtSAddress.PlatCode = null;
            this.txtSAddress.RelationStationIDs = null;
            this.txtSAddress.Size = new System.Drawing.Size(100, 27);
            this.txtSAddress.TabIndex = 22;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(460, 12);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEdit2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEdit2.Size = new System.Drawing.Size(109, 26);
            this.dateEdit2.StyleController = this.layoutControl1;
            this.dateEdit2.TabIndex = 20;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(331, 12);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEdit1.Size = new System.Drawing.Size(111, 26);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 19;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(1006, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(132, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 18;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // txtSPhone
            // 
            this.txtSPhone.Location = new System.Drawing.Point(871, 12);
            this.txtSPhone.Name = "txtSPhone";
            this.txtSPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSPhone.Properties.Appearance.Options.UseFont = true;
            this.txtSPhone.Size = new System.Drawing.Size(102, 26);
            this.txtSPhone.StyleController = this.layoutControl1;
            this.txtSPhone.TabIndex = 8;
            this.txtSPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSPhone_KeyDown);
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(626, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.NullText = "";
            this.txtState.Properties.PopupSizeable = false;
            this.txtState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtState.Size = new System.Drawing.Size(85, 26);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 1;
            this.txtState.EditValueChanged += new System.EventHandler(this.txtState_EditValueChanged);
            // 
            // txtTagState
            // 
            this.txtTagState.EditValue = "全部";
            this.txtTagState.Location = new System.Drawing.Point(768, 12);
            this.txtTagState.Name = "txtTagState";
            this.txtTagState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTagState.Properties.Appearance.Options.UseFont = true;
            this.txtTagState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTagState.Properties.Items.AddRange(new object[] {
            "全部",
            "未标记",
            "已标记"});
            this.txtTagState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtTagState.Size = new System.Drawing.Size(70, 26);
            this.txtTagState.StyleController = this.layoutControl1;
            this.txtTagState.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1406, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtState;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(561, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(142, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "发放状态";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBillID;
            this.layoutControlItem3.CustomizationFormText = "票号";
            this.layoutControlItem3.Location = new System.Drawing.Point(965, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "票号";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dateEdit1;
            this.layoutControlItem4.CustomizationFormText = "时间";
            this.layoutControlItem4.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(144, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(144, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "日期";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dateEdit2;
            this.layoutControlItem9.CustomizationFormText = "~";
            this.layoutControlItem9.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(127, 31);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "~";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSAddress;
            this.layoutControlItem6.CustomizationFormText = "起运站";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "起运站";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtEAddress;
            this.layoutControlItem2.CustomizationFormText = "到达站";
            this.layoutControlItem2.Location = new System.Drawing.Point(145, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(145, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "到达站";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSPhone;
            this.layoutControlItem8.CustomizationFormText = "发货电话";
            this.layoutControlItem8.Location = new System.Drawing.Point(830, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(135, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(135, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(135, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "电话";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1130, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(256, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTagState;
            this.layoutControlItem5.CustomizationFormText = "标记状态";
            this.layoutControlItem5.Location = new System.Drawing.Point(703, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(127, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(127, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "标记状态";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1091, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "查  询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 14);
            this.labelControl2.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 14);
            this.labelControl3.TabIndex = 23;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 14);
            this.labelControl4.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0, 14);
            this.labelControl5.TabIndex = 21;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(0, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0, 14);
            this.labelControl7.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0, 14);
            this.labelControl8.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.winGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1406, 450);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // winGridView1
            // 
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(3, 18);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = " ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1400, 429);
            this.winGridView1.TabIndex = 0;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnPut
            // 
            this.btnPut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPut.Location = new System.Drawing.Point(1175, 65);
            this.btnPut.Name = "btnPut";
            this.btnPut.Size = new System.Drawing.Size(75, 23);
            this.btnPut.TabIndex = 36;
            this.btnPut.Text = "货款发放";
            this.btnPut.Click += new System.EventHandler(this.btnPut_Click);
            // 
            // lblEaddress
            // 
            this.lblEaddress.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblEaddress.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblEaddress.Location = new System.Drawing.Point(11, 16);
            this.lblEaddress.Name = "lblEaddress";
            this.lblEaddress.Size = new System.Drawing.Size(42, 14);
            this.lblEaddress.TabIndex = 36;
            this.lblEaddress.Text = "到达站";
            // 
            // lblDeliver
            // 
            this.lblDeliver.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblDeliver.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDeliver.Location = new System.Drawing.Point(469, 16);
            this.lblDeliver.Name = "lblDeliver";
            this.lblDeliver.Size = new System.Drawing.Size(77, 14);
            this.lblDeliver.TabIndex = 35;
            this.lblDeliver.Text = "代扣送货费:";
            // 
            // lblDKCarriage
            // 
            this.lblDKCarriage.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblDKCarriage.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDKCarriage.Location = new System.Drawing.Point(322, 16);
            this.lblDKCarriage.Name = "lblDKCarriage";
            this.lblDKCarriage.Size = new System.Drawing.Size(63, 14);
            this.lblDKCarriage.TabIndex = 34;
            this.lblDKCarriage.Text = "代扣运费:";
            // 
            // lblCommision
            // 
            this.lblCommision.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblCommision.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCommision.Location = new System.Drawing.Point(161, 16);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(49, 14);
            this.lblCommision.TabIndex = 33;
            this.lblCommision.Text = "代收款:";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1343, 65);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblcxpsfee);
            this.groupBox2.Controls.Add(this.lbbf);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.lblDeliverValue);
            this.groupBox2.Controls.Add(this.lblDKCarriageValue);
            this.groupBox2.Controls.Add(this.lblCommisionValue);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.txtBillSearch);
            this.groupBox2.Controls.Add(this.lblEaddress);
            this.groupBox2.Controls.Add(this.lblDeliver);
            this.groupBox2.Controls.Add(this.lblDKCarriage);
            this.groupBox2.Controls.Add(this.lblCommision);
            this.groupBox2.Location = new System.Drawing.Point(15, 532);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1400, 41);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            // 
            // lblcxpsfee
            // 
            this.lblcxpsfee.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lblcxpsfee.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblcxpsfee.Location = new System.Drawing.Point(835, 18);
            this.lblcxpsfee.Name = "lblcxpsfee";
            this.lblcxpsfee.Size = new System.Drawing.Size(8, 16);
            this.lblcxpsfee.TabIndex = 45;
            this.lblcxpsfee.Text = "0";
            // 
            // lbbf
            // 
            this.lbbf.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lbbf.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbbf.Location = new System.Drawing.Point(668, 16);
            this.lbbf.Name = "lbbf";
            this.lbbf.Size = new System.Drawing.Size(8, 16);
            this.lbbf.TabIndex = 45;
            this.lbbf.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(741, 19);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(91, 14);
            this.labelControl11.TabIndex = 44;
            this.labelControl11.Text = "代扣城乡配送:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(606, 17);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(63, 14);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "代扣保费:";
            // 
            // lblDeliverValue
            // 
            this.lblDeliverValue.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lblDeliverValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDeliverValue.Location = new System.Drawing.Point(545, 16);
            this.lblDeliverValue.Name = "lblDeliverValue";
            this.lblDeliverValue.Size = new System.Drawing.Size(8, 16);
            this.lblDeliverValue.TabIndex = 43;
            this.lblDeliverValue.Text = "0";
            // 
            // lblDKCarriageValue
            // 
            this.lblDKCarriageValue.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lblDKCarriageValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDKCarriageValue.Location = new System.Drawing.Point(385, 15);
            this.lblDKCarriageValue.Name = "lblDKCarriageValue";
            this.lblDKCarriageValue.Size = new System.Drawing.Size(8, 16);
            this.lblDKCarriageValue.TabIndex = 42;
            this.lblDKCarriageValue.Text = "0";
            // 
            // lblCommisionValue
            // 
            this.lblCommisionValue.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lblCommisionValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCommisionValue.Location = new System.Drawing.Point(210, 16);
            this.lblCommisionValue.Name = "lblCommisionValue";
            this.lblCommisionValue.Size = new System.Drawing.Size(8, 16);
            this.lblCommisionValue.TabIndex = 41;
            this.lblCommisionValue.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Location = new System.Drawing.Point(1265, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 16);
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Text = "合计: ";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Location = new System.Drawing.Point(1156, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 16);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "已选: ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(960, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 17);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "快速查找：";
            // 
            // txtBillSearch
            // 
            this.txtBillSearch.Location = new System.Drawing.Point(1032, 11);
            this.txtBillSearch.Name = "txtBillSearch";
            this.txtBillSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSearch.Properties.Appearance.Options.UseFont = true;
            this.txtBillSearch.Size = new System.Drawing.Size(115, 26);
            this.txtBillSearch.TabIndex = 37;
            this.txtBillSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillSearch_KeyDown);
            // 
            // btnTag
            // 
            this.btnTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTag.Enabled = false;
            this.btnTag.Location = new System.Drawing.Point(1259, 65);
            this.btnTag.Name = "btnTag";
            this.btnTag.Size = new System.Drawing.Size(75, 23);
            this.btnTag.TabIndex = 40;
            this.btnTag.Text = "标识黄票";
            this.btnTag.Click += new System.EventHandler(this.btnTag_Click);
            // 
            // FrmCommisionPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1430, 579);
            this.Controls.Add(this.btnTag);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPut);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmCommisionPut";
            this.Text = "网点货款发放";
            this.Activated += new System.EventHandler(this.FrmCommisionPut_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnPut;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private DevExpress.XtraEditors.LabelControl lblDeliver;
        private DevExpress.XtraEditors.LabelControl lblDKCarriage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraEditors.LabelControl lblEaddress;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        private UserStation txtSAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private UserStation txtEAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBillSearch;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblCommisionValue;
        private DevExpress.XtraEditors.LabelControl lblDeliverValue;
        private DevExpress.XtraEditors.LabelControl lblDKCarriageValue;
        private DevExpress.XtraEditors.ComboBoxEdit txtTagState;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnTag;
        private DevExpress.XtraEditors.LabelControl lbbf;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblcxpsfee;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
