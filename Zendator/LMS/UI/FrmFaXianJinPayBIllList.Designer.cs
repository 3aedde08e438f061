namespace Zendator.LMS.UI
{
    partial class FrmFaXianJinPayBIllList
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFaXianJinPayBIllList));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTruckNum = new DevExpress.XtraEditors.TextEdit();
            this.txtFuHeRen = new DevExpress.XtraEditors.TextEdit();
            this.txtLDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtLDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtFaKuanRen = new DevExpress.XtraEditors.TextEdit();
            this.txtLingKuanState = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblDateType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuHeRen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaKuanRen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLingKuanState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(824, 105);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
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
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtTruckNum);
            this.layoutControl1.Controls.Add(this.txtFuHeRen);
            this.layoutControl1.Controls.Add(this.txtLDate1);
            this.layoutControl1.Controls.Add(this.txtLDate2);
            this.layoutControl1.Controls.Add(this.txtFaKuanRen);
            this.layoutControl1.Controls.Add(this.txtLingKuanState);
            this.layoutControl1.Location = new System.Drawing.Point(4, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1048, 86);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtType
            // 
            this.txtType.EditValue = "全部";
            this.txtType.Location = new System.Drawing.Point(53, 12);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtType.Properties.Appearance.Options.UseFont = true;
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.Items.AddRange(new object[] {
            "全部",
            "装车费",
            "卸车费"});
            this.txtType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtType.Size = new System.Drawing.Size(115, 26);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 46;
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "发放日期";
            this.txtSearchType.Location = new System.Drawing.Point(225, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "发放日期",
            "复核日期"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(103, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 45;
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.EditValue = "";
            this.txtTruckNum.Location = new System.Drawing.Point(385, 45);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTruckNum.Properties.Appearance.Options.UseFont = true;
            this.txtTruckNum.Size = new System.Drawing.Size(153, 26);
            this.txtTruckNum.StyleController = this.layoutControl1;
            this.txtTruckNum.TabIndex = 12;
            this.txtTruckNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTruckNum_KeyDown);
            // 
            // txtFuHeRen
            // 
            this.txtFuHeRen.Location = new System.Drawing.Point(53, 45);
            this.txtFuHeRen.Name = "txtFuHeRen";
            this.txtFuHeRen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFuHeRen.Properties.Appearance.Options.UseFont = true;
            this.txtFuHeRen.Properties.ValidateOnEnterKey = true;
            this.txtFuHeRen.Size = new System.Drawing.Size(115, 26);
            this.txtFuHeRen.StyleController = this.layoutControl1;
            this.txtFuHeRen.TabIndex = 10;
            // 
            // txtLDate1
            // 
            this.txtLDate1.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate1.Location = new System.Drawing.Point(383, 12);
            this.txtLDate1.Name = "txtLDate1";
            this.txtLDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate1.Properties.Appearance.Options.UseFont = true;
            this.txtLDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate1.Size = new System.Drawing.Size(155, 26);
            this.txtLDate1.StyleController = this.layoutControl1;
            this.txtLDate1.TabIndex = 3;
            // 
            // txtLDate2
            // 
            this.txtLDate2.EditValue = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.txtLDate2.Location = new System.Drawing.Point(593, 12);
            this.txtLDate2.Name = "txtLDate2";
            this.txtLDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate2.Properties.Appearance.Options.UseFont = true;
            this.txtLDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtLDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtLDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.txtLDate2.Size = new System.Drawing.Size(155, 26);
            this.txtLDate2.StyleController = this.layoutControl1;
            this.txtLDate2.TabIndex = 4;
            // 
            // txtFaKuanRen
            // 
            this.txtFaKuanRen.Location = new System.Drawing.Point(225, 45);
            this.txtFaKuanRen.Name = "txtFaKuanRen";
            this.txtFaKuanRen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFaKuanRen.Properties.Appearance.Options.UseFont = true;
            this.txtFaKuanRen.Properties.ValidateOnEnterKey = true;
            this.txtFaKuanRen.Size = new System.Drawing.Size(103, 26);
            this.txtFaKuanRen.StyleController = this.layoutControl1;
            this.txtFaKuanRen.TabIndex = 10;
            // 
            // txtLingKuanState
            // 
            this.txtLingKuanState.EditValue = "0";
            this.txtLingKuanState.Location = new System.Drawing.Point(803, 12);
            this.txtLingKuanState.Name = "txtLingKuanState";
            this.txtLingKuanState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未复核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已复核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部")});
            this.txtLingKuanState.Size = new System.Drawing.Size(175, 26);
            this.txtLingKuanState.StyleController = this.layoutControl1;
            this.txtLingKuanState.TabIndex = 9;
            this.txtLingKuanState.EditValueChanged += new System.EventHandler(this.txtLingKuanState_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblDateType,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1048, 86);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblDateType
            // 
            this.lblDateType.Control = this.txtLDate1;
            this.lblDateType.CustomizationFormText = "发车时间1";
            this.lblDateType.Location = new System.Drawing.Point(320, 0);
            this.lblDateType.MaxSize = new System.Drawing.Size(210, 33);
            this.lblDateType.MinSize = new System.Drawing.Size(210, 33);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(210, 33);
            this.lblDateType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDateType.Text = "起始日期";
            this.lblDateType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtLingKuanState;
            this.layoutControlItem1.CustomizationFormText = "车费方式";
            this.layoutControlItem1.Location = new System.Drawing.Point(740, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "复核状态";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtLDate2;
            this.layoutControlItem4.CustomizationFormText = "发车时间2";
            this.layoutControlItem4.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(210, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "截止日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSearchType;
            this.layoutControlItem2.CustomizationFormText = "日期类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期类型";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(970, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(58, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtType;
            this.layoutControlItem5.CustomizationFormText = "类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "类   型";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(530, 33);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(498, 33);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtFuHeRen;
            this.layoutControlItem3.CustomizationFormText = "  复核人";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "复核人";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtFaKuanRen;
            this.layoutControlItem7.CustomizationFormText = "人员";
            this.layoutControlItem7.Location = new System.Drawing.Point(160, 33);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "发 款 人 ";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtTruckNum;
            this.layoutControlItem9.CustomizationFormText = "单号";
            this.layoutControlItem9.Location = new System.Drawing.Point(320, 33);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(210, 33);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(210, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "车 次 号 ";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(974, 105);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(899, 105);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(69, 22);
            this.btnAudit.TabIndex = 14;
            this.btnAudit.Text = "财务复核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(-4, 133);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1048, 426);
            this.winGridView1.TabIndex = 44;
            // 
            // FrmFaXianJinPayBIllList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 571);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmFaXianJinPayBIllList";
            this.Text = "装卸费付款单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuHeRen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaKuanRen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLingKuanState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtLDate1;
        private DevExpress.XtraEditors.DateEdit txtLDate2;
        private DevExpress.XtraLayout.LayoutControlItem lblDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtFaKuanRen;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.TextEdit txtFuHeRen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RadioGroup txtLingKuanState;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
