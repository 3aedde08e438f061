namespace Zendator.LMS.UI
{
    partial class FrmArriveReport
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblff = new DevExpress.XtraEditors.LabelControl();
            this.lbltf = new DevExpress.XtraEditors.LabelControl();
            this.lblyj = new DevExpress.XtraEditors.LabelControl();
            this.lblhd = new DevExpress.XtraEditors.LabelControl();
            this.lbldk = new DevExpress.XtraEditors.LabelControl();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.lblcz = new DevExpress.XtraEditors.LabelControl();
            this.lblcarriage = new DevExpress.XtraEditors.LabelControl();
            this.lblcommision = new DevExpress.XtraEditors.LabelControl();
            this.lblshf = new DevExpress.XtraEditors.LabelControl();
            this.lblbz = new DevExpress.XtraEditors.LabelControl();
            this.lblxxf = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBelong = new UserStation();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStation = new UserStation();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.txtStation);
            this.layoutControl1.Controls.Add(this.txtBelong);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Controls.Add(this.txtSType);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1117, 50);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(560, 12);
            this.txtSendDate1.Name = "txtSendDate1";
            this.txtSendDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
            this.txtSendDate2.Location = new System.Drawing.Point(709, 12);
            this.txtSendDate2.Name = "txtSendDate2";
            this.txtSendDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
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
            this.txtSendDate2.Size = new System.Drawing.Size(134, 26);
            this.txtSendDate2.StyleController = this.layoutControl1;
            this.txtSendDate2.TabIndex = 4;
            // 
            // txtSType
            // 
            this.txtSType.Location = new System.Drawing.Point(225, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSType.Size = new System.Drawing.Size(118, 26);
            this.txtSType.StyleController = this.layoutControl1;
            this.txtSType.TabIndex = 16;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1117, 50);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(495, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "到货日期";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSendDate2;
            this.layoutControlItem4.CustomizationFormText = "发货日期2";
            this.layoutControlItem4.Location = new System.Drawing.Point(675, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(160, 30);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(835, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSType;
            this.layoutControlItem2.CustomizationFormText = "类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(908, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(984, 65);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 22);
            this.btnExport.TabIndex = 35;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1060, 65);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 22);
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblff
            // 
            this.lblff.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblff.Location = new System.Drawing.Point(41, 18);
            this.lblff.Name = "lblff";
            this.lblff.Size = new System.Drawing.Size(30, 18);
            this.lblff.TabIndex = 39;
            this.lblff.Text = "发付";
            // 
            // lbltf
            // 
            this.lbltf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbltf.Location = new System.Drawing.Point(122, 18);
            this.lbltf.Name = "lbltf";
            this.lbltf.Size = new System.Drawing.Size(30, 18);
            this.lbltf.TabIndex = 40;
            this.lbltf.Text = "提付";
            // 
            // lblyj
            // 
            this.lblyj.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblyj.Location = new System.Drawing.Point(213, 18);
            this.lblyj.Name = "lblyj";
            this.lblyj.Size = new System.Drawing.Size(30, 18);
            this.lblyj.TabIndex = 41;
            this.lblyj.Text = "月结";
            // 
            // lblhd
            // 
            this.lblhd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblhd.Location = new System.Drawing.Point(299, 18);
            this.lblhd.Name = "lblhd";
            this.lblhd.Size = new System.Drawing.Size(30, 18);
            this.lblhd.TabIndex = 42;
            this.lblhd.Text = "回单";
            // 
            // lbldk
            // 
            this.lbldk.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbldk.Location = new System.Drawing.Point(384, 18);
            this.lbldk.Name = "lbldk";
            this.lbldk.Size = new System.Drawing.Size(30, 18);
            this.lbldk.TabIndex = 43;
            this.lbldk.Text = "代扣";
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 94);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = true;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1118, 313);
            this.winGridView1.TabIndex = 37;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // lblcz
            // 
            this.lblcz.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcz.Location = new System.Drawing.Point(468, 18);
            this.lblcz.Name = "lblcz";
            this.lblcz.Size = new System.Drawing.Size(30, 18);
            this.lblcz.TabIndex = 44;
            this.lblcz.Text = "储值";
            // 
            // lblcarriage
            // 
            this.lblcarriage.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcarriage.Location = new System.Drawing.Point(554, 18);
            this.lblcarriage.Name = "lblcarriage";
            this.lblcarriage.Size = new System.Drawing.Size(60, 18);
            this.lblcarriage.TabIndex = 45;
            this.lblcarriage.Text = "运费合计";
            // 
            // lblcommision
            // 
            this.lblcommision.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblcommision.Location = new System.Drawing.Point(674, 18);
            this.lblcommision.Name = "lblcommision";
            this.lblcommision.Size = new System.Drawing.Size(45, 18);
            this.lblcommision.TabIndex = 46;
            this.lblcommision.Text = "代收款";
            // 
            // lblshf
            // 
            this.lblshf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshf.Location = new System.Drawing.Point(806, 18);
            this.lblshf.Name = "lblshf";
            this.lblshf.Size = new System.Drawing.Size(45, 18);
            this.lblshf.TabIndex = 47;
            this.lblshf.Text = "送货费";
            // 
            // lblbz
            // 
            this.lblbz.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblbz.Location = new System.Drawing.Point(914, 18);
            this.lblbz.Name = "lblbz";
            this.lblbz.Size = new System.Drawing.Size(30, 18);
            this.lblbz.TabIndex = 48;
            this.lblbz.Text = "保值";
            // 
            // lblxxf
            // 
            this.lblxxf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblxxf.Location = new System.Drawing.Point(1004, 18);
            this.lblxxf.Name = "lblxxf";
            this.lblxxf.Size = new System.Drawing.Size(45, 18);
            this.lblxxf.TabIndex = 49;
            this.lblxxf.Text = "信息费";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblff);
            this.groupBox1.Controls.Add(this.lbltf);
            this.groupBox1.Controls.Add(this.lblxxf);
            this.groupBox1.Controls.Add(this.lblyj);
            this.groupBox1.Controls.Add(this.lblbz);
            this.groupBox1.Controls.Add(this.lblhd);
            this.groupBox1.Controls.Add(this.lblshf);
            this.groupBox1.Controls.Add(this.lbldk);
            this.groupBox1.Controls.Add(this.lblcommision);
            this.groupBox1.Controls.Add(this.lblcz);
            this.groupBox1.Controls.Add(this.lblcarriage);
            this.groupBox1.Location = new System.Drawing.Point(12, 405);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1117, 39);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合计";
            // 
            // txtBelong
            // 
            this.txtBelong.BackColor = System.Drawing.Color.Transparent;
            this.txtBelong.CustomBelongHQ = null;
            this.txtBelong.CustomIsValid = null;
            this.txtBelong.CustomStationValue = "";
            this.txtBelong.CustomSType = null;
            this.txtBelong.Location = new System.Drawing.Point(65, 12);
            this.txtBelong.Margin = new System.Windows.Forms.Padding(0);
            this.txtBelong.Name = "txtBelong";
            this.txtBelong.Size = new System.Drawing.Size(128, 26);
            this.txtBelong.TabIndex = 17;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBelong;
            this.layoutControlItem1.CustomizationFormText = "分拣中心";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "分拣中心";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.Location = new System.Drawing.Point(376, 12);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.Size = new System.Drawing.Size(127, 26);
            this.txtStation.TabIndex = 18;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStation;
            this.layoutControlItem5.CustomizationFormText = "网点";
            this.layoutControlItem5.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(160, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "网点";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // FrmArriveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 446);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmArriveReport";
            this.Text = "到货统计表";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraEditors.LabelControl lblff;
        private DevExpress.XtraEditors.LabelControl lbltf;
        private DevExpress.XtraEditors.LabelControl lblyj;
        private DevExpress.XtraEditors.LabelControl lblhd;
        private DevExpress.XtraEditors.LabelControl lbldk;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LabelControl lblcz;
        private DevExpress.XtraEditors.LabelControl lblcarriage;
        private DevExpress.XtraEditors.LabelControl lblcommision;
        private DevExpress.XtraEditors.LabelControl lblshf;
        private DevExpress.XtraEditors.LabelControl lblbz;
        private DevExpress.XtraEditors.LabelControl lblxxf;
        private System.Windows.Forms.GroupBox groupBox1;
        private UserStation txtStation;
        private UserStation txtBelong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
