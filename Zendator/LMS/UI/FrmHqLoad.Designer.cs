namespace Zendator.LMS.UI
{
    partial class FrmHqLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHqLoad));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCheckCarriage = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck = new DevExpress.XtraEditors.TextEdit();
            this.txtNoCheck = new DevExpress.XtraEditors.TextEdit();
            this.txtEaddress = new UserStation();
            this.txtDriver = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtCarCode = new CustomGridLookUpEdit();
            this.customGridView2 = new CustomGridView();
            this.txtTruckNum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnInRoom = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnCreateNum = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnGD = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearchBillid = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckCarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchBillid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtCheckCarriage);
            this.layoutControl1.Controls.Add(this.txtCheck);
            this.layoutControl1.Controls.Add(this.txtNoCheck);
            this.layoutControl1.Controls.Add(this.txtEaddress);
            this.layoutControl1.Controls.Add(this.txtDriver);
            this.layoutControl1.Controls.Add(this.txtTel);
            this.layoutControl1.Controls.Add(this.txtCarCode);
            this.layoutControl1.Controls.Add(this.txtTruckNum);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1208, 50);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCheckCarriage
            // 
            this.txtCheckCarriage.EditValue = "0.00";
            this.txtCheckCarriage.Enabled = false;
            this.txtCheckCarriage.Location = new System.Drawing.Point(1110, 12);
            this.txtCheckCarriage.Name = "txtCheckCarriage";
            this.txtCheckCarriage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCheckCarriage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCheckCarriage.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtCheckCarriage.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheckCarriage.Properties.Appearance.Options.UseFont = true;
            this.txtCheckCarriage.Properties.Appearance.Options.UseForeColor = true;
            this.txtCheckCarriage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCheckCarriage.Properties.ReadOnly = true;
            this.txtCheckCarriage.Size = new System.Drawing.Size(86, 24);
            this.txtCheckCarriage.StyleController = this.layoutControl1;
            this.txtCheckCarriage.TabIndex = 28;
            // 
            // txtCheck
            // 
            this.txtCheck.EditValue = "0";
            this.txtCheck.Enabled = false;
            this.txtCheck.Location = new System.Drawing.Point(988, 12);
            this.txtCheck.Name = "txtCheck";
            this.txtCheck.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCheck.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtCheck.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheck.Properties.Appearance.Options.UseFont = true;
            this.txtCheck.Properties.Appearance.Options.UseForeColor = true;
            this.txtCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCheck.Properties.ReadOnly = true;
            this.txtCheck.Size = new System.Drawing.Size(67, 24);
            this.txtCheck.StyleController = this.layoutControl1;
            this.txtCheck.TabIndex = 27;
            // 
            // txtNoCheck
            // 
            this.txtNoCheck.EditValue = "0";
            this.txtNoCheck.Location = new System.Drawing.Point(888, 12);
            this.txtNoCheck.Name = "txtNoCheck";
            this.txtNoCheck.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNoCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNoCheck.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtNoCheck.Properties.Appearance.Options.UseBackColor = true;
            this.txtNoCheck.Properties.Appearance.Options.UseFont = true;
            this.txtNoCheck.Properties.Appearance.Options.UseForeColor = true;
            this.txtNoCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNoCheck.Properties.ReadOnly = true;
            this.txtNoCheck.Size = new System.Drawing.Size(67, 24);
            this.txtNoCheck.StyleController = this.layoutControl1;
            this.txtNoCheck.TabIndex = 26;
            // 
            // txtEaddress
            // 
            this.txtEaddress.BackColor = System.Drawing.Color.Transparent;
            this.txtEaddress.BelongStationID = null;
            this.txtEaddress.ContainSubCity = null;
            this.txtEaddress.CurUserID = null;
            this.txtEaddress.CurWorkerGroup = null;
            this.txtEaddress.CustomBelongHQ = null;
            this.txtEaddress.CustomIsValid = null;
            this.txtEaddress.CustomStationValue = "";
            this.txtEaddress.CustomSType = null;
            this.txtEaddress.FPType = null;
            this.txtEaddress.IsDisplayAll = null;
            this.txtEaddress.IsNoIncludeLeafStation = null;
            this.txtEaddress.IsWorkgrooupUnload = null;
            this.txtEaddress.Location = new System.Drawing.Point(53, 12);
            this.txtEaddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtEaddress.Name = "txtEaddress";
            this.txtEaddress.OnlySideOutStation = null;
            this.txtEaddress.PlatCode = null;
            this.txtEaddress.RelationStationIDs = null;
            this.txtEaddress.Size = new System.Drawing.Size(130, 26);
            this.txtEaddress.TabIndex = 25;
            this.txtEaddress.OnEditValueChanged += new System.EventHandler(this.txtEaddress_EditValueChanged);
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(579, 12);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriver.Properties.Appearance.Options.UseFont = true;
            this.txtDriver.Size = new System.Drawing.Size(91, 26);
            this.txtDriver.StyleController = this.layoutControl1;
            this.txtDriver.TabIndex = 22;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(725, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Size = new System.Drawing.Size(120, 26);
            this.txtTel.StyleController = this.layoutControl1;
            this.txtTel.TabIndex = 23;
            // 
            // txtCarCode
            // 
            this.txtCarCode.DisableAddNew = false;
            this.txtCarCode.Location = new System.Drawing.Point(442, 12);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarCode.Properties.Appearance.Options.UseFont = true;
            this.txtCarCode.Properties.AutoComplete = false;
            this.txtCarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCarCode.Properties.ImmediatePopup = true;
            this.txtCarCode.Properties.NullText = "";
            this.txtCarCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtCarCode.Properties.PopupSizeable = false;
            this.txtCarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCarCode.Properties.ValidateOnEnterKey = true;
            this.txtCarCode.Properties.View = this.customGridView2;
            this.txtCarCode.Size = new System.Drawing.Size(104, 26);
            this.txtCarCode.StyleController = this.layoutControl1;
            this.txtCarCode.TabIndex = 5;
            this.txtCarCode.EditValueChanged += new System.EventHandler(this.txtCarCode_EditValueChanged);
            this.txtCarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCarCode_KeyDown);
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.Enabled = false;
            this.txtTruckNum.Location = new System.Drawing.Point(240, 12);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTruckNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTruckNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtTruckNum.Properties.Appearance.Options.UseFont = true;
            this.txtTruckNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtTruckNum.Size = new System.Drawing.Size(157, 26);
            this.txtTruckNum.StyleController = this.layoutControl1;
            this.txtTruckNum.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1208, 50);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTruckNum;
            this.layoutControlItem1.CustomizationFormText = "车次编号";
            this.layoutControlItem1.Location = new System.Drawing.Point(175, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(214, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(214, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(214, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "车次编号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCarCode;
            this.layoutControlItem5.CustomizationFormText = "车牌号";
            this.layoutControlItem5.Location = new System.Drawing.Point(389, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(149, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(149, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "车牌号";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDriver;
            this.layoutControlItem7.CustomizationFormText = "司机";
            this.layoutControlItem7.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(124, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(124, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(124, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "司机";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTel;
            this.layoutControlItem3.CustomizationFormText = "电话";
            this.layoutControlItem3.Location = new System.Drawing.Point(662, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "电话";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtEaddress;
            this.layoutControlItem4.CustomizationFormText = "到达站";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(175, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "到达站";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtNoCheck;
            this.layoutControlItem2.CustomizationFormText = "未选";
            this.layoutControlItem2.Location = new System.Drawing.Point(847, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "未选";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtCheck;
            this.layoutControlItem6.CustomizationFormText = "已选";
            this.layoutControlItem6.Location = new System.Drawing.Point(947, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "已选";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCheckCarriage;
            this.layoutControlItem8.CustomizationFormText = "已选运费";
            this.layoutControlItem8.Location = new System.Drawing.Point(1047, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(141, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "已选运费";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(837, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(1145, 66);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 18;
            this.btnConfirm.Text = "确认出库";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnInRoom
            // 
            this.btnInRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInRoom.Location = new System.Drawing.Point(620, 67);
            this.btnInRoom.Name = "btnInRoom";
            this.btnInRoom.Size = new System.Drawing.Size(75, 23);
            this.btnInRoom.TabIndex = 17;
            this.btnInRoom.Text = "提前入库";
            this.btnInRoom.Visible = false;
            this.btnInRoom.Click += new System.EventHandler(this.btnInRoom_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 94);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1208, 404);
            this.winGridView1.TabIndex = 46;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnCreateNum
            // 
            this.btnCreateNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateNum.Location = new System.Drawing.Point(890, 66);
            this.btnCreateNum.Name = "btnCreateNum";
            this.btnCreateNum.Size = new System.Drawing.Size(75, 23);
            this.btnCreateNum.TabIndex = 48;
            this.btnCreateNum.Text = "生成车次";
            this.btnCreateNum.Click += new System.EventHandler(this.btnCreateNum_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnGD
            // 
            this.btnGD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGD.Location = new System.Drawing.Point(977, 66);
            this.btnGD.Name = "btnGD";
            this.btnGD.Size = new System.Drawing.Size(75, 23);
            this.btnGD.TabIndex = 49;
            this.btnGD.Text = "挂单";
            this.btnGD.Click += new System.EventHandler(this.btnGD_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(532, 67);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 22);
            this.btnDelete.TabIndex = 50;
            this.btnDelete.Text = "删除空车次";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(805, 66);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 51;
            this.btnRefresh.Text = "刷新(&F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnMemo
            // 
            this.btnMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemo.Location = new System.Drawing.Point(1060, 66);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(75, 23);
            this.btnMemo.TabIndex = 52;
            this.btnMemo.Text = "单据备注";
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // txtSearchBillid
            // 
            this.txtSearchBillid.Location = new System.Drawing.Point(236, 66);
            this.txtSearchBillid.Name = "txtSearchBillid";
            this.txtSearchBillid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtSearchBillid.Properties.Appearance.Options.UseFont = true;
            this.txtSearchBillid.Size = new System.Drawing.Size(80, 22);
            this.txtSearchBillid.TabIndex = 53;
            this.txtSearchBillid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchBillid_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(192, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 54;
            this.label1.Text = "货号:";
            // 
            // FrmHqLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1232, 510);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearchBillid);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnMemo);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCreateNum);
            this.Controls.Add(this.btnInRoom);
            this.Controls.Add(this.btnGD);
            this.KeyPreview = true;
            this.Name = "FrmHqLoad";
            this.Text = "分拣出库";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHqLoad_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHqLoad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckCarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchBillid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnInRoom;
        private DevExpress.XtraEditors.TextEdit txtDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnCreateNum;
        private CustomGridLookUpEdit txtCarCode;
        private CustomGridView customGridView2;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnGD;
        private UserStation txtEaddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnMemo;
        private DevExpress.XtraEditors.TextEdit txtCheck;
        private DevExpress.XtraEditors.TextEdit txtNoCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtCheckCarriage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtSearchBillid;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
