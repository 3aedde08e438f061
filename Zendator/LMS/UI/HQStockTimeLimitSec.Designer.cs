namespace Zendator.LMS.UI
{
    partial class HQStockTimeLimitSec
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HQStockTimeLimitSec));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkCQ = new DevExpress.XtraEditors.CheckEdit();
            this.radSelHQState = new DevExpress.XtraEditors.RadioGroup();
            this.ddlSAddress = new UserStation();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtSendDate2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.txtBillCodecheck = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBillidcheck = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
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
            this.btnToFreezing = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelayOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnQXFH = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelHQState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCodecheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.layoutControl1.Controls.Add(this.chkCQ);
            this.layoutControl1.Controls.Add(this.radSelHQState);
            this.layoutControl1.Controls.Add(this.ddlSAddress);
            this.layoutControl1.Controls.Add(this.txtSendDate1);
            this.layoutControl1.Controls.Add(this.txtSendDate2);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1467, 50);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkCQ
            // 
            this.chkCQ.Location = new System.Drawing.Point(787, 15);
            this.chkCQ.Name = "chkCQ";
            this.chkCQ.Properties.Caption = "仅查超时";
            this.chkCQ.Size = new System.Drawing.Size(80, 19);
            this.chkCQ.StyleController = this.layoutControl1;
            this.chkCQ.TabIndex = 62;
            this.chkCQ.Visible = false;
            // 
            // radSelHQState
            // 
            this.radSelHQState.EditValue = "";
            this.radSelHQState.Location = new System.Drawing.Point(321, 12);
            this.radSelHQState.Name = "radSelHQState";
            this.radSelHQState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.radSelHQState.Properties.Appearance.Options.UseBackColor = true;
            this.radSelHQState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("-1", "分拣中"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "郑州分拨库存")});
            this.radSelHQState.Size = new System.Drawing.Size(277, 26);
            this.radSelHQState.StyleController = this.layoutControl1;
            this.radSelHQState.TabIndex = 41;
            this.radSelHQState.SelectedIndexChanged += new System.EventHandler(this.radSelHQState_SelectedIndexChanged);
            // 
            // ddlSAddress
            // 
            this.ddlSAddress.BackColor = System.Drawing.Color.Transparent;
            this.ddlSAddress.BelongStationID = null;
            this.ddlSAddress.ContainSubCity = null;
            this.ddlSAddress.CurUserID = null;
            this.ddlSAddress.CurWorkerGroup = null;
            this.ddlSAddress.CustomBelongHQ = null;
            this.ddlSAddress.CustomIsValid = null;
            this.ddlSAddress.CustomStationValue = "";
            this.ddlSAddress.CustomSType = null;
            this.ddlSAddress.FPType = null;
            this.ddlSAddress.IsDisplayAll = null;
            this.ddlSAddress.IsNoIncludeLeafStation = null;
            this.ddlSAddress.IsWorkgrooupUnload = null;
            this.ddlSAddress.Location = new System.Drawing.Point(653, 12);
            this.ddlSAddress.Margin = new System.Windows.Forms.Padding(0);
            this.ddlSAddress.Name = "ddlSAddress";
            this.ddlSAddress.OnlySideOutStation = null;
            this.ddlSAddress.PlatCode = null;
            this.ddlSAddress.RelationStationIDs = null;
            this.ddlSAddress.Size = new System.Drawing.Size(130, 26);
            this.ddlSAddress.TabIndex = 5;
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
            this.txtSendDate1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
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
            this.txtSendDate2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate2.Size = new System.Drawing.Size(132, 26);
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
            this.layoutControlItem2,
            this.layoutControlItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1467, 50);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSendDate1;
            this.layoutControlItem3.CustomizationFormText = "发货日期1";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 30);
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
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "~";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(865, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(582, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ddlSAddress;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(590, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "到达网点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.radSelHQState;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(290, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(290, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(290, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(4, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkCQ;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(775, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(90, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 8, 5, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(90, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1135, 64);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.winGridView1.Location = new System.Drawing.Point(12, 92);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(1467, 540);
            this.winGridView1.TabIndex = 39;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // txtBillCodecheck
            // 
            this.txtBillCodecheck.EditValue = "";
            this.txtBillCodecheck.Location = new System.Drawing.Point(225, 63);
            this.txtBillCodecheck.Name = "txtBillCodecheck";
            this.txtBillCodecheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillCodecheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillCodecheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillCodecheck.TabIndex = 55;
            this.txtBillCodecheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillCodecheck_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label13.Location = new System.Drawing.Point(182, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 18);
            this.label13.TabIndex = 57;
            this.label13.Text = "货号:";
            // 
            // txtBillidcheck
            // 
            this.txtBillidcheck.EditValue = "";
            this.txtBillidcheck.Location = new System.Drawing.Point(59, 63);
            this.txtBillidcheck.Name = "txtBillidcheck";
            this.txtBillidcheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBillidcheck.Properties.Appearance.Options.UseFont = true;
            this.txtBillidcheck.Size = new System.Drawing.Size(123, 26);
            this.txtBillidcheck.TabIndex = 54;
            this.txtBillidcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillidcheck_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label4.Location = new System.Drawing.Point(16, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 18);
            this.label4.TabIndex = 56;
            this.label4.Text = "票号:";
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
            this.groupBox1.Location = new System.Drawing.Point(12, 638);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1467, 31);
            this.groupBox1.TabIndex = 58;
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
            // btnToFreezing
            // 
            this.btnToFreezing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToFreezing.Enabled = false;
            this.btnToFreezing.Location = new System.Drawing.Point(1211, 64);
            this.btnToFreezing.Name = "btnToFreezing";
            this.btnToFreezing.Size = new System.Drawing.Size(70, 22);
            this.btnToFreezing.TabIndex = 36;
            this.btnToFreezing.Text = "转入异常库";
            this.btnToFreezing.Click += new System.EventHandler(this.btnToFreezing_Click);
            // 
            // btnDelayOut
            // 
            this.btnDelayOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelayOut.Enabled = false;
            this.btnDelayOut.Location = new System.Drawing.Point(1391, 64);
            this.btnDelayOut.Name = "btnDelayOut";
            this.btnDelayOut.Size = new System.Drawing.Size(70, 22);
            this.btnDelayOut.TabIndex = 36;
            this.btnDelayOut.Text = "延时出库";
            this.btnDelayOut.Click += new System.EventHandler(this.btnDelayOut_Click);
            // 
            // btnQXFH
            // 
            this.btnQXFH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQXFH.Enabled = false;
            this.btnQXFH.Location = new System.Drawing.Point(1287, 64);
            this.btnQXFH.Name = "btnQXFH";
            this.btnQXFH.Size = new System.Drawing.Size(98, 23);
            this.btnQXFH.TabIndex = 59;
            this.btnQXFH.Text = "转入取消发货库";
            this.btnQXFH.Click += new System.EventHandler(this.btnQXFH_Click);
            // 
            // HQStockTimeLimitSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1491, 680);
            this.Controls.Add(this.btnQXFH);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtBillCodecheck);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtBillidcheck);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnDelayOut);
            this.Controls.Add(this.btnToFreezing);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Name = "HQStockTimeLimitSec";
            this.Text = "库存时效";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSelHQState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCodecheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillidcheck.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        private UserStation ddlSAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.RadioGroup radSelHQState;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtBillCodecheck;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblcheckedyj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcheckeddsk;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblcheckedtfl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcheckeddk;
        private System.Windows.Forms.Label lblcheckedhd;
        private System.Windows.Forms.Label lblcheckedffl;
        private System.Windows.Forms.Label labBFValueTotal;
        private System.Windows.Forms.Label labXXFValueTotal;
        private System.Windows.Forms.Label labCarriageTotal;
        private DevExpress.XtraEditors.SimpleButton btnToFreezing;
        private DevExpress.XtraEditors.SimpleButton btnDelayOut;
        private DevExpress.XtraEditors.CheckEdit chkCQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnQXFH;
    }
}
