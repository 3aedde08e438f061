namespace Zendator.LMS.UI
{
    partial class FrmNetLeftGood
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNetLeftGood));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtUser = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkNoLP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBHHD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.selFType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStype = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStation = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutJCY = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblcheckedyj = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblcheckeddsk = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblcheckedtfl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblcheckeddk = new System.Windows.Forms.Label();
            this.lblcheckedhd = new System.Windows.Forms.Label();
            this.lblcheckedffl = new System.Windows.Forms.Label();
            this.labBFValueTotal = new System.Windows.Forms.Label();
            this.labXXFValueTotal = new System.Windows.Forms.Label();
            this.labCarriageTotal = new System.Windows.Forms.Label();
            this.lblOutSideFeeFF = new System.Windows.Forms.Label();
            this.lblcheckedOutSideFeeFF = new System.Windows.Forms.Label();
            this.lblOutSideFee = new System.Windows.Forms.Label();
            this.lblcheckedOutSideFee = new System.Windows.Forms.Label();
            this.lbldsk = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbltf = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblcz = new System.Windows.Forms.Label();
            this.lbldk = new System.Windows.Forms.Label();
            this.lblhd = new System.Windows.Forms.Label();
            this.lblyj = new System.Windows.Forms.Label();
            this.lblff = new System.Windows.Forms.Label();
            this.labSHFValueTotal = new System.Windows.Forms.Label();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.txtBillidcheck = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBillCodecheck = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.lblWTHJ = new System.Windows.Forms.Label();
            this.txtHQStation = new UserStation();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoLP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBHHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selFType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJCY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCodecheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // txtUser
            // 
            this.txtUser.DisableAddNew = false;
            this.txtUser.Location = new System.Drawing.Point(1227, 12);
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
            this.txtUser.Size = new System.Drawing.Size(107, 26);
            this.txtUser.StyleController = this.layoutControl1;
            this.txtUser.TabIndex = 58;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.chkNoLP);
            this.layoutControl1.Controls.Add(this.txtBHHD);
            this.layoutControl1.Controls.Add(this.txtUser);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.selFType);
            this.layoutControl1.Controls.Add(this.txtStype);
            this.layoutControl1.Controls.Add(this.txtSearchType);
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Location = new System.Drawing.Point(16, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1572, 53);
            this.layoutControl1.TabIndex = 59;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkNoLP
            // 
            this.chkNoLP.EditValue = "全部";
            this.chkNoLP.Location = new System.Drawing.Point(1377, 12);
            this.chkNoLP.Name = "chkNoLP";
            this.chkNoLP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNoLP.Properties.Appearance.Options.UseFont = true;
            this.chkNoLP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkNoLP.Properties.Items.AddRange(new object[] {
            "仅查理赔",
            "不含理赔",
            "全部"});
            this.chkNoLP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkNoLP.Size = new System.Drawing.Size(102, 26);
            this.chkNoLP.StyleController = this.layoutControl1;
            this.chkNoLP.TabIndex = 61;
            // 
            // txtBHHD
            // 
            this.txtBHHD.EditValue = "不含回单";
            this.txtBHHD.Location = new System.Drawing.Point(1094, 12);
            this.txtBHHD.Name = "txtBHHD";
            this.txtBHHD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBHHD.Properties.Appearance.Options.UseFont = true;
            this.txtBHHD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBHHD.Properties.Items.AddRange(new object[] {
            "仅查回单",
            "不含回单",
            "全部"});
            this.txtBHHD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtBHHD.Size = new System.Drawing.Size(90, 26);
            this.txtBHHD.StyleController = this.layoutControl1;
            this.txtBHHD.TabIndex = 60;
            // 
            // txtState
            // 
            this.txtState.EditValue = "全部";
            this.txtState.Location = new System.Drawing.Point(947, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtState.Properties.Items.AddRange(new object[] {
            "发往到达站",
            "在到达站",
            "派送中",
            "全部"});
            this.txtState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtState.Size = new System.Drawing.Size(102, 26);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 59;
            // 
            // selFType
            // 
            this.selFType.Location = new System.Drawing.Point(832, 12);
            this.selFType.Name = "selFType";
            this.selFType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.selFType.Properties.Appearance.Options.UseFont = true;
            this.selFType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.selFType.Properties.NullText = "";
            this.selFType.Size = new System.Drawing.Size(72, 26);
            this.selFType.StyleController = this.layoutControl1;
            this.selFType.TabIndex = 58;
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(503, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStype.Properties.Appearance.Options.UseFont = true;
            this.txtStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStype.Properties.NullText = "";
            this.txtStype.Size = new System.Drawing.Size(111, 26);
            this.txtStype.StyleController = this.layoutControl1;
            this.txtStype.TabIndex = 22;
            this.txtStype.EditValueChanged += new System.EventHandler(this.txtStype_EditValueChanged);
            // 
            // txtSearchType
            // 
            this.txtSearchType.EditValue = "明细";
            this.txtSearchType.Location = new System.Drawing.Point(391, 12);
            this.txtSearchType.Name = "txtSearchType";
            this.txtSearchType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSearchType.Properties.Appearance.Options.UseFont = true;
            this.txtSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSearchType.Properties.Items.AddRange(new object[] {
            "明细",
            "汇总"});
            this.txtSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtSearchType.Size = new System.Drawing.Size(55, 26);
            this.txtSearchType.StyleController = this.layoutControl1;
            this.txtSearchType.TabIndex = 21;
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
            this.txtStation.Location = new System.Drawing.Point(671, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(128, 29);
            this.txtStation.TabIndex = 19;
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(41, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(117, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(176, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSendDate2.Properties.Appearance.Options.UseFont = true;
            this.txtSendDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSendDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSendDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSendDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate2.Size = new System.Drawing.Size(112, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(321, 12);
            this.txtType.Name = "txtType";
            this.txtType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtType.Properties.Appearance.Options.UseFont = true;
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.Items.AddRange(new object[] {
            "全部",
            "未签收",
            "已签收"});
            this.txtType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtType.Size = new System.Drawing.Size(57, 26);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 20;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutJCY,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1572, 53);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtType;
            this.layoutControlItem5.CustomizationFormText = "类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(90, 33);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(90, 33);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(90, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "签收";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtStation;
            this.layoutControlItem2.CustomizationFormText = "到达站";
            this.layoutControlItem2.Location = new System.Drawing.Point(606, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "到达网点";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.selFType;
            this.layoutControlItem9.CustomizationFormText = "货物类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(791, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(105, 33);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(105, 33);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(105, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "类型";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1471, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(81, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtState;
            this.layoutControlItem10.CustomizationFormText = "货物状态";
            this.layoutControlItem10.Location = new System.Drawing.Point(896, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(145, 33);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "状态";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSearchType;
            this.layoutControlItem6.CustomizationFormText = "查询类型";
            this.layoutControlItem6.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(68, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(68, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(68, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStype;
            this.layoutControlItem7.CustomizationFormText = "网点类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(438, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(168, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(168, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(168, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "网点类型";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtBHHD;
            this.layoutControlItem11.CustomizationFormText = "含回单";
            this.layoutControlItem11.Location = new System.Drawing.Point(1041, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(135, 33);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(135, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "含回单";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutJCY
            // 
            this.layoutJCY.Control = this.txtUser;
            this.layoutJCY.CustomizationFormText = "监察员";
            this.layoutJCY.Location = new System.Drawing.Point(1176, 0);
            this.layoutJCY.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutJCY.MinSize = new System.Drawing.Size(150, 33);
            this.layoutJCY.Name = "layoutJCY";
            this.layoutJCY.Size = new System.Drawing.Size(150, 33);
            this.layoutJCY.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutJCY.Text = "监察员";
            this.layoutJCY.TextSize = new System.Drawing.Size(36, 14);
            this.layoutJCY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkNoLP;
            this.layoutControlItem1.CustomizationFormText = "含理赔";
            this.layoutControlItem1.Location = new System.Drawing.Point(1326, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(145, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(145, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "含理赔";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1362, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1438, 67);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(13, 97);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1572, 570);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblcheckedyj);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblcheckeddsk);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblcheckedtfl);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblcheckeddk);
            this.groupBox1.Controls.Add(this.lblcheckedhd);
            this.groupBox1.Controls.Add(this.lblcheckedffl);
            this.groupBox1.Controls.Add(this.labBFValueTotal);
            this.groupBox1.Controls.Add(this.labXXFValueTotal);
            this.groupBox1.Controls.Add(this.labCarriageTotal);
            this.groupBox1.Location = new System.Drawing.Point(12, 667);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1640, 31);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            // 
            // lblcheckedyj
            // 
            this.lblcheckedyj.AutoSize = true;
            this.lblcheckedyj.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedyj.Location = new System.Drawing.Point(485, 11);
            this.lblcheckedyj.Name = "lblcheckedyj";
            this.lblcheckedyj.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedyj.TabIndex = 59;
            this.lblcheckedyj.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(432, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 19);
            this.label2.TabIndex = 58;
            this.label2.Text = "月结:";
            // 
            // lblcheckeddsk
            // 
            this.lblcheckeddsk.AutoSize = true;
            this.lblcheckeddsk.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckeddsk.Location = new System.Drawing.Point(1037, 9);
            this.lblcheckeddsk.Name = "lblcheckeddsk";
            this.lblcheckeddsk.Size = new System.Drawing.Size(18, 19);
            this.lblcheckeddsk.TabIndex = 14;
            this.lblcheckeddsk.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label7.Location = new System.Drawing.Point(976, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 19);
            this.label7.TabIndex = 13;
            this.label7.Text = "代收款:";
            // 
            // lblcheckedtfl
            // 
            this.lblcheckedtfl.AutoSize = true;
            this.lblcheckedtfl.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedtfl.Location = new System.Drawing.Point(189, 10);
            this.lblcheckedtfl.Name = "lblcheckedtfl";
            this.lblcheckedtfl.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedtfl.TabIndex = 12;
            this.lblcheckedtfl.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(140, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 19);
            this.label3.TabIndex = 11;
            this.label3.Text = "提付:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.Location = new System.Drawing.Point(288, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 19);
            this.label1.TabIndex = 10;
            this.label1.Text = "发付:";
            // 
            // lblcheckeddk
            // 
            this.lblcheckeddk.AutoSize = true;
            this.lblcheckeddk.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckeddk.Location = new System.Drawing.Point(839, 10);
            this.lblcheckeddk.Name = "lblcheckeddk";
            this.lblcheckeddk.Size = new System.Drawing.Size(18, 19);
            this.lblcheckeddk.TabIndex = 8;
            this.lblcheckeddk.Text = "0";
            // 
            // lblcheckedhd
            // 
            this.lblcheckedhd.AutoSize = true;
            this.lblcheckedhd.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedhd.Location = new System.Drawing.Point(660, 10);
            this.lblcheckedhd.Name = "lblcheckedhd";
            this.lblcheckedhd.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedhd.TabIndex = 7;
            this.lblcheckedhd.Text = "0";
            // 
            // lblcheckedffl
            // 
            this.lblcheckedffl.AutoSize = true;
            this.lblcheckedffl.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedffl.Location = new System.Drawing.Point(334, 10);
            this.lblcheckedffl.Name = "lblcheckedffl";
            this.lblcheckedffl.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedffl.TabIndex = 6;
            this.lblcheckedffl.Text = "0";
            // 
            // labBFValueTotal
            // 
            this.labBFValueTotal.AutoSize = true;
            this.labBFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFValueTotal.Location = new System.Drawing.Point(786, 10);
            this.labBFValueTotal.Name = "labBFValueTotal";
            this.labBFValueTotal.Size = new System.Drawing.Size(47, 19);
            this.labBFValueTotal.TabIndex = 3;
            this.labBFValueTotal.Text = "代扣:";
            // 
            // labXXFValueTotal
            // 
            this.labXXFValueTotal.AutoSize = true;
            this.labXXFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labXXFValueTotal.Location = new System.Drawing.Point(596, 10);
            this.labXXFValueTotal.Name = "labXXFValueTotal";
            this.labXXFValueTotal.Size = new System.Drawing.Size(63, 19);
            this.labXXFValueTotal.TabIndex = 2;
            this.labXXFValueTotal.Text = "回单付:";
            // 
            // labCarriageTotal
            // 
            this.labCarriageTotal.AutoSize = true;
            this.labCarriageTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageTotal.Location = new System.Drawing.Point(29, 10);
            this.labCarriageTotal.Name = "labCarriageTotal";
            this.labCarriageTotal.Size = new System.Drawing.Size(73, 19);
            this.labCarriageTotal.TabIndex = 0;
            this.labCarriageTotal.Text = "已选合计";
            // 
            // lblOutSideFeeFF
            // 
            this.lblOutSideFeeFF.AutoSize = true;
            this.lblOutSideFeeFF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOutSideFeeFF.Location = new System.Drawing.Point(1259, 645);
            this.lblOutSideFeeFF.Name = "lblOutSideFeeFF";
            this.lblOutSideFeeFF.Size = new System.Drawing.Size(18, 19);
            this.lblOutSideFeeFF.TabIndex = 14;
            this.lblOutSideFeeFF.Text = "0";
            this.lblOutSideFeeFF.Visible = false;
            // 
            // lblcheckedOutSideFeeFF
            // 
            this.lblcheckedOutSideFeeFF.AutoSize = true;
            this.lblcheckedOutSideFeeFF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedOutSideFeeFF.Location = new System.Drawing.Point(798, 645);
            this.lblcheckedOutSideFeeFF.Name = "lblcheckedOutSideFeeFF";
            this.lblcheckedOutSideFeeFF.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedOutSideFeeFF.TabIndex = 57;
            this.lblcheckedOutSideFeeFF.Text = "0";
            this.lblcheckedOutSideFeeFF.Visible = false;
            // 
            // lblOutSideFee
            // 
            this.lblOutSideFee.AutoSize = true;
            this.lblOutSideFee.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOutSideFee.Location = new System.Drawing.Point(1075, 645);
            this.lblOutSideFee.Name = "lblOutSideFee";
            this.lblOutSideFee.Size = new System.Drawing.Size(18, 19);
            this.lblOutSideFee.TabIndex = 14;
            this.lblOutSideFee.Text = "0";
            this.lblOutSideFee.Visible = false;
            // 
            // lblcheckedOutSideFee
            // 
            this.lblcheckedOutSideFee.AutoSize = true;
            this.lblcheckedOutSideFee.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcheckedOutSideFee.Location = new System.Drawing.Point(604, 645);
            this.lblcheckedOutSideFee.Name = "lblcheckedOutSideFee";
            this.lblcheckedOutSideFee.Size = new System.Drawing.Size(18, 19);
            this.lblcheckedOutSideFee.TabIndex = 57;
            this.lblcheckedOutSideFee.Text = "0";
            this.lblcheckedOutSideFee.Visible = false;
            // 
            // lbldsk
            // 
            this.lbldsk.AutoSize = true;
            this.lbldsk.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbldsk.Location = new System.Drawing.Point(948, 642);
            this.lbldsk.Name = "lbldsk";
            this.lbldsk.Size = new System.Drawing.Size(18, 19);
            this.lbldsk.TabIndex = 14;
            this.lbldsk.Text = "0";
            this.lbldsk.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.Location = new System.Drawing.Point(713, 645);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 19);
            this.label6.TabIndex = 56;
            this.label6.Text = "省外发付:";
            this.label6.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label8.Location = new System.Drawing.Point(532, 645);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 19);
            this.label8.TabIndex = 56;
            this.label8.Text = "省外提付:";
            this.label8.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label12.Location = new System.Drawing.Point(1183, 645);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 19);
            this.label12.TabIndex = 13;
            this.label12.Text = "省外发付:";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label11.Location = new System.Drawing.Point(999, 645);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 19);
            this.label11.TabIndex = 13;
            this.label11.Text = "省外提付:";
            this.label11.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label5.Location = new System.Drawing.Point(870, 645);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 19);
            this.label5.TabIndex = 13;
            this.label5.Text = "代收款:";
            this.label5.Visible = false;
            // 
            // lbltf
            // 
            this.lbltf.AutoSize = true;
            this.lbltf.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbltf.Location = new System.Drawing.Point(232, 627);
            this.lbltf.Name = "lbltf";
            this.lbltf.Size = new System.Drawing.Size(18, 19);
            this.lbltf.TabIndex = 12;
            this.lbltf.Text = "0";
            this.lbltf.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label9.Location = new System.Drawing.Point(179, 627);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 19);
            this.label9.TabIndex = 11;
            this.label9.Text = "提付:";
            this.label9.Visible = false;
            // 
            // lblcz
            // 
            this.lblcz.AutoSize = true;
            this.lblcz.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblcz.Location = new System.Drawing.Point(464, 627);
            this.lblcz.Name = "lblcz";
            this.lblcz.Size = new System.Drawing.Size(18, 19);
            this.lblcz.TabIndex = 9;
            this.lblcz.Text = "0";
            this.lblcz.Visible = false;
            // 
            // lbldk
            // 
            this.lbldk.AutoSize = true;
            this.lbldk.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbldk.Location = new System.Drawing.Point(818, 614);
            this.lbldk.Name = "lbldk";
            this.lbldk.Size = new System.Drawing.Size(18, 19);
            this.lbldk.TabIndex = 8;
            this.lbldk.Text = "0";
            this.lbldk.Visible = false;
            // 
            // lblhd
            // 
            this.lblhd.AutoSize = true;
            this.lblhd.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblhd.Location = new System.Drawing.Point(679, 642);
            this.lblhd.Name = "lblhd";
            this.lblhd.Size = new System.Drawing.Size(18, 19);
            this.lblhd.TabIndex = 7;
            this.lblhd.Text = "0";
            this.lblhd.Visible = false;
            // 
            // lblyj
            // 
            this.lblyj.AutoSize = true;
            this.lblyj.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblyj.Location = new System.Drawing.Point(497, 627);
            this.lblyj.Name = "lblyj";
            this.lblyj.Size = new System.Drawing.Size(18, 19);
            this.lblyj.TabIndex = 6;
            this.lblyj.Text = "0";
            this.lblyj.Visible = false;
            // 
            // lblff
            // 
            this.lblff.AutoSize = true;
            this.lblff.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblff.Location = new System.Drawing.Point(314, 627);
            this.lblff.Name = "lblff";
            this.lblff.Size = new System.Drawing.Size(18, 19);
            this.lblff.TabIndex = 5;
            this.lblff.Text = "0";
            this.lblff.Visible = false;
            // 
            // labSHFValueTotal
            // 
            this.labSHFValueTotal.AutoSize = true;
            this.labSHFValueTotal.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFValueTotal.Location = new System.Drawing.Point(412, 627);
            this.labSHFValueTotal.Name = "labSHFValueTotal";
            this.labSHFValueTotal.Size = new System.Drawing.Size(47, 19);
            this.labSHFValueTotal.TabIndex = 4;
            this.labSHFValueTotal.Text = "储值:";
            this.labSHFValueTotal.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1514, 67);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 41;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtBillidcheck
            // 
            this.txtBillidcheck.EditValue = "";
            this.txtBillidcheck.Location = new System.Drawing.Point(320, 65);
            this.txtBillidcheck.Name = "txtBillidcheck";
            this.txtBillidcheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillidcheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillidcheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillidcheck.TabIndex = 52;
            this.txtBillidcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillidcheck_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label4.Location = new System.Drawing.Point(277, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 18);
            this.label4.TabIndex = 53;
            this.label4.Text = "票号:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.Location = new System.Drawing.Point(679, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 19);
            this.label10.TabIndex = 10;
            this.label10.Text = "发付类:";
            this.label10.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label20.Location = new System.Drawing.Point(605, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 19);
            this.label20.TabIndex = 0;
            this.label20.Text = "已选合计";
            this.label20.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label13.Location = new System.Drawing.Point(443, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 18);
            this.label13.TabIndex = 53;
            this.label13.Text = "货号:";
            // 
            // txtBillCodecheck
            // 
            this.txtBillCodecheck.EditValue = "";
            this.txtBillCodecheck.Location = new System.Drawing.Point(486, 65);
            this.txtBillCodecheck.Name = "txtBillCodecheck";
            this.txtBillCodecheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCodecheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillCodecheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillCodecheck.TabIndex = 52;
            this.txtBillCodecheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillCodecheck_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label14.Location = new System.Drawing.Point(12, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 19);
            this.label14.TabIndex = 0;
            this.label14.Text = "未提合计:";
            // 
            // lblWTHJ
            // 
            this.lblWTHJ.AutoSize = true;
            this.lblWTHJ.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblWTHJ.Location = new System.Drawing.Point(88, 69);
            this.lblWTHJ.Name = "lblWTHJ";
            this.lblWTHJ.Size = new System.Drawing.Size(89, 19);
            this.lblWTHJ.TabIndex = 0;
            this.lblWTHJ.Text = "未提合计：";
            // 
            // txtHQStation
            // 
            this.txtHQStation.BackColor = System.Drawing.Color.Transparent;
            this.txtHQStation.BelongStationID = null;
            this.txtHQStation.ContainSubCity = null;
            this.txtHQStation.CurUserID = null;
            this.txtHQStation.CurWorkerGroup = null;
            this.txtHQStation.CustomBelongHQ = null;
            this.txtHQStation.CustomIsValid = null;
            this.txtHQStation.CustomStationValue = "";
            this.txtHQStation.CustomSType = null;
            this.txtHQStation.FPType = null;
            this.txtHQStation.IsDisplayAll = null;
            this.txtHQStation.IsNoIncludeLeafStation = null;
            this.txtHQStation.IsWorkgrooupUnload = null;
            this.txtHQStation.Location = new System.Drawing.Point(855, 63);
            this.txtHQStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtHQStation.Name = "txtHQStation";
            this.txtHQStation.OnlySideOutStation = null;
            this.txtHQStation.PlatCode = null;
            this.txtHQStation.RelationStationIDs = null;
            this.txtHQStation.Size = new System.Drawing.Size(152, 31);
            this.txtHQStation.TabIndex = 60;
            this.txtHQStation.Visible = false;
            this.txtHQStation.OnEditValueChanged += new System.EventHandler(this.txtHQStation_OnEditValueChanged);
            // 
            // FrmNetLeftGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1596, 702);
            this.Controls.Add(this.txtHQStation);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.lbldsk);
            this.Controls.Add(this.lblcheckedOutSideFeeFF);
            this.Controls.Add(this.lblOutSideFeeFF);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbltf);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbldk);
            this.Controls.Add(this.lblhd);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblyj);
            this.Controls.Add(this.lblcz);
            this.Controls.Add(this.lblOutSideFee);
            this.Controls.Add(this.txtBillCodecheck);
            this.Controls.Add(this.lblff);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblcheckedOutSideFee);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labSHFValueTotal);
            this.Controls.Add(this.txtBillidcheck);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblWTHJ);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label20);
            this.KeyPreview = true;
            this.Name = "FrmNetLeftGood";
            this.Text = "网点未提";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNetLeftGood_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoLP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBHHD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selFType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJCY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCodecheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbldsk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbltf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcz;
        private System.Windows.Forms.Label lbldk;
        private System.Windows.Forms.Label lblhd;
        private System.Windows.Forms.Label lblyj;
        private System.Windows.Forms.Label lblff;
        private System.Windows.Forms.Label labSHFValueTotal;
        private System.Windows.Forms.Label labBFValueTotal;
        private System.Windows.Forms.Label labXXFValueTotal;
        private System.Windows.Forms.Label labCarriageTotal;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblcheckeddsk;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblcheckedtfl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblcheckedffl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblcheckedOutSideFee;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblOutSideFee;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblcheckedOutSideFeeFF;
        private System.Windows.Forms.Label lblOutSideFeeFF;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtBillCodecheck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcheckedyj;
        private System.Windows.Forms.Label lblcheckeddk;
        private System.Windows.Forms.Label lblcheckedhd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblWTHJ;
        private CustomGridLookUpEdit txtUser;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtBHHD;
        private DevExpress.XtraEditors.ComboBoxEdit txtState;
        private DevExpress.XtraEditors.LookUpEdit selFType;
        private DevExpress.XtraEditors.LookUpEdit txtStype;
        private DevExpress.XtraEditors.ComboBoxEdit txtSearchType;
        private UserStation txtStation;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraEditors.ComboBoxEdit txtType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutJCY;
        private UserStation txtHQStation;
        private DevExpress.XtraEditors.ComboBoxEdit chkNoLP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
