using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace Zendator.LMS.UI
{
    partial class FrmCostAccount
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCostAccount));
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtState = new DevExpress.XtraEditors.RadioGroup();
            this.txtSType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtKMCode = new CustomGridLookUpEdit();
            this.customGridView1 = new CustomGridView();
            this.txtFeeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStationID = new CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new CustomGridView();
            this.txtOperName = new DevExpress.XtraEditors.TextEdit();
            this.txtOperDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtOperDate2 = new DevExpress.XtraEditors.DateEdit();
            this.txtDeptType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStatelbl = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.winGridView1 = new MELNEMEX.Pager.WinControl.WinGridView();
            this.labSelectSum = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatelbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Location = new System.Drawing.Point(885, 105);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 15;
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(804, 105);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtState);
            this.layoutControl1.Controls.Add(this.txtSType);
            this.layoutControl1.Controls.Add(this.txtKMCode);
            this.layoutControl1.Controls.Add(this.txtFeeType);
            this.layoutControl1.Controls.Add(this.txtStationID);
            this.layoutControl1.Controls.Add(this.txtOperName);
            this.layoutControl1.Controls.Add(this.txtOperDate1);
            this.layoutControl1.Controls.Add(this.txtOperDate2);
            this.layoutControl1.Controls.Add(this.txtDeptType);
            this.layoutControl1.Location = new System.Drawing.Point(21, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1263, 84);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtState
            // 
            this.txtState.EditValue = "0";
            this.txtState.Location = new System.Drawing.Point(1083, 12);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseBackColor = true;
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未复核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已复核")});
            this.txtState.Size = new System.Drawing.Size(147, 29);
            this.txtState.StyleController = this.layoutControl1;
            this.txtState.TabIndex = 52;
            // 
            // txtSType
            // 
            this.txtSType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSType.Location = new System.Drawing.Point(533, 12);
            this.txtSType.Name = "txtSType";
            this.txtSType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSType.Properties.Appearance.Options.UseFont = true;
            this.txtSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSType.Size = new System.Drawing.Size(95, 26);
            this.txtSType.StyleController = this.layoutControl1;
            this.txtSType.TabIndex = 11;
            // 
            // txtKMCode
            // 
            this.txtKMCode.DisableAddNew = false;
            this.txtKMCode.Location = new System.Drawing.Point(63, 45);
            this.txtKMCode.Name = "txtKMCode";
            this.txtKMCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtKMCode.Properties.Appearance.Options.UseFont = true;
            this.txtKMCode.Properties.AutoComplete = false;
            this.txtKMCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKMCode.Properties.ImmediatePopup = true;
            this.txtKMCode.Properties.NullText = "";
            this.txtKMCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtKMCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtKMCode.Properties.ValidateOnEnterKey = true;
            this.txtKMCode.Properties.View = this.customGridView1;
            this.txtKMCode.Size = new System.Drawing.Size(90, 26);
            this.txtKMCode.StyleController = this.layoutControl1;
            this.txtKMCode.TabIndex = 10;
            // 
            // customGridView1
            // 
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtFeeType
            // 
            this.txtFeeType.EditValue = "分成记账";
            this.txtFeeType.Location = new System.Drawing.Point(65, 12);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtFeeType.Properties.Appearance.Options.UseFont = true;
            this.txtFeeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFeeType.Properties.Items.AddRange(new object[] {
            "分成记账",
            "应收记账"});
            this.txtFeeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtFeeType.Size = new System.Drawing.Size(88, 26);
            this.txtFeeType.StyleController = this.layoutControl1;
            this.txtFeeType.TabIndex = 9;
            // 
            // txtStationID
            // 
            this.txtStationID.DisableAddNew = false;
            this.txtStationID.Location = new System.Drawing.Point(352, 12);
            this.txtStationID.Name = "txtStationID";
            this.txtStationID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStationID.Properties.Appearance.Options.UseFont = true;
            this.txtStationID.Properties.AutoComplete = false;
            this.txtStationID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStationID.Properties.ImmediatePopup = true;
            this.txtStationID.Properties.NullText = "";
            this.txtStationID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtStationID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtStationID.Properties.ValidateOnEnterKey = true;
            this.txtStationID.Properties.View = this.customGridLookUpEdit1View;
            this.txtStationID.Size = new System.Drawing.Size(126, 26);
            this.txtStationID.StyleController = this.layoutControl1;
            this.txtStationID.TabIndex = 8;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtOperName
            // 
            this.txtOperName.Location = new System.Drawing.Point(673, 12);
            this.txtOperName.Name = "txtOperName";
            this.txtOperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperName.Properties.Appearance.Options.UseFont = true;
            this.txtOperName.Size = new System.Drawing.Size(94, 26);
            this.txtOperName.StyleController = this.layoutControl1;
            this.txtOperName.TabIndex = 3;
            // 
            // txtOperDate1
            // 
            this.txtOperDate1.EditValue = new System.DateTime(2014, 7, 4, 0, 0, 0, 0);
            this.txtOperDate1.Location = new System.Drawing.Point(800, 12);
            this.txtOperDate1.Name = "txtOperDate1";
            this.txtOperDate1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperDate1.Properties.Appearance.Options.UseFont = true;
            this.txtOperDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperDate1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtOperDate1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate1.Size = new System.Drawing.Size(109, 26);
            this.txtOperDate1.StyleController = this.layoutControl1;
            this.txtOperDate1.TabIndex = 4;
            // 
            // txtOperDate2
            // 
            this.txtOperDate2.EditValue = new System.DateTime(2014, 7, 4, 0, 0, 0, 0);
            this.txtOperDate2.Location = new System.Drawing.Point(943, 12);
            this.txtOperDate2.Name = "txtOperDate2";
            this.txtOperDate2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperDate2.Properties.Appearance.Options.UseFont = true;
            this.txtOperDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperDate2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtOperDate2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtOperDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperDate2.Size = new System.Drawing.Size(107, 26);
            this.txtOperDate2.StyleController = this.layoutControl1;
            this.txtOperDate2.TabIndex = 5;
            // 
            // txtDeptType
            // 
            this.txtDeptType.EditValue = "网点";
            this.txtDeptType.Location = new System.Drawing.Point(208, 12);
            this.txtDeptType.Name = "txtDeptType";
            this.txtDeptType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeptType.Properties.Appearance.Options.UseFont = true;
            this.txtDeptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeptType.Properties.NullText = "";
            this.txtDeptType.Properties.PopupSizeable = false;
            this.txtDeptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtDeptType.Size = new System.Drawing.Size(87, 26);
            this.txtDeptType.StyleController = this.layoutControl1;
            this.txtDeptType.TabIndex = 7;
            this.txtDeptType.EditValueChanged += new System.EventHandler(this.txtDeptType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.txtStatelbl,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1263, 84);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtOperName;
            this.layoutControlItem3.CustomizationFormText = "操作人";
            this.layoutControlItem3.Location = new System.Drawing.Point(620, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(139, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(139, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "操作人";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOperDate1;
            this.layoutControlItem4.CustomizationFormText = "操作日期1";
            this.layoutControlItem4.Location = new System.Drawing.Point(759, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(142, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "日期";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtOperDate2;
            this.layoutControlItem5.CustomizationFormText = "操作日期2";
            this.layoutControlItem5.Location = new System.Drawing.Point(901, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(141, 31);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(141, 31);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(141, 33);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "  ~  ";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(25, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1222, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(21, 33);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDeptType;
            this.layoutControlItem7.CustomizationFormText = "单位类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(145, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(142, 33);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "单位类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtStationID;
            this.layoutControlItem1.CustomizationFormText = "单位名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(183, 31);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(183, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(183, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "单位名称";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtFeeType;
            this.layoutControlItem2.CustomizationFormText = "费用类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(145, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "费用类型";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSType;
            this.layoutControlItem9.CustomizationFormText = "网点类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(470, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(150, 31);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "网点类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtStatelbl
            // 
            this.txtStatelbl.Control = this.txtState;
            this.txtStatelbl.CustomizationFormText = "状态";
            this.txtStatelbl.Location = new System.Drawing.Point(1042, 0);
            this.txtStatelbl.MaxSize = new System.Drawing.Size(180, 33);
            this.txtStatelbl.MinSize = new System.Drawing.Size(180, 33);
            this.txtStatelbl.Name = "txtStatelbl";
            this.txtStatelbl.Size = new System.Drawing.Size(180, 33);
            this.txtStatelbl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.txtStatelbl.Text = "状态";
            this.txtStatelbl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.txtStatelbl.TextSize = new System.Drawing.Size(24, 14);
            this.txtStatelbl.TextToControlDistance = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnUpd
            // 
            this.btnUpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpd.Location = new System.Drawing.Point(605, 105);
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.Size = new System.Drawing.Size(75, 23);
            this.btnUpd.TabIndex = 16;
            this.btnUpd.Text = "编辑";
            this.btnUpd.Visible = false;
            this.btnUpd.Click += new System.EventHandler(this.btnUpd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(686, 105);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删除";
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(966, 105);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 18;
            this.btnAudit.Text = "复核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // winGridView1
            // 
            this.winGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridView1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.winGridView1.Appearance.Options.UseFont = true;
            this.winGridView1.AppendedMenu = null;
            this.winGridView1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridView1.ColumnNameAlias")));
            this.winGridView1.DataSource = null;
            this.winGridView1.DisplayColumns = " ";
            this.winGridView1.Form_RegeditKey = "";
            this.winGridView1.Location = new System.Drawing.Point(21, 134);
            this.winGridView1.Name = "winGridView1";
            this.winGridView1.PrintTitle = "  ";
            this.winGridView1.ShowAddMenu = true;
            this.winGridView1.ShowCheckBox = true;
            this.winGridView1.ShowDeleteMenu = false;
            this.winGridView1.ShowEditMenu = true;
            this.winGridView1.ShowExportButton = false;
            this.winGridView1.Size = new System.Drawing.Size(1263, 534);
            this.winGridView1.TabIndex = 47;
            this.winGridView1.OnGridViewMouseDoubleClick += new System.EventHandler(this.winGridView1_OnGridViewMouseDoubleClick);
            // 
            // labSelectSum
            // 
            this.labSelectSum.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSelectSum.Location = new System.Drawing.Point(254, 109);
            this.labSelectSum.Name = "labSelectSum";
            this.labSelectSum.Size = new System.Drawing.Size(9, 19);
            this.labSelectSum.TabIndex = 50;
            this.labSelectSum.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Location = new System.Drawing.Point(168, 109);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "已选合计：";
            // 
            // btnManage
            // 
            this.btnManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManage.Location = new System.Drawing.Point(1209, 105);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(75, 23);
            this.btnManage.TabIndex = 51;
            this.btnManage.Text = "科目维护";
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(1128, 105);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 53;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(1047, 105);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 52;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(470, 33);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(773, 31);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtKMCode;
            this.layoutControlItem6.CustomizationFormText = "科目名称";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(145, 31);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "科目名称";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(208, 45);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Size = new System.Drawing.Size(87, 26);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 54;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCode;
            this.layoutControlItem8.CustomizationFormText = "类型编码";
            this.layoutControlItem8.Location = new System.Drawing.Point(145, 33);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(142, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(142, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "类型编码";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(350, 45);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.Properties.Appearance.Options.UseFont = true;
            this.txtRemark.Size = new System.Drawing.Size(128, 26);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 55;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtRemark;
            this.layoutControlItem10.CustomizationFormText = "费用说明";
            this.layoutControlItem10.Location = new System.Drawing.Point(287, 33);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(183, 31);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(183, 31);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(183, 31);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "费用说明";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // FrmCostAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 680);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnManage);
            this.Controls.Add(this.labSelectSum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.winGridView1);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.btnUpd);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAddNew);
            this.Name = "FrmCostAccount";
            this.Text = "网点记帐";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKMCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatelbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtOperName;
        private DevExpress.XtraEditors.DateEdit txtOperDate1;
        private DevExpress.XtraEditors.DateEdit txtOperDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnUpd;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtDeptType;
        private CustomGridLookUpEdit txtStationID;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labSelectSum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtFeeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnManage;
        private CustomGridLookUpEdit txtKMCode;
        private CustomGridView customGridView1;
        private DevExpress.XtraEditors.LookUpEdit txtSType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.RadioGroup txtState;
        private DevExpress.XtraLayout.LayoutControlItem txtStatelbl;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
