namespace Zendator.LMS.UI
{
    partial class FrmCityRemitance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCityRemitance));
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAuditState = new DevExpress.XtraEditors.RadioGroup();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStationID = new UserStation();
            this.txtCreateDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtCreateDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtAuditer = new DevExpress.XtraEditors.TextEdit();
            this.txtRType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAuto = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportWy = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportPOS = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labSelectSum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labSum = new DevExpress.XtraEditors.LabelControl();
            this.btnImportXY = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportQrCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportZZB = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportNX = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSum1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSum2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSum3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSum4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnImportPOSNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportXYOld = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Location = new System.Drawing.Point(678, 80);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(69, 22);
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(603, 80);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtAuditState);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtCreateDate1);
            this.layoutControl1.Controls.Add(this.txtCreateDate2);
            this.layoutControl1.Controls.Add(this.txtAuditer);
            this.layoutControl1.Controls.Add(this.txtRType);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1458, 58);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtAuditState
            // 
            this.txtAuditState.EditValue = "未复核";
            this.txtAuditState.Location = new System.Drawing.Point(936, 12);
            this.txtAuditState.Name = "txtAuditState";
            this.txtAuditState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAuditState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuditState.Properties.Appearance.Options.UseBackColor = true;
            this.txtAuditState.Properties.Appearance.Options.UseFont = true;
            this.txtAuditState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("未复核", "未复核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("已复核", "已复核")});
            this.txtAuditState.Size = new System.Drawing.Size(149, 29);
            this.txtAuditState.StyleController = this.layoutControl1;
            this.txtAuditState.TabIndex = 28;
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "缴款";
            this.txtDateType.Location = new System.Drawing.Point(226, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "缴款",
            "复核"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(60, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 10;
            // 
            // txtStationID
            // 
            this.txtStationID.BackColor = System.Drawing.Color.Transparent;
            this.txtStationID.BelongStationID = null;
            this.txtStationID.ContainSubCity = null;
            this.txtStationID.CurUserID = null;
            this.txtStationID.CurWorkerGroup = null;
            this.txtStationID.CustomBelongHQ = null;
            this.txtStationID.CustomIsValid = null;
            this.txtStationID.CustomStationValue = "";
            this.txtStationID.CustomSType = null;
            this.txtStationID.FPType = null;
            this.txtStationID.IsDisplayAll = null;
            this.txtStationID.IsNoIncludeLeafStation = null;
            this.txtStationID.IsWorkgrooupUnload = null;
            this.txtStationID.Location = new System.Drawing.Point(39, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.PlatCode = null;
            this.txtStationID.RelationStationIDs = null;
            this.txtStationID.Size = new System.Drawing.Size(130, 27);
            this.txtStationID.TabIndex = 7;
            // 
            // txtCreateDate1
            // 
            this.txtCreateDate1.EditValue = new System.DateTime(2014, 7, 4, 0, 0, 0, 0);
            this.txtCreateDate1.Location = new System.Drawing.Point(319, 12);
            this.txtCreateDate1.Name = "txtCreateDate1";
            this.txtCreateDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreateDate1.Properties.Appearance.Options.UseFont = true;
            this.txtCreateDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreateDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreateDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtCreateDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtCreateDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreateDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtCreateDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtCreateDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreateDate1.Size = new System.Drawing.Size(107, 26);
            this.txtCreateDate1.StyleController = this.layoutControl1;
            this.txtCreateDate1.TabIndex = 2;
            // 
            // txtCreateDate2
            // 
            this.txtCreateDate2.EditValue = new System.DateTime(2014, 7, 4, 0, 0, 0, 0);
            this.txtCreateDate2.Location = new System.Drawing.Point(444, 12);
            this.txtCreateDate2.Name = "txtCreateDate2";
            this.txtCreateDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreateDate2.Properties.Appearance.Options.UseFont = true;
            this.txtCreateDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCreateDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreateDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtCreateDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtCreateDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreateDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtCreateDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtCreateDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCreateDate2.Size = new System.Drawing.Size(111, 26);
            this.txtCreateDate2.StyleController = this.layoutControl1;
            this.txtCreateDate2.TabIndex = 3;
            // 
            // txtAuditer
            // 
            this.txtAuditer.EditValue = "";
            this.txtAuditer.Location = new System.Drawing.Point(837, 12);
            this.txtAuditer.Name = "txtAuditer";
            this.txtAuditer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuditer.Properties.Appearance.Options.UseFont = true;
            this.txtAuditer.Size = new System.Drawing.Size(68, 26);
            this.txtAuditer.StyleController = this.layoutControl1;
            this.txtAuditer.TabIndex = 5;
            // 
            // txtRType
            // 
            this.txtRType.Location = new System.Drawing.Point(612, 12);
            this.txtRType.Name = "txtRType";
            this.txtRType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRType.Properties.Appearance.Options.UseFont = true;
            this.txtRType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRType.Properties.NullText = "";
            this.txtRType.Properties.PopupSizeable = false;
            this.txtRType.Size = new System.Drawing.Size(77, 26);
            this.txtRType.StyleController = this.layoutControl1;
            this.txtRType.TabIndex = 4;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(722, 12);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtType.Properties.Appearance.Options.UseFont = true;
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.NullText = "";
            this.txtType.Size = new System.Drawing.Size(70, 26);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1458, 58);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCreateDate1;
            this.layoutControlItem2.CustomizationFormText = "缴款日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(140, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(140, 38);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtCreateDate2;
            this.layoutControlItem3.CustomizationFormText = "缴款日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(418, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(129, 38);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtRType;
            this.layoutControlItem4.CustomizationFormText = "缴款类型(X现金，H汇款，P pos）";
            this.layoutControlItem4.Location = new System.Drawing.Point(547, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(134, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(134, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(134, 38);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "缴款类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(161, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(161, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(161, 38);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtType;
            this.layoutControlItem8.CustomizationFormText = "类别";
            this.layoutControlItem8.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(103, 38);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "类别";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(1077, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(361, 38);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAuditer;
            this.layoutControlItem5.CustomizationFormText = "复核人";
            this.layoutControlItem5.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(113, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(113, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(113, 38);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "复核人";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDateType;
            this.layoutControlItem7.CustomizationFormText = "日期类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(117, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(117, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(117, 38);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "日期类型";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAuditState;
            this.layoutControlItem9.CustomizationFormText = "状态";
            this.layoutControlItem9.Location = new System.Drawing.Point(897, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 38);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "状态";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(24, 14);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Form_RegeditKey = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 108);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = true;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1458, 564);
            this.winGridViewPager1.TabIndex = 11;
            this.winGridViewPager1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridViewPager1_OnGridViewMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnAuto
            // 
            this.btnAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuto.Location = new System.Drawing.Point(753, 80);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(69, 22);
            this.btnAuto.TabIndex = 16;
            this.btnAuto.Text = "复核";
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // btnImportWy
            // 
            this.btnImportWy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportWy.Location = new System.Drawing.Point(828, 80);
            this.btnImportWy.Name = "btnImportWy";
            this.btnImportWy.Size = new System.Drawing.Size(76, 22);
            this.btnImportWy.TabIndex = 17;
            this.btnImportWy.Text = "建行网银";
            this.btnImportWy.Click += new System.EventHandler(this.btnImportWy_Click);
            // 
            // btnImportPOS
            // 
            this.btnImportPOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportPOS.Location = new System.Drawing.Point(1001, 80);
            this.btnImportPOS.Name = "btnImportPOS";
            this.btnImportPOS.Size = new System.Drawing.Size(85, 22);
            this.btnImportPOS.TabIndex = 18;
            this.btnImportPOS.Text = "银联POS导入";
            this.btnImportPOS.Click += new System.EventHandler(this.btnImportPOS_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "已选合：";
            // 
            // labSelectSum
            // 
            this.labSelectSum.Location = new System.Drawing.Point(96, 80);
            this.labSelectSum.Name = "labSelectSum";
            this.labSelectSum.Size = new System.Drawing.Size(7, 14);
            this.labSelectSum.TabIndex = 20;
            this.labSelectSum.Text = "0";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(647, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "记账：";
            // 
            // labSum
            // 
            this.labSum.Location = new System.Drawing.Point(682, 80);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(7, 14);
            this.labSum.TabIndex = 22;
            this.labSum.Text = "0";
            // 
            // btnImportXY
            // 
            this.btnImportXY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportXY.Location = new System.Drawing.Point(1207, 80);
            this.btnImportXY.Name = "btnImportXY";
            this.btnImportXY.Size = new System.Drawing.Size(85, 22);
            this.btnImportXY.TabIndex = 23;
            this.btnImportXY.Text = "兴业POS导入";
            this.btnImportXY.Click += new System.EventHandler(this.btnImportXY_Click);
            // 
            // btnImportQrCode
            // 
            this.btnImportQrCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportQrCode.Location = new System.Drawing.Point(583, 89);
            this.btnImportQrCode.Name = "btnImportQrCode";
            this.btnImportQrCode.Size = new System.Drawing.Size(69, 22);
            this.btnImportQrCode.TabIndex = 24;
            this.btnImportQrCode.Text = "扫码导入";
            this.btnImportQrCode.Visible = false;
            this.btnImportQrCode.Click += new System.EventHandler(this.btnImportQrCode_Click);
            // 
            // btnImportZZB
            // 
            this.btnImportZZB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportZZB.Location = new System.Drawing.Point(910, 80);
            this.btnImportZZB.Name = "btnImportZZB";
            this.btnImportZZB.Size = new System.Drawing.Size(85, 22);
            this.btnImportZZB.TabIndex = 25;
            this.btnImportZZB.Text = "郑州银行网银";
            this.btnImportZZB.Click += new System.EventHandler(this.btnImportZZB_Click);
            // 
            // btnImportNX
            // 
            this.btnImportNX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportNX.Location = new System.Drawing.Point(475, 89);
            this.btnImportNX.Name = "btnImportNX";
            this.btnImportNX.Size = new System.Drawing.Size(76, 22);
            this.btnImportNX.TabIndex = 25;
            this.btnImportNX.Text = "农信网银";
            this.btnImportNX.Visible = false;
            this.btnImportNX.Click += new System.EventHandler(this.btnImportNX_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(176, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "交易：";
            // 
            // lblSum1
            // 
            this.lblSum1.Location = new System.Drawing.Point(208, 80);
            this.lblSum1.Name = "lblSum1";
            this.lblSum1.Size = new System.Drawing.Size(7, 14);
            this.lblSum1.TabIndex = 20;
            this.lblSum1.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(306, 80);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "银行费：";
            // 
            // lblSum2
            // 
            this.lblSum2.Location = new System.Drawing.Point(350, 80);
            this.lblSum2.Name = "lblSum2";
            this.lblSum2.Size = new System.Drawing.Size(7, 14);
            this.lblSum2.TabIndex = 20;
            this.lblSum2.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(421, 80);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "清算：";
            // 
            // lblSum3
            // 
            this.lblSum3.Location = new System.Drawing.Point(452, 80);
            this.lblSum3.Name = "lblSum3";
            this.lblSum3.Size = new System.Drawing.Size(7, 14);
            this.lblSum3.TabIndex = 20;
            this.lblSum3.Text = "0";
            // 
            // lblSum4
            // 
            this.lblSum4.Location = new System.Drawing.Point(583, 80);
            this.lblSum4.Name = "lblSum4";
            this.lblSum4.Size = new System.Drawing.Size(7, 14);
            this.lblSum4.TabIndex = 27;
            this.lblSum4.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(542, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "公司费：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "总计：";
            // 
            // btnImportPOSNew
            // 
            this.btnImportPOSNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportPOSNew.Location = new System.Drawing.Point(1092, 80);
            this.btnImportPOSNew.Name = "btnImportPOSNew";
            this.btnImportPOSNew.Size = new System.Drawing.Size(109, 22);
            this.btnImportPOSNew.TabIndex = 18;
            this.btnImportPOSNew.Text = "(新)银联POS导入";
            this.btnImportPOSNew.Click += new System.EventHandler(this.btnImportPOSNew_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1389, 80);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 41;
            this.btnExport.Text = "全部导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImportXYOld
            // 
            this.btnImportXYOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportXYOld.Location = new System.Drawing.Point(1298, 80);
            this.btnImportXYOld.Name = "btnImportXYOld";
            this.btnImportXYOld.Size = new System.Drawing.Size(85, 22);
            this.btnImportXYOld.TabIndex = 42;
            this.btnImportXYOld.Text = "兴业POS(旧)";
            this.btnImportXYOld.Click += new System.EventHandler(this.btnImportXYOld_Click);
            // 
            // FrmCityRemitance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1482, 680);
            this.Controls.Add(this.btnImportXYOld);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblSum4);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.btnImportNX);
            this.Controls.Add(this.btnImportZZB);
            this.Controls.Add(this.btnImportQrCode);
            this.Controls.Add(this.btnImportXY);
            this.Controls.Add(this.labSum);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblSum3);
            this.Controls.Add(this.lblSum2);
            this.Controls.Add(this.lblSum1);
            this.Controls.Add(this.labSelectSum);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnImportPOSNew);
            this.Controls.Add(this.btnImportPOS);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnImportWy);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAuto);
            this.Name = "FrmCityRemitance";
            this.Text = "网点汇款";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtCreateDate1;
        private DevExpress.XtraEditors.DateEdit txtCreateDate2;
        private DevExpress.XtraEditors.TextEdit txtAuditer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnAuto;
        private DevExpress.XtraEditors.SimpleButton btnImportWy;
        private DevExpress.XtraEditors.SimpleButton btnImportPOS;
        private UserStation txtStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit txtRType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LookUpEdit txtType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labSelectSum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labSum;
        private DevExpress.XtraEditors.SimpleButton btnImportXY;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnImportQrCode;
        private DevExpress.XtraEditors.SimpleButton btnImportZZB;
        private DevExpress.XtraEditors.SimpleButton btnImportNX;
        private DevExpress.XtraEditors.RadioGroup txtAuditState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSum1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblSum2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblSum3;
        private DevExpress.XtraEditors.LabelControl lblSum4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnImportPOSNew;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnImportXYOld;
    }
}
