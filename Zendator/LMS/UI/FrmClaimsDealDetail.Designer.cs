namespace Zendator.LMS.UI
{
    partial class FrmClaimsDealDetail
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimsDealDetail));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtClaimType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNoContain = new DevExpress.XtraEditors.CheckEdit();
            this.txtStation = new Zendator.LMS.UI.UserStation();
            this.txtDutyPerson = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit2View = new Zendator.LMS.UI.CustomGridView();
            this.txtDutyId = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.txtReportTime1 = new DevExpress.XtraEditors.DateEdit();
            this.txtReportTime2 = new DevExpress.XtraEditors.DateEdit();
            this.txtType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDutyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoContain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1339, 107);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.layoutControl1.Controls.Add(this.txtClaimType);
            this.layoutControl1.Controls.Add(this.txtNoContain);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtDutyPerson);
            this.layoutControl1.Controls.Add(this.txtDutyId);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtBillId);
            this.layoutControl1.Controls.Add(this.txtReportTime1);
            this.layoutControl1.Controls.Add(this.txtReportTime2);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Controls.Add(this.txtDutyType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1485, 91);
            this.layoutControl1.TabIndex = 19;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtClaimType
            // 
            this.txtClaimType.EditValue = "全部";
            this.txtClaimType.Location = new System.Drawing.Point(759, 47);
            this.txtClaimType.Name = "txtClaimType";
            this.txtClaimType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtClaimType.Properties.Appearance.Options.UseFont = true;
            this.txtClaimType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtClaimType.Properties.Items.AddRange(new object[] {
            "全部",
            "标准",
            "快速"});
            this.txtClaimType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtClaimType.Size = new System.Drawing.Size(86, 26);
            this.txtClaimType.StyleController = this.layoutControl1;
            this.txtClaimType.TabIndex = 41;
            // 
            // txtNoContain
            // 
            this.txtNoContain.Location = new System.Drawing.Point(849, 16);
            this.txtNoContain.Name = "txtNoContain";
            this.txtNoContain.Properties.Caption = "不含已销单";
            this.txtNoContain.Size = new System.Drawing.Size(83, 19);
            this.txtNoContain.StyleController = this.layoutControl1;
            this.txtNoContain.TabIndex = 30;
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(570, 47);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(130, 31);
            this.txtStation.TabIndex = 29;
            // 
            // txtDutyPerson
            // 
            this.txtDutyPerson.DisableAddNew = false;
            this.txtDutyPerson.Location = new System.Drawing.Point(403, 47);
            this.txtDutyPerson.Name = "txtDutyPerson";
            this.txtDutyPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyPerson.Properties.Appearance.Options.UseFont = true;
            this.txtDutyPerson.Properties.AutoComplete = false;
            this.txtDutyPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyPerson.Properties.ImmediatePopup = true;
            this.txtDutyPerson.Properties.NullText = "";
            this.txtDutyPerson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtDutyPerson.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDutyPerson.Properties.ValidateOnEnterKey = true;
            this.txtDutyPerson.Properties.View = this.customGridLookUpEdit2View;
            this.txtDutyPerson.Size = new System.Drawing.Size(110, 26);
            this.txtDutyPerson.StyleController = this.layoutControl1;
            this.txtDutyPerson.TabIndex = 28;
            // 
            // customGridLookUpEdit2View
            // 
            this.customGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit2View.Name = "customGridLookUpEdit2View";
            this.customGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDutyId
            // 
            this.txtDutyId.DisableAddNew = false;
            this.txtDutyId.Location = new System.Drawing.Point(250, 47);
            this.txtDutyId.Name = "txtDutyId";
            this.txtDutyId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyId.Properties.Appearance.Options.UseFont = true;
            this.txtDutyId.Properties.AutoComplete = false;
            this.txtDutyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyId.Properties.ImmediatePopup = true;
            this.txtDutyId.Properties.NullText = "";
            this.txtDutyId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtDutyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDutyId.Properties.ValidateOnEnterKey = true;
            this.txtDutyId.Properties.View = this.customGridLookUpEdit1View;
            this.txtDutyId.Size = new System.Drawing.Size(108, 26);
            this.txtDutyId.StyleController = this.layoutControl1;
            this.txtDutyId.TabIndex = 27;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "报案日期";
            this.txtDateType.Location = new System.Drawing.Point(65, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "报案日期",
            "赔付日期",
            "回签日期(赔客户)"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(128, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 21;
            // 
            // txtBillId
            // 
            this.txtBillId.EditValue = "";
            this.txtBillId.Location = new System.Drawing.Point(546, 12);
            this.txtBillId.Name = "txtBillId";
            this.txtBillId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillId.Properties.Appearance.Options.UseFont = true;
            this.txtBillId.Size = new System.Drawing.Size(154, 26);
            this.txtBillId.StyleController = this.layoutControl1;
            this.txtBillId.TabIndex = 1;
            // 
            // txtReportTime1
            // 
            this.txtReportTime1.EditValue = new System.DateTime(2014, 7, 9, 0, 0, 0, 0);
            this.txtReportTime1.Location = new System.Drawing.Point(250, 12);
            this.txtReportTime1.Name = "txtReportTime1";
            this.txtReportTime1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportTime1.Properties.Appearance.Options.UseFont = true;
            this.txtReportTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportTime1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportTime1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportTime1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportTime1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportTime1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportTime1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportTime1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportTime1.Size = new System.Drawing.Size(108, 26);
            this.txtReportTime1.StyleController = this.layoutControl1;
            this.txtReportTime1.TabIndex = 3;
            // 
            // txtReportTime2
            // 
            this.txtReportTime2.EditValue = new System.DateTime(2014, 7, 9, 0, 0, 0, 0);
            this.txtReportTime2.Location = new System.Drawing.Point(404, 12);
            this.txtReportTime2.Name = "txtReportTime2";
            this.txtReportTime2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportTime2.Properties.Appearance.Options.UseFont = true;
            this.txtReportTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportTime2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportTime2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportTime2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportTime2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportTime2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtReportTime2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportTime2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportTime2.Size = new System.Drawing.Size(109, 26);
            this.txtReportTime2.StyleController = this.layoutControl1;
            this.txtReportTime2.TabIndex = 4;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(757, 12);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtType.Properties.Appearance.Options.UseFont = true;
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.Items.AddRange(new object[] {
            "领款方",
            "责任方"});
            this.txtType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtType.Size = new System.Drawing.Size(88, 26);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 23;
            this.txtType.TextChanged += new System.EventHandler(this.txtType_TextChanged);
            // 
            // txtDutyType
            // 
            this.txtDutyType.EditValue = "";
            this.txtDutyType.Location = new System.Drawing.Point(67, 47);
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
            this.txtDutyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDutyType.Size = new System.Drawing.Size(126, 26);
            this.txtDutyType.StyleController = this.layoutControl1;
            this.txtDutyType.TabIndex = 25;
            this.txtDutyType.TextChanged += new System.EventHandler(this.txtDutyType_TextChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1485, 91);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtReportTime1;
            this.layoutControlItem3.CustomizationFormText = "报案时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(165, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(165, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日      期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtReportTime2;
            this.layoutControlItem4.CustomizationFormText = "报案时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(155, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(155, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(155, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "    ~   ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(37, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtType;
            this.layoutControlItem13.CustomizationFormText = "操 作 员";
            this.layoutControlItem13.Location = new System.Drawing.Point(692, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(145, 35);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "查询类型";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDutyType;
            this.layoutControlItem5.CustomizationFormText = "操作员";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(185, 36);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "责  任 方 ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(52, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(924, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(541, 35);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillId;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(505, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(187, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(187, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(187, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtDateType;
            this.layoutControlItem11.CustomizationFormText = "责任方";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(107, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "日期类型";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtNoContain;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(837, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(87, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(87, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(87, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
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
            this.winGridView1.Location = new System.Drawing.Point(12, 136);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1485, 532);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1415, 107);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.TabIndex = 40;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(837, 35);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(628, 36);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtClaimType;
            this.layoutControlItem9.CustomizationFormText = "理赔类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(692, 35);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(145, 36);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "理赔类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(52, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDutyId;
            this.layoutControlItem6.CustomizationFormText = "责任单位";
            this.layoutControlItem6.Location = new System.Drawing.Point(185, 35);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(165, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(165, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(165, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "责任单位";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDutyPerson;
            this.layoutControlItem2.CustomizationFormText = "责任人";
            this.layoutControlItem2.Location = new System.Drawing.Point(350, 35);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(155, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(155, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(155, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "责任人";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStation;
            this.layoutControlItem7.CustomizationFormText = "领款网点";
            this.layoutControlItem7.Location = new System.Drawing.Point(505, 35);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(187, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(187, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(187, 36);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "领款网点";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // FrmClaimsDealDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1509, 680);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmClaimsDealDetail";
            this.Text = "理赔责任";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoContain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
