using System.Collections.Generic;
using MELNEMEX.Framework.BaseUI;

namespace Zendator.LMS.UI
{
    partial class FrmSubCity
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDHDS = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSubCityType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSubCityName = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtprovinceID = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAreaName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtStationID = new UserStation();
            this.txtBelongHQ = new DevExpress.XtraEditors.LookUpEdit();
            this.txtIsValid = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprovinceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Location = new System.Drawing.Point(1541, 65);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(69, 22);
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1466, 65);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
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
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtSSType);
            this.layoutControl1.Controls.Add(this.txtDHDS);
            this.layoutControl1.Controls.Add(this.txtSubCityType);
            this.layoutControl1.Controls.Add(this.txtSubCityName);
            this.layoutControl1.Controls.Add(this.txtprovinceID);
            this.layoutControl1.Controls.Add(this.txtAreaName);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtBelongHQ);
            this.layoutControl1.Controls.Add(this.txtIsValid);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1752, 55);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtSSType
            // 
            this.txtSSType.Location = new System.Drawing.Point(87, 12);
            this.txtSSType.Name = "txtSSType";
            this.txtSSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSSType.Properties.Appearance.Options.UseFont = true;
            this.txtSSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSSType.Properties.NullText = "";
            this.txtSSType.Size = new System.Drawing.Size(121, 26);
            this.txtSSType.StyleController = this.layoutControl1;
            this.txtSSType.TabIndex = 49;
            this.txtSSType.EditValueChanged += new System.EventHandler(this.txtSSType_EditValueChanged);
            // 
            // txtDHDS
            // 
            this.txtDHDS.Location = new System.Drawing.Point(1295, 12);
            this.txtDHDS.Name = "txtDHDS";
            this.txtDHDS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDHDS.Properties.Appearance.Options.UseFont = true;
            this.txtDHDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDHDS.Properties.NullText = "";
            this.txtDHDS.Size = new System.Drawing.Size(72, 26);
            this.txtDHDS.StyleController = this.layoutControl1;
            this.txtDHDS.TabIndex = 20;
            // 
            // txtSubCityType
            // 
            this.txtSubCityType.Location = new System.Drawing.Point(1161, 12);
            this.txtSubCityType.Name = "txtSubCityType";
            this.txtSubCityType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSubCityType.Properties.Appearance.Options.UseFont = true;
            this.txtSubCityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubCityType.Properties.NullText = "";
            this.txtSubCityType.Size = new System.Drawing.Size(77, 26);
            this.txtSubCityType.StyleController = this.layoutControl1;
            this.txtSubCityType.TabIndex = 19;
            // 
            // txtSubCityName
            // 
            this.txtSubCityName.DisableAddNew = false;
            this.txtSubCityName.Location = new System.Drawing.Point(842, 12);
            this.txtSubCityName.Name = "txtSubCityName";
            this.txtSubCityName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSubCityName.Properties.Appearance.Options.UseFont = true;
            this.txtSubCityName.Properties.AutoComplete = false;
            this.txtSubCityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubCityName.Properties.ImmediatePopup = true;
            this.txtSubCityName.Properties.NullText = "";
            this.txtSubCityName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.txtSubCityName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtSubCityName.Properties.ValidateOnEnterKey = true;
            this.txtSubCityName.Properties.View = this.customGridLookUpEdit1View;
            this.txtSubCityName.Size = new System.Drawing.Size(155, 26);
            this.txtSubCityName.StyleController = this.layoutControl1;
            this.txtSubCityName.TabIndex = 19;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtprovinceID
            // 
            this.txtprovinceID.Location = new System.Drawing.Point(569, 12);
            this.txtprovinceID.Name = "txtprovinceID";
            this.txtprovinceID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtprovinceID.Properties.Appearance.Options.UseFont = true;
            this.txtprovinceID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtprovinceID.Properties.NullText = "";
            this.txtprovinceID.Size = new System.Drawing.Size(101, 26);
            this.txtprovinceID.StyleController = this.layoutControl1;
            this.txtprovinceID.TabIndex = 19;
            this.txtprovinceID.EditValueChanged += new System.EventHandler(this.txtprovinceID_EditValueChanged);
            // 
            // txtAreaName
            // 
            this.txtAreaName.Location = new System.Drawing.Point(703, 12);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAreaName.Properties.Appearance.Options.UseFont = true;
            this.txtAreaName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAreaName.Properties.NullText = "";
            this.txtAreaName.Size = new System.Drawing.Size(94, 26);
            this.txtAreaName.StyleController = this.layoutControl1;
            this.txtAreaName.TabIndex = 19;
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
            this.txtStationID.Location = new System.Drawing.Point(408, 12);
            this.txtStationID.Margin = new System.Windows.Forms.Padding(0);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.OnlySideOutStation = null;
            this.txtStationID.PlatCode = null;
            this.txtStationID.RelationStationIDs = null;
            this.txtStationID.Size = new System.Drawing.Size(128, 31);
            this.txtStationID.TabIndex = 4;
            // 
            // txtBelongHQ
            // 
            this.txtBelongHQ.Location = new System.Drawing.Point(265, 12);
            this.txtBelongHQ.Name = "txtBelongHQ";
            this.txtBelongHQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBelongHQ.Properties.Appearance.Options.UseFont = true;
            this.txtBelongHQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelongHQ.Properties.NullText = "";
            this.txtBelongHQ.Size = new System.Drawing.Size(86, 26);
            this.txtBelongHQ.StyleController = this.layoutControl1;
            this.txtBelongHQ.TabIndex = 18;
            this.txtBelongHQ.EditValueChanged += new System.EventHandler(this.txtBelongHQ_EditValueChanged);
            // 
            // txtIsValid
            // 
            this.txtIsValid.Location = new System.Drawing.Point(1030, 12);
            this.txtIsValid.Name = "txtIsValid";
            this.txtIsValid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIsValid.Properties.Appearance.Options.UseFont = true;
            this.txtIsValid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIsValid.Properties.NullText = "";
            this.txtIsValid.Size = new System.Drawing.Size(74, 26);
            this.txtIsValid.StyleController = this.layoutControl1;
            this.txtIsValid.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1752, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1359, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(373, 35);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "所属网点";
            this.layoutControlItem1.Location = new System.Drawing.Point(343, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(185, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "所属网点";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtBelongHQ;
            this.layoutControlItem3.CustomizationFormText = "所属分拣";
            this.layoutControlItem3.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(143, 35);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "所属分拣";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIsValid;
            this.layoutControlItem5.CustomizationFormText = "是否有效";
            this.layoutControlItem5.Location = new System.Drawing.Point(989, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(107, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(107, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(107, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "状态";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAreaName;
            this.layoutControlItem6.CustomizationFormText = "城市";
            this.layoutControlItem6.Location = new System.Drawing.Point(662, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(127, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(127, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(127, 35);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "城市";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtprovinceID;
            this.layoutControlItem7.CustomizationFormText = "省份";
            this.layoutControlItem7.Location = new System.Drawing.Point(528, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(134, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(134, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(134, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "省份";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSubCityName;
            this.layoutControlItem2.CustomizationFormText = "中转站";
            this.layoutControlItem2.Location = new System.Drawing.Point(789, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "中转站";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSubCityType;
            this.layoutControlItem4.CustomizationFormText = "中转类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(1096, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(134, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(134, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(134, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "中转类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDHDS;
            this.layoutControlItem8.CustomizationFormText = "支持代收";
            this.layoutControlItem8.Location = new System.Drawing.Point(1230, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(129, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(129, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(129, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "支持代收";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSSType;
            this.layoutControlItem9.CustomizationFormText = "所属网点类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(200, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(200, 35);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "所属网点类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(1617, 65);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(1264, 65);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(69, 23);
            this.btnImport.TabIndex = 16;
            this.btnImport.Text = "导入";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1692, 65);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 23);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = new Dictionary<string, string>();
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(12, 93);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = false;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1749, 361);
            this.winGridView1.TabIndex = 48;
            // 
            // FrmSubCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1776, 479);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAddNew);
            this.Name = "FrmSubCity";
            this.Text = "中转站管理";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDHDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprovinceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongHQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private UserStation txtStationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.LookUpEdit txtBelongHQ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit txtIsValid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit txtAreaName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit txtprovinceID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private CustomGridLookUpEdit txtSubCityName;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit txtSubCityType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit txtDHDS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtSSType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
