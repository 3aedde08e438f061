namespace Zendator.LMS.UI
{
    partial class FrmCityAccountNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCityAccountNew));
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAuditState = new DevExpress.XtraEditors.RadioGroup();
            this.txtKM = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOperDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtOperDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnManage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.txtStationID = new UserStation();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Location = new System.Drawing.Point(763, 68);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(675, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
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
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtAuditState);
            this.layoutControl1.Controls.Add(this.txtKM);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtOperDate1);
            this.layoutControl1.Controls.Add(this.txtOperDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1186, 54);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDateType
            // 
            this.txtDateType.EditValue = "录入日期";
            this.txtDateType.Location = new System.Drawing.Point(213, 12);
            this.txtDateType.Name = "txtDateType";
            this.txtDateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDateType.Properties.Appearance.Options.UseFont = true;
            this.txtDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateType.Properties.Items.AddRange(new object[] {
            "录入日期",
            "核销日期"});
            this.txtDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDateType.Size = new System.Drawing.Size(110, 26);
            this.txtDateType.StyleController = this.layoutControl1;
            this.txtDateType.TabIndex = 40;
            // 
            // txtAuditState
            // 
            this.txtAuditState.EditValue = "0";
            this.txtAuditState.Location = new System.Drawing.Point(626, 12);
            this.txtAuditState.Name = "txtAuditState";
            this.txtAuditState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAuditState.Properties.Appearance.Options.UseFont = true;
            this.txtAuditState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未核销"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已核销")});
            this.txtAuditState.Size = new System.Drawing.Size(177, 30);
            this.txtAuditState.StyleController = this.layoutControl1;
            this.txtAuditState.TabIndex = 56;
            this.txtAuditState.SelectedIndexChanged += new System.EventHandler(this.txtAuditState_SelectedIndexChanged);
            // 
            // txtKM
            // 
            this.txtKM.DisableAddNew = false;
            this.txtKM.Location = new System.Drawing.Point(836, 12);
            this.txtKM.Name = "txtKM";
            this.txtKM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKM.Properties.Appearance.Options.UseFont = true;
            this.txtKM.Properties.AutoComplete = false;
            this.txtKM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKM.Properties.ImmediatePopup = true;
            this.txtKM.Properties.NullText = "";
            this.txtKM.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtKM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtKM.Properties.ValidateOnEnterKey = true;
            this.txtKM.Properties.View = this.customGridLookUpEdit1View;
            this.txtKM.Size = new System.Drawing.Size(135, 26);
            this.txtKM.StyleController = this.layoutControl1;
            this.txtKM.TabIndex = 9;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtSearchType
            // 
            this.txtSearchType.Location = new System.Drawing.Point(41, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细查询",
            "汇总查询"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(117, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 8;
            // 
            // txtOperDate1
            // 
            this.txtOperDate1.EditValue = new System.DateTime(2014, 7, 25, 0, 0, 0, 0);
            this.txtOperDate1.Location = new System.Drawing.Point(336, 12);
            this.txtOperDate1.Name = "txtOperDate1";
            this.txtOperDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOperDate1.Properties.Appearance.Options.UseFont = true;
            this.txtOperDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Size = new System.Drawing.Size(117, 26);
            this.txtOperDate1.StyleController = this.layoutControl1;
            this.txtOperDate1.TabIndex = 6;
            // 
            // txtOperDate2
            // 
            this.txtOperDate2.EditValue = new System.DateTime(2014, 7, 25, 0, 0, 0, 0);
            this.txtOperDate2.Location = new System.Drawing.Point(479, 12);
            this.txtOperDate2.Name = "txtOperDate2";
            this.txtOperDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOperDate2.Properties.Appearance.Options.UseFont = true;
            this.txtOperDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Size = new System.Drawing.Size(114, 26);
            this.txtOperDate2.StyleController = this.layoutControl1;
            this.txtOperDate2.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1186, 54);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtOperDate1;
            this.layoutControlItem6.CustomizationFormText = "操作日期1";
            this.layoutControlItem6.Location = new System.Drawing.Point(315, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(130, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(130, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtOperDate2;
            this.layoutControlItem7.CustomizationFormText = "操作日期2";
            this.layoutControlItem7.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = " ~ ";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1126, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtSearchType;
            this.layoutControlItem1.CustomizationFormText = "查看类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 34);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtKM;
            this.layoutControlItem3.CustomizationFormText = "科目";
            this.layoutControlItem3.Location = new System.Drawing.Point(795, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(168, 34);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(168, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "科目";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtAuditState;
            this.layoutControlItem2.CustomizationFormText = "状态";
            this.layoutControlItem2.Location = new System.Drawing.Point(585, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(210, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(210, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(210, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "状态";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDateType;
            this.layoutControlItem4.CustomizationFormText = "日期类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(165, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(165, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(165, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "日期类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(851, 68);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnManage
            // 
            this.btnManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManage.Location = new System.Drawing.Point(1115, 68);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(75, 23);
            this.btnManage.TabIndex = 19;
            this.btnManage.Text = "科目维护";
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(522, 68);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "分析图";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 96);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1186, 356);
            this.winGridView1.TabIndex = 38;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(939, 68);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 39;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(1027, 68);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 39;
            this.btnAudit.Text = "核销";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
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
            this.txtStationID.Location = new System.Drawing.Point(1004, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.PlatCode = null;
            this.txtStationID.RelationStationIDs = null;
            this.txtStationID.Size = new System.Drawing.Size(130, 30);
            this.txtStationID.TabIndex = 41;
            this.txtStationID.OnEditValueChanged += new System.EventHandler(this.txtStationID_OnEditValueChanged);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStationID;
            this.layoutControlItem5.CustomizationFormText = "网点";
            this.layoutControlItem5.Location = new System.Drawing.Point(963, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(163, 34);
            this.layoutControlItem5.Text = "网点";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // FrmCityAccountNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1210, 464);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnManage);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAddNew);
            this.Name = "FrmCityAccountNew";
            this.Text = "收支记账";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtOperDate1;
        private DevExpress.XtraEditors.DateEdit txtOperDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnManage;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CustomGridLookUpEdit txtKM;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.RadioGroup txtAuditState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private UserStation txtStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
