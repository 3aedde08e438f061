namespace Zendator.LMS.UI
{
    partial class FrmUpperLimitCityList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpperLimitCityList));
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsCloseDH = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAddBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsBackBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsClose = new DevExpress.XtraEditors.CheckEdit();
            this.txtBelongHQ = new Zendator.LMS.UI.UserStation();
            this.txtStationName = new Zendator.LMS.UI.UserStation();
            this.txtIsValid = new DevExpress.XtraEditors.CheckEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtArea = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.txtProvinceID = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridView1 = new Zendator.LMS.UI.CustomGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnExecSql = new DevExpress.XtraEditors.SimpleButton();
            this.txtSendDate1 = new DevExpress.XtraEditors.DateEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenIsBackBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseIsBackBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenAddBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseAddBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnChgCloseMoney = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpLog = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCloseDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAddBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBackBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Location = new System.Drawing.Point(990, 69);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(69, 22);
            this.btnOpen.TabIndex = 15;
            this.btnOpen.Text = "解锁代收";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(839, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 96);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1522, 579);
            this.winGridViewPager1.TabIndex = 11;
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
            this.layoutControl1.Controls.Add(this.chkIsCloseDH);
            this.layoutControl1.Controls.Add(this.chkIsAddBill);
            this.layoutControl1.Controls.Add(this.chkIsBackBill);
            this.layoutControl1.Controls.Add(this.chkIsClose);
            this.layoutControl1.Controls.Add(this.txtBelongHQ);
            this.layoutControl1.Controls.Add(this.txtStationName);
            this.layoutControl1.Controls.Add(this.txtIsValid);
            this.layoutControl1.Controls.Add(this.txtSType);
            this.layoutControl1.Controls.Add(this.txtArea);
            this.layoutControl1.Controls.Add(this.txtProvinceID);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1522, 54);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkIsCloseDH
            // 
            this.chkIsCloseDH.Location = new System.Drawing.Point(1314, 12);
            this.chkIsCloseDH.Name = "chkIsCloseDH";
            this.chkIsCloseDH.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkIsCloseDH.Properties.Caption = "仅显示关闭代收、可到货";
            this.chkIsCloseDH.Size = new System.Drawing.Size(155, 19);
            this.chkIsCloseDH.StyleController = this.layoutControl1;
            this.chkIsCloseDH.TabIndex = 17;
            this.chkIsCloseDH.CheckedChanged += new System.EventHandler(this.chkIsCloseDH_CheckedChanged);
            // 
            // chkIsAddBill
            // 
            this.chkIsAddBill.Location = new System.Drawing.Point(1194, 12);
            this.chkIsAddBill.Name = "chkIsAddBill";
            this.chkIsAddBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkIsAddBill.Properties.Caption = "仅显示禁止开单";
            this.chkIsAddBill.Size = new System.Drawing.Size(116, 19);
            this.chkIsAddBill.StyleController = this.layoutControl1;
            this.chkIsAddBill.TabIndex = 17;
            this.chkIsAddBill.CheckedChanged += new System.EventHandler(this.chkIsAddBill_CheckedChanged);
            // 
            // chkIsBackBill
            // 
            this.chkIsBackBill.Location = new System.Drawing.Point(1083, 12);
            this.chkIsBackBill.Name = "chkIsBackBill";
            this.chkIsBackBill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkIsBackBill.Properties.Caption = "仅显示拒收到货";
            this.chkIsBackBill.Size = new System.Drawing.Size(107, 19);
            this.chkIsBackBill.StyleController = this.layoutControl1;
            this.chkIsBackBill.TabIndex = 16;
            this.chkIsBackBill.CheckedChanged += new System.EventHandler(this.chkIsBackBill_CheckedChanged);
            // 
            // chkIsClose
            // 
            this.chkIsClose.Location = new System.Drawing.Point(972, 12);
            this.chkIsClose.Name = "chkIsClose";
            this.chkIsClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkIsClose.Properties.Caption = "仅显示关闭代收";
            this.chkIsClose.Size = new System.Drawing.Size(107, 19);
            this.chkIsClose.StyleController = this.layoutControl1;
            this.chkIsClose.TabIndex = 16;
            this.chkIsClose.CheckedChanged += new System.EventHandler(this.chkIsClose_CheckedChanged);
            // 
            // txtBelongHQ
            // 
            this.txtBelongHQ.BackColor = System.Drawing.Color.Transparent;
            this.txtBelongHQ.BelongStationID = null;
            this.txtBelongHQ.ContainSubCity = null;
            this.txtBelongHQ.CurUserID = null;
            this.txtBelongHQ.CurWorkerGroup = null;
            this.txtBelongHQ.CustomBelongHQ = null;
            this.txtBelongHQ.CustomIsValid = null;
            this.txtBelongHQ.CustomStationValue = "";
            this.txtBelongHQ.CustomSType = null;
            this.txtBelongHQ.FPType = null;
            this.txtBelongHQ.IsDisplayAll = null;
            this.txtBelongHQ.IsNoIncludeLeafStation = null;
            this.txtBelongHQ.IsWorkgrooupUnload = null;
            this.txtBelongHQ.Location = new System.Drawing.Point(395, 12);
            this.txtBelongHQ.Margin = new System.Windows.Forms.Padding(0);
            this.txtBelongHQ.Name = "txtBelongHQ";
            this.txtBelongHQ.OnlySideOutStation = null;
            this.txtBelongHQ.PlatCode = null;
            this.txtBelongHQ.RelationStationIDs = null;
            this.txtBelongHQ.Size = new System.Drawing.Size(128, 26);
            this.txtBelongHQ.TabIndex = 9;
            this.txtBelongHQ.OnEditValueChanged += new System.EventHandler(this.txtBelongHQ_OnEditValueChanged);
            // 
            // txtStationName
            // 
            this.txtStationName.BackColor = System.Drawing.Color.Transparent;
            this.txtStationName.BelongStationID = null;
            this.txtStationName.ContainSubCity = null;
            this.txtStationName.CurUserID = null;
            this.txtStationName.CurWorkerGroup = null;
            this.txtStationName.CustomBelongHQ = null;
            this.txtStationName.CustomIsValid = null;
            this.txtStationName.CustomStationValue = "";
            this.txtStationName.CustomSType = null;
            this.txtStationName.FPType = null;
            this.txtStationName.IsDisplayAll = null;
            this.txtStationName.IsNoIncludeLeafStation = null;
            this.txtStationName.IsWorkgrooupUnload = null;
            this.txtStationName.Location = new System.Drawing.Point(760, 12);
            this.txtStationName.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.OnlySideOutStation = null;
            this.txtStationName.PlatCode = null;
            this.txtStationName.RelationStationIDs = null;
            this.txtStationName.Size = new System.Drawing.Size(128, 26);
            this.txtStationName.TabIndex = 8;
            // 
            // txtIsValid
            // 
            this.txtIsValid.EditValue = true;
            this.txtIsValid.Location = new System.Drawing.Point(892, 12);
            this.txtIsValid.Name = "txtIsValid";
            this.txtIsValid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtIsValid.Properties.Caption = "生效网点";
            this.txtIsValid.Size = new System.Drawing.Size(76, 19);
            this.txtIsValid.StyleController = this.layoutControl1;
            this.txtIsValid.TabIndex = 5;
            this.txtIsValid.Visible = false;
            // 
            // txtSType
            // 
            this.txtSType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSType.Location = new System.Drawing.Point(580, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Properties.NullText = "";
            this.txtSType.Properties.PopupSizeable = false;
            this.txtSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSType.Size = new System.Drawing.Size(123, 26);
            this.txtSType.StyleController = this.layoutControl1;
            this.txtSType.TabIndex = 3;
            this.txtSType.EditValueChanged += new System.EventHandler(this.txtSType_EditValueChanged);
            // 
            // txtArea
            // 
            this.txtArea.DisableAddNew = false;
            this.txtArea.Location = new System.Drawing.Point(219, 12);
            this.txtArea.Name = "txtArea";
            this.txtArea.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtArea.Properties.Appearance.Options.UseFont = true;
            this.txtArea.Properties.AutoComplete = false;
            this.txtArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtArea.Properties.ImmediatePopup = true;
            this.txtArea.Properties.NullText = "";
            this.txtArea.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtArea.Properties.ValidateOnEnterKey = true;
            this.txtArea.Properties.View = this.customGridLookUpEdit1View;
            this.txtArea.Size = new System.Drawing.Size(119, 26);
            this.txtArea.StyleController = this.layoutControl1;
            this.txtArea.TabIndex = 7;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtProvinceID
            // 
            this.txtProvinceID.DisableAddNew = false;
            this.txtProvinceID.Location = new System.Drawing.Point(65, 12);
            this.txtProvinceID.Name = "txtProvinceID";
            this.txtProvinceID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProvinceID.Properties.Appearance.Options.UseFont = true;
            this.txtProvinceID.Properties.AutoComplete = false;
            this.txtProvinceID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProvinceID.Properties.ImmediatePopup = true;
            this.txtProvinceID.Properties.NullText = "";
            this.txtProvinceID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtProvinceID.Properties.PopupSizeable = false;
            this.txtProvinceID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtProvinceID.Properties.ValidateOnEnterKey = true;
            this.txtProvinceID.Properties.View = this.customGridView1;
            this.txtProvinceID.Size = new System.Drawing.Size(123, 26);
            this.txtProvinceID.StyleController = this.layoutControl1;
            this.txtProvinceID.TabIndex = 2;
            this.txtProvinceID.EditValueChanged += new System.EventHandler(this.txtProvinceID_EditValueChanged);
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1522, 54);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtProvinceID;
            this.layoutControlItem2.CustomizationFormText = "所属省份";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "所属省份";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIsValid;
            this.layoutControlItem5.CustomizationFormText = "是否有效";
            this.layoutControlItem5.Location = new System.Drawing.Point(880, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(80, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(80, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "是否有效";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1461, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(41, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtArea;
            this.layoutControlItem6.CustomizationFormText = "地区";
            this.layoutControlItem6.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "地区";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationName;
            this.layoutControlItem1.CustomizationFormText = "网点名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtBelongHQ;
            this.layoutControlItem4.CustomizationFormText = "分拣中心";
            this.layoutControlItem4.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(185, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(185, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "分拣中心";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSType;
            this.layoutControlItem3.CustomizationFormText = "网点类型";
            this.layoutControlItem3.Location = new System.Drawing.Point(515, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点类型";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkIsClose;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(960, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(111, 34);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(111, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(111, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkIsBackBill;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(1071, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(111, 34);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(111, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(111, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chkIsAddBill;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(1182, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkIsCloseDH;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(1302, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(159, 34);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(159, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(159, 34);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // btnExecSql
            // 
            this.btnExecSql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecSql.Location = new System.Drawing.Point(380, 65);
            this.btnExecSql.Name = "btnExecSql";
            this.btnExecSql.Size = new System.Drawing.Size(69, 22);
            this.btnExecSql.TabIndex = 15;
            this.btnExecSql.Text = "执行锁定";
            this.btnExecSql.Visible = false;
            this.btnExecSql.Click += new System.EventHandler(this.btnExecSql_Click);
            // 
            // txtSendDate1
            // 
            this.txtSendDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendDate1.EditValue = new System.DateTime(2014, 6, 26, 0, 0, 0, 0);
            this.txtSendDate1.Location = new System.Drawing.Point(231, 65);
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
            this.txtSendDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtSendDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSendDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSendDate1.Size = new System.Drawing.Size(128, 26);
            this.txtSendDate1.StyleController = this.layoutControl1;
            this.txtSendDate1.TabIndex = 16;
            this.txtSendDate1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1065, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 22);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "关闭代收";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpenIsBackBill
            // 
            this.btnOpenIsBackBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenIsBackBill.Location = new System.Drawing.Point(1228, 68);
            this.btnOpenIsBackBill.Name = "btnOpenIsBackBill";
            this.btnOpenIsBackBill.Size = new System.Drawing.Size(69, 22);
            this.btnOpenIsBackBill.TabIndex = 15;
            this.btnOpenIsBackBill.Text = "解锁到货";
            this.btnOpenIsBackBill.Click += new System.EventHandler(this.btnOpenIsBackBill_Click);
            // 
            // btnCloseIsBackBill
            // 
            this.btnCloseIsBackBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseIsBackBill.Location = new System.Drawing.Point(1303, 68);
            this.btnCloseIsBackBill.Name = "btnCloseIsBackBill";
            this.btnCloseIsBackBill.Size = new System.Drawing.Size(69, 22);
            this.btnCloseIsBackBill.TabIndex = 15;
            this.btnCloseIsBackBill.Text = "关闭到货";
            this.btnCloseIsBackBill.Click += new System.EventHandler(this.btnCloseIsBackBill_Click);
            // 
            // btnOpenAddBill
            // 
            this.btnOpenAddBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenAddBill.Location = new System.Drawing.Point(1378, 68);
            this.btnOpenAddBill.Name = "btnOpenAddBill";
            this.btnOpenAddBill.Size = new System.Drawing.Size(69, 22);
            this.btnOpenAddBill.TabIndex = 15;
            this.btnOpenAddBill.Text = "解锁开单";
            this.btnOpenAddBill.Click += new System.EventHandler(this.btnOpenAddBill_Click);
            // 
            // btnCloseAddBill
            // 
            this.btnCloseAddBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseAddBill.Location = new System.Drawing.Point(1453, 68);
            this.btnCloseAddBill.Name = "btnCloseAddBill";
            this.btnCloseAddBill.Size = new System.Drawing.Size(69, 22);
            this.btnCloseAddBill.TabIndex = 15;
            this.btnCloseAddBill.Text = "关闭开单";
            this.btnCloseAddBill.Click += new System.EventHandler(this.btnCloseAddBill_Click);
            // 
            // btnChgCloseMoney
            // 
            this.btnChgCloseMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChgCloseMoney.Location = new System.Drawing.Point(1145, 69);
            this.btnChgCloseMoney.Name = "btnChgCloseMoney";
            this.btnChgCloseMoney.Size = new System.Drawing.Size(69, 22);
            this.btnChgCloseMoney.TabIndex = 17;
            this.btnChgCloseMoney.Text = "调代收限额";
            this.btnChgCloseMoney.Click += new System.EventHandler(this.btnChgCloseMoney_Click);
            // 
            // btnOpLog
            // 
            this.btnOpLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpLog.Location = new System.Drawing.Point(914, 69);
            this.btnOpLog.Name = "btnOpLog";
            this.btnOpLog.Size = new System.Drawing.Size(69, 22);
            this.btnOpLog.TabIndex = 18;
            this.btnOpLog.Text = "操作日志";
            this.btnOpLog.Click += new System.EventHandler(this.btnOpLog_Click);
            // 
            // FrmUpperLimitCityList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1546, 680);
            this.Controls.Add(this.btnOpLog);
            this.Controls.Add(this.btnChgCloseMoney);
            this.Controls.Add(this.txtSendDate1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnExecSql);
            this.Controls.Add(this.btnCloseAddBill);
            this.Controls.Add(this.btnCloseIsBackBill);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpenAddBill);
            this.Controls.Add(this.btnOpenIsBackBill);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmUpperLimitCityList";
            this.Text = "超额网点";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCloseDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAddBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBackBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendDate1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit txtIsValid;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private CustomGridLookUpEdit txtArea;
        private CustomGridView customGridLookUpEdit1View;
        private CustomGridLookUpEdit txtProvinceID;
        private CustomGridView customGridView1;
        private Zendator.LMS.UI.UserStation txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Zendator.LMS.UI.UserStation txtBelongHQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit chkIsClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnExecSql;
        private DevExpress.XtraEditors.DateEdit txtSendDate1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOpenIsBackBill;
        private DevExpress.XtraEditors.SimpleButton btnCloseIsBackBill;
        private DevExpress.XtraEditors.CheckEdit chkIsBackBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnOpenAddBill;
        private DevExpress.XtraEditors.SimpleButton btnCloseAddBill;
        private DevExpress.XtraEditors.CheckEdit chkIsAddBill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit chkIsCloseDH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnChgCloseMoney;
        private DevExpress.XtraEditors.SimpleButton btnOpLog;
    }
}
