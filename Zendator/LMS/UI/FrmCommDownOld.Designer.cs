namespace Zendator.LMS.UI
{
    partial class FrmCommDownOld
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
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkScardDownFirst = new DevExpress.XtraEditors.CheckEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.txtDownType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStationName = new UserStation();
            this.txtMemberId = new DevExpress.XtraEditors.TextEdit();
            this.txtBillCount = new DevExpress.XtraEditors.TextEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.TxtCommisionType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOption = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBankName = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbcDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbcMember = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnBankComApplay = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScardDownFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCommisionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownLoad.Enabled = false;
            this.btnDownLoad.Location = new System.Drawing.Point(1138, 70);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(82, 23);
            this.btnDownLoad.TabIndex = 15;
            this.btnDownLoad.Text = "转账下载";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.chkScardDownFirst);
            this.layoutControl1.Controls.Add(this.txtBillID);
            this.layoutControl1.Controls.Add(this.txtDownType);
            this.layoutControl1.Controls.Add(this.txtStationName);
            this.layoutControl1.Controls.Add(this.txtMemberId);
            this.layoutControl1.Controls.Add(this.txtBillCount);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.TxtCommisionType);
            this.layoutControl1.Controls.Add(this.txtOption);
            this.layoutControl1.Controls.Add(this.txtBankName);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1384, 51);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkScardDownFirst
            // 
            this.chkScardDownFirst.Location = new System.Drawing.Point(1287, 12);
            this.chkScardDownFirst.Name = "chkScardDownFirst";
            this.chkScardDownFirst.Properties.Caption = "优先网点";
            this.chkScardDownFirst.Size = new System.Drawing.Size(71, 19);
            this.chkScardDownFirst.StyleController = this.layoutControl1;
            this.chkScardDownFirst.TabIndex = 38;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(1174, 12);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(109, 26);
            this.txtBillID.StyleController = this.layoutControl1;
            this.txtBillID.TabIndex = 36;
            // 
            // txtDownType
            // 
            this.txtDownType.Location = new System.Drawing.Point(63, 12);
            this.txtDownType.Name = "txtDownType";
            this.txtDownType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownType.Properties.Appearance.Options.UseFont = true;
            this.txtDownType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDownType.Properties.NullText = "";
            this.txtDownType.Size = new System.Drawing.Size(65, 26);
            this.txtDownType.StyleController = this.layoutControl1;
            this.txtDownType.TabIndex = 35;
            this.txtDownType.EditValueChanged += new System.EventHandler(this.txtDownType_EditValueChanged);
            // 
            // txtStationName
            // 
            this.txtStationName.BackColor = System.Drawing.Color.Transparent;
            this.txtStationName.BelongStationID = null;
            this.txtStationName.ContainSubCity = null;
            this.txtStationName.CurUserID = null;
            this.txtStationName.CustomBelongHQ = null;
            this.txtStationName.CustomIsValid = null;
            this.txtStationName.CustomStationValue = "";
            this.txtStationName.CustomSType = null;
            this.txtStationName.FPType = null;
            this.txtStationName.Location = new System.Drawing.Point(323, 12);
            this.txtStationName.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.OnlySideOutStation = null;
            this.txtStationName.Size = new System.Drawing.Size(130, 27);
            this.txtStationName.TabIndex = 11;
            // 
            // txtMemberId
            // 
            this.txtMemberId.Location = new System.Drawing.Point(954, 12);
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemberId.Properties.Appearance.Options.UseFont = true;
            this.txtMemberId.Size = new System.Drawing.Size(79, 26);
            this.txtMemberId.StyleController = this.layoutControl1;
            this.txtMemberId.TabIndex = 10;
            // 
            // txtBillCount
            // 
            this.txtBillCount.EditValue = "";
            this.txtBillCount.Location = new System.Drawing.Point(1088, 12);
            this.txtBillCount.Name = "txtBillCount";
            this.txtBillCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCount.Properties.Appearance.Options.UseFont = true;
            this.txtBillCount.Size = new System.Drawing.Size(53, 26);
            this.txtBillCount.StyleController = this.layoutControl1;
            this.txtBillCount.TabIndex = 7;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(800, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate1.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(109, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            this.txtSendDate1.EditValueChanged += new System.EventHandler(this.txtSendDate1_EditValueChanged);
            // 
            // TxtCommisionType
            // 
            this.TxtCommisionType.Location = new System.Drawing.Point(508, 12);
            this.TxtCommisionType.Name = "TxtCommisionType";
            this.TxtCommisionType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TxtCommisionType.Properties.Appearance.Options.UseFont = true;
            this.TxtCommisionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtCommisionType.Properties.NullText = "";
            this.TxtCommisionType.Size = new System.Drawing.Size(95, 26);
            this.TxtCommisionType.StyleController = this.layoutControl1;
            this.TxtCommisionType.TabIndex = 8;
            // 
            // txtOption
            // 
            this.txtOption.Location = new System.Drawing.Point(183, 12);
            this.txtOption.Name = "txtOption";
            this.txtOption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOption.Properties.Appearance.Options.UseFont = true;
            this.txtOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOption.Properties.NullText = "";
            this.txtOption.Size = new System.Drawing.Size(85, 26);
            this.txtOption.StyleController = this.layoutControl1;
            this.txtOption.TabIndex = 9;
            this.txtOption.EditValueChanged += new System.EventHandler(this.txtOption_EditValueChanged);
            // 
            // txtBankName
            // 
            this.txtBankName.DisableAddNew = false;
            this.txtBankName.Location = new System.Drawing.Point(636, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.AutoComplete = false;
            this.txtBankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBankName.Properties.ImmediatePopup = true;
            this.txtBankName.Properties.NullText = "";
            this.txtBankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtBankName.Properties.PopupSizeable = false;
            this.txtBankName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBankName.Properties.ValidateOnEnterKey = true;
            this.txtBankName.Properties.View = this.customGridLookUpEdit1View;
            this.txtBankName.Size = new System.Drawing.Size(83, 26);
            this.txtBankName.StyleController = this.layoutControl1;
            this.txtBankName.TabIndex = 5;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbcDate,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.lbcMember,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 51);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lbcDate
            // 
            this.lbcDate.Control = this.txtSendDate1;
            this.lbcDate.CustomizationFormText = "发货日期1";
            this.lbcDate.Location = new System.Drawing.Point(711, 0);
            this.lbcDate.MaxSize = new System.Drawing.Size(190, 31);
            this.lbcDate.MinSize = new System.Drawing.Size(190, 31);
            this.lbcDate.Name = "lbcDate";
            this.lbcDate.Size = new System.Drawing.Size(190, 31);
            this.lbcDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcDate.Text = "提货截止日期";
            this.lbcDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbcDate.TextSize = new System.Drawing.Size(72, 14);
            this.lbcDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1350, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBillCount;
            this.layoutControlItem2.CustomizationFormText = "下载单数";
            this.layoutControlItem2.Location = new System.Drawing.Point(1025, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(108, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "下载单数";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TxtCommisionType;
            this.layoutControlItem1.CustomizationFormText = "货款类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "货款类型";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOption;
            this.layoutControlItem4.CustomizationFormText = "发放对象";
            this.layoutControlItem4.Location = new System.Drawing.Point(120, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "发放对象";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lbcMember
            // 
            this.lbcMember.Control = this.txtMemberId;
            this.lbcMember.CustomizationFormText = "会员号";
            this.lbcMember.Location = new System.Drawing.Point(901, 0);
            this.lbcMember.MaxSize = new System.Drawing.Size(124, 31);
            this.lbcMember.MinSize = new System.Drawing.Size(124, 31);
            this.lbcMember.Name = "lbcMember";
            this.lbcMember.Size = new System.Drawing.Size(124, 31);
            this.lbcMember.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbcMember.Text = "会员号";
            this.lbcMember.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbcMember.TextSize = new System.Drawing.Size(36, 14);
            this.lbcMember.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStationName;
            this.layoutControlItem7.CustomizationFormText = "网点名称";
            this.layoutControlItem7.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(185, 31);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "网点名称";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBankName;
            this.layoutControlItem5.CustomizationFormText = "起运站编号";
            this.layoutControlItem5.Location = new System.Drawing.Point(595, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(116, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "银行";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtDownType;
            this.layoutControlItem9.CustomizationFormText = "下载类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 31);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "下载类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBillID;
            this.layoutControlItem3.CustomizationFormText = "票号";
            this.layoutControlItem3.Location = new System.Drawing.Point(1133, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(142, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "票号";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkScardDownFirst;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(1275, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(75, 31);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1050, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 99);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1384, 404);
            this.winGridView1.TabIndex = 32;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnBankComApplay
            // 
            this.btnBankComApplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBankComApplay.Location = new System.Drawing.Point(1314, 70);
            this.btnBankComApplay.Name = "btnBankComApplay";
            this.btnBankComApplay.Size = new System.Drawing.Size(82, 23);
            this.btnBankComApplay.TabIndex = 33;
            this.btnBankComApplay.Text = "银企发放";
            this.btnBankComApplay.Click += new System.EventHandler(this.btnBankComApplay_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(1226, 70);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(82, 23);
            this.btnImport.TabIndex = 34;
            this.btnImport.Text = "导出网银格式";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FrmCommDownOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1408, 515);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnBankComApplay);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmCommDownOld";
            this.Text = "沉淀货款";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkScardDownFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCommisionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnDownLoad;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraLayout.LayoutControlItem lbcDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnBankComApplay;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.TextEdit txtBillCount;
        private DevExpress.XtraEditors.LookUpEdit TxtCommisionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private CustomGridLookUpEdit txtBankName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtMemberId;
        private DevExpress.XtraLayout.LayoutControlItem lbcMember;
        private UserStation txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit txtDownType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkScardDownFirst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
