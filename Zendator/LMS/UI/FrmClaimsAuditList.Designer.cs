namespace Zendator.LMS.UI
{
    partial class FrmClaimsAuditList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimsAuditList));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEndStation = new CustomGridLookUpEdit();
            this.customGridView2 = new CustomGridView();
            this.txtStartStation = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.txtReportTime1 = new DevExpress.XtraEditors.DateEdit();
            this.txtReportTime2 = new DevExpress.XtraEditors.DateEdit();
            this.txtState = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCZ = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1059, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtEndStation);
            this.layoutControl1.Controls.Add(this.txtStartStation);
            this.layoutControl1.Controls.Add(this.txtPerson);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtBillId);
            this.layoutControl1.Controls.Add(this.txtReportTime1);
            this.layoutControl1.Controls.Add(this.txtReportTime2);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1345, 55);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEndStation
            // 
            this.txtEndStation.DisableAddNew = false;
            this.txtEndStation.Location = new System.Drawing.Point(730, 12);
            this.txtEndStation.Name = "txtEndStation";
            this.txtEndStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndStation.Properties.Appearance.Options.UseFont = true;
            this.txtEndStation.Properties.AutoComplete = false;
            this.txtEndStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndStation.Properties.ImmediatePopup = true;
            this.txtEndStation.Properties.NullText = "";
            this.txtEndStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtEndStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtEndStation.Properties.ValidateOnEnterKey = true;
            this.txtEndStation.Properties.View = this.customGridView2;
            this.txtEndStation.Size = new System.Drawing.Size(92, 26);
            this.txtEndStation.StyleController = this.layoutControl1;
            this.txtEndStation.TabIndex = 30;
            // 
            // customGridView2
            // 
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtStartStation
            // 
            this.txtStartStation.DisableAddNew = false;
            this.txtStartStation.Location = new System.Drawing.Point(594, 12);
            this.txtStartStation.Name = "txtStartStation";
            this.txtStartStation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStartStation.Properties.Appearance.Options.UseFont = true;
            this.txtStartStation.Properties.AutoComplete = false;
            this.txtStartStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartStation.Properties.ImmediatePopup = true;
            this.txtStartStation.Properties.NullText = "";
            this.txtStartStation.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtStartStation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStartStation.Properties.ValidateOnEnterKey = true;
            this.txtStartStation.Properties.View = this.customGridView1;
            this.txtStartStation.Size = new System.Drawing.Size(91, 26);
            this.txtStartStation.StyleController = this.layoutControl1;
            this.txtStartStation.TabIndex = 29;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtPerson
            // 
            this.txtPerson.EditValue = "";
            this.txtPerson.Location = new System.Drawing.Point(891, 12);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPerson.Size = new System.Drawing.Size(106, 26);
            this.txtPerson.StyleController = this.layoutControl1;
            this.txtPerson.TabIndex = 25;
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "调查结束";
            this.txtDateType.Location = new System.Drawing.Point(65, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "调查结束"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(88, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 21;
            // 
            // txtBillId
            // 
            this.txtBillId.EditValue = "";
            this.txtBillId.Location = new System.Drawing.Point(457, 12);
            this.txtBillId.Name = "txtBillId";
            this.txtBillId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillId.Properties.Appearance.Options.UseFont = true;
            this.txtBillId.Size = new System.Drawing.Size(92, 26);
            this.txtBillId.StyleController = this.layoutControl1;
            this.txtBillId.TabIndex = 1;
            // 
            // txtReportTime1
            // 
            this.txtReportTime1.EditValue = new System.DateTime(2014, 7, 9, 0, 0, 0, 0);
            this.txtReportTime1.Location = new System.Drawing.Point(186, 12);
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
            this.txtReportTime1.Size = new System.Drawing.Size(110, 26);
            this.txtReportTime1.StyleController = this.layoutControl1;
            this.txtReportTime1.TabIndex = 3;
            // 
            // txtReportTime2
            // 
            this.txtReportTime2.EditValue = new System.DateTime(2014, 7, 9, 0, 0, 0, 0);
            this.txtReportTime2.Location = new System.Drawing.Point(318, 12);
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
            this.txtReportTime2.Size = new System.Drawing.Size(106, 26);
            this.txtReportTime2.StyleController = this.layoutControl1;
            this.txtReportTime2.TabIndex = 4;
            // 
            // txtState
            // 
            this.txtState.EditValue = "0";
            this.txtState.Location = new System.Drawing.Point(1030, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已审核")});
            this.txtState.Properties.NullText = "全部";
            this.txtState.Size = new System.Drawing.Size(129, 31);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1345, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtReportTime1;
            this.layoutControlItem3.CustomizationFormText = "报案时间1";
            this.layoutControlItem3.Location = new System.Drawing.Point(145, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtReportTime2;
            this.layoutControlItem4.CustomizationFormText = "报案时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(128, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(128, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(128, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(13, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1151, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(174, 35);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBillId;
            this.layoutControlItem1.CustomizationFormText = "票号";
            this.layoutControlItem1.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(125, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(125, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(125, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "票号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtDateType;
            this.layoutControlItem11.CustomizationFormText = "责任方";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(145, 35);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(145, 35);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "日期类型";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStartStation;
            this.layoutControlItem2.CustomizationFormText = "起运站";
            this.layoutControlItem2.Location = new System.Drawing.Point(541, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(136, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(136, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "起运站";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtEndStation;
            this.layoutControlItem7.CustomizationFormText = "到达站";
            this.layoutControlItem7.Location = new System.Drawing.Point(677, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(137, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(137, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(137, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "到达站";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPerson;
            this.layoutControlItem5.CustomizationFormText = "区域负责人";
            this.layoutControlItem5.Location = new System.Drawing.Point(814, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "区域负责人";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(989, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(162, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(162, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(162, 35);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "状态";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(1135, 69);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(70, 23);
            this.btnAudit.TabIndex = 18;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAduit_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 98);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1345, 572);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1211, 69);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 23);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "重打赔付单";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCZ
            // 
            this.btnCZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCZ.Location = new System.Drawing.Point(1287, 69);
            this.btnCZ.Name = "btnCZ";
            this.btnCZ.Size = new System.Drawing.Size(70, 23);
            this.btnCZ.TabIndex = 41;
            this.btnCZ.Text = "冲正";
            this.btnCZ.Click += new System.EventHandler(this.btnCZ_Click);
            // 
            // FrmClaimsAuditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1369, 680);
            this.Controls.Add(this.btnCZ);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmClaimsAuditList";
            this.Text = "理赔复核结案";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillId;
        private DevExpress.XtraEditors.DateEdit txtReportTime1;
        private DevExpress.XtraEditors.DateEdit txtReportTime2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private CustomGridLookUpEdit txtStartStation;
        private CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CustomGridLookUpEdit txtEndStation;
        private CustomGridView customGridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.RadioGroup txtState;
    }
}
