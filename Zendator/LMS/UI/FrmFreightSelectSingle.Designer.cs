namespace Zendator.LMS.UI
{
    partial class FrmFreightSelectSingle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightSelectSingle));
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.label45 = new System.Windows.Forms.Label();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtExtBillID = new DevExpress.XtraEditors.TextEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.tabpage = new DevExpress.XtraTab.XtraTabControl();
            this.票据信息 = new DevExpress.XtraTab.XtraTabPage();
            this.userBill1 = new UserBill();
            this.货物状态流向 = new DevExpress.XtraTab.XtraTabPage();
            this.wgvLX1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.xtp3 = new DevExpress.XtraTab.XtraTabPage();
            this.wgvLX2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.理赔流向 = new DevExpress.XtraTab.XtraTabPage();
            this.wgvLX3 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnCanQuick = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearchJF = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEndStation = new UserStation();
            this.txtLineName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPlatCode = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnOutQXFH = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView2 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.btnSearchQX = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtcanceldate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtcanceldate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtEndStationQX = new UserStation();
            this.txtLineNameQX = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPlatCodeQX = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCX = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuick = new DevExpress.XtraEditors.SimpleButton();
            this.txtDB = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabpage)).BeginInit();
            this.tabpage.SuspendLayout();
            this.票据信息.SuspendLayout();
            this.货物状态流向.SuspendLayout();
            this.xtp3.SuspendLayout();
            this.理赔流向.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNameQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCodeQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(609, 560);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(503, 563);
            this.btnCancel.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(400, 563);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(82, 558);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(304, 563);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(30, 10);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(48, 16);
            this.label45.TabIndex = 58;
            this.label45.Text = "票号:";
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(84, 6);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtBillID.Size = new System.Drawing.Size(150, 28);
            this.txtBillID.TabIndex = 1;
            this.txtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBillID_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(476, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 29);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查  询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtExtBillID
            // 
            this.txtExtBillID.Location = new System.Drawing.Point(326, 6);
            this.txtExtBillID.Name = "txtExtBillID";
            this.txtExtBillID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtExtBillID.Properties.Appearance.Options.UseFont = true;
            this.txtExtBillID.Size = new System.Drawing.Size(130, 28);
            this.txtExtBillID.TabIndex = 2;
            this.txtExtBillID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExtBillID_KeyDown);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(242, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 16);
            this.label48.TabIndex = 63;
            this.label48.Text = "外联单号:";
            // 
            // tabpage
            // 
            this.tabpage.Location = new System.Drawing.Point(22, 40);
            this.tabpage.Name = "tabpage";
            this.tabpage.SelectedTabPage = this.票据信息;
            this.tabpage.Size = new System.Drawing.Size(963, 528);
            this.tabpage.TabIndex = 64;
            this.tabpage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.票据信息,
            this.货物状态流向,
            this.xtp3,
            this.理赔流向,
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tabpage.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabpage_SelectedPageChanged);
            // 
            // 票据信息
            // 
            this.票据信息.Controls.Add(this.userBill1);
            this.票据信息.Name = "票据信息";
            this.票据信息.Size = new System.Drawing.Size(957, 499);
            this.票据信息.Text = "票据信息";
            // 
            // userBill1
            // 
            this.userBill1.BackColor = System.Drawing.Color.Transparent;
            this.userBill1.Field = "BillID";
            this.userBill1.Location = new System.Drawing.Point(10, 8);
            this.userBill1.Name = "userBill1";
            this.userBill1.Size = new System.Drawing.Size(948, 617);
            this.userBill1.TabIndex = 0;
            // 
            // 货物状态流向
            // 
            this.货物状态流向.Controls.Add(this.wgvLX1);
            this.货物状态流向.Name = "货物状态流向";
            this.货物状态流向.Size = new System.Drawing.Size(957, 499);
            this.货物状态流向.Text = "货物流向";
            // 
            // wgvLX1
            // 
            this.wgvLX1.AppendedMenu = null;
            this.wgvLX1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("wgvLX1.ColumnNameAlias")));
            this.wgvLX1.DataSource = null;
            this.wgvLX1.DisplayColumns = "";
            this.wgvLX1.Form_RegeditKey = "";
            this.wgvLX1.Location = new System.Drawing.Point(10, 15);
            this.wgvLX1.Name = "wgvLX1";
            this.wgvLX1.PrintTitle = "";
            this.wgvLX1.ShowAddMenu = false;
            this.wgvLX1.ShowCheckBox = false;
            this.wgvLX1.ShowDeleteMenu = false;
            this.wgvLX1.ShowEditMenu = false;
            this.wgvLX1.ShowExportButton = true;
            this.wgvLX1.Size = new System.Drawing.Size(938, 471);
            this.wgvLX1.TabIndex = 0;
            // 
            // xtp3
            // 
            this.xtp3.Controls.Add(this.wgvLX2);
            this.xtp3.Name = "xtp3";
            this.xtp3.Size = new System.Drawing.Size(957, 499);
            this.xtp3.Text = "票据流向";
            // 
            // wgvLX2
            // 
            this.wgvLX2.AppendedMenu = null;
            this.wgvLX2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("wgvLX2.ColumnNameAlias")));
            this.wgvLX2.DataSource = null;
            this.wgvLX2.DisplayColumns = "";
            this.wgvLX2.Form_RegeditKey = "";
            this.wgvLX2.Location = new System.Drawing.Point(10, 15);
            this.wgvLX2.Name = "wgvLX2";
            this.wgvLX2.PrintTitle = "";
            this.wgvLX2.ShowAddMenu = false;
            this.wgvLX2.ShowCheckBox = false;
            this.wgvLX2.ShowDeleteMenu = false;
            this.wgvLX2.ShowEditMenu = false;
            this.wgvLX2.ShowExportButton = true;
            this.wgvLX2.Size = new System.Drawing.Size(937, 471);
            this.wgvLX2.TabIndex = 0;
            // 
            // 理赔流向
            // 
            this.理赔流向.Controls.Add(this.wgvLX3);
            this.理赔流向.Name = "理赔流向";
            this.理赔流向.Size = new System.Drawing.Size(957, 499);
            this.理赔流向.Text = "理赔流向";
            // 
            // wgvLX3
            // 
            this.wgvLX3.AppendedMenu = null;
            this.wgvLX3.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("wgvLX3.ColumnNameAlias")));
            this.wgvLX3.DataSource = null;
            this.wgvLX3.DisplayColumns = "";
            this.wgvLX3.Form_RegeditKey = "";
            this.wgvLX3.Location = new System.Drawing.Point(12, 15);
            this.wgvLX3.Name = "wgvLX3";
            this.wgvLX3.PrintTitle = "";
            this.wgvLX3.ShowAddMenu = false;
            this.wgvLX3.ShowCheckBox = false;
            this.wgvLX3.ShowDeleteMenu = false;
            this.wgvLX3.ShowEditMenu = false;
            this.wgvLX3.ShowExportButton = true;
            this.wgvLX3.Size = new System.Drawing.Size(936, 471);
            this.wgvLX3.TabIndex = 0;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnOut);
            this.xtraTabPage1.Controls.Add(this.btnCanQuick);
            this.xtraTabPage1.Controls.Add(this.winGridView1);
            this.xtraTabPage1.Controls.Add(this.btnSearchJF);
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(957, 499);
            this.xtraTabPage1.Text = "急发货清单";
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.Location = new System.Drawing.Point(870, 63);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 4;
            this.btnOut.Text = "导出";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnCanQuick
            // 
            this.btnCanQuick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCanQuick.Location = new System.Drawing.Point(789, 63);
            this.btnCanQuick.Name = "btnCanQuick";
            this.btnCanQuick.Size = new System.Drawing.Size(75, 23);
            this.btnCanQuick.TabIndex = 3;
            this.btnCanQuick.Text = "取消急发";
            this.btnCanQuick.Click += new System.EventHandler(this.btnCanQuick_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = "";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(10, 90);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "";
            this.winGridView1.ShowAddMenu = false;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = false;
            this.winGridView1.ShowExportButton = true;
            this.winGridView1.Size = new System.Drawing.Size(935, 395);
            this.winGridView1.TabIndex = 2;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // btnSearchJF
            // 
            this.btnSearchJF.Location = new System.Drawing.Point(708, 63);
            this.btnSearchJF.Name = "btnSearchJF";
            this.btnSearchJF.Size = new System.Drawing.Size(75, 23);
            this.btnSearchJF.TabIndex = 1;
            this.btnSearchJF.Text = "查询";
            this.btnSearchJF.Click += new System.EventHandler(this.btnSearchJF_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtEndStation);
            this.layoutControl1.Controls.Add(this.txtLineName);
            this.layoutControl1.Controls.Add(this.txtPlatCode);
            this.layoutControl1.Location = new System.Drawing.Point(10, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(503, 12, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(935, 53);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtEndStation
            // 
            this.txtEndStation.BackColor = System.Drawing.Color.Transparent;
            this.txtEndStation.CustomBelongHQ = null;
            this.txtEndStation.CustomIsValid = null;
            this.txtEndStation.CustomStationValue = "";
            this.txtEndStation.CustomSType = null;
            this.txtEndStation.Location = new System.Drawing.Point(413, 12);
            this.txtEndStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndStation.Name = "txtEndStation";
            this.txtEndStation.Size = new System.Drawing.Size(140, 29);
            this.txtEndStation.TabIndex = 7;
            // 
            // txtLineName
            // 
            this.txtLineName.Location = new System.Drawing.Point(231, 12);
            this.txtLineName.Name = "txtLineName";
            this.txtLineName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLineName.Properties.Appearance.Options.UseFont = true;
            this.txtLineName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLineName.Properties.NullText = "";
            this.txtLineName.Size = new System.Drawing.Size(137, 26);
            this.txtLineName.StyleController = this.layoutControl1;
            this.txtLineName.TabIndex = 6;
            // 
            // txtPlatCode
            // 
            this.txtPlatCode.Location = new System.Drawing.Point(51, 12);
            this.txtPlatCode.Name = "txtPlatCode";
            this.txtPlatCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatCode.Properties.Appearance.Options.UseFont = true;
            this.txtPlatCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatCode.Properties.NullText = "";
            this.txtPlatCode.Size = new System.Drawing.Size(137, 26);
            this.txtPlatCode.StyleController = this.layoutControl1;
            this.txtPlatCode.TabIndex = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(935, 53);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(545, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtPlatCode;
            this.layoutControlItem2.CustomizationFormText = "货台号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "货台号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtLineName;
            this.layoutControlItem3.CustomizationFormText = "线路";
            this.layoutControlItem3.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "线路";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtEndStation;
            this.layoutControlItem1.CustomizationFormText = "分拣中心";
            this.layoutControlItem1.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "到达站";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnOutQXFH);
            this.xtraTabPage2.Controls.Add(this.btnRestore);
            this.xtraTabPage2.Controls.Add(this.winGridView2);
            this.xtraTabPage2.Controls.Add(this.btnSearchQX);
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(957, 499);
            this.xtraTabPage2.Text = "取消发货清单";
            // 
            // btnOutQXFH
            // 
            this.btnOutQXFH.Location = new System.Drawing.Point(870, 63);
            this.btnOutQXFH.Name = "btnOutQXFH";
            this.btnOutQXFH.Size = new System.Drawing.Size(75, 23);
            this.btnOutQXFH.TabIndex = 4;
            this.btnOutQXFH.Text = "导出";
            this.btnOutQXFH.Click += new System.EventHandler(this.btnOutQXFH_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.Enabled = false;
            this.btnRestore.Location = new System.Drawing.Point(789, 63);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 3;
            this.btnRestore.Text = "恢复发货";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // winGridView2
            // 
            this.winGridView2.AppendedMenu = null;
            this.winGridView2.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView2.ColumnNameAlias")));
            this.winGridView2.DataSource = null;
            this.winGridView2.DisplayColumns = "";
            this.winGridView2.Form_RegeditKey = "";
            this.winGridView2.Location = new System.Drawing.Point(10, 90);
            this.winGridView2.Name = "winGridView2";
            this.winGridView2.PrintTitle = "";
            this.winGridView2.ShowAddMenu = false;
            this.winGridView2.ShowCheckBox = false;
            this.winGridView2.ShowDeleteMenu = false;
            this.winGridView2.ShowEditMenu = false;
            this.winGridView2.ShowExportButton = true;
            this.winGridView2.Size = new System.Drawing.Size(935, 395);
            this.winGridView2.TabIndex = 2;
            this.winGridView2.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView2_OnGridViewMouseDoubleClick);
            // 
            // btnSearchQX
            // 
            this.btnSearchQX.Location = new System.Drawing.Point(708, 63);
            this.btnSearchQX.Name = "btnSearchQX";
            this.btnSearchQX.Size = new System.Drawing.Size(75, 23);
            this.btnSearchQX.TabIndex = 1;
            this.btnSearchQX.Text = "查询";
            this.btnSearchQX.Click += new System.EventHandler(this.btnSearchQX_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtcanceldate2);
            this.layoutControl2.Controls.Add(this.txtcanceldate1);
            this.layoutControl2.Controls.Add(this.txtEndStationQX);
            this.layoutControl2.Controls.Add(this.txtLineNameQX);
            this.layoutControl2.Controls.Add(this.txtPlatCodeQX);
            this.layoutControl2.Location = new System.Drawing.Point(10, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(935, 53);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtcanceldate2
            // 
            this.txtcanceldate2.EditValue = null;
            this.txtcanceldate2.Location = new System.Drawing.Point(217, 12);
            this.txtcanceldate2.Name = "txtcanceldate2";
            this.txtcanceldate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtcanceldate2.Properties.Appearance.Options.UseFont = true;
            this.txtcanceldate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcanceldate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcanceldate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtcanceldate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtcanceldate2.Size = new System.Drawing.Size(112, 26);
            this.txtcanceldate2.StyleController = this.layoutControl2;
            this.txtcanceldate2.TabIndex = 9;
            // 
            // txtcanceldate1
            // 
            this.txtcanceldate1.EditValue = null;
            this.txtcanceldate1.Location = new System.Drawing.Point(89, 12);
            this.txtcanceldate1.Name = "txtcanceldate1";
            this.txtcanceldate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtcanceldate1.Properties.Appearance.Options.UseFont = true;
            this.txtcanceldate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcanceldate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcanceldate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtcanceldate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtcanceldate1.Size = new System.Drawing.Size(110, 26);
            this.txtcanceldate1.StyleController = this.layoutControl2;
            this.txtcanceldate1.TabIndex = 8;
            // 
            // txtEndStationQX
            // 
            this.txtEndStationQX.BackColor = System.Drawing.Color.Transparent;
            this.txtEndStationQX.CustomBelongHQ = null;
            this.txtEndStationQX.CustomIsValid = null;
            this.txtEndStationQX.CustomStationValue = "";
            this.txtEndStationQX.CustomSType = null;
            this.txtEndStationQX.Location = new System.Drawing.Point(734, 12);
            this.txtEndStationQX.Margin = new System.Windows.Forms.Padding(0);
            this.txtEndStationQX.Name = "txtEndStationQX";
            this.txtEndStationQX.Size = new System.Drawing.Size(140, 29);
            this.txtEndStationQX.TabIndex = 7;
            // 
            // txtLineNameQX
            // 
            this.txtLineNameQX.Location = new System.Drawing.Point(552, 12);
            this.txtLineNameQX.Name = "txtLineNameQX";
            this.txtLineNameQX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLineNameQX.Properties.Appearance.Options.UseFont = true;
            this.txtLineNameQX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLineNameQX.Properties.NullText = "";
            this.txtLineNameQX.Size = new System.Drawing.Size(137, 26);
            this.txtLineNameQX.StyleController = this.layoutControl2;
            this.txtLineNameQX.TabIndex = 6;
            // 
            // txtPlatCodeQX
            // 
            this.txtPlatCodeQX.Location = new System.Drawing.Point(372, 12);
            this.txtPlatCodeQX.Name = "txtPlatCodeQX";
            this.txtPlatCodeQX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPlatCodeQX.Properties.Appearance.Options.UseFont = true;
            this.txtPlatCodeQX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlatCodeQX.Properties.NullText = "";
            this.txtPlatCodeQX.Size = new System.Drawing.Size(137, 26);
            this.txtPlatCodeQX.StyleController = this.layoutControl2;
            this.txtPlatCodeQX.TabIndex = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem7});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(935, 53);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(866, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(49, 33);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtPlatCodeQX;
            this.layoutControlItem5.CustomizationFormText = "货台号";
            this.layoutControlItem5.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(180, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(180, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "货台号";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtLineNameQX;
            this.layoutControlItem6.CustomizationFormText = "线路";
            this.layoutControlItem6.Location = new System.Drawing.Point(501, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(180, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(180, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "线路";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtEndStationQX;
            this.layoutControlItem4.CustomizationFormText = "到达站";
            this.layoutControlItem4.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(185, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(185, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "到达站";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtcanceldate2;
            this.layoutControlItem8.CustomizationFormText = "~";
            this.layoutControlItem8.Location = new System.Drawing.Point(191, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(130, 33);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(130, 33);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "~";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtcanceldate1;
            this.layoutControlItem7.CustomizationFormText = "取消发货日期";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(191, 33);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(191, 33);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(191, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "取消发货日期";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(773, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 29);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关  闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCX
            // 
            this.btnCX.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnCX.Appearance.Options.UseFont = true;
            this.btnCX.Enabled = false;
            this.btnCX.Location = new System.Drawing.Point(674, 5);
            this.btnCX.Name = "btnCX";
            this.btnCX.Size = new System.Drawing.Size(87, 29);
            this.btnCX.TabIndex = 5;
            this.btnCX.Text = "取消发货";
            this.btnCX.Click += new System.EventHandler(this.btnCX_Click);
            // 
            // btnQuick
            // 
            this.btnQuick.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnQuick.Appearance.Options.UseFont = true;
            this.btnQuick.Enabled = false;
            this.btnQuick.Location = new System.Drawing.Point(575, 5);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Size = new System.Drawing.Size(87, 29);
            this.btnQuick.TabIndex = 4;
            this.btnQuick.Text = "标识急发";
            this.btnQuick.Click += new System.EventHandler(this.btnQuick_Click);
            // 
            // txtDB
            // 
            this.txtDB.EditValue = "";
            this.txtDB.Location = new System.Drawing.Point(866, 8);
            this.txtDB.Name = "txtDB";
            this.txtDB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDB.Properties.Appearance.Options.UseFont = true;
            this.txtDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDB.Size = new System.Drawing.Size(117, 22);
            this.txtDB.TabIndex = 65;
            this.txtDB.SelectedIndexChanged += new System.EventHandler(this.txtDB_SelectedIndexChanged);
            // 
            // FrmFreightSelectSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 586);
            this.Controls.Add(this.txtDB);
            this.Controls.Add(this.tabpage);
            this.Controls.Add(this.txtExtBillID);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.txtBillID);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCX);
            this.Controls.Add(this.btnQuick);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmFreightSelectSingle";
            this.Text = "单票查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFreightSelectSingle_FormClosing);
            this.Load += new System.EventHandler(this.FrmFreightSelectSingle_Load);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.btnQuick, 0);
            this.Controls.SetChildIndex(this.btnCX, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.label45, 0);
            this.Controls.SetChildIndex(this.txtBillID, 0);
            this.Controls.SetChildIndex(this.label48, 0);
            this.Controls.SetChildIndex(this.txtExtBillID, 0);
            this.Controls.SetChildIndex(this.tabpage, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.txtDB, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabpage)).EndInit();
            this.tabpage.ResumeLayout(false);
            this.票据信息.ResumeLayout(false);
            this.货物状态流向.ResumeLayout(false);
            this.xtp3.ResumeLayout(false);
            this.理赔流向.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLineName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcanceldate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNameQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatCodeQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtExtBillID;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraTab.XtraTabControl tabpage;
        private DevExpress.XtraTab.XtraTabPage 票据信息;
        private DevExpress.XtraEditors.SimpleButton btnCX;
        private DevExpress.XtraEditors.SimpleButton btnQuick;
        private DevExpress.XtraTab.XtraTabPage 货物状态流向;
        private DevExpress.XtraTab.XtraTabPage xtp3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabPage 理赔流向;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.LookUpEdit txtLineName;
        private DevExpress.XtraEditors.LookUpEdit txtPlatCode;
        private DevExpress.XtraEditors.SimpleButton btnSearchJF;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LookUpEdit txtPlatCodeQX;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit txtLineNameQX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnSearchQX;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView2;
        private MELNEMEX.Pager.WinControl.WinGridView wgvLX1;
        private MELNEMEX.Pager.WinControl.WinGridView wgvLX2;
        private MELNEMEX.Pager.WinControl.WinGridView wgvLX3;
        private UserBill userBill1;
        private UserStation txtEndStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private UserStation txtEndStationQX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnCanQuick;
        private DevExpress.XtraEditors.SimpleButton btnOut;
        private DevExpress.XtraEditors.SimpleButton btnOutQXFH;
        private DevExpress.XtraEditors.DateEdit txtcanceldate2;
        private DevExpress.XtraEditors.DateEdit txtcanceldate1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit txtDB;
    }
}
