namespace Zendator.LMS.UI
{
    partial class FrmJSDStationReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJSDStationReport));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDownID = new DevExpress.XtraEditors.TextEdit();
            this.txtDownName = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUser = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtStationID = new Zendator.LMS.UI.UserStation();
            this.txtReportDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtReportDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSign = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportPZ = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(673, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 22);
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
            this.layoutControl1.Controls.Add(this.txtDownID);
            this.layoutControl1.Controls.Add(this.txtDownName);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtUser);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtReportDate1);
            this.layoutControl1.Controls.Add(this.txtReportDate2);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1262, 53);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDownID
            // 
            this.txtDownID.Location = new System.Drawing.Point(1083, 12);
            this.txtDownID.Name = "txtDownID";
            this.txtDownID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownID.Properties.Appearance.Options.UseFont = true;
            this.txtDownID.Size = new System.Drawing.Size(102, 26);
            this.txtDownID.StyleController = this.layoutControl1;
            this.txtDownID.TabIndex = 10;
            // 
            // txtDownName
            // 
            this.txtDownName.Location = new System.Drawing.Point(933, 12);
            this.txtDownName.Name = "txtDownName";
            this.txtDownName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDownName.Properties.Appearance.Options.UseFont = true;
            this.txtDownName.Size = new System.Drawing.Size(93, 26);
            this.txtDownName.StyleController = this.layoutControl1;
            this.txtDownName.TabIndex = 9;
            // 
            // txtState
            // 
            this.txtState.EditValue = "已生成";
            this.txtState.Location = new System.Drawing.Point(793, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.Items.AddRange(new object[] {
            "已生成",
            "可下载",
            "已下载",
            "已回签"});
            this.txtState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtState.Size = new System.Drawing.Size(73, 26);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 8;
            this.txtState.SelectedIndexChanged += new System.EventHandler(this.txtState_SelectedIndexChanged);
            // 
            // txtUser
            // 
            this.txtUser.DisableAddNew = false;
            this.txtUser.Location = new System.Drawing.Point(41, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.AutoComplete = false;
            this.txtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUser.Properties.ImmediatePopup = true;
            this.txtUser.Properties.NullText = "";
            this.txtUser.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUser.Properties.ValidateOnEnterKey = true;
            this.txtUser.Properties.View = this.customGridLookUpEdit1View;
            this.txtUser.Size = new System.Drawing.Size(92, 26);
            this.txtUser.StyleController = this.layoutControl1;
            this.txtUser.TabIndex = 7;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            this.txtStationID.Location = new System.Drawing.Point(340, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.PlatCode = null;
            this.txtStationID.RelationStationIDs = null;
            this.txtStationID.Size = new System.Drawing.Size(128, 29);
            this.txtStationID.TabIndex = 5;
            // 
            // txtReportDate1
            // 
            this.txtReportDate1.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate1.Location = new System.Drawing.Point(525, 12);
            this.txtReportDate1.Name = "txtReportDate1";
            this.txtReportDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate1.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Office2003;
            this.txtReportDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate1.Size = new System.Drawing.Size(107, 26);
            this.txtReportDate1.StyleController = this.layoutControl1;
            this.txtReportDate1.TabIndex = 2;
            // 
            // txtReportDate2
            // 
            this.txtReportDate2.EditValue = new System.DateTime(2014, 9, 11, 0, 0, 0, 0);
            this.txtReportDate2.Location = new System.Drawing.Point(650, 12);
            this.txtReportDate2.Name = "txtReportDate2";
            this.txtReportDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtReportDate2.Properties.Appearance.Options.UseFont = true;
            this.txtReportDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReportDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReportDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Office2003;
            this.txtReportDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtReportDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtReportDate2.Size = new System.Drawing.Size(110, 26);
            this.txtReportDate2.StyleController = this.layoutControl1;
            this.txtReportDate2.TabIndex = 3;
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(190, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Properties.PopupSizeable = false;
            this.txtStype.Size = new System.Drawing.Size(93, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 6;
            this.txtStype.EditValueChanged += new System.EventHandler(this.txtStype_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1262, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtReportDate1;
            this.layoutControlItem2.CustomizationFormText = "报表日期1";
            this.layoutControlItem2.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(164, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(164, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "结算日期";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtReportDate2;
            this.layoutControlItem3.CustomizationFormText = "报表日期2";
            this.layoutControlItem3.Location = new System.Drawing.Point(624, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(128, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(128, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(128, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(275, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1177, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(65, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtStype;
            this.layoutControlItem4.CustomizationFormText = "网点类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(125, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "网点类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtUser;
            this.layoutControlItem5.CustomizationFormText = "人员";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(125, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(125, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "人员";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(752, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(106, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(106, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(106, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "状态";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDownName;
            this.layoutControlItem7.CustomizationFormText = "下载单名称";
            this.layoutControlItem7.Location = new System.Drawing.Point(858, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(160, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "下载单名称";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDownID;
            this.layoutControlItem8.CustomizationFormText = "下载单号";
            this.layoutControlItem8.Location = new System.Drawing.Point(1018, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(159, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(159, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(159, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "下载单号";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(761, 67);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 22);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "新建结算单";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSign
            // 
            this.btnSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSign.Location = new System.Drawing.Point(937, 67);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(73, 22);
            this.btnSign.TabIndex = 18;
            this.btnSign.Text = "回签";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Location = new System.Drawing.Point(849, 67);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(73, 22);
            this.btnDown.TabIndex = 19;
            this.btnDown.Text = "下载";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 95);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1262, 348);
            this.winGridView1.TabIndex = 38;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1025, 67);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(73, 22);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出转帐单";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1201, 67);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 22);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExportPZ
            // 
            this.btnExportPZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPZ.Location = new System.Drawing.Point(1113, 67);
            this.btnExportPZ.Name = "btnExportPZ";
            this.btnExportPZ.Size = new System.Drawing.Size(73, 22);
            this.btnExportPZ.TabIndex = 41;
            this.btnExportPZ.Text = "导出凭证";
            this.btnExportPZ.Click += new System.EventHandler(this.btnExportPZ_Click);
            // 
            // FrmJSDStationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 455);
            this.Controls.Add(this.btnExportPZ);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnSign);
            this.Controls.Add(this.btnAdd);
            this.Name = "FrmJSDStationReport";
            this.Text = "分成结算单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDownID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraEditors.DateEdit txtReportDate1;
        DevExpress.XtraEditors.DateEdit txtReportDate2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        UserStation txtStationID;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraEditors.LookUpEdit txtStype;
        DevExpress.XtraEditors.SimpleButton btnAdd;
        DevExpress.XtraEditors.SimpleButton btnSign;
        DevExpress.XtraEditors.SimpleButton btnDown;
        CustomGridLookUpEdit txtUser;
        CustomGridView customGridLookUpEdit1View;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;        
        MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        DevExpress.XtraEditors.ComboBoxEdit txtState;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraEditors.TextEdit txtDownID;
        DevExpress.XtraEditors.TextEdit txtDownName;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraEditors.SimpleButton btnExport;
        DevExpress.XtraEditors.SimpleButton btnPrint;
        DevExpress.XtraEditors.SimpleButton btnExportPZ;

    }
}
