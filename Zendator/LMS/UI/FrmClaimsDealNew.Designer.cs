namespace Zendator.LMS.UI
{
    partial class FrmClaimsDealNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClaimsDealNew));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtIsOutsideReport = new DevExpress.XtraEditors.RadioGroup();
            this.chkNoInOutside = new DevExpress.XtraEditors.CheckEdit();
            this.txtSurveyResult = new DevExpress.XtraEditors.TextEdit();
            this.txtEndStation = new CustomGridLookUpEdit();
            this.customGridView2 = new CustomGridView();
            this.txtStartStation = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.txtUser = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBillId = new DevExpress.XtraEditors.TextEdit();
            this.txtReportTime1 = new DevExpress.XtraEditors.DateEdit();
            this.txtReportTime2 = new DevExpress.XtraEditors.DateEdit();
            this.txtState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPersonType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSurvey = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.txtSName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsOutsideReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoInOutside.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1043, 107);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtEName);
            this.layoutControl1.Controls.Add(this.txtSName);
            this.layoutControl1.Controls.Add(this.txtIsOutsideReport);
            this.layoutControl1.Controls.Add(this.chkNoInOutside);
            this.layoutControl1.Controls.Add(this.txtSurveyResult);
            this.layoutControl1.Controls.Add(this.txtEndStation);
            this.layoutControl1.Controls.Add(this.txtStartStation);
            this.layoutControl1.Controls.Add(this.txtUser);
            this.layoutControl1.Controls.Add(this.txtPerson);
            this.layoutControl1.Controls.Add(this.txtDateType);
            this.layoutControl1.Controls.Add(this.txtBillId);
            this.layoutControl1.Controls.Add(this.txtReportTime1);
            this.layoutControl1.Controls.Add(this.txtReportTime2);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtPersonType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1345, 94);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtIsOutsideReport
            // 
            this.txtIsOutsideReport.AutoSizeInLayoutControl = true;
            this.txtIsOutsideReport.EditValue = "";
            this.txtIsOutsideReport.Location = new System.Drawing.Point(877, 12);
            this.txtIsOutsideReport.Name = "txtIsOutsideReport";
            this.txtIsOutsideReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIsOutsideReport.Properties.Appearance.Options.UseFont = true;
            this.txtIsOutsideReport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "省内"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "省外监管")});
            this.txtIsOutsideReport.Size = new System.Drawing.Size(211, 31);
            this.txtIsOutsideReport.StyleController = this.layoutControl1;
            this.txtIsOutsideReport.TabIndex = 44;
            // 
            // chkNoInOutside
            // 
            this.chkNoInOutside.Location = new System.Drawing.Point(1030, 51);
            this.chkNoInOutside.Name = "chkNoInOutside";
            this.chkNoInOutside.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chkNoInOutside.Properties.Appearance.Options.UseFont = true;
            this.chkNoInOutside.Properties.Caption = "不含到省外票";
            this.chkNoInOutside.Size = new System.Drawing.Size(107, 22);
            this.chkNoInOutside.StyleController = this.layoutControl1;
            this.chkNoInOutside.TabIndex = 32;
            // 
            // txtSurveyResult
            // 
            this.txtSurveyResult.Location = new System.Drawing.Point(604, 47);
            this.txtSurveyResult.Name = "txtSurveyResult";
            this.txtSurveyResult.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSurveyResult.Properties.Appearance.Options.UseFont = true;
            this.txtSurveyResult.Size = new System.Drawing.Size(125, 26);
            this.txtSurveyResult.StyleController = this.layoutControl1;
            this.txtSurveyResult.TabIndex = 31;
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
            // txtUser
            // 
            this.txtUser.DisableAddNew = false;
            this.txtUser.Location = new System.Drawing.Point(457, 47);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.AutoComplete = false;
            this.txtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUser.Properties.ImmediatePopup = true;
            this.txtUser.Properties.NullText = "";
            this.txtUser.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtUser.Properties.ValidateOnEnterKey = true;
            this.txtUser.Properties.View = this.customGridLookUpEdit1View;
            this.txtUser.Size = new System.Drawing.Size(92, 26);
            this.txtUser.StyleController = this.layoutControl1;
            this.txtUser.TabIndex = 28;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtPerson
            // 
            this.txtPerson.EditValue = "";
            this.txtPerson.Location = new System.Drawing.Point(198, 47);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtPerson.Size = new System.Drawing.Size(98, 26);
            this.txtPerson.StyleController = this.layoutControl1;
            this.txtPerson.TabIndex = 25;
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
            "受理日期",
            "赔付日期",
            "付款日期"});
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
            this.txtState.Location = new System.Drawing.Point(329, 47);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.NullText = "全部";
            this.txtState.Properties.PopupSizeable = false;
            this.txtState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtState.Size = new System.Drawing.Size(95, 26);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 15;
            // 
            // txtPersonType
            // 
            this.txtPersonType.EditValue = "受理人";
            this.txtPersonType.Location = new System.Drawing.Point(41, 47);
            this.txtPersonType.Name = "txtPersonType";
            this.txtPersonType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPersonType.Properties.Appearance.Options.UseFont = true;
            this.txtPersonType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPersonType.Properties.Items.AddRange(new object[] {
            "受理人",
            "理赔人",
            "付款人",
            "管理区域"});
            this.txtPersonType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPersonType.Size = new System.Drawing.Size(112, 26);
            this.txtPersonType.StyleController = this.layoutControl1;
            this.txtPersonType.TabIndex = 23;
            this.txtPersonType.SelectedIndexChanged += new System.EventHandler(this.txtPersonType_SelectedIndexChanged);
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
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1345, 94);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(1080, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(245, 35);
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
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1129, 35);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(196, 39);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtPersonType;
            this.layoutControlItem13.CustomizationFormText = "操 作 员";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(145, 39);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(145, 39);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(145, 39);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "类型";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPerson;
            this.layoutControlItem5.CustomizationFormText = "操作员";
            this.layoutControlItem5.Location = new System.Drawing.Point(145, 35);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(143, 39);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(143, 39);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(143, 39);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "操作员";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtState;
            this.layoutControlItem6.CustomizationFormText = "状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(288, 35);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(128, 39);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(128, 39);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(128, 39);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "状态";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtUser;
            this.layoutControlItem8.CustomizationFormText = "人员";
            this.layoutControlItem8.Location = new System.Drawing.Point(416, 35);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(125, 39);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(125, 39);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(125, 39);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "人员";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSurveyResult;
            this.layoutControlItem9.CustomizationFormText = "调查记录";
            this.layoutControlItem9.Location = new System.Drawing.Point(541, 35);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(180, 39);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(180, 39);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 39);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "调查记录";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkNoInOutside;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(1018, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(111, 39);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtIsOutsideReport;
            this.layoutControlItem12.CustomizationFormText = "到站类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(814, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(266, 35);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(266, 35);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(266, 35);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "到站类型";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnSurvey
            // 
            this.btnSurvey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSurvey.Location = new System.Drawing.Point(1119, 107);
            this.btnSurvey.Name = "btnSurvey";
            this.btnSurvey.Size = new System.Drawing.Size(70, 23);
            this.btnSurvey.TabIndex = 18;
            this.btnSurvey.Text = "理赔处理";
            this.btnSurvey.Click += new System.EventHandler(this.btnSurvey_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.winGridView1.Size = new System.Drawing.Size(1345, 534);
            this.winGridView1.TabIndex = 38;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1195, 107);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 23);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1271, 107);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 23);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "重打赔付单";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtSName
            // 
            this.txtSName.EditValue = "";
            this.txtSName.Location = new System.Drawing.Point(774, 47);
            this.txtSName.Name = "txtSName";
            this.txtSName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSName.Properties.Appearance.Options.UseFont = true;
            this.txtSName.Size = new System.Drawing.Size(102, 26);
            this.txtSName.StyleController = this.layoutControl1;
            this.txtSName.TabIndex = 41;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtSName;
            this.layoutControlItem14.CustomizationFormText = "发货人";
            this.layoutControlItem14.Location = new System.Drawing.Point(721, 35);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(147, 39);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(147, 39);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(147, 39);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "发货人";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // txtEName
            // 
            this.txtEName.EditValue = "";
            this.txtEName.Location = new System.Drawing.Point(921, 47);
            this.txtEName.Name = "txtEName";
            this.txtEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEName.Properties.Appearance.Options.UseFont = true;
            this.txtEName.Size = new System.Drawing.Size(105, 26);
            this.txtEName.StyleController = this.layoutControl1;
            this.txtEName.TabIndex = 42;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtEName;
            this.layoutControlItem15.CustomizationFormText = "收货人";
            this.layoutControlItem15.Location = new System.Drawing.Point(868, 35);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(150, 39);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(150, 39);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(150, 39);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "收货人";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // FrmClaimsDealNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1369, 680);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnSurvey);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmClaimsDealNew";
            this.Text = "理赔处理新";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIsOutsideReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoInOutside.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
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
        private DevExpress.XtraEditors.SimpleButton btnSurvey;
        private DevExpress.XtraEditors.ComboBoxEdit txtDateType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit txtState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPersonType;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private CustomGridLookUpEdit txtUser;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private CustomGridLookUpEdit txtStartStation;
        private CustomGridView customGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private CustomGridLookUpEdit txtEndStation;
        private CustomGridView customGridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtSurveyResult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit chkNoInOutside;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.RadioGroup txtIsOutsideReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
