namespace Zendator.LMS.UI
{
    partial class FrmDeductRecord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeductRecord));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtWorkGroupID = new DevExpress.XtraEditors.TextEdit();
            this.txtbillid = new DevExpress.XtraEditors.TextEdit();
            this.txtDutyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.lblETake = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblCTake = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSTake = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblSumMoeny = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkHZ = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtendstation = new UserStation();
            this.txtstartstation = new UserStation();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkGroupID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbillid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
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
            this.layoutControl1.Controls.Add(this.txtendstation);
            this.layoutControl1.Controls.Add(this.chkHZ);
            this.layoutControl1.Controls.Add(this.txtstartstation);
            this.layoutControl1.Controls.Add(this.txtWorkGroupID);
            this.layoutControl1.Controls.Add(this.txtbillid);
            this.layoutControl1.Controls.Add(this.txtDutyType);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1222, 55);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtWorkGroupID
            // 
            this.txtWorkGroupID.Location = new System.Drawing.Point(688, 12);
            this.txtWorkGroupID.Name = "txtWorkGroupID";
            this.txtWorkGroupID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWorkGroupID.Properties.Appearance.Options.UseFont = true;
            this.txtWorkGroupID.Size = new System.Drawing.Size(120, 26);
            this.txtWorkGroupID.StyleController = this.layoutControl1;
            this.txtWorkGroupID.TabIndex = 48;
            // 
            // txtbillid
            // 
            this.txtbillid.Location = new System.Drawing.Point(368, 12);
            this.txtbillid.Name = "txtbillid";
            this.txtbillid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtbillid.Properties.Appearance.Options.UseFont = true;
            this.txtbillid.Size = new System.Drawing.Size(106, 26);
            this.txtbillid.StyleController = this.layoutControl1;
            this.txtbillid.TabIndex = 8;
            // 
            // txtDutyType
            // 
            this.txtDutyType.Location = new System.Drawing.Point(507, 12);
            this.txtDutyType.Name = "txtDutyType";
            this.txtDutyType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDutyType.Properties.Appearance.Options.UseFont = true;
            this.txtDutyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDutyType.Properties.Items.AddRange(new object[] {
            "起站预提",
            "公司预提",
            "到站预提",
            "信息费",
            "税金",
            "配送费",
            "卸车费",
            "装车费",
            "转运费"});
            this.txtDutyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDutyType.Size = new System.Drawing.Size(126, 26);
            this.txtDutyType.StyleController = this.layoutControl1;
            this.txtDutyType.TabIndex = 5;
            this.txtDutyType.TextChanged += new System.EventHandler(this.txtDutyType_TextChanged);
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(65, 12);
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
            this.txtSendDate1.Size = new System.Drawing.Size(123, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 3;
            // 
            // txtSendDate2
            // 
            this.txtSendDate2.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate2.Location = new System.Drawing.Point(214, 12);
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
            this.txtSendDate2.Size = new System.Drawing.Size(121, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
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
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1222, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "预扣日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(147, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(147, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(147, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " ~ ";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(17, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1173, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(29, 35);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtDutyType;
            this.layoutControlItem1.CustomizationFormText = "责任方";
            this.layoutControlItem1.Location = new System.Drawing.Point(466, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(159, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(159, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(159, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtbillid;
            this.layoutControlItem6.CustomizationFormText = "票号";
            this.layoutControlItem6.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(139, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(139, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(139, 35);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "票号";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtWorkGroupID;
            this.layoutControlItem5.CustomizationFormText = "班组编码";
            this.layoutControlItem5.Location = new System.Drawing.Point(625, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(175, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "班组编码";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1058, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1148, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 48;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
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
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 97);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = false;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = false;
            this.winGridViewPager1.ShowEditMenu = false;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1222, 571);
            this.winGridViewPager1.TabIndex = 49;
            // 
            // lblETake
            // 
            this.lblETake.Location = new System.Drawing.Point(606, 74);
            this.lblETake.Name = "lblETake";
            this.lblETake.Size = new System.Drawing.Size(0, 14);
            this.lblETake.TabIndex = 54;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(549, 74);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 57;
            this.labelControl8.Text = "到站承担：";
            // 
            // lblCTake
            // 
            this.lblCTake.Location = new System.Drawing.Point(444, 74);
            this.lblCTake.Name = "lblCTake";
            this.lblCTake.Size = new System.Drawing.Size(0, 14);
            this.lblCTake.TabIndex = 56;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(387, 74);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 59;
            this.labelControl6.Text = "公司承担：";
            // 
            // lblSTake
            // 
            this.lblSTake.Location = new System.Drawing.Point(282, 74);
            this.lblSTake.Name = "lblSTake";
            this.lblSTake.Size = new System.Drawing.Size(0, 14);
            this.lblSTake.TabIndex = 58;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(225, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 53;
            this.labelControl4.Text = "起站承担：";
            // 
            // lblSumMoeny
            // 
            this.lblSumMoeny.Location = new System.Drawing.Point(93, 74);
            this.lblSumMoeny.Name = "lblSumMoeny";
            this.lblSumMoeny.Size = new System.Drawing.Size(0, 14);
            this.lblSumMoeny.TabIndex = 52;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(48, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 55;
            this.labelControl2.Text = "总金额：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "合计：";
            // 
            // chkHZ
            // 
            this.chkHZ.EditValue = true;
            this.chkHZ.Location = new System.Drawing.Point(1134, 16);
            this.chkHZ.Name = "chkHZ";
            this.chkHZ.Properties.Caption = "合计";
            this.chkHZ.Size = new System.Drawing.Size(47, 19);
            this.chkHZ.StyleController = this.layoutControl1;
            this.chkHZ.TabIndex = 49;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkHZ;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(1122, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(51, 35);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtendstation
            // 
            this.txtendstation.BackColor = System.Drawing.Color.Transparent;
            this.txtendstation.BelongStationID = null;
            this.txtendstation.ContainSubCity = null;
            this.txtendstation.CurUserID = null;
            this.txtendstation.CurWorkerGroup = null;
            this.txtendstation.CustomBelongHQ = null;
            this.txtendstation.CustomIsValid = null;
            this.txtendstation.CustomStationValue = "";
            this.txtendstation.CustomSType = null;
            this.txtendstation.FPType = null;
            this.txtendstation.IsDisplayAll = null;
            this.txtendstation.IsNoIncludeLeafStation = null;
            this.txtendstation.IsWorkgrooupUnload = null;
            this.txtendstation.Location = new System.Drawing.Point(1002, 12);
            this.txtendstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtendstation.Name = "txtendstation";
            this.txtendstation.OnlySideOutStation = null;
            this.txtendstation.PlatCode = null;
            this.txtendstation.RelationStationIDs = null;
            this.txtendstation.Size = new System.Drawing.Size(128, 31);
            this.txtendstation.TabIndex = 61;
            // 
            // txtstartstation
            // 
            this.txtstartstation.BackColor = System.Drawing.Color.Transparent;
            this.txtstartstation.BelongStationID = null;
            this.txtstartstation.ContainSubCity = null;
            this.txtstartstation.CurUserID = null;
            this.txtstartstation.CurWorkerGroup = null;
            this.txtstartstation.CustomBelongHQ = null;
            this.txtstartstation.CustomIsValid = null;
            this.txtstartstation.CustomStationValue = "";
            this.txtstartstation.CustomSType = null;
            this.txtstartstation.FPType = null;
            this.txtstartstation.IsDisplayAll = null;
            this.txtstartstation.IsNoIncludeLeafStation = null;
            this.txtstartstation.IsWorkgrooupUnload = null;
            this.txtstartstation.Location = new System.Drawing.Point(841, 12);
            this.txtstartstation.Margin = new System.Windows.Forms.Padding(0);
            this.txtstartstation.Name = "txtstartstation";
            this.txtstartstation.OnlySideOutStation = null;
            this.txtstartstation.PlatCode = null;
            this.txtstartstation.RelationStationIDs = null;
            this.txtstartstation.Size = new System.Drawing.Size(128, 31);
            this.txtstartstation.TabIndex = 60;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtstartstation;
            this.layoutControlItem7.CustomizationFormText = "起站";
            this.layoutControlItem7.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(161, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(161, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(161, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "起站";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtendstation;
            this.layoutControlItem8.CustomizationFormText = "到站";
            this.layoutControlItem8.Location = new System.Drawing.Point(961, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(161, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(161, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(161, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "到站";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // FrmDeductRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 680);
            this.Controls.Add(this.lblETake);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lblCTake);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lblSTake);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblSumMoeny);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmDeductRecord";
            this.Text = "扣费记录查询";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkGroupID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbillid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.DateEdit txtSendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtDutyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtbillid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtWorkGroupID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraEditors.LabelControl lblETake;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblCTake;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblSTake;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblSumMoeny;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkHZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UserStation txtendstation;
        private UserStation txtstartstation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
