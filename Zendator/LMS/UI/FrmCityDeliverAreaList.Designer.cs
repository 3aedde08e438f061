namespace Zendator.LMS.UI
{
    partial class FrmCityDeliverAreaList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCityDeliverAreaList));
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkIsOutSide = new DevExpress.XtraEditors.RadioGroup();
            this.txtBelongHQ = new UserStation();
            this.txtStationName = new UserStation();
            this.txtIsValid = new DevExpress.XtraEditors.CheckEdit();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtArea = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtProvinceID = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLook = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOutSide.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(966, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(1041, 71);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 22);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 99);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(1236, 576);
            this.winGridViewPager1.TabIndex = 11;
            this.winGridViewPager1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridViewPager1_OnGridViewMouseDoubleClick);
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
            this.layoutControl1.Controls.Add(this.chkIsOutSide);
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
            this.layoutControl1.Size = new System.Drawing.Size(1236, 57);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkIsOutSide
            // 
            this.chkIsOutSide.AutoSizeInLayoutControl = true;
            this.chkIsOutSide.EditValue = "省内";
            this.chkIsOutSide.Location = new System.Drawing.Point(945, 12);
            this.chkIsOutSide.Name = "chkIsOutSide";
            this.chkIsOutSide.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.chkIsOutSide.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("所有", "所有"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("省内", "省内"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("省外", "省外")});
            this.chkIsOutSide.Size = new System.Drawing.Size(153, 31);
            this.chkIsOutSide.StyleController = this.layoutControl1;
            this.chkIsOutSide.TabIndex = 16;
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
            this.txtIsValid.Location = new System.Drawing.Point(1102, 12);
            this.txtIsValid.Name = "txtIsValid";
            this.txtIsValid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtIsValid.Properties.Caption = "生效网点";
            this.txtIsValid.Size = new System.Drawing.Size(76, 19);
            this.txtIsValid.StyleController = this.layoutControl1;
            this.txtIsValid.TabIndex = 5;
            // 
            // txtSType
            // 
            this.txtSType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSType.Location = new System.Drawing.Point(580, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtArea.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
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
            this.txtProvinceID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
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
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1236, 57);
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
            this.layoutControlItem2.Size = new System.Drawing.Size(180, 37);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "所属省份";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIsValid;
            this.layoutControlItem5.CustomizationFormText = "是否有效";
            this.layoutControlItem5.Location = new System.Drawing.Point(1090, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(80, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(80, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 37);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(1170, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(46, 37);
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
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 37);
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
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 37);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "网点名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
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
            this.layoutControlItem4.Size = new System.Drawing.Size(185, 37);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "分拣中心";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSType;
            this.layoutControlItem3.CustomizationFormText = "网点类型";
            this.layoutControlItem3.Location = new System.Drawing.Point(515, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 37);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点类型";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chkIsOutSide;
            this.layoutControlItem9.CustomizationFormText = "业务模式";
            this.layoutControlItem9.Location = new System.Drawing.Point(880, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(210, 35);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(210, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(210, 37);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "业务模式";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // btnLook
            // 
            this.btnLook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLook.Location = new System.Drawing.Point(1116, 71);
            this.btnLook.Name = "btnLook";
            this.btnLook.Size = new System.Drawing.Size(112, 22);
            this.btnLook.TabIndex = 15;
            this.btnLook.Text = "批量查看区域设置";
            this.btnLook.Click += new System.EventHandler(this.btnLook_Click);
            // 
            // FrmCityDeliverAreaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 680);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnLook);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmCityDeliverAreaList";
            this.Text = "网点配送区域";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOutSide.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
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
        private UserStation txtStationName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private UserStation txtBelongHQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.RadioGroup chkIsOutSide;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnLook;
    }
}
